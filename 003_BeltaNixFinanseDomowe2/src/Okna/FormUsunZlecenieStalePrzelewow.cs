/*
 * Shows a confirmation dialog for deleting one standing transfer order, with its related transfer
 * history when such data exists. The constructor builds the designer controls, then creates the
 * presenter from this view, the selected order and its related data, and only then calls
 * ustawKontrolki, which needs the presenter to decide the layout. When the presenter reports no
 * related data, the form collapses to a compact warning box; otherwise it shows the history grid,
 * a tab caption with the row count and, if needed, the attachment checkbox. ZwolnijZasoby unhooks
 * the form's own handler and disposes the presenter.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
   public partial class FormUsunZlecenieStalePrzelewow : BazoweOknoOKCancel, IOknoUsunZlecenieStalePrzelewowView
   {
      #region Pola prywatne

      private OknoUsunZlecenieStalePrzelewowPrezenter prezenter;

      #endregion

      #region Właściwości publiczne

      public vZlecenieStalePrzelewu ZlecenieStalePrzelewuDoUsuniecia { get; set; }

      public List<vHistoriaPrzelewowOszczednosci> HistoriaPrzelewowPowiazanychZeZleceniemPrzelewu
      {
         get
         {
            // The `as` cast yields null when the grid holds nothing or holds a source of another
            // type.
            return historiaPrzelewowOszczednosciGridControl
               .DataSource as
                  List<vHistoriaPrzelewowOszczednosci>;
         }
         set
         {
            historiaPrzelewowOszczednosciGridControl
               .DataSource = value;
         }
      }

      public bool SaDanePowiazaneZeZleceniemStalym
      {
         get
         {
            // Delegates to the presenter, so it may only be read after the constructor has
            // assigned prezenter.
            return prezenter
               .SaDanePowiazaneZeZleceniemStalymPrzelewow();
         }
      }

      public bool PokazujZakladkeHistoriaPrzelewow
      {
         set
         {
            historiaZlecenStalychXtraTabPage
               .PageVisible = value;
         }
      }

      /// <summary>
      /// Read and written straight from the checkbox, so its value is whatever the user last
      /// ticked.
      /// </summary>
      public bool UsunZalaczniki
      {
         get { return checkEditUsunZalaczniki.Checked; }
         set { checkEditUsunZalaczniki.Checked = value; }
      }
      #endregion Właściwości publiczne

      #region Konstruktory

      public FormUsunZlecenieStalePrzelewow(
         DanePowiazaneZeZleceniemStalymPrzelewow danePowiazaneZeZleceniemStalymPrzelewow,
         vZlecenieStalePrzelewu wybraneZlecenieStalePrzelewowDoUsuniecia)
      {
         InitializeComponent();
         // Must come after InitializeComponent, because the presenter is handed this view, and
         // before ustawKontrolki, which queries the presenter.
         prezenter = new OknoUsunZlecenieStalePrzelewowPrezenter(
            this,
            wybraneZlecenieStalePrzelewowDoUsuniecia,
            danePowiazaneZeZleceniemStalymPrzelewow);
         this.PropertyChanged += FormUsunZlecenieStalePrzelewow_PropertyChanged;
         ustawKontrolki();
      }
      #endregion Konstruktory

      #region Metody prywatne

      private void ustawKontrolki()
      {
         this.Text = t("Usuń zlecenie stałe przelewów");
         group_Zawartosc
            .Text = t("Potwierdź usunięcie wybranego zlecenia stałego przelewów");
         labelControl1
            .Text = string.Format(
               "{0}\n{1}",
               t("Czy na pewno chcesz usunąć wybrane zlecenie stałe przelewów ?"),
               t("Operacja jest nieodwracalna."));
         labelControl2
            .Text = string.Format("<b>{0}</b>",
               t("Poniższe dane powiązane są z usuwanym zleceniem stałym przelewów"));
         labelControl3
            .Text = t("Dane powiązane z usuwanym zleceniem stałym");
         checkEditUsunDane
            .Text = string.Format("{0} <b><color=red>({1})</color></b>",
               t("usuń"), t("niezalecane"));
         checkEditUsunZalaczniki
            .Text = t("Usuń pliki załączników do kosza");
         btn_OK.Text = t("Usuń");
         btn_Cancel.Text = t("Anuluj");

         if (!SaDanePowiazaneZeZleceniemStalym)
         {
            // Drops the designer minimum of 490x400 so the compact dialog can be smaller.
            MinimumSize = new System.Drawing.Size(0, 0);
            MaximizeBox = false;
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.AutoSize = true;
            labelControl2.Visible = false;
            labelControl3.Visible = false;
            checkEditUsunDane.Visible = false;
            xtraTabControl.Visible = false;
            checkEditUsunZalaczniki.Visible = false;

            // Docked to the top and auto-sized for a moment so its Height reflects only the
            // warning row; the size is computed below, then the panel is docked to Fill again.
            group_Zawartosc.Dock = DockStyle.Top;
            group_Zawartosc.AutoSize = true;

            // With designer sizes: 30*2 + 32 + 3 + 315 + 63 (20% of 315) = 473 wide, and group
            // height + 49 + 24 (49*0.5 truncated) high. The left margin is counted twice.
            ClientSize = new System.Drawing.Size(
               pictureBox1.Margin.Left * 2 +
               pictureBox1.Width +
               pictureBox1.Margin.Right +
               labelControl1.Width + 
               (int)(labelControl1.Width * 0.20),
               group_Zawartosc.Height +
               pan_DolnePrzyciski.Height +
               (int)(pan_DolnePrzyciski.Height * 0.5));

            // Freezes the computed outer size as the smallest the user can resize to.
            this.MinimumSize =
               new System.Drawing.Size(Width, Height);

            group_Zawartosc.Dock = DockStyle.Fill;
            tableLayoutPanel1.Dock = DockStyle.Fill;
         }
         else
         {
            labelControl2.Visible = true;
            labelControl3.Visible = true;
            checkEditUsunDane.Visible = true;
            xtraTabControl.Visible = true;
            // Shown only when the presenter finds attachments tied to the data being removed.
            checkEditUsunZalaczniki
               .Visible = prezenter
                  .SaZalacznikiPowiazaneZUsuwanymiDanymi();

            historiaZlecenStalychXtraTabPage.Text = t("Historia zleceń stałych");
            if (prezenter
               .SaHistorieZlecenStalychPowiazaneZeZleceniemStalymPrzelewow())
            {
               // Appends the row count, e.g. three rows give "Historia zleceń stałych (3)".
               historiaZlecenStalychXtraTabPage
                  .Text += " (" +
                  HistoriaPrzelewowPowiazanychZeZleceniemPrzelewu
                  .Count().ToString() + ")";
            }

            // Grows the form by 19 px of width and 7 px of height per point of distance from 8.25.
            // For a 9.75 font the distance is 1.5, giving +28 and +10 after truncation. Math.Abs
            // makes smaller fonts grow the form too.
            Size =
            new System.Drawing.Size(Width +
               (int)(Math.Abs(Font.Size - 8.25) * 19), Height +
               (int)(Math.Abs(Font.Size - 8.25) * 7));
         }
      }

      #endregion

      #region Obsługa zdarzeń

      void FormUsunZlecenieStalePrzychodow_Load(object sender, EventArgs e)
      {
         // The view has ColumnAutoWidth off, so columns otherwise keep their default widths
         // instead of fitting their content.
         this.historiaPrzelewowOszczednosciGridView.BestFitColumns();
      }

      protected override void ZwolnijZasoby()
      {
         // Matches the subscription made in the constructor.
         this.PropertyChanged -= FormUsunZlecenieStalePrzelewow_PropertyChanged;
         if (prezenter != null)
         {
            prezenter.Dispose();
            // Setting the field to null makes a second call skip disposal.
            prezenter = null;
         }

         base.ZwolnijZasoby();
      }

      private void FormUsunZlecenieStalePrzelewow_PropertyChanged(object sender, PropertyChangedEventArgs e)
      {
      }
      #endregion 

      #region IOknoUsunZlecenieStalePrzelewowView

      public void UstawBindowania(DralaVel.FinanseDomowe2.MVP.Models.IModel model)
      {
      }

      public event PropertyChangedEventHandler PropertyChanged;

      void onChange(string propertyName)
      {
         // Check if there are any Subscribers
         if (PropertyChanged != null)
         {
            // Call the Subscriber
            PropertyChanged(this,
               new PropertyChangedEventArgs(propertyName));
         }
      }

      #endregion IOknoUsunZlecenieStalePrzelewowView
   }
}

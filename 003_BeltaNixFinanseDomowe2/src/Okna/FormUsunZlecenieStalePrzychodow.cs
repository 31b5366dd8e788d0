/*
 * Asks the user to confirm deleting a recurring income order and shows data linked to it. The
 * constructor builds the designer controls, creates the presenter from the selected order and its
 * linked data, and then lays out the window. When nothing is linked, the linked-data controls are
 * hidden and the window is shrunk to fit the question. Otherwise the history tab shows a row count
 * and the window grows with the font size. The view properties expose the grid's data source and
 * tab visibility to the presenter, which gets this window as its view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunZlecenieStalePrzychodow : BazoweOknoOKCancel, IOknoUsunZlecenieStalePrzychodowView
    {
        #region pola prywatne

        private OknoUsunZlecenieStalePrzychodowPrezenter prezenter;

        #endregion

        #region konstruktory

        public FormUsunZlecenieStalePrzychodow(DanePowiazaneZeZleceniemStalymPrzychodow danePowiazaneZeZleceniemStalymPrzychodow,
            vZlecenieStalePrzychod wybraneZlecenieStalePrzychodowDoUsuniecia)
        {
            InitializeComponent();

            // The presenter must exist before ustawKontrolki runs, because
            // SaDanePowiazaneZeZleceniemStalym and the history check both call into it.
            prezenter = new OknoUsunZlecenieStalePrzychodowPrezenter(this,
                wybraneZlecenieStalePrzychodowDoUsuniecia, danePowiazaneZeZleceniemStalymPrzychodow);
            PropertyChanged += FormUsunZlecenieStalePrzychodow_PropertyChanged;
            ustawKontrolki();
        }

        /// <summary>
        /// Replaces the designer's fixed texts with strings passed through t, then picks one of two
        /// layouts.
        /// </summary>
        private void ustawKontrolki()
        {
            Text = t("Usuń zlecenie stałe przychodów");
            group_Zawartosc.Text = t("Potwierdź usunięcie wybranego zlecenia stałego przychodów");

            labelControl1.Text = $"{t("Czy na pewno chcesz usunąć wybrane zlecenie stałe przychodów ?")}\n{t("Operacja jest nieodwracalna.")}";
            labelControl2.Text = $"<b>{t("Poniższe dane powiązane są z usuwanym zleceniem stałym przychodów")}</b>";
            labelControl3.Text = t("Dane powiązane z usuwanym zleceniem stałym");
            checkEditUsunDane.Text = $"{t("usuń")} <b><color=red>({t("niezalecane")})</color></b>";
            btn_OK.Text = t("Usuń");
            btn_Cancel.Text = t("Anuluj");

            if (!SaDanePowiazaneZeZleceniemStalym)
            {
                MinimumSize = new System.Drawing.Size(0, 0);
                MaximizeBox = false;
                // Docking to Top with AutoSize lets the panel and group take their natural height,
                // so group_Zawartosc.Height below reflects the content; both are set back to Fill
                // afterwards.
                tableLayoutPanel1.Dock = DockStyle.Top;
                tableLayoutPanel1.AutoSize = true;
                labelControl2.Visible = false;
                labelControl3.Visible = false;
                checkEditUsunDane.Visible = false;
                xtraTabControl.Visible = false;
                group_Zawartosc.Dock = DockStyle.Top;
                group_Zawartosc.AutoSize = true;

                // With the designer values (margins 30 and 3, picture 32, label 322) the width is
                // 60 + 32 + 3 + 322 + 64 = 481, and the height is the group height plus 49 plus 24
                // for the button panel.
                ClientSize = new System.Drawing.Size(
                    pictureBox1.Margin.Left * 2 + pictureBox1.Width + pictureBox1.Margin.Right + labelControl1.Width + (int)(labelControl1.Width * 0.2),
                    group_Zawartosc.Height + pan_DolnePrzyciski.Height + (int)(pan_DolnePrzyciski.Height * 0.5));
                // Uses the outer Width and Height, so the user cannot shrink the window below the
                // fitted size.
                MinimumSize = new System.Drawing.Size(Width, Height);

                group_Zawartosc.Dock = DockStyle.Fill;
                tableLayoutPanel1.Dock = DockStyle.Fill;
            }
            else
            {
                labelControl2.Visible = true;
                labelControl3.Visible = true;
                checkEditUsunDane.Visible = true;
                xtraTabControl.Visible = true;
                historiaZlecenStalychXtraTabPage.Text = t("Historia zleceń stałych");

                // The count comes from the grid's data source, giving a caption such as "Historia
                // zleceń stałych (3)".
                if (prezenter.SaHistorieZlecenStalychPowiazaneZeZleceniemStalymPrzychodow())
                    historiaZlecenStalychXtraTabPage.Text +=
                        " (" + HistoriaZlecenStalychPowiazanychZeZleceniemPrzychodow.Count() + ")";


                // Grows the window by the distance of the font size from 8.25; for 9.75 the
                // difference 1.5 adds 28 to the width and 10 to the height after truncation.
                Size = new System.Drawing.Size(Width + (int)(Math.Abs((Font.Size - 8.25) * 19)),
                    Height + (int)(Math.Abs((Font.Size - 8.25) * 7)));
            }
        }

        private void FormUsunZlecenieStalePrzychodow_Load(object sender, EventArgs e)
        {
            // Sizes the columns on Load, once the grid has its data source and the form has been
            // created.
            historiaZlecenStalychGridView.BestFitColumns();
        }

        #endregion

        protected override void ZwolnijZasoby()
        {
            // Detaches the handler before the presenter is disposed and cleared.
            PropertyChanged -= FormUsunZlecenieStalePrzychodow_PropertyChanged;
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        #region zdarzenia

        private void FormUsunZlecenieStalePrzychodow_PropertyChanged(object sender,
            System.ComponentModel.PropertyChangedEventArgs e)
        {
        }

        #endregion

        #region IOknoUsunZlecenieStalePrzychodowView

        public vZlecenieStalePrzychod ZlecenieStalePrzychodowDoUsuniecia { get; set; }

        public List<vHistoriaZlecenStalych> HistoriaZlecenStalychPowiazanychZeZleceniemPrzychodow
        {
            // The as cast yields null when the data source is unset or is not a list of this type.
            get => historiaZlecenStalychGridControl.DataSource as List<vHistoriaZlecenStalych>;
            set => historiaZlecenStalychGridControl.DataSource = value;
        }

        public bool SaDanePowiazaneZeZleceniemStalym
        {
            get => prezenter.SaDanePowiazaneZeZleceniemStalymPrzychodow();
        }

        public bool PokazujZakladkeHistoriaZlecenStalych
        {
            // PageVisible hides the tab without removing it from the tab control.
            set { historiaZlecenStalychXtraTabPage.PageVisible = value; }
        }

        public List<vPrzychod> PrzychodyPowiazaneZHistoriaZleceniaStalego { get; set; }

        #endregion

        #region IView

        public void UstawBindowania(IModel model)
        {
        }

        #endregion

        #region INotifyPropertyChanged

        public event System.ComponentModel.PropertyChangedEventHandler
            PropertyChanged;

        /// <summary>
        /// The null-conditional call makes raising the event a no-op when nothing is subscribed.
        /// </summary>
        private void onChange(string propertyName)
        {
            PropertyChanged?.Invoke(this,
                new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}

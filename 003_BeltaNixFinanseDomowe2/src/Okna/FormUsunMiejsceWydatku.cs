/*
 * A confirmation dialog for deleting one expense place. The constructor builds the presenter and
 * then fills the form from it. When records are linked to the place, four read-only tabbed grids
 * list them, and three radio options choose what happens to them: clear the link, delete them, or
 * move them to another place picked in a lookup. Every change on the form runs through
 * FormUsunMiejsceWydatku_PropertyChanged, which asks the presenter whether OK may be enabled.
 * Without linked records, those controls are hidden and the window shrinks to the question alone.
 */
#region Using Directives

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace BeltaNix.FinanseDomowe2.Okna
{
  public partial class FormUsunMiejsceWydatku : BazoweOknoOKCancel, IOknoUsunMiejsceWydatkuView
  {
    #region Pola

    private OknoUsunMiejsceWydatkuPrezenter prezenter;

    #endregion

    #region Konstruktory

    public FormUsunMiejsceWydatku(DralaVel.FinanseDomowe2.BLL.UsuwanieDanych.DanePowiazaneZMiejscemWydatku danePowiazaneZMiejscemWydatku, IList<MiejsceWydatku> wszystkieMiejsca, MiejsceWydatku miejsceWydatkuDoUsuniecia)
    {
      // The designer controls must exist before the null check and before the presenter, which may
      // write into the grids and the lookup through the view properties.
      InitializeComponent();

      if (miejsceWydatkuDoUsuniecia == null)
      {
        // The exception carries the type name as its message and is thrown before any presenter or
        // event subscription exists.
        throw new System.NullReferenceException(nameof(MiejsceWydatku));
      }

      prezenter = new OknoUsunMiejsceWydatkuPrezenter(this, danePowiazaneZMiejscemWydatku, wszystkieMiejsca, miejsceWydatkuDoUsuniecia);

      // This is subscribed only after the presenter exists, so each PropertyChanged raised later
      // can query it.
      PropertyChanged += FormUsunMiejsceWydatku_PropertyChanged;

      // This runs after the presenter is built because it asks the presenter which linked data
      // exists.
      ustawKontrolki();
    }

    #endregion

    #region Metody

    /// <summary>
    /// Translates the captions and then lays out one of two variants: a compact question, or the
    /// full view with linked data. In both, the window is sized first and that size then becomes
    /// its minimum.
    /// </summary>
    private void ustawKontrolki()
    {
      // The group caption reads MiejsceWydatkuDoUsuniecia.Nazwa, and this class never assigns that
      // property, so it must already be set when the constructor gets here.
      Text = t("Usuń miejsce wydatku");

      // opis z nazwą miejsca wydatku
      group_Zawartosc.Text = $"{t("Potwierdź usunięcie miejsca wydatku")} \"{MiejsceWydatkuDoUsuniecia.Nazwa}\"";

      labelControl1.Text = $"{t("Czy na pewno chcesz usunąć wybrane miejsce wydatku ?")}\n{t("Operacja jest nieodwracalna.")}";
      labelControl2.Text = string.Format("<b>{0}</b>", t("Poniższe dane powiązane są z usuwanym miejscem wydatku"));
      labelControl3.Text = t("Dane powiązane z usuwanym miejscem");
      checkEditUsunPowiazania.Text = t("pozostaw, ale usuń powiązanie");
      checkEditUsunDane.Text = $"{t("usuń")} <b><color=red>({t("niezalecane")})</color></b>";
      checkEditZamienMiejsce.Text = t("pozostaw, zmień miejsce na");
      checkEditUsunZalaczniki.Text = t("Usuń pliki załączników do kosza");

      gridColumnMiejsceWydatkuNazwa.Caption = t("Miejsca wydatków");
      gridLookUpEditMiejsceWydatku.Properties.NullText = $"[{t("wybierz miejsce wydatku")}]";
      // The lookup's DisplayMember is Filtr, but gridLookUpEditMiejsceWydatku_CustomDisplayText
      // still shows each place by its Nazwa.
      gridLookUpEditMiejsceWydatku.Properties.DisplayMember = "Filtr";

      btn_OK.Text = t("Usuń");
      btn_Cancel.Text = t("Anuluj");

      if (!SaDanePowiazaneZMiejscemWydatku)
      {
        // The minimum is cleared so the window can shrink below the designer minimum of 490x400.
        MinimumSize = new System.Drawing.Size(0, 0);
        MaximizeBox = false;

        // Top docking with AutoSize lets the group's Height reflect only the visible rows before
        // the window size is worked out.
        tableLayoutPanel1.Dock = DockStyle.Top;
        tableLayoutPanel1.AutoSize = true;

        labelControl2.Visible = false;
        labelControl3.Visible = false;
        checkEditUsunDane.Visible = false;
        checkEditUsunPowiazania.Visible = false;
        checkEditZamienMiejsce.Visible = false;
        gridLookUpEditMiejsceWydatku.Visible = false;
        xtraTabControl.Visible = false;
        checkEditUsunZalaczniki.Visible = false;

        group_Zawartosc.Dock = DockStyle.Top;
        group_Zawartosc.AutoSize = true;

        // ustawienie wstępnego rozmiaru okna przy autosize
        ClientSize = new System.Drawing.Size(
          (pictureBox1.Margin.Left * 2) + pictureBox1.Width + pictureBox1.Margin.Right + labelControl1.Width + (int)(labelControl1.Width * 0.1),
          group_Zawartosc.Height + pan_DolnePrzyciski.Height + (int)(pan_DolnePrzyciski.Height * 0.5));

        // teraz można zrobić ustawieniew minimalnego rozmiaru okna
        MinimumSize = new System.Drawing.Size(Width, Height);

        // Once the size is fixed, Fill docking is restored so the content stretches when the
        // window is resized.
        group_Zawartosc.Dock = DockStyle.Fill;
        tableLayoutPanel1.Dock = DockStyle.Fill;
      }
      else
      {
        labelControl2.Visible = true;
        labelControl3.Visible = true;
        checkEditUsunPowiazania.Visible = true;
        checkEditUsunDane.Visible = true;
        xtraTabControl.Visible = true;
        // The attachments checkbox appears only when the presenter reports attachments tied to the
        // data being deleted.
        checkEditUsunZalaczniki.Visible = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();

        wydatkiXtraTabPage.Text = t("Wydatki");
        zleceniaStaleWydatkowXtraTabPage.Text = t("Zlecenia stałe wydatków");
        historiaZlecenStalychXtraTabPage.Text = t("Historia zleceń stałych");
        planowaneWydatkiXtraTabPage.Text = t("Planowane wydatki");

        if (prezenter.SaWydatkiZMiejscemWydatku())
        {
          // A count is added only to tabs whose data exists, for example "Wydatki (3)". Each
          // getter casts the grid's DataSource, so that list must already be assigned.
          wydatkiXtraTabPage.Text += " (" + WydatkiZMiejscemWydatku.Count().ToString() + ")";
        }
        if (prezenter.SaZleceniaStaleWydatkowZMiejscemWydatku())
        {
          zleceniaStaleWydatkowXtraTabPage.Text += " (" + ZleceniaStaleWydatkowZMiejscemWydatku.Count().ToString() + ")";
        }
        if (prezenter.SaHistorieZlecenStalychZMiejscemWydatku())
        {
          historiaZlecenStalychXtraTabPage.Text += " (" + HistoriaZlecenStalych.Count().ToString() + ")";
        }
        if (prezenter.SaPlanowaneWydatkiZMiejscemWydatku())
        {
          planowaneWydatkiXtraTabPage.Text += " (" + PlanowaneWydatkiZMiejscemWydatku.Count().ToString() + ")";
        }

        // ustawienie wstępnego rozmiaru okna przy autosize
        ClientSize = new System.Drawing.Size(
          (pictureBox1.Margin.Left * 2) + pictureBox1.Width + pictureBox1.Margin.Right + checkEditUsunPowiazania.Width + (checkEditUsunDane.Width * 2) + checkEditUsunZalaczniki.Width,
          group_Zawartosc.Height + pan_DolnePrzyciski.Height + (int)(pan_DolnePrzyciski.Height * 0.5));

        // teraz można zrobić ustawieniew minimalnego rozmiaru okna
        MinimumSize = new System.Drawing.Size(Width, Height);
      }
    }

    /// <summary>
    /// Fits the columns of three grids to their loaded content once the form has loaded.
    /// </summary>
    private void FormUsunMiejsceWydatku_Load(object sender, System.EventArgs e)
    {
      wydatkiGridView.BestFitColumns();
      zleceniaStaleWydatkowGridView.BestFitColumns();
      historiaZlecenStalychGridView.BestFitColumns();
    }


    /// <summary>
    /// The three radio options share this handler. The lookup is enabled only for "change place".
    /// The handler is called directly, not raised as an event, so the OK state is recomputed
    /// whichever option was picked.
    /// </summary>
    private void checkEditUsunPowiazania_CheckedChanged(object sender, System.EventArgs e)
    {
      gridLookUpEditMiejsceWydatku.Enabled = checkEditZamienMiejsce.Checked;
      FormUsunMiejsceWydatku_PropertyChanged(sender, new PropertyChangedEventArgs(nameof(CoZrobicZDanymiZaleznymiOdMiejsc)));
    }

    private void gridLookUpEditMiejsceWydatku_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
      var m = e.Value as MiejsceWydatku;
      // When nothing is selected, or the value is not a MiejsceWydatku, the lookup shows its
      // NullText prompt.
      e.DisplayText = m?.Nazwa ?? (gridLookUpEditMiejsceWydatku.Properties.NullText);
    }

    private void gridLookUpEditMiejsceWydatku_MouseUp(object sender, MouseEventArgs e)
    {
      var editor = sender as GridLookUpEdit;
      var hi = editor.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo;
      var ht = hi.CalcHitInfo(e.Location);

      // A click on the drop-down button is left alone, since the button opens the popup itself. A
      // click on the text selects it and opens the popup.
      if (ht.HitTest == DevExpress.XtraEditors.ViewInfo.EditHitTest.Button)
      {
        return;
      }

      editor.SelectAll();
      editor.ShowPopup();
    }

    private void gridLookUpEditMiejsceWydatku_Enter(object sender, System.EventArgs e)
    {
      gridLookUpEditMiejsceWydatku.SelectAll();
    }

    #endregion

    protected override void ZwolnijZasoby()
    {
      // The handler is removed before the presenter is released and set to null. From then on, any
      // PrzyciskOKAktywny query answers false through the null-conditional.
      PropertyChanged -= FormUsunMiejsceWydatku_PropertyChanged;

      if (prezenter != null)
      {
        prezenter.Dispose();
        prezenter = null;
      }

      base.ZwolnijZasoby();
    }

    #region Właściwości

    public MiejsceWydatku MiejsceWydatkuDoUsuniecia { get; set; }

    public List<MiejsceWydatku> MiejscaDoPodmiany
    {
      set
      {
        gridLookUpEditMiejsceWydatku.Properties.DataSource = value;
      }
    }

    public MiejsceWydatku MiejsceDoPodmiany
    {
      get
      {
        return gridLookUpEditMiejsceWydatku.EditValue as MiejsceWydatku;
      }
      set
      {
        gridLookUpEditMiejsceWydatku.EditValue = value;
        // Raising a change here makes the form's own handler re-check whether OK may be enabled
        // for the newly chosen place.
        onChange("MiejsceWydatku");
      }
    }

    public DanePowiazaneZUsuwanaEncja CoZrobicZDanymiZaleznymiOdMiejsc
    {
      get
      {
        // Deletion is checked first and replacement second. Anything else, including the designer
        // default where "keep but unlink" is checked, means clearing the link.
        if (checkEditUsunDane.Checked)
        {
          return DanePowiazaneZUsuwanaEncja.Usun;
        }
        else if (checkEditZamienMiejsce.Checked)
        {
          return DanePowiazaneZUsuwanaEncja.ZamienUsuwanaEncjeNaInna;
        }
        else
        {
          return DanePowiazaneZUsuwanaEncja.WyczyscInformacjeOPowiazaniu;
        }
      }
    }
    #endregion

    #region  Bindowania i inne

    public void UstawBindowania(IModel model)
    {
      // miejsce wydatku
      var binding = gridLookUpEditMiejsceWydatku.DataBindings.Add(nameof(gridLookUpEditMiejsceWydatku.EditValue), this, nameof(MiejsceDoPodmiany), true, DataSourceUpdateMode.OnPropertyChanged);
      // Clearing the lookup stores null rather than DBNull, so MiejsceDoPodmiany reads back as
      // null.
      binding.DataSourceNullValue = null;

      // aktywność przycisku OK
      btn_OK.DataBindings.Add(nameof(btn_OK.Enabled), this, nameof(PrzyciskOKAktywny), true, DataSourceUpdateMode.OnPropertyChanged);
    }

    #endregion


    #region INotifyPropertyChanged

    public event PropertyChangedEventHandler PropertyChanged;

    private void onChange(string propertyName)
    {
      if (PropertyChanged != null)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    private void FormUsunMiejsceWydatku_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // The property name is ignored, and every notification re-asks the presenter.
      this.PrzyciskOKAktywny = prezenter?.PrzyciskOKAktywny() ?? false;
    }
    #endregion


    public bool SaDanePowiazaneZMiejscemWydatku { get { return prezenter.SaDanePowiazaneZMiejscemWydatku(); } }

    public bool PokazujZakladkeWydatki { set { this.wydatkiXtraTabPage.PageVisible = value; } }

    public bool PokazujZakladkeZleceniaStaleWydatkow { set { this.zleceniaStaleWydatkowXtraTabPage.PageVisible = value; } }

    public bool PokazujZakladkeHistoriaZlecenStalych { set { this.historiaZlecenStalychXtraTabPage.PageVisible = value; } }

    public bool PokazujZakladkePlanowaneWydatki { set { this.planowaneWydatkiXtraTabPage.PageVisible = value; } }

    public bool UsunZalaczniki { get { return checkEditUsunZalaczniki.Checked; } set { checkEditUsunZalaczniki.Checked = value; } }

    public bool PrzyciskOKAktywny
    {
      get
      {
        // The getter asks the presenter each time rather than reading btn_OK.Enabled.
        return prezenter?.PrzyciskOKAktywny() ?? false;
      }
      set
      {
        // The guard ends the notify loop. Setting true raises a change, the handler sets true
        // again, the values are equal, and nothing more is raised.
        if (btn_OK.Enabled != value)
        {
          btn_OK.Enabled = value;

          onChange(nameof(PrzyciskOKAktywny));
        }
      }
    }

    /// <summary>
    /// These getters return null when the grid has no DataSource or one of another type.
    /// </summary>
    public List<vWydatek> WydatkiZMiejscemWydatku { get { return wydatkiGridControl.DataSource as List<vWydatek>; } set { wydatkiGridControl.DataSource = value; } }

    public List<vZlecenieStaleWydatek> ZleceniaStaleWydatkowZMiejscemWydatku { get { return zleceniaStaleWydatkowGridControl.DataSource as List<vZlecenieStaleWydatek>; } set { zleceniaStaleWydatkowGridControl.DataSource = value; } }

    public List<vHistoriaZlecenStalychWydatkow> HistoriaZlecenStalych { get { return historiaZlecenStalychGridControl.DataSource as List<vHistoriaZlecenStalychWydatkow>; } set { historiaZlecenStalychGridControl.DataSource = value; } }

    public List<vPlanowanyWydatek> PlanowaneWydatkiZMiejscemWydatku { get { return planowaneWydatkiGridControl.DataSource as List<vPlanowanyWydatek>; } set { planowaneWydatkiGridControl.DataSource = value; } }
  }
}

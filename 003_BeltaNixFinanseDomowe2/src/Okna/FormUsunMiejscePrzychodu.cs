/*
 * Shows a confirmation dialog for deleting one income place and, when other records refer to it,
 * lets the user choose what happens to them. The constructor builds a presenter from the related
 * data, the list of all places and the place to delete. The form then lays itself out from flags
 * and counts read back through that presenter. The form raises PropertyChanged for its own
 * properties and also handles it, so every change asks the presenter again whether OK may be
 * enabled. ZwolnijZasoby unhooks that handler and disposes the presenter.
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
  public partial class FormUsunMiejscePrzychodu : BazoweOknoOKCancel, IOknoUsunMiejscePrzychoduView
  {
    #region Pola

    /// <summary>
    /// Created in the constructor, then disposed and set to null in ZwolnijZasoby; members that use
    /// ?. on it fall back to false once it is gone.
    /// </summary>
    private OknoUsunMiejscePrzychoduPrezenter prezenter;

    #endregion

    #region Konstruktory

    public FormUsunMiejscePrzychodu(DralaVel.FinanseDomowe2.BLL.UsuwanieDanych.DanePowiazaneZMiejscemPrzychodu danePowiazaneZMiejscemPrzychodu, IList<MiejscePrzychodu> wszystkieMiejsca, MiejscePrzychodu miejscePrzychoduDoUsuniecia)
    {
      InitializeComponent();

      // The check runs before the presenter is built, so a null place stops construction with the
      // type name as the message.
      if (miejscePrzychoduDoUsuniecia == null)
      {
        throw new System.NullReferenceException(nameof(MiejscePrzychodu));
      }

      // The presenter must exist before ustawKontrolki runs, because the layout reads
      // SaDanePowiazaneZMiejscemPrzychodu and the Sa* checks through it.
      prezenter = new OknoUsunMiejscePrzychoduPrezenter(this, danePowiazaneZMiejscemPrzychodu, wszystkieMiejsca, miejscePrzychoduDoUsuniecia);

      // Hooked after the presenter exists, so the handler's call through prezenter reaches a live
      // object.
      PropertyChanged += FormUsunMiejscePrzychodu_PropertyChanged;

      ustawKontrolki();
    }

    #endregion

    #region Metody

    /// <summary>
    /// Sets translated texts first, then picks one of two layouts depending on whether any data is
    /// tied to the place.
    /// </summary>
    private void ustawKontrolki()
    {
      Text = t("Usuń miejsce przychodu");

      // opis z nazwą miejsca przychodu
      group_Zawartosc.Text = $"{t("Potwierdź usunięcie miejsca przychodu")} \"{MiejscePrzychoduDoUsuniecia.Nazwa}\"";

      labelControl1.Text = $"{t("Czy na pewno chcesz usunąć wybrane miejsce przychodu ?")}\n{t("Operacja jest nieodwracalna.")}";
      labelControl2.Text = string.Format("<b>{0}</b>", t("Poniższe dane powiązane są z usuwanym miejscem przychodu"));
      labelControl3.Text = t("Dane powiązane z usuwanym miejscem");
      checkEditUsunPowiazania.Text = t("pozostaw, ale usuń powiązanie");
      checkEditUsunDane.Text = $"{t("usuń")} <b><color=red>({t("niezalecane")})</color></b>";
      checkEditZamienMiejsce.Text = t("pozostaw, zmień miejsce na");
      checkEditUsunZalaczniki.Text = t("Usuń pliki załączników do kosza");

      gridColumnMiejscePrzychoduNazwa.Caption = t("Miejsca przychodów");
      gridLookUpEditMiejscePrzychodu.Properties.NullText = $"[{t("wybierz miejsce przychodu")}]";
      gridLookUpEditMiejscePrzychodu.Properties.DisplayMember = "Filtr";

      btn_OK.Text = t("Usuń");
      btn_Cancel.Text = t("Anuluj");

      // With no related data only the question stays visible. MinimumSize is cleared first so the
      // smaller ClientSize below can take effect.
      if (!SaDanePowiazaneZMiejscemPrzychodu)
      {
        MinimumSize = new System.Drawing.Size(0, 0);
        MaximizeBox = false;

        tableLayoutPanel1.Dock = DockStyle.Top;
        tableLayoutPanel1.AutoSize = true;

        labelControl2.Visible = false;
        labelControl3.Visible = false;
        checkEditUsunDane.Visible = false;
        checkEditUsunPowiazania.Visible = false;
        checkEditZamienMiejsce.Visible = false;
        gridLookUpEditMiejscePrzychodu.Visible = false;
        xtraTabControl.Visible = false;
        checkEditUsunZalaczniki.Visible = false;

        // Top docking with AutoSize lets the group shrink to its visible content, so its Height is
        // a measured value in the size sum. E.g. margins 3 and 3, picture 48 and label 300 give a
        // width of 6+48+3+300+30 = 387. Group height 120 and panel 49 give a height of 120+49+24 =
        // 193.
        group_Zawartosc.Dock = DockStyle.Top;
        group_Zawartosc.AutoSize = true;

        // ustawienie wstępnego rozmiaru okna przy autosize
        ClientSize = new System.Drawing.Size(
          (pictureBox1.Margin.Left * 2) + pictureBox1.Width + pictureBox1.Margin.Right + labelControl1.Width + (int)(labelControl1.Width * 0.1),
          group_Zawartosc.Height + pan_DolnePrzyciski.Height + (int)(pan_DolnePrzyciski.Height * 0.5));

        // teraz można zrobić ustawieniew minimalnego rozmiaru okna
        MinimumSize = new System.Drawing.Size(Width, Height);

        // Fill is restored only after MinimumSize is fixed, so the content still stretches when
        // the user enlarges the window.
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
        // The attachment checkbox appears only when the presenter reports attachments linked to
        // the data being removed.
        checkEditUsunZalaczniki.Visible = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();

        przychodyXtraTabPage.Text = t("Przychody");
        zleceniaStalePrzychodowXtraTabPage.Text = t("Zlecenia stałe przychodów");
        historiaZlecenStalychXtraTabPage.Text = t("Historia zleceń stałych");
        planowanePrzychodyXtraTabPage.Text = t("Planowane przychody");

        // A count is added only to tabs the presenter reports data for, e.g. three incomes turn
        // the caption into "Przychody (3)".
        if (prezenter.SaPrzychodyZMiejscemPrzychodu())
        {
          przychodyXtraTabPage.Text += " (" + PrzychodyZMiejscemPrzychodu.Count().ToString() + ")";
        }
        if (prezenter.SaZleceniaStalePrzychodowZMiejscemPrzychodu())
        {
          zleceniaStalePrzychodowXtraTabPage.Text += " (" + ZleceniaStalePrzychodowZMiejscemPrzychodu.Count().ToString() + ")";
        }
        if (prezenter.SaHistorieZlecenStalychZMiejscemPrzychodu())
        {
          historiaZlecenStalychXtraTabPage.Text += " (" + HistoriaZlecenStalych.Count().ToString() + ")";
        }
        if (prezenter.SaPlanowanePrzychodyZMiejscemPrzychodu())
        {
          planowanePrzychodyXtraTabPage.Text += " (" + PlanowanePrzychodyZMiejscemPrzychodu.Count().ToString() + ")";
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
    /// Column widths are fitted for the incomes, standing orders and history grids. The planned
    /// incomes grid keeps its designed widths.
    /// </summary>
    private void FormUsunMiejscePrzychodu_Load(object sender, System.EventArgs e)
    {
      przychodyGridView.BestFitColumns();
      zleceniaStalePrzychodowGridView.BestFitColumns();
      historiaZlecenStalychGridView.BestFitColumns();
    }


    /// <summary>
    /// The place picker is usable only while the replace option is checked. The raised change then
    /// makes the form re-evaluate OK for the new choice.
    /// </summary>
    private void checkEditUsunPowiazania_CheckedChanged(object sender, System.EventArgs e)
    {
      gridLookUpEditMiejscePrzychodu.Enabled = checkEditZamienMiejsce.Checked;
      FormUsunMiejscePrzychodu_PropertyChanged(sender, new PropertyChangedEventArgs(nameof(CoZrobicZDanymiZaleznymiOdMiejsc)));
    }

    /// <summary>
    /// Any value that is not a MiejscePrzychodu, including null, shows the NullText prompt instead
    /// of a name.
    /// </summary>
    private void gridLookUpEditMiejscePrzychodu_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
      var m = e.Value as MiejscePrzychodu;
      e.DisplayText = m?.Nazwa ?? (gridLookUpEditMiejscePrzychodu.Properties.NullText);
    }

    /// <summary>
    /// A click on the text area selects the text and opens the popup. A click on an editor button
    /// returns early and keeps the editor's own behaviour.
    /// </summary>
    private void gridLookUpEditMiejscePrzychodu_MouseUp(object sender, MouseEventArgs e)
    {
      var editor = sender as GridLookUpEdit;
      var hi = editor.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo;
      var ht = hi.CalcHitInfo(e.Location);

      if (ht.HitTest == DevExpress.XtraEditors.ViewInfo.EditHitTest.Button)
      {
        return;
      }

      editor.SelectAll();
      editor.ShowPopup();
    }

    /// <summary>
    /// Selecting on entry means the first keystroke replaces the current text.
    /// </summary>
    private void gridLookUpEditMiejscePrzychodu_Enter(object sender, System.EventArgs e)
    {
      gridLookUpEditMiejscePrzychodu.SelectAll();
    }

    #endregion

    /// <summary>
    /// The handler is removed before the presenter is disposed, so no later change can call into
    /// it, and the base cleanup runs last.
    /// </summary>
    protected override void ZwolnijZasoby()
    {
      PropertyChanged -= FormUsunMiejscePrzychodu_PropertyChanged;

      if (prezenter != null)
      {
        prezenter.Dispose();
        prezenter = null;
      }

      base.ZwolnijZasoby();
    }

    #region Właściwości

    public MiejscePrzychodu MiejscePrzychoduDoUsuniecia { get; set; }

    /// <summary>
    /// Write-only: the list becomes the lookup's data source, shown through the Filtr member set in
    /// ustawKontrolki.
    /// </summary>
    public List<MiejscePrzychodu> MiejscaDoPodmiany
    {
      set
      {
        gridLookUpEditMiejscePrzychodu.Properties.DataSource = value;
      }
    }

    /// <summary>
    /// Returns null when nothing is chosen or the edit value is not a MiejscePrzychodu.
    /// </summary>
    public MiejscePrzychodu MiejsceDoPodmiany
    {
      get
      {
        return gridLookUpEditMiejscePrzychodu.EditValue as MiejscePrzychodu;
      }
      set
      {
        gridLookUpEditMiejscePrzychodu.EditValue = value;
        // Raising a change here makes the form's own handler re-check whether OK may be enabled
        // for the newly chosen place.
        onChange("MiejscePrzychodu");
      }
    }

    /// <summary>
    /// Delete wins over replace, and replace wins over clearing. If neither of the first two is
    /// checked, the link is cleared.
    /// </summary>
    public DanePowiazaneZUsuwanaEncja CoZrobicZDanymiZaleznymiOdMiejsc
    {
      get
      {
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

    /// <summary>
    /// Both bindings push on every property change. DataSourceNullValue makes an emptied editor
    /// write null into MiejsceDoPodmiany.
    /// </summary>
    public void UstawBindowania(IModel model)
    {
      // miejsce przychodu
      var binding = gridLookUpEditMiejscePrzychodu.DataBindings.Add(nameof(gridLookUpEditMiejscePrzychodu.EditValue), this, nameof(MiejsceDoPodmiany), true, DataSourceUpdateMode.OnPropertyChanged);
      binding.DataSourceNullValue = null;

      // aktywność przycisku OK
      btn_OK.DataBindings.Add(nameof(btn_OK.Enabled), this, nameof(PrzyciskOKAktywny), true, DataSourceUpdateMode.OnPropertyChanged);
    }

    #endregion


    #region INotifyPropertyChanged

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Does nothing when there are no subscribers.
    /// </summary>
    private void onChange(string propertyName)
    {
      if (PropertyChanged != null)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    /// <summary>
    /// Ignores which property changed and always recomputes. A missing presenter yields false,
    /// which disables OK.
    /// </summary>
    private void FormUsunMiejscePrzychodu_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      this.PrzyciskOKAktywny = prezenter?.PrzyciskOKAktywny() ?? false;
    }
    #endregion


    /// <summary>
    /// Reads through prezenter without a null check, so it is usable only between construction and
    /// ZwolnijZasoby.
    /// </summary>
    public bool SaDanePowiazaneZMiejscemPrzychodu { get { return prezenter.SaDanePowiazaneZMiejscemPrzychodu(); } }

    public bool PokazujZakladkePrzychody { set { this.przychodyXtraTabPage.PageVisible = value; } }

    public bool PokazujZakladkeZleceniaStalePrzychodow { set { this.zleceniaStalePrzychodowXtraTabPage.PageVisible = value; } }

    public bool PokazujZakladkeHistoriaZlecenStalych { set { this.historiaZlecenStalychXtraTabPage.PageVisible = value; } }

    public bool PokazujZakladkePlanowanePrzychody { set { this.planowanePrzychodyXtraTabPage.PageVisible = value; } }

    /// <summary>
    /// Mirrors the checkbox directly, so presenter and form share one state.
    /// </summary>
    public bool UsunZalaczniki { get { return checkEditUsunZalaczniki.Checked; } set { checkEditUsunZalaczniki.Checked = value; } }

    /// <summary>
    /// The getter asks the presenter rather than the button. The setter touches the button and
    /// raises an event only on a real change. That stops the cycle of event, handler and setter:
    /// the second pass finds equal values and stays quiet.
    /// </summary>
    public bool PrzyciskOKAktywny
    {
      get
      {
        return prezenter?.PrzyciskOKAktywny() ?? false;
      }
      set
      {
        if (btn_OK.Enabled != value)
        {
          btn_OK.Enabled = value;

          onChange(nameof(PrzyciskOKAktywny));
        }
      }
    }

    /// <summary>
    /// Each list is stored as its grid's data source. The getter returns null when that source
    /// holds a different type.
    /// </summary>
    public List<vPrzychod> PrzychodyZMiejscemPrzychodu { get { return przychodyGridControl.DataSource as List<vPrzychod>; } set { przychodyGridControl.DataSource = value; } }

    public List<vZlecenieStalePrzychod> ZleceniaStalePrzychodowZMiejscemPrzychodu { get { return zleceniaStalePrzychodowGridControl.DataSource as List<vZlecenieStalePrzychod>; } set { zleceniaStalePrzychodowGridControl.DataSource = value; } }

    public List<vHistoriaZlecenStalychPrzychodow> HistoriaZlecenStalych { get { return historiaZlecenStalychGridControl.DataSource as List<vHistoriaZlecenStalychPrzychodow>; } set { historiaZlecenStalychGridControl.DataSource = value; } }

    public List<vPlanowanyPrzychod> PlanowanePrzychodyZMiejscemPrzychodu { get { return planowanePrzychodyGridControl.DataSource as List<vPlanowanyPrzychod>; } set { planowanePrzychodyGridControl.DataSource = value; } }
  }
}

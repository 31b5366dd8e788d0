/*
 * Builds and fills the dialog that confirms deleting a person. The constructor creates the
 * presenter, bound to this view, the database, the person and the related-data object, and then
 * lays out the controls. With no related data the form shrinks to the question and the buttons.
 * Otherwise it shows the tab control, adds a count to each tab that has linked rows, fills the
 * operation-type combo with icons, and grows the window for fonts other than 8.25. Loading
 * best-fits the grid columns and closes the splash screen. Display-text handlers translate enum
 * values and format deposit and standing-order cells. Disposal releases the presenter.
 */
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System;
using System.Collections.Generic;
using System.Linq;
using static DralaVel.Wspolne.Extensions.EnumExtensions;

namespace BeltaNix.FinanseDomowe2.Okna
{
  public partial class FormUsunOsobe : BazoweOknoOKCancel, IOknoUsunOsobeView
  {
    /// <summary>
    /// Runs InitializeComponent first so the controls exist. The presenter is then built before
    /// ustawKontrolki, because that method calls presenter queries such as
    /// SaZalacznikiPowiazaneZUsuwanymiDanymi and would fail if prezenter were still null.
    /// </summary>
    public FormUsunOsobe(BazaDanych db, DanePowiazaneZOsoba danePowiazaneZOsoba, 
                         Osoba osobaDoUsuniecia, IEnumerable<vWydatek> wydatki)
    {
      InitializeComponent();
      // The expense rows are only stored in a field here; they are not handed to the presenter in
      // this constructor.
      _wydatki = wydatki;
      prezenter = new OknoUsunOsobePrezenter(this, db, osobaDoUsuniecia, danePowiazaneZOsoba);
      ustawKontrolki();
    }

    /// <summary>
    /// Translates every caption through t and then picks one of two layouts. The compact layout
    /// hides all related-data controls and sizes the window from measured controls. The full layout
    /// shows the tabs with their counts.
    /// </summary>
    void ustawKontrolki()
    {
      Text = t("Usuń osobę");
      group_Zawartosc.Text = t("Potwierdź usunięcie wybranej osoby");
      // The newline puts the irreversible-operation warning on its own line under the question.
      labelControl1.Text = $"{t("Czy na pewno chcesz usunąć wybraną osobę ?")}\n{t("Operacja jest nieodwracalna.")}";
      labelControl2.Text = $"<b>{t("Poniższe dane powiązane są z usuwaną osobą")}</b>";
      labelControl3.Text = t("Dane powiązane z usuwaną osobą");
      checkEditUsunDane.Text = $"{t("usuń")} <b><color=red>({t("niezalecane")})</color></b>";
      checkEditUsunZalaczniki.Text = t("Usuń pliki załączników do kosza");
      btn_OK.Text = t("Usuń");
      btn_Cancel.Text = t("Anuluj");

      // Compact layout, used when nothing is linked to the person.
      if (!SaDanePowiazaneZOsoba)
      {
        // Clears the designer minimum size so the new ClientSize can shrink the form below it.
        MinimumSize = new System.Drawing.Size(0, 0);
        MaximizeBox = false;
        // Top docking with AutoSize lets the panel and group collapse to their content. That makes
        // group_Zawartosc.Height a measured value for the size calculation below.
        tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
        tableLayoutPanel1.AutoSize = true;
        labelControl2.Visible = false;
        labelControl3.Visible = false;
        checkEditUsunDane.Visible = false;
        xtraTabControl.Visible = false;
        checkEditUsunZalaczniki.Visible = false;
        group_Zawartosc.Dock = System.Windows.Forms.DockStyle.Top;
        group_Zawartosc.AutoSize = true;
        // Width is the picture's left margin twice, the picture width, its right margin, the label
        // width and 10% extra. Height is the group height plus one and a half times the button
        // panel height. Example: margins 3, picture 32, label 300 gives 6+32+3+300+30 = 371; group
        // 100 and buttons 40 give 100+40+20 = 160.
        ClientSize = new System.Drawing.Size((pictureBox1.Margin.Left * 2) + pictureBox1.Width + pictureBox1.Margin.Right +
                                             labelControl1.Width + (int)(labelControl1.Width * 0.1),
                                             group_Zawartosc.Height + pan_DolnePrzyciski.Height + (int)(pan_DolnePrzyciski.Height * 0.5));
        // Width and Height include the window frame, so the form cannot be resized smaller than
        // the computed layout.
        MinimumSize = new System.Drawing.Size(Width, Height);              
        // Fill docking is restored only after measuring, so the content stretches when the user
        // enlarges the form.
        group_Zawartosc.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;                       
      }
      else
      {
        // Full layout, shown when at least some data is linked to the person.
        labelControl2.Visible = true; 
        labelControl3.Visible = true;
        checkEditUsunDane.Visible = true;
        xtraTabControl.Visible = true;
        // The attachment-removal option appears only when the presenter reports attachments tied
        // to the data that would be removed.
        checkEditUsunZalaczniki.Visible = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();
        // Base titles are set first because the checks that follow append " (n)" from the matching
        // view collection. For example, three linked expenses turn the title into "Wydatki (3)".
        // Tabs with nothing linked keep the bare title.
        wydatkiXtraTabPage.Text = t("Wydatki");
        przychodyXtraTabPage.Text = t("Przychody");
        przelewyXtraTabPage.Text = t("Przelewy");
        planowaneWydatkiXtraTabPage.Text = t("Planowane wydatki");
        planowanePrzychodyXtraTabPage.Text = t("Planowane przychody");
        zleceniaStaleWydatkowXtraTabPage.Text = t("Zlecenia stałe wydatków");
        zleceniaStalePrzychodowXtraTabPage.Text = t("Zlecenia stałe przychodów");
        zleceniaStalePrzelewowXtraTabPage.Text = t("Zlecenia stałe przelewów");
        historiaZlecenStalychXtraTabPage.Text = t("Historia zleceń stałych");
        lokatyXtraTabPage.Text = t("Lokaty");
        historiaOperacjiXtraTabPage.Text = t("Historia operacji");
        wydarzeniaXtraTabPage.Text = t("Wydarzenia");
        paragonyXtraTabPage.Text = t("Paragony");
        korektyXtraTabPage.Text = t("Korekty");
        wierzytelnosciXtraTabPage.Text = t("Wierzytelności");
        wierzytelnosciHistoriaSplatXtraTabPage.Text = t("Historia spłat wierzytelności");
        aktywaXtraTabPage.Text = t("Aktywa");
        nieruchomosciXtraTabPage.Text = t("Nieruchomości");
        inwentarzXtraTabPage.Text = t("Inwentarz");
        xtraTabPageOdczytyLicznikow.Text = t("Odczyty liczników");
        xtraTabPageNieruchomosciRemonty.Text = t("Remonty, naprawy, serwisy");
        xtraTabPageNieruchomosciUbezpieczenia.Text = t("Ubezpieczenia");
        xtraTabPagePojazdy.Text = t("Pojazdy");
        xtraTabPagePojazdyTankowania.Text = t("Tankowania");
        xtraTabPagePojazdySerwisy.Text = t("Serwisy/Naprawy");
        xtraTabPagePojazdyUbezpieczenia.Text = t("Ubezpieczenia");
        xtraTabPagePojazdyPrzeglady.Text = t("Przeglądy");
        xtraTabPageNotatki.Text = t("Notatki");
        // Wydatki
        if (prezenter.SaWydatkiPowiazaneZOsoba())
          wydatkiXtraTabPage.Text += " (" + WydatkiPowiazaneZOsoba.Count().ToString() + ")";
        // Przychody
        if (prezenter.SaPrzychodyPowiazaneZOsoba())
          przychodyXtraTabPage.Text += " (" + PrzychodyPowiazaneZOsoba.Count().ToString() + ")";
        // Planowane wydatki
        if (prezenter.SaPlanowaneWydatkiPowiazaneZOsoba())
          planowaneWydatkiXtraTabPage.Text += " (" + PlanowaneWydatkiPowiazaneZOsoba.Count().ToString() + ")";
        // Planowane przychody
        if (prezenter.SaPlanowanePrzychodyPowiazaneZOsoba())
          planowanePrzychodyXtraTabPage.Text += " (" + PlanowanePrzychodyPowiazaneZOsoba.Count().ToString() + ")";
        // Przelewy między oszczędnościami
        if (prezenter.SaPrzelewyMiedzyOszczednosciamiPowiazaneZOsoba())
          przelewyXtraTabPage.Text += " (" + PrzelewyMiedzyOszczednosciamiPowiazaneZOsoba.Count().ToString() + ")";
        // Zlecenia stałe wydatków
        if (prezenter.SaZleceniaStaleWydatkowPowiazaneZOsoba())
          zleceniaStaleWydatkowXtraTabPage.Text += " (" + ZleceniaStaleWydatkowPowiazaneZOsoba.Count().ToString() + ")";
        // Zlecenia stałe przychodów
        if (prezenter.SaZleceniaStalePrzychodowPowiazaneZOsoba())
          zleceniaStalePrzychodowXtraTabPage.Text += " (" + ZleceniaStalePrzychodowPowiazaneZOsoba.Count().ToString() + ")";
        // Zlecenia stałe przelewów
        if (prezenter.SaZleceniaStalePrzelewowPowiazaneZOsoba())
          zleceniaStalePrzelewowXtraTabPage.Text += " (" + ZleceniaStalePrzelewowPowiazaneZOsoba.Count().ToString() + ")";
        // Historia zleceń stałych
        if (prezenter.SaHistorieZlecenStalychPowiazaneZOsoba())
          historiaZlecenStalychXtraTabPage.Text += " (" + HistoriaZlecenStalychPowiazanychZOsoba.Count().ToString() + ")";
        // Lokaty
        if (prezenter.SaLokatyPowiazaneZOsoba())
          lokatyXtraTabPage.Text += " (" + LokatyPowiazaneZOsoba.Count().ToString() + ")";
        // Historia Operacji
        if (prezenter.SaHistorieOperacjiPowiazaneZOsoba())
          historiaOperacjiXtraTabPage.Text += " (" + HistoriaOperacjiPowiazaneZOsoba.Count().ToString() + ")";
        // Wydarzenia
        if (prezenter.SaWydarzeniaPowiazaneZOsoba())
          wydarzeniaXtraTabPage.Text += " (" + WydarzeniaPowiazaneZOsoba.Count().ToString() + ")";
        // Paragony
        if (prezenter.SaParagonyPowiazaneZOsoba())
          paragonyXtraTabPage.Text += " (" + ParagonyPowiazaneZOsoba.Count().ToString() + ")";
        // Korekty
        if (prezenter.SaKorektyOszczednosciPowiazaneZOsoba())
          korektyXtraTabPage.Text += " (" + KorektyOszczednosciPowiazaneZOsoba.Count().ToString() + ")";
        // Wierzytelności
        if (prezenter.SaWierzytelnosciPowiazaneZOsoba())
          wierzytelnosciXtraTabPage.Text += " (" + WierzytelnosciPowiazaneZOsoba.Count().ToString() + ")";
        // Historia spłat wierzytelności
        if (prezenter.SaHistorieSplatwierzytelnosci())
          wierzytelnosciHistoriaSplatXtraTabPage.Text += " (" + WierzytelnosciHistoriaSplat.Count().ToString() + ")";
        // Aktywa
        if (prezenter.SaAktywaPowiazaneZOsoba())
          aktywaXtraTabPage.Text += " (" + AktywaPowiazaneZOsoba.Count().ToString() + ")";
        // Nieruchomości
        if (prezenter.SaNieruchomosciPowiazaneZOsoba())
          nieruchomosciXtraTabPage.Text += " (" + NieruchomosciPowiazaneZOsoba.Count().ToString() + ")";
        // Inwentarz nieruchomości
        if (prezenter.SaInwentarzeNieruchomosciPowiazanychZOsoba())
          inwentarzXtraTabPage.Text += " (" + InwentarzeNieruchomosciPowiazanychZOsoba.Count().ToString() + ")";
        // Odczyty liczników
        if (prezenter.SaOdczytyLicznikowNieruchomosciPowiazanychZOsoba())
          xtraTabPageOdczytyLicznikow.Text += " (" + OdczytyLicznikowNieruchomosciPowiazanychZOsoba.Count().ToString() + ")";
        // Remonty nieruchomości
        if (prezenter.SaRemontyNieruchomosciPowiazanychZOsoba())
          xtraTabPageNieruchomosciRemonty.Text += " (" + RemontyNieruchomosciPowiazanychZOsoba.Count().ToString() + ")";
        // Ubezpieczeenia nieruchomości
        if (prezenter.SaUbezpieczeniaNieruchomosciPowiazanychZOsoba())
          xtraTabPageNieruchomosciUbezpieczenia.Text += " (" + UbezpieczeniaNieruchomosciPowiazanychZOsoba.Count().ToString() + ")";
        // Pojazdy
        if (prezenter.SaPojazdyPowiazaneZOsoba())
          xtraTabPagePojazdy.Text += " (" + PojazdyPowiazaneZOsoba.Count().ToString() + ")";
        // Tankowania
        if (prezenter.SaPojazdyTankowaniaPowiazaneZOsoba())
          xtraTabPagePojazdyTankowania.Text += " (" + TankowaniaPojazdowPowiazaneZOsoba.Count().ToString() + ")";
        // Serwisy
        if (prezenter.SaPojazdySerwisyPowiazaneZOsoba())
          xtraTabPagePojazdySerwisy.Text += " (" + SerwisyPojazdowPowiazaneZOsoba.Count().ToString() + ")";
        // Ubezpieczenia pojazdów
        if (prezenter.SaPojazdyUbezpieczeniaPowiazaneZOsoba())
          xtraTabPagePojazdyUbezpieczenia.Text += " (" + UbezpieczeniaPojazdowPowiazaneZOsoba.Count().ToString() + ")";
        // Przeglądy pojazdów
        if (prezenter.SaPojazdyPrzegladyPowiazaneZOsoba())
          xtraTabPagePojazdyPrzeglady.Text += " (" + PrzegladyPojazdowPowiazaneZOsoba.Count().ToString() + ")";
        // Notatki
        if (prezenter.SaNotatkiPowiazaneZOsoba())
          xtraTabPageNotatki.Text += " (" + NotatkiPowiazaneZOsoba.Count().ToString() + ")";
        
        // Clearing first keeps the combo from holding duplicate items if the list is built again.
        repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.Items.Clear();
        foreach (TypHistoriiOperacji typ in Enum.GetValues(typeof(TypHistoriiOperacji)))
        {
          // Each operation type is mapped to an icon name. The icon's position in
          // imageCollection10x10 becomes the image index for the combo item.
          string ikona = HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(typ);
          int indeks = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images[ikona]);
          // The caption is the translated enum description and the value is the enum name as a
          // string. Grid cells are matched against that name, not the numeric value.
          var item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(t(typ.GetEnumDescription()), typ.ToString(), indeks);
          repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.Items.Add(item);
        }

        // Each point of font size away from 8.25, bigger or smaller, adds 19 px of width and 13 px
        // of height. Example: size 9.75 gives a difference of 1.5, so width grows by 28 (28.5
        // truncated) and height by 19.
        Size = new System.Drawing.Size(Width + (int)(Math.Abs(Font.Size - 8.25) * 19.0),
                                       Height + (int)(Math.Abs(Font.Size - 8.25) * 13.0));     
      }
    }

    /// <summary>
    /// Best-fitting happens on Load, after the grids have data and fonts, so column widths match
    /// the content. CloseForm with false and delay 0 closes the splash screen at once and does not
    /// throw if none is open.
    /// </summary>
    private void FormUsunOsobe_Load(object sender, EventArgs e)
    {
      wydatkiGridView.BestFitColumns();
      przychodyGridView.BestFitColumns();
      historiaPrzelewowOszczednosciGridView.BestFitColumns();
      planowaneWydatkiGridView.BestFitColumns();
      planowanePrzychodyGridView.BestFitColumns();
      zleceniaStaleWydatkowGridView.BestFitColumns();
      zleceniaStalePrzychodowGridView.BestFitColumns();
      zlecStalPrzelOszczGridView.BestFitColumns();
      historiaZlecenStalychGridView.BestFitColumns();
      lokatyGridView.BestFitColumns();
      historiaOperacjiGridView.BestFitColumns();
      wydarzeniaGridView.BestFitColumns();
      managerParagonowGridView.BestFitColumns();
      korektyGridView.BestFitColumns();
      gridViewWierzytelnosci.BestFitColumns();
      gridViewHistoriaSplatWierzytelnosci.BestFitColumns();
      gridViewAktywa.BestFitColumns();
      gridViewNieruchomosci.BestFitColumns();
      gridViewInwentaryzacja.BestFitColumns();
      gridViewWskazaniaLicznikow.BestFitColumns();
      pojazdyGridView.BestFitColumns();
      tankowaniaGridView.BestFitColumns();
      serwisyGridView.BestFitColumns();
      ubezpieczeniaGridView.BestFitColumns();
      przegladyGridView.BestFitColumns();
      gridViewNieruchomosciRemonty.BestFitColumns();
      gridViewNieruchomosciUbezpieczenia.BestFitColumns();
      DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, 0, this);
    }

    /// <summary>
    /// The presenter is disposed once and set to null, so a repeated call skips it. The base
    /// cleanup runs last.
    /// </summary>
    protected override void ZwolnijZasoby()
    {
      if (prezenter != null)
      {
        prezenter.Dispose();
        prezenter = null;
      }
      base.ZwolnijZasoby();
    }

    /// <summary>
    /// Replaces the unit and schedule text of deposit rows using the view's deposit list.
    /// </summary>
    private void lokatyGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
      // ListSourceRowIndex is negative for rows that are not data rows. The range check also
      // guards against a list shorter than the grid.
      if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < LokatyPowiazaneZOsoba.Count)
      {
        vLokata lokata = LokatyPowiazaneZOsoba[e.ListSourceRowIndex];
        if (lokata != null)
        {
          if (e.Column == gridColumnLokataJednostka)
          {
            // Shows the translated description of the deposit unit instead of the raw enum value.
            e.DisplayText = t(((Lokata)lokata).JednostkaDepozytu.GetEnumDescription());
          }
          else if (e.Column == gridColumnLokataHarmonogram)
          {
            // When the schedule has a unit, its display name is used as a format string. The first
            // character of the translated unit description fills {0}. Without a unit, the grid's
            // own text is kept.
            e.DisplayText = lokata.HarmonogramLokatyJednostkaDepozytu.HasValue 
                            ? string.Format(lokata.HarmonogramLokatyNazwaWyswietlana, t(lokata.HarmonogramLokatyJednostkaDepozytu.Value.GetEnumDescription()).First())
                            : e.DisplayText;
          }
        }
      }
    }

    /// <summary>
    /// Formats the standing-expense grid: enum columns are translated, and the days and amount
    /// columns depend on the row's data.
    /// </summary>
    private void zleceniaStaleWydatkowGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
    {
      if (e.Column == gridColumnZlecStalWydCzestotliwosc)
      {
        // A null value becomes -1. The days column treats that same value as having no frequency.
        Czestotliwosc czestotliwosc = e.Value != null ? (Czestotliwosc)e.Value : (Czestotliwosc)(-1);
        e.DisplayText = t(czestotliwosc.GetEnumDescription());
      }
      else if (e.Column == gridColumnZlecStalWydKoniecZlecenia)
      {
        // A null end value becomes the enum's default, value zero, before it is translated.
        KoniecZleceniaStalego koniec = e.Value != null ? (KoniecZleceniaStalego)e.Value : default(KoniecZleceniaStalego);
        e.DisplayText = t(koniec.GetEnumDescription());
      }
      else if ((e.Column == gridColumnZlecStalWydIloscDniDoWykonania) && (e.ListSourceRowIndex >= 0) && 
                                                                         (e.ListSourceRowIndex < ZleceniaStaleWydatkowPowiazaneZOsoba.Count))
      {
        vZlecenieStaleWydatek zlecenieStale = ZleceniaStaleWydatkowPowiazaneZOsoba[e.ListSourceRowIndex];
        if (zlecenieStale != null)
        {
          // A day count is hidden for orders with no frequency (-1) or run manually. It is also
          // hidden when the count is missing or the row is null.
          if (((int)zlecenieStale.Czestotliwosc == -1) || (zlecenieStale.Czestotliwosc == DralaVel.FinanseDomowe2.Czestotliwosc.UruchamianeRecznie))
            e.DisplayText = null;
          else
            e.DisplayText = zlecenieStale.IloscDniDoWykonania.HasValue ? zlecenieStale.IloscDniDoWykonania.Value.ToString() : null;
        }
        else
          e.DisplayText = null;
      }
      else if ((e.Column == gridColumnZlecStalWydKwota) && (e.ListSourceRowIndex >= 0) && 
                                                           (e.ListSourceRowIndex < ZleceniaStaleWydatkowPowiazaneZOsoba.Count))
      {
        vZlecenieStaleWydatek zlecenieStale = ZleceniaStaleWydatkowPowiazaneZOsoba[e.ListSourceRowIndex];
        if (zlecenieStale != null)
        {
          // A zero or negative amount is shown as the translated word "zmienna". A positive amount
          // keeps the grid's formatted text, so 0 shows "zmienna" and 120 shows as formatted.
          e.DisplayText = zlecenieStale.Kwota <= 0 ? t("zmienna") : e.DisplayText;
        }
        else
          e.DisplayText = null;
      }
    }
  }
}

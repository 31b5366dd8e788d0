/*
 * Feeds financial data into the analysis view. It shows or hides accordion entries according to
 * the enabled program modules, picks a starting currency, and rebuilds the pivot grid, chart and
 * header for a chosen analysis. UstawKolekcjeDanych must run first, because the other entry points
 * here do nothing or return null while the data collections field is null. PrzekazDoAnalizy wraps
 * its work between BeginInit/BeginUpdate and the matching end calls in its finally block, so the
 * grid and chart are released even when building the analysis throws. When a different parameters
 * object arrives, the previous analysis's control settings are serialized into the logged-in
 * user's settings.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class AnalizaDanych : BazowaKontrolkaZTlumaczem
    {
        /// <summary>
        /// Each module flag is read from the module manager and falls back to false when the
        /// program settings or the manager are null, so without settings every module-dependent
        /// entry is hidden.
        /// </summary>
        private void ustawZaleznosciModulowWAkordeonie()
        {
            bool dlugiModulCzyEDU = (Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null ? Program.Ustawienia.ManagerModulow[ModulWProgramie.EwidencjaDlugow] : false);
            bool historiaOperacjiModulCzyEDU = (Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null ? Program.Ustawienia.ManagerModulow[ModulWProgramie.HistoriaOperacji] : false);
            bool przychodAccoModulCzyEDU = (Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null ? Program.Ustawienia.ManagerModulow[ModulWProgramie.MiejscaPrzychodow] : false);
            bool wydatekAccoModulCzyEDU = (Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null ? Program.Ustawienia.ManagerModulow[ModulWProgramie.MiejscaWydatkow] : false);
            bool wydatkowanieMiesiecznieAccoModulCzyEDU = (Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null ? Program.Ustawienia.ManagerModulow[ModulWProgramie.OgraniczeniaWydatkow] : false);
            bool wierzytelnosciModulCzyEDU = (Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null ? Program.Ustawienia.ManagerModulow[ModulWProgramie.Wierzytelnosci] : false);
            bool nieruchomosciAccoModulCzyEDU = (Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null ? Program.Ustawienia.ManagerModulow[ModulWProgramie.Nieruchomosci] : false);
            bool aktywaAccoModulCzyEDU = (Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null ? Program.Ustawienia.ManagerModulow[ModulWProgramie.Aktywa] : false);
            // Transfer history is shown when either savings-to-savings or debt-to-debt transfers
            // are enabled.
            bool przelewyModulCzyEDU = (Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null ? Program.Ustawienia.ManagerModulow[ModulWProgramie.PrzelewyMiedzyOszczednosciami] || Program.Ustawienia.ManagerModulow[ModulWProgramie.PrzelewyMiedzyDlugami] : false);
            bool prognozowanieCzyEDU = (Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null ? Program.Ustawienia.ManagerModulow[ModulWProgramie.PrognozowanieOszczednosci] : false);
            DlugiAccordionControlElement.Visible = dlugiModulCzyEDU;
            DlugiVSOszczAccordionControlElement.Visible = dlugiModulCzyEDU;
            PrzyPoMiejscachAco.Visible = przychodAccoModulCzyEDU;
            PrzyPoMiejscachDlaKatAco.Visible = przychodAccoModulCzyEDU;
            PrzyPoMiejscachDlaPodKatAco.Visible = przychodAccoModulCzyEDU;
            PrzychMiejscaAccordionControlSeparator.Visible = przychodAccoModulCzyEDU;
            WydPoMiejscachAco.Visible = wydatekAccoModulCzyEDU;
            WydPoMiejscachDlaKatAco.Visible = wydatekAccoModulCzyEDU;
            WydPoMiejscachDlaPodKatAco.Visible = wydatekAccoModulCzyEDU;
            WydMiejscaAccordionControlSeparator.Visible = wydatekAccoModulCzyEDU;
            histOperacjiAccordionControlElement.Visible = historiaOperacjiModulCzyEDU;
            histPrzelewowAccordionControlElement.Visible = przelewyModulCzyEDU;
            WydOgraniczeniaDlaPodKatAco.Visible = wydatkowanieMiesiecznieAccoModulCzyEDU;
            WydOgraniczeniaDlaKatAco.Visible = wydatkowanieMiesiecznieAccoModulCzyEDU;
            WydOgraniczeniaAccordionControlSeparator.Visible = wydatkowanieMiesiecznieAccoModulCzyEDU;
            AktywaAccordionControlElement.Visible = aktywaAccoModulCzyEDU;
            wierzytelnosciAccordionControlElement.Visible = wierzytelnosciModulCzyEDU;
            nieruchomosciAccordionControlElement.Visible = nieruchomosciAccoModulCzyEDU;
            // Zone electricity consumption is enabled only when at least one property has a zoned
            // meter. Comparing with true turns the null from a missing collection into false, and
            // the visibility on the next line just mirrors this.
            pradStrefyZuzycieNaOkresIloscAccordionControlElement.Enabled = (_kolekcjeDanych?.ZwrocNieruchomosciWszystkie()?.Any(a => a.UstawieniaNieruchomosci.LicznikPraduMaStrefy) == true);
            pradStrefyZuzycieNaOkresIloscAccordionControlElement.Visible = pradStrefyZuzycieNaOkresIloscAccordionControlElement.Enabled;
            przychodySzacowaneAccordionControlSeparator.Visible = prognozowanieCzyEDU;
            PrzychodySzacowaneAco.Visible = prognozowanieCzyEDU;


        }

        /// <summary>
        /// Ustawia kolekcje danych finansowych do analizy
        /// </summary>
        /// <param name="kolekcjaDanych"></param>
        public void UstawKolekcjeDanych(IKolekcjeDoAnalizy kolekcjaDanych, IOknoGlowneView oknoGlowneView)
        {
            // Passing null clears the collection. Settings are then not restored, and the other
            // methods in this class exit early.
            _kolekcjeDanych = kolekcjaDanych;
            this._oknoGlowneView = oknoGlowneView;
            if (this._kolekcjeDanych != null)
            {
                // Restores this control's layout from the analysis settings saved in the logged-in
                // user's program settings.
                deserializujUstawieniaKontrolki(this._kolekcjeDanych.ZalogowanyUzytkownik.UstawieniaProgramu.UstawieniaAnaliz);
            }
        }

        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
            this.ustawZaleznosciModulowWAkordeonie();
        }

        public void UstalMetodeAktywacjiAnaliz(Action metodaAktywacjiAnaliz)
        {
            // The stored callback is invoked at the start of every PrzekazDoAnalizy call; null
            // skips that step.
            metodaAktywacjiAnalizy = metodaAktywacjiAnaliz;
        }

        public string UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy typ, RodzajDanychDoAnalizy rodzaj)
        {
            if (_kolekcjeDanych == null)
            {
                return null;
            }
            // Uses the currently stored parameters together with the years and periods currently
            // selected.
            PrzygotowanieDanychDoAnalizy przygotowanieDanychDoAnalizy = new PrzygotowanieDanychDoAnalizy(_parametry, _kolekcjeDanych, typ, rodzaj, ZwrocLataWybrane(), ZwrocOkresyWybrane());

            IList dane = przygotowanieDanychDoAnalizy.PrzygotujKolekcje(true);

            List<String> dostepneWaluty = new List<string>();

            // Distinct keeps the first-seen order, so the fallback below is the currency of the
            // earliest item that carries one.
            dostepneWaluty.AddRange(dane.OfType<IPosiadamWalute>().Select(w => w.WalutaSkrot).Distinct());

            // Example: data in PLN then EUR with EUR selected returns EUR; with USD selected it
            // returns PLN; with no currency-bearing items it returns null.
            if (_kolekcjeDanych.WybranaWaluta != null && (dostepneWaluty.Contains(_kolekcjeDanych.WybranaWaluta.Skrot)))
                return _kolekcjeDanych.WybranaWaluta.Skrot;

            else return dostepneWaluty.FirstOrDefault();
        }

        public void PrzekazDoAnalizy(ParametryDoAnalizy parametry, TypAnalizy typAnalizy, RodzajDanychDoAnalizy rodzajDoAnalizy, Boolean pozostawStalyTypAnalizy = false, Boolean dopasujSzerokoscKolumn = true)
        {
            #region Walidacja
            // Returns silently without touching the UI when either the parameters or the data
            // collections are missing.
            if (parametry == null || _kolekcjeDanych == null) { return; }
            #endregion Walidacja

            // Set for the whole rebuild and cleared in the finally block, also after an error.
            _trwaAnaliza = true;
            // Cached expense sums and averages belong to the previous analysis and are dropped
            // before new data is built.
            zapamietaneSumyWydatkow.Clear();
            zapamietaneSrednieSumWydatkow.Clear();

            if (metodaAktywacjiAnalizy != null) { metodaAktywacjiAnalizy(); }

            _wybranyTypAnalizy = typAnalizy;
            _wybranyRodzajDoAnalizy = rodzajDoAnalizy;
            if (rodzajDoAnalizy == RodzajDanychDoAnalizy.WybraneDoAnalizy)
            {
                // The third data-kind option is enabled only for the chosen-items kind; nothing
                // here disables it again for other kinds.
                rodzajDanychRadioGroup.Properties.Items[2].Enabled = true;
            }

            // True when there were no previous parameters or the analysis name differs. This
            // decides both the window view setup and the final layout refresh.
            Boolean zmianaTypuAnalizy = (_parametry != null ? _parametry.NazwaAnalizy != parametry.NazwaAnalizy : true);
            try
            {
                ChartControl.BeginInit();
                if (ChartControl.Series != null)
                {
                    ChartControl.Series.BeginUpdate();
                }

                analizaPivotGridControl.BeginUpdate();

                #region Zapamiętanie obecnych ustawień
                // Reference comparison: passing the same parameters object again skips saving,
                // while a new object with the same name still saves the old settings.
                if (_parametry != parametry)
                {
                    if (_parametry != null)
                    {
                        // aby poprzednia analiza zapamiętała ustawienia

                        _kolekcjeDanych.ZalogowanyUzytkownik.UstawieniaProgramu.UstawieniaAnaliz = serializujUstawieniaKontrolki();
                    }
                    _parametry = parametry;
                    // Only the control of the Analiza szczegółowa tab (the one given the method that
                    // activates that tab) keeps its analysis as the user's last one; analyses shown
                    // on other tabs and windows (Ograniczenia wydatków, a vehicle's analyses) leave
                    // it as it is.
                    if (metodaAktywacjiAnalizy != null)
                        _kolekcjeDanych.ZalogowanyUzytkownik.UstawieniaProgramu.OstatniaAnaliza = zwrocUstawieniaOstatnioWybranejAnalizy(parametry);
                }
                if (zmianaTypuAnalizy)
                {
                    _ustawParametryWidokuOkna();
                }
                #endregion Zapamiętanie obecnych ustawień
                _ustawRadioButtony();
                _ustawKontrolkeAkordeona(typAnalizy);
                _ustawParametryPivotGrida();
                _odswiezDostepneLata(rodzajDoAnalizy);
                // Year and period selection must be settled here, before ZwrocLataWybrane and
                // ZwrocOkresyWybrane feed the data preparation below.
                if (!parametrySaUdekorowaneRokiemLubOkresem())
                {
                    wybierzWszystkieLataIWszystkieOkresy();
                }
                // The grid is detached from the old list before the new collection is prepared and
                // assigned.
                analizaPivotGridControl.DataSource = null;

                PrzygotowanieDanychDoAnalizy przygotowanieDanychDoAnalizy = new PrzygotowanieDanychDoAnalizy(parametry, _kolekcjeDanych, typAnalizy, _wybranyRodzajDoAnalizy, ZwrocLataWybrane(), ZwrocOkresyWybrane());

                IList dane = przygotowanieDanychDoAnalizy.PrzygotujKolekcje(false);

                analizaPivotGridControl.DataSource = dane;

                ustalWaluty(dane);

                // Groups, fields and the prefilter are cleared so that fields are rebuilt from
                // scratch for the data, row, column and filter areas, in that order.
                analizaPivotGridControl.Groups.Clear();
                analizaPivotGridControl.Fields.Clear();
                analizaPivotGridControl.Prefilter.CriteriaString = null;

                Dictionary<String, String> slownikTlumaczen = _przygotujSlownikTlumaczenKolumnPrzezUzytkownika();

                dodajPolaDoPivotGrida(parametry, PivotArea.DataArea, slownikTlumaczen);
                dodajPolaDoPivotGrida(parametry, PivotArea.RowArea, slownikTlumaczen);
                dodajPolaDoPivotGrida(parametry, PivotArea.ColumnArea, slownikTlumaczen);
                dodajPolaDoPivotGrida(parametry, PivotArea.FilterArea, slownikTlumaczen);

                // The prefilter stays empty unless the parameters supply non-blank criteria.
                if (!String.IsNullOrWhiteSpace(parametry.KryteriaFiltrowania()))
                {
                    analizaPivotGridControl.Prefilter.CriteriaString = parametry.KryteriaFiltrowania();
                }

                if (analizaPivotGridControl.DataSource != null)
                {
                    String tytul; String opis;
                    // A user-saved analysis gets "name / category" as its title and its
                    // description with the date added, or the current time if there is none.
                    // Built-in analyses show their translated title and no description.
                    if (!String.IsNullOrWhiteSpace(_parametry.MojaAnalizaNazwa))
                    {
                        tytul = $"{_parametry.MojaAnalizaNazwa} / {_parametry.MojaAnalizaKategoria}";
                        opis = $"{_parametry.MojaAnalizaOpis} ({_parametry.MojaAnalizaDataDodania ?? DateTime.Now})";
                    }
                    else
                    {
                        tytul = $"{t(_parametry.TytulAnalizy())}";
                        opis = String.Empty;
                    }
                    analizaNaglowekLabelControl.Text = $"<size=+{BazowaKontrolkaNaZakladke.ROZMIAR_CZCIONKI_NAGLOWKA}><b>{tytul}</b></size>";
                    // The tag keeps the plain title without the size and bold markup.
                    analizaNaglowekLabelControl.Tag = tytul;
                    analizaNaglowekLabelControl.ToolTip = opis;
                    // Shows loaded rows over all rows of this analysis type, for example 120/450.
                    iloscAnalizowanychDanychLabelControl.Text = $"{(analizaPivotGridControl.DataSource as IList).Count}/{iloscWszystkichWierszy(typAnalizy)}";
                }

                _ustawParametryWykresu();
                // Year, period and currency combos are hidden as the parameters request, but only
                // for analyses that are not free-form.
                if (!_parametry.JestemDowolnaAnaliza())
                {
                    ukryjLubPokazKontrolkiDoLatiOkresow(_parametry.UkryjComboLat, _parametry.UkryjComboOkresow, _parametry.UkryjComboWalut);
                }

                ZaznaczElementWAkordeonie(parametry);
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown, so the finally block still
                // restores the controls.
                XtraMessageBox.Show(this.FindForm(), t("Nie udało się załadować ustawień analizy.") + "\n\n" + ex.Message, "BŁĄD!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                analizaPivotGridControl.EndUpdate();
                // Selects every cell, from the top-left corner across the current column and row
                // counts.
                analizaPivotGridControl.Cells.Selection = new System.Drawing.Rectangle(0, 0, analizaPivotGridControl.Cells.ColumnCount, analizaPivotGridControl.Cells.RowCount);
                //gdy wybieramy filtry i od razu je rozwijamy to chce aby te wszystkie kolumny miały dopasowaną optymalną szerokość, ale jak wybieramy ręcznie [o swoim outlook] to nie chcę aby się wszystkie wyrównywały

                if (dopasujSzerokoscKolumn) { analizaPivotGridControl.BestFitColumnArea(); }
                if (ChartControl.Series != null)
                {
                    ChartControl.Series.EndUpdate();
                }
                // Closes the BeginInit made at the start of the try block.
                ChartControl.EndInit();

                if (zmianaTypuAnalizy)
                {
                    // The layout refresh runs after the updates are closed, and only when the
                    // analysis type changed.
                    odswiezLayoutBiezacejAnalizy();
                }
                _trwaAnaliza = false;
            }
        }
    }
}

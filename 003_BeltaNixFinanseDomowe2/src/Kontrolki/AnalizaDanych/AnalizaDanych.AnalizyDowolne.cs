/*
 * Builds and opens the control's pivot analyses: custom analyses, both new and saved by the user,
 * and the ready-made percentage and balance-over-time analyses started from the accordion and
 * ribbon. A saved analysis is deserialized from XML by its class name and passed to
 * PrzekazDoAnalizyDowolnaAnalizeUzytkownika. That method wraps it in a WalutaDekorator, loads it
 * through PrzekazDoAnalizy and only then applies the stored grid layout. Going the other way,
 * uzupelnijParametryAnalizyNaPodstawiePivotGrida copies the grid's current state back into a
 * parameters object. The handlers share _kolekcjeDanych, Waluta and _wybranyRodzajDoAnalizy with
 * the rest of the partial class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.Analiza.Dekoratory;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2;
using DevExpress.XtraPivotGrid.Data;
using DralaVel.Okna.ObslugaPivotGrida;
using DralaVel.Wspolne;
using DralaVel.Okna;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class AnalizaDanych : BazowaKontrolkaZTlumaczem
    {
        #region Methods

        /// <summary>
        /// Copies view options and per-field settings from the grid into analiza. Only fields
        /// already present in analiza.Wiersze are considered, so this expects every field to start
        /// in Wiersze; grid fields with no match there leave the parameters unchanged. Each matched
        /// field is taken out of Wiersze and added to the list of the area it now sits in.
        /// </summary>
        private void uzupelnijParametryAnalizyNaPodstawiePivotGrida(DralaVel.FinanseDomowe2.BLL.Analiza.ParametryDoAnalizy analiza)
        {
            analiza.PokazObszarFiltrow = PivotGrid.OptionsView.ShowFilterHeaders;
            analiza.PokazPodsumowaniaWierszy = analizaPivotGridControl.OptionsView.ShowRowTotals;
            analiza.PokazPodsumowaniaKolumn = analizaPivotGridControl.OptionsView.ShowColumnTotals;
            analiza.PokazCalkowitePodsumowaniaWierszy = analizaPivotGridControl.OptionsView.ShowRowGrandTotals;
            analiza.PokazCalkowitePodsumowaniaKolumn = analizaPivotGridControl.OptionsView.ShowColumnGrandTotals;
            analiza.SerieDanychJakoKolumny = analizaPivotGridControl.OptionsChartDataSource.ProvideDataByColumns;

            // Processing in AreaIndex order keeps each target list in on-screen order, because
            // OrderBy is stable and items are appended. Example: row field A has index 1 and data
            // field B has index 0. B is handled first and goes to Wartosci, then A is appended to
            // the end of Wiersze.
            foreach (PivotGridField pgField in analizaPivotGridControl.Fields.Cast<PivotGridField>().OrderBy(s => s.AreaIndex))
            {
                DralaVel.FinanseDomowe2.BLL.Analiza.PolePivotGrida pole = analiza.Wiersze.FirstOrDefault(w => w.FieldName == pgField.FieldName);

                // A grid field the parameters don't know about is skipped, so new fields are never
                // added here.
                if (pole == null) continue;

                // Removing before re-adding leaves each field in exactly one list. Row fields come
                // back at the end of Wiersze in area order, not in their original slot.
                analiza.Wiersze.Remove(pole);

                pole.UkryjPole = !pgField.Visible;
                pole.SzerokoscPola = pgField.Width;
                pole.Caption = pgField.Caption;
                // These casts keep the numeric value, so they rely on the summary type and sort
                // order enums being numbered the same as the grid's.
                pole.Agregacja = (DralaVel.FinanseDomowe2.Wyliczenia.Analiza.DXPivotSummaryType)pgField.SummaryType;
                pole.PokazWartosci = pgField.Options.ShowValues;
                pole.Sortowanie = (DralaVel.FinanseDomowe2.Wyliczenia.Analiza.DXPivotSortOrder)pgField.SortOrder;
                // The grid's interval enum numbers the intervals differently, so it is matched by name.
                pole.Grupa = (DralaVel.FinanseDomowe2.Wyliczenia.Analiza.DXPivotGroupInterval)Enum.Parse(typeof(DralaVel.FinanseDomowe2.Wyliczenia.Analiza.DXPivotGroupInterval), pgField.GroupInterval.ToString());
                pole.AreaIndex = pgField.AreaIndex;

                switch (pgField.Area)
                {
                    case PivotArea.DataArea:
                        analiza.Wartosci.Add(pole);
                        break;
                    case PivotArea.RowArea:
                        analiza.Wiersze.Add(pole);
                        break;
                    case PivotArea.ColumnArea:
                        analiza.Kolumny.Add(pole);
                        break;
                    case PivotArea.FilterArea:
                        analiza.Filtry.Add(pole);
                        break;
                }
            }
        }
        /// <summary>
        /// Opens a user's custom analysis: adds all fields, loads the data wrapped in the starting
        /// currency (its view hides the side menu, as in UruchomDowolnaAnalize), then restores the
        /// saved grid layout.
        /// </summary>
        public void PrzekazDoAnalizyDowolnaAnalizeUzytkownika(DralaVel.FinanseDomowe2.TypAnalizy typ, DralaVel.FinanseDomowe2.BLL.Analiza.ParametryDoAnalizy parametry)
        {
            // The starting currency is worked out once, with all data kinds, and the same value is
            // used by whichever branch runs below.
            string wc = UstalPoczatkowaWaluteDlaAnalizy(typ, RodzajDanychDoAnalizy.Wszystkie);

            (parametry as DralaVel.FinanseDomowe2.BLL.Analiza.IDowolnaAnaliza).DodajWszystkiePola();

            // All eight branches differ only in the TypAnalizy passed on. A type not listed here
            // loads no data, yet the filter headers and saved layout below are still applied to
            // the grid.
            switch (typ)
            {
                case TypAnalizy.Wydatek:
                    PrzekazDoAnalizy(new WalutaDekorator(parametry, wc), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie, false, false);
                    break;

                case TypAnalizy.Przychod:
                    PrzekazDoAnalizy(new WalutaDekorator(parametry, wc), TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie, false, false);
                    break;

                case TypAnalizy.Oszczednosci:
                    PrzekazDoAnalizy(new WalutaDekorator(parametry, wc), TypAnalizy.Oszczednosci, RodzajDanychDoAnalizy.Wszystkie, false, false);
                    break;

                case TypAnalizy.Dlug:
                    PrzekazDoAnalizy(new WalutaDekorator(parametry, wc), TypAnalizy.Dlug, RodzajDanychDoAnalizy.Wszystkie, false, false);
                    break;

                case TypAnalizy.HistoriaOperacji:
                    PrzekazDoAnalizy(new WalutaDekorator(parametry, wc), TypAnalizy.HistoriaOperacji, RodzajDanychDoAnalizy.Wszystkie, false, false);
                    break;

                case TypAnalizy.HistoriaPrzelewow:
                    PrzekazDoAnalizy(new WalutaDekorator(parametry, wc), TypAnalizy.HistoriaPrzelewow, RodzajDanychDoAnalizy.Wszystkie, false, false);
                    break;

                case TypAnalizy.WydatekVsPrzychod:
                    PrzekazDoAnalizy(new WalutaDekorator(parametry, wc), TypAnalizy.WydatekVsPrzychod, RodzajDanychDoAnalizy.Wszystkie, false, false);
                    break;

                case TypAnalizy.Wierzytelnosc:
                    PrzekazDoAnalizy(new WalutaDekorator(parametry, wc), TypAnalizy.Wierzytelnosc, RodzajDanychDoAnalizy.Wszystkie, false, false);
                    break;
            }

            // This runs after the data load, so the saved layout is the last thing applied to the
            // grid. With null parameters, null is passed on as the layout.
            PivotGrid.OptionsView.ShowFilterHeaders = true;
            DralaVel.Okna.ObslugaPivotGrida.PivotGridControlExt.DeserializujIUstawUstawieniaGrida(PivotGrid, (parametry != null) ? parametry.ZserializowaneUstawieniaPiwotGrida : null);
            // Called with true after every custom analysis opens, whether or not a branch above
            // loaded data.
            ukryjLubPokazKontrolkiDoLatiOkresow(true);
        }
        /// <summary>
        /// Reopens a saved custom analysis. The concrete parameters type is chosen by the stored
        /// class name, and the matching analysis type travels with it; the Wydatek default only
        /// matters if no name matches.
        /// </summary>
        public void UruchomMojaAnalize(vMojaDowolnaAnaliza mojaAnaliza)
        {
            DralaVel.FinanseDomowe2.BLL.Analiza.ParametryDoAnalizy parametry = null;
            DralaVel.FinanseDomowe2.TypAnalizy typ = TypAnalizy.Wydatek;

            // The name must match a case exactly. For example, "DlugiDowolnaAnaliza" deserializes
            // a DlugiDowolnaAnaliza and sets TypAnalizy.Dlug. The HistoriaPrzelewow type is read
            // from the HistoriaOperacji namespace.
            switch (mojaAnaliza.SamaNazwaKlasy)
            {
                case "WydatkiDowolnaAnaliza":
                    parametry = XMLSerializer.Deserializuj<DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki.WydatkiDowolnaAnaliza>(mojaAnaliza.DaneZserializowane);
                    typ = TypAnalizy.Wydatek;
                    break;

                case "PrzychodyDowolnaAnaliza":
                    parametry = XMLSerializer.Deserializuj<DralaVel.FinanseDomowe2.BLL.Analiza.Przychody.PrzychodyDowolnaAnaliza>(mojaAnaliza.DaneZserializowane);
                    typ = TypAnalizy.Przychod;
                    break;

                case "OszczednosciDowolnaAnaliza":
                    parametry = XMLSerializer.Deserializuj<DralaVel.FinanseDomowe2.BLL.Analiza.Oszczednosci.OszczednosciDowolnaAnaliza>(mojaAnaliza.DaneZserializowane);
                    typ = TypAnalizy.Oszczednosci;
                    break;

                case "DlugiDowolnaAnaliza":
                    parametry = XMLSerializer.Deserializuj<DralaVel.FinanseDomowe2.BLL.Analiza.Dlugi.DlugiDowolnaAnaliza>(mojaAnaliza.DaneZserializowane);
                    typ = TypAnalizy.Dlug;
                    break;

                case "HistoriaOperacjiDowolnaAnaliza":
                    parametry = XMLSerializer.Deserializuj<DralaVel.FinanseDomowe2.BLL.Analiza.HistoriaOperacji.HistoriaOperacjiDowolnaAnaliza>(mojaAnaliza.DaneZserializowane);
                    typ = TypAnalizy.HistoriaOperacji;
                    break;

                case "HistoriaPrzelewowDowolnaAnaliza":
                    parametry = XMLSerializer.Deserializuj<DralaVel.FinanseDomowe2.BLL.Analiza.HistoriaOperacji.HistoriaPrzelewowDowolnaAnaliza>(mojaAnaliza.DaneZserializowane);
                    typ = TypAnalizy.HistoriaPrzelewow;
                    break;

                case "WydatkiVsPrzychodyDowolnaAnaliza":
                    parametry = XMLSerializer.Deserializuj<DralaVel.FinanseDomowe2.BLL.Analiza.WydatkiVsPrzychody.WydatkiVsPrzychodyDowolnaAnaliza>(mojaAnaliza.DaneZserializowane);
                    typ = TypAnalizy.WydatekVsPrzychod;
                    break;

                case "WierzytelnosciDowolnaAnaliza":
                    parametry = XMLSerializer.Deserializuj<DralaVel.FinanseDomowe2.BLL.Analiza.Wierzytelnosci.WierzytelnosciDowolnaAnaliza>(mojaAnaliza.DaneZserializowane);
                    typ = TypAnalizy.Wierzytelnosc;
                    break;
            }

            // An unknown class name leaves parametry null, so nothing is opened. Even then, the
            // next statement still records this analysis as the user's last one in the program
            // settings.
            if (parametry != null)
            {
                PrzekazDoAnalizyDowolnaAnalizeUzytkownika(typ, parametry);
            }

            ((DralaVel.FinanseDomowe2.DAL.Encje.Ustawienie)_kolekcjeDanych.ZalogowanyUzytkownik.UstawieniaProgramu).OstatniaAnaliza = zwrocUstawieniaOstatnioWybranejAnalizy(mojaAnaliza);
        }

        #endregion Methods

        #region Zdarzenia

        /// <summary>
        /// Builds the savings percentage analysis with no arguments, so it takes no selected years,
        /// periods or currency. It keeps the data kind currently chosen in the control.
        /// </summary>
        private void OszczednosciProcentowoAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.OszczednosciProcentowoDlaWalut(), TypAnalizy.Oszczednosci,
                _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Uses the selected years and periods and the control's Waluta. When Waluta is null it
        /// falls back to the currency chosen in the data collections.
        /// </summary>
        private void OszczednosciProcentowoDlaWalutAco_Click(object sender, EventArgs e)
        {
            var instancjaAnalizy = Analizator.OszczednosciProcentowo(ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot);

            PrzekazDoAnalizy(instancjaAnalizy, TypAnalizy.Oszczednosci, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Always uses all data kinds rather than the kind chosen in the control. The starting
        /// currency comes from the same helper the custom analyses use, keyed by
        /// StanWszystkichOszczednosci.
        /// </summary>
        private void StanyWszystkichOszczWCzasieAco_Click(object sender, EventArgs e)
        {
            var instancjaAnalizy = Analizator.StanyWszystkichOszczednosciWCzasie(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.StanWszystkichOszczednosci, RodzajDanychDoAnalizy.Wszystkie));
            PrzekazDoAnalizy(instancjaAnalizy, TypAnalizy.StanWszystkichOszczednosci, RodzajDanychDoAnalizy.Wszystkie, false, true);
        }

        /// <summary>
        /// Receives the savings id instead of EventArgs. If no savings entry has that id,
        /// FirstOrDefault yields null and that null is handed to the analyzer unchanged.
        /// </summary>
        private void StanyOszczWCzasieAco_Click(object sender, int idOszczednosc)
        {
            var oszczednosc = _kolekcjeDanych.ZwrocOszczednosciWszystkie().FirstOrDefault(f => f.IdOszczednosc == idOszczednosc);

            var instancjaAnalizy = Analizator.StanyOszczednosciWCzasie(oszczednosc);

            PrzekazDoAnalizy(instancjaAnalizy, TypAnalizy.StanOszczednosci, RodzajDanychDoAnalizy.Wszystkie, false, true);
        }

        /// <summary>
        /// Debt counterpart of the savings percentage handler: it passes no years, periods or
        /// currency and keeps the chosen data kind.
        /// </summary>
        private void DlugiProcentowoAco_Click(object sender, EventArgs e)
        {
            var instancjaAnalizy = Analizator.DlugiProcentowoDlaWalut();
            PrzekazDoAnalizy(instancjaAnalizy, TypAnalizy.Dlug,
                _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Same currency fallback as the savings handler: Waluta if set, otherwise the collections'
        /// chosen currency. The selected years and periods limit the data.
        /// </summary>
        private void DlugiProcentowoDlaWalutAco_Click(object sender, EventArgs e)
        {
            var instancjaAnalizy = Analizator.DlugiProcentowo(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot);
            PrzekazDoAnalizy(instancjaAnalizy, TypAnalizy.Dlug, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Always uses all data kinds, with the starting currency resolved for
        /// TypAnalizy.StanWszystkichDlugow.
        /// </summary>
        private void StanyWszystkichDlugowWCzasieAco_Click(object sender, EventArgs e)
        {
            var instancjaAnalizy = Analizator.StanyWszystkichDlugowWCzasie(UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.StanWszystkichDlugow, RodzajDanychDoAnalizy.Wszystkie));
            PrzekazDoAnalizy(instancjaAnalizy, TypAnalizy.StanWszystkichDlugow, RodzajDanychDoAnalizy.Wszystkie, false, true);
        }

        /// <summary>
        /// Looks the debt up by id among all debts. A missing id passes null to the analyzer.
        /// </summary>
        private void StanyDlugowWCzasieAco_Click(object sender, int idDlug)
        {
            var dlug = _kolekcjeDanych.ZwrocDlugiWszystkie().FirstOrDefault(f => f.IdDlug == idDlug);

            var instancjaAnalizy = Analizator.StanyDluguWCzasie(dlug);

            PrzekazDoAnalizy(instancjaAnalizy, TypAnalizy.StanDlugu, RodzajDanychDoAnalizy.Wszystkie, false, true);
        }

        /// <summary>
        /// Asset counterpart of the percentage handlers, with no year, period or currency
        /// arguments.
        /// </summary>
        private void AktywaProcentowoAco_Click(object sender, EventArgs e)
        {
            PrzekazDoAnalizy(Analizator.AktywaProcentowoDlaWalut(), TypAnalizy.Aktywa,
                _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Limits the data to the selected years and periods, in Waluta or, when that is null, the
        /// collections' chosen currency.
        /// </summary>
        private void AktywaProcentowoDlaWalutAco_Click(object sender, EventArgs e)
        {
            var instancjaAnalizy = Analizator.AktywaProcentowo(ZwrocLataWybrane(), ZwrocOkresyWybrane(),
                Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot);

            PrzekazDoAnalizy(instancjaAnalizy, TypAnalizy.Aktywa, _wybranyRodzajDoAnalizy, false, true);
        }

        /// <summary>
        /// Each ribbon button for custom analyses maps to exactly one TypAnalizy and passes it
        /// straight to UruchomDowolnaAnalize, which builds a fresh analysis rather than a saved
        /// one.
        /// </summary>
        private void analizaDowolneWydatkiBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UruchomDowolnaAnalize(TypAnalizy.Wydatek);
        }

        private void analizaDowolnePrzychodyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UruchomDowolnaAnalize(TypAnalizy.Przychod);
        }

        private void analizaDowolneOszczednosciBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UruchomDowolnaAnalize(TypAnalizy.Oszczednosci);
        }

        private void analizaDowolneDlugiBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UruchomDowolnaAnalize(TypAnalizy.Dlug);
        }

        private void analizaDowolneHistorieOperacjiBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UruchomDowolnaAnalize(TypAnalizy.HistoriaOperacji);
        }

        private void analizaDowolneHistoriePrzelewowBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UruchomDowolnaAnalize(TypAnalizy.HistoriaPrzelewow);
        }

        private void analizaDowolneWydatkiVsPrzychodyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UruchomDowolnaAnalize(TypAnalizy.WydatekVsPrzychod);
        }

        private void analizaDowolneWierzytelnosciBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UruchomDowolnaAnalize(TypAnalizy.Wierzytelnosc);
        }

        #endregion

        /// <summary>
        /// Clears the accordion selection so that no menu element stays highlighted.
        /// </summary>
        internal void WyczyscZaznaczeniaZAkordeona()
        {
            accordionControl1.SelectedElement = null;
        }
    }
}

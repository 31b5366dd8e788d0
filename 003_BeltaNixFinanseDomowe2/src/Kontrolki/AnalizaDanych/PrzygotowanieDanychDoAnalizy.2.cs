using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;


namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class PrzygotowanieDanychDoAnalizy
    {
        /// <summary>
        /// Builds the list for the current analysis from two properties. Rodzaj picks the record
        /// source: all (Historia), shown (Wyswietlane) or selected (Wybrane). Typ picks what is
        /// derived from it. The result is an untyped IList because the cases return lists of
        /// different element types, all read through Kolekcje. When a Zwroc… call yields null, most
        /// cases pass that null straight back to the caller. Every TypAnalizy case appears in all
        /// three inner switches. A new value must be added to each of them, or that source throws
        /// NotSupportedException.
        /// </summary>
        public IList PrzygotujKolekcje(Boolean wersjaUproszczonaTylkoDoUstaleniaWaluty)
        {
            // Used only as the empty result when Kolekcje is missing. Every case below returns its
            // own list instead.
            var kolekcjaDocelowa = new List<IPosiadamWalute>();

            // With no data source the caller gets an empty list, not null. Past this point
            // Kolekcje is non-null, so the ?. on it in the cases below only matters for the
            // null-propagating chains on the returned lists.
            if (Kolekcje == null)
                return kolekcjaDocelowa;

            switch (Rodzaj)
            {
                case RodzajDanychDoAnalizy.Historia:

                    switch (Typ)
                    {
                        case TypAnalizy.Wydatki:
                            return Kolekcje?.ZwrocWydatkiWszystkie();
                        case TypAnalizy.Przychody:
                            return Kolekcje?.ZwrocPrzychodyWszystkie();
                        case TypAnalizy.Oszczednosci:
                            // Savings and debts go through a preparation step, not returned as
                            // loaded like expenses and incomes.
                            return przygotujOszczednosciDoAnalizy(Kolekcje?.ZwrocOszczednosciWszystkie());
                        case TypAnalizy.Dlugi:
                            return przygotujDlugiDoAnalizy(Kolekcje?.ZwrocDlugiWszystkie());
                        case TypAnalizy.HistoriaOperacji:
                            return Kolekcje?.ZwrocHistorieOperacjiWszystkie();
                        case TypAnalizy.HistoriaPrzelewow:
                            return Kolekcje?.ZwrocHistoriePrzelewowWszystkie();
                        case TypAnalizy.WydatkiivsPrzychody:
                            // Expenses and incomes are mapped to one shared row type so a single
                            // chart can show both. A missing list on either side is replaced by an
                            // empty one, so one side still comes through alone. Union, unlike
                            // Concat, drops rows that CzescWspolna_vWydatekvPrzychod treats as
                            // equal and keeps first-seen order: expenses first, then incomes.
                            return
                                (Kolekcje?.ZwrocWydatkiWszystkie()?.Select(w => CzescWspolna_vWydatekvPrzychod.UtworzInstancje(w))
                                ?? new List<CzescWspolna_vWydatekvPrzychod>())
                                .Union(
                                    Kolekcje?.ZwrocPrzychodyWszystkie()?.Select(p => CzescWspolna_vWydatekvPrzychod.UtworzInstancje(p))
                                    ?? new List<CzescWspolna_vWydatekvPrzychod>())
                                .ToList();
                        case TypAnalizy.WydatkiivsPrzychody_SredniaNaOkres:
                            // The average-per-period and difference analyses get the source as an
                            // explicit argument and fetch their own records from it.
                            return zwrocWydatkivsPrzychody_SredniaNaOkres(RodzajDanychDoAnalizy.Historia);
                        case TypAnalizy.WydatkiivsPrzychodyRoznice:
                            return zwrocWydatkivsPrzychodyRoznice(RodzajDanychDoAnalizy.Historia);
                        case TypAnalizy.HistoriaStanowOszczednosci:
                            return Kolekcje?.ZwrocStanyOszczednosciWszystkie();
                        case TypAnalizy.HistoriaStanowDlugow:
                            return Kolekcje?.ZwrocStanyDluguWszystkie();
                        case TypAnalizy.HistoriaStanowOszczednosciWgWal:
                            // Rodzaj is passed instead of the literal used in nearby cases. Inside
                            // this branch it always equals Historia, so the result is the same.
                            return zwrocStanyOszczednosciInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.waluta);
                        case TypAnalizy.HistoriaStanowDlugowWgWal:
                            return zwrocStanyDlugowInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.waluta);
                        case TypAnalizy.HistoriaStanowDlugowOszczednosciWgWal:
                            // The debt and savings balance lists have different element types.
                            // Union<BazowyStan> widens both to their common base so they can merge
                            // into one list. Debts come first, and rows counted equal under
                            // BazowyStan equality appear once. Both calls receive walutaIRodzaj,
                            // so each row stays split by currency and by kind. That keeps debts
                            // and savings apart after the merge.
                            return 
                                zwrocStanyDlugowInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.walutaIRodzaj)
                                .Union<BazowyStan>(zwrocStanyOszczednosciInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.walutaIRodzaj))
                                .ToList();
                        // Both debt-versus-savings analyses work from the latest balances. One
                        // averages them, the other takes differences, for the given source.
                        case TypAnalizy.Dlugivsoszczednosci_OstatnieSaldaUsrednione:
                            return zwrocDlugivsOszczednosci_OstatnieSaldaUsrednione(RodzajDanychDoAnalizy.Historia);
                        case TypAnalizy.Dlugivsoszczednosci_OstatnieSaldaRoznice:
                            return zwrocDlugivsOszczednosciRoznice(RodzajDanychDoAnalizy.Historia);
                        case TypAnalizy.Wierzytelnosci:
                            // Receivables always pass through the period-name step before
                            // charting, in every branch.
                            return uzupelnijNazwyOkresowDlaWierzytelnosci(Kolekcje?.ZwrocWierzytelnosciWszystkie());
                        case TypAnalizy.WierzytelnosciBezDaty:
                            // Only receivables not yet returned (no DataOddania) and not cancelled
                            // are kept. The filter runs before the period names are filled in, so
                            // excluded rows never get them. If the source list is null, the whole
                            // argument is null.
                            return
                                uzupelnijNazwyOkresowDlaWierzytelnosci
                                (
                                    Kolekcje?.ZwrocWierzytelnosciWszystkie()?
                                    .Where(w => !w.DataOddania.HasValue && w.Status != StatusWierzytelnosci.Anulowana)
                                    .ToList()
                                );
                        case TypAnalizy.WydatkiOgraniczeniaKategorii:
                            // The limit calculation also receives Kolekcje as IOknoGlowneView.
                            // When the source does not implement that view, the second argument is
                            // null while the expenses are still passed.
                            return obliczOgraniczeniaWydatkowDlaKategorii(Kolekcje?.ZwrocWydatkiWszystkie(), Kolekcje as IOknoGlowneView);
                        case TypAnalizy.WydatkiOgraniczeniaPodkategorii:
                            return obliczOgraniczeniaWydatkowDlaPodkategorii(Kolekcje?.ZwrocWydatkiWszystkie(), Kolekcje as IOknoGlowneView);
                        case TypAnalizy.OdczytyLicznikaPradu:
                            // wersjaUproszczonaTylkoDoUstaleniaWaluty reaches only the
                            // meter-difference generators, the plain and the zoned ones. Every
                            // other case ignores it, so a caller that only needs the currency
                            // still gets full data for them.
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaPraduWszystkie(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.OdczytyLicznikaPraduStrefowe:
                            // The zoned variant reads the same electricity readings as
                            // OdczytyLicznikaPradu and only differs in the generator used.
                            return wygenerujRozniceOdczytowLicznikowStrefowych(Kolekcje?.ZwrocOdczytyLicznikaPraduWszystkie(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.OdczytyLicznikaWody:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaWodyWszystkie(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.OdczytyLicznikaGazu:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaGazuWszystkie(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.OdczytyLicznikaCieplaWody:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaCieplaWszystkie(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.OdczytyLicznikaPraduKwotaOstZmianaDodAtrobutow:
                            // The amount-based variants take only the readings. The
                            // simplified-currency flag is not forwarded here.
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaPraduWszystkie());
                        case TypAnalizy.OdczytyLicznikaWodyKwotaOstZmianaDodAtrobutow:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaWodyWszystkie());
                        case TypAnalizy.OdczytyLicznikaGazuKwotaOstZmianaDodAtrobutow:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaGazuWszystkie());
                        case TypAnalizy.OdczytyLicznikaCieplaKwotaOstZmianaDodAtrobutow:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaCieplaWszystkie());
                        case TypAnalizy.PojazdyPaliwo:
                            // The vehicle analyses call the same generator on the same reading
                            // lists as the matching meter analyses above, pair by pair:
                            // electricity, water, gas, heat.
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaPraduWszystkie(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.PojazdyWoda:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaWodyWszystkie(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.PojazdyGaz:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaGazuWszystkie(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.PojazdyCieplo:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaCieplaWszystkie(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.Aktywa:
                            return Kolekcje?.ZwrocAktywaWszystkie();
                        case TypAnalizy.PrzychodySzacowane:
                            // Only the incomes depend on Rodzaj. SzacowanePrzychody is the same
                            // collection in all three branches.
                            return wygenerujDaneDoPrzychodowSzacowanych(Kolekcje?.ZwrocPrzychodyWszystkie(), Kolekcje?.SzacowanePrzychody);
                        default:
                            // Reached when this branch has no case for Typ. The message names the
                            // unhandled value.
                            throw new NotSupportedException($"Nieobsługiwany TypAnalizy {Typ}");
                    }
                // Same case set as Historia, built from the records currently shown. Some cases
                // are listed in a different order, which does not change the result.
                case RodzajDanychDoAnalizy.Wyswietlane:

                    switch (Typ)
                    {
                        case TypAnalizy.Wydatki:
                            // Plain record types are returned as the source gives them, with no
                            // copy or conversion.
                            return Kolekcje?.ZwrocWydatkiWyswietlane();
                        case TypAnalizy.Przychody:
                            return Kolekcje?.ZwrocPrzychodyWyswietlane();
                        case TypAnalizy.Oszczednosci:
                            return przygotujOszczednosciDoAnalizy(Kolekcje?.ZwrocOszczednosciWyswietlane());
                        case TypAnalizy.Dlugi:
                            return przygotujDlugiDoAnalizy(Kolekcje?.ZwrocDlugiWyswietlane());
                        case TypAnalizy.HistoriaOperacji:
                            return Kolekcje?.ZwrocHistorieOperacjiWyswietlane();
                        case TypAnalizy.HistoriaPrzelewow:
                            return Kolekcje?.ZwrocHistoriePrzelewowWyswietlane();
                        case TypAnalizy.WydatkiivsPrzychody:
                            return
                                (Kolekcje?.ZwrocWydatkiWyswietlane()?.Select(w => CzescWspolna_vWydatekvPrzychod.UtworzInstancje(w))
                                ?? new List<CzescWspolna_vWydatekvPrzychod>())
                                .Union(
                                    Kolekcje?.ZwrocPrzychodyWyswietlane()?.Select(p => CzescWspolna_vWydatekvPrzychod.UtworzInstancje(p))
                                    ?? new List<CzescWspolna_vWydatekvPrzychod>())
                                .ToList();
                        case TypAnalizy.WydatkiivsPrzychody_SredniaNaOkres:
                            return zwrocWydatkivsPrzychody_SredniaNaOkres(RodzajDanychDoAnalizy.Wyswietlane);
                        case TypAnalizy.HistoriaStanowOszczednosci:
                            return Kolekcje?.ZwrocStanyOszczednosciWyswietlane();
                        case TypAnalizy.HistoriaStanowDlugow:
                            return Kolekcje?.ZwrocStanyDluguWyswietlane();
                        case TypAnalizy.HistoriaStanowOszczednosciWgWal:
                            return zwrocStanyOszczednosciInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.waluta);
                        case TypAnalizy.HistoriaStanowDlugowWgWal:
                            return zwrocStanyDlugowInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.waluta);
                        case TypAnalizy.WydatkiivsPrzychodyRoznice:
                            return zwrocWydatkivsPrzychodyRoznice(RodzajDanychDoAnalizy.Wyswietlane);
                        case TypAnalizy.HistoriaStanowDlugowOszczednosciWgWal:
                            return
                                zwrocStanyDlugowInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.walutaIRodzaj)
                                .Union<BazowyStan>(zwrocStanyOszczednosciInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.walutaIRodzaj))
                                .ToList();
                        case TypAnalizy.Dlugivsoszczednosci_OstatnieSaldaUsrednione:
                            return zwrocDlugivsOszczednosci_OstatnieSaldaUsrednione(RodzajDanychDoAnalizy.Wyswietlane);
                        case TypAnalizy.Dlugivsoszczednosci_OstatnieSaldaRoznice:
                            return zwrocDlugivsOszczednosciRoznice(RodzajDanychDoAnalizy.Wyswietlane);
                        case TypAnalizy.Wierzytelnosci:
                            return uzupelnijNazwyOkresowDlaWierzytelnosci(Kolekcje?.ZwrocWierzytelnosciWyswietlane());
                        case TypAnalizy.WierzytelnosciBezDaty:
                            return
                                uzupelnijNazwyOkresowDlaWierzytelnosci
                                (
                                    Kolekcje?.ZwrocWierzytelnosciWyswietlane()?
                                    .Where(w => !w.DataOddania.HasValue && w.Status != StatusWierzytelnosci.Anulowana)
                                    .ToList()
                                );
                        case TypAnalizy.WydatkiOgraniczeniaKategorii:
                            // As with Historia, the view argument is null when the source is not
                            // an IOknoGlowneView.
                            return obliczOgraniczeniaWydatkowDlaKategorii(Kolekcje?.ZwrocWydatkiWyswietlane(), Kolekcje as IOknoGlowneView);
                        case TypAnalizy.WydatkiOgraniczeniaPodkategorii:
                            return obliczOgraniczeniaWydatkowDlaPodkategorii(Kolekcje?.ZwrocWydatkiWyswietlane(), Kolekcje as IOknoGlowneView);
                        case TypAnalizy.OdczytyLicznikaPradu:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaPraduWyswietlane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.OdczytyLicznikaPraduStrefowe:
                            return wygenerujRozniceOdczytowLicznikowStrefowych(Kolekcje?.ZwrocOdczytyLicznikaPraduWyswietlane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.OdczytyLicznikaWody:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaWodyWyswietlane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.OdczytyLicznikaGazu:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaGazuWyswietlane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.OdczytyLicznikaCieplaWody:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaCieplaWyswietlane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.OdczytyLicznikaPraduKwotaOstZmianaDodAtrobutow:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaPraduWyswietlane());
                        case TypAnalizy.OdczytyLicznikaWodyKwotaOstZmianaDodAtrobutow:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaWodyWyswietlane());
                        case TypAnalizy.OdczytyLicznikaGazuKwotaOstZmianaDodAtrobutow:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaGazuWyswietlane());
                        case TypAnalizy.OdczytyLicznikaCieplaKwotaOstZmianaDodAtrobutow:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaCieplaWyswietlane());
                        case TypAnalizy.PojazdyPaliwo:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaPraduWyswietlane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.PojazdyWoda:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaWodyWyswietlane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.PojazdyGaz:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaGazuWyswietlane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.PojazdyCieplo:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaCieplaWyswietlane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.Aktywa:
                            return Kolekcje?.ZwrocAktywaWyswietlane();
                        case TypAnalizy.PrzychodySzacowane:
                            return wygenerujDaneDoPrzychodowSzacowanych(Kolekcje?.ZwrocPrzychodyWyswietlane(), Kolekcje?.SzacowanePrzychody);
                        default:
                            throw new NotSupportedException($"Nieobsługiwany TypAnalizy {Typ}");
                    }
                // Same case set again, built from the records the user selected.
                case RodzajDanychDoAnalizy.Wybrane:

                    switch (Typ)
                    {
                        case TypAnalizy.Wydatki:
                            return Kolekcje?.ZwrocWydatkiWybrane();
                        case TypAnalizy.Przychody:
                            return Kolekcje?.ZwrocPrzychodyWybrane();
                        case TypAnalizy.Oszczednosci:
                            // Savings selected by the user get the same preparation as in the
                            // other two branches.
                            return przygotujOszczednosciDoAnalizy(Kolekcje?.ZwrocOszczednosciWybrane());
                        case TypAnalizy.Dlugi:
                            return przygotujDlugiDoAnalizy(Kolekcje?.ZwrocDlugiWybrane());
                        case TypAnalizy.HistoriaOperacji:
                            return Kolekcje?.ZwrocHistorieOperacjiWybrane();
                        case TypAnalizy.HistoriaPrzelewow:
                            return Kolekcje?.ZwrocHistoriePrzelewowWybrane();
                        case TypAnalizy.WydatkiivsPrzychody:
                            // Same merge as for all records, limited to the selection. A null
                            // selection on either side becomes an empty list.
                            return
                                (Kolekcje?.ZwrocWydatkiWybrane()?.Select(w => CzescWspolna_vWydatekvPrzychod.UtworzInstancje(w))
                                ?? new List<CzescWspolna_vWydatekvPrzychod>())
                                .Union(
                                    Kolekcje?.ZwrocPrzychodyWybrane()?.Select(p => CzescWspolna_vWydatekvPrzychod.UtworzInstancje(p))
                                    ?? new List<CzescWspolna_vWydatekvPrzychod>())
                                .ToList();
                        case TypAnalizy.WydatkiivsPrzychody_SredniaNaOkres:
                            return zwrocWydatkivsPrzychody_SredniaNaOkres(RodzajDanychDoAnalizy.Wybrane);
                        case TypAnalizy.HistoriaStanowOszczednosci:
                            return Kolekcje?.ZwrocStanyOszczednosciWybrane();
                        case TypAnalizy.HistoriaStanowDlugow:
                            return Kolekcje?.ZwrocStanyDluguWybrane();
                        case TypAnalizy.HistoriaStanowOszczednosciWgWal:
                            return zwrocStanyOszczednosciInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.waluta);
                        case TypAnalizy.HistoriaStanowDlugowWgWal:
                            return zwrocStanyDlugowInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.waluta);

                        case TypAnalizy.WydatkiivsPrzychodyRoznice:
                            return zwrocWydatkivsPrzychodyRoznice(RodzajDanychDoAnalizy.Wybrane);
                        case TypAnalizy.HistoriaStanowDlugowOszczednosciWgWal:
                            // Debts come before savings, both grouped by currency and kind, as in
                            // the other two branches.
                            return
                                zwrocStanyDlugowInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.walutaIRodzaj)
                                .Union<BazowyStan>(zwrocStanyOszczednosciInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.walutaIRodzaj))
                                .ToList();

                        case TypAnalizy.Dlugivsoszczednosci_OstatnieSaldaUsrednione:
                            return zwrocDlugivsOszczednosci_OstatnieSaldaUsrednione(RodzajDanychDoAnalizy.Wybrane);

                        case TypAnalizy.Dlugivsoszczednosci_OstatnieSaldaRoznice:
                            return zwrocDlugivsOszczednosciRoznice(RodzajDanychDoAnalizy.Wybrane);

                        case TypAnalizy.Wierzytelnosci:
                            return uzupelnijNazwyOkresowDlaWierzytelnosci(Kolekcje?.ZwrocWierzytelnosciWybrane());
                        case TypAnalizy.WierzytelnosciBezDaty:
                            return
                                uzupelnijNazwyOkresowDlaWierzytelnosci
                                (
                                    Kolekcje?.ZwrocWierzytelnosciWybrane()
                                    .Where(w => !w.DataOddania.HasValue && w.Status != StatusWierzytelnosci.Anulowana)
                                    .ToList()
                                );
                        case TypAnalizy.WydatkiOgraniczeniaKategorii:
                            return obliczOgraniczeniaWydatkowDlaKategorii(Kolekcje?.ZwrocWydatkiWybrane(), Kolekcje as IOknoGlowneView);
                        case TypAnalizy.WydatkiOgraniczeniaPodkategorii:
                            return obliczOgraniczeniaWydatkowDlaPodkategorii(Kolekcje?.ZwrocWydatkiWybrane(), Kolekcje as IOknoGlowneView);
                        case TypAnalizy.OdczytyLicznikaPradu:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaPraduWybrane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.OdczytyLicznikaPraduStrefowe:
                            return wygenerujRozniceOdczytowLicznikowStrefowych(Kolekcje?.ZwrocOdczytyLicznikaPraduWybrane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.OdczytyLicznikaWody:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaWodyWybrane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.OdczytyLicznikaGazu:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaGazuWybrane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.OdczytyLicznikaCieplaWody:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaCieplaWybrane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.OdczytyLicznikaPraduKwotaOstZmianaDodAtrobutow:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaPraduWybrane());
                        case TypAnalizy.OdczytyLicznikaWodyKwotaOstZmianaDodAtrobutow:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaWodyWybrane());
                        case TypAnalizy.OdczytyLicznikaGazuKwotaOstZmianaDodAtrobutow:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaGazuWybrane());
                        case TypAnalizy.OdczytyLicznikaCieplaKwotaOstZmianaDodAtrobutow:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaCieplaWybrane());
                        case TypAnalizy.PojazdyPaliwo:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaPraduWybrane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.PojazdyWoda:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaWodyWybrane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.PojazdyGaz:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaGazuWybrane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.PojazdyCieplo:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaCieplaWybrane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.Aktywa:
                            return Kolekcje?.ZwrocAktywaWybrane();
                        case TypAnalizy.PrzychodySzacowane:
                            // Estimated incomes are combined with the selected incomes only.
                            // SzacowanePrzychody itself is not narrowed by the selection.
                            return wygenerujDaneDoPrzychodowSzacowanych(Kolekcje?.ZwrocPrzychodyWybrane(), Kolekcje?.SzacowanePrzychody);
                        default:
                            throw new NotSupportedException($"Nieobsługiwany TypAnalizy {Typ}");
                    }
                // Reached for a RodzajDanychDoAnalizy value with no branch here. The exception
                // names that value.
                default:
                    throw new NotSupportedException($"Nieobsługiwany RodzajDanychDoAnalizy {Rodzaj}");
            }
        }
    }
}

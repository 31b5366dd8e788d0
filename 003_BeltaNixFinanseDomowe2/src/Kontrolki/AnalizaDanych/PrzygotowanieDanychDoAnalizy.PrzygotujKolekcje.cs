/*
 * Builds the list that an analysis works on, choosing it by two properties of the class: Rodzaj
 * decides whether all, displayed or selected records are read from Kolekcje, and Typ decides which
 * kind of record is read and how it is shaped. Each combination either returns a list from
 * Kolekcje as it is or passes it to a helper of this class that reshapes it, for example into
 * meter-reading differences, period averages, regrouped balances or spending limits. The three
 * Rodzaj blocks handle the same set of Typ values and differ only in which Kolekcje accessor they
 * call, so a Typ added to one block but not the others throws NotSupportedException there. The
 * boolean argument reaches only the meter-difference helpers. Rodzaj and Typ are read at call
 * time, so they must be set before the call.
 */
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
        /// Returns an untyped IList because the branches return lists of different element types. A
        /// branch that returns a Kolekcje accessor result unchanged passes its value straight
        /// through, so the caller gets null if that accessor returns null. For example, Rodzaj =
        /// Wszystkie and Typ = Wydatek returns exactly what ZwrocWydatkiWszystkie returns.
        /// </summary>
        public IList PrzygotujKolekcje(Boolean wersjaUproszczonaTylkoDoUstaleniaWaluty)
        {
            // This empty list is returned only when Kolekcje is null; every other path returns a
            // list built by a branch below.
            var kolekcjaDocelowa = new List<IPosiadamWalute>();

            // With no source there is nothing to pick, so the call ends here with an empty list
            // instead of null, and neither Rodzaj nor Typ is looked at.
            if (Kolekcje == null)
                return kolekcjaDocelowa;

            // Rodzaj picks the family of accessors: ...Wszystkie, ...Wyswietlane or ...Wybrane.
            // Every case inside a block returns or throws, so no case falls through to the next
            // block.
            switch (Rodzaj)
            {
                // Reads every record of the chosen kind, regardless of what is displayed or
                // selected.
                case RodzajDanychDoAnalizy.Wszystkie:

                    // Each case below has a counterpart with the same helper in the other two
                    // blocks; only the accessor name changes.
                    switch (Typ)
                    {
                        // Plain record lists are returned as the accessor gives them, with no copy
                        // or reshaping.
                        case TypAnalizy.Wydatek:
                            return Kolekcje?.ZwrocWydatkiWszystkie();
                        case TypAnalizy.Przychod:
                            return Kolekcje?.ZwrocPrzychodyWszystkie();
                        // Savings and debts go through a preparation helper rather than being
                        // returned raw, so they reach the analysis in the shape that helper
                        // produces.
                        case TypAnalizy.Oszczednosci:
                            return przygotujOszczednosciDoAnalizy(Kolekcje?.ZwrocOszczednosciWszystkie());
                        case TypAnalizy.Dlug:
                            return przygotujDlugiDoAnalizy(Kolekcje?.ZwrocDlugiWszystkie());
                        // Operation and transfer histories are returned unchanged, like expenses
                        // and incomes.
                        case TypAnalizy.HistoriaOperacji:
                            return Kolekcje?.ZwrocHistorieOperacjiWszystkie();
                        case TypAnalizy.HistoriaPrzelewow:
                            return Kolekcje?.ZwrocHistoriePrzelewowWszystkie();
                        // Expenses and incomes are mapped into one common type so they can share a
                        // list. A null source is replaced by an empty list, so one side may be
                        // null without making the call fail. Union keeps expenses first, then the
                        // incomes not already present: expenses [A, B] and incomes [C] give [A, B,
                        // C], and an item that compares equal to an earlier one is dropped.
                        case TypAnalizy.WydatekVsPrzychod:
                            return
                                (Kolekcje?.ZwrocWydatkiWszystkie()?.Select(w => CzescWspolna_vWydatekvPrzychod.UtworzInstancje(w))
                                ?? new List<CzescWspolna_vWydatekvPrzychod>())
                                .Union(
                                    Kolekcje?.ZwrocPrzychodyWszystkie()?.Select(p => CzescWspolna_vWydatekvPrzychod.UtworzInstancje(p))
                                    ?? new List<CzescWspolna_vWydatekvPrzychod>())
                                .ToList();
                        // Average and difference variants receive the scope as a literal matching
                        // this block, and each helper reads its own data for that scope.
                        case TypAnalizy.WydatekVsPrzychod_SredniaNaOkres:
                            return zwrocWydatkivsPrzychody_SredniaNaOkres(RodzajDanychDoAnalizy.Wszystkie);
                        case TypAnalizy.WydatekVsPrzychod_Roznice:
                            return zwrocWydatkivsPrzychodyRoznice(RodzajDanychDoAnalizy.Wszystkie);
                        // Balance states per account are returned as stored; the next two cases
                        // instead regroup all balances by day.
                        case TypAnalizy.StanOszczednosci:
                            return Kolekcje?.ZwrocStanyOszczednosciWszystkie();
                        case TypAnalizy.StanDlugu:
                            return Kolekcje?.ZwrocStanyDluguWszystkie();
                        // Rodzaj is passed on here instead of a literal; inside this block it
                        // equals Wszystkie, so the result is the same as with the literal.
                        case TypAnalizy.StanWszystkichOszczednosci:
                            return zwrocStanyOszczednosciInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.PoDniu);
                        case TypAnalizy.StanWszystkichDlugow:
                            return zwrocStanyDlugowInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.PoDniu);
                        // Debt and savings balances are both grouped by month and merged as
                        // BazowyStan, with debts first. Both helper results feed Union directly,
                        // so each helper must return a non-null sequence for this case to succeed.
                        case TypAnalizy.DlugVsOszczednosc:
                            return 
                                zwrocStanyDlugowInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.PoMiesiacu)
                                .Union<BazowyStan>(zwrocStanyOszczednosciInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.PoMiesiacu))
                                .ToList();
                        // The averaged and difference variants for debt versus savings get the
                        // scope and gather their own data.
                        case TypAnalizy.DlugVsOszczednosc_SredniaNaOkres:
                            return zwrocDlugivsOszczednosci_OstatnieSaldaUsrednione(RodzajDanychDoAnalizy.Wszystkie);
                        case TypAnalizy.DlugVsOszczednosc_Roznice:
                            return zwrocDlugivsOszczednosciRoznice(RodzajDanychDoAnalizy.Wszystkie);
                        // Receivables go through a helper that fills in period names before they
                        // are returned.
                        case TypAnalizy.Wierzytelnosc:
                            return uzupelnijNazwyOkresowDlaWierzytelnosci(Kolekcje?.ZwrocWierzytelnosciWszystkie());
                        case TypAnalizy.WierzytelnoscNiesplacona:
                            // Only receivables not yet returned (no DataOddania) and not marked returned
                            // are kept. The filter runs before the period names are filled in, so
                            // excluded rows never get them. If the source list is null, the whole
                            // argument is null.
                            return
                                uzupelnijNazwyOkresowDlaWierzytelnosci
                                (
                                    Kolekcje?.ZwrocWierzytelnosciWszystkie()?
                                    .Where(w => !w.DataOddania.HasValue && w.Status != StatusWierzytelnosci.Oddana)
                                    .ToList()
                                );
                        // The expense-limit helpers also receive Kolekcje cast to IOknoGlowneView;
                        // the as cast gives null when the source does not implement that view, so
                        // the helper then gets null as its second argument.
                        case TypAnalizy.WydatekDlaOgraniczenPoKategorii:
                            return obliczOgraniczeniaWydatkowDlaKategorii(Kolekcje?.ZwrocWydatkiWszystkie(), Kolekcje as IOknoGlowneView);
                        case TypAnalizy.WydatekDlaOgraniczenPoPodkategorii:
                            return obliczOgraniczeniaWydatkowDlaPodkategorii(Kolekcje?.ZwrocWydatkiWszystkie(), Kolekcje as IOknoGlowneView);
                        // Consumption and reading-difference cases call the same helper with the
                        // same arguments, so for a given meter both Typ values produce the same
                        // list. The flag is passed on only to this helper and its zone variant.
                        case TypAnalizy.LicznikPradu_Zuzycie:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaPraduWszystkie(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        // Only electricity has a zone-based variant; it uses the same electricity
                        // readings with a separate helper.
                        case TypAnalizy.LicznikPraduStrefy_Zuzycie:
                            return wygenerujRozniceOdczytowLicznikowStrefowych(Kolekcje?.ZwrocOdczytyLicznikaPraduWszystkie(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.LicznikWody_Zuzycie:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaWodyWszystkie(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.LicznikGazu_Zuzycie:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaGazuWszystkie(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.LicznikCiepla_Zuzycie:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaCieplaWszystkie(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        // The amount-based consumption helper receives only the readings and not
                        // the flag.
                        case TypAnalizy.LicznikPradu_ZuzycieKwotowo:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaPraduWszystkie());
                        case TypAnalizy.LicznikWody_ZuzycieKwotowo:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaWodyWszystkie());
                        case TypAnalizy.LicznikGazu_ZuzycieKwotowo:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaGazuWszystkie());
                        case TypAnalizy.LicznikCiepla_ZuzycieKwotowo:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaCieplaWszystkie());
                        // Same call as the matching _Zuzycie case above for this meter.
                        case TypAnalizy.LicznikPradu_RozniceOdczytow:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaPraduWszystkie(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.LicznikWody_RozniceOdczytow:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaWodyWszystkie(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.LicznikGazu_RozniceOdczytow:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaGazuWszystkie(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.LicznikCiepla_RozniceOdczytow:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaCieplaWszystkie(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        // Assets are returned unchanged, like the other plain lists.
                        case TypAnalizy.Aktywa:
                            return Kolekcje?.ZwrocAktywaWszystkie();
                        // Estimated incomes combine the scoped income list with
                        // SzacowanePrzychody, which is read the same way in all three blocks and
                        // therefore is not narrowed by Rodzaj.
                        case TypAnalizy.PrzychodySzacowane:
                            return wygenerujDaneDoPrzychodowSzacowanych(Kolekcje?.ZwrocPrzychodyWszystkie(), Kolekcje?.SzacowanePrzychody);
                        // Reached when Typ has no case in this block; the message includes the
                        // unhandled value.
                        default:
                            throw new NotSupportedException($"Nieobsługiwany TypAnalizy {Typ}");
                    }
                // Reads only the records that are currently displayed. The cases are ordered a
                // little differently from the first block, but matching is by value, so the order
                // has no effect.
                case RodzajDanychDoAnalizy.TylkoWyswietlane:

                    // Same set of Typ values as the Wszystkie block, using the ...Wyswietlane
                    // accessors.
                    switch (Typ)
                    {
                        // Displayed expenses and incomes are returned as the accessor gives them.
                        case TypAnalizy.Wydatek:
                            return Kolekcje?.ZwrocWydatkiWyswietlane();
                        case TypAnalizy.Przychod:
                            return Kolekcje?.ZwrocPrzychodyWyswietlane();
                        case TypAnalizy.Oszczednosci:
                            return przygotujOszczednosciDoAnalizy(Kolekcje?.ZwrocOszczednosciWyswietlane());
                        case TypAnalizy.Dlug:
                            return przygotujDlugiDoAnalizy(Kolekcje?.ZwrocDlugiWyswietlane());
                        case TypAnalizy.HistoriaOperacji:
                            return Kolekcje?.ZwrocHistorieOperacjiWyswietlane();
                        case TypAnalizy.HistoriaPrzelewow:
                            return Kolekcje?.ZwrocHistoriePrzelewowWyswietlane();
                        // Same merge as in the first block, fed with displayed expenses and
                        // incomes; a null side again becomes an empty list.
                        case TypAnalizy.WydatekVsPrzychod:
                            return
                                (Kolekcje?.ZwrocWydatkiWyswietlane()?.Select(w => CzescWspolna_vWydatekvPrzychod.UtworzInstancje(w))
                                ?? new List<CzescWspolna_vWydatekvPrzychod>())
                                .Union(
                                    Kolekcje?.ZwrocPrzychodyWyswietlane()?.Select(p => CzescWspolna_vWydatekvPrzychod.UtworzInstancje(p))
                                    ?? new List<CzescWspolna_vWydatekvPrzychod>())
                                .ToList();
                        case TypAnalizy.WydatekVsPrzychod_SredniaNaOkres:
                            return zwrocWydatkivsPrzychody_SredniaNaOkres(RodzajDanychDoAnalizy.TylkoWyswietlane);
                        // Displayed balance states per account are returned unchanged.
                        case TypAnalizy.StanOszczednosci:
                            return Kolekcje?.ZwrocStanyOszczednosciWyswietlane();
                        case TypAnalizy.StanDlugu:
                            return Kolekcje?.ZwrocStanyDluguWyswietlane();
                        case TypAnalizy.StanWszystkichOszczednosci:
                            return zwrocStanyOszczednosciInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.PoDniu);
                        case TypAnalizy.StanWszystkichDlugow:
                            return zwrocStanyDlugowInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.PoDniu);
                        case TypAnalizy.WydatekVsPrzychod_Roznice:
                            return zwrocWydatkivsPrzychodyRoznice(RodzajDanychDoAnalizy.TylkoWyswietlane);
                        // Monthly debt and savings balances for the displayed scope are merged,
                        // debts first, and both helpers must return non-null sequences.
                        case TypAnalizy.DlugVsOszczednosc:
                            return
                                zwrocStanyDlugowInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.PoMiesiacu)
                                .Union<BazowyStan>(zwrocStanyOszczednosciInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.PoMiesiacu))
                                .ToList();
                        case TypAnalizy.DlugVsOszczednosc_SredniaNaOkres:
                            return zwrocDlugivsOszczednosci_OstatnieSaldaUsrednione(RodzajDanychDoAnalizy.TylkoWyswietlane);
                        case TypAnalizy.DlugVsOszczednosc_Roznice:
                            return zwrocDlugivsOszczednosciRoznice(RodzajDanychDoAnalizy.TylkoWyswietlane);
                        case TypAnalizy.Wierzytelnosc:
                            return uzupelnijNazwyOkresowDlaWierzytelnosci(Kolekcje?.ZwrocWierzytelnosciWyswietlane());
                        // Same unpaid-receivable filter as in the first block: rows with a
                        // DataOddania or with Status Oddana are dropped before period names are
                        // filled in. A receivable with no DataOddania and Status Aktywna would be
                        // kept, for example, while one with a DataOddania is dropped whatever its
                        // status.
                        case TypAnalizy.WierzytelnoscNiesplacona:
                            return
                                uzupelnijNazwyOkresowDlaWierzytelnosci
                                (
                                    Kolekcje?.ZwrocWierzytelnosciWyswietlane()?
                                    .Where(w => !w.DataOddania.HasValue && w.Status != StatusWierzytelnosci.Oddana)
                                    .ToList()
                                );
                        // The limit helpers get the displayed expenses and the same optional
                        // IOknoGlowneView cast of Kolekcje.
                        case TypAnalizy.WydatekDlaOgraniczenPoKategorii:
                            return obliczOgraniczeniaWydatkowDlaKategorii(Kolekcje?.ZwrocWydatkiWyswietlane(), Kolekcje as IOknoGlowneView);
                        case TypAnalizy.WydatekDlaOgraniczenPoPodkategorii:
                            return obliczOgraniczeniaWydatkowDlaPodkategorii(Kolekcje?.ZwrocWydatkiWyswietlane(), Kolekcje as IOknoGlowneView);
                        case TypAnalizy.LicznikPradu_Zuzycie:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaPraduWyswietlane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        // Zone-based electricity consumption uses the displayed electricity
                        // readings.
                        case TypAnalizy.LicznikPraduStrefy_Zuzycie:
                            return wygenerujRozniceOdczytowLicznikowStrefowych(Kolekcje?.ZwrocOdczytyLicznikaPraduWyswietlane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.LicznikWody_Zuzycie:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaWodyWyswietlane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.LicznikGazu_Zuzycie:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaGazuWyswietlane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.LicznikCiepla_Zuzycie:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaCieplaWyswietlane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        // The amount-based variants again take only the displayed readings.
                        case TypAnalizy.LicznikPradu_ZuzycieKwotowo:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaPraduWyswietlane());
                        case TypAnalizy.LicznikWody_ZuzycieKwotowo:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaWodyWyswietlane());
                        case TypAnalizy.LicznikGazu_ZuzycieKwotowo:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaGazuWyswietlane());
                        case TypAnalizy.LicznikCiepla_ZuzycieKwotowo:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaCieplaWyswietlane());
                        case TypAnalizy.LicznikPradu_RozniceOdczytow:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaPraduWyswietlane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.LicznikWody_RozniceOdczytow:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaWodyWyswietlane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.LicznikGazu_RozniceOdczytow:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaGazuWyswietlane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.LicznikCiepla_RozniceOdczytow:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaCieplaWyswietlane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.Aktywa:
                            return Kolekcje?.ZwrocAktywaWyswietlane();
                        // The displayed incomes are paired with the same SzacowanePrzychody value
                        // as in the other blocks.
                        case TypAnalizy.PrzychodySzacowane:
                            return wygenerujDaneDoPrzychodowSzacowanych(Kolekcje?.ZwrocPrzychodyWyswietlane(), Kolekcje?.SzacowanePrzychody);
                        // A Typ without a case in the displayed block throws rather than returning
                        // an empty list.
                        default:
                            throw new NotSupportedException($"Nieobsługiwany TypAnalizy {Typ}");
                    }
                // Reads only the records selected for analysis.
                case RodzajDanychDoAnalizy.WybraneDoAnalizy:

                    // Same set of Typ values again, using the ...Wybrane accessors.
                    switch (Typ)
                    {
                        // Selected expenses and incomes are returned unchanged.
                        case TypAnalizy.Wydatek:
                            return Kolekcje?.ZwrocWydatkiWybrane();
                        case TypAnalizy.Przychod:
                            return Kolekcje?.ZwrocPrzychodyWybrane();
                        case TypAnalizy.Oszczednosci:
                            return przygotujOszczednosciDoAnalizy(Kolekcje?.ZwrocOszczednosciWybrane());
                        case TypAnalizy.Dlug:
                            return przygotujDlugiDoAnalizy(Kolekcje?.ZwrocDlugiWybrane());
                        case TypAnalizy.HistoriaOperacji:
                            return Kolekcje?.ZwrocHistorieOperacjiWybrane();
                        case TypAnalizy.HistoriaPrzelewow:
                            return Kolekcje?.ZwrocHistoriePrzelewowWybrane();
                        // Selected expenses and incomes are merged into the common type, expenses
                        // first, with a null side treated as empty.
                        case TypAnalizy.WydatekVsPrzychod:
                            return
                                (Kolekcje?.ZwrocWydatkiWybrane()?.Select(w => CzescWspolna_vWydatekvPrzychod.UtworzInstancje(w))
                                ?? new List<CzescWspolna_vWydatekvPrzychod>())
                                .Union(
                                    Kolekcje?.ZwrocPrzychodyWybrane()?.Select(p => CzescWspolna_vWydatekvPrzychod.UtworzInstancje(p))
                                    ?? new List<CzescWspolna_vWydatekvPrzychod>())
                                .ToList();
                        case TypAnalizy.WydatekVsPrzychod_SredniaNaOkres:
                            return zwrocWydatkivsPrzychody_SredniaNaOkres(RodzajDanychDoAnalizy.WybraneDoAnalizy);
                        case TypAnalizy.StanOszczednosci:
                            return Kolekcje?.ZwrocStanyOszczednosciWybrane();
                        case TypAnalizy.StanDlugu:
                            return Kolekcje?.ZwrocStanyDluguWybrane();
                        // Regrouped daily balances for the selected scope; Rodzaj equals
                        // WybraneDoAnalizy in this block.
                        case TypAnalizy.StanWszystkichOszczednosci:
                            return zwrocStanyOszczednosciInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.PoDniu);
                        case TypAnalizy.StanWszystkichDlugow:
                            return zwrocStanyDlugowInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.PoDniu);

                        case TypAnalizy.WydatekVsPrzychod_Roznice:
                            return zwrocWydatkivsPrzychodyRoznice(RodzajDanychDoAnalizy.WybraneDoAnalizy);
                        // Monthly debt and savings balances for the selected scope are merged as
                        // BazowyStan, debts first.
                        case TypAnalizy.DlugVsOszczednosc:
                            return
                                zwrocStanyDlugowInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.PoMiesiacu)
                                .Union<BazowyStan>(zwrocStanyOszczednosciInaczejZgrupowane(Rodzaj, GrupowanieStanowOszczednosciDlugow.PoMiesiacu))
                                .ToList();

                        case TypAnalizy.DlugVsOszczednosc_SredniaNaOkres:
                            return zwrocDlugivsOszczednosci_OstatnieSaldaUsrednione(RodzajDanychDoAnalizy.WybraneDoAnalizy);

                        case TypAnalizy.DlugVsOszczednosc_Roznice:
                            return zwrocDlugivsOszczednosciRoznice(RodzajDanychDoAnalizy.WybraneDoAnalizy);

                        case TypAnalizy.Wierzytelnosc:
                            return uzupelnijNazwyOkresowDlaWierzytelnosci(Kolekcje?.ZwrocWierzytelnosciWybrane());
                        // Selected receivables are filtered by the same unpaid rule before their
                        // period names are filled in; a null source list makes the helper's
                        // argument null.
                        case TypAnalizy.WierzytelnoscNiesplacona:
                            return
                                uzupelnijNazwyOkresowDlaWierzytelnosci
                                (
                                    Kolekcje?.ZwrocWierzytelnosciWybrane()?
                                    .Where(w => !w.DataOddania.HasValue && w.Status != StatusWierzytelnosci.Oddana)
                                    .ToList()
                                );
                        // The selected expenses feed the limit calculations, together with the
                        // optional view cast of Kolekcje.
                        case TypAnalizy.WydatekDlaOgraniczenPoKategorii:
                            return obliczOgraniczeniaWydatkowDlaKategorii(Kolekcje?.ZwrocWydatkiWybrane(), Kolekcje as IOknoGlowneView);
                        case TypAnalizy.WydatekDlaOgraniczenPoPodkategorii:
                            return obliczOgraniczeniaWydatkowDlaPodkategorii(Kolekcje?.ZwrocWydatkiWybrane(), Kolekcje as IOknoGlowneView);
                        case TypAnalizy.LicznikPradu_Zuzycie:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaPraduWybrane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        // Zone-based electricity consumption for the selected readings.
                        case TypAnalizy.LicznikPraduStrefy_Zuzycie:
                            return wygenerujRozniceOdczytowLicznikowStrefowych(Kolekcje?.ZwrocOdczytyLicznikaPraduWybrane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.LicznikWody_Zuzycie:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaWodyWybrane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.LicznikGazu_Zuzycie:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaGazuWybrane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.LicznikCiepla_Zuzycie:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaCieplaWybrane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        // The amount-based consumption cases take the selected readings with no
                        // flag.
                        case TypAnalizy.LicznikPradu_ZuzycieKwotowo:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaPraduWybrane());
                        case TypAnalizy.LicznikWody_ZuzycieKwotowo:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaWodyWybrane());
                        case TypAnalizy.LicznikGazu_ZuzycieKwotowo:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaGazuWybrane());
                        case TypAnalizy.LicznikCiepla_ZuzycieKwotowo:
                            return wygenerujZuzycieKwotoLicznikow(Kolekcje?.ZwrocOdczytyLicznikaCieplaWybrane());
                        // Same call as the matching _Zuzycie case for this meter in this block.
                        case TypAnalizy.LicznikPradu_RozniceOdczytow:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaPraduWybrane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.LicznikWody_RozniceOdczytow:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaWodyWybrane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.LicznikGazu_RozniceOdczytow:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaGazuWybrane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.LicznikCiepla_RozniceOdczytow:
                            return wygenerujRozniceOdczytowLicznikow(Kolekcje?.ZwrocOdczytyLicznikaCieplaWybrane(), wersjaUproszczonaTylkoDoUstaleniaWaluty);
                        case TypAnalizy.Aktywa:
                            return Kolekcje?.ZwrocAktywaWybrane();
                        // Selected incomes plus the unscoped SzacowanePrzychody feed the estimate
                        // helper.
                        case TypAnalizy.PrzychodySzacowane:
                            return wygenerujDaneDoPrzychodowSzacowanych(Kolekcje?.ZwrocPrzychodyWybrane(), Kolekcje?.SzacowanePrzychody);
                        // A Typ without a case in the selected block throws.
                        default:
                            throw new NotSupportedException($"Nieobsługiwany TypAnalizy {Typ}");
                    }
                // Any Rodzaj other than the three handled values throws, so there is no silent
                // fallback to another scope.
                default:
                    throw new NotSupportedException($"Nieobsługiwany RodzajDanychDoAnalizy {Rodzaj}");
            }
        }
    }
}

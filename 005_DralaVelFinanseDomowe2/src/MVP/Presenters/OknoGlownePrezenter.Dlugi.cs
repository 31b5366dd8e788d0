/*
 * Handles debts in the main window presenter: editing a credit, gathering and refreshing records
 * tied to a debt, producing balance series, and deleting debts. An edit copies the dialog's values
 * onto the entity and saves it. It then writes the debt's name onto linked expenses, standing
 * orders and their history, and refreshes data tied to the savings entry with the same identifier.
 * ZwrocDanePowiazaneZDlugiem builds the set of linked records from the view's bound collections
 * merged with savings-linked data, and the refresh walks over it. Deletion runs inside a database
 * transaction, marks entities, saves, and only then removes them from bound lists.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.KalkulatorKredytowy;
using DralaVel.FinanseDomowe2.BLL.StanyZasobowFinansowych;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region Zobowiązania

        /// <summary>
        /// Copies every field of the credit dialog onto the edited entity inside a
        /// BeginUpdate/EndUpdate bracket, stamps the modification time in UTC and saves through
        /// dodajEdytujOszczednosc. EndUpdate runs in finally, so the bracket closes even if saving
        /// throws. In that case the refresh of linked records after it is not reached.
        /// </summary>
        public void EdytujDlugKredyt(vOszczednoscKredyt kredytDoEdycji, IOknoDodajKredytView widok)
        {
            kredytDoEdycji.BeginUpdate();
            try
            {
                kredytDoEdycji.Nazwa = widok.Nazwa;
                kredytDoEdycji.KwotaCalegoDlugu = widok.KwotaCalegoDlugu;
                kredytDoEdycji.KwotaCalegoDluguZOdsetkami = widok.KwotaCalegoDluguZOdsetkami;
                kredytDoEdycji.KwotaDoSplacenia = widok.KwotaDoSplacenia;
                kredytDoEdycji.IdWaluta = widok.IdWaluta;
                kredytDoEdycji.DataDodania = widok.Data;
                kredytDoEdycji.Komentarz = widok.Komentarz;
                kredytDoEdycji.MozliwoscZaplaty = widok.MozliwoscZaplaty;
                kredytDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
                kredytDoEdycji.OkresKredytu = widok.OkresKredytu;
                kredytDoEdycji.JednostkaOkresuKredytu = widok.JednostkaOkresuKredytu;
                kredytDoEdycji.OprocentowanieWSkaliRoku = widok.OprocentowanieWSkaliRoku;
                kredytDoEdycji.KwotaDoSplatyZOdsetkami = widok.KwotaDoSplatyZOdsetkami;
                kredytDoEdycji.RodzajRatKredytu = widok.RodzajRatKredytu;
                kredytDoEdycji.NazwaGrupy = widok.NazwaGrupy;
                kredytDoEdycji.Aktywna = widok.Aktywna;
                kredytDoEdycji.Pozyczkodawca = widok.Pozyczkodawca;
                kredytDoEdycji.ProwizjaKredytu = widok.ProwizjaKredytu;
                kredytDoEdycji.KwotaProwizji = widok.KwotaProwizji;
                kredytDoEdycji.UbezpieczenieNaZycie = widok.UbezpieczenieNaZycie;
                kredytDoEdycji.UbezpieczenieNaWypadekChoroby = widok.UbezpieczenieNaWypadekChoroby;
                kredytDoEdycji.UbezpieczenieOdNastepstwNW = widok.UbezpieczenieOdNastepstwNW;
                kredytDoEdycji.UbezpieczenieOdUtratyPracy = widok.UbezpieczenieOdUtratyPracy;
                // ToList gives the entity a new list holding the dialog's installments rather than
                // the dialog's own sequence.
                kredytDoEdycji.Harmonogram = widok.Harmonogram.ToList();
                kredytDoEdycji.Zalacznik = widok.Zalacznik;
                kredytDoEdycji.DataModyfikacji = DateTime.UtcNow;
                dodajEdytujOszczednosc(kredytDoEdycji);
            }
            finally
            {
                kredytDoEdycji.EndUpdate(true);
            }

            odswiezDanePowiazaneZDlugiem(kredytDoEdycji);
        }

        /// <summary>
        /// Writes the debt's current name into each linked expense, expense standing order and
        /// expense standing-order history entry whose IdDlugSplacany equals the debt, then resets
        /// the matching bound list so grids redraw. A null debt does nothing.
        /// </summary>
        private void odswiezDanePowiazaneZDlugiem(vDlug dlugPoEdycji)
        {
            if (dlugPoEdycji != null)
            {
                DanePowiazaneZDlugiem daneZwiazaneZDlugiem = ZwrocDanePowiazaneZDlugiem(dlugPoEdycji);

                // The related set also holds history entries linked only through their standing
                // order, so the loop rechecks IdDlugSplacany and renames just the entries paying
                // this debt directly.
                if (daneZwiazaneZDlugiem.HistoriaZlecenStalych != null && daneZwiazaneZDlugiem.HistoriaZlecenStalych.Any())
                {
                    foreach (vHistoriaZlecenStalychWydatkow item in daneZwiazaneZDlugiem.HistoriaZlecenStalych.OfType<vHistoriaZlecenStalychWydatkow>())
                    {
                        if (item.IdDlugSplacany == dlugPoEdycji.IdDlug)
                        {
                            // The mark is read before the name is written. If the entry was
                            // BezZmian, it is written back afterwards, so a name refresh alone
                            // leaves an unchanged entry marked unchanged.
                            RodzajModyfikacji aktualnyRodzajModyfikacji = item.RodzajModyfikacji;

                            item.BeginUpdate();

                            try
                            {
                                item.NazwaDlugu = dlugPoEdycji.Nazwa;

                                if (aktualnyRodzajModyfikacji == RodzajModyfikacji.BezZmian)
                                {
                                    item.RodzajModyfikacji = aktualnyRodzajModyfikacji;
                                }
                            }
                            finally
                            {
                                item.EndUpdate(false);
                            }
                        }
                    }

                    Widok.HistoriaZlecenStalych.ResetBindings();
                }

                if (daneZwiazaneZDlugiem.Wydatki != null && daneZwiazaneZDlugiem.Wydatki.Count() > 0)
                {
                    // Same rename-and-keep-mark pattern as for the history entries, applied to
                    // expenses paying this debt.
                    foreach (vWydatek item in daneZwiazaneZDlugiem.Wydatki.Where(w => w.IdDlugSplacany == dlugPoEdycji.IdDlug))
                    {
                        RodzajModyfikacji aktualnyRodzajModyfikacji = item.RodzajModyfikacji;

                        item.BeginUpdate();

                        try
                        {
                            item.NazwaDlugu = dlugPoEdycji.Nazwa;

                            if (aktualnyRodzajModyfikacji == RodzajModyfikacji.BezZmian)
                            {
                                item.RodzajModyfikacji = aktualnyRodzajModyfikacji;
                            }
                        }
                        finally
                        {
                            item.EndUpdate(false);
                        }
                    }

                    Widok.vWydatki.ResetBindings();
                }

                if (daneZwiazaneZDlugiem.ZleceniaStaleWydatkow != null && daneZwiazaneZDlugiem.ZleceniaStaleWydatkow.Count() > 0)
                {
                    // Same pattern again for expense standing orders paying this debt.
                    foreach (vZlecenieStaleWydatek item in daneZwiazaneZDlugiem.ZleceniaStaleWydatkow.Where(w => w.IdDlugSplacany == dlugPoEdycji.IdDlug))
                    {
                        RodzajModyfikacji aktualnyRodzajModyfikacji = item.RodzajModyfikacji;

                        item.BeginUpdate();

                        try
                        {
                            item.NazwaDlugu = dlugPoEdycji.Nazwa;

                            if (aktualnyRodzajModyfikacji == RodzajModyfikacji.BezZmian)
                            {
                                item.RodzajModyfikacji = aktualnyRodzajModyfikacji;
                            }
                        }
                        finally
                        {
                            item.EndUpdate(false);
                        }
                    }
                    
                    Widok.ZleceniaStaleWydatkow.ResetBindings();
                }

                // A debt shares its identifier with a savings entry. When that entry is in the
                // savings list, the records tied to it are refreshed as well.
                vOszczednosc oszczednoscZwiazanaZEdytowanymDlugiem = Widok.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == dlugPoEdycji.IdDlug);

                if (oszczednoscZwiazanaZEdytowanymDlugiem != null)
                {
                    odswiezDanePowiazaneZOszczednoscia(oszczednoscZwiazanaZEdytowanymDlugiem);
                }
            }
        }

        #region StanyZasobowFinansowych

        /// <summary>
        /// Generates the resource states for the identifier and keeps only the StanDlugu ones.
        /// Other state types fail the type test and are dropped, so the result may be empty.
        /// </summary>
        public BindingList<StanDlugu> PobierzStanyDlugu(int idDlug)
        {
            return new BindingList<StanDlugu>(_managerStanowZasobowFinansowych.WygenerujStany(idDlug).Where(w => w is StanDlugu).Select(s => s as StanDlugu).ToList());
        }

        /// <summary>
        /// A null debt gives an empty list instead of a lookup.
        /// </summary>
        public BindingList<StanDlugu> PobierzStanyDlugu(vDlug dlug)
        {
            if (dlug != null)
            {
                return PobierzStanyDlugu(dlug.IdDlug);
            }
            return new BindingList<StanDlugu>();
        }

        /// <summary>
        /// A null debt yields an empty series.
        /// </summary>
        public List<decimal> PobierzStanyDoGridaDlugi(vDlug dlug)
        {
            if (dlug != null)
            {
                return PobierzStanyDoGridaDlugi(dlug.IdDlug);
            }
            return new List<decimal>();
        }

        /// <summary>
        /// Orders the debt's states by DataDodania and keeps only the balance after each operation,
        /// giving a chronological series for the grid. For example, states added on the 1st, 5th
        /// and 3rd with balances 900, 700 and 800 yield 900, 800, 700.
        /// </summary>
        public List<decimal> PobierzStanyDoGridaDlugi(int idDlug)
        {
            List<decimal> stanyDlugu = PobierzStanyDlugu(idDlug).OrderBy(w => w.DataDodania).Select(w => w.SaldoPoOperacji).ToList();

            return stanyDlugu;
        }

        #endregion

        /// <summary>
        /// Unlike the state getters, a null debt here is an error: it throws ArgumentNullException
        /// rather than returning an empty set.
        /// </summary>
        public DanePowiazaneZDlugiem ZwrocDanePowiazaneZDlugiem(vDlug dlug)
        {
            if (dlug != null)
            {
                return ZwrocDanePowiazaneZDlugiem(dlug.IdDlug);
            }
            throw new ArgumentNullException("vDlug", "Błąd w metodzie pobierającej dane zależne od długu");
        }

        /// <summary>
        /// Collects from the view's bound collections every record that points at the debt and
        /// merges them with the records linked to the savings entry of the same identifier. The
        /// debt-side sequences are deferred LINQ queries, so they read the bound lists when
        /// enumerated, not when this method runs.
        /// </summary>
        private DanePowiazaneZDlugiem ZwrocDanePowiazaneZDlugiem(int idDlug)
        {
            IEnumerable<vWydatek> wydatki = Widok.vWydatki.Where(w => w.IdDlugSplacany != null && w.IdDlugSplacany.Value == idDlug);

            IEnumerable<vZlecenieStaleWydatek> zleceniaStaleWydatkow = Widok.ZleceniaStaleWydatkow.Where(w => w.IdDlugSplacany != null && w.IdDlugSplacany.Value == idDlug);

            // Identifiers of the debt's expense standing orders. History entries and overpayments
            // are matched through them, so an entry of order 4 is included even when its own
            // IdDlugSplacany is not this debt.
            HashSet<int> idZlecenStalychDoUsuniecia = new HashSet<int>(zleceniaStaleWydatkow.Select(w => w.IdZlecenieStale));

            // Only expense-type history entries are considered. Other history types in the bound
            // list are filtered out before matching.
            IEnumerable<vHistoriaZlecenStalychWydatkow> historiaZlecenStalychWydatkow = Widok.HistoriaZlecenStalych.Where(w => w is vHistoriaZlecenStalychWydatkow)
                .Select(s => s as vHistoriaZlecenStalychWydatkow).Where(w => idZlecenStalychDoUsuniecia.Contains(w.IdZlecenieStale) || w.IdDlugSplacany == idDlug);

            IEnumerable<vZlecenieStaleNadplata> historiaZlecenStalychNadplat = Widok.ZleceniaStaleWydatkowNadplaty.Where(w => idZlecenStalychDoUsuniecia.Contains(w.IdZlecenieStale));

            IEnumerable<vPlanowanyWydatek> planowaneWydatki = Widok.vPlanowaneWydatki.Where(w => w.IdDlug != null && w.IdDlug.Value == idDlug);

            vDlug wybranyDlug = Widok.vDlugi.FirstOrDefault(f => f.IdDlug == idDlug);

            // wybranyDlug was found by this same identifier, so whether or not the debt is in
            // vDlugi, the value passed on is idDlug.
            DanePowiazaneZOszczednoscia daneZwiazaneZOszczednoscia = ZwrocDanePowiazaneZOszczednoscia(wybranyDlug?.IdDlug ?? idDlug);

            // Debt-only and savings-linked sequences are combined with Union, which drops
            // duplicates by element equality. Each null savings collection is replaced by an empty
            // list, so no argument passed to the constructor is null.
            DanePowiazaneZDlugiem danePowiazaneZDlugiem = new DanePowiazaneZDlugiem(wydatki.Union(daneZwiazaneZOszczednoscia.Wydatki ?? new List<vWydatek>()),
                daneZwiazaneZOszczednoscia.Przychody ?? new List<vPrzychod>(), planowaneWydatki.Union(daneZwiazaneZOszczednoscia.PlanowaneWydatki ?? new List<vPlanowanyWydatek>()),
                daneZwiazaneZOszczednoscia.PlanowanePrzychody ?? new List<vPlanowanyPrzychod>(),
                daneZwiazaneZOszczednoscia.PrzelewyMiedzyOszczednosciamiWychodzace ?? new List<vHistoriaPrzelewowOszczednosci>(),
                daneZwiazaneZOszczednoscia.PrzelewyMiedzyOszczednosciamiPrzychodzace ?? new List<vHistoriaPrzelewowOszczednosci>(), zleceniaStaleWydatkow.Union(daneZwiazaneZOszczednoscia.ZleceniaStaleWydatkow ?? new List<vZlecenieStaleWydatek>()),
                daneZwiazaneZOszczednoscia.ZleceniaStalePrzychodow ?? new List<vZlecenieStalePrzychod>(), daneZwiazaneZOszczednoscia.ZleceniaStalePrzelewow ?? new List<vZlecenieStalePrzelewu>(), historiaZlecenStalychWydatkow.Union(daneZwiazaneZOszczednoscia.HistoriaZlecenStalych ?? new List<vHistoriaZlecenStalych>()),
                historiaZlecenStalychNadplat.Union(daneZwiazaneZOszczednoscia.Nadplaty ?? new List<vZlecenieStaleNadplata>()), daneZwiazaneZOszczednoscia.HistoriaOperacji ?? new List<vHistoriaOperacji>(),
                daneZwiazaneZOszczednoscia.Lokaty ?? new List<vLokata>(), daneZwiazaneZOszczednoscia.KorektyOszczednosci ?? new List<vKorekta>(), daneZwiazaneZOszczednoscia.Wierzytelnosci ?? new List<vWierzytelnosc>(),
                daneZwiazaneZOszczednoscia.HistoriaSplatWierzytelnosci ?? new List<vWierzytelnoscHistoriaSplaty>(), daneZwiazaneZOszczednoscia.ZleceniaPomijaneZwiekszajaceDlug ?? new List<vHistoriaZlecenStalychWydatkow>(), daneZwiazaneZOszczednoscia.Subkonta ?? new List<vOszczednosc>());

            return danePowiazaneZDlugiem;
        }

        #region Usuwanie dlugow

        /// <summary>
        /// Deletes a debt and, when the dialog reports linked data, its dependent records, all
        /// between BeginTran and EndTran. EndTran runs in finally, so it also runs when a step
        /// throws. A null dialog still opens and closes a transaction without other work.
        /// </summary>
        public void UsunDlug(IOknoUsunDlugView widok)
        {
            try
            {
                _bazaDanych.BeginTran();

                if (widok != null)
                {
                    // Step 1 calls przeniesDoKosza with the dialog before any linked record is
                    // touched.
                    przeniesDoKosza(widok); //1                  

                    if (widok.SaDanePowiazaneZDlugiem) //2
                    {
                        // Skipped standing-order entries that increase this debt are kept and only
                        // detached from it, while the other linked collections are deleted.
                        wyczyscPowiazanieDluguZPomijanymiZleceniami(widok.ZleceniaPomijaneZwiekszajaceDlug);
                        usunKolekcjeWydatkow(widok.WydatkiPowiazaneZDlugiem, widok.UsunZalaczniki, false, true);
                        usunKolekcjePrzychodow(widok.PrzychodyPowiazaneZDlugiem, widok.UsunZalaczniki, false, true);
                        usunKolekcjePlanowanychWydatkow(widok.PlanowaneWydatkiPowiazaneZDlugiem);
                        usunKolekcjePlanowanychPrzychodow(widok.PlanowanePrzychodyPowiazaneZDlugiem);
                        usunKolekcjePrzelewowMiedzyOszczednosciami(widok.PrzelewyMiedzyOszczednosciamiWychodzace, widok.UsunZalaczniki);
                        usunKolekcjePrzelewowMiedzyOszczednosciami(widok.PrzelewyMiedzyOszczednosciamiPrzychodzace, widok.UsunZalaczniki);
                        usunKolekcjeHistoriiZlecenStalych(widok.HistoriaZlecenStalychPowiazanychZDlugiem);
                        usunKolekcjeZlecenStalychWydatkow(widok.ZleceniaStaleWydatkowPowiazaneZDlugiem);
                        usunKolekcjeZlecenStalychPrzychodow(widok.ZleceniaStalePrzychodowPowiazaneZDlugiem);
                        usunKolekcjeZlecenStalychPrzelewow(widok.ZleceniaStalePrzelewowPowiazaneZDlugiem);
                        usunKolekcjeHistoriiOperacji(widok.HistoriaOperacjiPowiazanychZDlugiem);
                        usunKolekcjeLokat(widok.LokatyPowiazaneZDlugiem, false);
                        usunKolekcjeKorektOszczednosci(widok.KorektyOszczednosciPowiazaneZDlugiem);
                        usunKolekcjeHistoriiSplatWierzytelnosci(widok.WierzytelnosciHistoriaSplat);
                        usunKolekcjeWierzytelnosci(widok.WierzytelnosciPowiazaneZDlugiem, widok.UsunZalaczniki, false);
                        wyczyscNadrzednyZasobFinansowy(widok.SubkontaPowiazaneZDlugiem);
                    }

                    // A debt still marked Dodano keeps that mark; any other debt is marked
                    // Usunieto before the save.
                    if (widok.WybranyDlug.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                    {
                        widok.WybranyDlug.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                    }

                    // The debt is removed from the savings collection through its vOszczednosc
                    // form, which is the type that collection holds.
                    // The mark is saved first: once out of the list the save no longer sees it.
                    ZapiszDane();
                    Widok.Oszczednosci.Remove((vOszczednosc)widok.WybranyDlug);

                    // The attachment helper is disposed at the end of the block whether or not an
                    // attachment was deleted.
                    using (ZarzadzanieZalacznikami zalacznikWyplata = new ZarzadzanieZalacznikami(Widok))
                    {
                        if (widok.UsunZalaczniki)
                        {
                            zalacznikWyplata.UsunZalacznik((IZalacznik)widok.WybranyDlug);
                        }
                    }

                    // The debt, and for a credit each schedule installment, is removed from the
                    // notification collection, so none of them stays there after deletion.
                    UsunEncjeZKolekcjiPowiadomien(widok.WybranyDlug);

                    // Only credits carry a schedule. For any other debt the cast yields null and
                    // the loop is skipped.
                    vOszczednoscKredyt wybranyKredyt = widok.WybranyDlug as vOszczednoscKredyt;

                    if (wybranyKredyt != null && wybranyKredyt.Harmonogram != null)
                    {
                        foreach (RataKredytu item in wybranyKredyt.Harmonogram)
                        {
                            UsunEncjeZKolekcjiPowiadomien(item);
                        }
                    }
                }
            }
            finally
            {
                _bazaDanych.EndTran();
            }
        }

        /// <summary>
        /// Detaches skipped standing-order history entries from the debt they were set to increase
        /// by nulling the debt reference and the amount, and stamps the UTC modification time. List
        /// change events on the history list are off during the loop and set back to their earlier
        /// value afterwards. Null or empty input changes nothing.
        /// </summary>
        private void wyczyscPowiazanieDluguZPomijanymiZleceniami(IEnumerable<vHistoriaZlecenStalychWydatkow> zleceniaPomijaneZwiekszajaceDlug)
        {
            if ((zleceniaPomijaneZwiekszajaceDlug != null) && (zleceniaPomijaneZwiekszajaceDlug.Any()))
            {
                bool raiseListChangedEvents = Widok.HistoriaZlecenStalych.RaiseListChangedEvents;
                Widok.HistoriaZlecenStalych.RaiseListChangedEvents = false;
                foreach (vHistoriaZlecenStalychWydatkow pomijane in zleceniaPomijaneZwiekszajaceDlug)
                {
                    try
                    {
                        pomijane.BeginUpdate();
                        pomijane.IdDlugDoZwiekszenia = null;
                        pomijane.KwotaDoZwiekszenia = null;
                        pomijane.DataModyfikacji = DateTime.UtcNow;
                    }
                    finally
                    {
                        pomijane.EndUpdate(false);
                    }
                }
                Widok.HistoriaZlecenStalych.RaiseListChangedEvents = raiseListChangedEvents;
            }
        }

        /// <summary>
        /// Deletes several debts in a fixed order: each one still in vDlugi is marked, the changes
        /// are saved, and only then are the entries removed from the list, after which savings
        /// amounts are recomputed. List change events stay off throughout and are restored in
        /// finally, where ResetBindings makes bound controls redraw once.
        /// </summary>
        private void usunKolekcjeDlugow(List<vDlug> dlugiDoUsuniecia)
        {
            if (dlugiDoUsuniecia != null)
            {
                bool raiseListChangedEvents = Widok.vDlugi.RaiseListChangedEvents;
                Widok.vDlugi.RaiseListChangedEvents = false;
                try
                {
                    dlugiDoUsuniecia.ForEach(dlug =>
                    {
                        vDlug znalezionyDlug = Widok.vDlugi.FirstOrDefault(w => w.IdDlug == dlug.IdDlug);

                        if (znalezionyDlug != null)
                        {
                            // A debt marked Dodano is set to BezZmian instead of Usunieto; other
                            // debts get Usunieto. Debts not found by identifier are skipped.
                            if (znalezionyDlug.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                            {
                                znalezionyDlug.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            }
                            else
                            {
                                znalezionyDlug.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                            }
                        }
                    });

                    ZapiszDane();
                    foreach (var dlug in dlugiDoUsuniecia)
                    {
                        // The lookup by identifier is repeated, so an entry no longer in vDlugi is
                        // skipped.
                        vDlug dlugSprawdzenie = Widok.vDlugi.FirstOrDefault(w => w.IdDlug == dlug.IdDlug);

                        if (dlugSprawdzenie != null)
                        {
                            //Przenoszone do kosza mają rodzaj powiazania równy usuniecie. Najpierw musimy to zapisać do bazy, a dalej już spokojnie czyścić kolekcje.
                            Widok.vDlugi.Remove(dlugSprawdzenie);
                        }
                    }

                    // Savings amounts are recomputed after the debts are gone from the list.
                    obliczAktualneKwotyOszczednosci(false);
                }
                finally
                {
                    Widok.vDlugi.RaiseListChangedEvents = raiseListChangedEvents;
                    Widok.vDlugi.ResetBindings();
                }
            }
        }

        #endregion

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        public void UsunPlanowanePlatnosci(IOknoUsunPlanowanePlatnosciView widok)
        {
            // A null view does nothing and opens no transaction.
            if (widok == null)
                return;
            try
            {
                // Moving to the trash, unlinking entries and deleting planned payments all run in
                // one transaction, so they are committed or rolled back together. EndTran in
                // finally closes it even when a step throws.
                _bazaDanych.BeginTran();
                // Moving to the trash comes first, while the planned payments and their links
                // still exist.
                przeniesDoKosza(widok);

                // The view's list mixes planned expenses and planned incomes; each kind is split
                // out by type. A null list gives two empty lists, so the deletes below still run
                // safely.
                List<vPlanowanyWydatek> vPlanowaneWydatkiDoUsuniecia = widok.PlanowanePlatnosciDoUsuniecia?.Where(w => w as vPlanowanyWydatek != null)?.Select(s => s as vPlanowanyWydatek)?.ToList() ?? new List<vPlanowanyWydatek>();
                List<vPlanowanyPrzychod> vPlanowanePrzychodyDoUsuniecia = widok.PlanowanePlatnosciDoUsuniecia?.Where(w => w as vPlanowanyPrzychod != null)?.Select(s => s as vPlanowanyPrzychod)?.ToList() ?? new List<vPlanowanyPrzychod>();

                // Links from entries to planned payments are removed before the planned payments
                // themselves, so no entry is left pointing at a deleted planned payment.
                usunPowiazanieZWydatkami(widok.WydatkiPowiazaneZPlanowanaPlatnoscia);
                usunPowiazanieZPrzychodami(widok.PrzychodyPowiazaneZPlanowanaPlatnoscia);

                usunKolekcjePlanowanychWydatkow(vPlanowaneWydatkiDoUsuniecia);
                usunKolekcjePlanowanychPrzychodow(vPlanowanePrzychodyDoUsuniecia);
            }
            finally
            {
                _bazaDanych.EndTran();
            }
        }

        /// <summary>
        /// Edytuje planowaną płatność. Edytuje tylko datę planowanego wykonania. 
        /// NIE ZAPISUJE zmian w bazie danych
        /// </summary>
        /// <param name="planowanaPlatnoscDoEdycji">Plan. płatność do edycji</param>
        /// <param name="planowanaDataWykonania">Data planowanego wykonania planowanej płatności</param>
        public void EdytujPlanowanaPlatnosc_TylkoData(BazowavPlanowanaPlatnosc planowanaPlatnoscDoEdycji, DateTime planowanaDataWykonania)
        {
            // A null payment is ignored. EndUpdate in finally ends the update block even when a
            // setter throws.
            if (planowanaPlatnoscDoEdycji != null)
            {
                planowanaPlatnoscDoEdycji.BeginUpdate();
                try
                {
                    planowanaPlatnoscDoEdycji.PlanowanaDataWykonania = planowanaDataWykonania;
                    planowanaPlatnoscDoEdycji.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    // The change stays in memory only; saving it to the database is left to the
                    // caller.
                    planowanaPlatnoscDoEdycji.EndUpdate(true);
                }
            }
        }
        /// <summary>
        /// Zwraca dane powiązane (zależne) z vPlanowanyWydatkiem.
        /// </summary>
        /// <param name="vPlanowanyWydatek">vPlanowany wydatek, którego zależności są szukane</param>
        public DanePowiazaneZPlanowanymWydatkiem ZwrocDanePowiazaneZPlanowanymWydatkiem(vPlanowanyWydatek vPlanowanyWydatek)
        {
            if (vPlanowanyWydatek != null)
                return ZwrocDanePowiazaneZPlanowanymWydatkiem(vPlanowanyWydatek.IdPlanowanyWydatek);

            // Unlike the lookups by displayed entry below, a null here throws instead of returning
            // null.
            throw new ArgumentNullException(nameof(vPlanowanyWydatek), "Błąd w metodzie pobierającej dane zależne od planowanego wydatku");
        }
        /// <summary>
        /// Zwraca dane powiązane (zależne) z vPlanowanyWydatkiem.
        /// </summary>
        /// <param name="idPlanowanyWydatek">Id planowanego wydatku, którego zależności są szukane</param>
        public DanePowiazaneZPlanowanymWydatkiem ZwrocDanePowiazaneZPlanowanymWydatkiem(int idPlanowanyWydatek)
        {
            // Only entries of type Planowany whose IdEncjaPowiazana equals the planned expense's
            // id count as related. The query is lazy and runs when the result is enumerated.
            IEnumerable<vWydatek> wydatkiPowiazane = Widok.vWydatki.Where(w => w.TypWydatku == TypWydatku.Planowany && vWydatek.JestWydatkiem(w)
                                                                            && w.IdEncjaPowiazana == idPlanowanyWydatek);
            return new DanePowiazaneZPlanowanymWydatkiem(wydatkiPowiazane);
        }

        /// <summary>
        /// Zwraca dane powiązane (zależne) z vPlanowanyPrzychodem.
        /// </summary>
        /// <param name="vPlanowanyPrzychod">vPlanowany przychod, którego zależności są szukane</param>
        public DanePowiazaneZPlanowanymPrzychodem ZwrocDanePowiazaneZPlanowanymPrzychodem(vPlanowanyPrzychod vPlanowanyPrzychod)
        {
            if (vPlanowanyPrzychod != null)
                return ZwrocDanePowiazaneZPlanowanymPrzychodem(vPlanowanyPrzychod.IdPlanowanyPrzychod);

            throw new ArgumentNullException(nameof(vPlanowanyPrzychod), "Błąd w metodzie pobierającej dane zależne od planowanego przychodu");
        }
        /// <summary>
        /// Zwraca dane powiązane (zależne) z vPlanowanyPrzychodem
        /// </summary>
        /// <param name="idPlanowanyPrzychod">Id planowanego przychodu, którego zależności są szukane</param>
        public DanePowiazaneZPlanowanymPrzychodem ZwrocDanePowiazaneZPlanowanymPrzychodem(int idPlanowanyPrzychod)
        {
            // Same rule as for expenses: type Planowany, a real income, and IdEncjaPowiazana equal
            // to the planned income's id.
            IEnumerable<vPrzychod> przychodyPowiazane = Widok.vPrzychody.Where(w => w.TypPrzychodu == TypPrzychodu.Planowany && vPrzychod.JestPrzychodem(w)
                                                                                && w.IdEncjaPowiazana == idPlanowanyPrzychod);
            return new DanePowiazaneZPlanowanymPrzychodem(przychodyPowiazane);
        }

        /// <summary>
        /// Zwraca dane powiązane (zależne) z listą planowanych płatności przekazanych w parametrze metody.
        /// Służy do szybkiego określenia danych zależnych od przekazanych planowanych płatności.
        /// </summary>
        /// <param name="planowanePlatnosciDoUsuniecia">Planowane płatności, dla których mają być wyszukane zależności</param>
        public DanePowiazaneZPlanowanymiPlatnosciami ZwrocDanePowiazaneZPlanowanymiPlatnosciami(IEnumerable<BazowavPlanowanaPlatnosc> planowanePlatnosciDoUsuniecia)
        {
            // A null collection gives an empty id list, so no expenses or incomes match. Contains
            // on a List is linear, which is fine for the small number of planned payments chosen.
            List<int> idPlanowanychWydatkow = planowanePlatnosciDoUsuniecia?.Where(w => w.RodzajPlatnosci == RodzajPlatnosci.Wydatek)?.Select(s => s.IdPlanowanaPlatnosc)?.ToList() ?? new List<int>();
            // A null IdEncjaPowiazana is filtered out before .Value is read, which would otherwise
            // throw.
            IEnumerable<vWydatek> wydatkiPowiazane = Widok.vWydatki.Where(w => w.TypWydatku == TypWydatku.Planowany && vWydatek.JestWydatkiem(w)
                                                                                && w.IdEncjaPowiazana != null && idPlanowanychWydatkow.Contains(w.IdEncjaPowiazana.Value));

            List<int> idPlanowanychPrzychodow = planowanePlatnosciDoUsuniecia?.Where(w => w.RodzajPlatnosci == RodzajPlatnosci.Przychod)?.Select(s => s.IdPlanowanaPlatnosc)?.ToList() ?? new List<int>();
            IEnumerable<vPrzychod> przychodyPowiazane = Widok.vPrzychody.Where(w => w.TypPrzychodu == TypPrzychodu.Planowany && vPrzychod.JestPrzychodem(w)
                                                                                && w.IdEncjaPowiazana != null && idPlanowanychPrzychodow.Contains(w.IdEncjaPowiazana.Value));

            return new DanePowiazaneZPlanowanymiPlatnosciami(wydatkiPowiazane, przychodyPowiazane);
        }

        /// <summary>
        /// Zwraca vPlanowany wydatek powiązny z wyświetlanym vWydatkiem. V - widoczny
        /// Zwraca null jeśli vWydatek nie powiązany (większość wydatków takimi będzie, bo planowanych jest mało na tle wszystkich wydatków która kolwiek nas kiedykolwiek interesowała)
        /// </summary>
        public vPlanowanyWydatek ZwrocPlanowanyWydatekPowiazanyZWyswietlanymvWydatkiem(vWydatek vWydatek)
        {
            if (vWydatek != null)
                return Widok.vPlanowaneWydatki.FirstOrDefault(w => w.IdPlanowanaPlatnosc == vWydatek.IdWydatek);
            return null;
        }

        /// <summary>
        /// Zwraca vPlanowany przychód powiązany z wyświetlanym vPrzychodem. V - widoczny
        /// Zwraca null jeśli vPrzychod nie powiązany (większość przychodów takimi będzie, bo planowanych jest mało na tle wszystkich przychodów która kolwiek nas kiedykolwiek interesowała)
        /// </summary>
        public vPlanowanyPrzychod ZwrocPlanowanyPrzychodPowiazanyZWyswietlanymvPrzychodem(vPrzychod vPrzychod)
        {
            if (vPrzychod != null)
                return Widok.vPlanowanePrzychody.FirstOrDefault(w => w.IdPlanowanaPlatnosc == vPrzychod.IdPrzychod);
            return null;
        }

        private void usunKolekcjeOgraniczen(IEnumerable<vOgraniczenie> ograniczeniaDoUsuniecia)
        {
            Widok.OgraniczeniaWydatkow.UsunOgraniczenia(ograniczeniaDoUsuniecia);
        }

        /// <summary>
        /// Dodaje nową oszczędność gotówkową używając metody wspólnej do zapisu tej oszczędności.
        /// </summary>
        /// <param name="widok">Widok, dzięki któremu uzyskane są informacje o dodawanej oszczędności.</param>
        /// <param name="idGrupaOsob">Id grupy osób, z którą będzie powiązana dodawana oszczędność.</param>
        public void DodajOszczednoscGotowka(IOknoDodajOszczednoscGotowkaView widok, int idGrupaOsob)
        {
            var oszczednosc = vOszczednoscGotowka.UtworzInstancje(widok, idGrupaOsob);
            dodajEdytujOszczednosc(oszczednosc);
        }
        /// <summary>
        /// Dodaje nowe konto bankowe używając metody wspólnej do zapisu tego konta.
        /// </summary>
        /// <param name="widok">Widok, dzięki któremu uzyskane są informacje o dodawanym koncie.</param>
        /// <param name="idGrupaOsob">Id grupy osób, z którą będzie powiązane dodawane konto.</param>
        /// <param name="idOsoba">Id osoby dla której dodaje się to konto (ważne w przypadku zleceń stałych - wydatki)</param>
        public void DodajOszczednoscKontoBankowe(IOknoDodajKontoBankoweView widok, int idGrupaOsob, int idOsoba)
        {
            var oszczednosc = vOszczednoscKontoBankowe.UtworzInstancje(widok, idGrupaOsob);
            dodajEdytujOszczednosc(oszczednosc);
            // The account is saved first so that IdOszczednosc is known when the standing order is
            // built.
            dodajZlecenieStaleWydatkowPowiazaneZOszczednosciaKontoBankowe(oszczednosc, widok, idOsoba);
        }
        /// <summary>
        /// Dodaje nowe konto bankowe z kredytem odnawialnym używając metody wspólnej do zapisu tego konta.
        /// </summary>
        /// <param name="widok">Widok, dzięki któremu uzyskane są informacje o dodawanym koncie.</param>
        /// <param name="idGrupaOsob">Id grupy osób, z którą będzie powiązane dodawane konto.</param>
        /// <param name="idOsoba">Id osoby dla której dodaje się to konto (ważne w przypadku zleceń stałych - wydatki)</param>
        public void DodajOszczednoscKontoBankoweKredytOdnawialny(IOknoDodajKontoBankoweKredytOdnawialnyView widok, int idGrupaOsob, int idOsoba)
        {
            var oszczednosc = vOszczednoscKontoBankoweKredytOdnawialny.UtworzInstancje(widok, idGrupaOsob);
            dodajEdytujOszczednosc(oszczednosc);
            dodajZlecenieStaleWydatkowPowiazaneZOszczednosciaKontoBankowe(oszczednosc, widok, idOsoba);
        }
        /// <summary>
        /// Dodaje subkonto dla wskazanej oszczędności gotówkowej.
        /// </summary>
        /// <param name="widok">Widok, dzięki któremu uzyskane są informacje o dodawanym koncie.</param>
        public void DodajSubkontoDlaGotowki(IOknoDodajOszczednoscGotowkaView widok)
        {
            // A sub-account takes its person group, currency and parent id from the parent savings
            // and not from the view, so it always matches the parent. OszczednoscNadrzedna must
            // not be null.
            var oszczednosc = vOszczednoscGotowka.UtworzInstancje(widok, widok.OszczednoscNadrzedna.IdGrupaOsob);
            // Currency is set after UtworzInstancje so it overrides any value taken from the view.
            oszczednosc.IdWaluta = widok.OszczednoscNadrzedna.IdWaluta;
            oszczednosc.IdOszczednoscNadrzedna = widok.OszczednoscNadrzedna.IdOszczednosc;
            dodajEdytujOszczednosc(oszczednosc);
        }
        /// <summary>
        /// Dodaje subkonto dla wskazanej oszczędności bankowej.
        /// </summary>
        /// <param name="widok">Widok, dzięki któremu uzyskane są informacje o dodawanym koncie.</param>
        /// <param name="idOsoba">Id osoby dla której dodaje się to konto (ważne w przypadku zleceń stałych - wydatki)</param>
        public void DodajSubkontoDlaKontaBankowego(IOknoDodajKontoBankoweView widok, int idOsoba)
        {
            var oszczednosc = vOszczednoscKontoBankowe.UtworzInstancje(widok, widok.OszczednoscNadrzedna.IdGrupaOsob);
            oszczednosc.IdWaluta = widok.OszczednoscNadrzedna.IdWaluta;
            // Same inheritance from the parent as for a cash sub-account; a standing order may
            // then also be created for the sub-account.
            oszczednosc.IdOszczednoscNadrzedna = widok.OszczednoscNadrzedna.IdOszczednosc;
            dodajEdytujOszczednosc(oszczednosc);
            dodajZlecenieStaleWydatkowPowiazaneZOszczednosciaKontoBankowe(oszczednosc, widok, idOsoba);
        }
        /// <summary>
        /// Dodaje subkonto dla wskazanej oszczędności konta bankowego z kredytem odnawialnym.
        /// </summary>
        /// <param name="widok">Widok, dzięki któremu uzyskane są informacje o dodawanym koncie.</param>
        /// <param name="idOsoba">Id osoby dla której dodaje się to konto (ważne w przypadku zleceń stałych - wydatki)</param>
        public void DodajSubkontoDlaKontaBankowegoZKredytemOdnawialnym(IOknoDodajKontoBankoweKredytOdnawialnyView widok, int idOsoba)
        {
            var oszczednosc = vOszczednoscKontoBankoweKredytOdnawialny.UtworzInstancje(widok, widok.OszczednoscNadrzedna.IdGrupaOsob);
            oszczednosc.IdWaluta = widok.OszczednoscNadrzedna.IdWaluta;
            // Same parent rules as the other sub-accounts: group, currency and parent id come from
            // OszczednoscNadrzedna.
            oszczednosc.IdOszczednoscNadrzedna = widok.OszczednoscNadrzedna.IdOszczednosc;
            dodajEdytujOszczednosc(oszczednosc);
            dodajZlecenieStaleWydatkowPowiazaneZOszczednosciaKontoBankowe(oszczednosc, widok, idOsoba);
        }
        /// <summary>
        /// Dodaje nową oszczędność wymaganą w formie Waluta/Kryptowaluta.
        /// </summary>
        /// <param name="widok">Widok, dzięki któremu uzyskane są informacje o dodawanym koncie.</param>
        /// <param name="idGrupaOsob">Id grupy osób, z którą będzie powiązane dodawane konto.</param>
        public void DodajOszczednoscWalutaKryptowaluta(IOknoDodajOszczednoscWalutaKryptowalutaView widok, int idGrupaOsob)
        {
            var oszczednosc = vOszczednoscWalutaKryptowaluta.UtworzInstancje(widok, idGrupaOsob);
            dodajEdytujOszczednosc(oszczednosc);
        }
        /// <summary>
        /// Jeśli zaznaczone jest utworzenie zlecenia stałego, tworzy powiązane z nowym kontem bankowym zlecenie stałe wydatków.
        /// </summary>
        private void dodajZlecenieStaleWydatkowPowiazaneZOszczednosciaKontoBankowe(vOszczednosc oszczednosc, IOknoDodajKontoBankoweView widok, int idOsoba)
        {
            // With no standing order requested, the method changes nothing, neither the account
            // nor the categories.
            if (widok.UtworzZlecenieStale)
            {
                var zlecenie = new ZlecenieStaleWydatek()
                {
                    IdWaluta = widok.IdWaluta,
                    Czestotliwosc = widok.Czestotliwosc,
                    IdKategoriaWydatkow = widok.IdKategoriaWydatkow,
                    IdOszczednosc = oszczednosc.IdOszczednosc,
                    IdOsoba = idOsoba,
                    Aktywne = true,
                    Nazwa = widok.KategoriaWydatkow.NazwaKategorii,
                    DataRozpoczecia = widok.DataRozpoczeciaZleceniaStalego,
                    Kwota = widok.OplataZaProwadzenieKonta,
                    TypZleceniaStalego = TypZleceniaStalego.Wydatek,
                    Komentarz = widok.Komentarz,
                    AktualizujAutomatycznieOszczednosc = true,
                    DataModyfikacji = DateTime.UtcNow,

                    GUID = Encja.GetNewGuid(),
                    RodzajModyfikacji = RodzajModyfikacji.Dodano,
                };

                // The second argument is null; what that means is up to
                // DodajZlecenieStaleWydatkow.
                DodajZlecenieStaleWydatkow(zlecenie, null);

                // The order is saved before this line so that its id exists; the account then
                // points to it and is saved a second time, which makes the account save twice when
                // a standing order is requested.
                oszczednosc.IdZlecenieStaleWydatkow1 = zlecenie.IdZlecenieStale;
                oszczednosc.DataModyfikacji = DateTime.UtcNow;
                dodajEdytujOszczednosc(oszczednosc);

                // Turning off list-change events while every category is rewritten means bound
                // controls don't refresh once per item; events must come back on and ResetBindings
                // must run in the finally, or the grid stays stale after an exception.
                Widok.KategorieWydatkow.RaiseListChangedEvents = false;
                try
                {
                    // Only one category may be the default for a standing order tied to a bank
                    // account, so every flag is cleared first and then just the chosen one is set.
                    // With five categories and the third picked, all five get false and then only
                    // the third gets true.
                    foreach (KategoriaWydatkow k in Widok.KategorieWydatkow)
                    {
                        k.DomyslnaDlaZlecStalegoPowiazanegoZKontemBankowym = false;
                        k.DataModyfikacji = DateTime.UtcNow;
                    }

                    // If the chosen category isn't in the list, nothing is marked default and
                    // every flag stays cleared.
                    var kategoria = Widok.KategorieWydatkow.FirstOrDefault(w => w.IdKategoriaWydatkow == widok.IdKategoriaWydatkow);
                    if (kategoria != null)
                    {
                        kategoria.DomyslnaDlaZlecStalegoPowiazanegoZKontemBankowym = true;
                        kategoria.DataModyfikacji = DateTime.UtcNow;
                    }
                }
                finally
                {
                    Widok.KategorieWydatkow.RaiseListChangedEvents = true;
                    Widok.KategorieWydatkow.ResetBindings();
                }
            }
        }
    }
}

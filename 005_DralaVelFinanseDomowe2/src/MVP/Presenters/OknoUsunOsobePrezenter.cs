using System;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using OperacjeNaPlikach = DralaVel.Wspolne.OperacjeNaPlikach;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    /// <summary>
    /// Prezenter okna usuwania Osoby
    /// </summary>
    public class OknoUsunOsobePrezenter : BazowyPrezenter<IOknoUsunOsobeView>
    {
        private OknoGlowneModel _model;
        private readonly BazaDanych _bazaDanych;
        /// <summary>
        /// Osoba, która będzie usunięta
        /// </summary>
        private readonly Osoba _usuwanaOsoba;
        /// <summary>
        /// Dane kontrolne wierszy powiązanych z daną Osobą. Określają jakie elementy zostaną usunięte razem z daną Osobą
        /// </summary>
        private readonly DanePowiazaneZOsoba _danePowiazaneZOsoba;

        /// <summary>
        /// Prezenter okna usuwania Osoby
        /// </summary>
        /// <param name="widok">Widok okna</param>
        /// <param name="bazaDanych">Baza danych</param>
        /// <param name="usuwanaOsoba">Osoba, która będzie usunięta</param>
        /// <param name="danePowiazaneZOsoba">Dane kontrolne wierszy powiązanych z daną Osobą. Określają jakie elementy zostaną usunięte razem z daną Osobą</param>
        public OknoUsunOsobePrezenter(IOknoUsunOsobeView widok, BazaDanych bazaDanych, Osoba usuwanaOsoba, DanePowiazaneZOsoba danePowiazaneZOsoba) : base(widok)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException(nameof(BazaDanych));
            if (usuwanaOsoba == null)
                throw new ArgumentNullException("UsuwanaOsoba");
            if (danePowiazaneZOsoba == null)
                throw new ArgumentNullException(nameof(DanePowiazaneZOsoba));
            _bazaDanych = bazaDanych;
            _usuwanaOsoba = usuwanaOsoba;
            _danePowiazaneZOsoba = danePowiazaneZOsoba;
            // Inicjalizuj reads _bazaDanych, _usuwanaOsoba and _danePowiazaneZOsoba, so it must
            // run only after all three fields are assigned above.
            Inicjalizuj();
        }

        /// <summary>
        /// Builds the model, fills the view with the person, its group and every linked list, then
        /// decides which tabs to show. The tab flags read the lists back from the view, so the
        /// lists must be assigned first.
        /// </summary>
        protected override void Inicjalizuj()
        {
            //Utworzenie modelu
            _model = new OknoGlowneModel(_bazaDanych);
            //Określenie Osoby
            Widok.WybranaOsoba = _usuwanaOsoba;
            //Pobieramy Grupę Osób
            var osobaUstw = _bazaDanych.PobierzvOsobyUstawienia($"{nameof(vOsobaUstawienia.IdOsoba)} = {_usuwanaOsoba.IdOsoba}").Single();
            // Single() throws unless exactly one settings row exists for this person, and again
            // unless exactly one group matches its IdGrupaOsob, so a person with no group
            // assignment cannot open this window.
            Widok.GrupaOsob = _model.PobierzWszystkieGrupyOsob($"{nameof(GrupaOsob.IdGrupaOsob)} = {osobaUstw.IdGrupaOsob}").Single();
            //Dane powiązane do pokazania
            if (_danePowiazaneZOsoba != null)
            {
                // ?.ToList() keeps a null source as null and otherwise gives the view its own
                // list. The Sa* checks below treat null and an empty list the same way.
                Widok.WydatkiPowiazaneZOsoba = _danePowiazaneZOsoba.Wydatki?.ToList();
                Widok.PrzychodyPowiazaneZOsoba = _danePowiazaneZOsoba.Przychody?.ToList();
                Widok.PlanowaneWydatkiPowiazaneZOsoba = _danePowiazaneZOsoba.PlanowaneWydatki?.ToList();
                Widok.PlanowanePrzychodyPowiazaneZOsoba = _danePowiazaneZOsoba.PlanowanePrzychody?.ToList();
                Widok.PrzelewyMiedzyOszczednosciamiPowiazaneZOsoba = _danePowiazaneZOsoba.PrzelewyMiedzyOszczednosciami?.ToList();
                Widok.ZleceniaStaleWydatkowPowiazaneZOsoba = _danePowiazaneZOsoba.ZleceniaStaleWydatkow?.ToList();
                Widok.ZleceniaStalePrzychodowPowiazaneZOsoba = _danePowiazaneZOsoba.ZleceniaStalePrzychodow?.ToList();
                Widok.ZleceniaStalePrzelewowPowiazaneZOsoba = _danePowiazaneZOsoba.ZleceniaStalePrzelewow?.ToList();
                Widok.HistoriaZlecenStalychPowiazanychZOsoba = _danePowiazaneZOsoba.HistoriaZlecenStalych?.ToList();
                Widok.LokatyPowiazaneZOsoba = _danePowiazaneZOsoba.Lokaty?.ToList();
                Widok.HistoriaOperacjiPowiazaneZOsoba = _danePowiazaneZOsoba.HistoriaOperacji?.ToList();
                Widok.WydarzeniaPowiazaneZOsoba = _danePowiazaneZOsoba.Wydarzenia?.ToList();

                Widok.ParagonyPowiazaneZOsoba = _danePowiazaneZOsoba.Paragony?.ToList();
                Widok.ParagonyPlatnosciPowiazaneZOsoba = _danePowiazaneZOsoba.ParagonyPlatnosci?.ToList();

                // korekty oszczędności
                Widok.KorektyOszczednosciPowiazaneZOsoba = _danePowiazaneZOsoba.KorektyOszczednosci?.ToList();
                // wierzytelności
                Widok.WierzytelnosciPowiazaneZOsoba = _danePowiazaneZOsoba.Wierzytelnosci?.ToList();
                Widok.WierzytelnosciHistoriaSplat = _danePowiazaneZOsoba.HistoriaSplatWierzytelnosci?.ToList();

                //aktywa
                Widok.AktywaPowiazaneZOsoba = _danePowiazaneZOsoba.Aktywa?.ToList();

                //nieruchomości
                Widok.NieruchomosciPowiazaneZOsoba = _danePowiazaneZOsoba.Nieruchomosci?.ToList();
                Widok.InwentarzeNieruchomosciPowiazanychZOsoba = _danePowiazaneZOsoba.NieruchomosciInwentarze?.ToList();
                Widok.OdczytyLicznikowNieruchomosciPowiazanychZOsoba = _danePowiazaneZOsoba.NieruchomosciOdczytyLicznikow?.ToList();
                Widok.RemontyNieruchomosciPowiazanychZOsoba = _danePowiazaneZOsoba.NieruchomosciRemonty?.ToList();
                Widok.UbezpieczeniaNieruchomosciPowiazanychZOsoba = _danePowiazaneZOsoba.NieruchomosciUbezpieczenia?.ToList();
                Widok.PlatnosciNieruchomosciPowiazanychZOsoba = _danePowiazaneZOsoba.NieruchomosciPlatnosci?.ToList();

                //analiza
                Widok.UstawieniaAnalizPowiazaneZOsoba = _danePowiazaneZOsoba.UstawieniaAnaliz?.ToList();

                //płatność
                Widok.OsobaPlatnoscPowiazaneZOsoba = _danePowiazaneZOsoba.OsobyPlatnosci?.ToList();

                //pojazdy
                Widok.PojazdyPowiazaneZOsoba = _danePowiazaneZOsoba.Pojazdy?.ToList();
                Widok.TankowaniaPojazdowPowiazaneZOsoba = _danePowiazaneZOsoba.PojazdyTankowania?.ToList();
                Widok.SerwisyPojazdowPowiazaneZOsoba = _danePowiazaneZOsoba.PojazdySerwisy?.ToList();
                Widok.UbezpieczeniaPojazdowPowiazaneZOsoba = _danePowiazaneZOsoba.PojazdyUbezpieczenia?.ToList();
                Widok.PrzegladyPojazdowPowiazaneZOsoba = _danePowiazaneZOsoba.PojazdyPrzeglady?.ToList();
                Widok.PlatnosciPojazdowPowiazaneZOsoba = _danePowiazaneZOsoba.PojazdyPlatnosci?.ToList();

                //notatki
                Widok.NotatkiPowiazaneZOsoba = _danePowiazaneZOsoba.Notatki?.ToList();
                //Historia importów
                Widok.HistoriaImportowPowiazanaZOsoba = _danePowiazaneZOsoba.HistoriaImportow?.ToList();
                //kosz
                Widok.KoszPowiazanyZOsoba = _danePowiazaneZOsoba.Kosz?.ToList();
            }
            //Pokazujemy tylko te zakładki, które zawierają jakieś dane dla ułatwienia konrolni usuwanej Osoby
            Widok.PokazujZakladkeWydatki = SaWydatkiPowiazaneZOsoba();
            // Each flag is true only when the matching view list is non-null with Count > 0, so a
            // tab with no rows stays hidden.
            Widok.PokazujZakladkePrzychody = SaPrzychodyPowiazaneZOsoba();
            Widok.PokazujZakladkePrzelewyMiedzyOszczednosciami = SaPrzelewyMiedzyOszczednosciamiPowiazaneZOsoba();
            Widok.PokazujZakladkePlanowaneWydatki = SaPlanowaneWydatkiPowiazaneZOsoba();
            Widok.PokazujZakladkePlanowanePrzychody = SaPlanowanePrzychodyPowiazaneZOsoba();
            Widok.PokazujZakladkeZleceniaStaleWydatkow = SaZleceniaStaleWydatkowPowiazaneZOsoba();
            Widok.PokazujZakladkeZleceniaStalePrzychodow = SaZleceniaStalePrzychodowPowiazaneZOsoba();
            Widok.PokazujZakladkeZleceniaStalePrzelewow = SaZleceniaStalePrzelewowPowiazaneZOsoba();
            Widok.PokazujZakladkeHistoriaZlecenStalych = SaHistorieZlecenStalychPowiazaneZOsoba();
            Widok.PokazujZakladkeLokaty = SaLokatyPowiazaneZOsoba();
            Widok.PokazujZakladkeHistoriaOperacji = SaHistorieOperacjiPowiazaneZOsoba();
            Widok.PokazujZakladkeWydarzenia = SaWydarzeniaPowiazaneZOsoba();
            Widok.PokazujZakladkeParagony = SaParagonyPowiazaneZOsoba();
            Widok.PokazujZakladkeKorektyOszczednosci = SaKorektyOszczednosciPowiazaneZOsoba();
            Widok.PokazujZakladkeWierzytelnosci = SaWierzytelnosciPowiazaneZOsoba();
            Widok.PokazujZakladkeWierzytelnosciHistoriaSplat = SaHistorieSplatwierzytelnosci();
            Widok.PokazujZakladkeAktywa = SaAktywaPowiazaneZOsoba();
            Widok.PokazujZakladkeNieruchomosci = SaNieruchomosciPowiazaneZOsoba();
            Widok.PokazujZakladkeNieruchomosciInwentarz = SaInwentarzeNieruchomosciPowiazanychZOsoba();
            Widok.PokazujZakladkeNieruchomosciOdczytyLicznikow = SaOdczytyLicznikowNieruchomosciPowiazanychZOsoba();
            Widok.PokazujZakladkeNieruchomosciRemonty = SaRemontyNieruchomosciPowiazanychZOsoba();
            Widok.PokazujZakladkeNieruchomosciUbezpieczenia = SaUbezpieczeniaNieruchomosciPowiazanychZOsoba();
            Widok.PokazujZakladkePojazdy = SaPojazdyPowiazaneZOsoba();
            Widok.PokazujZakladkePojazdyTankowania = SaPojazdyTankowaniaPowiazaneZOsoba();
            Widok.PokazujZakladkePojazdySerwisy = SaPojazdySerwisyPowiazaneZOsoba();
            Widok.PokazujZakladkePojazdyUbezpieczenia = SaPojazdyUbezpieczeniaPowiazaneZOsoba();
            Widok.PokazujZakladkePojazdyPrzeglady = SaPojazdyPrzegladyPowiazaneZOsoba();
            Widok.PokazujZakladkeNotatki = SaNotatkiPowiazaneZOsoba();
            //ustawienie bindowania
            Widok.UstawBindowania(null);
        }
        /// <summary>
        /// Sprawdza czy w którymś z danych powiązanych z Osobą jest załącznik, którego plik istnieje
        /// </summary>
        /// <returns></returns>
        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            // Starts false and can only turn true. Once it is true, the || skips the remaining Any
            // calls, so no further file checks run.
            var wynik = false;
            // A category is scanned only when its list holds at least one row. A null or empty
            // list adds nothing to the result.
            if (SaWydatkiPowiazaneZOsoba())
                wynik = wynik || Widok.WydatkiPowiazaneZOsoba.Any(a => OperacjeNaPlikach.Plik.SprawdzCzyIstnieje(a.Zalacznik));
            if (SaPlanowaneWydatkiPowiazaneZOsoba())
                wynik = wynik || Widok.PlanowaneWydatkiPowiazaneZOsoba.Any(a => OperacjeNaPlikach.Plik.SprawdzCzyIstnieje(a.Zalacznik));
            if (SaPrzychodyPowiazaneZOsoba())
                wynik = wynik || Widok.PrzychodyPowiazaneZOsoba.Any(a => OperacjeNaPlikach.Plik.SprawdzCzyIstnieje(a.Zalacznik));
            if (SaPlanowanePrzychodyPowiazaneZOsoba())
                wynik = wynik || Widok.PlanowanePrzychodyPowiazaneZOsoba.Any(a => OperacjeNaPlikach.Plik.SprawdzCzyIstnieje(a.Zalacznik));
            if (SaPrzelewyMiedzyOszczednosciamiPowiazaneZOsoba())
                wynik = wynik || Widok.PrzelewyMiedzyOszczednosciamiPowiazaneZOsoba.Any(a => OperacjeNaPlikach.Plik.SprawdzCzyIstnieje(a.Zalacznik));
            if (SaParagonyPowiazaneZOsoba())
                wynik = wynik || Widok.ParagonyPowiazaneZOsoba.Any(a => OperacjeNaPlikach.Plik.SprawdzCzyIstnieje(a.Zalacznik));
            if (SaWierzytelnosciPowiazaneZOsoba())
                wynik = wynik || Widok.WierzytelnosciPowiazaneZOsoba.Any(a => OperacjeNaPlikach.Plik.SprawdzCzyIstnieje(a.Zalacznik));
            // Rows with several attachments keep them in ZalacznikiPodzielone, which may be null
            // and is tested first. One existing file among them is enough for the row to count.
            if (SaRemontyNieruchomosciPowiazanychZOsoba())
                wynik = wynik || Widok.RemontyNieruchomosciPowiazanychZOsoba.Any(a => a.ZalacznikiPodzielone != null && a.ZalacznikiPodzielone.Any(OperacjeNaPlikach.Plik.SprawdzCzyIstnieje));
            if (SaUbezpieczeniaNieruchomosciPowiazanychZOsoba())
                wynik = wynik || Widok.UbezpieczeniaNieruchomosciPowiazanychZOsoba.Any(a => a.ZalacznikiPodzielone != null && a.ZalacznikiPodzielone.Any(OperacjeNaPlikach.Plik.SprawdzCzyIstnieje));
            if (SaPojazdySerwisyPowiazaneZOsoba())
                wynik = wynik || Widok.SerwisyPojazdowPowiazaneZOsoba.Any(a => a.ZalacznikiPodzielone != null && a.ZalacznikiPodzielone.Any(OperacjeNaPlikach.Plik.SprawdzCzyIstnieje));
            if (SaPojazdyUbezpieczeniaPowiazaneZOsoba())
                wynik = wynik || Widok.UbezpieczeniaPojazdowPowiazaneZOsoba.Any(a => a.ZalacznikiPodzielone != null && a.ZalacznikiPodzielone.Any(OperacjeNaPlikach.Plik.SprawdzCzyIstnieje));
            if (SaPojazdyPrzegladyPowiazaneZOsoba())
                wynik = wynik || Widok.PrzegladyPojazdowPowiazaneZOsoba.Any(a => a.ZalacznikiPodzielone != null && a.ZalacznikiPodzielone.Any(OperacjeNaPlikach.Plik.SprawdzCzyIstnieje));
            return wynik;
        }

        /// <summary>
        /// Sprawdza czy są jakieś Przeglądy Pojazdów Powiązane z Osobą
        /// </summary>
        public bool SaPojazdyPrzegladyPowiazaneZOsoba()
        {
            // False for both a null and an empty list. The same rule holds for every Sa* check
            // below.
            return Widok.PrzegladyPojazdowPowiazaneZOsoba != null && Widok.PrzegladyPojazdowPowiazaneZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Ubezpieczenia Pojazdów Powiązane z Osobą
        /// </summary>
        public bool SaPojazdyUbezpieczeniaPowiazaneZOsoba()
        {
            return Widok.UbezpieczeniaPojazdowPowiazaneZOsoba != null && Widok.UbezpieczeniaPojazdowPowiazaneZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Serwis Pojazdów Powiązane z Osobą
        /// </summary>
        public bool SaPojazdySerwisyPowiazaneZOsoba()
        {
            return Widok.SerwisyPojazdowPowiazaneZOsoba != null && Widok.SerwisyPojazdowPowiazaneZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Tankowania Pojazdów Powiązane z Osobą
        /// </summary>
        public bool SaPojazdyTankowaniaPowiazaneZOsoba()
        {
            return Widok.TankowaniaPojazdowPowiazaneZOsoba != null && Widok.TankowaniaPojazdowPowiazaneZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Pojazdy Powiązane z Osobą
        /// </summary>
        public bool SaPojazdyPowiazaneZOsoba()
        {
            return Widok.PojazdyPowiazaneZOsoba != null && Widok.PojazdyPowiazaneZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Ubezpieczenia Nieruchomości Powiązane z Osobą
        /// </summary>
        public bool SaUbezpieczeniaNieruchomosciPowiazanychZOsoba()
        {
            return Widok.UbezpieczeniaNieruchomosciPowiazanychZOsoba != null && Widok.UbezpieczeniaNieruchomosciPowiazanychZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Remonty Nieruchomości Powiązane z Osobą
        /// </summary>
        public bool SaRemontyNieruchomosciPowiazanychZOsoba()
        {
            return Widok.RemontyNieruchomosciPowiazanychZOsoba != null && Widok.RemontyNieruchomosciPowiazanychZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Odczyty Liczników Nieruchomości Powiązane z Osobą
        /// </summary>
        public bool SaOdczytyLicznikowNieruchomosciPowiazanychZOsoba()
        {
            return Widok.OdczytyLicznikowNieruchomosciPowiazanychZOsoba != null && Widok.OdczytyLicznikowNieruchomosciPowiazanychZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Inwentarze Nieruchomości Powiązane z Osobą
        /// </summary>
        public bool SaInwentarzeNieruchomosciPowiazanychZOsoba()
        {
            return Widok.InwentarzeNieruchomosciPowiazanychZOsoba != null && Widok.InwentarzeNieruchomosciPowiazanychZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Nieruchomości Powiązane z Osobą
        /// </summary>
        public bool SaNieruchomosciPowiazaneZOsoba()
        {
            return Widok.NieruchomosciPowiazaneZOsoba != null && Widok.NieruchomosciPowiazaneZOsoba.Count > 0;
        }
        
        /// <summary>
        /// Sprawdza czy są jakieś Aktywa Powiązane z Osobą
        /// </summary>
        public bool SaAktywaPowiazaneZOsoba()
        {
            return Widok.AktywaPowiazaneZOsoba != null && Widok.AktywaPowiazaneZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś historie spłat Wierzytelności powiązane z Osobą
        /// </summary>
        public bool SaHistorieSplatwierzytelnosci()
        {
            return Widok.WierzytelnosciHistoriaSplat != null && Widok.WierzytelnosciHistoriaSplat.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Wierzytelności Powiązane z Osobą
        /// </summary>
        public bool SaWierzytelnosciPowiazaneZOsoba()
        {
            return Widok.WierzytelnosciPowiazaneZOsoba != null && Widok.WierzytelnosciPowiazaneZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Korekty Oszczędności Powiązane z Osobą
        /// </summary>
        public bool SaKorektyOszczednosciPowiazaneZOsoba()
        {
            return Widok.KorektyOszczednosciPowiazaneZOsoba != null && Widok.KorektyOszczednosciPowiazaneZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Paragony Powiązane z Osobą
        /// </summary>
        public bool SaParagonyPowiazaneZOsoba()
        {
            return Widok.ParagonyPowiazaneZOsoba != null && Widok.ParagonyPowiazaneZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Wydarzenia Powiązane z Osobą
        /// </summary>
        public bool SaWydarzeniaPowiazaneZOsoba()
        {
            return Widok.WydarzeniaPowiazaneZOsoba != null && Widok.WydarzeniaPowiazaneZOsoba.Count > 0;
        }       
        /// <summary>
        /// Sprawdza czy są jakieś Historie Operacji Powiązane z Osobą
        /// </summary>
        public bool SaHistorieOperacjiPowiazaneZOsoba()
        {
            return Widok.HistoriaOperacjiPowiazaneZOsoba != null && Widok.HistoriaOperacjiPowiazaneZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Lokaty Powiązane z Osobą
        /// </summary>
        public bool SaLokatyPowiazaneZOsoba()
        {
            return Widok.LokatyPowiazaneZOsoba != null && Widok.LokatyPowiazaneZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Historie Zleceń Stałych Dla Oszczędności Powiązane z Osobą
        /// </summary>
        public bool SaHistorieZlecenStalychPowiazaneZOsoba()
        {
            return Widok.HistoriaZlecenStalychPowiazanychZOsoba != null && Widok.HistoriaZlecenStalychPowiazanychZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Zlecenia Stałe Przychodów Powiązane z Osobą
        /// </summary>
        public bool SaZleceniaStalePrzychodowPowiazaneZOsoba()
        {
            return Widok.ZleceniaStalePrzychodowPowiazaneZOsoba != null && Widok.ZleceniaStalePrzychodowPowiazaneZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Zlecenia Stałe Wydatków Powiązane z Osobą
        /// </summary>
        public bool SaZleceniaStaleWydatkowPowiazaneZOsoba()
        {
            return Widok.ZleceniaStaleWydatkowPowiazaneZOsoba != null && Widok.ZleceniaStaleWydatkowPowiazaneZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Zlecenia Stałe Przelewów Powiązane z Osobą
        /// </summary>
        public bool SaZleceniaStalePrzelewowPowiazaneZOsoba()
        {
            return Widok.ZleceniaStalePrzelewowPowiazaneZOsoba != null && Widok.ZleceniaStalePrzelewowPowiazaneZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Przelewy Między Oszczędnościami Powiązane z Osobą
        /// </summary>
        public bool SaPrzelewyMiedzyOszczednosciamiPowiazaneZOsoba()
        {
            return Widok.PrzelewyMiedzyOszczednosciamiPowiazaneZOsoba != null && Widok.PrzelewyMiedzyOszczednosciamiPowiazaneZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Planowane Przychody Powiązane z Osobą
        /// </summary>
        public bool SaPlanowanePrzychodyPowiazaneZOsoba()
        {
            return Widok.PlanowanePrzychodyPowiazaneZOsoba != null && Widok.PlanowanePrzychodyPowiazaneZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Planowane Wydatki Powiązane z Osobą
        /// </summary>
        public bool SaPlanowaneWydatkiPowiazaneZOsoba()
        {
            return Widok.PlanowaneWydatkiPowiazaneZOsoba != null && Widok.PlanowaneWydatkiPowiazaneZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Wydatki Powiązane z Osobą
        /// </summary>
        public bool SaWydatkiPowiazaneZOsoba()
        {
            return Widok.WydatkiPowiazaneZOsoba != null && Widok.WydatkiPowiazaneZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Przychody Powiązane z Osobą
        /// </summary>
        public bool SaPrzychodyPowiazaneZOsoba()
        {
            return Widok.PrzychodyPowiazaneZOsoba != null && Widok.PrzychodyPowiazaneZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Notatki Powiązane z Osobą
        /// </summary>
        public bool SaNotatkiPowiazaneZOsoba()
        {
            return Widok.NotatkiPowiazaneZOsoba != null && Widok.NotatkiPowiazaneZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy jest rekord Powiązany z Osobą w Koszu
        /// </summary>
        public bool JestKoszPowiazanyZOsoba()
        {
            // The trash list has its own check and is not part of SaDanePowiazaneZOsoba.
            return Widok.KoszPowiazanyZOsoba != null && Widok.KoszPowiazanyZOsoba.Count > 0;
        }
        /// <summary>
        /// Sprawdza czy są jakieś Dane Powiązane z Osobą
        /// </summary>
        public bool SaDanePowiazaneZOsoba()
        {
            // True as soon as any listed category has a row. The || evaluation stops at the first
            // non-empty one.
            return SaWydatkiPowiazaneZOsoba() || SaPrzychodyPowiazaneZOsoba() || SaPlanowaneWydatkiPowiazaneZOsoba() || SaPlanowanePrzychodyPowiazaneZOsoba() || SaPrzelewyMiedzyOszczednosciamiPowiazaneZOsoba() || SaZleceniaStaleWydatkowPowiazaneZOsoba() || SaZleceniaStalePrzychodowPowiazaneZOsoba() || SaZleceniaStalePrzelewowPowiazaneZOsoba() || SaHistorieZlecenStalychPowiazaneZOsoba() || 
                SaLokatyPowiazaneZOsoba() || SaHistorieOperacjiPowiazaneZOsoba() || SaWydarzeniaPowiazaneZOsoba() || SaParagonyPowiazaneZOsoba() || SaKorektyOszczednosciPowiazaneZOsoba() || SaWierzytelnosciPowiazaneZOsoba() || SaHistorieSplatwierzytelnosci() ||
                SaAktywaPowiazaneZOsoba() || SaNieruchomosciPowiazaneZOsoba() || SaInwentarzeNieruchomosciPowiazanychZOsoba() || SaOdczytyLicznikowNieruchomosciPowiazanychZOsoba() || SaRemontyNieruchomosciPowiazanychZOsoba() || SaUbezpieczeniaNieruchomosciPowiazanychZOsoba() ||
                SaPojazdyPowiazaneZOsoba() || SaPojazdyTankowaniaPowiazaneZOsoba() || SaPojazdySerwisyPowiazaneZOsoba() || SaPojazdyUbezpieczeniaPowiazaneZOsoba() || SaPojazdyPrzegladyPowiazaneZOsoba() || SaNotatkiPowiazaneZOsoba();
        }
        /// <summary>
        /// The model is created in Inicjalizuj and owned here. Setting it to null after disposing
        /// makes a second Dispose call do nothing.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _model != null)
            {
                _model.Dispose();
                _model = null;
            }

            // Runs even when disposing is false or the model is already null, so the base class
            // always gets its own cleanup.
            base.Dispose(disposing);
        }
    }
}

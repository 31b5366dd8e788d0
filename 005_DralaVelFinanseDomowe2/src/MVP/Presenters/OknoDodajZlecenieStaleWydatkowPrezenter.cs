/*
 * Drives the window for adding or editing a recurring expense order, with a frequency, an end
 * condition and an amount. The private constructor checks and stores the shared input data. Each
 * public constructor then records one source, either an existing order to edit or an expense to
 * copy, and calls Inicjalizuj. Inicjalizuj has the model load the lookup lists into the view and
 * sets defaults for a new order. It then overwrites those defaults from the source, works out
 * whether OK may be pressed, and binds the view to the model. Dispose releases the model.
 */
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajZlecenieStaleWydatkowPrezenter : BazowyPrezenter<IOknoDodajZlecenieStaleWydatkowView>
    {
        /// <summary>
        /// Not readonly because it is created in Inicjalizuj rather than in a constructor, and
        /// Dispose sets it back to null.
        /// </summary>
        private OknoDodajZlecenieStaleWydatkowModel _model;
        private readonly BazaDanych _bazaDanych;
        /// <summary>
        /// The logged-in user, savings list, debts, expenses and overpayments all come from here;
        /// the user's group id scopes almost every model query.
        /// </summary>
        private readonly Interfejsy.IDaneDoDodawaniaEdycjiWydatku _daneDoDodawaniaEdycjiWydatku;
        /// <summary>
        /// Each public constructor sets at most one of these two fields; if the caller passes null,
        /// both branches in Inicjalizuj are skipped and the form keeps its new-order defaults.
        /// </summary>
        private readonly vZlecenieStaleWydatek _edytowaneZlecenieStaleWydatek;
        private readonly vWydatek _zlecenieNaPodstawieWydatku;
        /// <summary>
        /// Reachable only through constructor chaining, so the public constructors assign their
        /// source field after these checks and before calling Inicjalizuj.
        /// </summary>
        private OknoDodajZlecenieStaleWydatkowPrezenter(IOknoDodajZlecenieStaleWydatkowView widok, BazaDanych bazaDanych, Interfejsy.IDaneDoDodawaniaEdycjiWydatku dane)
            : base(widok)
        {
            #region Validate
            if (bazaDanych is null)
            {
                throw new ArgumentNullException("BazaDanych");
            }
            if (dane is null)
            {
                throw new ArgumentNullException("DaneDoDodawaniaEdycjiWydatku");
            }
            // The user is dereferenced many times in Inicjalizuj and Tagi, so a missing user is
            // rejected here rather than failing later.
            if (dane.ZalogowanyUzytkownik is null)
            {
                throw new ArgumentNullException("Uzytkownik");
            }
            if (dane.Oszczednosci is null)
            {
                throw new ArgumentNullException("Oszczednosci");
            }
            if (dane.vDlugi is null)
            {
                throw new ArgumentNullException("Długi");
            }
            #endregion
            _bazaDanych = bazaDanych;
            _daneDoDodawaniaEdycjiWydatku = dane;
        }
        /// <summary>
        /// Edit mode. Inicjalizuj runs only after the field is set, because it reads the field to
        /// fill the form.
        /// </summary>
        public OknoDodajZlecenieStaleWydatkowPrezenter(IOknoDodajZlecenieStaleWydatkowView widok, BazaDanych bazaDanych, Interfejsy.IDaneDoDodawaniaEdycjiWydatku dane, vZlecenieStaleWydatek edytowaneZlecenieStaleWydatek)
            : this(widok, bazaDanych, dane)
        {
            _edytowaneZlecenieStaleWydatek = edytowaneZlecenieStaleWydatek;
            Inicjalizuj();
        }
        /// <summary>
        /// Create mode based on an existing expense. Only the expense's own fields are copied;
        /// frequency and end settings keep their defaults.
        /// </summary>
        public OknoDodajZlecenieStaleWydatkowPrezenter(IOknoDodajZlecenieStaleWydatkowView widok, BazaDanych bazaDanych, Interfejsy.IDaneDoDodawaniaEdycjiWydatku dane, vWydatek zlecenieNaPodstawieWydatku)
            : this(widok, bazaDanych, dane)
        {
            _zlecenieNaPodstawieWydatku = zlecenieNaPodstawieWydatku;
            Inicjalizuj();
        }
        /// <summary>
        /// The order of steps matters: lookup lists first, then defaults chosen from those lists,
        /// then overrides from the source, then the OK state, and binding last.
        /// </summary>
        protected override void Inicjalizuj()
        {
            _model = new OknoDodajZlecenieStaleWydatkowModel(_bazaDanych, _daneDoDodawaniaEdycjiWydatku);
            List<GrupaKategoriaWydatkow> grupyKategoriiWydatkow = _model.PobierzGrupyKategoriiWydatkow(_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob, _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow);
            List<KategoriaWydatkow> kategorieWydatkow = _model.PobierzWszystkieKategorieWydatkow(_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob, _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow);
            // The category tree is built from both the groups and the flat category list, using
            // the user's sort setting.
            Widok.DrzewoKategoriiWydatkow = KategoriaWydatkow.UtworzDrzewo(grupyKategoriiWydatkow, kategorieWydatkow, _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow, true);
            Widok.DostepneMiejscaWydatkow = _model.PobierzMiejscaWydatkow(_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneOszczednosci = _model.PobierzOszczednosciZMozliwosciaZaplaty(_daneDoDodawaniaEdycjiWydatku.vWydatki);
            Widok.DostepneWaluty = _model.PobierzWaluty();
            Widok.DostepneOsobyWGrupie = _model.PobierzOsobyWGrupie(_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWZleceniachStalychWydatkow(_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneTagi = _model.PobierzTagiWZleceniachStalychWydatkow(_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob);
            Widok.Czestotliwosci = WygenerujCzestotliwosci();
            Widok.DostepneDlugi = _model.PobierzDlugi(_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob);
            Widok.Nadplaty = new BindingList<vZlecenieStaleNadplata>();
            // Defaults pick the first category and the first savings entry, or null when a list is
            // missing.
            Widok.KategoriaWydatkow = Widok.DrzewoKategoriiWydatkow != null ? Widok.DrzewoKategoriiWydatkow.FirstOrDefault() : null;
            Widok.Oszczednosc = Widok.DostepneOszczednosci != null ? Widok.DostepneOszczednosci.FirstOrDefault() : null;
            // The currency follows the chosen savings entry. For example, if the first savings
            // entry has IdWaluta 2, the currency with IdWaluta 2 is selected; with no savings
            // entry it stays null.
            Widok.Waluta = Widok.Oszczednosc != null && Widok.DostepneWaluty != null ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == Widok.Oszczednosc.IdWaluta) : null;
            Widok.DataDodania = DateTime.Now.Date;
            // By default the logged-in user is the person on the order.
            Widok.Osoba = Widok.DostepneOsobyWGrupie != null ? Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdOsoba) : null;
            Widok.WykluczZAnaliz = false;
            Widok.AktualizujAutomatycznieOszczednosc = true;
            Widok.Czestotliwosc = Czestotliwosc.CoMiesiac;
            Widok.KoniecZleceniaStalego = KoniecZleceniaStalego.Nieskonczonosc;
            Widok.Aktywne = true;
            Widok.KwotaNieJestStala = false;
            Widok.TypZleceniaStalego = TypZleceniaStalego.Wydatek;
            if (_edytowaneZlecenieStaleWydatek != null)//edytowanie zlecenia stałego wydatku
            {
                // The edited order's savings entry may not be among those offered. It is then
                // added from the full savings list so the form can still show it; if it is missing
                // there too, Oszczednosc becomes null and OK stays disabled.
                if (!Widok.DostepneOszczednosci.Any(a => a.IdOszczednosc == _edytowaneZlecenieStaleWydatek.IdOszczednosc))
                {
                    if (_daneDoDodawaniaEdycjiWydatku.Oszczednosci.Any(a => a.IdOszczednosc == _edytowaneZlecenieStaleWydatek.IdOszczednosc))
                    {
                        Widok.DostepneOszczednosci.Add(_daneDoDodawaniaEdycjiWydatku.Oszczednosci.First(f => f.IdOszczednosc == _edytowaneZlecenieStaleWydatek.IdOszczednosc));
                    }
                }
                Widok.Kwota = _edytowaneZlecenieStaleWydatek.Kwota;
                // A stored amount of zero marks an order whose amount is not fixed. For example,
                // Kwota 0 gives KwotaNieJestStala true, which matches the amount rule in
                // PrzyciskOKAktywny.
                Widok.KwotaNieJestStala = _edytowaneZlecenieStaleWydatek.Kwota == decimal.Zero;
                Widok.Oszczednosc = Widok.DostepneOszczednosci.FirstOrDefault(w => w.IdOszczednosc == _edytowaneZlecenieStaleWydatek.IdOszczednosc);
                Widok.Waluta = Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _edytowaneZlecenieStaleWydatek.IdWaluta);
                Widok.KategoriaWydatkow = Widok.DrzewoKategoriiWydatkow.FirstOrDefault(w => w.IdKategoriaWydatkow == _edytowaneZlecenieStaleWydatek.IdKategoriaWydatkow);
                Widok.DataDodania = _edytowaneZlecenieStaleWydatek.DataRozpoczecia;
                Widok.Komentarz = _edytowaneZlecenieStaleWydatek.Komentarz;
                Widok.Osoba = Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == _edytowaneZlecenieStaleWydatek.IdOsoba);
                // An order without a place id leaves the place empty instead of searching the
                // list.
                Widok.MiejsceWydatku = _edytowaneZlecenieStaleWydatek.IdMiejsceWydatkow.HasValue ? Widok.DostepneMiejscaWydatkow.FirstOrDefault(w => w.IdMiejsceWydatku == _edytowaneZlecenieStaleWydatek.IdMiejsceWydatkow.Value) : null;
                Widok.NumerTransakcji = _edytowaneZlecenieStaleWydatek.NumerTransakcji;
                Widok.WykluczZAnaliz = _edytowaneZlecenieStaleWydatek.WykluczZAnaliz;
                Widok.AktualizujAutomatycznieOszczednosc = _edytowaneZlecenieStaleWydatek.AktualizujAutomatycznieOszczednosc;
                Widok.Tagi = _edytowaneZlecenieStaleWydatek.Tagi;
                Widok.Aktywne = _edytowaneZlecenieStaleWydatek.Aktywne;
                Widok.Czestotliwosc = _edytowaneZlecenieStaleWydatek.Czestotliwosc;
                Widok.DzienOkresuRozliczeniowego = _edytowaneZlecenieStaleWydatek.DzienOkresuRozliczeniowego;
                Widok.KoniecZleceniaStalego = _edytowaneZlecenieStaleWydatek.KoniecZleceniaStalego;
                Widok.DataZakonczenia = _edytowaneZlecenieStaleWydatek.DataZakonczenia;
                Widok.LiczbaPowtorzenZleceniaStalego = _edytowaneZlecenieStaleWydatek.LiczbaPowtorzenZleceniaStalego;
                Widok.Nazwa = _edytowaneZlecenieStaleWydatek.Nazwa;
                // A debt is looked up only when the order has a debt id; otherwise no debt is
                // selected.
                Widok.DlugSplacany = _edytowaneZlecenieStaleWydatek.IdDlugSplacany.HasValue ? Widok.DostepneDlugi.FirstOrDefault(w => w.IdDlug == _edytowaneZlecenieStaleWydatek.IdDlugSplacany.Value) : null;
                Widok.KolumnaString1 = _edytowaneZlecenieStaleWydatek.KolumnaString1;
                Widok.KolumnaString2 = _edytowaneZlecenieStaleWydatek.KolumnaString2;
                Widok.KolumnaString3 = _edytowaneZlecenieStaleWydatek.KolumnaString3;
                Widok.KolumnaString4 = _edytowaneZlecenieStaleWydatek.KolumnaString4;
                Widok.KolumnaString5 = _edytowaneZlecenieStaleWydatek.KolumnaString5;
                Widok.KolumnaString6 = _edytowaneZlecenieStaleWydatek.KolumnaString6;
                Widok.KolumnaString7 = _edytowaneZlecenieStaleWydatek.KolumnaString7;
                Widok.KolumnaString8 = _edytowaneZlecenieStaleWydatek.KolumnaString8;
                Widok.KolumnaFloat1 = _edytowaneZlecenieStaleWydatek.KolumnaFloat1;
                Widok.KolumnaFloat2 = _edytowaneZlecenieStaleWydatek.KolumnaFloat2;
                Widok.KolumnaFloat3 = _edytowaneZlecenieStaleWydatek.KolumnaFloat3;
                Widok.KolumnaFloat4 = _edytowaneZlecenieStaleWydatek.KolumnaFloat4;
                Widok.KolumnaFloat5 = _edytowaneZlecenieStaleWydatek.KolumnaFloat5;
                Widok.KolumnaFloat6 = _edytowaneZlecenieStaleWydatek.KolumnaFloat6;
                Widok.KolumnaFloat7 = _edytowaneZlecenieStaleWydatek.KolumnaFloat7;
                Widok.KolumnaFloat8 = _edytowaneZlecenieStaleWydatek.KolumnaFloat8;
                // Only this order's overpayments are shown. Unsettled ones come first (false sorts
                // before true), then the newest date, then the highest id.
                Widok.Nadplaty.AddRange(_daneDoDodawaniaEdycjiWydatku.ZleceniaStaleWydatkowNadplaty.Where(w => w.IdZlecenieStale == _edytowaneZlecenieStaleWydatek.IdZlecenieStale).Select(s => s.Clone() as vZlecenieStaleNadplata).OrderBy(o => o.Rozliczona).ThenByDescending(o => o.DataDodania).ThenByDescending(t => t.IdNadplata), true);
            }
            if (_zlecenieNaPodstawieWydatku != null)//dodawanie nowego na podstawie istniejącego wydatku
            {
                Widok.Kwota = _zlecenieNaPodstawieWydatku.Kwota;
                Widok.KwotaNieJestStala = _zlecenieNaPodstawieWydatku.Kwota == decimal.Zero;
                Widok.Oszczednosc = Widok.DostepneOszczednosci.FirstOrDefault(w => w.IdOszczednosc == _zlecenieNaPodstawieWydatku.IdOszczednosc);
                Widok.Waluta = Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _zlecenieNaPodstawieWydatku.IdWaluta);
                Widok.KategoriaWydatkow = Widok.DrzewoKategoriiWydatkow.FirstOrDefault(w => w.IdKategoriaWydatkow == _zlecenieNaPodstawieWydatku.IdKategoriaWydatkow);
                // The start date is taken from the expense's date, not from today.
                Widok.DataDodania = _zlecenieNaPodstawieWydatku.DataDodania;
                Widok.Komentarz = _zlecenieNaPodstawieWydatku.Komentarz;
                Widok.Osoba = Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == _zlecenieNaPodstawieWydatku.IdOsoba);
                Widok.MiejsceWydatku = _zlecenieNaPodstawieWydatku.IdMiejsceWydatku.HasValue ? Widok.DostepneMiejscaWydatkow.FirstOrDefault(w => w.IdMiejsceWydatku == _zlecenieNaPodstawieWydatku.IdMiejsceWydatku.Value) : null;
                Widok.NumerTransakcji = _zlecenieNaPodstawieWydatku.NumerTransakcji;
                Widok.WykluczZAnaliz = _zlecenieNaPodstawieWydatku.WykluczZAnaliz;
                Widok.AktualizujAutomatycznieOszczednosc = _zlecenieNaPodstawieWydatku.AktualizujAutomatycznieOszczednosc;
                Widok.Tagi = _zlecenieNaPodstawieWydatku.Tagi;
                // The name is taken from the matched category; with no match it is null, which
                // keeps OK disabled until the user types a name.
                Widok.Nazwa = Widok.KategoriaWydatkow?.NazwaKategorii;
                Widok.DlugSplacany = _zlecenieNaPodstawieWydatku.IdDlugSplacany.HasValue ? Widok.DostepneDlugi.FirstOrDefault(w => w.IdDlug == _zlecenieNaPodstawieWydatku.IdDlugSplacany.Value) : null;
                Widok.KolumnaString1 = _zlecenieNaPodstawieWydatku.KolumnaString1;
                Widok.KolumnaString2 = _zlecenieNaPodstawieWydatku.KolumnaString2;
                Widok.KolumnaString3 = _zlecenieNaPodstawieWydatku.KolumnaString3;
                Widok.KolumnaString4 = _zlecenieNaPodstawieWydatku.KolumnaString4;
                Widok.KolumnaString5 = _zlecenieNaPodstawieWydatku.KolumnaString5;
                Widok.KolumnaString6 = _zlecenieNaPodstawieWydatku.KolumnaString6;
                Widok.KolumnaString7 = _zlecenieNaPodstawieWydatku.KolumnaString7;
                Widok.KolumnaString8 = _zlecenieNaPodstawieWydatku.KolumnaString8;
                Widok.KolumnaFloat1 = _zlecenieNaPodstawieWydatku.KolumnaFloat1;
                Widok.KolumnaFloat2 = _zlecenieNaPodstawieWydatku.KolumnaFloat2;
                Widok.KolumnaFloat3 = _zlecenieNaPodstawieWydatku.KolumnaFloat3;
                Widok.KolumnaFloat4 = _zlecenieNaPodstawieWydatku.KolumnaFloat4;
                Widok.KolumnaFloat5 = _zlecenieNaPodstawieWydatku.KolumnaFloat5;
                Widok.KolumnaFloat6 = _zlecenieNaPodstawieWydatku.KolumnaFloat6;
                Widok.KolumnaFloat7 = _zlecenieNaPodstawieWydatku.KolumnaFloat7;
                Widok.KolumnaFloat8 = _zlecenieNaPodstawieWydatku.KolumnaFloat8;
            }
            // Evaluated once after every field is filled, so the button reflects the loaded values
            // rather than the defaults.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }
        /// <summary>
        /// Returns true only when all required selections are present, the date is later than
        /// 1970-01-01 and the name is not blank. The frequency, end condition and amount rules
        /// below must also hold.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            if (Widok.KategoriaWydatkow != null && Widok.Oszczednosc != null && Widok.Waluta != null && Widok.DataDodania > new DateTime(1970, 1, 1) && Widok.Osoba != null && !string.IsNullOrWhiteSpace(Widok.Nazwa))
            {
                // Both day-based frequencies need a positive day value; for example,
                // CoOkreslonaLiczbeDni with 0 or null fails.
                if ((Widok.Czestotliwosc == Czestotliwosc.OkreslonyDzienOkresuRozliczeniowego || Widok.Czestotliwosc == Czestotliwosc.CoOkreslonaLiczbeDni) && (Widok.DzienOkresuRozliczeniowego == null || Widok.DzienOkresuRozliczeniowego.Value <= 0))
                {
                    return false;
                }
                // An end date must be strictly after the start date, and a repeat count must be at
                // least 1; an end at infinity needs neither.
                if ((Widok.KoniecZleceniaStalego == KoniecZleceniaStalego.DataKoncowa && (Widok.DataZakonczenia == null || Widok.DataZakonczenia.Value <= Widok.DataDodania))
                    || (Widok.KoniecZleceniaStalego == KoniecZleceniaStalego.IloscPowtorzen && (Widok.LiczbaPowtorzenZleceniaStalego == null || Widok.LiczbaPowtorzenZleceniaStalego.Value <= 0)))
                {
                    return false;
                }
                // Since && binds tighter than ||, this rejects two cases: a fixed amount that is
                // not above zero, or a non-fixed amount that is not exactly zero. For example,
                // fixed with Kwota 0 fails, and non-fixed with Kwota 10 fails.
                if (!Widok.KwotaNieJestStala && !(Widok.Kwota > decimal.Zero) || Widok.KwotaNieJestStala && !(Widok.Kwota == decimal.Zero))
                {
                    return false;
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// Maps each frequency value to its description text for the view's choice list, in the
        /// order Enum.GetValues returns them, which is by underlying value.
        /// </summary>
        private Dictionary<Czestotliwosc, string> WygenerujCzestotliwosci()
        {
            var czestotliwosc = new Dictionary<Czestotliwosc, string>();
            foreach (var item in Enum.GetValues(typeof(Czestotliwosc)))
            {
                czestotliwosc.Add((Czestotliwosc)item, ((Czestotliwosc)item).GetEnumDescription());
            }
            return czestotliwosc;
        }
        /// <summary>
        /// Queries the model on every call and draws tags from expenses, unlike DostepneTagi, which
        /// comes from recurring orders.
        /// </summary>
        public List<string> Tagi()
        {
            return _model.PobierzTagiWWydatkach(_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The model is released and cleared, so a second Dispose call skips it; base
                // disposal runs in every case.
                if (_model != null)
                {
                    _model.Dispose();
                    _model = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}

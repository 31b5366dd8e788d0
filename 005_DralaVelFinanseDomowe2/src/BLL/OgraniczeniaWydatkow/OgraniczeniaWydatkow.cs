/*
 * Keeps spending limits read once from the database in a list, answers every query from that list,
 * and on each save or delete writes to the database first and then updates the list so both stay
 * in step. PobierzOgraniczeniaDlaKategoriiWRoku gives one row per billing period of the year and
 * per currency: a stored row where one exists, otherwise a new zero row that is only stored once
 * it is passed to ZapiszOgraniczenie. Copying to another year and summing subcategories into a
 * group category both follow this path. The same list also drives the comparison with estimated
 * income and the limit and spending totals set on expenses. Every change raises PropertyChanged,
 * posted to the given synchronization context when raised from another thread.
 */
namespace DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow
{
    #region using...

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;
    using DralaVel.BazaDanych;
    using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
    using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
    using DralaVel.FinanseDomowe2.DAL.BazaDanych;
    using DralaVel.FinanseDomowe2.DAL.Encje;
    using DralaVel.FinanseDomowe2.MVP.Views;

    #endregion

    /// <summary>
    /// Ograniczenia (budżet) wydatków grupy osób: jedna kwota na kategorię, walutę i okres rozliczeniowy
    /// roku. Trzyma ograniczenia wczytane z bazy, zapisuje zmiany i liczy, ile z ograniczenia wydano.
    /// </summary>
    public class OgraniczeniaWydatkow : INotifyPropertyChanged, IDisposable
    {
        #region Constructor...

        /// <summary>
        /// Chains to the database constructor, so Waluty is first loaded from the database and then
        /// replaced here by the view's currencies. If the view returns null for used currencies,
        /// the ?? true keeps every currency of the view. Without a view, Waluty stays the full
        /// database list.
        /// </summary>
        public OgraniczeniaWydatkow(DAL.BazaDanych.BazaDanych bazaDanych, IOknoGlowneView widok, SynchronizationContext synchContext)
            : this(bazaDanych, widok?.ZalogowanyUzytkownik?.GrupaOsob)
        {
            _widok = widok;
            _synchContext = synchContext;
            Uzytkownik = widok?.ZalogowanyUzytkownik;
            // Waluty płatności i oszczędności grupy: każdy okres dostaje kwotę w każdej z nich.
            var uzywaneWaluty = widok?.ZwrocWalutyUzywaneWPlatnosciach();
            if (widok?.Waluty != null)
                Waluty = widok.Waluty.Where(w => uzywaneWaluty?.Contains(w.IdWaluta) ?? true).ToList();
        }

        public OgraniczeniaWydatkow(DAL.BazaDanych.BazaDanych bazaDanych, GrupaOsob grupaOsob)
        {
            _bazaDanych = bazaDanych ?? throw new ArgumentNullException(nameof(bazaDanych));
            _grupaOsob = grupaOsob;
            // Every query below filters this list by group, so it may hold rows of several groups.
            // A null result becomes an empty list so that later queries need no null checks.
            _ograniczenia = _bazaDanych.PobierzOgraniczenia() ?? new List<vOgraniczenie>();
            Waluty = _bazaDanych.PobierzWaluty(null) ?? new List<Waluta>();
            DrzewoKategoriiWydatkow = new List<KategoriaWydatkow>();
        }

        #endregion

        #region Properties...

        public Uzytkownik Uzytkownik { get; private set; }

        public List<Waluta> Waluty { get; private set; }

        public IEnumerable<vOgraniczenie> Ograniczenia => _ograniczenia;

        public List<KategoriaWydatkow> DrzewoKategoriiWydatkow { get; private set; }

        #endregion

        #region Event...

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Public members...

        public void OdswiezDrzewoKategorii(IEnumerable<GrupaKategoriaWydatkow> grupy, IEnumerable<KategoriaWydatkow> kategorie, SortowanieKategorii sortowanieKategorii)
        {
            DrzewoKategoriiWydatkow = KategoriaWydatkow.UtworzDrzewo(grupy, kategorie, sortowanieKategorii);
            onPropertyChanged(nameof(DrzewoKategoriiWydatkow));
        }

        public List<vOgraniczenie> PobierzWszystkieOgraniczeniaDlaGrupyOsob(int idGrupaOsob)
        {
            return _ograniczenia.Where(w => w.IdGrupaOsob == idGrupaOsob).ToList();
        }

        public List<vOgraniczenie> PobierzWszystkieOgraniczeniaDlaGrupyOsobWRoku(int idGrupaOsob, int rok)
        {
            return _ograniczenia.Where(w => w.IdGrupaOsob == idGrupaOsob && w.RokOgraniczenia == rok).ToList();
        }

        public List<vOgraniczenie> PobierzWszystkieOgraniczeniaDlaKategorii(int idKategoriaWydatkow, int idGrupaOsob)
        {
            return _ograniczenia.Where(w => w.IdGrupaOsob == idGrupaOsob && w.IdKategoriaWydatkow == idKategoriaWydatkow).ToList();
        }

        public List<vOgraniczenie> PobierzOgraniczeniaDlaKategoriiWRoku(KategoriaWydatkow kategoria, int rok)
        {
            if (kategoria == null)
                return new List<vOgraniczenie>();
            // The logged-in user's group takes precedence; the group from the constructor is used
            // only when there is no user or the user has no group.
            return PobierzOgraniczeniaDlaKategoriiWRoku(kategoria.IdKategoriaWydatkow, rok, Uzytkownik?.GrupaOsob ?? _grupaOsob, Waluty);
        }

        /// <summary>
        /// Ograniczenia kategorii na każdy okres rozliczeniowy roku w każdej z walut; okres bez zapisanego
        /// ograniczenia dostaje nowe (kwota 0, RodzajModyfikacji Dodano), jeszcze nie zapisane.
        /// </summary>
        public List<vOgraniczenie> PobierzOgraniczeniaDlaKategoriiWRoku(int idKategoriaWydatkow, int rok, GrupaOsob grupaOsob, IEnumerable<Waluta> waluty)
        {
            // With no group or no currencies, an empty list comes back and no periods are read.
            List<vOgraniczenie> wynik = new List<vOgraniczenie>();
            if (grupaOsob == null || waluty == null)
                return wynik;

            List<AbstractOkres> inicjatory = MenadzerOkresow.OkresNaAbstractOkres(MenadzerOkresow.StringOkresowNaKolekcje(grupaOsob.OkresyRozliczeniowe));
            List<OkresRozliczeniowy> okresy = MenadzerOkresow.PobierzOkresyWRoku(rok, grupaOsob.OkresyRozliczeniowe);
            // Used only for the name and group of new rows; without a view, both stay null.
            KategoriaWydatkow kategoria = _widok?.KategorieWydatkow?.FirstOrDefault(f => f.IdKategoriaWydatkow == idKategoriaWydatkow);

            foreach (Waluta waluta in waluty)
            {
                foreach (OkresRozliczeniowy okres in okresy)
                {
                    // Period names are compared case-insensitively and the first match wins, so a
                    // duplicate stored row for the same period is never returned.
                    vOgraniczenie ograniczenie = _ograniczenia.FirstOrDefault(f => f.IdGrupaOsob == grupaOsob.IdGrupaOsob
                                                                                  && f.IdKategoriaWydatkow == idKategoriaWydatkow
                                                                                  && f.IdWaluta == waluta.IdWaluta
                                                                                  && f.RokOgraniczenia == rok
                                                                                  && string.Compare(f.OkresRozliczeniowyNazwa, okres.Nazwa, StringComparison.OrdinalIgnoreCase) == 0);
                    if (ograniczenie == null)
                    {
                        // The start and end dates of a new row come from the period setting that
                        // covers the period's date, just as for stored rows.
                        AbstractOkres okresDlaDaty = MenadzerOkresow.ZnajdzKtoryOkresPasujeDoDaty(okres.Data, inicjatory);
                        var przedzial = okresDlaDaty.PrzedzialOkresuDlaDaty(okres.Data);
                        ograniczenie = new vOgraniczenie
                        {
                            IdGrupaOsob = grupaOsob.IdGrupaOsob,
                            IdKategoriaWydatkow = idKategoriaWydatkow,
                            IdWaluta = waluta.IdWaluta,
                            IdUstawienieOkresu = okresDlaDaty.IdUstawienieOkresu,
                            OkresRozliczeniowyNazwa = okres.Nazwa,
                            OkresRozliczeniowyDataPoczatkowa = przedzial.Item1,
                            OkresRozliczeniowyDataKoncowa = przedzial.Item2,
                            RokOgraniczenia = rok,
                            DataDodania = DateTime.Now,
                            DataModyfikacji = DateTime.UtcNow,
                            GUID = DralaVel.BazaDanych._KlasaBazowa.Encja.GetNewGuid(),
                            KwotaOgraniczenia = 0,
                            PokazujOgraniczenieOkres = true,
                            PokazujOgraniczenieRok = true,
                            WalutaSkrot = waluta.Skrot,
                            NazwaKultury = waluta.NazwaKultury,
                            NazwaKategorii = kategoria?.NazwaKategorii,
                            IdGrupaKategoriaWydatkow = kategoria?.IdGrupaKategoriaWydatkow
                        };
                        ograniczenie.RodzajModyfikacji = RodzajModyfikacji.Dodano;
                    }
                    // Row order is currency first, then periods in the order PobierzOkresyWRoku
                    // returns them. For 2 currencies and 12 periods that gives 24 rows.
                    wynik.Add(ograniczenie);
                }
            }
            return wynik;
        }

        public bool JestOgraniczenieDlaKategorii(KategoriaWydatkow kategoria, int idWaluta, int rok)
        {
            // Only stored rows with an amount above 0 count, so a saved limit of 0 means no limit.
            return kategoria != null && ograniczeniaZapisane(kategoria.IdKategoriaWydatkow, rok).Any(a => a.IdWaluta == idWaluta);
        }

        public bool JestOgraniczenieDlaKategoriiWDowolnejWalucie(KategoriaWydatkow kategoria, int rok)
        {
            return kategoria != null && ograniczeniaZapisane(kategoria.IdKategoriaWydatkow, rok).Any();
        }

        /// <summary>
        /// Zapisuje nowe albo zmienione ograniczenie.
        /// </summary>
        public void ZapiszOgraniczenie(vOgraniczenie ograniczenie)
        {
            if (ograniczenie == null)
                return;

            // A row not yet in the list, such as a new row from
            // PobierzOgraniczeniaDlaKategoriiWRoku, is inserted as Dodano. It is then added to the
            // list, so saving it again takes the update branch.
            if (!_ograniczenia.Contains(ograniczenie))
            {
                ograniczenie.RodzajModyfikacji = RodzajModyfikacji.Dodano;
                _bazaDanych.ZapiszOgraniczenia(new List<Ograniczenie> { ograniczenie });
                _ograniczenia.Add(ograniczenie);
            }
            else
            {
                // Only BezZmian becomes Zmieniono; a row already marked Dodano or Usunieto keeps
                // its mark when it is stored.
                if (ograniczenie.RodzajModyfikacji == RodzajModyfikacji.BezZmian)
                    ograniczenie.RodzajModyfikacji = RodzajModyfikacji.Zmieniono;
                _bazaDanych.ZapiszOgraniczenia(new List<Ograniczenie> { ograniczenie });
            }
            // The name raised is the view's property, not a property of this class.
            onPropertyChanged(nameof(IOknoGlowneView.OgraniczeniaWydatkow));
        }

        /// <summary>
        /// Przepisuje ograniczenia na inny rok: okres roku docelowego dostaje kwotę okresu o tym samym numerze
        /// w roku (kolejność dat początkowych) tej samej kategorii i waluty.
        /// </summary>
        public void PrzepiszOgraniczeniaNaInnyRok(IEnumerable<vOgraniczenie> ograniczenia, int rokDocelowy)
        {
            GrupaOsob grupaOsob = Uzytkownik?.GrupaOsob ?? _grupaOsob;
            // Source rows are grouped by category and currency, and each group is copied on its
            // own.
            foreach (var zrodlo in (ograniczenia ?? Enumerable.Empty<vOgraniczenie>()).GroupBy(o => new { o.IdKategoriaWydatkow, o.IdWaluta }))
            {
                // The target year is asked only for the source currency. If that currency is not
                // in Waluty, there are no target rows and nothing is copied for the group.
                var docelowe = PobierzOgraniczeniaDlaKategoriiWRoku(zrodlo.Key.IdKategoriaWydatkow, rokDocelowy, grupaOsob, Waluty.Where(w => w.IdWaluta == zrodlo.Key.IdWaluta))
                    .OrderBy(o => o.OkresRozliczeniowyDataPoczatkowa).ToList();
                // Rows are paired by position after sorting by start date, and Zip stops at the
                // shorter side. For example, 12 source months copied into a year with 13 periods
                // leave the 13th at 0, and 14 source rows lose the last 2.
                foreach (var para in zrodlo.OrderBy(o => o.OkresRozliczeniowyDataPoczatkowa).Zip(docelowe, (z, d) => new { z, d }))
                {
                    para.d.KwotaOgraniczenia = para.z.KwotaOgraniczenia;
                    para.d.PokazujOgraniczenieOkres = para.z.PokazujOgraniczenieOkres;
                    para.d.PokazujOgraniczenieRok = para.z.PokazujOgraniczenieRok;
                    // Target rows that were never stored are inserted, and stored ones are
                    // updated.
                    ZapiszOgraniczenie(para.d);
                }
            }
        }

        public void UsunOgraniczenia(IEnumerable<vOgraniczenie> ograniczenia)
        {
            // Null items are dropped, and a null argument or an empty result returns without
            // touching the database or raising the event.
            List<vOgraniczenie> doUsuniecia = ograniczenia?.Where(w => w != null).ToList() ?? new List<vOgraniczenie>();
            if (!doUsuniecia.Any())
                return;

            foreach (vOgraniczenie ograniczenie in doUsuniecia)
                ograniczenie.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
            // Every row is marked Usunieto, but only rows with a database id above 0 are sent; new
            // rows were never stored and are only dropped from the list.
            _bazaDanych.ZapiszOgraniczenia(doUsuniecia.Where(w => w.IdOgraniczenie > 0).Cast<Ograniczenie>().ToList());
            _ograniczenia.RemoveAll(doUsuniecia.Contains);
            onPropertyChanged(nameof(IOknoGlowneView.OgraniczeniaWydatkow));
        }

        public void UsunOgraniczenieDlaKategorii(KategoriaWydatkow kategoria, int idWaluta, int rok)
        {
            if (kategoria != null)
                UsunOgraniczenia(ograniczeniaZapisane(kategoria.IdKategoriaWydatkow, rok).Where(w => w.IdWaluta == idWaluta).ToList());
        }

        public void UsunOgraniczenieDlaKategoriiWeWszystkichWalutach(KategoriaWydatkow kategoria, int rok)
        {
            if (kategoria != null)
                UsunOgraniczenia(ograniczeniaZapisane(kategoria.IdKategoriaWydatkow, rok).ToList());
        }

        public DanePowiazaneZOgraniczeniem ZwrocDanePowiazaneZOgraniczeniem(KategoriaWydatkow kategoria, int rok)
        {
            return new DanePowiazaneZOgraniczeniem();
        }

        public DanePowiazaneZOgraniczeniem ZwrocDanePowiazaneZOgraniczeniem(int rok)
        {
            return new DanePowiazaneZOgraniczeniem();
        }

        /// <summary>
        /// Ograniczenie grupy kategorii (kategorii, której IdTakiejSamejGrupy wskazuje grupę) w każdym okresie
        /// i walucie staje się sumą ograniczeń jej podkategorii.
        /// </summary>
        public void ObliczWartoscOgraniczeniaDlaKategoriiNaPodstawiePodkategorii(int idGrupaKategoriaWydatkow, int rok, GrupaOsob grupaOsob)
        {
            // The cast lets ?? pick between the view's categories and DrzewoKategoriiWydatkow when
            // there is no view.
            IEnumerable<KategoriaWydatkow> kategorie = (IEnumerable<KategoriaWydatkow>)_widok?.KategorieWydatkow ?? DrzewoKategoriiWydatkow;
            KategoriaWydatkow kategoriaGrupy = kategorie.FirstOrDefault(f => f.IdTakiejSamejGrupy == idGrupaKategoriaWydatkow);
            if (kategoriaGrupy == null || grupaOsob == null)
                return;

            // A subcategory is a category of the group that does not itself stand for a group.
            HashSet<int> podkategorie = new HashSet<int>(kategorie.Where(w => w.IdGrupaKategoriaWydatkow == idGrupaKategoriaWydatkow && w.IdTakiejSamejGrupy == null)
                                                                 .Select(s => s.IdKategoriaWydatkow));
            // Only stored rows are summed, so a subcategory without a stored limit adds 0.
            var ograniczeniaPodkategorii = _ograniczenia.Where(w => w.IdGrupaOsob == grupaOsob.IdGrupaOsob && w.RokOgraniczenia == rok && podkategorie.Contains(w.IdKategoriaWydatkow)).ToList();

            foreach (vOgraniczenie ograniczenie in PobierzOgraniczeniaDlaKategoriiWRoku(kategoriaGrupy.IdKategoriaWydatkow, rok, grupaOsob, Waluty))
            {
                decimal suma = ograniczeniaPodkategorii.Where(w => w.IdWaluta == ograniczenie.IdWaluta
                                                                   && string.Compare(w.OkresRozliczeniowyNazwa, ograniczenie.OkresRozliczeniowyNazwa, StringComparison.OrdinalIgnoreCase) == 0)
                                                       .Sum(s => s.KwotaOgraniczenia);
                // A row is saved only when the sum differs. For example, subcategory limits of 100
                // and 50 in one period and currency set a group row of 120 to 150. A new row whose
                // sum is 0 stays unsaved.
                if (suma != ograniczenie.KwotaOgraniczenia)
                {
                    ograniczenie.KwotaOgraniczenia = suma;
                    ZapiszOgraniczenie(ograniczenie);
                }
            }
        }

        /// <summary>
        /// Ograniczenia kategorii głównych w roku i walucie, zsumowane na okres, obok szacowanych przychodów
        /// tego okresu.
        /// </summary>
        public List<OgraniczenieISzacowanyPrzychod> PorownajZPlanowanymiPrzychodami(int rok, int idWaluta)
        {
            // -1 is used as the group id when there is neither a user nor a group.
            int idGrupaOsob = Uzytkownik?.IdGrupaOsob ?? _grupaOsob?.IdGrupaOsob ?? -1;
            var szacowane = _widok?.SzacowanePrzychody?.PobierzWszystkieSzacowanePrzychodyDlaGrupyOsobWRoku(idGrupaOsob, rok) ?? new List<vSzacowanyPrzychod>();
            // Main categories are those outside any group plus those that stand for a group, so
            // subcategories are not counted twice beside their group category.
            var idGlownych = new HashSet<int>(((IEnumerable<KategoriaWydatkow>)_widok?.KategorieWydatkow ?? DrzewoKategoriiWydatkow)
                                              .Where(w => w.IdGrupaKategoriaWydatkow == null || w.IdTakiejSamejGrupy != null)
                                              .Select(s => s.IdKategoriaWydatkow));

            // Rows are grouped by period name, ignoring case. Each group's dates, culture and
            // currency code come from its earliest row, and its amount is the sum of all its rows.
            return _ograniczenia.Where(w => w.IdGrupaOsob == idGrupaOsob && w.RokOgraniczenia == rok && w.IdWaluta == idWaluta && idGlownych.Contains(w.IdKategoriaWydatkow))
                                .GroupBy(g => g.OkresRozliczeniowyNazwa, StringComparer.OrdinalIgnoreCase)
                                .Select(s =>
                                {
                                    var pierwsze = s.OrderBy(o => o.OkresRozliczeniowyDataPoczatkowa).First();
                                    return new OgraniczenieISzacowanyPrzychod
                                    {
                                        IdGrupaOsob = idGrupaOsob,
                                        IdWaluta = idWaluta,
                                        RokOgraniczenia = rok,
                                        OkresRozliczeniowyNazwa = s.Key,
                                        OkresRozliczeniowyDataPoczatkowa = pierwsze.OkresRozliczeniowyDataPoczatkowa,
                                        OkresRozliczeniowyDataKoncowa = pierwsze.OkresRozliczeniowyDataKoncowa,
                                        NazwaKultury = pierwsze.NazwaKultury,
                                        WalutaSkrot = pierwsze.WalutaSkrot,
                                        KwotaOgraniczenia = s.Sum(x => x.KwotaOgraniczenia),
                                        KwotaSzacowanychPrzychodow = szacowane.Where(w => w.IdWaluta == idWaluta
                                                                                          && string.Compare(w.OkresRozliczeniowyNazwa, s.Key, StringComparison.OrdinalIgnoreCase) == 0)
                                                                              .Sum(x => x.SzacowanaKwotaPrzychodu)
                                    };
                                })
                                .OrderBy(o => o.OkresRozliczeniowyDataPoczatkowa)
                                .ToList();
        }

        /// <summary>
        /// Przypisuje wydatkom ograniczenie ich kategorii, waluty i okresu (na okres i łącznie na rok) oraz
        /// sumy wydatków z wszystkieWydatki w tej kategorii, walucie i okresie (roku); wydatek bez
        /// ograniczenia dostaje null.
        /// </summary>
        public void PoliczOgraniczenia(List<vWydatek> wydatki, IEnumerable<vWydatek> wszystkieWydatki, IOknoGlowneView kolekcje)
        {
            if (wydatki == null)
                return;

            List<vWydatek> wszystkie = wszystkieWydatki?.ToList() ?? new List<vWydatek>();
            // kategorie bez id (0, niezapisane) mogą się powtarzać: pierwsza z nich wystarcza
            Dictionary<int, KategoriaWydatkow> kategorie = (kolekcje?.KategorieWydatkow ?? _widok?.KategorieWydatkow)?.GroupBy(k => k.IdKategoriaWydatkow).ToDictionary(g => g.Key, g => g.First()) ?? new Dictionary<int, KategoriaWydatkow>();

            // kategoria stojąca za grupą obejmuje wydatki wszystkich kategorii tej grupy
            Func<int, HashSet<int>> kategorieObjete = idKategorii =>
            {
                // The set holds the given category, and for a category that stands for a group
                // also every category of that group. For example, category 7 standing for group 3,
                // with categories 10 and 11 in group 3, gives {7, 10, 11}.
                if (kategorie.TryGetValue(idKategorii, out KategoriaWydatkow k) && k.IdTakiejSamejGrupy.HasValue)
                    return new HashSet<int>(kategorie.Values.Where(w => w.IdGrupaKategoriaWydatkow == k.IdTakiejSamejGrupy).Select(s => s.IdKategoriaWydatkow)) { idKategorii };
                return new HashSet<int> { idKategorii };
            };

            foreach (vWydatek wydatek in wydatki)
            {
                // Limits are looked up only for the expense's own category, currency, group and
                // year; amounts of 0 are included here.
                var ograniczeniaWRoku = _ograniczenia.Where(w => w.IdKategoriaWydatkow == wydatek.IdKategoriaWydatkow
                                                                 && w.IdWaluta == wydatek.IdWaluta
                                                                 && w.IdGrupaOsob == wydatek.IdGrupaOsob
                                                                 && w.RokOgraniczenia == wydatek.RokZNazwyOkresu).ToList();
                var naOkres = ograniczeniaWRoku.Where(w => string.Compare(w.OkresRozliczeniowyNazwa, wydatek.NazwaOkresu, StringComparison.OrdinalIgnoreCase) == 0).ToList();

                // An expense whose period has no limit gets null in all four totals, even if other
                // periods of the year have limits.
                if (!naOkres.Any())
                {
                    wydatek.KwotaOgraniczeniaNaOkres = null;
                    wydatek.KwotaOgraniczeniaLaczna = null;
                    wydatek.KwotaWydatkowNaOkres = null;
                    wydatek.KwotaWydatkowLaczna = null;
                    continue;
                }

                HashSet<int> objete = kategorieObjete(wydatek.IdKategoriaWydatkow);
                // Spending is taken from wszystkieWydatki, which can be wider than wydatki, across
                // all covered categories in the same currency and year.
                var wydatkiWRoku = wszystkie.Where(w => objete.Contains(w.IdKategoriaWydatkow) && w.IdWaluta == wydatek.IdWaluta && w.RokZNazwyOkresu == wydatek.RokZNazwyOkresu).ToList();

                wydatek.KwotaOgraniczeniaNaOkres = naOkres.Sum(s => s.KwotaOgraniczenia);
                // The yearly limit is the sum over every period of the year. For example, 12
                // periods of 100 give 1200.
                wydatek.KwotaOgraniczeniaLaczna = ograniczeniaWRoku.Sum(s => s.KwotaOgraniczenia);
                wydatek.KwotaWydatkowNaOkres = wydatkiWRoku.Where(w => string.Compare(w.NazwaOkresu, wydatek.NazwaOkresu, StringComparison.OrdinalIgnoreCase) == 0).Sum(s => s.Kwota);
                wydatek.KwotaWydatkowLaczna = wydatkiWRoku.Sum(s => s.Kwota);
            }
        }

        public void Dispose()
        {
            PropertyChanged = null;
            // After this, the list is empty and no more events reach former subscribers.
            _ograniczenia.Clear();
            _widok = null;
        }

        #endregion

        #region private members...

        private readonly DAL.BazaDanych.BazaDanych _bazaDanych;
        private readonly GrupaOsob _grupaOsob;
        private readonly List<vOgraniczenie> _ograniczenia;
        private IOknoGlowneView _widok;
        private SynchronizationContext _synchContext;

        /// <summary>
        /// A lazy query: it runs against the list each time it is enumerated. Rows with an amount
        /// of 0 or less count as no limit.
        /// </summary>
        private IEnumerable<vOgraniczenie> ograniczeniaZapisane(int idKategoriaWydatkow, int rok)
        {
            int idGrupaOsob = Uzytkownik?.IdGrupaOsob ?? _grupaOsob?.IdGrupaOsob ?? -1;
            return _ograniczenia.Where(w => w.IdGrupaOsob == idGrupaOsob && w.IdKategoriaWydatkow == idKategoriaWydatkow && w.RokOgraniczenia == rok && w.KwotaOgraniczenia > 0);
        }

        private void onPropertyChanged(string nazwa)
        {
            // Copying the handler to a local keeps the null check and the call on the same
            // delegate, even if a subscriber detaches in between.
            var zdarzenie = PropertyChanged;
            if (zdarzenie == null)
                return;
            // From a thread other than the given context, the event is posted asynchronously, so
            // handlers run later on that context. On the context's own thread, or with no context,
            // it is raised at once.
            if (_synchContext != null && SynchronizationContext.Current != _synchContext)
                _synchContext.Post(_ => zdarzenie(this, new PropertyChangedEventArgs(nazwa)), null);
            else
                zdarzenie(this, new PropertyChangedEventArgs(nazwa));
        }

        #endregion
    }
}

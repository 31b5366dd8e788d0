/*
 * Keeps estimated income amounts read once from the database in a list, answers queries from it,
 * and on each save or delete writes to the database before updating the list.
 * PobierzSzacowanePrzychodyWRoku gives one entry per billing period and currency of a year: the
 * stored entry, or a new zero entry that is stored only when it is passed to
 * ZapiszSzacowanyPrzychod. Copying to another year reuses this path, and OgraniczeniaWydatkow
 * reads the list to compare limits with income. Changes raise PropertyChanged, posted to the given
 * synchronization context when raised from another thread.
 */
namespace DralaVel.FinanseDomowe2.BLL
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
    using DralaVel.FinanseDomowe2.DAL.Encje;
    using DralaVel.FinanseDomowe2.MVP.Views;

    #endregion

    /// <summary>
    /// Szacowane (planowane) przychody grupy osób: jedna kwota na walutę i okres rozliczeniowy roku.
    /// Trzyma kwoty wczytane z bazy i zapisuje zmiany.
    /// </summary>
    public class SzacowanePrzychody : INotifyPropertyChanged, IDisposable
    {
        #region Constructor...

        /// <summary>
        /// Chains to the database constructor, then narrows Waluty to the view's currencies used in
        /// payments. A null list of used currencies keeps all of the view's currencies.
        /// </summary>
        public SzacowanePrzychody(DAL.BazaDanych.BazaDanych bazaDanych, IOknoGlowneView widok, SynchronizationContext synchContext)
            : this(bazaDanych, widok?.ZalogowanyUzytkownik?.GrupaOsob)
        {
            _synchContext = synchContext;
            Uzytkownik = widok?.ZalogowanyUzytkownik;
            // Waluty płatności i oszczędności grupy: każdy okres dostaje kwotę w każdej z nich.
            var uzywaneWaluty = widok?.ZwrocWalutyUzywaneWPlatnosciach();
            if (widok?.Waluty != null)
                Waluty = widok.Waluty.Where(w => uzywaneWaluty?.Contains(w.IdWaluta) ?? true).ToList();
        }

        public SzacowanePrzychody(DAL.BazaDanych.BazaDanych bazaDanych, GrupaOsob grupaOsob)
        {
            _bazaDanych = bazaDanych ?? throw new ArgumentNullException(nameof(bazaDanych));
            _grupaOsob = grupaOsob;
            // A null result becomes an empty list, and every query filters it by group.
            _szacowanePrzychody = _bazaDanych.PobierzSzacowanePrzychody() ?? new List<vSzacowanyPrzychod>();
            Waluty = _bazaDanych.PobierzWaluty(null) ?? new List<Waluta>();
        }

        #endregion

        #region Properties...

        public Uzytkownik Uzytkownik { get; private set; }

        public List<Waluta> Waluty { get; private set; }

        public IEnumerable<vSzacowanyPrzychod> vSzacowanePrzychody => _szacowanePrzychody;

        #endregion

        #region Event...

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Public members...

        public List<vSzacowanyPrzychod> PobierzWszystkieSzacowanePrzychodyDlaGrupyOsob(int idGrupaOsob)
        {
            return _szacowanePrzychody.Where(w => w.IdGrupaOsob == idGrupaOsob).ToList();
        }

        public List<vSzacowanyPrzychod> PobierzWszystkieSzacowanePrzychodyDlaGrupyOsobWRoku(int idGrupaOsob, int rok)
        {
            return _szacowanePrzychody.Where(w => w.IdGrupaOsob == idGrupaOsob && w.RokSzacowanegoPrzychodu == rok).ToList();
        }

        public List<vSzacowanyPrzychod> PobierzSzacowanePrzychodyWRoku(int rok)
        {
            // The logged-in user's group comes first, then the group from the constructor.
            return PobierzSzacowanePrzychodyWRoku(rok, Uzytkownik?.GrupaOsob ?? _grupaOsob, Waluty);
        }

        /// <summary>
        /// Szacowany przychód na każdy okres rozliczeniowy roku w każdej z walut; okres bez zapisanej kwoty
        /// dostaje nowy wpis (kwota 0, RodzajModyfikacji Dodano), jeszcze nie zapisany.
        /// </summary>
        public List<vSzacowanyPrzychod> PobierzSzacowanePrzychodyWRoku(int rok, GrupaOsob grupaOsob, IEnumerable<Waluta> waluty)
        {
            // With no group or no currencies, the result is an empty list.
            List<vSzacowanyPrzychod> wynik = new List<vSzacowanyPrzychod>();
            if (grupaOsob == null || waluty == null)
                return wynik;

            // Period settings are parsed once and used only to compute the date range of periods
            // that have no stored entry.
            List<AbstractOkres> inicjatory = MenadzerOkresow.OkresNaAbstractOkres(MenadzerOkresow.StringOkresowNaKolekcje(grupaOsob.OkresyRozliczeniowe));
            foreach (Waluta waluta in waluty)
            {
                foreach (OkresRozliczeniowy okres in MenadzerOkresow.PobierzOkresyWRoku(rok, grupaOsob.OkresyRozliczeniowe))
                {
                    // The lookup is by group, currency, year and period name, ignoring case; the
                    // first match wins.
                    vSzacowanyPrzychod szacowany = _szacowanePrzychody.FirstOrDefault(f => f.IdGrupaOsob == grupaOsob.IdGrupaOsob
                                                                                          && f.IdWaluta == waluta.IdWaluta
                                                                                          && f.RokSzacowanegoPrzychodu == rok
                                                                                          && string.Compare(f.OkresRozliczeniowyNazwa, okres.Nazwa, StringComparison.OrdinalIgnoreCase) == 0);
                    if (szacowany == null)
                    {
                        AbstractOkres okresDlaDaty = MenadzerOkresow.ZnajdzKtoryOkresPasujeDoDaty(okres.Data, inicjatory);
                        var przedzial = okresDlaDaty.PrzedzialOkresuDlaDaty(okres.Data);
                        szacowany = new vSzacowanyPrzychod
                        {
                            IdGrupaOsob = grupaOsob.IdGrupaOsob,
                            IdWaluta = waluta.IdWaluta,
                            IdUstawienieOkresu = okresDlaDaty.IdUstawienieOkresu,
                            OkresRozliczeniowyNazwa = okres.Nazwa,
                            OkresRozliczeniowyDataPoczatkowa = przedzial.Item1,
                            OkresRozliczeniowyDataKoncowa = przedzial.Item2,
                            RokSzacowanegoPrzychodu = rok,
                            DataDodania = DateTime.Now,
                            DataModyfikacji = DateTime.UtcNow,
                            GUID = DralaVel.BazaDanych._KlasaBazowa.Encja.GetNewGuid(),
                            SzacowanaKwotaPrzychodu = 0,
                            WalutaSkrot = waluta.Skrot,
                            NazwaKultury = waluta.NazwaKultury
                        };
                        // A new entry is not in the list, so ZapiszSzacowanyPrzychod inserts it.
                        szacowany.RodzajModyfikacji = RodzajModyfikacji.Dodano;
                    }
                    wynik.Add(szacowany);
                }
            }
            return wynik;
        }

        public void ZapiszSzacowanyPrzychod(vSzacowanyPrzychod szacowanyPrzychod)
        {
            if (szacowanyPrzychod == null)
                return;

            // An entry not in the list is inserted as Dodano and then added to the list, so later
            // saves of it are updates.
            if (!_szacowanePrzychody.Contains(szacowanyPrzychod))
            {
                szacowanyPrzychod.RodzajModyfikacji = RodzajModyfikacji.Dodano;
                _bazaDanych.ZapiszSzacowanePrzychody(new List<SzacowanyPrzychod> { szacowanyPrzychod });
                _szacowanePrzychody.Add(szacowanyPrzychod);
            }
            else
            {
                // Only BezZmian changes to Zmieniono; Dodano and Usunieto are kept.
                if (szacowanyPrzychod.RodzajModyfikacji == RodzajModyfikacji.BezZmian)
                    szacowanyPrzychod.RodzajModyfikacji = RodzajModyfikacji.Zmieniono;
                _bazaDanych.ZapiszSzacowanePrzychody(new List<SzacowanyPrzychod> { szacowanyPrzychod });
            }
            onPropertyChanged(nameof(IOknoGlowneView.SzacowanePrzychody));
        }

        /// <summary>
        /// Przepisuje kwoty szacowanych przychodów na inny rok: okres roku docelowego dostaje kwotę okresu o tym
        /// samym numerze w roku (kolejność dat początkowych) tej samej waluty.
        /// </summary>
        public void PrzepiszKwotySzacowanychPrzychodowNaInnyRok(IEnumerable<vSzacowanyPrzychod> szacowanePrzychody, int rokDocelowy)
        {
            GrupaOsob grupaOsob = Uzytkownik?.GrupaOsob ?? _grupaOsob;
            // Each currency is copied on its own; a currency missing from Waluty yields no target
            // entries and is skipped.
            foreach (var zrodlo in (szacowanePrzychody ?? Enumerable.Empty<vSzacowanyPrzychod>()).GroupBy(o => o.IdWaluta))
            {
                var docelowe = PobierzSzacowanePrzychodyWRoku(rokDocelowy, grupaOsob, Waluty.Where(w => w.IdWaluta == zrodlo.Key))
                    .OrderBy(o => o.OkresRozliczeniowyDataPoczatkowa).ToList();
                // Entries are paired by position in start-date order, and Zip stops at the shorter
                // list. For example, 12 source periods into 13 target periods leave the last
                // target at 0.
                foreach (var para in zrodlo.OrderBy(o => o.OkresRozliczeniowyDataPoczatkowa).Zip(docelowe, (z, d) => new { z, d }))
                {
                    para.d.SzacowanaKwotaPrzychodu = para.z.SzacowanaKwotaPrzychodu;
                    ZapiszSzacowanyPrzychod(para.d);
                }
            }
        }

        public void UsunSzacowanePrzychody(IEnumerable<vSzacowanyPrzychod> szacowanePrzychody)
        {
            List<vSzacowanyPrzychod> doUsuniecia = szacowanePrzychody?.Where(w => w != null).ToList() ?? new List<vSzacowanyPrzychod>();
            if (!doUsuniecia.Any())
                return;

            foreach (vSzacowanyPrzychod szacowany in doUsuniecia)
                szacowany.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
            // Every entry is marked Usunieto, but only entries with a database id above 0 are
            // written; unsaved ones are only removed from the list.
            _bazaDanych.ZapiszSzacowanePrzychody(doUsuniecia.Where(w => w.IdSzacowanyPrzychod > 0).Cast<SzacowanyPrzychod>().ToList());
            _szacowanePrzychody.RemoveAll(doUsuniecia.Contains);
            onPropertyChanged(nameof(IOknoGlowneView.SzacowanePrzychody));
        }

        /// <summary>
        /// Usuwa szacowane przychody grupy zalogowanego użytkownika w danej walucie i roku.
        /// </summary>
        public void UsunSzacowanePrzychody(int idWaluta, int rok)
        {
            // -1 is used as the group id when neither a user nor a group is known.
            int idGrupaOsob = Uzytkownik?.IdGrupaOsob ?? _grupaOsob?.IdGrupaOsob ?? -1;
            // The rows are copied to a list first, because the overload removes them from
            // _szacowanePrzychody while they are being handled.
            UsunSzacowanePrzychody(_szacowanePrzychody.Where(w => w.IdGrupaOsob == idGrupaOsob && w.IdWaluta == idWaluta && w.RokSzacowanegoPrzychodu == rok).ToList());
        }

        public DanePowiazaneZSzacowanymPrzychodem ZwrocDanePowiazaneZSzacowanymPrzychodem(int rok)
        {
            return new DanePowiazaneZSzacowanymPrzychodem();
        }

        public void Dispose()
        {
            PropertyChanged = null;
            _szacowanePrzychody.Clear();
        }

        #endregion

        #region private members...

        private readonly DAL.BazaDanych.BazaDanych _bazaDanych;
        private readonly GrupaOsob _grupaOsob;
        private readonly List<vSzacowanyPrzychod> _szacowanePrzychody;
        private SynchronizationContext _synchContext;

        private void onPropertyChanged(string nazwa)
        {
            // Reading the handler into a local means the null check and the call use the same
            // delegate.
            var zdarzenie = PropertyChanged;
            if (zdarzenie == null)
                return;
            // Called from another thread, the event is posted asynchronously to the given context;
            // otherwise it is raised at once.
            if (_synchContext != null && SynchronizationContext.Current != _synchContext)
                _synchContext.Post(_ => zdarzenie(this, new PropertyChangedEventArgs(nazwa)), null);
            else
                zdarzenie(this, new PropertyChangedEventArgs(nazwa));
        }

        #endregion
    }
}

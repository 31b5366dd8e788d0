/*
 * Builds per-period charity report rows for one selected currency from the main window's expense
 * and income views. The constructor gathers the currencies that appear in the entries, builds both
 * category trees and subscribes to change events on the entry and category lists. Any entry
 * change, or an explicit currency refresh, clears DaneDoRaportu and recomputes it. A category
 * change also rebuilds the trees and raises OnZmienionoKategorie before recomputing. No rows are
 * produced until WybranaWaluta is set, because odswiezDane does nothing while the currency is
 * null.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Dobroczynnosc
{
    public class Dobroczynnosc
    {
        /// <summary>
        /// Source of all entries, categories and settings; set to null by Dispose, after which
        /// refreshes compute nothing.
        /// </summary>
        IOknoGlowneView _daneWejsciowe;

        /// <summary>
        /// The same instance is cleared and refilled in place, so controls bound to it stay
        /// attached.
        /// </summary>
        public BindingList<DaneDlaOkresu> DaneDoRaportu { get; } = new BindingList<DaneDlaOkresu>();
        public BindingList<Waluta> Waluty { get; private set; } = new BindingList<Waluta>();
        public List<KategoriaWydatkow> DrzewoKategoriiWydatkow { get; private set; }
        public List<KategoriaPrzychodow> DrzewoKategoriiPrzychodow { get; private set; }


        public Waluta WybranaWaluta { get; set; }

        public event EventHandler<EventArgs> OnZmienionoKategorie;

        public Dobroczynnosc(IOknoGlowneView dane)
        {
            _daneWejsciowe = dane;
            // Ids of every currency used by at least one expense or income; the set removes
            // duplicates across both lists.
            var idWalut = new HashSet<int>(_daneWejsciowe.vWydatki.Select(s=>s.IdWaluta).Union(_daneWejsciowe.vPrzychody.Select(s=>s.IdWaluta)));
            Waluty.AddRange(dane.Waluty.Where(w => idWalut.Contains(w.IdWaluta)));
            // With no entries at all, only the window's selected currency is offered. If that is
            // null, the comparison never matches and the list stays empty.
            if (Waluty.Count == 0)
                Waluty.AddRange(dane.Waluty.Where(w => w.IdWaluta == _daneWejsciowe?.WybranaWaluta?.IdWaluta));
            DrzewoKategoriiWydatkow = KategoriaWydatkow.UtworzDrzewo(dane.GrupyKategoriiWydatkow, dane.KategorieWydatkow,
                dane.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow,
                true);
            DrzewoKategoriiPrzychodow = KategoriaPrzychodow.UtworzDrzewo(dane.GrupyKategoriiPrzychodow, dane.KategoriePrzychodow,
                dane.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow,
                true);

            // Entry changes only recompute the rows; category and group changes go to
            // _KategorieChanged, which also rebuilds the trees.
            _daneWejsciowe.vWydatki.ListChanged += _ListChanged;
            _daneWejsciowe.vPrzychody.ListChanged += _ListChanged;
            _daneWejsciowe.KategorieWydatkow.ListChanged += _KategorieChanged;
            _daneWejsciowe.GrupyKategoriiWydatkow.ListChanged += _KategorieChanged;
            _daneWejsciowe.KategoriePrzychodow.ListChanged += _KategorieChanged;
            _daneWejsciowe.GrupyKategoriiPrzychodow.ListChanged += _KategorieChanged;
        }

        /// <summary>
        /// Always recomputes through a synthetic Reset, even when the currency is unchanged, so
        /// calling it again works as a plain refresh.
        /// </summary>
        public void OdswiezDaneDlaWaluty(Waluta waluta)
        {
            if (WybranaWaluta != waluta)
                WybranaWaluta = waluta;
            _ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset,-1));
        }
        private void _ListChanged(object sender, ListChangedEventArgs e)
        {
            // odswiezDane only appends rows, so without this Clear every change would duplicate
            // them.
            DaneDoRaportu.Clear();
            odswiezDane(WybranaWaluta);
        }

        private void _KategorieChanged(object sender, ListChangedEventArgs e)
        {
            DaneDoRaportu.Clear();
            DrzewoKategoriiWydatkow = KategoriaWydatkow.UtworzDrzewo(_daneWejsciowe.GrupyKategoriiWydatkow, _daneWejsciowe.KategorieWydatkow,
                _daneWejsciowe.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow,
                true);
            DrzewoKategoriiPrzychodow = KategoriaPrzychodow.UtworzDrzewo(_daneWejsciowe.GrupyKategoriiPrzychodow, _daneWejsciowe.KategoriePrzychodow,
                _daneWejsciowe.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow,
                true);
            // Raised after the trees are rebuilt, so handlers see the new trees, but before
            // recomputing, so DaneDoRaportu is still empty when they run.
            OnZmienionoKategorie?.Invoke(this, e);
            odswiezDane(WybranaWaluta);
        }
        private void odswiezDane(Waluta waluta)
        {
            if (_daneWejsciowe != null && waluta != null)
            {
                // Distinct period names from both lists. They are later sorted descending as plain
                // strings, so the name format decides the row order.
                var okresy = (_daneWejsciowe.vWydatki.Select(s => s.NazwaOkresuDoAnaliz) ?? new List<string>()).Union(
                    _daneWejsciowe.vPrzychody.Select(s => s.NazwaOkresuDoAnaliz) ?? new List<string>()).ToList();


                // An expense category flagged both to reduce income and to be included is counted
                // on both sides.
                var idKatPrzych = new HashSet<int>(_daneWejsciowe.KategoriePrzychodow.Where(w => w.Dobroczynnosc_Uwzglednij).Select(s => s.IdKategoriaPrzychodow));
                var idKatWydPomniejszajacych = new HashSet<int>(_daneWejsciowe.KategorieWydatkow.Where(w => w.Dobroczynnosc_PomniejszaPrzychody).Select(s => s.IdKategoriaWydatkow));
                var idKatWyd = new HashSet<int>(_daneWejsciowe.KategorieWydatkow.Where(w => w.Dobroczynnosc_Uwzglednij).Select(s => s.IdKategoriaWydatkow));
                foreach (var okres in okresy.OrderByDescending(o => o))
                {
                    var przychody = PrzychodyHelper.WybierzDoAnaliz(_daneWejsciowe.vPrzychody)
                        .Where(w => w.IdWaluta == waluta.IdWaluta && w.NazwaOkresuDoAnaliz == okres &&
                                    idKatPrzych.Contains(w.IdKategoriaPrzychodow)).ToList() ?? new List<vPrzychod>(); ;
                    var wydatki = WydatkiHelper.WybierzDoAnaliz(_daneWejsciowe.vWydatki)
                        .Where(w => w.IdWaluta == waluta.IdWaluta && w.NazwaOkresuDoAnaliz == okres &&
                                    idKatWyd.Contains(w.IdKategoriaWydatkow)).ToList() ?? new List<vWydatek>();
                    var doOdjecia = WydatkiHelper.WybierzDoAnaliz(_daneWejsciowe.vWydatki)
                        .Where(w => w.IdWaluta == waluta.IdWaluta && w.NazwaOkresuDoAnaliz == okres &&
                                    idKatWydPomniejszajacych.Contains(w.IdKategoriaWydatkow)).ToList() ?? new List<vWydatek>();

                    // Example: included incomes of 5000 and 1000 with reducing expenses of 1000
                    // give 5000. A period with no matching entries gets 0.
                    var kwotaPrzycohdow = (przychody.Any() ? przychody.Sum(s => s.Kwota) : 0) -
                                          (doOdjecia.Any() ? doOdjecia.Sum(s => s.Kwota) : 0);
                    // One row is added per period found in any entry, even when every sum for the
                    // chosen currency is zero.
                    DaneDoRaportu.Add(new DaneDlaOkresu(waluta.NazwaKultury)
                    {
                        OkresRozliczeniowyNazwa = okres,
                        KwotaPrzychodow = kwotaPrzycohdow,
                        KwotaWydatkow = wydatki.Any() ? wydatki.Sum(s => s.Kwota) : 0
                    });
                }
            }
        }


        #region Implementacja IDisposable

        public void Dispose()
        {
            Waluty = null;
            if (_daneWejsciowe != null)
            {
                _daneWejsciowe.vWydatki.ListChanged -= _ListChanged;
                _daneWejsciowe.vPrzychody.ListChanged -= _ListChanged;
                _daneWejsciowe.KategorieWydatkow.ListChanged -= _KategorieChanged;
                _daneWejsciowe.GrupyKategoriiWydatkow.ListChanged -= _KategorieChanged;
                _daneWejsciowe.KategoriePrzychodow.ListChanged -= _KategorieChanged;
                _daneWejsciowe.GrupyKategoriiPrzychodow.ListChanged -= _KategorieChanged;
            }

            // Notifications are switched off before clearing, so bound controls are not told about
            // the removal. They stay off for this list afterwards.
            DaneDoRaportu.RaiseListChangedEvents = false;
            DaneDoRaportu.Clear();
            _daneWejsciowe = null;
        }
        #endregion
    }
}

/*
 * Keeps one flat, sorted, bindable list of every attachment held by the fifteen entity lists of
 * the main window view, and finds which entities refer to a given attachment path. The constructor
 * subscribes to each source list's ListChanged event, and any change there clears Encje and
 * rebuilds it from scratch, so Encje is never patched in place. Entities either expose a
 * Zalaczniki collection that gets flattened, or are matched against a path through a single
 * Zalacznik string or a ZalacznikiPodzielone collection. Dispose removes the same subscriptions
 * and empties Encje.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Zalaczniki
{
    public class EncjeZZalacznikami : IDisposable
    {

        #region Właściwości

        /// <summary>
        /// Source of all data; set to null by Dispose, which also keeps a second Dispose from
        /// unsubscribing again.
        /// </summary>
        private IOknoGlowneView _dane;

        /// <summary>
        /// Same instance for the object's whole life, so controls bound to it stay bound across
        /// rebuilds and see resets instead of a new list.
        /// </summary>
        public System.ComponentModel.BindingList<EncjaZZalacznikiem> Encje
        {
            get { return _Encje; }
        }
        private readonly System.ComponentModel.BindingList<EncjaZZalacznikiem> _Encje = new System.ComponentModel.BindingList<EncjaZZalacznikiem>();
        #endregion

        #region Konstruktory. Overlodki
        /// <summary>
        /// Each of the fifteen lists is dereferenced here with no null check, so all of them must
        /// exist when the object is built; the initial fill then runs without waiting for a change.
        /// </summary>
        public EncjeZZalacznikami(IOknoGlowneView dane)
        {
            _dane = dane;
            _dane.vWydatki.ListChanged += Encje_ListChanged;
            _dane.vPrzychody.ListChanged += Encje_ListChanged;
            _dane.Paragony.ListChanged += Encje_ListChanged;
            _dane.vDlugi.ListChanged += Encje_ListChanged;
            _dane.HistoriaPrzelewowOszczednosci.ListChanged += Encje_ListChanged;
            _dane.Wierzytelnosci.ListChanged += Encje_ListChanged;
            

            _dane.Pojazdy.ListChanged += Encje_ListChanged;
            _dane.PojazdySerwisy.ListChanged += Encje_ListChanged;
            _dane.PojazdyUbezpieczenia.ListChanged += Encje_ListChanged;
            _dane.PojazdyPrzeglady.ListChanged += Encje_ListChanged;

            _dane.Nieruchomosci.ListChanged += Encje_ListChanged;
            _dane.NieruchomosciUbezpieczenia.ListChanged += Encje_ListChanged;
            _dane.NieruchomosciRemonty.ListChanged += Encje_ListChanged;
            _dane.NieruchomosciInwentarz.ListChanged += Encje_ListChanged;


            _dane.Dokumenty.ListChanged += Encje_ListChanged;
            odswiezKolekcjeZZalacznikami();
        }
        #endregion

        #region Metody
        /// <summary>
        /// Forces the same full rebuild a source change causes; the handler ignores sender and
        /// arguments, so the Reset values only fill the signature.
        /// </summary>
        public void OdswiezEncjeZZalacznikami()
        {
            Encje_ListChanged(this, new ListChangedEventArgs(ListChangedType.Reset, -1));
        }
        /// <summary>
        /// Clear runs while notifications are still on, so bound controls first get a reset with an
        /// empty list and then a second one after the refill.
        /// </summary>
        private void Encje_ListChanged(object sender, ListChangedEventArgs e)
        {
            _Encje.Clear();
            odswiezKolekcjeZZalacznikami();
        }

        /// <summary>
        /// Visits every subscribed list, each adding its attachments and re-sorting everything
        /// gathered so far.
        /// </summary>
        private void odswiezKolekcjeZZalacznikami()
        {
            odswiezKolekcjeZZalacznikami(_dane.vWydatki);
            odswiezKolekcjeZZalacznikami(_dane.vPrzychody);
            odswiezKolekcjeZZalacznikami(_dane.Paragony);
            odswiezKolekcjeZZalacznikami(_dane.vDlugi);

            odswiezKolekcjeZZalacznikami(_dane.HistoriaPrzelewowOszczednosci);
            odswiezKolekcjeZZalacznikami(_dane.Wierzytelnosci);

            odswiezKolekcjeZZalacznikami(_dane.Pojazdy);
            odswiezKolekcjeZZalacznikami(_dane.PojazdySerwisy);
            odswiezKolekcjeZZalacznikami(_dane.PojazdyUbezpieczenia);
            odswiezKolekcjeZZalacznikami(_dane.PojazdyPrzeglady);

            odswiezKolekcjeZZalacznikami(_dane.Nieruchomosci);
            odswiezKolekcjeZZalacznikami(_dane.NieruchomosciUbezpieczenia);
            odswiezKolekcjeZZalacznikami(_dane.NieruchomosciRemonty);
            odswiezKolekcjeZZalacznikami(_dane.NieruchomosciInwentarz);

            odswiezKolekcjeZZalacznikami(_dane.Dokumenty);
        }
        /// <summary>
        /// Skips a null list and entities whose Zalaczniki is null, then flattens the rest into one
        /// sequence of attachments.
        /// </summary>
        private void odswiezKolekcjeZZalacznikami(IEnumerable<FinanseDomowe2.Interfejsy.IZalaczniki> encjeZZalacznikami)
        {
            if (encjeZZalacznikami != null)
            {
                odswiezKolekcjeZZalacznikami(encjeZZalacznikami.Where(w => w.Zalaczniki != null).SelectMany((w) => w.Zalaczniki));
            }
        }

        private void odswiezKolekcjeZZalacznikami(IEnumerable<FinanseDomowe2.Interfejsy.IZalacznik> encjeZZalacznikiem)
        {
            // Returns at once for a null or empty sequence, so nothing is sorted and no reset is
            // raised for lists without attachments; a null sequence makes the expression true
            // through the ?? fallback.
            if (!encjeZZalacznikiem?.Any() ?? true)
                return;

            // Per-item notifications are off while adding, and the finally block turns them back
            // on even if an Add throws, so Encje is never left silent.
            try
            {
                _Encje.RaiseListChangedEvents = false;
                // Attachments with a null or empty Zalacznik are left out of Encje.
                foreach (var wierszZZalacznikiem in encjeZZalacznikiem.Where(w=>!string.IsNullOrEmpty(w.Zalacznik)))
                {
                    _Encje.Add(new EncjaZZalacznikiem(wierszZZalacznikiem));
                }
            }
            finally
            {
                // Sorts everything gathered so far, not just this source, so the order after the
                // last non-empty source covers all of them.
                _Encje.Sort(EncjaZZalacznikiemComparison, false);

                _Encje.RaiseListChangedEvents = true;
                _Encje.ResetBindings();
            }
        }
        /// <summary>
        /// Orders nulls first, then newest first by Data, then by TypEncji, IdEncji and Zalacznik,
        /// each descending. A missing Data counts as today, so an undated entry x against y dated
        /// yesterday compares yesterday to today, gives -1, and x comes first.
        /// </summary>
        private int EncjaZZalacznikiemComparison(EncjaZZalacznikiem x, EncjaZZalacznikiem y)
        {

            if (x == null && y == null)
                return 0;

            if (x == null)
                return -1;
            if (y == null)
                return 1;

            int porownaneDatyMalejaco = (y.Data ?? DateTime.Now.Date).CompareTo(x.Data ?? DateTime.Now.Date);
            if (porownaneDatyMalejaco == 0)
                porownaneDatyMalejaco = y.TypEncji.GetValueOrDefault().CompareTo(x.TypEncji.GetValueOrDefault());

            if (porownaneDatyMalejaco == 0)
                porownaneDatyMalejaco = (y.IdEncji ?? -1)
                    .CompareTo(x.IdEncji ?? -1);

            if (porownaneDatyMalejaco == 0)
                porownaneDatyMalejaco = String.Compare(y.Zalacznik, x.Zalacznik, StringComparison.OrdinalIgnoreCase);

            return porownaneDatyMalejaco;
        }

        /// <summary>
        /// Returns an empty list for a null or blank path; otherwise collects matching entities
        /// list by list in a fixed order, and an entity appears at most once per list.
        /// </summary>
        public List<Encja> ZwrocEncjeZawierajaceZalacznik(string sciezkaDoZalacznika)
        {
            var wynik = new List<Encja>();

            if (!string.IsNullOrWhiteSpace(sciezkaDoZalacznika))
            {

                if (_dane.vWydatki != null)
                {
                    // Entities with a single Zalacznik string match when it is non-empty and
                    // Plik.SciezkiTakieSame says it equals the searched path.
                    wynik.AddRange(_dane.vWydatki.Where(w => !string.IsNullOrEmpty(w.Zalacznik) && Plik.SciezkiTakieSame(w.Zalacznik, sciezkaDoZalacznika)));
                }
                if (_dane.vPrzychody != null)
                {
                    wynik.AddRange(_dane.vPrzychody.Where(w => !string.IsNullOrEmpty(w.Zalacznik) && Plik.SciezkiTakieSame(w.Zalacznik, sciezkaDoZalacznika)));
                }
                if (_dane.Paragony != null)
                {
                    wynik.AddRange(_dane.Paragony.Where(w => !string.IsNullOrEmpty(w.Zalacznik) && Plik.SciezkiTakieSame(w.Zalacznik, sciezkaDoZalacznika)));
                }

                if (_dane.vDlugi != null)
                {
                    wynik.AddRange(_dane.vDlugi.Where(w => !string.IsNullOrEmpty(w.Zalacznik) && Plik.SciezkiTakieSame(w.Zalacznik, sciezkaDoZalacznika)));
                }

                if (_dane.HistoriaPrzelewowOszczednosci != null)
                {
                    wynik.AddRange(_dane.HistoriaPrzelewowOszczednosci.Where(w => !string.IsNullOrEmpty(w.Zalacznik) && Plik.SciezkiTakieSame(w.Zalacznik, sciezkaDoZalacznika)));
                }

                if (_dane.Wierzytelnosci != null)
                {
                    wynik.AddRange(_dane.Wierzytelnosci.Where(w => !string.IsNullOrEmpty(w.Zalacznik) && Plik.SciezkiTakieSame(w.Zalacznik, sciezkaDoZalacznika)));
                }

                if (_dane.Pojazdy != null)
                {
                    // Vehicle and property entities match when any entry of ZalacznikiPodzielone
                    // equals the path; a null collection counts as no match.
                    wynik.AddRange(_dane.Pojazdy.Where(w => w.ZalacznikiPodzielone?.Any(a => Plik.SciezkiTakieSame(a, sciezkaDoZalacznika)) ?? false));
                }
                if (_dane.PojazdySerwisy != null)
                {
                    wynik.AddRange(_dane.PojazdySerwisy.Where(w => w.ZalacznikiPodzielone?.Any(a => Plik.SciezkiTakieSame(a, sciezkaDoZalacznika)) ?? false));
                }
                if (_dane.PojazdyUbezpieczenia != null)
                {
                    wynik.AddRange(_dane.PojazdyUbezpieczenia.Where(w => w.ZalacznikiPodzielone?.Any(a => Plik.SciezkiTakieSame(a, sciezkaDoZalacznika)) ?? false));
                }
                if (_dane.PojazdyPrzeglady != null)
                {
                    wynik.AddRange(_dane.PojazdyPrzeglady.Where(w => w.ZalacznikiPodzielone?.Any(a => Plik.SciezkiTakieSame(a, sciezkaDoZalacznika)) ?? false));
                }

                if (_dane.Nieruchomosci != null)
                {
                    wynik.AddRange(_dane.Nieruchomosci.Where(w => w.ZalacznikiPodzielone?.Any(a => Plik.SciezkiTakieSame(a, sciezkaDoZalacznika)) ?? false));
                }
                if (_dane.NieruchomosciUbezpieczenia != null)
                {
                    wynik.AddRange(_dane.NieruchomosciUbezpieczenia.Where(w => w.ZalacznikiPodzielone?.Any(a => Plik.SciezkiTakieSame(a, sciezkaDoZalacznika)) ?? false));
                }
                if (_dane.NieruchomosciInwentarz != null)
                {
                    wynik.AddRange(_dane.NieruchomosciInwentarz.Where(w =>  w.ZalacznikiPodzielone?.Any(a => Plik.SciezkiTakieSame(a, sciezkaDoZalacznika)) ?? false));
                }
                if (_dane.NieruchomosciRemonty != null)
                {
                    wynik.AddRange(_dane.NieruchomosciRemonty.Where(w => w.ZalacznikiPodzielone?.Any(a => Plik.SciezkiTakieSame(a, sciezkaDoZalacznika)) ?? false));
                }
                if (_dane.Dokumenty != null)
                {
                    wynik.AddRange(_dane.Dokumenty.Where(w => !string.IsNullOrEmpty(w.Zalacznik) && Plik.SciezkiTakieSame(w.Zalacznik, sciezkaDoZalacznika)));
                }
            }
            return wynik;
        }
        #endregion

        /// <summary>
        /// Unsubscribes from the same fifteen lists the constructor used; these lists must still
        /// exist here, because each is dereferenced without a null check.
        /// </summary>
        public void Dispose()
        {
            if (_dane != null)
            {
                _dane.vWydatki.ListChanged -= Encje_ListChanged;
                _dane.vPrzychody.ListChanged -= Encje_ListChanged;
                _dane.Paragony.ListChanged -= Encje_ListChanged;
                _dane.vDlugi.ListChanged -= Encje_ListChanged;
                _dane.HistoriaPrzelewowOszczednosci.ListChanged -= Encje_ListChanged;
                _dane.Wierzytelnosci.ListChanged -= Encje_ListChanged;


                _dane.Pojazdy.ListChanged -= Encje_ListChanged;
                _dane.PojazdySerwisy.ListChanged -= Encje_ListChanged;
                _dane.PojazdyUbezpieczenia.ListChanged -= Encje_ListChanged;
                _dane.PojazdyPrzeglady.ListChanged -= Encje_ListChanged;

                _dane.Nieruchomosci.ListChanged -= Encje_ListChanged;
                _dane.NieruchomosciRemonty.ListChanged -= Encje_ListChanged;
                _dane.NieruchomosciUbezpieczenia.ListChanged -= Encje_ListChanged;
                _dane.NieruchomosciInwentarz.ListChanged -= Encje_ListChanged;


                _dane.Dokumenty.ListChanged -= Encje_ListChanged;
            }

                // Notifications are turned off before Clear, so bound controls get no event for
                // the emptying.
                _Encje.RaiseListChangedEvents = false;
                _Encje.Clear();
            _dane = null;
        }
    }
}

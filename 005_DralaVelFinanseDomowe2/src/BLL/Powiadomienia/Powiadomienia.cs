/*
 * Watches the user's data for items that need attention and tells the main window about them.
 * Powiadomienia finds its IKomunikator implementations by reflection, gives each one the same
 * DaneKomunikowane built from the view, and merges what they return. A one-shot thread-pool timer
 * re-arms itself after each check, so checks never overlap, and OdswiezPowiadomienia shortens the
 * wait through two shared flags. Results reach subscribers through OnPowiadom, marshalled via the
 * SynchronizationContext, or through OnZmienionoDaneKomunikowane whenever the shared data changes.
 * PowiadomienieEventArgs splits the merged entities into one list per entity type.
 */
namespace DralaVel.FinanseDomowe2.BLL.Powiadomienia
{
    using DAL.Encje;
    using MVP.Views;
    using DralaVel.BazaDanych._KlasaBazowa;
    using DralaVel.FinanseDomowe2.BLL.KalkulatorKredytowy;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading;

    public class Powiadomienia : IDisposable
    {
        /// <summary>
        /// Length of the idle wait between checks; callback turns it into 6000 sleeps of 100 ms
        /// each.
        /// </summary>
        private const int TIME_INTERVAL_IN_SECONDS = 10 * 60;

        /// <summary>
        /// Raised on the SynchronizationContext's thread, and only when a check finds at least one
        /// entity.
        /// </summary>
        public event EventHandler<PowiadomienieEventArgs> OnPowiadom;
        public event EventHandler<PowiadomienieEventArgs> OnZmienionoDaneKomunikowane;

        private SynchronizationContext _synchContext;
        private Uzytkownik _zalogowanyUzytkownik;
        private DaneKomunikowane daneKomunikowane;
        private System.Threading.Timer timer;
        /// <summary>
        /// Set by OdswiezPowiadomienia from any thread and polled by the sleeping callback, which
        /// clears it before re-arming the timer.
        /// </summary>
        private bool resetujTimer;
        /// <summary>
        /// Only has an effect together with resetujTimer: it picks a 1 s delay instead of 10 s
        /// before the next check, and is then cleared.
        /// </summary>
        private bool pokazPowiadomieniaOdRazu;
        /// <summary>
        /// Filled once in the constructor; the order in which GetTypes returns the types decides
        /// the order of the merged entities.
        /// </summary>
        private List<IKomunikator> komunikatory;

        public Powiadomienia(IOknoGlowneView widok, Uzytkownik zalogowanyUzytkownik, SynchronizationContext synchContext)
        {
            if (widok == null) { throw new ArgumentNullException("Powiadomienia -> IOknoGlowneView"); }
            if (synchContext == null) { throw new ArgumentNullException("Powiadomienia -> SynchronizationContext"); }

            _synchContext = synchContext;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            daneKomunikowane = new DaneKomunikowane(widok);

            komunikatory = new List<IKomunikator>();
            // Takes public non-abstract types whose namespace contains
            // BLL.Powiadomienia.Komunikatory from the assembly of IKomunikator. Each one is
            // created through a constructor that takes DaneKomunikowane, and the as-cast below
            // skips types that don't implement IKomunikator.
            foreach (var item in typeof(IKomunikator).Assembly.GetTypes().Where(t => !string.IsNullOrEmpty(t.Namespace) && t.Namespace.Contains("BLL.Powiadomienia.Komunikatory") && t.IsPublic && !t.IsAbstract).ToArray())
            {
                var nowyKomunikator = item.GetConstructor(new Type[] { typeof(DaneKomunikowane) }).Invoke(new object[] { daneKomunikowane }) as IKomunikator;
                if (nowyKomunikator != null) { komunikatory.Add(nowyKomunikator); }
            }

            daneKomunikowane.PropertyChanged += _daneKomunikowane_PropertyChanged;
            _zalogowanyUzytkownik.PropertyChanged += _zalogowanyUzytkownik_PropertyChanged;

            // One-shot timer: the first check runs after 30 s, and a period of -1 turns off
            // repeats, so callback must re-arm it itself.
            timer = new System.Threading.Timer(callback, null, 30 * 1000, -1);
        }

        /// <summary>
        /// Wraps each gathered entity with the przetlumacz translator and returns a new list,
        /// ordered by days left to the due date.
        /// </summary>
        public List<EncjaDoZakomunikowania> ZwrocEncjeDoZakomunikowania(Func<string, string> przetlumacz)
        {
            var wynik = new List<EncjaDoZakomunikowania>();
            wynik.AddRange(zwrocEncje().Select(s => new EncjaDoZakomunikowania(s, przetlumacz)));
            // Ascending by IloscDniDoTerminu; a missing value counts as int.MinValue, so those
            // entries come first, e.g. null, -3, 0, 5.
            wynik.Sort((x, y) => x.IloscDniDoTerminu.GetValueOrDefault(int.MinValue).CompareTo(y.IloscDniDoTerminu.GetValueOrDefault(int.MinValue)));            
            return wynik;
        }

        /// <summary>
        /// Queries every komunikator afresh on each call and concatenates their results in list
        /// order; duplicates across komunikatory are kept.
        /// </summary>
        private List<Encja> zwrocEncje()
        {
            var encje = new List<Encja>();
            komunikatory.ForEach(f => { encje.AddRange(f.ZwrocDaneDoZakomunikowania()); });
            return encje;
        }

        /// <summary>
        /// Only sets flags. A running callback notices within 100 ms, and the next check follows 10
        /// s later, or 1 s later when pokazOdRazu is true. If this is called before a callback
        /// starts, that callback's wait ends after its first 100 ms sleep.
        /// </summary>
        public void OdswiezPowiadomienia(bool pokazOdRazu = false)
        {
            resetujTimer = true;
            pokazPowiadomieniaOdRazu = pokazOdRazu;
        }

        /// <summary>
        /// Runs on a thread-pool thread and holds it for the whole wait. It checks, waits up to 600
        /// s in 100 ms steps, then re-arms for 10 s, so an uninterrupted cycle lasts about 610 s
        /// plus the time the check takes.
        /// </summary>
        private void callback(object state)
        {
            sprawdzCzyTrzebaPowiadomic();
            for (int i = 0; i < TIME_INTERVAL_IN_SECONDS * 10; i++)
            {
                System.Threading.Thread.Sleep(100);
                if (resetujTimer) { break; }
            }
            // Example: a refresh requested with pokazOdRazu during the wait gives 1000 ms; a
            // refresh without it, or no refresh at all, gives 10000 ms.
            var time = 10 * 1000;
            if (resetujTimer && pokazPowiadomieniaOdRazu)
            {
                time = 1 * 1000;
                pokazPowiadomieniaOdRazu = false;
            }
            resetujTimer = false;
            // timer is null after Dispose, so a callback that was still sleeping at that point
            // ends without re-arming.
            if (timer != null) { timer.Change(time, -1); }
        }

        private void _zalogowanyUzytkownik_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string[] zmienneKtoreWymagajaWywolaniaOdswiezenia = new string[]
            {
                "UstawieniaProgramu.InformujOPlanowanychPlatnosciachPoTerminie",
                "UstawieniaProgramu.InformujOLokatachZblizajacychSieDoKonca",
                "UstawieniaProgramu.InformujOZblizajacymSieOdblokowaniuMozliwosciZaplatyOszczednosci",
                "UstawieniaProgramu.InformujOTerminieSplatyRatyKredytu"
            };

            // Only the four listed setting names trigger a refresh. Null args, an empty name and
            // any other user property change are ignored.
            if (!string.IsNullOrEmpty(e?.PropertyName) && zmienneKtoreWymagajaWywolaniaOdswiezenia.Contains(e.PropertyName)) { OdswiezPowiadomienia(); }
        }

        /// <summary>
        /// Any change to the shared data restarts the wait without asking for immediate display. It
        /// then raises OnZmienionoDaneKomunikowane on the thread that raised PropertyChanged, not
        /// through the SynchronizationContext.
        /// </summary>
        private void _daneKomunikowane_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            OdswiezPowiadomienia();
            if (OnZmienionoDaneKomunikowane != null)
            {
                // The entity list is gathered anew here, so subscribers see data that already
                // includes the change.
                OnZmienionoDaneKomunikowane.Invoke(this, new PowiadomienieEventArgs(zwrocEncje()));
            }
        }

        /// <summary>
        /// Runs on the timer thread. With no OnPowiadom subscriber the komunikatory are not queried
        /// at all, and when no entities are found nothing is raised.
        /// </summary>
        private void sprawdzCzyTrzebaPowiadomic()
        {
            if (OnPowiadom != null)
            {
                var encjeDoZakomunikowania = zwrocEncje();
                if (encjeDoZakomunikowania.Any() && _synchContext != null)
                {
                    // Send blocks the timer thread until the handler finishes on the context's
                    // thread; the entity list is built before the hand-over and passed on
                    // unchanged.
                    _synchContext.Send(s =>
                    {
                        if (_synchContext != null) // _synchContext moze zmienic wartosc wczesniej obiektu Powiadomienia nastapilo Dispose()
                        {
                            OnPowiadom.Invoke(this, new PowiadomienieEventArgs(encjeDoZakomunikowania));
                        }

                    }, null);
                }
            }
        }

        public void Dispose()
        {
            // A second call (the main window stops the timer before its presenter is disposed) does nothing.
            if (timer == null) { return; }
            // Disposing the timer first stops new callbacks from being scheduled; a callback that
            // is already running sees timer as null when it finishes.
            timer.Dispose();
            timer = null;

            if (komunikatory != null)
            {
                for (int i = 0; i < komunikatory.Count; i++)
                {
                    komunikatory[i].Dispose();
                    komunikatory[i] = null;
                }
                komunikatory.Clear();
            }            

            _zalogowanyUzytkownik.PropertyChanged -= _zalogowanyUzytkownik_PropertyChanged;
            _zalogowanyUzytkownik = null;
            _synchContext = null;

            // Unsubscribing before Dispose keeps any PropertyChanged raised during disposal from
            // reaching this object.
            daneKomunikowane.PropertyChanged -= _daneKomunikowane_PropertyChanged;
            daneKomunikowane.Dispose();
            daneKomunikowane = null;
        }
    }

    /// <summary>
    /// Splits a flat entity list into one list per supported type; EncjeDoZakomunikowania joins
    /// those lists back into one.
    /// </summary>
    public class PowiadomienieEventArgs : EventArgs
    {
        public List<vLokata> LokatyDoPowiadomienia { get; private set; }
        public List<vPlanowanyWydatek> PlanowaneWydatkiDoPowiadomienia { get; private set; }
        public List<vPlanowanyPrzychod> PlanowanePrzychodyDoPowiadomienia { get; private set; }
        public List<vZlecenieStaleWydatek> ZleceniaStaleWydatkowDoPowiadomienia { get; private set; }
        public List<vZlecenieStalePrzychod> ZleceniaStalePrzychodowDoPowiadomienia { get; private set; }
        public List<vZlecenieStalePrzelewu> ZleceniaStalePrzelewowDoPowiadomienia { get; private set; }
        public List<vOszczednosc> OszczednosciDataBlokadyMozliwosciZaplatyZblizaSieDoKonca { get; private set; } 

        public List<RataKredytu> RatyKredytowDoPowiadomienia { get; private set; } 
        public List<Osoba> OsobyDoZakomunikowania { get; private set; }

        public List<vPojazdPrzeglad> PrzegladyPojazdowDoPowiadomienia { get; private set; }
        public List<vPojazdUbezpieczenie> UbezpieczeniaPojazdowDoPowiadomienia { get; private set; }
        public List<vPojazdSerwis> SerwisyPojazdowDoPowiadomienia { get; private set; }

        public List<vNieruchomoscUbezpieczenie> UbezpieczeniaNieruchomosciDoPowiadomienia { get; private set; }
        public List<vNieruchomoscRemont> RemontyNieruchomosciDoPowiadomienia { get; private set; }

        public List<Encja> EncjeDoZakomunikowania
        {
            get
            {
                // Union drops duplicates according to Encja's equality. It yields lokaty first and
                // raty kredytu last, which differs from the order the constructor fills the lists.
                // Entities of types outside the fourteen lists never appear.
                return (
                              (LokatyDoPowiadomienia ?? new List<vLokata>()) as IEnumerable<Encja>).Union(
                                  (PlanowaneWydatkiDoPowiadomienia ?? new List<vPlanowanyWydatek>()) as IEnumerable<Encja>
                              ).Union(
                                  (PlanowanePrzychodyDoPowiadomienia ?? new List<vPlanowanyPrzychod>()) as IEnumerable<Encja>
                              ).Union(
                                  (ZleceniaStaleWydatkowDoPowiadomienia ?? new List<vZlecenieStaleWydatek>()) as IEnumerable<Encja>
                              ).Union(
                                  (ZleceniaStalePrzychodowDoPowiadomienia ?? new List<vZlecenieStalePrzychod>()) as IEnumerable<Encja>
                              ).Union(
                                  (ZleceniaStalePrzelewowDoPowiadomienia ?? new List<vZlecenieStalePrzelewu>()) as IEnumerable<Encja>
                              ).Union(
                                  (OszczednosciDataBlokadyMozliwosciZaplatyZblizaSieDoKonca ?? new List<vOszczednosc>()) as IEnumerable<Encja>
                              ).Union(
                                  (OsobyDoZakomunikowania ?? new List<Osoba>()) as IEnumerable<Encja>
                              ).Union(
                                  (PrzegladyPojazdowDoPowiadomienia ?? new List<vPojazdPrzeglad>()) as IEnumerable<Encja>
                              ).Union(
                                  (UbezpieczeniaPojazdowDoPowiadomienia ?? new List<vPojazdUbezpieczenie>()) as IEnumerable<Encja>        
                              ).Union(
                                  (SerwisyPojazdowDoPowiadomienia ?? new List<vPojazdSerwis>()) as IEnumerable<Encja>
                              ).Union(
                                  (UbezpieczeniaNieruchomosciDoPowiadomienia ?? new List<vNieruchomoscUbezpieczenie>()) as IEnumerable<Encja>
                              ).Union(
                                  (RemontyNieruchomosciDoPowiadomienia ?? new List<vNieruchomoscRemont>()) as IEnumerable<Encja>
                              ).Union(
                                  (RatyKredytowDoPowiadomienia ?? new List<RataKredytu>()) as IEnumerable<Encja>
                              ).ToList();
            }
        }

        /// <summary>
        /// Each list holds the elements whose runtime type is, or derives from, the named type.
        /// Null elements and entities of other types land in no list, and a null argument makes
        /// Where throw.
        /// </summary>
        public PowiadomienieEventArgs(List<DralaVel.BazaDanych._KlasaBazowa.Encja> encjeDoZakomunikowania)
        {
            LokatyDoPowiadomienia = encjeDoZakomunikowania.Where(w => w is vLokata).Cast<vLokata>().ToList();
            PlanowaneWydatkiDoPowiadomienia = encjeDoZakomunikowania.Where(w => w is vPlanowanyWydatek).Cast<vPlanowanyWydatek>().ToList();
            PlanowanePrzychodyDoPowiadomienia = encjeDoZakomunikowania.Where(w => w is vPlanowanyPrzychod).Cast<vPlanowanyPrzychod>().ToList();
            ZleceniaStaleWydatkowDoPowiadomienia = encjeDoZakomunikowania.Where(w => w is vZlecenieStaleWydatek).Cast<vZlecenieStaleWydatek>().ToList();
            ZleceniaStalePrzychodowDoPowiadomienia = encjeDoZakomunikowania.Where(w => w is vZlecenieStalePrzychod).Cast<vZlecenieStalePrzychod>().ToList();
            ZleceniaStalePrzelewowDoPowiadomienia = encjeDoZakomunikowania.Where(w => w is vZlecenieStalePrzelewu).Cast<vZlecenieStalePrzelewu>().ToList();
            OszczednosciDataBlokadyMozliwosciZaplatyZblizaSieDoKonca = encjeDoZakomunikowania.Where(w => w is vOszczednosc).Cast<vOszczednosc>().ToList();
            RatyKredytowDoPowiadomienia = encjeDoZakomunikowania.Where(w => w is RataKredytu).Cast<RataKredytu>().ToList();
            OsobyDoZakomunikowania = encjeDoZakomunikowania.Where(w => w is Osoba).Cast<Osoba>().ToList();

            PrzegladyPojazdowDoPowiadomienia = encjeDoZakomunikowania.Where(w => w is vPojazdPrzeglad).Cast<vPojazdPrzeglad>().ToList();
            UbezpieczeniaPojazdowDoPowiadomienia = encjeDoZakomunikowania.Where(w => w is vPojazdUbezpieczenie).Cast<vPojazdUbezpieczenie>().ToList();
            SerwisyPojazdowDoPowiadomienia = encjeDoZakomunikowania.Where(w => w is vPojazdSerwis).Cast<vPojazdSerwis>().ToList();

            UbezpieczeniaNieruchomosciDoPowiadomienia = encjeDoZakomunikowania.Where(w => w is vNieruchomoscUbezpieczenie).Cast<vNieruchomoscUbezpieczenie>().ToList();
            RemontyNieruchomosciDoPowiadomienia = encjeDoZakomunikowania.Where(w => w is vNieruchomoscRemont).Cast<vNieruchomoscRemont>().ToList();
        }
    }
}

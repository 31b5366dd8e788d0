/*
 * Builds the income groups the main window lists and fills its visible income list with the
 * incomes of the chosen group or date range. GrupowaniePrzychodow holds the view's binding lists
 * and fills them in place. Its data comes from DaneGrupujacePrzychody (categories, savings,
 * persons, currencies, places, periods) and DaneWyswietlaneWPrzychodach (stored incomes, planned
 * incomes, recurring orders). OdswiezDostepneGrupy rebuilds the group list for the current
 * grouping mode, and the view then calls OdswiezWidocznePrzychody with a group id or a date range.
 * Change events from both data objects, the logged-in user and the period manager rerun this
 * refresh and reapply the last selection.
 */
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.GrupowanieDanych {
    /// <summary>
    /// Owns two data objects and subscribes to events from them, the user and the period manager;
    /// Dispose unsubscribes every handler and disposes both data objects.
    /// </summary>
    public class GrupowaniePrzychodow : IDisposable {
        /// <summary>
        /// Dane na których wykonuje się operacje grupowania
        /// </summary>
        DaneGrupujacePrzychody daneGrupujacePrzychody;
        /// <summary>
        /// Dane wyświetlane w przychodach (dane z bazy danych + utworzone dane ze zleceń stałych i planowanych)
        /// </summary>
        DaneWyswietlaneWPrzychodach daneWyswietlaneWPrzychodach;

        /// <summary>
        /// Dane za pomocą których będzie wykonywane grupowanie
        /// </summary>
        public BindingList<vPrzychod> PrzychodyWyswietlane { get; private set; }
        /// <summary>
        /// Each Uzywane list below is the view's own BindingList instance. Clearing and refilling
        /// it here is what updates the bound controls.
        /// </summary>
        public BindingList<GrupaDanych> UzywaneOkresyRozliczeniowe { get; private set; }
        public BindingList<GrupaDanych> UzywaneKategoriePrzychodow { get; private set; }
        public BindingList<GrupaDanych> UzywaneOszczednosci { get; private set; }
        public BindingList<GrupaDanych> UzywaneOsoby { get; private set; }
        public BindingList<GrupaDanych> UzywaneWaluty { get; private set; }
        public BindingList<GrupaDanych> UzywaneMiejsca { get; private set; }
        public BindingList<GrupaDanych> UzywaneZnaczniki { get; private set; }
        /// <summary>
        /// The Dostepne date-group lists have public setters, unlike the Uzywane lists; the
        /// constructor points them at the view's lists too.
        /// </summary>
        public BindingList<GrupaDanych> DostepneLata { get; set; }
        public BindingList<GrupaDanych> DostepneKwartaly { get; set; }
        public BindingList<GrupaDanych> DostepneMiesiace { get; set; }
        public BindingList<GrupaDanych> DostepneTygodnie { get; set; }
        /// <summary>
        /// Its UstawieniaProgramu is read on every refresh for the grouping mode and category sort
        /// order, so the constructor rejects a user whose settings are null.
        /// </summary>
        readonly Uzytkownik _zalogowanyUzytkownik;
        /// <summary>
        /// Supplies billing periods and period names, and converts planned incomes and recurring
        /// orders into vPrzychod rows. The constructor does not check it for null.
        /// </summary>
        readonly MenadzerOkresow _managerOkresow;
        /// <summary>
        /// Group id of the last OdswiezWidocznePrzychody(object) call. The range overload resets it
        /// to null, so at most one of these two fields is non-null after any selection.
        /// </summary>
        object idPoKtorymOstatnioDzielono;
        KeyValuePair<DateTime, DateTime>? przedzialPoKtorymOstatnioDzielono;

        /// <summary>
        /// Construction order matters: the lists are bound first, then the data objects are
        /// created, then handlers are attached, periods are copied, and finally the group list for
        /// the user's current mode is built.
        /// </summary>
        public GrupowaniePrzychodow(IOknoGlowneView widok, Uzytkownik zalogowanyUzytkownik, MenadzerOkresow managerOkresow) {
            // The view is used immediately to fetch every list, so it must be present; the user
            // and their settings are checked for the same reason.
            if (widok == null) { throw new ArgumentNullException("Widok"); }
            if (zalogowanyUzytkownik == null || zalogowanyUzytkownik.UstawieniaProgramu == null) { throw new ArgumentNullException("ZalogowanyUzytkownik"); }
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _managerOkresow = managerOkresow;

            //przypisywanie danych z widoku
            PrzychodyWyswietlane = widok.PrzychodyWyswietlane;

            // References are assigned, not copied, so every Clear and AddRange on these properties
            // changes the lists the view shows.
            UzywaneOkresyRozliczeniowe = widok.PrzychodyUzywaneOkresyRozliczeniowe;
            UzywaneKategoriePrzychodow = widok.PrzychodyUzywaneKategoriePrzychodow;
            UzywaneOszczednosci = widok.PrzychodyUzywaneOszczednosci;
            UzywaneOsoby = widok.PrzychodyUzywaneOsoby;
            UzywaneWaluty = widok.PrzychodyUzywaneWaluty;
            UzywaneMiejsca = widok.PrzychodyUzywaneMiejsca;
            UzywaneZnaczniki = widok.PrzychodyUzywaneZnaczniki;

            // The four date-based group lists use the same binding as the category and attribute
            // lists.
            DostepneLata = widok.PrzychodyDostepneLata;
            DostepneKwartaly = widok.PrzychodyDostepneKwartaly;
            DostepneMiesiace = widok.PrzychodyDostepneMiesiace;
            DostepneTygodnie = widok.PrzychodyDostepneTygodnie;

            // Both data objects read from the same view. The second constructor argument of
            // DaneWyswietlaneWPrzychodach is passed as false here.
            daneGrupujacePrzychody = new DaneGrupujacePrzychody(widok);
            daneWyswietlaneWPrzychodach = new DaneWyswietlaneWPrzychodach(widok, false);


            //zdarzenia, które będą wyzwalać odświeżenie danych na widokach oraz widocznych przychodów
            daneGrupujacePrzychody.PropertyChanged += GrupowaniePrzychodow_PropertyChanged;
            // One handler serves all three sources. It filters by property name, so unrelated
            // changes on the user or the data objects cause no refresh.
            daneWyswietlaneWPrzychodach.PropertyChanged += GrupowaniePrzychodow_PropertyChanged;
            _zalogowanyUzytkownik.PropertyChanged += GrupowaniePrzychodow_PropertyChanged;
            // Unlike the other sources, the period manager raises a plain event, which only
            // recopies the periods and triggers no group refresh by itself.
            _managerOkresow.OnZmienilySieOkresyPrzychodow += _managerOkresow_ZmienilySieOkresyPrzychodow;
            // Called once by hand so the period list is filled before the first
            // OdswiezDostepneGrupy call, which reads it in billing-period mode.
            _managerOkresow_ZmienilySieOkresyPrzychodow(null, null);

            // idPoKtorymOstatnioDzielono is still null here, so this first pass also clears the
            // visible income list.
            OdswiezDostepneGrupy(_zalogowanyUzytkownik.UstawieniaProgramu.GrupowaniePrzychodow);
        }


        /// <summary>
        /// Mirrors the manager's current income periods into
        /// daneGrupujacePrzychody.OkresyRozliczeniowe. The null check skips the copy once Dispose
        /// has released the data object.
        /// </summary>
        void _managerOkresow_ZmienilySieOkresyPrzychodow(object sender, EventArgs e) {
            if (daneGrupujacePrzychody != null) {
                // przepisywanie danych okresów do pola, na którym pracuje klasa grupująca
                try {
                    // Change notifications are paused while the list is cleared and refilled.
                    // Listeners then see one reset instead of one event per period.
                    daneGrupujacePrzychody.OkresyRozliczeniowe.RaiseListChangedEvents = false;
                    daneGrupujacePrzychody.OkresyRozliczeniowe.Clear();
                    // Added in the manager's order; OdswiezDostepneGrupy later copies them in this
                    // same order, without sorting.
                    _managerOkresow.UzywaneOkresyRozliczeniowePrzychodow.ForEach(okres => daneGrupujacePrzychody.OkresyRozliczeniowe.Add(okres));
                }
                finally {
                    // Done in finally so notifications are re-enabled and a reset is raised even
                    // when the copy throws partway through.
                    daneGrupujacePrzychody.OkresyRozliczeniowe.RaiseListChangedEvents = true;
                    daneGrupujacePrzychody.OkresyRozliczeniowe.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Handlers are detached before the objects are released, so no event can reach this
        /// instance after it has nulled its lists.
        /// </summary>
        public void Dispose() {
            daneGrupujacePrzychody.PropertyChanged -= GrupowaniePrzychodow_PropertyChanged;
            daneWyswietlaneWPrzychodach.PropertyChanged -= GrupowaniePrzychodow_PropertyChanged;
            _zalogowanyUzytkownik.PropertyChanged -= GrupowaniePrzychodow_PropertyChanged;
            _managerOkresow.OnZmienilySieOkresyPrzychodow -= _managerOkresow_ZmienilySieOkresyPrzychodow;

            // Only the references held here are dropped; the view keeps its own lists and their
            // current contents.
            PrzychodyWyswietlane = null;
            UzywaneOkresyRozliczeniowe = null;
            UzywaneKategoriePrzychodow = null;
            UzywaneOszczednosci = null;
            UzywaneOsoby = null;
            UzywaneWaluty = null;
            UzywaneMiejsca = null;
            UzywaneZnaczniki = null;
            DostepneLata = null;
            DostepneKwartaly = null;
            DostepneMiesiace = null;
            DostepneTygodnie = null;

            // The data objects are disposed only after the handler that listens to them has been
            // removed.
            daneGrupujacePrzychody.Dispose();
            daneGrupujacePrzychody = null;
            daneWyswietlaneWPrzychodach.Dispose();
            daneWyswietlaneWPrzychodach = null;
        }


        /// <summary>
        /// Rebuilds the groups for the user's current mode whenever a watched property changes,
        /// then reapplies the last selection so the visible list follows the new data.
        /// </summary>
        void GrupowaniePrzychodow_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // The watched names are the grouping settings' own list plus the income grouping mode
            // and the names of the two data objects. The union is rebuilt on every event.
            string[] wlasciwosciOdswiezajaceDane = UstawieniaGrupowania.WlasciwosciOdswiezajaceDane.Union(new string[] { "UstawieniaProgramu.GrupowaniePrzychodow", "DaneGrupujacePrzychody", "DaneWyswietlaneWPrzychodach" }).ToArray();
            // Any other property name is ignored, so no refresh runs.
            if (wlasciwosciOdswiezajaceDane.Contains(e.PropertyName)) {
                // metoda odpowiedzialna za odświeżanie danych w pozostałych klasatch
                OdswiezDostepneGrupy(_zalogowanyUzytkownik.UstawieniaProgramu.GrupowaniePrzychodow);

                // A null id means the last selection was a date range (re-applied here), or that
                // nothing has been chosen yet; OdswiezDostepneGrupy has already cleared the
                // displayed incomes.
                if (idPoKtorymOstatnioDzielono != null) {
                    // Runs after OdswiezDostepneGrupy, so the id is looked up in the new data; an
                    // id that no longer matches simply yields an empty list.
                    OdswiezWidocznePrzychody(idPoKtorymOstatnioDzielono);
                }
                else if (przedzialPoKtorymOstatnioDzielono != null)
                    OdswiezWidocznePrzychody(przedzialPoKtorymOstatnioDzielono.Value);
            }
        }


        /// <summary>
        /// Refills only the group list that belongs to the given mode; lists for other modes keep
        /// their old content. Brak and unknown values change no group list.
        /// </summary>
        internal void OdswiezDostepneGrupy(PodzialWyswietlanychDanych podzialWyswietlanychDanych) {
            // gdy będą przepisywane dane to należy oczyścić poprzednio wyświetlane dane
            // w szczególności aby uniknąć sytuacji, gdzie wartości zaznaczeń (checkboxów) w danych będą nie zgodne z wyświetlanymi
            if (idPoKtorymOstatnioDzielono == null)
                PrzychodyWyswietlane.Clear();

            // Assigned in each case that builds named groups before they are sorted into the bound
            // list.
            List<GrupaDanych> dostepneDane;
            switch (podzialWyswietlanychDanych) {
                // Periods are copied in the order the period manager gave them; the period name
                // serves as both id and display name, together with the period's date.
                case PodzialWyswietlanychDanych.NaOkresyRozliczeniowe:
                    // Every case uses the same pattern: pause notifications, clear, add, then
                    // re-enable and reset in finally so the bound control refreshes once.
                    UzywaneOkresyRozliczeniowe.RaiseListChangedEvents = false;
                    try {
                        UzywaneOkresyRozliczeniowe.Clear();
                        // Because the name is the id, wybierzDane later matches this group through
                        // a string id and wybierzDaneZOkresuRozliczeniowego.
                        daneGrupujacePrzychody.OkresyRozliczeniowe.ForEach(okres => UzywaneOkresyRozliczeniowe.Add(new GrupaDanych(okres.Nazwa, okres.Nazwa, okres.Data)));
                    }
                    finally {
                        UzywaneOkresyRozliczeniowe.RaiseListChangedEvents = true;
                        UzywaneOkresyRozliczeniowe.ResetBindings();
                    }
                    break;
                // Lists every category and subcategory that appears in stored or planned incomes,
                // each as its own group.
                case PodzialWyswietlanychDanych.PoKategoriachPodkategoriach:
                    // Each id must appear exactly once in KategoriePrzychodow, or Single throws.
                    // The same lookup supplies the name and Waga, which is used as the sort key.
                    dostepneDane = pobierzIdKategoriiPodkategorii().Select(i => new GrupaDanych(i, daneGrupujacePrzychody.KategoriePrzychodow.Single(w => w.IdKategoriaPrzychodow == i).NazwaKategorii, daneGrupujacePrzychody.KategoriePrzychodow.First(w => w.IdKategoriaPrzychodow == i).Waga)).ToList();

                    UzywaneKategoriePrzychodow.RaiseListChangedEvents = false;
                    try {
                        UzywaneKategoriePrzychodow.Clear();
                        // The user's setting selects the order: alphabetical by name, otherwise
                        // ascending by Waga.
                        UzywaneKategoriePrzychodow.AddRange(_zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow == SortowanieKategorii.Alfabetycznie ? dostepneDane.OrderBy(w => w.Nazwa) : dostepneDane.OrderBy(w => w.Waga));
                    }
                    finally {
                        UzywaneKategoriePrzychodow.RaiseListChangedEvents = true;
                        UzywaneKategoriePrzychodow.ResetBindings();
                    }
                    break;
                // Like the previous case, but subcategories whose group has a representative
                // category are folded into that category by pobierzIdKategorii.
                case PodzialWyswietlanychDanych.PoKategoriach:
                    // The ids here may be representative categories that have no income of their
                    // own; they are still looked up in KategoriePrzychodow.
                    dostepneDane = pobierzIdKategorii().Select(i => new GrupaDanych(i, daneGrupujacePrzychody.KategoriePrzychodow.Single(w => w.IdKategoriaPrzychodow == i).NazwaKategorii, daneGrupujacePrzychody.KategoriePrzychodow.First(w => w.IdKategoriaPrzychodow == i).Waga)).ToList();

                    UzywaneKategoriePrzychodow.RaiseListChangedEvents = false;
                    try {
                        UzywaneKategoriePrzychodow.Clear();
                        UzywaneKategoriePrzychodow.AddRange(_zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow == SortowanieKategorii.Alfabetycznie ? dostepneDane.OrderBy(w => w.Nazwa) : dostepneDane.OrderBy(w => w.Waga));
                    }
                    finally {
                        UzywaneKategoriePrzychodow.RaiseListChangedEvents = true;
                        UzywaneKategoriePrzychodow.ResetBindings();
                    }
                    break;
                // One group per savings id used by stored or planned incomes, labelled with
                // NazwaWaluta.
                case PodzialWyswietlanychDanych.PoOszczednosciach:
                    // The Waga passed is 1 when OszczednoscMaMozliwoscZaplaty returns true and 0
                    // otherwise; the list itself is ordered by name only.
                    dostepneDane = pobierzIdOszczednosci().Select(i => new GrupaDanych(i, daneGrupujacePrzychody.Oszczednosci.Single(w => w.IdOszczednosc == i).NazwaWaluta, daneGrupujacePrzychody.Oszczednosci.First(w => w.IdOszczednosc == i).OszczednoscMaMozliwoscZaplaty() ? 1 : 0)).ToList(); ;

                    UzywaneOszczednosci.RaiseListChangedEvents = false;
                    try {
                        UzywaneOszczednosci.Clear();
                        // Savings are always sorted alphabetically; the category sort setting does
                        // not apply here.
                        UzywaneOszczednosci.AddRange(dostepneDane.OrderBy(w => w.Nazwa));
                    }
                    finally {
                        UzywaneOszczednosci.RaiseListChangedEvents = true;
                        UzywaneOszczednosci.ResetBindings();
                    }
                    break;
                // Persons come from the full list in daneGrupujacePrzychody, not from incomes, so
                // a person with no income still gets a group.
                case PodzialWyswietlanychDanych.PoOsobie:
                    // Each person id must occur exactly once in Osoby, or Single throws.
                    dostepneDane = pobierzIdOsob().Select(i => new GrupaDanych(i, daneGrupujacePrzychody.Osoby.Single(w => w.IdOsoba == i).NazwaWyswietlana)).ToList(); ;

                    UzywaneOsoby.RaiseListChangedEvents = false;
                    try {
                        UzywaneOsoby.Clear();
                        UzywaneOsoby.AddRange(dostepneDane.OrderBy(w => w.Nazwa));
                    }
                    finally {
                        UzywaneOsoby.RaiseListChangedEvents = true;
                        UzywaneOsoby.ResetBindings();
                    }
                    break;
                // One group per currency id used by stored or planned incomes, labelled with the
                // currency's Skrot and sorted by that label.
                case PodzialWyswietlanychDanych.PoWalucie:
                    dostepneDane = pobierzIdWalut().Select(i => new GrupaDanych(i, daneGrupujacePrzychody.Waluty.Single(w => w.IdWaluta == i).Skrot)).ToList();

                    UzywaneWaluty.RaiseListChangedEvents = false;
                    try {
                        UzywaneWaluty.Clear();
                        UzywaneWaluty.AddRange(dostepneDane.OrderBy(w => w.Nazwa));
                    }
                    finally {
                        UzywaneWaluty.RaiseListChangedEvents = true;
                        UzywaneWaluty.ResetBindings();
                    }
                    break;
                // Only stored incomes are scanned for places. A place id of -1 stands for incomes
                // without a place.
                case PodzialWyswietlanychDanych.PoMiejscu:
                    // Ids arrive distinct and ascending, with -1 before any non-negative id, but
                    // the final order is by name.
                    List<int> miejsca = pobierzIdMiejsc();
                    dostepneDane = new List<GrupaDanych>();
                    foreach (var i in miejsca) {
                        // The -1 group has no record in MiejscaPrzychodow, so it gets the label
                        // "-" instead of a lookup that would find nothing.
                        if (i == -1) {
                            dostepneDane.Add(new GrupaDanych(i, "-"));
                        }
                        else {
                            dostepneDane.Add(new GrupaDanych(i, daneGrupujacePrzychody.MiejscaPrzychodow.Single(w => w.IdMiejscePrzychodu == i).Nazwa));
                        }
                    }

                    UzywaneMiejsca.RaiseListChangedEvents = false;
                    try {
                        UzywaneMiejsca.Clear();
                        UzywaneMiejsca.AddRange(dostepneDane.OrderBy(w => w.Nazwa));
                    }
                    finally {
                        UzywaneMiejsca.RaiseListChangedEvents = true;
                        UzywaneMiejsca.ResetBindings();
                    }
                    break;
                // Tag groups use the tag text as both id and name; a "-" group for untagged
                // incomes is always placed first.
                case PodzialWyswietlanychDanych.PoZnaczniku:
                    UzywaneZnaczniki.RaiseListChangedEvents = false;
                    try {
                        UzywaneZnaczniki.Clear();
                        // pobierzZnaczniki returns the tags in the order added here; unlike the
                        // other cases, this list is not sorted again.
                        dostepneDane = pobierzZnaczniki().Select(i => new GrupaDanych(i, i)).ToList();
                        // A null id is not a string, so wybierzDane turns it into string.Empty,
                        // and wybierzDaneDlaZnacznika then returns only untagged incomes.
                        dostepneDane.Insert(0, new GrupaDanych(null, "-"));
                        UzywaneZnaczniki.AddRange(dostepneDane);
                    }
                    finally {
                        UzywaneZnaczniki.RaiseListChangedEvents = true;
                        UzywaneZnaczniki.ResetBindings();
                    }

                    break;
                // The date modes get fully built GrupaDanych lists, newest first, from their
                // helper methods.
                case PodzialWyswietlanychDanych.NaLata:

                    DostepneLata.RaiseListChangedEvents = false;
                    try {
                        DostepneLata.Clear();
                        // Years come as int ids, matching the int check in wybierzDane for NaLata.
                        DostepneLata.AddRange(pobierzLata());
                    }
                    finally {
                        DostepneLata.RaiseListChangedEvents = true;
                        DostepneLata.ResetBindings();
                    }
                    break;
                case PodzialWyswietlanychDanych.NaKwartaly:
                    DostepneKwartaly.RaiseListChangedEvents = false;
                    try {
                        DostepneKwartaly.Clear();
                        DostepneKwartaly.AddRange(pobierzKwartaly());
                    }
                    finally {
                        DostepneKwartaly.RaiseListChangedEvents = true;
                        DostepneKwartaly.ResetBindings();
                    }

                    break;
                case PodzialWyswietlanychDanych.NaMiesiace:
                    DostepneMiesiace.RaiseListChangedEvents = false;
                    try {
                        DostepneMiesiace.Clear();
                        DostepneMiesiace.AddRange(pobierzMiesiace());
                    }
                    finally {
                        DostepneMiesiace.RaiseListChangedEvents = true;
                        DostepneMiesiace.ResetBindings();
                    }

                    break;
                case PodzialWyswietlanychDanych.NaTygodnie:
                    DostepneTygodnie.RaiseListChangedEvents = false;
                    try {
                        DostepneTygodnie.Clear();
                        DostepneTygodnie.AddRange(pobierzTygodnie());
                    }
                    finally {
                        DostepneTygodnie.RaiseListChangedEvents = true;
                        DostepneTygodnie.ResetBindings();
                    }

                    break;
                // Brak has no group list; wybierzDane returns all incomes for it.
                case PodzialWyswietlanychDanych.Brak:
                default:
                    break;
            }
        }


        /// <summary>
        /// Replaces the visible list with the incomes of one group of the current mode and records
        /// the id so a later data change can reapply it.
        /// </summary>
        internal void OdswiezWidocznePrzychody(object id) {
            // Setting the id and clearing the range marks this as the active selection for
            // GrupowaniePrzychodow_PropertyChanged.
            idPoKtorymOstatnioDzielono = id;
            przedzialPoKtorymOstatnioDzielono = null;
            // Notifications are paused for clear, add and sort, so the grid redraws once after the
            // reset in finally.
            PrzychodyWyswietlane.RaiseListChangedEvents = false;
            try {
                PrzychodyWyswietlane.Clear();
                PrzychodyWyswietlane.AddRange(wybierzDane(id));
                // Sorted with vPrzychodComparet; the second argument is passed as false.
                PrzychodyWyswietlane.Sort(new vPrzychodComparet(), false);
            }
            finally {
                PrzychodyWyswietlane.RaiseListChangedEvents = true;
                PrzychodyWyswietlane.ResetBindings();
            }
        }


        /// <summary>
        /// Shows incomes whose date falls in the range given by the pair's Key and Value, from all
        /// three sources, regardless of the current grouping mode.
        /// </summary>
        internal void OdswiezWidocznePrzychody(KeyValuePair<DateTime, DateTime> przedzialDat) {
            // gdy będą przepisywane dane to należy oczyścić poprzednio wyświetlane dane
            // w szczególności aby uniknąć sytuacji, gdzie wartości zaznaczeń (checkboxów) w danych będą nie zgodne z wyświetlanymi
            idPoKtorymOstatnioDzielono = null;
            // Recorded so a later data change reapplies this range instead of a group id.
            przedzialPoKtorymOstatnioDzielono = przedzialDat;
            PrzychodyWyswietlane.RaiseListChangedEvents = false;
            try {
                PrzychodyWyswietlane.Clear();

                List<vPrzychod> dane = new List<vPrzychod>();
                // Stored incomes are tested by DataDodania; range inclusiveness is decided by
                // MiesciSieWPrzedzialeDat.
                dane.AddRange(daneWyswietlaneWPrzychodach.Przychody.Where(w => w.DataDodania.MiesciSieWPrzedzialeDat(przedzialDat.Key, przedzialDat.Value)));
                foreach (var item in daneWyswietlaneWPrzychodach.PlanowanePrzychody.Where(w => w.PlanowanaDataWykonania.MiesciSieWPrzedzialeDat(przedzialDat.Key, przedzialDat.Value))) {
                    // Planned incomes are tested by their planned date and converted to vPrzychod
                    // rows through the period manager.
                    dane.Add(vPlanowanyPrzychod.KonwertujNavPrzychod(item, _managerOkresow));
                }

                // Only recurring orders with a next execution date inside the range are added,
                // each as one row for that next date.
                foreach (var item in daneWyswietlaneWPrzychodach.ZleceniaStalePrzychody.Where(w => w.ZlecenieWykonywaneCyklicznie && w.DataWykonaniaNastepnegoZleceniaTegoTypu.HasValue && w.DataWykonaniaNastepnegoZleceniaTegoTypu.Value.MiesciSieWPrzedzialeDat(przedzialDat.Key, przedzialDat.Value))) {
                    dane.Add(vZlecenieStalePrzychod.KonwertujNavPrzychod(item, _managerOkresow, daneWyswietlaneWPrzychodach.HistoriaZlecenStalych));
                }

                PrzychodyWyswietlane.AddRange(dane);
                PrzychodyWyswietlane.Sort(new vPrzychodComparet(), false);
            }
            finally {
                PrzychodyWyswietlane.RaiseListChangedEvents = true;
                PrzychodyWyswietlane.ResetBindings();
            }
        }


        #region wybieranie danych dla grup

        /// <summary>
        /// Chooses the filter for the current grouping mode. An id of the wrong type becomes -1 for
        /// int filters or string.Empty for string filters, which usually matches nothing.
        /// </summary>
        List<vPrzychod> wybierzDane(object id) {
            // The mode is read from the user's settings at call time, so an id from the old mode
            // is interpreted by the new mode's filter.
            switch (_zalogowanyUzytkownik.UstawieniaProgramu.GrupowaniePrzychodow) {
                case PodzialWyswietlanychDanych.NaOkresyRozliczeniowe:
                    // For example, a period id string is passed through unchanged, but an int id
                    // becomes string.Empty and returns an empty list.
                    return wybierzDaneZOkresuRozliczeniowego(id is string ? (string)id : string.Empty);
                case PodzialWyswietlanychDanych.PoKategoriachPodkategoriach:
                    return wybierzDaneDlaKategoriiPodkategorii(id is int ? (int)id : -1);
                case PodzialWyswietlanychDanych.PoKategoriach:
                    return wybierzDaneDlaKategorii(id is int ? (int)id : -1);
                case PodzialWyswietlanychDanych.PoMiejscu:
                    return wybierzDaneDlaMiejsca(id is int ? (int)id : -1);
                case PodzialWyswietlanychDanych.PoOszczednosciach:
                    return wybierzDaneDlaOszczednosci(id is int ? (int)id : -1);
                case PodzialWyswietlanychDanych.PoOsobie:
                    return wybierzDaneDlaOsoby(id is int ? (int)id : -1);
                case PodzialWyswietlanychDanych.PoWalucie:
                    return WybierzDaneDlaWaluty(id is int ? (int)id : -1);
                case PodzialWyswietlanychDanych.PoZnaczniku:
                    return wybierzDaneDlaZnacznika(id is string ? (string)id : string.Empty);
                case PodzialWyswietlanychDanych.NaLata:
                    // Years are the only date groups with int ids; quarters, months and weeks use
                    // their string keys.
                    return wybierzDaneZRoku(id is int ? (int)id : -1);
                case PodzialWyswietlanychDanych.NaTygodnie:
                    return wybierzDaneZTygodnia(id is string ? (string)id : string.Empty);
                case PodzialWyswietlanychDanych.NaKwartaly:
                    return wybierzDaneZKwartalu(id is string ? (string)id : string.Empty);
                case PodzialWyswietlanychDanych.NaMiesiace:
                    return wybierzDaneZMiesiaca(id is string ? (string)id : string.Empty);
                // Brak and unknown modes ignore the id and return every stored and planned income.
                case PodzialWyswietlanychDanych.Brak:
                default:
                    return wybierzWszystkieDane();
            }
        }


        /// <summary>
        /// Matches stored incomes by their NazwaOkresu field. Planned incomes and recurring orders
        /// are matched by asking the period manager for the period name of their date.
        /// </summary>
        List<vPrzychod> wybierzDaneZOkresuRozliczeniowego(string nazwaOkresu) {
            List<vPrzychod> wynik = new List<vPrzychod>();
            // An empty or null name returns an empty list, not all incomes.
            if (!string.IsNullOrEmpty(nazwaOkresu)) {
                wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Where(w => w != null && w.NazwaOkresu == nazwaOkresu));
                foreach (var item in daneWyswietlaneWPrzychodach.PlanowanePrzychody) {
                    // Each planned income is converted only when its planned date lies in the
                    // named period.
                    if (_managerOkresow.ZwrocNazweOkresu(item.PlanowanaDataWykonania) == nazwaOkresu) {
                        wynik.Add(vPlanowanyPrzychod.KonwertujNavPrzychod(item, _managerOkresow));
                    }
                }
                // Recurring orders are included in this mode, the range overload and pobierzDaty,
                // but in none of the other filters here.
                foreach (var item in daneWyswietlaneWPrzychodach.ZleceniaStalePrzychody.Where(w => w.ZlecenieWykonywaneCyklicznie && w.DataWykonaniaNastepnegoZleceniaTegoTypu.HasValue)) {
                    if (_managerOkresow.ZwrocNazweOkresu(item.DataWykonaniaNastepnegoZleceniaTegoTypu.Value) == nazwaOkresu) {
                        wynik.Add(vZlecenieStalePrzychod.KonwertujNavPrzychod(item, _managerOkresow, daneWyswietlaneWPrzychodach.HistoriaZlecenStalych));
                    }
                }
            }
            return wynik;
        }



        /// <summary>
        /// Selecting a category that represents a group shows every category whose group id equals
        /// its IdTakiejSamejGrupy, itself included. Any other category shows only itself. Recurring
        /// orders are never included here.
        /// </summary>
        List<vPrzychod> wybierzDaneDlaKategorii(int idKategoria) {
            // Uses the same group rules as pobierzIdKategorii, so a representative category shown
            // in the list brings in its whole group.
            List<vPrzychod> wynik = new List<vPrzychod>();
            // An id not found among the categories, such as -1 from a type mismatch, returns an
            // empty list.
            var kategoria = daneGrupujacePrzychody.KategoriePrzychodow.FirstOrDefault(s => s.IdKategoriaPrzychodow == idKategoria);
            if (kategoria != null) {
                HashSet<int> idPodkategoriiWchodzacychWSkladKategorii;
                // The set holds every category whose IdGrupaKategoriaPrzychodow equals this
                // category's IdTakiejSamejGrupy, plus the selected id itself.
                if (kategoria.IdTakiejSamejGrupy.HasValue) {
                    // Example: if categories 5, 7 and 9 all have group 2 and 5 has
                    // IdTakiejSamejGrupy 2, selecting 5 shows incomes from 5, 7 and 9.
                    idPodkategoriiWchodzacychWSkladKategorii = new HashSet<int>(daneGrupujacePrzychody.KategoriePrzychodow
                        .Where(w => w.IdGrupaKategoriaPrzychodow.HasValue && w.IdGrupaKategoriaPrzychodow.Value == kategoria.IdTakiejSamejGrupy.Value)
                        .Select(s => s.IdKategoriaPrzychodow).Concat(new[] { idKategoria }));
                }
                else {
                    // A category that represents no group matches only its own incomes.
                    idPodkategoriiWchodzacychWSkladKategorii = new HashSet<int>(new[] { idKategoria });
                }

                // Planned incomes are filtered with the same set as stored ones. The set lookups
                // keep the test cheap for large lists.
                wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Where(w => idPodkategoriiWchodzacychWSkladKategorii.Contains(w.IdKategoriaPrzychodow)));
                foreach (var item in daneWyswietlaneWPrzychodach.PlanowanePrzychody.Where(w => idPodkategoriiWchodzacychWSkladKategorii.Contains(w.IdKategoriaPrzychodow))) {
                    wynik.Add(vPlanowanyPrzychod.KonwertujNavPrzychod(item, _managerOkresow));
                }
            }
            return wynik;
        }


        /// <summary>
        /// Matches only the exact category id, with no group folding, for the mode that lists
        /// subcategories separately.
        /// </summary>
        List<vPrzychod> wybierzDaneDlaKategoriiPodkategorii(int idKategoria) {
            List<vPrzychod> wynik = new List<vPrzychod>();
            wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Where(w => w.IdKategoriaPrzychodow == idKategoria));
            foreach (var item in daneWyswietlaneWPrzychodach.PlanowanePrzychody.Where(w => w.IdKategoriaPrzychodow == idKategoria)) {
                wynik.Add(vPlanowanyPrzychod.KonwertujNavPrzychod(item, _managerOkresow));
            }
            return wynik;
        }


        /// <summary>
        /// Only stored incomes are searched, matching pobierzIdMiejsc, which also builds place
        /// groups from stored incomes alone.
        /// </summary>
        List<vPrzychod> wybierzDaneDlaMiejsca(int idMiejsce) {
            List<vPrzychod> wynik = new List<vPrzychod>();
            // -1 is the "-" group, meaning incomes whose place id is null.
            if (idMiejsce == -1) {
                wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Where(w => !w.IdMiejscePrzychodu.HasValue));
            }
            else {
                // Any other id must equal a non-null place id.
                wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Where(w => w.IdMiejscePrzychodu.HasValue && w.IdMiejscePrzychodu.Value == idMiejsce));
            }

            return wynik;
        }


        /// <summary>
        /// Matches savings by exact id in stored and planned incomes.
        /// </summary>
        List<vPrzychod> wybierzDaneDlaOszczednosci(int idOszczednosc) {
            List<vPrzychod> wynik = new List<vPrzychod>();
            wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Where(w => w.IdOszczednosc == idOszczednosc));
            foreach (var item in daneWyswietlaneWPrzychodach.PlanowanePrzychody.Where(w => w.IdOszczednosc == idOszczednosc)) {
                wynik.Add(vPlanowanyPrzychod.KonwertujNavPrzychod(item, _managerOkresow));
            }
            return wynik;
        }


        /// <summary>
        /// Returns incomes owned by the person plus stored incomes linked to them through
        /// OsobyPlatnosci entries of kind Przychod.
        /// </summary>
        List<vPrzychod> wybierzDaneDlaOsoby(int idOsoba) {
            List<vPrzychod> wynik = new List<vPrzychod>();
            wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Where(w => w.IdOsoba == idOsoba));
            // Built before planned incomes are added, so only stored incomes that already matched
            // by owner are excluded from the linked pass.
            HashSet<int> idPrzychodowDodanych = new HashSet<int>(wynik.Select(s => s.IdPrzychod));
            foreach (var item in daneWyswietlaneWPrzychodach.PlanowanePrzychody.Where(w => w.IdOsoba == idOsoba)) {
                wynik.Add(vPlanowanyPrzychod.KonwertujNavPrzychod(item, _managerOkresow));
            }


            // Example: person 3 owns incomes 10 and 11, and OsobyPlatnosci links 3 to 11 and 12 as
            // Przychod; 11 is skipped as already added, so only 12 is kept.
            List<int> idPrzychodowPowiazanychZOsoba = daneGrupujacePrzychody.OsobyPlatnosci.Where(w => w.IdOsoba == idOsoba && w.RodzajPlatnosci == RodzajPlatnosci.Przychod && !idPrzychodowDodanych.Contains(w.IdPlatnosc)).Select(s => s.IdPlatnosc).ToList();
            // Linked incomes are taken only from stored incomes; planned incomes are never added
            // through OsobyPlatnosci.
            wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Where(w => idPrzychodowPowiazanychZOsoba.Contains(w.IdPrzychod)));
            return wynik;
        }


        /// <summary>
        /// Matches currency by exact id in stored and planned incomes.
        /// </summary>
        private List<vPrzychod> WybierzDaneDlaWaluty(int idWaluta) {
            List<vPrzychod> wynik = new List<vPrzychod>();
            wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Where(w => w.IdWaluta == idWaluta));
            foreach (var item in daneWyswietlaneWPrzychodach.PlanowanePrzychody.Where(w => w.IdWaluta == idWaluta)) {
                wynik.Add(vPlanowanyPrzychod.KonwertujNavPrzychod(item, _managerOkresow));
            }
            return wynik;
        }


        /// <summary>
        /// An empty or whitespace tag selects untagged incomes; this is the path the "-" group with
        /// its null id reaches.
        /// </summary>
        List<vPrzychod> wybierzDaneDlaZnacznika(string znacznik) {
            List<vPrzychod> wynik = new List<vPrzychod>();
            // An income counts as untagged when its Tagi text is null, empty or whitespace.
            if (string.IsNullOrWhiteSpace(znacznik)) {
                wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Where(w => string.IsNullOrWhiteSpace(w.Tagi)));
                foreach (var item in daneWyswietlaneWPrzychodach.PlanowanePrzychody.Where(w => string.IsNullOrWhiteSpace(w.Tagi))) {
                    wynik.Add(vPlanowanyPrzychod.KonwertujNavPrzychod(item, _managerOkresow));
                }
            }
            else {
                // The test is a case-insensitive search for the tag within the whole Tagi text of
                // the income, not an exact match on one tag.
                wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Where(w => !string.IsNullOrWhiteSpace(w.Tagi) && w.Tagi.Contains(znacznik, StringComparison.OrdinalIgnoreCase)));
                foreach (var item in daneWyswietlaneWPrzychodach.PlanowanePrzychody.Where(w => !string.IsNullOrWhiteSpace(w.Tagi) && w.Tagi.Contains(znacznik, StringComparison.OrdinalIgnoreCase))) {
                    wynik.Add(vPlanowanyPrzychod.KonwertujNavPrzychod(item, _managerOkresow));
                }
            }

            return wynik;
        }


        /// <summary>
        /// Compares the KwartalNrRok key of each date with the selected key, the same key
        /// pobierzKwartaly used to build the group.
        /// </summary>
        List<vPrzychod> wybierzDaneZKwartalu(string kwartal) {
            List<vPrzychod> wynik = new List<vPrzychod>();
            if (!string.IsNullOrEmpty(kwartal)) {
                // An empty key returns nothing; null entries in either list are skipped.
                wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Where(w => w != null && w.DataDodania.KwartalNrRok() == kwartal));
                foreach (var item in daneWyswietlaneWPrzychodach.PlanowanePrzychody.Where(w => w != null && w.PlanowanaDataWykonania.KwartalNrRok() == kwartal)) {
                    wynik.Add(vPlanowanyPrzychod.KonwertujNavPrzychod(item, _managerOkresow));
                }
            }
            return wynik;
        }


        /// <summary>
        /// Uses the TydzienWRokuRok key, which must match the key that pobierzTygodnie used to
        /// build the group.
        /// </summary>
        List<vPrzychod> wybierzDaneZTygodnia(string tydzien) {
            List<vPrzychod> wynik = new List<vPrzychod>();
            if (!string.IsNullOrEmpty(tydzien)) {
                wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Where(w => w != null && w.DataDodania.TydzienWRokuRok() == tydzien));
                foreach (var item in daneWyswietlaneWPrzychodach.PlanowanePrzychody.Where(w => w != null && w.PlanowanaDataWykonania.TydzienWRokuRok() == tydzien)) {
                    wynik.Add(vPlanowanyPrzychod.KonwertujNavPrzychod(item, _managerOkresow));
                }
            }

            return wynik;
        }


        /// <summary>
        /// Uses the MiesiacRok key, which must match the key that pobierzMiesiace used to build the
        /// group.
        /// </summary>
        List<vPrzychod> wybierzDaneZMiesiaca(string miesiac) {
            List<vPrzychod> wynik = new List<vPrzychod>();
            if (!string.IsNullOrEmpty(miesiac)) {
                wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Where(w => w != null && w.DataDodania.MiesiacRok() == miesiac));
                foreach (var item in daneWyswietlaneWPrzychodach.PlanowanePrzychody.Where(w => w != null && w.PlanowanaDataWykonania.MiesiacRok() == miesiac)) {
                    wynik.Add(vPlanowanyPrzychod.KonwertujNavPrzychod(item, _managerOkresow));
                }
            }

            return wynik;
        }


        /// <summary>
        /// Selects by calendar year of the stored date or the planned date; -1 from a type mismatch
        /// matches no income.
        /// </summary>
        List<vPrzychod> wybierzDaneZRoku(int rok) {
            List<vPrzychod> wynik = new List<vPrzychod>();
            wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Where(w => w != null && w.DataDodania.Year == rok));
            // Planned incomes are converted with a projection here instead of a loop, with the
            // same result as in the other filters.
            wynik.AddRange(daneWyswietlaneWPrzychodach.PlanowanePrzychody.Where(w => w != null && w.PlanowanaDataWykonania.Year == rok).Select(s => vPlanowanyPrzychod.KonwertujNavPrzychod(s, _managerOkresow)));
            return wynik;
        }


        /// <summary>
        /// Used for Brak; recurring orders are not included.
        /// </summary>
        List<vPrzychod> wybierzWszystkieDane() {
            List<vPrzychod> wynik = new List<vPrzychod>();
            wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody);
            foreach (var item in daneWyswietlaneWPrzychodach.PlanowanePrzychody) {
                wynik.Add(vPlanowanyPrzychod.KonwertujNavPrzychod(item, _managerOkresow));
            }
            return wynik;
        }

        #endregion

        #region tworzenie danych dla grup


        /// <summary>
        /// Zwraca id miejsc w kolejności po id - 1 oznacza ze nie należy do żadnego miejsca
        /// </summary>
        /// <returns></returns>
        List<int> pobierzIdMiejsc() {
            // Missing place ids become -1 so they form their own "-" group.
            List<int> wynik = new List<int>();
            wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Select(w => { if (w.IdMiejscePrzychodu.HasValue) { return w.IdMiejscePrzychodu.Value; } else { return -1; } }));
            // Distinct then ascending, so -1, if present, comes before any non-negative id.
            return wynik.Distinct().OrderBy(w => w).ToList();
        }


        /// <summary>
        /// Zwraca daty w kolejności od najstarszych
        /// </summary>
        /// <returns></returns>
        List<DateTime> pobierzDaty() {
            // Collects each distinct calendar day from stored incomes, planned incomes and the
            // next dates of recurring orders.
            List<DateTime> wynik = new List<DateTime>();
            wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Select(w => w.DataDodania.Date).Distinct());
            wynik.AddRange(daneWyswietlaneWPrzychodach.PlanowanePrzychody.Select(w => w.PlanowanaDataWykonania.Date).Distinct());
            wynik.AddRange(daneWyswietlaneWPrzychodach.ZleceniaStalePrzychody.Where(w => w.ZlecenieWykonywaneCyklicznie && w.DataWykonaniaNastepnegoZleceniaTegoTypu.HasValue).Select(w => w.DataWykonaniaNastepnegoZleceniaTegoTypu.Value.Date).Distinct());
            // Time of day was stripped with .Date, so two incomes on the same day give one entry;
            // the result is ascending.
            return wynik.Distinct().OrderBy(w => w).ToList();
        }


        /// <summary>
        /// Category ids used by stored and planned incomes, distinct and ascending, with no group
        /// folding.
        /// </summary>
        List<int> pobierzIdKategoriiPodkategorii() {
            List<int> wynik = new List<int>();
            wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Select(w => w.IdKategoriaPrzychodow).Distinct());
            wynik.AddRange(daneWyswietlaneWPrzychodach.PlanowanePrzychody.Select(w => w.IdKategoriaPrzychodow).Distinct());
            return wynik.Distinct().OrderBy(w => w).ToList();
        }


        List<int> pobierzIdKategorii() {
            List<int> wynik = new List<int>();
            // Starts from the ids actually used, then maps each to the category that should
            // represent it.
            List<int> dostepneIdKategoriiPodkategorii = pobierzIdKategoriiPodkategorii();

            // postać słownika: klucz - id grupy, wartość: id kategorii = klucza
            Dictionary<int, int> dostepneIdGrupKategorii = daneGrupujacePrzychody.KategoriePrzychodow
                .Where(w => w.IdTakiejSamejGrupy.HasValue)
                .ToDictionary(k => k.IdTakiejSamejGrupy.Value, v => v.IdKategoriaPrzychodow);
            
            // Example: categories 7 and 9 have group 2 and category 5 has IdTakiejSamejGrupy 2;
            // incomes in 7 and 9 both map to 5, giving one group for 5.
            foreach (var idKategoriiPodkategorii in dostepneIdKategoriiPodkategorii) {
                // Every used id must occur exactly once in KategoriePrzychodow, or Single throws.
                // The dictionary above also needs each IdTakiejSamejGrupy value to be unique, or
                // ToDictionary throws.
                KategoriaPrzychodow kategoria = daneGrupujacePrzychody.KategoriePrzychodow.Single(s => s.IdKategoriaPrzychodow == idKategoriiPodkategorii);
                
                // jeżeli kategoria przewiduje tylko kategorie głównę to jest ona przepisywana jako ta, która będzie wyświetlana
                if (kategoria.IdTakiejSamejGrupy.HasValue) {
                    wynik.Add(kategoria.IdKategoriaPrzychodow);
                }
                else {
                    // w przeciwnym wypadku trzeba sprawdzić czy wyświetlane dane z podkategorii nie należały do grupy, która przewidywała wyświetlanie głównej kategorii
                    if (kategoria.IdGrupaKategoriaPrzychodow.HasValue && dostepneIdGrupKategorii.ContainsKey(kategoria.IdGrupaKategoriaPrzychodow.Value)) {
                        // The representative may itself have no incomes; it is still listed
                        // because its group members have some.
                        wynik.Add(dostepneIdGrupKategorii[kategoria.IdGrupaKategoriaPrzychodow.Value]);
                    }
                    else {
                        wynik.Add(kategoria.IdKategoriaPrzychodow);
                    }
                }
            }

            // Distinct removes the repeats that folding creates; order follows the ascending
            // input, and callers sort by name or Waga afterwards.
            return wynik.Distinct().ToList();
        }


        /// <summary>
        /// Zwraca id walut w kolejności po id
        /// </summary>
        /// <returns></returns>
        List<int> pobierzIdWalut() {
            // Currency ids from stored and planned incomes, distinct and ascending.
            List<int> wynik = new List<int>();
            wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Select(w => w.IdWaluta).Distinct());
            wynik.AddRange(daneWyswietlaneWPrzychodach.PlanowanePrzychody.Select(w => w.IdWaluta).Distinct());
            return wynik.Distinct().OrderBy(w => w).ToList();
        }


        /// <summary>
        /// Zwraca id oszczędności w kolejności po id
        /// </summary>
        /// <returns></returns>
        List<int> pobierzIdOszczednosci() {
            // Savings ids from stored and planned incomes, distinct and ascending.
            List<int> wynik = new List<int>();
            wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Select(w => w.IdOszczednosc).Distinct());
            wynik.AddRange(daneWyswietlaneWPrzychodach.PlanowanePrzychody.Select(w => w.IdOszczednosc).Distinct());
            return wynik.Distinct().OrderBy(w => w).ToList();
        }


        /// <summary>
        /// Zwraca id wszystkich osób
        /// </summary>
        /// <returns></returns>
        List<int> pobierzIdOsob() {
            // Returns persons in the order of Osoby, including those without any income.
            return daneGrupujacePrzychody.Osoby.Select(s => s.IdOsoba).ToList();
        }


        /// <summary>
        /// Zwraca nazwy znaczników w kolejności alfabetycznej
        /// </summary>
        /// <returns></returns>
        List<string> pobierzZnaczniki() {
            // Collects the raw Tagi text of every tagged stored and planned income.
            List<string> wynik = new List<string>();
            wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Where(w => !string.IsNullOrEmpty(w.Tagi)).Select(s => s.Tagi));
            wynik.AddRange(daneWyswietlaneWPrzychodach.PlanowanePrzychody.Where(w => !string.IsNullOrEmpty(w.Tagi)).Select(s => s.Tagi));
            // MetodyStatyczne.RozbijTagi gets the raw texts with int.MaxValue as its second
            // argument, and its list is returned unchanged.
            return MetodyStatyczne.RozbijTagi(wynik, int.MaxValue);
        }


        /// <summary>
        /// Years from stored and planned dates, newest first. Each group uses the year as id, its
        /// text as name and 1 January of that year as its date.
        /// </summary>
        List<GrupaDanych> pobierzLata() {
            List<int> wynik = new List<int>();
            wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Select(s => s.DataDodania.Year).Distinct());
            wynik.AddRange(daneWyswietlaneWPrzychodach.PlanowanePrzychody.Select(s => s.PlanowanaDataWykonania.Year).Distinct());
            // The int id is what wybierzDane expects in NaLata mode.
            return wynik.Distinct().OrderByDescending(w => w).Select(rok => new GrupaDanych(rok, rok.ToString(), new DateTime(rok, 1, 1))).ToList();
        }


        /// <summary>
        /// Distinct days are sorted newest first, then grouped by quarter key; GroupBy keeps the
        /// order of first appearance, so quarters also come newest first.
        /// </summary>
        List<GrupaDanych> pobierzKwartaly() {
            List<DateTime> wynik = new List<DateTime>();
            wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Select(s => s.DataDodania.Date).Distinct());
            wynik.AddRange(daneWyswietlaneWPrzychodach.PlanowanePrzychody.Select(s => s.PlanowanaDataWykonania.Date).Distinct());
            // Within a group, Last is the oldest day, so the group date is the first of that day's
            // month. For example, a quarter whose newest day is in its third month and oldest in
            // its second gets the first of the second month.
            return wynik.Distinct().OrderByDescending(w => w).GroupBy(g => g.KwartalNrRok()).Select(s => new GrupaDanych(s.Key, s.Key, new DateTime(s.Last().Year, s.Last().Month, 1))).ToList();
        }


        /// <summary>
        /// Same approach as pobierzKwartaly, keyed by MiesiacRok, so every group date is the first
        /// day of that month.
        /// </summary>
        List<GrupaDanych> pobierzMiesiace() {
            List<DateTime> wynik = new List<DateTime>();
            wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Select(s => s.DataDodania.Date).Distinct());
            wynik.AddRange(daneWyswietlaneWPrzychodach.PlanowanePrzychody.Select(s => s.PlanowanaDataWykonania.Date).Distinct());
            // All days in a group share a month, so using Last or First gives the same
            // first-of-month date.
            return wynik.Distinct().OrderByDescending(w => w).GroupBy(g => g.MiesiacRok()).Select(s => new GrupaDanych(s.Key, s.Key, new DateTime(s.Last().Year, s.Last().Month, 1))).ToList();
        }


        /// <summary>
        /// Same approach keyed by TydzienWRokuRok; the group date is the first of the month of the
        /// oldest day in that week.
        /// </summary>
        List<GrupaDanych> pobierzTygodnie() {
            List<DateTime> wynik = new List<DateTime>();
            wynik.AddRange(daneWyswietlaneWPrzychodach.Przychody.Select(s => s.DataDodania.Date).Distinct());
            wynik.AddRange(daneWyswietlaneWPrzychodach.PlanowanePrzychody.Select(s => s.PlanowanaDataWykonania.Date).Distinct());
            // A week that spans two months takes the earlier month, because Last is its oldest day
            // in the descending order.
            return wynik.Distinct().OrderByDescending(w => w).GroupBy(g => g.TydzienWRokuRok()).Select(s => new GrupaDanych(s.Key, s.Key, new DateTime(s.Last().Year, s.Last().Month, 1))).ToList();
        }

        #endregion
    }
}

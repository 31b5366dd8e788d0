/*
 * Tears down the main-window presenter and writes its data to the database. Dispose(bool) releases
 * the helper objects the presenter holds (groupings, the period manager, the financial-resource
 * state manager, notifications, exchange rates, observers and the model). It then detaches the
 * presenter's handlers from the view's binding lists, turns off their change events, and disposes
 * or clears them before handing over to the base class. ZapiszDane walks many of the same view
 * collections and passes each to _bazaDanych inside one BeginTran/EndTran bracket. Because Dispose
 * empties or nulls those collections, any save must happen before the presenter is disposed.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.GrupowanieDanych;
using DralaVel.FinanseDomowe2.BLL.KursyWalut;
using DralaVel.FinanseDomowe2.BLL.Obserwatory;
using DralaVel.FinanseDomowe2.BLL.Powiadomienia;
using DralaVel.FinanseDomowe2.BLL.StanyZasobowFinansowych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        /// <summary>
        /// Stops the notification timer; the main window calls it when it is disposed, since the presenter itself
        /// is not disposed with the window.
        /// </summary>
        public void ZatrzymajPowiadomienia()
        {
            // The null-conditional call makes this a no-op when notifications were never created,
            // so the window can call it at any point in its own disposal.
            _powiadomienia?.Dispose();
        }

        /// <summary>
        /// Standard dispose pattern: with disposing true (an explicit Dispose call) the managed
        /// helpers and view lists are released here; with false only the base class runs, because
        /// other managed objects may already be finalized.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Each helper is disposed and then set to null, so a second pass through this
                // method finds null and skips it instead of disposing the same object again.
                if (_grupowanieWydatkow != null)
                {
                    _grupowanieWydatkow.Dispose();
                    _grupowanieWydatkow = null;
                }

                if (_grupowaniePrzychodow != null)
                {
                    _grupowaniePrzychodow.Dispose();
                    _grupowaniePrzychodow = null;
                }

                if (ManagerOkresow != null)
                {
                    ManagerOkresow.Dispose();
                    ManagerOkresow = null;
                }

                // Unlike the blocks around it, this field keeps its reference after disposal; only
                // Dispose is called on it.
                if (_managerStanowZasobowFinansowych != null) _managerStanowZasobowFinansowych.Dispose();

                // The presenter's handlers are removed before the notifier is disposed, so the
                // notifier no longer holds a reference back to the presenter and cannot call into
                // it while the rest of this method is clearing state.
                if (_powiadomienia != null)
                {
                    _powiadomienia.OnPowiadom -= _powiadomienia_OnPowiadom;
                    _powiadomienia.OnZmienionoDaneKomunikowane -= _powiadomienia_OnZmienionoDaneKomunikowane;
                    _powiadomienia.Dispose();
                }

                // The handler is detached before Clear, so the reset notification that Clear
                // raises does not reach DaneDoZakomunikowania_ListChanged.
                if (DaneDoZakomunikowania != null)
                {
                    DaneDoZakomunikowania.ListChanged -= DaneDoZakomunikowania_ListChanged;
                    DaneDoZakomunikowania.Clear();
                }

                // The download-finished handler is removed first, so a rate download that
                // completes during or after disposal does not call back into a presenter whose
                // lists are being emptied.
                if (_kursyWalut != null)
                {
                    _kursyWalut.OnPobieranieZakonczone -= _kursyWalut_OnPobieranieZakonczone;
                    _kursyWalut.Dispose();
                }

                // These two objects hang off the view, but the presenter subscribed to their
                // PropertyChanged and disposes them here as well, so the view must not use them
                // after the presenter is disposed.
                if (Widok.OgraniczeniaWydatkow != null)
                {
                    Widok.OgraniczeniaWydatkow.PropertyChanged -= OgraniczeniaWydatkow_PropertyChanged;
                    Widok.OgraniczeniaWydatkow.Dispose();
                }

                if (Widok.SzacowanePrzychody != null)
                {
                    Widok.SzacowanePrzychody.PropertyChanged -= SzacowanePrzychody_PropertyChanged;
                    Widok.SzacowanePrzychody.Dispose();
                }

                // Observers of data tied to an expense and to an income are released and nulled in
                // the same way as the grouping helpers above.
                if (_obserwatorDanePowiazaneZWydatkiem != null)
                {
                    _obserwatorDanePowiazaneZWydatkiem.Dispose();
                    _obserwatorDanePowiazaneZWydatkiem = null;
                }

                if (_obserwatorDanePowiazaneZPrzychodem != null)
                {
                    _obserwatorDanePowiazaneZPrzychodem.Dispose();
                    _obserwatorDanePowiazaneZPrzychodem = null;
                }

                // Pattern repeated for every view list below: first RaiseListChangedEvents is set
                // to false, so the following Clear raises no ListChanged reset that would make
                // bound grids or remaining handlers redraw or recalculate during teardown; then
                // the presenter's handler is detached; then the list is emptied.
                Widok.WydatkiWyswietlane.RaiseListChangedEvents = false;
                Widok.WydatkiWyswietlane.ListChanged -= WydatkiWyswietlane_ListChanged;
                Widok.WydatkiWyswietlane.Clear();

                Widok.WydatkiUzywaneOkresyRozliczeniowe.RaiseListChangedEvents = false;
                Widok.WydatkiUzywaneOkresyRozliczeniowe.ListChanged -= WydatkiUzywaneOkresyRozliczeniowe_ListChanged;
                Widok.WydatkiUzywaneOkresyRozliczeniowe.Clear();

                Widok.WydatkiUzywaneKategorieWydatkow.RaiseListChangedEvents = false;
                Widok.WydatkiUzywaneKategorieWydatkow.ListChanged -= WydatkiUzywaneKategorieWydatkow_ListChanged;
                Widok.WydatkiUzywaneKategorieWydatkow.Clear();

                Widok.WydatkiUzywaneOszczednosci.RaiseListChangedEvents = false;
                Widok.WydatkiUzywaneOszczednosci.ListChanged -= WydatkiUzywaneOszczednosci_ListChanged;
                Widok.WydatkiUzywaneOszczednosci.Clear();

                Widok.WydatkiUzywaneOsoby.RaiseListChangedEvents = false;
                Widok.WydatkiUzywaneOsoby.ListChanged -= WydatkiUzywaneOsoby_ListChanged;
                Widok.WydatkiUzywaneOsoby.Clear();

                Widok.WydatkiUzywaneWaluty.RaiseListChangedEvents = false;
                Widok.WydatkiUzywaneWaluty.ListChanged -= WydatkiUzywaneWaluty_ListChanged;
                Widok.WydatkiUzywaneWaluty.Clear();

                Widok.WydatkiUzywaneMiejsca.RaiseListChangedEvents = false;
                Widok.WydatkiUzywaneMiejsca.ListChanged -= WydatkiUzywaneMiejsca_ListChanged;
                Widok.WydatkiUzywaneMiejsca.Clear();

                Widok.WydatkiUzywaneZnaczniki.RaiseListChangedEvents = false;
                Widok.WydatkiUzywaneZnaczniki.ListChanged -= WydatkiUzywaneZnaczniki_ListChanged;
                Widok.WydatkiUzywaneZnaczniki.Clear();

                Widok.WydatkiDostepneLata.RaiseListChangedEvents = false;
                Widok.WydatkiDostepneLata.ListChanged -= WydatkiDostepneLata_ListChanged;
                Widok.WydatkiDostepneLata.Clear();

                Widok.WydatkiDostepneKwartaly.RaiseListChangedEvents = false;
                Widok.WydatkiDostepneKwartaly.ListChanged -= WydatkiDostepneKwartaly_ListChanged;
                Widok.WydatkiDostepneKwartaly.Clear();

                Widok.WydatkiDostepneMiesiace.RaiseListChangedEvents = false;
                Widok.WydatkiDostepneMiesiace.ListChanged -= WydatkiDostepneMiesiace_ListChanged;
                Widok.WydatkiDostepneMiesiace.Clear();

                Widok.WydatkiDostepneTygodnie.RaiseListChangedEvents = false;
                Widok.WydatkiDostepneTygodnie.ListChanged -= WydatkiDostepneTygodnie_ListChanged;
                Widok.WydatkiDostepneTygodnie.Clear();

                // The income lists mirror the expense lists above one for one: displayed rows,
                // used filter values, and the available years, quarters, months and weeks.
                Widok.PrzychodyWyswietlane.RaiseListChangedEvents = false;
                Widok.PrzychodyWyswietlane.ListChanged -= PrzychodyWyswietlane_ListChanged;
                Widok.PrzychodyWyswietlane.Clear();

                Widok.PrzychodyUzywaneOkresyRozliczeniowe.RaiseListChangedEvents = false;
                Widok.PrzychodyUzywaneOkresyRozliczeniowe.ListChanged -= PrzychodyUzywaneOkresyRozliczeniowe_ListChanged;
                Widok.PrzychodyUzywaneOkresyRozliczeniowe.Clear();

                Widok.PrzychodyUzywaneKategoriePrzychodow.RaiseListChangedEvents = false;
                Widok.PrzychodyUzywaneKategoriePrzychodow.ListChanged -= PrzychodyUzywaneKategoriePrzychodow_ListChanged;
                Widok.PrzychodyUzywaneKategoriePrzychodow.Clear();

                Widok.PrzychodyUzywaneOszczednosci.RaiseListChangedEvents = false;
                Widok.PrzychodyUzywaneOszczednosci.ListChanged -= PrzychodyUzywaneOszczednosci_ListChanged;
                Widok.PrzychodyUzywaneOszczednosci.Clear();

                Widok.PrzychodyUzywaneOsoby.RaiseListChangedEvents = false;
                Widok.PrzychodyUzywaneOsoby.ListChanged -= PrzychodyUzywaneOsoby_ListChanged;
                Widok.PrzychodyUzywaneOsoby.Clear();

                Widok.PrzychodyUzywaneWaluty.RaiseListChangedEvents = false;
                Widok.PrzychodyUzywaneWaluty.ListChanged -= PrzychodyUzywaneWaluty_ListChanged;
                Widok.PrzychodyUzywaneWaluty.Clear();

                Widok.PrzychodyUzywaneMiejsca.RaiseListChangedEvents = false;
                Widok.PrzychodyUzywaneMiejsca.ListChanged -= PrzychodyUzywaneMiejsca_ListChanged;
                Widok.PrzychodyUzywaneMiejsca.Clear();

                Widok.PrzychodyUzywaneZnaczniki.RaiseListChangedEvents = false;
                Widok.PrzychodyUzywaneZnaczniki.ListChanged -= PrzychodyUzywaneZnaczniki_ListChanged;
                Widok.PrzychodyUzywaneZnaczniki.Clear();

                Widok.PrzychodyDostepneLata.RaiseListChangedEvents = false;
                Widok.PrzychodyDostepneLata.ListChanged -= PrzychodyDostepneLata_ListChanged;
                Widok.PrzychodyDostepneLata.Clear();

                Widok.PrzychodyDostepneKwartaly.RaiseListChangedEvents = false;
                Widok.PrzychodyDostepneKwartaly.ListChanged -= PrzychodyDostepneKwartaly_ListChanged;
                Widok.PrzychodyDostepneKwartaly.Clear();

                Widok.PrzychodyDostepneMiesiace.RaiseListChangedEvents = false;
                Widok.PrzychodyDostepneMiesiace.ListChanged -= PrzychodyDostepneMiesiace_ListChanged;
                Widok.PrzychodyDostepneMiesiace.Clear();

                Widok.PrzychodyDostepneTygodnie.RaiseListChangedEvents = false;
                Widok.PrzychodyDostepneTygodnie.ListChanged -= PrzychodyDostepneTygodnie_ListChanged;
                Widok.PrzychodyDostepneTygodnie.Clear();

                // For this list, and for categories, category groups, standing orders, income,
                // people and planned payments, every element is disposed before Clear. Lists that
                // are only cleared drop their references without calling Dispose on the items.
                Widok.vWydatki.RaiseListChangedEvents = false;
                Widok.vWydatki.ListChanged -= Wydatki_ListChanged;
                Widok.vWydatki.ForEach(f => f.Dispose());
                Widok.vWydatki.Clear();

                Widok.KategorieWydatkow.RaiseListChangedEvents = false;
                Widok.KategorieWydatkow.ListChanged -= KategorieWydatkow_ListChanged;
                Widok.KategorieWydatkow.ForEach(f => f.Dispose());
                Widok.KategorieWydatkow.Clear();

                Widok.GrupyKategoriiWydatkow.RaiseListChangedEvents = false;
                Widok.GrupyKategoriiWydatkow.ListChanged -= GrupyKategoriiWydatkow_ListChanged;
                Widok.GrupyKategoriiWydatkow.ForEach(f => f.Dispose());
                Widok.GrupyKategoriiWydatkow.Clear();

                Widok.MiejscaWydatkow.RaiseListChangedEvents = false;
                Widok.MiejscaWydatkow.ListChanged -= MiejscaWydatkow_ListChanged;
                Widok.MiejscaWydatkow.Clear();

                Widok.ZleceniaStaleWydatkow.RaiseListChangedEvents = false;
                Widok.ZleceniaStaleWydatkow.ListChanged -= ZleceniaStaleWydatkow_ListChanged;
                Widok.ZleceniaStaleWydatkow.ForEach(f => f.Dispose());
                Widok.ZleceniaStaleWydatkow.Clear();

                Widok.vPrzychody.RaiseListChangedEvents = false;
                Widok.vPrzychody.ListChanged -= Przychody_ListChanged;
                Widok.vPrzychody.ForEach(f => f.Dispose());
                Widok.vPrzychody.Clear();

                Widok.KategoriePrzychodow.RaiseListChangedEvents = false;
                Widok.KategoriePrzychodow.ListChanged -= KategoriePrzychodow_ListChanged;
                Widok.KategoriePrzychodow.ForEach(f => f.Dispose());
                Widok.KategoriePrzychodow.Clear();

                Widok.GrupyKategoriiPrzychodow.RaiseListChangedEvents = false;
                Widok.GrupyKategoriiPrzychodow.ListChanged -= GrupyKategoriiPrzychodow_ListChanged;
                Widok.GrupyKategoriiPrzychodow.ForEach(f => f.Dispose());
                Widok.GrupyKategoriiPrzychodow.Clear();

                Widok.MiejscaPrzychodow.RaiseListChangedEvents = false;
                Widok.MiejscaPrzychodow.ListChanged -= MiejscaPrzychodow_ListChanged;
                Widok.MiejscaPrzychodow.Clear();

                Widok.ZleceniaStalePrzychodow.RaiseListChangedEvents = false;
                Widok.ZleceniaStalePrzychodow.ListChanged -= ZleceniaStalePrzychodow_ListChanged;
                Widok.ZleceniaStalePrzychodow.ForEach(f => f.Dispose());
                Widok.ZleceniaStalePrzychodow.Clear();

                Widok.Oszczednosci.RaiseListChangedEvents = false;
                Widok.Oszczednosci.ListChanged -= Oszczednosci_ListChanged;
                Widok.Oszczednosci.Clear();

                Widok.ZleceniaStalePrzelewow.RaiseListChangedEvents = false;
                Widok.ZleceniaStalePrzelewow.ListChanged -= ZleceniaStalePrzelewow_ListChanged;
                Widok.ZleceniaStalePrzelewow.ForEach(f => f.Dispose());
                Widok.ZleceniaStalePrzelewow.Clear();

                Widok.Osoby.RaiseListChangedEvents = false;
                Widok.Osoby.ListChanged -= Osoby_ListChanged;
                Widok.Osoby.ForEach(f => f.Dispose());
                Widok.Osoby.Clear();

                Widok.GrupyOsob.RaiseListChangedEvents = false;
                Widok.GrupyOsob.ListChanged -= GrupyOsob_ListChanged;
                Widok.GrupyOsob.Clear();

                Widok.HistoriaPrzelewowOszczednosci.RaiseListChangedEvents = false;
                Widok.HistoriaPrzelewowOszczednosci.ListChanged -= HistoriaPrzelewowOszczednosci_ListChanged;
                Widok.HistoriaPrzelewowOszczednosci.Clear();

                Widok.vPlanowanePlatnosci.RaiseListChangedEvents = false;
                Widok.vPlanowanePlatnosci.ListChanged -= vPlanowanePlatnosci_ListChanged;
                Widok.vPlanowanePlatnosci.ForEach(f => f.Dispose());
                Widok.vPlanowanePlatnosci.Clear();

                Widok.Lokaty.RaiseListChangedEvents = false;
                Widok.Lokaty.ListChanged -= Lokaty_ListChanged;
                Widok.Lokaty.Clear();

                Widok.HarmonogramyLokat.RaiseListChangedEvents = false;
                Widok.HarmonogramyLokat.ListChanged -= HarmonogramyLokat_ListChanged;
                Widok.HarmonogramyLokat.Clear();

                Widok.HistoriaOperacji.RaiseListChangedEvents = false;
                Widok.HistoriaOperacji.ListChanged -= HistoriaOperacji_ListChanged;
                Widok.HistoriaOperacji.Clear();

                Widok.Paragony.RaiseListChangedEvents = false;
                Widok.Paragony.ListChanged -= Paragony_ListChanged;
                Widok.Paragony.Clear();

                // Only change events are switched off here before Clear; this block removes no
                // ListChanged handler.
                Widok.ParagonyPlatnosci.RaiseListChangedEvents = false;
                Widok.ParagonyPlatnosci.Clear();

                Widok.Wydarzenia.RaiseListChangedEvents = false;
                Widok.Wydarzenia.ListChanged -= Wydarzenia_ListChanged;                
                Widok.Wydarzenia.Clear();

                Widok.Wierzytelnosci.RaiseListChangedEvents = false;
                Widok.Wierzytelnosci.ListChanged -= Wierzytelnosci_ListChanged;                
                Widok.Wierzytelnosci.Clear();

                // Handled like the payment lists: events are switched off and the list is cleared,
                // with no handler removed.
                Widok.AktywaWyswietlane.RaiseListChangedEvents = false;
                Widok.AktywaWyswietlane.Clear();

                Widok.Aktywa.RaiseListChangedEvents = false;
                Widok.Aktywa.ListChanged -= Aktywa_ListChanged;
                Widok.Aktywa.Clear();

                Widok.Cyklicznosc.RaiseListChangedEvents = false;
                Widok.Cyklicznosc.ListChanged -= Cyklicznosc_ListChanged;
                Widok.Cyklicznosc.Clear();


                #region Nieruchomości

                // Property-related lists (inventory, meter readings, insurance, renovations) each
                // get the same silence, detach, clear sequence.
                Widok.Nieruchomosci.RaiseListChangedEvents = false;
                Widok.Nieruchomosci.ListChanged -= Nieruchomosci_ListChanged;                
                Widok.Nieruchomosci.Clear();

                Widok.NieruchomosciInwentarz.RaiseListChangedEvents = false;
                Widok.NieruchomosciInwentarz.ListChanged -= NieruchomosciInwentarz_ListChanged;                
                Widok.NieruchomosciInwentarz.Clear();

                Widok.NieruchomosciOdczytyLicznikow.RaiseListChangedEvents = false;
                Widok.NieruchomosciOdczytyLicznikow.ListChanged -= NieruchomosciOdczytyLicznikow_ListChanged;                
                Widok.NieruchomosciOdczytyLicznikow.Clear();

                Widok.NieruchomosciUbezpieczenia.RaiseListChangedEvents = false;
                Widok.NieruchomosciUbezpieczenia.ListChanged -= NieruchomosciUbezpieczenia_ListChanged;                
                Widok.NieruchomosciUbezpieczenia.Clear();

                Widok.NieruchomosciRemonty.RaiseListChangedEvents = false;
                Widok.NieruchomosciRemonty.ListChanged -= NieruchomosciRemonty_ListChanged;                
                Widok.NieruchomosciRemonty.Clear();
                #endregion

                #region Pojazdy

                // Vehicle-related lists (refuelling, servicing, insurance, inspections) are torn
                // down the same way; PojazdyPlatnosci has no handler to detach.
                Widok.Pojazdy.RaiseListChangedEvents = false;
                Widok.Pojazdy.ListChanged -= Pojazdy_ListChanged;
                Widok.Pojazdy.Clear();

                Widok.PojazdyTankowania.RaiseListChangedEvents = false;
                Widok.PojazdyTankowania.ListChanged -= PojazdyTankowania_ListChanged;                
                Widok.PojazdyTankowania.Clear();

                Widok.PojazdySerwisy.RaiseListChangedEvents = false;
                Widok.PojazdySerwisy.ListChanged -= PojazdySerwisy_ListChanged;                
                Widok.PojazdySerwisy.Clear();

                Widok.PojazdyUbezpieczenia.RaiseListChangedEvents = false;
                Widok.PojazdyUbezpieczenia.ListChanged -= PojazdyUbezpieczenia_ListChanged;                
                Widok.PojazdyUbezpieczenia.Clear();

                Widok.PojazdyPrzeglady.RaiseListChangedEvents = false;
                Widok.PojazdyPrzeglady.ListChanged -= PojazdyPrzeglady_ListChanged;                
                Widok.PojazdyPrzeglady.Clear();

                Widok.PojazdyPlatnosci.RaiseListChangedEvents = false;
                Widok.PojazdyPlatnosci.Clear();

                #endregion

                // This property, and Notatki and HistoriaImportow below, are set to null instead
                // of cleared, so afterwards the view no longer references the list at all.
                // ZapiszDane reads all three, so calling it after Dispose would pass null to the
                // database layer.
                Widok.UstawieniaDowolnychAnaliz.RaiseListChangedEvents = false;
                Widok.UstawieniaDowolnychAnaliz.ListChanged -= UstawieniaDowolnychAnaliz_ListChanged;
                Widok.UstawieniaDowolnychAnaliz = null;

                Widok.OsobyPlatnosci.RaiseListChangedEvents = false;
                Widok.OsobyPlatnosci.Clear();

                Widok.Notatki.RaiseListChangedEvents = false;
                Widok.Notatki.ListChanged -= Notatki_ListChanged;
                Widok.Notatki = null;

                Widok.HistoriaImportow.RaiseListChangedEvents = false;
                Widok.HistoriaImportow.ListChanged -= HistoriaImportow_ListChanged;
                Widok.HistoriaImportow = null;

                Widok.Dokumenty.RaiseListChangedEvents = false;
                Widok.Dokumenty.ListChanged -= Dokumenty_ListChanged;                
                Widok.Dokumenty.Clear();

                Widok.Kosz.RaiseListChangedEvents = false;
                Widok.Kosz.ListChanged -= Kosz_ListChanged;
                Widok.Kosz.Clear();

                // There is no null check on the logged-in user here, so this code relies on that
                // field being set whenever the presenter is disposed. The handler is removed
                // before Dispose so that the user object no longer refers to the presenter.
                _zalogowanyUzytkownik.PropertyChanged -= zalogowanyUzytkownik_PropertyChanged;
                _zalogowanyUzytkownik.Dispose();

                // The model is disposed last, after every view list has been cleared, and is
                // nulled so a repeated call skips it.
                if (_model != null)
                {
                    _model.Dispose();
                    _model = null;
                }
            }
            
            // Called outside the if block, so the base class releases its own resources on both
            // the explicit and the finalizer path.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Saves the view's collections and the logged-in user's settings through _bazaDanych, each
        /// by its own Zapisz method, all between one BeginTran and one EndTran. It reads the same
        /// Widok lists that Dispose empties or nulls, so it has to be called while the presenter is
        /// still alive.
        /// </summary>
        public void ZapiszDane()
        {
            // BeginTran is called before the try block; if it throws, no save runs and EndTran is
            // not called, because the finally clause only covers work inside the try.
            _bazaDanych.BeginTran();
            try
            {                
                // Lookup data is written first, in this order: category groups, then categories,
                // then places. The expenses and income that come after it are saved only once
                // those calls have returned.
                _bazaDanych.ZapiszGrupyKategoriiWydatkow(Widok.GrupyKategoriiWydatkow);
                _bazaDanych.ZapiszGrupyKategoriiPrzychodow(Widok.GrupyKategoriiPrzychodow);
                
                _bazaDanych.ZapiszKategorieWydatkow(Widok.KategorieWydatkow);
                _bazaDanych.ZapiszKategoriePrzychodow(Widok.KategoriePrzychodow);
                
                _bazaDanych.ZapiszMiejscaWydatku(Widok.MiejscaWydatkow);
                _bazaDanych.ZapiszMiejscaPrzychodu(Widok.MiejscaPrzychodow);

                // The view-backed expense and income lists are passed in directly; how each method
                // tells new, changed and deleted rows apart lies in the database layer.
                _bazaDanych.ZapiszWydatki(Widok.vWydatki);
                _bazaDanych.ZapiszPrzychody(Widok.vPrzychody);                

                _bazaDanych.ZapiszOszczednosci(Widok.Oszczednosci);

                // Savings transfer history follows the savings themselves, and the operation
                // history follows both.
                _bazaDanych.ZapiszHistoriePezelewowOszczednosci(Widok.HistoriaPrzelewowOszczednosci);

                _bazaDanych.ZapiszHistorieOperacji(Widok.HistoriaOperacji);

                _bazaDanych.ZapiszPlanowanePlatnosci(Widok.vPlanowanePlatnosci);

                // A single method stores standing orders, called three times with the expense,
                // income and transfer lists, followed by the history of executed standing orders.
                _bazaDanych.ZapiszZleceniaStale(Widok.ZleceniaStaleWydatkow);
                _bazaDanych.ZapiszZleceniaStale(Widok.ZleceniaStalePrzychodow);
                _bazaDanych.ZapiszZleceniaStale(Widok.ZleceniaStalePrzelewow);

                _bazaDanych.ZapiszHistoriaZlecenStalych(Widok.HistoriaZlecenStalych);

                // Deposit schedules are written before the deposits they are listed with.
                _bazaDanych.ZapiszHarmonogramyLokat(Widok.HarmonogramyLokat);
                _bazaDanych.ZapiszLokaty(Widok.Lokaty);

                // The program settings and the person group are single objects on the logged-in
                // user; each is wrapped in a one-element array because these save methods take a
                // collection.
                _bazaDanych.ZapiszUstawienia(new[] { _zalogowanyUzytkownik.UstawieniaProgramu });

                _bazaDanych.ZapiszGrupyOsob(new[] { _zalogowanyUzytkownik.GrupaOsob });

                // Receipts are saved before their payment entries.
                _bazaDanych.ZapiszParagony(Widok.Paragony);
                _bazaDanych.ZapiszParagonyPlatnosc(Widok.ParagonyPlatnosci);
                
                // Savings corrections, then receivables and the history of their repayments. None
                // of these three collections is cleared in Dispose.
                _bazaDanych.ZapiszKorekty(Widok.KorektyOszczednosci);
                _bazaDanych.ZapiszWierzytelnosci(Widok.Wierzytelnosci);
                _bazaDanych.ZapiszWierzytelnosciHistorieSplat(Widok.WierzytelnosciHistoriaSplat);

                _bazaDanych.ZapiszAktywa(Widok.Aktywa);

                #region Nieruchomości
                // Property records are written before the inventory, meter readings, insurance and
                // renovation lists that are listed after them.
                _bazaDanych.ZapiszNieruchomosci(Widok.Nieruchomosci);
                _bazaDanych.ZapiszNieruchomosciInwentarz(Widok.NieruchomosciInwentarz);
                _bazaDanych.ZapiszNieruchomosciOdczytLicznika(Widok.NieruchomosciOdczytyLicznikow);
                _bazaDanych.ZapiszNieruchomosciUbezpieczenia(Widok.NieruchomosciUbezpieczenia);
                _bazaDanych.ZapiszNieruchomosciRemonty(Widok.NieruchomosciRemonty);
                #endregion

                #region Pojazdy
                // Vehicles are written before their refuelling, inspection, service and insurance
                // records.
                _bazaDanych.ZapiszPojazdy(Widok.Pojazdy);
                _bazaDanych.ZapiszTankowaniaPojazdow(Widok.PojazdyTankowania);
                _bazaDanych.ZapiszPrzegladyPojazdow(Widok.PojazdyPrzeglady);
                _bazaDanych.ZapiszSerwisyPojazdow(Widok.PojazdySerwisy);
                _bazaDanych.ZapiszUbezpieczeniaPojazdow(Widok.PojazdyUbezpieczenia);
                #endregion

                // The last four saves cover custom analysis settings, notes, import history and
                // documents; the first three are set to null in Dispose.
                _bazaDanych.ZapiszMojeDowolneAnalizy(Widok.UstawieniaDowolnychAnaliz);

                _bazaDanych.ZapiszNotatki(Widok.Notatki);

                _bazaDanych.ZapiszHistorieImportow(Widok.HistoriaImportow);

                _bazaDanych.ZapiszDokumenty(Widok.Dokumenty);
            }
            finally
            {
                // Runs whether every save succeeds or one throws; an exception from a save still
                // reaches the caller once EndTran has run, so the caller sees the failure.
                _bazaDanych.EndTran();
            }
        }
    }
}

/*
 * Releases every collection held by the synchronization data object when it is disposed. Each
 * public list is detached the same way: its change notifications are switched off, this object's
 * handler is unsubscribed, the list is emptied and the field is set to null. The private lists
 * named with the prefixes wszystkie or cala are only emptied and nulled, since the code attaches
 * no handler to them. Most public lists share DaneDoSynchronizacji_ListChanged. Pojazdy,
 * Nieruchomosci, Wierzytelnosci and the three ZleceniaStale lists each have a handler of their
 * own. Every block checks for null first, so a second Dispose call finds all fields null and does
 * nothing.
 */
using System;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja
{
    public partial class DaneDoSynchronizacji : INotifyPropertyChanged, IDisposable
    {

        #region Implementacja IDisposable
        /// <summary>
        /// Runs one block per collection. Each block repeats the same detach steps, so when a new
        /// synchronized list is added to the class, it needs a matching block here. Otherwise its
        /// handler stays attached and its items stay referenced after disposal. For example, a
        /// second call finds PojazdPrzeglady already null, skips its block, and raises no
        /// NullReferenceException.
        /// </summary>
        public void Dispose()
        {
            #region wysyłka sync
            // The private list is emptied before it is nulled, so any other object still holding
            // the same list instance also sees it empty rather than keeping the old items.
            if (wszystkiePojazdPrzeglady != null)
            {
                this.wszystkiePojazdPrzeglady.Clear();
                this.wszystkiePojazdPrzeglady = null;
            }
            // This is the first of the public lists that raise ListChanged. The steps inside must
            // stay in this order: notifications off, unsubscribe, clear, null.
            if (this.PojazdPrzeglady != null)
            {
                // Clear on a list that raises ListChanged would normally fire a reset
                // notification. Turning notifications off first means neither this object's
                // handler nor any bound control reacts to the list being emptied during disposal.
                this.PojazdPrzeglady.RaiseListChangedEvents = false;
                // A newly created delegate still removes the existing subscription, because
                // delegate removal compares the target object and the method, not the delegate
                // instance.
                this.PojazdPrzeglady.ListChanged -= new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                // The list is cleared only after the handler is removed. This way emptying the
                // list cannot call back into this half-disposed object.
                this.PojazdPrzeglady.Clear();
                this.PojazdPrzeglady = null;
            }
            // Follows the same two-step pattern as the inspections pair above: the private full
            // list first, then the public list that has notifications and a handler.
            if (wszystkiePojazdSerwisy != null)
            {
                this.wszystkiePojazdSerwisy.Clear();
                this.wszystkiePojazdSerwisy = null;
            }
            if (this.PojazdSerwisy != null)
            {
                this.PojazdSerwisy.RaiseListChangedEvents = false;
                this.PojazdSerwisy.ListChanged -= new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.PojazdSerwisy.Clear();
                this.PojazdSerwisy = null;
            }
            if (wszystkiePojazdTankowania != null)
            {
                this.wszystkiePojazdTankowania.Clear();
                this.wszystkiePojazdTankowania = null;
            }
            if (this.PojazdTankowania != null)
            {
                this.PojazdTankowania.RaiseListChangedEvents = false;
                this.PojazdTankowania.ListChanged -= new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.PojazdTankowania.Clear();
                this.PojazdTankowania = null;
            }
            if (wszystkiePojazdUbezpieczenia != null)
            {
                this.wszystkiePojazdUbezpieczenia.Clear();
                this.wszystkiePojazdUbezpieczenia = null;
            }
            if (this.PojazdUbezpieczenia != null)
            {
                // Uses the shared handler, like the other vehicle child lists; only the parent
                // vehicle list below has its own.
                this.PojazdUbezpieczenia.RaiseListChangedEvents = false;
                this.PojazdUbezpieczenia.ListChanged -=
                    new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.PojazdUbezpieczenia.Clear();
                this.PojazdUbezpieczenia = null;
            }
            // The vehicle list is released after all of its related lists (inspections, services,
            // refuelling, insurance) have already been emptied.
            if (this.Pojazdy != null)
            {
                this.Pojazdy.RaiseListChangedEvents = false;
                // Pojazdy is subscribed with Pojazdy_ListChanged rather than the shared handler.
                // Removing the shared handler here would match no subscription and would leave
                // this one in place.
                this.Pojazdy.ListChanged -= this.Pojazdy_ListChanged;
                this.Pojazdy.Clear();
                this.Pojazdy = null;
            }
            if (this.PlanowanePrzychody != null)
            {
                this.PlanowanePrzychody.RaiseListChangedEvents = false;
                this.PlanowanePrzychody.ListChanged -=
                    new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.PlanowanePrzychody.Clear();
                this.PlanowanePrzychody = null;
            }
            if (this.PlanowaneWydatki != null)
            {
                this.PlanowaneWydatki.RaiseListChangedEvents = false;
                this.PlanowaneWydatki.ListChanged -=
                    new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.PlanowaneWydatki.Clear();
                this.PlanowaneWydatki = null;
            }
            if (this.Paragony != null)
            {
                this.Paragony.RaiseListChangedEvents = false;
                this.Paragony.ListChanged -= new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.Paragony.Clear();
                this.Paragony = null;
            }
            if (this.Notatki != null)
            {
                this.Notatki.RaiseListChangedEvents = false;
                this.Notatki.ListChanged -= new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.Notatki.Clear();
                this.Notatki = null;
            }
            // The property-related lists follow the same order as the vehicle ones: each private
            // full list, then its public list, and the parent Nieruchomosci list last.
            if (wszystkieNieruchomoscUbezpieczenia != null)
            {
                this.wszystkieNieruchomoscUbezpieczenia.Clear();
                this.wszystkieNieruchomoscUbezpieczenia = null;
            }
            if (this.NieruchomoscUbezpieczenia != null)
            {
                this.NieruchomoscUbezpieczenia.RaiseListChangedEvents = false;
                this.NieruchomoscUbezpieczenia.ListChanged -= new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.NieruchomoscUbezpieczenia.Clear();
                this.NieruchomoscUbezpieczenia = null;
            }
            if (wszystkieNieruchomoscRemonty != null)
            {
                this.wszystkieNieruchomoscRemonty.Clear();
                this.wszystkieNieruchomoscRemonty = null;
            }
            if (this.NieruchomoscRemonty != null)
            {
                this.NieruchomoscRemonty.RaiseListChangedEvents = false;
                this.NieruchomoscRemonty.ListChanged -= new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.NieruchomoscRemonty.Clear();
                this.NieruchomoscRemonty = null;
            }
            if (wszystkieNieruchomoscOdczytyLicznikow != null)
            {
                this.wszystkieNieruchomoscOdczytyLicznikow.Clear();
                this.wszystkieNieruchomoscOdczytyLicznikow = null;
            }
            if (this.NieruchomoscOdczytyLicznikow != null)
            {
                this.NieruchomoscOdczytyLicznikow.RaiseListChangedEvents = false;
                this.NieruchomoscOdczytyLicznikow.ListChanged -= new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.NieruchomoscOdczytyLicznikow.Clear();
                this.NieruchomoscOdczytyLicznikow = null;
            }
            if (wszystkieNieruchomoscInwentarze != null)
            {
                this.wszystkieNieruchomoscInwentarze.Clear();
                this.wszystkieNieruchomoscInwentarze = null;
            }
            if (this.NieruchomoscInwentarze != null)
            {
                this.NieruchomoscInwentarze.RaiseListChangedEvents = false;
                this.NieruchomoscInwentarze.ListChanged -= new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.NieruchomoscInwentarze.Clear();
                this.NieruchomoscInwentarze = null;
            }
            if (this.Nieruchomosci != null)
            {
                this.Nieruchomosci.RaiseListChangedEvents = false;
                // As with Pojazdy, the removed handler must be the list's own
                // Nieruchomosci_ListChanged for the unsubscription to take effect.
                this.Nieruchomosci.ListChanged -= this.Nieruchomosci_ListChanged;
                this.Nieruchomosci.Clear();
                this.Nieruchomosci = null;
            }
            // These lists stand alone and have no private full-list counterpart, so only the
            // public list is detached.
            if (this.KorektyOszczednosci != null)
            {
                this.KorektyOszczednosci.RaiseListChangedEvents = false;
                this.KorektyOszczednosci.ListChanged -=
                    new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.KorektyOszczednosci.Clear();
                this.KorektyOszczednosci = null;
            }
            if (this.DowolneAnalizy != null)
            {
                this.DowolneAnalizy.RaiseListChangedEvents = false;
                this.DowolneAnalizy.ListChanged -=
                    new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.DowolneAnalizy.Clear();
                this.DowolneAnalizy = null;
            }
            if (this.Dokumenty != null)
            {
                this.Dokumenty.RaiseListChangedEvents = false;
                this.Dokumenty.ListChanged -= new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.Dokumenty.Clear();
                this.Dokumenty = null;
            }
            if (this.HistoriaImportow != null)
            {
                this.HistoriaImportow.RaiseListChangedEvents = false;
                this.HistoriaImportow.ListChanged -=
                       new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.HistoriaImportow.Clear();
                this.HistoriaImportow = null;
            }
            if (this.Wydarzenia != null)
            {
                this.Wydarzenia.RaiseListChangedEvents = false;
                this.Wydarzenia.ListChanged -= new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.Wydarzenia.Clear();
                this.Wydarzenia = null;
            }

            // The standing-order histories use the prefix cala for their private full lists. They
            // are handled exactly like the wszystkie lists: emptied, then nulled.
            if (calaHistoriaZlecenStalychPrzelewow != null)
            {
                this.calaHistoriaZlecenStalychPrzelewow.Clear();
                this.calaHistoriaZlecenStalychPrzelewow = null;
            }
            // For each kind of standing order, the history list is released before the
            // standing-order list it belongs to.
            if (this.HistoriaZlecenStalychPrzelewow != null)
            {
                this.HistoriaZlecenStalychPrzelewow.RaiseListChangedEvents = false;
                this.HistoriaZlecenStalychPrzelewow.ListChanged -=
                    new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.HistoriaZlecenStalychPrzelewow.Clear();
                this.HistoriaZlecenStalychPrzelewow = null;
            }
            if (this.HistoriaPrzelewow != null)
            {
                this.HistoriaPrzelewow.RaiseListChangedEvents = false;
                this.HistoriaPrzelewow.ListChanged -= new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.HistoriaPrzelewow.Clear();
                this.HistoriaPrzelewow = null;
            }

            if (this.ZleceniaStalePrzelewow != null)
            {
                this.ZleceniaStalePrzelewow.RaiseListChangedEvents = false;
                // Transfer standing orders carry their own handler, so this line must name
                // ZleceniaStalePrzelewow_ListChanged specifically.
                this.ZleceniaStalePrzelewow.ListChanged -= this.ZleceniaStalePrzelewow_ListChanged;
                this.ZleceniaStalePrzelewow.Clear();
                this.ZleceniaStalePrzelewow = null;
            }
            if (calaHistoriaZlecenStalychWydatkow != null)
            {
                this.calaHistoriaZlecenStalychWydatkow.Clear();
                this.calaHistoriaZlecenStalychWydatkow = null;
            }
            if (this.HistoriaZlecenStalychWydatkow != null)
            {
                this.HistoriaZlecenStalychWydatkow.RaiseListChangedEvents = false;
                this.HistoriaZlecenStalychWydatkow.ListChanged -=
                    new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.HistoriaZlecenStalychWydatkow.Clear();
                this.HistoriaZlecenStalychWydatkow = null;
            }
            if (this.ZleceniaStaleWydatkow != null)
            {
                this.ZleceniaStaleWydatkow.RaiseListChangedEvents = false;
                // Expense standing orders likewise remove their own handler instead of the shared
                // one.
                this.ZleceniaStaleWydatkow.ListChanged -= this.ZleceniaStaleWydatkow_ListChanged;
                this.ZleceniaStaleWydatkow.Clear();
                this.ZleceniaStaleWydatkow = null;
            }
            if (calaHistoriaZlecenStalychPrzychodow != null)
            {
                this.calaHistoriaZlecenStalychPrzychodow.Clear();
                this.calaHistoriaZlecenStalychPrzychodow = null;
            }
            if (this.HistoriaZlecenStalychPrzychodow != null)
            {
                this.HistoriaZlecenStalychPrzychodow.RaiseListChangedEvents = false;
                this.HistoriaZlecenStalychPrzychodow.ListChanged -=
                    new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.HistoriaZlecenStalychPrzychodow.Clear();
                this.HistoriaZlecenStalychPrzychodow = null;
            }
            // This is the third standing-order list, for income. Its history lists are already
            // released above, and its own handler is removed here.
            if (this.ZleceniaStalePrzychodow != null)
            {
                this.ZleceniaStalePrzychodow.RaiseListChangedEvents = false;
                this.ZleceniaStalePrzychodow.ListChanged -= this.ZleceniaStalePrzychodow_ListChanged;
                this.ZleceniaStalePrzychodow.Clear();
                this.ZleceniaStalePrzychodow = null;
            }
            // Income, expense and asset lists have no private full-list counterpart and use the
            // shared handler.
            if (this.Przychody != null)
            {
                this.Przychody.RaiseListChangedEvents = false;
                this.Przychody.ListChanged -= new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.Przychody.Clear();
                this.Przychody = null;
            }
            if (this.Wydatki != null)
            {
                this.Wydatki.RaiseListChangedEvents = false;
                this.Wydatki.ListChanged -= new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.Wydatki.Clear();
                this.Wydatki = null;
            }
            if (this.Aktywa != null)
            {
                this.Aktywa.RaiseListChangedEvents = false;
                this.Aktywa.ListChanged -= new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.Aktywa.Clear();
                this.Aktywa = null;
            }
            // Deposit schedules are released before the deposits list itself, following the same
            // child-before-parent order used for vehicles and properties.
            if (this.HarmonogramyLokat != null)
            {
                this.HarmonogramyLokat.RaiseListChangedEvents = false;
                this.HarmonogramyLokat.ListChanged -=
                    new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.HarmonogramyLokat.Clear();
                this.HarmonogramyLokat = null;
            }
            if (this.Lokaty != null)
            {
                this.Lokaty.RaiseListChangedEvents = false;
                this.Lokaty.ListChanged -= new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.Lokaty.Clear();
                this.Lokaty = null;
            }

            // The repayment history has a private full list, which is emptied and nulled before
            // the public repayment history below.
            if (this.wszystkieWierzytelnosciHistoriaSplat != null)
            {
                this.wszystkieWierzytelnosciHistoriaSplat.Clear();
                this.wszystkieWierzytelnosciHistoriaSplat = null;
            }
            if (this.WierzytelnosciHistoriaSplat != null)
            {
                this.WierzytelnosciHistoriaSplat.RaiseListChangedEvents = false;
                this.WierzytelnosciHistoriaSplat.ListChanged -=
                    new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.WierzytelnosciHistoriaSplat.Clear();
                this.WierzytelnosciHistoriaSplat = null;
            }
            if (this.Wierzytelnosci != null)
            {
                this.Wierzytelnosci.RaiseListChangedEvents = false;
                // Receivables use Wierzytelnosci_ListChanged, so that is the handler removed,
                // after their repayment history has been released.
                this.Wierzytelnosci.ListChanged -= this.Wierzytelnosci_ListChanged;
                this.Wierzytelnosci.Clear();
                this.Wierzytelnosci = null;
            }
            if (this.OgraniczeniaWydatkow != null)
            {
                this.OgraniczeniaWydatkow.RaiseListChangedEvents = false;
                this.OgraniczeniaWydatkow.ListChanged -=
                    new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.OgraniczeniaWydatkow.Clear();
                this.OgraniczeniaWydatkow = null;
            }
            if (this.SzacowanePrzychody != null)
            {
                this.SzacowanePrzychody.RaiseListChangedEvents = false;
                this.SzacowanePrzychody.ListChanged -=
                    new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.SzacowanePrzychody.Clear();
                this.SzacowanePrzychody = null;
            }
            // The category lists come before the category group lists. Each of them is detached
            // with the shared handler.
            if (this.KategorieWydatkow != null)
            {
                this.KategorieWydatkow.RaiseListChangedEvents = false;
                this.KategorieWydatkow.ListChanged -=
                    new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.KategorieWydatkow.Clear();
                this.KategorieWydatkow = null;
            }
            if (this.KategoriePrzychodow != null)
            {
                this.KategoriePrzychodow.RaiseListChangedEvents = false;
                this.KategoriePrzychodow.ListChanged -=
                    new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.KategoriePrzychodow.Clear();
                this.KategoriePrzychodow = null;
            }
            if (this.GrupyKategoriiWydatkow != null)
            {
                this.GrupyKategoriiWydatkow.RaiseListChangedEvents = false;
                this.GrupyKategoriiWydatkow.ListChanged -=
                    new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.GrupyKategoriiWydatkow.Clear();
                this.GrupyKategoriiWydatkow = null;
            }
            if (this.GrupyKategoriiPrzychodow != null)
            {
                this.GrupyKategoriiPrzychodow.RaiseListChangedEvents = false;
                this.GrupyKategoriiPrzychodow.ListChanged -=
                    new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.GrupyKategoriiPrzychodow.Clear();
                this.GrupyKategoriiPrzychodow = null;
            }
            // Savings and debts are simple lists with no private counterpart and the shared
            // handler.
            if (this.Oszczednosci != null)
            {
                this.Oszczednosci.RaiseListChangedEvents = false;
                this.Oszczednosci.ListChanged -= new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.Oszczednosci.Clear();
                this.Oszczednosci = null;
            }
            if (this.Dlugi != null)
            {
                this.Dlugi.RaiseListChangedEvents = false;
                this.Dlugi.ListChanged -= new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.Dlugi.Clear();
                this.Dlugi = null;
            }
            // The expense and income place lists are detached with the shared handler, like the
            // other dictionary-style lists.
            if (this.MiejscaWydatkow != null)
            {
                this.MiejscaWydatkow.RaiseListChangedEvents = false;
                this.MiejscaWydatkow.ListChanged -=
                    new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.MiejscaWydatkow.Clear();
                this.MiejscaWydatkow = null;
            }
            if (this.MiejscaPrzychodow != null)
            {
                this.MiejscaPrzychodow.RaiseListChangedEvents = false;
                this.MiejscaPrzychodow.ListChanged -=
                    new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.MiejscaPrzychodow.Clear();
                this.MiejscaPrzychodow = null;
            }
            // Osoby is checked without the this prefix, but it is the same member that the block
            // then detaches and nulls.
            if (Osoby != null)
            {
                this.Osoby.RaiseListChangedEvents = false;
                this.Osoby.ListChanged -= new ListChangedEventHandler(this.DaneDoSynchronizacji_ListChanged);
                this.Osoby.Clear();
                this.Osoby = null;
            }
            // Only the reference is dropped here; nothing is cleared and no handler is removed, so
            // any other holder of that object keeps it unchanged.
            if (daneDoWyslania!=null)
            {
                daneDoWyslania = null;
            }
            #endregion
        }
        #endregion
    }
}

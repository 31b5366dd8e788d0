/*
 * Keeps each history list in step with the user's selection of its parent records: standing
 * transfer orders, income orders, expense orders and receivables. When a parent list changes, its
 * handler collects the ids of parents with Synchronizuj set. It refills the matching history list
 * from the full history collection with only those parents' entries, newest modification first. It
 * marks the kept entries for synchronization and then hands the event on to
 * DaneDoSynchronizacji_ListChanged.
 */
using DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja
{
    public partial class DaneDoSynchronizacji : INotifyPropertyChanged, IDisposable
    {
        private void ZleceniaStalePrzelewow_ListChanged(object sender, ListChangedEventArgs e)
        {
            // A set gives constant-time lookups in the filter below. For example, if orders A and
            // B are ticked and C is not, only A's and B's history entries survive.
            var idWybranychZlecen = new HashSet<string>(ZleceniaStalePrzelewow.Where(w => w.Synchronizuj).Select(s => s.Id));

            // Notifications stay off while the list is cleared, refilled and flagged, so bound
            // views see one reset instead of an event per change.
            HistoriaZlecenStalychPrzelewow.RaiseListChangedEvents = false;
            HistoriaZlecenStalychPrzelewow.Clear();
            HistoriaZlecenStalychPrzelewow.AddRange(calaHistoriaZlecenStalychPrzelewow.Where(w => idWybranychZlecen.Contains(w.IdZlecenieStale))
                .OrderByDescending(o => o.DataModyfikacji)
                .ThenByDescending(t => t.DataPrzelewu));

            // Each shown entry is selected by default, so unticking a parent drops its entries and
            // re-ticking restores them all as selected.
            HistoriaZlecenStalychPrzelewow.ForEach(f => { f.Synchronizuj = true; });
            HistoriaZlecenStalychPrzelewow.RaiseListChangedEvents = true;
            HistoriaZlecenStalychPrzelewow.ResetBindings();

            // The aggregate handler runs only after the history list is rebuilt.
            DaneDoSynchronizacji_ListChanged(sender, e);
        }

        private void ZleceniaStalePrzychodow_ListChanged(object sender, ListChangedEventArgs e)
        {
            var idWybranychZlecen = new HashSet<string>(ZleceniaStalePrzychodow.Where(w => w.Synchronizuj).Select(s => s.Id));

            HistoriaZlecenStalychPrzychodow.RaiseListChangedEvents = false;
            HistoriaZlecenStalychPrzychodow.Clear();
            HistoriaZlecenStalychPrzychodow.AddRange(calaHistoriaZlecenStalychPrzychodow.Where(w => idWybranychZlecen.Contains(w.IdZlecenieStale))
                .OrderByDescending(o => o.DataModyfikacji)
                .ThenByDescending(t => t.DataWykonaniaZlecenia));

            HistoriaZlecenStalychPrzychodow.ForEach(f => { f.Synchronizuj = true; });
            HistoriaZlecenStalychPrzychodow.RaiseListChangedEvents = true;
            HistoriaZlecenStalychPrzychodow.ResetBindings();

            DaneDoSynchronizacji_ListChanged(sender, e);
        }

        private void ZleceniaStaleWydatkow_ListChanged(object sender, ListChangedEventArgs e)
        {
            var idWybranychZlecen = new HashSet<string>(ZleceniaStaleWydatkow.Where(w => w.Synchronizuj).Select(s => s.Id));

            HistoriaZlecenStalychWydatkow.RaiseListChangedEvents = false;
            HistoriaZlecenStalychWydatkow.Clear();
            HistoriaZlecenStalychWydatkow.AddRange(calaHistoriaZlecenStalychWydatkow.Where(w => idWybranychZlecen.Contains(w.IdZlecenieStale))
                .OrderByDescending(o => o.DataModyfikacji)
                .ThenByDescending(t => t.DataWykonaniaZlecenia));

            HistoriaZlecenStalychWydatkow.ForEach(f => { f.Synchronizuj = true; });
            HistoriaZlecenStalychWydatkow.RaiseListChangedEvents = true;
            HistoriaZlecenStalychWydatkow.ResetBindings();

            DaneDoSynchronizacji_ListChanged(sender, e);
        }

        private void Wierzytelnosci_ListChanged(object sender, ListChangedEventArgs e)
        {
            // The rule matches the order handlers above, but here entries are linked by
            // IdWierzytelnosc.
            var idWybranychWierzytelnosci = new HashSet<string>(Wierzytelnosci.Where(w => w.Synchronizuj).Select(s => s.Id));

            WierzytelnosciHistoriaSplat.RaiseListChangedEvents = false;
            WierzytelnosciHistoriaSplat.Clear();
            WierzytelnosciHistoriaSplat.AddRange(wszystkieWierzytelnosciHistoriaSplat.Where(w => idWybranychWierzytelnosci.Contains(w.IdWierzytelnosc))
                .OrderByDescending(o => o.DataModyfikacji)
                .ThenByDescending(t => t.DataDodania));

            WierzytelnosciHistoriaSplat.ForEach(f => { f.Synchronizuj = true; });
            WierzytelnosciHistoriaSplat.RaiseListChangedEvents = true;
            WierzytelnosciHistoriaSplat.ResetBindings();

            DaneDoSynchronizacji_ListChanged(sender, e);
        }
    }
}

/*
 * Keeps the dependent lists in step with which properties and vehicles are ticked for
 * synchronization. Each parent handler rebuilds its child lists from the matching wszystkie...
 * collection, keeping only rows whose parent id is selected, with the newest modification first,
 * and marks each kept row for synchronization. Each list is refilled with change notifications
 * turned off and then reset once. Both handlers finish in the shared handler, which empties
 * daneDoWyslania and raises PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja
{
public partial class DaneDoSynchronizacji : INotifyPropertyChanged, IDisposable
{
    private void Nieruchomosci_ListChanged(object sender, ListChangedEventArgs e)
    {
        // The set holds the ids of properties whose Synchronizuj flag is set. If none are ticked,
        // the set is empty and all four child lists end up empty.
        var idWybranychNieruchomosci = new HashSet<string>(Nieruchomosci.Where(w => w.Synchronizuj).Select(s => s.Id));

        //ubezpieczenia
        NieruchomoscUbezpieczenia.RaiseListChangedEvents = false;
        // Notifications are off during Clear and AddRange, so bound views get no per-item events.
        // The single ResetBindings call afterwards refreshes them once.
        NieruchomoscUbezpieczenia.Clear();
        // Rows are sorted newest DataModyfikacji first, with DataDodania breaking ties. For
        // example, two rows with the same modification time are listed with the later-added row
        // first.
        NieruchomoscUbezpieczenia.AddRange
        (
            wszystkieNieruchomoscUbezpieczenia
            .Where(w => idWybranychNieruchomosci.Contains(w.IdNieruchomosc))
            .OrderByDescending(o => o.DataModyfikacji)
            .ThenByDescending(t => t.DataDodania)
        );
        // Every row put back is ticked again. A child row the user had unticked is therefore
        // ticked again whenever the property list changes. Rows whose property was unticked have
        // already been dropped by the filter.
        NieruchomoscUbezpieczenia.ForEach(f => f.Synchronizuj = true);
        NieruchomoscUbezpieczenia.RaiseListChangedEvents = true;
        NieruchomoscUbezpieczenia.ResetBindings();

        //remonty
        NieruchomoscRemonty.RaiseListChangedEvents = false;
        NieruchomoscRemonty.Clear();
        NieruchomoscRemonty.AddRange
        (
            wszystkieNieruchomoscRemonty
            .Where(w => idWybranychNieruchomosci.Contains(w.IdNieruchomosc))
            .OrderByDescending(o => o.DataModyfikacji)
            .ThenByDescending(t => t.DataDodania)
        );
        NieruchomoscRemonty.ForEach(f => f.Synchronizuj = true);
        NieruchomoscRemonty.RaiseListChangedEvents = true;
        NieruchomoscRemonty.ResetBindings();

        //odczyty lic
        NieruchomoscOdczytyLicznikow.RaiseListChangedEvents = false;
        NieruchomoscOdczytyLicznikow.Clear();
        // Meter readings use DataOdczytu rather than DataDodania to break ties in DataModyfikacji.
        NieruchomoscOdczytyLicznikow.AddRange
        (
            wszystkieNieruchomoscOdczytyLicznikow
            .Where(w => idWybranychNieruchomosci.Contains(w.IdNieruchomosc))
            .OrderByDescending(o => o.DataModyfikacji)
            .ThenByDescending(t => t.DataOdczytu)
        );
        NieruchomoscOdczytyLicznikow.ForEach(f => f.Synchronizuj = true);
        NieruchomoscOdczytyLicznikow.RaiseListChangedEvents = true;
        NieruchomoscOdczytyLicznikow.ResetBindings();

        //inwentarz
        NieruchomoscInwentarze.RaiseListChangedEvents = false;
        NieruchomoscInwentarze.Clear();
        NieruchomoscInwentarze.AddRange
        (
            wszystkieNieruchomoscInwentarze
            .Where(w => idWybranychNieruchomosci.Contains(w.IdNieruchomosc))
            .OrderByDescending(o => o.DataModyfikacji)
            .ThenByDescending(t => t.DataDodania)
        );
        NieruchomoscInwentarze.ForEach(f => f.Synchronizuj = true);
        NieruchomoscInwentarze.RaiseListChangedEvents = true;
        NieruchomoscInwentarze.ResetBindings();

        // The shared notification runs only after all four child lists have been rebuilt, so
        // listeners see the new selection in every list.
        DaneDoSynchronizacji_ListChanged(sender, e);
    }

    private void Pojazdy_ListChanged(object sender, ListChangedEventArgs e)
    {
        // This mirrors the property handler, keyed by IdPojazd, for the four vehicle child lists.
        var idWybranychPojazdow = new HashSet<string>(Pojazdy.Where(w => w.Synchronizuj).Select(s => s.Id));

        //ubezpieczenia
        PojazdUbezpieczenia.RaiseListChangedEvents = false;
        PojazdUbezpieczenia.Clear();
        PojazdUbezpieczenia.AddRange
        (
            wszystkiePojazdUbezpieczenia
            .Where(w => idWybranychPojazdow.Contains(w.IdPojazd))
            .OrderByDescending(o => o.DataModyfikacji)
            .ThenByDescending(t => t.DataDodania)
        );
        PojazdUbezpieczenia.ForEach(f => f.Synchronizuj = true);
        PojazdUbezpieczenia.RaiseListChangedEvents = true;
        PojazdUbezpieczenia.ResetBindings();

        //tankowania
        PojazdTankowania.RaiseListChangedEvents = false;
        PojazdTankowania.Clear();
        PojazdTankowania.AddRange
        (
            wszystkiePojazdTankowania
            .Where(w => idWybranychPojazdow.Contains(w.IdPojazd))
            .OrderByDescending(o => o.DataModyfikacji)
            .ThenByDescending(t => t.DataDodania)
        );
        PojazdTankowania.ForEach(f => f.Synchronizuj = true);
        PojazdTankowania.RaiseListChangedEvents = true;
        PojazdTankowania.ResetBindings();

        //serwisy
        PojazdSerwisy.RaiseListChangedEvents = false;
        PojazdSerwisy.Clear();
        PojazdSerwisy.AddRange
        (
            wszystkiePojazdSerwisy
            .Where(w => idWybranychPojazdow.Contains(w.IdPojazd))
            .OrderByDescending(o => o.DataModyfikacji)
            .ThenByDescending(t => t.DataDodania)
        );
        PojazdSerwisy.ForEach(f => f.Synchronizuj = true);
        PojazdSerwisy.RaiseListChangedEvents = true;
        PojazdSerwisy.ResetBindings();

        //przeglady
        PojazdPrzeglady.RaiseListChangedEvents = false;
        PojazdPrzeglady.Clear();
        PojazdPrzeglady.AddRange
        (
            wszystkiePojazdPrzeglady
            .Where(w => idWybranychPojazdow.Contains(w.IdPojazd))
            .OrderByDescending(o => o.DataModyfikacji)
            .ThenByDescending(t => t.DataDodania)
        );
        PojazdPrzeglady.ForEach(f => f.Synchronizuj = true);
        PojazdPrzeglady.RaiseListChangedEvents = true;
        PojazdPrzeglady.ResetBindings();

        DaneDoSynchronizacji_ListChanged(sender, e);
    }

    private void DaneDoSynchronizacji_ListChanged(object sender, ListChangedEventArgs e)
    {
        // Any change to the selection makes the previous daneDoWyslania stale, so the field is set
        // to null here.
        daneDoWyslania = null;
        // The event uses the class name as the property name. Listeners that filter by name must
        // compare against that string.
        onChanged(nameof(DaneDoSynchronizacji));
    }

    public event PropertyChangedEventHandler PropertyChanged;

    private void onChanged(string propertyName)
    {
        // The null-conditional call means nothing happens when there are no subscribers.
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}

}

/*
 * Flags which household-finance records go into a synchronization, using a cut-off date. Flat
 * collections flag a record when its modification date or its own date (added, start, transfer) is
 * on or after that date. Each parent/child group works in three steps: flag the parent if it or
 * any child in the full child collection is recent, rebuild the shown child list from the full
 * collection with only children of flagged parents, then flag each child on its own dates. The
 * full collections must be filled before the call, because the shown child lists are rebuilt from
 * them.
 */
using DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja
{
    public partial class DaneDoSynchronizacji : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Every comparison uses &gt;=, so a record modified exactly at dataOd is included. A
        /// record added long before dataOd but modified after it is also flagged.
        /// </summary>
        private void wybierzDane(DateTime dataOd)
        {
            // Both dates are checked so that old records edited since the cut-off are still sent.
            Wydatki.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataDodania >= dataOd);
            Przychody.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataDodania >= dataOd);
            PlanowaneWydatki.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataDodania >= dataOd);
            PlanowanePrzychody.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataDodania >= dataOd);
            OgraniczeniaWydatkow.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataDodania >= dataOd);
            SzacowanePrzychody.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataDodania >= dataOd);

            // Ids of expense standing orders with at least one recent execution entry. They come
            // from the full history rather than the shown list, so entries that are not shown yet
            // still pull in their order.
            var idZlecenStalych = new HashSet<String>(calaHistoriaZlecenStalychWydatkow.Where(w => (w.DataModyfikacji >= dataOd) || (w.DataWykonaniaZlecenia >= dataOd)).Select(s => s.IdZlecenieStale));

            // Standing orders use their start date where other records use the date added. An
            // order is also flagged when any of its executions is recent.
            ZleceniaStaleWydatkow.ForEach(f => f.Synchronizuj = f.DataModyfikacji >= dataOd || f.DataRozpoczecia >= dataOd || idZlecenStalych.Contains(f.Id));
            // The set is rebuilt from the flagged orders so that the history filter below also
            // keeps entries of orders flagged only for their own dates. For example, an order
            // modified after dataOd whose executions are all older still has those executions
            // listed, but each is left unflagged.
            idZlecenStalych = new HashSet<String>(ZleceniaStaleWydatkow.Where(w => w.Synchronizuj).Select(s => s.Id));

            // Clearing first leaves the shown history holding only entries of flagged orders. The
            // entries are sorted by newest modification first, then by newest execution date.
            HistoriaZlecenStalychWydatkow.Clear();
            HistoriaZlecenStalychWydatkow.AddRange(calaHistoriaZlecenStalychWydatkow.Where(w => idZlecenStalych.Contains(w.IdZlecenieStale)).OrderByDescending(o => o.DataModyfikacji).ThenByDescending(t => t.DataWykonaniaZlecenia), true);
            // A child's flag depends only on its own dates, so a listed entry of a flagged order
            // may still be unflagged.
            HistoriaZlecenStalychWydatkow.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataWykonaniaZlecenia >= dataOd);

            // The same variable is reused for income standing orders. Each block builds its own
            // set before reading it, so no ids carry over between blocks.
            idZlecenStalych = new HashSet<String>(calaHistoriaZlecenStalychPrzychodow.Where(w => (w.DataModyfikacji >= dataOd) || (w.DataWykonaniaZlecenia >= dataOd)).Select(s => s.IdZlecenieStale));

            ZleceniaStalePrzychodow.ForEach(f => f.Synchronizuj = f.DataModyfikacji >= dataOd || f.DataRozpoczecia >= dataOd || idZlecenStalych.Contains(f.Id));
            idZlecenStalych = new HashSet<String>(ZleceniaStalePrzychodow.Where(w => w.Synchronizuj).Select(s => s.Id));

            HistoriaZlecenStalychPrzychodow.Clear();
            HistoriaZlecenStalychPrzychodow.AddRange(calaHistoriaZlecenStalychPrzychodow.Where(w => idZlecenStalych.Contains(w.IdZlecenieStale)).OrderByDescending(o => o.DataModyfikacji).ThenByDescending(t => t.DataWykonaniaZlecenia), true);
            HistoriaZlecenStalychPrzychodow.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataWykonaniaZlecenia >= dataOd);

            // Transfer history is handled as a flat list keyed on the transfer date. It is
            // independent of the standing-transfer block below.
            HistoriaPrzelewow.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataPrzelewu >= dataOd);

            // For standing transfers, the transfer date of a history entry plays the role that the
            // execution date plays above.
            idZlecenStalych = new HashSet<String>(calaHistoriaZlecenStalychPrzelewow.Where(w => (w.DataModyfikacji >= dataOd) || (w.DataPrzelewu >= dataOd)).Select(s => s.IdZlecenieStale));

            ZleceniaStalePrzelewow.ForEach(f => f.Synchronizuj = f.DataModyfikacji >= dataOd || f.DataRozpoczecia >= dataOd || idZlecenStalych.Contains(f.Id));
            idZlecenStalych = new HashSet<String>(ZleceniaStalePrzelewow.Where(w => w.Synchronizuj).Select(s => s.Id));

            HistoriaZlecenStalychPrzelewow.Clear();
            HistoriaZlecenStalychPrzelewow.AddRange(calaHistoriaZlecenStalychPrzelewow.Where(w => idZlecenStalych.Contains(w.IdZlecenieStale)).OrderByDescending(o => o.DataModyfikacji).ThenByDescending(t => t.DataPrzelewu), true);
            HistoriaZlecenStalychPrzelewow.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataPrzelewu >= dataOd);

            // Deposits are judged by their start date, not by a date added.
            Lokaty.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataRozpoczecia >= dataOd);

            Aktywa.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataDodania >= dataOd);

            // A repayment entry counts as recent if its modification, added or repayment date is
            // on or after the cut-off. Any such entry flags its receivable.
            HashSet<String> idWierzytelnosci = new HashSet<String>(wszystkieWierzytelnosciHistoriaSplat.Where(w => (w.DataModyfikacji >= dataOd) || (w.DataDodania >= dataOd) || (w.DataZwrotu >= dataOd)).Select(s => s.IdWierzytelnosc));
            Wierzytelnosci.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataDodania >= dataOd || idWierzytelnosci.Contains(f.Id));
            idWierzytelnosci = new HashSet<String>(Wierzytelnosci.Where(w => w.Synchronizuj).Select(s => s.Id));

            WierzytelnosciHistoriaSplat.Clear();
            // Repayment entries are sorted by modification date, then date added, then repayment
            // date, each newest first.
            WierzytelnosciHistoriaSplat.AddRange(wszystkieWierzytelnosciHistoriaSplat.Where(w => idWierzytelnosci.Contains(w.IdWierzytelnosc)).OrderByDescending(o => o.DataModyfikacji).ThenByDescending(t => t.DataDodania).ThenByDescending(t => t.DataZwrotu), true);
            WierzytelnosciHistoriaSplat.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataDodania >= dataOd || f.DataZwrotu >= dataOd);

            // Property ids that have a recent entry in any of the four child collections. Meter
            // readings are judged by reading date, the others by date added. The nesting of the
            // Union calls differs, but the resulting id set is the same.
            HashSet<String> idNieruchomosci = new HashSet<String>(this.wszystkieNieruchomoscInwentarze.Where(w => (w.DataModyfikacji >= dataOd) || (w.DataDodania >= dataOd)).Select(s => s.IdNieruchomosc).Union(this.wszystkieNieruchomoscOdczytyLicznikow.Where(w => (w.DataModyfikacji >= dataOd) || (w.DataOdczytu >= dataOd)).Select(s => s.IdNieruchomosc)).Union(this.wszystkieNieruchomoscRemonty.Where(w => (w.DataModyfikacji >= dataOd) || (w.DataDodania >= dataOd)).Select(s => s.IdNieruchomosc).Union(this.wszystkieNieruchomoscUbezpieczenia.Where(w => (w.DataModyfikacji >= dataOd) || (w.DataDodania >= dataOd)).Select(s => s.IdNieruchomosc))));
            Nieruchomosci.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || (f.DataDodania >= dataOd) || idNieruchomosci.Contains(f.Id));
            // Reassigned to all flagged properties, so the four child lists below include children
            // of properties flagged only for their own dates.
            idNieruchomosci = new HashSet<String>(Nieruchomosci.Where(w => w.Synchronizuj).Select(s => s.Id));

            NieruchomoscInwentarze.Clear();
            // Each property child list is cleared and refilled the same way. Ordering is by newest
            // modification, then the child's own date.
            NieruchomoscInwentarze.AddRange(this.wszystkieNieruchomoscInwentarze.Where(w => idNieruchomosci.Contains(w.IdNieruchomosc)).OrderByDescending(o => o.DataModyfikacji).ThenByDescending(t => t.DataDodania), true);
            NieruchomoscInwentarze.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || (f.DataDodania >= dataOd));

            NieruchomoscOdczytyLicznikow.Clear();
            NieruchomoscOdczytyLicznikow.AddRange(this.wszystkieNieruchomoscOdczytyLicznikow.Where(w => idNieruchomosci.Contains(w.IdNieruchomosc)).OrderByDescending(o => o.DataModyfikacji).ThenByDescending(t => t.DataOdczytu), true);
            // Meter readings are flagged on reading date rather than date added, matching how
            // their parent ids were chosen.
            NieruchomoscOdczytyLicznikow.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || (f.DataOdczytu >= dataOd));

            NieruchomoscRemonty.Clear();
            NieruchomoscRemonty.AddRange(this.wszystkieNieruchomoscRemonty.Where(w => idNieruchomosci.Contains(w.IdNieruchomosc)).OrderByDescending(o => o.DataModyfikacji).ThenByDescending(t => t.DataDodania), true);
            NieruchomoscRemonty.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || (f.DataDodania >= dataOd));

            NieruchomoscUbezpieczenia.Clear();
            NieruchomoscUbezpieczenia.AddRange(this.wszystkieNieruchomoscUbezpieczenia.Where(w => idNieruchomosci.Contains(w.IdNieruchomosc)).OrderByDescending(o => o.DataModyfikacji).ThenByDescending(t => t.DataDodania), true);
            NieruchomoscUbezpieczenia.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || (f.DataDodania >= dataOd));

            // Vehicles follow the property pattern. Inspections, services, refuelling and
            // insurance are all judged by modification date or date added.
            HashSet<String> idPojazdow = new HashSet<String>(this.wszystkiePojazdPrzeglady.Where(w => (w.DataModyfikacji >= dataOd) || (w.DataDodania >= dataOd)).Select(s => s.IdPojazd).Union(this.wszystkiePojazdSerwisy.Where(w => (w.DataModyfikacji >= dataOd) || (w.DataDodania >= dataOd)).Select(s => s.IdPojazd)).Union(this.wszystkiePojazdTankowania.Where(w => (w.DataModyfikacji >= dataOd) || (w.DataDodania >= dataOd)).Select(s => s.IdPojazd)).Union(this.wszystkiePojazdUbezpieczenia.Where(w => (w.DataModyfikacji >= dataOd) || (w.DataDodania >= dataOd)).Select(s => s.IdPojazd)));

            Pojazdy.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataDodania >= dataOd || idPojazdow.Contains(f.Id));
            // The children of every flagged vehicle are listed, whatever the reason the vehicle
            // was flagged.
            idPojazdow = new HashSet<String>(Pojazdy.Where(w => w.Synchronizuj).Select(s => s.Id));

            PojazdPrzeglady.Clear();
            PojazdPrzeglady.AddRange(this.wszystkiePojazdPrzeglady.Where(w => idPojazdow.Contains(w.IdPojazd)).OrderByDescending(o => o.DataModyfikacji).ThenByDescending(t => t.DataDodania), true);
            PojazdPrzeglady.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataDodania >= dataOd);

            PojazdSerwisy.Clear();
            PojazdSerwisy.AddRange(this.wszystkiePojazdSerwisy.Where(w => idPojazdow.Contains(w.IdPojazd)).OrderByDescending(o => o.DataModyfikacji).ThenByDescending(t => t.DataDodania), true);
            PojazdSerwisy.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataDodania >= dataOd);

            PojazdTankowania.Clear();
            PojazdTankowania.AddRange(this.wszystkiePojazdTankowania.Where(w => idPojazdow.Contains(w.IdPojazd)).OrderByDescending(o => o.DataModyfikacji).ThenByDescending(t => t.DataDodania), true);
            PojazdTankowania.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataDodania >= dataOd);

            PojazdUbezpieczenia.Clear();
            PojazdUbezpieczenia.AddRange(this.wszystkiePojazdUbezpieczenia.Where(w => idPojazdow.Contains(w.IdPojazd)).OrderByDescending(o => o.DataModyfikacji).ThenByDescending(t => t.DataDodania), true);
            PojazdUbezpieczenia.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataDodania >= dataOd);

            // The remaining collections are flat, flagged only on modification date or date added,
            // and have no child lists to rebuild.
            Dokumenty.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataDodania >= dataOd);

            KorektyOszczednosci.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataDodania >= dataOd);

            Paragony.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataDodania >= dataOd);

            Notatki.ForEach(f => f.Synchronizuj = (f.DataModyfikacji >= dataOd) || f.DataDodania >= dataOd);
        }
    }
}

/*
 * Defines the import side of calendar synchronization: a non-generic base that holds the target
 * scheduler storage, and a typed layer that narrows incoming records to the kind one importer
 * handles before passing them on.
 */
using DevExpress.XtraScheduler;
using DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Terminarz.Importery
{
    /// <summary>
    /// Importer wydarzeń do terminarza: dodaje zaimportowane wydarzenia do magazynu terminarza (storage).
    /// Dispose nic nie zwalnia, magazyn należy do terminarza.
    /// </summary>
    public abstract class ImporterDoTerminarza : IDisposable
    {
        protected readonly SchedulerStorage storage;

        protected ImporterDoTerminarza(SchedulerStorage storage)
        {
            this.storage = storage;
        }

        public abstract void Importuj(IEnumerable<vWydarzenieDoSynchronizacji> wydarzeniaDoImportu);

        public void Dispose() { }
    }

    public abstract class ImporterDoTerminarza<TWydarzenieDoSynchronizacji> : ImporterDoTerminarza where TWydarzenieDoSynchronizacji : vWydarzenieDoSynchronizacji
    {
        protected abstract void ImportujWydarzenia(IEnumerable<TWydarzenieDoSynchronizacji> wydarzeniaDoImportu);

        public ImporterDoTerminarza(SchedulerStorage storage)
            : base(storage)
        { }

        public override void Importuj(IEnumerable<vWydarzenieDoSynchronizacji> wydarzeniaDoImportu)
        {
            // Only records flagged ImportujEksportuj and of the importer's own type reach
            // ImportujWydarzenia; all others are dropped without notice. The filter is lazy, so it
            // runs while the subclass enumerates the records.
            ImportujWydarzenia(
                wydarzeniaDoImportu.Where(w => w.ImportujEksportuj && w is TWydarzenieDoSynchronizacji).Cast<TWydarzenieDoSynchronizacji>());
        }
    }
}

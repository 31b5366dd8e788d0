/*
 * Defines the export side of calendar synchronization: a non-generic base that callers use, and a
 * typed layer in which each exporter builds its own kind of sync record from calendar events and
 * recurrence data.
 */
using DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Terminarz.Eksportery
{
    public abstract class EksporterZTerminarza : IDisposable
    {
        public abstract IEnumerable<vWydarzenieDoSynchronizacji> ZwrocWydarzeniaDoEksportu(IEnumerable<vWydarzenie> wydarzenia, IEnumerable<Cyklicznosc> cyklicznosc);

        public void Dispose() { }
    }

    public abstract class EksporterZTerminarza<TWydarzenieDoSynchronizacji> : EksporterZTerminarza where TWydarzenieDoSynchronizacji : vWydarzenieDoSynchronizacji
    {
        protected abstract IEnumerable<TWydarzenieDoSynchronizacji> PobierzWydarzeniaDoEksportu(IEnumerable<vWydarzenie> wydarzenia, IEnumerable<Cyklicznosc> cyklicznosc);

        /// <summary>
        /// Forwards to the typed hook. IEnumerable covariance lets the typed sequence be returned
        /// as the base type without building a new list.
        /// </summary>
        public override IEnumerable<vWydarzenieDoSynchronizacji> ZwrocWydarzeniaDoEksportu(IEnumerable<vWydarzenie> wydarzenia, IEnumerable<Cyklicznosc> cyklicznosc)
        {
            return PobierzWydarzeniaDoEksportu(wydarzenia, cyklicznosc);
        }
    }
}

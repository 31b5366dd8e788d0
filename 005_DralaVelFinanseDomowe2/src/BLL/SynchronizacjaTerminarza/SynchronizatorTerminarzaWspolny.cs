using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza
{
    /// <summary>
    /// Common part of every calendar synchronizer, whatever kind of event it reads: the planner's
    /// own events it compares with the calendar, the export of one event and the disposal.
    /// </summary>
    public abstract class SynchronizatorTerminarza : IDisposable
    {
        /// <summary>
        /// Events of the planner given to the constructor; null when none were given.
        /// </summary>
        protected IEnumerable<vWydarzenie> _wydarzeniaZTerminarza;

        protected SynchronizatorTerminarza(IEnumerable<vWydarzenie> wydarzeniaZTerminarza)
        {
            _wydarzeniaZTerminarza = wydarzeniaZTerminarza;
        }

        /// <summary>
        /// Writes one event of the planner to the calendar.
        /// </summary>
        public abstract void Eksportuj(vWydarzenieDoSynchronizacji wydarzenieDoEksportu);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                _wydarzeniaZTerminarza = null;
        }
    }
}

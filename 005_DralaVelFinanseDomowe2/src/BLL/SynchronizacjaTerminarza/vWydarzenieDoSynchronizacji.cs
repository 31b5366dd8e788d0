/*
 * Base for events that take part in calendar synchronization, where subclasses define matching and
 * exportability and ImportujEksportuj is each event's selection flag.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza
{
    public abstract class vWydarzenieDoSynchronizacji : vWydarzenie
    {
        private bool _ImportujEksportuj;

        public abstract vWydarzenie WydarzenieTakieJakTo(IEnumerable<vWydarzenie> wydarzenia);

        protected abstract bool moznaEksportowac();

        public bool ImportujEksportuj
        {
            get { return _ImportujEksportuj; }
            set
            {
                // Notifies through onPropertyChangedPlusModyfikacja only when the value actually
                // changes.
                if (_ImportujEksportuj != value)
                {
                    _ImportujEksportuj = value;
                    onPropertyChangedPlusModyfikacja(nameof(ImportujEksportuj));
                }
            }
        }

        public bool MoznaEksportowac { get { return moznaEksportowac(); } }

        public bool NieMaTakiegoWWydarzeniach(IEnumerable<vWydarzenie> wydarzenia)
        {
            // True when WydarzenieTakieJakTo finds no match, which for the Google wrapper includes
            // a null collection.
            return WydarzenieTakieJakTo(wydarzenia) == null;
        }

    }
}

/*
 * Deposit savings entity that holds a list of deposit ids and announces when that list is
 * replaced.
 */
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vOszczednoscLokata : vOszczednosc
    {
       
        #region listy pomocnicze

        private List<int> _IdLokat;

        /// <summary>
        /// Lista ID lokat należących do tego obiektu oszczędności grupowych.
        /// </summary>
        public List<int> IdLokat
        {
            get => _IdLokat;
            set
            {
                // The comparison is by reference, so assigning a new list with equal ids still
                // notifies, and in-place changes do not notify.
                if (_IdLokat != value)
                {
                    _IdLokat = value;
                    onPropertyChanged(nameof(IdLokat));
                }
            }
        }
        #endregion

    }
}

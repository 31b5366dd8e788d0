using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    ///     Encja mapująca stan oszczędności dla konkretnego okresu.
    /// </summary>
    public class StanOszczednosci : BazowyStan
    {
        /// <summary>
        /// Odpowiada tabeli Oszczednosc.
        /// </summary>
        public int IdOszczednosc
        {
            get
            {
                return this._IdZasobFinansowy;
            }
            // Unlike the other entities, this setter raises no change notification and does not
            // mark the record modified.
            set
            {
                this._IdZasobFinansowy = value;
            }
        }

         /// <summary>
         /// Passing Oszczednosc to the base constructor fixes this state as a savings balance,
         /// never a debt.
         /// </summary>
         public StanOszczednosci() :
            base(OszczednosAlboDlug.Oszczednosc)
        {

        }

    }
}

/*
 * Holds one link row between a person and a person group, with its own key and the two ids it
 * joins. Each setter notifies only on a real value change.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Interfejsy;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    ///     Encja mapująca tabelę <b> OsobaGrupaOsob </b>.
    /// </summary>
    public class OsobaGrupaOsob : DralaVel.BazaDanych._KlasaBazowa.Encja, IOsobaGrupaOsob
    {
        #region --== Pola prywatne ==--

        /// <summary>
        /// Key of the link row itself, separate from the two ids it connects.
        /// </summary>
        private int _IdOsobaGrupaOsob;
        private int _IdOsoba;
        private int _IdGrupaOsob;

        #endregion

        #region --== Definicje pól ==--

        public int IdOsobaGrupaOsob
        {
            get
            {
                return this._IdOsobaGrupaOsob;
            }
            set
            {
                if (this._IdOsobaGrupaOsob != value)
                {
                    this._IdOsobaGrupaOsob = value;
                    this.onPropertyChangedPlusModyfikacja("IdOsobaGrupaOsob");
                }
            }
        }

        public int IdOsoba
        {
            get
            {
                return this._IdOsoba;
            }
            set
            {
                // Reassigning the same person id is ignored, so no modification is recorded for
                // it.
                if (this._IdOsoba != value)
                {
                    this._IdOsoba = value;
                    this.onPropertyChangedPlusModyfikacja("IdOsoba");
                }
            }
        }

        public int IdGrupaOsob
        {
            get
            {
                return this._IdGrupaOsob;
            }
            set
            {
                // Likewise, moving the link to the group it already points at raises nothing.
                if (this._IdGrupaOsob != value)
                {
                    this._IdGrupaOsob = value;
                    this.onPropertyChangedPlusModyfikacja("IdGrupaOsob");
                }
            }
        }

        #endregion
    }
}

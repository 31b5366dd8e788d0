namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy
{
    using System.ComponentModel;

    /// <summary>
    /// Kontrolka z raportami kosztów utrzymania pojazdów
    /// </summary>
    public partial class ucKosztyUtrzymaniaPojazdow : BazowaKontrolkaZTlumaczem, DralaVel.FinanseDomowe2.BLL.Interfejsy.IKolekcjeDoAnalizy
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Zwraca listę aktyw do przetworzenia
        /// </summary>
        public System.Collections.Generic.List<DralaVel.FinanseDomowe2.DAL.Encje.vAktywo> ZwrocAktywaWyswietlane()
        {
            // This panel contributes no assets to the shared analysis; callers of
            // IKolekcjeDoAnalizy must handle a null list here rather than expect an empty one.
            return null;
        }

        /// <summary>
        /// Zwraca listę aktywów do przetworzenia
        /// </summary>
        public System.Collections.Generic.List<DralaVel.FinanseDomowe2.DAL.Encje.vAktywo> ZwrocAktywaWybrane()
        {
            return null;
        }

        /// <summary>
        /// Zwraca listę przelewów do przetworzenia
        /// </summary>
        public System.Collections.Generic.List<DralaVel.FinanseDomowe2.DAL.Encje.vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWszystkie()
        {
            // Savings transfers are likewise never offered, so all three transfer queries return
            // null whatever the panel shows.
            return null;
        }

        /// <summary>
        /// Zwraca listę przelewów do przetworzenia
        /// </summary>
        public System.Collections.Generic.List<DralaVel.FinanseDomowe2.DAL.Encje.vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWyswietlane()
        {
            return null;
        }

        /// <summary>
        /// Zwraca listę przelewów do przetworzenia
        /// </summary>
        public System.Collections.Generic.List<DralaVel.FinanseDomowe2.DAL.Encje.vHistoriaPrzelewowOszczednosci> ZwrocHistoriePrzelewowWybrane()
        {
            return null;
        }
        
        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed disposal releases the owned components; on the finalizer path they are
            // left alone because they may already be finalized.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base disposal runs in both paths and after the components, so inherited cleanup
            // always happens once this panel's own parts are gone.
            base.Dispose(disposing);
        }
    }
}

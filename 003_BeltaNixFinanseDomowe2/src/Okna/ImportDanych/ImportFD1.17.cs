namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    using DralaVel.FinanseDomowe2.DAL.Encje;

    public partial class ImportFD1 : ImportKontrolkaBazowa
    {
        #region Pola
        
        /// <summary>
        /// Casts the shared Import to the first-edition importer; throws InvalidCastException if
        /// this screen is given any other import type.
        /// </summary>
        private DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImportFinanseDomowe1 importFD1
        {
            get { return (DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImportFinanseDomowe1)this.Import; }
        }
        #endregion

        #region funkcje

        /// <summary>
        /// True only when the person's IdOsoba equals the one chosen in the import options.
        /// </summary>
        private bool JestOsobaImportu(Osoba f)
        {
            return f.IdOsoba == this.importFD1.OpcjeImportu.IdOsoba;
        }

        #endregion
    }
}

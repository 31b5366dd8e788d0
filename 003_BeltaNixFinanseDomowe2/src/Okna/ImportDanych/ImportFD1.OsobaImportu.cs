/*
 * Checks whether a given Osoba is the one whose IdOsoba is set in importFD1.OpcjeImportu.
 */
namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    using DralaVel.FinanseDomowe2.DAL.Encje;

    public partial class ImportFD1 : ImportKontrolkaBazowa
    {
        #region Pola
        
        #endregion

        #region funkcje

        private bool JestOsobaImportu(Osoba f)
        {
            // Only the identifiers are compared, so no other field of the Osoba affects the
            // result.
            return f.IdOsoba == this.importFD1.OpcjeImportu.IdOsoba;
        }

        #endregion
    }
}

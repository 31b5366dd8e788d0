/*
 * Abstract base for import settings: connection string, importing user, currencies, attachment
 * folder, data source, and one skip flag per kind of imported object. The person-group and id
 * values are computed from the user on each read rather than stored, and -1 means no user or no
 * group. PominImportWszystkiego sets every skip flag at once and leaves the logging flag
 * untouched.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych
{
    /// <summary>
    /// Opcje importu danych
    /// </summary>
    public abstract class OpcjeImportuDanych
    {
        /// <summary>
        /// Connection string do bazy danych.
        /// </summary>
        public string ConnString { get; set; }
        /// <summary>
        /// Użytkownik robiący import.
        /// </summary>
        public Uzytkownik UzytkownikRobiacyImport { get; set; }
        /// <summary>
        /// GrupaOsob.
        /// </summary>
        public GrupaOsob GrupaOsob
        {
            // Returns null when no user is set; otherwise it returns the user's group as the user
            // holds it.
            get
            {
                if (this.UzytkownikRobiacyImport == null)
                {
                    return null;
                }
                return this.UzytkownikRobiacyImport.GrupaOsob;
            }
        }
        /// <summary>
        /// Id GrupaOsob.
        /// </summary>
        public int IdGrupaOsob
        {
            // Goes through GrupaOsob, so the result is -1 both when no user is set and when the
            // user has no group. A user whose group has id 7 yields 7.
            get
            {
                if (this.GrupaOsob == null)
                {
                    return -1;
                }
                return this.GrupaOsob.IdGrupaOsob;
            }
        }
        /// <summary>
        /// Id osoby zalogowanej do programu.
        /// </summary>
        public int IdOsoba
        {
            // Reads the user directly, so it returns the user's id even when the user has no group
            // and IdGrupaOsob is -1.
            get
            {
                if (this.UzytkownikRobiacyImport == null)
                {
                    return -1;
                }
                return this.UzytkownikRobiacyImport.IdOsoba;
            }
        }
        /// <summary>
        /// Opcjonalna możliwość podania zmapowanych walut, dzięki czemu są one używane w dalszej fazie importu, co w ostatecznym rozrachunku skutkuje prawidłową fazą importu walut.
        /// </summary>
        public IList<Waluta> Waluty { get; set; }
        /// <summary>
        /// Folder miejsca zapisu załączników
        /// </summary>
        public string FolderZapisuZalacznikow { get; set; }
        /// <summary>
        /// Źródło importowanych danych
        /// </summary>
        public ZrodloImportowanychDanych ZrodloImportowanychDanych { get; set; }
        /// <summary>
        /// Pominięcie importu obiektów okreslonego typu
        /// </summary>
        public bool PominImportWalut { get; set; }
        /// <summary>
        /// Several kinds are split into expense and income flags, such as standing orders and their
        /// history, while Importer has a single read step for each of those kinds. Importer itself
        /// never reads these flags; it drops only the steps that the Import's
        /// ZwrocKrokiOdczytuDanychDoPominiecia returns.
        /// </summary>
        public bool PominImportGrupOsob { get; set; }
        public bool PominImportOsob { get; set; }
        public bool PominImportOszczednosci { get; set; }
        public bool PominImportDlugow { get; set; }
        public bool PominImportKategoriiWydatkow { get; set; }
        public bool PominImportKategoriiPrzychodow { get; set; }
        public bool PominImportMiejscWydatkow { get; set; }
        public bool PominImportMiejscPrzychodow { get; set; }
        public bool PominImportWydatkow { get; set; }
        public bool PominImportPrzychodow { get; set; }
        public bool PominImportZlecenStalychWydatkow { get; set; }
        public bool PominImportZlecenStalychPrzychodow { get; set; }
        public bool PominImportHistoriiZlecenStalychWydatkow { get; set; }
        public bool PominImportHistoriiZlecenStalychPrzychodow { get; set; }
        public bool PominImportPlanowanychWydatkow { get; set; }
        public bool PominImportPlanowanychPrzychodow { get; set; }
        public bool PominImportHarmonogramowLokat { get; set; }
        public bool PominImportLokat { get; set; }
        public bool PominImportHistoriiPrzelewowMiedzyOszczednosciami { get; set; }
        public bool PominImportOgraniczenWydatkow { get; set; }
        public bool PominImportWierzytelnosci { get; set; }
        /// <summary>
        /// Czy do logu importu wpisywany jest import
        /// </summary>
        public bool ZalogujImportWHistoriiImportow { get; set; }

        /// <summary>
        /// Sets all 22 skip flags to true. No matching method clears them, so each must be reset
        /// one by one. ZalogujImportWHistoriiImportow and the other settings keep their values.
        /// </summary>
        public void PominImportWszystkiego()
        {
            PominImportWalut = true;
            PominImportGrupOsob = true;
            PominImportOsob = true;
            PominImportOszczednosci = true;
            PominImportDlugow = true;
            PominImportKategoriiWydatkow = true;
            PominImportKategoriiPrzychodow = true;
            PominImportMiejscWydatkow = true;
            PominImportMiejscPrzychodow = true;
            PominImportWydatkow = true;
            PominImportPrzychodow = true;
            PominImportZlecenStalychWydatkow = true;
            PominImportZlecenStalychPrzychodow = true;
            PominImportHistoriiZlecenStalychWydatkow = true;
            PominImportHistoriiZlecenStalychPrzychodow = true;
            PominImportPlanowanychWydatkow = true;
            PominImportPlanowanychPrzychodow = true;
            PominImportHarmonogramowLokat = true;
            PominImportLokat = true;
            PominImportHistoriiPrzelewowMiedzyOszczednosciami = true;
            PominImportOgraniczenWydatkow = true;
            PominImportWierzytelnosci = true;
        }
    }
}

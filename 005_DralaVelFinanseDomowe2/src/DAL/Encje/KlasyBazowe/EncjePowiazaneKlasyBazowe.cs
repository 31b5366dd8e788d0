/*
 * Base entities that carry a foreign key to a vehicle or a property, plus five nullable decimal
 * and five string columns, and a base for imported records. Tracked setters call
 * onPropertyChangedPlusModyfikacja only when the value differs. The vehicle and property bases
 * also turn a serialized settings string into a settings object. These objects are cached per id
 * in a static map on Pojazd or Nieruchomosc, so every entity with the same id shares one object.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;

namespace DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe
{
    /// <summary>
    /// Entity tied to one vehicle through IdPojazd; the numbered columns carry values whose meaning
    /// is not fixed here.
    /// </summary>
    public class EncjaPowiazanaZPojazdem : Encja
    {
        #region ID
        private int _IdPojazd;
        /// <summary>
        /// IdPojazd is also the key for the settings cache below, so changing it changes which
        /// cached settings UstawieniaPojazdu returns.
        /// </summary>
        public int IdPojazd { get => _IdPojazd; set { if (_IdPojazd != value) { _IdPojazd = value; onPropertyChangedPlusModyfikacja(nameof(IdPojazd)); } } }
        #endregion

        #region Kolumna float
        /// <summary>
        /// The comparison uses lifted nullable inequality: setting null over 5 is a change, but
        /// null over null is not and raises nothing.
        /// </summary>
        private decimal? _KolumnaFloat1;
        public decimal? KolumnaFloat1 { get => _KolumnaFloat1; set { if (_KolumnaFloat1 != value) { _KolumnaFloat1 = value; onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat1)); } } }

        private decimal? _KolumnaFloat2;
        public decimal? KolumnaFloat2 { get => _KolumnaFloat2; set { if (_KolumnaFloat2 != value) { _KolumnaFloat2 = value; onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat2)); } } }

        private decimal? _KolumnaFloat3;
        public decimal? KolumnaFloat3 { get => _KolumnaFloat3; set { if (_KolumnaFloat3 != value) { _KolumnaFloat3 = value; onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat3)); } } }

        private decimal? _KolumnaFloat4;
        public decimal? KolumnaFloat4 { get => _KolumnaFloat4; set { if (_KolumnaFloat4 != value) { _KolumnaFloat4 = value; onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat4)); } } }

        private decimal? _KolumnaFloat5;
        public decimal? KolumnaFloat5 { get => _KolumnaFloat5; set { if (_KolumnaFloat5 != value) { _KolumnaFloat5 = value; onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat5)); } } }
        #endregion

        #region Kolumna string
        /// <summary>
        /// String != compares contents, so assigning an equal string from another instance is not
        /// treated as a change.
        /// </summary>
        private string _KolumnaString1;
        public string KolumnaString1 { get => _KolumnaString1; set { if (_KolumnaString1 != value) { _KolumnaString1 = value; onPropertyChangedPlusModyfikacja(nameof(KolumnaString1)); } } }

        private string _KolumnaString2;
        public string KolumnaString2 { get => _KolumnaString2; set { if (_KolumnaString2 != value) { _KolumnaString2 = value; onPropertyChangedPlusModyfikacja(nameof(KolumnaString2)); } } }

        private string _KolumnaString3;
        public string KolumnaString3 { get => _KolumnaString3; set { if (_KolumnaString3 != value) { _KolumnaString3 = value; onPropertyChangedPlusModyfikacja(nameof(KolumnaString3)); } } }

        private string _KolumnaString4;
        public string KolumnaString4 { get => _KolumnaString4; set { if (_KolumnaString4 != value) { _KolumnaString4 = value; onPropertyChangedPlusModyfikacja(nameof(KolumnaString4)); } } }

        private string _KolumnaString5;
        public string KolumnaString5 { get => _KolumnaString5; set { if (_KolumnaString5 != value) { _KolumnaString5 = value; onPropertyChangedPlusModyfikacja(nameof(KolumnaString5)); } } }
        #endregion

        #region Ustawienia pojazdu
        /// <summary>
        /// Write-only field: it is read only when the settings for this IdPojazd are not cached
        /// yet.
        /// </summary>
        private string _UstawieniaPojazduZserializowane;
        public string UstawieniaPojazduZserializowane { set => _UstawieniaPojazduZserializowane = value; }
        /// <summary>
        /// The first read for a given id builds Pojazd.Ustawienia from this instance's serialized
        /// string and stores it in the static map. Later reads by any entity return that stored
        /// object. Example: an entity with IdPojazd 3 and string A is read first, then an entity
        /// with id 3 and string B; both get the object built from A.
        /// </summary>
        public Pojazd.Ustawienia UstawieniaPojazdu
        {
            get
            {
                if (!Pojazd.UstawieniaWszystkichPojazdow.ContainsKey(IdPojazd))
                    Pojazd.UstawieniaWszystkichPojazdow[IdPojazd] = new Pojazd.Ustawienia(_UstawieniaPojazduZserializowane);
                return Pojazd.UstawieniaWszystkichPojazdow[IdPojazd];
            }
        }
        #endregion
    }

    /// <summary>
    /// Base for imported records: Id and IdGrupaOsob are plain auto-properties with no change
    /// notification, unlike ZrodloImportu.
    /// </summary>
    public abstract class ImportKlasaBazowa : Encja
    {
        public int Id { get; set; }
        public int IdGrupaOsob { get; set; }
        private ZrodloImportowanychDanych _ZrodloImportu;
        /// <summary>
        /// != on ZrodloImportowanychDanych uses that type's own equality, whatever the type is.
        /// </summary>
        public ZrodloImportowanychDanych ZrodloImportu { get => _ZrodloImportu; set { if (_ZrodloImportu != value) { _ZrodloImportu = value; onPropertyChangedPlusModyfikacja(nameof(ZrodloImportu)); } } }
    }

    /// <summary>
    /// Counterpart of EncjaPowiazanaZPojazdem for property rows: the same ten tracked columns,
    /// keyed by IdNieruchomosc instead.
    /// </summary>
    public class EncjaPowiazanaZNieruchomoscia : Encja
    {
        #region ID
        private int _IdNieruchomosc;
        public int IdNieruchomosc { get => _IdNieruchomosc; set { if (_IdNieruchomosc != value) { _IdNieruchomosc = value; onPropertyChangedPlusModyfikacja(nameof(IdNieruchomosc)); } } }
        #endregion

        #region Kolumna float
        private decimal? _KolumnaFloat1;
        public decimal? KolumnaFloat1 { get => _KolumnaFloat1; set { if (_KolumnaFloat1 != value) { _KolumnaFloat1 = value; onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat1)); } } }

        private decimal? _KolumnaFloat2;
        public decimal? KolumnaFloat2 { get => _KolumnaFloat2; set { if (_KolumnaFloat2 != value) { _KolumnaFloat2 = value; onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat2)); } } }

        private decimal? _KolumnaFloat3;
        public decimal? KolumnaFloat3 { get => _KolumnaFloat3; set { if (_KolumnaFloat3 != value) { _KolumnaFloat3 = value; onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat3)); } } }

        private decimal? _KolumnaFloat4;
        public decimal? KolumnaFloat4 { get => _KolumnaFloat4; set { if (_KolumnaFloat4 != value) { _KolumnaFloat4 = value; onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat4)); } } }

        private decimal? _KolumnaFloat5;
        public decimal? KolumnaFloat5 { get => _KolumnaFloat5; set { if (_KolumnaFloat5 != value) { _KolumnaFloat5 = value; onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat5)); } } }
        #endregion

        #region Kolumna string
        private string _KolumnaString1;
        public string KolumnaString1 { get => _KolumnaString1; set { if (_KolumnaString1 != value) { _KolumnaString1 = value; onPropertyChangedPlusModyfikacja(nameof(KolumnaString1)); } } }

        private string _KolumnaString2;
        public string KolumnaString2 { get => _KolumnaString2; set { if (_KolumnaString2 != value) { _KolumnaString2 = value; onPropertyChangedPlusModyfikacja(nameof(KolumnaString2)); } } }

        private string _KolumnaString3;
        public string KolumnaString3 { get => _KolumnaString3; set { if (_KolumnaString3 != value) { _KolumnaString3 = value; onPropertyChangedPlusModyfikacja(nameof(KolumnaString3)); } } }

        private string _KolumnaString4;
        public string KolumnaString4 { get => _KolumnaString4; set { if (_KolumnaString4 != value) { _KolumnaString4 = value; onPropertyChangedPlusModyfikacja(nameof(KolumnaString4)); } } }

        private string _KolumnaString5;
        public string KolumnaString5 { get => _KolumnaString5; set { if (_KolumnaString5 != value) { _KolumnaString5 = value; onPropertyChangedPlusModyfikacja(nameof(KolumnaString5)); } } }
        #endregion

        #region Ustawienia nieruchomosci
        private string _UstawieniaNieruchomosciZserializowane;
        public string UstawieniaNieruchomosciZserializowane { set => _UstawieniaNieruchomosciZserializowane = value; }
        /// <summary>
        /// Cached per IdNieruchomosc in Nieruchomosc.UstawieniaWszystkichNieruchomosci. The first
        /// entity read for an id builds the settings from its own serialized string. Every later
        /// reader with that id gets the same object.
        /// </summary>
        public Nieruchomosc.Ustawienia UstawieniaNieruchomosci
        {
            get
            {
                if (!Nieruchomosc.UstawieniaWszystkichNieruchomosci.ContainsKey(IdNieruchomosc))
                    Nieruchomosc.UstawieniaWszystkichNieruchomosci[IdNieruchomosc] = new Nieruchomosc.Ustawienia(_UstawieniaNieruchomosciZserializowane);
                return Nieruchomosc.UstawieniaWszystkichNieruchomosci[IdNieruchomosc];
            }
        }
        #endregion
    }
}

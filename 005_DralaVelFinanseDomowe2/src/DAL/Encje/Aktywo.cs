/*
 * Maps one row of the Aktywo table to an object whose columns are exposed as properties over
 * private backing fields. Each setter writes its field and calls the inherited
 * onPropertyChangedPlusModyfikacja with the property's name, but only when the new value differs
 * from the stored one, so assigning the same value again causes no call. The static
 * UtworzInstancje builds a new, unsaved instance from the add/edit view's values. It stamps the
 * instance with a fresh GUID, a UTC modification time and RodzajModyfikacji.Dodano, and leaves the
 * key at its default.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Encja do obsługi kolekcji tabeli: Aktywo (Nazwa encji z bazy danych)
    /// </summary>
    [Table("Aktywo")]
    public class Aktywo :
        Encja
    {
        /// <summary>
        /// Backing fields start at their type defaults on a new instance: 0 for the int key and
        /// IdOsoba, DateTime.MinValue for DataDodania, 0 for Kwota, and null for the strings and
        /// nullable numbers. Setters compare against these defaults, so a first assignment of an
        /// equal value never reaches onPropertyChangedPlusModyfikacja.
        /// </summary>
        private int _IdAktywo;
        private string _Nazwa;
        private string _Komentarz;
        private DateTime _DataDodania;
        private decimal _Kwota;
        /// <summary>
        /// Nullable, unlike _IdOsoba, so an asset can hold no IdWaluta at all; null and 0 are
        /// distinct values here.
        /// </summary>
        private int? _IdWaluta;
        private int _IdOsoba;
        /// <summary>
        /// The ten string columns have no length or content checks in this class; any string,
        /// including null or empty, is stored exactly as given.
        /// </summary>
        private string _KolumnaString1;
        private string _KolumnaString2;
        private string _KolumnaString3;
        private string _KolumnaString4;
        private string _KolumnaString5;
        private string _KolumnaString6;
        private string _KolumnaString7;
        private string _KolumnaString8;
        private string _KolumnaString9;
        private string _KolumnaString10;
        /// <summary>
        /// The ten numeric columns named Float are typed decimal?, so they keep exact decimal
        /// values and may be null; their setters use lifted decimal equality.
        /// </summary>
        private decimal? _KolumnaFloat1;
        private decimal? _KolumnaFloat2;
        private decimal? _KolumnaFloat3;
        private decimal? _KolumnaFloat4;
        private decimal? _KolumnaFloat5;
        private decimal? _KolumnaFloat6;
        private decimal? _KolumnaFloat7;
        private decimal? _KolumnaFloat8;
        private decimal? _KolumnaFloat9;
        private decimal? _KolumnaFloat10;

        /// <summary>
        /// Tworzy nowa instancje
        /// </summary>
        /// <param name="widok">Widok z danymi aktywa.</param>
        /// <returns>Nowe aktywo oznaczone do wstawienia.</returns>
        public static Aktywo UtworzInstancje(IOknoDodajEdytujAktywoView widok)
        {
            // Object initializers run the setters in the order listed, so every property whose
            // view value differs from its default triggers onPropertyChangedPlusModyfikacja during
            // construction. For example, a view Kwota of 0 leaves Kwota unreported, while 150.00
            // is reported. IdAktywo is never assigned and stays 0. DataModyfikacji, GUID and
            // RodzajModyfikacji are assigned last, after all tracked setters have run, so the
            // values given here are the final ones on the returned object.
            return new Aktywo()
            {
                IdOsoba = widok.IdOsoba,
                IdWaluta = widok.IdWaluta,
                Kwota = widok.Kwota,
                Nazwa = widok.Nazwa,
                KolumnaFloat1 = widok.KolumnaFloat1,
                KolumnaFloat2 = widok.KolumnaFloat2,
                KolumnaFloat3 = widok.KolumnaFloat3,
                KolumnaFloat4 = widok.KolumnaFloat4,
                KolumnaFloat5 = widok.KolumnaFloat5,
                KolumnaFloat6 = widok.KolumnaFloat6,
                KolumnaFloat7 = widok.KolumnaFloat7,
                KolumnaFloat8 = widok.KolumnaFloat8,
                KolumnaFloat9 = widok.KolumnaFloat9,
                KolumnaFloat10 = widok.KolumnaFloat10,
                KolumnaString1 = widok.KolumnaString1,
                KolumnaString2 = widok.KolumnaString2,
                KolumnaString3 = widok.KolumnaString3,
                KolumnaString4 = widok.KolumnaString4,
                KolumnaString5 = widok.KolumnaString5,
                KolumnaString6 = widok.KolumnaString6,
                KolumnaString7 = widok.KolumnaString7,
                KolumnaString8 = widok.KolumnaString8,
                KolumnaString9 = widok.KolumnaString9,
                KolumnaString10 = widok.KolumnaString10,
                DataDodania = widok.DataDodania,
                Komentarz = widok.Komentarz,
                DataModyfikacji = DateTime.UtcNow,
                GUID = Encja.GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            };
        }

        /// <summary>
        /// Klucz główny, identyfikator
        /// </summary>
        [Column("IdAktywo"), Key]
        public int IdAktywo
        {
            // UtworzInstancje does not set this, so a freshly created asset reads 0 here until a
            // key value is assigned.
            get { return _IdAktywo; }
            set 
            {
                // The guard keeps unchanged assignments silent. Every property below repeats this
                // compare-then-notify pattern, passing the name through nameof so it always
                // matches the property.
                if (_IdAktywo != value) 
                {
                    _IdAktywo = value;
                    // The field is written before the call, so anything reacting to the call reads
                    // the new value through the getter.
                    onPropertyChangedPlusModyfikacja(nameof(IdAktywo));
                }
            }
        }
        /// <summary>
        /// Kolumna: Nazwa, kolejność w bazie: 0
        /// </summary>
        [Column("Nazwa")]
        public string Nazwa
        {
            get { return _Nazwa; }
            set 
            {
                // String inequality compares contents ordinally, not references. Setting "Dom"
                // over an equal "Dom" taken from another instance is ignored, but "dom" over "Dom"
                // counts as a change, and so does "" over null.
                if (_Nazwa != value) 
                {
                    _Nazwa = value;
                    onPropertyChangedPlusModyfikacja(nameof(Nazwa));
                }
            }
        }
        /// <summary>
        /// Kolumna: Komentarz, kolejność w bazie: 1
        /// </summary>
        [Column("Komentarz")]
        public string Komentarz
        {
            get { return _Komentarz; }
            set 
            {
                // Komentarz is compared and stored the same way as Nazwa; UtworzInstancje copies
                // it from the view as given, without trimming or other changes.
                if (_Komentarz != value) 
                {
                    _Komentarz = value;
                    onPropertyChangedPlusModyfikacja(nameof(Komentarz));
                }
            }
        }
        /// <summary>
        /// Kolumna: DataDodania, kolejność w bazie: 2
        /// </summary>
        [Column("DataDodania")]
        public DateTime DataDodania
        {
            get { return _DataDodania; }
            set 
            {
                // DateTime inequality compares ticks only and ignores Kind. Replacing a value with
                // the same instant marked Utc instead of Local is therefore no change, and the
                // stored value keeps its original Kind.
                if (_DataDodania != value) 
                {
                    _DataDodania = value;
                    onPropertyChangedPlusModyfikacja(nameof(DataDodania));
                }
            }
        }
        /// <summary>
        /// Kolumna: Kwota, kolejność w bazie: 3
        /// </summary>
        [Column("Kwota")]
        public decimal Kwota
        {
            get { return _Kwota; }
            set 
            {
                // Decimal equality is numeric, so 10.0m and 10.00m are equal. Changing only the
                // scale of Kwota is ignored, and the previously stored scale is kept.
                if (_Kwota != value) 
                {
                    _Kwota = value;
                    onPropertyChangedPlusModyfikacja(nameof(Kwota));
                }
            }
        }
        /// <summary>
        /// Kolumna: IdWaluta, kolejność w bazie: 4
        /// </summary>
        [Column("IdWaluta"), ForeignKey("Waluta", "IdWaluta")]
        public int? IdWaluta
        {
            get { return _IdWaluta; }
            set 
            {
                // Lifted int? comparison: null to null is no change, while null to 5, 5 to null,
                // and 0 to null all count as changes.
                if (_IdWaluta != value) 
                {
                    _IdWaluta = value;
                    onPropertyChangedPlusModyfikacja(nameof(IdWaluta));
                }
            }
        }
        /// <summary>
        /// Kolumna: IdOsoba, kolejność w bazie: 5
        /// </summary>
        [Column("IdOsoba"), ForeignKey("vOsobaSP", "IdOsoba")]
        public int IdOsoba
        {
            get { return _IdOsoba; }
            set 
            {
                // IdOsoba cannot be null. A new instance holds 0 until UtworzInstancje or a caller
                // assigns a value, and assigning 0 at that point reports nothing.
                if (_IdOsoba != value) 
                {
                    _IdOsoba = value;
                    onPropertyChangedPlusModyfikacja(nameof(IdOsoba));
                }
            }
        }
        /// <summary>
        /// Kolumna: KolumnaString1, kolejność w bazie: 6
        /// </summary>
        [Column("KolumnaString1")]
        public string KolumnaString1
        {
            get { return _KolumnaString1; }
            set 
            {
                // As with Nazwa, null and the empty string are different values, so assigning ""
                // over a null column counts as a modification.
                if (_KolumnaString1 != value) 
                {
                    _KolumnaString1 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString1));
                }
            }
        }
        /// <summary>
        /// Kolumna: KolumnaString2, kolejność w bazie: 7
        /// </summary>
        [Column("KolumnaString2")]
        public string KolumnaString2
        {
            get { return _KolumnaString2; }
            set 
            {
                if (_KolumnaString2 != value) 
                {
                    _KolumnaString2 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString2));
                }
            }
        }
        /// <summary>
        /// Kolumna: KolumnaString3, kolejność w bazie: 8
        /// </summary>
        [Column("KolumnaString3")]
        public string KolumnaString3
        {
            get { return _KolumnaString3; }
            set 
            {
                if (_KolumnaString3 != value) 
                {
                    _KolumnaString3 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString3));
                }
            }
        }
        /// <summary>
        /// Kolumna: KolumnaString4, kolejność w bazie: 9
        /// </summary>
        [Column("KolumnaString4")]
        public string KolumnaString4
        {
            get { return _KolumnaString4; }
            set 
            {
                if (_KolumnaString4 != value) 
                {
                    _KolumnaString4 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString4));
                }
            }
        }
        /// <summary>
        /// Kolumna: KolumnaString5, kolejność w bazie: 10
        /// </summary>
        [Column("KolumnaString5")]
        public string KolumnaString5
        {
            get { return _KolumnaString5; }
            set 
            {
                if (_KolumnaString5 != value) 
                {
                    _KolumnaString5 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString5));
                }
            }
        }
        /// <summary>
        /// Kolumna: KolumnaString6, kolejność w bazie: 11
        /// </summary>
        [Column("KolumnaString6")]
        public string KolumnaString6
        {
            get { return _KolumnaString6; }
            set 
            {
                if (_KolumnaString6 != value) 
                {
                    _KolumnaString6 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString6));
                }
            }
        }
        /// <summary>
        /// Kolumna: KolumnaString7, kolejność w bazie: 12
        /// </summary>
        [Column("KolumnaString7")]
        public string KolumnaString7
        {
            get { return _KolumnaString7; }
            set 
            {
                if (_KolumnaString7 != value) 
                {
                    _KolumnaString7 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString7));
                }
            }
        }
        /// <summary>
        /// Kolumna: KolumnaString8, kolejność w bazie: 13
        /// </summary>
        [Column("KolumnaString8")]
        public string KolumnaString8
        {
            get { return _KolumnaString8; }
            set 
            {
                if (_KolumnaString8 != value) 
                {
                    _KolumnaString8 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString8));
                }
            }
        }
        /// <summary>
        /// Kolumna: KolumnaString9, kolejność w bazie: 14
        /// </summary>
        [Column("KolumnaString9")]
        public string KolumnaString9
        {
            get { return _KolumnaString9; }
            set 
            {
                if (_KolumnaString9 != value) 
                {
                    _KolumnaString9 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString9));
                }
            }
        }
        /// <summary>
        /// Kolumna: KolumnaString10, kolejność w bazie: 15
        /// </summary>
        [Column("KolumnaString10")]
        public string KolumnaString10
        {
            get { return _KolumnaString10; }
            set 
            {
                // Last of the ten string columns. UtworzInstancje lists each of them explicitly,
                // so a new column needs its own field, property and initializer entry there to be
                // copied from the view.
                if (_KolumnaString10 != value) 
                {
                    _KolumnaString10 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString10));
                }
            }
        }
        /// <summary>
        /// Kolumna: KolumnaFloat1, kolejność w bazie: 16
        /// </summary>
        [Column("KolumnaFloat1")]
        public decimal? KolumnaFloat1
        {
            get { return _KolumnaFloat1; }
            set 
            {
                // Lifted decimal? comparison: null against 0m is a change, while 2.50m against
                // 2.5m is not, so the stored scale stays.
                if (_KolumnaFloat1 != value) 
                {
                    _KolumnaFloat1 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat1));
                }
            }
        }
        /// <summary>
        /// Kolumna: KolumnaFloat2, kolejność w bazie: 17
        /// </summary>
        [Column("KolumnaFloat2")]
        public decimal? KolumnaFloat2
        {
            get { return _KolumnaFloat2; }
            set 
            {
                if (_KolumnaFloat2 != value) 
                {
                    _KolumnaFloat2 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat2));
                }
            }
        }
        /// <summary>
        /// Kolumna: KolumnaFloat3, kolejność w bazie: 18
        /// </summary>
        [Column("KolumnaFloat3")]
        public decimal? KolumnaFloat3
        {
            get { return _KolumnaFloat3; }
            set 
            {
                if (_KolumnaFloat3 != value) 
                {
                    _KolumnaFloat3 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat3));
                }
            }
        }
        /// <summary>
        /// Kolumna: KolumnaFloat4, kolejność w bazie: 19
        /// </summary>
        [Column("KolumnaFloat4")]
        public decimal? KolumnaFloat4
        {
            get { return _KolumnaFloat4; }
            set 
            {
                if (_KolumnaFloat4 != value) 
                {
                    _KolumnaFloat4 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat4));
                }
            }
        }
        /// <summary>
        /// Kolumna: KolumnaFloat5, kolejność w bazie: 20
        /// </summary>
        [Column("KolumnaFloat5")]
        public decimal? KolumnaFloat5
        {
            get { return _KolumnaFloat5; }
            set 
            {
                if (_KolumnaFloat5 != value) 
                {
                    _KolumnaFloat5 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat5));
                }
            }
        }
        /// <summary>
        /// Kolumna: KolumnaFloat6, kolejność w bazie: 21
        /// </summary>
        [Column("KolumnaFloat6")]
        public decimal? KolumnaFloat6
        {
            get { return _KolumnaFloat6; }
            set 
            {
                if (_KolumnaFloat6 != value) 
                {
                    _KolumnaFloat6 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat6));
                }
            }
        }
        /// <summary>
        /// Kolumna: KolumnaFloat7, kolejność w bazie: 22
        /// </summary>
        [Column("KolumnaFloat7")]
        public decimal? KolumnaFloat7
        {
            get { return _KolumnaFloat7; }
            set 
            {
                if (_KolumnaFloat7 != value) 
                {
                    _KolumnaFloat7 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat7));
                }
            }
        }
        /// <summary>
        /// Kolumna: KolumnaFloat8, kolejność w bazie: 23
        /// </summary>
        [Column("KolumnaFloat8")]
        public decimal? KolumnaFloat8
        {
            get { return _KolumnaFloat8; }
            set 
            {
                if (_KolumnaFloat8 != value) 
                {
                    _KolumnaFloat8 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat8));
                }
            }
        }
        /// <summary>
        /// Kolumna: KolumnaFloat9, kolejność w bazie: 24
        /// </summary>
        [Column("KolumnaFloat9")]
        public decimal? KolumnaFloat9
        {
            get { return _KolumnaFloat9; }
            set 
            {
                if (_KolumnaFloat9 != value) 
                {
                    _KolumnaFloat9 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat9));
                }
            }
        }
        /// <summary>
        /// Kolumna: KolumnaFloat10, kolejność w bazie: 25
        /// </summary>
        [Column("KolumnaFloat10")]
        public decimal? KolumnaFloat10
        {
            get { return _KolumnaFloat10; }
            set 
            {
                // Last property. nameof yields "KolumnaFloat10", which matches its Column
                // attribute name, as the property name does for every column in this class.
                if (_KolumnaFloat10 != value) 
                {
                    _KolumnaFloat10 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat10));
                }
            }
        }
    }
}

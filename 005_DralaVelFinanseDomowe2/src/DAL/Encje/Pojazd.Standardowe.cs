/*
 * Holds the stored columns of one vehicle record as change-tracked properties. Most setters
 * compare the new value with the backing field and, only when it differs, store it and call
 * onPropertyChangedPlusModyfikacja with the property name. TypPojazdu, the picture members and the
 * attachment members handle changes differently. The id setter also links this instance's settings
 * object into a static dictionary shared by all vehicles, and the mileage display reads its unit
 * from those settings. Attachments are kept as one '*'-separated string that is split into an
 * array on assignment and rejoined on read. That array is then wrapped into attachment objects for
 * grids.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    using System;
    using System.Linq;

        public partial class Pojazd : DralaVel.BazaDanych._KlasaBazowa.Encja, DralaVel.FinanseDomowe2.Interfejsy.IZalaczniki
        {
            #region private


            /// <summary>
            /// Key under which this instance's settings are placed in the shared static dictionary
            /// whenever the id changes; like any int field it starts at 0.
            /// </summary>
            private int _IdPojazd;
            private int _IdOsoba;
            /// <summary>
            /// Null means no type has been assigned yet, in which case the TypPojazdu getter falls
            /// back to the virtual default instead of exposing null.
            /// </summary>
            private DralaVel.FinanseDomowe2.TypPojazdu? typPojazdu;
            private string _Nazwa;
            /// <summary>
            /// Nullable so that "not chosen" is kept apart from every enum member; the setters use
            /// lifted equality, so going from null to a value and back both count as changes.
            /// </summary>
            private DralaVel.FinanseDomowe2.RodzajSilnika? _RodzajSilnika;
            private DralaVel.FinanseDomowe2.RodzajPaliwa? _RodzajPaliwa;
            /// <summary>
            /// Null means the mileage is unknown, which makes PrzebiegWyswietlany return null
            /// rather than a formatted zero.
            /// </summary>
            private decimal? _Przebieg;
            private string _Wlasciciel;
            private string _AdresWlasciciela;
            /// <summary>
            /// Plain bool flags start false on a new instance until a setter assigns them.
            /// </summary>
            private bool _PokazujWAktywach;
            /// <summary>
            /// Amount and currency id are stored side by side, with no conversion or validation
            /// between them in this class.
            /// </summary>
            private decimal? _Wartosc;
            private int? _IdWaluta;
            private bool _Uszkodzony;
            private bool _Nowy;
            private bool _Sprzedany;
            private bool _WSerwisie;
            private bool _Pozyczony;
            /// <summary>
            /// Accepted as given: no range check, so any int or null is stored.
            /// </summary>
            private int? _RokProdukcji;

            /// <summary>
            /// Cache of the decoded picture; after it is reset to null, the next read rebuilds it
            /// from _ZdjecieBinarnie.
            /// </summary>
            private System.Drawing.Image _Zdjecie;
            /// <summary>
            /// Raw picture bytes, the stored form from which _Zdjecie is decoded.
            /// </summary>
            private Byte[] _ZdjecieBinarnie;

            private string _Komentarz;

            /// <summary>
            /// Non-nullable, so it reads as DateTime.MinValue until a value is assigned.
            /// </summary>
            private System.DateTime _DataDodania;
            private System.DateTime? _DataZakupu;

            private bool _WykluczZAnaliz;

            /// <summary>
            /// Ten numbered numeric columns and ten numbered text columns follow, each with the
            /// same compare-then-notify property below.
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

            private string _Notatki;

            #endregion
            #region public

            #region właściwości standardowe
            // ----------------------------------------------------------------------------------------
            // Właściwości
            // ----------------------------------------------------------------------------------------
            public int IdPojazd
            {
                get { return _IdPojazd; }
                set
                    {
                            {
                                // Because the field starts at 0, assigning 0 to a fresh instance
                                // is skipped here, so no dictionary entry is written for id 0;
                                // reassigning the current id also leaves the dictionary untouched.
                                if (_IdPojazd != value)
                                    {
                                    // Assigning a new id also registers this instance's settings
                                    // object under that id in the shared static dictionary,
                                    // replacing an entry left by another Pojazd with the same id,
                                    // such as one from before the list was reloaded.
                                    _IdPojazd = value;
                                            { _UstawieniaWszystkichPojazdow[value] = _UstawieniaPojazdu; } // 2.888 wpisuję ustawienia pojazdu do słownika
                                    onPropertyChangedPlusModyfikacja("IdPojazd");
                                    }
                            }
                    }
            }

            public int IdOsoba
            {
                get { return _IdOsoba; }
                set
                    {
                            {
                                // The guard pattern most setters share: assigning the value
                                // already held stores nothing and makes no
                                // onPropertyChangedPlusModyfikacja call, so reassigning unchanged
                                // data is silent.
                                if (_IdOsoba != value)
                                    {
                                    _IdOsoba = value;
                                    onPropertyChangedPlusModyfikacja("IdOsoba");
                                    }
                            }
                    }
            }

            // 2.984 domyślne wartości
            protected virtual DralaVel.FinanseDomowe2.TypPojazdu zwrocTypPojazdu() { return DralaVel.FinanseDomowe2.TypPojazdu.SamochodOsobowy; }

            /// <summary>
            /// Never null: it reads the stored type, or the result of zwrocTypPojazdu while none is
            /// stored.
            /// </summary>
            public DralaVel.FinanseDomowe2.TypPojazdu TypPojazdu
            {
                // For example, on a new Pojazd with no type assigned this yields SamochodOsobowy,
                // unless a subclass overrides zwrocTypPojazdu.
                get { return typPojazdu ?? zwrocTypPojazdu(); }
                // Stores the value directly, without the compare-and-notify step the other setters
                // use; once a value is stored, zwrocTypPojazdu is no longer consulted.
                set { typPojazdu = value; }
            }

            public string Nazwa
            {
                get { return _Nazwa; }
                set
                    {
                            {
                                // String inequality compares contents, so null and an empty string
                                // count as different, and switching between them raises a
                                // notification.
                                if (_Nazwa != value)
                                    {
                                    _Nazwa = value;
                                    onPropertyChangedPlusModyfikacja("Nazwa");
                                    }
                            }
                    }
            }

            public DralaVel.FinanseDomowe2.RodzajSilnika? RodzajSilnika
            {
                get { return _RodzajSilnika; }
                set
                    {
                            {
                                // Lifted comparison on the nullable enum: null against any member
                                // is unequal, and null against null is equal.
                                if (_RodzajSilnika != value)
                                    {
                                    _RodzajSilnika = value;
                                    onPropertyChangedPlusModyfikacja("RodzajSilnika");
                                    }
                            }
                    }
            }

            public DralaVel.FinanseDomowe2.RodzajPaliwa? RodzajPaliwa
            {
                get { return _RodzajPaliwa; }
                set
                    {
                            {
                                if (_RodzajPaliwa != value)
                                    {
                                    _RodzajPaliwa = value;
                                    onPropertyChangedPlusModyfikacja("RodzajPaliwa");
                                    }
                            }
                    }
            }

            public decimal? Przebieg
            {
                get { return _Przebieg; }
                set
                    {
                            {
                                // Decimal equality ignores scale, so assigning 12.50m over 12.5m
                                // counts as no change and the stored value keeps its old scale.
                                if (_Przebieg != value)
                                    {
                                    _Przebieg = value;
                                    onPropertyChangedPlusModyfikacja("Przebieg");
                                    }
                            }
                    }
            }
            // 2.888 dodałem jako w innych encjach
            public string PrzebiegWyswietlany
            {
                // Computed, read-only text with no notification of its own; it depends on both the
                // mileage and the unit held in the settings object.
                get
                    {
                    // No mileage gives null rather than an empty string.
                    if (!_Przebieg.HasValue)
                        return null;
                    else if (!String.IsNullOrWhiteSpace(UstawieniaPojazdu?.JednostkaPrzebiegu))
                        return String.Format("{0:#,##0.###########} {1}", Przebieg, UstawieniaPojazdu.JednostkaPrzebiegu);
                    else return String.Format("{0:#,##0.###########}", Przebieg);
                    }
            }

            /// <summary>
            /// Owner name and address are free text, compared by content like Nazwa.
            /// </summary>
            public string Wlasciciel
            {
                get { return _Wlasciciel; }
                set
                    {
                            {
                                if (_Wlasciciel != value)
                                    {
                                    _Wlasciciel = value;
                                    onPropertyChangedPlusModyfikacja("Wlasciciel");
                                    }
                            }
                    }
            }

            public string AdresWlasciciela
            {
                get { return _AdresWlasciciela; }
                set
                    {
                            {
                                if (_AdresWlasciciela != value)
                                    {
                                    _AdresWlasciciela = value;
                                    onPropertyChangedPlusModyfikacja("AdresWlasciciela");
                                    }
                            }
                    }
            }

            /// <summary>
            /// Boolean setters compare by value, so toggling true to false and back raises two
            /// notifications.
            /// </summary>
            public bool PokazujWAktywach
            {
                get { return _PokazujWAktywach; }
                set
                    {
                            {
                                if (_PokazujWAktywach != value)
                                    {
                                    _PokazujWAktywach = value;
                                    onPropertyChangedPlusModyfikacja("PokazujWAktywach");
                                    }
                            }
                    }
            }

            /// <summary>
            /// Amount without its currency; IdWaluta is a separate nullable id, and neither setter
            /// checks or touches the other.
            /// </summary>
            public decimal? Wartosc
            {
                get { return _Wartosc; }
                set
                    {
                            {
                                if (_Wartosc != value)
                                    {
                                    _Wartosc = value;
                                    onPropertyChangedPlusModyfikacja("Wartosc");
                                    }
                            }
                    }
            }

            public int? IdWaluta
            {
                get { return _IdWaluta; }
                set
                    {
                            {
                                if (_IdWaluta != value)
                                    {
                                    _IdWaluta = value;
                                    onPropertyChangedPlusModyfikacja("IdWaluta");
                                    }
                            }
                    }
            }

            /// <summary>
            /// The state flags Uszkodzony, Nowy, Sprzedany, WSerwisie and Pozyczony are
            /// independent: setting one never changes another in this class.
            /// </summary>
            public bool Uszkodzony
            {
                get { return _Uszkodzony; }
                set
                    {
                            {
                                if (_Uszkodzony != value)
                                    {
                                    _Uszkodzony = value;
                                    onPropertyChangedPlusModyfikacja("Uszkodzony");
                                    }
                            }
                    }
            }

            public bool Nowy
            {
                get { return _Nowy; }
                set
                    {
                            {
                                if (_Nowy != value)
                                    {
                                    _Nowy = value;
                                    onPropertyChangedPlusModyfikacja("Nowy");
                                    }
                            }
                    }
            }

            public bool Sprzedany
            {
                get { return _Sprzedany; }
                set
                    {
                            {
                                if (_Sprzedany != value)
                                    {
                                    _Sprzedany = value;
                                    onPropertyChangedPlusModyfikacja("Sprzedany");
                                    }
                            }
                    }
            }

            public bool WSerwisie
            {
                get { return _WSerwisie; }
                set
                    {
                            {
                                if (_WSerwisie != value)
                                    {
                                    _WSerwisie = value;
                                    onPropertyChangedPlusModyfikacja("WSerwisie");
                                    }
                            }
                    }
            }

            public bool Pozyczony
            {
                get { return _Pozyczony; }
                set
                    {
                            {
                                if (_Pozyczony != value)
                                    {
                                    _Pozyczony = value;
                                    onPropertyChangedPlusModyfikacja("Pozyczony");
                                    }
                            }
                    }
            }

            public int? RokProdukcji
            {
                get { return _RokProdukcji; }
                set
                    {
                            {
                                if (_RokProdukcji != value)
                                    {
                                    _RokProdukcji = value;
                                    onPropertyChangedPlusModyfikacja("RokProdukcji");
                                    }
                            }
                    }
            }

            /// <summary>
            /// Read-only; the picture changes only through ZdjecieBinarnie.
            /// </summary>
            public System.Drawing.Image Zdjecie
            {
                get
                    {
                        // Decodes lazily on first read and caches the result; if decoding yields
                        // null, the conversion is tried again on each later read.
                        if (_Zdjecie == null) _Zdjecie = DralaVel.Wspolne.Konwersje.ByteArrayToImage(ZdjecieBinarnie);

                        return _Zdjecie;
                    }
            }

            public Byte[] ZdjecieBinarnie
            {
                get { return _ZdjecieBinarnie; }
                set
                    {
                        // Both arrays non-null with identical bytes counts as no change; the
                        // comparison is by content, not reference, so a fresh copy of the same
                        // picture is ignored.
                        if (   value != null && _ZdjecieBinarnie != null
                            && System.Linq.Enumerable.SequenceEqual<byte>(_ZdjecieBinarnie, value)
                        ) return; // nie wykonuj nic,  jeśli nie ma zmian

                       // Both null is also no change; null against non-null falls through and
                       // counts as a change.
                       if (value == null && _ZdjecieBinarnie == null)
                           return; // nie wykonuj nic,  jeśli nie ma zmian

                                    _ZdjecieBinarnie = value;
                                    // Clearing the cache makes Zdjecie decode the new bytes on its
                                    // next read.
                                    _Zdjecie = null;
                                    // The notification uses the name Zdjecie, not ZdjecieBinarnie,
                                    // so listeners bound to the image see the change.
                                    onPropertyChangedPlusModyfikacja("Zdjecie");
                    }
            }
     
            /// <summary>
            /// Komentarz and Notatki are separate free-text fields with identical change handling.
            /// </summary>
            public string Komentarz
            {
                get { return _Komentarz; }
                set
                    {
                            {
                                if (_Komentarz != value)
                                    {
                                    _Komentarz = value;
                                    onPropertyChangedPlusModyfikacja("Komentarz");
                                    }
                            }
                    }
            }

            // 2.888 dodałem bo jednak wszędzie to jest, a waliłem po      RachunekStronaTytulowa bez powodu
            public System.DateTime DataDodania
            {
                get { return _DataDodania; }
                set
                    {
                            {
                                // DateTime.Compare looks only at ticks, so two values with the
                                // same ticks but a different Kind count as equal and raise
                                // nothing.
                                if (DateTime.Compare(_DataDodania, value) != 0)
                                    {
                                    _DataDodania = value;
                                    onPropertyChangedPlusModyfikacja("DataDodania");
                                    }
                            }
                    }
            }

            public System.DateTime? DataZakupu
            {
                get { return _DataZakupu; }
                set
                    {
                            {
                                // Nullable DateTime comparison: null against a date is a change,
                                // and two dates with equal ticks are not.
                                if (_DataZakupu != value)
                                    {
                                    _DataZakupu = value;
                                    onPropertyChangedPlusModyfikacja("DataZakupu");
                                    }
                            }
                    }
            }

            public bool WykluczZAnaliz
            {
                get { return _WykluczZAnaliz; }
                set
                    {
                            {
                                if (_WykluczZAnaliz != value)
                                    {
                                    _WykluczZAnaliz = value;
                                    onPropertyChangedPlusModyfikacja("WykluczZAnaliz");
                                    }
                            }
                    }
            }

            /// <summary>
            /// Generic numeric column 1 of 10; each column notifies under its own name, and because
            /// the name is a literal string rather than nameof, it must be kept matching the
            /// property.
            /// </summary>
            public decimal? KolumnaFloat1
            {
                get { return _KolumnaFloat1; }
                set
                    {
                            {
                                if (_KolumnaFloat1 != value)
                                    {
                                    _KolumnaFloat1 = value;
                                    onPropertyChangedPlusModyfikacja("KolumnaFloat1");
                                    }
                            }
                    }
            }

            public decimal? KolumnaFloat2
            {
                get { return _KolumnaFloat2; }
                set
                    {
                            {
                                if (_KolumnaFloat2 != value)
                                    {
                                    _KolumnaFloat2 = value;
                                    onPropertyChangedPlusModyfikacja("KolumnaFloat2");
                                    }
                            }
                    }
            }

            public decimal? KolumnaFloat3
            {
                get { return _KolumnaFloat3; }
                set
                    {
                            {
                                if (_KolumnaFloat3 != value)
                                    {
                                    _KolumnaFloat3 = value;
                                    onPropertyChangedPlusModyfikacja("KolumnaFloat3");
                                    }
                            }
                    }
            }

            public decimal? KolumnaFloat4
            {
                get { return _KolumnaFloat4; }
                set
                    {
                            {
                                if (_KolumnaFloat4 != value)
                                    {
                                    _KolumnaFloat4 = value;
                                    onPropertyChangedPlusModyfikacja("KolumnaFloat4");
                                    }
                            }
                    }
            }

            public decimal? KolumnaFloat5
            {
                get { return _KolumnaFloat5; }
                set
                    {
                            {
                                if (_KolumnaFloat5 != value)
                                    {
                                    _KolumnaFloat5 = value;
                                    onPropertyChangedPlusModyfikacja("KolumnaFloat5");
                                    }
                            }
                    }
            }

            public decimal? KolumnaFloat6
            {
                get { return _KolumnaFloat6; }
                set
                    {
                            {
                                if (_KolumnaFloat6 != value)
                                    {
                                    _KolumnaFloat6 = value;
                                    onPropertyChangedPlusModyfikacja("KolumnaFloat6");
                                    }
                            }
                    }
            }

            public decimal? KolumnaFloat7
            {
                get { return _KolumnaFloat7; }
                set
                    {
                            {
                                if (_KolumnaFloat7 != value)
                                    {
                                    _KolumnaFloat7 = value;
                                    onPropertyChangedPlusModyfikacja("KolumnaFloat7");
                                    }
                            }
                    }
            }

            public decimal? KolumnaFloat8
            {
                get { return _KolumnaFloat8; }
                set
                    {
                            {
                                if (_KolumnaFloat8 != value)
                                    {
                                    _KolumnaFloat8 = value;
                                    onPropertyChangedPlusModyfikacja("KolumnaFloat8");
                                    }
                            }
                    }
            }

            public decimal? KolumnaFloat9
            {
                get { return _KolumnaFloat9; }
                set
                    {
                            {
                                if (_KolumnaFloat9 != value)
                                    {
                                    _KolumnaFloat9 = value;
                                    onPropertyChangedPlusModyfikacja("KolumnaFloat9");
                                    }
                            }
                    }
            }

            public decimal? KolumnaFloat10
            {
                get { return _KolumnaFloat10; }
                set
                    {
                            {
                                if (_KolumnaFloat10 != value)
                                    {
                                    _KolumnaFloat10 = value;
                                    onPropertyChangedPlusModyfikacja("KolumnaFloat10");
                                    }
                            }
                    }
            }

            /// <summary>
            /// Generic text column 1 of 10; compared by content like the other string properties,
            /// so null and empty differ.
            /// </summary>
            public string KolumnaString1
            {
                get { return _KolumnaString1; }
                set
                    {
                            {
                                if (_KolumnaString1 != value)
                                    {
                                    _KolumnaString1 = value;
                                    onPropertyChangedPlusModyfikacja("KolumnaString1");
                                    }
                            }
                    }
            }

            public string KolumnaString2
            {
                get { return _KolumnaString2; }
                set
                    {
                            {
                                if (_KolumnaString2 != value)
                                    {
                                    _KolumnaString2 = value;
                                    onPropertyChangedPlusModyfikacja("KolumnaString2");
                                    }
                            }
                    }
            }

            public string KolumnaString3
            {
                get { return _KolumnaString3; }
                set
                    {
                            {
                                if (_KolumnaString3 != value)
                                    {
                                    _KolumnaString3 = value;
                                    onPropertyChangedPlusModyfikacja("KolumnaString3");
                                    }
                            }
                    }
            }

            public string KolumnaString4
            {
                get { return _KolumnaString4; }
                set
                    {
                            {
                                if (_KolumnaString4 != value)
                                    {
                                    _KolumnaString4 = value;
                                    onPropertyChangedPlusModyfikacja("KolumnaString4");
                                    }
                            }
                    }
            }

            public string KolumnaString5
            {
                get { return _KolumnaString5; }
                set
                    {
                            {
                                if (_KolumnaString5 != value)
                                    {
                                    _KolumnaString5 = value;
                                    onPropertyChangedPlusModyfikacja("KolumnaString5");
                                    }
                            }
                    }
            }

            public string KolumnaString6
            {
                get { return _KolumnaString6; }
                set
                    {
                            {
                                if (_KolumnaString6 != value)
                                    {
                                    _KolumnaString6 = value;
                                    onPropertyChangedPlusModyfikacja("KolumnaString6");
                                    }
                            }
                    }
            }

            public string KolumnaString7
            {
                get { return _KolumnaString7; }
                set
                    {
                            {
                                if (_KolumnaString7 != value)
                                    {
                                    _KolumnaString7 = value;
                                    onPropertyChangedPlusModyfikacja("KolumnaString7");
                                    }
                            }
                    }
            }

            public string KolumnaString8
            {
                get { return _KolumnaString8; }
                set
                    {
                            {
                                if (_KolumnaString8 != value)
                                    {
                                    _KolumnaString8 = value;
                                    onPropertyChangedPlusModyfikacja("KolumnaString8");
                                    }
                            }
                    }
            }

            public string KolumnaString9
            {
                get { return _KolumnaString9; }
                set
                    {
                            {
                                if (_KolumnaString9 != value)
                                    {
                                    _KolumnaString9 = value;
                                    onPropertyChangedPlusModyfikacja("KolumnaString9");
                                    }
                            }
                    }
            }

            public string KolumnaString10
            {
                get { return _KolumnaString10; }
                set
                    {
                            {
                                if (_KolumnaString10 != value)
                                    {
                                    _KolumnaString10 = value;
                                    onPropertyChangedPlusModyfikacja("KolumnaString10");
                                    }
                            }
                    }
            }

            /// <summary>
            /// Same change handling as Komentarz; neither value is trimmed or length-checked here.
            /// </summary>
            public string Notatki
            {
                get { return _Notatki; }
                set
                    {
                            {
                                if (_Notatki != value)
                                    {
                                    _Notatki = value;
                                    onPropertyChangedPlusModyfikacja("Notatki");
                                    }
                            }
                    }
            }
            #endregion

            #region załączniki 
            // ----------------------------------------------------------------------------------------
            // Załaczniki
            // ----------------------------------------------------------------------------------------

            // Jeden string, a rozpakowywane i wstawiane od razu do pewnej kolekcji

            private string[] _zalacznikiPodzielone;
            /// <summary>
            /// Wszystkie załączniki w postaci stringa.   Planuje Załączniki ciągiem stringów, i rozpakowuję w setterze
            /// </summary>
            public string Zalaczniki
            {
                get
                    {
                        // Blank entries are dropped before joining with '*', and a null array is
                        // treated as empty; e.g. {"a.pdf", " ", "b.jpg"} gives "a.pdf*b.jpg".
                        var zalaczniki = String.Join("*", _zalacznikiPodzielone?.Where(w => !String.IsNullOrWhiteSpace(w)) ?? new string[0]);
                        // An empty join result becomes null, so "no attachments" reads as null,
                        // not as an empty string.
                        return String.IsNullOrWhiteSpace(zalaczniki) ? null : zalaczniki;
                    }
                set
                    {
                        // Null counts as empty; splitting on '*' and dropping blank pieces turns
                        // "a.pdf**b.jpg*" into {"a.pdf", "b.jpg"} and null into an empty array.
                        // Pieces are not trimmed, so " b.jpg" keeps its leading space.
                        _zalacznikiPodzielone = (value ?? String.Empty).Split('*').Where(w => !String.IsNullOrWhiteSpace(w)).ToArray();

                        // Notifies on every assignment, even when the resulting list equals the
                        // old one.
                        onPropertyChangedPlusModyfikacja(nameof(Zalaczniki));
                    }
            }

            public string[] ZalacznikiPodzielone
            {
                // Exposes the stored array itself, which is null until Zalaczniki or this setter
                // has been assigned.
                get { return _zalacznikiPodzielone; }
                // Stores the array as given, without the blank filtering of the Zalaczniki setter,
                // and reports the change under Zalaczniki, the name of the string form.
                set { _zalacznikiPodzielone = value; onPropertyChangedPlusModyfikacja(nameof(Zalaczniki)); }
            }

            /// <summary>
            /// Interface view of the attachments: each stored entry becomes a PojazdZalacznik
            /// carrying this vehicle's id and addition date, and a null array yields an empty
            /// sequence.
            /// </summary>
            System.Collections.Generic.IEnumerable<DralaVel.FinanseDomowe2.Interfejsy.IZalacznik> DralaVel.FinanseDomowe2.Interfejsy.IZalaczniki.Zalaczniki
            {
                // Select is lazy, so every enumeration builds new PojazdZalacznik objects; entries
                // are not filtered for blanks here.
                get { return _zalacznikiPodzielone?.Select(s => new PojazdZalacznik(this, s)) ?? System.Linq.Enumerable.Empty<DralaVel.FinanseDomowe2.Interfejsy.IZalacznik>(); }
            }



            /// <summary>
            /// Builds a new list on every read, wrapping each attachment for grid display.
            /// </summary>
            public System.Collections.Generic.List<DralaVel.FinanseDomowe2.BLL.Zalaczniki.EncjaZZalacznikiem> ZalacznikiDoGrida
            {
                get { return ((DralaVel.FinanseDomowe2.Interfejsy.IZalaczniki)this).Zalaczniki.Select(s => new DralaVel.FinanseDomowe2.BLL.Zalaczniki.EncjaZZalacznikiem(s)).ToList(); }
            }

            #endregion
            #endregion
        }
}

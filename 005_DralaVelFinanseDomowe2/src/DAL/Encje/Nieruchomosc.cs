/*
 * Holds one record with owner, dates, name, two address lines, an optional amount and currency, a
 * photo, free columns, flags, notes, attachments and a nested block of meter settings, and reports
 * every changed value through onPropertyChangedPlusModyfikacja. UtworzInstancje copies an edit
 * view into a new instance, then fills the settings object that each instance creates once and
 * keeps for its lifetime. The photo is kept as bytes and turned into an Image lazily. Attachments
 * are kept as an array and exposed as one '*'-joined string. The settings are stored as one
 * serialized string: any change inside them is reported as a change of that string. Assigning
 * IdNieruchomosc also records the settings in a static dictionary that all instances share, keyed
 * by id.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Setters compare against the current value first, so assigning an equal value raises no
    /// notification. The exceptions are Zalaczniki, ZalacznikiPodzielone and
    /// UstawieniaNieruchomosciZserializowane, which always notify.
    /// </summary>
    public class Nieruchomosc : Encja, IZalaczniki
    {
        #region Kolumny bazy danych
        /// <summary>
        /// Starts at 0. Because the IdNieruchomosc setter acts only on a different value, a new
        /// instance is first registered in the static settings dictionary when it gets a non-zero
        /// id.
        /// </summary>
        private int _IdNieruchomosc;
        private int _IdOsoba;
        private DateTime _DataDodania;
        private string _Nazwa;
        private string _Adres1;
        private string _Adres2;
        private string _Komentarz;
        private bool _PokazujWAktywach;
        /// <summary>
        /// UtworzInstancje leaves this and _IdWaluta null unless the view's PokazujWAktywach is
        /// set.
        /// </summary>
        private decimal? _Kwota;
        private int? _IdWaluta;
        /// <summary>
        /// A cache of the Image built from _ZdjecieBinarnie on the first read of Zdjecie. The
        /// ZdjecieBinarnie setter clears it whenever the bytes really change.
        /// </summary>
        private Image _Zdjecie;
        private byte[] _ZdjecieBinarnie;
        private decimal? _KolumnaFloat1;
        private decimal? _KolumnaFloat2;
        private decimal? _KolumnaFloat3;
        private string _KolumnaString1;
        private string _KolumnaString2;
        private string _KolumnaString3;
        private bool _WykluczZAnaliz;
        private bool _Sprzedana;
        private string _Notatki;
        /// <summary>
        /// The one store behind both Zalaczniki (the joined string) and ZalacznikiPodzielone (the
        /// raw array). It may be null when never assigned or when ZalacznikiPodzielone is set to
        /// null.
        /// </summary>
        private string[] _zalacznikiPodzielone;
        /// <summary>
        /// Exposes the shared dictionary object itself, not a copy, so callers see every
        /// registration made by IdNieruchomosc on any instance.
        /// </summary>
        public static Dictionary<int, Ustawienia> UstawieniaWszystkichNieruchomosci => _UstawieniaWszystkichNieruchomosci;

        /// <summary>
        /// Tworzy nową instancję obiektu na podstawie przekazanego widoku.
        /// </summary>
        /// <param name="widok">Obiekt widoku, na podstawie którego będzie tworzona instancja obiektu</param>
        public static Nieruchomosc UtworzInstancje(IOknoDodajEdytujNieruchomoscView widok)
        {
            // Na początek pobieram wszystkie wartości, które zostaną przypisane do właściwości encji.
            Nieruchomosc encja = new Nieruchomosc()
            {
                IdOsoba = widok.IdOsoba,
                DataDodania = widok.DataDodania,
                Nazwa = widok.Nazwa,
                Komentarz = widok.Komentarz,
                IdWaluta = widok.PokazujWAktywach ? widok.IdWaluta : (int?)null,
                Kwota = widok.PokazujWAktywach ? widok.Kwota : (decimal?)null,
                PokazujWAktywach = widok.PokazujWAktywach,
                Adres1 = widok.Adres1,
                Adres2 = widok.Adres2,
                ZdjecieBinarnie = widok.Zdjecie != null
                    ? Konwersje.ImageToByteArray(widok.Zdjecie)
                    : null,
                WykluczZAnaliz = widok.WykluczZAnaliz,
                Sprzedana = widok.Sprzedana,
                KolumnaString1 = widok.KolumnaString1,
                KolumnaString2 = widok.KolumnaString2,
                KolumnaString3 = widok.KolumnaString3,
                KolumnaFloat1 = widok.KolumnaFloat1,
                KolumnaFloat2 = widok.KolumnaFloat2,
                KolumnaFloat3 = widok.KolumnaFloat3,
                ZalacznikiPodzielone = widok.Zalaczniki,
            };

            // Ustawienia domyślne encji, które nie są ustawiane w konstruktorze.
            encja.DataModyfikacji = DateTime.UtcNow;
            // Each call draws a new GUID, so two entities created from the same view are still
            // distinct records.
            encja.GUID = Encja.GetNewGuid();
            encja.RodzajModyfikacji = RodzajModyfikacji.Dodano;

            // Ustawiam właściwości poszczególnych typów liczników w nieruchomości.
            encja.UstawieniaNieruchomosci.Ubezpieczona = widok.Ubezpieczona;

            // These assignments go through the settings object's setters after the entity exists.
            // Each one that changes a default reaches _UstawieniaNieruchomosci_PropertyChanged and
            // is reported as a change of UstawieniaNieruchomosciZserializowane.
            encja.UstawieniaNieruchomosci.PosiadaLicznikCiepla = widok.PosiadaLicznikCiepla;
            encja.UstawieniaNieruchomosci.JednostkaPomiaruCiepla = widok.JednostkaPomiaruCiepla;
            encja.UstawieniaNieruchomosci.IloscStrefLicznikCiepla = widok.IloscStrefLicznikCiepla;
            encja.UstawieniaNieruchomosci.LicznikCieplaMaStrefy = widok.LicznikCieplaMaStrefy;

            encja.UstawieniaNieruchomosci.PosiadaLicznikGazu = widok.PosiadaLicznikGazu;
            encja.UstawieniaNieruchomosci.JednostkaPomiaruGazu = widok.JednostkaPomiaruGazu;
            encja.UstawieniaNieruchomosci.GazButlowy = widok.GazButlowy;
            encja.UstawieniaNieruchomosci.IloscStrefLicznikGazu = widok.IloscStrefLicznikGazu;
            encja.UstawieniaNieruchomosci.LicznikGazuMaStrefy = widok.LicznikGazuMaStrefy;

            encja.UstawieniaNieruchomosci.PosiadaLicznikPadu = widok.PosiadaLicznikPadu;
            encja.UstawieniaNieruchomosci.JednostkaPomiaruPradu = widok.JednostkaPomiaruPradu;
            encja.UstawieniaNieruchomosci.IloscStrefLicznikPradu = widok.IloscStrefLicznikPradu;
            encja.UstawieniaNieruchomosci.LicznikPraduMaStrefy = widok.LicznikPraduMaStrefy;

            encja.UstawieniaNieruchomosci.PosiadaLicznikWody = widok.PosiadaLicznikWody;
            encja.UstawieniaNieruchomosci.JednostkaPomiaruWody = widok.JednostkaPomiaruWody;
            encja.UstawieniaNieruchomosci.IloscStrefLicznikWody = widok.IloscStrefLicznikWody;
            encja.UstawieniaNieruchomosci.LicznikWodyMaStrefy = widok.LicznikWodyMaStrefy;

            // IdNieruchomosc is not set here, so the returned entity stays out of the static
            // settings dictionary until an id is assigned later.
            return encja;
        }
        #endregion

        #region Właściwości

        public int IdNieruchomosc
        {
            get => _IdNieruchomosc;
            set
            {
                // Reassigning the same id skips both the registry update and the notification. For
                // example, setting 0 on a fresh instance does nothing, because 0 is already the
                // field's value.
                if (_IdNieruchomosc != value)
                {
                    _IdNieruchomosc = value;

                    // The static registry takes this instance's settings object, replacing one
                    // left by an earlier instance with the same id, such as one from before the
                    // list was reloaded. The registered object is this instance's live settings, so
                    // later edits show through the dictionary as well.
                    _UstawieniaWszystkichNieruchomosci[value] = _UstawieniaNieruchomosci;

                    onPropertyChangedPlusModyfikacja(nameof(IdNieruchomosc));
                }
            }
        }

        /// <summary>
        /// Właściciel nieruchomości
        /// </summary>
        public int IdOsoba
        {
            get => _IdOsoba;
            set
            {
                if (_IdOsoba != value)
                {
                    _IdOsoba = value;
                    onPropertyChangedPlusModyfikacja(nameof(IdOsoba));
                }
            }
        }

        public DateTime DataDodania
        {
            get => _DataDodania;
            set
            {
                if (_DataDodania != value)
                {
                    _DataDodania = value;
                    onPropertyChangedPlusModyfikacja(nameof(DataDodania));
                }
            }
        }

        public string Nazwa
        {
            get => _Nazwa;
            set
            {
                if (_Nazwa != value)
                {
                    _Nazwa = value;
                    onPropertyChangedPlusModyfikacja(nameof(Nazwa));
                }
            }
        }

        /// <summary>
        /// Appends a marker to the name when Sprzedana is true, so a sold record shows as the name
        /// followed by two spaces and the bracketed text. An unsold record shows the bare name. A
        /// null Nazwa yields just the marker or an empty string.
        /// </summary>
        public string NazwaWyswietlana => Nazwa + (Sprzedana ? "  [sprzdana]" : "");

        public string Adres1
        {
            get => _Adres1;
            set
            {
                if (_Adres1 != value)
                {
                    _Adres1 = value;
                    onPropertyChangedPlusModyfikacja(nameof(Adres1));
                }
            }
        }

        public string Adres2
        {
            get => _Adres2;
            set
            {
                if (_Adres2 != value)
                {
                    _Adres2 = value;
                    onPropertyChangedPlusModyfikacja(nameof(Adres2));
                }
            }
        }

        public string AdresWyswietlany
        {
            get
            {
                // If either line is missing, the other is returned alone. For example, Adres1 "X"
                // with Adres2 null gives "X". When both are empty, Adres2 is returned as it is,
                // which may be null or "".
                if (string.IsNullOrEmpty(Adres1) || string.IsNullOrEmpty(Adres2))
                    return !string.IsNullOrEmpty(Adres1) ? Adres1 : Adres2;

                // With both lines present they are joined by a line break: "X" and "Y" give
                // "X\nY".
                return $"{Adres1}\n{Adres2}";
            }
        }

        public string Komentarz
        {
            get => _Komentarz;
            set
            {
                if (_Komentarz != value)
                {
                    _Komentarz = value;
                    onPropertyChangedPlusModyfikacja(nameof(Komentarz));
                }
            }
        }

        public bool PokazujWAktywach
        {
            get => _PokazujWAktywach;
            set
            {
                if (_PokazujWAktywach != value)
                {
                    _PokazujWAktywach = value;
                    onPropertyChangedPlusModyfikacja(nameof(PokazujWAktywach));
                }
            }
        }

        public decimal? Kwota
        {
            get => _Kwota;
            set
            {
                if (_Kwota != value)
                {
                    _Kwota = value;
                    onPropertyChangedPlusModyfikacja(nameof(Kwota));
                }
            }
        }

        public int? IdWaluta
        {
            get => _IdWaluta;
            set
            {
                if (_IdWaluta != value)
                {
                    _IdWaluta = value;
                    onPropertyChangedPlusModyfikacja(nameof(IdWaluta));
                }
            }
        }

        public Image Zdjecie
        {
            get
            {
                // Rebuilds the Image only while the cache is empty, so repeated reads reuse one
                // object until ZdjecieBinarnie changes. If the bytes are null, the cache stays
                // whatever Konwersje.ByteArrayToImage returns for them.
                if (_Zdjecie == null)
                    _Zdjecie = Konwersje.ByteArrayToImage(ZdjecieBinarnie);

                return _Zdjecie;
            }
        }

        public byte[] ZdjecieBinarnie
        {
            get => _ZdjecieBinarnie;
            set
            {
                // Byte arrays are compared by content, not by reference. A fresh array holding the
                // same bytes as the current one, as UtworzInstancje-style conversions produce,
                // therefore causes no notification.
                if (value != null && _ZdjecieBinarnie != null)
                {
                    // Jeżeli nowa wartość jest tablicą, która zawiera te same wartości, co bieżąca tablica, to nie trzeba
                    // niczego zmieniać, ponieważ tablica ta jest taka sama.
                    if (_ZdjecieBinarnie.SequenceEqual(value))
                        return;
                }
                else if (value == null && _ZdjecieBinarnie == null)
                {
                    // Nowa wartość jest definiowana jako null bajtów i jednocześnie bieżąca wartość jest zdefiniowana jako
                    // null bajtów. W związku z tym nie trzeba nic zmieniać.
                    return;
                }

                // Ustawiam wartość tablicy i czyszczę zdefiniowany obiekt zdjęcia, aby wymusić odtworzenie zdjęcia na podstawie
                // nowej tablicy.
                _ZdjecieBinarnie = value;
                // Dropping the cached Image makes the next read of Zdjecie decode the new bytes.
                // Without this, the old picture would keep showing.
                _Zdjecie = null;
                // The change is reported under Zdjecie, not ZdjecieBinarnie, so listeners bound to
                // the picture refresh. This path is reached when exactly one side is null or the
                // contents differ.
                onPropertyChangedPlusModyfikacja(nameof(Zdjecie));
            }
        }

        public decimal? KolumnaFloat1
        {
            get => _KolumnaFloat1;
            set
            {
                if (_KolumnaFloat1 != value)
                {
                    _KolumnaFloat1 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat1));
                }
            }
        }

        public decimal? KolumnaFloat2
        {
            get => _KolumnaFloat2;
            set
            {
                if (_KolumnaFloat2 != value)
                {
                    _KolumnaFloat2 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat2));
                }
            }
        }

        public decimal? KolumnaFloat3
        {
            get => _KolumnaFloat3;
            set
            {
                if (_KolumnaFloat3 != value)
                {
                    _KolumnaFloat3 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaFloat3));
                }
            }
        }

        public string KolumnaString1
        {
            get => _KolumnaString1;
            set
            {
                if (_KolumnaString1 != value)
                {
                    _KolumnaString1 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString1));
                }
            }
        }

        public string KolumnaString2
        {
            get => _KolumnaString2;
            set
            {
                if (_KolumnaString2 != value)
                {
                    _KolumnaString2 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString2));
                }
            }
        }

        public string KolumnaString3
        {
            get => _KolumnaString3;
            set
            {
                if (_KolumnaString3 != value)
                {
                    _KolumnaString3 = value;
                    onPropertyChangedPlusModyfikacja(nameof(KolumnaString3));
                }
            }
        }

        public bool WykluczZAnaliz
        {
            get => _WykluczZAnaliz;
            set
            {
                if (_WykluczZAnaliz != value)
                {
                    _WykluczZAnaliz = value;
                    onPropertyChangedPlusModyfikacja(nameof(WykluczZAnaliz));
                }
            }
        }

        public bool Sprzedana
        {
            get => _Sprzedana;
            set
            {
                if (_Sprzedana != value)
                {
                    _Sprzedana = value;
                    onPropertyChangedPlusModyfikacja(nameof(Sprzedana));
                }
            }
        }

        public string Notatki
        {
            get => _Notatki;
            set
            {
                if (_Notatki != value)
                {
                    _Notatki = value;
                    onPropertyChangedPlusModyfikacja(nameof(Notatki));
                }
            }
        }

        public string Zalaczniki
        {
            get
            {
                // Blank entries are skipped before joining. For example, { "a.pdf", " ", "b.jpg" }
                // gives "a.pdf*b.jpg", and a null or empty array gives an empty join.
                string zalaczniki = string.Join("*", (_zalacznikiPodzielone ?? Enumerable.Empty<string>()).Where(w => !String.IsNullOrWhiteSpace(w)));
                // An empty join becomes null rather than "", so a record without attachments
                // stores null.
                return !string.IsNullOrWhiteSpace(zalaczniki) ? zalaczniki : null;
            }
            set
            {
                // Splitting on '*' drops blank pieces. For example, "a.pdf**b.jpg" gives {
                // "a.pdf", "b.jpg" }, and a null value gives an empty array rather than null.
                // After that, the getter returns null again.
                _zalacznikiPodzielone = (value ?? "").Split('*').Where(w => !String.IsNullOrWhiteSpace(w)).ToArray();
                onPropertyChangedPlusModyfikacja(nameof(Zalaczniki));
            }
        }

        public string[] ZalacznikiPodzielone
        {
            get => _zalacznikiPodzielone;
            set
            {
                // Stores the caller's array as it is, with no filtering and no copy. The
                // notification names Zalaczniki, the string form that listeners read.
                _zalacznikiPodzielone = value;
                onPropertyChangedPlusModyfikacja(nameof(Zalaczniki));
            }
        }

        /// <summary>
        /// Wraps each stored entry in a NieruchomoscZalacznik tied to this record. The sequence is
        /// lazy, so every enumeration creates new wrapper objects from the array as it is at that
        /// moment. A null array yields an empty sequence.
        /// </summary>
        IEnumerable<IZalacznik> IZalaczniki.Zalaczniki =>
            _zalacznikiPodzielone?.Select(s => (IZalacznik)new NieruchomoscZalacznik(this, s))
            ?? Enumerable.Empty<IZalacznik>();

        /// <summary>
        /// Builds a new list on every read, so a grid bound to it sees the current attachments only
        /// when it reads the property again.
        /// </summary>
        public List<EncjaZZalacznikiem> ZalacznikiDoGrida =>
            ((IZalaczniki)this).Zalaczniki.Select(s => new EncjaZZalacznikiem(s)).ToList();

        /// <summary>
        /// Ustawienia 
        /// </summary>
        public string UstawieniaNieruchomosciZserializowane
        {
            // Serializes the live settings object each time it is read, so the value always
            // reflects the latest settings edits.
            get => _UstawieniaNieruchomosci.UstawieniaDoZapisu();
            set
            {
                // Loads the values into the existing settings object instead of replacing it. This
                // keeps both the event subscription from the constructor and any entry in the
                // static dictionary pointing at the same object.
                _UstawieniaNieruchomosci.DeserializujUstawienia(value);
                onPropertyChangedPlusModyfikacja(nameof(UstawieniaNieruchomosci));
            }
        }

        public Ustawienia UstawieniaNieruchomosci => _UstawieniaNieruchomosci;
        #endregion

        /// <summary>
        /// Tworzy nową instancję obiektu.
        /// </summary>
        public Nieruchomosc()
        {
            // The settings field is initialized before this constructor body runs, so the
            // subscription always has an object to attach to. From here on, every settings change
            // is forwarded to this record.
            _UstawieniaNieruchomosci.PropertyChanged += _UstawieniaNieruchomosci_PropertyChanged;
        }

        /// <summary>
        /// Uruchamiane w przypadku zmiany właściwości w obiekcie <see cref="_UstawieniaNieruchomosci"/>.
        /// </summary>
        private void _UstawieniaNieruchomosci_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes reported under the name "Encja" are not forwarded. All other settings
            // changes mark the serialized settings column of this record as changed.
            if (e.PropertyName != nameof(Encja))
                onPropertyChangedPlusModyfikacja(nameof(UstawieniaNieruchomosciZserializowane));
        }

        private readonly Ustawienia _UstawieniaNieruchomosci = new Ustawienia();

        private static Dictionary<int, Ustawienia> _UstawieniaWszystkichNieruchomosci = new Dictionary<int, Ustawienia>();

        protected override void Dispose(bool disposing)
        {
            // Unsubscribes before disposing the settings, so the settings object no longer holds a
            // reference back to this record.
            _UstawieniaNieruchomosci.PropertyChanged -= _UstawieniaNieruchomosci_PropertyChanged;
            _UstawieniaNieruchomosci.Dispose();

            base.Dispose(disposing);
        }

        #region Metody pomocnicze
        /// <summary>
        /// These helpers read single flags from the settings. With default settings,
        /// MoznaDodacUbezpieczenie, PosiadaLicznikPadu, PosiadaLicznikWody and PosiadaLicznikGazu
        /// return true, and PosiadaLicznikCiepla returns false.
        /// </summary>
        public bool MoznaDodacUbezpieczenie() => UstawieniaNieruchomosci?.Ubezpieczona ?? false;
        public bool PosiadaLicznikPadu() => UstawieniaNieruchomosci?.PosiadaLicznikPadu ?? false;
        public bool PosiadaLicznikWody() => UstawieniaNieruchomosci?.PosiadaLicznikWody ?? false;
        public bool PosiadaLicznikGazu() => UstawieniaNieruchomosci?.PosiadaLicznikGazu ?? false;
        public bool PosiadaLicznikCiepla() => UstawieniaNieruchomosci?.PosiadaLicznikCiepla ?? false;
        #endregion

        #region Klasa związana z ustawieniami nieruchomości

        /// <summary>
        /// Keeps per-record settings for the insured flag and four meter kinds: whether the meter
        /// exists, its unit, whether it has zones, its zone count and a reading value. The object
        /// is serialized to a single string through XMLSerializer and restored by
        /// DeserializujUstawienia.
        /// </summary>
        public class Ustawienia : Encja, INieruchomoscUstawienia
        {
            private bool _Ubezpieczona;
            /// <summary>
            /// The lists of units offered per meter kind. Each Domyslna constant below is one of
            /// the entries in its list.
            /// </summary>
            public static String[] JednostkiPomiaruGazu = { "m³", "kWh" };
            public static String[] JednostkiPomiaruPradu = { "kWh", "MWh" };
            public static String[] JednostkiPomiaruWody = { "m³", "l", "dl" };
            public static String[] JednostkiPomiaruCiepla = { "GJ", "J" };
            public const String DomyslnaJednostkaPomiaruGazu = "m³";
            public const String DomyslnaJednostkaPomiaruPradu = "kWh";
            public const String DomyslnaJednostkaPomiaruWody = "m³";
            public const String DomyslnaJednostkaPomiaruCiepla = "GJ";

            #region Ustawienia związane z gazem
            private bool _PosiadaLicznikGazu;
            private String _JednostkaPomiaruGazu;
            private bool _GazButlowy;
            private bool _LicznikGazuMaStrefy;
            private int _IloscStrefLicznikGazu;
            /// <summary>
            /// This and the other DokladnoscOdczytu properties are plain auto-properties with no
            /// change notification. They start from DomyslnaDokladnoscOdczytu and are restored by
            /// DeserializujUstawienia because they are writable.
            /// </summary>
            public int DokladnoscOdczytuLicznikaGazu { get; set; } = DomyslnaDokladnoscOdczytu(TypLicznika.Gaz);
            #endregion

            #region Ustawienia związane z prądem
            private bool _PosiadaLicznikPadu;
            private String _JednostkaPomiaruPradu;
            private bool _LicznikPraduMaStrefy;
            private int _IloscStrefLicznikPradu;
            public int DokladnoscOdczytuLicznikaPradu { get; set; } = DomyslnaDokladnoscOdczytu(TypLicznika.Prad);
            #endregion

            #region Ustawienia związane z wodą
            private bool _PosiadaLicznikWody;
            private String _JednostkaPomiaruWody;
            private bool _LicznikWodyMaStrefy;
            private int _IloscStrefLicznikWody;
            public int DokladnoscOdczytuLicznikaWody { get; set; } = DomyslnaDokladnoscOdczytu(TypLicznika.Woda);
            #endregion

            #region Ustawienia związane z ciepłem
            private bool _PosiadaLicznikCiepla;
            private String _JednostkaPomiaruCiepla;
            private bool _LicznikCieplaMaStrefy;
            private int _IloscStrefLicznikCiepla;
            public int DokladnoscOdczytuLicznikaCiepla { get; set; } = DomyslnaDokladnoscOdczytu(TypLicznika.Cieplo);
            #endregion
            #region Właściwości
            public bool Ubezpieczona
            {
                get => _Ubezpieczona;
                set
                {
                    if (_Ubezpieczona != value)
                    {
                        _Ubezpieczona = value;
                        onPropertyChangedPlusModyfikacja(nameof(Ubezpieczona));
                    }
                }
            }

            #region Ustawienia związane z gazem
            public bool PosiadaLicznikGazu
            {
                get => _PosiadaLicznikGazu;
                set
                {
                    if (_PosiadaLicznikGazu != value)
                    {
                        _PosiadaLicznikGazu = value;
                        // Clears the cached meter-type set, so the next read of
                        // TypyLicznikowWNieruchomosci rebuilds it with the new flag. The other
                        // three Posiada setters do the same.
                        typyLicznikowWNieruchomosci = null;
                        onPropertyChangedPlusModyfikacja(nameof(PosiadaLicznikGazu));
                    }
                }
            }

            public String JednostkaPomiaruGazu
            {
                get => _JednostkaPomiaruGazu;
                set
                {
                    if (_JednostkaPomiaruGazu != value)
                    {
                        _JednostkaPomiaruGazu = value;
                        onPropertyChangedPlusModyfikacja(nameof(JednostkaPomiaruGazu));
                    }
                }
            }

            public bool GazButlowy
            {
                get => _GazButlowy;
                set
                {
                    if (_GazButlowy != value)
                    {
                        _GazButlowy = value;
                        onPropertyChangedPlusModyfikacja(nameof(GazButlowy));
                    }
                }
            }

            public bool LicznikGazuMaStrefy
            {
                get => _LicznikGazuMaStrefy;
                set
                {
                    if (_LicznikGazuMaStrefy != value)
                    {
                        _LicznikGazuMaStrefy = value;
                        onPropertyChangedPlusModyfikacja(nameof(LicznikGazuMaStrefy));
                    }
                }
            }

            public int IloscStrefLicznikGazu
            {
                get => _IloscStrefLicznikGazu;
                set
                {
                    if (_IloscStrefLicznikGazu != value)
                    {
                        _IloscStrefLicznikGazu = value;
                        onPropertyChangedPlusModyfikacja(nameof(IloscStrefLicznikGazu));
                    }
                }
            }
            #endregion

            #region Ustawienia związane z prądem
            public bool PosiadaLicznikPadu
            {
                get => _PosiadaLicznikPadu;
                set
                {
                    if (_PosiadaLicznikPadu != value)
                    {
                        _PosiadaLicznikPadu = value;
                        typyLicznikowWNieruchomosci = null;
                        onPropertyChangedPlusModyfikacja(nameof(PosiadaLicznikPadu));
                    }
                }
            }
            public String JednostkaPomiaruPradu
            {
                get => _JednostkaPomiaruPradu;
                set
                {
                    if (_JednostkaPomiaruPradu != value)
                    {
                        _JednostkaPomiaruPradu = value;
                        onPropertyChangedPlusModyfikacja(nameof(JednostkaPomiaruPradu));
                    }
                }
            }

            public bool LicznikPraduMaStrefy
            {
                get => _LicznikPraduMaStrefy;
                set
                {
                    if (_LicznikPraduMaStrefy != value)
                    {
                        _LicznikPraduMaStrefy = value;
                        onPropertyChangedPlusModyfikacja(nameof(LicznikPraduMaStrefy));
                    }
                }
            }

            public int IloscStrefLicznikPradu
            {
                get => _IloscStrefLicznikPradu;
                set
                {
                    if (_IloscStrefLicznikPradu != value)
                    {
                        _IloscStrefLicznikPradu = value;
                        onPropertyChangedPlusModyfikacja(nameof(IloscStrefLicznikPradu));
                    }
                }
            }
            #endregion

            #region Ustawienia związane z wodą
            public bool PosiadaLicznikWody
            {
                get => _PosiadaLicznikWody;
                set
                {
                    if (_PosiadaLicznikWody != value)
                    {
                        _PosiadaLicznikWody = value;
                        typyLicznikowWNieruchomosci = null;
                        onPropertyChangedPlusModyfikacja(nameof(PosiadaLicznikWody));
                    }
                }
            }

            public String JednostkaPomiaruWody
            {
                get => _JednostkaPomiaruWody;
                set
                {
                    if (_JednostkaPomiaruWody != value)
                    {
                        _JednostkaPomiaruWody = value;
                        onPropertyChangedPlusModyfikacja(nameof(JednostkaPomiaruWody));
                    }
                }
            }

            public bool LicznikWodyMaStrefy
            {
                get => _LicznikWodyMaStrefy;
                set
                {
                    if (_LicznikWodyMaStrefy != value)
                    {
                        _LicznikWodyMaStrefy = value;
                        onPropertyChangedPlusModyfikacja(nameof(LicznikWodyMaStrefy));
                    }
                }
            }

            public int IloscStrefLicznikWody
            {
                get => _IloscStrefLicznikWody;
                set
                {
                    if (_IloscStrefLicznikWody != value)
                    {
                        _IloscStrefLicznikWody = value;
                        onPropertyChangedPlusModyfikacja(nameof(IloscStrefLicznikWody));
                    }
                }
            }
            #endregion

            #region Ustawienia związane z ciepłem
            public bool PosiadaLicznikCiepla
            {
                get => _PosiadaLicznikCiepla;
                set
                {
                    if (_PosiadaLicznikCiepla != value)
                    {
                        _PosiadaLicznikCiepla = value;
                        typyLicznikowWNieruchomosci = null;
                        onPropertyChangedPlusModyfikacja(nameof(PosiadaLicznikCiepla));
                    }
                }
            }

            public String JednostkaPomiaruCiepla
            {
                get => _JednostkaPomiaruCiepla;
                set
                {
                    if (_JednostkaPomiaruCiepla != value)
                    {
                        _JednostkaPomiaruCiepla = value;

                        onPropertyChangedPlusModyfikacja(nameof(JednostkaPomiaruCiepla));
                    }
                }
            }

            public bool LicznikCieplaMaStrefy
            {
                get => _LicznikCieplaMaStrefy;
                set
                {
                    if (_LicznikCieplaMaStrefy != value)
                    {
                        _LicznikCieplaMaStrefy = value;
                        onPropertyChangedPlusModyfikacja(nameof(LicznikCieplaMaStrefy));
                    }
                }
            }

            public int IloscStrefLicznikCiepla
            {
                get => _IloscStrefLicznikCiepla;
                set
                {
                    if (_IloscStrefLicznikCiepla != value)
                    {
                        _IloscStrefLicznikCiepla = value;
                        onPropertyChangedPlusModyfikacja(nameof(IloscStrefLicznikCiepla));
                    }
                }
            }
            #endregion

            /// <summary>
            /// The cache behind TypyLicznikowWNieruchomosci. It is null until first read and reset
            /// to null by each meter-existence setter when its flag changes.
            /// </summary>
            HashSet<TypLicznika> typyLicznikowWNieruchomosci;

            public HashSet<TypLicznika> TypyLicznikowWNieruchomosci
            {
                get
                {
                    if (typyLicznikowWNieruchomosci == null)
                    {
                        // The set is built only from the four existence flags. With the
                        // constructor defaults (gas, power and water on; heat off), it holds Gaz,
                        // Prad and Woda. The same set object is returned on later reads until a
                        // flag changes.
                        typyLicznikowWNieruchomosci = new HashSet<TypLicznika>();

                        if (_PosiadaLicznikGazu)
                            typyLicznikowWNieruchomosci.Add(TypLicznika.Gaz);

                        if (_PosiadaLicznikPadu)
                            typyLicznikowWNieruchomosci.Add(TypLicznika.Prad);

                        if (_PosiadaLicznikWody)
                            typyLicznikowWNieruchomosci.Add(TypLicznika.Woda);

                        if (_PosiadaLicznikCiepla)
                            typyLicznikowWNieruchomosci.Add(TypLicznika.Cieplo);
                    }

                    return typyLicznikowWNieruchomosci;
                }
            }
            #endregion
            #region Konstruktory

            /// <summary>
            /// Fields are assigned directly rather than through the setters, so building the
            /// defaults raises no notifications and leaves the meter-type cache empty.
            /// </summary>
            public Ustawienia()
            {
                // Ubezpieczenie.
                _Ubezpieczona = true;

                _PosiadaLicznikGazu = true;
                _JednostkaPomiaruGazu = DomyslnaJednostkaPomiaruGazu;
                _LicznikGazuMaStrefy = DomyslneLicznikMaStrefy(TypLicznika.Gaz);
                // The zone flags and counts come from the static default methods. With the values
                // shown, every meter starts without zones, the power meter has a count of 1, and
                // the others have 0.
                _IloscStrefLicznikGazu = DomyslneIloscStrefLicznika(TypLicznika.Gaz);

                _PosiadaLicznikPadu = true;
                _JednostkaPomiaruPradu = DomyslnaJednostkaPomiaruPradu;
                _LicznikPraduMaStrefy = DomyslneLicznikMaStrefy(TypLicznika.Prad);
                _IloscStrefLicznikPradu = DomyslneIloscStrefLicznika(TypLicznika.Prad);

                _PosiadaLicznikWody = true;
                _JednostkaPomiaruWody = DomyslnaJednostkaPomiaruWody;
                _LicznikWodyMaStrefy = DomyslneLicznikMaStrefy(TypLicznika.Woda);
                _IloscStrefLicznikWody = DomyslneIloscStrefLicznika(TypLicznika.Woda);

                _PosiadaLicznikCiepla = false;
                _JednostkaPomiaruCiepla = DomyslnaJednostkaPomiaruCiepla;
                _LicznikCieplaMaStrefy = DomyslneLicznikMaStrefy(TypLicznika.Cieplo);
                _IloscStrefLicznikCiepla = DomyslneIloscStrefLicznika(TypLicznika.Cieplo);
            }

            /// <summary>
            /// Tworzy nową instancję obiektu i ustawia ustawienia nieruchomości na podstawie przekazanego ciągu w formie XML.
            /// </summary>
            /// <param name="ustawieniaNieruchomosciZserializowane">Zserializowane ustawienia nieruchomości w formie ciągu zawierającego XML.</param>
            public Ustawienia(string ustawieniaNieruchomosciZserializowane)
                : this()
            {
                // Runs after the parameterless constructor through the this() chain, so values
                // found in the string overwrite the defaults.
                DeserializujUstawienia(ustawieniaNieruchomosciZserializowane);
            }
            #endregion

            #region Metody
            public void DeserializujUstawienia(string ustawieniaNieruchomosciZserializowane)
            {
                // A null or empty string leaves every current value untouched, and so does a
                // string that deserializes to null.
                if (!string.IsNullOrEmpty(ustawieniaNieruchomosciZserializowane))
                {
                    Ustawienia ustawieniaNieruchomosci = XMLSerializer.Deserializuj<Ustawienia>(ustawieniaNieruchomosciZserializowane);

                    if (ustawieniaNieruchomosci != null)
                    {
                        // Values are copied inside BeginUpdate/EndUpdate, and the finally block
                        // ensures EndUpdate runs even when a setter throws partway through the
                        // copy.
                        BeginUpdate();
                        try
                        {
                            // Copies every public writable property found on the deserialized
                            // object, including inherited ones, by looking up the property with
                            // the same name on this object. Values go through the normal setters,
                            // so the meter-type cache and change notifications behave as for
                            // manual edits. Single throws if a name matches no property or more
                            // than one property.
                            foreach (PropertyInfo pi in ustawieniaNieruchomosci.GetType().GetProperties().Where(w => w.CanWrite))
                                GetType().GetProperties().Single(s => s.Name == pi.Name).SetValue(this, pi.GetValue(ustawieniaNieruchomosci));
                        }
                        finally
                        {
                            EndUpdate(false);
                        }
                    }
                }
            }

            public string UstawieniaDoZapisu()
            {
                // Produces the string that DeserializujUstawienia reads back, covering the same
                // public properties.
                return XMLSerializer.Serializuj(this);
            }

            public String JednostkaOdczytu(TypLicznika typLicznika)
            {
                // This and the three lookups below pick the per-meter value for the four known
                // types. Any other value, such as an undefined enum number, throws
                // NotSupportedException.
                switch (typLicznika)
                {
                    case TypLicznika.Woda:
                        return JednostkaPomiaruWody;
                    case TypLicznika.Prad:
                        return JednostkaPomiaruPradu;
                    case TypLicznika.Gaz:
                        return JednostkaPomiaruGazu;
                    case TypLicznika.Cieplo:
                        return JednostkaPomiaruCiepla;
                    default:
                        throw new NotSupportedException($"Nieobsługiwany typ licznika {typLicznika}");
                }
            }

            public bool LicznikMaStrefy(TypLicznika typLicznika)
            {
                switch (typLicznika)
                {
                    case TypLicznika.Woda:
                        return LicznikWodyMaStrefy;
                    case TypLicznika.Prad:
                        return LicznikPraduMaStrefy;
                    case TypLicznika.Gaz:
                        return LicznikGazuMaStrefy;
                    case TypLicznika.Cieplo:
                        return LicznikCieplaMaStrefy;
                    default:
                        throw new NotSupportedException($"Nieobsługiwany typ licznika {typLicznika}");
                }
            }

            public int IloscStrefLicznika(TypLicznika typLicznika)
            {
                switch (typLicznika)
                {
                    case TypLicznika.Woda:
                        return IloscStrefLicznikWody;
                    case TypLicznika.Prad:
                        return IloscStrefLicznikPradu;
                    case TypLicznika.Gaz:
                        return IloscStrefLicznikGazu;
                    case TypLicznika.Cieplo:
                        return IloscStrefLicznikCiepla;
                    default:
                        throw new NotSupportedException($"Nieobsługiwany typ licznika {typLicznika}");
                }
            }

            public int DokladnoscOdczytu(TypLicznika typLicznika)
            {
                switch (typLicznika)
                {
                    case TypLicznika.Woda:
                        return DokladnoscOdczytuLicznikaWody;
                    case TypLicznika.Prad:
                        return DokladnoscOdczytuLicznikaPradu;
                    case TypLicznika.Gaz:
                        return DokladnoscOdczytuLicznikaGazu;
                    case TypLicznika.Cieplo:
                        return DokladnoscOdczytuLicznikaCiepla;
                    default:
                        throw new NotSupportedException($"Nieobsługiwany typ licznika {typLicznika}");
                }
            }

            /// <summary>
            /// Returns the constant default unit per type, not the unit currently chosen on this
            /// object. This makes it usable without an instance.
            /// </summary>
            public static string DomyslnaJednostkaOdczytu(TypLicznika typLicznika)
            {
                switch (typLicznika)
                {
                    case TypLicznika.Woda:
                        return Ustawienia.DomyslnaJednostkaPomiaruWody;
                    case TypLicznika.Prad:
                        return Ustawienia.DomyslnaJednostkaPomiaruPradu;
                    case TypLicznika.Gaz:
                        return Ustawienia.DomyslnaJednostkaPomiaruGazu;
                    case TypLicznika.Cieplo:
                        return Ustawienia.DomyslnaJednostkaPomiaruCiepla;
                    default:
                        throw new NotSupportedException($"Nieobsługiwany typ licznika {typLicznika}");
                }
            }

            /// <summary>
            /// These are the starting values of the four DokladnoscOdczytuLicznika properties:
            /// water 3, power 2, gas 3, heat 1.
            /// </summary>
            public static int DomyslnaDokladnoscOdczytu(TypLicznika typLicznika)
            {
                switch (typLicznika)
                {
                    case TypLicznika.Woda:
                        return 3;
                    case TypLicznika.Prad:
                        return 2;
                    case TypLicznika.Gaz:
                        return 3;
                    case TypLicznika.Cieplo:
                        return 1;
                    default:
                        throw new NotSupportedException($"Nieobsługiwany typ licznika {typLicznika}");
                }
            }

            /// <summary>
            /// Returns a new array on every call, so callers may change the result without
            /// affecting later calls. Heat returns an empty array rather than null.
            /// </summary>
            public static string[] Domyslnetaryfy(TypLicznika typLicznika)
            {
                switch (typLicznika)
                {
                    case TypLicznika.Woda:
                        return new string[] { "Woda ciepła", "Woda zimna" };
                    case TypLicznika.Prad:
                        return new string[] { "G11", "G12", "G12W", "G11P", "G11E", "G13" };
                    case TypLicznika.Gaz:
                        return new string[] { "W–1.1", "W–1.2", "W–1.12T", "W–2.1", "W–2.2", "W–2.12T", "W–3.6", "W–3.9", "W–3.12T", "W–4", "W–5", "W–6A", "W–6B", "W–6C", "W–7A", "W–7B", "W–7C", "W–8A", "W–8B", "W–8C" };
                    case TypLicznika.Cieplo:
                        return new string[] { };
                    default:
                        throw new NotSupportedException($"Nieobsługiwany typ licznika {typLicznika}");
                }
            }

            /// <summary>
            /// Every known type gives false. The switch still throws for unknown types, in line
            /// with the other lookups.
            /// </summary>
            public static bool DomyslneLicznikMaStrefy(TypLicznika typLicznika)
            {
                switch (typLicznika)
                {
                    case TypLicznika.Woda:
                        return false;
                    case TypLicznika.Prad:
                        return false;
                    case TypLicznika.Gaz:
                        return false;
                    case TypLicznika.Cieplo:
                        return false;
                    default:
                        throw new NotSupportedException($"Nieobsługiwany typ licznika {typLicznika}");
                }
            }

            /// <summary>
            /// Used only by the constructor. It gives power a zone count of 1 and every other type
            /// 0.
            /// </summary>
            public static int DomyslneIloscStrefLicznika(TypLicznika typLicznika)
            {
                switch (typLicznika)
                {
                    case TypLicznika.Woda:
                        return 0;
                    case TypLicznika.Prad:
                        return 1;
                    case TypLicznika.Gaz:
                        return 0;
                    case TypLicznika.Cieplo:
                        return 0;
                    default:
                        throw new NotSupportedException($"Nieobsługiwany typ licznika {typLicznika}");
                }
            }
            #endregion
            #region Właściwości nie wykorzystywane
            /// <summary>
            /// Values assigned through INieruchomoscUstawienia are discarded here. The static unit
            /// lists above stay as declared, and these members cannot be read through the
            /// interface.
            /// </summary>
            string[] INieruchomoscUstawienia.JednostkiPomiaruGazu { set { } }
            string[] INieruchomoscUstawienia.JednostkiPomiaruPradu { set { } }
            string[] INieruchomoscUstawienia.JednostkiPomiaruWody { set { } }

            string[] INieruchomoscUstawienia.JednostkiPomiaruCiepla { set { } }
            #endregion
        }

        #endregion
    }
}

/*
 * Wierzytelnosc is an entity derived from Encja. Each of its properties guards the setter with an
 * inequality check and, only on a real change, passes the property's name to
 * onPropertyChangedPlusModyfikacja, so assigning an unchanged value produces no notification.
 * UtworzInstancje builds a new instance from an IOknoDodajEdytujWierzytelnoscView and marks it as
 * added with a fresh GUID and a UTC modification time. The two amount setters also raise
 * notifications under extra literal names. The Zalacznik setter resets a cached display file name
 * that NazwaPlikuZalacznikaWyswietlana fills lazily through ZarzadzanieZalacznikami, and
 * UwzglednijWStanachOszczednosci combines the automatic-update flag with the presence of
 * IdOszczednosc.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Apart from the cached display name, the private fields below are written only through their
    /// property setters, which keeps change notifications in step with the stored data.
    /// </summary>
    public class Wierzytelnosc : Encja, IEncjaWplywaNaStanOszczednosci, IZalacznik, IEncjaImportowalna
    {
        private int _IdWierzytelnosc;
        private int? _IdOszczednosc;
        private int? _IdWaluta;
        private int _IdOsobaPozyczajaca;
        private string _KomuPozyczono;
        private decimal _KwotaPozyczona;
        private decimal? _KwotaDoZwrotu;
        private DateTime? _DataPozyczenia;
        private DateTime? _DataOddania;
        private string _Komentarz;
        private bool _AktualizujAutomatycznieOszczednosc;
        private StatusWierzytelnosci _Status;
        /// <summary>
        /// Ten generic text columns here and ten nullable decimal columns below; UtworzInstancje
        /// copies all twenty from the view, and no other code in this class reads them.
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
        private DateTime _DataDodania;
        private string _Zalacznik;

        /// <summary>
        /// Cache for NazwaPlikuZalacznikaWyswietlana, where null means not yet computed; it has no
        /// setter or notification of its own and is reset only by the Zalacznik setter.
        /// </summary>
        private string nazwaPlikuZalacznikaWyswietlana;
        /// <summary>
        /// Backing field of IdHistoriaImportu; UtworzInstancje does not fill it, so a new instance
        /// starts with null.
        /// </summary>
        private int? _IdHistoriaImportu;

        /// <summary>
        /// Each initializer entry runs the public setter, so a value that differs from the field's
        /// default raises its notification, while one equal to the default (null, 0, false) is
        /// skipped. IdWierzytelnosc and IdHistoriaImportu are not set and stay 0 and null. The
        /// status comes from the caller rather than the view, DataModyfikacji uses UTC, and
        /// DataDodania is copied from the view as given.
        /// </summary>
        public static Wierzytelnosc UtworzInstancje(IOknoDodajEdytujWierzytelnoscView widok, StatusWierzytelnosci status)
        {
            return new Wierzytelnosc()
            {
                IdOsobaPozyczajaca = widok.IdOsoba,
                AktualizujAutomatycznieOszczednosc = widok.AktualizujAutomatycznieOszczednosc,
                DataOddania = widok.DataOddania,
                DataPozyczenia = widok.DataPozyczenia,
                IdOszczednosc = widok.IdOszczednosc,
                IdWaluta = widok.IdWaluta,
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
                KomuPozyczono = widok.KomuPozyczono,
                KwotaPozyczona = widok.KwotaPozyczona,
                KwotaDoZwrotu = widok.KwotaDoZwrotu,
                DataDodania = widok.DataDodania,
                Komentarz = widok.Komentarz,
                Status = status,
                Zalacznik = widok.Zalacznik,
                DataModyfikacji = DateTime.UtcNow,
                GUID = Encja.GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            };
        }

        /// <summary>
        /// This is the pattern shared by the simple properties: compare with the field, store, then
        /// notify with a name taken from the lambda through NazwaPropertisa, so renaming the
        /// property also renames the notified name. For int?, the lifted != treats null and null as
        /// equal, so clearing an id that is already null raises nothing, while going from null to 5
        /// does.
        /// </summary>
        public int IdWierzytelnosc { get { return _IdWierzytelnosc; } set { if (_IdWierzytelnosc != value) { _IdWierzytelnosc = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.IdWierzytelnosc)); } } }
        public int? IdOszczednosc { get { return _IdOszczednosc; } set { if (_IdOszczednosc != value) { _IdOszczednosc = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.IdOszczednosc)); } } }
        public int? IdWaluta { get { return _IdWaluta; } set { if (_IdWaluta != value) { _IdWaluta = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.IdWaluta)); } } }
        public int IdOsobaPozyczajaca { get { return _IdOsobaPozyczajaca; } set { if (_IdOsobaPozyczajaca != value) { _IdOsobaPozyczajaca = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.IdOsobaPozyczajaca)); } } }
        /// <summary>
        /// String != compares by value, ordinally; null and an empty string count as different, so
        /// switching between them raises a notification.
        /// </summary>
        public string KomuPozyczono { get { return _KomuPozyczono; } set { if (_KomuPozyczono != value) { _KomuPozyczono = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KomuPozyczono)); } } }
        /// <summary>
        /// Decimal equality ignores scale: with the field at 100m, assigning 100.00m compares
        /// equal, so the stored value keeps scale 0 and no notification is raised.
        /// </summary>
        public decimal KwotaPozyczona
        {
            get { return _KwotaPozyczona; }
            set
            {
                if (_KwotaPozyczona != value)
                {
                    _KwotaPozyczona = value;

                    onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KwotaPozyczona));
                    // These three names are plain strings that the compiler does not check, so
                    // they must match the names listeners bind to; they are raised here so
                    // anything bound to them refreshes whenever the lent amount changes.
                    onPropertyChangedPlusModyfikacja("KwotaPozyczonaWyswietlana");
                    onPropertyChangedPlusModyfikacja("KwotaPozostalaDoZwrotu");
                    onPropertyChangedPlusModyfikacja("KwotaPozostalaDoZwrotuWyswietlana");
                }
            }
        }
        public decimal? KwotaDoZwrotu
        {
            get { return _KwotaDoZwrotu; }
            set
            {
                if (_KwotaDoZwrotu != value)
                {
                    _KwotaDoZwrotu = value;

                    onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KwotaDoZwrotu));
                    // The two remaining-amount names are raised by both the KwotaPozyczona and
                    // KwotaDoZwrotu setters, so a change to either amount refreshes them.
                    onPropertyChangedPlusModyfikacja("KwotaDoZwrotuWyswietlana");
                    onPropertyChangedPlusModyfikacja("KwotaPozostalaDoZwrotu");
                    onPropertyChangedPlusModyfikacja("KwotaPozostalaDoZwrotuWyswietlana");
                }
            }
        }
        /// <summary>
        /// DateTime? comparison checks ticks only and ignores DateTimeKind, so replacing a local
        /// value with a UTC one of equal ticks is treated as no change; null against any date
        /// counts as a change.
        /// </summary>
        public DateTime? DataPozyczenia { get { return _DataPozyczenia; } set { if (_DataPozyczenia != value) { _DataPozyczenia = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.DataPozyczenia)); } } }
        public DateTime? DataOddania { get { return _DataOddania; } set { if (_DataOddania != value) { _DataOddania = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.DataOddania)); } } }
        public string Komentarz { get { return _Komentarz; } set { if (_Komentarz != value) { _Komentarz = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.Komentarz)); } } }
        public bool AktualizujAutomatycznieOszczednosc { get { return _AktualizujAutomatycznieOszczednosc; } set { if (_AktualizujAutomatycznieOszczednosc != value) { _AktualizujAutomatycznieOszczednosc = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.AktualizujAutomatycznieOszczednosc)); } } }
        /// <summary>
        /// Enum comparison is by underlying value; UtworzInstancje fills this property from its
        /// status argument rather than from the view.
        /// </summary>
        public StatusWierzytelnosci Status { get { return _Status; } set { if (_Status != value) { _Status = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.Status)); } } }
        public string KolumnaString1 { get { return _KolumnaString1; } set { if (_KolumnaString1 != value) { _KolumnaString1 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KolumnaString1)); } } }
        public string KolumnaString2 { get { return _KolumnaString2; } set { if (_KolumnaString2 != value) { _KolumnaString2 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KolumnaString2)); } } }
        public string KolumnaString3 { get { return _KolumnaString3; } set { if (_KolumnaString3 != value) { _KolumnaString3 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KolumnaString3)); } } }
        public string KolumnaString4 { get { return _KolumnaString4; } set { if (_KolumnaString4 != value) { _KolumnaString4 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KolumnaString4)); } } }
        public string KolumnaString5 { get { return _KolumnaString5; } set { if (_KolumnaString5 != value) { _KolumnaString5 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KolumnaString5)); } } }
        public string KolumnaString6 { get { return _KolumnaString6; } set { if (_KolumnaString6 != value) { _KolumnaString6 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KolumnaString6)); } } }
        public string KolumnaString7 { get { return _KolumnaString7; } set { if (_KolumnaString7 != value) { _KolumnaString7 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KolumnaString7)); } } }
        public string KolumnaString8 { get { return _KolumnaString8; } set { if (_KolumnaString8 != value) { _KolumnaString8 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KolumnaString8)); } } }
        public string KolumnaString9 { get { return _KolumnaString9; } set { if (_KolumnaString9 != value) { _KolumnaString9 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KolumnaString9)); } } }
        public string KolumnaString10 { get { return _KolumnaString10; } set { if (_KolumnaString10 != value) { _KolumnaString10 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KolumnaString10)); } } }
        public decimal? KolumnaFloat1 { get { return _KolumnaFloat1; } set { if (_KolumnaFloat1 != value) { _KolumnaFloat1 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KolumnaFloat1)); } } }
        public decimal? KolumnaFloat2 { get { return _KolumnaFloat2; } set { if (_KolumnaFloat2 != value) { _KolumnaFloat2 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KolumnaFloat2)); } } }
        public decimal? KolumnaFloat3 { get { return _KolumnaFloat3; } set { if (_KolumnaFloat3 != value) { _KolumnaFloat3 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KolumnaFloat3)); } } }
        public decimal? KolumnaFloat4 { get { return _KolumnaFloat4; } set { if (_KolumnaFloat4 != value) { _KolumnaFloat4 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KolumnaFloat4)); } } }
        public decimal? KolumnaFloat5 { get { return _KolumnaFloat5; } set { if (_KolumnaFloat5 != value) { _KolumnaFloat5 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KolumnaFloat5)); } } }
        public decimal? KolumnaFloat6 { get { return _KolumnaFloat6; } set { if (_KolumnaFloat6 != value) { _KolumnaFloat6 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KolumnaFloat6)); } } }
        public decimal? KolumnaFloat7 { get { return _KolumnaFloat7; } set { if (_KolumnaFloat7 != value) { _KolumnaFloat7 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KolumnaFloat7)); } } }
        public decimal? KolumnaFloat8 { get { return _KolumnaFloat8; } set { if (_KolumnaFloat8 != value) { _KolumnaFloat8 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KolumnaFloat8)); } } }
        public decimal? KolumnaFloat9 { get { return _KolumnaFloat9; } set { if (_KolumnaFloat9 != value) { _KolumnaFloat9 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KolumnaFloat9)); } } }
        public decimal? KolumnaFloat10 { get { return _KolumnaFloat10; } set { if (_KolumnaFloat10 != value) { _KolumnaFloat10 = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.KolumnaFloat10)); } } }
        /// <summary>
        /// Non-nullable, so a new instance starts at DateTime.MinValue, and assigning that same
        /// value raises no notification.
        /// </summary>
        public DateTime DataDodania { get { return _DataDodania; } set { if (_DataDodania != value) { _DataDodania = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.DataDodania)); } } }
        public string Zalacznik
        {
            get { return _Zalacznik; }
            set
            {
                if (_Zalacznik != value)
                {
                    _Zalacznik = value;
                    // The cache is cleared before the notification, so any handler that reads
                    // NazwaPlikuZalacznikaWyswietlana during it gets a name recomputed from the
                    // new Zalacznik rather than the old one.
                    nazwaPlikuZalacznikaWyswietlana = null;
                    onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.Zalacznik));
                }
            }
        }

        /// <summary>
        /// Computed on first read and then kept until the Zalacznik setter clears it. If the
        /// helper returns null, the value is looked up again on every read.
        /// </summary>
        public string NazwaPlikuZalacznikaWyswietlana
        {
            get
            {
                if (nazwaPlikuZalacznikaWyswietlana == null)
                    nazwaPlikuZalacznikaWyswietlana = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(Zalacznik);

                return nazwaPlikuZalacznikaWyswietlana;
            }
        }

        public bool UwzglednijWStanachOszczednosci
        {
            // True only when the flag is set and IdOszczednosc has a value: flag true with
            // IdOszczednosc 7 gives true, flag true with null gives false, and flag false gives
            // false whatever the id. It is recomputed on each read and raises no notification of
            // its own.
            get { return AktualizujAutomatycznieOszczednosc ? IdOszczednosc != null : false; }
        }

        /// <summary>
        /// UtworzInstancje does not set this property; like the other nullable ids, it notifies
        /// only on a move between null and a value or between two different values.
        /// </summary>
        public int? IdHistoriaImportu { get { return _IdHistoriaImportu; } set { if (_IdHistoriaImportu != value) { _IdHistoriaImportu = value; onPropertyChangedPlusModyfikacja(NazwaPropertisa<Wierzytelnosc>.Get(x => x.IdHistoriaImportu)); } } }
    }
}

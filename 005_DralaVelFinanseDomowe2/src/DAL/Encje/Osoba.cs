/*
 * Holds one person: identity, password and login options, a photo, two parallel sets of address
 * and contact data, a birthday, a name-day and four free reminders. The two UtworzInstancje
 * overloads copy a view's fields into a fresh object marked as added with a new GUID, and the
 * short overload fills only the core fields. Most members are plain auto-properties. The derived
 * read-only properties (display name, combined phone strings, nearest anniversaries and day
 * counts) are recomputed on every read from the stored fields and the current clock. The photo is
 * kept as bytes and turned into an Image only when first read, then cached until the bytes change
 * or the object is disposed.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Data.Linq.Mapping;
using System.Drawing;

using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne;
using DralaVel.FinanseDomowe2.DAL.Interfejsy;
using DralaVel.BazaDanych;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{    
    /// <summary>
    /// Implements IOsoba on the Encja base, whose helpers GetNewGuid, ToString,
    /// onPropertyChangedPlusModyfikacja and Dispose are used below.
    /// </summary>
    public class Osoba : Encja, IOsoba
    {
        #region Public

        /// <summary>
        /// Builds a new person from the short add-person window. Haslo1 is passed through
        /// Szyfrowanie.GenerujHaslo, so Haslo holds that result and not the typed text. Fields not
        /// set here, such as Podgrupa, the addresses and the reminders, keep their defaults.
        /// </summary>
        public static Osoba UtworzInstancje(IOknoDodajOsobeView widok)
        {
            // ZdjecieBinarnie is assigned through its setter. With no picture, null replaces null
            // and the setter returns silently. With a picture, the bytes are stored and the
            // modification notification is raised during construction. DataDodania uses local time
            // while DataModyfikacji uses UTC.
            return new Osoba
            {
                Haslo = Szyfrowanie.GenerujHaslo(widok.Haslo1),
                Imie = widok.Imie,
                Nazwisko = widok.Nazwisko,
                PamietajHaslo = widok.PamietajHaslo,
                ZdjecieBinarnie = widok.Zdjecie != null ? Konwersje.ImageToByteArray(widok.Zdjecie) : null,
                Usunieto = false,
                Waga = 10,
                DataDodania = DateTime.Now,                
                MaUprawnieniaUzytkownika = widok.MaUprawnieniaUzytkownika,

                DataModyfikacji = DateTime.UtcNow,
                GUID = GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            };                                                                         
        }

        /// <summary>
        /// Builds a new person from the full add/edit window. It sets the same core fields as the
        /// short overload plus Podgrupa, tax and bank data, both address and contact sets, the
        /// name-day and birthday dates with their reminder flags, and the four extra reminders. The
        /// result is marked as added with a fresh GUID.
        /// </summary>
        public static Osoba UtworzInstancje(IOknoDodajEdytujOsobe widok)
        {
            return new Osoba
            {
                Haslo = Szyfrowanie.GenerujHaslo(widok.Haslo1),
                Imie = widok.Imie,
                Nazwisko = widok.Nazwisko,
                Podgrupa = widok.Podgrupa,
                PamietajHaslo = widok.PamietajHaslo,
                ZdjecieBinarnie = widok.Zdjecie != null ? Konwersje.ImageToByteArray(widok.Zdjecie) : null,
                Usunieto = false,
                Waga = 10,
                DataDodania = DateTime.Now,
                MaUprawnieniaUzytkownika = widok.MaUprawnieniaUzytkownika,

                //Informacje
                NIP = widok.NIP,
                REGON = widok.REGON,
                Bank = widok.Bank,
                NrKonta = widok.NrKonta,
                Zawod = widok.Zawod,

                Email1 = widok.Email1,
                Email2 = widok.Email2,
                FAX11 = widok.FAX11,
                FAX12 = widok.FAX12,
                FAX21 = widok.FAX21,
                FAX22 = widok.FAX22,
                Gmina1 = widok.Gmina1,
                Gmina2 = widok.Gmina2,
                KodPocztowy1 = widok.KodPocztowy1,
                KodPocztowy2 = widok.KodPocztowy2,
                Kraj1 = widok.Kraj1,
                Kraj2 = widok.Kraj2,
                Miejscowosc1 = widok.Miejscowosc1,
                Miejscowosc2 = widok.Miejscowosc2,
                NrDomu1 = widok.NrDomu1,
                NrDomu2 = widok.NrDomu2,
                NrLokalu1 = widok.NrLokalu1,
                NrLokalu2 = widok.NrLokalu2,
                Powiat1 = widok.Powiat1,
                Powiat2 = widok.Powiat2,
                StronaWWW1 = widok.StronaWWW1,
                StronaWWW2 = widok.StronaWWW2,
                Telefon11 = widok.Telefon11,
                Telefon12 = widok.Telefon12,
                Telefon21 = widok.Telefon21,
                Telefon22 = widok.Telefon22,
                Ulica1 = widok.Ulica1,
                Ulica2 = widok.Ulica2,
                Telefon1Wewnetrzny1 = widok.Telefon1Wewnetrzny1,
                Telefon1Wewnetrzny2 = widok.Telefon1Wewnetrzny2,
                Telefon2Wewnetrzny1 = widok.Telefon2Wewnetrzny1,
                Telefon2Wewnetrzny2 = widok.Telefon2Wewnetrzny2,                
                Wojewodztwo1 = widok.Wojewodztwo1,
                Wojewodztwo2 = widok.Wojewodztwo2,                
                NazwaFirmy = widok.NazwaFirmy,
                Stanowisko = widok.Stanowisko,

                DataImienin = widok.DataImienin,
                PrzypominajOImieninach = widok.PrzypominajOImieninach,

                DataUrodzin = widok.DataUrodzin,
                PrzypominajOUrodzinach = widok.PrzypominajOUrodzinach,

                PokazujDodatkowePrzypomnienie1 = widok.PokazujDodatkowePrzypomnienie1,
                PokazujDodatkowePrzypomnienie2 = widok.PokazujDodatkowePrzypomnienie2,
                PokazujDodatkowePrzypomnienie3 = widok.PokazujDodatkowePrzypomnienie3,
                PokazujDodatkowePrzypomnienie4 = widok.PokazujDodatkowePrzypomnienie4,

                Przypomnienie1Data = widok.Przypomnienie1Data,
                Przypomnienie1Tresc = widok.Przypomnienie1Tresc,

                Przypomnienie2Data = widok.Przypomnienie2Data,
                Przypomnienie2Tresc = widok.Przypomnienie2Tresc,

                Przypomnienie3Data = widok.Przypomnienie3Data,
                Przypomnienie3Tresc = widok.Przypomnienie3Tresc,

                Przypomnienie4Data = widok.Przypomnienie4Data,
                Przypomnienie4Tresc = widok.Przypomnienie4Tresc,

                DataModyfikacji = DateTime.UtcNow,
                GUID = GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            };            
        }

        public int IdOsoba { get; set; }
        public string Imie { get; set; }
        public string Podgrupa { get; set; }
        public string Nazwisko { get; set; }

        /// <summary>
        /// Returns the stored display name, or falls back to the generated "Imie Nazwisko" form
        /// when nothing, or an empty string, is stored. For example, Imie "A", Nazwisko "B" and no
        /// stored value give "A B". Setting null or "" therefore brings the fallback back.
        /// </summary>
        public string NazwaWyswietlana
        {
            get
            {
                if (string.IsNullOrEmpty(_NazwaWyswietlana))
                    return wygenerujNazweWyswietlanaDomyslna();

                return _NazwaWyswietlana;                                                
            }
            set
            {
                _NazwaWyswietlana = value;                
            }
        }
        /// <summary>
        /// Joins the id and the effective display name through the base ToString(int, string)
        /// helper.
        /// </summary>
        public string IdNazwaWyswietlana => ToString(IdOsoba, NazwaWyswietlana);
        /// <summary>
        /// True only when the effective display name differs from the generated default. With
        /// nothing stored, the getter returns the default itself, so this is false. The comparison
        /// uses string.Compare's culture-sensitive rules.
        /// </summary>
        public bool NazwaWyswietlanaJestZmieniona => string.Compare(NazwaWyswietlana, wygenerujNazweWyswietlanaDomyslna()) != 0;        

        public bool Usunieto { get; set; }
        public string Haslo { get; set; }
        public bool PamietajHaslo { get; set; }
        /// <summary>
        /// Both factories set this to 10; beyond that it is a plain stored number.
        /// </summary>
        public int Waga { get; set; }

        /// <summary>
        /// Decodes ZdjecieBinarnie into an Image on first read and caches it. The cache is cleared
        /// whenever the setter of ZdjecieBinarnie stores new bytes, and also by Dispose, so the
        /// next read decodes again.
        /// </summary>
        public Image Zdjecie
        {
            get
            {
                if (_Zdjecie == null)
                    _Zdjecie = Konwersje.ByteArrayToImage(ZdjecieBinarnie);

                return _Zdjecie;
            }
        }

        /// <summary>
        /// Raises a notification, under the name Zdjecie rather than ZdjecieBinarnie, only when the
        /// content really changes. Two non-null arrays are compared element by element, null
        /// replacing null is ignored, and any switch between null and non-null counts as a change.
        /// Each change also drops the cached Image.
        /// </summary>
        public byte[] ZdjecieBinarnie
        {
            get
            {
                return _ZdjecieBinarnie;
            }
            set
            {
                if (value != null && _ZdjecieBinarnie != null)
                {
                    // A new array with identical bytes is not stored, so the cached Image stays
                    // valid and no notification is raised.
                    if (!_ZdjecieBinarnie.SequenceEqual(value))
                    {
                        _ZdjecieBinarnie = value;
                        _Zdjecie = null;
                        onPropertyChangedPlusModyfikacja(nameof(Zdjecie));
                    }
                }
                else if (value == null && _ZdjecieBinarnie == null)
                {
                    return;
                }
                else
                {
                    _ZdjecieBinarnie = value;
                    _Zdjecie = null;
                    onPropertyChangedPlusModyfikacja(nameof(Zdjecie));
                }
            }
        }
        public bool MaUprawnieniaUzytkownika { get; set; }
        public DateTime DataDodania { get; set; }
        public int WersjaZaakceptowanejLicencji { get; set; }
        public string NazwaGrupyOsob { get; set; }

        public string Zawod { get; set; }
        public string NIP { get; set; }
        public string REGON { get; set; }
        public string Bank { get; set; }
        public string NrKonta { get; set; }

        public string Ulica1 { get; set; }
        public string NrDomu1 { get; set; }
        public string NrLokalu1 { get; set; }
        public string KodPocztowy1 { get; set; }
        public string Miejscowosc1 { get; set; }
        public string Gmina1 { get; set; }
        public string Powiat1 { get; set; }
        public string Wojewodztwo1 { get; set; }
        public string Kraj1 { get; set; }
        
        public string Telefon11 { get; set; }
        public string Telefon1Wewnetrzny1 { get; set; }

        /// <summary>
        /// Combines the number with its extension: "123" and "45" give "123 45". With only a
        /// number, the number is returned. With no number, the extension alone is returned, even if
        /// it is null or empty.
        /// </summary>
        public string Telefon11Wyswietlany 
        { 
            get
            {
                if(!string.IsNullOrEmpty(Telefon11) && !string.IsNullOrEmpty(Telefon1Wewnetrzny1))
                    return $"{Telefon11} {Telefon1Wewnetrzny1}";                                
                else if (!string.IsNullOrEmpty(Telefon11))
                    return Telefon11;                    
                else
                    return Telefon1Wewnetrzny1;                
            }
        }
                
        public string Telefon21 { get; set; }
        public string Telefon2Wewnetrzny1 { get; set; }

        /// <summary>
        /// Same rule as Telefon11Wyswietlany, applied to the second number of the first contact
        /// set.
        /// </summary>
        public string Telefon21Wyswietlany
        {
            get
            {
                if (!string.IsNullOrEmpty(Telefon21) && !string.IsNullOrEmpty(Telefon2Wewnetrzny1))
                    return $"{Telefon21} {Telefon2Wewnetrzny1}";
                else if (!string.IsNullOrEmpty(Telefon21))
                    return Telefon21;
                else
                    return Telefon2Wewnetrzny1;
            }
        }

        public string FAX11 { get; set; }
        public string FAX21 { get; set; }        
        public string Email1 { get; set; }
        public string StronaWWW1 { get; set; }
        public string NazwaFirmy { get; set; }
        public string Stanowisko { get; set; }

        public string Ulica2 { get; set; }
        public string NrDomu2 { get; set; }
        public string NrLokalu2 { get; set; }
        public string KodPocztowy2 { get; set; }
        public string Miejscowosc2 { get; set; }
        public string Gmina2 { get; set; }
        public string Powiat2 { get; set; }
        public string Wojewodztwo2 { get; set; }
        public string Kraj2 { get; set; }

        public string Telefon12 { get; set; }
        public string Telefon1Wewnetrzny2 { get; set; }

        /// <summary>
        /// Same rule as Telefon11Wyswietlany, applied to the first number of the second contact
        /// set.
        /// </summary>
        public string Telefon12Wyswietlany
        {
            get
            {
                if (!string.IsNullOrEmpty(Telefon12) && !string.IsNullOrEmpty(Telefon1Wewnetrzny2))
                    return $"{Telefon12} {Telefon1Wewnetrzny2}";
                else if (!string.IsNullOrEmpty(Telefon12))
                    return Telefon12;
                else
                    return Telefon1Wewnetrzny2;
            }
        }

        public string Telefon22 { get; set; }
        public string Telefon2Wewnetrzny2 { get; set; }

        /// <summary>
        /// Same rule as Telefon11Wyswietlany, applied to the second number of the second contact
        /// set.
        /// </summary>
        public string Telefon22Wyswietlany
        {
            get
            {
                if (!string.IsNullOrEmpty(Telefon22) && !string.IsNullOrEmpty(Telefon2Wewnetrzny2))
                    return $"{Telefon22} {Telefon2Wewnetrzny2}";
                else if (!string.IsNullOrEmpty(Telefon22))
                    return Telefon22;
                else
                    return Telefon2Wewnetrzny2;
            }
        }

        public string FAX12 { get; set; }
        public string FAX22 { get; set; }
        public string Email2 { get; set; }
        public string StronaWWW2 { get; set; }

        public bool PrzypominajOUrodzinach { get; set; }
        public DateTime? DataUrodzin { get; set; }
        /// <summary>
        /// Null when no birthday is stored; otherwise the result of the ObliczNajblizszaRocznice
        /// extension, recomputed on every read.
        /// </summary>
        public DateTime? DataNajblizszychUrodzin
        {
            get
            {
                return DataUrodzin?.ObliczNajblizszaRocznice();
            }
        }

        /// <summary>
        /// Whole days between the date parts of the nearest birthday and of today, so the time of
        /// day plays no part. An anniversary dated three days after today gives 3 at any hour. Null
        /// when no birthday is stored.
        /// </summary>
        public int? IloscDniDoUrodzin
        {
            get
            {
                if (DataNajblizszychUrodzin == null)
                    return null;

                return ((TimeSpan)(DataNajblizszychUrodzin.Value.Date - DateTime.Now.Date)).Days;
            }
        }

        public bool PrzypominajOImieninach { get; set; }
        public DateTime? DataImienin { get; set; }
        /// <summary>
        /// Same as DataNajblizszychUrodzin, based on DataImienin.
        /// </summary>
        public DateTime? DataNajblizszychImienin
        {
            get
            {
                return DataImienin?.ObliczNajblizszaRocznice();                
            }
        }

        /// <summary>
        /// Same day count as IloscDniDoUrodzin, measured to the nearest name-day.
        /// </summary>
        public int? IloscDniDoImienin
        {
            get
            {
                if (DataNajblizszychImienin == null)
                    return null;

                return ((TimeSpan)(DataNajblizszychImienin.Value.Date - DateTime.Now.Date)).Days;                
            }
        }

        /// <summary>
        /// Each of the four reminders repeats the birthday pattern: its date goes through
        /// ObliczNajblizszaRocznice, and its day count is measured between date parts. The Pokazuj
        /// flag and the Tresc text are only stored.
        /// </summary>
        public bool PokazujDodatkowePrzypomnienie1 { get; set; }

        public DateTime? Przypomnienie1Data { get; set; }
        public string Przypomnienie1Tresc { get; set; }
        public DateTime? Przypomnienie1DataNajblizszegoWykonania
        {
            get
            {
                return Przypomnienie1Data?.ObliczNajblizszaRocznice();
            }
        }

        public int? Przypomnienie1IloscDniDoWykonania
        {
            get
            {
                if (Przypomnienie1DataNajblizszegoWykonania == null)
                    return null;

                return ((TimeSpan)(Przypomnienie1DataNajblizszegoWykonania.Value.Date - DateTime.Now.Date)).Days;
            }
        }

        public bool PokazujDodatkowePrzypomnienie2 { get; set; }

        public DateTime? Przypomnienie2Data { get; set; }
        public string Przypomnienie2Tresc { get; set; }
        public DateTime? Przypomnienie2DataNajblizszegoWykonania
        {
            get
            {
                return Przypomnienie2Data?.ObliczNajblizszaRocznice();
            }
        }

        public int? Przypomnienie2IloscDniDoWykonania
        {
            get
            {
                if (Przypomnienie2DataNajblizszegoWykonania == null)
                    return null;

                return ((TimeSpan)(Przypomnienie2DataNajblizszegoWykonania.Value.Date - DateTime.Now.Date)).Days;
            }
        }

        public bool PokazujDodatkowePrzypomnienie3 { get; set; }

        public DateTime? Przypomnienie3Data { get; set; }
        public string Przypomnienie3Tresc { get; set; }
        public DateTime? Przypomnienie3DataNajblizszegoWykonania
        {
            get
            {
                return Przypomnienie3Data?.ObliczNajblizszaRocznice();
            }
        }

        public int? Przypomnienie3IloscDniDoWykonania
        {
            get
            {
                if (Przypomnienie3DataNajblizszegoWykonania == null)
                    return null;

                return ((TimeSpan)(Przypomnienie3DataNajblizszegoWykonania.Value.Date - DateTime.Now.Date)).Days;
            }
        }

        public bool PokazujDodatkowePrzypomnienie4 { get; set; }

        public DateTime? Przypomnienie4Data { get; set; }
        public string Przypomnienie4Tresc { get; set; }
        public DateTime? Przypomnienie4DataNajblizszegoWykonania
        {
            get
            {
                return Przypomnienie4Data?.ObliczNajblizszaRocznice();
            }
        }

        public int? Przypomnienie4IloscDniDoWykonania
        {
            get
            {
                if (Przypomnienie4DataNajblizszegoWykonania == null)
                    return null;

                return ((TimeSpan)(Przypomnienie4DataNajblizszegoWykonania.Value.Date - DateTime.Now.Date)).Days;
            }
        }

        public string Notatki { get; set; }

        #endregion

        #region Private

        /// <summary>
        /// Raw stored display name. When it is null or empty, NazwaWyswietlana falls back to the
        /// generated default.
        /// </summary>
        private string _NazwaWyswietlana;

        /// <summary>
        /// Cached decoded photo owned by this object; cleared when new bytes are stored, and
        /// disposed and cleared in Dispose.
        /// </summary>
        private Image _Zdjecie;
        private byte[] _ZdjecieBinarnie;

        /// <summary>
        /// Interpolation turns null parts into empty text, so Imie "A" with no surname gives "A "
        /// with a trailing space.
        /// </summary>
        private string wygenerujNazweWyswietlanaDomyslna()
        {
            return $"{Imie} {Nazwisko}";
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// On the managed path, disposes only the cached Image and then lets the base class finish.
        /// The byte array is kept, so reading Zdjecie afterwards decodes a new Image.
        /// </summary>
        protected override void Dispose(bool disposing)
        {            
            if (disposing && _Zdjecie != null)
            {
                _Zdjecie.Dispose();
                _Zdjecie = null;
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}

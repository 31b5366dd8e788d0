/*
 * Holds the settings and contact record of one person as an Ustawienie. It also carries
 * group-membership fields for the person and group interfaces. Contact data comes in two parallel
 * sets, suffix 1 and suffix 2, each with address, phones, fax, email and site, plus birthday,
 * name-day and four extra reminders. Computed strings build display text: the display name, each
 * phone with its extension, and the suffix-1 address. The photo is stored as bytes, decoded lazily
 * into a cached Image, reset when the bytes change and disposed with the entity.
 * vOsobaUstawieniaComparer sorts these records by display name, with null entries placed first.
 */
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Interfejsy;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{

    public class vOsobaUstawienia : Ustawienie, DralaVel.FinanseDomowe2.DAL.Interfejsy.IOsoba, DralaVel.FinanseDomowe2.DAL.Interfejsy.IOsobaGrupaOsob, DralaVel.FinanseDomowe2.DAL.Interfejsy.IGrupaOsob
    {
        public string Podgrupa { get; set; }
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        private string _NazwaWyswietlana;

        /// <summary>
        /// Falls back to "Imie Nazwisko" when nothing, or an empty string, is stored. For example,
        /// Imie "A" with Nazwisko null gives "A " with a trailing space. Assigning "" brings the
        /// fallback back.
        /// </summary>
        public string NazwaWyswietlana
        {
            get
            {
                if (string.IsNullOrEmpty(_NazwaWyswietlana))
                {
                    return $"{Imie} {Nazwisko}";
                }
                else
                {
                    return _NazwaWyswietlana;
                }

            }
            set
            {

                _NazwaWyswietlana = value;
            }
        }

        /// <summary>
        /// From here on most members are plain auto-properties that raise no notification. Only
        /// WalutaSkrot, NazwaKultury and photo changes go through onPropertyChangedPlusModyfikacja.
        /// </summary>
        public bool Usunieto { get; set; }

        public string Haslo { get; set; }
        public bool PamietajHaslo { get; set; }

        public int Waga { get; set; }

        private Image _Zdjecie;
        /// <summary>
        /// Read-only. The image is derived from ZdjecieBinarnie on first read and cached until the
        /// bytes change.
        /// </summary>
        public Image Zdjecie
        {
            get
            {
                // A null cache is rebuilt on each read. If decoding yields null, the conversion is
                // retried on the next read.
                if (_Zdjecie == null)
                {
                    _Zdjecie = Konwersje.ByteArrayToImage(ZdjecieBinarnie);
                }

                return _Zdjecie;
            }

        }

        private byte[] _ZdjecieBinarnie;
        public byte[] ZdjecieBinarnie
        {
            get
            {
                return _ZdjecieBinarnie;
            }

            set
            {
                // Three cases. When both arrays exist, only different contents replace them. When
                // both are null, nothing happens. When exactly one is null, the value is always
                // replaced. Any replacement drops the cached image and announces "Zdjecie", not
                // "ZdjecieBinarnie".
                if (value != null && _ZdjecieBinarnie != null)
                {
                    // SequenceEqual compares byte by byte, so a fresh array holding the same photo
                    // is treated as no change.
                    if (!_ZdjecieBinarnie.SequenceEqual(value))
                    {
                        _ZdjecieBinarnie = value;
                        _Zdjecie = null;
                        onPropertyChangedPlusModyfikacja("Zdjecie");
                    }
                }
                else if (value == null && _ZdjecieBinarnie == null)
                {
                    //nie robimy nic
                }
                else
                {
                    _ZdjecieBinarnie = value;
                    _Zdjecie = null;
                    onPropertyChangedPlusModyfikacja("Zdjecie");
                }
            }
        }

        public DateTime DataDodania { get; set; }

        public bool MaUprawnieniaUzytkownika { get; set; }

        public int WersjaZaakceptowanejLicencji { get; set; }

        public string Zawod { get; set; }

        public string Bank { get; set; }

        public string NrKonta { get; set; }

        public string NIP { get; set; }
        public string REGON { get; set; }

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
        public string Telefon11Wyswietlany
        {
            get
            {
                // Joins number and extension with a space when both exist, for example "123" and
                // "45" give "123 45". Otherwise it returns the number, or, if the number is empty,
                // the extension as stored, which may itself be null or empty. The other three
                // phone display properties follow the same rule.
                if (!string.IsNullOrEmpty(Telefon11) && !string.IsNullOrEmpty(Telefon1Wewnetrzny1))
                {
                    return $"{Telefon11} {Telefon1Wewnetrzny1}";
                }
                else if (!string.IsNullOrEmpty(Telefon11))
                {
                    return Telefon11;
                }
                else
                {
                    return Telefon1Wewnetrzny1;
                }
            }
        }
        public string Telefon21 { get; set; }
        public string Telefon2Wewnetrzny1 { get; set; }
        public string Telefon21Wyswietlany
        {
            get
            {
                if (!string.IsNullOrEmpty(Telefon21) && !string.IsNullOrEmpty(Telefon2Wewnetrzny1))
                {
                    return $"{Telefon21} {Telefon2Wewnetrzny1}";
                }
                else if (!string.IsNullOrEmpty(Telefon21))
                {
                    return Telefon21;
                }
                else
                {
                    return Telefon2Wewnetrzny1;
                }
            }
        }
        public string FAX11 { get; set; }
        public string FAX21 { get; set; }

        public string Email1 { get; set; }
        public string StronaWWW1 { get; set; }

        /// <summary>
        /// Builds the suffix-1 address as street, house part and town, separated by spaces. The
        /// house part is "12/3" when both NrDomu1 and NrLokalu1 are set, otherwise whichever one is
        /// set. For example, street "X", house "12", no unit and town "Y" give "X 12 Y". Empty
        /// parts leave extra spaces.
        /// </summary>
        public string Adres => $"{Ulica1} {(!string.IsNullOrEmpty(NrDomu1) && !string.IsNullOrEmpty(NrLokalu1) ? $"{NrDomu1}/{NrLokalu1}" : string.IsNullOrEmpty(NrDomu1) ? NrLokalu1 : NrDomu1)} {Miejscowosc1}";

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
        public string Telefon12Wyswietlany
        {
            get
            {
                if (!string.IsNullOrEmpty(Telefon12) && !string.IsNullOrEmpty(Telefon1Wewnetrzny2))
                {
                    return $"{Telefon12} {Telefon1Wewnetrzny2}";
                }
                else if (!string.IsNullOrEmpty(Telefon12))
                {
                    return Telefon12;
                }
                else
                {
                    return Telefon1Wewnetrzny2;
                }
            }
        }
        public string Telefon22 { get; set; }
        public string Telefon2Wewnetrzny2 { get; set; }
        public string Telefon22Wyswietlany
        {
            get
            {
                if (!string.IsNullOrEmpty(Telefon22) && !string.IsNullOrEmpty(Telefon2Wewnetrzny2))
                {
                    return $"{Telefon22} {Telefon2Wewnetrzny2}";
                }
                else if (!string.IsNullOrEmpty(Telefon22))
                {
                    return Telefon22;
                }
                else
                {
                    return Telefon2Wewnetrzny2;
                }
            }
        }
        public string FAX12 { get; set; }
        public string FAX22 { get; set; }

        public string Email2 { get; set; }
        public string StronaWWW2 { get; set; }
        public bool PrzypominajOUrodzinach { get; set; }
        public DateTime? DataUrodzin { get; set; }
        public bool PrzypominajOImieninach { get; set; }
        public DateTime? DataImienin { get; set; }
        public bool PokazujDodatkowePrzypomnienie1 { get; set; }
        public DateTime? Przypomnienie1Data { get; set; }
        public string Przypomnienie1Tresc { get; set; }
        public bool PokazujDodatkowePrzypomnienie2 { get; set; }
        public DateTime? Przypomnienie2Data { get; set; }
        public string Przypomnienie2Tresc { get; set; }
        public bool PokazujDodatkowePrzypomnienie3 { get; set; }
        public DateTime? Przypomnienie3Data { get; set; }
        public string Przypomnienie3Tresc { get; set; }
        public bool PokazujDodatkowePrzypomnienie4 { get; set; }
        public DateTime? Przypomnienie4Data { get; set; }
        public string Przypomnienie4Tresc { get; set; }

        /// <summary>
        /// Group-membership values used by the person-group and group interfaces this class
        /// implements.
        /// </summary>
        public int IdOsobaGrupaOsob { get; set; }
        public int IdGrupaOsob { get; set; }
        public string NazwaGrupy { get; set; }

        /// <summary>
        /// Resolved from NazwaKultury through GetCultureInfo on every read, so it follows later
        /// changes to the culture name.
        /// </summary>
        public CultureInfo CultureInfo => GetCultureInfo(NazwaKultury);

        
        private string _WalutaSkrot;
        public string WalutaSkrot
        {
            get
            {
                return _WalutaSkrot;
            }

            set
            {
                // Notifies only on a real change, using ordinal string comparison as the other
                // setters do.
                if (_WalutaSkrot != value)
                {
                    _WalutaSkrot = value;
                    onPropertyChangedPlusModyfikacja("WalutaSkrot");
                }
            }
        }

        private string _NazwaKultury;
        public string NazwaKultury
        {
            get
            {
                return _NazwaKultury;
            }

            set
            {
                if (_NazwaKultury != value)
                {
                    _NazwaKultury = value;
                    onPropertyChangedPlusModyfikacja("NazwaKultury");
                }
            }
        }

        /// <summary>
        /// Plain flag with no notification.
        /// </summary>
        public bool Wybrany { get; set; }

        protected override void Dispose(bool disposing)
        {
            // The cached image is released only on explicit disposal, and the field is nulled
            // before the base class disposes.
            if (disposing && _Zdjecie != null)
            {
                _Zdjecie.Dispose();
                _Zdjecie = null;
            }

            base.Dispose(disposing);
        }
    }   

    /// <summary>
    /// Orders person records for sorting. Null sorts before any record.
    /// </summary>
    public class vOsobaUstawieniaComparer : IComparer<vOsobaUstawienia>
    {
        public int Compare(vOsobaUstawienia x, vOsobaUstawienia y)
        {
            // Two nulls are equal, and a single null sorts first. The casts to object make these
            // plain reference checks.
            if ((object)x == null && (object)y == null)
            {
                return 0;
            }
            if ((object)x == null)
            {
                return -1;
            }
            if ((object)y == null)
            {
                return 1;
            }

            // Ordinal, case-insensitive comparison, so "abc" and "ABC" tie and fall through to the
            // id comparison.
            int wynik = String.Compare(x.NazwaWyswietlana, y.NazwaWyswietlana, StringComparison.OrdinalIgnoreCase);
            if (wynik == 0)
            {
                // For example, two records both displayed as "A B" with IdOsoba 3 and 7 give a
                // negative result, placing id 3 first.
                return x.IdOsoba.CompareTo(y.IdOsoba); // zeby sortyowanie dalo wyniki zawsze w takiej samej kolejnosci.
            }
            return wynik;
        }
    }  
}

/*
 * Person model made of flat read-write members: identity and login data, a photo, reminder
 * settings and two parallel blocks of contact and address fields. Most members have setters, so
 * implementers hold them as plain state.
 */
using System;
using System.Drawing;

namespace DralaVel.FinanseDomowe2.DAL.Interfejsy
{
    ///
    /// <summary>
    /// Model definiujący osobe - występuje jako model w następujących projektach: PortfelElektronicznyPulpitowy (wymagany), DAL (używane w Encje i wymagane ze względu na casting), Android (wymagany), WeWWW (wymagany)
    /// </summary>
    public interface IOsoba
    {
        int IdOsoba { get; set; }
        string Podgrupa { get; set; }
        string Imie { get; set; }
        string Nazwisko { get; set; }
        string NazwaWyswietlana { get; set; }
        bool Usunieto { get; set; }
        string Haslo { get; set; }
        bool PamietajHaslo { get; set; }
        int Waga { get; set; }

        ///
        /// <summary>
        /// Zdjęcie w wersji binarnej 
        /// </summary>
        Image Zdjecie { get; }

        ///
        /// <summary>
        /// Obrazek - zdjęcie - w wersji binarnej 
        /// </summary>
        byte[] ZdjecieBinarnie { get; set; }

        DateTime DataDodania { get; set; }
        int WersjaZaakceptowanejLicencji { get; set; }
        bool MaUprawnieniaUzytkownika { get; set; }
        /// <summary>
        /// Birthday and name-day reminders each pair a bool switch with a nullable date, so a
        /// reminder can be switched on while its date is still null.
        /// </summary>
        bool PrzypominajOUrodzinach { get; set; }
        DateTime? DataUrodzin { get; set; }
        bool PrzypominajOImieninach { get; set; }
        DateTime? DataImienin { get; set; }
        /// <summary>
        /// The four numbered extra reminders repeat one pattern: a bool switch, a nullable date and
        /// free text.
        /// </summary>
        bool PokazujDodatkowePrzypomnienie1 { get; set; }
        DateTime? Przypomnienie1Data { get; set; }
        string Przypomnienie1Tresc { get; set; }
        bool PokazujDodatkowePrzypomnienie2 { get; set; }
        DateTime? Przypomnienie2Data { get; set; }
        string Przypomnienie2Tresc { get; set; }
        bool PokazujDodatkowePrzypomnienie3 { get; set; }
        DateTime? Przypomnienie3Data { get; set; }
        string Przypomnienie3Tresc { get; set; }
        bool PokazujDodatkowePrzypomnienie4 { get; set; }
        DateTime? Przypomnienie4Data { get; set; }
        string Przypomnienie4Tresc { get; set; }

        string Zawod { get; set; }
        string NIP { get; set; }
        string REGON { get; set; }
        string Bank { get; set; }
        string NrKonta { get; set; }
        /// <summary>
        /// Members ending in 1 make up the first contact block: street address, administrative
        /// units, country, phones, fax, email and website.
        /// </summary>
        string Ulica1 { get; set; }
        string NrDomu1 { get; set; }
        string NrLokalu1 { get; set; }
        string KodPocztowy1 { get; set; }
        string Miejscowosc1 { get; set; }
        string Gmina1 { get; set; }
        string Powiat1 { get; set; }
        string Wojewodztwo1 { get; set; }
        string Kraj1 { get; set; }
        /// <summary>
        /// In TelefonXY and FAXXY the last digit is the block, and the digit before it numbers the
        /// phone or fax within that block, so Telefon21 is the second phone of block 1.
        /// </summary>
        string Telefon11 { get; set; }
        string Telefon1Wewnetrzny1 { get; set; }
        string Telefon21 { get; set; }
        string Telefon2Wewnetrzny1 { get; set; }
        string FAX11 { get; set; }
        string FAX21 { get; set; }
        string Email1 { get; set; }
        string StronaWWW1 { get; set; }

        /// <summary>
        /// NazwaFirmy and Stanowisko open the second block; the members ending in 2 mirror those
        /// ending in 1 field for field.
        /// </summary>
        string NazwaFirmy { get; set; }
        string Stanowisko { get; set; }
        string Ulica2 { get; set; }
        string NrDomu2 { get; set; }
        string NrLokalu2 { get; set; }
        string KodPocztowy2 { get; set; }
        string Miejscowosc2 { get; set; }
        string Gmina2 { get; set; }
        string Powiat2 { get; set; }
        string Wojewodztwo2 { get; set; }
        string Kraj2 { get; set; }
        string Telefon12 { get; set; }
        string Telefon1Wewnetrzny2 { get; set; }
        string Telefon22 { get; set; }
        string Telefon2Wewnetrzny2 { get; set; }
        string FAX12 { get; set; }
        string FAX22 { get; set; }
        string Email2 { get; set; }
        string StronaWWW2 { get; set; }
    }
}

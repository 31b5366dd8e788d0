/*
 * Represents a place where expenses are made, adding its own key and a combined id-and-name label
 * to the fields inherited from BazoweMiejsce. UtworzInstancje builds a new, unsaved instance. It
 * copies every address, contact, bank and free-form column value from the add/edit view, takes the
 * owning group of people from its argument, and stamps the instance as added with a fresh GUID and
 * the current UTC time.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Modeluje miejsce wydatku
    /// </summary>
    public class MiejsceWydatku : BazoweMiejsce
    {
        /// <summary>
        /// Backing field for IdMiejsceWydatku; it stays 0 in instances built by UtworzInstancje,
        /// because the factory never assigns it.
        /// </summary>
        private int _IdMiejsceWydatku;

        /// <summary>
        /// The group id comes from the idGrupaOsob argument, not from the view. Every other
        /// business value is read from the view as it stands, with no validation here.
        /// </summary>
        public static MiejsceWydatku UtworzInstancje(IOknoDodajEdytujMiejsceWydatkuView widok, int idGrupaOsob)
        {
            // The object initializer assigns values in written order after the parameterless
            // constructor runs. DataModyfikacji, GUID and RodzajModyfikacji are set last, so they
            // are the values the instance ends with.
            return new MiejsceWydatku
            {
                IdGrupaOsob = idGrupaOsob,

                DataDodania = widok.DataDodania,
                Nazwa = widok.NazwaMiejsca,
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
                Kraj1 = widok.Kraj1,
                Kraj2 = widok.Kraj2,
                Miejscowosc1 = widok.Miejscowosc1,
                Miejscowosc2 = widok.Miejscowosc2,
                NIP1 = widok.NIP1,
                REGON1 = widok.REGON1,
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
                Bank1 = widok.Bank1,
                Komentarz1 = widok.Komentarz1,
                NrKonta1 = widok.NrKonta1,
                Telefon1Wewnetrzny1 = widok.Telefon1Wewnetrzny1,
                Telefon1Wewnetrzny2 = widok.Telefon1Wewnetrzny2,
                Telefon2Wewnetrzny1 = widok.Telefon2Wewnetrzny1,
                Telefon2Wewnetrzny2 = widok.Telefon2Wewnetrzny2,
                Wojewodztwo1 = widok.Wojewodztwo1,
                Wojewodztwo2 = widok.Wojewodztwo2,
                DataModyfikacji = DateTime.UtcNow,
                GUID = Encja.GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            };
        }

        #region właściwości
        public int IdMiejsceWydatku
        {
            get { return _IdMiejsceWydatku; }
            set
            {
                // Equality guard: assigning the value already held does nothing, so
                // onPropertyChangedPlusModyfikacja runs only on a real change.
                if (_IdMiejsceWydatku != value)
                {
                    _IdMiejsceWydatku = value;
                    onPropertyChangedPlusModyfikacja("IdMiejsceWydatku");
                }
            }
        }

        /// <summary>
        /// Read-only label built by the inherited ToString helper from the current key and Nazwa.
        /// It has no backing field, so it reflects those two values at the moment it is read. The
        /// IdMiejsceWydatku setter notifies only under its own name, never under IdNazwa.
        /// </summary>
        public string IdNazwa
        {
            get { return ToString(IdMiejsceWydatku, Nazwa); }
        }
        #endregion

        #region konstruktory
        /// <summary>
        /// Leaves every field at its default; UtworzInstancje runs this constructor before filling
        /// values through its initializer.
        /// </summary>
        public MiejsceWydatku()
        {
        }
        #endregion
    }
}

/*
 * Represents an income entry that can affect the state of savings, carry an attachment and be
 * imported. UtworzInstancje combines the add-income view with a caller-chosen TypPrzychodu into an
 * unsaved instance. It copies the currency's culture name and short code onto the entry and sets
 * the flag that marks the linked savings as needing an update. The IdOszczednosc setter sets that
 * same flag whenever the savings link changes, and UwzglednijWStanachOszczednosci mirrors
 * AktualizujAutomatycznieOszczednosc. Lists of linked property, receipt, person and vehicle ids
 * travel with the entity as plain auto-properties.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Modeluje przychody
    /// </summary>
    public class Przychod : BazowaPlatnosc, IEncjaWplywaNaStanOszczednosci, IZalacznik, IEncjaImportowalna
    {
        //--------------------------------------------------------------------------------
        // statyczne metody
        //--------------------------------------------------------------------------------
        public static Przychod UtworzInstancje(IOknoDodajPrzychodView widok, TypPrzychodu typPrzychodu)
        {
            // widok.MiejscePrzychodu is read with ?., so a missing place yields a null
            // IdMiejscePrzychodu, but widok.Waluta is dereferenced directly and must not be null.
            // TypPrzychodu comes from the argument, not from the view.
            // WlasciwoscAktualizujacaSaldoUleglaZmianie is assigned true explicitly because the
            // IdOszczednosc setter sets it only when the value differs from the current 0. With
            // IdOszczednosc 0 in the view, the setter does nothing, yet the flag still ends true.
            return new Przychod
            {
                DataDodania = widok.DataDodania,
                IdKategoriaPrzychodow = widok.IdKategoriaPrzychodow,
                IdMiejscePrzychodu = widok.MiejscePrzychodu?.IdMiejscePrzychodu,
                IdOszczednosc = widok.IdOszczednosc,
                IdWaluta = widok.IdWaluta,
                IdOsoba = widok.IdOsoba,
                Komentarz = widok.Komentarz,
                Kwota = widok.Kwota,
                NumerTransakcji = widok.NumerTransakcji,
                Zalacznik = widok.Zalacznik,

                WykluczZAnaliz = widok.WykluczZAnaliz,
                AktualizujAutomatycznieOszczednosc = widok.AktualizujAutomatycznieOszczednosc,
                NazwaKultury = widok.Waluta.NazwaKultury,
                WalutaSkrot = widok.Waluta.Skrot,
                KolumnaFloat1 = widok.KolumnaFloat1,
                KolumnaFloat2 = widok.KolumnaFloat2,
                KolumnaFloat3 = widok.KolumnaFloat3,
                KolumnaFloat4 = widok.KolumnaFloat4,
                KolumnaFloat5 = widok.KolumnaFloat5,
                KolumnaFloat6 = widok.KolumnaFloat6,
                KolumnaFloat7 = widok.KolumnaFloat7,
                KolumnaFloat8 = widok.KolumnaFloat8,
                KolumnaString1 = widok.KolumnaString1,
                KolumnaString2 = widok.KolumnaString2,
                KolumnaString3 = widok.KolumnaString3,
                KolumnaString4 = widok.KolumnaString4,
                KolumnaString5 = widok.KolumnaString5,
                KolumnaString6 = widok.KolumnaString6,
                KolumnaString7 = widok.KolumnaString7,
                KolumnaString8 = widok.KolumnaString8,
                Tagi = widok.Tagi,
                TypPrzychodu = typPrzychodu,
                RodzajPlatnosci = RodzajPlatnosci.Przychod,

                NieruchomosciPowiazaneZPrzychodem = widok.NieruchomosciPowiazaneZPrzychodem,
                ParagonyPowiazaneZPrzychodem = widok.ParagonyPowiazaneZPrzychodem,
                OsobyPowiazaneZPrzychodem = widok.OsobyPowiazaneZPrzychodem,
                PojazdyPowiazaneZPrzychodem = widok.PojazdyPowiazaneZPrzychodem,

                WlasciwoscAktualizujacaSaldoUleglaZmianie = true,
                DataModyfikacji = DateTime.UtcNow,
                GUID = Encja.GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano,
            };
        }
        // koniec statyczne metody
        //--------------------------------------------------------------------------------


        //--------------------------------------------------------------------------------
        // pola prywatne
        //--------------------------------------------------------------------------------
        private int _IdPrzychod;
        /// <summary>
        /// Category key, non-nullable, unlike the place key below.
        /// </summary>
        private int _IdKategoriaPrzychodow;
        private int _IdOszczednosc;
        /// <summary>
        /// Holds null when the view had no place of income selected.
        /// </summary>
        private int? _IdMiejscePrzychodu;
        /// <summary>
        /// Enum backing field; it holds the enum's zero value until assigned.
        /// </summary>
        private TypPrzychodu _TypPrzychodu;
        // koniec pola prywatne
        //--------------------------------------------------------------------------------


        //--------------------------------------------------------------------------------
        // podstawowe wlasciwosci
        //--------------------------------------------------------------------------------
        public int IdPrzychod
        {
            get { return _IdPrzychod; }
            set
            {
                if (_IdPrzychod != value)
                {
                    _IdPrzychod = value;
                    // Notifies only on an actual change; the factory never assigns the key, so new
                    // instances hold 0.
                    onPropertyChangedPlusModyfikacja("IdPrzychod");
                }
            }
        }

        //Id na kategorie przychodow
        public int IdKategoriaPrzychodow
        {
            get { return _IdKategoriaPrzychodow; }
            set
            {
                if (_IdKategoriaPrzychodow != value)
                {
                    _IdKategoriaPrzychodow = value;
                    onPropertyChangedPlusModyfikacja("IdKategoriaPrzychodow");
                }
            }
        }

        //Id na Map_Przychody_Oszczednosci
        public int IdOszczednosc
        {
            get { return _IdOszczednosc; }
            set
            {
                if (_IdOszczednosc != value)
                {
                    _IdOszczednosc = value;
                    // The flag is set before the notification, so handlers of IdOszczednosc
                    // already see it set. Nothing in this class sets it back to false.
                    WlasciwoscAktualizujacaSaldoUleglaZmianie = true; //zmiana oszczednosci powoduje, ze nowa oszczednosc trzeba aktualizowac
                    onPropertyChangedPlusModyfikacja("IdOszczednosc");
                }
            }
        }

        //Id na miejsca przychodu
        public int? IdMiejscePrzychodu
        {
            get { return _IdMiejscePrzychodu; }
            set
            {
                // This compares int? values: null to 5, 5 to null and 5 to 6 all count as changes,
                // while null to null does not.
                if (_IdMiejscePrzychodu != value)
                {
                    _IdMiejscePrzychodu = value;
                    onPropertyChangedPlusModyfikacja("IdMiejscePrzychodu");
                }
            }
        }

        //typ przychodu (czyli -> operacyjny lub bilansujacy)
        public TypPrzychodu TypPrzychodu
        {
            get { return _TypPrzychodu; }
            set
            {
                if (_TypPrzychodu != value)
                {
                    _TypPrzychodu = value;
                    onPropertyChangedPlusModyfikacja("TypPrzychodu");
                }
            }
        }

        // koniec podstawowe wlasciwosci
        //--------------------------------------------------------------------------------


        //--------------------------------------------------------------------------------
        // właściwości z interfejsu IEncjaWplywaNaStanOszczednosci
        //--------------------------------------------------------------------------------
        public bool UwzglednijWStanachOszczednosci => AktualizujAutomatycznieOszczednosc;
        // koniec właściwości z interfejsu IEncjaWplywaNaStanOszczednosci
        //--------------------------------------------------------------------------------

        public List<int> NieruchomosciPowiazaneZPrzychodem { get; set; }
        /// <summary>
        /// These id lists, together with NieruchomosciPowiazaneZPrzychodem, are plain
        /// auto-properties: assigning them calls no onPropertyChangedPlusModyfikacja. The factory
        /// stores the List instances returned by the view, not copies made here.
        /// </summary>
        public List<int> ParagonyPowiazaneZPrzychodem { get; set; }
        public List<int> OsobyPowiazaneZPrzychodem { get; set; }
        public List<int> PojazdyPowiazaneZPrzychodem { get; set; }


        #region konstruktory
        public Przychod()
        {
            // Fixes the payment kind for every instance; the factory assigns the same value again,
            // so both creation paths agree.
            this.RodzajPlatnosci = DralaVel.FinanseDomowe2.RodzajPlatnosci.Przychod;
        }

        #endregion

    }
}

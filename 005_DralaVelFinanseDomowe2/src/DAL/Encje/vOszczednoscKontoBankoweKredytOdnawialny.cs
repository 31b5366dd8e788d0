/*
 * Defines a savings record for a bank account with a revolving credit line, keeping its
 * bank-specific details in generic columns inherited from vOszczednosc. UtworzInstancje turns the
 * add-account view into a new record marked as added. KonwertujNaOszczednoscGotowka rebuilds an
 * existing record as a cash savings entry that keeps the same id and GUID. The four typed
 * properties read and write KolumnaString1, KolumnaString2, KolumnaFloat2 and KolumnaFloat3, and
 * raise onPropertyChanged under their own names.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using DralaVel.Wspolne;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vOszczednoscKontoBankoweKredytOdnawialny : vOszczednosc
    {
        /// <summary>
        /// Copies the form fields from the view, then fixes the record kind whatever the view
        /// holds: RodzajPlatnosci is Oszczednosc and TypZasobuFinansowego is
        /// KontoBankoweKredytOdnawialny. DataModyfikacji is stamped in UTC and a fresh GUID is
        /// drawn, so two calls with the same view give two distinct records. The group id comes
        /// from the caller, not from the view.
        /// </summary>
        public static vOszczednoscKontoBankoweKredytOdnawialny UtworzInstancje(IOknoDodajKontoBankoweKredytOdnawialnyView widok, int idGrupaOsob)
        {
            vOszczednoscKontoBankoweKredytOdnawialny item = new vOszczednoscKontoBankoweKredytOdnawialny()
            {
                Nazwa = widok.Nazwa,
                DataDodania = widok.Data,
                IdGrupaOsob = idGrupaOsob,
                IdWaluta = widok.IdWaluta,
                Komentarz = widok.Komentarz,
                KwotaPoczatkowa = widok.KwotaPoczatkowa,
                MozliwoscZaplaty = widok.MozliwoscZaplaty,
                MozliwoscZaplatyZablokowanaDo = widok.MozliwoscZaplatyZablokowanaDo,
                WykluczZAnaliz = widok.WykluczZAnaliz,
                NazwaBanku = widok.NazwaBanku,
                NumerKonta = widok.NumerKonta,
                NazwaGrupy = widok.NazwaGrupy,
                OplataZaProwadzenieKonta = widok.OplataZaProwadzenieKonta,
                MaksymalnaWartoscDebetu = widok.MaksymalnaWartoscDebetu,
                Aktywna = widok.Aktywna,
                Zalacznik = widok.Zalacznik,
                DataOtwarcia = widok.DataOtwarcia,
                DataZamkniecia = widok.DataZamkniecia,
                RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc,
                TypZasobuFinansowego = TypZasobuFinansowego.KontoBankoweKredytOdnawialny,
                DataModyfikacji = DateTime.UtcNow,
                GUID = Encja.GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            };
            return item;
        }
        /// <summary>
        /// Rebuilds the record as cash savings. IdOszczednosc and GUID are copied, so the result
        /// stands for the same record, while TypZasobuFinansowego switches to Gotowka.
        /// DataModyfikacji is refreshed to the current UTC time, but RodzajModyfikacji is taken
        /// over unchanged from the source. The initializer sets none of the bank-specific values
        /// (bank name, account number, fee, debit limit), so they are not carried into the result.
        /// </summary>
        public static vOszczednoscGotowka KonwertujNaOszczednoscGotowka(vOszczednoscKontoBankoweKredytOdnawialny oszczednoscKontoBankoweKredytOdnawialny)
        {
            return new vOszczednoscGotowka()
            {
                IdOszczednosc = oszczednoscKontoBankoweKredytOdnawialny.IdOszczednosc,
                GUID = oszczednoscKontoBankoweKredytOdnawialny.GUID,
                DataModyfikacji = DateTime.UtcNow,
                DataDodania = oszczednoscKontoBankoweKredytOdnawialny.DataDodania,
                Domyslna = oszczednoscKontoBankoweKredytOdnawialny.Domyslna,
                IdGrupaOsob = oszczednoscKontoBankoweKredytOdnawialny.IdGrupaOsob,
                IdWaluta = oszczednoscKontoBankoweKredytOdnawialny.IdWaluta,
                IdZlecenieStalePrzychodow1 = oszczednoscKontoBankoweKredytOdnawialny.IdZlecenieStalePrzychodow1,
                IdZlecenieStalePrzychodow2 = oszczednoscKontoBankoweKredytOdnawialny.IdZlecenieStalePrzychodow2,
                IdZlecenieStaleWydatkow1 = oszczednoscKontoBankoweKredytOdnawialny.IdZlecenieStaleWydatkow1,
                IdZlecenieStaleWydatkow2 = oszczednoscKontoBankoweKredytOdnawialny.IdZlecenieStaleWydatkow2,
                Komentarz = oszczednoscKontoBankoweKredytOdnawialny.Komentarz,
                KwotaAktualna = oszczednoscKontoBankoweKredytOdnawialny.KwotaAktualna,
                KwotaPoczatkowa = oszczednoscKontoBankoweKredytOdnawialny.KwotaPoczatkowa,
                MozliwoscZaplaty = oszczednoscKontoBankoweKredytOdnawialny.MozliwoscZaplaty,
                MozliwoscZaplatyZablokowanaDo = oszczednoscKontoBankoweKredytOdnawialny.MozliwoscZaplatyZablokowanaDo,
                Nazwa = oszczednoscKontoBankoweKredytOdnawialny.Nazwa,
                NazwaKultury = oszczednoscKontoBankoweKredytOdnawialny.NazwaKultury,
                NazwaGrupy = oszczednoscKontoBankoweKredytOdnawialny.NazwaGrupy,
                WalutaSkrot = oszczednoscKontoBankoweKredytOdnawialny.WalutaSkrot,
                WykluczZAnaliz = oszczednoscKontoBankoweKredytOdnawialny.WykluczZAnaliz,
                Aktywna= oszczednoscKontoBankoweKredytOdnawialny.Aktywna,
                Zalacznik = oszczednoscKontoBankoweKredytOdnawialny.Zalacznik,
                RodzajModyfikacji = oszczednoscKontoBankoweKredytOdnawialny.RodzajModyfikacji,
                DataOtwarcia = oszczednoscKontoBankoweKredytOdnawialny.DataOtwarcia,
                DataZamkniecia = oszczednoscKontoBankoweKredytOdnawialny.DataZamkniecia,
                IdOszczednoscNadrzedna = oszczednoscKontoBankoweKredytOdnawialny.IdOszczednoscNadrzedna,
                RodzajPlatnosci=OszczednosAlboDlug.Oszczednosc,
                TypZasobuFinansowego = TypZasobuFinansowego.Gotowka
            };
        }

        /// <summary>
        /// The bank name lives in KolumnaString1. The setter notifies only when the text actually
        /// differs, so assigning the same string again raises nothing.
        /// </summary>
        public string NazwaBanku
        {
            get
            {
                return KolumnaString1;
            }
            set
            {
                if (KolumnaString1 != value)
                {
                    KolumnaString1 = value;
                    onPropertyChanged(nameof(NazwaBanku));
                }
            }
        }
        /// <summary>
        /// The account number lives in KolumnaString2 and uses the same change check as NazwaBanku.
        /// </summary>
        public string NumerKonta
        {
            get
            {
                return KolumnaString2;
            }
            set
            {
                if (KolumnaString2 != value)
                {
                    KolumnaString2 = value;
                    onPropertyChanged(nameof(NumerKonta));
                }
            }
        }
        /// <summary>
        /// The account fee lives in KolumnaFloat2. A null column reads as 0.0m, so callers never
        /// see null. The setter has no equality check and notifies on every assignment.
        /// </summary>
        public decimal OplataZaProwadzenieKonta
        {
            get
            {
                return KolumnaFloat2 == null ? 0.0m : KolumnaFloat2.Value;
            }
            set
            {
                KolumnaFloat2 = value;
                onPropertyChanged(nameof(OplataZaProwadzenieKonta));
            }
        }
        /// <summary>
        /// The debit limit lives in KolumnaFloat3. Like the fee, it reads as 0 when the column is
        /// null and notifies on every assignment.
        /// </summary>
        public decimal MaksymalnaWartoscDebetu
        {
            get
            {
                return KolumnaFloat3 == null ? 0.0m : KolumnaFloat3.Value;
            }
            set
            {
                KolumnaFloat3 = value;
                onPropertyChanged(nameof(MaksymalnaWartoscDebetu));
            }
        }

    }
}

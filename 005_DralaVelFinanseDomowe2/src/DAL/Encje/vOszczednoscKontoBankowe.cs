/*
 * Builds bank-account savings entries from the add-account view and turns them into cash savings
 * entries. The bank name, account number and account fee have no fields of their own; they are
 * kept in the inherited generic columns KolumnaString1, KolumnaString2 and KolumnaFloat2.
 * UtworzInstancje copies the form values and adds fixed defaults for a new record.
 * KonwertujNaOszczednoscGotowka copies the shared fields into a vOszczednoscGotowka that keeps the
 * same identity but has TypZasobuFinansowego set to Gotowka.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vOszczednoscKontoBankowe : vOszczednosc
    {
        #region tworzenie instancji

        /// <summary>
        /// widok must not be null because every form value is read from it. The group id comes from
        /// the caller, not from the view. IdOszczednosc is not set, so it keeps its default until
        /// the record is saved. The record is marked as added, gets a fresh GUID from
        /// Encja.GetNewGuid and a UTC modification time.
        /// </summary>
        public static vOszczednoscKontoBankowe UtworzInstancje(IOknoDodajKontoBankoweView widok, int idGrupaOsob)
        {
            return new vOszczednoscKontoBankowe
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
                Aktywna = widok.Aktywna,
                Zalacznik = widok.Zalacznik,
                DataOtwarcia = widok.DataOtwarcia,
                DataZamkniecia = widok.DataZamkniecia,
                //domyślne
                RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc,
                TypZasobuFinansowego = TypZasobuFinansowego.KontoBankowe,
                DataModyfikacji = DateTime.UtcNow,
                GUID = Encja.GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            };
        }

        /// <summary>
        /// IdOszczednosc and GUID are copied, so the result stands for the same stored record.
        /// RodzajModyfikacji is copied unchanged and only DataModyfikacji is refreshed. The bank
        /// name, account number and fee are not in the list, so this method drops them.
        /// </summary>
        public static vOszczednoscGotowka KonwertujNaOszczednoscGotowka(
            vOszczednoscKontoBankowe oszczednoscKontoBankowe)
        {
            return new vOszczednoscGotowka
            {
                IdOszczednosc = oszczednoscKontoBankowe.IdOszczednosc,
                GUID = oszczednoscKontoBankowe.GUID,
                DataModyfikacji = DateTime.UtcNow,
                DataDodania = oszczednoscKontoBankowe.DataDodania,
                Domyslna = oszczednoscKontoBankowe.Domyslna,
                IdGrupaOsob = oszczednoscKontoBankowe.IdGrupaOsob,
                IdWaluta = oszczednoscKontoBankowe.IdWaluta,
                IdZlecenieStalePrzychodow1 = oszczednoscKontoBankowe.IdZlecenieStalePrzychodow1,
                IdZlecenieStalePrzychodow2 = oszczednoscKontoBankowe.IdZlecenieStalePrzychodow2,
                IdZlecenieStaleWydatkow1 = oszczednoscKontoBankowe.IdZlecenieStaleWydatkow1,
                IdZlecenieStaleWydatkow2 = oszczednoscKontoBankowe.IdZlecenieStaleWydatkow2,
                Komentarz = oszczednoscKontoBankowe.Komentarz,
                KwotaAktualna = oszczednoscKontoBankowe.KwotaAktualna,
                KwotaPoczatkowa = oszczednoscKontoBankowe.KwotaPoczatkowa,
                MozliwoscZaplaty = oszczednoscKontoBankowe.MozliwoscZaplaty,
                MozliwoscZaplatyZablokowanaDo = oszczednoscKontoBankowe.MozliwoscZaplatyZablokowanaDo,
                Nazwa = oszczednoscKontoBankowe.Nazwa,
                NazwaKultury = oszczednoscKontoBankowe.NazwaKultury,
                NazwaGrupy = oszczednoscKontoBankowe.NazwaGrupy,
                RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc,
                TypZasobuFinansowego = TypZasobuFinansowego.Gotowka,
                WalutaSkrot = oszczednoscKontoBankowe.WalutaSkrot,
                WykluczZAnaliz = oszczednoscKontoBankowe.WykluczZAnaliz,
                Aktywna =  oszczednoscKontoBankowe.Aktywna,
                Zalacznik = oszczednoscKontoBankowe.Zalacznik,
                RodzajModyfikacji = oszczednoscKontoBankowe.RodzajModyfikacji,
                DataOtwarcia = oszczednoscKontoBankowe.DataOtwarcia,
                DataZamkniecia = oszczednoscKontoBankowe.DataZamkniecia,
                IdOszczednoscNadrzedna = oszczednoscKontoBankowe.IdOszczednoscNadrzedna
            };
        }

        #endregion
        

        /// <summary>
        /// The value is stored in KolumnaString1. The != check is an ordinal string comparison, so
        /// PropertyChanged is raised only on a real change.
        /// </summary>
        public string NazwaBanku
        {
            get => KolumnaString1;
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
        /// The value is stored in KolumnaString2, with the same change-only notification as
        /// NazwaBanku.
        /// </summary>
        public string NumerKonta
        {
            get => KolumnaString2;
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
        /// An empty column reads as 0. The setter has no equality check, so every assignment raises
        /// PropertyChanged, even with the same value. Assigning 0 stores 0 rather than leaving the
        /// column empty.
        /// </summary>
        public decimal OplataZaProwadzenieKonta
        {
            get => KolumnaFloat2 ?? 0.0m;
            set
            {
                KolumnaFloat2 = value;
                onPropertyChanged(nameof(OplataZaProwadzenieKonta));
            }
        }
    }
}

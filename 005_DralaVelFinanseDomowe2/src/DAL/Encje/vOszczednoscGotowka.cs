/*
 * Creates cash savings entries from an add-cash-savings view and converts any savings entry into a
 * bank-account one. Both factories set the savings kind to Oszczednosc and stamp DataModyfikacji
 * with UTC time. Creation also assigns a fresh GUID and marks the entry as added, while conversion
 * keeps the source's id, GUID and modification kind.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vOszczednoscGotowka : vOszczednosc
    {
        public static vOszczednoscGotowka UtworzInstancje(IOknoDodajOszczednoscGotowkaView widok, int idGrupaOsob)
        {
            // Copies the user's input from the view and takes the group id as a parameter. Members
            // that are not listed, such as IdOszczednosc and KwotaAktualna, keep the new object's
            // defaults.
            return new vOszczednoscGotowka()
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
                NazwaGrupy = widok.NazwaGrupy,
                Aktywna = widok.Aktywna,
                Zalacznik = widok.Zalacznik,
                DataOtwarcia = widok.DataOtwarcia,
                DataZamkniecia = widok.DataZamkniecia,
                RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc,
                TypZasobuFinansowego = TypZasobuFinansowego.Gotowka,
                DataModyfikacji = DateTime.UtcNow,
                GUID = Encja.GetNewGuid(),
                RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.Dodano
            };
        }

        public static vOszczednoscKontoBankowe KonwertujNaOszczednoscKontoBankowe(vOszczednosc oszczednosc)
        {
            // Builds a new vOszczednoscKontoBankowe rather than changing the argument, which may
            // be any vOszczednosc, cash or not. IdOszczednosc and GUID carry over, so the result
            // still identifies the same entry. Any vOszczednoscKontoBankowe member that is not
            // listed keeps its default.
            return new vOszczednoscKontoBankowe()
            {
                IdOszczednosc = oszczednosc.IdOszczednosc,
                GUID = oszczednosc.GUID,
                DataModyfikacji = DateTime.UtcNow,
                DataDodania = oszczednosc.DataDodania,
                Domyslna = oszczednosc.Domyslna,
                IdGrupaOsob = oszczednosc.IdGrupaOsob,
                IdWaluta = oszczednosc.IdWaluta,
                IdZlecenieStalePrzychodow1 = oszczednosc.IdZlecenieStalePrzychodow1,
                IdZlecenieStalePrzychodow2 = oszczednosc.IdZlecenieStalePrzychodow2,
                IdZlecenieStaleWydatkow1 = oszczednosc.IdZlecenieStaleWydatkow1,
                IdZlecenieStaleWydatkow2 = oszczednosc.IdZlecenieStaleWydatkow2,
                Komentarz = oszczednosc.Komentarz,
                KwotaAktualna = oszczednosc.KwotaAktualna,
                KwotaPoczatkowa = oszczednosc.KwotaPoczatkowa,
                MozliwoscZaplaty = oszczednosc.MozliwoscZaplaty,
                MozliwoscZaplatyZablokowanaDo = oszczednosc.MozliwoscZaplatyZablokowanaDo,
                Nazwa = oszczednosc.Nazwa,
                NazwaKultury = oszczednosc.NazwaKultury,
                NazwaGrupy = oszczednosc.NazwaGrupy,
                WalutaSkrot = oszczednosc.WalutaSkrot,
                WykluczZAnaliz = oszczednosc.WykluczZAnaliz,
                Aktywna = oszczednosc.Aktywna,
                Zalacznik = oszczednosc.Zalacznik,
                RodzajModyfikacji = oszczednosc.RodzajModyfikacji,
                DataOtwarcia = oszczednosc.DataOtwarcia,
                DataZamkniecia = oszczednosc.DataZamkniecia,
                IdOszczednoscNadrzedna = oszczednosc.IdOszczednoscNadrzedna,
                RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc,
                TypZasobuFinansowego = TypZasobuFinansowego.KontoBankowe
            };
        }
    }
}

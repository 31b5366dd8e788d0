/*
 * Extends the shared standing-order base with transfer-specific data: a multiplier (Mnoznik), a
 * target currency (IdWalutaNa) and an optional IdDlugSplacany, each using the notify-on-change
 * setter pattern. UtworzInstancje is the factory that turns the values entered in the add-transfer
 * dialog view into a new entity marked as added.
 */
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class ZlecenieStalePrzelewu : BazoweZlecenieStale
    {
        public static ZlecenieStalePrzelewu UtworzInstancje(IOknoDodajZlecenieStalePrzelewuView widok)
        {
            // Copies the dialog's fields one to one, except that the view's DataDodania becomes
            // DataRozpoczecia. The factory then stamps a fresh GUID, the current UTC time and
            // RodzajModyfikacji.Dodano. IdDlugSplacany is not taken from the view, so it stays
            // null.
            return new ZlecenieStalePrzelewu()
            {
                IdOszczednosc = widok.IdOszczednosc,
                IdOszczednoscNa = widok.IdOszczednoscNa,
                IdWaluta = widok.IdWaluta,
                IdWalutaNa = widok.IdWalutaNa,
                IdOsoba = widok.IdOsoba,
                Czestotliwosc = widok.Czestotliwosc,
                DataRozpoczecia = widok.DataDodania,
                Komentarz = widok.Komentarz,
                Kwota = widok.Kwota,
                Mnoznik = widok.Mnoznik,
                WykluczZAnaliz = widok.WykluczZAnaliz,
                AktualizujAutomatycznieOszczednosc = widok.AktualizujAutomatycznieOszczednosc,
                Aktywne = widok.Aktywne,
                DataZakonczenia = widok.DataZakonczenia,
                DzienOkresuRozliczeniowego = widok.DzienOkresuRozliczeniowego,
                LiczbaPowtorzenZleceniaStalego = widok.LiczbaPowtorzenZleceniaStalego,
                Nazwa = widok.Nazwa,
                TypZleceniaStalego = widok.TypZleceniaStalego,
                DataModyfikacji = DateTime.UtcNow,
                GUID = GetNewGuid(),
                RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.Dodano
            };
        }

        private decimal _Mnoznik;

        public decimal Mnoznik
        {
            get { return _Mnoznik; }
            set
            {
                // Decimal comparison is by value, so 1.0 and 1.00 count as equal and raise
                // nothing.
                if (_Mnoznik != value)
                {
                    _Mnoznik = value;
                    onPropertyChangedPlusModyfikacja("Mnoznik");
                }
            }
        }

        private int _IdWalutaNa;

        public int IdWalutaNa
        {
            get { return _IdWalutaNa; }
            set
            {
                if (_IdWalutaNa != value)
                {
                    _IdWalutaNa = value;
                    onPropertyChangedPlusModyfikacja("IdWalutaNa");
                }
            }
        }

        /// <summary>
        /// Nullable id. Going between null and a number counts as a change for the setter below.
        /// </summary>
        private int? _IdDlugSplacany;

        public int? IdDlugSplacany
        {
            get { return _IdDlugSplacany; }
            set
            {
                if (_IdDlugSplacany != value)
                {
                    _IdDlugSplacany = value;
                    onPropertyChangedPlusModyfikacja("IdDlugSplacany");
                }
            }
        }
    }
}

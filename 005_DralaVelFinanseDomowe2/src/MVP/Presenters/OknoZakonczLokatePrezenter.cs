/*
 * Prepares the window for finishing a deposit and booking its income. The constructor checks and
 * stores the database, the savings, the user and the deposit. Inicjalizuj then creates an
 * OknoZakonczLokateModel, loads income categories, payable savings, currencies and group members,
 * and preselects values taken from the deposit. PrzyciskOKAktywny requires every selection to be
 * made and the amount not to be negative, and Dispose releases the model.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    /// <summary>
    /// Prezenter okna zakończenia lokaty
    /// </summary>
    public class OknoZakonczLokatePrezenter : BazowyPrezenter<IOknoZakonczLokate>
    {
        /// <summary>
        /// Created in Inicjalizuj and released in Dispose, hence not readonly.
        /// </summary>
        private OknoZakonczLokateModel _model;
        private readonly IEnumerable<vOszczednosc> _oszczednosci;
        private readonly BazaDanych _bazaDanych;
        private readonly vLokata _zakanczanaLokata;
        private readonly Uzytkownik _zalogowanyUzytkownik;

        /// <summary>
        /// Prezenter okna zakończenia lokaty
        /// </summary>
        /// <param name="widok">Widok powiązany z prezenterem</param>
        /// <param name="bazaDanych">Baza danych systemu</param>
        /// <param name="oszczednosci">Znajdujące się w grupie pracy oszczędności</param>
        /// <param name="zalogowanyUzytkownik">Zalogowany użytkownik</param>
        /// <param name="zakanczanaLokata">Kończona lokata</param>
        public OknoZakonczLokatePrezenter(IOknoZakonczLokate widok, BazaDanych bazaDanych, IEnumerable<vOszczednosc> oszczednosci, Uzytkownik zalogowanyUzytkownik,
            vLokata zakanczanaLokata) : base(widok)
        {
            // The null checks come before any assignment, so a bad argument throws before the
            // model or view is touched.
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");
            if (oszczednosci == null)
                throw new ArgumentNullException("Oszczednosci");
            if (zakanczanaLokata == null)
                throw new ArgumentNullException("ZakanczanaLokata");
            if (zalogowanyUzytkownik == null)
                throw new ArgumentNullException("Uzytkownik");

            _bazaDanych = bazaDanych;
            _oszczednosci = oszczednosci;

            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _zakanczanaLokata = zakanczanaLokata;

            Inicjalizuj();
        }


        protected override void Inicjalizuj()
        {
            _model = new OknoZakonczLokateModel(_bazaDanych, _oszczednosci);

            Widok.LokataDoZakonczenia = _zakanczanaLokata;

            // Groups and categories are loaded with the same sort setting, and UtworzDrzewo
            // combines them into the tree shown to the user.
            var grupyKategoriiPrzychodow = _model.PobierzGrupyKategoriiPrzychodow(_zalogowanyUzytkownik.IdGrupaOsob, _zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow);
            var kategoriePrzychodow = _model.PobierzWszystkieKategoriePrzychodow(_zalogowanyUzytkownik.IdGrupaOsob, _zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow);
            Widok.DrzewoKategoriiPrzychodow = KategoriaPrzychodow.UtworzDrzewo(grupyKategoriiPrzychodow, kategoriePrzychodow, _zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow, true);
            // Only savings the model reports as able to pay are offered, and the deposit's own
            // savings is matched against this filtered list.
            Widok.DostepneOszczednosci = _model.PobierzOszczednosciZMozliwosciaZaplaty();
            Widok.DostepneWaluty = _model.PobierzWaluty();
            Widok.DostepneOsobyWGrupie = _model.PobierzOsobyWGrupie(_zalogowanyUzytkownik.IdGrupaOsob);


            // If the deposit's savings is not among the payable ones, Oszczednosc stays null and
            // Waluta stays null too, so OK stays disabled.
            Widok.Oszczednosc = Widok.DostepneOszczednosci.FirstOrDefault(w => w.IdOszczednosc == _zakanczanaLokata.IdOszczednosc);
            Widok.Waluta = Widok.Oszczednosc != null ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == Widok.Oszczednosc.IdWaluta) : null;
            Widok.Osoba = Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == _zakanczanaLokata.IdOsoba);
            // The amount defaults to the estimated profit, or 0 when there is no estimate; 0 still
            // passes the non-negative check.
            Widok.Kwota = _zakanczanaLokata.SzacowanyZyskZLokaty != null ? _zakanczanaLokata.SzacowanyZyskZLokaty.Value : 0.0M;
            // Picks the first category in the tree marked as the default for deposit income.
            Widok.KategoriaPrzychodow = Widok.DrzewoKategoriiPrzychodow != null ? Widok.DrzewoKategoriiPrzychodow.FirstOrDefault(w => w.DomyslnaDlaPrzychoduZLokaty) : null;
            // Uses the estimated end date if it is already past, otherwise today, so the date is
            // never later than today; for example, an estimated end ten days ahead gives today.
            Widok.DataZakonczenia = _zakanczanaLokata.SzacowanaDataZakonczenia < DateTime.Now.Date ? _zakanczanaLokata.SzacowanaDataZakonczenia : DateTime.Now.Date;
            // Offers starting an identical deposit only when the days left are known and zero or
            // fewer; for example, -3 gives true, while 5 or null gives false.
            Widok.RozpocznijNowaJakTa = _zakanczanaLokata.SzacowanaIloscDniDoKonca != null && _zakanczanaLokata.SzacowanaIloscDniDoKonca <= 0;
            Widok.UstawBindowania();
        }


        /// <summary>
        /// Sprawdza czy można aktywować przycisk OK
        /// </summary>
        /// <returns></returns>
        public bool PrzyciskOKAktywny()
        {
            // A Kwota of 0 is allowed; a negative amount or any missing selection disables OK.
            return Widok.Oszczednosc != null && Widok.KategoriaPrzychodow != null
                && Widok.Osoba != null && Widok.Waluta != null && Widok.Kwota >= 0.0M;
        }
        

        /// <summary>
        /// The model is disposed and nulled only when disposing is true, and base cleanup runs
        /// either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (disposing && _model != null)
                {
                    _model.Dispose();
                    _model = null;
                }

            }

            base.Dispose(disposing);
        }
    }

}

/*
 * Prepares the window for adding or editing a property renovation. The constructors check and
 * store their inputs, then Inicjalizuj builds an OknaNieruchomosciModel over the database and
 * fills the view with lists and defaults. It then overlays values from either an expense being
 * turned into a renovation or an existing renovation being edited. PrzyciskOKAktywny decides from
 * the person, property and description in the view whether OK is enabled, and Dispose releases the
 * model that Inicjalizuj created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    /// <summary>
    /// Prezenter okna dodawania remontu nieruchomości
    /// </summary>
    public class OknoDodajNieruchomoscRemontPrezenter : BazowyPrezenter<IOknoDodajEdytujNieruchomoscRemontView>
    {
        /// <summary>
        /// Created in Inicjalizuj rather than in the constructor and cleared in Dispose, so it
        /// cannot be readonly.
        /// </summary>
        private OknaNieruchomosciModel _model;
        private readonly IList<vWydatek> _wydatki;
        private readonly BazaDanych _bazaDanych;
        private readonly Uzytkownik _zalogowanyUzytkownik;
        private readonly Nieruchomosc _nieruchomosc;
        /// <summary>
        /// Set only by the first constructor; when non-null, the window is filled with this
        /// renovation's values for editing.
        /// </summary>
        private readonly vNieruchomoscRemont _remontDoEdycji;
        /// <summary>
        /// Set only by the second constructor; when non-null, its comment, date, place and person
        /// prefill a new renovation.
        /// </summary>
        private readonly vWydatek _wydatekDoRemontu;


        /// <summary>
        /// Prezenter okna dodawania remontu nieruchomości
        /// </summary>
        /// <param name="widok">Widok powiązany z prezenterem</param>
        /// <param name="bazaDanych">Baza danych systemu</param>
        /// <param name="zalogowanyUzytkownik">Zalogowany użytkownik</param>
        /// <param name="nieruchomosc">Wybrana nieruchomość</param>
        /// <param name="wszystkieWydatki">Wszystkie wydatki użytkownika</param>
        public OknoDodajNieruchomoscRemontPrezenter(IOknoDodajEdytujNieruchomoscRemontView widok, BazaDanych bazaDanych, Uzytkownik zalogowanyUzytkownik,
            Nieruchomosc nieruchomosc, IList<vWydatek> wszystkieWydatki, vNieruchomoscRemont nieruchomoscRemontDoEdycji = null) : base(widok)
        {
            // All four checks run before any field is assigned, so a null argument throws before
            // Inicjalizuj can touch the view.
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");
            if (zalogowanyUzytkownik == null)
                throw new ArgumentNullException("Uzytkownik");
            if (nieruchomosc == null)
                throw new ArgumentNullException("Nieruchomosc");
            if (wszystkieWydatki == null)
                throw new ArgumentNullException("WszystkieWydatki");

            _bazaDanych = bazaDanych;

            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _nieruchomosc = nieruchomosc;
            _remontDoEdycji = nieruchomoscRemontDoEdycji;
            _wydatki = wszystkieWydatki;

            // Runs after every field is set, because Inicjalizuj reads all of them.
            Inicjalizuj();
        }

        /// <summary>
        /// Entry point for creating a renovation from an existing expense; it leaves
        /// _remontDoEdycji null, so only the expense branch of Inicjalizuj applies. A null
        /// wydatekDoRemontu is accepted and gives the same defaults as adding from scratch.
        /// </summary>
        public OknoDodajNieruchomoscRemontPrezenter(IOknoDodajEdytujNieruchomoscRemontView widok, BazaDanych bazaDanych, Uzytkownik zalogowanyUzytkownik,
          Nieruchomosc nieruchomosc, IList<vWydatek> wszystkieWydatki, vWydatek wydatekDoRemontu) : base(widok)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");
            if (zalogowanyUzytkownik == null)
                throw new ArgumentNullException("Uzytkownik");
            if (nieruchomosc == null)
                throw new ArgumentNullException("Nieruchomosc");
            if (wszystkieWydatki == null)
                throw new ArgumentNullException("WszystkieWydatki");

            _bazaDanych = bazaDanych;

            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _nieruchomosc = nieruchomosc;
            _wydatekDoRemontu = wydatekDoRemontu;
            _wydatki = wszystkieWydatki;
            
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            _model = new OknaNieruchomosciModel(_bazaDanych);

            // Newest expenses come first; the expense to select is later looked up in this sorted
            // list, so it has to be assigned before the prefill branches.
            Widok.DostepneWydatki = _wydatki.OrderByDescending(w => w.DataDodania).ToList();
            Widok.Nieruchomosc = _nieruchomosc;
            // The default is today with the time cut off; the branches below may overwrite it.
            Widok.DataDodania = DateTime.Now.Date;
            var osoby = _model.PobierzOsobyWGrupie(_zalogowanyUzytkownik.IdGrupaOsob);
           
            // Defaults to the logged-in user's own entry in the group, or null when the group
            // lookup returns null or has no match.
            Widok.Osoba = osoby != null ? osoby.FirstOrDefault(w => w.IdOsoba == _zalogowanyUzytkownik.IdOsoba) : null;
            // A new renovation starts as not excluded from analyses, not planned and already
            // finished.
            Widok.WykluczZAnaliz = false;
            Widok.RemontPlanowany = false;
            Widok.RemontZakonczony = true;
            Widok.DostepneOpisyRemontow = _model.PobierzOpisyRemontow(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepniWykonawcy = _model.PobierzWykonawcowWRemontach(_zalogowanyUzytkownik.IdGrupaOsob);
            
            if (_wydatekDoRemontu != null)
            {
                Widok.OpisRemontu = _wydatekDoRemontu.Komentarz;
                Widok.DataDodania = _wydatekDoRemontu.DataDodania;
                Widok.Wykonawca = _wydatekDoRemontu.NazwaMiejscaWydatku;
                Widok.Osoba = osoby.FirstOrDefault(w => w.IdOsoba == _wydatekDoRemontu.IdOsoba);
                Widok.WybranyWydatek = Widok.DostepneWydatki != null ? Widok.DostepneWydatki.FirstOrDefault(w => w.IdWydatek == _wydatekDoRemontu.IdWydatek) : null;
            }

            // Checked after the expense branch, so if both were set the edited renovation's values
            // would win; each constructor sets only one of them.
            if (_remontDoEdycji != null)
            {
                Widok.Osoba = osoby.FirstOrDefault(w => w.IdOsoba == _remontDoEdycji.IdOsoba);
                Widok.DataDodania = _remontDoEdycji.DataDodania;
                Widok.WykluczZAnaliz = _remontDoEdycji.WykluczZAnaliz;
                // IdWydatek is nullable: a renovation with no linked expense shows no selection,
                // and one linked to an expense missing from the list also gets null.
                Widok.WybranyWydatek = Widok.DostepneWydatki != null && _remontDoEdycji.IdWydatek != null ? Widok.DostepneWydatki.FirstOrDefault(w => w.IdWydatek == _remontDoEdycji.IdWydatek.Value) : null;
                Widok.OpisRemontu = _remontDoEdycji.OpisRemontu;
                Widok.Wykonawca = _remontDoEdycji.Wykonawca;
                Widok.RemontPlanowany = _remontDoEdycji.RemontPlanowany;
                Widok.RemontZakonczony = _remontDoEdycji.RemontZakonczony;
                Widok.Zalaczniki = _remontDoEdycji.ZalacznikiPodzielone;
                Widok.DataPrzypomnienia = _remontDoEdycji.DataPrzypomnienia;
            }

            // Falls back to the group's first person when no match was found for the user, the
            // expense or the renovation.
            if (Widok.Osoba == null)
                Widok.Osoba = osoby.FirstOrDefault();
            // Set once from the values just assigned; this method does not refresh it afterwards.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            // Bindings are set last, after every view property has its starting value.
            Widok.UstawBindowania(_model);
        }


        /// <summary>
        /// Sprawdza czy można aktywować przycisk OK
        /// </summary>
        /// <returns></returns>
        public bool PrzyciskOKAktywny()
        {
            // True only when a person and a property are chosen and the description has at least
            // one character; a description of spaces alone counts as filled.
            return Widok.Osoba != null && Widok.Nieruchomosc != null && !string.IsNullOrEmpty(Widok.OpisRemontu);
        }


        /// <summary>
        /// The model is disposed only on explicit disposal and then nulled, so a second call skips
        /// it; base cleanup runs in both cases.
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

/*
 * Prepares a dialog for adding or editing one inventory entry of a property. The constructor
 * checks its required arguments, stores them and calls Inicjalizuj, which builds an
 * OknaNieruchomosciModel over the database and fills the view with lists and defaults. In edit
 * mode it also copies in the values of the passed entry. Edit mode is chosen only by a non-null
 * nieruchomoscInwentarzDoEdycji. PrzyciskOKAktywny decides whether OK is enabled, and Dispose
 * releases the model the presenter created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.Properties;

namespace DralaVel.FinanseDomowe2.MVP.Presenters {
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajNieruchomoscInwentarzPrezenter : BazowyPrezenter<IOknoDodajEdytujNieruchomoscInwentarzView> {
        /// <summary>
        /// Created in Inicjalizuj rather than in the constructor, so it cannot be readonly; Dispose
        /// resets it to null.
        /// </summary>
        private OknaNieruchomosciModel _model;
        private readonly BazaDanych _bazaDanych;
        private readonly Uzytkownik _zalogowanyUzytkownik;
        private readonly Nieruchomosc _nieruchomosc;
        private readonly vNieruchomoscInwentarz _nieruchomoscInwentarzDoEdycji;
        private readonly IList<vWydatek> _wydatki;

        /// <summary>
        /// Leaving the edited entry null opens the dialog in add mode. A null database, user,
        /// property or expense list throws ArgumentNullException before any field is stored.
        /// </summary>
        public OknoDodajNieruchomoscInwentarzPrezenter(IOknoDodajEdytujNieruchomoscInwentarzView widok, BazaDanych bazaDanych, Uzytkownik zalogowanyUzytkownik, Nieruchomosc nieruchomosc, IList<vWydatek> wszystkieWydatki, vNieruchomoscInwentarz nieruchomoscInwentarzDoEdycji = null) : base(widok) {
            if (bazaDanych == null) throw new ArgumentNullException("BazaDanych");
            if (zalogowanyUzytkownik == null) throw new ArgumentNullException("Uzytkownik");
            if (nieruchomosc == null) throw new ArgumentNullException("Nieruchomosc");
            if (wszystkieWydatki == null) throw new ArgumentNullException("WszystkieWydatki");

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _nieruchomosc = nieruchomosc;
            _nieruchomoscInwentarzDoEdycji = nieruchomoscInwentarzDoEdycji;
            _wydatki = wszystkieWydatki;

            // Called last, after every field is assigned, because Inicjalizuj reads those fields.
            Inicjalizuj();
        }

        protected override void Inicjalizuj() {
            _model = new OknaNieruchomosciModel(_bazaDanych);

            // A sorted copy with the newest DataDodania first, so the caller's list keeps its own
            // order.
            Widok.DostepneWydatki = _wydatki.OrderByDescending(w => w.DataDodania).ToList();
            Widok.DostepneWaluty = _model.PobierzWaluty();
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWInwentarzach(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneNazwyGrup = _model.PobierzNazwyGrupWInwentarzach(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DataDodania = DateTime.Now;
            // Defaults to the user's currency found in the available list. It stays null when that
            // list or the user's currency is null, or when no entry has a matching IdWaluta.
            Widok.Waluta = Widok.DostepneWaluty != null && _zalogowanyUzytkownik.Waluta != null ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _zalogowanyUzytkownik.Waluta.IdWaluta) : null;
            // Kept in a local because it is searched again in edit mode and in the fallback below.
            var dostepneOsoby = _model.PobierzOsobyWGrupie(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.Osoba = dostepneOsoby?.FirstOrDefault(w => w.IdOsoba == _zalogowanyUzytkownik.IdOsoba);
            Widok.Nieruchomosc = _nieruchomosc;
            Widok.Zdjecie = Resources.empty_img_150x150;
            Widok.WykluczZAnaliz = false;

            // Edit mode overwrites the add-mode defaults set above, including the date, currency,
            // person and image.
            if (_nieruchomoscInwentarzDoEdycji != null) {

                Widok.Nazwa = _nieruchomoscInwentarzDoEdycji.Nazwa;
                Widok.Komentarz = _nieruchomoscInwentarzDoEdycji.Komentarz;
                Widok.Kwota = _nieruchomoscInwentarzDoEdycji.Kwota;
                // If the entry's person is not in the user's group this yields null, and the
                // fallback after this block applies.
                Widok.Osoba = dostepneOsoby?.FirstOrDefault(w => w.IdOsoba == _nieruchomoscInwentarzDoEdycji.IdOsoba);
                Widok.Waluta = Widok.DostepneWaluty?.FirstOrDefault(w => w.IdWaluta == _nieruchomoscInwentarzDoEdycji.IdWaluta);
                Widok.DataDodania = _nieruchomoscInwentarzDoEdycji.DataDodania;
                Widok.DataZakupu = _nieruchomoscInwentarzDoEdycji.DataZakupu;
                Widok.KoniecGwarancji = _nieruchomoscInwentarzDoEdycji.KoniecGwarancji;
                Widok.Zdjecie = _nieruchomoscInwentarzDoEdycji.Zdjecie;
                Widok.NazwaGrupy = _nieruchomoscInwentarzDoEdycji.NazwaGrupy;
                Widok.KolumnaFloat1 = _nieruchomoscInwentarzDoEdycji.KolumnaFloat1;
                Widok.KolumnaFloat2 = _nieruchomoscInwentarzDoEdycji.KolumnaFloat2;
                Widok.KolumnaFloat3 = _nieruchomoscInwentarzDoEdycji.KolumnaFloat3;
                Widok.KolumnaFloat4 = _nieruchomoscInwentarzDoEdycji.KolumnaFloat4;
                Widok.KolumnaFloat5 = _nieruchomoscInwentarzDoEdycji.KolumnaFloat5;
                Widok.KolumnaString1 = _nieruchomoscInwentarzDoEdycji.KolumnaString1;
                Widok.KolumnaString2 = _nieruchomoscInwentarzDoEdycji.KolumnaString2;
                Widok.KolumnaString3 = _nieruchomoscInwentarzDoEdycji.KolumnaString3;
                Widok.KolumnaString4 = _nieruchomoscInwentarzDoEdycji.KolumnaString4;
                Widok.KolumnaString5 = _nieruchomoscInwentarzDoEdycji.KolumnaString5;
                Widok.WykluczZAnaliz = _nieruchomoscInwentarzDoEdycji.WykluczZAnaliz;
                // Matched by IdWydatek against the sorted list, so an expense the caller did not
                // pass in leaves nothing selected.
                Widok.WybranyWydatek = Widok.DostepneWydatki?.FirstOrDefault(w => w.IdWydatek == _nieruchomoscInwentarzDoEdycji.IdWydatek);
                Widok.Zalaczniki = _nieruchomoscInwentarzDoEdycji.ZalacznikiPodzielone;
            }

            // Falls back to the first person in the group, so OK can still be enabled. The person
            // stays null only when the list is empty or null.
            if (Widok.Osoba == null) {
                Widok.Osoba = dostepneOsoby?.FirstOrDefault();
            }

            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        /// <summary>
        /// True only with a non-empty name, a chosen person and a property; a name of "" keeps OK
        /// disabled.
        /// </summary>
        public bool PrzyciskOKAktywny() {
            return !String.IsNullOrEmpty(Widok.Nazwa) && Widok.Osoba != null && Widok.Nieruchomosc != null;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (_model != null) {
                    _model.Dispose();
                    _model = null;
                }
            }

            base.Dispose(disposing);
        }
    }
}

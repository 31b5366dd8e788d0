/*
 * Drives the add/edit-person dialog. The constructor stores the database, the logged-in user, an
 * optional edited person and an optional target group, then calls Inicjalizuj. Inicjalizuj builds
 * the model, fills the view's lists and defaults, and, when editing, copies the stored person's
 * fields into the view. Validation is layered: public SprawdzNazweOsoby applies group rules, then
 * calls a chain of private overloads. Each overload runs the narrower one before its own check and
 * reports failure by throwing an exception with a user-facing message. _model exists only between
 * Inicjalizuj and Dispose, so every method that queries people needs that window.
 */
using System;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    /// <summary>
    /// Prezenter okna dodawania/edycji wybranej osoby.
    /// </summary>
    public class OknoDodajEdytujOsobePrezenter : BazowyPrezenter<IOknoDodajEdytujOsobe>
    {
        #region Zmienne

        /// <summary>
        /// Created in Inicjalizuj and nulled in Dispose. The name checks and the old-password check
        /// all query through it.
        /// </summary>
        private OknoDodajOsobeModel _model;

        /// <summary>
        /// Przekazana baza danych.
        /// </summary>
        private readonly BazaDanych _bazaDanych;

        /// <summary>
        /// Zalogowany użytkownik.
        /// </summary>
        private readonly Uzytkownik _zalogowanyUzytkownik;

        /// <summary>
        /// Edytowana osoba.
        /// </summary>
        private readonly Osoba _edytowanaOsoba;

        /// <summary>
        /// Przekazana grupa osób w której ma zostać utworzona osoba.
        /// </summary>
        private readonly GrupaOsob _grupaOsob;

        #endregion

        #region Konstruktory

        /// <summary>
        /// Tworzenie nowego prezentera okna dodawania nowego elementu.
        /// </summary>
        /// <param name="bazaDanych">Baza danych.</param>
        /// <param name="zalogowanyUzytkownik">Zalogowany użytkownik.</param>
        /// <param name="edytowanaOsoba">Edytowana osoba.</param>
        /// <param name="grupaOsob">Grupa osób do której ma zostać dodana osoba.</param>
        public OknoDodajEdytujOsobePrezenter(IOknoDodajEdytujOsobe widok,
                                             BazaDanych bazaDanych,
                                             Uzytkownik zalogowanyUzytkownik,
                                             Osoba edytowanaOsoba = null,
                                             GrupaOsob grupaOsob = null) : base(widok)
        {
            // Both required dependencies are checked before anything is stored or initialised. The
            // two checks throw different exception types, so a caller must catch each separately.
            if (bazaDanych == null) throw new ArgumentNullException("BazaDanych");
            if (zalogowanyUzytkownik == null) throw new NullReferenceException("Zalogowany użytkownik");

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _edytowanaOsoba = edytowanaOsoba;
            _grupaOsob = grupaOsob;
            // Runs last because it reads all four fields assigned above.
            Inicjalizuj();
        }

        #endregion

        #region Metody prywatne

        /// <summary>
        /// Sprawdza czy osoba o danym imieniu i nazwisku istnieje.
        /// </summary>
        private bool sprawdzNazweOsoby(string imie, string nazwisko)
        {
            // Base check of the chain: rejects only null, empty or whitespace-only names. It never
            // returns false; failure is always an exception with the message shown.
            if (string.IsNullOrWhiteSpace(imie)) throw new Exception("Imię osoby nie jest podane");
            if (string.IsNullOrWhiteSpace(nazwisko)) throw new Exception("Nazwisko osoby nie jest podane");

            return true;
        }

        /// <summary>
        /// Sprawdza czy osoba o danym imieniu i nazwisku znajduje się w 
        /// wskazanej grupie osób.
        /// </summary>
        private bool sprawdzNazweOsoby(string imie, string nazwisko, int idGrupyOsob, int idEdytowanejOsoby = -1)
        {
            // Blank names are rejected before the group is queried.
            sprawdzNazweOsoby(imie, nazwisko);

            // Finds another person in the group whose first and last names both match via
            // EqualsUseInvariantCulture. The id filter leaves the edited person's own record out,
            // so saving them with unchanged names does not collide with themselves. With -1
            // (adding), every person in the group counts.
            if (_model.PobierzOsobyZGrupy(idGrupyOsob).FirstOrDefault(w =>
                    (idEdytowanejOsoby == -1 || w.IdOsoba != idEdytowanejOsoby) && 
                    w.Imie.EqualsUseInvariantCulture(imie, true) && 
                    w.Nazwisko.EqualsUseInvariantCulture(nazwisko, true)) != null)
            {
                throw new Exception("W wybranej grupie osób istnieje już osoba o podanym imieniu i nazwisku");
            }

            return true;
        }

        /// <summary>
        /// Sprawdza czy istnieje osoba o podanej nazwie wyświetlanej
        /// w wybranej grupie osób.
        /// </summary>
        private bool sprawdzNazweOsoby(string imie, 
                                       string nazwisko,
                                       string nazwaWyswietlana,
                                       int idGrupyOsob,
                                       int idEdytowanejOsoby = -1)
        {
            // The name-pair check runs first, so a duplicate name pair is reported before a
            // duplicate display name.
            sprawdzNazweOsoby(imie, nazwisko, idGrupyOsob, idEdytowanejOsoby);

            // Applies the same self-exclusion as the name-pair check, but to the display name
            // alone. Two people with different names still cannot share a display name within one
            // group.
            if (_model.PobierzOsobyZGrupy(idGrupyOsob).FirstOrDefault(w =>
                    (idEdytowanejOsoby == -1 || w.IdOsoba != idEdytowanejOsoby) &&
                    w.NazwaWyswietlana.EqualsUseInvariantCulture(nazwaWyswietlana, true)) != null)
            {
                throw new Exception("W wybranej grupie osób istnieje już osoba o podanej nazwie wyświetlanej");
            }

            return true;
        }

        #endregion

        #region Metody publiczne

        /// <summary>
        /// Sprawdza czy osoba o podanych parametrach istnieje.
        /// </summary>
        public bool SprawdzNazweOsoby(IOknoDodajEdytujOsobe widok)
        {
            // A null view is the only path that returns false; every other failure throws.
            if (widok != null)
            {
                // The group restrictions apply only when the chosen group differs from the
                // logged-in user's own group. They apply whether adding or editing.
                if (widok.GrupaOsob.IdGrupaOsob != _zalogowanyUzytkownik.IdGrupaOsob)
                {
                    var osobyZGrupy = _model.PobierzOsobyZGrupy(widok.GrupaOsob.IdGrupaOsob);
                    if (osobyZGrupy != null)
                    {
                        // A foreign group that already has members is refused outright. If it is
                        // empty, the person must have user rights, so the group gets at least one
                        // user. Example: an empty group with the flag off throws the second
                        // message; with it on, control moves on to the name checks. If the query
                        // returns null, both rules are skipped.
                        if (osobyZGrupy.Any() == true)
                        {
                            throw new Exception("Dodanie osoby do innej istniejącej grupy nie jest możliwe. " +
                                                "Aby dołączyć do wybranej grupy musisz poprosić jednego z jej członków o dodanie");
                        }

                        if (widok.MaUprawnieniaUzytkownika != true)
                        {
                            throw new Exception("Nie można dodać osoby do wybranej grupy.\n" +
                                                "Grupa ta jest pusta a dodawana osoba nie ma uprawnień użytkownika.\n" +
                                                "Grupa musi posiadać co najmniej jedną osobę z załączonymi uprawnieniami użytkownika.\n\n" +
                                                "Ustaw dodawanej osobie 'Jest użytkownikiem' po czym dodaj ją ponownie.");
                        }
                    }
                }

                // Runs the full chain: blank names, then duplicate name pair, then duplicate
                // display name. The edited person's id, or -1 when adding, keeps their own record
                // from counting as a duplicate.
                return sprawdzNazweOsoby(widok.Imie, widok.Nazwisko, widok.NazwaWyswietlana,
                                         widok.GrupaOsob.IdGrupaOsob,
                                         widok.EdytowanaOsoba != null ? widok.EdytowanaOsoba.IdOsoba : -1);
            }

            return false;

        }

        /// <summary>
        /// Sprawdza czy podane hasła są takie same.
        /// </summary>
        public bool CzyPodaneHaslaSaTakieSame(string haslo1, string haslo2)
        {
            // Two empty values, whether null or "" in any mix, count as matching, so leaving both
            // password boxes blank keeps the passwords valid. Otherwise the values match only when
            // CompareToUseInvariantCulture with flag false returns 0.
            if (string.IsNullOrEmpty(haslo1) && string.IsNullOrEmpty(haslo2)) return true;
            else return (haslo1.CompareToUseInvariantCulture(haslo2, false) == 0);
        }

        /// <summary>
        /// Sprawdza czy hasło do bieżącej osoby jest poprawne.
        /// </summary>
        public bool CzyStareHasloJestPoprawne(string stareHaslo, int idOsoba)
        {
            // Searches only the logged-in user's group. Single throws if that group has no person
            // with the id, or more than one. The typed password and the stored Haslo value are
            // handed to Szyfrowanie.PorownajHaslo.
            var osoba = _model.PobierzOsobyZGrupy(_zalogowanyUzytkownik.IdGrupaOsob).Single(w => w.IdOsoba == idOsoba);
            return Szyfrowanie.PorownajHaslo(stareHaslo, osoba.Haslo);
        }

        /// <summary>
        /// Sprawdza czy kontrolka nazwa wyświetlana jest aktywna.
        /// </summary>
        public bool KontrolkaNazwaWyswietlanaAktywna()
        {
            // The display-name box is editable only while automatic generation is switched off.
            return (Widok.GenerujNazweWyswietlanaAutomatycznie == false);
        }

        /// <summary>
        /// Generuje nazwę wyświetlaną.
        /// </summary>
        public string GenerujNazweWyswietlana()
        {
            // Joins first and last name with one space. Example: "Anna" and "Nowak" give "Anna
            // Nowak". A null part formats as empty, so a missing first name gives " Nowak".
            return string.Format("{0} {1}", Widok.Imie, Widok.Nazwisko);
        }

        #endregion

        #region Metody z klasy bazowej

        /// <summary>
        /// Inicjalizuje widok.
        /// </summary>
        protected override void Inicjalizuj()
        {
            // Must come first, because every following step reads data through the model.
            _model = new OknoDodajOsobeModel(_bazaDanych);
            Widok.DostepneGrupyOsob = _model.PobierzWszystkieGrupyOsob();
            // Automatic display names start switched on, so the next line derives an inactive
            // display-name box from this flag.
            Widok.GenerujNazweWyswietlanaAutomatycznie = true;
            Widok.KontrolkaNazwaWyswietlanaAktywna = KontrolkaNazwaWyswietlanaAktywna();
            // Password change defaults to on for a new person; the editing branch below switches
            // it off.
            Widok.ZmienHaslo = true;
            // Subgroups always come from the logged-in user's group, not from the group selected
            // in the view.
            Widok.DostepnePodgrupy = _model.PobierzDostepnePodgrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob);

            // Preselects the passed group, or else the user's own group, by taking the matching
            // item from the loaded list. Single throws if that id is not in the list.
            if (_grupaOsob != null)
            {
                Widok.GrupaOsob = Widok.DostepneGrupyOsob.Single(w => w.IdGrupaOsob == _grupaOsob.IdGrupaOsob);
            }
            else
            {
                Widok.GrupaOsob = Widok.DostepneGrupyOsob.Single(w => w.IdGrupaOsob == _zalogowanyUzytkownik.IdGrupaOsob);
            }

            // Assigned even when null, so the view can tell adding from editing. SprawdzNazweOsoby
            // later reads this back to get the id to exclude.
            Widok.EdytowanaOsoba = _edytowanaOsoba;
            if (_edytowanaOsoba != null)
            {
                // When editing, password change starts off and every stored field is copied into
                // the view. The stored password itself is not copied.
                Widok.ZmienHaslo = false;
                Widok.Imie = _edytowanaOsoba.Imie;
                Widok.Nazwisko = _edytowanaOsoba.Nazwisko;
                Widok.NazwaWyswietlana = _edytowanaOsoba.NazwaWyswietlana;
                Widok.PamietajHaslo = _edytowanaOsoba.PamietajHaslo;
                Widok.Podgrupa = _edytowanaOsoba.Podgrupa;
                Widok.Zdjecie = _edytowanaOsoba.Zdjecie;
                Widok.MaUprawnieniaUzytkownika = _edytowanaOsoba.MaUprawnieniaUzytkownika;
                Widok.Zawod = _edytowanaOsoba.Zawod;
                Widok.NIP = _edytowanaOsoba.NIP;
                Widok.REGON = _edytowanaOsoba.REGON;
                Widok.Bank = _edytowanaOsoba.Bank;
                Widok.NrKonta = _edytowanaOsoba.NrKonta;
                Widok.Email1 = _edytowanaOsoba.Email1;
                Widok.Email2 = _edytowanaOsoba.Email2;
                Widok.FAX11 = _edytowanaOsoba.FAX11;
                Widok.FAX12 = _edytowanaOsoba.FAX12;
                Widok.FAX21 = _edytowanaOsoba.FAX21;
                Widok.FAX22 = _edytowanaOsoba.FAX22;
                Widok.Gmina1 = _edytowanaOsoba.Gmina1;
                Widok.Gmina2 = _edytowanaOsoba.Gmina2;
                Widok.KodPocztowy1 = _edytowanaOsoba.KodPocztowy1;
                Widok.KodPocztowy2 = _edytowanaOsoba.KodPocztowy2;
                Widok.Kraj1 = _edytowanaOsoba.Kraj1;
                Widok.Kraj2 = _edytowanaOsoba.Kraj2;
                Widok.Miejscowosc1 = _edytowanaOsoba.Miejscowosc1;
                Widok.Miejscowosc2 = _edytowanaOsoba.Miejscowosc2;
                Widok.NrDomu1 = _edytowanaOsoba.NrDomu1;
                Widok.NrDomu2 = _edytowanaOsoba.NrDomu2;
                Widok.NrLokalu1 = _edytowanaOsoba.NrLokalu1;
                Widok.NrLokalu2 = _edytowanaOsoba.NrLokalu2;
                Widok.Powiat1 = _edytowanaOsoba.Powiat1;
                Widok.Powiat2 = _edytowanaOsoba.Powiat2;
                Widok.StronaWWW1 = _edytowanaOsoba.StronaWWW1;
                Widok.StronaWWW2 = _edytowanaOsoba.StronaWWW2;
                Widok.Telefon11 = _edytowanaOsoba.Telefon11;
                Widok.Telefon12 = _edytowanaOsoba.Telefon12;
                Widok.Telefon21 = _edytowanaOsoba.Telefon21;
                Widok.Telefon22 = _edytowanaOsoba.Telefon22;
                Widok.Ulica1 = _edytowanaOsoba.Ulica1;
                Widok.Ulica2 = _edytowanaOsoba.Ulica2;
                Widok.Telefon1Wewnetrzny1 = _edytowanaOsoba.Telefon1Wewnetrzny1;
                Widok.Telefon1Wewnetrzny2 = _edytowanaOsoba.Telefon1Wewnetrzny2;
                Widok.Telefon2Wewnetrzny1 = _edytowanaOsoba.Telefon2Wewnetrzny1;
                Widok.Telefon2Wewnetrzny2 = _edytowanaOsoba.Telefon2Wewnetrzny2;
                Widok.Wojewodztwo1 = _edytowanaOsoba.Wojewodztwo1;
                Widok.Wojewodztwo2 = _edytowanaOsoba.Wojewodztwo2;
                Widok.NazwaFirmy = _edytowanaOsoba.NazwaFirmy;
                Widok.Stanowisko = _edytowanaOsoba.Stanowisko;
                Widok.DataImienin = _edytowanaOsoba.DataImienin;
                Widok.PrzypominajOImieninach = _edytowanaOsoba.PrzypominajOImieninach;
                Widok.DataUrodzin = _edytowanaOsoba.DataUrodzin;
                Widok.PrzypominajOUrodzinach = _edytowanaOsoba.PrzypominajOUrodzinach;
                Widok.PokazujDodatkowePrzypomnienie1 = _edytowanaOsoba.PokazujDodatkowePrzypomnienie1;
                Widok.PokazujDodatkowePrzypomnienie2 = _edytowanaOsoba.PokazujDodatkowePrzypomnienie2;
                Widok.PokazujDodatkowePrzypomnienie3 = _edytowanaOsoba.PokazujDodatkowePrzypomnienie3;
                Widok.PokazujDodatkowePrzypomnienie4 = _edytowanaOsoba.PokazujDodatkowePrzypomnienie4;
                Widok.Przypomnienie1Data = _edytowanaOsoba.Przypomnienie1Data;
                Widok.Przypomnienie1Tresc = _edytowanaOsoba.Przypomnienie1Tresc;
                Widok.Przypomnienie2Data = _edytowanaOsoba.Przypomnienie2Data;
                Widok.Przypomnienie2Tresc = _edytowanaOsoba.Przypomnienie2Tresc;
                Widok.Przypomnienie3Data = _edytowanaOsoba.Przypomnienie3Data;
                Widok.Przypomnienie3Tresc = _edytowanaOsoba.Przypomnienie3Tresc;
                Widok.Przypomnienie4Data = _edytowanaOsoba.Przypomnienie4Data;
                Widok.Przypomnienie4Tresc = _edytowanaOsoba.Przypomnienie4Tresc;
            }

            // Both values are computed only after the view is filled, because the OK-button rule
            // reads the names and passwords just set.
            Widok.MoznaZmienicFlageMaUprawnieniaUzytkownika = MoznaZmienicFlageMaUprawnieniaUzytkownika();
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            // Bindings are set last, after all initial values are in place.
            Widok.UstawBindowania(_model);
        }

        /// <summary>
        /// Zwalnia zasoby użyte przez prezenter
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The guard leaves the model alone on a finalizer-style call or when it is already
            // gone. Nulling it makes a repeated Dispose do nothing here.
            if (disposing && _model != null)
            {
                _model.Dispose();
                _model = null;
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Określa czy przycisk 'OK' w oknie dialogowym jest aktywny.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            // OK is enabled when a group is chosen, all three names are non-blank and the two
            // passwords match. Duplicates and group rules are not checked here; SprawdzNazweOsoby
            // handles those.
            return (Widok.GrupaOsob != null &&
                    !string.IsNullOrWhiteSpace(Widok.Imie) &&
                    !string.IsNullOrWhiteSpace(Widok.Nazwisko) &&
                    !string.IsNullOrWhiteSpace(Widok.NazwaWyswietlana) &&
                    CzyPodaneHaslaSaTakieSame(Widok.Haslo1, Widok.Haslo2) == true);
        }

        /// <summary>
        /// Sprawdza czy można zmienić flagę 'Użytkownik'.
        /// </summary>
        public bool MoznaZmienicFlageMaUprawnieniaUzytkownika()
        {
            // The flag can be changed for a new person or for anyone other than the logged-in
            // user. It is locked only when the logged-in user edits their own record.
            return (_edytowanaOsoba == null ||
                    _edytowanaOsoba.IdOsoba != _zalogowanyUzytkownik.IdOsoba);
        }

        #endregion
    }
}

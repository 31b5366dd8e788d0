/*
 * Prepares the window for adding or editing a property. The constructor checks and stores the
 * database, the logged-in user and an optional record to edit, then calls Inicjalizuj. Inicjalizuj
 * builds the model, fills the view with default values and, when a record was given, overwrites
 * those defaults with the record's values and meter settings. PrzyciskOKAktywny computes the
 * OK-button state from the view's current values. Dispose releases the model that Inicjalizuj
 * created.
 */
using System;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajNieruchomoscPrezenter : BazowyPrezenter<IOknoDodajEdytujNieruchomoscView>
    {
        #region pola klasy

        /// <summary>
        /// Created in Inicjalizuj and owned by this presenter. It is not readonly because Dispose
        /// sets it back to null.
        /// </summary>
        private OknaNieruchomosciModel _model;
        private readonly BazaDanych _bazaDanych;
        private readonly Uzytkownik _zalogowanyUzytkownik;
        /// <summary>
        /// May be null, in which case the view keeps the defaults set in Inicjalizuj. A non-null
        /// record pre-fills every field.
        /// </summary>
        private readonly vNieruchomosc _nieruchomoscDoEdycji;

        #endregion pola klasy

        #region metody i funkcje klasy

        #region konstruktor

        public OknoDodajNieruchomoscPrezenter(IOknoDodajEdytujNieruchomoscView widok,
            BazaDanych bazaDanych,
            Uzytkownik zalogowanyUzytkownik,
            vNieruchomosc nieruchomoscDoEdycji)
            : base(widok)
        {
            // The database and user are required, but the record to edit is not checked and may be
            // null.
            if (bazaDanych == null) { throw new ArgumentNullException("BazaDanych"); }
            if (zalogowanyUzytkownik == null) { throw new ArgumentNullException("Uzytkownik"); }
            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _nieruchomoscDoEdycji = nieruchomoscDoEdycji;

            // Must run last, because Inicjalizuj reads all three fields stored above.
            Inicjalizuj();
        }

        #endregion konstruktor

        protected override void Inicjalizuj()
        {
            // Built on the same database the presenter received and released again in Dispose.
            _model = new OknaNieruchomosciModel(_bazaDanych);

            var osoby = _model.PobierzOsobyWGrupie(_zalogowanyUzytkownik.IdGrupaOsob);
            // The available currencies are assigned first, because the currency lookup below
            // searches this list.
            Widok.DostepneWaluty = _model.PobierzWaluty();

            Widok.DataDodania = DateTime.Now;
            // Selects the list entry whose IdWaluta equals the user's currency id. For example,
            // user currency id 3 and a list with ids 1, 2 and 3 selects the entry with id 3. The
            // result is null if the list is missing, the user has no currency or nothing matches.
            Widok.Waluta = Widok.DostepneWaluty != null && _zalogowanyUzytkownik.Waluta != null
                ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _zalogowanyUzytkownik.Waluta.IdWaluta)
                : null;
            // The default owner is the logged-in user's own person, found by IdOsoba among the
            // persons of the user's group.
            Widok.Osoba = osoby != null ? osoby.FirstOrDefault(w => w.IdOsoba == _zalogowanyUzytkownik.IdOsoba) : null;
            // Defaults for a new property: not shown in assets, not excluded from analyses, not
            // sold and insured. Electricity, gas and water meters are enabled with one zone each,
            // and the heat meter is disabled.
            Widok.PokazujWAktywach = false;
            Widok.WykluczZAnaliz = false;
            Widok.Sprzedana = false;
            Widok.Ubezpieczona = true;
            Widok.PosiadaLicznikPadu = true;
            Widok.JednostkiPomiaruPradu = Nieruchomosc.Ustawienia.JednostkiPomiaruPradu;
            Widok.JednostkaPomiaruPradu = "kWh";
            Widok.LicznikPraduMaStrefy = false;
            Widok.IloscStrefLicznikPradu = 1;
            Widok.PosiadaLicznikGazu = true;
            Widok.GazButlowy = false;
            Widok.JednostkiPomiaruGazu = Nieruchomosc.Ustawienia.JednostkiPomiaruGazu;
            Widok.JednostkaPomiaruGazu = "m³";
            Widok.LicznikGazuMaStrefy = false;
            Widok.IloscStrefLicznikGazu = 1;
            Widok.PosiadaLicznikWody = true;
            Widok.JednostkiPomiaruWody = Nieruchomosc.Ustawienia.JednostkiPomiaruWody;
            Widok.JednostkaPomiaruWody = "m³";
            Widok.LicznikWodyMaStrefy = false;
            Widok.IloscStrefLicznikWody = 1;
            Widok.PosiadaLicznikCiepla = false;
            Widok.JednostkaPomiaruCiepla = "GJ";
            Widok.JednostkiPomiaruCiepla = Nieruchomosc.Ustawienia.JednostkiPomiaruCiepla;
            Widok.LicznikCieplaMaStrefy = false;
            Widok.IloscStrefLicznikCiepla = 1;

            // Edit mode. The person and currency are looked up in the same lists by the record's
            // ids, so an id with no match sets the field to null.
            if (_nieruchomoscDoEdycji != null)
            {
                Widok.Nazwa = _nieruchomoscDoEdycji.Nazwa;
                Widok.Komentarz = _nieruchomoscDoEdycji.Komentarz;
                Widok.Kwota = _nieruchomoscDoEdycji.Kwota;
                // If the record's person is no longer in the group, this gives null and the
                // fallback below picks the group's first person.
                Widok.Osoba = osoby.FirstOrDefault(w => w.IdOsoba == _nieruchomoscDoEdycji.IdOsoba);
                Widok.Waluta = Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _nieruchomoscDoEdycji.IdWaluta);
                Widok.DataDodania = _nieruchomoscDoEdycji.DataDodania;
                Widok.Adres1 = _nieruchomoscDoEdycji.Adres1;
                Widok.Adres2 = _nieruchomoscDoEdycji.Adres2;
                Widok.PokazujWAktywach = _nieruchomoscDoEdycji.PokazujWAktywach;
                Widok.Zdjecie = _nieruchomoscDoEdycji.Zdjecie;
                Widok.WykluczZAnaliz = _nieruchomoscDoEdycji.WykluczZAnaliz;
                Widok.Sprzedana = _nieruchomoscDoEdycji.Sprzedana;
                Widok.Zalaczniki = _nieruchomoscDoEdycji.ZalacznikiPodzielone;
                Widok.KolumnaFloat1 = _nieruchomoscDoEdycji.KolumnaFloat1;
                Widok.KolumnaFloat2 = _nieruchomoscDoEdycji.KolumnaFloat2;
                Widok.KolumnaFloat3 = _nieruchomoscDoEdycji.KolumnaFloat3;
                Widok.KolumnaString1 = _nieruchomoscDoEdycji.KolumnaString1;
                Widok.KolumnaString2 = _nieruchomoscDoEdycji.KolumnaString2;
                Widok.KolumnaString3 = _nieruchomoscDoEdycji.KolumnaString3;

                // Meter settings come from the record's UstawieniaNieruchomosci and replace the
                // defaults one by one.
                Widok.Ubezpieczona = _nieruchomoscDoEdycji.UstawieniaNieruchomosci.Ubezpieczona;
                Widok.PosiadaLicznikPadu = _nieruchomoscDoEdycji.UstawieniaNieruchomosci.PosiadaLicznikPadu;
                Widok.JednostkaPomiaruPradu = _nieruchomoscDoEdycji.UstawieniaNieruchomosci.JednostkaPomiaruPradu;
                Widok.LicznikPraduMaStrefy = _nieruchomoscDoEdycji.UstawieniaNieruchomosci.LicznikPraduMaStrefy;
                Widok.IloscStrefLicznikPradu =
                    _nieruchomoscDoEdycji.UstawieniaNieruchomosci.IloscStrefLicznikPradu;
                Widok.PosiadaLicznikGazu = _nieruchomoscDoEdycji.UstawieniaNieruchomosci.PosiadaLicznikGazu;
                Widok.GazButlowy = _nieruchomoscDoEdycji.UstawieniaNieruchomosci.GazButlowy;
                Widok.JednostkaPomiaruGazu = _nieruchomoscDoEdycji.UstawieniaNieruchomosci.JednostkaPomiaruGazu;
                Widok.LicznikGazuMaStrefy = _nieruchomoscDoEdycji.UstawieniaNieruchomosci.LicznikGazuMaStrefy;
                Widok.IloscStrefLicznikGazu =
                    _nieruchomoscDoEdycji.UstawieniaNieruchomosci.IloscStrefLicznikGazu;
                Widok.PosiadaLicznikWody = _nieruchomoscDoEdycji.UstawieniaNieruchomosci.PosiadaLicznikWody;
                Widok.JednostkaPomiaruWody = _nieruchomoscDoEdycji.UstawieniaNieruchomosci.JednostkaPomiaruWody;
                Widok.LicznikWodyMaStrefy = _nieruchomoscDoEdycji.UstawieniaNieruchomosci.LicznikWodyMaStrefy;
                Widok.IloscStrefLicznikWody =
                    _nieruchomoscDoEdycji.UstawieniaNieruchomosci.IloscStrefLicznikWody;
                Widok.PosiadaLicznikCiepla = _nieruchomoscDoEdycji.UstawieniaNieruchomosci.PosiadaLicznikCiepla;
                Widok.JednostkaPomiaruCiepla = _nieruchomoscDoEdycji.UstawieniaNieruchomosci.JednostkaPomiaruCiepla;
                Widok.LicznikCieplaMaStrefy = _nieruchomoscDoEdycji.UstawieniaNieruchomosci.LicznikCieplaMaStrefy;
                Widok.IloscStrefLicznikCiepla =
                    _nieruchomoscDoEdycji.UstawieniaNieruchomosci.IloscStrefLicznikCiepla;
            }

            // Applies when neither the user nor the record matched a person. FirstOrDefault on an
            // empty group leaves Osoba null, which keeps OK disabled.
            if (Widok.Osoba == null)
            {
                Widok.Osoba = osoby.FirstOrDefault();
            }
            // Computed only after every field is set, so the button state reflects the final
            // pre-filled values. Bindings are attached last.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        /// <summary>
        /// OK requires a non-empty name and a selected person. When PokazujWAktywach is checked, it
        /// also needs a positive amount and a currency. For example, name "Dom", a person set,
        /// PokazujWAktywach true and Kwota 0 gives false.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            var przyciskOkAktywny = !string.IsNullOrEmpty(Widok.Nazwa) &&
                                    Widok.Osoba != null;

            if (Widok.PokazujWAktywach) //Jeśli jest zaznaczone pokazuj całkowite wartości w tabeli Aktywa majątkowe
            {
                // The &= means a result that is already false stays false.
                przyciskOkAktywny &= (Widok.Kwota > 0) && (Widok.Waluta != null);
            }

            return przyciskOkAktywny;
        }

        /// <summary>
        /// The model is disposed only for managed cleanup (disposing true) and then nulled, so a
        /// repeated call skips it. The base class is always disposed afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_model != null)
                {
                    _model.Dispose();
                    _model = null;
                }
            }

            base.Dispose(disposing);
        }

        #endregion metody i funkcje klasy
    }
}

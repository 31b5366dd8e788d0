/*
 * Presenter for a dialog that adds a new planned income or edits an existing one. Both public
 * constructors first chain to the private one, which checks its inputs and creates the model. Each
 * then sets the record being edited and calls Inicjalizuj. Inicjalizuj loads the lookup lists from
 * the model into the view, fills in defaults, replaces them with the edited record's values when
 * there is one, and then computes the OK button state and binds the view to the model. Dispose
 * releases the model, so Tagi must not be called after disposal.
 */
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using base_bd = DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    //---------------------------------------------------------------------------
    public class OknoDodajPlanowanyPrzychodPrezenter : BazowyPrezenter<IOknoDodajPlanowanyPrzychodView>
    {
        //---------------------------------------------------------------------------
        private OknoDodajPlanowanyPrzychodModel _model; //model - musi być oddeletowany
        private readonly BazaDanych _bazaDanych; //referencja do bazy danych zainicjalizowana wcześniej
        private readonly IDaneDoDodawaniaEdycjiPrzychodu _daneDoDodawaniaEdycjiPrzychodu; //referencja do danych zainicjalizowana wcześniej
        /// <summary>
        /// The planned income being edited. When it is null, the dialog works in add mode and
        /// Inicjalizuj keeps the default values.
        /// </summary>
        private readonly vPlanowanyPrzychod _edytowanyPlanowanyPrzychod;

        //---------------------------------------------------------------------------
        public OknoDodajPlanowanyPrzychodPrezenter(IOknoDodajPlanowanyPrzychodView widok, BazaDanych bazaDanych, IDaneDoDodawaniaEdycjiPrzychodu dane, vPrzychod edytowanyPlanowanyPrzychodZZakladkiWydatki = null)
            : this(widok, bazaDanych, dane)
        {
            // Edit opened from an income row: the planned income is looked up by that row's
            // IdPrzychod. When no row is passed, -1 is sent as the id. The lookup works here only
            // because the chained private constructor has already created _model.
            _edytowanyPlanowanyPrzychod = _model.PobierzPlanowanyPrzychodPoID(edytowanyPlanowanyPrzychodZZakladkiWydatki?.IdPrzychod ?? -1);
            Inicjalizuj();
        }

        //---------------------------------------------------------------------------
        public OknoDodajPlanowanyPrzychodPrezenter(IOknoDodajPlanowanyPrzychodView widok, BazaDanych bazaDanych, IDaneDoDodawaniaEdycjiPrzychodu dane, base_bd.BazowavPlanowanaPlatnosc edytowanyPlanowanyPrzychod = null)
            : this(widok, bazaDanych, dane)
        {
            // The as cast yields null both for a null argument and for any other subtype of
            // BazowavPlanowanaPlatnosc, and in both cases the dialog opens in add mode.
            _edytowanyPlanowanyPrzychod = edytowanyPlanowanyPrzychod as vPlanowanyPrzychod;
            Inicjalizuj();
        }

        //---------------------------------------------------------------------------
        private OknoDodajPlanowanyPrzychodPrezenter(IOknoDodajPlanowanyPrzychodView widok, BazaDanych bazaDanych, IDaneDoDodawaniaEdycjiPrzychodu dane)
            : base(widok)
        {
            // The checks run before any field is assigned, so the model is never built from
            // missing database, data, user or savings references.
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");
            if (dane == null)
                throw new ArgumentNullException("DaneDoDodawaniaEdycjiPrzychodu");
            if (dane.ZalogowanyUzytkownik == null)
                throw new ArgumentNullException("Uzytkownik");
            if (dane.Oszczednosci == null)
                throw new ArgumentNullException("Oszczednosci");

            _bazaDanych = bazaDanych; //przypisanie referencji do bazy danych zainicjalizowanej wcześniej
            _daneDoDodawaniaEdycjiPrzychodu = dane; //przypisanie referencji do danych zainicjalizowanych wcześniej
            // The model is created here, before either public constructor body runs, because both
            // bodies and Inicjalizuj depend on it.
            _model = new OknoDodajPlanowanyPrzychodModel(_bazaDanych, _daneDoDodawaniaEdycjiPrzychodu); //inicjalizacja modelu
        }

        //---------------------------------------------------------------------------
        protected override void Inicjalizuj()
        {
            //pobieramy konieczne dane z modelu
            var grupy = _model.PobierzGrupyKategoriiPrzychodow(_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob, _daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow);
            // Groups and categories are fetched with the same sort setting that UtworzDrzewo
            // receives, so the tree order matches the user's preference.
            var kategorie = _model.PobierzWszystkieKategoriePrzychodow(_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob, _daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow);
            Widok.DrzewoKategoriiPrzychodow = KategoriaPrzychodow.UtworzDrzewo(grupy, kategorie, _daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow, true);
            Widok.DostepneMiejscaPrzychodow = _model.PobierzMiejscaPrzychodow(_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneOszczednosci = _model.PobierzOszczednosci(_daneDoDodawaniaEdycjiPrzychodu.vPrzychody);
            Widok.DostepneWaluty = _model.PobierzWaluty();
            Widok.DostepneOsobyWGrupie = _model.PobierzOsobyWGrupie(_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWPlanach(_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneTagi = _model.PobierzTagiWPlanach(_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob);

            //przypisujemy dane początkowe do widoku
            Widok.KategoriaPrzychodow = Widok.DrzewoKategoriiPrzychodow != null ? Widok.DrzewoKategoriiPrzychodow.FirstOrDefault() : null;
            // Default savings is the first available one, or null when the list is missing or
            // empty.
            Widok.Oszczednosc = Widok.DostepneOszczednosci != null ? Widok.DostepneOszczednosci.FirstOrDefault() : null;
            // The default currency follows the default savings: if that savings has IdWaluta 3,
            // the currency with IdWaluta 3 is chosen. With no match it stays null and OK remains
            // disabled.
            Widok.Waluta = Widok.Oszczednosc != null && Widok.DostepneWaluty != null ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == Widok.Oszczednosc.IdWaluta) : null;
            // DataDodania keeps the full current timestamp, while the planned execution date is
            // today at midnight.
            Widok.DataDodania = DateTime.Now;
            Widok.PlanowanaDataWykonania = DateTime.Now.Date;
            // The default person is the logged-in user's own person record, if it appears in the
            // group list.
            Widok.Osoba = Widok.DostepneOsobyWGrupie != null ? Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == _daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdOsoba) : null;
            Widok.WykluczZAnaliz = false;
            Widok.AktualizujAutomatycznieOszczednosc = true;

            //jeżeli edytujemy, to zmieniamy wartości początkowe na takie stworzone przez użytkownika
            if (_edytowanyPlanowanyPrzychod != null)
            {
                //sprawdzamy czy oszczędność edytowanego przychodu jest usunięta...
                if (!Widok.DostepneOszczednosci.Any(a => a.IdOszczednosc == _edytowanyPlanowanyPrzychod.IdOszczednosc) && _daneDoDodawaniaEdycjiPrzychodu.Oszczednosci.Any(a => a.IdOszczednosc == _edytowanyPlanowanyPrzychod.IdOszczednosc))
                    Widok.DostepneOszczednosci.Add(_daneDoDodawaniaEdycjiPrzychodu.Oszczednosci.First(f => f.IdOszczednosc == _edytowanyPlanowanyPrzychod.IdOszczednosc));

                Widok.Nazwa = _edytowanyPlanowanyPrzychod.Nazwa;
                Widok.Kwota = _edytowanyPlanowanyPrzychod.Kwota;
                // A savings missing from the available list but present in dane.Oszczednosci was
                // appended just above, so this lookup still finds it. If the id is in neither
                // list, Oszczednosc becomes null and OK is disabled.
                Widok.Oszczednosc = Widok.DostepneOszczednosci.FirstOrDefault(w => w.IdOszczednosc == _edytowanyPlanowanyPrzychod.IdOszczednosc);
                // Currency is taken from the edited record itself, not derived from its savings as
                // in add mode.
                Widok.Waluta = Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _edytowanyPlanowanyPrzychod.IdWaluta);
                // Matching by IdKategoriaPrzychodow runs over the items the tree collection
                // enumerates. With no match, the category becomes null and OK is disabled.
                Widok.KategoriaPrzychodow = Widok.DrzewoKategoriiPrzychodow.FirstOrDefault(w => w.IdKategoriaPrzychodow == _edytowanyPlanowanyPrzychod.IdKategoriaPrzychodow);
                Widok.PlanowanaDataWykonania = _edytowanyPlanowanyPrzychod.PlanowanaDataWykonania;
                // The original add date is kept, so editing does not restamp when the record was
                // created.
                Widok.DataDodania = _edytowanyPlanowanyPrzychod.DataDodania;
                Widok.Komentarz = _edytowanyPlanowanyPrzychod.Komentarz;
                Widok.Osoba = Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == _edytowanyPlanowanyPrzychod.IdOsoba);
                Widok.Zalacznik = _edytowanyPlanowanyPrzychod.Zalacznik;
                Widok.NumerTransakcji = _edytowanyPlanowanyPrzychod.NumerTransakcji;
                Widok.WykluczZAnaliz = _edytowanyPlanowanyPrzychod.WykluczZAnaliz;
                Widok.AktualizujAutomatycznieOszczednosc = _edytowanyPlanowanyPrzychod.AktualizujAutomatycznieOszczednosc;
                Widok.Tagi = _edytowanyPlanowanyPrzychod.Tagi;
                // The eight string and eight float custom columns are copied one to one into the
                // view.
                Widok.KolumnaString1 = _edytowanyPlanowanyPrzychod.KolumnaString1;
                Widok.KolumnaString2 = _edytowanyPlanowanyPrzychod.KolumnaString2;
                Widok.KolumnaString3 = _edytowanyPlanowanyPrzychod.KolumnaString3;
                Widok.KolumnaString4 = _edytowanyPlanowanyPrzychod.KolumnaString4;
                Widok.KolumnaString5 = _edytowanyPlanowanyPrzychod.KolumnaString5;
                Widok.KolumnaString6 = _edytowanyPlanowanyPrzychod.KolumnaString6;
                Widok.KolumnaString7 = _edytowanyPlanowanyPrzychod.KolumnaString7;
                Widok.KolumnaString8 = _edytowanyPlanowanyPrzychod.KolumnaString8;
                Widok.KolumnaFloat1 = _edytowanyPlanowanyPrzychod.KolumnaFloat1;
                Widok.KolumnaFloat2 = _edytowanyPlanowanyPrzychod.KolumnaFloat2;
                Widok.KolumnaFloat3 = _edytowanyPlanowanyPrzychod.KolumnaFloat3;
                Widok.KolumnaFloat4 = _edytowanyPlanowanyPrzychod.KolumnaFloat4;
                Widok.KolumnaFloat5 = _edytowanyPlanowanyPrzychod.KolumnaFloat5;
                Widok.KolumnaFloat6 = _edytowanyPlanowanyPrzychod.KolumnaFloat6;
                Widok.KolumnaFloat7 = _edytowanyPlanowanyPrzychod.KolumnaFloat7;
                Widok.KolumnaFloat8 = _edytowanyPlanowanyPrzychod.KolumnaFloat8;
                // IdMiejsce is optional. No value, or a value with no matching available place,
                // leaves the place empty.
                Widok.MiejscePrzychodu = _edytowanyPlanowanyPrzychod.IdMiejsce.HasValue ? Widok.DostepneMiejscaPrzychodow.FirstOrDefault(w => w.IdMiejscePrzychodu == _edytowanyPlanowanyPrzychod.IdMiejsce.Value) : null;
            }

            // OK state is computed only after all fields are filled, so it reflects either the
            // defaults or the edited values.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            // Bindings are set last, after the initial values have been assigned to the view.
            Widok.UstawBindowania(_model);
        }

        //---------------------------------------------------------------------------
        public bool PrzyciskOKAktywny()
        {
            // All five conditions must hold: category, savings, currency and person are chosen,
            // and the name has a non-whitespace character. A name of "   " disables OK. The amount
            // is not checked here.
            return Widok.KategoriaPrzychodow != null && Widok.Oszczednosc != null && Widok.Waluta != null && !string.IsNullOrWhiteSpace(Widok.Nazwa) && Widok.Osoba != null;
        }

        //---------------------------------------------------------------------------
        public string SprawdzNazwePlanowanegoPrzychodu(string nazwaPlanowanegoPrzychodu)
        {
            // Null, empty and whitespace-only names return the message. A valid name returns an
            // empty string.
            if (string.IsNullOrWhiteSpace(nazwaPlanowanegoPrzychodu))
                return "Nazwa planowanego przychodu nie jest podana";

            return string.Empty;
        }

        //---------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // The null check, together with clearing the field, makes a second Dispose call skip
            // the model.
            if (disposing && (_model != null))
            {
                _model.Dispose();
                _model = null;
            }
            base.Dispose(disposing);
        }

        //---------------------------------------------------------------------------
        public List<string> Tagi()
        {
            // Each call queries the model again for the group's plan tags, the same source that
            // filled DostepneTagi during initialisation.
            return _model.PobierzTagiWPlanach(_daneDoDodawaniaEdycjiPrzychodu.ZalogowanyUzytkownik.IdGrupaOsob);
        }
    }
}
//---------------------------------------------------------------------------

/*
 * Provides the shared base for presenters of the add-or-edit vehicle window, typed by the concrete
 * view interface. The constructor checks its dependencies and stores the database, the logged-in
 * user and an optional vehicle being edited. It then calls Inicjalizuj to create the
 * OknaPojazdowModel that derived presenters work with. When a vehicle is supplied,
 * UstawWlasciwosciZEdytowanegoPojazdu copies its stored values into the view. Each derived class
 * decides when OK is enabled, and Dispose releases the model.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public abstract class OknoDodajPojazdPrezenter<TDodajEdytujPojazdView> : BazowyPrezenter<TDodajEdytujPojazdView> 
        where TDodajEdytujPojazdView : class, IOknoDodajEdytujPojazdView
    {
        /// <summary>
        /// Created in Inicjalizuj and set to null in Dispose, so it is null before initialisation
        /// and after disposal.
        /// </summary>
        protected OknaPojazdowModel _model;
        protected readonly BazaDanych _bazaDanych;
        protected readonly Uzytkownik _zalogowanyUzytkownik;
        /// <summary>
        /// Null means the window adds a new vehicle; a non-null value means editing and is the
        /// source of the values copied into the view.
        /// </summary>
        protected readonly vPojazd _pojazdDoEdycji;

        public abstract bool PrzyciskOKAktywny();

        //DODANIE LUB EDYCJA POJAZDU
        public OknoDodajPojazdPrezenter(TDodajEdytujPojazdView widok, BazaDanych bazaDanych, Uzytkownik zalogowanyUzytkownik, vPojazd pojazdDoEdycji) : base(widok)
        {
            // Only the database and the user are required; the edited vehicle is not checked
            // because null stands for adding.
            if (bazaDanych == null)
            {
                throw new ArgumentNullException("BazaDanych");
            }

            if (zalogowanyUzytkownik == null)
            {
                throw new ArgumentNullException("Uzytkownik");
            }

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _pojazdDoEdycji = pojazdDoEdycji;

            // Inicjalizuj is virtual, so a derived override runs here, before the derived
            // constructor body, and can rely only on the fields assigned above.
            Inicjalizuj();
        }

        /// <summary>
        /// Only creates the model over the stored database; overrides that use _model depend on
        /// this having run.
        /// </summary>
        protected override void Inicjalizuj()
        {
            _model = new OknaPojazdowModel(_bazaDanych);
        }

        /// <summary>
        /// Does nothing when adding; when editing, it copies every stored field of the vehicle into
        /// the view, including the generic float and string columns and the split attachment list.
        /// </summary>
        protected virtual void UstawWlasciwosciZEdytowanegoPojazdu()
        {

            if (_pojazdDoEdycji != null)
            {
                Widok.IdGrupaOsob = _pojazdDoEdycji.IdGrupaOsob;
                Widok.IdOsoba = _pojazdDoEdycji.IdOsoba;
                // The currency is matched by id against the view's available currencies, so that
                // list must be filled before this call; a missing list or no match leaves the view
                // with null.
                Widok.Waluta = Widok.DostepneWaluty?.FirstOrDefault(w => w.IdWaluta == _pojazdDoEdycji.IdWaluta);
                Widok.Nazwa = _pojazdDoEdycji.Nazwa;
                Widok.RodzajSilnika = _pojazdDoEdycji.RodzajSilnika;
                Widok.RodzajPaliwa = _pojazdDoEdycji.RodzajPaliwa;
                Widok.Przebieg = _pojazdDoEdycji.Przebieg;
                Widok.AdresWlasciciela = _pojazdDoEdycji.AdresWlasciciela;
                Widok.DataDodania = _pojazdDoEdycji.DataDodania;
                Widok.DataZakupu = _pojazdDoEdycji.DataZakupu;
                Widok.Wartosc = _pojazdDoEdycji.Wartosc;
                Widok.Zdjecie = _pojazdDoEdycji.Zdjecie;
                Widok.Komentarz = _pojazdDoEdycji.Komentarz;
                Widok.WykluczZAnaliz = _pojazdDoEdycji.WykluczZAnaliz;
                Widok.WSerwisie = _pojazdDoEdycji.WSerwisie;
                Widok.Pozyczony = _pojazdDoEdycji.Pozyczony;
                Widok.Nowy = _pojazdDoEdycji.Nowy;
                Widok.Sprzedany = _pojazdDoEdycji.Sprzedany;
                Widok.PokazujWAktywach = _pojazdDoEdycji.PokazujWAktywach;
                Widok.RokProdukcji = _pojazdDoEdycji.RokProdukcji;
                Widok.Wlasciciel = _pojazdDoEdycji.Wlasciciel;
                Widok.Uszkodzony = _pojazdDoEdycji.Uszkodzony;
                Widok.KolumnaFloat1 = _pojazdDoEdycji.KolumnaFloat1;
                Widok.KolumnaFloat2 = _pojazdDoEdycji.KolumnaFloat2;
                Widok.KolumnaFloat3 = _pojazdDoEdycji.KolumnaFloat3;
                Widok.KolumnaFloat4 = _pojazdDoEdycji.KolumnaFloat4;
                Widok.KolumnaFloat5 = _pojazdDoEdycji.KolumnaFloat5;
                Widok.KolumnaFloat6 = _pojazdDoEdycji.KolumnaFloat6;
                Widok.KolumnaFloat7 = _pojazdDoEdycji.KolumnaFloat7;
                Widok.KolumnaFloat8 = _pojazdDoEdycji.KolumnaFloat8;
                Widok.KolumnaFloat9 = _pojazdDoEdycji.KolumnaFloat9;
                Widok.KolumnaFloat10 = _pojazdDoEdycji.KolumnaFloat10;
                Widok.KolumnaString1 = _pojazdDoEdycji.KolumnaString1;
                Widok.KolumnaString2 = _pojazdDoEdycji.KolumnaString2;
                Widok.KolumnaString3 = _pojazdDoEdycji.KolumnaString3;
                Widok.KolumnaString4 = _pojazdDoEdycji.KolumnaString4;
                Widok.KolumnaString5 = _pojazdDoEdycji.KolumnaString5;
                Widok.KolumnaString6 = _pojazdDoEdycji.KolumnaString6;
                Widok.KolumnaString7 = _pojazdDoEdycji.KolumnaString7;
                Widok.KolumnaString8 = _pojazdDoEdycji.KolumnaString8;
                Widok.KolumnaString9 = _pojazdDoEdycji.KolumnaString9;
                Widok.KolumnaString10 = _pojazdDoEdycji.KolumnaString10;
                Widok.Zalaczniki = _pojazdDoEdycji.ZalacznikiPodzielone;
            }
        }

        /// <summary>
        /// The model is disposed only on an explicit Dispose, not from a finalizer, and the field
        /// is cleared so a repeated call skips it; the base is always disposed last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _model != null)
            {
                _model.Dispose();
                _model = null;
            }

            base.Dispose(disposing);
        }
    }
}

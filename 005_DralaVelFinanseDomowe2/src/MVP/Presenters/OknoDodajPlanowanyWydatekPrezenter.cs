/*
 * Prepares the window for adding or editing a planned expense. Each public constructor first runs
 * the private one, which checks the inputs and builds the model, then stores the edited item, if
 * any, and calls Inicjalizuj. Inicjalizuj loads the lookup lists into the view, picks defaults
 * from them, and in edit mode overwrites those defaults with the item's values. Only then does it
 * compute the OK button state and hand the model to the view's bindings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajPlanowanyWydatekPrezenter : BazowyPrezenter<IOknoDodajPlanowanyWydatekView>
	{
		#region Pole prywatne

        /// <summary>
        /// Created by the private constructor and cleared by Dispose, which is why it is not
        /// readonly.
        /// </summary>
        private OknoDodajPlanowanyWydatekModel _model;
		private readonly BazaDanych _bazaDanych;
		private readonly IDaneDoDodawaniaEdycjiWydatku _daneDoDodawaniaEdycjiWydatku;
		/// <summary>
		/// Null means add mode; when set, Inicjalizuj fills the view from this item instead of
		/// keeping the defaults.
		/// </summary>
		private readonly vPlanowanyWydatek _edytowanyPlanowanyWydatek;

		#endregion

		#region Konstruktor

		/// <summary>
		/// The item's IdWydatek is looked up as a planned expense through the model, with -1 passed
		/// when no item is given, so the lookup result alone decides between add and edit mode.
		/// </summary>
		public OknoDodajPlanowanyWydatekPrezenter(IOknoDodajPlanowanyWydatekView widok, BazaDanych bazaDanych, IDaneDoDodawaniaEdycjiWydatku dane, vWydatek edytowanyPlanowanyWydatekZZakladkiWydatki = null)
			: this (widok, bazaDanych, dane)
		{
			_edytowanyPlanowanyWydatek = _model.PobierzPlanowanyWydatekPoID(edytowanyPlanowanyWydatekZZakladkiWydatki == null ? -1 : edytowanyPlanowanyWydatekZZakladkiWydatki.IdWydatek);
			
			Inicjalizuj();
		}

		/// <summary>
		/// The as cast gives null both for a null argument and for an object that is not a
		/// vPlanowanyWydatek, so either case opens the window in add mode.
		/// </summary>
		public OknoDodajPlanowanyWydatekPrezenter(IOknoDodajPlanowanyWydatekView widok, BazaDanych bazaDanych, IDaneDoDodawaniaEdycjiWydatku dane, 
			BazowavPlanowanaPlatnosc edytowanyPlanowanyWydatek = null)
			: this (widok, bazaDanych, dane)
		{
			_edytowanyPlanowanyWydatek = edytowanyPlanowanyWydatek as vPlanowanyWydatek;
			
			Inicjalizuj();
		}

        /// <summary>
        /// Runs before the body of either public constructor, so _model already exists when the
        /// public constructors use it. It rejects a missing user or savings list because
        /// Inicjalizuj dereferences both without further checks.
        /// </summary>
        private OknoDodajPlanowanyWydatekPrezenter(IOknoDodajPlanowanyWydatekView widok, BazaDanych bazaDanych, IDaneDoDodawaniaEdycjiWydatku dane)
            : base(widok)
		{
			if (bazaDanych == null)
				throw new ArgumentNullException("BazaDanych");

			if (dane == null)
				throw new ArgumentNullException("DaneDoDodawaniaEdycjiWydatku");

			if(dane.ZalogowanyUzytkownik == null)
				throw new ArgumentNullException("Uzytkownik");

			if (dane.Oszczednosci == null)
				throw new ArgumentNullException("Oszczednosci");

			_bazaDanych = bazaDanych;
			_daneDoDodawaniaEdycjiWydatku = dane;

			_model = new OknoDodajPlanowanyWydatekModel(_bazaDanych, _daneDoDodawaniaEdycjiWydatku);
		}

		#endregion

		#region Metody

		/// <summary>
		/// Called from the public constructors, after _edytowanyPlanowanyWydatek is set; lists are
		/// loaded before defaults because each default is picked from a list already on the view.
		/// </summary>
		protected override void Inicjalizuj()
		{
			List<GrupaKategoriaWydatkow> listaGrupKategoriiWydatkow = _model.PobierzGrupyKategoriiWydatkow(
				_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob, _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow);

			List<KategoriaWydatkow> listaWszystkichKategoriiWydatkow = _model.PobierzWszystkieKategorieWydatkow(
				_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob, _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow);

			Widok.DrzewoKategoriiWydatkow = KategoriaWydatkow.UtworzDrzewo(listaGrupKategoriiWydatkow, listaWszystkichKategoriiWydatkow,
				_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow, true);

			Widok.DostepneMiejscaWydatkow = _model.PobierzMiejscaWydatkow(_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob);

			// Only savings the model reports as able to pay, judged against the passed expenses,
			// are offered.
			Widok.DostepneOszczednosci = _model.PobierzOszczednosciZMozliwosciaZaplaty(_daneDoDodawaniaEdycjiWydatku.vWydatki);

			Widok.DostepneDlugi = _model.PobierzDlugi(_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob);

			Widok.DostepneWaluty = _model.PobierzWaluty();

            Widok.DostepneOsobyWGrupie = _model.PobierzOsobyWGrupie(_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob);

			Widok.DostepneKomentarze = _model.PobierzKomentarzeWPlanach(_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob);

			Widok.DostepneTagi = _model.PobierzTagiWPlanach(_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob);

			// Each default falls back to null when its list is null or empty, and the currency is
			// null when no saving was chosen.
			Widok.KategoriaWydatkow = Widok.DrzewoKategoriiWydatkow != null ? Widok.DrzewoKategoriiWydatkow.FirstOrDefault() : null;

			Widok.Oszczednosc = Widok.DostepneOszczednosci != null ? Widok.DostepneOszczednosci.FirstOrDefault() : null;

			Widok.Waluta = Widok.Oszczednosc != null && Widok.DostepneWaluty != null ?
				Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == Widok.Oszczednosc.IdWaluta) : null;

			Widok.DataDodania = DateTime.Now;
			Widok.PlanowanaDataWykonania = DateTime.Now.Date;

            // The default person is the logged-in user, or null when that user is not in the group
            // list.
            Widok.Osoba = Widok.DostepneOsobyWGrupie != null ? Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == _daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdOsoba) : null;
            Widok.WykluczZAnaliz = false;
            Widok.AktualizujAutomatycznieOszczednosc = true;
			
			if (_edytowanyPlanowanyWydatek != null)
			{
				// The edited item's saving is appended when it is missing from the payable list
				// but present in the full savings list. Example: payable savings 1 and 2, edited
				// item on saving 5 found in the passed savings: saving 5 is added and then
				// selected below.
				if(!Widok.DostepneOszczednosci.Any(a => a.IdOszczednosc == _edytowanyPlanowanyWydatek.IdOszczednosc) &&
					_daneDoDodawaniaEdycjiWydatku.Oszczednosci.Any(a => a.IdOszczednosc == _edytowanyPlanowanyWydatek.IdOszczednosc))
                {
					Widok.DostepneOszczednosci.Add(_daneDoDodawaniaEdycjiWydatku.Oszczednosci.First(f => f.IdOszczednosc == _edytowanyPlanowanyWydatek.IdOszczednosc));
                }

				Widok.Nazwa = _edytowanyPlanowanyWydatek.Nazwa;
				Widok.Kwota = _edytowanyPlanowanyWydatek.Kwota;
				// Selections are found by ID in the lists shown; an ID not found leaves the field
				// null, which disables the OK button.
				Widok.Oszczednosc = Widok.DostepneOszczednosci.FirstOrDefault(w => w.IdOszczednosc == _edytowanyPlanowanyWydatek.IdOszczednosc);
				Widok.Waluta = Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _edytowanyPlanowanyWydatek.IdWaluta);
				Widok.KategoriaWydatkow = Widok.DrzewoKategoriiWydatkow.FirstOrDefault(w => w.IdKategoriaWydatkow == _edytowanyPlanowanyWydatek.IdKategoriaWydatkow);
				Widok.PlanowanaDataWykonania = _edytowanyPlanowanyWydatek.PlanowanaDataWykonania;
				Widok.DataDodania = _edytowanyPlanowanyWydatek.DataDodania;
				Widok.Komentarz = _edytowanyPlanowanyWydatek.Komentarz;
				Widok.Osoba = Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == _edytowanyPlanowanyWydatek.IdOsoba);
				Widok.Zalacznik = _edytowanyPlanowanyWydatek.Zalacznik;
				Widok.NumerTransakcji = _edytowanyPlanowanyWydatek.NumerTransakcji;
				Widok.WykluczZAnaliz = _edytowanyPlanowanyWydatek.WykluczZAnaliz;
				Widok.AktualizujAutomatycznieOszczednosc = _edytowanyPlanowanyWydatek.AktualizujAutomatycznieOszczednosc;
				Widok.Tagi = _edytowanyPlanowanyWydatek.Tagi;
				Widok.KolumnaString1 = _edytowanyPlanowanyWydatek.KolumnaString1;
				Widok.KolumnaString2 = _edytowanyPlanowanyWydatek.KolumnaString2;
				Widok.KolumnaString3 = _edytowanyPlanowanyWydatek.KolumnaString3;
				Widok.KolumnaString4 = _edytowanyPlanowanyWydatek.KolumnaString4;
				Widok.KolumnaString5 = _edytowanyPlanowanyWydatek.KolumnaString5;
				Widok.KolumnaString6 = _edytowanyPlanowanyWydatek.KolumnaString6;
				Widok.KolumnaString7 = _edytowanyPlanowanyWydatek.KolumnaString7;
				Widok.KolumnaString8 = _edytowanyPlanowanyWydatek.KolumnaString8;
				Widok.KolumnaFloat1 = _edytowanyPlanowanyWydatek.KolumnaFloat1;
				Widok.KolumnaFloat2 = _edytowanyPlanowanyWydatek.KolumnaFloat2;
				Widok.KolumnaFloat3 = _edytowanyPlanowanyWydatek.KolumnaFloat3;
				Widok.KolumnaFloat4 = _edytowanyPlanowanyWydatek.KolumnaFloat4;
				Widok.KolumnaFloat5 = _edytowanyPlanowanyWydatek.KolumnaFloat5;
				Widok.KolumnaFloat6 = _edytowanyPlanowanyWydatek.KolumnaFloat6;
				Widok.KolumnaFloat7 = _edytowanyPlanowanyWydatek.KolumnaFloat7;
				Widok.KolumnaFloat8 = _edytowanyPlanowanyWydatek.KolumnaFloat8;
				// Place and debt are optional: a null ID clears the selection instead of
				// searching.
				Widok.MiejsceWydatku = _edytowanyPlanowanyWydatek.IdMiejsce.HasValue ? Widok.DostepneMiejscaWydatkow.FirstOrDefault(w => w.IdMiejsceWydatku == _edytowanyPlanowanyWydatek.IdMiejsce.Value) : null;
				Widok.DlugSplacany = _edytowanyPlanowanyWydatek.IdDlug.HasValue ? Widok.DostepneDlugi.FirstOrDefault(w => w.IdDlug == _edytowanyPlanowanyWydatek.IdDlug.Value) : null;
			}

			Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
			Widok.UstawBindowania(_model);
		}

		/// <summary>
		/// True only when category, saving, currency and person are chosen and the name has a
		/// non-whitespace character; a name of spaces alone gives false.
		/// </summary>
		public bool PrzyciskOKAktywny()
		{
            return Widok.KategoriaWydatkow != null && Widok.Oszczednosc != null && Widok.Waluta != null && !String.IsNullOrWhiteSpace(Widok.Nazwa) &&
                Widok.Osoba != null;
		}

		/// <summary>
		/// Returns a message for a null, empty or whitespace-only name and String.Empty for any
		/// other name.
		/// </summary>
		public string SprawdzNazwePlanowanegoWydatku(string nazwaPlanowanegoWydatku)
		{
			if (String.IsNullOrWhiteSpace(nazwaPlanowanegoWydatku))
			{
				return "Nazwa planowanego wydatku nie jest podana";
			}

		    return String.Empty;
		}

        /// <summary>
        /// With disposing true the model is disposed once and cleared, so a second call skips it;
        /// the base class is disposed in either case.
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

        /// <returns>tagi wszystkich planowanych wydatków.</returns>
        public List<string> Tagi()
        {
            // Queries the model on each call rather than reusing the tags already put on the view,
            // so the model must not yet be disposed.
            return _model.PobierzTagiWPlanach(_daneDoDodawaniaEdycjiWydatku.ZalogowanyUzytkownik.IdGrupaOsob);
        }

		#endregion
	}
}

/*
 * Lets the user configure and launch a Gource visualisation of incomes or expenses. At
 * construction the presenter copies four income and expense collections to the view, sorted by
 * date added. It then loads the user's saved Gource configuration and binds the model.
 * WyswietlGraf turns the chosen collection into Gource lines and shows the graph through
 * ObslugaGrafow. Afterwards it stores the configuration as XML in the user's settings through the
 * model.
 */
using System;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
	using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
	public class OknoKonfiguracjaGourcePrezenter : BazowyPrezenter<IOknoKonfiguracjaGourceView>
	{
		private OknoKonfiguracjaGourceModel _model;

		private readonly BazaDanych _bazaDanych;
		private readonly Uzytkownik _zalogowanyUzytkownik;
		private readonly BLL.Gource.DaneDoGource _daneDoGource;
		private readonly IPasekPostepu _pasekPostepu;



		public OknoKonfiguracjaGourcePrezenter(IOknoKonfiguracjaGourceView widok, BazaDanych bazaDanych, Uzytkownik zalogowanyUzytkownik, BLL.Gource.DaneDoGource daneDoGource, IPasekPostepu pasekPostepu) : base(widok)
		{
			if(bazaDanych == null)
				throw new ArgumentNullException("BazaDanych");
			if(zalogowanyUzytkownik == null)
				throw new ArgumentNullException("Uzytkownik");
			if(daneDoGource == null)
				throw new ArgumentNullException("DaneDoGource");

			this._bazaDanych = bazaDanych;
			this._zalogowanyUzytkownik = zalogowanyUzytkownik;
			this._daneDoGource = daneDoGource;
			this._pasekPostepu = pasekPostepu;
			Inicjalizuj();
		}

		protected override void Inicjalizuj()
		{
			_model = new OknoKonfiguracjaGourceModel(_bazaDanych);
			// A null collection becomes an empty sequence, so the Select calls in WyswietlGraf
			// never see null; OrderBy is deferred, so sorting happens when the view or
			// WyswietlGraf enumerates it.
			Widok.PrzychodyWidoczne = _daneDoGource.PrzychodyWidoczne != null ? _daneDoGource.PrzychodyWidoczne.OrderBy(w => w.DataDodania) : Enumerable.Empty<DAL.Encje.vPrzychod>();
			Widok.PrzychodyWszystkie = _daneDoGource.PrzychodyWszystkie != null ? _daneDoGource.PrzychodyWszystkie.OrderBy(w => w.DataDodania) : Enumerable.Empty<DAL.Encje.vPrzychod>();
			Widok.WydatkiWidoczne = _daneDoGource.WydatkiWidoczne != null ? _daneDoGource.WydatkiWidoczne.OrderBy(w => w.DataDodania) : Enumerable.Empty<DAL.Encje.vWydatek>();
			Widok.WydatkiWszystkie = _daneDoGource.WydatkiWszystkie != null ? _daneDoGource.WydatkiWszystkie.OrderBy(w => w.DataDodania) : Enumerable.Empty<DAL.Encje.vWydatek>();

			// Read before binding so the bindings see the configuration already set on the view.
			OdczytajKonfiguracjeGourca();

			Widok.UstawBindowania(_model);
		}
		#region Własne metody

		protected override void Dispose(bool disposing)
		{
			if(disposing == true)
				if(_model != null)
				{
					_model.Dispose();
					_model = null;
				}
			base.Dispose(disposing);
		}

		public void WyswietlGraf()
		{
			// The configuration gets the folder of the program path, with the file name dropped.
			Widok.Konfiguracja.GlownyKatalogAplikacji = System.IO.Path.GetDirectoryName(Widok.SciezkaProgramu);
			System.Collections.Generic.List<string> daneDoGource = null;
			// Two flags pick one of four sources: ZrodlemSaPrzychody false means expenses, and
			// TylkoWidoczne true narrows them to the visible entries. Each entry becomes one line
			// built with the three grouping flags.
			if(Widok.Konfiguracja.ZrodlemSaPrzychody == false)
			{
				daneDoGource = Widok.Konfiguracja.TylkoWidoczne == true ?
					Widok.WydatkiWidoczne.Select(s => s.LiniaGource(Widok.Konfiguracja.GrupujLata, Widok.Konfiguracja.GrupujWalute, Widok.Konfiguracja.GrupujOkresy)).ToList() :
					Widok.WydatkiWszystkie.Select(s => s.LiniaGource(Widok.Konfiguracja.GrupujLata, Widok.Konfiguracja.GrupujWalute, Widok.Konfiguracja.GrupujOkresy)).ToList();
			}
			else //wejściowe dane Gourca to przychody
			{
				daneDoGource = Widok.Konfiguracja.TylkoWidoczne == true ?
					Widok.PrzychodyWidoczne.Select(s => s.LiniaGource(Widok.Konfiguracja.GrupujLata, Widok.Konfiguracja.GrupujWalute, Widok.Konfiguracja.GrupujOkresy)).ToList() :
					Widok.PrzychodyWszystkie.Select(s => s.LiniaGource(Widok.Konfiguracja.GrupujLata, Widok.Konfiguracja.GrupujWalute, Widok.Konfiguracja.GrupujOkresy)).ToList();
			}

			// With no entries nothing is shown and the configuration is not saved.
			if(daneDoGource.Any() == true)
			{
				BLL.Gource.ObslugaGrafow obslugaGrafow = new BLL.Gource.ObslugaGrafow(Widok.Konfiguracja, daneDoGource, _pasekPostepu);
				obslugaGrafow.WyswietlGraf();
				ZapiszKonfiguracjeGourca();
			}
		}

		public void OdczytajKonfiguracjeGourca()
		{
			// Falls back to a new default configuration when the user has none stored.
			Widok.Konfiguracja = _zalogowanyUzytkownik.UstawieniaProgramu.KonfiguracjaGource != null ? _zalogowanyUzytkownik.UstawieniaProgramu.KonfiguracjaGource : new BLL.Gource.KonfiguracjaGource();
		}
		public void ZapiszKonfiguracjeGourca()
		{
			// Saving serializes the whole configuration to an XML string, puts it on the user's
			// settings and hands those settings to the model to store.
			string plikKonfiguracji = XMLSerializer.Serializuj(Widok.Konfiguracja);
			_zalogowanyUzytkownik.UstawieniaProgramu.KonfiguracjaGourceXML = plikKonfiguracji;
			_model.ZapiszKonfiguracjeGource(_zalogowanyUzytkownik.UstawieniaProgramu);
		}

		#endregion
	}
}

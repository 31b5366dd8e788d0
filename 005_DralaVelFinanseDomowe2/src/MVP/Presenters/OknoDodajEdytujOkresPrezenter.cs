/*
 * Adds or edits one billing period of the logged-in user's person group, which keeps its periods
 * as a single string. At construction the presenter builds a model over the database and binds it
 * to the view. DodajEdytujOkres later reads the view's fields, turns the string into a list of
 * Okres, changes the list and writes it back as a string.
 */
using System;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
	using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
	public class OknoDodajEdytujOkresPrezenter : BazowyPrezenter<IOknoDodajEdytujOkresView>
	{
		/// <summary>
		/// Created in Inicjalizuj and released in Dispose, which sets it to null so a second
		/// dispose skips it.
		/// </summary>
		private OknoDodajOkresModel _model;

		private readonly BazaDanych _bazaDanych;
		private readonly Uzytkownik _zalogowanyUzytkownik;
		private readonly MenadzerOkresow _manager;


		public OknoDodajEdytujOkresPrezenter(IOknoDodajEdytujOkresView widok, BazaDanych bazaDanych, Uzytkownik zalogowanyUzytkownik, MenadzerOkresow manager) : base(widok)
		{
			if(bazaDanych == null)
				throw new ArgumentNullException("BazaDanych");
			if(zalogowanyUzytkownik == null)
				throw new ArgumentNullException("Uzytkownik");

			this._bazaDanych = bazaDanych;
			this._zalogowanyUzytkownik = zalogowanyUzytkownik;
			this._manager = manager;
			Inicjalizuj();
		}

		protected override void Inicjalizuj()
		{
			_model = new OknoDodajOkresModel(_bazaDanych);
			Widok.UstawBindowania(_model);
		}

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

		/// <summary>
		/// Changes only the user's group object and writes nothing to the database itself; any mode
		/// other than adding or editing leaves the periods unchanged.
		/// </summary>
		public void DodajEdytujOkres()
		{
			switch(Widok.TrybPracy)
			{
				case TrybPracyOkna.Dodawanie:
					System.Collections.Generic.List<Okres> istniejaceOkresy = MenadzerOkresow.StringOkresowNaKolekcje(_zalogowanyUzytkownik.GrupaOsob.OkresyRozliczeniowe);
					// A new period is always appended at the end of the list.
					istniejaceOkresy.Add(new Okres(Widok.TypOkresuEnum, Widok.DataRozpoczecia, Widok.Offset, Widok.LiczbaDni));
					_zalogowanyUzytkownik.GrupaOsob.OkresyRozliczeniowe = MenadzerOkresow.KolekcjaOkresowNaString(istniejaceOkresy);
					break;
				case TrybPracyOkna.Edycja:
					System.Collections.Generic.List<Okres> listaOkresow = MenadzerOkresow.StringOkresowNaKolekcje(_zalogowanyUzytkownik.GrupaOsob.OkresyRozliczeniowe);
					// Removing and inserting at the same index keeps the order: with three periods
					// and index 1, the second is dropped and the edited one takes its place.
					// IndeksOkresu must have a value in edit mode, or Value throws.
					listaOkresow.RemoveAt(Widok.IndeksOkresu.Value);
					Okres okresPoEdycji = new Okres(Widok.TypOkresuEnum, Widok.DataRozpoczecia, Widok.Offset, Widok.LiczbaDni);
					listaOkresow.Insert(Widok.IndeksOkresu.Value, okresPoEdycji);
					_zalogowanyUzytkownik.GrupaOsob.OkresyRozliczeniowe = MenadzerOkresow.KolekcjaOkresowNaString(listaOkresow);
					break;
				default:
					break;
			}
		}
	}
}

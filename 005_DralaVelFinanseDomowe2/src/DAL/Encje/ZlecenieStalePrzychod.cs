/*
 * Creates a new standing income order from the add-standing-income view. It copies schedule,
 * amount, account, currency, custom columns and tags into the entity. It then stamps the entity as
 * an added record with a UTC modification time and a fresh GUID from Encja.GetNewGuid. No payment
 * kind or balance flag is set here.
 */
using System;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;


namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public partial class ZlecenieStalePrzychod : BazoweZlecenieStale
	{
		/// <summary>
		/// widok must be non-null. The view's DataDodania becomes DataRozpoczecia, and the view's
		/// IdMiejscePrzychodu is stored as IdMiejscePrzychodow.
		/// </summary>
		public static ZlecenieStalePrzychod UtworzInstancje(IOknoDodajZlecenieStalePrzychodowView widok)
		{
			// The audit fields are assigned last, so they are the final values after every
			// property setter above has run, including those that call
			// onPropertyChangedPlusModyfikacja.
			return new ZlecenieStalePrzychod
				{
					IdKategoriaPrzychodow = widok.IdKategoriaPrzychodow,
					IdMiejscePrzychodow = widok.IdMiejscePrzychodu,
					IdOszczednosc = widok.IdOszczednosc,
					IdWaluta = widok.IdWaluta,
					IdOsoba = widok.IdOsoba,
					Czestotliwosc = widok.Czestotliwosc,
					DataRozpoczecia = widok.DataDodania,
					Komentarz = widok.Komentarz,
					Tagi = widok.Tagi,
					Kwota = widok.Kwota,
					NumerTransakcji = widok.NumerTransakcji,
					WykluczZAnaliz = widok.WykluczZAnaliz,
					AktualizujAutomatycznieOszczednosc = widok.AktualizujAutomatycznieOszczednosc,
					Aktywne = widok.Aktywne,
					DataZakonczenia = widok.DataZakonczenia,
					DzienOkresuRozliczeniowego = widok.DzienOkresuRozliczeniowego,
					LiczbaPowtorzenZleceniaStalego = widok.LiczbaPowtorzenZleceniaStalego,
					Nazwa = widok.Nazwa,
					KolumnaFloat1 = widok.KolumnaFloat1,
					KolumnaFloat2 = widok.KolumnaFloat2,
					KolumnaFloat3 = widok.KolumnaFloat3,
					KolumnaFloat4 = widok.KolumnaFloat4,
					KolumnaFloat5 = widok.KolumnaFloat5,
					KolumnaFloat6 = widok.KolumnaFloat6,
					KolumnaFloat7 = widok.KolumnaFloat7,
					KolumnaFloat8 = widok.KolumnaFloat8,
					KolumnaString1 = widok.KolumnaString1,
					KolumnaString2 = widok.KolumnaString2,
					KolumnaString3 = widok.KolumnaString3,
					KolumnaString4 = widok.KolumnaString4,
					KolumnaString5 = widok.KolumnaString5,
					KolumnaString6 = widok.KolumnaString6,
					KolumnaString7 = widok.KolumnaString7,
					KolumnaString8 = widok.KolumnaString8,
					TypZleceniaStalego = widok.TypZleceniaStalego,
					DataModyfikacji = DateTime.UtcNow,
					GUID = Encja.GetNewGuid(),
					RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.Dodano
				};
		}
	}
}

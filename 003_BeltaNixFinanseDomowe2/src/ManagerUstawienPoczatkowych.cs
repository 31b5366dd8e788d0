/*
 * Performs the first-run setup for the logged-in user's person group. It checks whether the group
 * already has any categories, category groups or savings, and it writes categories, a savings
 * entry, the billing period and the default currency. Every database call goes through the
 * BazaDanych object and the user passed to the constructor. Both category-saving methods run
 * inside a BeginTran/EndTran pair. When groups are given, each group's id from before its save is
 * remembered, so that categories pointing at that old id can be moved to the id the group object
 * holds after the save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.BazaDanych;

namespace BeltaNix.FinanseDomowe2
{
	public class ManagerUstawienPoczatkowych : IDisposable
	{
		/// <summary>
		/// True only when all five row counts add up to zero, meaning the group has no rows in any
		/// of the five tables.
		/// </summary>
		public bool BrakPodstawowychDanychDlaGrupyOsob => !SaPodstawoweDaneDlaGrupyOsob();

		private bool SaPodstawoweDaneDlaGrupyOsob()
		{
			// Counts rows filtered by the user's IdGrupaOsob in five tables. All five queries run
			// even when an earlier count is already nonzero, and a single row in any table is
			// enough to return true.
			return new int[]
				{
					IloscRekordowWTabeli(nameof(GrupaKategoriaPrzychodow), $"IdGrupaOsob={uzytkownik.IdGrupaOsob}"),
					IloscRekordowWTabeli(nameof(GrupaKategoriaWydatkow), $"IdGrupaOsob={uzytkownik.IdGrupaOsob}"),
					IloscRekordowWTabeli(nameof(KategoriaPrzychodow), $"IdGrupaOsob={uzytkownik.IdGrupaOsob}"),
					IloscRekordowWTabeli(nameof(KategoriaWydatkow), $"IdGrupaOsob={uzytkownik.IdGrupaOsob}"),
					IloscRekordowWTabeli(nameof(Oszczednosc), $"IdGrupaOsob={uzytkownik.IdGrupaOsob}"),
				}.Sum() > 0;
		}

		private int IloscRekordowWTabeli(string nazwaTabeli, string warunek)
		{
			return bazaDanych.ZwrocIloscRekordowWTabeli(nazwaTabeli, warunek);
		}

		#region Konstruktor

		private readonly BazaDanych bazaDanych;
		private readonly Uzytkownik uzytkownik;

		private ManagerUstawienPoczatkowych()
		{
		}

		/// <summary>
		/// Throws NullReferenceException with a short description when either argument is null;
		/// both fields are readonly and fixed for the object's lifetime.
		/// </summary>
		public ManagerUstawienPoczatkowych(BazaDanych db, Uzytkownik zalogowanyUzytkownik) : this()
		{
			if (db == null) throw new NullReferenceException("Baza danych");
			if (zalogowanyUzytkownik == null) throw new NullReferenceException("Zalogowany użytkownik");
			bazaDanych = db;
			uzytkownik = zalogowanyUzytkownik;
		}

		#endregion

		/// <summary>
		/// Releases nothing; the database object passed in is not disposed here.
		/// </summary>
		public void Dispose()
		{
		}

		internal void ZapiszKategorieWydatkow(IList<GrupaKategoriaWydatkow> grupyKategoriiWydatkow,
			IList<KategoriaWydatkow> kategorieWydatkow)
		{
			// EndTran sits in finally, so it runs after success and after an exception alike; what
			// it then does with the transaction is up to BazaDanych.
			bazaDanych.BeginTran();
			try
			{
				if (grupyKategoriiWydatkow != null)
				{
					// Maps each group object to its id before the save, because categories still
					// reference that old id. A group object listed twice would make ToDictionary
					// throw.
					var encjeIdGrupa = grupyKategoriiWydatkow.ToDictionary(k => k, v => v.IdGrupaKategoriaWydatkow);

					bazaDanych.ZapiszGrupyKategoriiWydatkow(grupyKategoriiWydatkow);

					// Przypisz kategorie do grup w przypadku gdy grupy są podanne.
					foreach (var encja in encjeIdGrupa)
					{
						var idGrupaPrzedZapisem = encja.Value;

						if (kategorieWydatkow != null)
						{
							// ToList copies the matches so the Remove below does not break the
							// enumeration. Example: a group whose id is -1 before the save and 12
							// after it; its categories with -1 become 12 and are inserted.
							foreach (var encjaKatWydatku in
								kategorieWydatkow.Where(w => w.IdGrupaKategoriaWydatkow == idGrupaPrzedZapisem)
									.ToList())
							{
								encjaKatWydatku.IdGrupaKategoriaWydatkow = encja.Key.IdGrupaKategoriaWydatkow;

								// Categories marked Usuniety are re-pointed and removed from the
								// list but not inserted.
								if (!encjaKatWydatku.Usuniety) bazaDanych.InsertKategoriaWydatkow(encjaKatWydatku);

								// This changes the caller's list; afterwards it holds only the
								// categories that matched no given group.
								kategorieWydatkow.Remove(encjaKatWydatku);
							}
						}
					}

					// Pozostałe które nie zostały podpięte do grup, zapisz jako zwykłe rekordy bez grup.
					if (kategorieWydatkow != null)
					{
						// Only categories with no group id are inserted here; a leftover whose
						// group id matched no given group stays in the list and is not saved.
						var kategorieWydatkowRest = kategorieWydatkow.Where(w => !w.IdGrupaKategoriaWydatkow.HasValue);
						foreach (var katWyd in kategorieWydatkowRest)
						{
							bazaDanych.InsertKategoriaWydatkow(katWyd);
						}
					}
				}
				
				// kategorie wydatków bez żadnej grupy.
				else if (kategorieWydatkow != null)
				{
					foreach (var katWyd in kategorieWydatkow)
					{
						// Without groups, every category loses its group id and the whole list is
						// saved in one call.
						katWyd.IdGrupaKategoriaWydatkow = null;
					}
					bazaDanych.ZapiszKategorieWydatkow(kategorieWydatkow);
				}
			}
			finally
			{
				bazaDanych.EndTran();
			}
		}

		/// <summary>
		/// Follows the same steps and list-changing rules as ZapiszKategorieWydatkow, applied to
		/// income categories and their groups.
		/// </summary>
		internal void ZapiszKategoriePrzychodow(IList<GrupaKategoriaPrzychodow> grupyKategoriiPrzychodow,
			IList<KategoriaPrzychodow> kategoriePrzychodow)
		{
			bazaDanych.BeginTran();
			try
			{
				if (grupyKategoriiPrzychodow != null)
				{
					var encjeIdGrupa = grupyKategoriiPrzychodow.ToDictionary(k => k, v => v.IdGrupaKategoriaPrzychodow);

					bazaDanych.ZapiszGrupyKategoriiPrzychodow(grupyKategoriiPrzychodow);

					// Przypisz kategorie do grup w przypadku gdy grupy są podanne.
					foreach (var encja in encjeIdGrupa)
					{
						var idGrupaPrzedZapisem = encja.Value;

						if (kategoriePrzychodow != null)
						{
							foreach (var encjaKatPrzychodu in
								kategoriePrzychodow.Where(w => w.IdGrupaKategoriaPrzychodow == idGrupaPrzedZapisem)
									.ToList())
							{
								encjaKatPrzychodu.IdGrupaKategoriaPrzychodow = encja.Key.IdGrupaKategoriaPrzychodow;

								if (!encjaKatPrzychodu.Usuniety) bazaDanych.InsertKategoriaPrzychodow(encjaKatPrzychodu);

								kategoriePrzychodow.Remove(encjaKatPrzychodu);
							}
						}
					}

					// Pozostałe które nie zostały podpięte do grup, zapisz jako zwykłe rekordy bez grup.
					if (kategoriePrzychodow != null)
					{
						var kategoriePrzychodowRest = kategoriePrzychodow.Where(w => !w.IdGrupaKategoriaPrzychodow.HasValue);
						foreach (var katPrzych in kategoriePrzychodowRest)
						{
							bazaDanych.InsertKategoriaPrzychodow(katPrzych);
						}
					}
				}

				// kategorie przychodów bez żadnej grupy.
				else if (kategoriePrzychodow != null)
				{
					foreach (var katPrzych in kategoriePrzychodow)
					{
						katPrzych.IdGrupaKategoriaPrzychodow = null;
					}
					bazaDanych.ZapiszKategoriePrzychodow(kategoriePrzychodow);
				}
			}
			finally
			{
				bazaDanych.EndTran();
			}
		}

		internal void DodajOszczednosc(string nazwaOszczednosci, decimal kwota, Waluta waluta,
			bool domyslna = false, bool mozliwoscZaplaty = true, bool wykluczZAnaliz = false,
			TypZasobuFinansowego typOszczednosci = TypZasobuFinansowego.Gotowka)
		{
			// The amount is stored in KolumnaFloat1; DataModyfikacji is in UTC while DataDodania
			// is in local time.
			var oszczednosc = new Oszczednosc
			{
				IdGrupaOsob = uzytkownik.IdGrupaOsob,
				IdWaluta = waluta.IdWaluta,
				DataModyfikacji = DateTime.UtcNow,
				GUID = Encja.GetNewGuid(),
				DataDodania = DateTime.Now,
				KolumnaFloat1 = kwota,
				TypZasobuFinansowego = typOszczednosci,
				RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc,
				Nazwa = nazwaOszczednosci,
				MozliwoscZaplaty = mozliwoscZaplaty,
				WykluczZAnaliz = wykluczZAnaliz,
				Domyslna = domyslna,
				Aktywna = true,
				RodzajModyfikacji = RodzajModyfikacji.Dodano
			};

			// Zapis do bazy danych.
			bazaDanych.InsertOszczednosc(oszczednosc);
		}

		internal void UstawOkresRozliczeniowy(OkresUzytkownikaEnum typOkresu, DateTime dataRozpoczecia,
			int offset, int? liczbaDni)
		{
			// The in-memory group is updated before the database row; Single throws if the filter
			// matches zero rows or more than one.
			uzytkownik.GrupaOsob.OkresyRozliczeniowe = MenadzerOkresow.UstawieniaOkresuNaString(typOkresu,
				dataRozpoczecia, offset, liczbaDni);

			var grupaOsob = bazaDanych.PobierzGrupyOsob($"IdGrupaOsob={uzytkownik.IdGrupaOsob}").Single();
			grupaOsob.OkresyRozliczeniowe = uzytkownik.GrupaOsob.OkresyRozliczeniowe;
			bazaDanych.UpdateGrupaOsob(grupaOsob);
		}

		internal void UstawDomyslnaWalute(Waluta waluta)
		{
			// Ustawienie domyślnej waluty
			uzytkownik.Waluta = waluta;

			// Zapis ustawienia do bazy.
			var ustawienie = bazaDanych.PobierzUstawienia($"IdOsoba={uzytkownik.IdOsoba}").Single();
			// Single requires exactly one settings row for the person, and by this point the
			// in-memory currency has already been changed.
			ustawienie.IdWaluta = waluta.IdWaluta;

			bazaDanych.UpdateUstawienie(ustawienie);
		}

        internal void WylaczWszystkieModuly()
        {
            // Works only through the global Program.Ustawienia, not through bazaDanych.
            Program.Ustawienia.ManagerModulow.WylaczWszystkie();
        }

        internal void ZalaczWszystkieModuly()
        {
            Program.Ustawienia.ManagerModulow.ZalaczWszystkie();
        }
    }
}

/*
 * Persists vehicle service, insurance, refuelling and payment records, and reads the name, bank
 * and comment lists for deposit schedules and deposits, all through the shared `_baza` helper.
 * Each insert or update builds a list of named SQLite parameters from the entity. Text goes
 * through `MetodyStatyczne.KodujTekst`, and numbers go through `KodujKwoteData` together with the
 * record's `DataDodania`. After a write, the entity's `RodzajModyfikacji` is reset to `BezZmian`.
 * The read methods fetch one column and strip blanks and duplicates. They then decode each value
 * with `DekodujTekst` and sort the result with the global string comparer.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
	/// <summary>
	/// Baza danych - SQLite
	/// </summary>
	public partial class BazaDanychSQLite : BazaDanych
	{
		#region Pojazd - Serwis

		/// <summary>
		/// Usuwa rekord z serwisem
		/// </summary>
		/// <param name="idSerwis">ID</param>
		public override void DeletePojazdSerwis(int idSerwis)
		{
			// Service records are only deleted in this part of the class; the row is chosen by the
			// single `@IdSerwis` key parameter handed to `UsunZBazy`.
			_baza.UsunZBazy("PojazdSerwis", new SQLiteParameter("@IdSerwis", idSerwis));
		}

		#endregion

		#region Pojazd - ubezpieczenie

		/// <summary>
		/// Wstawia ubezpieczenie
		/// </summary>
		/// <param name="ubezpieczenie">Ubezpieczenie</param>
		public override void InsertPojazdUbezpieczenie(PojazdUbezpieczenie ubezpieczenie)
		{
			// Insert and update share one parameter builder, so both write exactly the same set of
			// columns.
			List<SQLiteParameter> parameters = utworzKolekcjeParametrowDlaUbezpieczenie(ubezpieczenie);
			int returnValue = _baza.DodajDoBazy("PojazdUbezpieczenie", parameters);
			// A return value of -1 leaves the entity untouched. For example, a return of 17 sets
			// `IdUbezpieczenie` to 17 and marks the entity unchanged, while -1 keeps the old ID
			// and the pending modification state.
			if (returnValue != -1)
			{
				ubezpieczenie.IdUbezpieczenie = returnValue;
				ubezpieczenie.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			}
		}

		/// <summary>
		/// Aktualizuje ubezpieczenie
		/// </summary>
		/// <param name="ubezpieczenie">Ubezpieczenie</param>
		public override void UpdatePojazdUbezpieczenie(PojazdUbezpieczenie ubezpieczenie)
		{
			// A null entity is skipped silently and nothing is sent to the database.
			if (ubezpieczenie != null)
			{
				List<SQLiteParameter> parameters = utworzKolekcjeParametrowDlaUbezpieczenie(ubezpieczenie);
				// The key goes in as a separate parameter, not as part of the column list, and it
				// has the same name, `@IdUbezpieczenie`, that the delete method uses.
				_baza.ZmienWBazie("PojazdUbezpieczenie", parameters, new SQLiteParameter("@IdUbezpieczenie", ubezpieczenie.IdUbezpieczenie));
				// The state is reset as soon as `ZmienWBazie` returns, because no result from that
				// call is checked.
				ubezpieczenie.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			}
		}

		/// <summary>
		/// Tworzy kolekcję parametrów na podstawie przekazanego ubezpieczenia
		/// </summary>
		/// <param name="ubezpieczenie">Ubezpieczenie</param>
		/// <returns>Kolekcja parametrów</returns>
		private List<SQLiteParameter> utworzKolekcjeParametrowDlaUbezpieczenie(PojazdUbezpieczenie ubezpieczenie)
		{
			// On a null entity the method returns an empty list, not null, so callers can always
			// enumerate the result.
			List<SQLiteParameter> parameters = new List<SQLiteParameter>();
			if (ubezpieczenie != null)
			{
				parameters.Add(new SQLiteParameter("@IdPojazd", ubezpieczenie.IdPojazd));
				parameters.Add(new SQLiteParameter("@IdOsoba", ubezpieczenie.IdOsoba));
				parameters.Add(new SQLiteParameter("@IdWydatek", ubezpieczenie.IdWydatek));
				// `DataDodania` is passed as it is, while `DataModyfikacji` at the end is first
				// converted with `ToUnixTime`, so the two dates are written in different forms.
				parameters.Add(new SQLiteParameter("@DataDodania", ubezpieczenie.DataDodania));
				parameters.Add(new SQLiteParameter("@DataOd", ubezpieczenie.DataOd));
				parameters.Add(new SQLiteParameter("@DataDo", ubezpieczenie.DataDo));
				parameters.Add(new SQLiteParameter("@UbezpieczeniePlanowane", ubezpieczenie.UbezpieczeniePlanowane));
				parameters.Add(new SQLiteParameter("@PowiadamiajGdyKoniec", ubezpieczenie.InformujGdyKoniec));
				parameters.Add(new SQLiteParameter("@WykluczZAnaliz", ubezpieczenie.WykluczZAnaliz));
				// Every free-text field, including the five spare `KolumnaString` columns, is
				// passed through `KodujTekst` before it is stored.
				parameters.Add(new SQLiteParameter("@NumerPolisy", MetodyStatyczne.KodujTekst(ubezpieczenie.NumerPolisy)));
				parameters.Add(new SQLiteParameter("@Ubezpieczyciel", MetodyStatyczne.KodujTekst(ubezpieczenie.Ubezpieczyciel)));
				parameters.Add(new SQLiteParameter("@ZakresUbezpieczenia", MetodyStatyczne.KodujTekst(ubezpieczenie.ZakresUbezpieczenia)));
				parameters.Add(new SQLiteParameter("@Komentarz", MetodyStatyczne.KodujTekst(ubezpieczenie.Komentarz)));

				// The cast to `decimal?` gives the conditional operator a common type with `null`.
				// A missing mileage is stored as null, and a present one is passed to
				// `KodujKwoteData` together with the record's `DataDodania`.
				parameters.Add(new SQLiteParameter("@Przebieg", ubezpieczenie.Przebieg != null ? (decimal?)MetodyStatyczne.KodujKwoteData(ubezpieczenie.Przebieg.Value, ubezpieczenie.DataDodania) : null));

				parameters.Add(new SQLiteParameter("@KolumnaString1", MetodyStatyczne.KodujTekst(ubezpieczenie.KolumnaString1)));
				parameters.Add(new SQLiteParameter("@KolumnaString2", MetodyStatyczne.KodujTekst(ubezpieczenie.KolumnaString2)));
				parameters.Add(new SQLiteParameter("@KolumnaString3", MetodyStatyczne.KodujTekst(ubezpieczenie.KolumnaString3)));
				parameters.Add(new SQLiteParameter("@KolumnaString4", MetodyStatyczne.KodujTekst(ubezpieczenie.KolumnaString4)));
				parameters.Add(new SQLiteParameter("@KolumnaString5", MetodyStatyczne.KodujTekst(ubezpieczenie.KolumnaString5)));

				// The five spare numeric columns follow the same rule as `Przebieg`, each encoded
				// with the same `DataDodania` as its second argument.
				parameters.Add(new SQLiteParameter("@KolumnaFloat1", ubezpieczenie.KolumnaFloat1 != null ? (decimal?)MetodyStatyczne.KodujKwoteData(ubezpieczenie.KolumnaFloat1.Value, ubezpieczenie.DataDodania) : null));
				parameters.Add(new SQLiteParameter("@KolumnaFloat2", ubezpieczenie.KolumnaFloat2 != null ? (decimal?)MetodyStatyczne.KodujKwoteData(ubezpieczenie.KolumnaFloat2.Value, ubezpieczenie.DataDodania) : null));
				parameters.Add(new SQLiteParameter("@KolumnaFloat3", ubezpieczenie.KolumnaFloat3 != null ? (decimal?)MetodyStatyczne.KodujKwoteData(ubezpieczenie.KolumnaFloat3.Value, ubezpieczenie.DataDodania) : null));
				parameters.Add(new SQLiteParameter("@KolumnaFloat4", ubezpieczenie.KolumnaFloat4 != null ? (decimal?)MetodyStatyczne.KodujKwoteData(ubezpieczenie.KolumnaFloat4.Value, ubezpieczenie.DataDodania) : null));
				parameters.Add(new SQLiteParameter("@KolumnaFloat5", ubezpieczenie.KolumnaFloat5 != null ? (decimal?)MetodyStatyczne.KodujKwoteData(ubezpieczenie.KolumnaFloat5.Value, ubezpieczenie.DataDodania) : null));

				// `Zalaczniki` and `GUID` are passed without any encoding.
				parameters.Add(new SQLiteParameter("@Zalaczniki", ubezpieczenie.Zalaczniki));
				parameters.Add(new SQLiteParameter("@GUID", ubezpieczenie.GUID));
				parameters.Add(new SQLiteParameter("@DataModyfikacji", ubezpieczenie.DataModyfikacji.ToUnixTime()));
			}
			return parameters;
		}

		/// <summary>
		/// Usuwa ubezpieczenie
		/// </summary>
		/// <param name="idUbezpieczenie">ID</param>
		public override void DeletePojazdUbezpieczenie(int idUbezpieczenie)
		{
			// Deletion uses the same key parameter name as the update, `@IdUbezpieczenie`.
			_baza.UsunZBazy("PojazdUbezpieczenie", new SQLiteParameter("@IdUbezpieczenie", idUbezpieczenie));
		}

		#endregion

		#region Pojazd - tankowanie

		/// <summary>
		/// Wstawia tankowanie
		/// </summary>
		/// <param name="tankowanie">Tankowanie</param>
		public override void InsertPojazdTankowanie(PojazdTankowanie tankowanie)
		{
			// The flow is the same as for insurance: build the parameters, insert, and on a return
			// other than -1 store the new ID in `IdTankowanie` and mark the entity unchanged.
			List<SQLiteParameter> parameters = utworzKolekcjeParametrowDlaTankowania(tankowanie);
			int returnValue = _baza.DodajDoBazy("PojazdTankowanie", parameters);
			if (returnValue != -1)
			{
				tankowanie.IdTankowanie = returnValue;
				tankowanie.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			}
		}

		/// <summary>
		/// Aktualizuje tankowanie
		/// </summary>
		/// <param name="tankowanie">Tankowanie</param>
		public override void UpdatePojazdTankowanie(PojazdTankowanie tankowanie)
		{
			// A null refuelling entity is ignored, and its state is reset without checking what
			// `ZmienWBazie` did.
			if (tankowanie != null)
			{
				List<SQLiteParameter> parameters = utworzKolekcjeParametrowDlaTankowania(tankowanie);
				_baza.ZmienWBazie("PojazdTankowanie", parameters, new SQLiteParameter("@IdTankowanie", tankowanie.IdTankowanie));
				tankowanie.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			}
		}

		/// <summary>
		/// Tworzy kolekcję parametrów na podstawie przekazanego tankowania
		/// </summary>
		/// <param name="tankowanie">Tankowanie</param>
		/// <returns>Kolekcja parametrów</returns>
		private List<SQLiteParameter> utworzKolekcjeParametrowDlaTankowania(PojazdTankowanie tankowanie)
		{
			List<SQLiteParameter> parameters = new List<SQLiteParameter>();
			if (tankowanie != null)
			{
				parameters.Add(new SQLiteParameter("@IdPojazd", tankowanie.IdPojazd));
				parameters.Add(new SQLiteParameter("@IdOsoba", tankowanie.IdOsoba));
				// A refuelling holds up to three fill slots. Each slot has its own expense ID,
				// volume, price and type, numbered 1 to 3.
				parameters.Add(new SQLiteParameter("@IdWydatek1", tankowanie.IdWydatek1));
				parameters.Add(new SQLiteParameter("@IdWydatek2", tankowanie.IdWydatek2));
				parameters.Add(new SQLiteParameter("@IdWydatek3", tankowanie.IdWydatek3));
				// The nullable enum is stored as its underlying integer, or null when not set, so
				// changing the enum's numeric values would change the meaning of rows already
				// stored.
				parameters.Add(new SQLiteParameter("@RodzajPaliwa", tankowanie.RodzajPaliwa != null ? (int?)tankowanie.RodzajPaliwa.Value : null));
				parameters.Add(new SQLiteParameter("@Komentarz", MetodyStatyczne.KodujTekst(tankowanie.Komentarz)));
				parameters.Add(new SQLiteParameter("@DataDodania", tankowanie.DataDodania));
				parameters.Add(new SQLiteParameter("@WykluczZAnaliz", tankowanie.WykluczZAnaliz));

				// Mileage, volumes and prices are all encoded with `KodujKwoteData` using the
				// record's `DataDodania`, and each one that is null is stored as null.
				parameters.Add(new SQLiteParameter("@Przebieg", tankowanie.Przebieg != null ? (decimal?)MetodyStatyczne.KodujKwoteData(tankowanie.Przebieg.Value, tankowanie.DataDodania) : null));
				parameters.Add(new SQLiteParameter("@Tankowanie1", tankowanie.Tankowanie1 != null ? (decimal?)MetodyStatyczne.KodujKwoteData(tankowanie.Tankowanie1.Value, tankowanie.DataDodania) : null));
				parameters.Add(new SQLiteParameter("@Tankowanie2", tankowanie.Tankowanie2 != null ? (decimal?)MetodyStatyczne.KodujKwoteData(tankowanie.Tankowanie2.Value, tankowanie.DataDodania) : null));
				parameters.Add(new SQLiteParameter("@Tankowanie3", tankowanie.Tankowanie3 != null ? (decimal?)MetodyStatyczne.KodujKwoteData(tankowanie.Tankowanie3.Value, tankowanie.DataDodania) : null));
				parameters.Add(new SQLiteParameter("@CenaPaliwa1", tankowanie.CenaPaliwa1 != null ? (decimal?)MetodyStatyczne.KodujKwoteData(tankowanie.CenaPaliwa1.Value, tankowanie.DataDodania) : null));
				parameters.Add(new SQLiteParameter("@CenaPaliwa2", tankowanie.CenaPaliwa2 != null ? (decimal?)MetodyStatyczne.KodujKwoteData(tankowanie.CenaPaliwa2.Value, tankowanie.DataDodania) : null));
				parameters.Add(new SQLiteParameter("@CenaPaliwa3", tankowanie.CenaPaliwa3 != null ? (decimal?)MetodyStatyczne.KodujKwoteData(tankowanie.CenaPaliwa3.Value, tankowanie.DataDodania) : null));

				parameters.Add(new SQLiteParameter("@KolumnaString1", MetodyStatyczne.KodujTekst(tankowanie.KolumnaString1)));
				parameters.Add(new SQLiteParameter("@KolumnaString2", MetodyStatyczne.KodujTekst(tankowanie.KolumnaString2)));
				parameters.Add(new SQLiteParameter("@KolumnaString3", MetodyStatyczne.KodujTekst(tankowanie.KolumnaString3)));
				parameters.Add(new SQLiteParameter("@KolumnaString4", MetodyStatyczne.KodujTekst(tankowanie.KolumnaString4)));
				parameters.Add(new SQLiteParameter("@KolumnaString5", MetodyStatyczne.KodujTekst(tankowanie.KolumnaString5)));

				parameters.Add(new SQLiteParameter("@KolumnaFloat1", tankowanie.KolumnaFloat1 != null ? (decimal?)MetodyStatyczne.KodujKwoteData(tankowanie.KolumnaFloat1.Value, tankowanie.DataDodania) : null));
				parameters.Add(new SQLiteParameter("@KolumnaFloat2", tankowanie.KolumnaFloat2 != null ? (decimal?)MetodyStatyczne.KodujKwoteData(tankowanie.KolumnaFloat2.Value, tankowanie.DataDodania) : null));
				parameters.Add(new SQLiteParameter("@KolumnaFloat3", tankowanie.KolumnaFloat3 != null ? (decimal?)MetodyStatyczne.KodujKwoteData(tankowanie.KolumnaFloat3.Value, tankowanie.DataDodania) : null));
				parameters.Add(new SQLiteParameter("@KolumnaFloat4", tankowanie.KolumnaFloat4 != null ? (decimal?)MetodyStatyczne.KodujKwoteData(tankowanie.KolumnaFloat4.Value, tankowanie.DataDodania) : null));
				parameters.Add(new SQLiteParameter("@KolumnaFloat5", tankowanie.KolumnaFloat5 != null ? (decimal?)MetodyStatyczne.KodujKwoteData(tankowanie.KolumnaFloat5.Value, tankowanie.DataDodania) : null));

				// The station name is free text and goes through `KodujTekst`, like the comment
				// and the spare string columns.
				parameters.Add(new SQLiteParameter("@StacjaPaliw", MetodyStatyczne.KodujTekst(tankowanie.StacjaPaliw)));
				// Each fill type is stored as an `int?` in the same way as `RodzajPaliwa`.
				parameters.Add(new SQLiteParameter("@RodzajTankowania1", tankowanie.RodzajTankowania1 != null ? (int?)tankowanie.RodzajTankowania1.Value : null));
				parameters.Add(new SQLiteParameter("@RodzajTankowania2", tankowanie.RodzajTankowania2 != null ? (int?)tankowanie.RodzajTankowania2.Value : null));
				parameters.Add(new SQLiteParameter("@RodzajTankowania3", tankowanie.RodzajTankowania3 != null ? (int?)tankowanie.RodzajTankowania3.Value : null));

				parameters.Add(new SQLiteParameter("@GUID", tankowanie.GUID));
				// The modification date is converted with the same `ToUnixTime` extension that the
				// insurance builder uses.
				parameters.Add(new SQLiteParameter("@DataModyfikacji", tankowanie.DataModyfikacji.ToUnixTime()));
			}
			return parameters;
		}

		/// <summary>
		/// Usuwa tankowanie
		/// </summary>
		/// <param name="idTankowanie">ID</param>
		public override void DeletePojazdTankowanie(int idTankowanie)
		{
			// The refuelling row is removed by its `@IdTankowanie` key.
			_baza.UsunZBazy("PojazdTankowanie", new SQLiteParameter("@IdTankowanie", idTankowanie));
		}

		#endregion

		#region Pojazd - płatność

		/// <summary>
		/// Wstawia do bazy płatność pojazdu
		/// </summary>
		/// <param name="pojazdPlatnosc">Płatność pojazdu</param>
		public override void InsertPojazdPlatnosc(PojazdPlatnosc pojazdPlatnosc)
		{
			// On success the generated ID goes into `IdPojazdPlatnosc` and the entity is marked
			// unchanged. A return of -1 leaves both as they were.
			List<SQLiteParameter> parameters = utworzKolekcjeParametrowDlaPlatnosci(pojazdPlatnosc);
			int returnValue = _baza.DodajDoBazy("PojazdPlatnosc", parameters);
			if (returnValue != -1)
			{
				pojazdPlatnosc.IdPojazdPlatnosc = returnValue;
				pojazdPlatnosc.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			}
		}

		/// <summary>
		/// Aktualizuje w bazie płatność pojazdu
		/// </summary>
		/// <param name="pojazdPlatnosc">Płatność pojazdu</param>
		public override void UpdatePojazdPlatnosc(PojazdPlatnosc pojazdPlatnosc)
		{
			// A null payment is skipped, and the state is reset without checking any result from
			// the update call.
			if (pojazdPlatnosc != null)
			{
				List<SQLiteParameter> parameters = utworzKolekcjeParametrowDlaPlatnosci(pojazdPlatnosc);
				// The key `@IdPojazdPlatnosc` is passed separately from the three column
				// parameters.
				_baza.ZmienWBazie("PojazdPlatnosc", parameters, new SQLiteParameter("@IdPojazdPlatnosc", pojazdPlatnosc.IdPojazdPlatnosc));
				pojazdPlatnosc.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			}
		}

		/// <summary>
		/// Tworzy kolekcję parametrów na podstawie przekazanej płatności
		/// </summary>
		/// <param name="pojazdPlatnosc">Płatność pojazdu</param>
		/// <returns>Kolekcja parametrów</returns>
		private List<SQLiteParameter> utworzKolekcjeParametrowDlaPlatnosci(PojazdPlatnosc pojazdPlatnosc)
		{
			// The payment link holds only two IDs and a type, with no text or amount encoding, and
			// a null input yields an empty list.
			List<SQLiteParameter> parameters = new List<SQLiteParameter>();
			if (pojazdPlatnosc != null)
			{
				parameters.Add(new SQLiteParameter("@IdPojazd", pojazdPlatnosc.IdPojazd));
				parameters.Add(new SQLiteParameter("@IdPlatnosc", pojazdPlatnosc.IdPlatnosc));
				// The enum is cast to its underlying integer, so the stored number follows the
				// enum's declared values.
				parameters.Add(new SQLiteParameter("@RodzajPlatnosci", (int)pojazdPlatnosc.RodzajPlatnosci));
			}
			return parameters;
		}

		/// <summary>
		/// Usuwa z bazy płatność pojazdu
		/// </summary>
		/// <param name="idPojazdPlatnosc">ID płatności pojazdu</param>
		public override void DeletePojazdPlatnosc(int idPojazdPlatnosc)
		{
			// Removes the payment link row by its `@IdPojazdPlatnosc` key.
			_baza.UsunZBazy("PojazdPlatnosc", new SQLiteParameter("@IdPojazdPlatnosc", idPojazdPlatnosc));
		}

		#endregion

		#region HarmonogramyLokat

		/// <summary>
		/// Pobiera z bazy nazwy harmonogramów lokat
		/// </summary>
		/// <param name="warunek">(Opcjonalnie) : Warunek wyszukiwania</param>
		/// <returns>Lista nazw</returns>
		public override List<string> PobierzNazwyHarmonogramyLokat(string warunek = null)
		{
			// The optional `warunek` is passed straight on to the helper. The `using` disposes the
			// table only after `ToList` has run, which is why the query is fully materialized
			// inside the block.
			using (System.Data.DataTable dataTable = _baza.PobierzZawartoscKolumnyZTabeli("Nazwa", "HarmonogramLokaty", warunek, null, true))
			{
				// Blank filtering and `Distinct` both act on the stored, encoded text, before
				// `DekodujTekst` runs. Sorting uses `DaneGlobalne.String_Comparer` on the decoded
				// values.
				return PobierzKolumneZDataTable(dataTable, "Nazwa")
						.Where(w => !string.IsNullOrWhiteSpace(w))
						.Distinct()
						.Select(s => MetodyStatyczne.DekodujTekst(s))
						.OrderBy(w => w, DaneGlobalne.String_Comparer)
						.ToList();
			}
		}

		/// <summary>
		/// Pobiera z bazy nazwy banków z harmonogramów lokat
		/// </summary>
		/// <param name="warunek">(Opcjonalnie) : Warunek wyszukiwania</param>
		/// <returns>Lista nazw banków</returns>
		public override List<string> PobierzBankiHarmonogramyLokat(string warunek = null)
		{
			// This works the same way as the name list, but reads the `Bank` column of
			// `HarmonogramLokaty`.
			using (System.Data.DataTable dataTable = _baza.PobierzZawartoscKolumnyZTabeli("Bank", "HarmonogramLokaty", warunek, null, true))
			{
				// Empty or whitespace bank entries are dropped before deduplication, so they never
				// appear in the returned list.
				return PobierzKolumneZDataTable(dataTable, "Bank")
						.Where(w => !string.IsNullOrWhiteSpace(w))
						.Distinct()
						.Select(s => MetodyStatyczne.DekodujTekst(s))
						.OrderBy(w => w, DaneGlobalne.String_Comparer)
						.ToList();
			}
		}

		/// <summary>
		/// Pobiera z bazy komentarze z harmonogramów lokat
		/// </summary>
		/// <param name="warunek">(Opcjonalnie) : Warunek wyszukiwania</param>
		/// <returns>Lista komentarzy</returns>
		public override List<string> PobierzKomentarzeHarmonogramyLokat(string warunek = null)
		{
			// Reads the `Komentarz` column of the same table with the same helper arguments as the
			// two methods above.
			using (System.Data.DataTable dataTable = _baza.PobierzZawartoscKolumnyZTabeli("Komentarz", "HarmonogramLokaty", warunek, null, true))
			{
				// Duplicate comments are collapsed on their stored form, then each one is decoded
				// and the list is ordered with the global comparer.
				return PobierzKolumneZDataTable(dataTable, "Komentarz")
						.Where(w => !string.IsNullOrWhiteSpace(w))
						.Distinct()
						.Select(s => MetodyStatyczne.DekodujTekst(s))
						.OrderBy(w => w, DaneGlobalne.String_Comparer)
						.ToList();
			}
		}

		#endregion

		#region Lokata

		/// <summary>
		/// Pobiera z bazy nazwy lokat
		/// </summary>
		/// <param name="warunek">(Opcjonalnie) : Warunek wyszukiwania</param>
		/// <returns>Lista nazw</returns>
		public override List<string> PobierzNazwyLokaty(string warunek = null)
		{
			// Unlike the schedule lists, which read from `HarmonogramLokaty`, deposit names are
			// read from `vLokata`.
			using (System.Data.DataTable dataTable = _baza.PobierzZawartoscKolumnyZTabeli("Nazwa", "vLokata", warunek, null, true))
			{
				// This uses the same pipeline as the other lists: drop blanks, deduplicate,
				// decode, then sort with `DaneGlobalne.String_Comparer`.
				return PobierzKolumneZDataTable(dataTable, "Nazwa")
						.Where(w => !string.IsNullOrWhiteSpace(w))
						.Distinct()
						.Select(s => MetodyStatyczne.DekodujTekst(s))
						.OrderBy(w => w, DaneGlobalne.String_Comparer)
						.ToList();
			}
		}

		#endregion
	}
}

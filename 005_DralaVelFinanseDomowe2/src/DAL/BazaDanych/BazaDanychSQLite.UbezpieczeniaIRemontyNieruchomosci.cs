/*
 * Reads the property insurance and renovation views from SQLite into entity objects, and inserts,
 * updates and deletes rows of the Nieruchomosc table. Each full-row reader turns one DataTable row
 * into one entity: it decodes text columns with DekodujTekst, decodes amounts with
 * DekodujKwoteData keyed by a date from the same row, decompresses the property settings blob and
 * converts the Unix-time modification stamp. The single-column readers return decoded,
 * deduplicated and sorted distinct values of one view column. Every method goes through the shared
 * _baza helper, and entities that were loaded or saved are marked RodzajModyfikacji.BezZmian.
 */
using HtmlAgilityPack;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.ObslugaZIP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Transactions;
using Nieruchomosc = DralaVel.FinanseDomowe2.DAL.Encje.Nieruchomosc;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
	public partial class BazaDanychSQLite
	{
		#region vNieruchomoscUbezpieczenie

		/// <summary>
		/// Pobiera listę obiektów przeanalizowanych ubezpieczeń
		/// </summary>
		public override List<vNieruchomoscUbezpieczenie> PobierzvNieruchomoscUbezpieczenia(string warunek = null)
		{
			// The optional warunek is passed straight to the table query. ToList builds the whole
			// list before the using block disposes the DataTable, so no row is read lazily after
			// disposal.
			using (var tabela = _baza.PobierzZawartoscTabeli("vNieruchomoscUbezpieczenie", warunek: warunek))
				return (from c in tabela.AsEnumerable()
						select new vNieruchomoscUbezpieczenie
						{
							// Integer columns go through Convert.ToInt32 rather than Field<int>,
							// because the SQLite provider returns INTEGER values as Int64 and a
							// typed Field<int> cast would fail. Nullable columns are checked with
							// IsDBNull first and become null. Each KolumnaFloat value is decoded
							// with this row's DataDodania as the key, so an amount decodes
							// correctly only together with its own row's date. WydatekKwota is
							// decoded with WydatekDataDodania instead, and it is null when either
							// that amount or that date is missing. DataModyfikacji is stored as
							// Unix seconds, and the settings blob is decompressed, or given null
							// when the column is DBNull.
							IdUbezpieczenie = Convert.ToInt32(value: c["IdUbezpieczenie"]),
							IdNieruchomosc = Convert.ToInt32(value: c["IdNieruchomosc"]),
							IdOsoba = Convert.ToInt32(value: c["IdOsoba"]),
							IdWydatek = Convert.IsDBNull(value: c["IdWydatek"]) ? (int?)null : Convert.ToInt32(value: c["IdWydatek"]),
							UbezpieczeniePlanowane = c.Field<Boolean>(columnName: "UbezpieczeniePlanowane"),
							ZakresUbezpieczenia = c.Field<String>(columnName: "ZakresUbezpieczenia").DekodujTekst(),
							Ubezpieczyciel = c.Field<String>(columnName: "Ubezpieczyciel").DekodujTekst(),
							DataDodania = c.Field<DateTime>(columnName: "DataDodania"),
							WykluczZAnaliz = c.Field<Boolean>(columnName: "WykluczZAnaliz"),
							KolumnaFloat1 = Convert.IsDBNull(value: c["KolumnaFloat1"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(kwotaZakodowana: c.Field<Decimal>(columnName: "KolumnaFloat1"), data: c.Field<DateTime>(columnName: "DataDodania")),
							KolumnaFloat2 = Convert.IsDBNull(value: c["KolumnaFloat2"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(kwotaZakodowana: c.Field<Decimal>(columnName: "KolumnaFloat2"), data: c.Field<DateTime>(columnName: "DataDodania")),
							KolumnaFloat3 = Convert.IsDBNull(value: c["KolumnaFloat3"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(kwotaZakodowana: c.Field<Decimal>(columnName: "KolumnaFloat3"), data: c.Field<DateTime>(columnName: "DataDodania")),
							KolumnaFloat4 = Convert.IsDBNull(value: c["KolumnaFloat4"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(kwotaZakodowana: c.Field<Decimal>(columnName: "KolumnaFloat4"), data: c.Field<DateTime>(columnName: "DataDodania")),
							KolumnaFloat5 = Convert.IsDBNull(value: c["KolumnaFloat5"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(kwotaZakodowana: c.Field<Decimal>(columnName: "KolumnaFloat5"), data: c.Field<DateTime>(columnName: "DataDodania")),
							KolumnaString1 = c.Field<String>(columnName: "KolumnaString1").DekodujTekst(),
							KolumnaString2 = c.Field<String>(columnName: "KolumnaString2").DekodujTekst(),
							KolumnaString3 = c.Field<String>(columnName: "KolumnaString3").DekodujTekst(),
							KolumnaString4 = c.Field<String>(columnName: "KolumnaString4").DekodujTekst(),
							KolumnaString5 = c.Field<String>(columnName: "KolumnaString5").DekodujTekst(),
							NazwaNieruchomosci = c.Field<String>(columnName: "NazwaNieruchomosci").DekodujTekst(),
							UstawieniaNieruchomosciZserializowane = ZIP.DekompresujString(bajty: Convert.IsDBNull(value: c["UstawieniaNieruchomosci"]) ? null : (byte[])c["UstawieniaNieruchomosci"]),
							Komentarz = c.Field<String>(columnName: "Komentarz").DekodujTekst(),
							NumerPolisy = c.Field<String>(columnName: "NumerPolisy").DekodujTekst(),
							DataDo = Convert.IsDBNull(value: c["DataDo"]) ? (DateTime?)null : Convert.ToDateTime(value: c["DataDo"]),
							DataOd = Convert.IsDBNull(value: c["DataOd"]) ? (DateTime?)null : Convert.ToDateTime(value: c["DataOd"]),
							InformujGdyKoniec = c.Field<Boolean>(columnName: "PowiadamiajGdyKoniec"),
							Zalaczniki = c.Field<String>(columnName: "Zalaczniki"),
							IdGrupaOsob = Convert.ToInt32(value: c["IdGrupaOsob"]),
							OsobaNazwaWyswietlana = c.Field<String>(columnName: "OsobaNazwaWyswietlana").DekodujTekst(),
							NazwaGrupyOsob = c.Field<String>(columnName: "NazwaGrupyOsob").DekodujTekst(),
							WydatekWalutaNazwaKultury = c.Field<String>(columnName: "WydatekWalutaNazwaKultury"),
							WydatekDataDodania = Convert.IsDBNull(value: c["WydatekDataDodania"]) ? (DateTime?)null : Convert.ToDateTime(value: c["WydatekDataDodania"]),
							WydatekKwota = (Convert.IsDBNull(value: c["WydatekKwota"]) || Convert.IsDBNull(value: c["WydatekDataDodania"])) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(kwotaZakodowana: c.Field<Decimal>(columnName: "WydatekKwota"), data: c.Field<DateTime>(columnName: "WydatekDataDodania")),
							WydatekWalutaSkrot = c.Field<String>(columnName: "WydatekWalutaSkrot"),
							GUID = c.Field<String>(columnName: "GUID"),
							DataModyfikacji = Convert.ToInt64(value: c["DataModyfikacji"]).FromUnixTime(),
							RodzajModyfikacji = RodzajModyfikacji.BezZmian
						}).ToList();
		}


		/// <summary>
		/// Pobiera unikatowe ubezpieczeniaKomentarze
		/// </summary>
		public override List<String> PobierzvNieruchomoscUbezpieczeniaKomentarze(string warunek = null)
		{
			// DISTINCT in SQL works on the stored, still encoded values. The rows are therefore
			// filtered for blanks, decoded, and deduplicated again with
			// DaneGlobalne.String_Comparer. For example, two stored values that decode to strings
			// this comparer treats as equal end up as a single entry. The result is sorted with
			// the same comparer.
			using (var tabela = _baza.PobierzZawartoscKolumnyZTabeli("Komentarz", "vNieruchomoscUbezpieczenie", warunek, distinct: true))
				return (from w in this.PobierzKolumneZDataTable(tabela, "Komentarz")
						where !String.IsNullOrWhiteSpace(w)
						select MetodyStatyczne.DekodujTekst(tekst: (string)w)).Distinct(comparer: DaneGlobalne.String_Comparer).OrderBy(keySelector: w => (string)w, comparer: DaneGlobalne.String_Comparer).ToList();
		}


		/// <summary>
		/// Pobiera unikatowe ubezpieczeniaUbezpieczyciele
		/// </summary>
		public override List<String> PobierzvNieruchomoscUbezpieczeniaUbezpieczyciele(string warunek = null)
		{
			// Follows the same filter, decode, dedupe and sort steps as the comment list, applied
			// to the Ubezpieczyciel column of the insurance view.
			using (var tabela = _baza.PobierzZawartoscKolumnyZTabeli("Ubezpieczyciel", "vNieruchomoscUbezpieczenie", warunek, distinct: true))
				return (from w in this.PobierzKolumneZDataTable(tabela, "Ubezpieczyciel")
						where !String.IsNullOrWhiteSpace(w)
						select MetodyStatyczne.DekodujTekst(tekst: (string)w)).Distinct(comparer: DaneGlobalne.String_Comparer).OrderBy(keySelector: w => (string)w, comparer: DaneGlobalne.String_Comparer).ToList();
		}


		/// <summary>
		/// Pobiera unikatowe ubezpieczeniaZakresyUbezpieczen
		/// </summary>
		public override List<String> PobierzvNieruchomoscUbezpieczeniaZakresyUbezpieczen(string warunek = null)
		{
			// Follows the same pattern for ZakresUbezpieczenia. Null and whitespace values are
			// dropped before decoding, so DekodujTekst never receives them here.
			using (var tabela = _baza.PobierzZawartoscKolumnyZTabeli("ZakresUbezpieczenia", "vNieruchomoscUbezpieczenie", warunek, distinct: true))
				return (from w in this.PobierzKolumneZDataTable(tabela, "ZakresUbezpieczenia")
						where !String.IsNullOrWhiteSpace(w)
						select MetodyStatyczne.DekodujTekst(tekst: (string)w)).Distinct(comparer: DaneGlobalne.String_Comparer).OrderBy(keySelector: w => (string)w, comparer: DaneGlobalne.String_Comparer).ToList();
		}

		#endregion


		#region vNieruchomoscRemont

		/// <summary>
		/// Pobiera listę obiektów przeanalizowanych remontów
		/// </summary>
		public override List<vNieruchomoscRemont> PobierzvNieruchomoscRemonty(string warunek = null)
		{
			// Reads the renovation view with the same row mapping rules as the insurance reader.
			// The list is fully built before the DataTable is disposed.
			using (var tabela = _baza.PobierzZawartoscTabeli("vNieruchomoscRemont", warunek: warunek))
				return (from c in tabela.AsEnumerable()
						select new vNieruchomoscRemont
						{
							// The renovation-specific columns are handled differently:
							// DataPrzypomnienia and IdNastepnyWykonanyRemont may be DBNull and map
							// to null, while RemontZakonczony and RemontPlanowany are read as
							// non-null booleans. The amount columns are again decoded with this
							// row's DataDodania.
							IdRemont = Convert.ToInt32(value: c["IdRemont"]),
							IdNieruchomosc = Convert.ToInt32(value: c["IdNieruchomosc"]),
							IdOsoba = Convert.ToInt32(value: c["IdOsoba"]),
							IdWydatek = Convert.IsDBNull(value: c["IdWydatek"]) ? (int?)null : Convert.ToInt32(value: c["IdWydatek"]),
							RemontZakonczony = c.Field<Boolean>(columnName: "RemontZakonczony"),
							RemontPlanowany = c.Field<Boolean>(columnName: "RemontPlanowany"),
							OpisRemontu = c.Field<String>(columnName: "OpisRemontu").DekodujTekst(),
							Wykonawca = c.Field<String>(columnName: "Wykonawca").DekodujTekst(),
							DataDodania = c.Field<DateTime>(columnName: "DataDodania"),
							WykluczZAnaliz = c.Field<Boolean>(columnName: "WykluczZAnaliz"),
							KolumnaFloat1 = Convert.IsDBNull(value: c["KolumnaFloat1"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(kwotaZakodowana: c.Field<Decimal>(columnName: "KolumnaFloat1"), data: c.Field<DateTime>(columnName: "DataDodania")),
							KolumnaFloat2 = Convert.IsDBNull(value: c["KolumnaFloat2"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(kwotaZakodowana: c.Field<Decimal>(columnName: "KolumnaFloat2"), data: c.Field<DateTime>(columnName: "DataDodania")),
							KolumnaFloat3 = Convert.IsDBNull(value: c["KolumnaFloat3"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(kwotaZakodowana: c.Field<Decimal>(columnName: "KolumnaFloat3"), data: c.Field<DateTime>(columnName: "DataDodania")),
							KolumnaFloat4 = Convert.IsDBNull(value: c["KolumnaFloat4"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(kwotaZakodowana: c.Field<Decimal>(columnName: "KolumnaFloat4"), data: c.Field<DateTime>(columnName: "DataDodania")),
							KolumnaFloat5 = Convert.IsDBNull(value: c["KolumnaFloat5"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(kwotaZakodowana: c.Field<Decimal>(columnName: "KolumnaFloat5"), data: c.Field<DateTime>(columnName: "DataDodania")),
							KolumnaString1 = c.Field<String>(columnName: "KolumnaString1").DekodujTekst(),
							KolumnaString2 = c.Field<String>(columnName: "KolumnaString2").DekodujTekst(),
							KolumnaString3 = c.Field<String>(columnName: "KolumnaString3").DekodujTekst(),
							KolumnaString4 = c.Field<String>(columnName: "KolumnaString4").DekodujTekst(),
							KolumnaString5 = c.Field<String>(columnName: "KolumnaString5").DekodujTekst(),
							NazwaNieruchomosci = c.Field<String>(columnName: "NazwaNieruchomosci").DekodujTekst(),
							UstawieniaNieruchomosciZserializowane = ZIP.DekompresujString(bajty: Convert.IsDBNull(value: c["UstawieniaNieruchomosci"]) ? null : (byte[])c["UstawieniaNieruchomosci"]),
							Zalaczniki = c.Field<String>(columnName: "Zalaczniki"),
							DataPrzypomnienia = Convert.IsDBNull(value: c["DataPrzypomnienia"]) ? (DateTime?)null : Convert.ToDateTime(value: c["DataPrzypomnienia"]),
							IdNastepnyWykonanyRemont = Convert.IsDBNull(value: c["IdNastepnyWykonanyRemont"]) ? (int?)null : Convert.ToInt32(value: c["IdNastepnyWykonanyRemont"]),
							IdGrupaOsob = Convert.ToInt32(value: c["IdGrupaOsob"]),
							OsobaNazwaWyswietlana = c.Field<String>(columnName: "OsobaNazwaWyswietlana").DekodujTekst(),
							NazwaGrupyOsob = c.Field<String>(columnName: "NazwaGrupyOsob").DekodujTekst(),
							WydatekWalutaNazwaKultury = c.Field<String>(columnName: "WydatekWalutaNazwaKultury"),
							WydatekDataDodania = Convert.IsDBNull(value: c["WydatekDataDodania"]) ? (DateTime?)null : Convert.ToDateTime(value: c["WydatekDataDodania"]),
							WydatekKwota = (Convert.IsDBNull(value: c["WydatekKwota"]) || Convert.IsDBNull(value: c["WydatekDataDodania"])) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(kwotaZakodowana: c.Field<Decimal>(columnName: "WydatekKwota"), data: c.Field<DateTime>(columnName: "WydatekDataDodania")),
							WydatekWalutaSkrot = c.Field<String>(columnName: "WydatekWalutaSkrot"),
							GUID = c.Field<String>(columnName: "GUID"),
							DataModyfikacji = Convert.ToInt64(value: c["DataModyfikacji"]).FromUnixTime(),
							RodzajModyfikacji = RodzajModyfikacji.BezZmian
						}).ToList();
		}


		/// <summary>
		/// Pobiera unikatowe remontyOpisyRemontow
		/// </summary>
		public override List<String> PobierzvNieruchomoscRemontyOpisyRemontow(string warunek = null)
		{
			// Returns the distinct decoded OpisRemontu values from the renovation view, blank ones
			// excluded, ordered with DaneGlobalne.String_Comparer.
			using (var tabela = _baza.PobierzZawartoscKolumnyZTabeli("OpisRemontu", "vNieruchomoscRemont", warunek, distinct: true))
				return (from w in this.PobierzKolumneZDataTable(tabela, "OpisRemontu")
						where !String.IsNullOrWhiteSpace(w)
						select MetodyStatyczne.DekodujTekst(tekst: (string)w)).Distinct(comparer: DaneGlobalne.String_Comparer).OrderBy(keySelector: w => (string)w, comparer: DaneGlobalne.String_Comparer).ToList();
		}


		/// <summary>
		/// Pobiera unikatowe remontyWykonawcy
		/// </summary>
		public override List<String> PobierzvNieruchomoscRemontyWykonawcy(string warunek = null)
		{
			// Follows the same distinct, decode and sort steps for the Wykonawca column of the
			// renovation view.
			using (var tabela = _baza.PobierzZawartoscKolumnyZTabeli("Wykonawca", "vNieruchomoscRemont", warunek, distinct: true))
				return (from w in this.PobierzKolumneZDataTable(tabela, "Wykonawca")
						where !String.IsNullOrWhiteSpace(w)
						select MetodyStatyczne.DekodujTekst(tekst: (string)w)).Distinct(comparer: DaneGlobalne.String_Comparer).OrderBy(keySelector: w => (string)w, comparer: DaneGlobalne.String_Comparer).ToList();
		}

		#endregion


		#region Nieruchomosc

		/// <summary>
		/// Wstawia w bazie danych rekord z przekazanego obiektu Nieruchomosc
		/// </summary>
		public override void InsertNieruchomosc(Nieruchomosc nieruchomosc)
		{
			// The same helper builds the parameters for insert and update, so both operations
			// write the same set of columns from the object.
			var requestParameters = this.utworzKolekcjeParametrowDlaNieruchomosci(nieruchomosc: nieruchomosc);

			// DodajDoBazy returns the new row id, and the code treats -1 as a result that must not
			// be copied into the object.
			int idNieruchomosc = this._baza.DodajDoBazy(tabela: "Nieruchomosc", parametry: requestParameters);

			// When the result is -1, the object keeps its previous IdNieruchomosc and
			// RodzajModyfikacji, so it is not marked as saved.
			if (idNieruchomosc != -1)
			{
				// Setting the generated key here means that a later UpdateNieruchomosc or
				// DeleteNieruchomosc on this object targets the row that was just inserted.
				nieruchomosc.IdNieruchomosc = idNieruchomosc;
				nieruchomosc.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			}
		}


		/// <summary>
		/// Aktualizuje rekord bazy danych przekazanym obiektem Nieruchomosc
		/// </summary>
		public override void UpdateNieruchomosc(Nieruchomosc nieruchomosc)
		{
			// A null argument is ignored without an exception and without touching the database.
			if (nieruchomosc != null)
			{
				var requestParameters = this.utworzKolekcjeParametrowDlaNieruchomosci(nieruchomosc: nieruchomosc);

				// The WHERE condition matches on @IdNieruchomosc, so the object must already carry
				// the id of an existing row, for example one set by InsertNieruchomosc.
				this._baza.ZmienWBazie(tabela: "Nieruchomosc", parametry: requestParameters, warunek: new SQLiteParameter("@IdNieruchomosc", nieruchomosc.IdNieruchomosc));

				// Unlike the insert, the state is reset without checking any result from
				// ZmienWBazie.
				nieruchomosc.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			}
		}


		/// <summary>
		/// Usuwa z bazy danych wiersz z Nieruchomosc o wskazanym "Id"
		/// </summary>
		public override void DeleteNieruchomosc(int idNieruchomosc)
		{
			// Only the id is passed, so no in-memory Nieruchomosc object has its id or
			// modification state changed by a delete.
			this._baza.UsunZBazy(tabela: "Nieruchomosc", warunek: new SQLiteParameter("@IdNieruchomosc", idNieruchomosc));
		}

		#endregion
	}
}

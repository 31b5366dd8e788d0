/*
 * Reads the property inventory, meter reading and property payment views of the SQLite database
 * and turns them into entity lists or sorted lists of distinct text values. Each text-list method
 * asks _baza for one column of a view, filtered by warunek, and then runs the same pipeline: drop
 * blank values, pass each one through MetodyStatyczne.DekodujTekst, remove duplicates and sort
 * with DaneGlobalne.String_Comparer. Meter readings go row by row through
 * konwertujWierszNaOdczytLicznika, which picks an entity subclass by meter type and hands the row
 * to the generic ustawWlasciwosciOdczytuLicznika to fill the shared fields. Every entity returned
 * here starts as RodzajModyfikacji.BezZmian.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SQLite;

using DralaVel.Wspolne;
using DralaVel.BazaDanych;
using DralaVel.Wspolne.ObslugaZIP;
using DralaVel.Wspolne.Extensions;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
	public partial class BazaDanychSQLite : BazaDanych
	{
		#region vNieruchomoscInwentarz

		public override List<string> PobierzNieruchomoscInwentarzeKomentarze(string warunek = null)
		{
			using (DataTable komentarze = _baza.PobierzZawartoscKolumnyZTabeli("Komentarz", "vNieruchomoscInwentarz", warunek, null, true))
			{
				// The blank filter runs on the stored value, before DekodujTekst, so a stored
				// value whose decoded form is blank still reaches the result. Distinct and OrderBy
				// use the same comparer, so values that the comparer treats as equal collapse into
				// one entry and sort consistently.
				return PobierzKolumneZDataTable(komentarze, "Komentarz")
					.Where(w => !string.IsNullOrWhiteSpace(w))
					.Select(s => MetodyStatyczne.DekodujTekst(s))
					.Distinct(DaneGlobalne.String_Comparer)
					.OrderBy(w => w, DaneGlobalne.String_Comparer)
					.ToList();
			}
		}

		public override List<string> PobierzNieruchomoscInwentarzeNazwyGrup(string warunek = null)
		{
			using (DataTable nazwyGrup = _baza.PobierzZawartoscKolumnyZTabeli("NazwaGrupy", "vNieruchomoscInwentarz", warunek, null, true))
			{
				// Same pipeline as the inventory comment list, applied to the group name column.
				return PobierzKolumneZDataTable(nazwyGrup, "NazwaGrupy")
					.Where(w => !string.IsNullOrWhiteSpace(w))
					.Select(s => MetodyStatyczne.DekodujTekst(s))
					.Distinct(DaneGlobalne.String_Comparer)
					.OrderBy(w => w, DaneGlobalne.String_Comparer)
					.ToList();
			}
		}

		#endregion

		#region vNieruchomoscOdczytLicznika

		public override List<vNieruchomoscOdczytLicznika> PobierzvNieruchomoscOdczytyLicznikow(string warunek = null)
		{
			using (DataTable nieruchomoscOdczytyLicznikow = _baza.PobierzZawartoscTabeli("vNieruchomoscOdczytLicznika", warunek, null))
			{
				// ToList forces the lazy Select to run while the table is still alive; without it
				// the rows would be read after the using block has disposed the DataTable.
				return nieruchomoscOdczytyLicznikow
					.AsEnumerable()
					.Select(c => konwertujWierszNaOdczytLicznika(c))
					.ToList();
			}
		}

		/// <summary>
		/// Builds one reading entity from a view row, choosing the concrete subclass by the row's
		/// meter type.
		/// </summary>
		private vNieruchomoscOdczytLicznika konwertujWierszNaOdczytLicznika(DataRow dr)
		{
			// The stored integer is cast straight to the enum, so a value with no named member
			// reaches the default branch.
			TypLicznika typ = (TypLicznika)Convert.ToInt32(dr["TypLicznika"]);

			switch (typ)
			{
				case TypLicznika.Woda:
					return ustawWlasciwosciOdczytuLicznika<vNieruchomoscOdczytLicznikaWody>(dr);

				case TypLicznika.Prad:
					return ustawWlasciwosciOdczytuLicznika<vNieruchomoscOdczytLicznikaPradu>(dr);

				case TypLicznika.Gaz:
					return ustawWlasciwosciOdczytuLicznika<vNieruchomoscOdczytLicznikaGazu>(dr);

				case TypLicznika.Cieplo:
					return ustawWlasciwosciOdczytuLicznika<vNieruchomoscOdczytLicznikaCiepla>(dr);

				default:
					// One row with an unknown meter type throws and aborts the whole list built by
					// PobierzvNieruchomoscOdczytyLicznikow.
					throw (new NotSupportedException(string.Format("Nieznanty typ licznika {0}", typ)));
			}
		}

		/// <summary>
		/// The new() constraint lets this single body create and fill any reading subclass, but it
		/// sets only properties declared on the vNieruchomoscOdczytLicznika base.
		/// </summary>
		private T ustawWlasciwosciOdczytuLicznika<T>(DataRow dr) where T : vNieruchomoscOdczytLicznika, new()
		{
			T dane = new T();

			dane.IdOdczytLicznika = Convert.ToInt32(dr["IdOdczytLicznika"]);
			dane.IdOsoba = Convert.ToInt32(dr["IdOsoba"]);
			dane.IdNieruchomosc = Convert.ToInt32(dr["IdNieruchomosc"]);
			// IdWydatek is the only nullable id. Here DBNull is mapped to null instead of going to
			// Convert.ToInt32.
			dane.IdWydatek = Convert.IsDBNull(dr["IdWydatek"]) ? (int?)null : Convert.ToInt32(dr["IdWydatek"]);
			dane.DataOdczytu = Convert.ToDateTime(dr["DataOdczytu"]);
			// Odczyt is read with Field<decimal> without a DBNull check, so a null reading throws.
			// The reading date is the second argument to DekodujKwoteData, and the same date is
			// used for every KolumnaFloat and Strefa column below.
			dane.Odczyt = MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("Odczyt"), dr.Field<DateTime>("DataOdczytu"));
			dane.NumerLicznika = MetodyStatyczne.DekodujTekst(dr.Field<string>("NumerLicznika"));
			dane.Taryfa = MetodyStatyczne.DekodujTekst(dr.Field<string>("Taryfa"));
			dane.Komentarz = MetodyStatyczne.DekodujTekst(dr.Field<string>("Komentarz"));
			// Optional numeric columns are checked with IsDBNull first, because Field<decimal>
			// throws on DBNull. They are decoded only when present, and null is kept otherwise.
			dane.KolumnaFloat1 = (Convert.IsDBNull(dr["KolumnaFloat1"])) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat1"), dr.Field<DateTime>("DataOdczytu"));
			dane.KolumnaFloat2 = (Convert.IsDBNull(dr["KolumnaFloat2"])) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat2"), dr.Field<DateTime>("DataOdczytu"));
			dane.KolumnaFloat3 = (Convert.IsDBNull(dr["KolumnaFloat3"])) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat3"), dr.Field<DateTime>("DataOdczytu"));
			dane.KolumnaFloat4 = (Convert.IsDBNull(dr["KolumnaFloat4"])) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat4"), dr.Field<DateTime>("DataOdczytu"));
			dane.KolumnaFloat5 = (Convert.IsDBNull(dr["KolumnaFloat5"])) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat5"), dr.Field<DateTime>("DataOdczytu"));
			dane.KolumnaString1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString1"));
			dane.KolumnaString2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString2"));
			dane.KolumnaString3 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString3"));
			dane.KolumnaString4 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString4"));
			dane.KolumnaString5 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString5"));
			dane.WykluczZAnaliz = dr.Field<bool>("WykluczZAnaliz");
			dane.Strefa1 = (Convert.IsDBNull(dr["Strefa1"])) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("Strefa1"), dr.Field<DateTime>("DataOdczytu"));
			dane.Strefa2 = (Convert.IsDBNull(dr["Strefa2"])) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("Strefa2"), dr.Field<DateTime>("DataOdczytu"));
			dane.Strefa3 = (Convert.IsDBNull(dr["Strefa3"])) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("Strefa3"), dr.Field<DateTime>("DataOdczytu"));
			dane.NazwaNieruchomosci = MetodyStatyczne.DekodujTekst(dr.Field<string>("NazwaNieruchomosci"));
			// An empty settings column passes a null array to ZIP.DekompresujString; what that
			// yields is decided by that method.
			dane.UstawieniaNieruchomosciZserializowane = ZIP.DekompresujString(Convert.IsDBNull(dr["UstawieniaNieruchomosci"]) ? null : (byte[])dr["UstawieniaNieruchomosci"]);
			dane.IdGrupaOsob = Convert.ToInt32(dr["IdGrupaOsob"]);
			dane.OsobaNazwaWyswietlana = MetodyStatyczne.DekodujTekst(dr.Field<string>("OsobaNazwaWyswietlana"));
			dane.NazwaGrupyOsob = MetodyStatyczne.DekodujTekst(dr.Field<string>("NazwaGrupyOsob"));
			// The expense currency culture and symbol are taken as stored, without DekodujTekst,
			// unlike the other text columns.
			dane.WydatekWalutaNazwaKultury = dr.Field<string>("WydatekWalutaNazwaKultury");
			dane.WydatekDataDodania = (Convert.IsDBNull(dr["WydatekDataDodania"])) ? (DateTime?)null : Convert.ToDateTime(dr["WydatekDataDodania"]);
			// The expense amount needs both its own value and WydatekDataDodania, because that
			// date is the key for DekodujKwoteData. If either is DBNull, the amount is null, even
			// when the other is set.
			dane.WydatekKwota = (!Convert.IsDBNull(dr["WydatekKwota"]) && !Convert.IsDBNull(dr["WydatekDataDodania"])) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("WydatekKwota"), dr.Field<DateTime>("WydatekDataDodania")) : (decimal?)null;
			dane.WydatekWalutaSkrot = dr.Field<string>("WydatekWalutaSkrot");
			dane.GUID = dr.Field<string>("GUID");
			// DataModyfikacji is stored as an Int64 Unix timestamp and turned into a DateTime by
			// the FromUnixTime extension.
			dane.DataModyfikacji = Convert.ToInt64(dr["DataModyfikacji"]).FromUnixTime();
			// A freshly loaded entity is marked unchanged, so only later edits flag it for saving.
			dane.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			return dane;
		}

		public override List<string> PobierzNieruchomoscOdczytyLicznikowKomentarze(string warunek = null)
		{
			// Same blank-filter, decode, dedupe and sort pipeline, over the comment column of the
			// reading view.
			using (DataTable komentarze = _baza.PobierzZawartoscKolumnyZTabeli("Komentarz", "vNieruchomoscOdczytLicznika", warunek, null, true))
			{
				return PobierzKolumneZDataTable(komentarze, "Komentarz")
					.Where(w => !string.IsNullOrWhiteSpace(w))
					.Select(s => MetodyStatyczne.DekodujTekst(s))
					.Distinct(DaneGlobalne.String_Comparer)
					.OrderBy(w => w, DaneGlobalne.String_Comparer)
					.ToList();
			}
		}

		public override List<string> PobierzNieruchomoscOdczytyLicznikowTaryfy(string warunek = null)
		{
			// Same pipeline over the tariff column.
			using (DataTable taryfyLicznikow = _baza.PobierzZawartoscKolumnyZTabeli("Taryfa", "vNieruchomoscOdczytLicznika", warunek, null, true))
			{
				return PobierzKolumneZDataTable(taryfyLicznikow, "Taryfa")
					.Where(w => !string.IsNullOrWhiteSpace(w))
					.Select(s => MetodyStatyczne.DekodujTekst(s))
					.Distinct(DaneGlobalne.String_Comparer)
					.OrderBy(w => w, DaneGlobalne.String_Comparer)
					.ToList();
			}
		}

		public override List<string> PobierzNieruchomoscOdczytyLicznikowNumeryLicznikow(string warunek = null)
		{
			// Same pipeline over the meter number column.
			using (DataTable numeryLicznikow = _baza.PobierzZawartoscKolumnyZTabeli("NumerLicznika", "vNieruchomoscOdczytLicznika", warunek, null, true))
			{
				return PobierzKolumneZDataTable(numeryLicznikow, "NumerLicznika")
					.Where(w => !string.IsNullOrWhiteSpace(w))
					.Select(s => MetodyStatyczne.DekodujTekst(s))
					.Distinct(DaneGlobalne.String_Comparer)
					.OrderBy(w => w, DaneGlobalne.String_Comparer)
					.ToList();
			}
		}

		#endregion

		#region vNieruchomoscPlatnosc

		public override List<vNieruchomoscPlatnosc> PobierzvNieruchomoscPlatnosci(string warunek = null)
		{
			// Payment rows carry only ids and enums, so they are mapped inline with no decoding
			// step.
			using (DataTable nieruchomoscPlatnosci = _baza.PobierzZawartoscTabeli("vNieruchomoscPlatnosc", warunek, null))
			{
				return nieruchomoscPlatnosci
					.AsEnumerable()
					.Select(c =>
					new vNieruchomoscPlatnosc()
					{
						IdNieruchomoscPlatnosc = Convert.ToInt32(c["IdNieruchomoscPlatnosc"]),
						IdNieruchomosc = Convert.ToInt32(c["IdNieruchomosc"]),
						IdPlatnosc = Convert.ToInt32(c["IdPlatnosc"]),
						RodzajPlatnosci = (RodzajPlatnosci)Convert.ToInt32(c["RodzajPlatnosci"]),
						IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
						RodzajModyfikacji = RodzajModyfikacji.BezZmian,
					})
					.ToList();
			}
		}

		#endregion
	}
}

/*
 * Reads rows from SQLite views (debts, receipts, meter readings, property inventory and vehicle
 * refuelling) and maps each row into an entity object. Each reader builds a query, runs it through
 * Program.SQLite, and converts columns one by one. Stored amounts pass through
 * MetodyStatyczne.DekodujKwoteData together with the row's DataDodania, and text passes through
 * DekodujTekst. DataModyfikacji is read as a Unix time number. Each entity starts with
 * RodzajModyfikacji set to BezZmian. Most readers also remove their view's name from the shared
 * ZmienioneWidoki list and return the rows newest first.
 */
#region Usings

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;

#endregion

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
	public partial class BazaDanychSQLite : BazaDanych
	{
		/// <summary>
		/// Loads every debt row from the vWierzytelnosc view and returns only those whose status is
		/// not Usunieta, in the order the view yields them.
		/// </summary>
		private List<vWierzytelnosc> WczytajWierzytelnosci()
		{
			string komenda = "select * from vWierzytelnosc";
			// This query takes no parameters, unlike the other readers, which pass the parameter
			// arrays built for their entity type.
			SQLiteDataReader czytnik = Program.SQLite.WykonajCzytnikSQL(komenda);

			// DataTable.Load pulls all rows into memory, so the reader can be closed before
			// mapping. The readers using a while-Read loop instead keep it open until mapping
			// ends.
			DataTable tabela = new DataTable();
			tabela.Load(czytnik);

			czytnik.Close();

			// Nullable columns are tested with Convert.IsDBNull before Field<decimal> is called,
			// because Field<T> with a non-nullable value type throws on DBNull. Every decoded
			// amount uses the same row's DataDodania as its second argument, so that column must
			// be non-null. AktualizujAutomatycznieOszczednosc is read from the column
			// AktualizujOszczednosc.
			List<vWierzytelnosc> wierzytelnosci = tabela.AsEnumerable().Select(wiersz => new vWierzytelnosc
			{
				IdWierzytelnosc = Convert.ToInt32(wiersz["IdWierzytelnosc"]),
				DataOddania = Convert.IsDBNull(wiersz["DataOddania"]) ? null : (DateTime?)Convert.ToDateTime(wiersz["DataOddania"]),
				DataPozyczenia = Convert.IsDBNull(wiersz["DataPozyczenia"]) ? null : (DateTime?)Convert.ToDateTime(wiersz["DataPozyczenia"]),
				KwotaPozyczona = MetodyStatyczne.DekodujKwoteData(wiersz.Field<decimal>("KwotaPozyczona"), wiersz.Field<DateTime>("DataDodania")),
				KwotaDoZwrotu = Convert.IsDBNull(wiersz["KwotaDoZwrotu"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(wiersz.Field<decimal>("KwotaDoZwrotu"), wiersz.Field<DateTime>("DataDodania")),
				KwotaZwrocona = Convert.IsDBNull(wiersz["KwotaZwrocona"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(wiersz.Field<decimal>("KwotaZwrocona"), wiersz.Field<DateTime>("DataDodania")),
				IdOszczednosc = Convert.IsDBNull(wiersz["IdOszczednosc"]) ? null : (int?)Convert.ToInt32(wiersz["IdOszczednosc"]),
				DataDodania = wiersz.Field<DateTime>("DataDodania"),
				Komentarz = MetodyStatyczne.DekodujTekst(wiersz.Field<string>("Komentarz")),
				AktualizujAutomatycznieOszczednosc = wiersz.Field<bool>("AktualizujOszczednosc"),
				IdOsobaPozyczajaca = Convert.ToInt32(wiersz["IdOsobaPozyczajaca"]),
				KomuPozyczono = MetodyStatyczne.DekodujTekst(wiersz.Field<string>("KomuPozyczono")),
				IdWaluta = Convert.IsDBNull(wiersz["IdWaluta"]) ? null : (int?)Convert.ToInt32(wiersz["IdWaluta"]),
				KolumnaFloat1 = Convert.IsDBNull(wiersz["KolumnaFloat1"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(wiersz.Field<decimal>("KolumnaFloat1"), wiersz.Field<DateTime>("DataDodania")),
				KolumnaFloat2 = Convert.IsDBNull(wiersz["KolumnaFloat2"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(wiersz.Field<decimal>("KolumnaFloat2"), wiersz.Field<DateTime>("DataDodania")),
				KolumnaFloat3 = Convert.IsDBNull(wiersz["KolumnaFloat3"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(wiersz.Field<decimal>("KolumnaFloat3"), wiersz.Field<DateTime>("DataDodania")),
				KolumnaFloat4 = Convert.IsDBNull(wiersz["KolumnaFloat4"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(wiersz.Field<decimal>("KolumnaFloat4"), wiersz.Field<DateTime>("DataDodania")),
				KolumnaFloat5 = Convert.IsDBNull(wiersz["KolumnaFloat5"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(wiersz.Field<decimal>("KolumnaFloat5"), wiersz.Field<DateTime>("DataDodania")),
				KolumnaFloat6 = Convert.IsDBNull(wiersz["KolumnaFloat6"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(wiersz.Field<decimal>("KolumnaFloat6"), wiersz.Field<DateTime>("DataDodania")),
				KolumnaFloat7 = Convert.IsDBNull(wiersz["KolumnaFloat7"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(wiersz.Field<decimal>("KolumnaFloat7"), wiersz.Field<DateTime>("DataDodania")),
				KolumnaFloat8 = Convert.IsDBNull(wiersz["KolumnaFloat8"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(wiersz.Field<decimal>("KolumnaFloat8"), wiersz.Field<DateTime>("DataDodania")),
				KolumnaFloat9 = Convert.IsDBNull(wiersz["KolumnaFloat9"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(wiersz.Field<decimal>("KolumnaFloat9"), wiersz.Field<DateTime>("DataDodania")),
				KolumnaFloat10 = Convert.IsDBNull(wiersz["KolumnaFloat10"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(wiersz.Field<decimal>("KolumnaFloat10"), wiersz.Field<DateTime>("DataDodania")),
				KolumnaString1 = MetodyStatyczne.DekodujTekst(wiersz.Field<string>("KolumnaString1")),
				KolumnaString2 = MetodyStatyczne.DekodujTekst(wiersz.Field<string>("KolumnaString2")),
				KolumnaString3 = MetodyStatyczne.DekodujTekst(wiersz.Field<string>("KolumnaString3")),
				KolumnaString4 = MetodyStatyczne.DekodujTekst(wiersz.Field<string>("KolumnaString4")),
				KolumnaString5 = MetodyStatyczne.DekodujTekst(wiersz.Field<string>("KolumnaString5")),
				KolumnaString6 = MetodyStatyczne.DekodujTekst(wiersz.Field<string>("KolumnaString6")),
				KolumnaString7 = MetodyStatyczne.DekodujTekst(wiersz.Field<string>("KolumnaString7")),
				KolumnaString8 = MetodyStatyczne.DekodujTekst(wiersz.Field<string>("KolumnaString8")),
				KolumnaString9 = MetodyStatyczne.DekodujTekst(wiersz.Field<string>("KolumnaString9")),
				KolumnaString10 = MetodyStatyczne.DekodujTekst(wiersz.Field<string>("KolumnaString10")),
				Status = (StatusWierzytelnosci)Convert.ToInt32(wiersz["Status"]),
				GUID = wiersz.Field<string>("GUID"),
				DataModyfikacji = Convert.ToInt64(wiersz["DataModyfikacji"]).FromUnixTime(),
				RodzajModyfikacji = RodzajModyfikacji.BezZmian
			}).ToList();

			// Deleted debts are filtered out after the full mapping. A view with 5 rows, one of
			// them Usunieta, yields 4 entities.
			return wierzytelnosci.Where(w => w.Status != StatusWierzytelnosci.Usunieta).ToList();
		}

		/// <summary>
		/// Zwraca wszystkie paragony z bazy.
		/// </summary>
		/// <returns>Paragony z bazy.</returns>
		private List<Paragon> WczytajParagony()
		{
			// The query has no filter, so every receipt in the view is read.
			string komenda = "select * from vParagon";

			// Parameters are found by WyszukajObiektyParametryzowaneToArray for the Paragon type
			// and cast to SQLiteParameter. The names and values are then projected from the same
			// sequence into two arrays, so index i of the names matches index i of the values.
			var parametryZapytania = ConvertExtensions.ConvertObjects<SQLiteParameter>(Program.SQLite.WyszukajObiektyParametryzowaneToArray(typeof(Paragon)));
			// Each parameter name is passed with its "@" prefix removed.
			SQLiteDataReader czytnik = Program.SQLite.WykonajCzytnikSQLParametryzowane(komenda, parametryZapytania.Select(p => p.ParameterName.Replace("@", "")).ToArray(), parametryZapytania.Select(p => p.ParameterValueForSQL()).ToArray());

			List<Paragon> paragony = new List<Paragon>();

			while (czytnik.Read())
			{
				// KwotaWRamachRabatow is converted directly with Convert.ToDecimal, without
				// DekodujKwoteData, unlike the other amounts of the receipt.
				paragony.Add(new Paragon
							 {
								 IdParagon = Convert.ToInt32(czytnik["IdParagon"]),
								 IdOsoba = Convert.ToInt32(czytnik["IdOsoba"]),
								 IdMiejsceZakupow1 = Convert.ToInt32(czytnik["IdMiejsceZakupow1"]),
								 NumerParagonu = czytnik.Field<string>("NumerParagonu"),
								 KwotaParagonu = MetodyStatyczne.DekodujKwoteData(czytnik.Field<decimal>("KwotaParagonu"), czytnik.Field<DateTime>("DataDodania")),
								 DataParagonu = Convert.ToDateTime(czytnik["DataParagonu"]),
								 IdFormaPlatnosci1 = Convert.IsDBNull(czytnik["IdFormaPlatnosci1"]) ? null : (int?)Convert.ToInt32(czytnik["IdFormaPlatnosci1"]),
								 KwotaFormaPlatnosci1 = Convert.IsDBNull(czytnik["KwotaFormaPlatnosci1"])
															? null :
															(decimal?)MetodyStatyczne.DekodujKwoteData(czytnik.Field<decimal>("KwotaFormaPlatnosci1"), czytnik.Field<DateTime>("DataDodania")),
								 IdFormaPlatnosci2 = Convert.IsDBNull(czytnik["IdFormaPlatnosci2"]) ? null : (int?)Convert.ToInt32(czytnik["IdFormaPlatnosci2"]),
								 KwotaFormaPlatnosci2 = Convert.IsDBNull(czytnik["KwotaFormaPlatnosci2"])
															? null
															: (decimal?)MetodyStatyczne.DekodujKwoteData(czytnik.Field<decimal>("KwotaFormaPlatnosci2"), czytnik.Field<DateTime>("DataDodania")),
								 IdFormaPlatnosci3 = Convert.IsDBNull(czytnik["IdFormaPlatnosci3"]) ? null : (int?)Convert.ToInt32(czytnik["IdFormaPlatnosci3"]),
								 KwotaFormaPlatnosci3 = Convert.IsDBNull(czytnik["KwotaFormaPlatnosci3"])
															? null :
															(decimal?)MetodyStatyczne.DekodujKwoteData(czytnik.Field<decimal>("KwotaFormaPlatnosci3"), czytnik.Field<DateTime>("DataDodania")),
								 KwotaWRamachRabatow = Convert.IsDBNull(czytnik["KwotaWRamachRabatow"]) ? null : (decimal?)Convert.ToDecimal(czytnik["KwotaWRamachRabatow"]),
								 DataDodania = czytnik.Field<DateTime>("DataDodania"),
								 Komentarz = MetodyStatyczne.DekodujTekst(czytnik.Field<string>("Komentarz")),
								 WykluczZAnaliz = czytnik.Field<bool>("WykluczZAnaliz"),
								 WymagaSprawdzenia = czytnik.Field<bool>("WymagaSprawdzenia"),
								 IdDyskusja = Convert.IsDBNull(czytnik["IdDyskusja"]) ? null : (int?)Convert.ToInt32(czytnik["IdDyskusja"]),
								 IdPrzedmiot = Convert.IsDBNull(czytnik["IdPrzedmiot"]) ? null : (int?)Convert.ToInt32(czytnik["IdPrzedmiot"]),
								 GUID = czytnik.Field<string>("GUID"),
								 DataModyfikacji = Convert.ToInt64(czytnik["DataModyfikacji"]).FromUnixTime(),
								 RodzajModyfikacji = RodzajModyfikacji.BezZmian
							 });
			}

			// The reader is closed only after the loop. An exception while mapping a row leaves it
			// open.
			czytnik.Close();

			// This removes every entry in ZmienioneWidoki whose text contains "vParagon" as a
			// substring, not only exact matches.
			ZmienioneWidoki.RemoveAll(w => w.Contains("vParagon"));

			// Receipts are returned newest first by DataDodania, not by DataParagonu.
			return paragony.OrderByDescending(o => o.DataDodania).ToList();
		}

		/// <summary>
		/// Zwraca odczyty na podstawie przekartowanego podzbioru - bez ustawiania linku do nieruchomości.
		/// </summary>
		/// <param name="podzbior">Podzbiór np. samych odczytów dla danej nieruchomości, a dokładniej dla danego licznika.</param>
		/// <param name="idWybranejNieruchomosci">Id nieruchomości dla wyświetlanych odczytów.</param>
		/// <returns>Przekartowane odczyty z bazy.</returns>
		private List<NieruchomoscOdczytLicznika> WczytajNieruchomoscOdczytLicznika(string podzbior = "", int? idWybranejNieruchomosci = null, int? idTypLicznika = null)
		{
			// podzbior is appended verbatim after the view name, with one space between. It must
			// therefore be a complete SQL clause such as a where condition. With the default empty
			// string, the whole view is read.
			string komenda = "select * from vNieruchomoscOdczytLicznika " + podzbior;

			// Parameters are built for the NieruchomoscOdczytLicznika type and passed as parallel
			// name and value arrays, the same way as for receipts.
			var parametryZapytania = ConvertExtensions.ConvertObjects<SQLiteParameter>(Program.SQLite.WyszukajObiektyParametryzowaneToArray(typeof(NieruchomoscOdczytLicznika)));
			SQLiteDataReader czytnik = Program.SQLite.WykonajCzytnikSQLParametryzowane(komenda, parametryZapytania.Select(p => p.ParameterName.Replace("@", "")).ToArray(), parametryZapytania.Select(p => p.ParameterValueForSQL()).ToArray());

			List<NieruchomoscOdczytLicznika> odczytyTablica = new List<NieruchomoscOdczytLicznika>();

			while (czytnik.Read())
			{
				// IdNieruchomosc comes from the argument, not from the row, so every reading gets
				// the same value, possibly null. IdTypLicznika is decoded like an amount and cast
				// to int, which truncates any fraction toward zero.
				odczytyTablica.Add(new NieruchomoscOdczytLicznika
								   {
									   IdNieruchomoscLicznikOdczyt = Convert.ToInt32(czytnik["IdNieruchomoscLicznikOdczyt"]),
									   IdNieruchomoscLicznik = Convert.ToInt32(czytnik["IdNieruchomoscLicznik"]),
									   DataOdczytu = Convert.ToDateTime(czytnik["DataOdczytu"]),
									   OdczytStanLicznika = MetodyStatyczne.DekodujKwoteData(czytnik.Field<decimal>("OdczytStanLicznika"), czytnik.Field<DateTime>("DataDodania")),
									   IdNieruchomosc = idWybranejNieruchomosci,
									   IdTypLicznika = (int)MetodyStatyczne.DekodujKwoteData(czytnik.Field<decimal>("IdTypLicznika"), czytnik.Field<DateTime>("DataDodania")),
									   DataDodania = czytnik.Field<DateTime>("DataDodania"),
									   Komentarz = MetodyStatyczne.DekodujTekst(czytnik.Field<string>("Komentarz")),
									   GUID = czytnik.Field<string>("GUID"),
									   DataModyfikacji = Convert.ToInt64(czytnik["DataModyfikacji"]).FromUnixTime(),
									   RodzajModyfikacji = RodzajModyfikacji.BezZmian
								   });
			}

			czytnik.Close();

			// Substring match: every ZmienioneWidoki entry containing
			// "vNieruchomoscOdczytLicznika" is removed.
			ZmienioneWidoki.RemoveAll(w => w.Contains("vNieruchomoscOdczytLicznika"));

			// Sorting happens before the type filter. Where keeps the order, so the result stays
			// newest first by DataOdczytu.
			odczytyTablica = odczytyTablica.OrderByDescending(o => o.DataOdczytu).ToList();

			// With a null idTypLicznika, all meter types are kept. For example, rows with types 1,
			// 2 and 1 and idTypLicznika = 1 give the two type-1 readings.
			if (idTypLicznika != null)
				odczytyTablica = odczytyTablica.Where(p => p.IdTypLicznika == idTypLicznika).ToList();

			// ToList returns a fresh copy of the already built list.
			return odczytyTablica.ToList();
		}

		/// <summary>
		/// Zwraca inwentarz na podstawie przekartowanego podzbioru - bez ustawiania linku do nieruchomości.
		/// </summary>
		/// <param name="podzbior">Podzbiór np. samego inwentarza dla danej nieruchomości.</param>
		/// <param name="idWybranejNieruchomosci">Id nieruchomości dla wyświetlanych elementów inwentarza, przekazywane tutaj, by ustawić ich link do nieruchomości - dodatkowe dogrzewanie.
		/// Null oznacza, ze będzie onieznacznie zwrócony.</param>
		/// <returns>Przekartowany inwentarz z bazy.</returns>
		private List<NieruchomoscInwentarz> WczytajNieruchomoscInwentarz(string podzbior = "", int? idWybranejNieruchomosci = null)
		{
			// As for meter readings, podzbior is appended raw after the view name, and an empty
			// value reads the whole view.
			string komenda = "select * from vNieruchomoscInwentarz " + podzbior;

			// Parameters come from the NieruchomoscInwentarz type and are passed as parallel name
			// and value arrays.
			var parametryZapytania = ConvertExtensions.ConvertObjects<SQLiteParameter>(Program.SQLite.WyszukajObiektyParametryzowaneToArray(typeof(NieruchomoscInwentarz)));
			SQLiteDataReader czytnik = Program.SQLite.WykonajCzytnikSQLParametryzowane(komenda, parametryZapytania.Select(p => p.ParameterName.Replace("@", "")).ToArray(), parametryZapytania.Select(p => p.ParameterValueForSQL()).ToArray());

			List<NieruchomoscInwentarz> inwentarzTablica = new List<NieruchomoscInwentarz>();

			// A null property id is replaced by -1 so that the (int) cast below does not throw.
			// Every item then gets IdNieruchomosc = -1.
			if (idWybranejNieruchomosci == null)
				idWybranejNieruchomosci = -1;

			while (czytnik.Read())
			{
				// IdNieruchomosc is taken from the argument for every item, not from the row.
				inwentarzTablica.Add(new NieruchomoscInwentarz
									 {
										 IdNieruchomoscInwentarz = Convert.ToInt32(czytnik["IdNieruchomoscInwentarz"]),
										 IdNieruchomosc = (int)idWybranejNieruchomosci,
										 NazwaElement = MetodyStatyczne.DekodujTekst(czytnik.Field<string>("NazwaElement")),
										 LiczbaSztuk = Convert.ToInt32(czytnik["LiczbaSztuk"]),
										 OstatnieZuzycia = Convert.ToInt32(czytnik["OstatnieZuzycia"]),
										 CzasZuzyciaZBiegiemDni = Convert.ToInt32(czytnik["CzasZuzyciaZBiegiemDni"]),
										 DataDodania = czytnik.Field<DateTime>("DataDodania"),
										 Komentarz = MetodyStatyczne.DekodujTekst(czytnik.Field<string>("Komentarz")),
										 GUID = czytnik.Field<string>("GUID"),
										 DataModyfikacji = Convert.ToInt64(czytnik["DataModyfikacji"]).FromUnixTime(),
										 RodzajModyfikacji = RodzajModyfikacji.BezZmian
									 });
			}

			// The reader stays open for the whole loop and is closed once all rows are mapped.
			czytnik.Close();

			// Every ZmienioneWidoki entry containing "vNieruchomoscInwentarz" as a substring is
			// removed.
			ZmienioneWidoki.RemoveAll(w => w.Contains("vNieruchomoscInwentarz"));

			// Inventory items are returned newest first by DataDodania.
			return inwentarzTablica.OrderByDescending(o => o.DataDodania).ToList();
		}

		/// <summary>
		/// Zwraca tankowania na podstawie przekartowanego podzbioru.
		/// </summary>
		/// <param name="podzbior">Podzbiór np. tankowania danego pojazdu.</param>
		/// <returns>Przekartowane tankowania z bazy.</returns>
		private List<vPojazdTankowanie> WczytajPojazdTankowanie(string podzbior = "")
		{
			// Parameters are built for the vPojazdTankowanie type before the query text. Only the
			// query in 242 uses them.
			var parametryZapytania = ConvertExtensions.ConvertObjects<SQLiteParameter>(Program.SQLite.WyszukajObiektyParametryzowaneToArray(typeof(vPojazdTankowanie)));
			// podzbior is appended raw after the view name, for example a condition selecting one
			// vehicle. An empty value reads every refuelling.
			string komenda = "select * from vPojazdTankowanie " + podzbior;
			SQLiteDataReader czytnik = Program.SQLite.WykonajCzytnikSQLParametryzowane(komenda, parametryZapytania.Select(p => p.ParameterName.Replace("@", "")).ToArray(), parametryZapytania.Select(p => p.ParameterValueForSQL()).ToArray());

			// As with debts, all rows are buffered into a DataTable so the reader can be closed
			// before mapping.
			DataTable tabela = new DataTable();
			tabela.Load(czytnik);

			czytnik.Close();

			// The column IdWydatek maps to IdWydatek1, and RodzajTankowania maps to
			// RodzajTankowania1. Integer columns are cast straight to the RodzajPaliwa and
			// RodzajTankowania enums, with DBNull giving null.
			List<vPojazdTankowanie> pojazdTankowanieTablica = tabela.AsEnumerable().Select(wiersz => new vPojazdTankowanie
													 {
														 IdTankowanie = Convert.ToInt32(wiersz["IdTankowanie"]),
														 IdPojazd = Convert.ToInt32(wiersz["IdPojazd"]),
														 IdOsoba = Convert.ToInt32(wiersz["IdOsoba"]),
														 IdWydatek1 = Convert.IsDBNull(wiersz["IdWydatek"]) ? null : (int?)Convert.ToInt32(wiersz["IdWydatek"]),
														 RodzajPaliwa = Convert.IsDBNull(wiersz["RodzajPaliwa"]) ? null : (RodzajPaliwa?)Convert.ToInt32(wiersz["RodzajPaliwa"]),
														 Przebieg = Convert.IsDBNull(wiersz["Przebieg"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(wiersz.Field<decimal>("Przebieg"), wiersz.Field<DateTime>("DataDodania")),
														 DataDodania = wiersz.Field<DateTime>("DataDodania"),
														 WykluczZAnaliz = wiersz.Field<bool>("WykluczZAnaliz"),
														 Komentarz = MetodyStatyczne.DekodujTekst(wiersz.Field<string>("Komentarz")),
														 Tankowanie1 = Convert.IsDBNull(wiersz["Tankowanie1"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(wiersz.Field<decimal>("Tankowanie1"), wiersz.Field<DateTime>("DataDodania")),
														 Tankowanie2 = Convert.IsDBNull(wiersz["Tankowanie2"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(wiersz.Field<decimal>("Tankowanie2"), wiersz.Field<DateTime>("DataDodania")),
														 Tankowanie3 = Convert.IsDBNull(wiersz["Tankowanie3"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(wiersz.Field<decimal>("Tankowanie3"), wiersz.Field<DateTime>("DataDodania")),
														 CenaPaliwa1 = Convert.IsDBNull(wiersz["CenaPaliwa1"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(wiersz.Field<decimal>("CenaPaliwa1"), wiersz.Field<DateTime>("DataDodania")),
														 CenaPaliwa2 = Convert.IsDBNull(wiersz["CenaPaliwa2"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(wiersz.Field<decimal>("CenaPaliwa2"), wiersz.Field<DateTime>("DataDodania")),
														 CenaPaliwa3 = Convert.IsDBNull(wiersz["CenaPaliwa3"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(wiersz.Field<decimal>("CenaPaliwa3"), wiersz.Field<DateTime>("DataDodania")),
														 RodzajTankowania1 = Convert.IsDBNull(wiersz["RodzajTankowania"]) ? null : (RodzajTankowania?)Convert.ToInt32(wiersz["RodzajTankowania"]),
														 StacjaPaliw = MetodyStatyczne.DekodujTekst(wiersz.Field<string>("StacjaPaliw")),
														 GUID = wiersz.Field<string>("GUID"),
														 DataModyfikacji = Convert.ToInt64(wiersz["DataModyfikacji"]).FromUnixTime(),
														 RodzajModyfikacji = RodzajModyfikacji.BezZmian
													 }).ToList();

			// Entries with status Usuniety are dropped, and the rest are ordered newest first by
			// DataDodania. Unlike the other readers, this method does not touch ZmienioneWidoki.
			return pojazdTankowanieTablica.Where(p => p.Status != StatusPojazdTankowanie.Usuniety).OrderByDescending(o => o.DataDodania).ToList();
		}
	}
}

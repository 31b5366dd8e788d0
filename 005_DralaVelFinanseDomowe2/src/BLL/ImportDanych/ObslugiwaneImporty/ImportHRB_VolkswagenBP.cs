/*
 * Imports a statement whose transactions may span several physical lines, so
 * WykonajNaZawartosciPrzedCzytaniem first glues continuation lines onto the line that starts each
 * record. Fields are split with double quotes taken into account, a record needs at least eight of
 * them, and OdczytajDaneZWiersza reads date, description, title, comment, amount and balance from
 * fixed columns. The operation kind comes from the description, or else from the amount's sign.
 */
using DralaVel.Wspolne;
using System;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using System.Linq;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty
{
	[AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.HistoriaRachunkuBankowego_VolkswagenBP)]
	public class ImportHRB_VolkswagenBP : BazowyImporterHistoriaRachunkuBankowego
		, ImporteryHistoriaRachunkuBankowego.Wyciagi.IWyciagCSV
		, ImporteryHistoriaRachunkuBankowego.Wyciagi.IWyciagXLS
		, ImporteryHistoriaRachunkuBankowego.Wyciagi.IWyciagXML
	{
		public ImportHRB_VolkswagenBP(BazaDanychSQLite bazaDocelowa, OpcjeImportuHistoriaRachunkuBankowego opcjeImportu) : base(bazaDocelowa, opcjeImportu)
		{
			separator = ';';
			// Dotted dates match the two leading dates that the record mask in
			// WykonajNaZawartosciPrzedCzytaniem looks for.
			formatDaty = "yyyy.MM.dd";
			wierszPoczatkowy = 1;
		}

		public override WierszZHistoriiRachunkuBankowegoDoImportu OdczytajDaneZWiersza(string wiersz, int nrWiersza)
		{
			var dane = PodzielWierszZDanymi(wiersz);
			#region dopasowywanie rodzaju operacji
			// Interpolation turns a null field into an empty string before matching.
			var opis = $"{dane[2]}";
			var rodzaj = dopasujRodzajOperacjiDoOpisu(opis);
			if (rodzaj == null)
			{
				decimal kwota = zwrocKwoteTransakcji(wiersz);
				if (kwota > 0) rodzaj = RodzajImportowanejOperacji.Przychod;
				else if (kwota < 0) rodzaj = RodzajImportowanejOperacji.Wydatek;
			}
			#endregion

			WierszZHistoriiRachunkuBankowegoDoImportu historyczneDane = new WierszZHistoriiRachunkuBankowegoDoImportu()
			{
				Importuj = true,
				NumerWiersza = nrWiersza,
				OpisTransakcji = opis,
				Kwota = zwrocKwoteTransakcji(wiersz),
				Tytul = OczyscTekst(dane[4]),
				Data = konwertujTekstNaDate(dane[0]),
				Komentarz = OczyscTekst($"{dane[4]} {dane[3]}"),
				RodzajOperacji = rodzaj,
				Saldo = dane[7].ToNullableDecimal()
			};
			return historyczneDane;
		}

		public override bool WierszZawieraInformacjeOTransakcji(string wiersz)
		{
			return !PominWiersz(wiersz) && PodzielWierszZDanymi(wiersz).Length >= 8;
		}

		decimal zwrocKwoteTransakcji(string wiersz)
		{
			var dane = PodzielWierszZDanymi(wiersz);
			if (dane.Length <= 5)
			{
				return 0;
			}
			else
			{
				return dane[5].ToDecimal();
			}
		}

		public override string[] PodzielWierszZDanymi(string wiersz)
		{
			// Passes the double quote character to the base splitter instead of a plain separator
			// split.
			return PodzielWierszZDanymiUwzgledniajacCudzyslowy(wiersz, "\"");
		}

		public override string[] WykonajNaZawartosciPrzedCzytaniem(string[] zawartosc)
		{
			// Null or empty content is returned unchanged.
			if (zawartosc == null || zawartosc.Length == 0) return zawartosc;

			// The header line is kept as it is; lines between it and the first record start are
			// dropped.
			List<string> odczytane = new List<string> { zawartosc[0] }; //pierwszy wiersz
			// A record starts with two yyyy.MM.dd dates separated by a semicolon.
			string maskaTransakcji = "^\\d{4}[.]\\d{2}[.]\\d{2};\\d{4}[.]\\d{2}[.]\\d{2}";
			var wystapieniaWierszaZTransakcja = zawartosc.Select((s, i) => new { Wiersz = s, Index = i }).Where(w => Regex.IsMatch(w.Wiersz, maskaTransakcji)).ToList();

			for (int i = 0; i < wystapieniaWierszaZTransakcja.Count; i++)
			{
				string[] wiersze;
				if (i == wystapieniaWierszaZTransakcja.Count - 1)
				{
					// ostatni wiersz z transakcją
					wiersze = zawartosc.Skip(wystapieniaWierszaZTransakcja[i].Index).ToArray();
				}
				else
				{
					wiersze = zawartosc.Skip(wystapieniaWierszaZTransakcja[i].Index).Take(wystapieniaWierszaZTransakcja[i + 1].Index - wystapieniaWierszaZTransakcja[i].Index).ToArray();
				}
				// Lines are joined with no separator, so a break inside a field leaves no space.
				odczytane.Add(string.Join("", wiersze));
			}

			// If no line matches the mask, only the header line is returned.
			return odczytane.ToArray();
		}
	}
}

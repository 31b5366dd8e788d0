/*
 * Turns semicolon-separated bank statement lines into WierszZHistoriiRachunkuBankowegoDoImportu
 * records. Every split goes through the trimming PodzielWierszZDanymi,
 * WierszZawieraInformacjeOTransakcji admits lines with at least six fields, and
 * OdczytajDaneZWiersza maps columns 0, 2, 3, 4 and 5. A second class only forwards its constructor
 * argument to its options base.
 */
using DralaVel.Wspolne;
using System;

using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty
{
	[AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.HistoriaRachunkuBankowego_Raiffeisen)]
	public class ImportHRB_Raiffeisen : ImporteryHistoriaRachunkuBankowego.Importery.BazowyImporterHistoriaRachunkuBankowego
		, ImporteryHistoriaRachunkuBankowego.Wyciagi.IWyciagCSV
		, ImporteryHistoriaRachunkuBankowego.Wyciagi.IWyciagXLS
		, ImporteryHistoriaRachunkuBankowego.Wyciagi.IWyciagXML
	{
		public ImportHRB_Raiffeisen(BazaDanychSQLite bazaDocelowa, OpcjeImportuHistoriaRachunkuBankowego opcjeImportu) : base(bazaDocelowa, opcjeImportu)
		{
			separator = ';';
			formatDaty = "dd-MM-yyyy";
			wierszPoczatkowy = 1;
		}

		public override WierszZHistoriiRachunkuBankowegoDoImportu OdczytajDaneZWiersza(string wiersz, int nrWiersza)
		{
			var dane = PodzielWierszZDanymi(wiersz);
			var opis = dane[2];
			// When the description matches no kind, the amount's sign decides: -12.50 gives
			// Wydatek, 12.50 gives Przychod, and 0 leaves the kind null.
			var rodzaj = dopasujRodzajOperacjiDoOpisu(opis);
			if (rodzaj == null)
			{
				decimal kwota = zwrocKwoteTransakcji(wiersz);
				if (kwota > 0) rodzaj = RodzajImportowanejOperacji.Przychod;
				else if (kwota < 0) rodzaj = RodzajImportowanejOperacji.Wydatek;
			}
			WierszZHistoriiRachunkuBankowegoDoImportu historyczneDane = new WierszZHistoriiRachunkuBankowegoDoImportu()
			{
				Importuj = true,
				NumerWiersza = nrWiersza,
				OpisTransakcji = opis,
				Kwota = zwrocKwoteTransakcji(wiersz),
				Tytul = OczyscTekst(dane[4]),
				Data = konwertujTekstNaDate(dane[0]),
				Komentarz = OczyscTekst(dane[3]),
				RodzajOperacji = rodzaj,
			};
			return historyczneDane;
		}

		public override bool WierszZawieraInformacjeOTransakcji(string wiersz)
		{
			// Six fields guarantee indexes 0 to 5, which OdczytajDaneZWiersza reads without bounds
			// checks.
			return !PominWiersz(wiersz) && PodzielWierszZDanymi(wiersz).Length >= 6;
		}

		decimal zwrocKwoteTransakcji(string wiersz)
		{
			var dane = PodzielWierszZDanymi(wiersz);
			// Lines with five or fewer fields yield an amount of 0 instead of an index error.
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
			var dane = base.PodzielWierszZDanymi(wiersz);
			for (int i = 0; i < dane.Length; i++)
			{
				// Trimming lets padded columns parse as dates and amounts and be stored without
				// surrounding spaces.
				dane[i] = dane[i].Trim();
			}
			return dane;
		}
	}
	public class OpcjeUniwersalnegoImportuHistoriaRachunkuBankowego : OpcjeImportuHistoriaRachunkuBankowego
	{
		public OpcjeUniwersalnegoImportuHistoriaRachunkuBankowego(Encje.Interfejsy.IImportDaneUzywaneWProgramie daneUzywaneWProgramie) : base(daneUzywaneWProgramie)
		{
			// nic tu nie definiujemy
		}
	}
}

/*
 * Builds new expense entities from add-expense view data. The single-expense factory copies the
 * view's fields, adds the given TypWydatku, and stamps the entity as an added record with a UTC
 * modification time, a new GUID and the balance flag set. The multi-category factory calls the
 * single factory once per entry in WydatkiDoDodania. For each entry it then overrides the amount,
 * category and comment, and gives every result the view's group id and import data.
 */
using DralaVel.BazaDanych;
using System;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;


namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public partial class Wydatek : BazowaPlatnosc, IZalacznik, IEncjaWplywaNaStanOszczednosci, IEncjaImportowalna
	{ 
		/// <summary>
		/// widok and widok.Waluta must be non-null, because the currency's culture name and symbol
		/// are read from widok.Waluta.
		/// </summary>
		public static Wydatek UtworzInstancje(IOknoDodajWydatekView widok, TypWydatku typWydatku)
		{
			// Initializers run through the setters in written order. If widok.IdOszczednosc is 0,
			// the IdOszczednosc setter sees no change from the default 0 and leaves the balance
			// flag false, which is why the flag is set explicitly below. The audit fields come
			// last, so they are the values left after every setter above has run.
			return new Wydatek
				{
					IdDlugSplacany = widok.IdDlugSplacany,
					IdKategoriaWydatkow = widok.IdKategoriaWydatkow,
					IdMiejsceWydatku = widok.IdMiejsceWydatku,					
					IdOszczednosc = widok.IdOszczednosc,
					IdWaluta = widok.IdWaluta,
					IdOsoba = widok.IdOsoba,
					DataDodania = widok.DataDodania,
					Komentarz = widok.Komentarz,
					Kwota = widok.Kwota,
					NumerTransakcji = widok.NumerTransakcji,
					Zalacznik = widok.Zalacznik,
					WykluczZAnaliz = widok.WykluczZAnaliz,
					AktualizujAutomatycznieOszczednosc = widok.AktualizujAutomatycznieOszczednosc,
					NazwaKultury = widok.Waluta.NazwaKultury,
					WalutaSkrot = widok.Waluta.Skrot,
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
					Tagi = widok.Tagi,
					TypWydatku =  typWydatku,

					RodzajPlatnosci = RodzajPlatnosci.Wydatek,
					NieruchomosciPowiazaneZWydatkiem = widok.NieruchomosciPowiazaneZWydatkiem,
					ParagonyPowiazaneZWydatkiem = widok.ParagonyPowiazaneZWydatkiem,
					OsobyPowiazaneZWydatkiem = widok.OsobyPowiazaneZWydatkiem,
					PojazdyPowiazaneZWydatkiem = widok.PojazdyPowiazaneZWydatkiem,

					WlasciwoscAktualizujacaSaldoUleglaZmianie = true,
					DataModyfikacji = DateTime.UtcNow,
					GUID = GetNewGuid(),
					RodzajModyfikacji = RodzajModyfikacji.Dodano
				};
		}

		/// <summary>
		/// Returns an empty list, never null, when widok or its WydatkiDoDodania is null or when
		/// there are no entries.
		/// </summary>
		public static List<Wydatek> UtworzInstancje(IOknoDodajWydatekZWielomaKategoriamiView widok)
		{
			var result = new List<Wydatek>();

			if (widok != null && widok.WydatkiDoDodania != null)
			{
				foreach (var pozycjaZapisu in widok.WydatkiDoDodania)
				{
					// Each entry starts as a Normalny expense with the shared view values such as
					// account, currency, date and linked lists.
					var wydatek = UtworzInstancje(widok, TypWydatku.Normalny);

					// For example, entries of 30 in category A and 70 in category B yield two
					// expenses with those amounts and categories, sharing date, account and
					// IdGrupaWydatkow.
					wydatek.Kwota = pozycjaZapisu.Kwota;
					wydatek.IdKategoriaWydatkow = pozycjaZapisu.IdKategoriaWydatkow;					
					wydatek.IdGrupaWydatkow = widok.IdGrupaWydatkow;
					wydatek.Komentarz = pozycjaZapisu.Komentarz;
					// The import key and source are the same for every expense in the batch.
					wydatek.ImportKlucz = widok.ImportKlucz;
					wydatek.ZrodloImportowanychDanych = widok.ZrodloImportowanychDanych;

					result.Add(wydatek);
				}
			}

			return result;
		}
	}
}

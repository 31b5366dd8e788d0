/*
 * Configures a meter-reading pivot analysis for one meter type, chosen at construction. The
 * constructor fills the value, row, column and filter lists with properties of
 * RoznicaOdczytuLicznika and sets the display flags. NazwaAnalizy and TytulAnalizy map the same
 * Typ to an analysis identifier and a Polish title. Typ is assigned before the unit switch in the
 * constructor because that switch reads it.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Nieruchomosci
{
	public class LicznikiRozniceOdczytow : ParametryDoAnalizy
	{
		/// <summary>
		/// Falls back to the electricity identifier when Typ matches none of the four cases, for
		/// example an enum value cast from an unlisted integer.
		/// </summary>
		public override KonkretnaAnaliza NazwaAnalizy
		{
			get
			{
				switch (Typ)
				{
					case TypLicznika.Woda:
						{
							return KonkretnaAnaliza.LicznikiWodyRozniceOdczytow;
						}

					case TypLicznika.Prad:
						{
							return KonkretnaAnaliza.LicznikiPraduRozniceOdczytow;
						}

					case TypLicznika.Gaz:
						{
							return KonkretnaAnaliza.LicznikiGazuRozniceOdczytow;
						}

					case TypLicznika.Cieplo:
						{
							return KonkretnaAnaliza.LicznikiCieplaRozniceOdczytow;
						}
				}

				return KonkretnaAnaliza.LicznikiPraduRozniceOdczytow;
			}
		}

		/// <summary>
		/// Typ has a public setter, so changing it later also changes NazwaAnalizy and
		/// TytulAnalizy, but Jednostka keeps the unit chosen in the constructor.
		/// </summary>
		public TypLicznika Typ { get; set; }
		public override List<DXViewType> MozliweWykresy { get; set; }

		public LicznikiRozniceOdczytow(TypLicznika typ) : base()
		{
			Typ = typ;

			// The summed reading difference is a quantity rather than money, so JestToKwota is
			// false.
			Wartosci.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida(nameof(RoznicaOdczytuLicznika.RoznicaOdczytu), "Różnica odczytu", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
				DXPivotSortOrder.Ascending, null)
				{
					JestToKwota = false
				}
			});

			// Rows nest the property above the reading date, and dates are sorted newest first.
			Wiersze.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida(nameof(RoznicaOdczytuLicznika.NazwaNieruchomosci), "Nieruchomość", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
				DXPivotSortOrder.Ascending, null)
				{
					SzerokoscPola = 150
				},

				new PolePivotGrida(nameof(RoznicaOdczytuLicznika.DataOdczytu), "Data", DXPivotGroupInterval.Date, DXPivotSummaryType.Sum,
				DXPivotSortOrder.Descending, null)
			});

			// Columns nest the tariff above the meter number, so each meter's differences appear
			// under its tariff.
			Kolumny.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida(nameof(RoznicaOdczytuLicznika.Taryfa), "Taryfa", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
				DXPivotSortOrder.Ascending, null)
				{
					SzerokoscPola = 150
				},

				new PolePivotGrida(nameof(RoznicaOdczytuLicznika.NumerLicznika), "Numer licznika", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
				DXPivotSortOrder.Ascending, null)
			});

			// Year and period go only into the filter list, where they narrow the data without
			// becoming row or column groups.
			Filtry.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida(nameof(RoznicaOdczytuLicznika.RokZNazwyOkresu), "Rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
				DXPivotSortOrder.Descending, null),

				new PolePivotGrida(nameof(RoznicaOdczytuLicznika.NazwaOkresuDoAnaliz), "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
				DXPivotSortOrder.Descending, null)
				{
					SzerokoscPola = 150
				}
			});

			Widok = WidokOknaAnalizy.Pionowo;
			DomyslnyWykres = DXViewType.Bar;
			MozliweWykresy = ZwrocWykresyLiniowe();
			UkryjComboWalut = true;
			PokazObszarFiltrow = true;
			PokazCalkowitePodsumowaniaKolumn = false;
			PokazCalkowitePodsumowaniaWierszy = false;
			PokazPodsumowaniaKolumn = false;
			PokazPodsumowaniaWierszy = false;
			JestemAnalizaDlaKwot = false;

			// Water and gas share m³. A Typ outside these cases leaves Jednostka at whatever it
			// held before this switch.
			switch (Typ)
			{
				case TypLicznika.Woda: //woda
					{
						Jednostka = "m³";
						break;
					}

				case TypLicznika.Prad: //prąd
					{
						Jednostka = "kWh";
						break;
					}

				case TypLicznika.Gaz: //gaz
					{
						Jednostka = "m³";
						break;
					}

				case TypLicznika.Cieplo: //ciepło
					{
						Jednostka = "GJ";
						break;
					}
			}
		}

		public override string TytulAnalizy()
		{
			// Starting from an empty string means a Typ outside the four cases returns an empty
			// title rather than null.
			string tytul = string.Empty;

			switch (Typ)
			{
				case TypLicznika.Woda:
					{
						tytul = "Licznik wody różnice odczytów";
						break;
					}

				case TypLicznika.Prad:
					{
						tytul = "Licznik prądu różnice odczytów";
						break;
					}

				case TypLicznika.Gaz:
					{
						tytul = "Licznik gazu różnice odczytów";
						break;
					}

				case TypLicznika.Cieplo:
					{
						tytul = "Licznik ciepła różnice odczytów";
						break;
					}
			}

			return tytul;
		}
	}
}

/*
 * Defines a savings analysis whose layout is not preset. The constructor only picks a table-only
 * view and sets OtworzOknoZListaPol. DodajWszystkiePola then supplies the full set of vOszczednosc
 * fields, all hidden, for the user to arrange. ToJestDowolnaAnaliza reports true unconditionally.
 * If rows are already populated when DodajWszystkiePola is called, it leaves them untouched.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Oszczednosci
{
    public class OszczednosciDowolnaAnaliza : ParametryDoAnalizy, IDowolnaAnaliza
	{
		public override KonkretnaAnaliza NazwaAnalizy => KonkretnaAnaliza.OszczednosciDowolnaAnaliza;

		/// <summary>
		/// This constructor adds no rows, columns, values or filters itself, so the fields come
		/// only from DodajWszystkiePola or from whatever is placed in the lists later.
		/// </summary>
		public OszczednosciDowolnaAnaliza() : base()
        {
			Widok = WidokOknaAnalizy.TylkoTabelaBezMenuBocznego;
			OtworzOknoZListaPol = true;
        }

		public override string TytulAnalizy()
        {
			return "Oszczędności dowolna analiza";
        }

		/// <summary>
		/// Builds 28 field definitions and appends them to Wiersze only when Wiersze is non-null
		/// and still empty. A second call therefore adds nothing, as does a call made after rows
		/// were filled by other code, so fields are never duplicated this way.
		/// </summary>
		public void DodajWszystkiePola()
		{
			var lista = new List<PolePivotGrida>();
			// DataDodania appears seven times, each with a different grouping interval: full date,
			// year, month, month and year, day of week, hour and quarter. The six derived
			// groupings lock their captions with UzytkownikNieMozeZmienicNazwy. The three amount
			// fields carry JestToKwota. The comment, name, five string columns, ten numeric
			// columns and TypZasobuFinansowego are plain fields.
			lista.AddRange(new List<PolePivotGrida>
			{
				new PolePivotGrida(nameof(vOszczednosc.KwotaAktualna), "Kwota aktualna", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Ascending, null)
				{
					// UkryjPole is set on every entry in this list, so the whole set lands in
					// Wiersze hidden rather than as visible row groups.
					UkryjPole = true,
					JestToKwota = true
				},

				new PolePivotGrida(nameof(vOszczednosc.KwotaAktualnaZawszeDodatnia), "| Kwota aktualna |", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Ascending, null)
				{
					UkryjPole = true,
					JestToKwota = true
				},

				new PolePivotGrida(nameof(vOszczednosc.KwotaPoczatkowa), "Kwota początkowa", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Ascending, null)
				{
					UkryjPole = true,
					JestToKwota = true
				},

				new PolePivotGrida(nameof(vOszczednosc.DataDodania), "Data", DXPivotGroupInterval.Date, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Descending, null)
				{
					UkryjPole = true,
				},
				
				new PolePivotGrida(nameof(vOszczednosc.DataDodania), "Rok", DXPivotGroupInterval.DateYear, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Descending, null)
				{
					UkryjPole = true,
					UzytkownikNieMozeZmienicNazwy = true
				},

				new PolePivotGrida(nameof(vOszczednosc.DataDodania), "Miesiąc", DXPivotGroupInterval.DateMonth, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Descending, null)
				{
					UkryjPole = true,
					UzytkownikNieMozeZmienicNazwy = true
				},

				new PolePivotGrida(nameof(vOszczednosc.DataDodania), "Miesiąc i Rok", DXPivotGroupInterval.DateMonthYear, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Descending, null)
				{
					UkryjPole = true,
					UzytkownikNieMozeZmienicNazwy = true
				},

				new PolePivotGrida(nameof(vOszczednosc.DataDodania), "Dzień", DXPivotGroupInterval.DateDayOfWeek, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Descending, null)
				{
					UkryjPole = true,
					UzytkownikNieMozeZmienicNazwy = true
				},

				new PolePivotGrida(nameof(vOszczednosc.DataDodania), "Godzina", DXPivotGroupInterval.Hour, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Descending, null)
				{
					UkryjPole = true,
					UzytkownikNieMozeZmienicNazwy = true
				},

				new PolePivotGrida(nameof(vOszczednosc.DataDodania), "Kwartał", DXPivotGroupInterval.DateQuarter, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Descending, null)
				{
					UkryjPole = true,
					UzytkownikNieMozeZmienicNazwy = true
				},

				new PolePivotGrida(nameof(vOszczednosc.Komentarz), "Komentarz", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Ascending, null)
				{
					UkryjPole = true
				},

				new PolePivotGrida(nameof(vOszczednosc.Nazwa), "Nazwa oszczędności", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Ascending, null)
				{
					UkryjPole = true
				},

				new PolePivotGrida(nameof(vOszczednosc.KolumnaString1), "Kolumna znakowa1", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Ascending, null)
				{
					UkryjPole = true
				},

				new PolePivotGrida(nameof(vOszczednosc.KolumnaString2), "Kolumna znakowa2", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Ascending, null)
				{
					UkryjPole = true
				},

				new PolePivotGrida(nameof(vOszczednosc.KolumnaString3), "Kolumna znakowa3", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Ascending, null)
				{
					UkryjPole = true
				},

				new PolePivotGrida(nameof(vOszczednosc.KolumnaString4), "Kolumna znakowa4", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Ascending, null)
				{
					UkryjPole = true
				},

				new PolePivotGrida(nameof(vOszczednosc.KolumnaString5), "Kolumna znakowa5", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Ascending, null)
				{
					UkryjPole = true
				},

				new PolePivotGrida(nameof(vOszczednosc.KolumnaFloat1), "Kolumna liczbowa1", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Ascending, null)
				{
					UkryjPole = true
				},

				new PolePivotGrida(nameof(vOszczednosc.KolumnaFloat2), "Kolumna liczbowa2", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Ascending, null)

				{
					UkryjPole = true
				},

				new PolePivotGrida(nameof(vOszczednosc.KolumnaFloat3), "Kolumna liczbowa3", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Ascending, null)
				{
					UkryjPole = true
				},

				new PolePivotGrida(nameof(vOszczednosc.KolumnaFloat4), "Kolumna liczbowa4", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Ascending, null)
				{
					UkryjPole = true
				},

				new PolePivotGrida(nameof(vOszczednosc.KolumnaFloat5), "Kolumna liczbowa5", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Ascending, null)
				{
					UkryjPole = true
				},

				new PolePivotGrida(nameof(vOszczednosc.KolumnaFloat6), "Kolumna liczbowa6", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Ascending, null)
				{
					UkryjPole = true
				},

				new PolePivotGrida(nameof(vOszczednosc.KolumnaFloat7), "Kolumna liczbowa7", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Ascending, null)
				{
					UkryjPole = true
				},

				new PolePivotGrida(nameof(vOszczednosc.KolumnaFloat8), "Kolumna liczbowa8", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Ascending, null)
				{
					UkryjPole = true
				},

				new PolePivotGrida(nameof(vOszczednosc.KolumnaFloat9), "Kolumna liczbowa9", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Ascending, null)
				{
					UkryjPole = true
				},

				new PolePivotGrida(nameof(vOszczednosc.KolumnaFloat10), "Kolumna liczbowa10", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
					DXPivotSortOrder.Ascending, null)
				{
					UkryjPole = true
				},

				new PolePivotGrida(nameof(vOszczednosc.TypZasobuFinansowego), "Typ oszczędności", DXPivotGroupInterval.Default,
				DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
				{
					UkryjPole = true
				}
			});

			// Existing rows take precedence. The list is added only into an empty collection, and
			// a null Wiersze is skipped instead of throwing on AddRange.
			if (Wiersze != null && !Wiersze.Any())
			{
				Wiersze.AddRange(lista);
			}
		}

		/// <summary>
		/// Returns a constant true, independent of any state of the instance.
		/// </summary>
		public bool ToJestDowolnaAnaliza
		{
			get
			{
				return true;
			}
		}
	}
}

/*
 * Builds a pie-chart analysis of savings shares. Each savings name is a row, and its
 * KwotaAktualnaZawszeDodatnia is summed as money. With dlaWalut, a currency-code column also
 * splits the amounts. The same flag fixes the analysis identifier, the title and whether the
 * currency combo is hidden.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Oszczednosci
{
	public class OszczednosciProcentowo : ParametryDoAnalizy
	{
		public override KonkretnaAnaliza NazwaAnalizy
		{
			get
			{
				return DlaWalut ? KonkretnaAnaliza.OszczednosciProcentowoDlaWalut : KonkretnaAnaliza.OszczednosciProcentowo;
			}
		}
		public override List<DXViewType> MozliweWykresy { get; set; }
		/// <summary>
		/// The private setter keeps DlaWalut tied to the constructor argument, so NazwaAnalizy and
		/// TytulAnalizy always match the columns that were built.
		/// </summary>
		public bool DlaWalut { get; private set; }

		public OszczednosciProcentowo(bool dlaWalut) : base()
		{
			DlaWalut = dlaWalut;

            // The currency column is added only in the per-currency variant. Otherwise each
            // savings name gets a single slice across all currencies.
            if (dlaWalut)
            {
                Kolumny.AddRange(new List<PolePivotGrida>
                {
                    new PolePivotGrida(nameof(vOszczednosc.WalutaSkrot), "Waluta", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
                        DXPivotSortOrder.Ascending, null)
                });
            }

            Wiersze.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida(nameof(vOszczednosc.Nazwa), "Nazwa oszczędności", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum,
                    DXPivotSortOrder.Ascending, null)
            });

            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida(nameof(vOszczednosc.KwotaAktualnaZawszeDodatnia), "Kwota", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                    {
                        JestToKwota = true
                    },
            });

			Widok = WidokOknaAnalizy.TylkoWykres;
			DomyslnyWykres = DXViewType.Pie;
			UkryjComboOkresow = true;
			UkryjComboLat = true;
			// The currency combo is hidden only in the per-currency variant, where currency
			// already appears as a column. The period and year combos are hidden in both variants.
			UkryjComboWalut = dlaWalut;

			MozliweWykresy = ZwrocWykresyKolowe();
		}

		public override string TytulAnalizy()
		{
			return DlaWalut ? "Oszczędności w procentach według walut" : "Oszczędności w procentach";
		}
	}
}

/*
 * Sets up the per-period income-versus-expense analysis. Rows are period names in descending order
 * and columns are payment types. There are two value fields, the summed signed amount as a balance
 * and a percentage ratio of expenses to income. Table and chart are laid out vertically,
 * defaulting to a stacked bar chart with a dedicated colour palette.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.WydatkiVsPrzychody
{
    public class WydatkiVsPrzychodyNaOkres : ParametryDoAnalizy
    {
        /// <summary>
        /// Serves as the ratio field's name below; being a public constant, other code can refer to
        /// that same field without repeating the string.
        /// </summary>
        public const string POLE_STOSUNEK_WYDATKOW_DO_PRZYCHODOW = "WydatkiVsPrzychodyNaOkres_StosunekWydatkowDoPrzychodow";

        public override KonkretnaAnaliza NazwaAnalizy => KonkretnaAnaliza.WydatkiVsPrzychodyNaOkres;
        public override List<DXViewType> MozliweWykresy { get; set; }

        public WydatkiVsPrzychodyNaOkres() : base()
        {
            // Summing the signed KwotaZMinusem values gives the balance for each period and
            // payment type cell.
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("KwotaZMinusem", "Bilans", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    JestToKwota = true
                },
            });

            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida(POLE_STOSUNEK_WYDATKOW_DO_PRZYCHODOW, "Stosunek wydatków do przychodów", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    // Flagged as a percentage with PokazWartosci turned off, unlike the balance
                    // field, which keeps the defaults apart from JestToKwota.
                    SzerokoscPola = 190,
                    JestToWartoscProcentowa = true,
                    PokazWartosci = false
                }
            });

            // Only the period field is visible; the subcategory and category fields are added
            // hidden.
            Wiersze.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("NazwaOkresuDoAnaliz", "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending)
                {
                    SzerokoscPola = 150
                },

                new PolePivotGrida("NazwaKategorii", "Podkategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                },

                new PolePivotGrida("NazwaGrupyKategorii", "Kategoria", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending)
                {
                    UkryjPole = true
                }
            });

            // Sorted descending, as is the period row, while the hidden category rows keep
            // ascending order.
            Kolumny.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida("RodzajPlatnosci", "Typ płatności", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending),
            });

            Widok = WidokOknaAnalizy.Pionowo;

            DomyslnyWykres = DXViewType.StackedBar;

            MozliweWykresy = ZwrocWykresySlupkowe();

            PaletaKolorow = PaletaKolorowDoAnaliz.WydatkiVsPrzychody;
        }

        public override string TytulAnalizy()
        {
            return "Wydatki vs przychody w okresie";
        }
    }
}

/*
 * Defines the money version of the per-period meter analysis. It uses the same row and column
 * layout as LicznikiZuzycieNaOkres, but its value field is labelled and flagged as an amount. The
 * currency combo is enabled and no physical unit is assigned. As in the other meter analyses, Typ
 * is set in the constructor, and NazwaAnalizy and TytulAnalizy are computed from it on each call.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Nieruchomosci
{
    public class LicznikiZuzycieNaOkresKwotowo : ParametryDoAnalizy
    {
        /// <summary>
        /// Picks the amount-based identifier for each meter type. Any other Typ falls back to the
        /// electricity identifier instead of throwing.
        /// </summary>
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                switch (Typ)
                {
                    case TypLicznika.Woda:
                        return KonkretnaAnaliza.LicznikiWodyZuzycieNaOkresKwotowo;
                    case TypLicznika.Prad:
                        return KonkretnaAnaliza.LicznikiPraduZuzycieNaOkresKwotowo;
                    case TypLicznika.Gaz:
                        return KonkretnaAnaliza.LicznikiGazuZuzycieNaOkresKwotowo;

                    case TypLicznika.Cieplo:
                        return KonkretnaAnaliza.LicznikiCieplaZuzycieNaOkresKwotowo;

                    default:
                        return KonkretnaAnaliza.LicznikiPraduZuzycieNaOkresKwotowo;
                }
            }
        }
        public TypLicznika Typ { get; set; }
        public override List<DXViewType> MozliweWykresy { get; set; }
        public LicznikiZuzycieNaOkresKwotowo( TypLicznika typ) : base()
        {
            Typ = typ;
            // The pivot sums the same RoznicaOdczytu property as the quantity analyses. Here it is
            // captioned as an expense amount, and JestToKwota = true marks it as money.
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida(nameof(RoznicaOdczytuLicznika.RoznicaOdczytu), "Kwota wydatku", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
           {
               JestToKwota = true
           }
            });
            Wiersze.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida(nameof(RoznicaOdczytuLicznika.NazwaNieruchomosci), "Nieruchomość", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
           {
               SzerokoscPola = 150
           },
               new PolePivotGrida(nameof(RoznicaOdczytuLicznika.RokZNazwyOkresu), "Rok", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null)
           {
               SzerokoscPola = 80
           },
               new PolePivotGrida(nameof(RoznicaOdczytuLicznika.NazwaOkresuDoAnaliz), "Okres", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Descending, null)
           {
               SzerokoscPola = 140
           }
            });
            // Columns are tariff, then meter number, with no zone level, so zone values are summed
            // within each meter.
            Kolumny.AddRange(new List<PolePivotGrida>
            {
                     new PolePivotGrida(nameof(RoznicaOdczytuLicznika.Taryfa), "Taryfa", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
           {
               SzerokoscPola = 150
           },
                           new PolePivotGrida(nameof(RoznicaOdczytuLicznika.NumerLicznika), "Numer licznika", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
            });


            Widok = WidokOknaAnalizy.Pionowo;
            DomyslnyWykres = DXViewType.Bar;
            MozliweWykresy = ZwrocWykresyLiniowe();
            // Unlike the quantity analyses, the currency combo stays visible and
            // JestemAnalizaDlaKwot is true. Jednostka is not set in this constructor.
            UkryjComboWalut = false;
            PokazObszarFiltrow = true;
            JestemAnalizaDlaKwot = true;
        }

        /// <summary>
        /// Titles carry a "(kwota)" suffix to distinguish them from the quantity analysis. A Typ
        /// outside the four cases gives an empty string.
        /// </summary>
        public override string TytulAnalizy()
        {
            string tytul = string.Empty;
            switch (Typ)
            {
                case TypLicznika.Woda:
                    tytul = "Licznik wody zużycie na okres (kwota)";
                    break;
                case TypLicznika.Prad:
                    tytul = "Licznik prądu zużycie na okres (kwota)";
                 

                    break;
                case TypLicznika.Gaz:
                    tytul = "Licznik gazu zużycie na okres (kwota)";
                    break;

                case TypLicznika.Cieplo:
                    tytul = "Licznik ciepła zużycie na okres (kwota)";
                    break;

            }

            return tytul;
        }
    }
}

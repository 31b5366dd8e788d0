/*
 * Defines a pivot-grid analysis of meter consumption per period, with readings grouped by tariff
 * and meter number but not by zone. The constructor stores the meter type and registers the value,
 * row and column fields in the inherited lists, binding them by nameof to RoznicaOdczytuLicznika.
 * It then sets the view options and chooses a unit from the type. NazwaAnalizy and TytulAnalizy
 * are derived from Typ on every call.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Nieruchomosci
{
    public class LicznikiZuzycieNaOkres : ParametryDoAnalizy
    {
        /// <summary>
        /// A Typ outside the four handled cases does not throw. It yields the electricity
        /// identifier, so such an analysis is reported as the electricity one.
        /// </summary>
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                switch (Typ)
                {
                    case TypLicznika.Woda:
                        return KonkretnaAnaliza.LicznikiWodyZuzycieNaOkres;
                    case TypLicznika.Prad:
                        return KonkretnaAnaliza.LicznikiPraduZuzycieNaOkres;
                    case TypLicznika.Gaz:
                        return KonkretnaAnaliza.LicznikiGazuZuzycieNaOkres;
                    case TypLicznika.Cieplo:
                        return KonkretnaAnaliza.LicznikiCieplaZuzycieNaOkres;  
                    default:
                        return KonkretnaAnaliza.LicznikiPraduZuzycieNaOkres;
                }
            }
        }
        public TypLicznika Typ { get; set; }
        public override List<DXViewType> MozliweWykresy { get; set; }
        public LicznikiZuzycieNaOkres( TypLicznika typ) : base()
        {
            Typ = typ;
            // Sums RoznicaOdczytu as a plain quantity (JestToKwota = false), labelled as the total
            // reading.
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida(nameof(RoznicaOdczytuLicznika.RoznicaOdczytu), "Sumaryczny odczyt", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
           {
               JestToKwota = false
           }
            });
            // Same row layout as the zone-split analysis: property ascending, then year and period
            // name descending.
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
            // No Strefa column here, so readings for different zones of one meter fall into that
            // meter's single column and are summed there.
            Kolumny.AddRange(new List<PolePivotGrida>
            {
                     new PolePivotGrida(nameof(RoznicaOdczytuLicznika.Taryfa), "Taryfa", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
           {
               SzerokoscPola = 150
           },
                           new PolePivotGrida(nameof(RoznicaOdczytuLicznika.NumerLicznika), "Numer licznika", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
            });


            // Because the values are quantities, the currency combo is hidden and
            // JestemAnalizaDlaKwot is false. The chart options come from the inherited
            // ZwrocWykresyLiniowe, with Bar as the default chart.
            Widok = WidokOknaAnalizy.Pionowo;
            DomyslnyWykres = DXViewType.Bar;
            MozliweWykresy = ZwrocWykresyLiniowe();
            UkryjComboWalut = true;
            PokazObszarFiltrow = true;
            JestemAnalizaDlaKwot = false;
            // Sets the unit of the summed quantity: m³ for water and gas, kWh for electricity, GJ
            // for heat. For any other Typ, Jednostka keeps its previous value.
            switch (Typ)
            {
                case TypLicznika.Woda:
                    Jednostka = "m³";
                    break;
                case TypLicznika.Prad:
                    Jednostka = "kWh";
                    break;
                case TypLicznika.Gaz:
                    Jednostka = "m³";
                    break;

                case TypLicznika.Cieplo:
                    Jednostka = "GJ";
                    break;
            }
        }
        /// <summary>
        /// Returns an empty string for a Typ outside the four cases.
        /// </summary>
        public override string TytulAnalizy()
        {
            string tytul = string.Empty;
            switch (Typ)
            {
                case TypLicznika.Woda:
                    tytul = "Licznik wody zużycie na okres";
                    break;
                case TypLicznika.Prad:
                    tytul = "Licznik prądu zużycie na okres";
                 

                    break;
                case TypLicznika.Gaz:
                    tytul = "Licznik gazu zużycie na okres";
                    break;

                case TypLicznika.Cieplo:
                    tytul = "Licznik ciepła zużycie na okres";
                    break;

            }

            return tytul;
        }
    }
}

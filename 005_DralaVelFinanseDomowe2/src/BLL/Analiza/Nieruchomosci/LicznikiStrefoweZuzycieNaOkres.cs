/*
 * Defines a pivot-grid analysis of meter consumption per period that splits each meter's readings
 * by zone. The constructor takes a meter type and stores it in Typ. It then fills the inherited
 * Wartosci, Wiersze and Kolumny lists with fields bound by nameof to RoznicaOdczytuLicznika
 * properties, sets the view options and picks a display unit from Typ. NazwaAnalizy and
 * TytulAnalizy read Typ each time they are called, so both follow its current value.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Nieruchomosci
{
    public class LicznikiStrefoweZuzycieNaOkres : ParametryDoAnalizy
    {
        /// <summary>
        /// Maps Typ to the zone-split analysis identifier for that meter type. Any other value
        /// throws NotSupportedException, whereas the non-zone classes fall back to the electricity
        /// identifier.
        /// </summary>
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                switch (Typ)
                {
                    case TypLicznika.Woda:
                        return KonkretnaAnaliza.LicznikiWodyStrefoweZuzycieNaOkres;
                    case TypLicznika.Prad:
                        return KonkretnaAnaliza.LicznikiPraduStrefoweZuzycieNaOkres;
                    case TypLicznika.Gaz:
                        return KonkretnaAnaliza.LicznikiGazuStrefoweZuzycieNaOkres;
                    case TypLicznika.Cieplo:
                        return KonkretnaAnaliza.LicznikiCieplaStrefoweZuzycieNaOkres; 
                    default:
                        throw new NotSupportedException("Nieobsługiwany typ licznika" + Typ.ToString());
                }
            }
        }
        /// <summary>
        /// Typ can be changed after construction. That changes NazwaAnalizy and TytulAnalizy, but
        /// Jednostka and the pivot fields stay as the constructor set them.
        /// </summary>
        public TypLicznika Typ { get; set; }
        public override List<DXViewType> MozliweWykresy { get; set; }
        public LicznikiStrefoweZuzycieNaOkres( TypLicznika typ) : base()
        {
            Typ = typ;
            // A single data field sums RoznicaOdczytu. JestToKwota = false marks it as a quantity
            // rather than money. nameof keeps the field name in step with the property name if the
            // property is renamed.
            Wartosci.AddRange(new List<PolePivotGrida>
            {
                new PolePivotGrida(nameof(RoznicaOdczytuLicznika.RoznicaOdczytu), "Sumaryczny odczyt", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
           {
               JestToKwota = false
           }
            });
            // Rows nest as property, then year, then period name. Year and period sort descending,
            // the property name ascending.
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
            // Strefa as a third column level is what separates this analysis from
            // LicznikiZuzycieNaOkres. Each meter number gets one column per zone, under its
            // tariff.
            Kolumny.AddRange(new List<PolePivotGrida>
            {
                     new PolePivotGrida(nameof(RoznicaOdczytuLicznika.Taryfa), "Taryfa", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
           {
               SzerokoscPola = 150
           },
                           new PolePivotGrida(nameof(RoznicaOdczytuLicznika.NumerLicznika), "Numer licznika", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null),
                                      new PolePivotGrida(nameof(RoznicaOdczytuLicznika.Strefa), "Strefa", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
            });


            Widok = WidokOknaAnalizy.Pionowo;
            DomyslnyWykres = DXViewType.Bar;
            MozliweWykresy = ZwrocWykresyLiniowe();
            UkryjComboWalut = true;
            PokazObszarFiltrow = true;
            JestemAnalizaDlaKwot = false;
            // Water and gas both use m³. A Typ outside the four cases leaves Jednostka at whatever
            // value it already has.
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
        /// Returns an empty string for a Typ outside the four cases. These titles are the same
        /// strings as in LicznikiZuzycieNaOkres.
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

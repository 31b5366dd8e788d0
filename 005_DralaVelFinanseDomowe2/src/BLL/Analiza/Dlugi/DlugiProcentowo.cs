/*
 * Configures a chart-only pie analysis of debts by name, optionally split by currency. The
 * constructor flag is stored in DlaWalut. That flag selects the KonkretnaAnaliza identifier and
 * the title, adds a WalutaSkrot column and hides the currency combo. Rows hold debt names, the
 * value is KwotaAktualnaZawszeDodatnia summed, and chart choices come from ZwrocWykresyKolowe.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Dlugi
{
    public class DlugiProcentowo : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get { return DlaWalut ? KonkretnaAnaliza.DlugiProcentowoDlaWalut : KonkretnaAnaliza.DlugiProcentowo; }
        }

        public override List<DXViewType> MozliweWykresy { get; set; }

        /// <summary>
        /// Set only in the constructor and read by NazwaAnalizy and TytulAnalizy, so both stay in
        /// step with the layout built for the same flag.
        /// </summary>
        public bool DlaWalut { get; private set; }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="dlaWalut">Określa czy analiza ma być dla walut</param>
        public DlugiProcentowo(bool dlaWalut) : base()
        {
            DlaWalut = dlaWalut;

            // With currencies, WalutaSkrot becomes the column field, giving each currency its own
            // breakdown of debts. Without them this class adds no column.
            if (dlaWalut)
            {
                Kolumny.AddRange(new List<PolePivotGrida>() {
                    //Waluta
                    new PolePivotGrida("WalutaSkrot", "Waluta", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                });
            }

            Wiersze.AddRange(new List<PolePivotGrida>() {
                //Nazwy długów
                new PolePivotGrida("Nazwa", "Nazwa długu", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
            });

            Wartosci.AddRange(new List<PolePivotGrida>() {
                //Kwota
                new PolePivotGrida("KwotaAktualnaZawszeDodatnia", "Kwota", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null)
                {
                    JestToKwota = true,
                    UzytkownikNieMozeZmienicNazwy = true
                }
            });

            Widok = WidokOknaAnalizy.TylkoWykres;

            DomyslnyWykres = DXViewType.Pie;

            UkryjComboOkresow = true;
            UkryjComboLat = true;
            // Hidden only in the per-currency variant. The period and year combos are hidden in
            // both variants.
            UkryjComboWalut = dlaWalut;

            MozliweWykresy = ZwrocWykresyKolowe();
        }

        public override string TytulAnalizy()
        {
            return DlaWalut ? "Długi w procentach według walut" : "Długi w procentach";
        }
    }
}

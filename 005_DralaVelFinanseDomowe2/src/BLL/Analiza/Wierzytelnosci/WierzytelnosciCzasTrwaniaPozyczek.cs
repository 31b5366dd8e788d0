/*
 * Configures the analysis of how long loans last, counted in days, with rows by status and
 * borrower and a single value column of day counts. Both JestToKwota on the fields and
 * JestemAnalizaDlaKwot on the analysis are set to false, because the values are numbers of days,
 * not money.
 */
using DralaVel.FinanseDomowe2.Wyliczenia;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wierzytelnosci
{
    public class WierzytelnosciCzasTrwaniaPozyczek : ParametryDoAnalizy
    {
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get { return KonkretnaAnaliza.WierzytelnosciCzasTrwaniaPozyczek; }
        }

        public override List<DXViewType> MozliweWykresy { get; set; }

        public WierzytelnosciCzasTrwaniaPozyczek()
        {
            Wiersze.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("Status", "Status"),
                new PolePivotGrida("KomuPozyczono", "Komu pożyczono") { SzerokoscPola = 150, JestToKwota = false },
            });
            // This is the only value field, so the analysis shows day counts and no amounts.
            Wartosci.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("CzasTrwaniaPozyczkiWDniach", "Liczba dni") { SzerokoscPola = 130, JestToKwota = false }
            });

            // Unlike the balance analysis, which uses TylkoTabela, this one uses the Pionowo view.
            Widok = WidokOknaAnalizy.Pionowo;
            DomyslnyWykres = DXViewType.StackedBar;
            MozliweWykresy = ZwrocWykresySlupkowe();
            JestemAnalizaDlaKwot = false;
        }

        public override string TytulAnalizy()
        {
            return "Czas trwania pożyczek w dniach";
        }
    }
}

/*
 * Lets one class serve two largest-loans analyses. The constructor flag is stored in
 * TylkoNiesplaconePozyczki, and both NazwaAnalizy and TytulAnalizy branch on it. The row fields,
 * the value field and the chart settings are the same whichever flag is passed.
 */
using DralaVel.FinanseDomowe2.Wyliczenia;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wierzytelnosci
{
    public class WierzytelnosciNajwiekszePozyczki : ParametryDoAnalizy
    {
        /// <summary>
        /// The private setter is only called in the constructor, so the choice made at construction
        /// stays fixed for the object's life.
        /// </summary>
        public bool TylkoNiesplaconePozyczki { get; private set; }

        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                // For example, new WierzytelnosciNajwiekszePozyczki(true) reports
                // WierzytelnosciNajwiekszeNiesplaconePozyczki here and "Największe niespłacone
                // pożyczki" as its title. Passing false gives the plain variants.
                if (TylkoNiesplaconePozyczki)
                    return KonkretnaAnaliza.WierzytelnosciNajwiekszeNiesplaconePozyczki;
                else
                    return KonkretnaAnaliza.WierzytelnosciNajwiekszePozyczki;
            }
        }

        public override List<DXViewType> MozliweWykresy { get; set; }

        /// <summary>
        /// The flag only selects the identifier and the title here. The fields added below do not
        /// depend on it.
        /// </summary>
        public WierzytelnosciNajwiekszePozyczki(bool tylkoNiesplacone)
        {
            TylkoNiesplaconePozyczki = tylkoNiesplacone;

            Wiersze.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("Status", "Status"),
                new PolePivotGrida("KomuPozyczono", "Komu pożyczono") { SzerokoscPola = 150 },
            });
            Wartosci.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("KwotaPozyczona", "Kwota pożyczona") { SzerokoscPola = 130, JestToKwota = true }
            });

            Widok = WidokOknaAnalizy.Pionowo;
            DomyslnyWykres = DXViewType.StackedBar;
            MozliweWykresy = ZwrocWykresySlupkowe();
        }

        public override string TytulAnalizy()
        {
            if (TylkoNiesplaconePozyczki)
                return "Największe niespłacone pożyczki";
            else
                return "Największe pożyczki";
        }
    }
}

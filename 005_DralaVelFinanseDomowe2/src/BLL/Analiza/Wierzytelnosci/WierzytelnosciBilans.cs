/*
 * Configures the debt-balance analysis as a fixed set of grid settings. The constructor appends
 * three row fields and four value fields to the inherited Wiersze and Wartosci lists, then sets
 * the view, default chart, allowed charts and colour palette. The analysis identifier and title
 * are constants, so every instance describes the same analysis.
 */
using DralaVel.FinanseDomowe2.Wyliczenia;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Wierzytelnosci
{
    public class WierzytelnosciBilans : ParametryDoAnalizy
    {
        /// <summary>
        /// The same string is the name of the ratio value field added in the constructor; as a
        /// public const, other code can match that field without repeating the literal.
        /// </summary>
        public const string POLE_BILANS = "WierzytelnosciBilans";

        public override KonkretnaAnaliza NazwaAnalizy
        {
            get { return KonkretnaAnaliza.WierzytelnosciBilans; }
        }

        public override List<DXViewType> MozliweWykresy { get; set; }

        public WierzytelnosciBilans()
        {
            // Rows are appended in this order: Status, then borrower, then loan date grouped by
            // date. The last two are sorted descending.
            Wiersze.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("Status", "Status"),
                new PolePivotGrida("KomuPozyczono", "Komu pożyczono") { SzerokoscPola = 150, Sortowanie = DXPivotSortOrder.Descending },
                new PolePivotGrida("DataPozyczenia", "Data pożyczki") { Grupa = DXPivotGroupInterval.Date, SzerokoscPola = 130, Sortowanie = DXPivotSortOrder.Descending }
            });
            // The first three values are money amounts. The fourth is a percentage ratio whose
            // values are hidden through PokazWartosci = false.
            Wartosci.AddRange(new List<PolePivotGrida>()
            {
                new PolePivotGrida("KwotaPozyczonaZMinusem", "Kwota pożyczki") { JestToKwota = true },
                new PolePivotGrida("KwotaZwroconaDoAnaliz", "Kwota zwrócona") { JestToKwota = true },
                new PolePivotGrida("KwotaPozyczonaMinusKwotaZwrocona", "Bilans") { JestToKwota = true },
                new PolePivotGrida(POLE_BILANS, "Stosunek pożyczek do zwrotów") { JestToWartoscProcentowa = true, SzerokoscPola = 190, PokazWartosci = false },
            });

            Widok = WidokOknaAnalizy.TylkoTabela;
            DomyslnyWykres = DXViewType.StackedBar;
            MozliweWykresy = ZwrocWykresySlupkowe();
            PaletaKolorow = PaletaKolorowDoAnaliz.WydatkiVsPrzychody;
        }

        public override string TytulAnalizy()
        {
            return "Bilans wierzytelności";
        }
    }
}

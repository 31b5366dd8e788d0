/*
 * Pairs a pivot summary type with a display name; both are set by the constructor and stay
 * publicly writable.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza
{
    public class FunkcjaGrupujaca
    {
        public DXPivotSummaryType Typ { get; set; }
        public string Nazwa { get; set; }

        public FunkcjaGrupujaca(DXPivotSummaryType typ, string nazwaFunkcji)
        {
            Typ = typ;
            Nazwa = nazwaFunkcji;
        }
    }
}

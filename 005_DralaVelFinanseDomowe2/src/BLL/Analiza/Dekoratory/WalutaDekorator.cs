/*
 * Restricts an analysis to one currency by WalutaSkrot and records that code as Waluta.
 * UstawNowaWalute later compares against this value when it rewrites this exact condition.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Dekoratory
{
    public class WalutaDekorator : Dekorator
    {
        public WalutaDekorator(ParametryDoAnalizy parametry, string walutaSkrot) : base(parametry)
        {
            d_tytulAnalizy = null;
            d_filtry = new List<PolePivotGrida>()
            {
                new PolePivotGrida("WalutaSkrot", "Waluta", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null),
            };
            d_kryteriaFiltrowania = $"[WalutaSkrot] == '{walutaSkrot}'";
            Waluta = walutaSkrot;
        }
    }
}

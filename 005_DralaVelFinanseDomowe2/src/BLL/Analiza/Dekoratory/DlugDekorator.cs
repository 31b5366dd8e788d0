/*
 * Narrows an analysis to one debt: it adds an IdDlug filter field, a condition matching that id
 * and the debt's name as the title suffix, and it keeps the id for callers.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Dekoratory
{
    public class DlugDekorator : Dekorator
    {
        public DlugDekorator(ParametryDoAnalizy parametry, DAL.Encje.vDlug dlug) : base(parametry)
        {
            IdDlug = dlug.IdDlug;

            d_tytulAnalizy = dlug.Nazwa;
            d_filtry = new List<PolePivotGrida>()
            {
                new PolePivotGrida("IdDlug", "Dług", DXPivotGroupInterval.Default, DXPivotSummaryType.Sum, DXPivotSortOrder.Ascending, null),
            };
            // The id is quoted; for example, id 5 gives "[IdDlug] == '5'".
            d_kryteriaFiltrowania = $"[IdDlug] == '{dlug.IdDlug}'";
        }

        public int IdDlug { get; private set; }
    }
}

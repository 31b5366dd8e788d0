/*
 * Holds the grouping choice plus two flags for showing planned payments and standing orders. The
 * parameterless constructor leaves every property at its default, with both flags false, and
 * WlasciwosciOdswiezajaceDane is a shared, empty static array.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.GrupowanieDanych
{
    public class UstawieniaGrupowania
    {
        public PodzialWyswietlanychDanych Grupowanie { get; set; }

        /// <summary>
        /// Czy pokazywać planowane płatności
        /// </summary>
        public bool PokazujPlanowanePlatnosci { get; set; }
        /// <summary>
        /// Czy pokazywać zlecenia stałe
        /// </summary>
        public bool PokazujZleceniaStale { get; set; }

        public UstawieniaGrupowania()
        {

        }

        public static string[] WlasciwosciOdswiezajaceDane = new string[] { };
    }
}

/*
 * Adds a constructor that runs the parameterless constructor, keeps the given database and
 * main-window view, then sets up and translates the controls.
 */
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
    {
        /// <summary>
        /// The parameterless constructor runs before this body, so its setup happens before the
        /// fields below are assigned.
        /// </summary>
        public ImportHistoriaRachunkuBankowego(BazaDanych db, IOknoGlowneView wszystkieDane)
            : this()
        {
            bazaDanych = db;
            dane = wszystkieDane;
            ustawKontrolkiPrzetlumaczInterfejs();
        }
    }
}

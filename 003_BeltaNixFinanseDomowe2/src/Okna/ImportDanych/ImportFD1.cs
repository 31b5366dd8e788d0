using System.Windows.Forms;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportFD1 : ImportKontrolkaBazowa
    {
        public override ImporterDanych RodzjaImportera => ImporterDanych.FD1;
        /// <summary>
        /// Null when the base import object is not an ImportFinanseDomowe1, so callers must check
        /// before use.
        /// </summary>
        ImportFinanseDomowe1 importFD1 => import as ImportFinanseDomowe1;

        /// <summary>
        /// Set once the Enabled flags of that kind of imported data are set; cleared when the data
        /// sources are bound again.
        /// </summary>
        private bool ustawionoOsoby, ustawionoOszczednosci, ustawionoDlugi, ustawionoKatWyd, ustawionoKatPrzych;

        public ImportFD1() => InitializeComponent();

        /// <summary>
        /// Chains to the parameterless constructor so InitializeComponent creates the controls
        /// before they are configured and translated.
        /// </summary>
        public ImportFD1(BazaDanych db, IOknoGlowneView wszystkieDane) : this()
        { 
            bazaDanych = db;
            dane = wszystkieDane;
            ustawKontrolkiPrzetlumaczInterfejs();
        }
    }
}

/*
 * Hosts a date editor for a savings forecast. It also holds a PrognozowanieOszczednosci object
 * built from the program version and the main window view passed in through UstawDataSource.
 * DataPrognozy reads the editor's date, and moznaWykonacPrognozeOszczednosci decides from it
 * whether a forecast may run. zwolnijZasoby disposes the forecast object.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Okna;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Prognozowanie
{
    public partial class Prognozowanie : BazowaKontrolkaZTlumaczem
    {
        #region Pola
        PrognozowanieOszczednosci prognozowanieOszczednosci = new PrognozowanieOszczednosci(Program.WersjaProgramu);
        IOknoGlowneView _oknoGlowneView;
        /// <summary>
        /// The time of day is dropped, so the comparison with DateTime.Now.Date counts whole days.
        /// </summary>
        public DateTime DataPrognozy { get { return dateEditPrognozowanieOszczednosci.DateTime.Date; } }
        #endregion

        #region Konstruktory
        public Prognozowanie()
        {
            InitializeComponent();
        }
        #endregion

        #region Metody

        internal void UstawDataSource(DralaVel.FinanseDomowe2.MVP.Views.IOknoGlowneView oknoGlowneView)
        {
            _oknoGlowneView = oknoGlowneView;
        }

        protected override void zwolnijZasoby()
        {
            if (prognozowanieOszczednosci != null)
            {
                prognozowanieOszczednosci.Dispose();
                // Setting the field to null after Dispose makes any later call to zwolnijZasoby
                // skip the disposal.
                prognozowanieOszczednosci = null;
            }
            
            base.zwolnijZasoby();
        }

        private bool moznaWykonacPrognozeOszczednosci()
        {
            // The forecast is allowed when ProgramJestWWersjiZaawansowanej is true or the date is
            // at most 180 days ahead. Past dates give a negative span and pass. For example, a
            // date 181 days ahead gives 181 > 180, so without the advanced version the result is
            // false.
            bool jestTechoDemo = ProgramJestWWersjiZaawansowanej() || ((DataPrognozy - DateTime.Now.Date).TotalDays <= 180);

            if (!jestTechoDemo)
            {
                // The warning is shown modally and disposed before false is returned.
                using (FormOstrzezenieOWersjiDemo f = new FormOstrzezenieOWersjiDemo(Program.WersjaProgramu))
                {
                    f.ShowDialog(this);
                }
            }

            return jestTechoDemo;
        }

        #endregion
    }
}

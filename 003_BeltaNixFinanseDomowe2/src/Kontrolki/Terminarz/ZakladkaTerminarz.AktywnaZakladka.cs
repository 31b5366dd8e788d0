/*
 * Picks which of the schedule tab's three views (calendar, event table, recurrence table) is
 * active so callers can act on or print it, limits adding events in demo mode, caps recurrence row
 * height and disposes designer components.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Terminarz
{
    public partial class ZakladkaTerminarz : BazowaKontrolkaNaZakladke, IZakladka
    {
        private bool moznaDodacNoweWydarzenie()
        {
            // Outside demo mode adding is always allowed; in demo mode only events whose Rodzaj is
            // null count, so with the limit at N and N such events present, Count < N is false.
            bool dozwolonoDodateNoweWydarzenie = ProgramJestWWersjiDemo()
                ? Wydarzenia.Count(w => !w.Rodzaj.HasValue) < MaksymalnaIloscWydarzenWWersjiDemo
                : true;

            if (!dozwolonoDodateNoweWydarzenie)
            {
                // The warning is modal and disposed by the using block before false is returned to
                // the caller.
                using (var f = new FormOstrzezenieOWersjiDemo(Program.WersjaProgramu))
                {
                    f.ShowDialog(this);
                }
            }

            return dozwolonoDodateNoweWydarzenie;
        }

        public System.ComponentModel.Component ZwrocAktywnaZakladke()
        {
            // Any page not matched below, including no selection, falls back to the calendar
            // scheduler.
            if (terminarzXtraTabControl.SelectedTabPage == terminarzKalendarzXtraTabPage)
                return schedulerControl;
            if (terminarzXtraTabControl.SelectedTabPage == terminarzTabelaXtraTabPage)
                return wydarzeniaGridView;
            if (terminarzXtraTabControl.SelectedTabPage == terminarzCyklicznoscXtraTabPage)
                return cyklicznoscGridView;

            return schedulerControl;
        }

        /// <summary>
        /// Kontrolka wydruku okna głównego (Program → Drukuj, Podgląd wydruku): kalendarz albo siatka wybranej strony.
        /// </summary>
        public Control KontrolkaDoWydruku => (ZwrocAktywnaZakladke() as DevExpress.XtraGrid.Views.Base.BaseView)?.GridControl ?? ZwrocAktywnaZakladke() as Control;

        public bool JestNaZakladceTerminarz()
        {
            // Returns false instead of throwing when the tab control is not yet created.
            if (terminarzXtraTabControl == null) return false;
            return terminarzXtraTabControl.SelectedTabPage == terminarzKalendarzXtraTabPage;
        }
        
        private void cyklicznoscGridView_CalcRowHeight(object sender, DevExpress.XtraGrid.Views.Grid.RowHeightEventArgs e)
        {
            // Caps rows at 200; for example a computed 350 becomes 200, while 120 stays unchanged.
            if (e.RowHeight > 200)
                e.RowHeight = 200;
        }

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">ustawione na <c>true</c>, jeżeli zarządzane zasoby powinny zostać zlikwidowane; w przeciwnym wypadku <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when no designer components were added, hence the check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

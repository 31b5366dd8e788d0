/*
 * Base for pie-chart analyses: on load and on each list change it refills the designer's single
 * pie series through odswiezDane, which subclasses override, clearing old points and titles first.
 */
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class _BazaAnalizyProcentowe : _BazaRozneAnaliza
    {
        public _BazaAnalizyProcentowe()
        {
            InitializeComponent();
        }
        protected override Control zwrocKontrolkeDoWydruku()
            => this.chartControlProcent;
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.odswiezDane(_dane);
        }
        protected override void _ListChanged(object sender, ListChangedEventArgs e)
        {
            // Clearing first stops points from the previous refresh staying beside the new ones.
            this.wyczyscDane();
            this.odswiezDane(_dane);
        }
        protected virtual void odswiezDane(IOknoGlowneView dane)
        {
           
        }
        protected virtual void wyczyscDane()
        {
            // Index 0 is the one series added in the designer.
            this.chartControlProcent.Series[0].Points.Clear();
            this.chartControlProcent.Titles.Clear();
        }
    }
}

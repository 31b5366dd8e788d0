// Stand-in for DevExpress XtraCharts (Designer): the chart designer, here a dialog with a property grid over the chart.
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraCharts.Designer
{
    public class ChartDesigner
    {
        readonly ChartControl chart;

        public ChartDesigner(ChartControl chart) { this.chart = chart; }

        public string Caption { get; set; }

        public DialogResult ShowDialog() { return ShowDialog(null); }

        /// <summary>Shows the chart's properties for editing; the chart redraws when the dialog closes.</summary>
        public DialogResult ShowDialog(UserLookAndFeel lookAndFeel)
        {
            using (var f = new Form { Text = Caption ?? chart?.Name, Width = 480, Height = 560, StartPosition = FormStartPosition.CenterParent })
            {
                var siatka = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = chart };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                f.Controls.Add(siatka);
                f.Controls.Add(ok);
                f.AcceptButton = ok;
                var wynik = f.ShowDialog();
                chart?.Invalidate();
                return wynik;
            }
        }
    }
}

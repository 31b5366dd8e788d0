/*
 * Mouse-event arguments that also carry the grid hit information for the pressed point, so one
 * handler gets both the button data and what was hit.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Windows.Forms;

namespace DralaVel.Okna.ObslugaXtraGrida {
    public class GridMouseDownEventArgs : MouseEventArgs {
        public GridHitInfo HitiInfo {
            get;
            private set;
        }

        public GridMouseDownEventArgs(GridHitInfo hitiInfo, MouseButtons button, int clicks, int x, int y, int delta) : base(button, clicks, x, y, delta) {
            this.HitiInfo = hitiInfo;
        }
    }
}

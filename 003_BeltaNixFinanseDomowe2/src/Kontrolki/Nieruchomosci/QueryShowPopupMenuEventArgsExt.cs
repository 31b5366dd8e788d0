/*
 * Popup-menu query arguments extended with one read-only flag, KliknietoWNieruchomosc, set once in
 * the constructor and readable alongside the menu, control and position.
 */
using DevExpress.XtraBars;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    public class QueryShowPopupMenuEventArgsExt : QueryShowPopupMenuEventArgs
    {
        public bool KliknietoWNieruchomosc { get; private set; }

        public QueryShowPopupMenuEventArgsExt(PopupMenuBase menu, System.Windows.Forms.Control control, System.Drawing.Point position, bool kliknietoWNieruchomosc)
            : base(menu, control, position)
        {
            KliknietoWNieruchomosc = kliknietoWNieruchomosc;
        }

    }
}

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DralaVel.Kontrolki;
    using DralaVel.Wspolne;

    public class ImportFD1 : ImportKontrolkaBazowa
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControlBledy;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private DevExpress.XtraEditors.LabelControl labelControlBledneWiersze;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNastepnyBlad;

        private void panelControlBledy_VisibleChanged(object sender, EventArgs e)
        {
            //Nie pytając, po prostu musiałem zrobić mały sztuczny trick.
            labelControlBledneWiersze.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            // Sizes the panel to the label's width plus the button's width plus a 20-pixel margin,
            // e.g. a 180-pixel label and 75-pixel button give 275. The label is switched to
            // Default auto-size first so its Width reflects the current text, then back to
            // Horizontal.
            this.panelControlBledy.Width = this.labelControlBledneWiersze.Width + this.simpleButtonNastepnyBlad.Width + 20;
            labelControlBledneWiersze.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        }

        private void panelControlBledy_ClientSizeChanged(object sender, EventArgs e)
        {
            // Pins the inner layout to the panel's top-left corner; the next line copies the
            // panel's Size, not its client size, so the layout covers the whole panel even when
            // the panel has a border.
            tableLayoutPanel15.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel15.Size = panelControlBledy.Size;
        }

        /// <summary> Zwolnij wszystkie używane zasoby. </summary>
        /// <param name="disposing"> true, jeżeli zarządzane zasoby powinny zostać zlikwidowane; false w przeciwnym wypadku. </param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no container-owned components, so the
            // check avoids a null dereference.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Always runs, whether or not disposing is true, so the base control frees its own
            // resources.
            base.Dispose(disposing);
        }
    }
}

/*
 * Handles the price-per-kWh editor and the currency lookup of the energy consumption calculator.
 * Editing the price reruns the calculation, a zero or unparsable price is kept as empty, and a set
 * price is shown in a currency format. Changing the currency redraws the price editor and the
 * consumption grid so their formatted text is rebuilt. Focused or selected device rows are drawn
 * bold.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.Wspolne;
using System;
using System.Drawing;
using System.Windows.Forms;


namespace BeltaNix.FinanseDomowe2.Kontrolki.Inne
{
    public partial class KalkulatorZuzyciaEnergii : BazowaKontrolkaZTlumaczem
    {

        private void textEditCena1kWh_EditValueChanged(object sender, EventArgs e)
        {
            // Every price change, including clearing it to null, recalculates consumption.
            this.obliczZuzycieEnergii();
        }

        private void textEditCena1kWh_Enter(object sender, EventArgs e)
        {
            // On entering the field a zero price is cleared, so the user types into an empty box
            // instead of editing "0".
            if ((((TextEdit)(sender)).EditValue != null) && ((((TextEdit)(sender)).EditValue).ToString()).ToDouble() == 0)
            {
                ((TextEdit)(sender)).EditValue = null;
            }
        }

        private void textEditCena1kWh_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // Null, non-decimal or zero text becomes null, and Handled keeps the editor from
            // converting it itself; "abc" and "0" both leave the price empty.
            if ((e.Value == null) || !decimal.TryParse(e.Value.ToString(), out decimal wynik) || (e.Value.ToString()).ToDecimal() == 0)
            {
                e.Value = null;
                e.Handled = true;
            }
        }

        private void textEditCena1kWh_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                // The cast expects a decimal, which ParseEditValue's accepted input provides; the
                // number format is picked per value.
                e.DisplayText = String.Format(cultureInfo, "{0:" + CultureInfoHelper.GetCurrencyStringFormatForValue((decimal)e.Value) + "}", e.Value);
                return;
            }
            e.DisplayText = null;
        }

        private void lookUpEditWaluty_EditValueChanged(object sender, EventArgs e)
        {
            this.textEditCena1kWh.Refresh();
            this.bandedGridViewZuzycie.RefreshData();
            this.gridControlZuzycie.Refresh();
        }

        private void gridViewUrzadzenia_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.State.HasFlag(GridRowCellState.Focused) || e.State.HasFlag(GridRowCellState.Selected))
            {
                // The bold font is built from the row's current font.
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * A single input row for a fueling entry: a name label, a numeric editor and a unit label in one
 * table row. The editor's content is read as a nullable decimal through Ilosc. Zero, empty or
 * unparsable input becomes null when parsed, and a zero is cleared when the field gains focus.
 * Each value change first checks for a negative amount, then re-raises EditValueChanged to
 * subscribers. Enabled and background color changes are copied to the child controls.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy.Spalanie
{
    public partial class ucTankowanieWiersz : BazowaKontrolkaZTlumaczem, IWierszTankowania
    {
        public event EventHandler EditValueChanged;

        public string Nazwa
        {
            set
            {
                labelControlNazwa.Text = value;
            }
        }

        public string Jednostka
        {
            set
            {
                labelControlJednostka.Text = value;
            }
        }

        /// <summary>
        /// The getter converts EditValue to text and back through decimal.TryParse, so a null
        /// editor value or text that does not parse yields null instead of throwing. Setting null
        /// clears the editor.
        /// </summary>
        public decimal? Ilosc
        {
            get
            {
                if (textEdit.EditValue != null)
                {
                    if (decimal.TryParse(textEdit.EditValue.ToString(), out decimal value))
                    {
                        return value;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            set
            {
                textEdit.EditValue = value;
            }
        }

        public TextEdit TextEdit
        {
            get
            {
                return textEdit;
            }
        }

        public ucTankowanieWiersz() : base()
        {
            // Must run before the next step, since textEdit is created here.
            InitializeComponent();

            // Musi być krótszy o 5 znaków niż standard
            textEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot - 5;
        }

        private void textEditSpalanie_Enter(object sender, EventArgs e)
        {
            if ((sender as TextEdit).EditValue != null)
            {
                // Czysci pole jesli przyjeto domyslna wartosc 0
                if ((sender as TextEdit).EditValue.ToString().ToDouble() == 0)
                {
                    (sender as TextEdit).EditValue = null;
                }
            }
        }

        /// <summary>
        /// Null, unparsable text and zero are all stored as null and marked handled; e.g. "0" and
        /// "abc" become null. Any other decimal is left unhandled, so the editor's own conversion
        /// applies.
        /// </summary>
        private void textEditSpalanie_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value == null)
            {
                e.Value = null;
                e.Handled = true;
                return;
            }

            if (decimal.TryParse(e.Value.ToString(), out decimal value))
            {
                if (e.Value.ToString().ToDecimal() == 0)
                {
                    e.Value = null;
                    e.Handled = true;
                    return;
                }
            }
            else
            {
                e.Value = null;
                e.Handled = true;
                return;
            }
        }

        private void ucPaliwoWiersz_EnabledChanged(object sender, EventArgs e)
        {
            labelControlNazwa.Enabled = Enabled;
            labelControlJednostka.Enabled = Enabled;
            textEdit.Enabled = Enabled;
            textEdit.Refresh();
        }

        private void ucPaliwoWiersz_BackColorChanged(object sender, EventArgs e)
        {
            tableLayoutPanel.BackColor = BackColor;
            labelControlNazwa.BackColor = BackColor;
            labelControlJednostka.BackColor = BackColor;
        }

        /// <summary>
        /// Validation runs before subscribers are notified, so they already see the updated error
        /// state.
        /// </summary>
        private void textEditSpalanie_EditValueChanged(object sender, EventArgs e)
        {
            sprawdzPoprawnoscDanychWKontrolkach();
            if (EditValueChanged != null)
            {
                EditValueChanged(sender, e);
            }
        }

        private void sprawdzPoprawnoscDanychWKontrolkach()
        {
            // The message is always set, but its type is None unless Ilosc is negative; e.g. -3
            // gives Critical, while 0 or null gives None.
            errorProvider.SetError(textEdit, t("Wartość nie może być mniejsza od zera"), Ilosc.HasValue && Ilosc < 0 ? DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical : DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
        }
    }
}

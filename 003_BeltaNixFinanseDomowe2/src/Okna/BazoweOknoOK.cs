/*
 * Gives dialogs an OK button whose close path runs an optional check and then an optional action.
 * Clicking OK sets kliknietoOK, and the FormClosing handler acts only while that flag is set.
 * WndProc clears the flag when the window's close command arrives, so closing with X skips both
 * delegates. A failed check, or any exception, shows an error box and cancels the close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class BazoweOknoOK : BazoweOknoZTlumaczem
    {
        /// <summary>
        /// Returns null or empty when the data is valid; any other text is shown to the user and
        /// the close is cancelled.
        /// </summary>
        protected Func<string> SprawdzenieHandler { get; set; }
        protected Action OKHandler { get; set; }

        /// <summary>
        /// Set by the OK click and read in FormClosing; BazoweOknoOKCancel clears it on Cancel so
        /// that path closes without the check.
        /// </summary>
        protected bool kliknietoOK;

        public BazoweOknoOK()
        {
            InitializeComponent();
            btn_OK.Text = t("OK");
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Fits the panel to the button. With a best height of 34, padding of 10 and 10, and a
            // font size of 9, the height is 34 + 20 + 3 = 57.
            pan_DolnePrzyciski.Height = (int)btn_OK.CalcBestSize().Height + pan_DolnePrzyciski.Padding.Top + pan_DolnePrzyciski.Padding.Bottom + (int)(btn_OK.Font.Size / 3f);
        }
        protected virtual void btn_OK_Click(object sender, EventArgs e)
        {
            kliknietoOK = true;
        }
        protected virtual void BazoweOknoOK_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (kliknietoOK)
            {
                try
                {
                    if (SprawdzenieHandler != null)
                    {
                        string wynikSprawdzania = SprawdzenieHandler();

                        if (string.IsNullOrEmpty(wynikSprawdzania))
                        {
                            if (OKHandler != null)
                            {
                                OKHandler();
                            }
                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(this, wynikSprawdzania, t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Cancelling keeps the dialog open so the user can correct the data.
                            e.Cancel = true;
                        }
                    }
                    else if (OKHandler != null)
                    {
                        OKHandler();
                    }
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this, t(ex.Message), t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
        }
        private void BazoweOknoOK_Resize(object sender, EventArgs e)
        {
        }
        protected override void ZwolnijZasoby()
        {
            SprawdzenieHandler = null;
            OKHandler = null;
            base.ZwolnijZasoby();
        }
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_CLOSE = 0xF060;

        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_SYSCOMMAND)
            {
                int wParam = msg.WParam.ToInt32();
                // SC_CLOSE arrives before FormClosing, so clearing the flag here makes an X close
                // skip validation and OKHandler.
                if (wParam == SC_CLOSE)
                {
                    // kliknięto krzyżyk "X"
                    kliknietoOK = false;
                }
            }
            base.WndProc(ref msg);
        }
    }


}

using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2.MVP.Models;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Base of the delete windows of this area: asks whether to delete the item the presenter put
    /// into the view and shows what it is; OK deletes it through the main window's presenter.
    /// </summary>
    public class _BazoweOknoUsuwania : _BazoweOknoZPolami
    {
        protected readonly LabelControl labelPytanie;
        protected readonly MemoEdit memoEditOpis;
        /// <summary>
        /// Shown only where the presenter says attachments belong to the deleted data.
        /// </summary>
        protected readonly CheckEdit checkEditUsunZalaczniki;

        public _BazoweOknoUsuwania()
        {
            labelPytanie = dodajPole(null, new LabelControl { Name = "labelPytanie", AutoSize = true, Font = new Font(Font, FontStyle.Bold) });
            memoEditOpis = dodajPole(null, new MemoEdit { Name = "memoEditOpis", Height = 120 });
            memoEditOpis.Properties.ReadOnly = true;
            tablicaPol.RowStyles[tablicaPol.GetRow(memoEditOpis)] = new RowStyle(SizeType.Absolute, 128F);
            checkEditUsunZalaczniki = dodajPole(null, nowePoleWyboru("checkEditUsunZalaczniki", "Usuń również załączniki"));
            checkEditUsunZalaczniki.Visible = false;
            btn_OK.Text = t("Usuń");
            ClientSize = new Size(480, 300);
        }

        /// <summary>
        /// Sets the question, the caption and the description lines of the deleted item.
        /// </summary>
        protected void ustawOpis(string tytul, string pytanie, params string[] wiersze)
        {
            Text = t(tytul);
            group_Zawartosc.Text = t(tytul);
            labelPytanie.Text = t(pytanie);
            memoEditOpis.Text = string.Join(System.Environment.NewLine, wiersze);
        }

        protected static string wiersz(string etykieta, object wartosc) => string.Format("{0}: {1}", etykieta, wartosc);

        public virtual void UstawBindowania(IModel model = null)
        {
        }

        public bool UsunZalaczniki
        {
            get { return checkEditUsunZalaczniki.Visible && checkEditUsunZalaczniki.Checked; }
            set { checkEditUsunZalaczniki.Checked = value; }
        }
    }
}

using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DralaVel.Okna
{
    /// <summary>
    /// Wynik okna InputBox: przycisk, którym zamknięto okno, i wpisany tekst.
    /// </summary>
    public class ExtDialogResult
    {
        public DialogResult DialogResult { get; set; }

        public string WpisanyTekst { get; set; }
    }

    /// <summary>
    /// Okno z jednym polem tekstowym (np. fragment tytułu operacji w oknach importu).
    /// </summary>
    public static class InputBox
    {
        /// <summary>
        /// Pokazuje okno z opisem i polem wypełnionym tekstem początkowym; przy zaznaczTekst tekst
        /// początkowy jest zaznaczony, tak że wpisanie nowego go zastępuje. Enter zatwierdza (OK),
        /// Escape anuluje (Cancel).
        /// </summary>
        public static ExtDialogResult Show(string tytul, string opis, string tekstPoczatkowy, bool zaznaczTekst)
        {
            using (XtraForm okno = new XtraForm())
            {
                LabelControl labelOpis = new LabelControl { Text = opis, Location = new Point(12, 12), AutoSize = true };
                TextEdit textEditTekst = new TextEdit { Location = new Point(12, 36), Width = 360, Text = tekstPoczatkowy };
                SimpleButton simpleButtonOK = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(216, 70), Width = 75 };
                SimpleButton simpleButtonAnuluj = new SimpleButton { Text = "Anuluj", DialogResult = DialogResult.Cancel, Location = new Point(297, 70), Width = 75 };

                okno.Text = tytul;
                okno.FormBorderStyle = FormBorderStyle.FixedDialog;
                okno.StartPosition = FormStartPosition.CenterParent;
                okno.MinimizeBox = false;
                okno.MaximizeBox = false;
                okno.ShowInTaskbar = false;
                okno.ClientSize = new Size(384, 106);
                okno.Controls.AddRange(new Control[] { labelOpis, textEditTekst, simpleButtonOK, simpleButtonAnuluj });
                okno.AcceptButton = simpleButtonOK;
                okno.CancelButton = simpleButtonAnuluj;
                okno.Shown += (s, e) =>
                {
                    textEditTekst.Focus();
                    if (zaznaczTekst)
                        textEditTekst.SelectAll();
                };

                DialogResult wynik = okno.ShowDialog();
                return new ExtDialogResult { DialogResult = wynik, WpisanyTekst = textEditTekst.Text };
            }
        }
    }
}

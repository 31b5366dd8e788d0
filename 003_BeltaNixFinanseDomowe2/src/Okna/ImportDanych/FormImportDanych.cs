using System.Drawing;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    /// <summary>
    /// Okno modułu Import danych: pokazuje jedną kontrolkę importu (kreator), która sama zamyka okno (Anuluj)
    /// albo po zaimportowaniu uruchamia program ponownie (Zakończ).
    /// </summary>
    public class FormImportDanych : Form
    {
        public FormImportDanych(ImportKontrolkaBazowa kontrolka, string tytul)
        {
            Text = tytul;
            Size = new Size(1100, 750);
            StartPosition = FormStartPosition.CenterParent;
            kontrolka.Dock = DockStyle.Fill;
            Controls.Add(kontrolka);
        }
    }
}

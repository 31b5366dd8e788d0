using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okno synchronizacji danych między urządzeniami (Narzędzia → Synchronizacja): dane odebrane z innego
    /// urządzenia synchronizator scala od razu z plikiem danych i listami tego okna; po zamknięciu okna salda
    /// oszczędności (Pulpit) są przeliczane.
    /// </summary>
    public partial class FormGlowny
    {
        private void pokazSynchronizacje()
        {
            using (var okno = new FormSynchronizacha(this, _bazaDanych, (tytul, tresc, obraz) => XtraMessageBox.Show(tresc, tytul, MessageBoxButtons.OK, MessageBoxIcon.Information)))
                okno.ShowDialog(this);
            prezenter.PrzeliczKwotyOszczednosci();
        }
    }
}

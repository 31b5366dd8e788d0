/*
 * Opens the synchronization wizard from the main menu and collects the texts of its visible labels
 * before closing it. It then checks the title, the data file copy warning and the next-step text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Strona powitalna kreatora synchronizacji (Narzędzia → Synchronizacja) pokazuje swój tytuł, ostrzeżenie
    /// o skopiowaniu pliku danych (bez znaczników) i tekst o przejściu dalej.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        /// <summary>
        /// Flattens the control tree in pre-order, including c itself.
        /// </summary>
        private static IEnumerable<Control> kontrolkiOkna(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(kontrolkiOkna));

        [Fact]
        public void KreatorSynchronizacjiPokazujeNaPowitaniuTytulOstrzezenieITekstDalej()
        {
            using (var okno = otworz())
            {
                List<string> napisy = null;
                zOknem<FormSynchronizacha>(() => polecenie(okno, "Narzędzia", "Synchronizacja").PerformClick(), dialog =>
                {
                    // Labels that are hidden or have zero height are left out, so only text
                    // actually shown on the first page counts.
                    napisy = kontrolkiOkna(dialog).OfType<Label>().Where(l => l.Visible && l.Height > 0).Select(l => l.Text).ToList();
                    dialog.Close();
                });
                Assert.Contains("Witam w kreatorze synchronizacji danych", napisy);
                // The warning is matched as a substring, because the label text holds more than
                // this sentence.
                Assert.Contains(napisy, n => n.Contains("Uwaga: Przed pierwszą synchronizacją, ten jeden raz, proszę ręcznie skopiować plik z danymi na wszystkie urządzenia"));
                Assert.Contains("Aby kontynuować, kliknij Dalej", napisy);
            }
        }
    }
}

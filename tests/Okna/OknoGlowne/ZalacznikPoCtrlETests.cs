/*
 * Reproduces a resize race in the expense edit dialog. An expense with an attachment is first
 * saved through the add dialog. The dialog is then reopened with Ctrl+E from the expenses grid,
 * widened, squeezed to 150 and widened again. The attachment field's inner text box is then looked
 * up in its internal Hwnd record to read whether its X window is mapped, and its text is read.
 * Both values are stored from inside the dialog callback and asserted only after the main window
 * is closed.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Kontrolki.Wydatki;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Edytuj wydatek otwarte Ctrl+E w tabeli Wydatki: pole tekstowe Załącznika jest na ekranie (okno X
    /// zmapowane) także wtedy, gdy okno było przez chwilę węższe od przycisków pola, a serwer X zgłosił wcześniejszy
    /// rozmiar pola dopiero potem.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void PoleZalacznikaPoCtrlEJestNaEkraniePoChwilowoWaskimOknie()
        {
            // Attachments go to a folder created inside the test folder.
            Program.Ustawienia.SciezkaDoFolderuZalacznikow = Directory.CreateDirectory(Path.Combine(folder, "Zalaczniki")).FullName;
            dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            dodajKategorie("Owoce");
            bool? naEkranie = null;
            string tekst = null;
            using (var okno = otworz())
            {
                zOknem<FormDodajEdytujWydatek>(() => polecenie(okno, "Wydatki", "Dodaj wydatek").PerformClick(), dialog =>
                {
                    dialog.KategoriaWydatkow = dialog.DrzewoKategoriiWydatkow.Single(k => k.NazwaKategorii == "Owoce");
                    dialog.Kwota = 12m;
                    dialog.Zalacznik = plik("faktura.pdf");
                    pole<SimpleButton>(dialog, "btn_OK").PerformClick();
                });
                pokazStrone(okno, "Wydatki");
                var tabela = wszystkie(pole<ZakladkaWydatki>(okno, "zakladkaWydatki")).OfType<DataGridView>().First();
                // OnKeyDown is invoked through reflection, so Ctrl+E reaches the grid without
                // keyboard focus or a real key press.
                zOknem<FormDodajEdytujWydatek>(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tabela, new object[] { new KeyEventArgs(Keys.Control | Keys.E) }), dialog =>
                {
                    var pudelko = pole<ButtonEdit>(dialog, "btneZalacznik").InnerControl;
                    // The first new width is 40 less than the current one, so the field gets a
                    // real new size before the squeeze to 150.
                    int szerokosc = dialog.Width - 40;
                    // okno X pola dostaje nowy rozmiar, który serwer X zgłosi później; zaraz potem pole węższe od swoich przycisków
                    dialog.Width = szerokosc;
                    dialog.Width = 150;
                    // Pumps events in up to 500 rounds of 10 ms, about 5 s in all, for as long as
                    // the inner box still reports zero width.
                    for (int i = 0; i < 500 && pudelko.Width == 0; i++) { Application.DoEvents(); Thread.Sleep(10); }
                    dialog.Width = szerokosc;
                    var hwnd = typeof(Control).Assembly.GetType("System.Windows.Forms.Hwnd");
                    // ObjectFromHandle maps the box's window handle to its Hwnd object; the
                    // non-public mapped field of that object is read next.
                    var okienko = hwnd.GetMethod("ObjectFromHandle", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, new object[] { pudelko.Handle });
                    naEkranie = (bool)hwnd.GetField("mapped", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(okienko);
                    tekst = pudelko.Text;
                    dialog.Close();
                });
            }
            Assert.Equal(true, naEkranie);
            // The text must still be the attachment file name saved by the add dialog.
            Assert.Equal("faktura.pdf", tekst);
        }
    }
}

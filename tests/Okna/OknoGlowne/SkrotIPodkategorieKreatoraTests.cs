/*
 * Two UI tests of the expense-category editing panel, sharing the partial test class's fixtures.
 * The first types a shortcut into the focused shortcut editor one character per message-loop pass
 * and checks that the stored category keeps every character. The second moves the start wizard
 * past its first page and adds two subcategories under the Dom group through the add dialog. It
 * then edits the shortcut field and checks that only the second, still-selected subcategory took
 * the value.
 */
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraWizard;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Panel kategorii: Skrót pisany litera po literze zostaje cały; w kreatorze startowym druga nowa
    /// podkategoria (bez id do końca kreatora) pokazuje i zmienia swoje dane, nie pierwszej.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void SkrotPodkategoriiWpisanyLiteraPoLiterzeZostajeCaly()
        {
            // The assertion below expects the shortcut to start as "Prąd", so the three typed
            // letters are appended to it.
            var prad = dodajKategorie("Prąd");
            Uzytkownik.UstawieniaProgramu.PokazPanelEdycjiKatWydatkow = true;
            using (var okno = otworz())
            {
                pokazStrone(okno, "Kategorie wydatków");
                var zarzadzanie = wszystkie(okno).OfType<ZarzadzanieKategoriamiWydatkow>().Single();
                // Selects the single child of the single root node; Single throws if setup left
                // more than one group or category in the tree.
                zarzadzanie.TreeList.FocusedNode = zarzadzanie.TreeList.Nodes.Cast<TreeListNode>().Single().Nodes.Cast<TreeListNode>().Single();
                var skrot = pole<ButtonEdit>(zarzadzanie, "skrotKatTextEdit").InnerControl;
                skrot.Focus();
                // klawisze trafiają tam, gdzie jest fokus
                foreach (var litera in "xyz")
                {
                    // Letters are appended only while the inner editor still has focus, so a focus
                    // loss after any DoEvents stops the typing and the assertion then sees a
                    // shortened shortcut.
                    if (skrot.Focused) skrot.Text += litera;
                    // DoEvents between letters lets each edit's handlers run before the next
                    // letter arrives.
                    Application.DoEvents();
                }
                Assert.Equal("Prądxyz", okno.KategorieWydatkow.Single(k => k.IdKategoriaWydatkow == prad.IdKategoriaWydatkow).Skrot);
            }
        }

        [Fact]
        public void DrugaNowaPodkategoriaKreatoraDostajeSwojSkrot()
        {
            using (var kreator = new FormKreatorStartowy(Baza, Uzytkownik))
            {
                kreator.Show();
                // PerformNext moves the wizard on to the page holding the category tree.
                kreator.Controls.OfType<WizardControl>().Single().PerformNext();
                var drzewo = pole<ZarzadzanieKategoriamiWydatkow>(kreator, "zarzadzanieKatWyd").TreeList;
                foreach (var nazwa in new[] { "Basen", "Sport" })
                {
                    // Focus returns to the Dom group before each add, so both new subcategories
                    // get the same parent.
                    drzewo.FocusedNode = drzewo.Nodes.Cast<TreeListNode>().Single(n => (n.Tag as GrupaKategoriaWydatkow)?.NazwaGrupy == "Dom");
                    zOknem<FormDodajKategorie>(() => pole<SimpleButton>(kreator, "simpleButtonDodajPodKatWyd").PerformClick(), dialog =>
                    {
                        dialog.PodanaNazwa = nazwa;
                        pole<SimpleButton>(dialog, "btn_OK").PerformClick();
                    });
                }
                // panel nowej (zaznaczonej) podkategorii Sport
                pole<ButtonEdit>(pole<ZarzadzanieKategoriamiWydatkow>(kreator, "zarzadzanieKatWyd"), "skrotKatTextEdit").EditValue = "s";
                // Basen must keep "basen dom" while Sport gets "s"; had the panel still been bound
                // to the first new row, Basen would read "s".
                Assert.Equal(new[] { "basen dom", "s" }, new[] { "Basen", "Sport" }.Select(n => kreator.KategorieWydatkow.Single(k => k.NazwaKategorii == n).Skrot));
            }
        }
    }
}

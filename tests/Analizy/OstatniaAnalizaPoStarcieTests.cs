using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2.BLL;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Analiza szczegółowa otwarta po ponownym uruchomieniu pokazuje ostatnio wybraną analizę użytkownika.
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        [Fact]
        public void AnalizaSzczegolowaPoPonownymOtwarciuOknaPokazujeOstatniaAnalize()
        {
            otworzOkno();
            var analiza = Pole<Control>(pokazStrone<Control>("Analiza szczegółowa", "zakladkaAnalizaPivot"), "analizaDanychControl");
            var menu = wszystkie(Pole<Control>(analiza, "accordionControl1")).OfType<TreeView>().Single();
            menu.SelectedNode = menu.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "po podkategoriach malejąco");
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, new object[] { new KeyEventArgs(Keys.Enter) });
            Application.DoEvents();
            var naglowek = Pole<Control>(analiza, "analizaNaglowekLabelControl").Text;
            okno.Close();

            // okno otwarte znów na tym samym pliku danych, z ustawieniami osoby zapisanymi przy zamknięciu
            okno = PokazFormGlowny(new Uzytkownik { UstawieniaProgramu = ZPliku(b => b.PobierzvOsobyUstawienia("IdOsoba=" + Uzytkownik.IdOsoba).Single()), GrupaOsob = Grupa, Waluta = Uzytkownik.Waluta },
                new System.Drawing.Size(1200, 900));
            analiza = Pole<Control>(pokazStrone<Control>("Analiza szczegółowa", "zakladkaAnalizaPivot"), "analizaDanychControl");
            Assert.Equal(naglowek, Pole<Control>(analiza, "analizaNaglowekLabelControl").Text);
        }
    }
}

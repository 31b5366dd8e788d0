using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraTab;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Analiza szczegółowa otwarta po ponownym uruchomieniu programu uruchamia ostatnią analizę.
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        /// <summary>Tytuł analizy, pola Rok, Okres i Waluta oraz zaznaczona pozycja menu analiz (węzeł, który drzewo menu pokazuje).</summary>
        private string[] stanAnalizy(Control analiza)
        {
            var menu = wszystkie(Pole<Control>(analiza, "accordionControl1")).OfType<TreeView>().Single();
            return new[] { "analizaNaglowekLabelControl", "lataCheckedComboBoxEdit", "okresyRozliczenioweCheckedComboBoxEdit", "lookUpEditWaluty" }
                .Select(p => Pole<Control>(analiza, p).Text).Append(menu.SelectedNode?.TreeView == menu ? menu.SelectedNode.Text : null).ToArray();
        }

        /// <summary>Okno zamknięte i otwarte znów na tym samym pliku danych, z ustawieniami osoby zapisanymi przy zamknięciu; strona Analiza szczegółowa pokazana.</summary>
        private Control analizaPoPonownymUruchomieniu()
        {
            okno.Close();
            okno = PokazFormGlowny(new Uzytkownik { UstawieniaProgramu = ZPliku(b => b.PobierzvOsobyUstawienia("IdOsoba=" + Uzytkownik.IdOsoba).Single()), GrupaOsob = Grupa, Waluta = Uzytkownik.Waluta },
                new System.Drawing.Size(1200, 900));
            return Pole<Control>(pokazStrone<Control>("Analiza szczegółowa", "zakladkaAnalizaPivot"), "analizaDanychControl");
        }

        [Fact]
        public void AnalizaSzczegolowaPoPonownymUruchomieniuUruchamiaOstatniaAnalize()
        {
            var parametry = new DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki.WydatkiDowolnaAnaliza { MojaAnalizaNazwa = "Na paliwo", MojaAnalizaKategoria = "Auto" };
            Baza.InsertMojaDowolnaAnaliza(new MojaDowolnaAnaliza { IdOsoba = Uzytkownik.IdOsoba, NazwaAnalizy = "Na paliwo", Kategoria = "Auto", NazwaKlasy = parametry.GetType().AssemblyQualifiedName,
                DaneZserializowane = XMLSerializer.Serializuj(parametry), DataDodania = Teraz, DataModyfikacji = Teraz, GUID = Encja.GetNewGuid() });
            var wybrana = stanAnalizy(otworzAnalize("Wydatki", "po kategoriach malejąco"));
            Assert.Contains(biezacy.Year.ToString(), wybrana[1]);
            // Ograniczenia wydatków → Wydatki dla kategorii/podkategorii: analiza własnej kontrolki zakładki
            var ograniczenia = pokazStrone<Control>("Ograniczenia wydatków", "zakladkaOgraniczeniaWydatkow");
            ((TabControl)Pole<XtraTabControl>(ograniczenia, "xtraTabControlOgraniczenia")).SelectedTab = Pole<XtraTabPage>(ograniczenia, "xtraTabPageOgraniczeniaWydatkiDlaKategorii");
            Application.DoEvents();
            var analiza = analizaPoPonownymUruchomieniu();
            Assert.Equal(wybrana, stanAnalizy(analiza));

            // analiza przekazana z innego miejsca (Narzędzia → Moje analizy) pokazuje się taka, jaką przekazano, bez zaznaczonej w menu ostatniej analizy
            zOkna(() => kliknij("Narzędzia", "Moje analizy"), f => f is FormMojeAnalizy, f => f.DialogResult = DialogResult.OK);
            var przekazana = stanAnalizy(analiza);
            Assert.Equal("Na paliwo / Auto", przekazana[0]);
            Assert.Null(przekazana[4]);
        }

        [Fact]
        public void MojaAnalizaZapisanaIUruchomionaWTejSamejSesjiPoPonownymUruchomieniu()
        {
            otworzOkno();
            // Narzędzia → Dowolna analiza → Wydatki, zapisana jako „Moja”, potem otwarta z Moich analiz
            var narzedzia = okno.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "Narzędzia");
            var dowolna = narzedzia.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "Dowolna analiza");
            ToolStripItem polecenie(string tekst)
            {
                narzedzia.ShowDropDown();
                dowolna.ShowDropDown(); // podmenu wypełnia się przy rozwinięciu
                Application.DoEvents();
                narzedzia.HideDropDown();
                return dowolna.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == tekst);
            }
            polecenie("Wydatki").PerformClick();
            zOkna(() => polecenie("Zapisz analizę").PerformClick(), f => f is FormZapisUstawienDowolnejAnalizy,
                f => { ((FormZapisUstawienDowolnejAnalizy)f).NazwaAnalizy = "Moja"; Pole<Button>(f, "btn_OK").PerformClick(); return 0; });
            zOkna(() => kliknij("Narzędzia", "Moje analizy"), f => f is FormMojeAnalizy, f => f.DialogResult = DialogResult.OK);
            var analiza = Pole<Control>(Pole<Control>(okno, "zakladkaAnalizaPivot"), "analizaDanychControl");
            var uruchomiona = stanAnalizy(analiza);
            Assert.StartsWith("Moja / ", uruchomiona[0]);
            Assert.Equal(uruchomiona, stanAnalizy(analizaPoPonownymUruchomieniu()));
        }
    }
}

/*
 * Checks that expense subcategories, expense places and income places added one after another get
 * distinct ids in the data file. It also checks that an expense or income created with them keeps
 * those ids after saving. Context menus on the category tree are captured by a PopupMenuShowing
 * handler and opened through the control's non-public OnMouseUp. Dialogs are driven through
 * zOknem, and results are read back with ZPliku. One test adds unsaved categories with id 0
 * straight to the window's list; another checks that switching between category and subcategory
 * writes a new modification date.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Podkategorie i miejsca dodane w oknie głównym są w pliku od razu, ze swoim id: dwie podkategorie
    /// z rzędu nie kończą programu, a wydatek i przychód z nimi trzymają ich id.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void DwiePodkategorieIMiejsceDodaneZRzeduMajaIdWPlikuIWydatku()
        {
            dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            dodajKategorie("Prąd");
            using (var okno = otworz())
            {
                pokazStrone(okno, "Kategorie wydatków");
                var drzewo = pole<TreeList>(wszystkie(okno).OfType<ZarzadzanieKategoriamiWydatkow>().Single(), "treeListKatPokaz");
                DXPopupMenu menu = null;
                // The handler keeps the menu the tree is about to show and sets Allow to false.
                // Nothing pops up, but the menu's items can still be clicked.
                drzewo.PopupMenuShowing += (s, e) => { menu = e.Menu; e.Allow = false; };
                foreach (var nazwa in new[] { "Ogrod", "Garaz" })
                {
                    // prawy przycisk na kategorii Dom → Dodaj podkategorię
                    drzewo.SetFocusedNode(drzewo.Nodes.Cast<TreeListNode>().Single(n => (n.Tag as GrupaKategoriaWydatkow)?.NazwaGrupy == "Dom"));
                    // A right-button mouse-up passed to the non-public handler raises
                    // PopupMenuShowing, which fills menu before the click below.
                    typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(drzewo, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });
                    zOknem<FormDodajKategorie>(() => menu.Items.Cast<DXMenuItem>().Single(p => p.Caption == "Dodaj podkategorię").GenerateClickEvent(), dialog =>
                    {
                        dialog.PodanaNazwa = nazwa;
                        pole<SimpleButton>(dialog, "btn_OK").PerformClick();
                    });
                    // After each OK, the subcategory just added must be the focused node.
                    Assert.Equal(nazwa, ((KategoriaWydatkow)drzewo.FocusedNode.Tag).NazwaKategorii);
                }
                zOknem<FormDodajEdytujMiejsceWydatku>(() => polecenie(okno, "Wydatki", "Dodaj miejsce wydatku").PerformClick(), dialog =>
                {
                    dialog.NazwaMiejsca = "Market";
                    dialog.AcceptButton.PerformClick();
                });
                zOknem<FormDodajEdytujWydatek>(() => polecenie(okno, "Wydatki", "Dodaj wydatek").PerformClick(), dialog =>
                {
                    dialog.KategoriaWydatkow = dialog.DrzewoKategoriiWydatkow.Single(k => k.NazwaKategorii == "Garaz");
                    // Single requires the window to hold exactly the one place just added.
                    dialog.MiejsceWydatku = okno.MiejscaWydatkow.Single();
                    dialog.Kwota = 80m;
                    dialog.AcceptButton.PerformClick();
                });
                // Saving writes the window's data, and only after that does ZPliku read from the
                // file.
                polecenie(okno, "Program", "Zapisz dane").PerformClick();

                var kategorie = ZPliku(b => b.PobierzKategorieWydatkow());
                var wydatek = ZPliku(b => b.PobierzvWydatki()).Single();
                // Distinct ids show that the second subcategory did not reuse the first one's id.
                Assert.NotEqual(kategorie.Single(k => k.NazwaKategorii == "Ogrod").IdKategoriaWydatkow, kategorie.Single(k => k.NazwaKategorii == "Garaz").IdKategoriaWydatkow);
                Assert.Equal(kategorie.Single(k => k.NazwaKategorii == "Garaz").IdKategoriaWydatkow, wydatek.IdKategoriaWydatkow);
                Assert.Equal(ZPliku(b => b.PobierzMiejscaWydatkow()).Single().IdMiejsceWydatku, wydatek.IdMiejsceWydatku);
            }
        }

        [Fact]
        public void DwieKategorieBezIdNaLiscieNieKonczaProgramu()
        {
            var prad = dodajKategorie("Prąd");
            using (var okno = otworz())
            {
                // kategorie bez id (niezapisane): zmiana listy liczy od nowa ograniczenia wydatków (PoliczOgraniczenia)
                foreach (var nazwa in new[] { "Ogrod", "Garaz" })
                    okno.KategorieWydatkow.Add(new KategoriaWydatkow { NazwaKategorii = nazwa, IdGrupaKategoriaWydatkow = prad.IdGrupaKategoriaWydatkow, IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true });
                // Both new entries keep id 0, so the list holds a duplicate id. The test needs
                // only that the additions throw nothing and both entries stay in the list.
                Assert.Equal(2, okno.KategorieWydatkow.Count(k => k.IdKategoriaWydatkow == 0));
            }
        }

        [Fact]
        public void PrzychodZDrugimDodanymMiejscemMaJegoIdWPliku()
        {
            dodajOszczednosc("Konto", OszczednosAlboDlug.Oszczednosc);
            Baza.ZapiszKategoriePrzychodow(new[] { new KategoriaPrzychodow { IdGrupaOsob = Grupa.IdGrupaOsob, NazwaKategorii = "Pensja", Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            using (var okno = otworz())
            {
                pokazStrone(okno, "Przychody");
                foreach (var nazwa in new[] { "Firma A", "Firma B" })
                    zOknem<FormDodajEdytujMiejscePrzychodu>(() => polecenie(okno, "Przychody", "Dodaj miejsce przychodu").PerformClick(), dialog =>
                    {
                        dialog.NazwaMiejsca = nazwa;
                        dialog.AcceptButton.PerformClick();
                    });
                zOknem<FormDodajEdytujPrzychod>(() => polecenie(okno, "Przychody", "Dodaj przychód").PerformClick(), dialog =>
                {
                    dialog.KategoriaPrzychodow = dialog.DrzewoKategoriiPrzychodow.Single(k => k.NazwaKategorii == "Pensja");
                    // Picking the second place checks that its id, not the first place's, reaches
                    // the income.
                    dialog.MiejscePrzychodu = okno.MiejscaPrzychodow.Single(m => m.Nazwa == "Firma B");
                    dialog.Kwota = 600m;
                    dialog.AcceptButton.PerformClick();
                });
                polecenie(okno, "Program", "Zapisz dane").PerformClick();

                var miejsca = ZPliku(b => b.PobierzMiejscaPrzychodow());
                // Two places in the file means neither addition overwrote the other.
                Assert.Equal(2, miejsca.Count);
                Assert.Equal(miejsca.Single(m => m.Nazwa == "Firma B").IdMiejscePrzychodu, ZPliku(b => b.PobierzvPrzychody()).Single().IdMiejscePrzychodu);
            }
        }

        [Fact]
        public void PodkategoriaZamienionaNaKategorieIKategoriaNaPodkategorieMajaWPlikuNowaDateModyfikacji()
        {
            dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            var prad = dodajKategorie("Prąd");
            var woda = dodajKategorie("Woda");
            foreach (var kategoria in new[] { prad, woda })
            {
                // Both dates are moved two days back. The assertion below then passes only if the
                // switch writes a date later than one day ago.
                kategoria.DataModyfikacji = Teraz.AddDays(-2);
                Baza.UpdateKategoriaWydatkow(kategoria);
            }
            using (var okno = otworz())
            {
                pokazStrone(okno, "Kategorie wydatków");
                var drzewo = pole<TreeList>(wszystkie(okno).OfType<ZarzadzanieKategoriamiWydatkow>().Single(), "treeListKatPokaz");
                DXPopupMenu menu = null;
                drzewo.PopupMenuShowing += (s, e) => { menu = e.Menu; e.Allow = false; };
                // Each entry pairs a category, a node predicate and a menu caption. Prąd is found
                // as a subcategory node, and Woda through its group node.
                foreach (var (kategoria, wezel, polecenieMenu) in new (KategoriaWydatkow, System.Func<TreeListNode, bool>, string)[] {
                    (prad, n => (n.Tag as KategoriaWydatkow)?.IdKategoriaWydatkow == prad.IdKategoriaWydatkow, "Zamień na kategorię"),
                    (woda, n => (n.Tag as GrupaKategoriaWydatkow)?.IdGrupaKategoriaWydatkow == woda.IdGrupaKategoriaWydatkow, "Zamień na podkategorię") })
                {
                    // prawy przycisk na węźle → zamiana; kategoria trafia do pliku od razu, z datą tej zmiany
                    drzewo.SetFocusedNode(drzewo.Nodes.Cast<TreeListNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeListNode>())).Single(wezel));
                    typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(drzewo, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });
                    menu.Items.Cast<DXMenuItem>().Single(p => p.Caption == polecenieMenu).GenerateClickEvent();
                    // The caption serves as the assertion message, naming which switch failed.
                    Assert.True(ZPliku(b => b.PobierzKategorieWydatkow()).Single(k => k.IdKategoriaWydatkow == kategoria.IdKategoriaWydatkow).DataModyfikacji > Teraz.AddDays(-1), polecenieMenu);
                }
            }
        }
    }
}

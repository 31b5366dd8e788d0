/*
 * Checks the "Szybka analiza danych" Dashboard tile. wSzybkiejAnalizie seeds three expenses over
 * two savings and two income categories, opens the main window and turns the tile on through the
 * Dashboard's context menu. It then passes the tile to each test. The tests read the TreeList data
 * sources and nodes to check the totals and percentages for the default category split, for a
 * split by savings and for a split by billing periods over a one-day range. One test also checks
 * the bar drawn for a category's share.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki;
using BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;
using WierszAnalizy = DralaVel.FinanseDomowe2.BLL.Analiza.NaPulpit.AnalizaKontrolkaNaPulpicie.WierszAnalizy;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Kafelek "Szybka analiza danych" pokazany z menu Pulpitu dzieli wydatki i przychody na kategorie
    /// (grupy z ich kategoriami), a inny podział z jego listy daje swoje sumy.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void SzybkaAnalizaDzieliNaKategorieIInnePodzialy()
        {
            wSzybkiejAnalizie(analiza =>
            {
                // Renders each top row as "name amount percent%" followed by its child rows in
                // parentheses. For example, group Dom with Meble 500 gives "Dom 500 77% (Meble
                // 500)".
                Func<string, string> wiersze = nazwa => string.Join("; ", ((IEnumerable<WierszAnalizy>)pole<TreeList>(analiza, nazwa).DataSource).Select(w =>
                    $"{w.Nazwa} {w.Kwota:0} {w.Procent:0}%" + (w.Wiersze?.Any() == true ? " (" + string.Join(", ", w.Wiersze.Select(d => $"{d.Nazwa} {d.Kwota:0}")) + ")" : "")));
                // Expenses total 120 + 30 + 500 = 650. The Artykuły spożywcze group has 150, which
                // is 23.1% and shows as 23%, while Dom has 500, which is 76.9% and shows as 77%.
                Assert.Equal("Artykuły spożywcze 150 23% (Artykuły spożywcze 120, Pieczywo 30); Dom 500 77% (Meble 500)", wiersze("treeListWydatki"));
                // The income categories were inserted without a group, so both fall under "(brak
                // kategorii)": 4000 + 250 = 4250, which is 100%.
                Assert.Equal("(brak kategorii) 4250 100% (Pensja 4000, Odsetki 250)", wiersze("treeListPrzychody"));

                // inny podział z listy (na oszczędności/konta) wybrany w okienku zakresu
                var zakres = pole<PopupContainerEdit>(analiza, "popupContainerEditZakres");
                // The split is chosen while the range popup is open, and the result is checked
                // after the popup closes.
                zakres.ShowPopup();
                pole<LookUpEdit>(analiza, "lookUpEditPodzialDanych").EditValue = PodzialWyswietlanychDanych.PoOszczednosciach;
                zakres.ClosePopup();
                // Meble 500 was charged to Konto, and 120 + 30 = 150 to Portfel, giving 77% and
                // 23%.
                Assert.Equal("Konto 500 77%; Portfel 150 23%", wiersze("treeListWydatki"));
                // drzewo pokazuje nowe wiersze listy napełnionej od nowa (zakres zmieniony na zmaksymalizowanym kafelku)
                Assert.Equal(new object[] { "Konto", "Portfel" }, pole<TreeList>(analiza, "treeListWydatki").Nodes.Cast<TreeListNode>().Select(n => n.GetValue("Nazwa")));
            });
        }

        /// <summary>Zakres wewnątrz jednego okresu rozliczeniowego (sam dzisiejszy dzień) przy podziale wydatków na okresy: okres z wydatkami zakresu jest w analizie.</summary>
        [Fact]
        public void SzybkaAnalizaNaOkresyBierzeOkresObejmujacyZakres()
        {
            wSzybkiejAnalizie(analiza =>
            {
                var zakres = pole<PopupContainerEdit>(analiza, "popupContainerEditZakres");
                zakres.ShowPopup();
                // A range covering today only. All three expenses are dated today, so the one
                // billing period containing today sums 120 + 30 + 500 = 650.
                pole<DateEdit>(analiza, "dateEditPoczatek").EditValue = DateTime.Today;
                pole<DateEdit>(analiza, "dateEditKoniec").EditValue = DateTime.Today;
                pole<LookUpEdit>(analiza, "lookUpEditPodzialDanych").EditValue = PodzialWyswietlanychDanych.NaOkresyRozliczeniowe;
                zakres.ClosePopup();
                Assert.Equal(new[] { 650m }, ((IEnumerable<WierszAnalizy>)pole<TreeList>(analiza, "treeListWydatki").DataSource).Select(w => w.Kwota));
            });
        }

        /// <summary>Udział kategorii (kolumna z paskiem postępu) pokazany wg DisplayFormat paska, nie jako surowa liczba.</summary>
        [Fact]
        public void SzybkaAnalizaPokazujeUdzialWgPaska()
        {
            wSzybkiejAnalizie(analiza =>
            {
                var dom = pole<TreeList>(analiza, "treeListWydatki").Nodes.Cast<TreeListNode>().Single(n => (string)n.GetValue("Nazwa") == "Dom");
                // 500 * 100 / 650 = 76.923..., so the N2 format gives 76.92% with the current
                // culture's decimal separator.
                Assert.Equal(string.Format("{0:N2}%", 500m * 100 / 650), dom.GetDisplayText(pole<TreeListColumn>(analiza, "treeListColumnWydProcent")));
                // komórka narysowana jako pasek wypełniony w 77% (wiersz pikseli nad tekstem)
                var widok = pole<TreeList>(analiza, "treeListWydatki").Controls.OfType<TreeView>().Single();
                using (var obraz = new Bitmap(widok.Width, widok.Height))
                {
                    widok.DrawToBitmap(obraz, new Rectangle(Point.Empty, obraz.Size));
                    // Samples one pixel row 3 px below the top of the Dom node's bounds.
                    var rzad = Enumerable.Range(0, obraz.Width).Select(x => obraz.GetPixel(x, widok.Nodes.Cast<TreeNode>().Single(t => t.Tag == dom).Bounds.Y + 3).ToArgb()).ToList();
                    // Starting at the first LightSkyBlue pixel, takes the run of bar-colour and
                    // window-colour pixels, which are the bar's filled and empty parts.
                    var pasek = rzad.Skip(rzad.IndexOf(Color.LightSkyBlue.ToArgb())).TakeWhile(k => k == Color.LightSkyBlue.ToArgb() || k == SystemColors.Window.ToArgb()).ToList();
                    // The filled share must fall in 0.75 to 0.79, around 500/650 = 0.769, leaving
                    // room for edge pixels.
                    Assert.InRange(pasek.Count(k => k == Color.LightSkyBlue.ToArgb()) / (double)pasek.Count, 0.75, 0.79);
                }
            });
        }

        /// <summary>Dane (wydatki 120, 30 i 500, przychody 4 000 i 250), okno główne i kafelek Szybka analiza pokazany z menu Pulpitu.</summary>
        void wSzybkiejAnalizie(Action<ucAnaliza> sprawdz)
        {
            // Index 0 is Portfel and index 1 is Konto. The i in each expense tuple below picks one
            // of them.
            var oszczednosci = new[] { dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc), dodajOszczednosc("Konto", OszczednosAlboDlug.Oszczednosc) };
            var grupy = new Dictionary<string, GrupaKategoriaWydatkow>();
            // Artykuły spożywcze appears twice, so its group is created on the first row and
            // reused on the second.
            foreach (var (nazwaGrupy, nazwa, kwota, i) in new[] { ("Artykuły spożywcze", "Artykuły spożywcze", 120m, 0), ("Artykuły spożywcze", "Pieczywo", 30m, 0), ("Dom", "Meble", 500m, 1) })
            {
                // The new group is stored in the dictionary inside the array initializer, before
                // it is saved.
                if (!grupy.ContainsKey(nazwaGrupy))
                    Baza.ZapiszGrupyKategoriiWydatkow(new[] { grupy[nazwaGrupy] = new GrupaKategoriaWydatkow { NazwaGrupy = nazwaGrupy, IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true,
                        MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
                var kategoria = new KategoriaWydatkow { NazwaKategorii = nazwa, IdGrupaKategoriaWydatkow = grupy[nazwaGrupy].IdGrupaKategoriaWydatkow, IdGrupaOsob = Grupa.IdGrupaOsob,
                    Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
                Baza.ZapiszKategorieWydatkow(new[] { kategoria });
                Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = kategoria.IdKategoriaWydatkow, IdOszczednosc = oszczednosci[i].IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba,
                    IdWaluta = Uzytkownik.Waluta.IdWaluta, Kwota = kwota, DataDodania = DateTime.Today, TypWydatku = TypWydatku.Normalny, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            }
            foreach (var (nazwa, kwota) in new[] { ("Pensja", 4000m), ("Odsetki", 250m) })
            {
                // Income categories are inserted with no group, which puts them together under
                // "(brak kategorii)".
                var kategoria = new KategoriaPrzychodow { IdGrupaOsob = Grupa.IdGrupaOsob, NazwaKategorii = nazwa, Widocznosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz };
                Baza.InsertKategoriaPrzychodow(kategoria);
                // Both incomes are charged to Portfel.
                Baza.InsertPrzychod(new Przychod { IdKategoriaPrzychodow = kategoria.IdKategoriaPrzychodow, IdOszczednosc = oszczednosci[0].IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba,
                    IdWaluta = Uzytkownik.Waluta.IdWaluta, Kwota = kwota, DataDodania = DateTime.Today, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            }

            using (var okno = otworz())
            {
                pokazStrone(okno, "Pulpit");
                DXPopupMenu menu = null;
                // The handler keeps the widget view's menu and cancels its display, so the test
                // can check an item without a visible menu.
                pole<WidgetView>(wszystkie(okno).OfType<RaportyUI>().Single(), "widgetView").PopupMenuShowing += (s, e) => { menu = e.Menu; e.Cancel = true; };
                var pulpit = wszystkie(okno).OfType<ucOszczednosci>().Single().Parent.Parent;
                // The cursor is placed 4,4 inside the first Dashboard child, and the context menu
                // is shown there so the handler above receives the widget view's menu.
                Cursor.Position = pulpit.Controls[0].PointToScreen(new Point(4, 4));
                pulpit.ContextMenuStrip.Show(pulpit, pulpit.PointToClient(Cursor.Position));
                ((DXMenuCheckItem)menu.Items.Cast<DXMenuItem>().Single(p => p.Caption == "Szybka analiza danych")).Checked = true;
                // Several message-pump passes let the newly enabled tile be created and filled
                // before it is looked up.
                for (int i = 0; i < 5; i++) Application.DoEvents();
                // Single requires exactly one analysis tile in the window.
                sprawdz(wszystkie(okno).OfType<ucAnaliza>().Single());
            }
        }
    }
}

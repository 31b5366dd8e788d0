/*
 * Drives three list editors by simulated keys through nacisnij and checks the value each one ends
 * up with. In the category-deletion dialog, a collapsed group in the tree list is expanded and one
 * of its categories chosen by keys. In the import wizard, a grid cell's account list is closed
 * with Enter, which selects, and with Escape, which keeps the earlier choice. In the custom sort
 * dialog, a column chosen in a new level remains shown in the field. Steps that must wait for
 * queued key messages are posted with BeginInvoke or run from Application.Idle.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Wydatki;
using BeltaNix.FinanseDomowe2.Okna;
using BeltaNix.FinanseDomowe2.Okna.ImportDanych;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraWizard;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Klawisze i tekst edytorów z listą: grupa drzewa kategorii rozwinięta klawiszem w Usuń podkategorię, lista w komórce
    /// kreatora importu zamykana Enter i Escape, kolumna wybrana w oknie sortowania pokazana, choć zniknęła z listy pola.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void PodkategoriaZwinietejGrupyWybranaKlawiszamiPrzejmujeWydatkiUsuwanej()
        {
            // Two expenses of 12 and 30 in "Jedzenie" must move to "Meble" when "Jedzenie" is
            // deleted.
            var portfel = dodajOszczednosc("Gotówka", OszczednosAlboDlug.Oszczednosc);
            var jedzenie = dodajKategorie("Jedzenie");
            var meble = dodajKategorie("Meble");
            foreach (var kwota in new[] { 12m, 30m })
                Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = jedzenie.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba,
                    IdWaluta = Uzytkownik.Waluta.IdWaluta, Kwota = kwota, DataDodania = DateTime.Today, TypWydatku = TypWydatku.Normalny, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            using (var okno = otworz())
            {
                var usuwana = okno.KategorieWydatkow.Single(k => k.IdKategoriaWydatkow == jedzenie.IdKategoriaWydatkow);
                // The deletion dialog is opened by calling the main window's private method with
                // the category from the window's own list.
                zOknem<FormUsunKategorieWydatkow>(() => okno.GetType().GetMethod("usunKategorieWydatkow", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { usuwana }), dialog =>
                {
                    // The option to move the expenses to another category must be on before the
                    // category is chosen.
                    pole<CheckEdit>(dialog, "checkEditZamienKategorie").Checked = true;
                    var edytor = pole<TreeListLookUpEdit>(dialog, "treeListLookUpEditKategorie");
                    edytor.ShowPopup();
                    // zwinięta grupa Mebli: Right ją rozwija, Down schodzi do Mebli, Enter je wybiera
                    var drzewo = edytor.Properties.TreeList;
                    // Focus goes to the node above "Meble" in the tree, its group, and that group
                    // is collapsed. The keys must therefore expand it before "Meble" can be
                    // reached.
                    drzewo.FocusedNode = drzewo.FindNodeByFieldValue("NazwaKategorii", meble.NazwaKategorii).ParentNode;
                    drzewo.FocusedNode.Expanded = false;
                    // Right expands the focused group, Down moves to its first child, and Enter
                    // picks it.
                    foreach (var klawisz in new[] { Keys.Right, Keys.Down, Keys.Enter }) nacisnij(edytor, klawisz);
                    // Posted so OK is clicked only after the key messages before it are handled.
                    dialog.BeginInvoke((Action)(() => pole<SimpleButton>(dialog, "btn_OK").PerformClick()));
                });
                // Saving writes the change, and ZPliku then reads the expenses back from the file.
                polecenie(okno, "Program", "Zapisz dane").PerformClick();
                // Both expenses must now point at "Meble".
                Assert.All(ZPliku(b => b.PobierzvWydatki()), w => Assert.Equal(meble.IdKategoriaWydatkow, w.IdKategoriaWydatkow));
            }
        }
        [Fact]
        public void ListaWKomorceKreatoraImportuZamykanaEnterZWyboremIEscapeBezWyboru()
        {
            dodajOszczednosc("Gotówka", OszczednosAlboDlug.Oszczednosc);
            dodajOszczednosc("Konto", OszczednosAlboDlug.Oszczednosc);
            // A semicolon-separated file with a header and one row: an expense of 120,50 with a
            // comma decimal.
            var wyciag = Path.Combine(folder, "wyciag.csv");
            File.WriteAllText(wyciag, "Data;Opis;Kwota\n2026-12-01;Zakupy;-120,50\n");
            var wyniki = new List<object>();
            IList<vOszczednosc> konta = null;
            using (var okno = otworz())
                zOknem<FormImportDanych>(() => polecenie(okno, "Narzędzia", "Import historii rachunku bankowego").PerformClick(), dialog =>
                {
                    // Single requires exactly one import control anywhere in the dialog.
                    var import = wszystkie(dialog).OfType<ImportHistoriaRachunkuBankowego>().Single();
                    pole<ButtonEdit>(import, "sciezkaDoPlikuZDanymiButtonEdit").EditValue = wyciag;
                    pole<CheckEdit>(import, "checkEditImportUniwersalny").Checked = true;
                    import.GetType().GetMethod("dalejSimpleButton_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(import, new object[] { null, EventArgs.Empty });
                    // The wizard is moved one step on before the columns are mapped.
                    var kreator = pole<WizardControl>(import, "uniwersalnyWizardControl");
                    kreator.PerformNext();
                    // kolumny pliku: data (A), opis i tytuł (B), kwota (C); wydatki z drugiego konta listy
                    var kolumny = (List<KolumnaWPliku>)pole<LookUpEdit>(import, "lookUpEditData").Properties.DataSource;
                    // Index 0 of the file's columns is used for the date, index 1 for both
                    // description and category, and index 2 for the amount.
                    foreach (var pk in new[] { Tuple.Create("lookUpEditData", 0), Tuple.Create("lookUpEditOpisTransakcji", 1), Tuple.Create("lookUpEditKategoria", 1), Tuple.Create("lookUpEditKwota", 2) })
                        pole<LookUpEdit>(import, pk.Item1).EditValue = kolumny[pk.Item2];
                    // The second account on this list is used for the imported expenses; its first
                    // entry is the value expected later.
                    konta = import.UzywaneOszczednosci;
                    pole<LookUpEdit>(import, "lookUpEditUOszczednosc").EditValue = konta[1];
                    // Two more steps reach the page with the expense grid, and DoEvents lets the
                    // grid fill.
                    kreator.PerformNext();
                    kreator.PerformNext();
                    Application.DoEvents();
                    var widok = pole<GridView>(import, "wydatkiUGridView");
                    widok.FocusedColumn = pole<GridColumn>(import, "gridColumnUWydCzymZaplacono");
                    widok.ShowEditor();
                    // The cell's editor is the single visible LookUpEdit under the grid once
                    // ShowEditor has run.
                    var edytor = wszystkie(pole<GridControl>(import, "wydatkiUGridControl")).OfType<LookUpEdit>().Single(e => e.Visible);
                    // lista otwarta w komórce, klawisze obsłuży pętla komunikatów okna (kreator zatrzymuje Enter i Escape dla siebie):
                    // Up przesuwa na pierwsze konto, Enter je wybiera i zamyka listę; potem Down i Escape zamykają ją bez wyboru
                    Action<Keys[], Action> klawisze = (naListe, dalej) =>
                    {
                        // Each round opens the list, sends the keys to the ComboBox inside the
                        // editor, and posts a step that records whether the list is open and the
                        // current value before going on.
                        edytor.ShowPopup();
                        foreach (var klawisz in naListe) nacisnij(wszystkie(edytor).OfType<ComboBox>().Single(), klawisz);
                        dialog.BeginInvoke((Action)(() => { wyniki.Add(edytor.IsPopupOpen); wyniki.Add(edytor.EditValue); dalej(); }));
                    };
                    // The first round selects the first account. The second moves down and
                    // escapes, then closes the dialog. Expected results: closed and first account,
                    // then closed and still first account.
                    klawisze(new[] { Keys.Up, Keys.Enter }, () => klawisze(new[] { Keys.Down, Keys.Escape }, dialog.Close));
                });
            Assert.Equal(new object[] { false, konta[0], false, konta[0] }, wyniki);
        }

        [Fact]
        public void KolumnaWybranaWOknieSortowaniaJestPokazanaChocZniknelaZListy()
        {
            // Filled by the Idle handler and checked after the menu command returns.
            var wynik = new List<bool>();
            using (var okno = otworz())
            {
                pokazStrone(okno, "Wydatki");
                var wydatki = pole<ZakladkaWydatki>(okno, "zakladkaWydatki").KontrolkaZGridem.GridView;
                // okno sortowania z menu kolumny dostaje okno (z pętli komunikatów): nowy poziom, w jego polu Kolumna lista otwarta;
                // Down dwa razy i Enter (obsłuży je pętla okna) wybierają drugą kolumnę listy, a okno zabiera ją z listy
                EventHandler bezczynnosc = null;
                // Runs on each idle moment until the sort dialog appears, then removes itself so
                // it acts only once.
                bezczynnosc = (s, e) =>
                {
                    var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Sortowanie niestandardowe");
                    if (dialog == null) return;
                    Application.Idle -= bezczynnosc;
                    var drzewo = pole<TreeList>(dialog, "sortTree");
                    pole<SimpleButton>(dialog, "addLevelButton").PerformClick();
                    drzewo.FocusedNode = drzewo.Nodes.Last();
                    drzewo.FocusedColumn = drzewo.Columns[0];
                    drzewo.ShowEditor();
                    var edytor = (ComboBoxEdit)drzewo.ActiveEditor;
                    // Both items are kept before the choice, because the chosen one is expected to
                    // leave the list.
                    object pierwsza = edytor.Properties.Items[0], druga = edytor.Properties.Items[1];
                    edytor.ShowPopup();
                    foreach (var klawisz in new[] { Keys.Down, Keys.Down, Keys.Enter }) nacisnij(wszystkie(edytor).OfType<ComboBox>().Single(), klawisz);
                    dialog.BeginInvoke((Action)(() =>
                    {
                        // Four checks in order: the second item is selected, the first is still
                        // listed, the second is not, and the field's text shows the second.
                        wynik.AddRange(new[] { edytor.EditValue == druga, edytor.Properties.Items.Contains(pierwsza), edytor.Properties.Items.Contains(druga), edytor.Text == druga.ToString() });
                        dialog.Close();
                    }));
                };
                Application.Idle += bezczynnosc;
                // The menu of the KwotaWyswietlana column opens the sort dialog, whose modal loop
                // raises Idle for the handler. The finally block also removes the handler if the
                // dialog never appeared.
                try { wydatki.CreateColumnMenu(wydatki.Columns.ColumnByFieldName("KwotaWyswietlana")).Items.OfType<DXMenuItem>().Single(i => i.Caption == "Sortowanie niestandardowe").GenerateClickEvent(); }
                finally { Application.Idle -= bezczynnosc; }
            }
            // wybrana, zabrana z listy (przewinięta pierwsza została) i pokazana w polu
            Assert.Equal(new[] { true, true, false, true }, wynik);
        }
    }
}

/*
 * An end-to-end test of the custom sort dialog reached from the expenses grid's column menu. It
 * seeds four expenses in two categories. A reusable action opens the dialog and handles it from an
 * Application.Idle handler, because the dialog runs its own modal loop. The first pass replaces
 * all levels with category ascending, then amount custom descending, by clicking cell editors, and
 * checks the grid row order. A second pass reopens the dialog and reads back both levels, proving
 * the configuration was kept.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Wydatki;
using DevExpress.Data;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Menu kolumny wydatków → Sortowanie niestandardowe: poziomy wybrane edytorami komórek drzewa okna sortują wydatki,
    /// a okno otwarte ponownie pokazuje oba poziomy.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void WydatkiSortowanePoDwochKolumnachZOknaSortowania()
        {
            var portfel = dodajOszczednosc("Gotówka", OszczednosAlboDlug.Oszczednosc);
            var meble = dodajKategorie("Meble");
            var jedzenie = dodajKategorie("Jedzenie");
            // Amounts 50 and 7 go to Meble and 12 and 30 to Jedzenie, interleaved so that
            // insertion order matches neither sort key.
            foreach (var w in new[] { Tuple.Create(meble, 50m), Tuple.Create(jedzenie, 12m), Tuple.Create(meble, 7m), Tuple.Create(jedzenie, 30m) })
                Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = w.Item1.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba,
                    IdWaluta = Uzytkownik.Waluta.IdWaluta, Kwota = w.Item2, DataDodania = DateTime.Today, TypWydatku = TypWydatku.Normalny, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            using (var okno = otworz())
            {
                pokazStrone(okno, "Wydatki");
                var wydatki = pole<ZakladkaWydatki>(okno, "zakladkaWydatki").KontrolkaZGridem.GridView;
                // Columns are found by field name; KwotaWyswietlana is the displayed amount text,
                // while the final assertion reads the numeric Kwota field.
                GridColumn naCo = wydatki.Columns.ColumnByFieldName("NazwaKategorii"), kwota = wydatki.Columns.ColumnByFieldName("KwotaWyswietlana");
                // okno sortowania z menu kolumny; drzewo jego poziomów dostaje okno (z pętli komunikatów)
                Action<Action<Form, TreeList>> sortowanie = obsluz =>
                {
                    // Declared as null first so the lambda can refer to itself and unsubscribe.
                    EventHandler bezczynnosc = null;
                    bezczynnosc = (s, e) =>
                    {
                        // The menu click blocks until the modal dialog closes, so the handler runs
                        // inside that dialog's loop and finds it among visible forms by caption;
                        // it returns early until the dialog is shown.
                        var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == "Sortowanie niestandardowe");
                        if (dialog == null) return;
                        // Unsubscribed before obsluz runs, so DoEvents calls inside obsluz cannot
                        // re-enter the handler.
                        Application.Idle -= bezczynnosc;
                        obsluz(dialog, pole<TreeList>(dialog, "sortTree"));
                    };
                    Application.Idle += bezczynnosc;
                    // The finally removal also covers a dialog that never appeared or an
                    // exception, so no handler stays attached after the action.
                    try { wydatki.CreateColumnMenu(kwota).Items.OfType<DXMenuItem>().Single(i => i.Caption == "Sortowanie niestandardowe").GenerateClickEvent(); }
                    finally { Application.Idle -= bezczynnosc; }
                };
                sortowanie((dialog, drzewo) =>
                {
                    // Deletes every existing level by repeatedly focusing the first node, so the
                    // dialog starts empty whatever sorting was saved earlier.
                    while (drzewo.Nodes.Count > 0) { drzewo.FocusedNode = drzewo.Nodes[0]; pole<SimpleButton>(dialog, "deleteLevelButton").PerformClick(); }
                    // Two new levels, filled in below as level 0 and level 1.
                    pole<SimpleButton>(dialog, "addLevelButton").PerformClick();
                    pole<SimpleButton>(dialog, "addLevelButton").PerformClick();
                    var widok = wszystkie(drzewo).OfType<TreeView>().Single();
                    // komórka poziomu kliknięta myszą (kolumny drzewa: Kolumna 250, Sortowanie 124, Kierunek 123 punkty), w jej edytorze pozycja listy
                    Action<int, int, object> wybierz = (poziom, x, pozycja) =>
                    {
                        // The click goes to the middle of the node's row; x selects the cell: 20
                        // falls in Kolumna (0–250), 300 in Sortowanie (250–374), 450 in Kierunek
                        // (374–497).
                        var wezel = widok.Nodes[poziom].Bounds;
                        kliknijMysza(widok, new Point(x, wezel.Y + wezel.Height / 2));
                        // Several message-loop passes let the click open the cell editor before
                        // ActiveEditor is read.
                        for (int i = 0; i < 5; i++) Application.DoEvents();
                        var edytor = Assert.IsAssignableFrom<ComboBoxBasedEdit>(drzewo.ActiveEditor);
                        // ImageComboBoxEdit items are matched by value (the enum values passed
                        // in), and plain ComboBoxEdit items by the item object itself (a
                        // GridColumn).
                        edytor.SelectedIndex = edytor is ImageComboBoxEdit obrazki ? obrazki.Properties.Items.IndexOfValue(pozycja) : ((ComboBoxEdit)edytor).Properties.Items.IndexOf(pozycja);
                    };
                    wybierz(0, 20, naCo);
                    wybierz(1, 20, kwota);
                    wybierz(1, 300, ColumnSortMode.Custom); // kwota (tekst z walutą) po swojemu: jako liczba
                    wybierz(1, 450, ColumnSortOrder.Descending);
                    kliknijMysza(pole<SimpleButton>(dialog, "ok_simpleButton"), new Point(10, 10));
                });
                // Expected order: Jedzenie before Meble alphabetically, each group descending by
                // amount, giving 30, 12, then 50, 7.
                Assert.Equal(new[] { 30m, 12m, 50m, 7m }, Enumerable.Range(0, 4).Select(i => (decimal)wydatki.GetRowCellValue(i, "Kwota")));
                sortowanie((dialog, drzewo) =>
                {
                    // Each level node's three cells are joined with spaces, so each expected
                    // string holds the Column, SortOn and SortOrder display texts in that order.
                    Assert.Equal(new[] { "Podkategoria (Na co) Domyślne Rosnąco", "Kwota Niestandardowe Malejąco" },
                        drzewo.Nodes.Select(w => string.Join(" ", new[] { "Column", "SortOn", "SortOrder" }.Select(w.GetDisplayText))));
                    // Closing without OK leaves the sorting from the first pass in place.
                    dialog.Close();
                });
            }
        }
    }
}


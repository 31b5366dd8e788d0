/*
 * Exercises the Persons tab column menu through the DevExpress grid view. menuKolumnyOsob opens
 * the Persons page, builds the menu for a named column and clicks the item with a given caption.
 * wTabeli then checks whether a column still appears in the DataGridView hosted inside the grid
 * control, matching columns by their Tag. One test removes a column and reads the multi-column
 * chooser's check list. The other counts customization-form show and hide events while a double
 * click restores the column.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using BeltaNix.FinanseDomowe2.Kontrolki.Osoby;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.Okna.ObslugaXtraGrida;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Menu kolumny Osób: „Remove This Column” zdejmuje kolumnę z tabeli od razu, a „Wybór wielu kolumn” pokazuje ją
    /// niezaznaczoną; „Column Chooser” otwiera okno ukrytych kolumn, z którego dwuklik przywraca kolumnę.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        /// <summary>Polecenie menu kolumny na zakładce Osoby (menu takie, jak je zostawił program); daje widok Osób.</summary>
        private static GridView menuKolumnyOsob(FormGlowny okno, string kolumna, string tekst)
        {
            pokazStrone(okno, "Osoby");
            var widok = wszystkie(okno).OfType<ZakladkaOsoby>().Single().GridView;
            // CreateColumnMenu builds a fresh menu for that column, and Single fails the test if
            // the caption is missing or appears twice. GenerateClickEvent runs the item's handler
            // without a mouse.
            widok.CreateColumnMenu(widok.Columns[kolumna]).Items.OfType<DXMenuItem>().Single(i => i.Caption == tekst).GenerateClickEvent();
            return widok;
        }

        /// <summary>
        /// A column counts as shown when some DataGridView column's Tag is that very grid column
        /// object. Single requires exactly one DataGridView among the grid control's children.
        /// </summary>
        private static bool wTabeli(GridView widok, string kolumna) =>
            widok.GridControl.Controls.OfType<DataGridView>().Single().Columns.Cast<DataGridViewColumn>().Any(c => c.Tag == widok.Columns[kolumna]);

        [Fact]
        public void UsunietaKolumnaOsobZnikaOdRazuIJestNiezaznaczonaWWyborzeKolumn()
        {
            using (var okno = otworz())
            {
                var widok = menuKolumnyOsob(okno, "Zawod", "Remove This Column");
                Assert.False(wTabeli(widok, "Zawod"));
                menuKolumnyOsob(okno, "Imie", "Wybór wielu kolumn");
                // The chooser must be the only open WyborKolumnForm. The items of its check list
                // carry grid columns as their values.
                var lista = pole<CheckedListBoxControl>(Application.OpenForms.OfType<WyborKolumnForm>().Single(), "kolumnyCheckedListBoxControl");
                // Maps each item's value, a grid column, to its checked state. ToDictionary throws
                // if two items hold the same column.
                var zaznaczone = Enumerable.Range(0, lista.ItemCount).ToDictionary(lista.GetItemValue, lista.GetItemChecked);
                Assert.False(zaznaczone[widok.Columns["Zawod"]]);
                Assert.True(zaznaczone[widok.Columns["Imie"]]);
            }
        }

        [Fact]
        public void KolumnaOsobUsunietaWracaDwuklikiemWOknieColumnChooser()
        {
            using (var okno = otworz())
            {
                var widok = menuKolumnyOsob(okno, "Zawod", "Remove This Column");
                // otwarte rises on every show and falls on every hide of the customization form.
                // So 1 means exactly one form was opened, and 0 after Close means the hide event
                // fired.
                int otwarte = 0;
                widok.ShowCustomizationForm += (s, e) => otwarte++;
                widok.HideCustomizationForm += (s, e) => otwarte--;
                menuKolumnyOsob(okno, "Imie", "Column Chooser");
                Assert.Equal(1, otwarte);
                // Found by caption among visible open forms; Single fails if none or several
                // match.
                var wybor = Application.OpenForms.Cast<Form>().Single(f => f.Visible && f.Text == "Customization");
                var lista = wybor.Controls.OfType<ListBox>().Single();
                // A column that is still in the table must not be offered in the chooser.
                Assert.DoesNotContain(widok.Columns["Imie"], lista.Items.Cast<object>());
                lista.SelectedItem = widok.Columns["Zawod"];
                // OnDoubleClick is protected, so reflection raises the double click on the
                // selected item as a user's click would.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(lista, new object[] { EventArgs.Empty });
                Assert.True(wTabeli(widok, "Zawod"));
                // Once restored, the column must leave the chooser list.
                Assert.DoesNotContain(widok.Columns["Zawod"], lista.Items.Cast<object>());
                wybor.Close();
                Assert.Equal(0, otwarte);
            }
        }
    }
}

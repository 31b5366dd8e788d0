/*
 * Covers choosing the people of an income with the mouse. kliknijWybrano opens the people lookup,
 * clicks Wybrano cells, and then clicks the name column, which must close the list. The test ticks
 * two people while adding an income and checks the saved person links. It then reopens the income
 * with Ctrl+E, expects the same text, and unticks one person so that only one link stays in the
 * file.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Osoby przychodu: pola Wybrano klikane myszą w rozwiniętym polu "Osoby" okna przychodu zaznacza i
    /// odznacza samo okno; zaznaczone osoby są w polu i w pliku, a Ctrl+E pokazuje je zaznaczone.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        /// <summary>Rozwija pole Osoby okna, klika myszą pole Wybrano w podanych wierszach, obok listy (zostaje rozwinięta), potem Imię (to zwija listę); zwraca tekst pola.</summary>
        private static string kliknijWybrano(FormDodajEdytujPrzychod dialog, params int[] wiersze)
        {
            var edytor = pole<GridLookUpEdit>(dialog, "gridLookUpEditOsoby");
            edytor.ShowPopup();
            var tabela = wszystkie(edytor.Properties.View.GridControl).OfType<DataGridView>().Single();
            // Builds the click list: one (Wybrano, row) pair per requested row, then (Imię, 0);
            // for wiersze = {1} this gives (Wybrano, 1) followed by (Imię, 0).
            foreach (var (naglowek, wiersz) in wiersze.Select(w => ("Wybrano", w)).Concat(new[] { ("Imię", 0) }))
            {
                // Before the closing click, ToolStripManager's non-public FireAppClicked is called
                // as for a click beside the list; the list and its grid window must still be open
                // afterwards.
                if (naglowek == "Imię") { typeof(ToolStripManager).GetMethod("FireAppClicked", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null); Assert.True(edytor.IsPopupOpen && tabela.TopLevelControl.Visible); }
                // cutOverflow false gives the whole cell rectangle of the named column in the
                // given row, and the click lands in its centre.
                var komorka = tabela.GetCellDisplayRectangle(tabela.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == naglowek).Index, wiersz, false);
                kliknijMysza(tabela, new Point(komorka.X + komorka.Width / 2, komorka.Y + komorka.Height / 2));
                // A few event-loop rounds let each click be handled before the next one, and
                // before the closed state is asserted.
                for (int i = 0; i < 5; i++) Application.DoEvents();
            }
            Assert.False(edytor.IsPopupOpen);
            return edytor.Text;
        }

        [Fact]
        public void OsobyZaznaczoneMyszaSaWPoluIWPlikuACtrlEJePokazuje()
        {
            dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            // Adds the income category chosen by name in the dialog below.
            Baza.InsertKategoriaPrzychodow(new KategoriaPrzychodow { IdGrupaOsob = Grupa.IdGrupaOsob, NazwaKategorii = "Pensja", Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            Baza.InsertOsobaDoGrupyOsob(new Osoba { Imie = "Jan", Nazwisko = "Lis", NazwaWyswietlana = "Jan Lis", Haslo = "-", DataDodania = Teraz, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz }, Grupa.IdGrupaOsob);
            string tekst = null, poCtrlE = null;
            using (var okno = otworz())
            {
                zOknem<FormDodajEdytujPrzychod>(() => polecenie(okno, "Przychody", "Dodaj przychód").PerformClick(), dialog =>
                {
                    dialog.KategoriaPrzychodow = dialog.DrzewoKategoriiPrzychodow.Single(k => k.NazwaKategorii == "Pensja");
                    dialog.Kwota = 1234.56m;
                    // Two separate calls tick row 0 and then row 1; the text returned by the
                    // second call lists both people.
                    kliknijWybrano(dialog, 0);
                    tekst = kliknijWybrano(dialog, 1);
                    dialog.AcceptButton.PerformClick();
                });
                // Saving stores one link per ticked person, hence two income links in the file.
                Assert.Equal(2, ZPliku(b => b.PobierzvOsobaPlatnosci()).Count(o => o.RodzajPlatnosci == RodzajPlatnosci.Przychod));

                pokazStrone(okno, "Przychody");
                var tabela = wszystkie(pole<ZakladkaPrzychody>(okno, "zakladkaPrzychody")).OfType<DataGridView>().First();
                zOknem<FormDodajEdytujPrzychod>(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(tabela, new object[] { new KeyEventArgs(Keys.Control | Keys.E) }), dialog =>
                {
                    poCtrlE = pole<GridLookUpEdit>(dialog, "gridLookUpEditOsoby").Text;
                    // Clicking row 1 again unticks it, so after saving only the row-0 person stays
                    // linked; the last assertion checks that person's display name.
                    kliknijWybrano(dialog, 1);
                    dialog.AcceptButton.PerformClick();
                });
            }
            Assert.Equal("Anna Nowak, Jan Lis", tekst);
            Assert.Equal(tekst, poCtrlE);
            Assert.Equal("Anna Nowak", ZPliku(b => b.PobierzOsoby($"IdOsoba={b.PobierzvOsobaPlatnosci().Single().IdOsoba}")).Single().NazwaWyswietlana);
        }
    }
}

/*
 * Drives the delete-place dialogs for expense places and income places from the main window. It
 * checks that, with replacement switched on, the operations of the deleted place move to the place
 * chosen. The test seeds two places of each kind with one operation on the second place, then
 * calls usunZPodmiana once per dialog type. The helper opens the dialog from the row menu through
 * zOknem, switches the replacement choice on, off and on again while watching the OK button, and
 * confirms. Results are checked only after the main window has been disposed.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// W oknach Usuń miejsce wydatku / przychodu miejsce wybrane po "pozostaw, zmień miejsce na" od razu włącza
    /// Usuń, wyczyszczone je wyłącza, a Usuń przenosi wydatek i przychód usuwanego miejsca na wybrane.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void MiejsceWybraneDoPodmianyWlaczaUsunIPrzejmujeWydatekIPrzychod()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            var jedzenie = dodajKategorie("Jedzenie");
            var pensja = new KategoriaPrzychodow { IdGrupaOsob = Grupa.IdGrupaOsob, NazwaKategorii = "Pensja", Widocznosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz };
            Baza.InsertKategoriaPrzychodow(pensja);
            // Each kind gets two places, so after the second is deleted the lookup has exactly one
            // candidate left, which usunZPodmiana relies on.
            var sklepy = new[] { "Biedronka", "Lidl" }.Select(n => new MiejsceWydatku { Nazwa = n, IdGrupaOsob = Grupa.IdGrupaOsob, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz }).ToList();
            var firmy = new[] { "Firma A", "Firma B" }.Select(n => new MiejscePrzychodu { Nazwa = n, IdGrupaOsob = Grupa.IdGrupaOsob, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz }).ToList();
            sklepy.ForEach(Baza.InsertMiejsceWydatku);
            firmy.ForEach(Baza.InsertMiejscePrzychodu);
            // Both operations belong to the place that gets deleted (Lidl, Firma B) and are paid
            // from Portfel, which the dialog's paid-with column must show.
            Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = jedzenie.IdKategoriaWydatkow, IdMiejsceWydatku = sklepy[1].IdMiejsceWydatku, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba,
                IdWaluta = portfel.IdWaluta, Kwota = 45.50m, DataDodania = DateTime.Today, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            Baza.InsertPrzychod(new Przychod { IdKategoriaPrzychodow = pensja.IdKategoriaPrzychodow, IdMiejscePrzychodu = firmy[1].IdMiejscePrzychodu, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba,
                IdWaluta = portfel.IdWaluta, Kwota = 600m, DataDodania = DateTime.Today, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            using (var okno = otworz())
            {
                usunZPodmiana<FormUsunMiejsceWydatku>(okno, "Miejsca wydatków", "Lidl", "Usuń miejsce wydatku", "gridLookUpEditMiejsceWydatku", "gridColumnWydCzymZaplacono", Keys.Delete);
                // The clearing shortcut differs per dialog: Ctrl+Delete for expense places, Ctrl+0
                // for income places.
                usunZPodmiana<FormUsunMiejscePrzychodu>(okno, "Miejsca przychodów", "Firma B", "Usuń miejsce przychodu", "gridLookUpEditMiejscePrzychodu", "gridColumnPrzychCzymZaplacono", Keys.D0);
            }
            // Each kind must end with its single operation pointing at the first place, and with
            // only that place left.
            Assert.Equal(sklepy[0].IdMiejsceWydatku, Assert.Single(ZPliku(b => b.PobierzvWydatki())).IdMiejsceWydatku);
            Assert.Equal("Biedronka", Assert.Single(ZPliku(b => b.PobierzMiejscaWydatkow())).Nazwa);
            Assert.Equal(firmy[0].IdMiejscePrzychodu, Assert.Single(ZPliku(b => b.PobierzvPrzychody())).IdMiejscePrzychodu);
            Assert.Equal("Firma A", Assert.Single(ZPliku(b => b.PobierzMiejscaPrzychodow())).Nazwa);
        }

        /// <summary>Usuń miejsce z wiersza strony (powiązana operacja pokazuje, czym zapłacono) z "pozostaw, zmień miejsce na":
        /// wybór jedynego innego miejsca w polu (jak z jego listy) włącza Usuń, wyczyszczenie pola (Ctrl+<paramref name="czysc"/> w nim) je wyłącza; wybrane jeszcze raz, Usuń.</summary>
        private static void usunZPodmiana<T>(FormGlowny okno, string strona, string miejsce, string tytul, string poleMiejsca, string kolumnaCzymZaplacono, Keys czysc) where T : Form
        {
            // The handler runs while the menu click is still showing the dialog, so every step
            // inside acts on the open dialog.
            zOknem<T>(() => menuWiersza(okno, strona, miejsce, tytul).Items.Cast<ToolStripItem>().Single(i => i.Text == tytul).PerformClick(), dialog =>
            {
                var czymZaplacono = pole<GridColumn>(dialog, kolumnaCzymZaplacono);
                // Row 0 of the operations grid belongs to the place being deleted, and its
                // paid-with cell must show the Portfel savings.
                Assert.Equal("Portfel", czymZaplacono.View.GetRowCellDisplayText(0, czymZaplacono));
                pole<CheckEdit>(dialog, "checkEditZamienMiejsce").Checked = true;
                var usun = pole<SimpleButton>(dialog, "btn_OK");
                var wybor = pole<GridLookUpEdit>(dialog, poleMiejsca);
                // Single fails unless the lookup offers exactly one place, so the place being
                // deleted must not be offered as its own replacement.
                var inne = ((IList)wybor.Properties.DataSource).Cast<object>().Single();
                // With replacement switched on and nothing chosen, OK must stay disabled.
                Assert.False(usun.Enabled);
                // Assigning the list item itself stands for picking it from the dropdown.
                wybor.EditValue = inne;
                Assert.True(usun.Enabled, miejsce);
                // Ctrl trzymany, gdy pętla komunikatów oddaje klawisz kontrolce z fokusem (jej PreProcessMessage)
                wybor.Focus();
                zTrzymanymCtrl(() =>
                {
                    // The focused handle is read by reflection through the internal XplatUI type,
                    // so the key goes to whichever control really holds focus after Focus(), which
                    // need not be wybor itself.
                    var fokus = (IntPtr)typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("GetFocus", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
                    var m = Message.Create(fokus, 0x100 /* WM_KEYDOWN */, (IntPtr)(int)czysc, IntPtr.Zero);
                    // PreProcessMessage is where shortcut keys are handled, so the clearing
                    // shortcut takes effect without a real keyboard event.
                    Control.FromHandle(fokus).PreProcessMessage(ref m);
                });
                Assert.Null(wybor.EditValue);
                Assert.False(usun.Enabled);
                wybor.EditValue = inne;
                // OK is pressed only after reselecting, so the deletion runs with a replacement
                // set.
                usun.PerformClick();
            });
        }
    }
}

/*
 * Reproduces a multi-selection in the expenses grid with real mouse clicks: a plain click on row
 * 0, then rows 2 and 3 clicked while Ctrl is held. The ids of those three rows are captured, and
 * the change-category dialog moves them to Meble. After the data is saved, the file must contain
 * exactly those ids under Meble, proving row 1 was left out.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Wydatki;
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
    /// Wydatki: kliknięcie wiersza, potem Ctrl+kliknięcia dwóch innych wybierają wszystkie trzy; Zmień kategorię wydatków zmienia kategorię tych trzech i tylko ich.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void CtrlKlikniecieDodajeWydatekDoWybranych()
        {
            var portfel = dodajOszczednosc("Gotówka", OszczednosAlboDlug.Oszczednosc);
            var jedzenie = dodajKategorie("Jedzenie");
            var meble = dodajKategorie("Meble");
            // All four expenses start in Jedzenie, so any expense found in Meble was moved by the
            // dialog.
            foreach (var kwota in new[] { 12m, 30m, 45m, 50m })
                Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = jedzenie.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba,
                    IdWaluta = Uzytkownik.Waluta.IdWaluta, Kwota = kwota, DataDodania = DateTime.Today, TypWydatku = TypWydatku.Normalny, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            using (var okno = PokazFormGlowny(rozmiar: new Size(1200, 900)))
            {
                pokazStrone(okno, "Wydatki");
                var grid = pole<ZakladkaWydatki>(okno, "zakladkaWydatki").KontrolkaZGridem;
                var tabela = grid.GridControl.Controls.OfType<DataGridView>().Single();
                // Returns the centre of column 1's cell in the given display row of the
                // DataGridView.
                Func<int, Point> wiersz = i => { var r = tabela.GetCellDisplayRectangle(1, i, false); return new Point(r.X + r.Width / 2, r.Y + r.Height / 2); };
                kliknijMysza(tabela, wiersz(0));
                // Lets the click's selection handling finish before the Ctrl clicks start.
                for (int i = 0; i < 5; i++) Application.DoEvents();
                // Ctrl trzymany na czas kliknięć
                zTrzymanymCtrl(() =>
                {
                    foreach (int w in new[] { 2, 3 })
                    {
                        kliknijMysza(tabela, wiersz(w));
                        for (int i = 0; i < 5; i++) Application.DoEvents();
                    }
                });
                // Ids are read by row handles 0, 2 and 3, matching the clicked display rows
                // because the grid is not grouped.
                var klikniete = new[] { 0, 2, 3 }.Select(h => ((vWydatek)grid.GridView.GetRow(h)).IdWydatek).ToList();
                zOknem<FormZmienKategorieWydatkow>(() => polecenie(okno, "Wydatki", "Zmień kategorię wydatków").PerformClick(), dialog =>
                {
                    // The target is taken from the dialog's own category tree by id, so it is the
                    // object the dialog lists.
                    dialog.KategoriaWydatkow = dialog.DrzewoKategoriiWydatkow.Single(k => k.IdKategoriaWydatkow == meble.IdKategoriaWydatkow);
                    pole<SimpleButton>(dialog, "btn_OK").PerformClick();
                });
                // Saving is required because the check reads the file, not the window's data in
                // memory.
                polecenie(okno, "Program", "Zapisz dane").PerformClick();
                // Both sides are sorted, so order does not matter but any extra or missing id
                // fails the test.
                Assert.Equal(klikniete.OrderBy(i => i), ZPliku(b => b.PobierzvWydatki()).Where(w => w.IdKategoriaWydatkow == meble.IdKategoriaWydatkow).Select(w => w.IdWydatek).OrderBy(i => i));
            }
        }
    }
}

/*
 * Checks that an overpayment of a standing expense order, inserted before the window opens, is
 * offered by the overpayment dialog and consumed by executing the order. The nested zOknem calls
 * answer two dialogs in turn. The inner handler fills in the overpayment choice, and the outer one
 * waits for the expense form that follows and confirms it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Nadpłata zlecenia stałego wydatków zapisana w pliku jest po starcie programu w oknie rozliczenia
    /// nadpłat i zostaje rozliczona wykonaniem zlecenia.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void NadplataZleceniaZPlikuJestRozliczanaPoStarcieProgramu()
        {
            var owoce = dodajZlecenie("Owoce", dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc), dodajKategorie("Jedzenie"));
            Baza.InsertNadplata(new ZlecenieStaleNadplata { IdZlecenieStale = owoce.IdZlecenieStale, IdOsoba = Uzytkownik.IdOsoba, IdWaluta = owoce.IdWaluta, Kwota = 20m,
                DataDodania = DateTime.Now, Komentarz = "nadplata A", GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            using (var okno = otworz())
            {
                pokazStrone(okno, "Zlecenia stałe wydatków");
                var wykonaj = polecenie(okno, "Wydatki", "Zlecenia stałe wydatków").DropDownItems.OfType<ToolStripMenuItem>().Single(p => p.Text == "Wykonaj zlecenie stałe z rozliczeniem nadpłat");
                // Both Idle handlers are registered before the click. The outer one returns early
                // on each idle tick until the expense form is visible, so it acts only after the
                // overpayment dialog has been answered.
                zOknem<FormDodajEdytujWydatek>(() => zOknem<FormWyborNadplat>(wykonaj.PerformClick, wybor =>
                {
                    var nadplata = Assert.Single(wybor.Nadplaty);
                    Assert.Equal("nadplata A", nadplata.Komentarz);
                    // Using the whole 20 is what should make the overpayment count as settled
                    // afterwards.
                    nadplata.KwotaUzyta = 20m;
                    pole<SimpleButton>(wybor, "btn_OK").PerformClick();
                }), wydatek => pole<SimpleButton>(wydatek, "btn_OK").PerformClick());
            }
            Assert.True(Assert.Single(ZPliku(b => b.PobierzNadplatyZlecenStalychWydatkowDlaGrupyOsob())).Rozliczona);
            // Executing the order must create exactly one expense, with amount 30.
            Assert.Equal(30m, Assert.Single(ZPliku(b => b.PobierzvWydatki())).Kwota);
        }
    }
}

/*
 * Checks that top-level menus whose items are all hidden disappear when every module is turned
 * off, and come back when a module fills them again. The local function joins the texts of the
 * menu strip's Available items with |. One string comparison therefore checks both which menus
 * show and their order.
 */
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2;
using DralaVel.FinanseDomowe2;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Okno główne: menu (i podmenu zleceń), którego wszystkie polecenia są ukryte (moduły wyłączone), jest ukryte; pokazuje się
    /// po włączeniu modułu, który je wypełnia.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void MenuBezWidocznegoPoleceniaJestUkryteAPoWlaczeniuModuluPokazane()
        {
            using (var okno = otworz())
            {
                System.Func<string> menu = () => string.Join("|", pole<MenuStrip>(okno, "menuStrip").Items.Cast<ToolStripItem>().Where(m => m.Available).Select(m => m.Text));
                Program.Ustawienia.ManagerModulow.WylaczWszystkie();
                Assert.Equal("Program|Wydatki|Przychody|Oszczędności|Osoby|Narzędzia|Planowanie", menu());
                // The standing-order submenu and a module-only command must be unavailable as
                // well.
                Assert.False(pole<ToolStripMenuItem>(okno, "poleceniaZlecenPrzelewow").Available);
                Assert.False(polecenie(okno, "Wydatki", "Podziel wydatek").Available);
                // Turning on just the Pojazdy module must add exactly one menu, at the end.
                Program.Ustawienia.ManagerModulow.Moduly.Single(m => m.ModulWProgramie == ModulWProgramie.Pojazdy).Wlaczony = true;
                Assert.Equal("Program|Wydatki|Przychody|Oszczędności|Osoby|Narzędzia|Planowanie|Pojazdy", menu());
            }
        }
    }
}

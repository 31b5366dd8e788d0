using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Wydatki;
using DevExpress.XtraTab;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Ctrl+Tab w tabeli Wydatki przechodzi na następną stronę okna głównego (Kategorie wydatków), jak w zakładkach DevExpress i WinForms.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        /// <summary><paramref name="akcja"/> z Ctrl trzymanym, jak go widzi Mono (stan klawiatury X).</summary>
        private static void zTrzymanymCtrl(Action akcja)
        {
            var klawiatura = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("Keyboard", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var stan = (byte[])klawiatura.GetType().GetField("key_state_table", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(klawiatura);
            stan[(int)Keys.ControlKey] = 0x80;
            try { akcja(); }
            finally { stan[(int)Keys.ControlKey] = 0; }
        }

        [Fact]
        public void CtrlTabWTabeliPrzechodziNaNastepnaStrone()
        {
            using (var okno = otworz())
            {
                pokazStrone(okno, "Wydatki");
                var tabela = wszystkie(pole<ZakladkaWydatki>(okno, "zakladkaWydatki")).OfType<DataGridView>().First();
                tabela.Focus();
                // Ctrl trzymany, gdy pętla komunikatów oddaje tabeli Tab (najpierw jej PreProcessControlMessage)
                zTrzymanymCtrl(() =>
                {
                    var tab = Message.Create(tabela.Handle, 0x100, (IntPtr)(int)Keys.Tab, IntPtr.Zero); // WM_KEYDOWN
                    tabela.PreProcessControlMessage(ref tab);
                    for (int i = 0; i < 5; i++) Application.DoEvents();
                });
                Assert.Equal("Kategorie wydatków", pole<XtraTabControl>(okno, "xtraTabControl").SelectedTabPage.Text);
            }
        }
    }
}

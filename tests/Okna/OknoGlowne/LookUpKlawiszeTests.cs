/*
 * Changes an expense's category by picking the new category with the keyboard in the drop-down
 * tree of the change-category dialog. nacisnij posts a key-down message into the control's queue
 * through the internal XplatUI API of Windows Forms. The key is therefore handled later by the
 * dialog's message loop, not during the call. The test selects all expenses, focuses and expands
 * the group above Meble, and posts Down and Enter. It queues the OK click behind them with
 * BeginInvoke, then saves and reads the expense back from the file.
 */
using System;
using System.Linq;
using System.Reflection;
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
    /// Wydatki → Zmień kategorię wydatków z kategorią wybraną klawiszami w rozwiniętym drzewie: Down przesuwa węzeł, Enter go wybiera, zmiana jest w pliku.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        /// <summary>Naciśnięcie klawisza w kolejce komunikatów, jak od X; obsłuży je pętla komunikatów.</summary>
        private static void nacisnij(Control kontrolka, Keys klawisz)
        {
            // XplatUI and Msg are internal types, reached by name in the Windows Forms assembly.
            // GetType returns null if the running implementation lacks them.
            var xplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            var komunikat = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            // The overload is chosen by its exact parameters: window handle, message, wParam and
            // lParam.
            var wyslij = xplatUI.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), komunikat, typeof(IntPtr), typeof(IntPtr) }, null);
            // The key code goes in wParam, and reading Handle creates the control's window if it
            // does not exist yet.
            wyslij.Invoke(null, new object[] { kontrolka.Handle, Enum.ToObject(komunikat, 0x100), (IntPtr)(int)klawisz, IntPtr.Zero }); // WM_KEYDOWN
        }

        [Fact]
        public void KategoriaWybranaKlawiszamiWDrzewieJestZapisana()
        {
            var portfel = dodajOszczednosc("Gotówka", OszczednosAlboDlug.Oszczednosc);
            var jedzenie = dodajKategorie("Jedzenie");
            var meble = dodajKategorie("Meble");
            Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = jedzenie.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba,
                IdWaluta = Uzytkownik.Waluta.IdWaluta, Kwota = 12m, DataDodania = DateTime.Today, TypWydatku = TypWydatku.Normalny, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            using (var okno = otworz())
            {
                pokazStrone(okno, "Wydatki");
                // SelectAll makes the single inserted expense the target of the change.
                pole<ZakladkaWydatki>(okno, "zakladkaWydatki").KontrolkaZGridem.GridView.SelectAll();
                zOknem<FormZmienKategorieWydatkow>(() => polecenie(okno, "Wydatki", "Zmień kategorię wydatków").PerformClick(), dialog =>
                {
                    var edytor = pole<TreeListLookUpEdit>(dialog, "treeListLookUpEditKategorie");
                    edytor.ShowPopup();
                    // węzeł nad Meblami (ich grupa); Down i Enter obsłuży pętla komunikatów okna, potem OK
                    var drzewo = edytor.Properties.TreeList;
                    // Down moves focus to the next visible node below the expanded group, which
                    // the final assertion expects to be Meble.
                    drzewo.FocusedNode = drzewo.FindNodeByFieldValue("NazwaKategorii", meble.NazwaKategorii).ParentNode;
                    drzewo.FocusedNode.Expanded = true;
                    nacisnij(edytor, Keys.Down);
                    nacisnij(edytor, Keys.Enter);
                    // BeginInvoke puts the OK click on the dialog's message loop behind the posted
                    // keys, so the click comes after Down and Enter.
                    dialog.BeginInvoke((Action)(() => pole<SimpleButton>(dialog, "btn_OK").PerformClick()));
                });
                polecenie(okno, "Program", "Zapisz dane").PerformClick();
                // The single expense read back from the file must carry Meble's category id.
                Assert.Equal(meble.IdKategoriaWydatkow, ZPliku(b => b.PobierzvWydatki()).Single().IdKategoriaWydatkow);
            }
        }
    }
}

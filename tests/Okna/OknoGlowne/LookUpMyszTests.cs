using System;
using System.Collections.Generic;
using System.Drawing;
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
    /// Wydatki → Zmień kategorię wydatków z kategorią klikniętą myszą w rozwiniętym drzewie: zmiana jest w pliku,
    /// a następne kliknięcie w oknie głównym nie kończy programu.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        /// <summary>Kliknięcie lewym przyciskiem w punkt kontrolki: wciśnięcie i puszczenie w kolejce komunikatów, jak od X; obsłuży je pętla komunikatów.</summary>
        private static void kliknijMysza(Control kontrolka, Point punkt)
        {
            var xplatUI = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            var komunikat = typeof(Control).Assembly.GetType("System.Windows.Forms.Msg");
            var wyslij = xplatUI.GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), komunikat, typeof(IntPtr), typeof(IntPtr) }, null);
            var xy = (IntPtr)((punkt.Y << 16) | (punkt.X & 0xFFFF));
            wyslij.Invoke(null, new object[] { kontrolka.Handle, Enum.ToObject(komunikat, 0x201), (IntPtr)1, xy }); // WM_LBUTTONDOWN
            wyslij.Invoke(null, new object[] { kontrolka.Handle, Enum.ToObject(komunikat, 0x202), IntPtr.Zero, xy }); // WM_LBUTTONUP
        }

        private static IEnumerable<TreeNode> wezly(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(wezly(n.Nodes)));

        [Fact]
        public void KategoriaKliknietaMyszaWDrzewieJestZapisanaANastepneKlikniecieNieKonczyProgramu()
        {
            var portfel = dodajOszczednosc("Gotówka", OszczednosAlboDlug.Oszczednosc);
            var jedzenie = dodajKategorie("Jedzenie");
            var meble = dodajKategorie("Meble");
            foreach (var kwota in new[] { 12m, 30m })
                Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = jedzenie.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba,
                    IdWaluta = Uzytkownik.Waluta.IdWaluta, Kwota = kwota, DataDodania = DateTime.Today, TypWydatku = TypWydatku.Normalny, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            using (var okno = otworz())
            {
                pokazStrone(okno, "Wydatki");
                var wydatki = pole<ZakladkaWydatki>(okno, "zakladkaWydatki").KontrolkaZGridem.GridView;
                foreach (var kategoria in new[] { meble, jedzenie })
                {
                    // klik w oknie głównym (za drugim razem: po oknie zamkniętym z kategorią klikniętą myszą), potem polecenie dla obu wydatków
                    kliknijMysza(okno, new Point(okno.ClientSize.Width / 2, okno.ClientSize.Height - 5));
                    wydatki.SelectAll();
                    zOknem<FormZmienKategorieWydatkow>(() => polecenie(okno, "Wydatki", "Zmień kategorię wydatków").PerformClick(), dialog =>
                    {
                        var edytor = pole<TreeListLookUpEdit>(dialog, "treeListLookUpEditKategorie");
                        edytor.ShowPopup();
                        var drzewo = wszystkie(edytor.Properties.TreeList).OfType<TreeView>().Single();
                        Func<TreeNode> wezel = () => wezly(drzewo.Nodes).Single(w => w.Text.Trim() == kategoria.NazwaKategorii);
                        wezel().Parent.Expand(); // drzewo pokazuje węzły grupy na nowo
                        kliknijMysza(drzewo, new Point(wezel().Bounds.X + 5, wezel().Bounds.Y + wezel().Bounds.Height / 2));
                        // po kliknięciu OK (kliknięcie myszą w OK tego okna trafia w obszar zamkniętej listy, więc jej nie odwołuje)
                        dialog.BeginInvoke((Action)(() => pole<SimpleButton>(dialog, "btn_OK").PerformClick()));
                    });
                    polecenie(okno, "Program", "Zapisz dane").PerformClick();
                    Assert.All(ZPliku(b => b.PobierzvWydatki()), w => Assert.Equal(kategoria.IdKategoriaWydatkow, w.IdKategoriaWydatkow));
                }
            }
        }
    }
}

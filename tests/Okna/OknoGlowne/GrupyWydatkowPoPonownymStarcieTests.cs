/*
 * Seeds forty expenses in one category and account, then groups the expense grid by the
 * account-name column through its column menu and closes the window. It reopens the main window at
 * a fixed 1200×900 size, with the user settings read back from the file. The second window must
 * restore that grouping, show the group row first and have the table scrolled to the top.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Wydatki;
using DevExpress.Utils.Menu;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Wydatki pogrupowane po "Czym zapłacono" pokazują po ponownym otwarciu okna głównego wiersz grupy na górze tabeli
    /// (tabela przewinięta, gdy była mała w trakcie układania okna, wraca na górę, gdy mieści wszystkie wiersze); także gdy ma ich więcej, niż się mieści.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void WierszGrupyWydatkowJestWidocznyPoPonownymOtwarciuOkna()
        {
            var portfel = dodajOszczednosc("Gotówka", OszczednosAlboDlug.Oszczednosc);
            var jedzenie = dodajKategorie("Jedzenie");
            // Forty rows are more than the table shows at once, which the first assertion after
            // reopening requires.
            for (int i = 0; i < 40; i++)
                Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = jedzenie.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba,
                    IdWaluta = Uzytkownik.Waluta.IdWaluta, Kwota = 12m + i, DataDodania = DateTime.Today, TypWydatku = TypWydatku.Normalny, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            using (var okno = otworz())
            {
                pokazStrone(okno, "Wydatki");
                var widok = pole<ZakladkaWydatki>(okno, "zakladkaWydatki").KontrolkaZGridem.GridView;
                widok.CreateColumnMenu(widok.Columns.ColumnByFieldName("NazwaOszczednosci")).Items.OfType<DXMenuItem>().Single(i => i.Caption == "Group By This Column").GenerateClickEvent();
                okno.Close();
            }
            // The settings come from the file written when the first window closed, so the
            // reopened window sees only what was persisted.
            var ustawienia = ZPliku(b => b.PobierzvOsobyUstawienia("IdOsoba=" + Uzytkownik.IdOsoba).Single());
            using (var okno = PokazFormGlowny(new Uzytkownik { UstawieniaProgramu = ustawienia, GrupaOsob = Grupa, Waluta = Uzytkownik.Waluta }, new Size(1200, 900)))
            {
                var tabela = pole<ZakladkaWydatki>(okno, "zakladkaWydatki").KontrolkaZGridem.GridControl.Controls.OfType<DataGridView>().Single();
                // Confirms the table is taller than its view, so a zero offset really means
                // scrolled to the top rather than having nothing to scroll.
                Assert.True(tabela.DisplayedRowCount(false) < tabela.RowCount);
                Assert.Equal("Czym zapłacono: Gotówka", tabela.Rows[0].Cells[0].Value);
                Assert.Equal(0, tabela.VerticalScrollingOffset);
            }
        }
    }
}

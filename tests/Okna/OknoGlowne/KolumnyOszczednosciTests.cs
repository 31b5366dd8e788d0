using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Zakładka Oszczędności: tabela ma kolumny listy oszczędności (nazwa, kwota aktualna, data dodania, komentarz) z ich tytułami,
    /// a nie wąską kolumnę bez tytułu dla każdego pola wiersza.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void TabelaOszczednosciMaKolumnyZTytulami()
        {
            dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            using (var okno = otworz())
            {
                pokazStrone(okno, "Oszczędności");
                var tabela = pole<GridControl>(okno, "gridOszczednosci").Controls.OfType<DataGridView>().Single();
                Assert.Equal(new[] { "Nazwa", "Kwota aktualna", "Data dodania", "Komentarz" }, tabela.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal("Portfel", tabela.Rows[0].Cells[0].FormattedValue);
            }
        }

        /// <summary>Zakładka Oszczędności nie wymienia długów (mają zakładkę Długi), więc analiza wyświetlanych oszczędności ich nie liczy.</summary>
        [Fact]
        public void TabelaOszczednosciBezDlugow()
        {
            dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            dodajOszczednosc("Pożyczka", OszczednosAlboDlug.Dlug);
            using (var okno = otworz())
            {
                pokazStrone(okno, "Oszczędności");
                Assert.Equal(new[] { "Portfel" }, okno.ZwrocOszczednosciWyswietlane().Select(o => o.Nazwa));
            }
        }

        /// <summary>Zakładka Planowane płatności: kolumny okna usuwania planowanych płatności (planowana data, nazwa, kwota); data bez formatu kolumny jako krótka data.</summary>
        [Fact]
        public void TabelaPlanowanychPlatnosciMaKolumnyZTytulami()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            var oplaty = dodajKategorie("Opłaty");
            Baza.ZapiszPlanowanePlatnosci(new[] { new PlanowanyWydatek { IdKategoriaWydatkow = oplaty.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdWaluta = portfel.IdWaluta,
                IdOsoba = Uzytkownik.IdOsoba, Nazwa = "Prezent", Kwota = 150m, DataDodania = DateTime.Now, PlanowanaDataWykonania = DateTime.Today.AddDays(1),
                RodzajPlatnosci = RodzajPlatnosci.Wydatek, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            using (var okno = otworz())
            {
                pokazStrone(okno, "Planowane płatności");
                var tabela = pole<GridControl>(okno, "gridPlanowanePlatnosci").Controls.OfType<DataGridView>().Single();
                Assert.Equal(new[] { "Planowana data", "Nazwa", "Kwota" }, tabela.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal("Prezent", tabela.Rows[0].Cells[1].FormattedValue);
                Assert.Equal(DateTime.Today.AddDays(1).ToString("d"), tabela.Rows[0].Cells[0].FormattedValue);
            }
        }
    }
}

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
    /// Zakładka Planowane płatności: kolumna daty bez własnego formatu pokazuje datę krótką (bez godziny), jak edytor dat tabeli.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void PlanowanaDataBezFormatuKolumnyJestKrotkaData()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            var oplaty = dodajKategorie("Opłaty");
            var data = new DateTime(2026, 12, 15);
            Baza.ZapiszPlanowanePlatnosci(new[] { new PlanowanyWydatek { IdKategoriaWydatkow = oplaty.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdWaluta = portfel.IdWaluta,
                IdOsoba = Uzytkownik.IdOsoba, Nazwa = "Prezent", Kwota = 150m, DataDodania = DateTime.Now, PlanowanaDataWykonania = data,
                RodzajPlatnosci = RodzajPlatnosci.Wydatek, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            using (var okno = otworz())
            {
                pokazStrone(okno, "Planowane płatności");
                var tabela = pole<GridControl>(okno, "gridPlanowanePlatnosci").Controls.OfType<DataGridView>().Single();
                Assert.Equal(data.ToString("d"), tabela.Rows[0].Cells[0].FormattedValue);
            }
        }
    }
}

using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.Wspolne;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Stany oszczędności w czasie jednego konta pokazują tylko jego salda (filtr analizy w tabeli i na wykresie).
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        [Fact]
        public void StanyJednegoKontaBezSaldInnegoKonta()
        {
            Baza.ZapiszOszczednosci(new[] { new Oszczednosc { Nazwa = "Konto", IdGrupaOsob = Grupa.IdGrupaOsob, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = poprzedni.AddDays(-15),
                TypZasobuFinansowego = TypZasobuFinansowego.KontoBankowe, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Aktywna = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            OtworzOknoGlowne();
            // wydatek 40 z Konta w innym dniu niż wydatki z Portfela
            dodajWydatek("Pieczywo", 40m, poprzedni.AddDays(5), "Konto");
            PrezenterGlowny.ZapiszDane();
            OtworzOknoGlowne();
            var analiza = otworzAnalize("Oszczędności", "stany oszczędności w czasie", "Konto");
            var punkty = Pole<ChartControl>(analiza, "analizaChartControl").Series.Cast<Series>().SelectMany(s => s.Points.Cast<SeriesPoint>()).ToList();
            // tylko salda Konta: 0 przy założeniu i -40 po wydatku, bez dni Portfela
            Assert.Equal(new[] { poprzedni.AddDays(-15), poprzedni.AddDays(5) }, punkty.Select(p => System.Convert.ToDateTime(p.Argument, System.Globalization.CultureInfo.InvariantCulture)));
            Assert.Equal(new[] { 0d, -40d }, punkty.Select(p => p.Values[0]));
            Assert.Equal(2, Pole<PivotGridControl>(analiza, "analizaPivotGridControl").Cells.RowCount);
        }

        [Fact]
        public void HistoriaOperacjiZJednymRokiemPokazujeOperacje()
        {
            dodajWydatek("Pieczywo", 10m, poprzedni.AddYears(-1));
            PrezenterGlowny.ZapiszDane();
            OtworzOknoGlowne();
            var analiza = otworzAnalize("Historia operacji", "kwoty operacji");
            // wiersze historii nie mają pola roku: filtr po nim jest nieważny i nie zostaje użyty, jak w DevExpress
            Pole<DevExpress.XtraEditors.CheckedComboBoxEdit>(analiza, "lataCheckedComboBoxEdit").EditValue = biezacy.Year.ToString();
            Application.DoEvents();
            Assert.NotEmpty(Pole<ChartControl>(analiza, "analizaChartControl").Series.Cast<Series>().SelectMany(s => s.Points.Cast<SeriesPoint>()));
        }
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Nieruchomosci
{
    /// <summary>
    /// Wykres odczytów licznika prądu: klik w legendę odznacza serię kwot (program czyta to przez CalcHitInfo),
    /// prawy klik na wykresie otwiera jego menu, a jego pozycja zmienia wykres.
    /// </summary>
    public partial class PodsumowanieIWykresyLicznikowTests
    {
        private static void kliknij(Control c, MouseButtons przycisk, System.Drawing.Point p) =>
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { new MouseEventArgs(przycisk, 1, p.X, p.Y, 0) });

        /// <summary>
        /// Wykres odczytów licznika prądu nieruchomości „Dom” na formie 900x600, z odczytami (odczyt, dni od dziś, kwota
        /// wydatku z tego dnia albo brak), narysowany; działanie na nim, póki forma jest otwarta.
        /// </summary>
        private void naWykresieLicznika((decimal odczyt, int dni, decimal? kwota)[] dane, Action<ucWykresDlaOdczytowLicznikaPradu, ChartControl> dzialanie)
        {
            OtworzOknoGlowne();
            using (var okno = new FormDodajEdytujNieruchomosc(TrybPracyOkna.Dodawanie, Baza, Uzytkownik))
            {
                okno.Nazwa = "Dom";
                PrezenterGlowny.DodajNieruchomosc(okno);
            }
            var dom = WidokGlowny.Nieruchomosci.Single();
            var odczyty = new BindingList<vNieruchomoscOdczytLicznika>();
            using (var forma = new Form { Width = 900, Height = 600 })
            {
                var licznik = new ucWykresDlaOdczytowLicznikaPradu { Dock = DockStyle.Fill, OdczytyLicznikow = odczyty };
                forma.Controls.Add(licznik);
                forma.Show();
                foreach (var (odczyt, dni, kwota) in dane)
                    odczyty.Add(new vNieruchomoscOdczytLicznikaPradu { IdNieruchomosc = dom.IdNieruchomosc, TypLicznika = TypLicznika.Prad, Odczyt = odczyt,
                        DataOdczytu = DateTime.Today.AddDays(dni), WydatekKwota = kwota, WydatekDataDodania = kwota.HasValue ? DateTime.Today.AddDays(dni) : (DateTime?)null });
                Application.DoEvents();
                var wykres = licznik.ChartControl;
                wykres.DrawToBitmap(new System.Drawing.Bitmap(wykres.Width, wykres.Height), new System.Drawing.Rectangle(0, 0, wykres.Width, wykres.Height));
                dzialanie(licznik, wykres);
            }
        }

        [Fact]
        public void LegendaIMenuWykresuLicznika()
        {
            naWykresieLicznika(new (decimal, int, decimal?)[] { (1500m, -30, 120m), (1650m, 0, 80m) }, (licznik, wykres) =>
            {
                // klik w pozycję legendy serii kwot: ta seria zmienia zaznaczenie, a kontrolka zapamiętuje to w swoich ustawieniach
                var kwoty = wykres.Series.Cast<Series>().Single(s => s.Name == "kwota");
                var byla = kwoty.CheckedInLegend;
                var punkty = Enumerable.Range(0, wykres.Width / 4).SelectMany(x => Enumerable.Range(0, wykres.Height / 4).Select(y => new System.Drawing.Point(x * 4, y * 4)));
                kliknij(wykres, MouseButtons.Left, punkty.First(p => wykres.HitTest(p.X, p.Y).Contains(kwoty) && wykres.CalcHitInfo(p).InLegend));
                Assert.NotEqual(byla, kwoty.CheckedInLegend);
                Assert.Equal(kwoty.CheckedInLegend, typeof(ucBazowyWykresDlaOdczytowLicznika).GetField("pokazujWykresWydatkow", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(licznik));

                // prawy klik w obszarze wykresu: menu wykresu; jego pozycja „Legenda” chowa legendę
                kliknij(wykres, MouseButtons.Right, new System.Drawing.Point(wykres.Width / 3, wykres.Height / 2));
                var menu = ((List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null))
                    .Select(w => w.Target).OfType<ContextMenuStrip>().Single(m => m.Visible && m.Items.Cast<ToolStripItem>().Any(i => i.Text == "Pokazuj znaczniki"));
                menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Legenda").PerformClick();
                Assert.Equal(DefaultBoolean.False, wykres.Legend.Visibility);
            });
        }

        [Fact]
        public void PunktyZuzyciaIKwotyStojaNaDacieOdczytu()
        {
            naWykresieLicznika(new (decimal, int, decimal?)[] { (1500m, -10, 40m), (1650m, 0, 10m) }, (licznik, wykres) =>
            {
                // klik w legendę pokazuje serię kwot; środek każdego punktu: średnie x jego pola trafienia
                var kwoty = wykres.Series.Cast<Series>().Single(s => s.Name == "kwota");
                var punkty = Enumerable.Range(0, wykres.Width / 2).SelectMany(x => Enumerable.Range(0, wykres.Height / 2).Select(y => new System.Drawing.Point(x * 2, y * 2))).ToList();
                if (!kwoty.CheckedInLegend) kliknij(wykres, MouseButtons.Left, punkty.First(p => wykres.HitTest(p.X, p.Y).Contains(kwoty) && wykres.CalcHitInfo(p).InLegend));
                wykres.DrawToBitmap(new System.Drawing.Bitmap(wykres.Width, wykres.Height), new System.Drawing.Rectangle(0, 0, wykres.Width, wykres.Height));
                var srodki = punkty.Select(p => (p.X, wykres.CalcHitInfo(p).SeriesPoint)).Where(t => t.SeriesPoint != null).GroupBy(t => t.SeriesPoint, t => t.X)
                    .GroupBy(g => g.Key.Argument, g => g.Average()).ToList();
                // w każdym dniu odczytu punkt zużycia i punkt kwoty w tym samym miejscu osi
                Assert.Equal(2, srodki.Count);
                Assert.All(srodki, d => Assert.True(d.Count() == 2 && Math.Abs(d.Max() - d.Min()) < 2, string.Join(" ", d)));
            });
        }
    }
}

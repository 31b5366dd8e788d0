using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraCharts;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Nieruchomosci
{
    /// <summary>
    /// Issue 63: wykres odczytów licznika prądu (skala dat bez ustawionego trybu) stawia odczyty według dat.
    /// </summary>
    public partial class PodsumowanieIWykresyLicznikowTests
    {
        [Fact]
        public void WykresLicznikaStawiaOdczytyWedlugDat()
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
                // odczyty co 30, 10 i 51 dni
                foreach (var (odczyt, dni) in new[] { (1500m, -91), (1600m, -61), (1630m, -51), (1800m, 0) })
                    odczyty.Add(new vNieruchomoscOdczytLicznikaPradu { IdNieruchomosc = dom.IdNieruchomosc, TypLicznika = TypLicznika.Prad, Odczyt = odczyt, DataOdczytu = DateTime.Today.AddDays(dni) });
                Application.DoEvents();
                var w = licznik.ChartControl;
                w.DrawToBitmap(new System.Drawing.Bitmap(w.Width, w.Height), new System.Drawing.Rectangle(0, 0, w.Width, w.Height));
                // środki punktów (średnie x miejsc, które trafiają w punkt) w odstępach w proporcji 30 : 10 : 51
                var x = (from px in Enumerable.Range(0, w.Width / 2) from py in Enumerable.Range(0, w.Height / 2) let p = new System.Drawing.Point(px * 2, py * 2)
                         let punkt = w.CalcHitInfo(p).SeriesPoint where punkt != null group p.X by punkt.DateTimeArgument into g orderby g.Key select g.Average()).ToList();
                Assert.Equal(4, x.Count);
                Assert.InRange((x[1] - x[0]) / (x[2] - x[1]), 2.7, 3.3);
                Assert.InRange((x[3] - x[2]) / (x[2] - x[1]), 4.6, 5.6);
            }
        }
    }
}

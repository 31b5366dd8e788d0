/*
 * Tests for the charts on the analysis tabs of the main window. Most tests open the window, show a
 * tab page, load an analysis definition with PrzekazDoAnalizy, and call Application.DoEvents so
 * the chart can rebuild. They then check the ChartControl, found either by walking the control
 * tree with wszystkie or by reading private fields with Pole. Image checks render the chart:
 * odcisk hashes every pixel, and punktyWKolorze from the grid test class counts pixels of one
 * colour. Two tests need no window: one places bare analysis pages on forma, and the last feeds
 * PrzygotowanieDanychDoAnalizy a stub source built by WidokTestowy.Utworz.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.IloscRekordow;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.Analiza.WydatkiVsPrzychody;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using FinanseDomowe2.Tests.Okna.OknoGlowne;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Wykresy analiz (linia trendu, opcje wykresu analizy, koło i daty w porządku).
    /// </summary>
    public partial class AnalizyIWydrukTests
    {
        /// <summary>
        /// Returns the control followed by all of its descendants in depth-first pre-order,
        /// recursing through SelectMany. For a form holding a panel that holds a chart, it yields
        /// the form, then the panel, then the chart.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> wszystkie(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(wszystkie));

        /// <summary>Odcisk obrazu wykresu (skrót jego punktów).</summary>
        private static long odcisk(Control wykres)
        {
            // Visits the pixels row by row (x is i % Width, y is i / Width), starting from 17 and
            // multiplying by 31 before adding each ARGB value. Overflow wraps because C#
            // arithmetic is unchecked by default. Equal images give equal values, so a changed
            // value proves the drawing changed. The bitmap is disposed only after Aggregate has
            // produced the result.
            using (var obraz = OknoGlowneZalacznikiHistoriaPowiadomieniaTests.obraz(wykres))
                return Enumerable.Range(0, obraz.Width * obraz.Height).Aggregate(17L, (h, i) => h * 31 + obraz.GetPixel(i % obraz.Width, i / obraz.Width).ToArgb());
        }

        [Fact]
        public void TrendOszczedzaniaRysujeCzerwonaLinieTrendu()
        {
            otworzOkno();
            // Single fails the test if the trend page holds no chart or more than one.
            var wykres = wszystkie(pokazStrone<Control>("Trend oszczędzania", "zakladkaTrendOszczedzania")).OfType<ChartControl>().Single();
            // More than 100 pure red pixels counts as the trend line being drawn.
            Assert.True(OknoGlowneZalacznikiHistoriaPowiadomieniaTests.punktyWKolorze(wykres, Color.Red) > 100, "linia trendu");
        }

        [Fact]
        public void LegendaWartosciISerieWykresuAnalizyZmieniajaWykres()
        {
            otworzOkno();
            var zakladka = pokazStrone<ZakladkaAnalizaPivot>("Analiza szczegółowa", "zakladkaAnalizaPivot");
            // The analysis is loaded first, and DoEvents lets the queued redraw finish before the
            // chart is read.
            zakladka.PrzekazDoAnalizy(Analizator.WydatkiNaOkresDlaPodkategorii(Uzytkownik.Waluta.Skrot), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
            Application.DoEvents();
            var analiza = Pole<Control>(zakladka, "analizaDanychControl");
            var wykres = Pole<ChartControl>(analiza, "analizaChartControl");
            // Each fingerprint is taken after the previous command has run, so every toggle is
            // judged against the state the one before it left.
            foreach (var polecenie in new[] { "pokazUkryjLegendeBarButtonItem_ItemClick", "pokazUkryjWartosciBarButtonItem_ItemClick", "zamienWierszeZKolumnamiBarButtonItem_ItemClick" })
            {
                var przed = odcisk(wykres);
                // The handlers are private, so they are called by reflection with a null sender
                // and null args. A renamed handler makes GetMethod return null, and the test then
                // fails with a NullReferenceException.
                analiza.GetType().GetMethod(polecenie, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(analiza, new object[] { null, null });
                Assert.True(przed != odcisk(wykres), polecenie);
            }
        }

        [Fact]
        public void WydatkiNaDzienINaDzienTygodniaPokazujaDniJakTabela()
        {
            otworzOkno();
            var zakladka = pokazStrone<ZakladkaAnalizaPivot>("Analiza szczegółowa", "zakladkaAnalizaPivot");
            zakladka.PrzekazDoAnalizy(Analizator.WydatkiNaDzien(Uzytkownik.Waluta.Skrot), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
            Application.DoEvents();
            // oś wykresu: dni tak, jak je pokazuje tabela, najnowszy pierwszy
            var wykres = Pole<ChartControl>(Pole<Control>(zakladka, "analizaDanychControl"), "analizaChartControl");
            // Expects exactly two points, the current day and then the previous one, formatted
            // with ToShortDateString in the thread culture. Any extra day or a reversed order
            // fails the test.
            Assert.Equal(new[] { biezacy.ToShortDateString(), poprzedni.ToShortDateString() }, wykres.Series[0].Points.Cast<SeriesPoint>().Select(p => p.Argument));
            // dni tygodnia: ich nazwy w kulturze programu
            var kultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The day names are compared in pl-PL. The old culture is restored in finally so later
            // tests on this thread keep their own formatting.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl-PL");
            try
            {
                zakladka.PrzekazDoAnalizy(Analizator.WydatkiIloscNaDzienTygodnia(Uzytkownik.Waluta.Skrot), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
                Application.DoEvents();
                // Only checks that the name of biezacy's weekday appears among the arguments; the
                // other points are not checked.
                Assert.Contains(System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.GetDayName(biezacy.DayOfWeek), wykres.Series[0].Points.Cast<SeriesPoint>().Select(p => p.Argument));
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = kultura; }
        }

        [Fact]
        public void WydatkiNaDzienPokazujaTylkoPolaWlaczoneWDefinicji()
        {
            otworzOkno();
            var zakladka = pokazStrone<ZakladkaAnalizaPivot>("Analiza szczegółowa", "zakladkaAnalizaPivot");
            zakladka.PrzekazDoAnalizy(Analizator.WydatkiNaDzien(Uzytkownik.Waluta.Skrot), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
            Application.DoEvents();
            // średni, minimalny i maksymalny wydatek mają wyłączone wartości: bez kolumny i bez serii
            var analiza = Pole<Control>(zakladka, "analizaDanychControl");
            // The pivot must show a single data column, the only field whose values are switched
            // on.
            Assert.Equal(1, Pole<PivotGridControl>(analiza, "analizaPivotGridControl").Cells.ColumnCount);
            // The chart must hold exactly one series, named after that same field.
            Assert.Equal(new[] { "Łączne wydatki" }, Pole<ChartControl>(analiza, "analizaChartControl").Series.Cast<Series>().Select(s => s.Name));
        }

        [Fact]
        public void AnalizaRysujeWykresSwojegoRodzaju()
        {
            otworzOkno();
            var zakladka = pokazStrone<ZakladkaAnalizaPivot>("Analiza szczegółowa", "zakladkaAnalizaPivot");
            var wykres = Pole<ChartControl>(Pole<Control>(zakladka, "analizaDanychControl"), "analizaChartControl");
            zakladka.PrzekazDoAnalizy(Analizator.WydatkiNaDzien(Uzytkownik.Waluta.Skrot), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
            Application.DoEvents();
            // A per-day analysis must draw lines.
            Assert.IsType<LineSeriesView>(wykres.Series[0].View);
            zakladka.PrzekazDoAnalizy(Analizator.WydatkiUzywalnoscKategorii(Uzytkownik.Waluta.Skrot), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
            Application.DoEvents();
            // The category-usage analysis replaces the line view with a pie.
            Assert.IsType<PieSeriesView>(wykres.Series[0].View);
            // od koła z powrotem do słupków: bez okna błędu
            Assert.Null(zOkna(() => zakladka.PrzekazDoAnalizy(Analizator.WydatkiNaOkresDlaKategorii(Uzytkownik.Waluta.Skrot), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie), f => f.Text == "BŁĄD!", f => f.Text));
            // After the switch, the first series must use side-by-side bars.
            Assert.IsType<SideBySideBarSeriesView>(wykres.Series[0].View);
        }

        [Fact]
        public void StrzalkaIEnterWMenuAnalizUruchamiajaAnalize()
        {
            otworzOkno();
            var analiza = Pole<Control>(pokazStrone<ZakladkaAnalizaPivot>("Analiza szczegółowa", "zakladkaAnalizaPivot"), "analizaDanychControl");
            // The accordion's menu is the one TreeView in its subtree; Single fails if there are
            // none or several.
            var menu = wszystkie(Pole<Control>(analiza, "accordionControl1")).OfType<TreeView>().Single();
            // z „na tydzień” strzałką w dół na „na dzień”, potem Enter
            menu.SelectedNode = menu.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "na tydzień");
            foreach (var klawisz in new[] { Keys.Down, Keys.Enter })
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, new object[] { new KeyEventArgs(klawisz) });
            Application.DoEvents();
            // The header label names the analysis that actually ran.
            Assert.Equal("Wydatki na dzień", Pole<Control>(analiza, "analizaNaglowekLabelControl").Text);
        }

        [Fact]
        public void IloscRekordowRysujeKoloIDatyWPorzadku()
        {
            var pensja = new KategoriaPrzychodow { IdGrupaOsob = Grupa.IdGrupaOsob, NazwaKategorii = "Pensja", Widocznosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz };
            // The income category must exist before the main window opens so that it is loaded
            // with the window's data.
            Baza.InsertKategoriaPrzychodow(pensja);
            // przychody wcześniej niż wszystkie wydatki: ich daty pierwsze na osi, choć ich seria jest druga
            foreach (var dni in new[] { -6, -5 })
                Baza.InsertPrzychod(new Przychod { IdKategoriaPrzychodow = pensja.IdKategoriaPrzychodow, IdOszczednosc = WidokGlowny.Oszczednosci.Single().IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba,
                    IdWaluta = Uzytkownik.Waluta.IdWaluta, Kwota = 4250m, DataDodania = poprzedni.AddDays(dni), GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            // Data is written first, then the main window is opened, then otworzOkno runs; the
            // analysis only sees records that exist when the window loads.
            OtworzOknoGlowne();
            otworzOkno();
            var strona = pokazStrone<Control>("Analiza zbiorcza - ilość rekordów", "zakladkaAnalizaZbiorczaIloscRekordow");
            // strona „Wydatki i przychody” analizy
            var analiza = Pole<Control>(strona, "analizaZbiorczaIloscRekordow");
            var wydIPrzych = Pole<Control>(analiza, "iloscRekordowWydVsPrzych");
            // Selecting the navigation page directly switches the analysis to its
            // income-versus-expense view.
            Pole<DevExpress.XtraBars.Navigation.NavigationPane>(analiza, "navigationPane").SelectedPage = Pole<DevExpress.XtraBars.Navigation.NavigationPage>(analiza, "navigationPageWydVsPrzych");
            // Several DoEvents passes let the messages queued by the page switch run before the
            // chart is rendered.
            for (int i = 0; i < 5; i++) Application.DoEvents();
            var ilosc = Pole<ChartControl>(wydIPrzych, "chartControlIlosc");
            using (var obraz = OknoGlowneZalacznikiHistoriaPowiadomieniaTests.obraz(ilosc))
            {
                // Finds the leftmost x with at least one pixel of exactly colour k. First throws
                // if the colour is missing, which fails the test.
                Func<Color, int> pierwszaKolumna = k => Enumerable.Range(0, obraz.Width).First(x => Enumerable.Range(0, obraz.Height).Any(y => obraz.GetPixel(x, y).ToArgb() == k.ToArgb()));
                // Income dates come first on the axis, so the income colour must appear further
                // left than the expense colour.
                Assert.True(pierwszaKolumna(ilosc.Series["Przychody"].View.Color) < pierwszaKolumna(ilosc.Series["Wydatki"].View.Color));
            }
            // koło: wycinek każdego punktu w jego kolorze
            var kolo = Pole<ChartControl>(wydIPrzych, "chartControlProcent");
            // Points with no colour of their own (Color.IsEmpty) fall back to the palette entry at
            // their index, so this check expects at most two points.
            var kolory = kolo.GetPaletteEntries(2);
            Assert.All(kolo.Series[0].Points.Cast<SeriesPoint>().Select((p, i) => p.Color.IsEmpty ? kolory[i].Color : p.Color),
                k => Assert.True(OknoGlowneZalacznikiHistoriaPowiadomieniaTests.punktyWKolorze(kolo, k) > 300));
        }

        [Fact]
        public void IloscRekordowBezDanychOknaPokazujeTytulWykresu()
        {
            // strony analizy zbiorczej pokazane, zanim dostaną dane okna (jak w projektancie)
            var strony = new _BazaAnalizyProcentowe[] { new IloscRekordowOszczVsDlugi(), new IloscRekordowMiejsca(), new IloscRekordowZlecenia() };
            // The pages are shown on forma without any window data, as the designer would create
            // them.
            forma.Controls.AddRange(strony);
            forma.Show();
            Application.DoEvents();
            // Each page's pie chart must carry exactly one title even before it receives data.
            Assert.All(strony, s => Assert.Single(Pole<ChartControl>(s, "chartControlProcent").Titles));
        }

        [Fact]
        public void DlugiVsOszczednosciRozniceLiczaUjemneSaldoJakDlug()
        {
            // Portfel na minusie po wydatkach (-250 w bieżącym okresie), bez długów: różnica długów i oszczędności +250
            var punkty = Pole<ChartControl>(otworzAnalize("Długi - oszczędności", "różnice"), "analizaChartControl").Series.Cast<Series>().SelectMany(s => s.Points.Cast<SeriesPoint>());
            // Values[0] is compared exactly with 250 as a double.
            Assert.Contains(250d, punkty.Select(p => p.Values[0]));
        }

        [Fact]
        public void DlugiVsOszczednosciSrednieMajaSerieOszczednosci()
        {
            // same oszczędności (Portfel), bez długów: jedna seria, oszczędności
            var serie = Pole<ChartControl>(otworzAnalize("Długi - oszczędności", "średnie na dzień"), "analizaChartControl").Series.Cast<Series>().Select(s => s.Name);
            // The single series is named in the form field | value, here "Oszczednosc | Kwota".
            Assert.Equal(new[] { "Oszczednosc | Kwota" }, serie);
        }

        [Fact]
        public void DlugiVsOszczednosciSrednieSumujaSaldaKont()
        {
            // dwa konta jednej waluty, każde z jednym saldem w tym samym okresie: oszczędności okresu to ich suma
            var dzien = new DateTime(biezacy.Year, biezacy.Month, 1);
            // The dictionary maps interface member names to the values the stub returns. Only the
            // two collections this analysis reads are supplied.
            var zrodlo = WidokTestowy.Utworz<IKolekcjeDoAnalizy>(new System.Collections.Generic.Dictionary<string, object>
            {
                { nameof(IKolekcjeDoAnalizy.ZwrocOszczednosciWszystkie), new System.Collections.Generic.List<vOszczednosc> { new vOszczednoscGotowka { IdOszczednosc = 1 }, new vOszczednoscGotowka { IdOszczednosc = 2 } } },
                { nameof(IKolekcjeDoAnalizy.ZwrocStanyOszczednosciWszystkie), new System.Collections.Generic.List<StanOszczednosci> {
                    new StanOszczednosci { IdOszczednosc = 1, SaldoPoOperacji = 100m, DataDodania = dzien, WalutaSkrot = Uzytkownik.Waluta.Skrot },
                    new StanOszczednosci { IdOszczednosc = 2, SaldoPoOperacji = 50m, DataDodania = dzien.AddDays(1), WalutaSkrot = Uzytkownik.Waluta.Skrot } } },
            });
            // The result of PrzygotujKolekcje is cast to IEnumerable<KwotaICzas>; any other result
            // type throws InvalidCastException.
            var dane = (System.Collections.Generic.IEnumerable<KwotaICzas>)new PrzygotowanieDanychDoAnalizy(Analizator.DlugiVsOszczednosciSredniaNaDzien(), zrodlo,
                TypAnalizy.DlugVsOszczednosc_SredniaNaOkres, RodzajDanychDoAnalizy.Wszystkie, null, null).PrzygotujKolekcje(false);
            // The two account balances, 100 and 50, must be added into one entry for the period,
            // giving 150, rather than appearing as two entries.
            Assert.Equal(new[] { 150m }, dane.Select(k => k.Kwota));
        }
    }
}

/*
 * Builds one data file with a Dom group, two expense categories where only Paliwo counts toward
 * charity, a default wallet, and four expenses split across the previous and current period. The
 * expenses go through the add-expense presenter and the main presenter, are saved, and then the
 * window is reopened, so every test starts as after a fresh login. Helpers show pages, click menu
 * commands and read modal dialogs: zOkna runs an action that may block in a dialog while a UI
 * timer finds that dialog, reads it and closes it. Dispose releases the window and the spare form
 * after each test.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraTab;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.Analiza.Dobroczynnosc;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using System.Collections.Generic;
using DralaVel.Wspolne;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.Interfejsy;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Analizy, raporty i wydruk w oknie głównym (FormGlowny z własnym prezenterem) na pliku danych: dwie kategorie
    /// wydatków (Paliwo liczone jako dobroczynność), portfel i cztery wydatki w dwóch miesiącach (Pieczywo 100 i 50, Paliwo 30 i 70).
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public partial class AnalizyIWydrukTests : PlikDanychZOknemGlownym, IDisposable
    {
        // początek poprzedniego okresu i dziś (okno pokazuje bieżący okres)
        private static readonly DateTime poprzedni = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1), biezacy = DateTime.Today;
        /// <summary>
        /// Set by otworzOkno and disposed in Dispose; it stays null in tests that only use the
        /// spare form.
        /// </summary>
        private FormGlowny okno;

        public AnalizyIWydrukTests()
        {
            // The group is saved first because each category below needs its generated
            // IdGrupaKategoriaWydatkow.
            var grupaKategorii = new GrupaKategoriaWydatkow { NazwaGrupy = "Dom", IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.ZapiszGrupyKategoriiWydatkow(new[] { grupaKategorii });
            // Only Paliwo gets Dobroczynnosc_Uwzglednij, which the charity report test relies on.
            foreach (var nazwa in new[] { "Pieczywo", "Paliwo" })
                Baza.ZapiszKategorieWydatkow(new[] { new KategoriaWydatkow { NazwaKategorii = nazwa, IdGrupaKategoriaWydatkow = grupaKategorii.IdGrupaKategoriaWydatkow,
                    IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true, Dobroczynnosc_Uwzglednij = nazwa == "Paliwo",
                    GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            // The wallet is dated 20 days before the previous period starts, so it already exists
            // in both periods the expenses fall into.
            Baza.ZapiszOszczednosci(new[] { new Oszczednosc { Nazwa = "Portfel", IdGrupaOsob = Grupa.IdGrupaOsob, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = poprzedni.AddDays(-20),
                TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Domyslna = true, Aktywna = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            // The window is opened before adding expenses because dodajWydatek reads categories
            // and wallets from WidokGlowny and adds through PrezenterGlowny.
            OtworzOknoGlowne();
            // The previous period gets 100 and 30 and the current one 50 and 70, giving 130 and
            // 120 per period and 250 in all.
            dodajWydatek("Pieczywo", 100m, poprzedni);
            dodajWydatek("Pieczywo", 50m, biezacy);
            dodajWydatek("Paliwo", 30m, poprzedni);
            dodajWydatek("Paliwo", 70m, biezacy);
            // Saved so that the reopen below reads the expenses back from the file.
            PrezenterGlowny.ZapiszDane();
            OtworzOknoGlowne(); // jak program uruchomiony na nowo: użytkownik zalogowany od nowa
        }

        private void dodajWydatek(string kategoria, decimal kwota, DateTime data, string oszczednosc = null)
        {
            // The presenter is built over this view and the main view, so its category tree comes
            // from the data file; Single throws unless the name appears exactly once.
            var widok = WidokTestowy.Utworz<IOknoDodajWydatekView>();
            using (var dodaj = new OknoDodajWydatekPrezenter(widok, Baza, (IDaneDoDodawaniaEdycjiWydatku)WidokGlowny, (vWydatek)null))
            {
                widok.KategoriaWydatkow = widok.DrzewoKategoriiWydatkow.Single(k => k.NazwaKategorii == kategoria);
                // Without a wallet name the wallet field stays as the presenter left it.
                if (oszczednosc != null)
                    widok.Oszczednosc = WidokGlowny.Oszczednosci.Single(o => o.Nazwa == oszczednosc);
                widok.Kwota = kwota;
                widok.DataDodania = data;
                // The expense is added by the main presenter from the values set on the view.
                PrezenterGlowny.DodajWydatek(widok, TypWydatku.Normalny);
            }
        }

        /// <summary>
        /// A spare form that hosts single tabs outside the main window. It is disposed in Dispose,
        /// or earlier when the charity test closes it.
        /// </summary>
        private readonly Form forma = new Form();

        /// <summary>Jak strona okna głównego: zakładka na formie, a po pokazaniu ustawia swoje kontrolki.</summary>
        private T pokaz<T>(T zakladka) where T : Control, BeltaNix.FinanseDomowe2.Kontrolki.IZakladka
        {
            // The tab is added and the form shown before UstawKontrolkiNaZakladce, with the
            // message loop pumped on both sides, so its controls exist and are laid out when it
            // sets them up.
            zakladka.Dock = DockStyle.Fill;
            forma.Controls.Add(zakladka);
            forma.Show();
            Application.DoEvents();
            zakladka.UstawKontrolkiNaZakladce();
            Application.DoEvents();
            return zakladka;
        }

        /// <summary>Okno główne jak po zalogowaniu (moduły użytkownika włączone), pokazane.</summary>
        private FormGlowny otworzOkno() => okno = PokazFormGlowny(rozmiar: new System.Drawing.Size(1200, 900));

        /// <summary>Strona okna głównego pokazana jak po kliknięciu jej zakładki, gdy jej kontrolka się wczyta.</summary>
        private T pokazStrone<T>(string tytul, string zakladka) where T : Control
        {
            var strony = Pole<XtraTabControl>(okno, "xtraTabControl");
            ((TabControl)strony).SelectedTab = strony.TabPages.Single(p => p.Text == tytul);
            // A fixed 50 pumps of 10 ms, about half a second, gives the page's control time to
            // load before it is fetched by field name.
            for (int i = 0; i < 50; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            return Pole<T>(okno, zakladka);
        }

        private void kliknij(string menu, string polecenie)
        {
            // Both menu levels are matched by exact visible text, Polish letters included; First
            // throws if a caption is missing.
            var m = okno.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == menu);
            // PerformClick runs the handler synchronously, so a command that opens a modal dialog
            // does not return until that dialog closes; such clicks go through zOkna.
            m.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == polecenie).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Okno dialogowe otwarte w czasie akcji: odczyt z niego (może je zatwierdzić), potem zamknięcie.</summary>
        private static R zOkna<R>(Action akcja, Func<Form, bool> ktore, Func<Form, R> odczyt)
        {
            R wynik = default(R);
            // A Windows Forms timer ticks on the UI thread and keeps ticking inside a modal
            // dialog's message loop. That is how the callback reaches a dialog while akcja is
            // still blocked.
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                // Takes the first visible open form that the predicate accepts. Until one appears,
                // the tick just returns and retries 100 ms later.
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && ktore(f));
                if (dialog == null) return;
                // Stopped before reading so that a slow read cannot start a second pass on the
                // same dialog.
                zegar.Stop();
                wynik = odczyt(dialog);
                // If odczyt already set DialogResult, as the OK in the analyses test does, the
                // modal dialog closes by itself; otherwise Close is called so akcja can return.
                if (dialog.DialogResult == DialogResult.None) dialog.Close();
            };
            zegar.Start();
            // If no dialog ever appears, akcja returns on its own and default(R) comes back. The
            // timer is disposed either way.
            try { akcja(); } finally { zegar.Dispose(); }
            return wynik;
        }

        [Fact]
        public void MojeAnalizyOtwierajaWybranaAnalize()
        {
            // The saved analysis stores the parameter object's assembly-qualified type name and
            // its XML, so the window can rebuild it when chosen.
            var parametry = new DralaVel.FinanseDomowe2.BLL.Analiza.Wydatki.WydatkiDowolnaAnaliza();
            parametry.MojaAnalizaNazwa = "Na paliwo";
            parametry.MojaAnalizaKategoria = "Auto";
            Baza.InsertMojaDowolnaAnaliza(new MojaDowolnaAnaliza { IdOsoba = Uzytkownik.IdOsoba, NazwaAnalizy = "Na paliwo", Kategoria = "Auto", NazwaKlasy = parametry.GetType().AssemblyQualifiedName,
                DaneZserializowane = XMLSerializer.Serializuj(parametry), DataDodania = Teraz, DataModyfikacji = Teraz, GUID = Encja.GetNewGuid() });
            otworzOkno();

            // Narzędzia → Moje analizy, w oknie wybrana (jedyna) analiza i OK
            zOkna(() => kliknij("Narzędzia", "Moje analizy"), f => f is FormMojeAnalizy, f => f.DialogResult = DialogResult.OK);
            var analiza = Pole<Control>(Pole<ZakladkaAnalizaPivot>(okno, "zakladkaAnalizaPivot"), "analizaDanychControl");
            // The header's Tag joins the analysis name and its category with " / ".
            Assert.Equal("Na paliwo / Auto", Pole<Control>(analiza, "analizaNaglowekLabelControl").Tag);
        }

        [Fact]
        public void PodgladWydrukuZakladkiWydatkowPokazujeJejWiersze()
        {
            otworzOkno();
            pokazStrone<Control>("Wydatki", "zakladkaWydatki");
            // The preview dialog is recognised by its caption, and its rows are counted in its
            // single ListView.
            var wiersze = zOkna(() => kliknij("Program", "Podgląd wydruku"), f => f.Text == "Podgląd wydruku",
                f => f.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Count());
            Assert.Equal(2, wiersze); // wydatki bieżącego okresu
        }

        [Fact]
        public void KomorkaSumyAnalizyPivotPodwojnieKliknietaPokazujeJejWydatki()
        {
            otworzOkno();
            var zakladka = pokazStrone<ZakladkaAnalizaPivot>("Analiza szczegółowa", "zakladkaAnalizaPivot");
            // The analysis is built for the user's currency; the four expenses fall into two
            // periods times two subcategories.
            zakladka.PrzekazDoAnalizy(Analizator.WydatkiNaOkresDlaPodkategorii(Uzytkownik.Waluta.Skrot), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
            Application.DoEvents();
            var analiza = Pole<Control>(zakladka, "analizaDanychControl");
            var pivot = Pole<PivotGridControl>(analiza, "analizaPivotGridControl");
            // wykres obok: punkt na okres i podkategorię (bez pól kolumn)
            Assert.Equal(4, Pole<ChartControl>(analiza, "analizaChartControl").Series[0].Points.Count);
            // ostatni wiersz tabeli przy jej prawym brzegu (przewiniętej do niego, gdy jest szersza): suma wszystkich okresów i kategorii
            pivot.AutoScrollPosition = new System.Drawing.Point(pivot.AutoScrollMinSize.Width, 0);
            // After scrolling, AutoScrollPosition.X is zero or negative, so X lands 5 pixels left
            // of the content's right edge in client coordinates. Y assumes a header plus RowCount
            // rows, each Font.Height + 6 high, and backs off 3 pixels into the last row. For
            // example, height 13 and 3 rows give 4 × 19 − 3 = 73.
            var punkt = new System.Drawing.Point(pivot.AutoScrollMinSize.Width + pivot.AutoScrollPosition.X - 5, (pivot.Cells.RowCount + 1) * (pivot.Font.Height + 6) - 3);
            // OnMouseDoubleClick is protected, so it is invoked through reflection to raise a
            // double click at that point without real mouse input.
            var kwoty = zOkna(() => typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(pivot, new object[] { new MouseEventArgs(MouseButtons.Left, 2, punkt.X, punkt.Y, 0) }),
                f => f is FormPokazWydatki, f => ((System.Collections.Generic.IEnumerable<vWydatek>)Pole<DevExpress.XtraGrid.GridControl>(f, "wydatkiGridControl").DataSource).Select(w => w.Kwota).OrderBy(k => k).ToList());
            // The grand-total cell lists all four expenses; they are sorted by amount first, so
            // grid order is not checked.
            Assert.Equal(new[] { 30m, 50m, 70m, 100m }, kwoty);
        }

        [Fact]
        public void WydatkiKomorkiAnalizySortowanePoKwocieDoWykorzystaniaNaRokJakLiczby()
        {
            // ograniczenia bieżącego okresu: Pieczywo 2000 zł, Paliwo 300 zł; na rok zostaje ponad 1000 zł i mniej niż 300 zł
            using (var ograniczenia = new DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow.OgraniczeniaWydatkow(Baza, Grupa))
                foreach (var limit in new[] { Tuple.Create("Pieczywo", 2000m), Tuple.Create("Paliwo", 300m) })
                {
                    // Single picks the one billing period of this year that contains today; it
                    // throws if there is none or more than one.
                    var okres = ograniczenia.PobierzOgraniczeniaDlaKategoriiWRoku(WidokGlowny.KategorieWydatkow.Single(k => k.NazwaKategorii == limit.Item1).IdKategoriaWydatkow,
                        biezacy.Year, Grupa, new[] { Uzytkownik.Waluta }).Single(o => o.OkresRozliczeniowyDataPoczatkowa <= biezacy && biezacy <= o.OkresRozliczeniowyDataKoncowa);
                    okres.KwotaOgraniczenia = limit.Item2;
                    // Each changed period is written back before the window opens, so the analysis
                    // sees the new limits.
                    ograniczenia.ZapiszOgraniczenie(okres);
                }
            otworzOkno();
            var zakladka = pokazStrone<ZakladkaAnalizaPivot>("Analiza szczegółowa", "zakladkaAnalizaPivot");
            zakladka.PrzekazDoAnalizy(Analizator.WydatkiNaOkresDlaPodkategorii(Uzytkownik.Waluta.Skrot), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
            Application.DoEvents();
            var pivot = Pole<PivotGridControl>(Pole<Control>(zakladka, "analizaDanychControl"), "analizaPivotGridControl");
            pivot.AutoScrollPosition = new System.Drawing.Point(pivot.AutoScrollMinSize.Width, 0);
            // The same point as in the previous test: the last row near the right edge of the
            // scrolled table.
            var punkt = new System.Drawing.Point(pivot.AutoScrollMinSize.Width + pivot.AutoScrollPosition.X - 5, (pivot.Cells.RowCount + 1) * (pivot.Font.Height + 6) - 3);
            // w oknie wydatków kolumna „Do wykorzystania na rok” pokazana i jej nagłówek kliknięty: rosnąco
            var pozostalo = zOkna(() => typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(pivot, new object[] { new MouseEventArgs(MouseButtons.Left, 2, punkt.X, punkt.Y, 0) }),
                f => f is FormPokazWydatki, f =>
                {
                    var grid = Pole<DevExpress.XtraGrid.GridControl>(f, "wydatkiGridControl");
                    var widok = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
                    // The column is made visible first so that it appears among the inner table's
                    // columns.
                    widok.Columns.ColumnByFieldName("PozostaloDoWykorzystaniaLacznieKwotaWyswietlana").Visible = true;
                    Application.DoEvents();
                    // The test reads the table hosted inside the grid control. Each of its columns
                    // carries its grid column in Tag, which is how the caption is matched.
                    var tabela = grid.Controls.OfType<DataGridView>().Single();
                    int kolumna = tabela.Columns.Cast<DataGridViewColumn>().Single(c => ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).Caption == "Do wykorzystania na rok").Index;
                    // The header click goes through the protected OnColumnHeaderMouseClick with
                    // row index -1, the header row.
                    typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tabela,
                        new object[] { new DataGridViewCellMouseEventArgs(kolumna, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
                    Application.DoEvents();
                    // Rows are read through the grid view in display order after the sort, and
                    // expenses with no remaining amount are dropped.
                    return Enumerable.Range(0, widok.RowCount).Select(i => ((vWydatek)widok.GetRow(i)).PozostaloDoWykorzystaniaLacznie).Where(k => k.HasValue).Select(k => k.Value).ToList();
                });
            Assert.Equal(2, pozostalo.Count); // wydatki bieżącego okresu
            // The list must equal itself sorted numerically. With one value above 1000 and one
            // below 300, ordering them as text could reverse them.
            Assert.Equal(pozostalo.OrderBy(k => k), pozostalo);
        }

        [Fact]
        public void TrendOszczedzaniaRysujeSwojaSerie()
        {
            otworzOkno();
            var zakladka = pokazStrone<Control>("Trend oszczędzania", "zakladkaTrendOszczedzania");
            Func<Control, IEnumerable<Control>> wszystkie = null;
            // Declared as null first so the lambda can refer to itself. It yields the control and
            // then all its descendants, depth-first.
            wszystkie = c => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(wszystkie));
            var wykres = wszystkie(zakladka).OfType<ChartControl>().Single();
            Assert.Equal(2, wykres.Series.Cast<Series>().Single().Points.Count); // dwa okresy
            using (var obraz = new System.Drawing.Bitmap(wykres.Width, wykres.Height))
            {
                // The chart is rendered into a bitmap of its own size so its pixels can be
                // counted.
                wykres.DrawToBitmap(obraz, new System.Drawing.Rectangle(0, 0, obraz.Width, obraz.Height));
                // GetPaletteEntries(1) returns one palette entry; its colour is the one counted
                // below.
                var kolor = wykres.GetPaletteEntries(1)[0].Color.ToArgb();
                int punkty = 0;
                // Every pixel is compared exactly in ARGB, so antialiased edges in blended colours
                // are not counted.
                for (int x = 0; x < obraz.Width; x++)
                    for (int y = 0; y < obraz.Height; y++)
                        if (obraz.GetPixel(x, y).ToArgb() == kolor) punkty++;
                Assert.True(punkty > 200, $"seria narysowana {punkty} punktami w swoim kolorze"); // więcej niż znak legendy
            }
        }

        [Fact]
        public void DobroczynnoscPokazujeRaportPoOtwarciuAFormaSieZamyka()
        {
            // The charity tab runs on the spare form, fed directly by WidokGlowny, without opening
            // the main window.
            var zakladka = pokaz(new ZakladkaAnalizaDobroczynnosc { Dane = WidokGlowny });
            var raport = Pole<Dobroczynnosc>(zakladka, "dobroczynnosc").DaneDoRaportu;
            // Only Paliwo counts toward charity, so the report holds its 70 and 30 and nothing
            // from Pieczywo, with the current period's 70 first.
            Assert.Equal(new[] { 70m, 30m }, raport.Select(r => r.KwotaWydatkow));

            forma.Close();
            // Close on a shown modeless form also disposes it, so IsDisposed being false means the
            // form did not close.
            Assert.True(forma.IsDisposed, "forma z zakładką Dobroczynność nie zamknęła się");
        }

        /// <summary>
        /// new hides the base Dispose; the spare form and the window are released before the base
        /// Dispose is called.
        /// </summary>
        public new void Dispose()
        {
            forma.Dispose();
            okno?.Dispose();
            base.Dispose();
        }
    }
}

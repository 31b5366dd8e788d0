/*
 * Seeds one data file with a wallet, a 4250 income, and two categories whose current-period limits
 * and same-day expenses feed the budget sheet, then opens the main window on a chosen page for
 * each test. The sheet test reads computed cells. The promotions test points the feed at a local
 * file and waits for the download to end. The print test answers the print and save dialogs from a
 * timer while the menu command blocks. Helpers walk the whole control tree and poll conditions
 * with a long timeout.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow;
using DralaVel.FinanseDomowe2.BLL.Promocje;
using DralaVel.FinanseDomowe2.DAL.Encje;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Analizy
{
    /// <summary>
    /// Okno główne: Realizacja budżetu liczy swoje formuły, drzewo kategorii Promocji jest zagnieżdżone po
    /// pierwszym pobraniu, Program → Drukuj bez drukarki zapisuje strony do pliku. Dane: dwie kategorie bez grupy
    /// (Jedzenie z ograniczeniem 500 i wydatkiem 150,50, Paliwo z ograniczeniem 300 i wydatkiem 200), przychód 4250.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class ArkuszDrzewoWydrukTests : PlikDanychZOknemGlownym, IDisposable
    {
        private FormGlowny okno;

        public ArkuszDrzewoWydrukTests()
        {
            // The wallet is a year old, so today's income and expenses fall after it was added.
            var portfel = new Oszczednosc { Nazwa = "Portfel", IdGrupaOsob = Grupa.IdGrupaOsob, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Today.AddYears(-1),
                TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Domyslna = true, Aktywna = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.ZapiszOszczednosci(new[] { portfel });
            var pensja = new KategoriaPrzychodow { IdGrupaOsob = Grupa.IdGrupaOsob, NazwaKategorii = "Pensja", Widocznosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz };
            Baza.InsertKategoriaPrzychodow(pensja);
            // The income is inserted straight into the database with today's date, so it falls in
            // the current period.
            Baza.InsertPrzychod(new Przychod { IdKategoriaPrzychodow = pensja.IdKategoriaPrzychodow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba, IdWaluta = Uzytkownik.Waluta.IdWaluta,
                Kwota = 4250m, DataDodania = DateTime.Today, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            using (var ograniczenia = new OgraniczeniaWydatkow(Baza, Grupa))
                foreach (var (nazwa, ograniczenie, wydatek) in new[] { ("Jedzenie", 500m, 150.50m), ("Paliwo", 300m, 200m) })
                {
                    var kategoria = new KategoriaWydatkow { NazwaKategorii = nazwa, IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true,
                        GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
                    Baza.ZapiszKategorieWydatkow(new[] { kategoria });
                    // Only the period containing today gets a limit, making the limits 500 + 300 =
                    // 800 and the expenses 150.50 + 200 = 350.50.
                    var naTenOkres = ograniczenia.PobierzOgraniczeniaDlaKategoriiWRoku(kategoria.IdKategoriaWydatkow, DateTime.Today.Year, Grupa, new[] { Uzytkownik.Waluta })
                        .Single(o => o.OkresRozliczeniowyDataPoczatkowa <= DateTime.Today && DateTime.Today <= o.OkresRozliczeniowyDataKoncowa);
                    naTenOkres.KwotaOgraniczenia = ograniczenie;
                    ograniczenia.ZapiszOgraniczenie(naTenOkres);
                    Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = kategoria.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba,
                        IdWaluta = Uzytkownik.Waluta.IdWaluta, Kwota = wydatek, DataDodania = DateTime.Today, TypWydatku = TypWydatku.Normalny, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
                }
            // Opened after all data is in place, so the window loads it as on login.
            OtworzOknoGlowne();
        }

        /// <summary>
        /// A pre-order walk: the control first, then its children recursively, so the first match
        /// is the outermost one.
        /// </summary>
        private static IEnumerable<Control> wszystkie(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(wszystkie));

        private static void czekaj(Func<bool> warunek)
        {
            // Polls up to 3000 times at 10 ms, about 30 s, and stops as soon as the condition
            // holds. It does not fail on timeout; the assertions after it do.
            for (int i = 0; i < 3000 && !warunek(); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        /// <summary>Okno główne jak po zalogowaniu, pokazane, z wybraną stroną; zwraca kontrolkę strony, gdy się wczyta.</summary>
        private Control pokazStrone(string tytul)
        {
            okno = PokazFormGlowny(rozmiar: new System.Drawing.Size(1200, 900));
            // The first tab control in pre-order is the main window's page strip, since nested
            // ones come later in the walk.
            var strony = wszystkie(okno).OfType<XtraTabControl>().First();
            var strona = strony.TabPages.Single(p => p.Text == tytul);
            ((TabControl)strony).SelectedTab = strona;
            for (int i = 0; i < 50; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            // The page's first child is taken as its content control.
            return strona.Controls.Cast<Control>().First();
        }

        [Fact]
        public void RealizacjaBudzetuPokazujeRozniceISaldaZFormul()
        {
            var zakladka = pokazStrone("Realizacja budżetu");

            // These are formula results: D6 is 800 − 350.5 = 449.5, and D13 is the income 4250 −
            // 350.5 = 3899.5.
            var arkusz = wszystkie(zakladka).OfType<SpreadsheetControl>().Single().Document.Worksheets.First();
            Assert.Equal(800d, arkusz.Cells["D4"].Value.NumericValue);       // SUM ograniczeń kategorii
            Assert.Equal(449.5d, arkusz.Cells["D6"].Value.NumericValue);    // różnica z szablonu: D4-D5
            Assert.Equal(3899.5d, arkusz.Cells["D13"].Value.NumericValue);  // saldo rzeczywiste: D9-D5
        }

        [Fact]
        public void PromocjePoPierwszymPobraniuMajaDrzewoKategorii()
        {
            var kanal = Path.Combine(Path.GetDirectoryName(Plik), "promocje.xml");
            // Three items in two top-level categories, each valid from today for nine days so none
            // is dropped as expired.
            File.WriteAllText(kanal, "<?xml version=\"1.0\" encoding=\"utf-8\"?><rss version=\"2.0\"><channel><title>t</title><link>http://127.0.0.1/</link><description>d</description>"
                + string.Concat(new[] { "Dom › Kuchnia", "Dom › Łazienka", "Auto › Opony" }.Select((k, i) => $"<item><title>P{i}</title><link>http://127.0.0.1/{i}</link><description>"
                    + System.Security.SecurityElement.Escape($"<div>Sklep: <div>S</div></div><div>Kategoria: <div>{k}</div></div><div>Obowiązuje: <div>od {DateTime.Today:yyyy-MM-dd} do {DateTime.Today.AddDays(9):yyyy-MM-dd}</div></div>")
                    + "</description></item>")) + "</channel></rss>");
            Promocje.AdresKanaluPromocji = kanal;
            try
            {
                var zakladka = pokazStrone("Promocje");
                var drzewo = wszystkie(zakladka).OfType<TreeList>().Single();
                // The download starts from the first button whose text begins with Pobierz.
                wszystkie(zakladka).OfType<SimpleButton>().First(b => b.Text.StartsWith("Pobierz")).PerformClick();
                // The tree becoming enabled again is taken as the end of the download.
                czekaj(() => drzewo.Enabled);

                // Top-level nodes follow first appearance in the feed, and each holds its
                // subcategories split off at the › separator.
                Assert.Equal(new[] { "Dom: Kuchnia, Łazienka", "Auto: Opony" },
                    drzewo.Nodes.Select(n => n.GetValue("NazwaKategorii") + ": " + string.Join(", ", n.Nodes.Select(p => p.GetValue("NazwaKategorii")))));
            }
            finally
            {
                // Cleared so later tests do not read this feed.
                Promocje.AdresKanaluPromocji = null;
            }
        }

        [Fact]
        public void DrukujBezDrukarkiZapisujeStronyDoPlikuAOknoDzialaDalej()
        {
            // The output path sits next to the data file.
            var plikWydruku = Path.Combine(Path.GetDirectoryName(Plik), "wydruk-wydatkow.pdf");
            pokazStrone("Wydatki");
            // okno wydruku (bez drukarki): OK; potem okno nazwy pliku: ścieżka i Save
            var zegar = new Timer { Interval = 200 };
            // Each tick handles every visible form other than the main window. The save dialog is
            // recognised by its suggested name wydruk.pdf, which is replaced with the full path
            // before Save; the print dialog is recognised by its Print to file check box and
            // answered with OK.
            zegar.Tick += (s, e) =>
            {
                foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != okno).ToList())
                {
                    var kontrolki = wszystkie(dialog).ToList();
                    var nazwa = kontrolki.OfType<ComboBox>().FirstOrDefault(c => c.Text == "wydruk.pdf");
                    if (nazwa != null) nazwa.Text = plikWydruku;
                    // Ampersands are stripped because they mark access keys in check box and
                    // button captions.
                    if (nazwa != null || kontrolki.OfType<CheckBox>().Any(c => c.Text.Replace("&", "") == "Print to file"))
                        kontrolki.OfType<Button>().First(b => new[] { "OK", "Save" }.Contains(b.Text.Replace("&", ""))).PerformClick();
                }
            };
            // The timer must be running before the click, since Drukuj blocks while its dialogs
            // are open.
            zegar.Start();
            // kultura zalogowanego użytkownika, jak w Program (neutralna "pl")
            var kultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The culture applies only while printing; it is restored in finally together with the
            // timer's disposal.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pl");
            try
            {
                okno.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == "Program")
                    .DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "Drukuj").PerformClick();
            }
            finally { zegar.Dispose(); System.Threading.Thread.CurrentThread.CurrentCulture = kultura; }

            // The file must begin with the PDF header, which shows pages were written and not just
            // an empty file.
            Assert.StartsWith("%PDF", File.ReadAllText(plikWydruku));
            // After printing without a printer, the window must still be open and visible.
            Assert.False(okno.IsDisposed);
            Assert.True(okno.Visible);
        }

        /// <summary>
        /// new hides the base Dispose; the window is released before the base Dispose is called.
        /// </summary>
        public new void Dispose()
        {
            okno?.Dispose();
            base.Dispose();
        }
    }
}

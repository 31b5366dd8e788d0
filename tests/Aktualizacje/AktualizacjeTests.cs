/*
 * Exercises the updater (Update.exe) and the version and promotion RSS feeds using only local
 * files. A module initializer points the shared static update-feed address at a temp path before
 * any test runs. Each test gets a fresh temp folder and writes a minimal RSS file into it. The
 * version tests swap the static feed address, start a check, poll until it finishes and put the
 * address back in finally, because every test in the assembly reads that one value. The updater
 * test writes its instructions to XML, reads them back and runs them, then checks the files on
 * disk.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.FinanseDomowe2.BLL.Promocje;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Aktualizacje;
using Xunit;

namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// The C# compiler recognises ModuleInitializer by its full name, so declaring the attribute
    /// here lets the method below run when the test module loads, even on a framework that does not
    /// ship it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace FinanseDomowe2.Tests.Aktualizacje
{
    /// <summary>
    /// Aktualizator (Update.exe) i kanały RSS (wersje programu, promocje) czytane z plików lokalnych.
    /// </summary>
    public class AktualizacjeTests
    {
        /// <summary>
        /// Okno główne sprawdza nową wersję po pokazaniu (np. w teście startu): w testach kanał to plik lokalny.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void KanalAktualizacjiLokalny()
        {
            // The address is set before any test code runs, and the tests that change it restore
            // this value afterwards.
            DralaVel.Wspolne.Aktualizacje.Aktualizacje.AdresKanaluRSS = Path.Combine(Path.GetTempPath(), "fd2-brak-kanalu-aktualizacji.xml");
        }

        /// <summary>
        /// Each call creates a new folder named with a 32-hex-digit GUID ("N" format), so tests
        /// never share files; the caller deletes it.
        /// </summary>
        private static string folderTymczasowy()
        {
            var folder = Path.Combine(Path.GetTempPath(), "fd2akt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Writes kanal.xml as a minimal RSS 2.0 channel and wraps each fragment in an item element
        /// unchanged. The fragments must therefore already be valid XML, with description HTML
        /// escaped as &amp;lt;div&amp;gt;. The returned path is used as the feed address.
        /// </summary>
        private static string kanalRSS(string folder, params string[] wpisy)
        {
            var sciezka = Path.Combine(folder, "kanal.xml");
            File.WriteAllText(sciezka, "<?xml version=\"1.0\" encoding=\"utf-8\"?><rss version=\"2.0\"><channel><title>t</title><link>http://127.0.0.1/</link><description>d</description>"
                + string.Concat(wpisy.Select(w => "<item>" + w + "</item>")) + "</channel></rss>");
            return sciezka;
        }

        [Fact]
        public void Aktualizator_WykonujeInstrukcjeZPliku()
        {
            // Builds an installed program folder holding the old a.dll and update.xml, plus
            // temp/fd2 holding the new a.dll and pl/b.dll.
            var program = folderTymczasowy();
            var temp = Path.Combine(program, "temp", "fd2");
            Directory.CreateDirectory(Path.Combine(temp, "pl"));
            File.WriteAllText(Path.Combine(program, "a.dll"), "stary");
            File.WriteAllText(Path.Combine(program, "update.xml"), "");
            File.WriteAllText(Path.Combine(temp, "a.dll"), "nowy");
            File.WriteAllText(Path.Combine(temp, "pl", "b.dll"), "nowy b");
            var instrukcje = new InstrukcjeDlaAktualizatora
            {
                SciezkaDoAktualizowanegoProgramu = Path.Combine(program, "FinanseDomowe2.exe"),
                PlikiDoUsuniecia = new List<PlikDoUsuniecia> { new PlikDoUsuniecia(Path.Combine(program, "a.dll")) },
                PlikiDoSkopiowania = new List<PlikDoSkopiowania>
                {
                    new PlikDoSkopiowania(Path.Combine(temp, "a.dll"), Path.Combine(program, "a.dll")),
                    new PlikDoSkopiowania(Path.Combine(temp, "pl", "b.dll"), Path.Combine(program, "pl", "b.dll")),
                },
                KolekcjaFolderowDoUsunieciaPoAktualizacji = new List<string> { Path.Combine(program, "temp") },
                KolekcjaPlikowDoUsunieciaPoAktualizacji = new List<string> { Path.Combine(program, "update.xml") },
            };
            // The instructions go through a real XML file and back before Wykonaj runs, so
            // serialisation is covered along with execution.
            var plikXML = Path.Combine(program, "instrukcje.xml");
            File.WriteAllText(plikXML, instrukcje.Serializuj());

            BeltaNix.Aktualizator.Program.Wykonaj(File.ReadAllText(plikXML).Deserializuj<InstrukcjeDlaAktualizatora>());

            Assert.Equal("nowy", File.ReadAllText(Path.Combine(program, "a.dll")));
            // program/pl is never created by the test, so this assertion only passes if the copy
            // step creates missing target folders.
            Assert.Equal("nowy b", File.ReadAllText(Path.Combine(program, "pl", "b.dll")));
            Assert.False(File.Exists(Path.Combine(program, "update.xml")));
            Assert.False(Directory.Exists(Path.Combine(program, "temp")));
            Directory.Delete(program, true);
        }

        [Fact]
        public void KanalWersji_ZPlikuLokalnego_DajeNowaWersjeIAdresArchiwum()
        {
            var folder = folderTymczasowy();
            // The static address is saved here and restored in finally, because the module
            // initializer's value is shared by every test.
            var poprzedni = DralaVel.Wspolne.Aktualizacje.Aktualizacje.AdresKanaluRSS;
            DralaVel.Wspolne.Aktualizacje.Aktualizacje.AdresKanaluRSS = kanalRSS(folder,
                "<title>FinanseDomowe2</title><link>http://127.0.0.1/fd2</link><description>&lt;div&gt;Wersja:2.0.1.0&lt;/div&gt;&lt;div&gt;Program:http://127.0.0.1/fd2.zip&lt;/div&gt;</description>");
            try
            {
                // ścieżka programu jak w oknie głównym: wersja produktu z kompilacji, np. 2.0.0.0+<znacznik źródeł>
                using (var aktualizacje = new DralaVel.Wspolne.Aktualizacje.Aktualizacje(typeof(FormGlowny).Assembly.Location, null))
                {
                    aktualizacje.SprawdzCzyDostepnaJestNowaWersja(0);
                    // The check runs in the background; this polls every 100 ms for at most 300
                    // rounds (about 30 s), then asserts whatever state has been reached.
                    for (int i = 0; i < 300 && aktualizacje.TrwaSprawdzanieAktualizacji; i++)
                        Thread.Sleep(100);

                    // A new version is reported only while the built program's product version is
                    // below the feed's 2.0.1.0.
                    Assert.True(aktualizacje.DostepnaJestNowaWersja);
                    Assert.Equal("2.0.1.0", aktualizacje.SprawdzanyProgram.DostepnaWersja.Wersja);
                    Assert.Equal("http://127.0.0.1/fd2.zip", aktualizacje.SprawdzanyProgram.URLDoArchiwum);
                }
            }
            finally
            {
                DralaVel.Wspolne.Aktualizacje.Aktualizacje.AdresKanaluRSS = poprzedni;
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// A minimal view: the presenter writes the two string properties, and UstawBindowania
        /// binds nothing.
        /// </summary>
        private class WidokAktualizacji : DralaVel.FinanseDomowe2.MVP.Views.IOknoAktualizacjiView
        {
            public string DostepnaWersjaProgramu { get; set; }
            public string URLDoPlikuZIPDoSciagniecia { get; set; }
            public void UstawBindowania(DralaVel.FinanseDomowe2.MVP.Models.IModel model = null) { }
        }

        [Fact]
        public void OknoAktualizacji_PobieraArchiwumZAdresuPodanegoWKanale()
        {
            var folder = folderTymczasowy();
            var poprzedni = DralaVel.Wspolne.Aktualizacje.Aktualizacje.AdresKanaluRSS;
            DralaVel.Wspolne.Aktualizacje.Aktualizacje.AdresKanaluRSS = kanalRSS(folder,
                "<title>FinanseDomowe2</title><link>http://127.0.0.1/fd2</link><description>&lt;div&gt;Wersja:2.0.1.0&lt;/div&gt;&lt;div&gt;Program:http://127.0.0.1/fd2-2.0.1.0.zip&lt;/div&gt;</description>");
            try
            {
                using (var aktualizacje = new DralaVel.Wspolne.Aktualizacje.Aktualizacje(typeof(FormGlowny).Assembly.Location, null))
                {
                    aktualizacje.SprawdzCzyDostepnaJestNowaWersja(0);
                    for (int i = 0; i < 300 && aktualizacje.TrwaSprawdzanieAktualizacji; i++)
                        Thread.Sleep(100);
                    var widok = new WidokAktualizacji();

                    // Constructing the presenter alone fills the view's archive URL from the
                    // checked program; it is disposed right after the assertion.
                    using (new DralaVel.FinanseDomowe2.MVP.Presenters.OknoAktualizacjiPrezenter(widok, null, aktualizacje.SprawdzanyProgram))
                        Assert.Equal("http://127.0.0.1/fd2-2.0.1.0.zip", widok.URLDoPlikuZIPDoSciagniecia);
                }
            }
            finally
            {
                DralaVel.Wspolne.Aktualizacje.Aktualizacje.AdresKanaluRSS = poprzedni;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void KanalPromocji_ZPlikuLokalnego_PomijaPromocjeWygasla()
        {
            var folder = folderTymczasowy();
            // Builds one item with a fixed pubDate and an escaped description. Its validity runs
            // from 10 days ago to dniDoKonca days from today.
            Func<string, int, string> wpis = (tytul, dniDoKonca) =>
                $"<title>{tytul}</title><link>http://127.0.0.1/{tytul}</link><pubDate>Mon, 14 Dec 2026 00:00:00 GMT</pubDate><description>" + System.Security.SecurityElement.Escape(
                    "<div>Sklep: <div>Sklep A</div></div><div>Kategoria: <div>Dom › Kuchnia</div></div>" +
                    $"<div>Obowiązuje: <div>od {DateTime.Today.AddDays(-10):yyyy-MM-dd} do {DateTime.Today.AddDays(dniDoKonca):yyyy-MM-dd}</div></div>") + "</description>";
            // Czajnik ends today (0), Toster in 5 days and Mikser ended yesterday (-1). The
            // expected result keeps the first two in feed order, so a promotion ending today still
            // counts.
            Promocje.AdresKanaluPromocji = kanalRSS(folder, wpis("Czajnik", 0), wpis("Toster", 5), wpis("Mikser", -1));
            try
            {
                using (var promocje = new Promocje())
                {
                    var pobrane = promocje.Pobierz();

                    Assert.Equal(new[] { "Czajnik", "Toster" }, pobrane.Select(p => p.Tytul));
                    // The category "Dom › Kuchnia" comes back with the spaces around the separator
                    // removed.
                    Assert.Equal("Dom›Kuchnia", pobrane[0].Kategoria);
                }
            }
            finally
            {
                Promocje.AdresKanaluPromocji = null;
                Directory.Delete(folder, true);
            }
        }
    }
}

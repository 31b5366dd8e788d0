/*
 * This test class is split over several partial files. It opens FormGlowny on a data file, reaches
 * private controls by field name, clicks menu commands, and answers dialogs from the message loop.
 * Every test seeds data through Baza before calling otworz, acts on the window, then checks either
 * the window or ZPliku. Program settings are shared by all tests, so the attachment folder and
 * module manager are captured when the test object is built and restored in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Okno główne programu (FormGlowny z prezenterem na pliku danych): folder załączników i katalogowanie,
    /// usuwanie wpisu historii operacji, dokumenty oszczędności i długów oraz zdarzenia zakładek.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests : PlikDanychZOknemGlownym, IDisposable
    {
        /// <summary>
        /// Each test instance gets a fresh random folder under the temp path, holding its source
        /// files and attachment folders, so tests never share files.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        /// <summary>
        /// These values are captured at construction, before any test body changes the shared
        /// settings.
        /// </summary>
        private readonly ManagerModulow managerModulowPrzedTestem = Program.Ustawienia.ManagerModulow;
        private readonly string folderZalacznikowPrzedTestem = Program.Ustawienia.SciezkaDoFolderuZalacznikow;

        /// <summary>Ustawienia programu (wspólne dla testów) wracają do stanu sprzed testu.</summary>
        public new void Dispose()
        {
            // Because this class lists IDisposable itself, the interface maps to this hiding
            // method. It restores the settings first and then chains to the base cleanup.
            Program.Ustawienia.ManagerModulow = managerModulowPrzedTestem;
            Program.Ustawienia.SciezkaDoFolderuZalacznikow = folderZalacznikowPrzedTestem;
            base.Dispose();
        }

        private FormGlowny otworz(Uzytkownik uzytkownik = null) => PokazFormGlowny(uzytkownik);

        /// <summary>Kontrolka i wszystkie kontrolki w niej.</summary>
        private static IEnumerable<Control> wszystkie(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(wszystkie));

        /// <summary>
        /// Reads a non-public instance field by walking up the base types, because GetField on a
        /// derived type does not return private fields declared in its bases. It returns null when
        /// no type in the chain has the field or when the value is not a T. A misspelled name
        /// therefore surfaces as a NullReferenceException in the caller.
        /// </summary>
        private static T pole<T>(object obiekt, string nazwa) where T : class
        {
            for (var typ = obiekt.GetType(); typ != null; typ = typ.BaseType)
            {
                var f = typ.GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic);
                if (f != null) return f.GetValue(obiekt) as T;
            }
            return null;
        }

        /// <summary>
        /// Both the top menu and the command are matched by exact text with Single, so a missing or
        /// duplicated caption throws.
        /// </summary>
        private static ToolStripMenuItem polecenie(FormGlowny okno, string menu, string tytul) =>
            pole<MenuStrip>(okno, "menuStrip").Items.OfType<ToolStripMenuItem>().Single(m => m.Text == menu)
                .DropDownItems.OfType<ToolStripMenuItem>().Single(p => p.Text == tytul);

        /// <summary>Wykonuje akcję; okno dialogowe typu T, które ona otworzy, dostaje obsłuż (z pętli komunikatów).</summary>
        private static void zOknem<T>(Action akcja, Action<T> obsluz) where T : Form
        {
            // The handler is declared before it is assigned so the lambda can unsubscribe itself.
            EventHandler bezczynnosc = null;
            bezczynnosc = (s, e) =>
            {
                // Only a visible form counts, so a hidden instance of T still listed in OpenForms
                // is ignored.
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                // Unsubscribing before obsluz keeps message loops started inside obsluz, for
                // instance by an OK click that opens another dialog, from calling it a second
                // time.
                Application.Idle -= bezczynnosc;
                obsluz(dialog);
            };
            // If akcja shows the dialog modally, that dialog's own loop raises Idle, so obsluz
            // runs before akcja returns. Nesting works in order: an outer handler stays registered
            // but returns early on each tick until its form is visible.
            Application.Idle += bezczynnosc;
            // finally removes the handler even when no dialog appeared or akcja threw, so it
            // cannot fire during a later step.
            try { akcja(); }
            finally { Application.Idle -= bezczynnosc; }
        }

        private static void pokazStrone(FormGlowny okno, string tytul)
        {
            var zakladki = pole<XtraTabControl>(okno, "xtraTabControl");
            // Single throws when no page, or more than one page, has this caption.
            zakladki.SelectedTabPage = zakladki.TabPages.Cast<XtraTabPage>().Single(p => p.Text == tytul);
            // A few message-loop passes let handlers queued by the page change run before the test
            // continues.
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        private void dodajDokument(FormGlowny okno, string menu, string tytul, string nazwa, string plik)
        {
            zOknem<FormDodajDokument>(() => polecenie(okno, menu, tytul).PerformClick(), dialog =>
            {
                dialog.Nazwa = nazwa;
                dialog.Zalacznik = plik;
                var ok = pole<SimpleButton>(dialog, "btn_OK");
                Assert.True(ok.Enabled, nazwa);
                ok.PerformClick();
            });
        }

        /// <summary>
        /// A debt gets the debt resource type, and any other kind is stored as cash. The entity is
        /// saved at once so the caller can use its ids.
        /// </summary>
        private Oszczednosc dodajOszczednosc(string nazwa, OszczednosAlboDlug rodzaj)
        {
            var oszczednosc = new Oszczednosc { Nazwa = nazwa, IdGrupaOsob = Grupa.IdGrupaOsob, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now,
                TypZasobuFinansowego = rodzaj == OszczednosAlboDlug.Dlug ? TypZasobuFinansowego.Dlug : TypZasobuFinansowego.Gotowka, RodzajPlatnosci = rodzaj, MozliwoscZaplaty = true, Aktywna = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.ZapiszOszczednosci(new[] { oszczednosc });
            return oszczednosc;
        }

        private KategoriaWydatkow dodajKategorie(string nazwa)
        {
            // Every call adds its own group named Dom, so two categories never share a group.
            var grupa = new GrupaKategoriaWydatkow { NazwaGrupy = "Dom", IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.ZapiszGrupyKategoriiWydatkow(new[] { grupa });
            var kategoria = new KategoriaWydatkow { NazwaKategorii = nazwa, IdGrupaKategoriaWydatkow = grupa.IdGrupaKategoriaWydatkow, IdGrupaOsob = Grupa.IdGrupaOsob,
                Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.ZapiszKategorieWydatkow(new[] { kategoria });
            return kategoria;
        }

        private string plik(string nazwa)
        {
            // Source files go into a "pliki" subfolder, apart from the attachment folders, and
            // each file's content is its own name.
            var sciezka = Path.Combine(Directory.CreateDirectory(Path.Combine(folder, "pliki")).FullName, nazwa);
            File.WriteAllText(sciezka, nazwa);
            return sciezka;
        }

        [Fact]
        public void FolderZalacznikowJestUstawianyAKatalogowaniePrzenosiPlikiDoNowego()
        {
            var pierwszy = Directory.CreateDirectory(Path.Combine(folder, "Zalaczniki1")).FullName;
            var drugi = Directory.CreateDirectory(Path.Combine(folder, "Zalaczniki2")).FullName;
            dodajOszczednosc("Konto", OszczednosAlboDlug.Oszczednosc);
            using (var okno = otworz())
            {
                // The private folder setter is called by reflection, and the next line checks that
                // it reached the shared settings.
                okno.GetType().GetMethod("ustawFolderZalacznikow", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { pierwszy });
                Assert.Equal(pierwszy, Program.Ustawienia.SciezkaDoFolderuZalacznikow);
                pokazStrone(okno, "Dokumenty oszczędności");
                dodajDokument(okno, "Oszczędności", "Dodaj dokument oszczędności", "Umowa", plik("umowa.txt"));
                dodajDokument(okno, "Oszczędności", "Dodaj dokument oszczędności", "Wyciąg", plik("wyciag.txt"));
                // Both attachments must be stored under the first folder, not at their source
                // paths.
                Assert.All(ZPliku(b => b.PobierzDokumenty()), d => Assert.StartsWith(pierwszy, d.Zalacznik));

                okno.GetType().GetMethod("ustawFolderZalacznikow", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(okno, new object[] { drugi });
                polecenie(okno, "Program", "Kataloguj załączniki").PerformClick();

                var dokumenty = ZPliku(b => b.PobierzDokumenty());
                Assert.Equal(2, dokumenty.Count);
                // Each document must now point into a subfolder of the second folder named after
                // the current year, and the file must exist there. The path is shown if the check
                // fails.
                Assert.All(dokumenty, d => Assert.True(d.Zalacznik.StartsWith(Path.Combine(drugi, DateTime.Now.Year.ToString())) && File.Exists(d.Zalacznik), d.Zalacznik));
                // Only top-level files are checked here: none may remain directly in the first
                // folder.
                Assert.Empty(Directory.GetFiles(pierwszy));
            }
        }

        [Fact]
        public void DokumentyOszczednosciIDlugowSaDodawaneNaIchZakladkach()
        {
            var konto = dodajOszczednosc("Konto", OszczednosAlboDlug.Oszczednosc);
            var pozyczka = dodajOszczednosc("Pożyczka", OszczednosAlboDlug.Dlug);
            // This points the shared setting at the test folder, and Dispose puts the old value
            // back.
            Program.Ustawienia.SciezkaDoFolderuZalacznikow = folder;
            using (var okno = otworz())
            {
                pokazStrone(okno, "Dokumenty oszczędności");
                dodajDokument(okno, "Oszczędności", "Dodaj dokument oszczędności", "Umowa ROR", plik("ror.txt"));
                dodajDokument(okno, "Oszczędności", "Dodaj dokument oszczędności", "Wyciąg", plik("wyciag.txt"));
                // The expected links below, Oszczednosc to konto and Dlug to pozyczka, follow from
                // which page was showing when each command ran.
                pokazStrone(okno, "Dokumenty długów");
                dodajDokument(okno, "Długi", "Dodaj dokument długu", "Umowa pożyczki", plik("pozyczka.txt"));

                var dokumenty = ZPliku(b => b.PobierzDokumenty());
                // Names are sorted before comparing, so the order of insertion does not matter.
                Assert.Equal(new[] { "Umowa ROR", "Wyciąg" }, dokumenty.Where(d => d.TypEncjiPowiazanej == TypEncjiPowiazanejZDokumentem.Oszczednosc && d.IdEncjaPowiazana == konto.IdOszczednosc).Select(d => d.Nazwa).OrderBy(n => n));
                Assert.Equal("Umowa pożyczki", dokumenty.Single(d => d.TypEncjiPowiazanej == TypEncjiPowiazanejZDokumentem.Dlug && d.IdEncjaPowiazana == pozyczka.IdOszczednosc).Nazwa);
                // The debt tab's grid must list just the one debt document.
                Assert.Equal(1, pole<BeltaNix.FinanseDomowe2.Kontrolki.Oszczednosci.ZakladkaOszczednoscDokumenty>(okno, "zakladkaDokumentyDlugow").GridView.RowCount);
            }
        }

        [Fact]
        public void WybraneWpisyHistoriiOperacjiSaUsuwaneAResztaZostaje()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            foreach (var nazwa in new[] { "Pieczywo", "Mleko", "Ser" })
                Baza.InsertHistorieOperacji(new HistoriaOperacji { Data = DateTime.Now, IdOsoba = Uzytkownik.IdOsoba, TypOperacji = TypHistoriiOperacji.DodanieWydatku,
                    IdOszczednosc = portfel.IdOszczednosc, IdWaluta = portfel.IdWaluta, Kwota = -2m, Nazwa = nazwa, Saldo = 0m,
                    GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano });
            using (var okno = otworz())
            {
                pokazStrone(okno, "Historia operacji");
                var zakladka = pole<BeltaNix.FinanseDomowe2.Kontrolki.Zestawienia.ZakladkaHistoriaOperacji>(okno, "zakladkaHistoriaOperacji");
                // All three seeded entries must be shown before anything is deleted.
                Assert.Equal(3, zakladka.GridView.RowCount);
                foreach (var nazwa in new[] { "Pieczywo", "Ser" })
                {
                    var view = zakladka.GridView;
                    // The row is looked up by name on every pass, because deleting the first entry
                    // shifts the row handles of the others.
                    view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => ((vHistoriaOperacji)view.GetRow(i)).Nazwa == nazwa);
                    // klawisz Delete w tabeli zakładki woła polecenie usuwania wpisu
                    zOknem<FormUsunHistorieOperacji>(() => typeof(DevExpress.XtraGrid.Views.Base.BaseView).GetMethod("RaiseKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { new KeyEventArgs(Keys.Delete) }),
                        dialog => pole<SimpleButton>(dialog, "btn_OK").PerformClick());
                }
                // Only the entry that was not picked may survive.
                Assert.Equal("Mleko", Assert.Single(ZPliku(b => b.PobierzHistorieOperacji())).Nazwa);
            }
        }

        [Fact]
        public void PowiadomieniePokazaneZPulpituJestOdrzucane()
        {
            using (var okno = otworz())
            {
                // The notification is built directly, so no planned payment needs to be seeded in
                // the data.
                var czynsz = new DralaVel.FinanseDomowe2.BLL.Powiadomienia.EncjaDoZakomunikowania(
                    new vPlanowanyWydatek { Nazwa = "Czynsz", Kwota = 650m, PlanowanaDataWykonania = DateTime.Today }, t => t);
                // It is added to the window's list first, so dismissing has an entry to remove.
                okno.Powiadomienia.Add(czynsz);
                // tak pokazuje je polecenie "Pokaż powiadomienie" listy nadchodzących powiadomień Pulpitu
                ((DralaVel.FinanseDomowe2.Interfejsy.IDaneDlaRaportowNaPulpit)okno).PokazPowiadomienie(czynsz, true);
                var pasek = pole<ToolStripStatusLabel>(okno, "statusLabel");
                Assert.Contains("Czynsz", pasek.Text);

                // The dismiss command acts on the notification currently shown; afterwards it must
                // be gone from the list and the status bar must be empty.
                polecenie(okno, "Program", "Odrzuć pokazane powiadomienie").PerformClick();
                Assert.DoesNotContain(czynsz, okno.Powiadomienia);
                Assert.Equal(string.Empty, pasek.Text);
            }
        }

        [Fact]
        public void ZamknietaZakladkaChowaSwojaStrone()
        {
            using (var okno = otworz())
            {
                pokazStrone(okno, "Dokumenty oszczędności");
                var zakladka = pole<BeltaNix.FinanseDomowe2.Kontrolki.Oszczednosci.ZakladkaOszczednoscDokumenty>(okno, "zakladkaDokumentyOszczednosci");
                // The close handler is invoked by reflection, with the tab control itself as the
                // sender.
                typeof(BeltaNix.FinanseDomowe2.Kontrolki.BazowaKontrolkaNaZakladke).GetMethod("zamknijZakladkeSimpleButton_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(zakladka, new object[] { zakladka, EventArgs.Empty });
                // These passes let changes queued by the close reach the tab control before the
                // checks.
                for (int i = 0; i < 5; i++) Application.DoEvents();

                // The closed control still sits on its page, and that page must be hidden and no
                // longer selected.
                var strona = (XtraTabPage)zakladka.Parent;
                Assert.False(strona.PageVisible);
                Assert.NotSame(strona, pole<XtraTabControl>(okno, "xtraTabControl").SelectedTabPage);
            }
        }
    }
}

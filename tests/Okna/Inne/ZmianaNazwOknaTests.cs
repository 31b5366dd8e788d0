/*
 * Exercises four renaming and display flows. An attachment file is renamed through
 * FormZmienNazweZalacznika and ZarzadzanieZalacznikami. The displayed attachment names of an
 * expense and a document are checked after renaming. A grid column caption is renamed from its
 * header menu and carried over in the control's settings string. The version warning window is
 * shown and closed. Data is inserted into Baza before OtworzOknoGlowne so the main view loads it,
 * and results are checked in memory and by rereading the data file through ZPliku.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Inne
{
    /// <summary>
    /// Okna zmiany nazwy: pliku załącznika (zakładka Załączniki) i nagłówka kolumny inwentarza (zakładka
    /// Nieruchomości); ostrzeżenie o ograniczeniu wersji programu.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class ZmianaNazwOknaTests : PlikDanychZOknemGlownym
    {
        /// <summary>
        /// Reads a non-public instance field declared on the object's runtime type itself. Fields
        /// of base classes are not found this way, which is why the OK button below is read through
        /// typeof(BazoweOknoOK).
        /// </summary>
        private static T pole<T>(object obiekt, string nazwa) =>
            (T)obiekt.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obiekt);

        [Fact]
        public void ZalacznikMaNowaNazwePlikuIWPlikuDanych()
        {
            // A fresh random temporary folder keeps this test's attachment files apart, so the
            // file count at the end sees only these two.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            foreach (var nazwa in new[] { "faktura.txt", "umowa.txt" })
            {
                // The stored file name comes from GenerujNazwePlikuZalacznika. The later checks
                // expect it to start with the base name and an underscore, not to equal the
                // document name.
                var plik = Path.Combine(folder, ZarzadzanieZalacznikami.GenerujNazwePlikuZalacznika(nazwa));
                File.WriteAllText(plik, nazwa);
                Baza.InsertDokument(new Dokument { Nazwa = nazwa, IdGrupaOsob = Grupa.IdGrupaOsob, TypEncjiPowiazanej = TypEncjiPowiazanejZDokumentem.Osoba, Zalacznik = plik,
                    IdEncjaPowiazana = Uzytkownik.IdOsoba, DataDodania = DateTime.Now, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano });
            }
            // The main window is opened only after both documents are inserted, so its view
            // contains them.
            OtworzOknoGlowne();

            // wiersz zakładki Załączniki, jak menu podręczne okna głównego
            using (var encje = new EncjeZZalacznikami(WidokGlowny))
            using (var okno = new FormZmienNazweZalacznika(encje.Encje.Single(e => e.NazwaPlikuZalacznikaWyswietlana == "faktura.txt").NazwaPlikuZalacznikaWyswietlana))
            {
                // The entity is looked up again because the window's constructor received only the
                // displayed name string.
                var encja = encje.Encje.Single(e => e.NazwaPlikuZalacznikaWyswietlana == "faktura.txt");
                var pole = pole<TextEdit>(okno, "textEditNazwa");
                // The window starts with the name without its extension: faktura.txt shows as
                // faktura.
                Assert.Equal("faktura", okno.NazwaPoZmianie);
                // znak niedozwolony w nazwie pliku nie wchodzi do pola
                pole.InnerControl.Text = "Faktura/maj";
                Assert.Equal("faktura", okno.NazwaPoZmianie);
                pole.InnerControl.Text = "Faktura maj";
                // ZapiszDane is called afterwards so that the changed path reaches the data file
                // read below.
                using (var zalaczniki = new ZarzadzanieZalacznikami(WidokGlowny))
                    zalaczniki.ZmienNazwe(okno.NazwaPoZmianie, encja);
                PrezenterGlowny.ZapiszDane();
            }

            // Exactly two files must remain: one starting with umowa_ and one starting with
            // Faktura maj_. So no file carrying the old faktura name is left behind.
            var pliki = Directory.GetFiles(folder).Select(Path.GetFileName).ToList();
            Assert.Equal(2, pliki.Count);
            Assert.Contains(pliki, p => p.StartsWith("umowa_"));
            var nowy = Assert.Single(pliki, p => p.StartsWith("Faktura maj_") && p.EndsWith(".txt"));
            // The document's Nazwa stays faktura.txt. Only Zalacznik points at the renamed file,
            // and its content is still the original text.
            var wPliku = ZPliku(b => b.PobierzDokumenty()).Single(d => d.Nazwa == "faktura.txt");
            Assert.Equal(Path.Combine(folder, nowy), wPliku.Zalacznik);
            Assert.Equal("faktura.txt", File.ReadAllText(wPliku.Zalacznik));
        }

        [Fact]
        public void WydatekIDokumentPokazujaNowaNazweZalacznikaPoZmianie()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            // Writes a file named through GenerujNazwePlikuZalacznika into the temp folder and
            // returns its full path for a Zalacznik field.
            Func<string, string> nowyPlik = nazwa =>
            {
                var sciezka = Path.Combine(folder, ZarzadzanieZalacznikami.GenerujNazwePlikuZalacznika(nazwa));
                File.WriteAllText(sciezka, nazwa);
                return sciezka;
            };
            // A cash wallet and an expense category are inserted first because the expense refers
            // to both; their ids are read after the inserts.
            var portfel = new Oszczednosc { Nazwa = "Portfel", IdGrupaOsob = Grupa.IdGrupaOsob, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now, TypZasobuFinansowego = TypZasobuFinansowego.Gotowka,
                RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Aktywna = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz };
            Baza.InsertOszczednosc(portfel);
            var zakupy = new KategoriaWydatkow { IdGrupaOsob = Grupa.IdGrupaOsob, NazwaKategorii = "Zakupy", Widocznosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz };
            Baza.InsertKategoriaWydatkow(zakupy);
            Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = zakupy.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba, IdWaluta = portfel.IdWaluta,
                Kwota = 30m, DataDodania = DateTime.Today, Zalacznik = nowyPlik("paragon.txt"), GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            Baza.InsertDokument(new Dokument { Nazwa = "Umowa", IdGrupaOsob = Grupa.IdGrupaOsob, TypEncjiPowiazanej = TypEncjiPowiazanejZDokumentem.Osoba, Zalacznik = nowyPlik("umowa.txt"),
                IdEncjaPowiazana = Uzytkownik.IdOsoba, DataDodania = DateTime.Now, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano });
            OtworzOknoGlowne();

            // nazwy, które kolumny Załącznik wydatków i dokumentów już pokazały
            var wydatek = WidokGlowny.vWydatki.Single();
            var dokument = WidokGlowny.Dokumenty.Single();
            Assert.Equal("paragon.txt", wydatek.NazwaPlikuZalacznikaWyswietlana);
            Assert.Equal("umowa.txt", dokument.NazwaPlikuZalacznikaWyswietlana);
            // nazwy zmienione w zakładce Załączniki
            using (var encje = new EncjeZZalacznikami(WidokGlowny))
            using (var zalaczniki = new ZarzadzanieZalacznikami(WidokGlowny))
            {
                // ZmienNazwe takes a name without extension, and the displayed name gets the
                // original extension back: Paragon maj becomes Paragon maj.txt.
                zalaczniki.ZmienNazwe("Paragon maj", encje.Encje.Single(e => e.NazwaPlikuZalacznikaWyswietlana == "paragon.txt"));
                zalaczniki.ZmienNazwe("Umowa najmu", encje.Encje.Single(e => e.NazwaPlikuZalacznikaWyswietlana == "umowa.txt"));
            }

            Assert.Equal("Paragon maj.txt", wydatek.NazwaPlikuZalacznikaWyswietlana);
            Assert.Equal("Umowa najmu.txt", dokument.NazwaPlikuZalacznikaWyswietlana);
        }

        [Fact]
        public void NazwaKolumnyInwentarzaZmienionaZMenuNaglowkaZostajeWUstawieniach()
        {
            string ustawienia;
            // The control is created on its own, without opening the main window.
            using (var kontrolka = new ucZarzadzanieNieruchomosciami())
            {
                // The inventory grid toggle is switched on before the column menu is built.
                pole<CheckButton>(kontrolka, "checkButtonInwentarzGrid").Checked = true;
                var widok = pole<GridView>(kontrolka, "gridViewInwentaryzacja");
                var kolumna = widok.Columns.ColumnByFieldName("Nazwa");
                // The rename command is found by its caption in the menu the grid view builds for
                // the Nazwa column header.
                var polecenie = widok.CreateColumnMenu(kolumna).Items.OfType<DXMenuItem>().Single(i => i.Caption == "Zmień nazwę kolumny");

                // okno zmiany nazwy dostaje nową nazwę i OK, gdy się pokaże
                var zegar = new Timer { Interval = 100 };
                zegar.Tick += (s, e) =>
                {
                    var okno = Application.OpenForms.OfType<FormZmienNazwe>().FirstOrDefault(f => f.Visible);
                    if (okno == null)
                        return;
                    // The timer is stopped first, so the handler acts only once even if the dialog
                    // stays open for several ticks.
                    zegar.Stop();
                    pole<TextEdit>(okno, "textEditNazwa").EditValue = "Przedmiot";
                    ((Button)typeof(BazoweOknoOK).GetField("btn_OK", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(okno)).PerformClick();
                };
                zegar.Start();
                // Returns only after the dialog has closed, so the timer can be disposed and the
                // caption checked right after.
                polecenie.GenerateClickEvent();
                zegar.Dispose();

                Assert.Equal("Przedmiot", kolumna.Caption);
                // The settings string is captured before disposal and later fed to a new control,
                // which acts like a restart of the program.
                ustawienia = kontrolka.UstawieniaKontrolki;
            }

            // program uruchomiony na nowo: zakładka dostaje zapisane ustawienia
            using (var kontrolka = new ucZarzadzanieNieruchomosciami())
            {
                kontrolka.UstawUstawieniaKontrolki(ustawienia);
                Assert.Equal("Przedmiot", pole<GridView>(kontrolka, "gridViewInwentaryzacja").Columns.ColumnByFieldName("Nazwa").Caption);
            }
        }

        [Fact]
        public void OstrzezenieOWersjiPokazujeWersjeIZamykaSie()
        {
            using (var okno = new FormOstrzezenieOWersjiDemo(WersjaProgramu.Demo))
            {
                // Close is queued with BeginInvoke from Shown, so the modal loop started by
                // ShowDialog ends right after the window first appears.
                okno.Shown += (s, e) => okno.BeginInvoke((Action)(() => okno.Close()));
                okno.ShowDialog();
                Assert.False(okno.Visible);
                // For WersjaProgramu.Demo, the information label must contain Demonstracyjna.
                Assert.Contains("Demonstracyjna", pole<Control>(okno, "labelControlInformacja").Text);
            }
        }
    }
}

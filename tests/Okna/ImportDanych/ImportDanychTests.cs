/*
 * Tests for the import wizards hosted in FormImportDanych. Each test builds an import control over
 * the database and a main-window view and shows it in the form. It fills private editors through
 * pole, moves through pages with a private click handler or WizardControl.PerformNext, and reads
 * AllowNext, selections, lookup lists or grid footer summaries. importUniwersalnyZKontami prepares
 * two accounts and a standing transfer between them, loads plikCSV into the universal bank-history
 * import, and passes the wizard to a callback. Three tests run their checks inside that callback
 * while the form is still open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Text;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Okna;
using BeltaNix.FinanseDomowe2.Okna.ImportDanych;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraWizard;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImportZPlikow;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.ImportDanych
{
    /// <summary>
    /// Kreatory importu w oknie FormImportDanych (menu Narzędzia): historia rachunku bankowego z pliku CSV banku spoza
    /// listy (import uniwersalny), import wydatków z pliku i import z FD1.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class ImportDanychTests : PlikDanychZOknemGlownym
    {
        /// <summary>
        /// Writes a header and two semicolon-separated rows with comma decimals, one negative and
        /// one positive amount, into a new temp directory. The data spans A1:C3.
        /// </summary>
        private static string plikCSV()
        {
            var plik = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName, "wyciag.csv");
            File.WriteAllText(plik, "Data;Opis;Kwota\n2026-12-01;Zakupy;-120,50\n2026-12-05;Wynagrodzenie;3500,00\n", Encoding.UTF8);
            return plik;
        }

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null and the
        /// test fails with a NullReferenceException.
        /// </summary>
        private static T pole<T>(object o, string nazwa) =>
            (T)o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        [Fact]
        public void PlikWczytanyDoKreatoraMaZaznaczoneWszystkieDaneIPozwalaIscDalej()
        {
            OtworzOknoGlowne();
            // lista banków (z logo) powstaje już w konstruktorze kontrolki
            var import = new ImportHistoriaRachunkuBankowego(Baza, WidokGlowny);
            using (var okno = new FormImportDanych(import, "Import"))
            {
                okno.Show();
                // The path and the universal-import box are set before the Next handler is
                // invoked, so the handler sees both values.
                pole<ButtonEdit>(import, "sciezkaDoPlikuZDanymiButtonEdit").EditValue = plikCSV();
                pole<CheckEdit>(import, "checkEditImportUniwersalny").Checked = true;
                typeof(ImportHistoriaRachunkuBankowego).GetMethod("dalejSimpleButton_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(import, new object[] { null, EventArgs.Empty });
                Application.DoEvents();

                // arkusz pokazany po raz pierwszy nie gubi zaznaczenia całego pliku, więc można przejść do kolumn
                Assert.Equal("A1:C3", pole<SpreadsheetControl>(import, "spreadsheetControl").Selection.GetReferenceA1());
                Assert.True(pole<WizardPage>(import, "daneUWizardPage").AllowNext);
                okno.Close();
            }
        }

        /// <summary>
        /// Portfel i Konto (oba w importerze wyciągów) ze zleceniem stałym przelewu z Portfela na Konto, okno główne otwarte po nich;
        /// wyciąg z wydatkiem i przychodem wczytany importem uniwersalnym, który stoi na stronie kolumn pliku.
        /// </summary>
        private void importUniwersalnyZKontami(Action<ImportHistoriaRachunkuBankowego, WizardControl> dalej)
        {
            // Both accounts are saved before the main window opens, so they are in its lists.
            foreach (var nazwa in new[] { "Portfel", "Konto" })
                Baza.ZapiszOszczednosci(new[] { new Oszczednosc { Nazwa = nazwa, IdGrupaOsob = Grupa.IdGrupaOsob, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now,
                    TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Aktywna = true,
                    GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            OtworzOknoGlowne();
            // The standing order dialog is given the main window's lists of savings and debts.
            using (var okno = new FormDodajEdytujZlecenieStalePrzelewu(TrybPracyOkna.Dodawanie, Baza, WidokGlowny.Oszczednosci, WidokGlowny.vDlugi, Uzytkownik, TypZleceniaStalego.PrzelewMiedzyOszczednosciami))
            {
                okno.Nazwa = "Oszczędzanie";
                okno.Oszczednosc = okno.DostepneOszczednosci.Single(o => o.Nazwa == "Portfel");
                okno.OszczednoscNa = okno.DostepneOszczednosciNa.Single(o => o.Nazwa == "Konto");
                okno.Kwota = 250m;
                // The filled dialog must confirm with nothing returned before the presenter stores
                // the order.
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajZlecenieStalePrzelewu(okno);
            }
            var import = new ImportHistoriaRachunkuBankowego(Baza, WidokGlowny);
            using (var okno = new FormImportDanych(import, "Import"))
            {
                okno.Show();
                pole<ButtonEdit>(import, "sciezkaDoPlikuZDanymiButtonEdit").EditValue = plikCSV();
                pole<CheckEdit>(import, "checkEditImportUniwersalny").Checked = true;
                typeof(ImportHistoriaRachunkuBankowego).GetMethod("dalejSimpleButton_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(import, new object[] { null, EventArgs.Empty });
                // One PerformNext after loading brings the universal wizard to the file columns
                // page. The callback then runs while the form is still open, and the form is
                // closed only afterwards.
                var kreator = pole<WizardControl>(import, "uniwersalnyWizardControl");
                kreator.PerformNext();
                Application.DoEvents();
                dalej(import, kreator);
                okno.Close();
            }
        }

        [Fact]
        public void ImportHistoriiRachunkuPodajeDoPrzelewowKazdeKontoZleceniaRaz()
        {
            List<string> kontaZ = null, kontaNa = null;
            importUniwersalnyZKontami((import, kreator) =>
            {
                // The lookup's data source is cast to vOszczednosc items; any other item type
                // throws.
                kontaZ = ((IEnumerable<vOszczednosc>)pole<RepositoryItemLookUpEdit>(import, "repositoryItemLookUpEditUHistPrzelOszczednoscZ").DataSource).Select(o => o.Nazwa).ToList();
                kontaNa = ((IEnumerable<vOszczednosc>)pole<RepositoryItemLookUpEdit>(import, "repositoryItemLookUpEditUHistPrzelOszczednoscNa").DataSource).Select(o => o.Nazwa).ToList();
            });
            // Konto, na które idzie zlecenie, jest na liście przelewów raz, jak Portfel
            Assert.Equal(new[] { "Konto", "Portfel" }, kontaZ.OrderBy(n => n));
            Assert.Equal(new[] { "Konto", "Portfel" }, kontaNa.OrderBy(n => n));
        }

        [Fact]
        public void ImportHistoriiRachunkuPodsumowujeTypyOperacjiKazdyOsobno()
        {
            List<object> typy = null, doImportu = null;
            importUniwersalnyZKontami((import, kreator) =>
            {
                // kolumny pliku: data (A), opis i kategoria (B), kwota (C); operacje z Portfela
                var kolumny = (List<KolumnaWPliku>)pole<LookUpEdit>(import, "lookUpEditData").Properties.DataSource;
                // Each pair is an editor name and a column index. Column B (index 1) serves as
                // both the description and the category.
                foreach (var pk in new[] { Tuple.Create("lookUpEditData", 0), Tuple.Create("lookUpEditOpisTransakcji", 1), Tuple.Create("lookUpEditKategoria", 1), Tuple.Create("lookUpEditKwota", 2) })
                    pole<LookUpEdit>(import, pk.Item1).EditValue = kolumny[pk.Item2];
                pole<LookUpEdit>(import, "lookUpEditUOszczednosc").EditValue = import.UzywaneOszczednosci.Single(o => o.Nazwa == "Portfel");
                // With the columns and the account chosen, Next goes to the operation types page.
                kreator.PerformNext();
                Application.DoEvents();
                // stopka strony typów operacji: kolumna typu i kolumna importu
                typy = pole<GridColumn>(import, "gridColumnUTOtypOperacji").Summary.Select(s => s.SummaryValue).ToList();
                doImportu = pole<GridColumn>(import, "gridColumnUTOimportuj").Summary.Select(s => s.SummaryValue).ToList();
            });
            // The file has one negative row (-120,50) and one positive row (3500,00), so one
            // Wydatek and one Przychód; every other type is 0.
            Assert.Equal(new object[] { "(brak danych): 0", "Wydatek: 1", "Przychód: 1", "Przelew: 0", "Wierzytelność: 0" }, typy);
            // Each pair shows selected over total rows, so 2/2 means every row is set to import.
            Assert.Equal(new object[] { "Wszystkich wierszy: 2/2", "Wydatek: 1/1", "Przychód: 1/1", "Przelew: 0/0", "Wierzytelność: 0/0" }, doImportu);
        }

        [Fact]
        public void ImportHistoriiRachunkuZSaldemNiePozwalaIscDalejBezKolumnySalda()
        {
            bool? dalejBezKolumny = null, dalejZKolumna = null;
            importUniwersalnyZKontami((import, kreator) =>
            {
                var kolumny = (List<KolumnaWPliku>)pole<LookUpEdit>(import, "lookUpEditData").Properties.DataSource;
                foreach (var pk in new[] { Tuple.Create("lookUpEditData", 0), Tuple.Create("lookUpEditOpisTransakcji", 1), Tuple.Create("lookUpEditKategoria", 1), Tuple.Create("lookUpEditKwota", 2) })
                    pole<LookUpEdit>(import, pk.Item1).EditValue = kolumny[pk.Item2];
                pole<LookUpEdit>(import, "lookUpEditUOszczednosc").EditValue = import.UzywaneOszczednosci.Single(o => o.Nazwa == "Portfel");
                // saldo zaznaczone, kolumna salda jeszcze nie wskazana
                pole<CheckEdit>(import, "checkEditImportujSaldo").Checked = true;
                // AllowNext is read right after the edit with no DoEvents, so the page has to
                // update it as soon as the value changes.
                dalejBezKolumny = kreator.SelectedPage.AllowNext;
                // Any column is enough for the balance; column C is used here.
                pole<LookUpEdit>(import, "lookUpEditSaldo").EditValue = kolumny[2];
                dalejZKolumna = kreator.SelectedPage.AllowNext;
            });
            Assert.False(dalejBezKolumny);
            Assert.True(dalejZKolumna);
        }

        [Fact]
        public void ImportZPlikuNiePozwalaIscDalejBezWybranychKolumn()
        {
            // listy okna głównego (z prezentera) i podpisy kolumn wydatków i przychodów (tu domyślne), jak w FormGlowny
            OtworzOknoGlowne();
            // WidokGlowny is a proxy whose RealProxy is a WidokTestowy. Its private wartosci
            // dictionary is read so that the new view below shares the same values.
            var wartosci = (Dictionary<string, object>)typeof(WidokTestowy).GetField("wartosci", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(RemotingServices.GetRealProxy(WidokGlowny));
            // Empty dictionaries stand for no custom captions, so the default column captions are
            // used. The entries are added to the shared dictionary, so WidokGlowny sees them too.
            wartosci["KolumnyGridaWydatki"] = wartosci["KolumnyGridaPrzychody"] = new Dictionary<string, string>();
            // The extra interface types let the same view also act as the expense and income
            // editing data.
            var widok = WidokTestowy.Utworz<IOknoGlowneView>(wartosci, typeof(IDaneDoDodawaniaEdycjiWydatku), typeof(IDaneDoDodawaniaEdycjiPrzychodu));
            // program po zalogowaniu ustawia menedżera modułów
            Program.Ustawienia.ManagerModulow = new ManagerModulow(WersjaProgramu.Profesjonalna, Uzytkownik);
            var import = new ImportPlik(Baza, widok);
            using (var okno = new FormImportDanych(import, "Import"))
            {
                okno.Show();
                pole<ButtonEdit>(import, "sciezkaDoPlikuZDanymiButtonEdit").EditValue = plikCSV();
                pole<RadioGroup>(import, "radioGroupImportowaneDane").EditValue = DaneImportowaneZPliku.Wydatki;
                var kreator = pole<WizardControl>(import, "wizardControl");
                // Two PerformNext calls lead to the expense column settings page, which
                // Assert.Same confirms.
                kreator.PerformNext();
                kreator.PerformNext();
                Application.DoEvents();

                // strona kolumn wydatków: bez kwoty, kategorii i daty nie ma przejścia dalej
                Assert.Same(pole<WizardPage>(import, "ustawieniaKolumnWydatkiWizardPage"), kreator.SelectedPage);
                // No columns are chosen yet, so Next must be disabled.
                Assert.False(kreator.SelectedPage.AllowNext);
                okno.Close();
            }
        }

        [Fact]
        public void ImportFD1BezPlikuNiePozwalaIscDalej()
        {
            OtworzOknoGlowne();
            var import = new ImportFD1(Baza, WidokGlowny);
            using (var okno = new FormImportDanych(import, "Import"))
            {
                okno.Show();
                Application.DoEvents();
                // With no file chosen, the first page of the FD1 import must block Next without
                // showing the error panel.
                Assert.False(pole<WizardControl>(import, "wizardControl").SelectedPage.AllowNext);
                Assert.False(pole<PanelControl>(import, "panelControlBledy").Visible);
                okno.Close();
            }
        }

        [Fact]
        public void PoZmianieSeparatoraArkuszMaZaznaczoneWszystkieDane()
        {
            // Only the CSV options dialog runs here, bound to a standalone spreadsheet and to the
            // test file through ConnString.
            using (var arkusz = new SpreadsheetControl())
            using (var okno = new FormOpcjeImportuHistoriaRachunkuBankowegoCSV(new OpcjeImportuZPliku(null) { ConnString = plikCSV() }, arkusz))
            {
                // Picks the second separator entry; confirming the dialog reloads the sheet.
                pole<ComboBoxEdit>(okno, "comboBoxEditSeparator").SelectedIndex = 1;
                Assert.Null(ZatwierdzOkno(okno));
                // After reloading, the selection must cover the whole file again.
                Assert.Equal("A1:C3", arkusz.Selection.GetReferenceA1());
            }
        }
    }
}

/*
 * Reproduces problems seen when the program's windows and tabs are used. Each control is hosted on
 * a real form or wizard and driven through private fields found by reflection and through the
 * WinForms message loop. The test then checks the view or the saved data file. Four helpers are
 * shared: pole walks base classes to find a field, naFormie shows a control docked on a form,
 * terminarz builds the calendar tab as the main window does, and noweWydarzenie fills and confirms
 * the modal appointment form with a timer. Most tests open the main window first so that
 * WidokGlowny and PrezenterGlowny hold the loaded data. ZPliku rereads what was saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using BeltaNix.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Kontrolki.Inne;
using BeltaNix.FinanseDomowe2.Kontrolki.Kategorie;
using BeltaNix.FinanseDomowe2.Kontrolki.Terminarz;
using BeltaNix.FinanseDomowe2.Kontrolki.Zestawienia;
using BeltaNix.FinanseDomowe2.Okna;
using BeltaNix.FinanseDomowe2.Okna.ImportDanych;
using BeltaNix.FinanseDomowe2.Properties;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2;
using DevExpress.Spreadsheet;
using DevExpress.XtraScheduler;
using DevExpress.XtraWizard;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImportZPlikow;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DevExpress.XtraTreeList.Nodes;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Kontrolki
{
    /// <summary>
    /// Okna programu na kontrolkach zastępczych DevExpress: błędy spotkane w użyciu.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class KontrolkiWUzyciuTests : PlikDanychZOknemGlownym
    {
        /// <summary>
        /// Walks up the base types until the named field is found, so fields declared on a base
        /// window or control are reachable. A name found nowhere eventually makes typ null, and the
        /// loop then throws.
        /// </summary>
        private static T pole<T>(object o, string nazwa)
        {
            for (var typ = o.GetType(); ; typ = typ.BaseType)
                if (typ.GetField(nazwa, BindingFlags.Instance | BindingFlags.NonPublic) is FieldInfo pole)
                    return (T)pole.GetValue(o);
        }

        [Fact]
        public void ImportHistoriiRachunkuOtwartyDrugiRazZaznaczaOstatniBank()
        {
            OtworzOknoGlowne();
            // pierwszy import zapamiętał bank; drugi kreator w tym samym uruchomieniu zaznacza go już w konstruktorze
            Settings.Default.FormImportDanych_OstatnioUzytyBank = (int)ZrodloImportowanychDanych.HistoriaRachunkuBankowego_mBank;
            var import = new ImportHistoriaRachunkuBankowego(Baza, WidokGlowny);
            using (var okno = new FormImportDanych(import, "Import"))
            {
                okno.Show();
                // DoEvents lets the shown window finish loading before the focused grid row is
                // read.
                Application.DoEvents();
                var widok = pole<DevExpress.XtraGrid.Views.Grid.GridView>(import, "gridViewBanki");
                Assert.Equal(ZrodloImportowanychDanych.HistoriaRachunkuBankowego_mBank,
                    ((DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Bank)widok.GetFocusedRow()).ZrodloImportowanychDanych);
                okno.Close();
            }
        }

        [Fact]
        public void DokumentZapisanyZDwomaWpisanymiZnacznikami()
        {
            OtworzOknoGlowne();
            var osoba = WidokGlowny.Osoby.Single();
            using (var zalaczniki = new ZarzadzanieZalacznikami(WidokGlowny))
            using (var okno = new FormDodajDokument(TrybPracyOkna.Dodawanie, Baza, Uzytkownik, zalaczniki, osoba))
            {
                okno.Show();
                okno.Nazwa = "Umowa najmu";
                // wpisanie znaczników: każdy jest sprawdzany przez okno (powtórzony odrzucony)
                pole<TokenEdit>(okno, "tagiTokenEdit").InnerControl.Text = "dom, najem, dom";
                // The document is saved through the presenter while the window is still open; it
                // is closed only afterwards.
                PrezenterGlowny.DodajDokument(okno, Grupa.IdGrupaOsob);
                okno.Close();
            }
            Assert.Equal("dom, najem", ZPliku(b => b.PobierzDokumenty()).Single().Tagi);
        }

        [Fact]
        public void ImportZPlikuZachowujeDatyKomorekZFormatemExcela()
        {
            // arkusz jak z Excela: data wpisana w komórkę ma wbudowany format m/d/yy
            var plik = Path.Combine(Path.GetDirectoryName(Plik), "wydatki.xlsx");
            // Builds the workbook in code: a header row, then three rows with a date, category
            // Jedzenie and amounts 10, 20 and 30.
            using (var skoroszyt = new Workbook())
            {
                var arkusz = skoroszyt.Worksheets[0];
                arkusz.Cells[0, 0].Value = "Data"; arkusz.Cells[0, 1].Value = "Kategoria"; arkusz.Cells[0, 2].Value = "Kwota";
                for (int i = 1; i <= 3; i++)
                {
                    // i runs from 1 to 3, so the days are 10+i = 11, 12 and 13, which the final
                    // assertion expects.
                    arkusz.Cells[i, 0].Value = new DateTime(2026, 4, 10 + i);
                    arkusz.Cells[i, 0].NumberFormat = "m/d/yy";
                    arkusz.Cells[i, 1].Value = "Jedzenie"; arkusz.Cells[i, 2].Value = 10 * i;
                }
                skoroszyt.SaveDocument(plik, DocumentFormat.Xlsx);
            }
            OtworzOknoGlowne();
            // Reaches the value store behind the test view through its remoting proxy. The grid
            // column settings are replaced with empty dictionaries before another view is created
            // over the same store.
            var wartosci = (Dictionary<string, object>)typeof(WidokTestowy).GetField("wartosci", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(RemotingServices.GetRealProxy(WidokGlowny));
            wartosci["KolumnyGridaWydatki"] = wartosci["KolumnyGridaPrzychody"] = new Dictionary<string, string>();
            // The new view is created over the same values, with the expense and income data
            // interfaces added.
            var widok = WidokTestowy.Utworz<IOknoGlowneView>(wartosci, typeof(IDaneDoDodawaniaEdycjiWydatku), typeof(IDaneDoDodawaniaEdycjiPrzychodu));
            // The module manager is set for the professional version before the import is created.
            Program.Ustawienia.ManagerModulow = new ManagerModulow(WersjaProgramu.Profesjonalna, Uzytkownik);
            var import = new ImportPlik(Baza, widok);
            using (var okno = new FormImportDanych(import, "Import"))
            {
                okno.Show();
                pole<ButtonEdit>(import, "sciezkaDoPlikuZDanymiButtonEdit").EditValue = plik;
                pole<RadioGroup>(import, "radioGroupImportowaneDane").EditValue = DaneImportowaneZPliku.Wydatki;
                // Two steps forward in the wizard, after the file and the kind of data have been
                // chosen.
                pole<WizardControl>(import, "wizardControl").PerformNext();
                pole<WizardControl>(import, "wizardControl").PerformNext();
                // kolumny: data (A) w formacie daty systemu, kategoria (B), kwota (C)
                pole<LookUpEdit>(import, "lookUpEditDataWydatku").EditValue = new KolumnaWPliku { IndexKolumny = 0 };
                pole<LookUpEdit>(import, "lookUpEditKategoriaWydatku").EditValue = new KolumnaWPliku { IndexKolumny = 1 };
                pole<LookUpEdit>(import, "lookUpEditKwotaWydatku").EditValue = new KolumnaWPliku { IndexKolumny = 2 };
                // The date format given is the system short date pattern, not m/d/yy. The test
                // expects the cells' dates to come through regardless of the cell number format.
                pole<LookUpEdit>(import, "lookUpEditFormatDatyWydatku").EditValue = new FormatDatyCzasu { Format = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern };
                // The private reader is invoked directly, so parsing is checked without finishing
                // the import.
                var wydatki = (List<WydatekImport>)typeof(ImportPlik).GetMethod("odczytajWydatkiZArkusza", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(import, null);
                // Only April dates are kept before comparing days. A row read with any other month
                // drops out and makes the sequence differ from 11, 12, 13.
                Assert.Equal(new[] { 11, 12, 13 }, wydatki.Select(w => w.DataDodania).Where(d => d.Month == 4).Select(d => d.Day));
                okno.Close();
            }
        }

        /// <summary>Kontrolka na formie pokazanej jak w oknie głównym.</summary>
        private static Form naFormie(Control kontrolka)
        {
            // A fixed 900x600 form gives the docked control a real size. Show plus DoEvents lets
            // it create its handles and run its load code before the test touches it.
            var forma = new Form { Size = new System.Drawing.Size(900, 600) };
            kontrolka.Dock = DockStyle.Fill;
            forma.Controls.Add(kontrolka);
            forma.Show();
            Application.DoEvents();
            // The caller owns the form and disposes it with using, which also disposes the docked
            // control.
            return forma;
        }

        [Fact]
        public void MocWpisanaWKalkulatorzeEnergiiZmieniaObliczenia()
        {
            OtworzOknoGlowne();
            var kalkulator = new KalkulatorZuzyciaEnergii { DostepneWaluty = WidokGlowny.Waluty, WybranaWaluta = Uzytkownik.Waluta };
            using (naFormie(kalkulator))
            {
                // Settings are applied as the XML the control saves: cost 1 per kWh, a kettle at
                // 1000 W for 1 h, and a fridge at 100 W for 24 h.
                kalkulator.UstawUstawieniaKontrolki(XMLSerializer.Serializuj(new KalkulatorZuzyciaEnergii.UstawieniaKontrolkiKalkulatorZuzyciaEnergii
                {
                    Koszt1kWh = 1m, IdWaluta = Uzytkownik.Waluta.IdWaluta,
                    Urzadzenia = new List<KalkulatorZuzyciaEnergii.Urzadzenie>
                    {
                        new KalkulatorZuzyciaEnergii.Urzadzenie { IdPomieszczenie = 1, Pomieszczenie = "Kuchnia", Nazwa = "Czajnik", Moc = 1000m, Ilosc = 1, CzasPracyGodz = 1 },
                        new KalkulatorZuzyciaEnergii.Urzadzenie { IdPomieszczenie = 1, Pomieszczenie = "Kuchnia", Nazwa = "Lodówka", Moc = 100m, Ilosc = 1, CzasPracyGodz = 24 },
                    },
                }));
                var siatka = pole<DevExpress.XtraGrid.GridControl>(kalkulator, "gridControlUrzadzenia");
                var widok = (DevExpress.XtraGrid.Views.Grid.GridView)siatka.MainView;
                // moc czajnika wpisana w komórce (bez ruszania strzałek) i zatwierdzona: Enter zamyka edytor z zapisem
                widok.FocusedRowHandle = widok.LocateByValue("Nazwa", "Czajnik");
                widok.FocusedColumn = widok.Columns["Moc"];
                widok.ShowEditor();
                // The editor is the only visible SpinEdit inside the grid's DataGridView. Its
                // inner TextBox gets the new text as typing would.
                var edytor = siatka.Controls.OfType<DataGridView>().Single().Controls.OfType<SpinEdit>().Single(e => e.Visible);
                edytor.InnerControl.Controls.OfType<TextBox>().Single().Text = "2000";
                // CloseEditor commits the value, and DoEvents lets the recalculation run before
                // the data source is read.
                widok.CloseEditor();
                Application.DoEvents();
                var czajnik = ((IEnumerable<KalkulatorZuzyciaEnergii.ZurzycieEnergii>)kalkulator.GridControl.DataSource).Single(z => z.Nazwa == "Czajnik");
                // 2000 W for 1 h with one unit gives 2000 × 1 × 1 / 1000 = 2 kWh a day.
                Assert.Equal(2.000m, czajnik.ZuzycieDzien);
            }
        }

        [Fact]
        public void NazwaKategoriiWpisanaLiteraPoLiterzeZostajeCala()
        {
            var teraz = DateTime.UtcNow;
            // Category Prad under group Dom is saved before the main window opens, so the tree
            // shows one group holding one category.
            var grupaKategorii = new GrupaKategoriaWydatkow { NazwaGrupy = "Dom", IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.ZapiszGrupyKategoriiWydatkow(new[] { grupaKategorii });
            Baza.ZapiszKategorieWydatkow(new[] { new KategoriaWydatkow { NazwaKategorii = "Prad", IdGrupaKategoriaWydatkow = grupaKategorii.IdGrupaKategoriaWydatkow,
                IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            OtworzOknoGlowne();
            // The edit panel is enabled so that the name editor is shown for the focused category.
            Uzytkownik.UstawieniaProgramu.PokazPanelEdycjiKatWydatkow = true;
            var zakladka = new ZakladkaKategorieWydatkow { ZalogowanyUzytkownik = Uzytkownik, BazaDanych = Baza, Kategorie = WidokGlowny.KategorieWydatkow, GrupyKategorii = WidokGlowny.GrupyKategoriiWydatkow };
            // jak w oknie głównym (FormGlowny.Wydatki.cs): zmiana kategorii przebudowuje drzewo
            PrezenterGlowny.PropertyChanged += (s, e) => { if (e.PropertyName == "KategorieWydatkow") zakladka.OdswiezDrzewoKategorii(e as MyPropertyChangedEventArgs); };
            using (naFormie(zakladka))
            {
                zakladka.UstawKontrolkiNaZakladce();
                // Focus goes to Prad, the single child of the single root group.
                zakladka.TreeList.FocusedNode = zakladka.TreeList.Nodes.Cast<TreeListNode>().Single().Nodes.Cast<TreeListNode>().Single(n => ((KategoriaWydatkow)n.Tag).NazwaKategorii == "Prad");
                Application.DoEvents();
                var nazwa = pole<TextEdit>(pole<object>(zakladka, "zarzadzanieKategoriami"), "nazwaKatTextEdit").InnerControl;
                nazwa.Focus();
                // nowa nazwa pisana litera po literze (w miejsce zaznaczonej); klawisze trafiają tam, gdzie jest fokus
                var wpisane = "";
                foreach (var litera in "Woda")
                {
                    // Each letter is written only while the box still has focus. If a tree rebuild
                    // takes focus away, later letters are lost and the name ends shorter than
                    // Woda.
                    if (nazwa.Focused) nazwa.Text = wpisane += litera;
                    Application.DoEvents();
                }
                // Pumps messages for three seconds so that any delayed save or rebuild runs before
                // the focused node is checked.
                var koniec = DateTime.Now.AddSeconds(3);
                while (DateTime.Now < koniec) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
                Assert.Equal("Woda", ((KategoriaWydatkow)zakladka.TreeList.FocusedNode.Tag).NazwaKategorii);
            }
        }

        [Fact]
        public void OpisHistoriiOperacjiBezZnacznikow()
        {
            // opis przelewu jak go zapisuje prezenter okna głównego: nazwy oszczędności pogrubione
            var zakladka = new ZakladkaHistoriaOperacji { DataSource = new BindingList<vHistoriaOperacji>
                { new vHistoriaOperacji { Nazwa = "{0} <b>Gotówka</b> {1} <b>Konto</b>", TypOperacji = TypHistoriiOperacji.PrzelewZOszczednosci, Data = DateTime.Now, DataOperacji = DateTime.Today } } };
            using (naFormie(zakladka))
            {
                // The grid is rendered through a DataGridView whose columns carry their GridColumn
                // in Tag; the Nazwa column index is found that way.
                var tabela = zakladka.GridControl.Controls.OfType<DataGridView>().Single();
                var opis = tabela.Columns.Cast<DataGridViewColumn>().Single(k => ((DevExpress.XtraGrid.Columns.GridColumn)k.Tag).FieldName == "Nazwa").Index;
                // The pattern accepts any text free of < and > around the two names. It does not
                // fix how the placeholders are filled, but the tags must be gone.
                Assert.Matches("^[^<>]* Gotówka [^<>]* Konto$", (string)tabela.Rows[0].Cells[opis].FormattedValue);
            }
        }

        /// <summary>Terminarz jak w oknie głównym (FormGlowny.Zakladki.cs), pokazany na kalendarzu.</summary>
        private ZakladkaTerminarz terminarz()
        {
            // The module manager is set for the professional version before the tab is created.
            Program.Ustawienia.ManagerModulow = new ManagerModulow(WersjaProgramu.Profesjonalna, Uzytkownik);
            var zakladka = new ZakladkaTerminarz { ZalogowanyUzytkownik = Uzytkownik, BazaDanych = Baza, Widok = WidokGlowny, Wydarzenia = WidokGlowny.Wydarzenia, Cyklicznosc = WidokGlowny.Cyklicznosc };
            // okno oczekiwania, które terminarz pokazuje w OnLoad, zamyka gospodarz zakładki
            zakladka.ControlLoaded += (s, e) => DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            return zakladka;
        }

        /// <summary>Menu terminarza "New Appointment" (albo otwarcie wydarzenia): okno wydarzenia wypełnione i zatwierdzone OK.</summary>
        private static void noweWydarzenie(SchedulerControl kalendarz, string temat, Action<Form> ustaw, Appointment wydarzenie = null)
        {
            // The appointment form opens modally, and the 50 ms timer fires inside its loop. It
            // sets the subject, applies ustaw, and presses the accept button.
            using (var zegar = new Timer { Interval = 50 })
            {
                zegar.Tick += (s, e) =>
                {
                    var okno = Application.OpenForms.OfType<CustomAppointmentForm1>().FirstOrDefault();
                    if (okno == null) return;
                    zegar.Stop();
                    pole<TextBox>(okno, "textBoxTemat").Text = temat;
                    ustaw(okno);
                    okno.AcceptButton.PerformClick();
                };
                zegar.Start();
                // An existing appointment opens its edit form. Otherwise the scheduler's private
                // newAppointment method is invoked, as the menu entry would do.
                if (wydarzenie != null)
                    kalendarz.ShowEditAppointmentForm(wydarzenie, true);
                else
                    typeof(SchedulerControl).GetMethod("newAppointment", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(kalendarz, null);
            }
        }

        [Fact]
        public void WydarzenieCalodnioweICotygodnioweZOknaWydarzeniaSaWPliku()
        {
            OtworzOknoGlowne();
            var zakladka = terminarz();
            using (naFormie(zakladka))
            {
                zakladka.UstawKontrolkiNaZakladce();
                var kalendarz = pole<SchedulerControl>(zakladka, "schedulerControl");
                // Urlop is set to all day; the file must then store an end one day after the start
                // date.
                noweWydarzenie(kalendarz, "Urlop", o => pole<CheckBox>(o, "checkBoxCalyDzien").Checked = true);
                // Index 2 of the recurrence combo must produce the weekly pattern checked at the
                // end.
                noweWydarzenie(kalendarz, "Basen", o => pole<ComboBox>(o, "comboBoxCyklicznosc").SelectedIndex = 2);
                // seria otwarta ponownie (jak z tabeli cykliczności): co dwa tygodnie
                noweWydarzenie(kalendarz, "Basen", o => pole<NumericUpDown>(o, "numericUpDownCo").Value = 2,
                    kalendarz.Storage.Appointments.Items.Single(a => a.Subject == "Basen"));
            }
            // Read from the file after the form is disposed. ToDictionary throws if two events
            // share a subject.
            var wydarzenia = ZPliku(b => b.PobierzWydarzenia()).ToDictionary(w => w.Subject);
            Assert.True(wydarzenia["Urlop"].AllDay);
            // The end is the next midnight: for a start on day D, EndTime is D+1 at 00:00.
            Assert.Equal(wydarzenia["Urlop"].StartTime.Date.AddDays(1), wydarzenia["Urlop"].EndTime);
            Assert.Equal((int)AppointmentType.Pattern, wydarzenia["Basen"].Typ);
            Assert.Equal(RecurrenceType.Weekly, RecurrenceInfo.Parse(wydarzenia["Basen"].RecurrenceInfo).Type);
            Assert.Equal(2, RecurrenceInfo.Parse(wydarzenia["Basen"].RecurrenceInfo).Periodicity);
        }

        [Fact]
        public void KlawiszDeleteUsuwaZaznaczoneWydarzenie()
        {
            OtworzOknoGlowne();
            var zakladka = terminarz();
            using (var forma = naFormie(zakladka))
            {
                zakladka.UstawKontrolkiNaZakladce();
                var kalendarz = pole<SchedulerControl>(zakladka, "schedulerControl");
                noweWydarzenie(kalendarz, "Dentysta", o => { });
                noweWydarzenie(kalendarz, "Basen", o => { });
                // The calendar lists appointments in a ListView; Dentysta is picked by the
                // appointment held in each item's Tag.
                var lista = kalendarz.Controls.OfType<ListView>().Single();
                lista.Items.Cast<ListViewItem>().Single(i => ((Appointment)i.Tag).Subject == "Dentysta").Selected = true;
                // terminarz z fokusem (aktywna kontrolka zakładki, kliknięty); klawisz trafia do kontrolki z fokusem
                kalendarz.Focus();
                Application.DoEvents();
                // The key goes to whichever descendant really holds focus, found by walking the
                // whole form.
                var zFokusem = wszystkie(forma).Single(k => k.Focused);
                // OnKeyDown is protected, so it is invoked by reflection with the Delete key.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(zFokusem, new object[] { new KeyEventArgs(Keys.Delete) });
            }
            // Only Basen must remain in the file, which shows the delete reached storage.
            Assert.Equal(new[] { "Basen" }, ZPliku(b => b.PobierzWydarzenia()).Select(w => w.Subject));
        }

        /// <summary>
        /// Flattens recursively, depth-first: each child is followed by all its descendants. The
        /// starting control itself is not included.
        /// </summary>
        private static IEnumerable<Control> wszystkie(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(wszystkie(k)));
    }
}

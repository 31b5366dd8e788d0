/*
 * Lets the user edit a list of vPrzychod income rows in a DevExpress spreadsheet, then write them
 * back to the database and to the view model's bound list. UstawDane builds the workbook. Each
 * visible, editable grid column becomes one sheet column, with its caption in the first row and
 * one row per entity below it. A hidden "data" sheet holds the pick lists that drive the dropdown
 * validation. Those lists are cached in daneDlaWalidatora and the category tree, which
 * komorkaZawieraPoprawneDane and ustawWartoscDoWpisaniaDoEncji read later, so the sheet must be
 * built before cells are checked or converted. The other overrides turn cell values into entity
 * properties, mapping display texts to ids and 0/1 numbers to flags, and zapiszDane saves the
 * edited rows and refreshes them.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSpreadsheet;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public class FormEdycjaPrzychodowSpreadSheet : FormEdycjaDanychSpreadSheetGeneric<vPrzychod>
    {
        /// <summary>
        /// Category tree, built lazily by utworzDaneDlaWalidatora. ustawWartoscDoWpisaniaDoEncji
        /// reads it without building it, so category conversion relies on the sheet having been set
        /// up first.
        /// </summary>
        private List<KategoriaPrzychodow> drzewoKategoriiPrzychodow;
        private IOknoGlowneView _viewModel;
        private BazaDanych _db;

        private IContainer components = null;

        /// <summary>
        /// UstawDane filters out grid columns whose field names appear here, so they never get a
        /// sheet column. A new array is created on every read.
        /// </summary>
        protected override string[] WlasciwosciNieEdytowalne { get => new string[] { "Zalacznik", "WalutaSkrot", "NazwaOkresu", "NazwaOkresuDoAnaliz", "KategoriaPrzychodowNazwaGrupy",
            "HistoriaOperacjiSaldo", "HistoriaOperacjiSaldoWyswietlane", "Wykonany", "GUID", "DataModyfikacji" }; }
        protected override string etykietaPrzyciskuZapisz => t("Zapisz zmiany w przychodach");
        /// <summary>
        /// Matches the single caption row that UstawDane writes at row offset 0, above the data
        /// rows.
        /// </summary>
        protected override int iloscWierszyNaglowka => 1;
        /// <summary>
        /// Pick lists keyed by property name. utworzDaneDlaWalidatora fills each name once, and
        /// komorkaZawieraPoprawneDane looks them up; its indexer throws for a list column whose key
        /// was never added.
        /// </summary>
        private Dictionary<string, string[]> daneDlaWalidatora = new Dictionary<string, string[]>();

        public FormEdycjaPrzychodowSpreadSheet(List<vPrzychod> daneDoEdycji, Dictionary<string, GridColumn> kolumnyGrida, IOknoGlowneView viewModel, BazaDanych db) : base(kolumnyGrida)
        {
            InitializeComponent();
            // The view model and database must be stored before UstawDane runs, because building
            // the pick lists reads _viewModel.
            _viewModel = viewModel;
            _db = db;

            ustawKontrolki();
            UstawDane(daneDoEdycji, kolumnyGrida);
        }



        protected override void ustawKontrolki()
        {
            base.ustawKontrolki();
            Text = t("Edycja przychodów w arkuszu kalkulacyjnym");

        }
        /// <summary>
        /// Both branches apply the saved location and size; the maximized branch also maximizes the
        /// window first.
        /// </summary>
        protected override void FormEdycjaDanychSpreadSheet_Load(object sender, EventArgs e)
        {
            base.FormEdycjaDanychSpreadSheet_Load(sender, e);
            if (Properties.Settings.Default.FormEdycjaPrzychodowArkusz_Maximized == true)
            {
                WindowState = FormWindowState.Maximized;
                Location = Properties.Settings.Default.FormEdycjaPrzychodowArkusz_Location;
                Size = Properties.Settings.Default.FormEdycjaPrzychodowArkusz_Size;
            }
            else
            {
                Location = Properties.Settings.Default.FormEdycjaPrzychodowArkusz_Location;
                Size = Properties.Settings.Default.FormEdycjaPrzychodowArkusz_Size;
            }
        }
        /// <summary>
        /// Persists the window state for the next load. When the window is maximized, RestoreBounds
        /// is saved, so the stored bounds are the normal ones rather than the full-screen size.
        /// When it is minimized neither branch runs, so the previous values stay, but Save is still
        /// called.
        /// </summary>
        protected override void FormEdycjaDanychSpreadSheet_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.FormEdycjaDanychSpreadSheet_FormClosed(sender, e);
            if (WindowState == FormWindowState.Maximized)
            {
                Properties.Settings.Default.FormEdycjaPrzychodowArkusz_Location = RestoreBounds.Location;
                Properties.Settings.Default.FormEdycjaPrzychodowArkusz_Size = RestoreBounds.Size;
                Properties.Settings.Default.FormEdycjaPrzychodowArkusz_Maximized = true;
            }
            else if (WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.FormEdycjaPrzychodowArkusz_Location = Location;
                Properties.Settings.Default.FormEdycjaPrzychodowArkusz_Size = Size;
                Properties.Settings.Default.FormEdycjaPrzychodowArkusz_Maximized = false;
            }
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Rebuilds the whole workbook from the entity list. In this method the Range indexer takes
        /// the row offset first, so indexKolumny counts rows and indexWiersza counts columns. Undo
        /// history and screen updates are off while building and are restored in finally. Any
        /// exception is shown in a message box instead of being rethrown, which leaves a partly
        /// built sheet.
        /// </summary>
        public override void UstawDane(List<vPrzychod> daneDoEdycji, Dictionary<string, GridColumn> kolumnyGrida)
        {
            // A wait form is shown only when none is active; it is closed in finally either way.
            if (DevExpress.XtraSplashScreen.SplashScreenManager.Default == null)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(FindForm(), typeof(WaitFormOknoGlowne), false, false, false, 500);
            }

            spreadsheetControl.Document.CreateNewDocument();
            IWorkbook workbook = spreadsheetControl.Document;
            try
            {
                workbook.History.IsEnabled = false;
                workbook.BeginUpdate();

                workbook.Worksheets[0].Name = t("Przychody");
                Worksheet worksheet = workbook.Worksheets[0];
                // The hidden sheet stores the list values. Each list sits in the same column as
                // the edited column it validates.
                Worksheet worksheetWalidator = workbook.Worksheets.Add("data");
                worksheetWalidator.Visible = false;

                workbook.Worksheets.ActiveWorksheet = worksheet;
                Range range = worksheet.Cells;

                wstawId(worksheet, daneDoEdycji);

                // With no entities the first edited column is at offset 0 (column A); otherwise it
                // is at offset 1, leaving column A free.
                int indexWiersza = daneDoEdycji.Count > 0 ? 1 : 0;

                if (kolumnyGrida != null)
                {

                    // Takes only visible columns that have a field name and are not in
                    // WlasciwosciNieEdytowalne, in on-screen order, so the sheet columns follow
                    // the grid's layout.
                    foreach (var kolumna in kolumnyGrida.Where(w => w.Value.Visible == true && !String.IsNullOrEmpty(w.Value.FieldName) && WlasciwosciNieEdytowalne.Contains(w.Value.FieldName) == false).OrderBy(o => o.Value.VisibleIndex))
                    {
                        // Row offset, reset for each column: 0 is the caption row, and entity n
                        // (counting from 0) goes to offset n + 1.
                        int indexKolumny = 0;

                        string nazwaWlasciwosci = kolumna.Value.FieldName;

                        // KwotaWyswietlana is dropped when a visible Kwota column with a real
                        // VisibleIndex exists, so the amount is not shown twice. Otherwise it is
                        // written and read as Kwota.
                        if (nazwaWlasciwosci == "KwotaWyswietlana")
                        {
                            if (kolumnyGrida.Where(w => w.Value.Visible == true).Any(a => a.Value.FieldName == "Kwota") == true
                            && kolumnyGrida.Where(w => w.Value.Visible == true).FirstOrDefault(a => a.Value.FieldName == "Kwota").Value.VisibleIndex != -1)
                            {
                                continue;
                            }
                            else
                            {
                                nazwaWlasciwosci = "Kwota";
                            }
                        }

                        // The caption is what the user sees, while the Tag keeps the property name
                        // for this column.
                        range[indexKolumny, indexWiersza].Value = kolumna.Value.Caption;
                        range[indexKolumny, indexWiersza].Tag = nazwaWlasciwosci;
                        range[indexKolumny, indexWiersza].Protection.Locked = true;

                        // Freezes the row at offset 0, which is the caption row; repeating the
                        // call for each column has the same effect.
                        worksheet.FreezeRows(0);
                        indexKolumny++;


                        // Each entity gets one row in this column. Data cells are unlocked so they
                        // stay editable after the sheet is protected, while the caption above them
                        // stays locked.
                        if (daneDoEdycji?.Count > 0)
                        {
                            foreach (var encja in daneDoEdycji)
                            {
                                object wartoscDoKomorki = zwrocWartoscDoWpisaniaDoKomorkiDlaWlasciwosci(nazwaWlasciwosci, encja);

                                range[indexKolumny, indexWiersza].Value = zwrocWartoscKomorkiDlaWlasciwosci(nazwaWlasciwosci, wartoscDoKomorki);
                                range[indexKolumny, indexWiersza].NumberFormat = zwrocFormatDanych(nazwaWlasciwosci, wartoscDoKomorki);
                                range[indexKolumny, indexWiersza].Protection.Locked = false;

                                indexKolumny++;
                            }

                            // Only columns with a non-empty pick list get dropdown validation. The
                            // two flag columns get 0 and 1, and columns without a list get an
                            // empty array.
                            object[] daneDoWalidatora = utworzDaneDlaWalidatora(nazwaWlasciwosci);

                            if (daneDoWalidatora != null && daneDoWalidatora.Length > 0)
                            {
                                Range rangeWalidator = worksheetWalidator.Cells;

                                for (int i = 0; i < daneDoWalidatora.Length; i++)
                                {
                                    // Row i of the hidden sheet, at the same column offset as the
                                    // edited column.
                                    rangeWalidator[i, indexWiersza].Value = CellValue.FromObject(daneDoWalidatora[i]);
                                }

                                // The +1 turns the zero-based column offset into the one-based
                                // number passed to Konwersje.NumerNaNazweKolumny. After the row
                                // loop, indexKolumny equals the entity count + 1, so with 3
                                // entities the rule covers rows 2 to 4. The list source is rows 1
                                // to Length of the hidden sheet, made absolute so it does not
                                // shift.
                                DataValidation dataValidation = worksheet.DataValidations.Add(worksheet[$"{Konwersje.NumerNaNazweKolumny(indexWiersza + 1)}2:{Konwersje.NumerNaNazweKolumny(indexWiersza + 1)}{indexKolumny}"], DataValidationType.List,
                                    ValueObject.FromRange(worksheetWalidator[$"{Konwersje.NumerNaNazweKolumny(indexWiersza + 1)}1:{Konwersje.NumerNaNazweKolumny(indexWiersza + 1)}{daneDoWalidatora.Length}"].GetRangeWithAbsoluteReference()));

                                dataValidation.ErrorTitle = t("Błąd");
                                dataValidation.ErrorMessage = t("Wybrana wartość nie jest prawidłowa, wybierz wartość z listy.");
                                dataValidation.ShowErrorMessage = true;
                            }
                        }

                        // indexWiersza moves to the next column only after this one is filled, so
                        // a skipped KwotaWyswietlana leaves no gap.
                        worksheet.Columns[indexWiersza].AutoFit();
                        indexWiersza++;
                    }

                    // Wraps the captions and data in a styled table with a header row. With
                    // entities, the range runs from column 2 to column indexWiersza, which after
                    // the loop is the last used offset + 1; three columns give B1:D(count+1). With
                    // no entities it starts at column 1 and spans rows 1 to 2.
                    worksheet.Tables.Add(worksheet[$"{Konwersje.NumerNaNazweKolumny(daneDoEdycji.Count > 0 ? 2 : 1)}1:{Konwersje.NumerNaNazweKolumny(indexWiersza)}{(daneDoEdycji.Count > 0 ? daneDoEdycji.Count + 1 : 2)}"], true).Style = workbook.TableStyles[BuiltInTableStyleId.TableStyleMedium16];
                }

                // Protection makes the locked caption cells read-only, while the listed
                // permissions still allow formatting, sorting and filtering.
                worksheet.Protect(string.Empty, WorksheetProtectionPermissions.FormatCells | WorksheetProtectionPermissions.FormatColumns | WorksheetProtectionPermissions.FormatRows | WorksheetProtectionPermissions.Sort | WorksheetProtectionPermissions.AutoFilter);
                worksheetWalidator.Protect(string.Empty, WorksheetProtectionPermissions.Default);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, t("BŁĄD"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs even after an error, so the document is not left in update mode and the
                // wait form is closed.
                workbook.EndUpdate();
                workbook.History.IsEnabled = true;
                // Clearing the history after re-enabling it keeps the generated layout out of the
                // undo list.
                workbook.History.Clear();
                // Inserting rows or columns is disabled so the layout built above is kept.
                spreadsheetControl.Options.Behavior.Worksheet.Insert = DocumentCapability.Disabled;
                ukryjNiepotrzebneFunkcje();
                ribbon.SelectedPage = homeRibbonPage1;
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, 0, FindForm());
            }
        }


        /// <summary>
        /// Returns the allowed values for a list column and caches them per property, so each list
        /// is built once per form even though the method is called once per column. The two flag
        /// columns get 0 and 1 without caching. Any other property gets an empty array, which
        /// UstawDane treats as no validation.
        /// </summary>
        private object[] utworzDaneDlaWalidatora(string wlasciwosc)
        {
            if (wlasciwosc == nameof(vPrzychod.OsobaNazwaWyswietlana))
            {
                if (!daneDlaWalidatora.ContainsKey(wlasciwosc))
                {
                    daneDlaWalidatora[wlasciwosc] = _viewModel.Osoby.Select(s => s.IdNazwaWyswietlana).ToArray();
                }
                return daneDlaWalidatora[wlasciwosc];
            }
            else if (wlasciwosc == nameof(vPrzychod.NazwaOszczednosci))
            {
                if (!daneDlaWalidatora.ContainsKey(wlasciwosc))
                {
                    // Only savings marked WyswietlWOknachPrzychodow are offered.
                    daneDlaWalidatora[wlasciwosc] = _viewModel.Oszczednosci.Where(w => w.WyswietlWOknachPrzychodow).Select(s => s.IdNazwa).ToArray();
                }
                return daneDlaWalidatora[wlasciwosc];
            }
            else if (wlasciwosc == nameof(vPrzychod.NazwaKategorii))
            {
                // The tree built here is shared with ustawWartoscDoWpisaniaDoEncji, which resolves
                // the chosen category text against the same tree.
                if (drzewoKategoriiPrzychodow == null)
                {
                    drzewoKategoriiPrzychodow = KategoriaPrzychodow.UtworzDrzewo(_viewModel.GrupyKategoriiPrzychodow, _viewModel.KategoriePrzychodow, _viewModel.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow, true);
                }
                if (!daneDlaWalidatora.ContainsKey(wlasciwosc))
                {
                    daneDlaWalidatora[wlasciwosc] = drzewoKategoriiPrzychodow.Select(s => s.IdNazwa).ToArray();
                }
                return daneDlaWalidatora[wlasciwosc];
            }
            else if (wlasciwosc == nameof(vPrzychod.KategoriaPrzychodowNazwaGrupy))
            {
                if (drzewoKategoriiPrzychodow == null)
                {
                    drzewoKategoriiPrzychodow = KategoriaPrzychodow.UtworzDrzewo(_viewModel.GrupyKategoriiPrzychodow, _viewModel.KategoriePrzychodow, _viewModel.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow, true);
                }
                if (!daneDlaWalidatora.ContainsKey(wlasciwosc))
                {
                    // Offers only groups that occur as IdTakiejSamejGrupy somewhere in the
                    // category tree; other groups are left out.
                    List<int> idGrup = drzewoKategoriiPrzychodow.Where(w => w.IdTakiejSamejGrupy.HasValue).Select(s => s.IdTakiejSamejGrupy.Value).ToList();
                    daneDlaWalidatora[wlasciwosc] = _viewModel.GrupyKategoriiPrzychodow.Where(w => idGrup.Contains(w.IdGrupaKategoriaPrzychodow)).Select(s => s.IdNazwa).ToArray();
                }
                return daneDlaWalidatora[wlasciwosc];
            }
            else if (wlasciwosc == nameof(vPrzychod.NazwaMiejscaPrzychodu))
            {
                if (!daneDlaWalidatora.ContainsKey(wlasciwosc))
                {
                    daneDlaWalidatora[wlasciwosc] = _viewModel.MiejscaPrzychodow.Select(s => s.IdNazwa).ToArray();
                }
                return daneDlaWalidatora[wlasciwosc];
            }
            else if (wlasciwosc == nameof(vPrzychod.WykluczZAnaliz) || wlasciwosc == nameof(vPrzychod.AktualizujAutomatycznieOszczednosc))
            {
                return new object[] { 0, 1 };
            }
            else
            {
                return new string[0];
            }
        }
        protected override void ukryjNiepotrzebneFunkcje()
        {
            base.ukryjNiepotrzebneFunkcje();
            windowRibbonPageGroup1.Visible = false;
            infoRibbonPageGroup1.Visible = false;
            spreadsheetCommandBarButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            spreadsheetCommandBarButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            spreadsheetCommandBarButtonItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            dataToolsRibbonPageGroup1.Visible = false;
        }


        /// <summary>
        /// Lookup columns get id and name combined by Encja.ToStringWithId. For the nullable group
        /// and place ids, a missing id gives null, so the cell stays empty. Other properties go to
        /// the base class.
        /// </summary>
        protected override object zwrocWartoscDoWpisaniaDoKomorkiDlaWlasciwosci(string wlasciwosc, vPrzychod encja)
        {
            switch (wlasciwosc)
            {
                case nameof(vPrzychod.OsobaNazwaWyswietlana):
                    return Encja.ToStringWithId(encja.IdOsoba, encja.OsobaNazwaWyswietlana);

                case nameof(vPrzychod.NazwaOszczednosci):
                    return Encja.ToStringWithId(encja.IdOszczednosc, encja.NazwaOszczednosci);

                case nameof(vPrzychod.NazwaKategorii):
                    return Encja.ToStringWithId(encja.IdKategoriaPrzychodow, encja.NazwaKategorii);

                case nameof(vPrzychod.KategoriaPrzychodowNazwaGrupy):
                    return encja.IdGrupaKategoriaPrzychodow == null ? null : Encja.ToStringWithId(encja.IdGrupaKategoriaPrzychodow.Value, encja.KategoriaPrzychodowNazwaGrupy);

                case nameof(vPrzychod.NazwaMiejscaPrzychodu):
                    return encja.IdMiejscePrzychodu == null ? null : Encja.ToStringWithId(encja.IdMiejscePrzychodu.Value, encja.NazwaMiejscaPrzychodu);

                default:
                    return base.zwrocWartoscDoWpisaniaDoKomorkiDlaWlasciwosci(wlasciwosc, encja);
            }
        }
        /// <summary>
        /// Validates one read cell by its property name. A null cell or null name gives false, and
        /// an unknown name throws NotSupportedException.
        /// </summary>
        protected override bool komorkaZawieraPoprawneDane(DaneZKomorki komorka)
        {
            if (komorka != null && komorka.NazwaWlasciwosci != null)
            {
                switch (komorka.NazwaWlasciwosci)
                {
                    case nameof(vPrzychod.NazwaKategorii):
                    case nameof(vPrzychod.NazwaOszczednosci):
                    case nameof(vPrzychod.OsobaNazwaWyswietlana):
                    case nameof(vPrzychod.NazwaMiejscaPrzychodu):
                    case nameof(vPrzychod.KategoriaPrzychodowNazwaGrupy):
                        // Lookup columns accept a blank or any value from the cached pick list.
                        // This needs daneDlaWalidatora to hold the key, which happens only when
                        // UstawDane built that column.
                        string[] daneDostepneDoWyboru = daneDlaWalidatora[komorka.NazwaWlasciwosci];
                        return komorka.Wartosc == null || daneDostepneDoWyboru.Contains(komorka.Wartosc);

                    case nameof(vPrzychod.Kwota):
                    case nameof(vPrzychod.KwotaWyswietlana):
                        // The amount is required: a blank fails, and so does text, since only
                        // decimal or double values pass.
                        return komorka.Wartosc != null && (komorka.Wartosc.GetType() == typeof(decimal) || komorka.Wartosc.GetType() == typeof(double));

                    case nameof(vPrzychod.KolumnaFloat1):
                    case nameof(vPrzychod.KolumnaFloat2):
                    case nameof(vPrzychod.KolumnaFloat3):
                    case nameof(vPrzychod.KolumnaFloat4):
                    case nameof(vPrzychod.KolumnaFloat5):
                    case nameof(vPrzychod.KolumnaFloat6):
                    case nameof(vPrzychod.KolumnaFloat7):
                    case nameof(vPrzychod.KolumnaFloat8):
                        // The extra numeric columns may be blank, but any value present must be a
                        // decimal or double.
                        return komorka.Wartosc == null || komorka.Wartosc.GetType() == typeof(decimal) || komorka.Wartosc.GetType() == typeof(double);

                    case nameof(vPrzychod.KolumnaString1):
                    case nameof(vPrzychod.KolumnaString2):
                    case nameof(vPrzychod.KolumnaString3):
                    case nameof(vPrzychod.KolumnaString4):
                    case nameof(vPrzychod.KolumnaString5):
                    case nameof(vPrzychod.KolumnaString6):
                    case nameof(vPrzychod.KolumnaString7):
                    case nameof(vPrzychod.KolumnaString8):
                    case nameof(vPrzychod.Komentarz):
                    case nameof(vPrzychod.NumerTransakcji):
                    case nameof(vPrzychod.Tagi):
                        // The comparison is strict, so a text exactly MaksymalnaDlugoscKomentarzy
                        // characters long is rejected.
                        return komorka.Wartosc == null || komorka.Wartosc.ToString().Length < Program.Ustawienia.MaksymalnaDlugoscKomentarzy;

                    case nameof(vPrzychod.DataDodania):
                        // The date is required and must already be a DateTime value.
                        return komorka.Wartosc != null && komorka.Wartosc.GetType() == typeof(DateTime);

                    case nameof(vPrzychod.WykluczZAnaliz):
                    case nameof(vPrzychod.AktualizujAutomatycznieOszczednosc):
                        // Flags must be numbers, so a blank fails. Any int or double passes here,
                        // and the later conversion decides between true and false.
                        return komorka.Wartosc != null && (komorka.Wartosc.GetType() == typeof(int) || komorka.Wartosc.GetType() == typeof(double));

                    default:
                        throw new NotSupportedException($"Właściwość '{komorka.NazwaWlasciwosci}' nie jest obsługiwana.");
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Writes the sheet rows into the view model's list, saves the list, then swaps each edited
        /// row for a fresh copy from the database at the same position. List change events are
        /// muted during the work and restored in finally. A single ResetBindings follows, so bound
        /// views refresh once.
        /// </summary>
        protected override void zapiszDane(List<DaneZWiersza> daneWArkuszu)
        {
            bool poprzedniStanZdarzen = _viewModel.vPrzychody.RaiseListChangedEvents;
            try
            {
                _viewModel.vPrzychody.RaiseListChangedEvents = false;

                wstawDaneZArkuszaDoKolekcji(daneWArkuszu, _viewModel.vPrzychody);

                // The ids come from the sheet rows, so only these entries are refreshed.
                List<int> idPrzychodowZmienionych = daneWArkuszu.Select(s => s.IdEncji).ToList();
                _db.ZapiszPrzychody(_viewModel.vPrzychody);
                // Reloads the rows for the logged-in user's IdGrupaOsob and keeps only the edited
                // ids, so the inserted copies reflect what was stored.
                List<vPrzychod> przychodyZmienione = _db.PobierzvPrzychody($"IdGrupaOsob={_viewModel.ZalogowanyUzytkownik.IdGrupaOsob}").Where(w => idPrzychodowZmienionych.Contains(w.IdPrzychod)).ToList();

                foreach (int idPrzychod in idPrzychodowZmienionych)
                {

                    vPrzychod przychodDoUsuniecia = _viewModel.vPrzychody.FirstOrDefault(f => f.IdPrzychod == idPrzychod);

                    // Keeps the old position, or falls back to 0 when the row is not found. For
                    // example, an edited row at index 5 is removed and its reloaded copy is
                    // inserted back at 5.
                    int index = przychodDoUsuniecia != null ? _viewModel.vPrzychody.IndexOf(przychodDoUsuniecia) : 0;
                    _viewModel.vPrzychody.Remove(przychodDoUsuniecia);

                    if (index < 0)
                        index = 0;

                    vPrzychod przychodDocelowy = przychodyZmienione.FirstOrDefault(f => f.IdPrzychod == idPrzychod);

                    if (przychodDocelowy != null)
                    {
                        // The index is capped at Count so Insert stays within range. A row missing
                        // from the reload is not put back.
                        _viewModel.vPrzychody.Insert(index > _viewModel.vPrzychody.Count ? _viewModel.vPrzychody.Count : index, przychodDocelowy);
                    }
                }
            }
            finally
            {
                // Restores the previous flag rather than forcing it to true.
                _viewModel.vPrzychody.RaiseListChangedEvents = poprzedniStanZdarzen;
                _viewModel.vPrzychody.ResetBindings();
            }
        }

        /// <summary>
        /// Converts a cell value into what the entity property receives. Display texts from lookup
        /// columns are matched against the same sources as the pick lists and turned into ids. A
        /// text with no match throws NotSupportedException, which stops the save. An empty property
        /// name throws ArgumentNullException.
        /// </summary>
        protected override object ustawWartoscDoWpisaniaDoEncji(string wlasciwosc, object wartoscZKomorki)
        {
            if (String.IsNullOrEmpty(wlasciwosc) == false)
            {
                switch (wlasciwosc)
                {
                    case nameof(vPrzychod.NazwaKategorii):
                        string nazwaKategorii = wartoscZKomorki?.ToString();
                        // Uses the cached tree built by utworzDaneDlaWalidatora.
                        var kategoria = drzewoKategoriiPrzychodow.FirstOrDefault(f => f.IdNazwa == nazwaKategorii);
                        if (kategoria != null)
                        {
                            return kategoria.IdKategoriaPrzychodow;
                        }
                        else
                        {
                            throw new NotSupportedException($"Nie znaleziono podkategorii o nazwie '{nazwaKategorii}'. Nie można zapisać danych.");
                        }

                    case nameof(vPrzychod.NazwaOszczednosci):
                        string nazwaOszczednosci = wartoscZKomorki?.ToString();
                        var oszczednosc = _viewModel.Oszczednosci.FirstOrDefault(f => f.IdNazwa == nazwaOszczednosci);
                        if (oszczednosc != null)
                        {
                            return oszczednosc.IdOszczednosc;
                        }
                        else
                        {
                            throw new NotSupportedException($"Nie znaleziono oszczędności o nazwie '{nazwaOszczednosci}'. Nie można zapisać danych.");
                        }

                    case nameof(vPrzychod.OsobaNazwaWyswietlana):
                        string nazwaOsoby = wartoscZKomorki?.ToString();
                        var osoba = _viewModel.Osoby.FirstOrDefault(f => f.IdNazwaWyswietlana == nazwaOsoby);
                        if (osoba != null)
                        {
                            return osoba.IdOsoba;
                        }
                        else
                        {
                            throw new NotSupportedException($"Nie znaleziono osoby o nazwie '{nazwaOsoby}'. Nie można zapisać danych.");
                        }

                    case nameof(vPrzychod.NazwaMiejscaPrzychodu):
                        string nazwaMiejsca = wartoscZKomorki?.ToString();
                        // Place and group may be blank: a null text returns null without a lookup,
                        // unlike category, savings and person, which look up whatever text they
                        // get.
                        if (nazwaMiejsca != null)
                        {
                            var miejsce = _viewModel.MiejscaPrzychodow.FirstOrDefault(f => f.IdNazwa == nazwaMiejsca);
                            if (miejsce != null)
                            {
                                return miejsce.IdMiejscePrzychodu;
                            }
                            else
                            {
                                throw new NotSupportedException($"Nie znaleziono miejsca przychodu o nazwie '{nazwaMiejsca}'. Nie można zapisać danych.");
                            }
                        }
                        else
                        {
                            return null;
                        }

                    case nameof(vPrzychod.KategoriaPrzychodowNazwaGrupy):
                        string nazwaGrupyKategorii = wartoscZKomorki?.ToString();
                        if (nazwaGrupyKategorii != null)
                        {
                            var kategorie = _viewModel.GrupyKategoriiPrzychodow.FirstOrDefault(f => f.IdNazwa == nazwaGrupyKategorii);
                            if (kategorie != null)
                            {
                                return kategorie.IdGrupaKategoriaPrzychodow;
                            }
                            else
                            {
                                throw new NotSupportedException($"Nie znaleziono kategorii o nazwie '{nazwaGrupyKategorii}'. Nie można zapisać danych.");
                            }
                        }
                        else
                        {
                            return null;
                        }
                    case nameof(vPrzychod.Kwota):
                    case nameof(vPrzychod.KwotaWyswietlana):
                        // A blank amount becomes 0. Numbers go through Convert.ToDecimal, so a
                        // double 12.5 gives 12.5m.
                        return wartoscZKomorki == null ? 0m : Convert.ToDecimal(wartoscZKomorki);

                    case nameof(vPrzychod.KolumnaFloat1):
                    case nameof(vPrzychod.KolumnaFloat2):
                    case nameof(vPrzychod.KolumnaFloat3):
                    case nameof(vPrzychod.KolumnaFloat4):
                    case nameof(vPrzychod.KolumnaFloat5):
                    case nameof(vPrzychod.KolumnaFloat6):
                    case nameof(vPrzychod.KolumnaFloat7):
                    case nameof(vPrzychod.KolumnaFloat8):
                        // Blank extra numeric columns stay null instead of becoming 0.
                        return wartoscZKomorki == null ? (decimal?)null : Convert.ToDecimal(wartoscZKomorki);

                    case nameof(vPrzychod.KolumnaString1):
                    case nameof(vPrzychod.KolumnaString2):
                    case nameof(vPrzychod.KolumnaString3):
                    case nameof(vPrzychod.KolumnaString4):
                    case nameof(vPrzychod.KolumnaString5):
                    case nameof(vPrzychod.KolumnaString6):
                    case nameof(vPrzychod.KolumnaString7):
                    case nameof(vPrzychod.KolumnaString8):
                    case nameof(vPrzychod.Komentarz):
                    case nameof(vPrzychod.NumerTransakcji):
                    case nameof(vPrzychod.Tagi):
                        return wartoscZKomorki?.ToString();

                    case nameof(vPrzychod.DataDodania):
                        // A blank date becomes the current time. Anything else must be a DateTime,
                        // or the cast throws.
                        return wartoscZKomorki == null ? DateTime.Now : (DateTime)wartoscZKomorki;

                    case nameof(vPrzychod.WykluczZAnalizInt):
                    case nameof(vPrzychod.AktualizujAutomatycznieOszczednoscInt):
                        // Only a number that converts to 1 gives true; a blank, text, 0 or any
                        // other number gives false. Convert.ToInt32 rounds doubles, so 0.6 becomes
                        // 1 and yields true, while 1.5 rounds to 2 and yields false.
                        return wartoscZKomorki != null && (wartoscZKomorki.GetType() == typeof(int) || wartoscZKomorki.GetType() == typeof(double)) && Convert.ToInt32(wartoscZKomorki) == 1 ? true : false;

                    default:
                        throw new NotSupportedException($"Właściwość '{wlasciwosc}' nie jest obsługiwana.");
                }

            }
            else
            {
                throw new ArgumentNullException(nameof(wlasciwosc));
            }
        }

        /// <summary>
        /// Redirects a column's property name to the property that receives the converted value.
        /// Lookup display names go to their id properties, and the Int flag names go back to the
        /// bool properties, reversing korekcjaNazwyWlasciwosciDoOdczytu.
        /// </summary>
        protected override string korekcjaNazwyWlasciwosciDoWpisania(string wlasciwoscOdczytana)
        {
            switch (wlasciwoscOdczytana)
            {
                case nameof(vPrzychod.NazwaKategorii):
                    return nameof(vPrzychod.IdKategoriaPrzychodow);

                case nameof(vPrzychod.NazwaOszczednosci):
                    return nameof(vPrzychod.IdOszczednosc);

                case nameof(vPrzychod.OsobaNazwaWyswietlana):
                    return nameof(vPrzychod.IdOsoba);

                case nameof(vPrzychod.NazwaMiejscaPrzychodu):
                    return nameof(vPrzychod.IdMiejscePrzychodu);

                case nameof(vPrzychod.KategoriaPrzychodowNazwaGrupy):
                    return nameof(vPrzychod.IdGrupaKategoriaPrzychodow);

                case nameof(vPrzychod.WykluczZAnalizInt):
                    return nameof(vPrzychod.WykluczZAnaliz);

                case nameof(vPrzychod.AktualizujAutomatycznieOszczednoscInt):
                    return nameof(vPrzychod.AktualizujAutomatycznieOszczednosc);

                default:
                    return base.korekcjaNazwyWlasciwosciDoWpisania(wlasciwoscOdczytana);
            }
        }
        /// <summary>
        /// The two bool flags are read under their Int names; all other names pass to the base
        /// class.
        /// </summary>
        protected override string korekcjaNazwyWlasciwosciDoOdczytu(string wlasciwosc)
        {
            switch (wlasciwosc)
            {
                case nameof(vPrzychod.AktualizujAutomatycznieOszczednosc):
                    return nameof(vPrzychod.AktualizujAutomatycznieOszczednoscInt);

                case nameof(vPrzychod.WykluczZAnaliz):
                    return nameof(vPrzychod.WykluczZAnalizInt);

                default:
                    return base.korekcjaNazwyWlasciwosciDoOdczytu(wlasciwosc);
            }

        }
        /// <summary>
        /// Flag columns get a four-part number format (positive;negative;zero;text). The value 1
        /// shows the TAK text and 0 shows the NIE text, while negatives and text show nothing.
        /// </summary>
        protected override string zwrocFormatDanych(string wlasciwosc, object wartoscDoWpisaniaDoKomorki)
        {
            if (wlasciwosc == nameof(vPrzychod.AktualizujAutomatycznieOszczednosc) ||
                            wlasciwosc == nameof(vPrzychod.WykluczZAnaliz))
            {
                return $"\"{t("TAK")}\";\"\";\"{t("NIE")}\";\"\"";
            }
            else
            {
                return base.zwrocFormatDanych(wlasciwosc, wartoscDoWpisaniaDoKomorki);
            }
        }


        /// <summary>
        /// Finds the entity for a sheet row by IdPrzychod. Returns null when the list is null or
        /// has no such id.
        /// </summary>
        protected override vPrzychod zwrocEncjeDlaWiersza(int idEncji, IEnumerable<vPrzychod> daneDoEdycji)
        {
            if (daneDoEdycji != null)
            {
               return daneDoEdycji.FirstOrDefault(f => f.IdPrzychod == idEncji);
            }
            return null;
        }
        /// <summary>
        /// The id that links a sheet row to its entity.
        /// </summary>
        protected override int zwrocIdEncji(vPrzychod encja)
        {
            return encja.IdPrzychod;
        }

        /// <summary>
        /// Drops the references and clears both caches before the base class disposes, so after
        /// this the form cannot rebuild the sheet or convert cells.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _viewModel = null;
                _db = null;
                drzewoKategoriiPrzychodow?.Clear();
                drzewoKategoriiPrzychodow = null;
                daneDlaWalidatora?.Clear();
                daneDlaWalidatora = null;
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Windows Form Designer

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Text = "FormEdycjaPrzychodowSpreadSheet";
        }

        #endregion
    }
}

/*
 * Builds a spreadsheet for editing a list of expense rows (vWydatek) and writes the edited cells
 * back to the main view's collection and the database. UstawDane lays out one column per visible,
 * editable grid column, with a header row and one row per expense. Columns that refer to other
 * records get drop-down validation lists, kept on a hidden sheet and cached in daneDlaWalidatora.
 * The inherited save flow then relies on the overrides below to check each cell, turn display text
 * back into ids, and map display property names onto the properties that receive the values.
 * zapiszDane stores everything and swaps the edited rows in the bound list for fresh copies
 * reloaded from the database.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public class FormEdycjaWydatkowSpreadSheet : FormEdycjaDanychSpreadSheetGeneric<vWydatek>
    {
        /// <summary>
        /// Category tree built lazily by utworzDaneDlaWalidatora, and later searched by
        /// ustawWartoscDoWpisaniaDoEncji to turn category text back into an id, so it must exist
        /// before saving.
        /// </summary>
        private List<KategoriaWydatkow> drzewoKategoriiWydatkow;
        /// <summary>
        /// Supplies the lookup lists (people, savings, categories, places, debts) and the bound
        /// expense collection that zapiszDane replaces rows in.
        /// </summary>
        private IOknoGlowneView _view;
        private BazaDanych _db;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Grid columns whose field name is in this list get no spreadsheet column at all (see the
        /// filter in UstawDane); a new array is returned on each access.
        /// </summary>
        protected override string[] WlasciwosciNieEdytowalne => new string[]
        {
            "KwotaWydatkowNaOkres",
            "KwotaOgraniczeniaNaOkres",
            "ProcentWykorzystaniaOgraniczeniaNaOkres",
            "KwotaWydatkowLaczna",
            "KwotaOgraniczeniaLaczna",
            "ProcentWykorzystaniaOgraniczeniaLacznego",
            "Zalacznik",
            "WalutaSkrot",
            "NazwaOkresu",
            "NazwaOkresuDoAnaliz",
            "KategoriaWydatkowNazwaGrupy",
            "HistoriaOperacjiSaldo",
            "HistoriaOperacjiSaldoWyswietlane",
            "Wykonany",
            "GUID",
            "DataModyfikacji",
        };

        protected override string etykietaPrzyciskuZapisz => t("Zapisz zmiany w wydatkach");
        /// <summary>
        /// One header row sits above the data: the captions written in row 0 of UstawDane.
        /// </summary>
        protected override int iloscWierszyNaglowka => 1;

        /// <summary>
        /// Cache of allowed drop-down values per property name, filled by utworzDaneDlaWalidatora
        /// while the sheet is built and read by komorkaZawieraPoprawneDane during validation.
        /// </summary>
        private Dictionary<string, string[]> daneDlaWalidatora = new Dictionary<string, string[]>();

        /// <summary>
        /// The view and database must be assigned before UstawDane runs, because building the
        /// validation lists reads _view.
        /// </summary>
        public FormEdycjaWydatkowSpreadSheet(List<vWydatek> daneDoEdycji, Dictionary<string, GridColumn> kolumnyGrida, IOknoGlowneView viewModel, BazaDanych db)
            : base(kolumnyGrida)
        {
            InitializeComponent();
            _view = viewModel;
            _db = db;
            // Runs after InitializeComponent, so the translated title set here replaces the one
            // InitializeComponent assigns.
            ustawKontrolki();
            UstawDane(daneDoEdycji, kolumnyGrida);
        }

        protected override void ustawKontrolki()
        {
            base.ustawKontrolki();
            Text = t("Edycja wydatków w arkuszu kalkulacyjnym");
        }

        /// <summary>
        /// Restores the window geometry saved by FormEdycjaDanychSpreadSheet_FormClosed; both
        /// branches apply the same stored location and size, and the maximized flag only decides
        /// whether the window is maximized first.
        /// </summary>
        protected override void FormEdycjaDanychSpreadSheet_Load(object sender, EventArgs e)
        {
            base.FormEdycjaDanychSpreadSheet_Load(sender, e);
            if (Properties.Settings.Default.FormEdycjaWydatkowArkusz_Maximized)
            {
                WindowState = FormWindowState.Maximized;
                Location = Properties.Settings.Default.FormEdycjaWydatkowArkusz_Location;
                Size = Properties.Settings.Default.FormEdycjaWydatkowArkusz_Size;
            }
            else
            {
                Location = Properties.Settings.Default.FormEdycjaWydatkowArkusz_Location;
                Size = Properties.Settings.Default.FormEdycjaWydatkowArkusz_Size;
            }
        }

        /// <summary>
        /// Saves the window geometry for the next FormEdycjaDanychSpreadSheet_Load. When maximized,
        /// RestoreBounds is stored so the normal-size bounds are kept rather than the full screen
        /// area. A minimized window updates none of the three settings, but Save still runs.
        /// </summary>
        protected override void FormEdycjaDanychSpreadSheet_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.FormEdycjaDanychSpreadSheet_FormClosed(sender, e);
            if (WindowState == FormWindowState.Maximized)
            {
                Properties.Settings.Default.FormEdycjaWydatkowArkusz_Location = RestoreBounds.Location;
                Properties.Settings.Default.FormEdycjaWydatkowArkusz_Size = RestoreBounds.Size;
                Properties.Settings.Default.FormEdycjaWydatkowArkusz_Maximized = true;
            }
            else if (WindowState == FormWindowState.Normal)
            {
                Properties.Settings.Default.FormEdycjaWydatkowArkusz_Location = Location;
                Properties.Settings.Default.FormEdycjaWydatkowArkusz_Size = Size;
                Properties.Settings.Default.FormEdycjaWydatkowArkusz_Maximized = false;
            }
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Rebuilds the whole workbook from scratch on each call, so earlier edits are lost. Column
        /// j is the current sheet column and i the current row. With rows to edit, j starts at 1
        /// and column 0 is left to what wstawId writes; with no rows, captions start at column 0.
        /// </summary>
        public override void UstawDane(List<vWydatek> daneDoEdycji, Dictionary<string, GridColumn> kolumnyGrida)
        {
            // A wait form is shown only when none is already active; the finally block closes it
            // however the build ends.
            if (SplashScreenManager.Default == null) SplashScreenManager.ShowForm(FindForm(), typeof(WaitFormOknoGlowne), false, false, false, 500);
            spreadsheetControl.Document.CreateNewDocument();
            IWorkbook workbook = spreadsheetControl.Document;
            try
            {
                // Undo history is off while cells are filled, so the user cannot undo the
                // generated content; it is turned back on and cleared in finally. BeginUpdate and
                // EndUpdate batch the changes.
                workbook.History.IsEnabled = false;
                workbook.BeginUpdate();

                // Nazwa arkusza z danymi 
                workbook.Worksheets[0].Name = t("Wydatki");

                //Pobranie sheeta z danymi
                Worksheet daneWydatkow = workbook.Worksheets[0];
                // Hidden sheet holding the drop-down source values; each list sits in the same
                // column index as the column it validates.
                Worksheet dane = workbook.Worksheets.Add("data");
                dane.Visible = false;
                workbook.Worksheets.ActiveWorksheet = daneWydatkow;

                Range arkusz = daneWydatkow.Cells;

                wstawId(daneWydatkow, daneDoEdycji);
                int j = daneDoEdycji.Count > 0 ? 1 : 0;
                if (kolumnyGrida != null)
                {
                    // Only visible grid columns with a field name that is not in
                    // WlasciwosciNieEdytowalne become sheet columns, in the grid's visible order.
                    foreach (var item in kolumnyGrida.Where(w => w.Value.Visible && !string.IsNullOrEmpty(w.Value.FieldName) && !WlasciwosciNieEdytowalne.Contains(w.Value.FieldName)).OrderBy(o => o.Value.VisibleIndex))
                    {
                        int i = 0;
                        string nazwaWlasciwosci = item.Value.FieldName;
                        // KwotaWyswietlana is skipped when a visible Kwota column exists, so the
                        // amount is not shown twice. Otherwise it is written under the name Kwota,
                        // so the column reads and saves the plain amount.
                        if (nazwaWlasciwosci == "KwotaWyswietlana")
                        {
                            if ((kolumnyGrida.Where(w => w.Value.Visible).Any(a => a.Value.FieldName == "Kwota") ? kolumnyGrida.Where(w => w.Value.Visible).FirstOrDefault(a => a.Value.FieldName == "Kwota").Value.VisibleIndex : -1) != -1)
                            {
                                continue;
                            }
                            nazwaWlasciwosci = "Kwota";
                        }
                        // The header cell carries the caption as text and the property name in
                        // Tag; the header is locked, while the data cells below are unlocked, so
                        // after Protect only data cells can be edited.
                        arkusz[i, j].Value = item.Value.Caption;
                        arkusz[i, j].Tag = nazwaWlasciwosci;
                        arkusz[i, j].Protection.Locked = true;
                        // Freezes the header row so it stays visible while scrolling; repeating
                        // the call for each column has the same effect.
                        daneWydatkow.FreezeRows(0);
                        i++;
                        if (daneDoEdycji?.Count > 0)
                        {
                            foreach (var row in daneDoEdycji)
                            {
                                // The entity value is first converted to what the cell should
                                // show, then to a cell value, and it gets a number format chosen
                                // per property, such as the TAK/NIE format from zwrocFormatDanych.
                                object wartoscDoWpisaniaDoKomorki = zwrocWartoscDoWpisaniaDoKomorkiDlaWlasciwosci(nazwaWlasciwosci, row);
                                arkusz[i, j].Value = zwrocWartoscKomorkiDlaWlasciwosci(nazwaWlasciwosci, wartoscDoWpisaniaDoKomorki);
                                arkusz[i, j].NumberFormat = zwrocFormatDanych(nazwaWlasciwosci, wartoscDoWpisaniaDoKomorki);
                                arkusz[i, j].Protection.Locked = false;
                                i++;
                            }

                            // Only properties that have a known lookup list return values; for any
                            // other property the empty array skips the validation block.
                            var daneWalidatora = utworzDaneDlaWalidatora(nazwaWlasciwosci);

                            if (daneWalidatora != null && daneWalidatora.Length > 0)
                            {
                                Range comboboxData = dane.Cells;

                                for (int k = 0; k < daneWalidatora.Length; k++)
                                {
                                    // Writes the allowed values down column j of the hidden sheet,
                                    // starting at row 0.
                                    comboboxData[k, j].Value = CellValue.FromObject(daneWalidatora[k]);
                                }

                                // The validated range runs from row 2 to row i (the last data row,
                                // 1-based). The list source is rows 1 to the list length in the
                                // same column of the hidden sheet, with an absolute reference so
                                // every cell uses the same list. Example: for the second column (j
                                // = 1) with 3 expenses, i ends at 4, so the validated range is the
                                // second column, rows 2 to 4.
                                DataValidation dv = daneWydatkow.DataValidations.Add(daneWydatkow[string.Format("{0}2:{1}{2}", Konwersje.NumerNaNazweKolumny(j + 1), Konwersje.NumerNaNazweKolumny(j + 1), i)], DataValidationType.List, ValueObject.FromRange(dane[string.Format("{0}1:{1}{2}", Konwersje.NumerNaNazweKolumny(j + 1), Konwersje.NumerNaNazweKolumny(j + 1), daneWalidatora.Length)].GetRangeWithAbsoluteReference()));
                                dv.ErrorTitle = t("Błąd");
                                dv.ErrorMessage = t("Wybrana wartość nie jest prawidłowa, wybierz wartość z listy.");
                                dv.ShowErrorMessage = true;
                            }
                        }
                        // j++ moves to the next sheet column only for columns actually written;
                        // skipped KwotaWyswietlana columns do not leave a gap.
                        daneWydatkow.Columns[j].AutoFit();
                        j++;
                    }
                    // Turns header plus data into a styled table. After the loop, j equals the
                    // 1-based number of the last written column. Example: 3 expenses in columns 2
                    // to 4 give j = 4 and rows 1 to 4. With no expenses the table spans columns 1
                    // to j and rows 1 to 2: the header plus one empty row.
                    daneWydatkow.Tables.Add(daneWydatkow[string.Format("{0}1:{1}{2}", Konwersje.NumerNaNazweKolumny(daneDoEdycji.Count > 0 ? 2 : 1), Konwersje.NumerNaNazweKolumny(j), daneDoEdycji.Count > 0 ? daneDoEdycji.Count + 1 : 2)], true).Style = workbook.TableStyles[BuiltInTableStyleId.TableStyleMedium16];
                }

                // Protection lets the user format, select locked cells and sort, but locked header
                // cells cannot be changed; the hidden data sheet is protected too, so the
                // drop-down sources stay fixed.
                daneWydatkow.Protect("", WorksheetProtectionPermissions.FormatCells | WorksheetProtectionPermissions.FormatColumns | WorksheetProtectionPermissions.FormatRows | WorksheetProtectionPermissions.SelectLockedCells | WorksheetProtectionPermissions.Sort);
                dane.Protect("", WorksheetProtectionPermissions.Objects | WorksheetProtectionPermissions.Scenarios);
            }
            catch (Exception ex)
            {
                // Any failure while building is reported to the user instead of thrown; the
                // finally block still restores history, UI options and the wait form.
                XtraMessageBox.Show(ex.Message, t("BŁĄD"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                workbook.EndUpdate();
                workbook.History.IsEnabled = true;
                workbook.History.Clear();

                // Inserting rows or columns is disabled, so the sheet layout keeps matching the
                // columns and rows written above.
                spreadsheetControl.Options.Behavior.Worksheet.Insert = DevExpress.XtraSpreadsheet.DocumentCapability.Disabled;
                ukryjNiepotrzebneFunkcje();

                ribbon.SelectedPage = homeRibbonPage1;

                SplashScreenManager.CloseForm(false, 0, FindForm());
            }
        }

        /// <summary>
        /// Returns the allowed drop-down values for a property and caches each lookup list in
        /// daneDlaWalidatora on first use, so later calls and komorkaZawieraPoprawneDane see the
        /// same array. The yes/no properties get a fresh {0, 1} array that is not cached. Any other
        /// property gets an empty array, which UstawDane treats as having no list.
        /// </summary>
        private object[] utworzDaneDlaWalidatora(string wlasciwosc)
        {
            if (wlasciwosc == nameof(vWydatek.OsobaNazwaWyswietlana))
            {
                if (!daneDlaWalidatora.ContainsKey(wlasciwosc))
                    daneDlaWalidatora[wlasciwosc] = _view.Osoby.Select(s => s.IdNazwaWyswietlana).ToArray();

                return daneDlaWalidatora[wlasciwosc];
            }
            else if (wlasciwosc == nameof(vWydatek.NazwaOszczednosci))
            {
                if (!daneDlaWalidatora.ContainsKey(wlasciwosc))
                    daneDlaWalidatora[wlasciwosc] = _view.Oszczednosci.Where(w => w.WyswietlWOknachWydatkow).Select(s => s.IdNazwa).ToArray();

                return daneDlaWalidatora[wlasciwosc];
            }
            else if (wlasciwosc == nameof(vWydatek.NazwaKategorii))
            {
                // The category tree is shared with the group case below and with
                // ustawWartoscDoWpisaniaDoEncji, so whichever case runs first builds it.
                if (drzewoKategoriiWydatkow == null)
                    drzewoKategoriiWydatkow = KategoriaWydatkow.UtworzDrzewo(_view.GrupyKategoriiWydatkow, _view.KategorieWydatkow, _view.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow, true);

                if (!daneDlaWalidatora.ContainsKey(wlasciwosc))
                    daneDlaWalidatora[wlasciwosc] = drzewoKategoriiWydatkow.Select(s => s.IdNazwa).ToArray();

                return daneDlaWalidatora[wlasciwosc];
            }
            else if (wlasciwosc == nameof(vWydatek.KategoriaWydatkowNazwaGrupy))
            {
                if (drzewoKategoriiWydatkow == null)
                    drzewoKategoriiWydatkow = KategoriaWydatkow.UtworzDrzewo(_view.GrupyKategoriiWydatkow, _view.KategorieWydatkow, _view.ZalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow, true);

                if (!daneDlaWalidatora.ContainsKey(wlasciwosc))
                {
                    // Only groups that some tree entry points to through IdTakiejSamejGrupy are
                    // offered; other groups in _view.GrupyKategoriiWydatkow are left out of the
                    // list.
                    var idGrup = drzewoKategoriiWydatkow.Where(w => w.IdTakiejSamejGrupy != null).Select(s => s.IdTakiejSamejGrupy.Value).ToList();
                    daneDlaWalidatora[wlasciwosc] = _view.GrupyKategoriiWydatkow.Where(w => idGrup.Contains(w.IdGrupaKategoriaWydatkow)).Select(s => s.IdNazwa).ToArray();
                }

                return daneDlaWalidatora[wlasciwosc];
            }
            else if (wlasciwosc == nameof(vWydatek.NazwaMiejscaWydatku))
            {
                if (!daneDlaWalidatora.ContainsKey(wlasciwosc))
                    daneDlaWalidatora[wlasciwosc] = _view.MiejscaWydatkow.Select(s => s.IdNazwa).ToArray();

                return daneDlaWalidatora[wlasciwosc];
            }
            else if (wlasciwosc == nameof(vWydatek.NazwaDlugu))
            {
                if (!daneDlaWalidatora.ContainsKey(wlasciwosc))
                    daneDlaWalidatora[wlasciwosc] = _view.vDlugi.Select(s => s.IdNazwa).ToArray();

                return daneDlaWalidatora[wlasciwosc];
            }
            else if (wlasciwosc == nameof(vWydatek.AktualizujAutomatycznieOszczednosc) || wlasciwosc == nameof(vWydatek.WykluczZAnaliz))
            {
                return new object[] { 0, 1 };
            }
            else
            {
                return new object[] { };
            }
        }

        /// <summary>
        /// Hides ribbon groups and three command buttons on top of what the base class hides;
        /// UstawDane calls it in its finally block after each rebuild.
        /// </summary>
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
        /// Reference columns are written as combined id-and-name text. Validation and
        /// ustawWartoscDoWpisaniaDoEncji later compare the cell text against the IdNazwa /
        /// IdNazwaWyswietlana strings, so the text written here must have that same form. Optional
        /// references (group, place, debt) give null, which leaves the cell empty, when their id is
        /// unset.
        /// </summary>
        protected override object zwrocWartoscDoWpisaniaDoKomorkiDlaWlasciwosci(string wlasciwosc, vWydatek encja)
        {
            switch (wlasciwosc)
            {
                case nameof(vWydatek.OsobaNazwaWyswietlana):
                    return Encja.ToStringWithId(encja.IdOsoba, encja.OsobaNazwaWyswietlana);
                case nameof(vWydatek.NazwaOszczednosci):
                    return Encja.ToStringWithId(encja.IdOszczednosc, encja.NazwaOszczednosci);
                case nameof(vWydatek.NazwaKategorii):
                    return Encja.ToStringWithId(encja.IdKategoriaWydatkow, encja.NazwaKategorii);
                case nameof(vWydatek.KategoriaWydatkowNazwaGrupy):
                    return encja.IdGrupaKategoriaWydatkow == default ? null : Encja.ToStringWithId(encja.IdGrupaKategoriaWydatkow.Value, encja.KategoriaWydatkowNazwaGrupy);
                case nameof(vWydatek.NazwaMiejscaWydatku):
                    return encja.IdMiejsceWydatku == default ? null : Encja.ToStringWithId(encja.IdMiejsceWydatku.Value, encja.NazwaMiejscaWydatku);
                case nameof(vWydatek.NazwaDlugu):
                    return encja.IdDlugSplacany == default ? null : Encja.ToStringWithId(encja.IdDlugSplacany.Value, encja.NazwaDlugu);
                default:
                    return base.zwrocWartoscDoWpisaniaDoKomorkiDlaWlasciwosci(wlasciwosc, encja);
            }
        }

        /// <summary>
        /// Checks one cell before saving. A null cell or property name fails. A property that has
        /// no case here throws NotSupportedException, so every column UstawDane can produce must be
        /// listed.
        /// </summary>
        protected override bool komorkaZawieraPoprawneDane(DaneZKomorki komorka)
        {
            if (komorka != null && komorka?.NazwaWlasciwosci != null)
            {
                switch (komorka.NazwaWlasciwosci)
                {
                    case nameof(vWydatek.NazwaKategorii):
                    case nameof(vWydatek.NazwaOszczednosci):
                    case nameof(vWydatek.OsobaNazwaWyswietlana):
                    case nameof(vWydatek.NazwaMiejscaWydatku):
                    case nameof(vWydatek.NazwaDlugu):
                    case nameof(vWydatek.KategoriaWydatkowNazwaGrupy):
                        // Reference columns accept an empty cell or an exact value from the cached
                        // list. This indexer needs the list to have been cached by
                        // utworzDaneDlaWalidatora while the sheet was built; otherwise it throws
                        // KeyNotFoundException.
                        return komorka.Wartosc == null || daneDlaWalidatora[komorka.NazwaWlasciwosci].Contains(komorka.Wartosc);
                    case nameof(vWydatek.Kwota):
                    case nameof(vWydatek.KwotaWyswietlana):
                        // Amounts are required: an empty cell or text fails, and only decimal or
                        // double values pass.
                        return komorka.Wartosc != null && (komorka.Wartosc.GetType() == typeof(decimal) || komorka.Wartosc.GetType() == typeof(double));
                    case nameof(vWydatek.KolumnaFloat1):
                    case nameof(vWydatek.KolumnaFloat2):
                    case nameof(vWydatek.KolumnaFloat3):
                    case nameof(vWydatek.KolumnaFloat4):
                    case nameof(vWydatek.KolumnaFloat5):
                    case nameof(vWydatek.KolumnaFloat6):
                    case nameof(vWydatek.KolumnaFloat7):
                    case nameof(vWydatek.KolumnaFloat8):
                        return komorka.Wartosc == null || komorka.Wartosc.GetType() == typeof(decimal) || komorka.Wartosc.GetType() == typeof(double);
                    case nameof(vWydatek.KolumnaString1):
                    case nameof(vWydatek.KolumnaString2):
                    case nameof(vWydatek.KolumnaString3):
                    case nameof(vWydatek.KolumnaString4):
                    case nameof(vWydatek.KolumnaString5):
                    case nameof(vWydatek.KolumnaString6):
                    case nameof(vWydatek.KolumnaString7):
                    case nameof(vWydatek.KolumnaString8):
                    case nameof(vWydatek.Komentarz):
                    case nameof(vWydatek.NumerTransakcji):
                    case nameof(vWydatek.Tagi):
                        // The comparison is strict: with a maximum of 100, text of exactly 100
                        // characters fails and 99 passes.
                        return komorka.Wartosc == null || komorka.Wartosc.ToString().Length < Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
                    case nameof(vWydatek.DataDodania):
                        return komorka.Wartosc != null && komorka.Wartosc.GetType() == typeof(DateTime);
                    case nameof(vWydatek.WykluczZAnaliz):
                    case nameof(vWydatek.AktualizujAutomatycznieOszczednosc):
                        // Yes/no cells must hold a number (int or double); the drop-down limits
                        // them to 0 and 1.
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
        /// Saving rewrites the bound expense list: sheet values are copied into _view.vWydatki, the
        /// whole collection is saved, and each edited row is then replaced by a fresh copy loaded
        /// from the database. List change events are suspended during this and restored in finally,
        /// where ResetBindings raises a single refresh for bound controls.
        /// </summary>
        protected override void zapiszDane(List<DaneZWiersza> daneWArkuszu)
        {
            bool raiseListChangedEvents = _view.vWydatki.RaiseListChangedEvents;
            _view.vWydatki.RaiseListChangedEvents = false;
            try
            {
                wstawDaneZArkuszaDoKolekcji(daneWArkuszu, _view.vWydatki);
                // Ids come from the sheet rows, so only the rows the sheet held are reloaded and
                // replaced.
                var idWydatkowZmienionych = daneWArkuszu.Select(s => s.IdEncji).ToList();
                _db.ZapiszWydatki(_view.vWydatki);

                // Reloads the expenses for the logged-in user's group and keeps only the edited
                // ids, picking up values the database computes.
                var vWydatkiZmienione = _db.PobierzvWydatki($"IdGrupaOsob={_view.ZalogowanyUzytkownik.IdGrupaOsob}").Where(w => idWydatkowZmienionych.Contains(w.IdWydatek)).ToList();
                foreach (var idWydatek in idWydatkowZmienionych)
                {
                    // Each reloaded row goes back where the old one was. Example: an edited
                    // expense at index 5 is removed and its reloaded copy is inserted at 5. A row
                    // not found in the list is inserted at 0, and if the reload lacks the id the
                    // row is only removed.
                    var usunac = _view.vWydatki.FirstOrDefault(f => f.IdWydatek == idWydatek);
                    int idx;
                    if (usunac != null)
                    {
                        idx = _view.vWydatki.IndexOf(usunac);
                        _view.vWydatki.Remove(usunac);
                        if (idx < 0)
                            idx = 0;
                    }
                    else
                    {
                        idx = 0;
                    }
                    var dodac = vWydatkiZmienione.FirstOrDefault(f => f.IdWydatek == idWydatek);
                    if (dodac != null)
                        _view.vWydatki.Insert(idx > _view.vWydatki.Count ? _view.vWydatki.Count : idx, dodac);
                }
            }
            finally
            {
                _view.vWydatki.RaiseListChangedEvents = raiseListChangedEvents;
                _view.vWydatki.ResetBindings();
            }
        }

        /// <summary>
        /// Converts a validated cell value into the value stored on the entity. Reference columns
        /// turn their text back into an id by exact match on the display string. For category,
        /// savings and person, text with no match throws NotSupportedException, which stops the
        /// save. Place, debt and category group accept an empty cell and return null.
        /// </summary>
        protected override object ustawWartoscDoWpisaniaDoEncji(string wlasciwosc, object wartoscZKomorki)
        {
            if (!string.IsNullOrEmpty(wlasciwosc))
            {
                switch (wlasciwosc)
                {
                    case nameof(vWydatek.NazwaKategorii):
                        string nazwaKategorii = wartoscZKomorki == null ? null : wartoscZKomorki.ToString();
                        // Searches the category tree built by utworzDaneDlaWalidatora, so the tree
                        // must exist before saving.
                        var zmiennaKategoria = drzewoKategoriiWydatkow.FirstOrDefault(f => f.IdNazwa == nazwaKategorii);
                        if (zmiennaKategoria != null)
                            return zmiennaKategoria.IdKategoriaWydatkow;
                        else
                            throw new NotSupportedException($"Nie znaleziono podkategorii o nazwie '{nazwaKategorii}'. Nie można zapisać danych.");
                    case nameof(vWydatek.NazwaOszczednosci):
                        string nazwaOszczednosci = wartoscZKomorki == null ? null : wartoscZKomorki.ToString();
                        var zmiennaOszczednosc = _view.Oszczednosci.FirstOrDefault(f => f.IdNazwa == nazwaOszczednosci);
                        if (zmiennaOszczednosc != null)
                            return zmiennaOszczednosc.IdOszczednosc;
                        else
                            throw new NotSupportedException($"Nie znaleziono oszczędności o nazwie '{nazwaOszczednosci}'. Nie można zapisać danych.");
                    case nameof(vWydatek.OsobaNazwaWyswietlana):
                        string nazwaOsoby = wartoscZKomorki == null ? null : wartoscZKomorki.ToString();
                        var zmiennaOsoby = _view.Osoby.FirstOrDefault(f => f.IdNazwaWyswietlana == nazwaOsoby);
                        if (zmiennaOsoby != null)
                            return zmiennaOsoby.IdOsoba;
                        else
                            throw new NotSupportedException($"Nie znaleziono osoby o nazwie '{nazwaOsoby}'. Nie można zapisać danych.");
                    case nameof(vWydatek.NazwaMiejscaWydatku):
                        string nazwaMiejsca = wartoscZKomorki == null ? null : wartoscZKomorki.ToString();
                        if (nazwaMiejsca != null)
                        {
                            var zmiennaMiejsce = _view.MiejscaWydatkow.FirstOrDefault(f => f.IdNazwa == nazwaMiejsca);
                            if (zmiennaMiejsce != null)
                                return zmiennaMiejsce.IdMiejsceWydatku;
                            else
                                throw new NotSupportedException($"Nie znaleziono miejsca wydatku o nazwie '{nazwaMiejsca}'. Nie można zapisać danych.");
                        }
                        else
                        {
                            return null;
                        }
                    case nameof(vWydatek.NazwaDlugu):
                        string nazwaDlugu = wartoscZKomorki == null ? null : wartoscZKomorki.ToString();
                        if (nazwaDlugu != null)
                        {
                            var zmiennaDlug = _view.vDlugi.FirstOrDefault(f => f.IdNazwa == nazwaDlugu);
                            if (zmiennaDlug != null)
                                return zmiennaDlug.IdDlug;
                            else
                                throw new NotSupportedException($"Nie znaleziono długu o nazwie '{nazwaDlugu}'. Nie można zapisać danych.");
                        }
                        else
                        {
                            return null;
                        }
                    case nameof(vWydatek.KategoriaWydatkowNazwaGrupy):
                        string nazwaGrupyKategorii = wartoscZKomorki == null ? null : wartoscZKomorki.ToString();
                        if (nazwaGrupyKategorii != null)
                        {
                            var zmiennaGrupaKategorii = _view.GrupyKategoriiWydatkow.FirstOrDefault(f => f.IdNazwa == nazwaGrupyKategorii);
                            if (zmiennaGrupaKategorii != null)
                                return zmiennaGrupaKategorii.IdGrupaKategoriaWydatkow;
                            else
                                throw new NotSupportedException($"Nie znaleziono kategorii o nazwie '{nazwaGrupyKategorii}'. Nie można zapisać danych.");
                        }
                        else
                        {
                            return null;
                        }
                    case nameof(vWydatek.Kwota):
                    case nameof(vWydatek.KwotaWyswietlana):
                        // An empty amount becomes 0 (decimal); doubles from the sheet are
                        // converted to decimal.
                        return wartoscZKomorki == null ? 0 : Convert.ToDecimal(wartoscZKomorki);
                    case nameof(vWydatek.KolumnaFloat1):
                    case nameof(vWydatek.KolumnaFloat2):
                    case nameof(vWydatek.KolumnaFloat3):
                    case nameof(vWydatek.KolumnaFloat4):
                    case nameof(vWydatek.KolumnaFloat5):
                    case nameof(vWydatek.KolumnaFloat6):
                    case nameof(vWydatek.KolumnaFloat7):
                    case nameof(vWydatek.KolumnaFloat8):
                        return wartoscZKomorki != null ? Convert.ToDecimal(wartoscZKomorki) : (decimal?)null;
                    case nameof(vWydatek.KolumnaString1):
                    case nameof(vWydatek.KolumnaString2):
                    case nameof(vWydatek.KolumnaString3):
                    case nameof(vWydatek.KolumnaString4):
                    case nameof(vWydatek.KolumnaString5):
                    case nameof(vWydatek.KolumnaString6):
                    case nameof(vWydatek.KolumnaString7):
                    case nameof(vWydatek.KolumnaString8):
                    case nameof(vWydatek.Komentarz):
                    case nameof(vWydatek.NumerTransakcji):
                    case nameof(vWydatek.Tagi):
                        return wartoscZKomorki != null ? wartoscZKomorki.ToString() : null;
                    case nameof(vWydatek.DataDodania):
                        // An empty date becomes the current time, although
                        // komorkaZawieraPoprawneDane rejects empty dates first.
                        return wartoscZKomorki == null ? DateTime.Now : (DateTime)wartoscZKomorki;
                    case nameof(vWydatek.WykluczZAnalizInt):
                    case nameof(vWydatek.AktualizujAutomatycznieOszczednoscInt):
                        // Yes/no columns arrive under their Int names (see
                        // korekcjaNazwyWlasciwosciDoOdczytu) and turn into a bool. Only an int or
                        // double that converts to 1 gives true: 1 or 1.0 gives true, while 0, 2 or
                        // text give false.
                        return wartoscZKomorki != null && (wartoscZKomorki.GetType() == typeof(int) || wartoscZKomorki.GetType() == typeof(double)) && Convert.ToInt32(wartoscZKomorki) == 1;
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
        /// Maps a column's property name to the entity property that receives the converted value.
        /// Reference names go to their id properties, matching the ids returned by
        /// ustawWartoscDoWpisaniaDoEncji, and the Int yes/no names go back to their bool
        /// properties.
        /// </summary>
        protected override string korekcjaNazwyWlasciwosciDoWpisania(string wlasciwoscOdczytana)
        {
            switch (wlasciwoscOdczytana)
            {
                case nameof(vWydatek.NazwaKategorii):
                    return nameof(vWydatek.IdKategoriaWydatkow);
                case nameof(vWydatek.NazwaOszczednosci):
                    return nameof(vWydatek.IdOszczednosc);
                case nameof(vWydatek.OsobaNazwaWyswietlana):
                    return nameof(vWydatek.IdOsoba);
                case nameof(vWydatek.NazwaMiejscaWydatku):
                    return nameof(vWydatek.IdMiejsceWydatku);
                case nameof(vWydatek.NazwaDlugu):
                    return nameof(vWydatek.IdDlugSplacany);
                case nameof(vWydatek.KategoriaWydatkowNazwaGrupy):
                    return nameof(vWydatek.IdGrupaKategoriaWydatkow);
                case nameof(vWydatek.WykluczZAnalizInt):
                    return nameof(vWydatek.WykluczZAnaliz);
                case nameof(vWydatek.AktualizujAutomatycznieOszczednoscInt):
                    return nameof(vWydatek.AktualizujAutomatycznieOszczednosc);
                default:
                    return base.korekcjaNazwyWlasciwosciDoWpisania(wlasciwoscOdczytana);
            }
        }

        /// <summary>
        /// Bool properties are read through their Int counterparts, so the cells hold 0 or 1, which
        /// matches the {0, 1} drop-down and the TAK/NIE number format.
        /// </summary>
        protected override string korekcjaNazwyWlasciwosciDoOdczytu(string wlasciwosc)
        {
            switch (wlasciwosc)
            {
                case nameof(vWydatek.AktualizujAutomatycznieOszczednosc):
                    return nameof(vWydatek.AktualizujAutomatycznieOszczednoscInt);
                case nameof(vWydatek.WykluczZAnaliz):
                    return nameof(vWydatek.WykluczZAnalizInt);
                default:
                    return base.korekcjaNazwyWlasciwosciDoOdczytu(wlasciwosc);
            }
        }

        protected override string zwrocFormatDanych(string wlasciwosc, object wartoscDoWpisaniaDoKomorki)
        {
            // The four format sections cover positive, negative, zero and text values: 1 shows
            // TAK, 0 shows NIE, and negatives or text show nothing, while the cell still stores
            // the number.
            if (wlasciwosc == nameof(vWydatek.AktualizujAutomatycznieOszczednosc) || wlasciwosc == nameof(vWydatek.WykluczZAnaliz))
            {
                return $"\"{t("TAK")}\";\"\";\"{t("NIE")}\";\"\"";
            }
            else
            {
                return base.zwrocFormatDanych(wlasciwosc, wartoscDoWpisaniaDoKomorki);
            }
        }

        /// <summary>
        /// Finds the expense for a sheet row by id; a null list or an unknown id gives null.
        /// </summary>
        protected override vWydatek zwrocEncjeDlaWiersza(int idEncji, IEnumerable<vWydatek> daneDoEdycji)
        {
            if (daneDoEdycji == null)
            {
                return null;
            }
            else
            {
                return daneDoEdycji.FirstOrDefault(f => f.IdWydatek == idEncji);
            }
        }

        protected override int zwrocIdEncji(vWydatek encja)
        {
            return encja.IdWydatek;
        }

        /// <summary>
        /// Drops the references to the view and database and clears both caches before the base
        /// form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _view = null;
                _db = null;
                drzewoKategoriiWydatkow?.Clear();
                drzewoKategoriiWydatkow = null;
                daneDlaWalidatora?.Clear();
                daneDlaWalidatora = null;
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        /// <summary>
        /// The title set here is replaced by the translated one in ustawKontrolki.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Text = "Edycja wydatków w arkuszu kalkulacyjnym";
        }

        #endregion
    }
}

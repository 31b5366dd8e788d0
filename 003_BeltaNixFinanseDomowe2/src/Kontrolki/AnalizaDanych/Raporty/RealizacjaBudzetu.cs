/*
 * Builds the budget-realisation report for a chosen settlement period on a DevExpress spreadsheet
 * worksheet. wstawDaneDoArkusza first checks whether the period has expense limits in the chosen
 * currency. If it has, wstawDane writes a summary block and then one styled table per top-level
 * expense category. If it has not, the sheet is replaced by an instruction message. The two check
 * boxes feed their state into the analysis parameters in ustawParametryAnalizy and regenerate the
 * report when toggled. A right-click popup offers export to Excel.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using DralaVel;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.Analiza.AnalizyOparteNaSzablonieXLS;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.Raporty
{
    public class RealizacjaBudzetu : _BazaPodRaportyZOkresami<DaneNaRaportRealizacjaBudzetu>
    {
        /// <summary>
        /// Owns popupMenu and barManager, which are created with it in InitializeComponent, so
        /// disposing it in Dispose releases them too.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckEdit checkEditUwzglednijPlanowaneplatnosci;
        private DevExpress.XtraEditors.CheckEdit checkEditUwzglednijZleceniastale;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportToExcel;
        private DevExpress.XtraBars.BarManager barManager;
        /// <summary>
        /// The four dock controls are registered with barManager; the manager needs them to dock
        /// bars on this control.
        /// </summary>
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;

        public RealizacjaBudzetu()
            : base()
        {
            // Captions are set through t() only after InitializeComponent, replacing the designer
            // texts. onFontChanged then sizes the options panel to the translated labels.
            InitializeComponent();
            checkEditUwzglednijPlanowaneplatnosci.Text = t("Uwzględnij planowane płatności");
            checkEditUwzglednijZleceniastale.Text = t("Uwzględnij zlecenia stałe");
            barButtonItemExportToExcel.Caption = t("Wyślij do Excel-a");
            onFontChanged(this.Font);
        }
        protected override void onFontChanged(Font font)
        {
            base.onFontChanged(font);
            if (checkEditUwzglednijPlanowaneplatnosci != null)
                panelControlOpcje.Width = Math.Max(checkEditUwzglednijPlanowaneplatnosci.Width, checkEditUwzglednijZleceniastale.Width) + 20;
        }
        #region _BazaPodRaportyZOkresami

        protected override void wstawDaneDoArkusza(Worksheet worksheet, DaneNaRaportRealizacjaBudzetu parametry)
        {
            if (parametry.SaOgraniczeniaWRoku(parametry.OkresyRozliczeniowe, parametry.Waluta.IdWaluta))
                wstawDane(worksheet, parametry);
            else
            {
                string nazwaOkresu = parametry.NazwaOkresuNaRaport;
                Range range = worksheet.GetUsedRange();
                if (range != null)
                    worksheet.Clear(range);
                range = worksheet.Range["A1:G1"];
                worksheet.MergeCells(range);
                range = worksheet.Range["A2:G15"];
                worksheet.MergeCells(range);
                range.Value = t("Okres rozliczeniowy") + " '" + nazwaOkresu + "' " + t("nie ma ustawionych górnych wartości wydatków dla kategorii/podkategorii.") + Environment.NewLine + t("Przejedź do modułu 'Narzędzia' -> 'Ograniczenia wydatków' i ustaw zakładane kwoty wydatków poszczególnym kategoriom.");
                range.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                range.Alignment.Vertical = SpreadsheetVerticalAlignment.Top;
                range.Font.Size = 16;
                range.Alignment.Indent = 2;
                range.Alignment.WrapText = true;
                range = worksheet.Range["A16:G18"];
                worksheet.MergeCells(range);
                range.Value = t("Proszę przeczytać");
                range.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                range.Alignment.Vertical = SpreadsheetVerticalAlignment.Bottom;
                range.Font.Size = 16;
                range.Alignment.Indent = 2;
                range.Alignment.WrapText = true;
                range = worksheet.Range["A19:G20"];
                worksheet.MergeCells(range);
                range.Alignment.Horizontal = SpreadsheetHorizontalAlignment.Left;
                range.Alignment.Vertical = SpreadsheetVerticalAlignment.Top;
                range.Font.Size = 20;
                range.Alignment.Indent = 2;
                range.Alignment.WrapText = true;
                worksheet.Hyperlinks.Add(range, "https://www.budget-help.example/faq/budzetowanie", true, t("Budżetowanie, jak zacząć?"));
            }
        }

        /// <summary>
        /// Maps a missing amount to a null cell value, so the cell stays empty instead of showing
        /// 0.
        /// </summary>
        private static CellValue wartoscKomorki(decimal? kwota)
        {
            return kwota.HasValue ? (CellValue)kwota.Value : null;
        }

        /// <summary>
        /// Writes the report from row 2 downward inside BeginUpdate/EndUpdate. Rows 4–6 hold
        /// expenses, 8–10 income and 12–14 balance, with labels in B and currency-formatted values
        /// in D. From row 16 each top-level category gets a table. The addresses of its bold
        /// summary row are collected so D4 and D5 can sum them at the end.
        /// </summary>
        private void wstawDane(Worksheet worksheet, DaneNaRaportRealizacjaBudzetu parametry)
        {
            var cells = worksheet.Cells;
            cells.BeginUpdate();

            List<string> rng_sum_zakl = new List<string>();
            List<string> rng_sum_real = new List<string>();
            int row = 2;
            string cr;
            //Nazwa okresu
            cr = "B" + row;
            cells[cr].Value = String.Format("{0}: {1}", t("Realizacja budżetu"), parametry.NazwaOkresuNaRaport);
            cells[cr].Alignment.WrapText = true;
            cells[cr].AutoFitRows();
            row += 2;
            //Kwota wydatków zakładana
            cr = "B" + row;
            cells[cr].Value = t("Kwota wydatków zakładana");
            cr = "D" + row;
            cells[cr].NumberFormat = String.Format("#,##0.00\" {0}\"", parametry.Waluta.Skrot);
            row++;
            //Kwota wydatków rzeczywista
            cr = "B" + row;
            cells[cr].Value = t("Kwota wydatków rzeczywista");
            cr = "D" + row;
            cells[cr].NumberFormat = String.Format("#,##0.00\" {0}\"", parametry.Waluta.Skrot);
            row++;
            //Różnica
            cr = "B" + row;
            cells[cr].Value = t("Różnica");
            cr = "D" + row;
            cells[cr].NumberFormat = String.Format("#,##0.00\" {0}\"", parametry.Waluta.Skrot);
            row += 2;
            //Kwota przychodów zakładana
            cr = "B" + row;
            cells[cr].Value = t("Kwota przychodów zakładana");
            cr = "D" + row;
            cells[cr].NumberFormat = String.Format("#,##0.00\" {0}\"", parametry.Waluta.Skrot);
            decimal? wKwota = parametry.WielkoscZakladanychPrzychodowWOkresach(parametry.OkresyRozliczeniowe);
            // With a planned income value, the cell gets the number and loses any comment on it.
            // Without one, it shows an instruction text and the same text is attached as a cell
            // comment, which is hidden at the end of this method.
            if (wKwota.HasValue == true)
            {
                cells[cr].Value = wKwota.Value;
                cells[cr].ClearComments();
            }
            else
            {
                cells[cr].Value = t("(proszę ustawić kwotę zakładanych przychodów w module 'Szacowanie przychodów')");
                cells[cr].Alignment.WrapText = false;
                worksheet.Comments.Add(cells[cr], "", t("(proszę ustawić kwotę zakładanych przychodów w module 'Szacowanie przychodów')"));
            }

            row++;
            //Kwota przychodów rzeczywista
            cr = "B" + row;
            cells[cr].Value = t("Kwota przychodów rzeczywista");
            cr = "D" + row;
            cells[cr].NumberFormat = string.Format("#,##0.00\" {0}\"", parametry.Waluta.Skrot);
            cells[cr].Value = wartoscKomorki(parametry.KwotaPrzychodowWOkresach(parametry.OkresyRozliczeniowe));
            row++;
            //Różnica
            cr = "B" + row;
            cells[cr].Value = t("Różnica");
            cr = "D" + row;
            cells[cr].NumberFormat = String.Format("#,##0.00\" {0}\"", parametry.Waluta.Skrot);
            row += 2;
            //Saldo zakładane
            cr = "B" + row;
            cells[cr].Value = t("Saldo zakładane");
            cr = "D" + row;
            cells[cr].NumberFormat = String.Format("#,##0.00\" {0}\"", parametry.Waluta.Skrot);
            row++;
            //Saldo rzeczywiste
            cr = "B" + row;
            cells[cr].Value = t("Saldo rzeczywiste");
            cr = "D" + row;
            cells[cr].NumberFormat = String.Format("#,##0.00\" {0}\"", parametry.Waluta.Skrot);
            row++;
            //Różnica
            cr = "B" + row;
            cells[cr].Value = t("Różnica");
            cr = "D" + row;
            cells[cr].NumberFormat = String.Format("#,##0.00\" {0}\"", parametry.Waluta.Skrot);
            row += 2;
            //Pętla po kategoriach
            foreach (KategoriaWydatkow kw in parametry.DrzewoKategoriiWydatkow.Where(w => w.DrzewoIdParent < 0))
            {
                //Kategoria wyzej
                int topCategory = row;
                cr = "B" + row;
                cells[cr].Value = string.Format("{0}/{1}", t("Kategoria"), t("Podkategoria"));
                cells[cr].Font.Bold = true;
                cr = "C" + row;
                cells[cr].Value = t("Kwota zakładana");
                cells[cr].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                cells[cr].Font.Bold = true;
                cr = "D" + row;
                cells[cr].Value = t("Kwota rzeczywista");
                cells[cr].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                cells[cr].Font.Bold = true;
                cr = "E" + row;
                cells[cr].Value = t("Różnica");
                cells[cr].Alignment.Horizontal = SpreadsheetHorizontalAlignment.Center;
                cells[cr].Font.Bold = true;
                row++;
                List<KategoriaWydatkow> podkategorie = parametry.DrzewoKategoriiWydatkow.Where(w => w.DrzewoIdParent == kw.DrzewoId).ToList();
                // A category with no subcategories still gets one detail row with its own name,
                // limit and spending, so the table always has a body row.
                if (podkategorie.Count > 0)
                {
                    //Lista z podkategoriami dla tej kategorii
                    foreach (KategoriaWydatkow klc in podkategorie)
                    {
                        cr = "B" + row;

                        cells[cr].Value = klc.NazwaKategorii;
                        cr = "C" + row;
                        cells[cr].Value = wartoscKomorki(parametry.KwotaOgraniczeniaDlaKategorii(klc, parametry.OkresyRozliczeniowe));
                        cr = "D" + row;
                        cells[cr].Value = wartoscKomorki(parametry.KwotaWydatkowDlaKategorii(klc));

                        row++;
                    }
                }
                else
                {
                    cr = "B" + row;

                    cells[cr].Value = kw.NazwaKategorii;
                    cr = "C" + row;
                    cells[cr].Value = wartoscKomorki(parametry.KwotaOgraniczeniaDlaKategorii(kw, parametry.OkresyRozliczeniowe));
                    cr = "D" + row;
                    cells[cr].Value = wartoscKomorki(parametry.KwotaWydatkowDlaKategorii(kw));

                    row++;
                }

                //Kategoria wyzej bold
                cr = "B" + row;
                cells[cr].Value = kw.NazwaKategorii?.ToUpper();
                cells[cr].Font.Bold = true;
                cr = "C" + row;
                cells[cr].Value = wartoscKomorki(parametry.KwotaOgraniczeniaDlaKategorii(kw, parametry.OkresyRozliczeniowe));
                cells[cr].Font.Bold = true;


                // C and D summary addresses feed the SUM formulas written into D4 and D5 after the
                // loop.
                rng_sum_zakl.Add(cr);
                cr = "D" + row;
                cells[cr].Value = wartoscKomorki(parametry.KwotaWydatkowDlaKategorii(kw));
                cells[cr].Font.Bold = true;
                rng_sum_real.Add(cr);
                //Kolumna z różnicą
                cr = "E" + row;
                cells[cr].Formula = String.Format("={0}-{1}", "C" + row, "D" + row);
                cells[cr].Font.Bold = true;


                //Linia górna podsumowania
                cr = "B" + row + ":E" + row;
                Borders borders = worksheet.Range[cr].Borders;
                borders.TopBorder.LineStyle = BorderLineStyle.Medium;
                borders.TopBorder.Color = Color.CornflowerBlue;

                // The third argument makes the first row the header row. The table name joins the
                // category id and the currency id, each padded to four digits, e.g. category 7 and
                // currency 2 give Table00070002.
                Table tbl = worksheet.Tables.Add(
                    worksheet.Range[String.Format("B{0}:E{1}", topCategory, row)], // Range of the table
                    String.Format("Table{0:D4}{1:D4}", kw.IdKategoriaWydatkow, parametry.Waluta.IdWaluta),
                    true);

                // Sets the last column (E) to a structured formula that refers to the C and D
                // columns by their header text. The t() strings here must therefore match the
                // headers written above.
                tbl.Columns[tbl.Columns.Count - 1].Formula =
                    String.Format("=[{0}]-[{1}]", t("Kwota zakładana"), t("Kwota rzeczywista"));
                tbl.Style = workbook.TableStyles[BuiltInTableStyleId.TableStyleMedium24];

                var conditionalFormattings = worksheet.ConditionalFormattings;

                // Arrows3 icons on column E are chosen by the highest threshold a difference
                // reaches. At least 0.0001 gets the top icon, exactly 0 (up to 0.0001) the middle
                // icon, and negatives the lowest. Example: 12.5 gets the top arrow, 0 the middle,
                // -5 the lowest.
                ConditionalFormattingIconSetValue iconSetValue1 = worksheet.ConditionalFormattings.CreateIconSetValue(
                    ConditionalFormattingValueType.Number, "-1000000000", ConditionalFormattingValueOperator.GreaterOrEqual);

                ConditionalFormattingIconSetValue iconSetValue2 = worksheet.ConditionalFormattings.CreateIconSetValue(
                    ConditionalFormattingValueType.Number, "0", ConditionalFormattingValueOperator.GreaterOrEqual);

                ConditionalFormattingIconSetValue iconSetValue3 = worksheet.ConditionalFormattings.CreateIconSetValue(
                    ConditionalFormattingValueType.Number, "0.0001", ConditionalFormattingValueOperator.GreaterOrEqual);

                conditionalFormattings.AddIconSetConditionalFormatting(
                    worksheet.Range[String.Format("E{0}:E{1}", topCategory, row)], IconSetType.Arrows3, new ConditionalFormattingIconSetValue[] { iconSetValue1, iconSetValue2, iconSetValue3 });

                // Applied after the table style so the range itself carries no fill of its own.
                worksheet.Range[String.Format("B{0}:E{1}", topCategory, row)].FillColor = Color.Transparent;

                // Leaves two empty rows before the next category's header, e.g. summary at 19 puts
                // the next header at 22.
                row += 3;
            }
            // Example: summaries at rows 19 and 24 give =SUM(C19,C24) in D4 and =SUM(D19,D24) in
            // D5. With no top-level categories both cells get 0.
            if (rng_sum_zakl.Count > 0)
                cells["D4"].Formula = "=SUM(" + String.Join(",", rng_sum_zakl) + ")";
            else
                cells["D4"].Value = 0;
            if (rng_sum_real.Count > 0)
                cells["D5"].Formula = "=SUM(" + String.Join(",", rng_sum_real) + ")";
            else
                cells["D5"].Value = 0;

            // Hides every sheet comment, including the planned-income note, so the notes show as
            // indicators rather than open boxes.
            foreach (Comment c in worksheet.Comments)
                c.Visible = false;

            //ustawienie obszaru drukowania na podarkuszu
            worksheet.SetPrintRange(worksheet.Range[string.Format("A1:F{0}", row)]);

            cells.EndUpdate();
        }
        #endregion _BazaPodRaportyZOkresami

        /// <summary>
        /// Both check boxes are wired to this handler in InitializeComponent, so toggling either
        /// one regenerates the report.
        /// </summary>
        private void checkEditUwzglednijPlanowaneplatnosci_CheckedChanged(object sender, EventArgs e)
        {
            generujRaport();
        }

        protected override _BazoweParametryAnalizyNaSzablonieXLS ustawParametryAnalizy()
        {
            // Takes the parameter object built by the base class and adds the two check-box flags
            // to it.
            DaneNaRaportRealizacjaBudzetu parametry = base.ustawParametryAnalizy() as DaneNaRaportRealizacjaBudzetu;
            parametry.UwzglednijPlanowanePlatnosci = checkEditUwzglednijPlanowaneplatnosci.Checked;
            parametry.UwzglednijZleceniaStale = checkEditUwzglednijZleceniastale.Checked;
            return parametry;
        }
        protected override void wykonajPoWstawieniuDanychDoSzablonu(SpreadsheetControl spreadsheetControl)
        {
            // Turns on row auto-fit, then fits zero-based row index 1, i.e. the wrapped title row
            // written at B2, on every worksheet.
            spreadsheetControl.Options.Behavior.Row.AutoFit = DocumentCapability.Enabled;
            foreach (Worksheet ws in spreadsheetControl.Document.Worksheets)
            {
                ws.Rows.AutoFit(1, 1);
            }
        }

        protected override void spreadsheetControl_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the right button opens the menu; Control.MousePosition gives the screen
            // position of the cursor for the popup.
            if (e.Button == MouseButtons.Right)
                popupMenu.ShowPopup(Control.MousePosition);
        }

        private void barButtonItemExportToExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Export is delegated to the base class through the single popup menu item.
            eksportujDoExcel();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: the two check boxes sit in panelControlOpcje, the popup menu holds only
        /// the export button, and barManager with its four dock controls hosts that menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RealizacjaBudzetu));
            this.checkEditUwzglednijPlanowaneplatnosci = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUwzglednijZleceniastale = new DevExpress.XtraEditors.CheckEdit();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItemExportToExcel = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpcje)).BeginInit();
            this.panelControlOpcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUwzglednijPlanowaneplatnosci.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUwzglednijZleceniastale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlOpcje
            // 
            this.panelControlOpcje.Controls.Add(this.checkEditUwzglednijZleceniastale);
            this.panelControlOpcje.Controls.Add(this.checkEditUwzglednijPlanowaneplatnosci);
            this.panelControlOpcje.Size = new System.Drawing.Size(201, 53);
            // 
            // panelControl
            // 
            this.panelControl.Size = new System.Drawing.Size(538, 57);
            // 
            // checkEditUwzglednijPlanowaneplatnosci
            // 
            this.checkEditUwzglednijPlanowaneplatnosci.Location = new System.Drawing.Point(3, 4);
            this.checkEditUwzglednijPlanowaneplatnosci.Name = "checkEditUwzglednijPlanowaneplatnosci";
            this.checkEditUwzglednijPlanowaneplatnosci.Properties.AutoWidth = true;
            this.checkEditUwzglednijPlanowaneplatnosci.Properties.Caption = "Uwzględnij planowane płatności";
            this.checkEditUwzglednijPlanowaneplatnosci.Size = new System.Drawing.Size(174, 19);
            this.checkEditUwzglednijPlanowaneplatnosci.TabIndex = 0;
            this.checkEditUwzglednijPlanowaneplatnosci.CheckedChanged += new System.EventHandler(this.checkEditUwzglednijPlanowaneplatnosci_CheckedChanged);
            // 
            // checkEditUwzglednijZleceniastale
            // 
            this.checkEditUwzglednijZleceniastale.Location = new System.Drawing.Point(3, 29);
            this.checkEditUwzglednijZleceniastale.Name = "checkEditUwzglednijZleceniastale";
            this.checkEditUwzglednijZleceniastale.Properties.AutoWidth = true;
            this.checkEditUwzglednijZleceniastale.Properties.Caption = "Uwzględnij zlecenia stałe";
            this.checkEditUwzglednijZleceniastale.Size = new System.Drawing.Size(141, 19);
            this.checkEditUwzglednijZleceniastale.TabIndex = 1;
            this.checkEditUwzglednijZleceniastale.CheckedChanged += new System.EventHandler(this.checkEditUwzglednijPlanowaneplatnosci_CheckedChanged);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemExportToExcel)});
            this.popupMenu.Manager = this.barManager;
            this.popupMenu.Name = "popupMenu";
            // 
            // barButtonItemExportToExcel
            // 
            this.barButtonItemExportToExcel.Caption = "Wyślij do Excel-a";
            this.barButtonItemExportToExcel.Id = 0;
            this.barButtonItemExportToExcel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemExportToExcel.ImageOptions.Image")));
            this.barButtonItemExportToExcel.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemExportToExcel.ImageOptions.LargeImage")));
            this.barButtonItemExportToExcel.Name = "barButtonItemExportToExcel";
            this.barButtonItemExportToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportToExcel_ItemClick);
            // 
            // barManager
            // 
            this.barManager.DockControls.Add(this.barDockControl1);
            this.barManager.DockControls.Add(this.barDockControl2);
            this.barManager.DockControls.Add(this.barDockControl3);
            this.barManager.DockControls.Add(this.barDockControl4);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemExportToExcel});
            this.barManager.MaxItemId = 1;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barManager;
            this.barDockControl1.Size = new System.Drawing.Size(538, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 342);
            this.barDockControl2.Manager = this.barManager;
            this.barDockControl2.Size = new System.Drawing.Size(538, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = this.barManager;
            this.barDockControl3.Size = new System.Drawing.Size(0, 342);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(538, 0);
            this.barDockControl4.Manager = this.barManager;
            this.barDockControl4.Size = new System.Drawing.Size(0, 342);
            // 
            // RealizacjaBudzetu
            // 
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Name = "RealizacjaBudzetu";
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
            this.Controls.SetChildIndex(this.panelControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOpcje)).EndInit();
            this.panelControlOpcje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUwzglednijPlanowaneplatnosci.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUwzglednijZleceniastale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

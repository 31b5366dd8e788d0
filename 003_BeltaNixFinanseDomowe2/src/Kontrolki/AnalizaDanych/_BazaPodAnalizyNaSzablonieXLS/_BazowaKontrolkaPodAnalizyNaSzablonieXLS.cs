/*
 * Fills an Excel template shown in a spreadsheet control and serves as the base for template-based
 * analyses. generujRaport shows a wait form if none is open, asks the subclass for parameters
 * through ustawParametryAnalizy, and loads the template in the format picked from its name. On a
 * successful load it stores the document in workbook, then calls the subclass hooks
 * wstawDaneDoSzablonu and wykonajPoWstawieniuDanychDoSzablonu in that order. Finally it restores
 * the culture and focuses the spreadsheet. The DocumentLoaded handler sets gridlines, headings and
 * read-only from the design-mode setting, and eksportujDoExcel saves the document to a temporary
 * xlsx and opens it.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using DralaVel.FinanseDomowe2.BLL.Analiza.AnalizyOparteNaSzablonieXLS;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych._BazaPodAnalizyNaSzablonieXLS
{
    public partial class _BazowaKontrolkaPodAnalizyNaSzablonieXLS : BazowaKontrolkaZTlumaczem
    {
        /// <summary>
        /// Assigned only after LoadDocument succeeds, so it stays null until the first successful
        /// report; wstawDaneDlaWalut needs it set.
        /// </summary>
        protected IWorkbook workbook;

        /// <summary>
        /// Returns the spreadsheet as a plain Control; eksportujDoExcel casts it back to
        /// SpreadsheetControl to reach its document.
        /// </summary>
        public System.Windows.Forms.Control KontrolkaDoWydruku
        {
            get
            {
                return this.spreadsheetControl;
            }
        }

        public _BazowaKontrolkaPodAnalizyNaSzablonieXLS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every subclass must override this, since the base throws and generujRaport would then
        /// stop before loading anything.
        /// </summary>
        protected virtual _BazoweParametryAnalizyNaSzablonieXLS ustawParametryAnalizy()
        {
            throw new NotSupportedException("Nadpisz mnie w klasie dziedziczącej");
        }

        protected void generujRaport()
        {
            try
            {
                // A form that a caller already opened is left as is, but the finally block closes
                // the default wait form in both cases.
                if (DevExpress.XtraSplashScreen.SplashScreenManager.Default == null)
                {
                    DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this.FindForm(), typeof(BeltaNix.FinanseDomowe2.Okna.WaitFormOknoGlowne), false, false, false, 500);
                }

                var parametryAnalizy = this.ustawParametryAnalizy();
                this.spreadsheetControl.Options.Culture = new CultureInfo("en-US");// Ustawiam Culture na angielski aby prawidłowo pogenerowało nazwy komórek
                this.otworzSzablonRaportu(parametryAnalizy);
                this.wykonajPoWygenerowaniuRaportu();
                this.spreadsheetControl.Options.Culture = System.Globalization.CultureInfo.CurrentCulture;
            }
            finally
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false, 0, this.FindForm());
            }
        }

        private void otworzSzablonRaportu(_BazoweParametryAnalizyNaSzablonieXLS parametry)
        {
            // Clears the previous document first. If LoadDocument returns false, the control is
            // left empty, workbook keeps its earlier value and neither hook runs.
            this.spreadsheetControl.Document.CreateNewDocument();
            if (this.spreadsheetControl.Document.LoadDocument(parametry.Szablon, this.zwrocFormatPlikuZNazwy(parametry)))
            {
                this.workbook = this.spreadsheetControl.Document;
                this.wstawDaneDoSzablonu(parametry);
                this.wykonajPoWstawieniuDanychDoSzablonu(this.spreadsheetControl);
            }
        }

        /// <summary>
        /// Hook run after the data is inserted, receiving the control itself; empty by default.
        /// </summary>
        protected virtual void wykonajPoWstawieniuDanychDoSzablonu(SpreadsheetControl spreadsheetControl)
        {
        }

        /// <summary>
        /// Hook where subclasses write their data into workbook; empty by default.
        /// </summary>
        protected virtual void wstawDaneDoSzablonu(_BazoweParametryAnalizyNaSzablonieXLS parametry)
        {
        }

        /// <summary>
        /// Jeden arkusz na walutę: pierwszy arkusz szablonu dla pierwszej waluty, jego kopie (nazwane skrótem waluty) dla kolejnych.
        /// </summary>
        protected void wstawDaneDlaWalut(IList<Waluta> waluty, Action<Worksheet, Waluta> wstawDane)
        {
            // With currencies PLN, EUR, USD, sheet 0 serves PLN and two sheets are added for EUR
            // and USD. Each gets the template's used range copied to the same address before any
            // data is written, so every copy holds the untouched template.
            var szablon = this.workbook.Worksheets[0];
            var uzyte = szablon.GetUsedRange();
            var arkusze = new List<Worksheet> { szablon };
            for (int i = 1; i < waluty.Count; i++)
            {
                var arkusz = this.workbook.Worksheets.Add(waluty[i].Skrot);
                if (uzyte != null)
                    arkusz.Range[uzyte.GetReferenceA1()].CopyFrom(uzyte);
                arkusze.Add(arkusz);
            }
            for (int i = 0; i < waluty.Count; i++)
            {
                // Sheet 0 is renamed only here, after all copies exist; with an empty list nothing
                // is renamed or filled.
                arkusze[i].Name = waluty[i].Skrot;
                wstawDane(arkusze[i], waluty[i]);
            }
        }

        private void wykonajPoWygenerowaniuRaportu()
        {
            this.panelControl.SendToBack();
            this.ActiveControl = this.KontrolkaDoWydruku;
        }

        protected DocumentFormat zwrocFormatPlikuZNazwy(_BazoweParametryAnalizyNaSzablonieXLS parametry)
        {
            // A null parameter or name gives an empty extension. ToLower makes "Raport.XLSX" map
            // to Xlsx, while any other extension, or none, falls back to Xls.
            var rozszerzenie = Path.GetExtension(parametry?.NazwaSzablonu ?? string.Empty).ToLower();
            switch (rozszerzenie)
            {
                case ".xlsx":
                    return DocumentFormat.Xlsx;

                default:
                case ".xls":
                    return DocumentFormat.Xls;
            }
        }

        private void spreadsheetControl_DocumentLoaded(object sender, System.EventArgs e)
        {
            if (this.workbook?.Worksheets?.Count > 0)
            {
                foreach (var item in this.workbook.Worksheets)
                {
                    item.ActiveView.ShowGridlines = Program.Ustawienia.TrybProjektowania;
                    item.ActiveView.ShowHeadings = Program.Ustawienia.TrybProjektowania;
                }
            }


            // Design mode makes the sheet editable, overriding the ReadOnly set in the designer.
            spreadsheetControl.ReadOnly = !Program.Ustawienia.TrybProjektowania;
        }

        /// <summary>
        /// Wired in the designer and empty here, so subclasses react to clicks by overriding it.
        /// </summary>
        protected virtual void spreadsheetControl_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {

        }

        protected void eksportujDoExcel()
        {
            var nazwaPliku = Plik.WygenerujSciezkeDoPlikuTymczasowego(".xlsx");

            // When no temporary path is produced, nothing is saved or opened.
            if (!string.IsNullOrEmpty(nazwaPliku))
            {
                (this.KontrolkaDoWydruku as SpreadsheetControl).Document.SaveDocument(nazwaPliku, DocumentFormat.Xlsx);

                Wspolne.UruchomPlikWDomyslnymProgramie(nazwaPliku);
            }
        }
    }
}

/*
 * Resolves the savings record and person for one imported spreadsheet row, and handles the
 * spreadsheet tab's context menu, select-all and separator rows in lookups. Each column descriptor
 * picks the source: a missing or separator column gives null, a column bound to an entity gives
 * that entity, and any other column's cell text is matched case-insensitively against candidate
 * records. When exactly one candidate exists it is returned without matching. Select-all sets the
 * selection and then calls the selection-changed handler directly, so the same follow-up runs as
 * for a manual selection.
 */
namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    using System;
    using System.Linq;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Data.Filtering;
    using System.Collections.Generic;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraSplashScreen;
    using DevExpress.XtraExport;
    using DevExpress.Spreadsheet;
    using DevExpress.XtraSpreadsheet;
    using DevExpress.XtraEditors.Popup;

    using DralaVel.Wspolne.Extensions;
    using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
    using DralaVel.FinanseDomowe2.BLL.ImportDanych;
    using DralaVel.FinanseDomowe2.DAL.Encje;
    
    public partial class ImportPlik: ImportKontrolkaBazowa
    {
        /// <summary>
        /// The index and the column's IndexKolumny address the cell relative to the given range,
        /// not to the worksheet. An entity-bound column gives null if its Encja is not a
        /// vOszczednosc.
        /// </summary>
        private DralaVel.FinanseDomowe2.DAL.Encje.vOszczednosc zwrocOszczednosc(DevExpress.Spreadsheet.Range range, DralaVel.FinanseDomowe2.BLL.ImportDanych.KolumnaWPliku kolumna, int index, IList<DralaVel.FinanseDomowe2.DAL.Encje.vOszczednosc> oszczednosci)
        {

            if (kolumna == null || kolumna is KolumnaWPlikuSeparator)
                return null;

            var kolumnaLubEncja = kolumna as KolumnaWPlikuLubEncja;
            if (kolumnaLubEncja != null)
                return kolumnaLubEncja.Encja as DralaVel.FinanseDomowe2.DAL.Encje.vOszczednosc;

            return zwrocOszczednosc(
                range[index, kolumna.IndexKolumny].DisplayText,
                oszczednosci
                );

        }

        /// <summary>
        /// Returns null for a null or empty list.
        /// </summary>
        private DralaVel.FinanseDomowe2.DAL.Encje.vOszczednosc zwrocOszczednosc(string nazwaOszczednosci, IList<DralaVel.FinanseDomowe2.DAL.Encje.vOszczednosc> oszczednosci)
        {

            if (oszczednosci == null || !oszczednosci.Any())
                return null;

            // With one candidate the name is ignored, so a cell reading "Account A" still resolves
            // to the only record even when its names differ.
            if (oszczednosci.Count == 1)
                return oszczednosci.First();

            // Checks Nazwa and the six string columns of each record and returns the first record
            // in list order with any equal value, or null when none matches.
            return oszczednosci.FirstOrDefault(
                f => string.Compare(f.Nazwa, nazwaOszczednosci, StringComparison.OrdinalIgnoreCase) == 0 ||
                    string.Compare(f.KolumnaString1, nazwaOszczednosci, StringComparison.OrdinalIgnoreCase) == 0 ||
                    string.Compare(f.KolumnaString2, nazwaOszczednosci, StringComparison.OrdinalIgnoreCase) == 0 ||
                    string.Compare(f.KolumnaString3, nazwaOszczednosci, StringComparison.OrdinalIgnoreCase) == 0 ||
                    string.Compare(f.KolumnaString4, nazwaOszczednosci, StringComparison.OrdinalIgnoreCase) == 0 ||
                    string.Compare(f.KolumnaString5, nazwaOszczednosci, StringComparison.OrdinalIgnoreCase) == 0 ||
                    string.Compare(f.KolumnaString6, nazwaOszczednosci, StringComparison.OrdinalIgnoreCase) == 0
                );

        }

        /// <summary>
        /// For an entity-bound column this gives the column's name, not a name read from the
        /// entity.
        /// </summary>
        private string zwrocNazweOsoby(DevExpress.Spreadsheet.Range range, DralaVel.FinanseDomowe2.BLL.ImportDanych.KolumnaWPliku kolumna, int index)
        {

            if (kolumna == null || kolumna is DralaVel.FinanseDomowe2.BLL.ImportDanych.KolumnaWPlikuSeparator)
                return null;

            var kolumnaLubEncja = kolumna as DralaVel.FinanseDomowe2.BLL.ImportDanych.KolumnaWPlikuLubEncja;
            if (kolumnaLubEncja != null)
                return kolumnaLubEncja.NazwaKolumny;

            return range[index, kolumna.IndexKolumny].DisplayText;

        }

        /// <summary>
        /// Same dispatch as the savings lookup, but cell text is matched against UzywaneOsoby.
        /// </summary>
        private DralaVel.FinanseDomowe2.DAL.Encje.Osoba zwrocOsobe(DevExpress.Spreadsheet.Range range, DralaVel.FinanseDomowe2.BLL.ImportDanych.KolumnaWPliku kolumna, int index)
        {

            if (kolumna == null || kolumna is DralaVel.FinanseDomowe2.BLL.ImportDanych.KolumnaWPlikuSeparator)
                return null;

            var kolumnaLubEncja = kolumna as DralaVel.FinanseDomowe2.BLL.ImportDanych.KolumnaWPlikuLubEncja;
            if (kolumnaLubEncja != null)
                return kolumnaLubEncja.Encja as DralaVel.FinanseDomowe2.DAL.Encje.Osoba;

            return zwrocOsobe(
                range[index, kolumna.IndexKolumny].DisplayText
                );

        }

        private DralaVel.FinanseDomowe2.DAL.Encje.Osoba zwrocOsobe(string nazwaOsoby)
        {

            // A null UzywaneOsoby gives null through the null-conditional operators. A single used
            // person is returned whatever the text, and an empty collection gives null.
            return UzywaneOsoby?.Count == 1 ? UzywaneOsoby.First() : UzywaneOsoby?.FirstOrDefault(
                f => string.Compare(f.NazwaWyswietlana, nazwaOsoby , StringComparison.OrdinalIgnoreCase) == 0 ||
                    string.Compare(f.Imie, nazwaOsoby, StringComparison.OrdinalIgnoreCase) == 0 ||
                    string.Compare(f.Nazwisko, nazwaOsoby, StringComparison.OrdinalIgnoreCase) == 0
                );

        }

        #region Obszar zakladki ze spreadsheet

        private void spreadsheetControl_MouseDown(object sender, MouseEventArgs e)
        {
            // Control.MousePosition is in screen coordinates, which is what ShowPopup expects.
            if (e.Button == MouseButtons.Right)
                this.popupMenuSpreadObszarZDanymi.ShowPopup(Control.MousePosition);
        }

        private void barButtonItemObszarZaznaczWszystko_ItemClick(object sender, ItemClickEventArgs e)
        {

            // GetDataRange covers only the used area, and the null checks exit quietly when there
            // is no control or active sheet.
            var zakres = spreadsheetControl?.ActiveWorksheet?.GetDataRange();
            if (zakres == null)
                return;

            spreadsheetControl.SetSelectedRanges(new List<Range>() { zakres });
            // Selecting in code may not run the handler's work by itself, so it is invoked here
            // with the click's arguments.
            spreadsheetControl_SelectionChanged(spreadsheetControl, e);

        }

        private void lookUpEditZSeparatorem_CustomDrawCell(object sender, LookUpCustomDrawCellArgs e)
        {
            if (e.Row is DralaVel.FinanseDomowe2.BLL.ImportDanych.KolumnaWPlikuSeparator)
            {
                var bounds = e.Bounds;
                var wcięcieX = 2;
                var wcięcieY = 7;
                // Negative inflation shrinks the cell by 2 px on each side and 7 px top and
                // bottom, so a 100x20 cell leaves a 96x6 bar.
                bounds.Inflate(-wcięcieX, -wcięcieY);
                bounds.Location = new Point(e.Bounds.X + wcięcieX, e.Bounds.Y + wcięcieY);
                // Default drawing runs first so the background is painted, then the bar is filled
                // over it in the row's text colour.
                e.DefaultDraw();
                SolidBrush brush = new SolidBrush(e.Appearance.ForeColor);
                e.Graphics.FillRectangle(brush, bounds);
                brush.Dispose();

                // Clearing the text and setting Handled stop the lookup from drawing any caption
                // over the bar.
                e.DisplayText = null;
                e.Handled = true;
            }
        }

        #endregion Obszar zakladki ze spreadsheet

        /// <summary>
        /// Releases the designer components before the base class disposes the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

    }
}

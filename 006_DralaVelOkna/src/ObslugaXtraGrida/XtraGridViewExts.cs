using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Tile;

namespace DralaVel.Okna.ObslugaXtraGrida
{
    /// <summary>
    /// Rozszerzenia do gridView.
    /// </summary>
    public static class XtraGridViewExts
    {
        #region Ustawienia prezentacji.

        /// <summary>
        /// Dopasowuje szerokośc kolumn do zawartości.
        /// </summary>
        /// <param name="view"></param>
        public static void DopasujSzerokoscKolumnDoZawartosciKomorek(GridView view)
        {
            if (view == null) { return; }
            // Auto width has to be off, or the grid stretches the columns to the view and the best
            // fit is lost.
            view.OptionsView.ColumnAutoWidth = false;
            view.BestFitColumns();
        }

        /// <summary>
        /// Włącza dopasowywanie szerokości kolumn do zawartości okna.
        /// </summary>
        /// <param name="view"></param>
        public static void DopasujSzerokoscKolumnDoZawartosciOkna(GridView view)
        {
            if (view == null) { return; }
            view.OptionsView.ColumnAutoWidth = true;
        }

        /// <summary>
        /// Pokazuje lub chowa panel wyszukiwania.
        /// </summary>
        /// <param name="view"></param>
        /// <param name="pokazuj"></param>
        public static void PokazujPanelWyszukiwania(GridView view, bool pokazuj)
        {
            if (view == null) { return; }
            if (pokazuj)
            {
                view.ShowFindPanel();
            }
            else
            {
                view.HideFindPanel();
            }

        }

        /// <summary>
        /// Pokazuje lub chowa panel grupowania.
        /// </summary>
        /// <param name="view"></param>
        /// <param name="pokazuj"></param>
        public static void PokazujPanelGrupowania(GridView view, bool pokazuj)
        {
            if (view == null) { return; }
            view.OptionsView.ShowGroupPanel = pokazuj;
        }

        /// <summary>
        /// Pokazuje lub chowa wiersz autofiltra.
        /// </summary>
        /// <param name="view"></param>
        /// <param name="pokazuj"></param>
        public static void PokazujWierszAutofiltra(GridView view, bool pokazuj)
        {
            if (view == null) { return; }
            view.OptionsView.ShowAutoFilterRow = pokazuj;
        }


        /// <summary>
        /// Pokazuje lub chowa stopkę.
        /// </summary>
        /// <param name="view"></param>
        /// <param name="pokazuj"></param>
        public static void PokazujStopke(GridView view, bool pokazuj)
        {
            if (view == null) { return; }
            view.OptionsView.ShowFooter = pokazuj;
        }


        /// <summary>
        /// Serializuje -> konstruuje XMLowy ciąg znaków wstrzeliwujący w parametr ustawień layoutu gridView.
        /// </summary>
        /// <param name="view"></param>
        /// <returns>Zserializowane ustawienia grida.</returns>
        public static string SerializujUstawieniaGrida(this GridView view)
        {
            // A null view gives null rather than an empty string.
            if (view == null) { return null; }

            using (var stream = new MemoryStream())
            {
                view.SaveLayoutToStream(stream, view.OptionsLayout);
                // SaveLayoutToStream leaves the position at the end; without the rewind the reader
                // would return an empty string.
                stream.Position = 0;
                // The reader decodes with its default UTF-8 encoding, which matches the UTF-8
                // bytes written back on restore.
                using (var reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Serializuje -> konstruuje XMLowy ciąg znaków wstrzeliwujący w parametr ustawień layoutu gridView.
        /// </summary>
        /// <param name="view"></param>
        /// <returns>Zserializowane ustawienia grida.</returns>
        public static string SerializujUstawieniaGrida(this LayoutView view)
        {
            if (view == null) { return null; }

            using (var stream = new MemoryStream())
            {
                view.SaveLayoutToStream(stream, view.OptionsLayout);
                stream.Position = 0;
                using (var reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Deserializuje i ustawia zserializowane w XMLu ustawienia grida.
        /// </summary>
        /// <param name="view"></param>
        /// <param name="zserializowaneUstawienia"></param>
        public static void DeserializujIUstawUstawieniaGrida(this GridView view, string zserializowaneUstawienia)
        {
            // Null, empty or whitespace-only text leaves the current layout untouched.
            if (view == null || string.IsNullOrWhiteSpace(zserializowaneUstawienia)) { return; }

            // The string is turned back into UTF-8 bytes, matching how the serialize methods read
            // it.
            using (var stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(zserializowaneUstawienia)))
            {
                stream.Position = 0;
                view.RestoreLayoutFromStream(stream);
            }
        }

        /// <summary>
        /// Deserializuje i ustawia zserializowane w XMLu ustawienia grida.
        /// </summary>
        /// <param name="view"></param>
        /// <param name="zserializowaneUstawienia"></param>
        public static void DeserializujIUstawUstawieniaGrida(this LayoutView view, string zserializowaneUstawienia)
        {
            if (view == null || string.IsNullOrWhiteSpace(zserializowaneUstawienia)) { return; }

            using (var stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(zserializowaneUstawienia)))
            {
                stream.Position = 0;
                view.RestoreLayoutFromStream(stream);
            }
        }

        /// <summary>
        /// Resetuje ustawienia grida do domyślnych.
        /// </summary>
        /// <param name="view"></param>
        public static void ResetujUstawienia(GridView view)
        {
            if (view == null) { return; }

            // Only the layout and view options are reset; grouping, sorting and filters stay until
            // cleared separately.
            view.OptionsLayout.Reset();
            view.OptionsView.Reset();
        }

        /// <summary>
        /// Usuwa grupowanie.
        /// </summary>
        /// <param name="view"></param>
        public static void UsunGrupowanie(this GridView view)
        {
            if (view == null) { return; }
            view.ClearGrouping();
        }

        /// <summary>
        /// Usuwa sortowanie.
        /// </summary>
        /// <param name="view"></param>
        public static void UsunSortowanie(this GridView view)
        {
            if (view == null) { return; }
            view.ClearSorting();
        }

        /// <summary>
        /// Usuwa filtrowanie.
        /// </summary>
        /// <param name="view"></param>
        public static void UsunFiltrowanie(this GridView view)
        {
            if (view == null) { return; }
            view.ClearColumnsFilter();
        }


        /// <summary>
        /// Resetuje szerokości kolumn.
        /// </summary>
        /// <param name="view"></param>
        public static void ResetujSzerokoscKolumn(this GridView view)
        {
            if (view == null) { return; }
            foreach (GridColumn column in view.Columns)
            {
                // MaxWidth 0 removes the upper limit, and MinWidth 20 sets the floor.
                column.MinWidth = 20;
                column.MaxWidth = 0;
                // The best width plus 10% rounded. Example: a best width of 87 gives 87 + 9 = 96.
                column.Width = (column.GetBestWidth()) + ((int)System.Math.Round((column.GetBestWidth()) * 0.1));
            } 
        }

        #endregion Ustawienia prezentacji.

        #region Wiersze.

        /// <summary>
        /// Pobiera uchwyty wszystkich wyświetlanych wierszy. Niezależnie czy są widoczne na ekranie czy nie, wyświetlane czyli nie grupują i nie stronicują.
        /// </summary>
        /// <param name="view"></param>
        /// <returns></returns>
        public static int[] PobierzUchwytyWyswietlanychWierszy(this GridView view)
        {
            if (view == null) { return new int[] { }; }

            var wiersze = new System.Collections.Generic.List<int>();
            // RowCount includes group rows, which have negative handles.
            for (int i = 0, cnt = view.RowCount; i < cnt; i++)
            {
                var handle = view.GetVisibleRowHandle(i);
                // Only handles above -1, that is data rows, are kept; group rows are skipped.
                if (handle > -1) { wiersze.Add(handle); }
            }
            return wiersze.ToArray();
        }

        /// <summary>
        /// Pobiera uchwyty wszystkich widocznych wierszy. Widoczne czyli niegrupowane, niestronicowane i na ekranie.
        /// </summary>
        /// <param name="view"></param>
        /// <returns></returns>
        public static int[] PobierzUchwytyWidocznychWierszy(this GridView view)
        {
            if (view == null) { return new int[] { }; }

            var wiersze = new System.Collections.Generic.List<int>();
            for (int i = 0, cnt = view.RowCount; i < cnt; i++)
            {
                var handle = view.GetVisibleRowHandle(i);
                // The test is only "not Hidden", so rows that are partly on screen count as
                // visible.
                if (view.IsRowVisible(handle) != RowVisibleState.Hidden) { wiersze.Add(handle); }
            }
            return wiersze.ToArray();
        }

        /// <summary>
        /// Zaznacza wiersz w gridzie przez jego uchwyt.
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="rowHandle">Uchwyt wiersza (grid view row handle).</param>
        public static void ZaznaczWiersz(this GridView gridView, int rowHandle)
        {
            if (gridView == null) { return; }
            // Focus is cleared first, so an invalid handle leaves nothing focused instead of the
            // previous row.
            gridView.FocusedRowHandle = int.MinValue;
            if (gridView.IsValidRowHandle(rowHandle))
            {
                gridView.ClearSelection();
                // The row is scrolled into view before focus and selection are set.
                gridView.MakeRowVisible(rowHandle);
                gridView.FocusedRowHandle = rowHandle;
                gridView.SelectRow(rowHandle);
            }
        }

        /// <summary>
        /// Zaznacza wiersz w gridzie przez jego uchwyt.
        /// </summary>
        /// <param name="tileView"></param>
        /// <param name="rowHandle">Uchwyt wiersza (grid view row handle).</param>
        public static void ZaznaczWiersz(this TileView tileView, int rowHandle)
        {
            if (tileView == null) { return; }
            tileView.FocusedRowHandle = int.MinValue;
            if (tileView.IsValidRowHandle(rowHandle))
            {
                tileView.ClearSelection();
                tileView.MakeRowVisible(rowHandle);
                tileView.FocusedRowHandle = rowHandle;
                tileView.SelectRow(rowHandle);
            }
        }

        /// <summary>
        /// Zaznacza wiersz w layout view przez jego uchwyt.
        /// </summary>
        /// <param name="layoutView"></param>
        /// <param name="rowHandle"></param>
        public static void ZaznaczWiersz(this LayoutView layoutView, int rowHandle)
        {
            if (layoutView == null) { return; }
            layoutView.FocusedRowHandle = int.MinValue;
            if (layoutView.IsValidRowHandle(rowHandle))
            {
                layoutView.ClearSelection();
                // Unlike the grid and tile versions, this one does not scroll the row into view.
                layoutView.FocusedRowHandle = rowHandle;
                layoutView.SelectRow(rowHandle);
            }
        }


        #endregion Wiersze.

        #region Kopiowanie.

        /// <summary>
        /// Klonuje ustawienia grida.
        /// </summary>
        /// <param name="gridZrodlowy">Grid źródłowy.</param>
        /// <param name="dridDocelowy">Grid docelowy.</param>
        public static void KlonujUstawieniaGrida(this GridView gridZrodlowy, GridView dridDocelowy)
        {
            if (gridZrodlowy == null || dridDocelowy == null) { return; }

            // The target is reset and cleared of grouping, sorting and filters first, so none of
            // its old state survives alongside the copied layout.
            XtraGridViewExts.ResetujUstawienia(dridDocelowy);
            XtraGridViewExts.UsunGrupowanie(dridDocelowy);
            XtraGridViewExts.UsunSortowanie(dridDocelowy);
            XtraGridViewExts.UsunFiltrowanie(dridDocelowy);

            dridDocelowy.Assign(gridZrodlowy, false);
        }

        #endregion Kopiowanie.

        #region Pobieranie informacji o kolumnach przez wlasciwość z modelu.

        /// <summary>
        /// Pobiera słownik mapujący wartość właściwości modeli od strony grida do nagłówków kolumn w gridzie odpowiadających tym właściwościom. 
        /// Wymaga aby model był typowany calculated field name i display name.
        /// </summary>
        /// <param name="ustawieniaZserializowaneDoXML">Parametr ustawień skonstruowany na podstawie serializacji ustawionych w gridzie kolumn.</param>
        /// <returns>Zwraca słownik mapujący wartość właściwości modeli od strony grida do nagłówków kolumn w gridzie odpowiadających tym właściwościom.</returns>
        public static System.Collections.Generic.Dictionary<string, string> KolumnyZUstawien(this string ustawieniaZserializowaneDoXML)
        {
            var slowniczek = new System.Collections.Generic.Dictionary<string, string>();
            //jeżeli nie będzie ustawionych żadnych kolumn to nici z deserializacji - nie ma co deserializować do parsowania (exception).
            if (string.IsNullOrEmpty(ustawieniaZserializowaneDoXML)) { return slowniczek; }

            try
            {
                var document = XDocument.Parse(ustawieniaZserializowaneDoXML);

                // istotnym jest także używanie Method Syntax zamiast Query Syntax do rzutowania na Linqa https://stackoverflow.com/questions/12560393/linq-to-xml-explicit-cast-exception-why-is-from-elements-in-elements
                var zapytanieKolumny = document.Elements().SelectMany(s => s.Elements()).Where(s => s.HasAttributes && (string)s.Attribute("name") == "Columns").SelectMany(s => s.Elements());
                foreach (var kolumna in zapytanieKolumny.ToList())
                {
                    var zapytanieCaption = kolumna.Elements().FirstOrDefault(w => w.HasAttributes && (string)w.Attribute("name") == "Caption");
                    var zapytanieFieldName = kolumna.Elements().FirstOrDefault(w => w.HasAttributes && (string)w.Attribute("name") == "FieldName");
                    // Columns lacking either Caption or FieldName are skipped.
                    if (zapytanieCaption != null && zapytanieFieldName != null)
                    {
                        // The indexer is used so that a repeated field name overwrites the earlier
                        // caption instead of throwing.
                        slowniczek[zapytanieFieldName.Value] = zapytanieCaption.Value;
                    }
                }
            }
            catch { }

            return slowniczek;
        }

        /// <summary>
        /// Pobiera słownik wartość właściwości z modeli od strony grida - nagłówek kolumny odpowiadający tej właściwości. Wymagane jest ustawienie calculated field name oraz display name.
        /// </summary>
        /// <param name="gridView">Grid.</param>
        /// <returns></returns>
        public static System.Collections.Generic.Dictionary<string, string> WlasciwoscNaglowekKolumny(this GridView gridView)
        {
            var slownik = new System.Collections.Generic.Dictionary<string, string>();
            if (gridView != null)
            {
                foreach (GridColumn column in gridView.Columns)
                {
                    // Duplicate field names keep the last column's caption.
                    slownik[column.FieldName] = column.Caption;
                }
            }

            return slownik;
        }

        /// <summary>
        /// Pobiera słownik wartość właściwości z modeli od strony grida - nagłówek kolumny odpowiadający tej właściwości. Wymagane jest ustawienie calculated field name oraz display name.
        /// </summary>
        /// <param name="layoutView">Grid.</param>
        /// <returns></returns>
        public static System.Collections.Generic.Dictionary<string, string> WlasciwoscNaglowekKolumny(this LayoutView layoutView)
        {
            var slownik = new System.Collections.Generic.Dictionary<string, string>();
            if (layoutView != null)
            {
                foreach (LayoutViewColumn column in layoutView.Columns)
                {
                    slownik[column.FieldName] = column.Caption;
                }
            }

            return slownik;
        }

        /// <summary>
        /// Ukrywa kolumnę powiązaną z właściwością modelu.
        /// </summary>
        /// <param name="gridView"></param>
        /// <param name="wlasciwoscPowiazanaZKolumna"></param>
        public static void UkryjKolumne(this GridView gridView, string wlasciwoscPowiazanaZKolumna)
        {
            var kolumna = XtraGridViewExts.PobierzKolumneDlaWlasciwosci(gridView, wlasciwoscPowiazanaZKolumna);
            if (kolumna == null) { return; }
            kolumna.Visible = false;
            // Also hiding it from the customization form and expression editor means the user
            // cannot show it again through those.
            kolumna.OptionsColumn.ShowInCustomizationForm = false;
            kolumna.OptionsColumn.ShowInExpressionEditor = false;
        }

        private static System.Collections.Generic.Dictionary<string, GridColumn> wlasciwoscKolumna(GridView gridView)
        {
            var slownik = new System.Collections.Generic.Dictionary<string, GridColumn>();
            if (gridView != null)
            {
                foreach (GridColumn column in gridView.Columns)
                {
                    // With duplicate field names the last column wins.
                    slownik[column.FieldName] = column;
                }
            }
            return slownik;
        }

        public static GridColumn PobierzKolumneDlaWlasciwosci(this GridView gridView, string wlasciwoscPowiazanaZKolumna)
        {
            GridColumn kolumna;
            // TryGetValue throws if the property name is null.
            if (wlasciwoscKolumna(gridView).TryGetValue(wlasciwoscPowiazanaZKolumna, out kolumna)) { return kolumna; }
            return null;
        }

        #endregion Pobieranie informacji o kolumnach przez wlasciwość z modelu.

        #region Rozwinięcia kolumn.

        /// <summary>
        /// Rozepyta wszystkie wiersze z detalami w gridzie.
        /// </summary>
        public static void RozwinWszystkieWierszeZDetalami(this GridView gridView)
        {
            // The view is not null-checked here, so a null view throws.
            gridView.BeginUpdate();
            try
            {
                var wierszeZnaneOdPoczatku = PobierzUchwytyWyswietlanychWierszy(gridView);
                for (int i = 0, cnt = gridView.DataRowCount; i < cnt; i++)
                {
                    // The loop passes data-row indexes 0 to DataRowCount - 1 as row handles.
                    gridView.SetMasterRowExpanded(i, true);
                }
            }
            finally
            {
                // EndUpdate runs in finally so the view is not left locked if an expand throws.
                gridView.EndUpdate();
            }
        }

        #endregion Rozwinięcia kolumn.
    }
}

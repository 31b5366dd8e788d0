/*
 * Shows a grid of records that carry attachments, beside a file preview pane. The grid is built
 * and filled on load, or again whenever a new layout string is set. Setup wraps whatever _dane
 * holds at that moment in an EncjeZZalacznikami object, binds its collection to the grid,
 * translates the captions and restores the saved layout. Focus changes, row count changes,
 * collapsing or expanding the preview and the tab's final setup all call the FocusedRowChanged
 * handler. That handler shows the focused row's file while the preview is expanded. Other handlers
 * pick a cell editor per row, colour rows whose file is missing, merge type cells of one record
 * and sort by attachment name.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Selection;
using DevExpress.XtraSplashScreen;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne.Extensions;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Kontrolki;
using DralaVel.Okna;
using DralaVel.Wspolne;
using DevExpress.XtraGrid;



#endregion

namespace BeltaNix.FinanseDomowe2.Kontrolki.Zestawienia
{
    [ToolboxItem(true)]
    public partial class ZakladkaZalaczniki : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
    {
        #region Zmienne

        private Ustawienie ustawienieProgramu;

        /// <summary>
        /// Serialized grid layout last passed in; ustawKontrolki restores it, and the
        /// UstawieniaGrida getter falls back to it.
        /// </summary>
        private string ustawieniaGrida;

        /// <summary>
        /// Source of the grid rows, built from _dane in ustawKontrolki and disposed in
        /// zwolnijZasoby.
        /// </summary>
        private EncjeZZalacznikami encjeZZalacznikami;

        protected IOknoGlowneView _dane;

        #endregion

        #region Konstruktor

        public ZakladkaZalaczniki()
        {
            // In design mode the controls are built here at once; at run time construction waits
            // for OnLoad, so the designer fields stay null until then.
            if (JestWTrybieProjektowania)
            {
                InitializeComponent();
                ustawKontrolki();
                return;
            }
        }

        #endregion

        #region Metody

        /// <summary>
        /// Runs on load and after each change of the layout string. The GridControl check skips all
        /// work while InitializeComponent has not run yet, as when UstawUstawieniaGrida is called
        /// before load; the stored layout is then applied at load.
        /// </summary>
        private void ustawKontrolki()
        {
            TekstNaglowka = t("Wszystkie załączniki przypięte do danych wprowadzonych do programu");
            PokazPrzyciskZamknij = false;
            if (GridControl != null)
            {
                encjeZZalacznikami = new EncjeZZalacznikami(_dane);
                GridControl.DataSource = encjeZZalacznikami.Encje;
                gridViewZalaczniki.OptionsFind.FindNullPrompt = t("Wprowadź tekst do wyszukania") + "...";
                gridColumnZalacznikiTypEncji.Caption = t("Typ");
                gridColumnZalacznikiZalacznik.Caption = t("Załącznik");
                gridColumnZalacznikiPlikIstnieje.Caption = t("Plik istnieje");

                // gridViewZalaczniki_BeforeLoadLayout rejects a saved layout whose version differs
                // from the view's LayoutVersion.
                DralaVel.Okna.ObslugaXtraGrida.XtraGridViewExts.DeserializujIUstawUstawieniaGrida(GridView, ustawieniaGrida);
                UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Design-mode instances already ran InitializeComponent in the constructor, so it is
            // not run a second time.
            if (GridControl == null)
            {
                InitializeComponent();
            }

            ustawKontrolki();
        }


        /// <summary>
        /// Looks the column up by FieldName, such as "TypEncji"; unknown names are ignored. Hidden
        /// columns are also removed from the customization form and the expression editor, so the
        /// user cannot show them again.
        /// </summary>
        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            var slownik = wlasciwoscKolumna();
            var kolumna = slownik.TryGetValue(wlasciwoscPowiazanaZKolumna, out var k) ? k : null;
            if (kolumna != null)
            {
                kolumna.Visible = false;
                kolumna.OptionsColumn.ShowInCustomizationForm = false;
                kolumna.OptionsColumn.ShowInExpressionEditor = false;
            }
        }

        /// <summary>
        /// Keys are FieldNames; a later column with the same FieldName overwrites an earlier one.
        /// Empty when there is no view. A new dictionary is built on every call, so KolumnyGrida
        /// does not cache.
        /// </summary>
        private Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            var slownik = new Dictionary<string, string>();
            if (GridView != null)
            {
                foreach (GridColumn c in GridView.Columns)
                {
                    slownik[key: c.FieldName] = c.Caption;
                }
            }

            return slownik;
        }

        /// <summary>
        /// Same mapping as wlasciwoscNaglowekKolumny but to the column objects; it backs
        /// UkryjKolumne and WlasciwoscKolumnaGrida.
        /// </summary>
        private Dictionary<string, GridColumn> wlasciwoscKolumna()
        {
            var slownik = new Dictionary<string, GridColumn>();
            if (GridView != null)
            {
                foreach (GridColumn c in GridView.Columns)
                {
                    slownik[key: c.FieldName] = c;
                }
            }

            return slownik;
        }


        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
        }

        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            // Goes through the property setter, which reruns setup only if the string actually
            // changed.
            this.UstawieniaGrida = ustawieniaGrida;
            this.ustawienieProgramu = ustawienieProgramu;
        }

        public int[] WyswietlaneWiersze()
        {
            return DralaVel.Okna.ObslugaXtraGrida.XtraGridViewExts.PobierzUchwytyWyswietlanychWierszy(GridView);
        }

        /// <summary>
        /// Gdy wszystko inicjalizacja skończona, wygląd kontrolek ustalony to trzeba ustawić fokus aktywną kontrolkę itp.
        /// </summary>
        public override void UstawKontrolkiNaZakladce()
        {
            // Columns are fitted and the grid focused before the preview is refreshed. The handler
            // is called directly because no focus event fires for the row that is already focused;
            // -1 stands in when there is no view.
            base.UstawKontrolkiNaZakladce();
            GridView?.BestFitColumns();
            this.ActiveControl = GridControl;
            gridViewZalaczniki_FocusedRowChanged(GridView, new FocusedRowChangedEventArgs(GridView?.FocusedRowHandle ?? -1, GridView?.FocusedRowHandle ?? -1));
        }

        protected override void zwolnijZasoby()
        {
            // Disposes the row source and drops the main-view reference before the base cleanup.
            if (encjeZZalacznikami != null)
            {
                encjeZZalacznikami.Dispose();
                encjeZZalacznikami = null;
            }

            _dane = null;

            base.zwolnijZasoby();
        }

        #endregion


        #region Właściwości

        public event EventHandler<DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;

        [Browsable(false)]
        public string UstawieniaGrida
        {
            // Prefers the live layout serialized from the view and uses the stored string only
            // when the helper returns null.
            get => DralaVel.Okna.ObslugaXtraGrida.XtraGridViewExts.SerializujUstawieniaGrida(GridView) ?? ustawieniaGrida;
            private set
            {
                // string.Compare treats two nulls as equal, so setting null again does nothing;
                // any real change reruns the full setup, including a new row source.
                if (string.Compare(ustawieniaGrida, value) != 0)
                {
                    ustawieniaGrida = value;
                    ustawKontrolki();
                }
            }
        }

        [Browsable(false)]
        public IOknoGlowneView Dane
        {
            set => _dane = value;
        }

        /// <summary>
        /// A valid focused handle is used as it is; an invalid handle or a missing view maps to
        /// int.MinValue. Any negative handle yields null, otherwise the focused row cast to
        /// EncjaZZalacznikiem, or null for another type. It is evaluated again on each access.
        /// </summary>
        private EncjaZZalacznikiem WybranaEncjaZZalacznikiem => (GridView?.IsValidRowHandle(GridView.FocusedRowHandle) ?? false ? GridView.FocusedRowHandle : int.MinValue) < 0 ? null : (GridView?.GetFocusedRow() as EncjaZZalacznikiem);

        public GridControl GridControl => gridControlZalaczniki;
        public GridView GridView => gridViewZalaczniki;
        public FileViewer FileViewer => fileViewer;

        /// <summary>
        /// Dostęp do właściwości, wyłącznie kolumn albo do właściwości encji obiektu powiązanego z gridem.
        /// </summary>
        public Dictionary<string, string> KolumnyGrida => wlasciwoscNaglowekKolumny();


        /// <summary>
        /// Dostęp do właściwości, wyłącznie kolumn albo do właściwości encji obiektu powiązanego z gridem.
        /// </summary>
        public Dictionary<string, GridColumn> WlasciwoscKolumnaGrida => wlasciwoscKolumna();

        #endregion

        #region Obsługa zdarzeń


        /// <summary>
        /// Acts on the focused row. The file opens in the system's default program only if it
        /// exists on disk; otherwise an error box is shown.
        /// </summary>
        private void repositoryItemButtonEditZalacznik_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (WybranaEncjaZZalacznikiem != null)
            {
                if (System.IO.File.Exists(WybranaEncjaZZalacznikiem.Zalacznik))
                    DralaVel.Wspolne.Wspolne.UruchomPlikWDomyslnymProgramie(WybranaEncjaZZalacznikiem.Zalacznik);
                else
                    XtraMessageBox.Show(t("Załączony plik nie istnieje"), t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void repositoryItemButtonEditZalacznik_MouseDown(object sender, MouseEventArgs e)
        {
            // Right click inside the attachment editor: the menu is built by hand. An empty
            // GridViewMenu and the hit info at the cursor go to the same PopupMenuShowing path,
            // whose subscribers may add items. The menu is shown only if they did.
            if (e.Button == MouseButtons.Right)
            {
                GridView.CloseEditor();

                // The cursor is converted to grid client coordinates, which are used for both the
                // hit test and the menu position.
                var p = GridControl.PointToClient(Cursor.Position);
                var vm = new GridViewMenu(GridView);
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = GridView.CalcHitInfo(p);
                gridViewZalaczniki_PopupMenuShowing(GridView, new PopupMenuShowingEventArgs(vm, info));
                if (vm.Items.Count > 0)
                    vm.Show(p);
            }
        }

        private void gridViewZalaczniki_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The type column holds an enum value and is shown as its description, passed through
            // t().
            if (e.Column == gridColumnZalacznikiTypEncji && e.Value != null && e.Value is EncjaPowiazanaZZalacznikiem wybor)
            {
                e.DisplayText = t(wybor.GetEnumDescription());
            }
        }


        /// <summary>
        /// The event args are ignored and the focused row is read directly, so synthetic calls may
        /// pass any handles. While the preview is collapsed nothing changes and the old content
        /// stays. Otherwise the viewer is cleared first, so a row that is not a valid selection
        /// leaves it empty.
        /// </summary>
        private void gridViewZalaczniki_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (GridView != null)
            {
                if (!splitContainerControl.Collapsed)
                {
                    fileViewer.Clear();
                    if (WybranaEncjaZZalacznikiem != null)
                    {
                        fileViewer.PokazPlik(WybranaEncjaZZalacznikiem.Zalacznik);
                    }
                }
            }
        }

        private void splitContainerControl1_SplitGroupPanelCollapsed(object sender, SplitGroupPanelCollapsedEventArgs e)
        {
            // Reruns the preview so that expanding the panel shows the current row's file.
            gridViewZalaczniki_FocusedRowChanged(GridView, new FocusedRowChangedEventArgs(GridView?.FocusedRowHandle ?? -1, GridView?.FocusedRowHandle ?? -1));
        }

        private void gridViewZalaczniki_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Also reached from repositoryItemButtonEditZalacznik_MouseDown with a menu built by
            // hand.
            GridView_OnPopupMenuShowing?.Invoke(sender, e);
        }


        private void gridViewZalaczniki_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            var encjaZZalacznikiem = GridView?.GetRow(e.RowHandle) as EncjaZZalacznikiem;

            // A row with a null or empty path gets the buttonless editor, so no open button is
            // drawn for it; all other rows get the button editor.
            if (encjaZZalacznikiem != null && e.Column == gridColumnZalacznikiZalacznik)
            {
                if (string.IsNullOrEmpty(encjaZZalacznikiem.Zalacznik))
                {
                    e.RepositoryItem = repositoryItemButtonEditPusty;
                }
                else
                {
                    e.RepositoryItem = repositoryItemButtonEditZalacznik;
                }
            }
        }

        private void ZakladkaZalaczniki_BackColorChanged(object sender, EventArgs e)
        {
            // Keeps the preview and splitter background in step with the control's own.
            fileViewer.BackColor = BackColor;
            splitContainerControl.BackColor = BackColor;
        }

        private void gridViewZalaczniki_RowCountChanged(object sender, EventArgs e)
        {
            // A reload or filter can change which record is focused without a focus event, so the
            // preview is refreshed here.
            gridViewZalaczniki_FocusedRowChanged(sender, new FocusedRowChangedEventArgs(GridView?.FocusedRowHandle ?? -1, GridView?.FocusedRowHandle ?? -1));
        }

        private void gridViewZalaczniki_RowStyle(object sender, RowStyleEventArgs e)
        {
            var encjaZZalacznikiem = GridView?.GetRow(e.RowHandle) as EncjaZZalacznikiem;

            // Rows whose file is missing use the expense chart colour with black text;
            // HighPriority lets this styling take precedence over the focused or selected row
            // appearance.
            if (encjaZZalacznikiem != null && !encjaZZalacznikiem.IstniejeZalacznik)
            {
                e.Appearance.BackColor = UstawieniaProgramu.WydatkiKolorWykresu;
                e.Appearance.ForeColor = Color.Black;
                e.HighPriority = true;
            }
        }

        private void gridViewZalaczniki_CellMerge(object sender, CellMergeEventArgs e)
        {
            var encjaZZalacznikiem1 = gridViewZalaczniki.GetRow(e.RowHandle1) as EncjaZZalacznikiem;
            var encjaZZalacznikiem2 = gridViewZalaczniki.GetRow(e.RowHandle2) as EncjaZZalacznikiem;

            // Only type cells merge, and only for neighbouring rows with equal TypEncji and
            // IdEncji. For example rows (type A, id 5), (A, 5), (A, 7) give one merged cell for
            // the first two. Two records of the same type stay separate.
            if (e.Column == gridColumnZalacznikiTypEncji)
            {
                e.Merge = encjaZZalacznikiem1 != null && encjaZZalacznikiem2 != null && encjaZZalacznikiem1.TypEncji == encjaZZalacznikiem2.TypEncji && encjaZZalacznikiem1.IdEncji == encjaZZalacznikiem2.IdEncji;
            }
            else
            {
                e.Merge = false;
            }

            // Marking every call handled turns off the grid's value-based merging for all columns.
            e.Handled = true;
        }

        private void gridViewZalaczniki_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Sorts by displayed name, with the full path breaking ties; nulls count as empty
            // strings. Two files named "a.pdf" in different folders are ordered by their paths.
            // The casts expect every row to implement IZalacznik.
            if (e.Column == gridColumnZalacznikiZalacznik)
            {
                var z1 = e.RowObject1 as IZalacznik;
                var z2 = e.RowObject2 as IZalacznik;
                e.Handled = true;
                var ret = (z1.NazwaPlikuZalacznikaWyswietlana ?? string.Empty).CompareTo(z2.NazwaPlikuZalacznikaWyswietlana ?? string.Empty);
                if (ret == 0)
                    ret = (z1.Zalacznik ?? string.Empty).CompareTo(z2.Zalacznik ?? string.Empty);
                e.Result = ret;
            }
        }

        private void gridViewZalaczniki_BeforeLoadLayout(object sender, LayoutAllowEventArgs e)
        {
            var view = sender as ColumnView;
            // A layout is applied only if its saved version equals the view's current
            // LayoutVersion, so layouts saved under another version are discarded.
            e.Allow = e.PreviousVersion == view?.OptionsLayout?.LayoutVersion;
        }
        #endregion
    }
}

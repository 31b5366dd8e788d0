/*
 * A user-control tab that lists the documents linked to one person in a DevExpress grid and
 * previews the focused row's attachment in a collapsible side panel. OdswiezDaneDlaOsoby fills the
 * bound BindingList from the main view's Dokumenty. FocusedRowChanged then clears and reloads the
 * preview; row-count changes, panel collapse and tab activation all call it with synthetic event
 * arguments. Grid layout arrives as a serialized string through UstawUstawieniaGrida and is
 * reapplied by ustawKontrolki. Context menus and edit requests are passed out through the
 * GridView_OnPopupMenuShowing and EdytujDokument events.
 */
#region Using

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using DevExpress.Data.Filtering;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne;
using DralaVel.Kontrolki;
using DralaVel.Wspolne.Extensions;

#endregion

namespace BeltaNix.FinanseDomowe2.Kontrolki.Osoby
{
    /// <summary>
    /// Grid of the person's documents on the left (Panel1) and a FileViewer preview on the right
    /// (Panel2, the collapsible one).
    /// </summary>
    [ToolboxItem(true)]
    public class ZakladkaOsobaDokumenty : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
    {
        #region Zmienne i właściwości

        /// <summary>
        /// Data source of the grid; its contents are replaced as a whole on each
        /// OdswiezDaneDlaOsoby call.
        /// </summary>
        private readonly BindingList<vDokument> dokumentyWyswietlane =
            new BindingList<vDokument>();

        private Ustawienie ustawienieProgramu;
        /// <summary>
        /// Last serialized layout assigned from outside; the getter falls back to it when the view
        /// yields no serialization.
        /// </summary>
        private string ustawieniaGrida;

        /// <summary>
        /// Supplies the full Dokumenty collection that OdswiezDaneDlaOsoby filters; nulled in
        /// zwolnijZasoby.
        /// </summary>
        protected IOknoGlowneView _dane;

        public GridControl GridControl => gridControlDokumenty;

        public GridView GridView => gridViewDokumenty;

        public FileViewer FileViewer => fileViewer;

        public Dictionary<string, string> KolumnyGrida => wlasciwoscNaglowekKolumny();

        [Browsable(false)]
        public string UstawieniaGrida
        {
            get => GridView.SerializujUstawieniaGrida() ?? ustawieniaGrida;
            // Reapplies the controls only when the text differs, so assigning the same layout
            // twice does not reset the grid.
            private set
            {
                if (string.Compare(ustawieniaGrida, value) != 0)
                {
                    ustawieniaGrida = value;
                    ustawKontrolki();
                }
            }
        }

        /// <summary>
        /// Invalid handles and a missing view map to int.MinValue, so together with negative
        /// handles such as group rows they yield null instead of a row object.
        /// </summary>
        public vDokument WybranyDokument =>
            (GridView?.IsValidRowHandle(GridView.FocusedRowHandle) ?? false ? GridView.FocusedRowHandle : int.MinValue) < 0 ?
                null : GridView?.GetFocusedRow() as vDokument;

        public Dictionary<string, GridColumn> WlasciwoscKolumnaGrida => wlasciwoscKolumna();

        [Browsable(false)]
        public IOknoGlowneView Dane
        {
            set => _dane = value;
        }

        #endregion

        /// <summary>
        /// Outside design mode this returns at once, and OnLoad creates the child controls when it
        /// finds GridControl still null.
        /// </summary>
        public ZakladkaOsobaDokumenty()
        {
            if (!JestWTrybieProjektowania)
                return;

            // This call is required by the designer.
            InitializeComponent();
            dokumentyWyswietlane.ListChanged += DokumentyWyswietlane_ListChanged;
            ustawKontrolki();
        }

        private void DokumentyWyswietlane_ListChanged(object sender, ListChangedEventArgs e) 
            => fileViewer?.Clear();

        /// <summary>
        /// Safe to call repeatedly: it rebinds the list, translates captions through t and
        /// deserializes the stored layout over the columns.
        /// </summary>
        private void ustawKontrolki()
        {
            PokazPrzyciskZamknij = true;

            if (GridControl == null) return;

            GridControl.DataSource = dokumentyWyswietlane;
            GridView.OptionsFind.FindNullPrompt = t("Wprowadź tekst do wyszukania") + "...";
            gridColumnDokumentNazwa.Caption = t("Nazwa");
            gridColumnDokumentZalacznik.Caption = t("Załącznik");
            gridColumnDokumentiPlikIstnieje.Caption = t("Plik istnieje");
            gridColumnDokumentTagi.Caption = t("Znaczniki");

            GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);

            UstawKontrolkiZaleznieOdWybranychModulow();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Builds the child controls at runtime, since the constructor only does so in design
            // mode.
            if(GridControl == null)
                InitializeComponent();

            ustawKontrolki();
        }

        /// <summary>
        /// Hides the column bound to the given field and also removes it from the customization
        /// form and expression editor, so the user cannot bring it back; an unknown field name is
        /// ignored.
        /// </summary>
        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            if (!wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out GridColumn columna))
                columna = null;

            if (columna != null)
            {
                columna.Visible = false;
                columna.OptionsColumn.ShowInCustomizationForm = false;
                columna.OptionsColumn.ShowInExpressionEditor = false;
            }
        }

        /// <summary>
        /// Rebuilt on every access from the current columns, keyed by FieldName; it is empty when
        /// there is no view.
        /// </summary>
        private Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            var wynik = new Dictionary<string, string>();

            if (GridView != null)
                foreach (GridColumn column in GridView.Columns)
                    wynik[column.FieldName] = column.Caption;

            return wynik;
        }

        private Dictionary<string, GridColumn> wlasciwoscKolumna()
        {
            var wynik = new Dictionary<string, GridColumn>();

            if (GridView != null)
                foreach (GridColumn column in GridView.Columns)
                    wynik[column.FieldName] = column;

            return wynik;
        }

        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
        }

        /// <summary>
        /// Setting the layout first triggers ustawKontrolki when the layout changed; the program
        /// settings are only stored.
        /// </summary>
        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            UstawieniaGrida = ustawieniaGrida;
            this.ustawienieProgramu = ustawienieProgramu;
        }

        public int[] WyswietlaneWiersze() => GridView.PobierzUchwytyWyswietlanychWierszy();

        /// <summary>
        /// Fits column widths, focuses the grid and refreshes the preview for whichever row is
        /// already focused.
        /// </summary>
        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();

            GridView?.BestFitColumns();
            ActiveControl = GridControl;
            gridViewDokumenty_FocusedRowChanged(GridView, new FocusedRowChangedEventArgs(GridView?.FocusedRowHandle ?? -1, GridView?.FocusedRowHandle ?? -1));
        }

        /// <summary>
        /// Keeps only documents whose linked entity is of type Osoba with this person's id, newest
        /// DataDodania first and ties ordered by Nazwa. Clearing first means a missing Dokumenty
        /// collection leaves the grid empty.
        /// </summary>
        public void OdswiezDaneDlaOsoby(Osoba osoba)
        {
            TekstNaglowka = $"{osoba?.NazwaWyswietlana ?? string.Empty} - {t("dokumenty powiązane")}";
            dokumentyWyswietlane.Clear();

            if (_dane?.Dokumenty?.Any() == true)
            {
                dokumentyWyswietlane.AddRange(
                    _dane.Dokumenty
                        .Where(w => w.TypEncjiPowiazanej == TypEncjiPowiazanejZDokumentem.Osoba &&
                                    w.IdEncjaPowiazana == osoba?.IdOsoba)
                        .OrderByDescending(o => o.DataDodania)
                        .ThenBy(t => t.Nazwa),
                    true);
            }
        }

        /// <summary>
        /// Change notifications are switched off before Clear, so the grid and preview are not
        /// refreshed during teardown.
        /// </summary>
        protected override void zwolnijZasoby()
        {
            dokumentyWyswietlane.RaiseListChangedEvents = false;
            dokumentyWyswietlane.ListChanged -= DokumentyWyswietlane_ListChanged;
            dokumentyWyswietlane.Clear();
            _dane = null;

            base.zwolnijZasoby();
        }

        private void ZakladkaOsobaDokumenty_BackColorChanged(object sender, EventArgs e)
        {
            fileViewer.BackColor = this.BackColor;
            splitContainerControl.BackColor = this.BackColor;
        }

        /// <summary>
        /// Opens the focused document's attachment in the system's default program, or shows an
        /// error box when the path no longer exists on disk.
        /// </summary>
        private void repositoryItemButtonEditZalacznik_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (WybranyDokument != null)
                if (File.Exists(WybranyDokument.Zalacznik))
                    Wspolne.UruchomPlikWDomyslnymProgramie(WybranyDokument.Zalacznik);
                else
                    XtraMessageBox.Show(t("Załączony plik nie istnieje"),
                        t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// A right-click on the attachment button builds a grid menu at the cursor and runs it
        /// through the same PopupMenuShowing path, so subscribers fill it. The menu is shown only
        /// if they added items.
        /// </summary>
        private void repositoryItemButtonEditZalacznik_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;

            GridView.CloseEditor();
            Point p = GridControl.PointToClient(Cursor.Position);
            GridViewMenu menu = new GridViewMenu(GridView);

            GridHitInfo hitInfo = GridView.CalcHitInfo(p);
            gridViewDokumenty_PopupMenuShowing(GridView, new PopupMenuShowingEventArgs(menu, hitInfo));

            if (menu.Items.Count > 0)
                menu.Show(p);
        }

        /// <summary>
        /// Always clears the preview, then loads the attachment only while the preview panel is
        /// expanded and a real data row is focused.
        /// </summary>
        private void gridViewDokumenty_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (GridView == null)
                return;

            fileViewer?.Clear();

            if(!splitContainerControl.Collapsed && WybranyDokument != null)
                fileViewer.PokazPlik(WybranyDokument?.Zalacznik);
        }

        private void gridViewDokumenty_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
            => GridView_OnPopupMenuShowing?.Invoke(sender, e);

        public event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;

        /// <summary>
        /// Rows with an empty Zalacznik get repositoryItemButtonEditPusty, which has no click or
        /// mouse handlers wired, so their cell offers no action.
        /// </summary>
        private void gridViewDokumenty_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            var wlasciwoscWidok = (GridView)sender;
            vDokument dokument = wlasciwoscWidok?.GetRow(e.RowHandle) as vDokument;

            if (dokument != null)
                if (e.Column == gridColumnDokumentZalacznik)
                {
                    if (string.IsNullOrEmpty(dokument.Zalacznik))
                        e.RepositoryItem = repositoryItemButtonEditPusty;
                    else
                        e.RepositoryItem = repositoryItemButtonEditZalacznik;
                }
        }

        private void gridViewDokumenty_RowCountChanged(object sender, EventArgs e) 
            => gridViewDokumenty_FocusedRowChanged(sender, new FocusedRowChangedEventArgs(GridView?.FocusedRowHandle ?? -1, GridView?.FocusedRowHandle ?? -1));

        /// <summary>
        /// Rows whose attachment file is missing get a coloured background with black text;
        /// HighPriority lets this colouring take precedence over the focused and selected row
        /// appearances.
        /// </summary>
        private void gridViewDokumenty_RowStyle(object sender, RowStyleEventArgs e)
        {
            var wlasciwoscWidok = (GridView)sender;
            vDokument dokument = wlasciwoscWidok?.GetRow(e.RowHandle) as vDokument;

            if (dokument != null && !dokument.IstniejeZalacznik)
            {
                e.Appearance.BackColor = UstawieniaProgramu.WydatkiKolorWykresu;
                e.Appearance.ForeColor = Color.Black;
                e.HighPriority = true;
            }
        }

        /// <summary>
        /// Collapsing or expanding the preview reruns the focus handler, so the preview empties
        /// when hidden and reloads when shown.
        /// </summary>
        private void splitContainerControl_SplitGroupPanelCollapsed(object sender, SplitGroupPanelCollapsedEventArgs e)
        {
            gridViewDokumenty_FocusedRowChanged(GridView, new FocusedRowChangedEventArgs(GridView?.FocusedRowHandle ?? -1, GridView?.FocusedRowHandle ?? -1));
        }

        /// <summary>
        /// Raises EdytujDokument only when the double-click lands inside a data cell; clicks on
        /// headers, the footer or empty space are ignored.
        /// </summary>
        private void gridViewDokumenty_DoubleClick(object sender, EventArgs e)
        {
            if (sender is GridView view)
            {
                var pt = view.GridControl.PointToClient(Control.MousePosition);
                var hi = view.CalcHitInfo(pt);

                if (hi != null &&
                    hi.InRowCell)
                    EdytujDokument?.Invoke(sender, new DokumentEventArgs(WybranyDokument));
            }
        }

        public event EventHandler<DokumentEventArgs> EdytujDokument;

        /// <summary>
        /// The Excel-style filter for Tagi lists every single tag split out of all displayed rows,
        /// and each entry filters with Contains on the Tagi text. For example, two rows tagged "x"
        /// and "y" give two entries, and picking "x" keeps rows whose Tagi contains "x".
        /// </summary>
        private void gridViewDokumenty_FilterPopupExcelData(object sender, FilterPopupExcelDataEventArgs e)
        {
            if (e.Column.FieldName == "Tagi")
            {
                foreach (var item in MetodyStatyczne.RozbijTagi(dokumentyWyswietlane.Select(s => s.Tagi), int.MaxValue))
                    e.AddFilter(item, new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty("Tagi"), new OperandValue(item)));
            }
        }

        /// <summary>
        /// The attachment column uses custom sort mode. It compares display file names (null
        /// treated as empty) and breaks ties by the full Zalacznik path, so two "a.pdf" files from
        /// different folders are ordered by path.
        /// </summary>
        private void gridViewDokumenty_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnDokumentZalacznik)
            {
                var objektdokument1 = e.RowObject1 as IZalacznik;
                var objektdokument2 = e.RowObject2 as IZalacznik;

                e.Handled = true;
                var wynik = (objektdokument1.NazwaPlikuZalacznikaWyswietlana ?? string.Empty).CompareTo(
                    objektdokument2.NazwaPlikuZalacznikaWyswietlana ?? string.Empty);
                if (wynik == 0)
                    wynik = (objektdokument1.Zalacznik ?? string.Empty).CompareTo(
                        objektdokument2.Zalacznik ?? string.Empty);

                e.Result = wynik;
            }
        }

        /// <summary>
        /// A saved layout is loaded only if it was written with the same LayoutVersion ("2" in
        /// InitializeComponent); a layout saved under another version is rejected and the designer
        /// layout stays.
        /// </summary>
        private void gridViewDokumenty_BeforeLoadLayout(object sender, LayoutAllowEventArgs e)
        {
            var columnView = sender as ColumnView;
            e.Allow = e.PreviousVersion == columnView?.OptionsLayout?.LayoutVersion;
        }

        #region Kod projektanta

        private IContainer components;
        private SplitContainerControl splitContainerControl;
        private GridControl gridControlDokumenty;
        private GridView gridViewDokumenty;
        private GridColumn gridColumnDokumentNazwa;
        private GridColumn gridColumnDokumentZalacznik;
        private RepositoryItemButtonEdit repositoryItemButtonEditZalacznik;
        private GridColumn gridColumnDokumentiPlikIstnieje;
        private RepositoryItemCheckEdit repositoryItemCheckEdit;
        private RepositoryItemButtonEdit repositoryItemButtonEditPusty;
        private FileViewer fileViewer;
        private GridColumn gridColumnDokumentTagi;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// The Załącznik column shows NazwaPlikuZalacznikaWyswietlana with SortMode Custom, which
        /// routes its sorting to gridViewDokumenty_CustomColumnSort. Its ellipsis button editor is
        /// always visible and its text editor is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            splitContainerControl = new SplitContainerControl();
            gridControlDokumenty = new GridControl();
            gridViewDokumenty = new GridView();
            gridColumnDokumentNazwa = new GridColumn();
            gridColumnDokumentTagi = new GridColumn();
            gridColumnDokumentZalacznik = new GridColumn();
            repositoryItemButtonEditZalacznik = new RepositoryItemButtonEdit();
            gridColumnDokumentiPlikIstnieje = new GridColumn();
            repositoryItemCheckEdit = new RepositoryItemCheckEdit();
            repositoryItemButtonEditPusty = new RepositoryItemButtonEdit();
            fileViewer = new FileViewer();
            ((ISupportInitialize)panelControlKontener).BeginInit();
            panelControlKontener.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)splitContainerControl).BeginInit();
            splitContainerControl.SuspendLayout();
            ((ISupportInitialize)gridControlDokumenty).BeginInit();
            ((ISupportInitialize)gridViewDokumenty).BeginInit();
            ((ISupportInitialize)repositoryItemButtonEditZalacznik).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit).BeginInit();
            ((ISupportInitialize)repositoryItemButtonEditPusty).BeginInit();
            SuspendLayout();
            // 
            // panelControlKontener
            // 
            panelControlKontener.Controls.Add(splitContainerControl);
            panelControlKontener.Size = new Size(684, 339);
            // 
            // splitContainerControl
            // 
            splitContainerControl.CollapsePanel = SplitCollapsePanel.Panel2;
            splitContainerControl.Dock = DockStyle.Fill;
            splitContainerControl.Location = new Point(0, 0);
            splitContainerControl.Name = "splitContainerControl";
            splitContainerControl.Panel1.Controls.Add(gridControlDokumenty);
            splitContainerControl.Panel2.Controls.Add(fileViewer);
            splitContainerControl.Size = new Size(684, 339);
            splitContainerControl.SplitterPosition = 332;
            splitContainerControl.TabIndex = 1;
            splitContainerControl.SplitGroupPanelCollapsed += splitContainerControl_SplitGroupPanelCollapsed;
            // 
            // gridControlDokumenty
            // 
            gridControlDokumenty.Dock = DockStyle.Fill;
            gridControlDokumenty.Location = new Point(0, 0);
            gridControlDokumenty.MainView = gridViewDokumenty;
            gridControlDokumenty.Name = "gridControlDokumenty";
            gridControlDokumenty.RepositoryItems.AddRange(new RepositoryItem[]
            {
                repositoryItemButtonEditZalacznik,
                repositoryItemButtonEditPusty,
                repositoryItemCheckEdit
            });
            gridControlDokumenty.Size = new Size(332, 339);
            gridControlDokumenty.TabIndex = 0;
            gridControlDokumenty.ViewCollection.AddRange(new BaseView[] { gridViewDokumenty });
            // 
            // gridViewDokumenty
            // 
            gridViewDokumenty.Columns.AddRange(new GridColumn[]
            {
                gridColumnDokumentNazwa,
                gridColumnDokumentTagi,
                gridColumnDokumentZalacznik,
                gridColumnDokumentiPlikIstnieje
            });
            gridViewDokumenty.GridControl = gridControlDokumenty;
            gridViewDokumenty.Name = "gridViewDokumenty";
            gridViewDokumenty.OptionsLayout.LayoutVersion = "2";
            gridViewDokumenty.OptionsView.ShowFooter = true;
            gridViewDokumenty.OptionsView.ShowGroupPanel = false;
            gridViewDokumenty.RowStyle += gridViewDokumenty_RowStyle;
            gridViewDokumenty.CustomRowCellEdit += gridViewDokumenty_CustomRowCellEdit;
            gridViewDokumenty.PopupMenuShowing += gridViewDokumenty_PopupMenuShowing;
            gridViewDokumenty.FocusedRowChanged += gridViewDokumenty_FocusedRowChanged;
            gridViewDokumenty.FilterPopupExcelData += gridViewDokumenty_FilterPopupExcelData;
            gridViewDokumenty.CustomColumnSort += gridViewDokumenty_CustomColumnSort;
            gridViewDokumenty.BeforeLoadLayout += gridViewDokumenty_BeforeLoadLayout;
            gridViewDokumenty.DoubleClick += gridViewDokumenty_DoubleClick;
            gridViewDokumenty.RowCountChanged += gridViewDokumenty_RowCountChanged;
            // 
            // gridColumnDokumentNazwa
            // 
            gridColumnDokumentNazwa.Caption = "Nazwa";
            gridColumnDokumentNazwa.FieldName = "Nazwa";
            gridColumnDokumentNazwa.Name = "gridColumnDokumentNazwa";
            gridColumnDokumentNazwa.OptionsColumn.AllowEdit = false;
            gridColumnDokumentNazwa.OptionsColumn.ReadOnly = true;
            gridColumnDokumentNazwa.Visible = true;
            gridColumnDokumentNazwa.VisibleIndex = 0;
            gridColumnDokumentNazwa.Width = 74;
            // 
            // gridColumnDokumentTagi
            // 
            gridColumnDokumentTagi.Caption = "Znaczniki";
            gridColumnDokumentTagi.FieldName = "Tagi";
            gridColumnDokumentTagi.Name = "gridColumnDokumentTagi";
            gridColumnDokumentTagi.OptionsColumn.AllowEdit = false;
            gridColumnDokumentTagi.OptionsColumn.ReadOnly = true;
            gridColumnDokumentTagi.OptionsFilter.FilterPopupMode = FilterPopupMode.Excel;
            gridColumnDokumentTagi.Visible = true;
            gridColumnDokumentTagi.VisibleIndex = 3;
            // 
            // gridColumnDokumentZalacznik
            // 
            gridColumnDokumentZalacznik.Caption = "Załącznik";
            gridColumnDokumentZalacznik.ColumnEdit = repositoryItemButtonEditZalacznik;
            gridColumnDokumentZalacznik.FieldName = "NazwaPlikuZalacznikaWyswietlana";
            gridColumnDokumentZalacznik.Name = "gridColumnDokumentZalacznik";
            gridColumnDokumentZalacznik.OptionsColumn.ReadOnly = true;
            gridColumnDokumentZalacznik.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
            gridColumnDokumentZalacznik.OptionsFilter.ShowBlanksFilterItems = DefaultBoolean.True;
            gridColumnDokumentZalacznik.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
            gridColumnDokumentZalacznik.SortMode = ColumnSortMode.Custom;
            gridColumnDokumentZalacznik.Visible = true;
            gridColumnDokumentZalacznik.VisibleIndex = 1;
            gridColumnDokumentZalacznik.Width = 240;
            // 
            // repositoryItemButtonEditZalacznik
            // 
            repositoryItemButtonEditZalacznik.AutoHeight = false;
            repositoryItemButtonEditZalacznik.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Ellipsis)
            });
            repositoryItemButtonEditZalacznik.Name = "repositoryItemButtonEditZalacznik";
            repositoryItemButtonEditZalacznik.ReadOnly = true;
            repositoryItemButtonEditZalacznik.TextEditStyle = TextEditStyles.HideTextEditor;
            repositoryItemButtonEditZalacznik.ButtonClick += repositoryItemButtonEditZalacznik_ButtonClick;
            repositoryItemButtonEditZalacznik.MouseDown += repositoryItemButtonEditZalacznik_MouseDown;
            // 
            // gridColumnDokumentiPlikIstnieje
            // 
            gridColumnDokumentiPlikIstnieje.Caption = "Plik istnieje";
            gridColumnDokumentiPlikIstnieje.ColumnEdit = repositoryItemCheckEdit;
            gridColumnDokumentiPlikIstnieje.FieldName = "IstniejeZalacznik";
            gridColumnDokumentiPlikIstnieje.Name = "gridColumnDokumentiPlikIstnieje";
            gridColumnDokumentiPlikIstnieje.OptionsColumn.AllowEdit = false;
            gridColumnDokumentiPlikIstnieje.OptionsColumn.ReadOnly = true;
            gridColumnDokumentiPlikIstnieje.Visible = true;
            gridColumnDokumentiPlikIstnieje.VisibleIndex = 2;
            // 
            // repositoryItemCheckEdit
            // 
            repositoryItemCheckEdit.AutoHeight = false;
            repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
            // 
            // repositoryItemButtonEditPusty
            // 
            repositoryItemButtonEditPusty.AutoHeight = false;
            repositoryItemButtonEditPusty.Name = "repositoryItemButtonEditPusty";
            repositoryItemButtonEditPusty.ReadOnly = true;
            repositoryItemButtonEditPusty.TextEditStyle = TextEditStyles.HideTextEditor;
            // 
            // fileViewer
            // 
            fileViewer.Dock = DockStyle.Fill;
            fileViewer.Location = new Point(0, 0);
            fileViewer.Name = "fileViewer";
            fileViewer.Size = new Size(347, 339);
            fileViewer.TabIndex = 0;
            // 
            // ZakladkaOsobaDokumenty
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "ZakladkaOsobaDokumenty";
            Size = new Size(684, 351);
            BackColorChanged += ZakladkaOsobaDokumenty_BackColorChanged;
            ((ISupportInitialize)panelControlKontener).EndInit();
            panelControlKontener.ResumeLayout(false);
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)splitContainerControl).EndInit();
            splitContainerControl.ResumeLayout(false);
            ((ISupportInitialize)gridControlDokumenty).EndInit();
            ((ISupportInitialize)gridViewDokumenty).EndInit();
            ((ISupportInitialize)repositoryItemButtonEditZalacznik).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit).EndInit();
            ((ISupportInitialize)repositoryItemButtonEditPusty).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}

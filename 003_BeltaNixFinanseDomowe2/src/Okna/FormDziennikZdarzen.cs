/*
 * Shows the entries of the given event log in a read-only grid with date and text columns, and
 * copies the focused entry's full text into a read-only memo below it. The constructor binds the
 * grid to the log's entries and subscribes to focus changes. OnLoad focuses the newest row and
 * fills the memo, and release removes the focus handler.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DralaVel.Wspolne.DziennikZdarzen;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Pokazuje wpisy dziennika zdarzeń (datę i treść) w siatce; pełna treść wskazanego wpisu,
    /// z opisem wyjątku, jest w polu pod siatką.
    /// </summary>
    public partial class FormDziennikZdarzen : BazoweOknoOK
    {
        private readonly DziennikZdarzen _dziennikZdarzen;

        public FormDziennikZdarzen(DziennikZdarzen dziennikZdarzen)
        {
            // A null log is rejected before InitializeComponent, because the binding and OnLoad
            // both read its entries.
            if (dziennikZdarzen == null) throw new ArgumentNullException(nameof(dziennikZdarzen));
            _dziennikZdarzen = dziennikZdarzen;

            InitializeComponent();

            Text = t("Dziennik zdarzeń");
            group_Zawartosc.Text = t("Podczas pracy programu wystąpiły błędy");
            dataGridColumn.Caption = t("Data");
            trescWpisuGridColumn.Caption = t("Treść wpisu");

            gridControlZdarzenia.DataSource = _dziennikZdarzen.Zdarzenia;
            gridViewZdarzenia.FocusedRowChanged += gridViewZdarzenia_FocusedRowChanged;
        }

        /// <summary>
        /// The newest entry is the last one, the one most likely to explain the failure; it is
        /// focused once the grid has its rows.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (_dziennikZdarzen.Zdarzenia.Count > 0)
            {
                // The handle Count - 1 targets the last row; with 5 entries, handle 4 is focused.
                gridViewZdarzenia.FocusedRowHandle = _dziennikZdarzen.Zdarzenia.Count - 1;
            }
            // This runs even for an empty log, so the memo always matches the focus and is empty
            // when there is none.
            pokazTrescWskazanegoWpisu();
        }

        private void gridViewZdarzenia_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            pokazTrescWskazanegoWpisu();
        }

        private void pokazTrescWskazanegoWpisu()
        {
            // No focus, a row that is not a Zdarzenie, or a null text all give an empty memo.
            Zdarzenie zdarzenie = gridViewZdarzenia.GetFocusedRow() as Zdarzenie;
            memoEditTresc.Text = zdarzenie?.TrescWpisu ?? string.Empty;
        }

        protected override void ZwolnijZasoby()
        {
            // The handler is removed before base cleanup, so the grid no longer calls into this
            // window.
            gridViewZdarzenia.FocusedRowChanged -= gridViewZdarzenia_FocusedRowChanged;
            base.ZwolnijZasoby();
        }
    }

    partial class FormDziennikZdarzen
    {
        /// <summary>
        /// The memo is docked at the bottom at 150 px and the grid fills the rest. The date column
        /// shows seconds and stays between 130 and 160 px wide.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlZdarzenia = new DevExpress.XtraGrid.GridControl();
            this.gridViewZdarzenia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dataGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.trescWpisuGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memoEditTresc = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlZdarzenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewZdarzenia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTresc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.warning_32x32;
            this.group_Zawartosc.Controls.Add(this.gridControlZdarzenia);
            this.group_Zawartosc.Controls.Add(this.memoEditTresc);
            this.group_Zawartosc.Padding = new System.Windows.Forms.Padding(10);
            this.group_Zawartosc.Size = new System.Drawing.Size(720, 446);
            this.group_Zawartosc.Text = "Podczas pracy programu wystąpiły błędy";
            // 
            // gridControlZdarzenia
            // 
            this.gridControlZdarzenia.Dock = DockStyle.Fill;
            this.gridControlZdarzenia.Location = new System.Drawing.Point(12, 42);
            this.gridControlZdarzenia.MainView = this.gridViewZdarzenia;
            this.gridControlZdarzenia.Name = "gridControlZdarzenia";
            this.gridControlZdarzenia.Size = new System.Drawing.Size(696, 242);
            this.gridControlZdarzenia.TabIndex = 0;
            this.gridControlZdarzenia.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewZdarzenia});
            // 
            // gridViewZdarzenia
            // 
            this.gridViewZdarzenia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.dataGridColumn,
            this.trescWpisuGridColumn});
            this.gridViewZdarzenia.GridControl = this.gridControlZdarzenia;
            this.gridViewZdarzenia.Name = "gridViewZdarzenia";
            this.gridViewZdarzenia.OptionsBehavior.Editable = false;
            this.gridViewZdarzenia.OptionsView.ColumnAutoWidth = true;
            this.gridViewZdarzenia.OptionsView.ShowGroupPanel = false;
            // 
            // dataGridColumn
            // 
            this.dataGridColumn.Caption = "Data";
            this.dataGridColumn.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.dataGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dataGridColumn.FieldName = "Data";
            this.dataGridColumn.MaxWidth = 160;
            this.dataGridColumn.MinWidth = 130;
            this.dataGridColumn.Name = "dataGridColumn";
            this.dataGridColumn.Visible = true;
            this.dataGridColumn.VisibleIndex = 0;
            this.dataGridColumn.Width = 140;
            // 
            // trescWpisuGridColumn
            // 
            this.trescWpisuGridColumn.Caption = "Treść wpisu";
            this.trescWpisuGridColumn.FieldName = "TrescWpisu";
            this.trescWpisuGridColumn.Name = "trescWpisuGridColumn";
            this.trescWpisuGridColumn.Visible = true;
            this.trescWpisuGridColumn.VisibleIndex = 1;
            this.trescWpisuGridColumn.Width = 550;
            // 
            // memoEditTresc
            // 
            this.memoEditTresc.Dock = DockStyle.Bottom;
            this.memoEditTresc.Location = new System.Drawing.Point(12, 284);
            this.memoEditTresc.Name = "memoEditTresc";
            this.memoEditTresc.Properties.ReadOnly = true;
            this.memoEditTresc.Size = new System.Drawing.Size(696, 150);
            this.memoEditTresc.TabIndex = 1;
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 446);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(720, 54);
            // 
            // FormDziennikZdarzen
            // 
            this.ClientSize = new System.Drawing.Size(720, 500);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(480, 360);
            this.Name = "FormDziennikZdarzen";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Dziennik zdarzeń";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlZdarzenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewZdarzenia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditTresc.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControlZdarzenia;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewZdarzenia;
        private DevExpress.XtraGrid.Columns.GridColumn dataGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn trescWpisuGridColumn;
        private DevExpress.XtraEditors.MemoEdit memoEditTresc;
    }
}

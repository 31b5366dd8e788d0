/*
 * Shows a dialog where the user picks an interface language from a grid lookup, and shows that
 * language's flag next to it. The constructor builds the controls, creates the presenter with this
 * form as its view, and then replaces the designer captions with translated ones. UstawBindowania
 * gives the lookup the current ProponowaneJezyki list and binds the editor's EditValue to
 * WybranyJezyk. A later reassignment of ProponowaneJezyki is therefore not seen by the grid.
 * WybranyJezyk reads the choice straight from the editor, and its setter only refreshes the flag
 * and raises PropertyChanged.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Formularz okna, którym użytkownik wybiera język interfejsu.
    /// Definiuje zachowania podstawowego okna dialogowego z OK i Cancel.
    /// </summary>
    public class FormWyborJezyka : BazoweOknoOKCancel, IWyborJezykaView, INotifyPropertyChanged
    {
        OknoWyborJezykaPrezenter prezenter;
        OknoWyborJezykaModel model;

        /// <summary>
        /// Konstruktor klasy okna  
        /// Ustawia przetłumaczone podpisy okna i kolumn listy języków.
        /// </summary>
        public FormWyborJezyka()
        {
            InitializeComponent();
            // The presenter is created after InitializeComponent, so the controls already exist
            // when it receives this view.
            prezenter = new OknoWyborJezykaPrezenter(this);

            // These translated texts overwrite the literal captions assigned in
            // InitializeComponent.
            Text = t("Lokalizacja");
            group_Zawartosc.Text = t("Wybierz język");
            flagaGridColumn.Caption = t("Flaga");
            skrotGridColumn.Caption = t("Skrót");
            nazwaAngielskaGridColumn.Caption = t("Nazwa angielska");
            nazwaWDanymJezykuGridColumn.Caption = t("Nazwa języka");
            nazwaWyswietlanaGridColumn.Caption = t("Język");
        }

        /// <summary>
        /// Metoda, która definiuje bindingi widoków do atrybutów klas w modelu.
        /// </summary>
        public void UstawBindowania(IModel model)
        {
            // The cast uses as, so a model of any other type leaves the field null instead of
            // throwing.
            this.model = model as OknoWyborJezykaModel;
            //ustawienie listy języków jako źródła danych
            jezykiGridLookUpEdit.Properties.DataSource = ProponowaneJezyki;
            //bindowanie wartości pola wyboru języka do atrybutu WybranyJezyk
            jezykiGridLookUpEdit.DataBindings.Add("EditValue", this, "WybranyJezyk", false, DataSourceUpdateMode.OnPropertyChanged);
            jezykiGridLookUpEdit.Properties.DisplayMember = "NazwaWyswietlana";
        }



        #region Pola i właściwości +++++++++++++++++++++
        /// <summary>
        /// Lista języków proponowanych do wyboru.
        /// </summary>
        public BindingList<Jezyk> ProponowaneJezyki { get; set; }

        public Jezyk WybranyJezyk
        {
            get
            {
                // Before any selection the getter returns the English default, so callers never
                // receive null for an empty editor.
                if (jezykiGridLookUpEdit.EditValue == null)
                {
                    return ZahardkodowaneDane.JezykAngielski;
                }
                // If EditValue holds something other than a Jezyk, the as cast yields null.
                return jezykiGridLookUpEdit.EditValue as Jezyk;
            }
            // The setter stores nothing, because the getter reads from the editor. It only updates
            // the flag and notifies listeners.
            set
            {
                if (value != null)
                {
                    flagaPictureBox.Image = value.Flaga32;
                }
                else
                {
                    // A null language shows the picture box's error image instead of a flag.
                    flagaPictureBox.Image = flagaPictureBox.ErrorImage;
                }
                onChange("WybranyJezyk");
            }
        }

        #endregion Pola

        /// <summary>
        /// Zdarzenie powiadamiające o zmianie właściwości.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void onChange(string propertyName)
        {
            // The check skips the call when there are no subscribers, because invoking a null
            // event would throw.
            if (PropertyChanged != null)
            {
                //powiadomienie subskrybentów o zmianie właściwości
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Kod projektanta +++++++++++++++++++++

        private IContainer components;
        private DevExpress.XtraBars.PopupMenu menu_Lokalizacje;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private PictureBox flagaPictureBox;
        private GridLookUpEdit jezykiGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn skrotGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nazwaAngielskaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nazwaWDanymJezykuGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn flagaGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn nazwaWyswietlanaGridColumn;

        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the popup menu and bar manager, which were
            // created inside that container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid view sorts by English name and shows only the flag and display-name columns.
        /// Width limits of 40 keep the flag column fixed.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormWyborJezyka));
            menu_Lokalizacje = new DevExpress.XtraBars.PopupMenu(components);
            barManager = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            flagaPictureBox = new PictureBox();
            jezykiGridLookUpEdit = new GridLookUpEdit();
            repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            flagaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            skrotGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            nazwaAngielskaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            nazwaWDanymJezykuGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            nazwaWyswietlanaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            tableLayoutPanel1 = new TableLayoutPanel();
            ((ISupportInitialize)group_Zawartosc).BeginInit();
            group_Zawartosc.SuspendLayout();
            ((ISupportInitialize)pan_DolnePrzyciski).BeginInit();
            pan_DolnePrzyciski.SuspendLayout();
            ((ISupportInitialize)errorProvider).BeginInit();
            ((ISupportInitialize)menu_Lokalizacje).BeginInit();
            ((ISupportInitialize)barManager).BeginInit();
            ((ISupportInitialize)flagaPictureBox).BeginInit();
            ((ISupportInitialize)jezykiGridLookUpEdit.Properties).BeginInit();
            ((ISupportInitialize)repositoryItemPictureEdit1).BeginInit();
            ((ISupportInitialize)gridLookUpEdit1View).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // btn_Cancel
            // 
            btn_Cancel.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btn_Cancel.ImageOptions.Image");
            btn_Cancel.Location = new System.Drawing.Point(56, 10);
            btn_Cancel.Size = new System.Drawing.Size(85, 29);
            // 
            // group_Zawartosc
            // 
            group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            group_Zawartosc.CaptionImageOptions.Image = Properties.Resources.ziemia_32x32;
            group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            group_Zawartosc.CaptionImageOptions.Padding = new Padding(2);
            group_Zawartosc.Controls.Add(tableLayoutPanel1);
            group_Zawartosc.Padding = new Padding(20);
            group_Zawartosc.Size = new System.Drawing.Size(294, 122);
            group_Zawartosc.Text = "Wybierz język";
            // 
            // pan_DolnePrzyciski
            // 
            pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 122);
            pan_DolnePrzyciski.Size = new System.Drawing.Size(294, 49);
            // 
            // btn_OK
            // 
            btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btn_OK.Appearance.Options.UseFont = true;
            btn_OK.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btn_OK.AppearanceDisabled.Options.UseFont = true;
            btn_OK.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btn_OK.AppearanceHovered.Options.UseFont = true;
            btn_OK.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btn_OK.AppearancePressed.Options.UseFont = true;
            btn_OK.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btn_OK.ImageOptions.Image");
            btn_OK.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            btn_OK.ImageOptions.ImageToTextIndent = 10;
            btn_OK.Location = new System.Drawing.Point(159, 10);
            btn_OK.Size = new System.Drawing.Size(85, 29);
            // 
            // menu_Lokalizacje
            // 
            menu_Lokalizacje.Manager = barManager;
            menu_Lokalizacje.Name = "menu_Lokalizacje";
            // 
            // barManager
            // 
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.MaxItemId = 0;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(294, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 171);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(294, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 171);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(294, 0);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 171);
            // 
            // flagaPictureBox
            // 
            flagaPictureBox.Location = new System.Drawing.Point(3, 3);
            flagaPictureBox.Name = "flagaPictureBox";
            flagaPictureBox.Size = new System.Drawing.Size(32, 32);
            flagaPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            flagaPictureBox.TabIndex = 5;
            flagaPictureBox.TabStop = false;
            // 
            // jezykiGridLookUpEdit
            // 
            jezykiGridLookUpEdit.Dock = DockStyle.Fill;
            jezykiGridLookUpEdit.Location = new System.Drawing.Point(41, 10);
            jezykiGridLookUpEdit.Margin = new Padding(3, 10, 3, 3);
            jezykiGridLookUpEdit.Name = "jezykiGridLookUpEdit";
            jezykiGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            jezykiGridLookUpEdit.Properties.PopupFilterMode = PopupFilterMode.StartsWith;
            jezykiGridLookUpEdit.Properties.PopupFormMinSize = new System.Drawing.Size(200, 200);
            jezykiGridLookUpEdit.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemPictureEdit1});
            jezykiGridLookUpEdit.Properties.View = gridLookUpEdit1View;
            jezykiGridLookUpEdit.Size = new System.Drawing.Size(206, 20);
            jezykiGridLookUpEdit.TabIndex = 3;
            // 
            // repositoryItemPictureEdit1
            // 
            repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            repositoryItemPictureEdit1.Padding = new Padding(1);
            // 
            // gridLookUpEdit1View
            // 
            gridLookUpEdit1View.Appearance.HeaderPanel.FontStyleDelta = System.Drawing.FontStyle.Bold;
            gridLookUpEdit1View.Appearance.HeaderPanel.Options.UseFont = true;
            gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                flagaGridColumn,
                skrotGridColumn,
                nazwaAngielskaGridColumn,
                nazwaWDanymJezykuGridColumn,
                nazwaWyswietlanaGridColumn});
            gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            gridLookUpEdit1View.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(nazwaAngielskaGridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // flagaGridColumn
            // 
            flagaGridColumn.AppearanceCell.Options.UseImage = true;
            flagaGridColumn.Caption = "Flaga";
            flagaGridColumn.ColumnEdit = repositoryItemPictureEdit1;
            flagaGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            flagaGridColumn.FieldName = "Flaga32";
            flagaGridColumn.MaxWidth = 40;
            flagaGridColumn.MinWidth = 40;
            flagaGridColumn.Name = "flagaGridColumn";
            flagaGridColumn.OptionsColumn.AllowEdit = false;
            flagaGridColumn.OptionsColumn.ReadOnly = true;
            flagaGridColumn.Visible = true;
            flagaGridColumn.VisibleIndex = 0;
            flagaGridColumn.Width = 40;
            // 
            // skrotGridColumn
            // 
            skrotGridColumn.Caption = "Symbol";
            skrotGridColumn.FieldName = "Skrot";
            skrotGridColumn.Name = "skrotGridColumn";
            skrotGridColumn.OptionsColumn.AllowEdit = false;
            skrotGridColumn.OptionsColumn.ReadOnly = true;
            skrotGridColumn.Width = 118;
            // 
            // nazwaAngielskaGridColumn
            // 
            nazwaAngielskaGridColumn.Caption = "Nazwa angielska";
            nazwaAngielskaGridColumn.FieldName = "NazwaAngielska";
            nazwaAngielskaGridColumn.Name = "nazwaAngielskaGridColumn";
            nazwaAngielskaGridColumn.OptionsColumn.AllowEdit = false;
            nazwaAngielskaGridColumn.OptionsColumn.ReadOnly = true;
            nazwaAngielskaGridColumn.Width = 262;
            // 
            // nazwaWDanymJezykuGridColumn
            // 
            nazwaWDanymJezykuGridColumn.Caption = "Nazwa języka";
            nazwaWDanymJezykuGridColumn.FieldName = "NazwaWDanymJezyku";
            nazwaWDanymJezykuGridColumn.Name = "nazwaWDanymJezykuGridColumn";
            nazwaWDanymJezykuGridColumn.OptionsColumn.AllowEdit = false;
            nazwaWDanymJezykuGridColumn.OptionsColumn.ReadOnly = true;
            nazwaWDanymJezykuGridColumn.Width = 248;
            // 
            // nazwaWyswietlanaGridColumn
            // 
            nazwaWyswietlanaGridColumn.Caption = "Język";
            nazwaWyswietlanaGridColumn.FieldName = "NazwaWyswietlana";
            nazwaWyswietlanaGridColumn.Name = "nazwaWyswietlanaGridColumn";
            nazwaWyswietlanaGridColumn.OptionsColumn.AllowEdit = false;
            nazwaWyswietlanaGridColumn.OptionsColumn.ReadOnly = true;
            nazwaWyswietlanaGridColumn.Visible = true;
            nazwaWyswietlanaGridColumn.VisibleIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(jezykiGridLookUpEdit, 1, 0);
            tableLayoutPanel1.Controls.Add(flagaPictureBox, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Top;
            tableLayoutPanel1.Location = new System.Drawing.Point(22, 63);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(250, 38);
            tableLayoutPanel1.TabIndex = 7;
            // 
            // FormWyborJezyka
            // 
            ClientSize = new System.Drawing.Size(294, 171);
            ControlBox = false;
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(500, 220);
            MinimizeBox = false;
            MinimumSize = new System.Drawing.Size(310, 205);
            Name = "FormWyborJezyka";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Lokalizacja";
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(pan_DolnePrzyciski, 0);
            Controls.SetChildIndex(group_Zawartosc, 0);
            ((ISupportInitialize)group_Zawartosc).EndInit();
            group_Zawartosc.ResumeLayout(false);
            group_Zawartosc.PerformLayout();
            ((ISupportInitialize)pan_DolnePrzyciski).EndInit();
            pan_DolnePrzyciski.ResumeLayout(false);
            pan_DolnePrzyciski.PerformLayout();
            ((ISupportInitialize)errorProvider).EndInit();
            ((ISupportInitialize)menu_Lokalizacje).EndInit();
            ((ISupportInitialize)barManager).EndInit();
            ((ISupportInitialize)flagaPictureBox).EndInit();
            ((ISupportInitialize)jezykiGridLookUpEdit.Properties).EndInit();
            ((ISupportInitialize)repositoryItemPictureEdit1).EndInit();
            ((ISupportInitialize)gridLookUpEdit1View).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion Kod projektanta
    }
}

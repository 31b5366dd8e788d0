namespace BeltaNix.FinanseDomowe2.Kontrolki.Terminarz
{
    using System;
    using DevExpress.XtraEditors;

    public partial class ZakladkaTerminarz : BazowaKontrolkaNaZakladke, IZakladka
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.RangeControlRange rangeControlRange1 = new DevExpress.XtraEditors.RangeControlRange();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZakladkaTerminarz));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.terminarzRangeControl = new DevExpress.XtraEditors.RangeControl();
            this.schedulerControl = new DevExpress.XtraScheduler.SchedulerControl();
            this.schedulerStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.widokTerminarzaTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlTermEtykieta = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTermZasob = new DevExpress.XtraEditors.LabelControl();
            this.termPokazKalendarzCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.termPokazOsCzasuCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.resourcesComboBoxControl1 = new DevExpress.XtraScheduler.UI.ResourcesComboBoxControl();
            this.appointmentLabelEdit = new DevExpress.XtraScheduler.UI.AppointmentLabelEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chkEditMojeWydarzenia = new DevExpress.XtraEditors.CheckEdit();
            this.terminarzXtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.terminarzKalendarzXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.dateNavigator = new DevExpress.XtraScheduler.DateNavigator();
            this.terminarzTabelaXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.wydarzeniaGridControl = new DevExpress.XtraGrid.GridControl();
            this.wydarzeniaGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RodzajGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StartTimeGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EndTimeGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SubjectGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.DescriptionGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AllDayGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.MaCykleGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MaPrzypomnieniaGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KtoGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.terminarzCyklicznoscXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.cyklicznoscGridControl = new DevExpress.XtraGrid.GridControl();
            this.cyklicznoscGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.CyklicznoscRodzajGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.TytulGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StartGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EndGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TypeGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RangeGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OccurenceCountGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WeekOfMonthGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DayNumerGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MonthGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AllDayCyklicznoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.KtoGridColumnCykle = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminarzRangeControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            this.widokTerminarzaTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.termPokazKalendarzCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.termPokazOsCzasuCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesComboBoxControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.appointmentLabelEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditMojeWydarzenia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminarzXtraTabControl)).BeginInit();
            this.terminarzXtraTabControl.SuspendLayout();
            this.terminarzKalendarzXtraTabPage.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator.CalendarTimeProperties)).BeginInit();
            this.terminarzTabelaXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wydarzeniaGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydarzeniaGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.terminarzCyklicznoscXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cyklicznoscGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cyklicznoscGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.terminarzXtraTabControl);
            this.panelControlKontener.Controls.Add(this.panelControl16);
            this.panelControlKontener.Size = new System.Drawing.Size(910, 420);
            // 
            // terminarzRangeControl
            // 
            this.terminarzRangeControl.Client = this.schedulerControl;
            this.tableLayoutPanel7.SetColumnSpan(this.terminarzRangeControl, 2);
            this.terminarzRangeControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.terminarzRangeControl.Location = new System.Drawing.Point(0, 0);
            this.terminarzRangeControl.Margin = new System.Windows.Forms.Padding(0);
            this.terminarzRangeControl.Name = "terminarzRangeControl";
            rangeControlRange1.Maximum = new System.DateTime(2020, 9, 2, 0, 0, 0, 0);
            rangeControlRange1.Minimum = new System.DateTime(2020, 9, 1, 0, 0, 0, 0);
            rangeControlRange1.Owner = this.terminarzRangeControl;
            this.terminarzRangeControl.SelectedRange = rangeControlRange1;
            this.terminarzRangeControl.Size = new System.Drawing.Size(904, 90);
            this.terminarzRangeControl.TabIndex = 5;
            this.terminarzRangeControl.Visible = false;
            this.terminarzRangeControl.VisibleRangeMaximumScaleFactor = double.PositiveInfinity;
            this.terminarzRangeControl.VisibleRangeScaleFactor = 6.540284360189574D;
            // 
            // schedulerControl
            // 
            this.schedulerControl.DataStorage = this.schedulerStorage;
            this.schedulerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schedulerControl.Location = new System.Drawing.Point(3, 93);
            this.schedulerControl.Name = "schedulerControl";
            this.schedulerControl.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.Custom;
            this.schedulerControl.Size = new System.Drawing.Size(702, 247);
            this.schedulerControl.Start = new System.DateTime(2020, 9, 1, 0, 0, 0, 0);
            this.schedulerControl.TabIndex = 0;
            this.schedulerControl.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schedulerControl.Views.MonthView.AppointmentDisplayOptions.ShowReminder = true;
            this.schedulerControl.Views.MonthView.WeekCount = 4;
            this.schedulerControl.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.schedulerControl.AppointmentViewInfoCustomizing += schedulerControl_AppointmentViewInfoCustomizing;
            this.schedulerControl.AllowAppointmentDelete += schedulerControl_AllowAppointmentDelete;
            this.schedulerControl.AppointmentDrag += schedulerControl_AppointmentDrag;
            this.schedulerControl.AppointmentDrop += schedulerControl_AppointmentDrop;
            this.schedulerControl.PopupMenuShowing += schedulerControl_PopupMenuShowing;
            this.schedulerControl.EditAppointmentFormShowing += schedulerControl_EditAppointmentFormShowing;
            this.schedulerStorage.AppointmentInserting += schedulerStorage_AppointmentInserting;
            this.schedulerStorage.AppointmentsInserted += schedulerStorage_AppointmentsInserted;
            this.schedulerStorage.AppointmentsChanged += schedulerStorage_AppointmentsChanged;
            this.schedulerStorage.AppointmentsDeleted += schedulerStorage_AppointmentsDeleted;
            this.schedulerStorage.FilterAppointment += schedulerStorage_FilterAppointment;
            this.schedulerStorage.FilterResource += schedulerStorage_FilterResource;
            // 
            // panelControl16
            // 
            this.panelControl16.AutoSize = true;
            this.panelControl16.Controls.Add(this.widokTerminarzaTableLayoutPanel);
            this.panelControl16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl16.Location = new System.Drawing.Point(0, 0);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(910, 46);
            this.panelControl16.TabIndex = 7;
            // 
            // widokTerminarzaTableLayoutPanel
            // 
            this.widokTerminarzaTableLayoutPanel.AutoSize = true;
            this.widokTerminarzaTableLayoutPanel.ColumnCount = 10;
            this.widokTerminarzaTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.widokTerminarzaTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.widokTerminarzaTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.widokTerminarzaTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.widokTerminarzaTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.widokTerminarzaTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.widokTerminarzaTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.widokTerminarzaTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.widokTerminarzaTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.widokTerminarzaTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.widokTerminarzaTableLayoutPanel.Controls.Add(this.labelControlTermEtykieta, 3, 1);
            this.widokTerminarzaTableLayoutPanel.Controls.Add(this.labelControl9, 0, 0);
            this.widokTerminarzaTableLayoutPanel.Controls.Add(this.labelControlTermZasob, 5, 1);
            this.widokTerminarzaTableLayoutPanel.Controls.Add(this.termPokazKalendarzCheckEdit, 9, 1);
            this.widokTerminarzaTableLayoutPanel.Controls.Add(this.termPokazOsCzasuCheckEdit, 8, 1);
            this.widokTerminarzaTableLayoutPanel.Controls.Add(this.resourcesComboBoxControl1, 6, 1);
            this.widokTerminarzaTableLayoutPanel.Controls.Add(this.appointmentLabelEdit, 4, 1);
            this.widokTerminarzaTableLayoutPanel.Controls.Add(this.pictureBox1, 2, 0);
            this.widokTerminarzaTableLayoutPanel.Controls.Add(this.chkEditMojeWydarzenia, 1, 1);
            this.widokTerminarzaTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.widokTerminarzaTableLayoutPanel.Location = new System.Drawing.Point(2, 2);
            this.widokTerminarzaTableLayoutPanel.Name = "widokTerminarzaTableLayoutPanel";
            this.widokTerminarzaTableLayoutPanel.RowCount = 3;
            this.widokTerminarzaTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.widokTerminarzaTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.widokTerminarzaTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.widokTerminarzaTableLayoutPanel.Size = new System.Drawing.Size(906, 42);
            this.widokTerminarzaTableLayoutPanel.TabIndex = 5;
            // 
            // labelControlTermEtykieta
            // 
            this.labelControlTermEtykieta.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlTermEtykieta.Location = new System.Drawing.Point(220, 14);
            this.labelControlTermEtykieta.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControlTermEtykieta.Name = "labelControlTermEtykieta";
            this.labelControlTermEtykieta.Size = new System.Drawing.Size(46, 13);
            this.labelControlTermEtykieta.TabIndex = 8;
            this.labelControlTermEtykieta.Text = "Kategoria";
            // 
            // labelControl9
            // 
            this.labelControl9.AllowHtmlString = true;
            this.labelControl9.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl9.Appearance.Image")));
            this.labelControl9.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl9.Appearance.Options.UseImage = true;
            this.labelControl9.Appearance.Options.UseImageAlign = true;
            this.labelControl9.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl9.Location = new System.Drawing.Point(3, 3);
            this.labelControl9.MinimumSize = new System.Drawing.Size(0, 20);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.widokTerminarzaTableLayoutPanel.SetRowSpan(this.labelControl9, 3);
            this.labelControl9.Size = new System.Drawing.Size(115, 36);
            this.labelControl9.TabIndex = 1;
            this.labelControl9.Text = "<b>Terminarz</b>";
            // 
            // labelControlTermZasob
            // 
            this.labelControlTermZasob.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControlTermZasob.LineVisible = true;
            this.labelControlTermZasob.Location = new System.Drawing.Point(457, 14);
            this.labelControlTermZasob.Margin = new System.Windows.Forms.Padding(8, 6, 3, 3);
            this.labelControlTermZasob.Name = "labelControlTermZasob";
            this.labelControlTermZasob.Size = new System.Drawing.Size(33, 13);
            this.labelControlTermZasob.TabIndex = 7;
            this.labelControlTermZasob.Text = "Rodzaj";
            // 
            // termPokazKalendarzCheckEdit
            // 
            this.termPokazKalendarzCheckEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.termPokazKalendarzCheckEdit.EditValue = true;
            this.termPokazKalendarzCheckEdit.Location = new System.Drawing.Point(804, 11);
            this.termPokazKalendarzCheckEdit.Name = "termPokazKalendarzCheckEdit";
            this.termPokazKalendarzCheckEdit.Properties.AutoWidth = true;
            this.termPokazKalendarzCheckEdit.Properties.Caption = "Pokaż kalendarz";
            this.termPokazKalendarzCheckEdit.Size = new System.Drawing.Size(99, 20);
            this.termPokazKalendarzCheckEdit.TabIndex = 3;
            this.termPokazKalendarzCheckEdit.CheckedChanged += termPokazKalendarzCheckEdit_CheckedChanged;
            // 
            // termPokazOsCzasuCheckEdit
            // 
            this.termPokazOsCzasuCheckEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.termPokazOsCzasuCheckEdit.Location = new System.Drawing.Point(704, 11);
            this.termPokazOsCzasuCheckEdit.Name = "termPokazOsCzasuCheckEdit";
            this.termPokazOsCzasuCheckEdit.Properties.AutoWidth = true;
            this.termPokazOsCzasuCheckEdit.Properties.Caption = "Pokaż oś czasu";
            this.termPokazOsCzasuCheckEdit.Size = new System.Drawing.Size(94, 20);
            this.termPokazOsCzasuCheckEdit.TabIndex = 2;
            this.termPokazOsCzasuCheckEdit.CheckedChanged += termPokazKalendarzCheckEdit_CheckedChanged;
            // 
            // resourcesComboBoxControl1
            // 
            this.resourcesComboBoxControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.resourcesComboBoxControl1.Location = new System.Drawing.Point(496, 11);
            this.resourcesComboBoxControl1.Name = "resourcesComboBoxControl1";
            this.resourcesComboBoxControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.resourcesComboBoxControl1.SchedulerControl = this.schedulerControl;
            this.resourcesComboBoxControl1.Size = new System.Drawing.Size(182, 20);
            this.resourcesComboBoxControl1.TabIndex = 6;
            // 
            // appointmentLabelEdit
            // 
            this.appointmentLabelEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.appointmentLabelEdit.Location = new System.Drawing.Point(272, 11);
            this.appointmentLabelEdit.Name = "appointmentLabelEdit";
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Text = "Informacja";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Kliknij, aby wyczyścić wybraną etykietę";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.appointmentLabelEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, superToolTip1, DevExpress.Utils.ToolTipAnchor.Default)});
            this.appointmentLabelEdit.Size = new System.Drawing.Size(174, 20);
            this.appointmentLabelEdit.Storage = this.schedulerStorage;
            this.appointmentLabelEdit.TabIndex = 6;
            this.appointmentLabelEdit.SelectedIndexChanged += appointmentLabelEdit_SelectedIndexChanged;
            this.appointmentLabelEdit.ButtonClick += appointmentLabelEdit_ButtonClick;
            this.appointmentLabelEdit.MouseClick += appointmentLabelEdit_MouseClick;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(200, 1);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(1);
            this.pictureBox1.Name = "pictureBox1";
            this.widokTerminarzaTableLayoutPanel.SetRowSpan(this.pictureBox1, 3);
            this.pictureBox1.Size = new System.Drawing.Size(16, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            // 
            // chkEditMojeWydarzenia
            // 
            this.chkEditMojeWydarzenia.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkEditMojeWydarzenia.Location = new System.Drawing.Point(123, 11);
            this.chkEditMojeWydarzenia.Name = "chkEditMojeWydarzenia";
            this.chkEditMojeWydarzenia.Properties.AutoWidth = true;
            this.chkEditMojeWydarzenia.Properties.Caption = "Tylko moje";
            this.chkEditMojeWydarzenia.Size = new System.Drawing.Size(73, 20);
            this.chkEditMojeWydarzenia.TabIndex = 10;
            this.chkEditMojeWydarzenia.ToolTip = "Tylko moje wydarzenia lub w ramach całej grupy osób";
            this.chkEditMojeWydarzenia.CheckedChanged += chkEditMojeWydarzenia_CheckedChanged;
            // 
            // terminarzXtraTabControl
            // 
            this.terminarzXtraTabControl.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.terminarzXtraTabControl.Appearance.Options.UseBackColor = true;
            this.terminarzXtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.terminarzXtraTabControl.Location = new System.Drawing.Point(0, 46);
            this.terminarzXtraTabControl.Name = "terminarzXtraTabControl";
            this.terminarzXtraTabControl.SelectedTabPage = this.terminarzKalendarzXtraTabPage;
            this.terminarzXtraTabControl.Size = new System.Drawing.Size(910, 374);
            this.terminarzXtraTabControl.TabIndex = 11;
            this.terminarzXtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.terminarzKalendarzXtraTabPage,
            this.terminarzTabelaXtraTabPage,
            this.terminarzCyklicznoscXtraTabPage});
            this.terminarzXtraTabControl.SelectedPageChanged += terminarzXtraTabControl_SelectedPageChanged;
            // 
            // terminarzKalendarzXtraTabPage
            // 
            this.terminarzKalendarzXtraTabPage.Controls.Add(this.tableLayoutPanel7);
            this.terminarzKalendarzXtraTabPage.Image = ((System.Drawing.Image)(resources.GetObject("terminarzKalendarzXtraTabPage.Image")));
            this.terminarzKalendarzXtraTabPage.ImageIndex = 0;
            this.terminarzKalendarzXtraTabPage.Name = "terminarzKalendarzXtraTabPage";
            this.terminarzKalendarzXtraTabPage.Size = new System.Drawing.Size(904, 343);
            this.terminarzKalendarzXtraTabPage.Text = "Kalendarz";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.Controls.Add(this.dateNavigator, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.schedulerControl, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.terminarzRangeControl, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(904, 343);
            this.tableLayoutPanel7.TabIndex = 8;
            // 
            // dateNavigator
            // 
            this.dateNavigator.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateNavigator.CellPadding = new System.Windows.Forms.Padding(2);
            this.dateNavigator.Cursor = System.Windows.Forms.Cursors.Default;
            this.dateNavigator.DateTime = new System.DateTime(2015, 12, 17, 0, 0, 0, 0);
            this.dateNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateNavigator.EditValue = new System.DateTime(2015, 12, 17, 0, 0, 0, 0);
            this.dateNavigator.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateNavigator.Location = new System.Drawing.Point(711, 93);
            this.dateNavigator.Name = "dateNavigator";
            this.dateNavigator.SchedulerControl = this.schedulerControl;
            this.dateNavigator.Size = new System.Drawing.Size(190, 247);
            this.dateNavigator.TabIndex = 0;
            // 
            // terminarzTabelaXtraTabPage
            // 
            this.terminarzTabelaXtraTabPage.Controls.Add(this.wydarzeniaGridControl);
            this.terminarzTabelaXtraTabPage.Image = ((System.Drawing.Image)(resources.GetObject("terminarzTabelaXtraTabPage.Image")));
            this.terminarzTabelaXtraTabPage.ImageIndex = 1;
            this.terminarzTabelaXtraTabPage.Name = "terminarzTabelaXtraTabPage";
            this.terminarzTabelaXtraTabPage.Size = new System.Drawing.Size(904, 343);
            this.terminarzTabelaXtraTabPage.Text = "Lista";
            // 
            // wydarzeniaGridControl
            // 
            this.wydarzeniaGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.wydarzeniaGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydarzeniaGridControl.Location = new System.Drawing.Point(0, 0);
            this.wydarzeniaGridControl.MainView = this.wydarzeniaGridView;
            this.wydarzeniaGridControl.Name = "wydarzeniaGridControl";
            this.wydarzeniaGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemCheckEdit1});
            this.wydarzeniaGridControl.Size = new System.Drawing.Size(904, 343);
            this.wydarzeniaGridControl.TabIndex = 1;
            this.wydarzeniaGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wydarzeniaGridView});
            // 
            // wydarzeniaGridView
            // 
            this.wydarzeniaGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RodzajGridColumn,
            this.StartTimeGridColumn,
            this.EndTimeGridColumn,
            this.SubjectGridColumn,
            this.DescriptionGridColumn,
            this.AllDayGridColumn,
            this.MaCykleGridColumn,
            this.MaPrzypomnieniaGridColumn,
            this.KtoGridColumn});
            this.wydarzeniaGridView.GridControl = this.wydarzeniaGridControl;
            this.wydarzeniaGridView.Name = "wydarzeniaGridView";
            this.wydarzeniaGridView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.wydarzeniaGridView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.wydarzeniaGridView.OptionsBehavior.Editable = false;
            this.wydarzeniaGridView.OptionsBehavior.ReadOnly = true;
            this.wydarzeniaGridView.OptionsCustomization.AllowRowSizing = true;
            this.wydarzeniaGridView.OptionsSelection.MultiSelect = true;
            this.wydarzeniaGridView.OptionsView.RowAutoHeight = true;
            this.wydarzeniaGridView.OptionsView.ShowFooter = true;
            this.wydarzeniaGridView.RowStyle += wydarzeniaGridView_RowStyle;
            this.wydarzeniaGridView.PopupMenuShowing += wydarzeniaGridView_PopupMenuShowing;
            this.wydarzeniaGridView.CalcRowHeight += cyklicznoscGridView_CalcRowHeight;
            this.wydarzeniaGridView.CustomColumnDisplayText += wydarzeniaGridView_CustomColumnDisplayText;
            this.wydarzeniaGridView.KeyDown += wydarzeniaGridView_KeyDown;
            this.wydarzeniaGridView.DoubleClick += wydarzeniaGridView_DoubleClick;
            // 
            // RodzajGridColumn
            // 
            this.RodzajGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.RodzajGridColumn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.RodzajGridColumn.Caption = "Rodzaj";
            this.RodzajGridColumn.FieldName = "Rodzaj";
            this.RodzajGridColumn.Name = "RodzajGridColumn";
            this.RodzajGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Rodzaj", "{0}")});
            this.RodzajGridColumn.Visible = true;
            this.RodzajGridColumn.VisibleIndex = 0;
            // 
            // StartTimeGridColumn
            // 
            this.StartTimeGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.StartTimeGridColumn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.StartTimeGridColumn.Caption = "Początek";
            this.StartTimeGridColumn.FieldName = "StartTime";
            this.StartTimeGridColumn.MaxWidth = 100;
            this.StartTimeGridColumn.Name = "StartTimeGridColumn";
            this.StartTimeGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.StartTimeGridColumn.Visible = true;
            this.StartTimeGridColumn.VisibleIndex = 1;
            this.StartTimeGridColumn.Width = 100;
            // 
            // EndTimeGridColumn
            // 
            this.EndTimeGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.EndTimeGridColumn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.EndTimeGridColumn.Caption = "Koniec";
            this.EndTimeGridColumn.FieldName = "EndTime";
            this.EndTimeGridColumn.MaxWidth = 100;
            this.EndTimeGridColumn.Name = "EndTimeGridColumn";
            this.EndTimeGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.EndTimeGridColumn.Visible = true;
            this.EndTimeGridColumn.VisibleIndex = 2;
            this.EndTimeGridColumn.Width = 100;
            // 
            // SubjectGridColumn
            // 
            this.SubjectGridColumn.Caption = "Temat";
            this.SubjectGridColumn.ColumnEdit = this.repositoryItemMemoEdit1;
            this.SubjectGridColumn.FieldName = "Subject";
            this.SubjectGridColumn.Name = "SubjectGridColumn";
            this.SubjectGridColumn.Visible = true;
            this.SubjectGridColumn.VisibleIndex = 3;
            this.SubjectGridColumn.Width = 189;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemMemoEdit1.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemMemoEdit1.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit1.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // DescriptionGridColumn
            // 
            this.DescriptionGridColumn.Caption = "Opis";
            this.DescriptionGridColumn.ColumnEdit = this.repositoryItemMemoEdit1;
            this.DescriptionGridColumn.FieldName = "Description";
            this.DescriptionGridColumn.Name = "DescriptionGridColumn";
            this.DescriptionGridColumn.Visible = true;
            this.DescriptionGridColumn.VisibleIndex = 4;
            this.DescriptionGridColumn.Width = 237;
            // 
            // AllDayGridColumn
            // 
            this.AllDayGridColumn.Caption = "Całodzienne";
            this.AllDayGridColumn.ColumnEdit = this.repositoryItemCheckEdit1;
            this.AllDayGridColumn.FieldName = "AllDay";
            this.AllDayGridColumn.MaxWidth = 80;
            this.AllDayGridColumn.Name = "AllDayGridColumn";
            this.AllDayGridColumn.Visible = true;
            this.AllDayGridColumn.VisibleIndex = 6;
            this.AllDayGridColumn.Width = 40;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.GlyphVerticalAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // MaCykleGridColumn
            // 
            this.MaCykleGridColumn.Caption = "Cykliczne";
            this.MaCykleGridColumn.ColumnEdit = this.repositoryItemCheckEdit1;
            this.MaCykleGridColumn.FieldName = "MaCykle";
            this.MaCykleGridColumn.MaxWidth = 70;
            this.MaCykleGridColumn.Name = "MaCykleGridColumn";
            this.MaCykleGridColumn.Visible = true;
            this.MaCykleGridColumn.VisibleIndex = 7;
            this.MaCykleGridColumn.Width = 42;
            // 
            // MaPrzypomnieniaGridColumn
            // 
            this.MaPrzypomnieniaGridColumn.Caption = "Przypomnienia";
            this.MaPrzypomnieniaGridColumn.ColumnEdit = this.repositoryItemCheckEdit1;
            this.MaPrzypomnieniaGridColumn.FieldName = "MaPrzypomnienia";
            this.MaPrzypomnieniaGridColumn.MaxWidth = 80;
            this.MaPrzypomnieniaGridColumn.Name = "MaPrzypomnieniaGridColumn";
            this.MaPrzypomnieniaGridColumn.Visible = true;
            this.MaPrzypomnieniaGridColumn.VisibleIndex = 8;
            this.MaPrzypomnieniaGridColumn.Width = 53;
            // 
            // KtoGridColumn
            // 
            this.KtoGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.KtoGridColumn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.KtoGridColumn.Caption = "Kto";
            this.KtoGridColumn.FieldName = "OsobaNazwaWyswietlana";
            this.KtoGridColumn.Name = "KtoGridColumn";
            this.KtoGridColumn.Visible = true;
            this.KtoGridColumn.VisibleIndex = 5;
            // 
            // terminarzCyklicznoscXtraTabPage
            // 
            this.terminarzCyklicznoscXtraTabPage.Controls.Add(this.cyklicznoscGridControl);
            this.terminarzCyklicznoscXtraTabPage.Image = ((System.Drawing.Image)(resources.GetObject("terminarzCyklicznoscXtraTabPage.Image")));
            this.terminarzCyklicznoscXtraTabPage.ImageIndex = 3;
            this.terminarzCyklicznoscXtraTabPage.Name = "terminarzCyklicznoscXtraTabPage";
            this.terminarzCyklicznoscXtraTabPage.Size = new System.Drawing.Size(904, 343);
            this.terminarzCyklicznoscXtraTabPage.Text = "Cykliczność";
            // 
            // cyklicznoscGridControl
            // 
            this.cyklicznoscGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.cyklicznoscGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cyklicznoscGridControl.Location = new System.Drawing.Point(0, 0);
            this.cyklicznoscGridControl.MainView = this.cyklicznoscGridView;
            this.cyklicznoscGridControl.Name = "cyklicznoscGridControl";
            this.cyklicznoscGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemMemoEdit2});
            this.cyklicznoscGridControl.Size = new System.Drawing.Size(904, 343);
            this.cyklicznoscGridControl.TabIndex = 3;
            this.cyklicznoscGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cyklicznoscGridView});
            // 
            // cyklicznoscGridView
            // 
            this.cyklicznoscGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.CyklicznoscRodzajGridColumn,
            this.TytulGridColumn,
            this.StartGridColumn,
            this.EndGridColumn,
            this.TypeGridColumn,
            this.RangeGridColumn,
            this.OccurenceCountGridColumn,
            this.WeekOfMonthGridColumn,
            this.DayNumerGridColumn,
            this.MonthGridColumn,
            this.AllDayCyklicznoscGridColumn,
            this.KtoGridColumnCykle});
            this.cyklicznoscGridView.GridControl = this.cyklicznoscGridControl;
            this.cyklicznoscGridView.Name = "cyklicznoscGridView";
            this.cyklicznoscGridView.OptionsBehavior.Editable = false;
            this.cyklicznoscGridView.OptionsBehavior.ReadOnly = true;
            this.cyklicznoscGridView.OptionsCustomization.AllowRowSizing = true;
            this.cyklicznoscGridView.OptionsSelection.MultiSelect = true;
            this.cyklicznoscGridView.OptionsView.RowAutoHeight = true;
            this.cyklicznoscGridView.OptionsView.ShowFooter = true;
            this.cyklicznoscGridView.RowStyle += cyklicznoscGridView_RowStyle;
            this.cyklicznoscGridView.PopupMenuShowing += cyklicznoscGridView_PopupMenuShowing;
            this.cyklicznoscGridView.CalcRowHeight += cyklicznoscGridView_CalcRowHeight;
            this.cyklicznoscGridView.CustomColumnDisplayText += cyklicznoscGridView_CustomColumnDisplayText;
            this.cyklicznoscGridView.KeyDown += cyklicznoscGridView_KeyDown;
            this.cyklicznoscGridView.DoubleClick += cyklicznoscGridView_DoubleClick;
            // 
            // CyklicznoscRodzajGridColumn
            // 
            this.CyklicznoscRodzajGridColumn.Caption = "Rodzaj";
            this.CyklicznoscRodzajGridColumn.ColumnEdit = this.repositoryItemMemoEdit2;
            this.CyklicznoscRodzajGridColumn.FieldName = "RodzajWydarzenia";
            this.CyklicznoscRodzajGridColumn.Name = "CyklicznoscRodzajGridColumn";
            this.CyklicznoscRodzajGridColumn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "RodzajWydarzenia", "{0}")});
            this.CyklicznoscRodzajGridColumn.Visible = true;
            this.CyklicznoscRodzajGridColumn.VisibleIndex = 0;
            this.CyklicznoscRodzajGridColumn.Width = 100;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemMemoEdit2.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit2.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemMemoEdit2.AppearanceReadOnly.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit2.AppearanceReadOnly.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // TytulGridColumn
            // 
            this.TytulGridColumn.Caption = "Tytuł";
            this.TytulGridColumn.ColumnEdit = this.repositoryItemMemoEdit2;
            this.TytulGridColumn.FieldName = "Tytul";
            this.TytulGridColumn.Name = "TytulGridColumn";
            this.TytulGridColumn.Visible = true;
            this.TytulGridColumn.VisibleIndex = 1;
            this.TytulGridColumn.Width = 160;
            // 
            // StartGridColumn
            // 
            this.StartGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.StartGridColumn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.StartGridColumn.Caption = "Początek";
            this.StartGridColumn.FieldName = "Start";
            this.StartGridColumn.MaxWidth = 100;
            this.StartGridColumn.Name = "StartGridColumn";
            this.StartGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.StartGridColumn.Visible = true;
            this.StartGridColumn.VisibleIndex = 2;
            this.StartGridColumn.Width = 100;
            // 
            // EndGridColumn
            // 
            this.EndGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.EndGridColumn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.EndGridColumn.Caption = "Koniec";
            this.EndGridColumn.FieldName = "End";
            this.EndGridColumn.MaxWidth = 100;
            this.EndGridColumn.Name = "EndGridColumn";
            this.EndGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.EndGridColumn.Visible = true;
            this.EndGridColumn.VisibleIndex = 3;
            this.EndGridColumn.Width = 100;
            // 
            // TypeGridColumn
            // 
            this.TypeGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.TypeGridColumn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.TypeGridColumn.Caption = "Typ";
            this.TypeGridColumn.FieldName = "TypeString";
            this.TypeGridColumn.Name = "TypeGridColumn";
            this.TypeGridColumn.Visible = true;
            this.TypeGridColumn.VisibleIndex = 5;
            this.TypeGridColumn.Width = 150;
            // 
            // RangeGridColumn
            // 
            this.RangeGridColumn.Caption = "Zasięg";
            this.RangeGridColumn.ColumnEdit = this.repositoryItemMemoEdit2;
            this.RangeGridColumn.FieldName = "RangeString";
            this.RangeGridColumn.Name = "RangeGridColumn";
            this.RangeGridColumn.Visible = true;
            this.RangeGridColumn.VisibleIndex = 4;
            this.RangeGridColumn.Width = 150;
            // 
            // OccurenceCountGridColumn
            // 
            this.OccurenceCountGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.OccurenceCountGridColumn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.OccurenceCountGridColumn.Caption = "Liczba powtórzeń";
            this.OccurenceCountGridColumn.FieldName = "OccurrenceCount";
            this.OccurenceCountGridColumn.MaxWidth = 80;
            this.OccurenceCountGridColumn.Name = "OccurenceCountGridColumn";
            this.OccurenceCountGridColumn.Visible = true;
            this.OccurenceCountGridColumn.VisibleIndex = 7;
            this.OccurenceCountGridColumn.Width = 50;
            // 
            // WeekOfMonthGridColumn
            // 
            this.WeekOfMonthGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.WeekOfMonthGridColumn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.WeekOfMonthGridColumn.Caption = "Tydzień miesiąca";
            this.WeekOfMonthGridColumn.FieldName = "WeekOfMonthString";
            this.WeekOfMonthGridColumn.MaxWidth = 80;
            this.WeekOfMonthGridColumn.Name = "WeekOfMonthGridColumn";
            this.WeekOfMonthGridColumn.Visible = true;
            this.WeekOfMonthGridColumn.VisibleIndex = 8;
            this.WeekOfMonthGridColumn.Width = 50;
            // 
            // DayNumerGridColumn
            // 
            this.DayNumerGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.DayNumerGridColumn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.DayNumerGridColumn.Caption = "Dzień";
            this.DayNumerGridColumn.FieldName = "DayNumber";
            this.DayNumerGridColumn.MaxWidth = 60;
            this.DayNumerGridColumn.Name = "DayNumerGridColumn";
            this.DayNumerGridColumn.Visible = true;
            this.DayNumerGridColumn.VisibleIndex = 9;
            this.DayNumerGridColumn.Width = 50;
            // 
            // MonthGridColumn
            // 
            this.MonthGridColumn.AppearanceCell.Options.UseTextOptions = true;
            this.MonthGridColumn.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.MonthGridColumn.Caption = "Miesiąc";
            this.MonthGridColumn.FieldName = "Month";
            this.MonthGridColumn.MaxWidth = 80;
            this.MonthGridColumn.Name = "MonthGridColumn";
            this.MonthGridColumn.Visible = true;
            this.MonthGridColumn.VisibleIndex = 10;
            this.MonthGridColumn.Width = 68;
            // 
            // AllDayCyklicznoscGridColumn
            // 
            this.AllDayCyklicznoscGridColumn.Caption = "Całodziennie";
            this.AllDayCyklicznoscGridColumn.ColumnEdit = this.repositoryItemCheckEdit2;
            this.AllDayCyklicznoscGridColumn.FieldName = "AllDay";
            this.AllDayCyklicznoscGridColumn.MaxWidth = 80;
            this.AllDayCyklicznoscGridColumn.Name = "AllDayCyklicznoscGridColumn";
            this.AllDayCyklicznoscGridColumn.Visible = true;
            this.AllDayCyklicznoscGridColumn.VisibleIndex = 11;
            this.AllDayCyklicznoscGridColumn.Width = 71;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.GlyphVerticalAlignment = DevExpress.Utils.VertAlignment.Top;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // KtoGridColumnCykle
            // 
            this.KtoGridColumnCykle.AppearanceCell.Options.UseTextOptions = true;
            this.KtoGridColumnCykle.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.KtoGridColumnCykle.Caption = "Kto";
            this.KtoGridColumnCykle.FieldName = "OsobaNazwaWyswietlana";
            this.KtoGridColumnCykle.Name = "KtoGridColumnCykle";
            this.KtoGridColumnCykle.Visible = true;
            this.KtoGridColumnCykle.VisibleIndex = 6;
            this.KtoGridColumnCykle.Width = 80;
            // 
            // ZakladkaTerminarz
            // 
            this.Name = "ZakladkaTerminarz";
            this.Size = new System.Drawing.Size(910, 432);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            this.panelControlKontener.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminarzRangeControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            this.panelControl16.PerformLayout();
            this.widokTerminarzaTableLayoutPanel.ResumeLayout(false);
            this.widokTerminarzaTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.termPokazKalendarzCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.termPokazOsCzasuCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesComboBoxControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.appointmentLabelEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEditMojeWydarzenia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminarzXtraTabControl)).EndInit();
            this.terminarzXtraTabControl.ResumeLayout(false);
            this.terminarzKalendarzXtraTabPage.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator)).EndInit();
            this.terminarzTabelaXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wydarzeniaGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydarzeniaGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.terminarzCyklicznoscXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cyklicznoscGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cyklicznoscGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

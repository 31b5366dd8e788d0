namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormWyborSciezkiDoBazyDanych
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.radioGroupRodzaj = new DevExpress.XtraEditors.RadioGroup();
            this.labelControlFolder = new DevExpress.XtraEditors.LabelControl();
            this.buttonEditFolder = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControlNazwaPliku = new DevExpress.XtraEditors.LabelControl();
            this.textEditNazwaPliku = new DevExpress.XtraEditors.TextEdit();
            this.labelControlProponowane = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControlProponowane = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRodzaj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwaPliku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlProponowane)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.folder_database_16x16;
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
            this.group_Zawartosc.Padding = new System.Windows.Forms.Padding(15);
            this.group_Zawartosc.Size = new System.Drawing.Size(560, 322);
            this.group_Zawartosc.Text = "Wskaż, gdzie ma się znajdować plik z danymi";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 322);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(560, 58);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.radioGroupRodzaj, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControlFolder, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonEditFolder, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControlNazwaPliku, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.textEditNazwaPliku, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControlProponowane, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.listBoxControlProponowane, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(17, 37);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(526, 270);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // radioGroupRodzaj
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.radioGroupRodzaj, 2);
            this.radioGroupRodzaj.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroupRodzaj.Location = new System.Drawing.Point(3, 3);
            this.radioGroupRodzaj.Name = "radioGroupRodzaj";
            this.radioGroupRodzaj.Properties.Columns = 1;
            this.radioGroupRodzaj.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Utwórz nowy plik z danymi"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Wskaż istniejący plik z danymi")});
            this.radioGroupRodzaj.Size = new System.Drawing.Size(520, 50);
            this.radioGroupRodzaj.TabIndex = 0;
            this.radioGroupRodzaj.SelectedIndexChanged += new System.EventHandler(this.radioGroupRodzaj_SelectedIndexChanged);
            // 
            // labelControlFolder
            // 
            this.labelControlFolder.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControlFolder.Location = new System.Drawing.Point(3, 63);
            this.labelControlFolder.Name = "labelControlFolder";
            this.labelControlFolder.TabIndex = 1;
            this.labelControlFolder.Text = "Folder:";
            // 
            // buttonEditFolder
            // 
            this.buttonEditFolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonEditFolder.Location = new System.Drawing.Point(110, 59);
            this.buttonEditFolder.Name = "buttonEditFolder";
            this.buttonEditFolder.Size = new System.Drawing.Size(413, 20);
            this.buttonEditFolder.TabIndex = 2;
            this.buttonEditFolder.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditFolder_ButtonClick);
            this.buttonEditFolder.EditValueChanged += new System.EventHandler(this.buttonEditFolder_EditValueChanged);
            // 
            // labelControlNazwaPliku
            // 
            this.labelControlNazwaPliku.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelControlNazwaPliku.Location = new System.Drawing.Point(3, 89);
            this.labelControlNazwaPliku.Name = "labelControlNazwaPliku";
            this.labelControlNazwaPliku.TabIndex = 3;
            this.labelControlNazwaPliku.Text = "Nazwa pliku:";
            // 
            // textEditNazwaPliku
            // 
            this.textEditNazwaPliku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditNazwaPliku.Location = new System.Drawing.Point(110, 85);
            this.textEditNazwaPliku.Name = "textEditNazwaPliku";
            this.textEditNazwaPliku.Size = new System.Drawing.Size(413, 20);
            this.textEditNazwaPliku.TabIndex = 4;
            this.textEditNazwaPliku.EditValueChanged += new System.EventHandler(this.textEditNazwaPliku_EditValueChanged);
            // 
            // labelControlProponowane
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControlProponowane, 2);
            this.labelControlProponowane.Location = new System.Drawing.Point(3, 118);
            this.labelControlProponowane.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.labelControlProponowane.Name = "labelControlProponowane";
            this.labelControlProponowane.TabIndex = 5;
            this.labelControlProponowane.Text = "Proponowane lokalizacje:";
            // 
            // listBoxControlProponowane
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.listBoxControlProponowane, 2);
            this.listBoxControlProponowane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxControlProponowane.Location = new System.Drawing.Point(3, 137);
            this.listBoxControlProponowane.Name = "listBoxControlProponowane";
            this.listBoxControlProponowane.Size = new System.Drawing.Size(520, 130);
            this.listBoxControlProponowane.TabIndex = 6;
            this.listBoxControlProponowane.SelectedIndexChanged += new System.EventHandler(this.listBoxControlProponowane_SelectedIndexChanged);
            // 
            // FormWyborSciezkiDoBazyDanych
            // 
            this.ClientSize = new System.Drawing.Size(560, 380);
            this.MinimumSize = new System.Drawing.Size(460, 360);
            this.Name = "FormWyborSciezkiDoBazyDanych";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Plik z danymi";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupRodzaj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwaPliku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlProponowane)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.RadioGroup radioGroupRodzaj;
        private DevExpress.XtraEditors.LabelControl labelControlFolder;
        private DevExpress.XtraEditors.ButtonEdit buttonEditFolder;
        private DevExpress.XtraEditors.LabelControl labelControlNazwaPliku;
        private DevExpress.XtraEditors.TextEdit textEditNazwaPliku;
        private DevExpress.XtraEditors.LabelControl labelControlProponowane;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlProponowane;
    }
}

namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDostepnaJestNowaWersja
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControlWersja;
        protected DevExpress.XtraEditors.PanelControl pan_DolnePrzyciski;
        protected DevExpress.XtraEditors.SimpleButton btn_OK;
        protected DevExpress.XtraEditors.SimpleButton btn_Cancel;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl statusLabelControl;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.HyperlinkLabelControl labelControlZobaczCoNowego;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUtworzSkrypt;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDostepnaJestNowaWersja));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWersja = new DevExpress.XtraEditors.LabelControl();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.statusLabelControl = new DevExpress.XtraEditors.LabelControl();
            this.labelControlZobaczCoNowego = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.pan_DolnePrzyciski = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btn_OK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonUtworzSkrypt = new DevExpress.XtraEditors.SimpleButton();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControlWersja, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.progressBar, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.statusLabelControl, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControlZobaczCoNowego, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 43);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(530, 112);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.AllowHtmlString = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl2, 3);
            this.labelControl2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl2.Location = new System.Drawing.Point(23, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(381, 39);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = resources.GetString("labelControl2.Text");
            this.labelControl2.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.labelControl2_HyperlinkClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(23, 3);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 3, 5, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(180, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Dostępna jest nowa wersja programu";
            // 
            // labelControlWersja
            // 
            this.labelControlWersja.Location = new System.Drawing.Point(211, 3);
            this.labelControlWersja.Name = "labelControlWersja";
            this.labelControlWersja.Size = new System.Drawing.Size(36, 13);
            this.labelControlWersja.TabIndex = 1;
            this.labelControlWersja.Text = "2.0.0.1";
            // 
            // progressBar
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.progressBar, 3);
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar.Location = new System.Drawing.Point(23, 93);
            this.progressBar.Name = "progressBar";
            this.progressBar.Properties.AutoHeight = true;
            this.progressBar.Properties.ShowTitle = true;
            this.progressBar.Properties.Step = 1;
            this.progressBar.Size = new System.Drawing.Size(484, 16);
            this.progressBar.TabIndex = 2;
            this.progressBar.Visible = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(23, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(182, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Trwa pobieranie...";
            this.labelControl3.Visible = false;
            // 
            // statusLabelControl
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.statusLabelControl, 2);
            this.statusLabelControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.statusLabelControl.Location = new System.Drawing.Point(500, 29);
            this.statusLabelControl.Name = "statusLabelControl";
            this.statusLabelControl.Size = new System.Drawing.Size(7, 13);
            this.statusLabelControl.TabIndex = 4;
            this.statusLabelControl.Text = "_";
            this.statusLabelControl.Visible = false;
            // 
            // labelControlZobaczCoNowego
            // 
            this.labelControlZobaczCoNowego.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlZobaczCoNowego.Location = new System.Drawing.Point(453, 3);
            this.labelControlZobaczCoNowego.Name = "labelControlZobaczCoNowego";
            this.labelControlZobaczCoNowego.Size = new System.Drawing.Size(54, 13);
            this.labelControlZobaczCoNowego.TabIndex = 1;
            this.labelControlZobaczCoNowego.Text = "Co nowego";
            this.labelControlZobaczCoNowego.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.labelControlZobaczCoNowego_HyperlinkClick);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.FontSizeDelta = 2;
            this.groupControl1.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AutoSize = true;
            this.groupControl1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImageOptions.Image")));
            this.groupControl1.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.groupControl1.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.groupControl1.Controls.Add(this.tableLayoutPanel1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(534, 157);
            this.groupControl1.TabIndex = 1;
            this.groupControl1.Text = "Aktualizacja programu";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.AutoSize = true;
            this.pan_DolnePrzyciski.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pan_DolnePrzyciski.Controls.Add(this.tableLayoutPanel2);
            this.pan_DolnePrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 166);
            this.pan_DolnePrzyciski.Name = "pan_DolnePrzyciski";
            this.pan_DolnePrzyciski.Padding = new System.Windows.Forms.Padding(10, 10, 50, 10);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(534, 54);
            this.pan_DolnePrzyciski.TabIndex = 5;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.btn_Cancel, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btn_OK, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.simpleButtonUtworzSkrypt, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(474, 34);
            this.tableLayoutPanel2.TabIndex = 8;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AutoSize = true;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.cancel_24x24;
            this.btn_Cancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_Cancel.ImageOptions.ImageToTextIndent = 10;
            this.btn_Cancel.Location = new System.Drawing.Point(275, 0);
            this.btn_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Padding = new System.Windows.Forms.Padding(2);
            this.btn_Cancel.Size = new System.Drawing.Size(75, 32);
            this.btn_Cancel.TabIndex = 6;
            this.btn_Cancel.Text = "Anuluj";
            // 
            // btn_OK
            // 
            this.btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.Appearance.Options.UseFont = true;
            this.btn_OK.AutoSize = true;
            this.btn_OK.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.ok_24x24;
            this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_OK.ImageOptions.ImageToTextIndent = 10;
            this.btn_OK.Location = new System.Drawing.Point(370, 0);
            this.btn_OK.Margin = new System.Windows.Forms.Padding(0);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Padding = new System.Windows.Forms.Padding(2);
            this.btn_OK.Size = new System.Drawing.Size(104, 34);
            this.btn_OK.TabIndex = 3;
            this.btn_OK.Text = "Aktualizuj";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // simpleButtonUtworzSkrypt
            // 
            this.simpleButtonUtworzSkrypt.AutoSize = true;
            this.simpleButtonUtworzSkrypt.Dock = System.Windows.Forms.DockStyle.Top;
            this.simpleButtonUtworzSkrypt.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.download_24x24;
            this.simpleButtonUtworzSkrypt.Location = new System.Drawing.Point(0, 0);
            this.simpleButtonUtworzSkrypt.Margin = new System.Windows.Forms.Padding(0);
            this.simpleButtonUtworzSkrypt.Name = "simpleButtonUtworzSkrypt";
            this.simpleButtonUtworzSkrypt.Padding = new System.Windows.Forms.Padding(2);
            this.simpleButtonUtworzSkrypt.Size = new System.Drawing.Size(107, 34);
            this.simpleButtonUtworzSkrypt.TabIndex = 7;
            this.simpleButtonUtworzSkrypt.Text = "Utwórz skrypt";
            this.simpleButtonUtworzSkrypt.Visible = false;
            this.simpleButtonUtworzSkrypt.Click += new System.EventHandler(this.simpleButtonUtworzSkrypt_Click);
            // 
            // FormDostepnaJestNowaWersja
            // 
            this.ClientSize = new System.Drawing.Size(534, 220);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.pan_DolnePrzyciski);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MinimumSize = new System.Drawing.Size(550, 215);
            this.Name = "FormDostepnaJestNowaWersja";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Aktualizacja programu";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

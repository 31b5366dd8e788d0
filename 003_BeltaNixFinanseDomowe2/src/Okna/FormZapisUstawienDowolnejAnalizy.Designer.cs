namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormZapisUstawienDowolnejAnalizy
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Oczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Metoda wymagana do obsługiwania projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormZapisUstawienDowolnejAnalizy));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtNazwaAnalizy = new DevExpress.XtraEditors.TextEdit();
            this.lblNazwaAnalizy = new DevExpress.XtraEditors.LabelControl();
            this.lblKategoriaAnalizy = new DevExpress.XtraEditors.LabelControl();
            this.txtKategoriaAnalizy = new DevExpress.XtraEditors.TextEdit();
            this.lblOpis = new DevExpress.XtraEditors.LabelControl();
            this.txtOpis = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaAnalizy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKategoriaAnalizy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpis.Properties)).BeginInit();
            this.SuspendLayout();
            this.btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.Appearance.Options.UseFont = true;
            this.btn_OK.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearanceDisabled.Options.UseFont = true;
            this.btn_OK.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearanceHovered.Options.UseFont = true;
            this.btn_OK.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearancePressed.Options.UseFont = true;
            this.btn_OK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.ImageOptions.Image")));
            this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_OK.ImageOptions.ImageToTextIndent = 10;
            this.btn_OK.Location = new System.Drawing.Point(379, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(276, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("group_Zawartosc.CaptionImageOptions.Image")));
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
            this.group_Zawartosc.Size = new System.Drawing.Size(514, 213);
            this.group_Zawartosc.Text = "Zapis ustawień analizy";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 213);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(514, 49);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Controls.Add(this.txtNazwaAnalizy, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblNazwaAnalizy, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblKategoriaAnalizy, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtKategoriaAnalizy, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblOpis, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtOpis, 2, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 43);
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(502, 130);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(510, 168);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // txtNazwaAnalizy
            // 
            this.txtNazwaAnalizy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNazwaAnalizy.Location = new System.Drawing.Point(100, 40);
            this.txtNazwaAnalizy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.txtNazwaAnalizy.Name = "txtNazwaAnalizy";
            this.txtNazwaAnalizy.Size = new System.Drawing.Size(360, 20);
            this.txtNazwaAnalizy.TabIndex = 1;
            this.txtNazwaAnalizy.EditValueChanged += new System.EventHandler(this.txtNazwaAnalizy_EditValueChanged);
            // 
            // lblNazwaAnalizy
            // 
            this.lblNazwaAnalizy.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblNazwaAnalizy.Location = new System.Drawing.Point(62, 43);
            this.lblNazwaAnalizy.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblNazwaAnalizy.Name = "lblNazwaAnalizy";
            this.lblNazwaAnalizy.Size = new System.Drawing.Size(32, 13);
            this.lblNazwaAnalizy.TabIndex = 0;
            this.lblNazwaAnalizy.Text = "Nazwa";
            // 
            // lblKategoriaAnalizy
            // 
            this.lblKategoriaAnalizy.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblKategoriaAnalizy.Location = new System.Drawing.Point(48, 74);
            this.lblKategoriaAnalizy.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblKategoriaAnalizy.Name = "lblKategoriaAnalizy";
            this.lblKategoriaAnalizy.Size = new System.Drawing.Size(46, 13);
            this.lblKategoriaAnalizy.TabIndex = 2;
            this.lblKategoriaAnalizy.Text = "Kategoria";
            // 
            // txtKategoriaAnalizy
            // 
            this.txtKategoriaAnalizy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKategoriaAnalizy.Location = new System.Drawing.Point(100, 71);
            this.txtKategoriaAnalizy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.txtKategoriaAnalizy.Name = "txtKategoriaAnalizy";
            this.txtKategoriaAnalizy.Size = new System.Drawing.Size(360, 20);
            this.txtKategoriaAnalizy.TabIndex = 3;
            this.txtKategoriaAnalizy.EditValueChanged += new System.EventHandler(this.txtNazwaAnalizy_EditValueChanged);
            // 
            // lblOpis
            // 
            this.lblOpis.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblOpis.Location = new System.Drawing.Point(73, 105);
            this.lblOpis.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.lblOpis.Name = "lblOpis";
            this.lblOpis.Size = new System.Drawing.Size(21, 13);
            this.lblOpis.TabIndex = 4;
            this.lblOpis.Text = "Opis";
            // 
            // txtOpis
            // 
            this.txtOpis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOpis.Location = new System.Drawing.Point(100, 102);
            this.txtOpis.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.txtOpis.Name = "txtOpis";
            this.txtOpis.Size = new System.Drawing.Size(360, 20);
            this.txtOpis.TabIndex = 5;
            this.txtOpis.EditValueChanged += new System.EventHandler(this.txtNazwaAnalizy_EditValueChanged);
            // 
            // FormZapisUstawienDowolnejAnalizy
            // 
            this.ClientSize = new System.Drawing.Size(514, 262);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(530, 255);
            this.Name = "FormZapisUstawienDowolnejAnalizy";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zapis ustawień analizy";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazwaAnalizy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKategoriaAnalizy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpis.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.TextEdit txtNazwaAnalizy;
        private DevExpress.XtraEditors.LabelControl lblNazwaAnalizy;
        private DevExpress.XtraEditors.LabelControl lblKategoriaAnalizy;
        private DevExpress.XtraEditors.TextEdit txtKategoriaAnalizy;
        private DevExpress.XtraEditors.LabelControl lblOpis;
        private DevExpress.XtraEditors.TextEdit txtOpis;
    }
}

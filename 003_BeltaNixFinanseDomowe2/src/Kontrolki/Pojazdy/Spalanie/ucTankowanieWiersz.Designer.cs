namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy.Spalanie
{
    partial class ucTankowanieWiersz
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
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

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlNazwa = new DevExpress.XtraEditors.LabelControl();
            this.textEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControlJednostka = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.AutoSize = true;
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.Controls.Add(this.labelControlNazwa, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.textEdit, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelControlJednostka, 2, 0);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(191, 28);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // labelControlNazwa
            // 
            this.labelControlNazwa.Location = new System.Drawing.Point(3, 3);
            this.labelControlNazwa.Name = "labelControlNazwa";
            this.labelControlNazwa.Size = new System.Drawing.Size(41, 13);
            this.labelControlNazwa.TabIndex = 0;
            this.labelControlNazwa.Text = "Benzyna";
            // 
            // textEdit
            // 
            this.textEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit.Location = new System.Drawing.Point(47, 0);
            this.textEdit.Margin = new System.Windows.Forms.Padding(0);
            this.textEdit.Name = "textEdit";
            this.textEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit.Size = new System.Drawing.Size(112, 20);
            this.textEdit.TabIndex = 1;
            this.textEdit.EditValueChanged += new System.EventHandler(this.textEditSpalanie_EditValueChanged);
            this.textEdit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.textEditSpalanie_ParseEditValue);
            this.textEdit.Enter += new System.EventHandler(this.textEditSpalanie_Enter);
            // 
            // labelControlJednostka
            // 
            this.labelControlJednostka.Location = new System.Drawing.Point(162, 3);
            this.labelControlJednostka.Name = "labelControlJednostka";
            this.labelControlJednostka.Size = new System.Drawing.Size(26, 13);
            this.labelControlJednostka.TabIndex = 2;
            this.labelControlJednostka.Text = "litrów";
            // 
            // ucTankowanieWiersz
            // 
            this.AutoSize = true;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "ucTankowanieWiersz";
            this.Size = new System.Drawing.Size(191, 28);
            this.BackColorChanged += new System.EventHandler(this.ucPaliwoWiersz_BackColorChanged);
            this.EnabledChanged += new System.EventHandler(this.ucPaliwoWiersz_EnabledChanged);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControlNazwa;
        private DevExpress.XtraEditors.TextEdit textEdit;
        private DevExpress.XtraEditors.LabelControl labelControlJednostka;
    }
}

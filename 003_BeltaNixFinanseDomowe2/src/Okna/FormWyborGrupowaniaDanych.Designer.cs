namespace BeltaNix.FinanseDomowe2.Okna
{
	partial class FormWyborGrupowaniaDanych
	{
		/// <summary>
		/// Wymagana zmienna projektanta.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Kod generowany przez Projektanta składników

		/// <summary>
		/// Metoda wymagana do obsługi projektanta — nie należy modyfikować
		/// jej zawartości w edytorze kodu.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWyborGrupowaniaDanych));
			this.lookUpEditFunkcje = new DevExpress.XtraEditors.LookUpEdit();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.txtNazwaPola = new DevExpress.XtraEditors.TextEdit();
			this.lblNazwaPola = new DevExpress.XtraEditors.LabelControl();
			this.lblFunkcja = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
			this.group_Zawartosc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
			this.pan_DolnePrzyciski.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditFunkcje.Properties)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNazwaPola.Properties)).BeginInit();
			this.SuspendLayout();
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
			this.group_Zawartosc.Size = new System.Drawing.Size(384, 167);
			this.group_Zawartosc.Text = "Wybierz funkcję agregującą dla pola";
			// 
			// pan_DolnePrzyciski
			// 
			this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 167);
			this.pan_DolnePrzyciski.Size = new System.Drawing.Size(384, 49);
			// 
			// btn_OK
			// 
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
			this.btn_OK.Location = new System.Drawing.Point(249, 10);
			this.btn_OK.Size = new System.Drawing.Size(85, 29);
			// 
			// lookUpEditFunkcje
			// 
			this.lookUpEditFunkcje.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lookUpEditFunkcje.Location = new System.Drawing.Point(117, 66);
			this.lookUpEditFunkcje.Name = "lookUpEditFunkcje";
			this.lookUpEditFunkcje.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEditFunkcje.Size = new System.Drawing.Size(244, 20);
			this.lookUpEditFunkcje.TabIndex = 3;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.263158F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 89.47369F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5.263158F));
			this.tableLayoutPanel1.Controls.Add(this.lookUpEditFunkcje, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.txtNazwaPola, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblNazwaPola, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblFunkcja, 1, 2);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 43);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 4;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(380, 122);
			this.tableLayoutPanel1.TabIndex = 2;
			// 
			// txtNazwaPola
			// 
			this.txtNazwaPola.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtNazwaPola.Location = new System.Drawing.Point(117, 35);
			this.txtNazwaPola.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.txtNazwaPola.Name = "txtNazwaPola";
			this.txtNazwaPola.Size = new System.Drawing.Size(244, 20);
			this.txtNazwaPola.TabIndex = 1;
			// 
			// lblNazwaPola
			// 
			this.lblNazwaPola.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblNazwaPola.Location = new System.Drawing.Point(56, 38);
			this.lblNazwaPola.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.lblNazwaPola.Name = "lblNazwaPola";
			this.lblNazwaPola.Size = new System.Drawing.Size(55, 13);
			this.lblNazwaPola.TabIndex = 0;
			this.lblNazwaPola.Text = "Nazwa pola";
			// 
			// lblFunkcja
			// 
			this.lblFunkcja.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblFunkcja.Location = new System.Drawing.Point(74, 69);
			this.lblFunkcja.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.lblFunkcja.Name = "lblFunkcja";
			this.lblFunkcja.Size = new System.Drawing.Size(37, 13);
			this.lblFunkcja.TabIndex = 2;
			this.lblFunkcja.Text = "Funkcja";
			// 
			// FormWyborGrupowaniaDanych
			// 
			this.ClientSize = new System.Drawing.Size(384, 216);
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(400, 200);
			this.Name = "FormWyborGrupowaniaDanych";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Dowolne analizy";
			this.Shown += new System.EventHandler(this.FormWyborGrupowaniaDanych_Shown);
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
			this.group_Zawartosc.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
			this.pan_DolnePrzyciski.ResumeLayout(false);
			this.pan_DolnePrzyciski.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditFunkcje.Properties)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNazwaPola.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditFunkcje;
		private DevExpress.XtraEditors.TextEdit txtNazwaPola;
		private DevExpress.XtraEditors.LabelControl lblNazwaPola;
		private DevExpress.XtraEditors.LabelControl lblFunkcja;
	}
}

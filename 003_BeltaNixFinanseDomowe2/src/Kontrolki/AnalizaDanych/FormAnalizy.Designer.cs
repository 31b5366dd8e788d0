namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
	partial class FormAnalizy
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAnalizy));
			this.analizaDanychControl = new BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych.AnalizaDanych();
			this.simpleButtonEksportuj = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
			this.group_Zawartosc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
			this.pan_DolnePrzyciski.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// group_Zawartosc
			// 
			this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
			this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
			this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.AfterText;
			this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
			this.group_Zawartosc.Controls.Add(this.analizaDanychControl);
			this.group_Zawartosc.ShowCaption = false;
			this.group_Zawartosc.Size = new System.Drawing.Size(834, 394);
			this.group_Zawartosc.Text = "";
			// 
			// pan_DolnePrzyciski
			// 
			this.pan_DolnePrzyciski.Controls.Add(this.simpleButtonEksportuj);
			this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 394);
			this.pan_DolnePrzyciski.Size = new System.Drawing.Size(834, 49);
			this.pan_DolnePrzyciski.Controls.SetChildIndex(this.btn_OK, 0);
			this.pan_DolnePrzyciski.Controls.SetChildIndex(this.simpleButtonEksportuj, 0);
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
			this.btn_OK.Location = new System.Drawing.Point(699, 10);
			this.btn_OK.Size = new System.Drawing.Size(85, 29);
			// 
			// analizaDanychControl
			// 
			this.analizaDanychControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.analizaDanychControl.Location = new System.Drawing.Point(2, 2);
			this.analizaDanychControl.Name = "analizaDanychControl";
			this.analizaDanychControl.Size = new System.Drawing.Size(830, 390);
			this.analizaDanychControl.TabIndex = 0;
			this.analizaDanychControl.Waluta = null;
			// 
			// simpleButtonEksportuj
			// 
			this.simpleButtonEksportuj.AutoSize = true;
			this.simpleButtonEksportuj.Dock = System.Windows.Forms.DockStyle.Left;
			this.simpleButtonEksportuj.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButtonEksportuj.ImageOptions.Image")));
			this.simpleButtonEksportuj.Location = new System.Drawing.Point(10, 10);
			this.simpleButtonEksportuj.Name = "simpleButtonEksportuj";
			this.simpleButtonEksportuj.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.simpleButtonEksportuj.Size = new System.Drawing.Size(81, 29);
			this.simpleButtonEksportuj.TabIndex = 4;
			this.simpleButtonEksportuj.Text = "Eksportuj";
			this.simpleButtonEksportuj.Click += new System.EventHandler(this.simpleButtonEksportuj_Click);
			// 
			// FormAnalizy
			// 
			this.ClientSize = new System.Drawing.Size(834, 443);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.MinimizeBox = false;
			this.Name = "FormAnalizy";
			this.Text = "Analiza danych";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormAnalizy_FormClosed);
			this.Load += new System.EventHandler(this.FormAnalizy_Load);
			this.Shown += new System.EventHandler(this.FormAnalizy_Shown);
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
			this.group_Zawartosc.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
			this.pan_DolnePrzyciski.ResumeLayout(false);
			this.pan_DolnePrzyciski.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private AnalizaDanych analizaDanychControl;
		private DevExpress.XtraEditors.SimpleButton simpleButtonEksportuj;
	}
}

/*
 * Shows a confirmation dialog for deleting the selected paragon, built on the shared OK/Cancel
 * base window. The constructor builds the controls, creates the presenter from this view, the
 * related data and the chosen paragon, and then sets the texts and the window size. The attachment
 * checkbox appears only when the presenter reports attachments tied to the data being deleted, and
 * its state is read through UsunZalaczniki. ZwolnijZasoby disposes the presenter.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna
{
   public class FormUsunParagon : BazoweOknoOKCancel, IOknoUsunParagonView, IUsuniecieDanychZawierajacychZalaczniki
   {
      #region << Pola i właściowści prywatne >>
      private OknoUsunParagonPrezenter prezenter; 
      private System.ComponentModel.IContainer components;
      private TableLayoutPanel tableLayoutPanel1;
      private PictureBox pictureBox1;
      private LabelControl labelControl1;
      private CheckEdit checkEditUsunZalaczniki;
      #endregion
      #region <<   Właściowści publiczne    >>
      public vParagon WybranyParagon { get; set; }
      public List<vParagonPlatnosc> PlatnosciPowiazaneZParagonem { get; set; }
      /// <summary>
      /// Reads and writes the checkbox directly, so it still returns a value when the checkbox is
      /// hidden.
      /// </summary>
      public bool UsunZalaczniki
      {
         get { return checkEditUsunZalaczniki.Checked; }
         set { checkEditUsunZalaczniki.Checked = value; }
      } 
      #endregion
      #region <<    Konstruktory    >>
      public FormUsunParagon
      (
         DanePowiazaneZParagonem danePowiazaneZParagonem,
         vParagon wybranyParagonDoUsuniecia
      )
      {
         InitializeComponent();
         // Must run after InitializeComponent, because the presenter gets this view, and before
         // ustawKontrolki, which asks the presenter about attachments.
         prezenter = new OknoUsunParagonPrezenter(this, danePowiazaneZParagonem, wybranyParagonDoUsuniecia);

         ustawKontrolki();
      }
      #endregion

      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);
         // Gives the confirm button the initial focus.
         this.ActiveControl = btn_OK;
      }

      #region << Metody prywatne: >>
      private void ustawKontrolki()
      {
         // Clears the designer minimum of 470x195 so the ClientSize set below can be smaller than
         // it.
         this.MinimumSize = new System.Drawing.Size(0, 0);
         this.MaximizeBox = false;
         this.Text = t("Usuń paragon");
         group_Zawartosc.Text = t("Potwierdź usunięcie paragonu");
         labelControl1.Text = string.Format("{0}\n{1}", t("Czy na pewno chcesz usunąć wybrany paragon ?"), t("Operacja jest nieodwracalna."));
         btn_OK.Text = t("Usuń");
         btn_Cancel.Text = t("Anuluj");
         checkEditUsunZalaczniki.Text = t("Usuń plik załącznika do kosza");

         checkEditUsunZalaczniki.Visible= prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();

         // Top docking with AutoSize lets the group take its content height for the measurement
         // below; Fill is restored afterwards.
         tableLayoutPanel1.Dock = DockStyle.Top;
         tableLayoutPanel1.AutoSize = true;
         group_Zawartosc.Dock = DockStyle.Top;
         group_Zawartosc.AutoSize = true;
         // With the designer values, width is 30*2+32+3 plus the label width, and height is the
         // group height plus 49 plus (int)24.5, which is 24.
         this.ClientSize = new System.Drawing.Size(
               this.pictureBox1.Margin.Left * 2 + this.pictureBox1.Width + this.pictureBox1.Margin.Right +
               this.labelControl1.CalcBestSize().Width
            ,
               this.group_Zawartosc.Height + this.pan_DolnePrzyciski.Height + (int)(this.pan_DolnePrzyciski.Height * 0.5)
            );
         // Width and Height include the borders, so the measured outer size becomes the smallest
         // size allowed.
         this.MinimumSize = new System.Drawing.Size(this.Width, this.Height);
         group_Zawartosc.Dock = DockStyle.Fill;
         tableLayoutPanel1.Dock = DockStyle.Fill;
      }
      
      #endregion

      #region << Metody publiczne: >>

      protected override void ZwolnijZasoby()
      {
         // Setting the field to null after Dispose makes a repeated call do nothing.
         if (prezenter != null) { prezenter.Dispose(); prezenter = null; }
         base.ZwolnijZasoby();
      }
      public void UstawBindowania(IModel model)
      {
      }

      #region << Implementacja interfejsu INotifyPropertyChanged >>

      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      private void onChange(string propertyName)
      {
         if (PropertyChanged != null)
         {
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
         }
      }
      #endregion

      #endregion

      #region << Kod projektanta >>

      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// The table has 10-pixel spacer rows at the top and bottom, with the label in row 1 and the
      /// checkbox in row 2.
      /// </summary>
      private void InitializeComponent()
      {
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUsunParagon));
         this.labelControl1 = new LabelControl();
         this.pictureBox1 = new PictureBox();
         this.tableLayoutPanel1 = new TableLayoutPanel();
         this.checkEditUsunZalaczniki = new CheckEdit();
         ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
         this.group_Zawartosc.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
         this.pan_DolnePrzyciski.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
         this.tableLayoutPanel1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunZalaczniki.Properties)).BeginInit();
         this.SuspendLayout();
         // 
         // btn_Cancel
         // 
         this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
         this.btn_Cancel.Location = new System.Drawing.Point(216, 10);
         this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
         // 
         // group_Zawartosc
         // 
         this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
         this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
         this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
         this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.paragon_del_32x32;
         this.group_Zawartosc.CaptionImageOptions.Location = GroupElementLocation.BeforeText;
         this.group_Zawartosc.CaptionImageOptions.Padding = new Padding(2);
         this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
         this.group_Zawartosc.Size = new System.Drawing.Size(454, 124);
         this.group_Zawartosc.Text = "Potwierdź usunięcie paragonu";
         // 
         // pan_DolnePrzyciski
         // 
         this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 124);
         this.pan_DolnePrzyciski.Size = new System.Drawing.Size(454, 49);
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
         this.btn_OK.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
         this.btn_OK.ImageOptions.ImageToTextIndent = 10;
         this.btn_OK.Location = new System.Drawing.Point(319, 10);
         this.btn_OK.Size = new System.Drawing.Size(85, 29);
         // 
         // labelControl1
         // 
         this.labelControl1.AutoSizeMode = LabelAutoSizeMode.Vertical;
         this.labelControl1.Dock = DockStyle.Fill;
         this.labelControl1.Location = new System.Drawing.Point(68, 13);
         this.labelControl1.Name = "labelControl1";
         this.labelControl1.Size = new System.Drawing.Size(379, 29);
         this.labelControl1.TabIndex = 3;
         this.labelControl1.Text = "Czy na pewno chcesz usunąć wybrany paragon ?\r\nOperacja jest nieodwracalna.";
         // 
         // pictureBox1
         // 
         this.pictureBox1.Dock = DockStyle.Right;
         this.pictureBox1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.warning_32x32;
         this.pictureBox1.Location = new System.Drawing.Point(30, 10);
         this.pictureBox1.Margin = new Padding(30, 0, 3, 3);
         this.pictureBox1.Name = "pictureBox1";
         this.pictureBox1.Size = new System.Drawing.Size(32, 32);
         this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
         this.pictureBox1.TabIndex = 2;
         this.pictureBox1.TabStop = false;
         // 
         // tableLayoutPanel1
         // 
         this.tableLayoutPanel1.AutoSize = true;
         this.tableLayoutPanel1.ColumnCount = 2;
         this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
         this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
         this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
         this.tableLayoutPanel1.Controls.Add(this.checkEditUsunZalaczniki, 1, 2);
         this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 1);
         this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 1);
         this.tableLayoutPanel1.Dock = DockStyle.Top;
         this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 43);
         this.tableLayoutPanel1.Name = "tableLayoutPanel1";
         this.tableLayoutPanel1.RowCount = 4;
         this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
         this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
         this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
         this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
         this.tableLayoutPanel1.Size = new System.Drawing.Size(450, 80);
         this.tableLayoutPanel1.TabIndex = 1;
         // 
         // checkEditUsunZalaczniki
         // 
         this.checkEditUsunZalaczniki.Dock = DockStyle.Left;
         this.checkEditUsunZalaczniki.Location = new System.Drawing.Point(68, 48);
         this.checkEditUsunZalaczniki.Name = "checkEditUsunZalaczniki";
         this.checkEditUsunZalaczniki.Properties.AutoWidth = true;
         this.checkEditUsunZalaczniki.Properties.Caption = "Usuń plik załącznika do kosza";
         this.checkEditUsunZalaczniki.Size = new System.Drawing.Size(161, 19);
         this.checkEditUsunZalaczniki.TabIndex = 17;
         // 
         // FormUsunParagon
         // 
         this.ClientSize = new System.Drawing.Size(454, 173);
         this.MinimumSize = new System.Drawing.Size(470, 195);
         this.Name = "FormUsunParagon";
         this.ShowIcon = false;
         this.ShowInTaskbar = false;
         this.StartPosition = FormStartPosition.CenterParent;
         this.Text = "Usuń paragon";
         ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
         this.group_Zawartosc.ResumeLayout(false);
         this.group_Zawartosc.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
         this.pan_DolnePrzyciski.ResumeLayout(false);
         this.pan_DolnePrzyciski.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
         this.tableLayoutPanel1.ResumeLayout(false);
         this.tableLayoutPanel1.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunZalaczniki.Properties)).EndInit();
         this.ResumeLayout(false);
      }

      #endregion
   }
}

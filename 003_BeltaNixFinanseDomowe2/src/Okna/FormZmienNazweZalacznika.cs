/*
 * A dialog that renames an attachment file while keeping its extension fixed. The constructor
 * splits the given name into an editable base name and a read-only extension label. The edit box
 * cancels any change that would bring in a character invalid in file or path names. OK stays
 * enabled only while the text is non-null and free of such characters. Callers read NazwaPoZmianie
 * after closing; it holds only the base name, without the extension.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public class FormZmienNazweZalacznika : BazoweOknoOKCancel
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl labelControl1;
        private TextEdit textEditNazwa;
        private LabelControl labelControlRozszerzenie;

        public string NazwaPoZmianie => this.textEditNazwa?.EditValue as string;

        // zbieramy niedozwolone znaki
        private char[] niedozwoloneZnaki = Path.GetInvalidFileNameChars().Union(Path.GetInvalidPathChars()).ToArray();

        public FormZmienNazweZalacznika(string nazwaPlikuPrzedZmiana)
        {
            this.InitializeComponent();

            this.Text = t("Zmiana nazwy pliku");
            this.group_Zawartosc.Text = t("Zmiana nazwy pliku");

            this.labelControl1.Text = t("Nazwa pliku");
            // A null or empty name shows ".*" and an empty edit box; "raport.pdf" gives the label
            // ".pdf" and the edit text "raport".
            this.labelControlRozszerzenie.Text = string.IsNullOrEmpty(nazwaPlikuPrzedZmiana)
                                                     ? ".*"
                                                     : Path.GetExtension(nazwaPlikuPrzedZmiana);

            this.textEditNazwa.EditValue = string.IsNullOrEmpty(nazwaPlikuPrzedZmiana)
                                               ? string.Empty
                                               : Path.GetFileNameWithoutExtension(nazwaPlikuPrzedZmiana);
        }

        private void textEditNazwa_EditValueChanged(object sender, EventArgs e)
        {
            var str = textEditNazwa.EditValue as string;
            // An empty string still enables OK; only a null value or a forbidden character
            // disables it.
            this.btn_OK.Enabled = str != null && (str.Any(a => niedozwoloneZnaki.Contains(a)) == false);
        }

        private void textEditNazwa_EditValueChanging(object sender, ChangingEventArgs e)
        {
            var str = e.NewValue as string;
            if (str != null)
            {
                // Cancelling keeps the previous value, so pasted text containing even one
                // forbidden character is rejected whole.
                e.Cancel = str.Any(a => niedozwoloneZnaki.Contains(a));
            }
        }

        private void FormZmienNazweZalacznika_Shown(object sender, EventArgs e)
        {
            // Width is five label widths, so 300 with the designer's 60-pixel label. Height is the
            // group plus the button panel.
            this.ClientSize = new Size(this.labelControl1.Width * 5,
                                       this.group_Zawartosc.Height + this.pan_DolnePrzyciski.Height);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormZmienNazweZalacznika));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.labelControl1 = new LabelControl();
            this.textEditNazwa = new TextEdit();
            this.labelControlRozszerzenie = new LabelControl();
            ((ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.textEditNazwa.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new Point(149, 10);
            this.btn_Cancel.Size = new Size(85, 36);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.AutoSize = true;
            this.group_Zawartosc.CaptionImageOptions.Image = ((Image)(resources.GetObject("group_Zawartosc.CaptionImageOptions.Image")));
            this.group_Zawartosc.CaptionImageOptions.Location = GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new Padding(2);
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
            this.group_Zawartosc.Dock = DockStyle.Top;
            this.group_Zawartosc.Size = new Size(387, 111);
            this.group_Zawartosc.Text = "Zmiana nazwy pliku";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new Point(0, 111);
            this.pan_DolnePrzyciski.Size = new Size(387, 56);
            // 
            // btn_OK
            // 
            this.btn_OK.Appearance.FontStyleDelta = FontStyle.Bold;
            this.btn_OK.Appearance.Options.UseFont = true;
            this.btn_OK.AppearanceDisabled.FontStyleDelta = FontStyle.Bold;
            this.btn_OK.AppearanceDisabled.Options.UseFont = true;
            this.btn_OK.AppearanceHovered.FontStyleDelta = FontStyle.Bold;
            this.btn_OK.AppearanceHovered.Options.UseFont = true;
            this.btn_OK.AppearancePressed.FontStyleDelta = FontStyle.Bold;
            this.btn_OK.AppearancePressed.Options.UseFont = true;
            this.btn_OK.ImageOptions.Image = ((Image)(resources.GetObject("btn_OK.ImageOptions.Image")));
            this.btn_OK.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            this.btn_OK.ImageOptions.ImageToTextIndent = 10;
            this.btn_OK.Location = new Point(252, 10);
            this.btn_OK.Size = new Size(85, 36);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.textEditNazwa, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControlRozszerzenie, 3, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Location = new Point(2, 43);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(383, 66);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(13, 26);
            this.labelControl1.Margin = new Padding(3, 6, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(60, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Nazwa pliku:";
            // 
            // textEditNazwa
            // 
            this.textEditNazwa.Dock = DockStyle.Fill;
            this.textEditNazwa.Location = new Point(79, 23);
            this.textEditNazwa.Name = "textEditNazwa";
            this.textEditNazwa.Size = new Size(275, 20);
            this.textEditNazwa.TabIndex = 1;
            this.textEditNazwa.EditValueChanged += new EventHandler(this.textEditNazwa_EditValueChanged);
            this.textEditNazwa.EditValueChanging += new ChangingEventHandler(this.textEditNazwa_EditValueChanging);
            // 
            // labelControlRozszerzenie
            // 
            this.labelControlRozszerzenie.Location = new Point(360, 26);
            this.labelControlRozszerzenie.Margin = new Padding(3, 6, 3, 3);
            this.labelControlRozszerzenie.Name = "labelControlRozszerzenie";
            this.labelControlRozszerzenie.Size = new Size(10, 13);
            this.labelControlRozszerzenie.TabIndex = 2;
            this.labelControlRozszerzenie.Text = ".*";
            // 
            // FormZmienNazweZalacznika
            // 
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.ClientSize = new Size(387, 167);
            this.MinimumSize = new Size(400, 200);
            this.Name = "FormZmienNazweZalacznika";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Zmiana nazwy pliku";
            this.Shown += new EventHandler(this.FormZmienNazweZalacznika_Shown);
            ((ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            this.group_Zawartosc.PerformLayout();
            ((ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.textEditNazwa.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

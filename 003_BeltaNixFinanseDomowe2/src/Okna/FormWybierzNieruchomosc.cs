/*
 * Shows a modal OK/Cancel dialog for picking one vNieruchomosc from a supplied list in a dropdown.
 * The constructor builds the controls, binds the list, sets captions through t and preselects the
 * item whose id matches. The caller reads WybranaNieruchomosc after the dialog closes.
 */
using DevExpress.Office.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{

    public class FormWybierzNieruchomosc : BazoweOknoOKCancel
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl labelControl1;
        private LookUpEdit lookUpEdit;

        /// <summary>
        /// No ValueMember is set, so EditValue holds the whole row object; with no selection this
        /// returns null.
        /// </summary>
        public vNieruchomosc WybranaNieruchomosc { get { return lookUpEdit.EditValue as vNieruchomosc; } }
        public FormWybierzNieruchomosc(IEnumerable<vNieruchomosc> nieruchomosci, int? idNieruchomoscWybrana)
        {
            InitializeComponent();

            lookUpEdit.Properties.DataSource = nieruchomosci;

            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo(nameof(vNieruchomosc.Nazwa), t("Dostępne nieruchomości")));
            lookUpEdit.Properties.DisplayMember = nameof(vNieruchomosc.Nazwa);
            lookUpEdit.Properties.NullText = $"[{t("wybierz nieruchomość")}]";

            this.Text = t("Nieruchomości");
            this.group_Zawartosc.Text = t("Wybierz nieruchomość");

            this.labelControl1.Text = $"{t("Nieruchomości")}:";

            // A null or unmatched id gives null, so the NullText prompt shows instead of an item.
            this.lookUpEdit.EditValue = nieruchomosci.FirstOrDefault(f => f.IdNieruchomosc == idNieruchomoscWybrana);

            // skalowanie
            this.Size = new System.Drawing.Size(this.Width + (int)(Math.Abs(this.Font.Size - 8.25) * 7),
                this.Height + (int)(Math.Abs(this.Font.Size - 8.25) * 2));
        }

        /// <summary>
        /// Event będący wynikiem wywołania OnLoad formularza. Load jest wywoływany przed pierwszym wyświetleniem formularza.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after base loading so the dropdown has keyboard focus when the dialog first
            // appears.
            this.ActiveControl = this.lookUpEdit;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The percent-sized outer rows and columns of the 4x3 table keep the label and editor
        /// centred in its middle row.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWybierzNieruchomosc));
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.labelControl1 = new LabelControl();
            this.lookUpEdit = new LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(166, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.home_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new Padding(2);
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
            this.group_Zawartosc.Size = new System.Drawing.Size(404, 112);
            this.group_Zawartosc.Text = "Wybierz nieruchomość";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 112);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(404, 49);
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
            this.btn_OK.Location = new System.Drawing.Point(269, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lookUpEdit, 2, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 43);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(400, 67);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(35, 26);
            this.labelControl1.Margin = new Padding(3, 6, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Nieruchomości:";
            // 
            // lookUpEdit
            // 
            this.lookUpEdit.Dock = DockStyle.Fill;
            this.lookUpEdit.Location = new System.Drawing.Point(113, 23);
            this.lookUpEdit.Name = "lookUpEdit";
            this.lookUpEdit.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.lookUpEdit.Size = new System.Drawing.Size(251, 20);
            this.lookUpEdit.TabIndex = 1;
            // 
            // FormWybierzNieruchomosc
            // 
            this.ClientSize = new System.Drawing.Size(404, 161);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(420, 195);
            this.Name = "FormWybierzNieruchomosc";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Nieruchomości";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

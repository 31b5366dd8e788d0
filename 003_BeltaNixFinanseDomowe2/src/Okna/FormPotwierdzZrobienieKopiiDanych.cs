/*
 * A fixed-size confirmation dialog built on BazoweOknoOKCancel. The constructor first builds the
 * controls, then replaces the designer's captions with t(...) texts. It fills the question label
 * with the data file path and the backup folder path from Program.Ustawienia.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Pyta, czy zrobić teraz kopię pliku z danymi. OK (Tak) zwraca DialogResult.OK i kopia
    /// powstaje; Anuluj (Nie) lub zamknięcie okna ją pomija.
    /// </summary>
    public partial class FormPotwierdzZrobienieKopiiDanych : BazoweOknoOKCancel
    {
        public FormPotwierdzZrobienieKopiiDanych()
        {
            InitializeComponent();

            Text = t("Kopia pliku z danymi");
            group_Zawartosc.Text = t("Czy zrobić kopię pliku z danymi?");
            btn_OK.Text = t("Tak");
            btn_Cancel.Text = t("Nie");
            // Both paths are read only once, here, so changing the settings while the dialog is
            // open does not update the label.
            lbl_Pytanie.Text =
                $"{t("Program zrobi kopię pliku z danymi")}:\n{Program.Ustawienia.SciezkaDoBazyDanych}\n\n" +
                $"{t("Kopia zostanie zapisana w folderze")}:\n{Program.Ustawienia.SciezkaDoFolderuKopiiBazyDanych}";
        }
    }

    partial class FormPotwierdzZrobienieKopiiDanych
    {
        private void InitializeComponent()
        {
            this.lbl_Pytanie = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.copy_databases_16x16;
            this.group_Zawartosc.Controls.Add(this.lbl_Pytanie);
            this.group_Zawartosc.Padding = new System.Windows.Forms.Padding(20);
            this.group_Zawartosc.Size = new System.Drawing.Size(480, 172);
            this.group_Zawartosc.Text = "Czy zrobić kopię pliku z danymi?";
            // 
            // lbl_Pytanie
            // 
            this.lbl_Pytanie.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            this.lbl_Pytanie.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.lbl_Pytanie.Appearance.Options.UseTextOptions = true;
            this.lbl_Pytanie.AutoSizeMode = LabelAutoSizeMode.None;
            this.lbl_Pytanie.Dock = DockStyle.Fill;
            this.lbl_Pytanie.Location = new System.Drawing.Point(22, 42);
            this.lbl_Pytanie.Name = "lbl_Pytanie";
            this.lbl_Pytanie.Size = new System.Drawing.Size(436, 108);
            this.lbl_Pytanie.TabIndex = 0;
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 172);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(480, 58);
            // 
            // FormPotwierdzZrobienieKopiiDanych
            // 
            this.ClientSize = new System.Drawing.Size(480, 230);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPotwierdzZrobienieKopiiDanych";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Kopia pliku z danymi";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbl_Pytanie;
    }
}

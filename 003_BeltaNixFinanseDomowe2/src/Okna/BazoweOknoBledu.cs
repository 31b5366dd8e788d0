/*
 * Base for error dialogs. A subclass constructor calls UstawKomunikat to fill the caption and the
 * label, and can use SciezkaDoPlikuZDanymi inside the message text.
 */
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okno z opisem błędu, który zatrzymał program, i przyciskiem OK. Okna błędów otwierane przez
    /// Program (FormBlad...) podają tu tylko nagłówek i treść komunikatu.
    /// </summary>
    public partial class BazoweOknoBledu : BazoweOknoOK
    {
        public BazoweOknoBledu()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the translated title replaces the title set in the
            // designer.
            Text = t("Błąd!");
        }

        /// <summary>
        /// Nagłówek trafia do tytułu grupy, treść do etykiety pod nim; oba teksty podaje się już
        /// przetłumaczone.
        /// </summary>
        protected void UstawKomunikat(string naglowek, string tresc)
        {
            group_Zawartosc.Text = naglowek;
            lbl_Komunikat.Text = tresc;
        }

        /// <summary>
        /// Treść komunikatu, tak jak ją widzi użytkownik.
        /// </summary>
        public string Komunikat
        {
            get { return lbl_Komunikat.Text; }
        }

        /// <summary>
        /// Ścieżka do pliku z danymi z ustawień programu, do wstawienia w treść komunikatu.
        /// </summary>
        protected static string SciezkaDoPlikuZDanymi
        {
            // Gives an empty path when settings are not loaded, so building the message never
            // fails on a null.
            get { return Program.Ustawienia?.SciezkaDoBazyDanych ?? string.Empty; }
        }
    }

    partial class BazoweOknoBledu
    {
        /// <summary>
        /// The label fills the group and wraps its text, so long messages stay inside the 520-pixel
        /// dialog. AllowHtmlString means any markup in the text is read as formatting.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Komunikat = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.warning_32x32;
            this.group_Zawartosc.Controls.Add(this.lbl_Komunikat);
            this.group_Zawartosc.Padding = new System.Windows.Forms.Padding(20);
            this.group_Zawartosc.Size = new System.Drawing.Size(520, 236);
            this.group_Zawartosc.Text = "Błąd";
            // 
            // lbl_Komunikat
            // 
            this.lbl_Komunikat.AllowHtmlString = true;
            this.lbl_Komunikat.Appearance.TextOptions.VAlignment = VertAlignment.Top;
            this.lbl_Komunikat.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            this.lbl_Komunikat.Appearance.Options.UseTextOptions = true;
            this.lbl_Komunikat.AutoSizeMode = LabelAutoSizeMode.None;
            this.lbl_Komunikat.Dock = DockStyle.Fill;
            this.lbl_Komunikat.Location = new System.Drawing.Point(22, 42);
            this.lbl_Komunikat.Name = "lbl_Komunikat";
            this.lbl_Komunikat.Size = new System.Drawing.Size(476, 172);
            this.lbl_Komunikat.TabIndex = 0;
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 236);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(520, 54);
            // 
            // BazoweOknoBledu
            // 
            this.ClientSize = new System.Drawing.Size(520, 290);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BazoweOknoBledu";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Błąd!";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lbl_Komunikat;
    }
}

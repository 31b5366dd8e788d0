/*
 * Shows the program's logo, name and version and a loading message. InitializeComponent lays out
 * the picture and three labels. The constructor then replaces the designer's label texts with
 * translated ones and with the version taken from Application.ProductVersion.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

// The class lives in the program's root namespace, as Program names it: there "SplashScreen"
// finds this class before the DevExpress.XtraSplashScreen.SplashScreen it derives from.
namespace BeltaNix.FinanseDomowe2
{
    /// <summary>
    /// Ekran wczytywania pokazywany przez SplashScreenManager od otwarcia pliku z danymi do
    /// pojawienia się okna głównego: logo, nazwa i wersja programu oraz napis o wczytywaniu.
    /// </summary>
    public partial class SplashScreen : DevExpress.XtraSplashScreen.SplashScreen
    {
        public SplashScreen()
        {
            InitializeComponent();

            labelControlNazwaProgramu.Text = "Finanse domowe 2";
            // Read at run time, so the label follows the assembly's product version rather than a
            // fixed text.
            labelControlWersja.Text = $"{Program.Przetlumacz("Wersja")} {Application.ProductVersion}";
            labelControlWczytywanie.Text = $"{Program.Przetlumacz("Trwa wczytywanie danych")}...";
        }
    }

    partial class SplashScreen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only if it is non-null, and only on an explicit Dispose,
            // never from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.labelControlNazwaProgramu = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWersja = new DevExpress.XtraEditors.LabelControl();
            this.labelControlWczytywanie = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.logo;
            this.pictureBoxLogo.Location = new System.Drawing.Point(20, 20);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(96, 96);
            this.pictureBoxLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 0;
            this.pictureBoxLogo.TabStop = false;
            // 
            // labelControlNazwaProgramu
            // 
            this.labelControlNazwaProgramu.Appearance.Font = new Font("Tahoma", 18F, FontStyle.Bold);
            this.labelControlNazwaProgramu.Appearance.Options.UseFont = true;
            this.labelControlNazwaProgramu.Location = new System.Drawing.Point(132, 30);
            this.labelControlNazwaProgramu.Name = "labelControlNazwaProgramu";
            this.labelControlNazwaProgramu.TabIndex = 1;
            this.labelControlNazwaProgramu.Text = "Finanse domowe 2";
            // 
            // labelControlWersja
            // 
            this.labelControlWersja.Location = new System.Drawing.Point(134, 70);
            this.labelControlWersja.Name = "labelControlWersja";
            this.labelControlWersja.TabIndex = 2;
            this.labelControlWersja.Text = "Wersja";
            // 
            // labelControlWczytywanie
            // 
            this.labelControlWczytywanie.Location = new System.Drawing.Point(134, 100);
            this.labelControlWczytywanie.Name = "labelControlWczytywanie";
            this.labelControlWczytywanie.TabIndex = 3;
            this.labelControlWczytywanie.Text = "Trwa wczytywanie danych...";
            // 
            // SplashScreen
            // 
            this.BackColor = Color.White;
            this.ClientSize = new System.Drawing.Size(440, 136);
            this.Controls.Add(this.labelControlWczytywanie);
            this.Controls.Add(this.labelControlWersja);
            this.Controls.Add(this.labelControlNazwaProgramu);
            this.Controls.Add(this.pictureBoxLogo);
            this.Name = "SplashScreen";
            this.Text = "Finanse domowe 2";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private DevExpress.XtraEditors.LabelControl labelControlNazwaProgramu;
        private DevExpress.XtraEditors.LabelControl labelControlWersja;
        private DevExpress.XtraEditors.LabelControl labelControlWczytywanie;
    }
}

/*
 * Base user control that gives derived controls a translation helper, a SuperToolTip builder,
 * text-width measurement and checks on the program's edition. It also provides two overridable
 * hooks: onFontChanged for font changes and zwolnijZasoby for disposal. The constructor creates
 * errorProvider, which derived layouts use and which also gates the font hook.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.FinanseDomowe2;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki
{
    [ToolboxItem(false)]
    public class BazowaKontrolkaZTlumaczem : XtraUserControl
    {
        [Browsable(false)]
        public bool JestWTrybieProjektowania => this.DesignMode;

        public BazowaKontrolkaZTlumaczem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Zwraca przetłumaczony tekst lub ten sam tekst co parametr
        /// </summary>
        /// <param name="tekstPL">Tekstu w języku polskim do przetłumaczenia</param>
        /// <returns>Tekst przetłumaczony już na aktualny język</returns>
        protected string t(string tekstPL)
        {
            // With no translations loaded, the Polish text is returned unchanged; otherwise it is
            // translated into the configured program language.
            if (Program.Tlumaczenia == null)
                return tekstPL;
            return Program.Tlumaczenia.Przetlumacz(tekstPL, Program.Ustawienia.JezykProgramu);
        }

        /// <summary>
        /// Zwraca gotowe SuperTip do przypisania kontrolce
        /// </summary>
        /// <param name="naglowek">Tekst nagłówka</param>
        /// <param name="zawartosc">Tekst zawartości</param>
        /// <param name="stopka">Tekst stopki</param>
        /// <returns>Gotowe SuperTip</returns>
        protected SuperToolTip utworzSuperTip(string naglowek, string zawartosc, string stopka = null)
        {
            // Each call builds a new tooltip: a title item with the info icon, followed by one
            // content item.
            SuperToolTip tipProgramu = new SuperToolTip();
            ToolTipTitleItem naglowekTipProgramu = new ToolTipTitleItem()
            {
                Text = naglowek,
                Image = Resources.info_16x16
            };
            ToolTipItem zawartoscTipProgramu = new ToolTipItem()
            {
                Text = zawartosc
            };
            tipProgramu.Items.Add(naglowekTipProgramu);
            tipProgramu.Items.Add(zawartoscTipProgramu);

            return tipProgramu;
        }

        /// <summary>
        /// Zwraca szerokość tekstu w kontrolce
        /// </summary>
        /// <param name="tekst">Tekst</param>
        /// <param name="kontrolka">Kontrolka</param>
        protected int obliczSzerokoscTekstuWKontrolce(string tekst, Control kontrolka)
        {
            using (Graphics g = kontrolka.CreateGraphics())
            {
                SizeF rozmiar = g.MeasureString(tekst, kontrolka.Font);
                // The float width from MeasureString is truncated, so 57.8 becomes 57. The
                // Graphics object is disposed when the block exits.
                return (int)rozmiar.Width;
            }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void OnFontChanged(System.EventArgs e)
        {
            base.OnFontChanged(e);
            // errorProvider is set only by InitializeComponent in the constructor, so the hook
            // does not run for font changes raised before that point.
            if (errorProvider != null)
            {
                this.onFontChanged(this.Font);
            }
        }

        protected virtual void onFontChanged(Font font)
        {
        }

        protected virtual void zwolnijZasoby() { }

        protected bool ProgramJestWWersjiDemo()
        {
            return Program.WersjaProgramu == WersjaProgramu.Demo;
        }

        protected bool ProgramJestWWersjiZaawansowanej()
        {
            // Relies on the enum's ordering: any edition value at or above Zaawansowana passes,
            // and the same holds for the Profesjonalna check below.
            return Program.WersjaProgramu >= WersjaProgramu.Zaawansowana;
        }

        protected bool ProgramJestWWersjiProfesjonalnej()
        {
            return Program.WersjaProgramu >= WersjaProgramu.Profesjonalna;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // Runs whether or not disposing is true, and before base.Dispose, so zwolnijZasoby
            // overrides run on both the Dispose and finalizer paths.
            this.zwolnijZasoby();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the components container and errorProvider bound to this control; derived
        /// InitializeComponent methods call BeginInit and EndInit on that errorProvider.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // BazowaKontrolkaZTlumaczem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "BazowaKontrolkaZTlumaczem";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        protected DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errorProvider;
    }
}

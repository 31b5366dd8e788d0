using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormKonfiguracjaGource
    {
        private void InitializeComponent()
        {
            this.radioGroupZrodlo = new RadioGroup { Name = "radioGroupZrodlo" };
            this.checkEditTylkoWidoczne = new CheckEdit { Name = "checkEditTylkoWidoczne", Text = "Tylko dane widoczne w tabelach" };
            this.checkEditGrupujLata = new CheckEdit { Name = "checkEditGrupujLata", Text = "Grupuj według lat" };
            this.checkEditGrupujWalute = new CheckEdit { Name = "checkEditGrupujWalute", Text = "Grupuj według walut" };
            this.checkEditGrupujOkresy = new CheckEdit { Name = "checkEditGrupujOkresy", Text = "Grupuj według okresów" };
            this.spinEditSekundyNaDzien = new SpinEdit { Name = "spinEditSekundyNaDzien" };
            this.spinEditBezczynnosc = new SpinEdit { Name = "spinEditBezczynnosc" };
            this.labelControlStan = new LabelControl { Name = "labelControlStan", Anchor = AnchorStyles.Left, AutoSize = true };
            this.progressBarPostep = new ProgressBarControl { Name = "progressBarPostep" };
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.Padding = new System.Windows.Forms.Padding(6, 28, 6, 6);
            this.group_Zawartosc.Size = new System.Drawing.Size(440, 330);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 330);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(440, 58);
            // 
            // fields
            // 
            this.spinEditSekundyNaDzien.Properties.MinValue = 1;
            this.spinEditSekundyNaDzien.Properties.MaxValue = 100;
            this.spinEditBezczynnosc.Properties.MinValue = 1;
            this.spinEditBezczynnosc.Properties.MaxValue = 100;
            var tabela = _TabelaPol.Utworz(this.group_Zawartosc);
            _TabelaPol.DodajWiersz(tabela, "Źródło danych", this.radioGroupZrodlo, null, this.tekstyDoTlumaczenia, 56F);
            _TabelaPol.DodajWiersz(tabela, null, this.checkEditTylkoWidoczne, null, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(tabela, null, this.checkEditGrupujLata, null, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(tabela, null, this.checkEditGrupujWalute, null, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(tabela, null, this.checkEditGrupujOkresy, null, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(tabela, "Sekundy na dzień", this.spinEditSekundyNaDzien, null, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(tabela, "Pomijaj bezczynność (s)", this.spinEditBezczynnosc, null, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(tabela, null, this.progressBarPostep, null, new List<Control>());
            tabela.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tabela.Controls.Add(this.labelControlStan, 1, tabela.RowCount++);
            // 
            // FormKonfiguracjaGource
            // 
            this.ClientSize = new System.Drawing.Size(440, 388);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormKonfiguracjaGource";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Graf wydatków i przychodów";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }

        private RadioGroup radioGroupZrodlo;
        private CheckEdit checkEditTylkoWidoczne;
        private CheckEdit checkEditGrupujLata;
        private CheckEdit checkEditGrupujWalute;
        private CheckEdit checkEditGrupujOkresy;
        private SpinEdit spinEditSekundyNaDzien;
        private SpinEdit spinEditBezczynnosc;
        private LabelControl labelControlStan;
        private ProgressBarControl progressBarPostep;
        /// <summary>
        /// Etykiety i pola wyboru, których teksty konstruktor tłumaczy.
        /// </summary>
        private readonly List<Control> tekstyDoTlumaczenia = new List<Control>();
    }
}

using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujNieruchomoscInwentarz
    {
        private void InitializeComponent()
        {
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePodstawowe = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDodatkowe = new DevExpress.XtraTab.XtraTabPage();
            this.labelControlNieruchomoscWartosc = new LabelControl { Name = "labelControlNieruchomoscWartosc", Anchor = AnchorStyles.Left, AutoSize = true };
            this.labelControlOsobaWartosc = new LabelControl { Name = "labelControlOsobaWartosc", Anchor = AnchorStyles.Left, AutoSize = true };
            this.textEditNazwa = new TextEdit { Name = "textEditNazwa" };
            this.comboBoxEditNazwaGrupy = new ComboBoxEdit { Name = "comboBoxEditNazwaGrupy" };
            this.dateEditDataDodania = new DateEdit { Name = "dateEditDataDodania" };
            this.dateEditDataZakupu = new DateEdit { Name = "dateEditDataZakupu" };
            this.dateEditKoniecGwarancji = new DateEdit { Name = "dateEditKoniecGwarancji" };
            this.textEditKwota = new TextEdit { Name = "textEditKwota" };
            this.lookUpEditWaluta = new LookUpEdit { Name = "lookUpEditWaluta" };
            this.lookUpEditWydatek = new LookUpEdit { Name = "lookUpEditWydatek" };
            this.comboBoxEditKomentarz = new ComboBoxEdit { Name = "comboBoxEditKomentarz" };
            this.checkEditWykluczZAnaliz = new CheckEdit { Name = "checkEditWykluczZAnaliz", Text = "Wyklucz z analiz" };
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.home_32x32;
            this.group_Zawartosc.Controls.Add(this.xtraTabControl);
            this.group_Zawartosc.Padding = new System.Windows.Forms.Padding(6, 28, 6, 6);
            this.group_Zawartosc.Size = new System.Drawing.Size(540, 440);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 440);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(540, 58);
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPagePodstawowe, this.xtraTabPageDodatkowe });
            this.xtraTabControl.SelectedTabPage = this.xtraTabPagePodstawowe;
            // 
            // Informacje podstawowe
            // 
            this.lookUpEditWaluta.Properties.DisplayMember = "Symbol";
            this.lookUpEditWydatek.Properties.DisplayMember = "NazwaWydatku";
            var podstawowe = _TabelaPol.Utworz(this.xtraTabPagePodstawowe);
            dodajWartosc(podstawowe, "Nieruchomość", this.labelControlNieruchomoscWartosc);
            dodajWartosc(podstawowe, "Osoba", this.labelControlOsobaWartosc);
            _TabelaPol.DodajWiersz(podstawowe, "Nazwa", this.textEditNazwa, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(podstawowe, "Grupa", this.comboBoxEditNazwaGrupy, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(podstawowe, "Wartość", this.textEditKwota, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(podstawowe, "Waluta", this.lookUpEditWaluta, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(podstawowe, "Data dodania", this.dateEditDataDodania, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(podstawowe, "Data zakupu", this.dateEditDataZakupu, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(podstawowe, "Koniec gwarancji", this.dateEditKoniecGwarancji, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(podstawowe, "Wydatek", this.lookUpEditWydatek, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(podstawowe, "Komentarz", this.comboBoxEditKomentarz, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(podstawowe, null, this.checkEditWykluczZAnaliz, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            // 
            // Pola dodatkowe
            // 
            var dodatkowe = _TabelaPol.Utworz(this.xtraTabPageDodatkowe);
            for (int i = 0; i < 5; i++)
            {
                this.polaTekstowe[i] = new TextEdit { Name = "textEditKolumnaString" + (i + 1) };
                _TabelaPol.DodajWiersz(dodatkowe, "Tekst " + (i + 1), this.polaTekstowe[i], null, this.tekstyDoTlumaczenia);
            }
            for (int i = 0; i < 5; i++)
            {
                this.polaLiczbowe[i] = new TextEdit { Name = "textEditKolumnaFloat" + (i + 1) };
                _TabelaPol.DodajWiersz(dodatkowe, "Liczba " + (i + 1), this.polaLiczbowe[i], null, this.tekstyDoTlumaczenia);
            }
            // 
            // FormDodajEdytujNieruchomoscInwentarz
            // 
            this.ClientSize = new System.Drawing.Size(540, 498);
            this.MinimizeBox = false;
            this.Name = "FormDodajEdytujNieruchomoscInwentarz";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Inwentarz";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Wiersz z wartością tylko do odczytu (etykieta zamiast edytora).
        /// </summary>
        private void dodajWartosc(TableLayoutPanel tabela, string etykieta, LabelControl wartosc)
        {
            var label = new LabelControl { Text = etykieta, Anchor = AnchorStyles.Left, AutoSize = true };
            tabela.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            tabela.Controls.Add(label, 0, tabela.RowCount);
            tabela.Controls.Add(wartosc, 1, tabela.RowCount++);
            this.tekstyDoTlumaczenia.Add(label);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePodstawowe;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDodatkowe;
        private LabelControl labelControlNieruchomoscWartosc;
        private LabelControl labelControlOsobaWartosc;
        private TextEdit textEditNazwa;
        private ComboBoxEdit comboBoxEditNazwaGrupy;
        private DateEdit dateEditDataDodania;
        private DateEdit dateEditDataZakupu;
        private DateEdit dateEditKoniecGwarancji;
        private TextEdit textEditKwota;
        private LookUpEdit lookUpEditWaluta;
        private LookUpEdit lookUpEditWydatek;
        private ComboBoxEdit comboBoxEditKomentarz;
        private CheckEdit checkEditWykluczZAnaliz;
        private readonly TextEdit[] polaTekstowe = new TextEdit[5];
        private readonly TextEdit[] polaLiczbowe = new TextEdit[5];
        /// <summary>
        /// Etykiety i pola wyboru, których teksty ustawKontrolki tłumaczy.
        /// </summary>
        private readonly List<Control> tekstyDoTlumaczenia = new List<Control>();
    }
}

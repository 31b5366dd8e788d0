using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujNieruchomosc
    {
        /// <summary>
        /// Pola jednego licznika: czy jest, jednostka pomiaru (z listy), czy ma strefy i ile.
        /// </summary>
        private sealed class PolaLicznika
        {
            public readonly CheckEdit Posiada = new CheckEdit();
            public readonly ComboBoxEdit Jednostka = new ComboBoxEdit();
            public readonly CheckEdit MaStrefy = new CheckEdit();
            public readonly SpinEdit IloscStref = new SpinEdit();

            public void UstawJednostki(string[] jednostki)
            {
                Jednostka.Properties.Items.Clear();
                if (jednostki != null)
                    Jednostka.Properties.Items.AddRange(jednostki);
            }

            public void Dodaj(TableLayoutPanel tabela, string nazwa, System.EventHandler zmiana, List<Control> teksty)
            {
                Posiada.Text = nazwa;
                MaStrefy.Text = "Licznik ma strefy";
                IloscStref.Properties.MinValue = 1;
                IloscStref.Properties.MaxValue = 10;
                _TabelaPol.DodajWiersz(tabela, null, Posiada, zmiana, teksty);
                _TabelaPol.DodajWiersz(tabela, "Jednostka pomiaru", Jednostka, zmiana, teksty);
                _TabelaPol.DodajWiersz(tabela, null, MaStrefy, zmiana, teksty);
                _TabelaPol.DodajWiersz(tabela, "Ilość stref", IloscStref, zmiana, teksty);
            }
        }

        private void InitializeComponent()
        {
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePodstawowe = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageLiczniki = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDodatkowe = new DevExpress.XtraTab.XtraTabPage();
            this.textEditNazwa = new TextEdit { Name = "textEditNazwa" };
            this.textEditAdres1 = new TextEdit { Name = "textEditAdres1" };
            this.textEditAdres2 = new TextEdit { Name = "textEditAdres2" };
            this.labelControlOsobaWartosc = new LabelControl { Name = "labelControlOsobaWartosc", Anchor = AnchorStyles.Left, AutoSize = true };
            this.lookUpEditWaluta = new LookUpEdit { Name = "lookUpEditWaluta" };
            this.textEditKwota = new TextEdit { Name = "textEditKwota" };
            this.dateEditDataDodania = new DateEdit { Name = "dateEditDataDodania" };
            this.checkEditPokazujWAktywach = new CheckEdit { Name = "checkEditPokazujWAktywach", Text = "Pokazuj w aktywach majątkowych" };
            this.checkEditWykluczZAnaliz = new CheckEdit { Name = "checkEditWykluczZAnaliz", Text = "Wyklucz z analiz" };
            this.checkEditSprzedana = new CheckEdit { Name = "checkEditSprzedana", Text = "Sprzedana" };
            this.checkEditUbezpieczona = new CheckEdit { Name = "checkEditUbezpieczona", Text = "Ubezpieczona" };
            this.checkEditGazButlowy = new CheckEdit { Name = "checkEditGazButlowy", Text = "Gaz butlowy" };
            this.memoEditKomentarz = new MemoEdit { Name = "memoEditKomentarz" };
            this.textEditKolumnaString1 = new TextEdit { Name = "textEditKolumnaString1" };
            this.textEditKolumnaString2 = new TextEdit { Name = "textEditKolumnaString2" };
            this.textEditKolumnaString3 = new TextEdit { Name = "textEditKolumnaString3" };
            this.textEditKolumnaFloat1 = new TextEdit { Name = "textEditKolumnaFloat1" };
            this.textEditKolumnaFloat2 = new TextEdit { Name = "textEditKolumnaFloat2" };
            this.textEditKolumnaFloat3 = new TextEdit { Name = "textEditKolumnaFloat3" };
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
            this.group_Zawartosc.Size = new System.Drawing.Size(540, 470);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 470);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(540, 58);
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPagePodstawowe, this.xtraTabPageLiczniki, this.xtraTabPageDodatkowe });
            this.xtraTabControl.SelectedTabPage = this.xtraTabPagePodstawowe;
            // 
            // Informacje podstawowe
            // 
            this.lookUpEditWaluta.Properties.DisplayMember = "Symbol";
            var podstawowe = _TabelaPol.Utworz(this.xtraTabPagePodstawowe);
            var osobaEtykieta = new LabelControl { Text = "Osoba", Anchor = AnchorStyles.Left, AutoSize = true };
            _TabelaPol.DodajWiersz(podstawowe, "Nazwa", this.textEditNazwa, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(podstawowe, "Adres", this.textEditAdres1, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(podstawowe, "Adres (cd.)", this.textEditAdres2, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            podstawowe.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            podstawowe.Controls.Add(osobaEtykieta, 0, podstawowe.RowCount);
            podstawowe.Controls.Add(this.labelControlOsobaWartosc, 1, podstawowe.RowCount++);
            this.tekstyDoTlumaczenia.Add(osobaEtykieta);
            _TabelaPol.DodajWiersz(podstawowe, "Wartość", this.textEditKwota, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(podstawowe, "Waluta", this.lookUpEditWaluta, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(podstawowe, "Data dodania", this.dateEditDataDodania, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(podstawowe, null, this.checkEditPokazujWAktywach, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(podstawowe, null, this.checkEditWykluczZAnaliz, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(podstawowe, null, this.checkEditSprzedana, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(podstawowe, "Komentarz", this.memoEditKomentarz, this.pole_EditValueChanged, this.tekstyDoTlumaczenia, 80F);
            // 
            // Liczniki
            // 
            var liczniki = _TabelaPol.Utworz(this.xtraTabPageLiczniki);
            _TabelaPol.DodajWiersz(liczniki, null, this.checkEditUbezpieczona, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            this.licznikPradu.Dodaj(liczniki, "Posiada licznik prądu", this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            this.licznikGazu.Dodaj(liczniki, "Posiada licznik gazu", this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(liczniki, null, this.checkEditGazButlowy, this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            this.licznikWody.Dodaj(liczniki, "Posiada licznik wody", this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            this.licznikCiepla.Dodaj(liczniki, "Posiada licznik ciepła", this.pole_EditValueChanged, this.tekstyDoTlumaczenia);
            // 
            // Pola dodatkowe
            // 
            var dodatkowe = _TabelaPol.Utworz(this.xtraTabPageDodatkowe);
            _TabelaPol.DodajWiersz(dodatkowe, "Tekst 1", this.textEditKolumnaString1, null, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(dodatkowe, "Tekst 2", this.textEditKolumnaString2, null, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(dodatkowe, "Tekst 3", this.textEditKolumnaString3, null, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(dodatkowe, "Liczba 1", this.textEditKolumnaFloat1, null, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(dodatkowe, "Liczba 2", this.textEditKolumnaFloat2, null, this.tekstyDoTlumaczenia);
            _TabelaPol.DodajWiersz(dodatkowe, "Liczba 3", this.textEditKolumnaFloat3, null, this.tekstyDoTlumaczenia);
            // 
            // FormDodajEdytujNieruchomosc
            // 
            this.ClientSize = new System.Drawing.Size(540, 528);
            this.MinimizeBox = false;
            this.Name = "FormDodajEdytujNieruchomosc";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nieruchomość";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePodstawowe;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageLiczniki;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDodatkowe;
        private TextEdit textEditNazwa;
        private TextEdit textEditAdres1;
        private TextEdit textEditAdres2;
        private LabelControl labelControlOsobaWartosc;
        private LookUpEdit lookUpEditWaluta;
        private TextEdit textEditKwota;
        private DateEdit dateEditDataDodania;
        private CheckEdit checkEditPokazujWAktywach;
        private CheckEdit checkEditWykluczZAnaliz;
        private CheckEdit checkEditSprzedana;
        private CheckEdit checkEditUbezpieczona;
        private CheckEdit checkEditGazButlowy;
        private MemoEdit memoEditKomentarz;
        private TextEdit textEditKolumnaString1;
        private TextEdit textEditKolumnaString2;
        private TextEdit textEditKolumnaString3;
        private TextEdit textEditKolumnaFloat1;
        private TextEdit textEditKolumnaFloat2;
        private TextEdit textEditKolumnaFloat3;
        private readonly PolaLicznika licznikPradu = new PolaLicznika();
        private readonly PolaLicznika licznikGazu = new PolaLicznika();
        private readonly PolaLicznika licznikWody = new PolaLicznika();
        private readonly PolaLicznika licznikCiepla = new PolaLicznika();
        /// <summary>
        /// Etykiety i pola wyboru, których teksty ustawKontrolki tłumaczy.
        /// </summary>
        private readonly List<Control> tekstyDoTlumaczenia = new List<Control>();
    }
}

using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormDodajEdytujOsobe
    {
        /// <summary>
        /// Pola danych kontaktowych: nazwa właściwości widoku i etykieta; zestawy 1 (adres domowy) i 2 (adres
        /// firmy) rozdziela nazwa firmy i stanowisko.
        /// </summary>
        private static readonly string[,] opisyPolKontaktowych =
        {
            { "Zawod", "Zawód" }, { "NIP", "NIP" }, { "REGON", "REGON" }, { "Bank", "Bank" }, { "NrKonta", "Nr konta" },
            { "Ulica1", "Ulica" }, { "NrDomu1", "Nr domu" }, { "NrLokalu1", "Nr lokalu" }, { "KodPocztowy1", "Kod pocztowy" },
            { "Miejscowosc1", "Miejscowość" }, { "Gmina1", "Gmina" }, { "Powiat1", "Powiat" }, { "Wojewodztwo1", "Województwo" },
            { "Kraj1", "Kraj" }, { "Telefon11", "Telefon 1" }, { "Telefon1Wewnetrzny1", "Telefon 1 wewnętrzny" },
            { "Telefon21", "Telefon 2" }, { "Telefon2Wewnetrzny1", "Telefon 2 wewnętrzny" }, { "FAX11", "Fax 1" },
            { "FAX21", "Fax 2" }, { "Email1", "E-mail" }, { "StronaWWW1", "Strona WWW" },
            { "NazwaFirmy", "Nazwa firmy" }, { "Stanowisko", "Stanowisko" },
            { "Ulica2", "Ulica (firma)" }, { "NrDomu2", "Nr domu (firma)" }, { "NrLokalu2", "Nr lokalu (firma)" },
            { "KodPocztowy2", "Kod pocztowy (firma)" }, { "Miejscowosc2", "Miejscowość (firma)" }, { "Gmina2", "Gmina (firma)" },
            { "Powiat2", "Powiat (firma)" }, { "Wojewodztwo2", "Województwo (firma)" }, { "Kraj2", "Kraj (firma)" },
            { "Telefon12", "Telefon 1 (firma)" }, { "Telefon1Wewnetrzny2", "Telefon 1 wewnętrzny (firma)" },
            { "Telefon22", "Telefon 2 (firma)" }, { "Telefon2Wewnetrzny2", "Telefon 2 wewnętrzny (firma)" },
            { "FAX12", "Fax 1 (firma)" }, { "FAX22", "Fax 2 (firma)" }, { "Email2", "E-mail (firma)" }, { "StronaWWW2", "Strona WWW (firma)" },
        };

        private void InitializeComponent()
        {
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePodstawowe = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPagePrzypomnienia = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDaneKontaktowe = new DevExpress.XtraTab.XtraTabPage();
            this.lookUpEditGrupa = new DevExpress.XtraEditors.LookUpEdit();
            this.comboBoxEditPodgrupa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditImie = new DevExpress.XtraEditors.TextEdit();
            this.textEditNazwisko = new DevExpress.XtraEditors.TextEdit();
            this.textEditNazwaWyswietlana = new DevExpress.XtraEditors.TextEdit();
            this.checkEditGenerujNazwe = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUzytkownik = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditZmienHaslo = new DevExpress.XtraEditors.CheckEdit();
            this.textEditStareHaslo = new DevExpress.XtraEditors.TextEdit();
            this.textEditHaslo1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditHaslo2 = new DevExpress.XtraEditors.TextEdit();
            this.checkEditPamietajHaslo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUrodziny = new DevExpress.XtraEditors.CheckEdit();
            this.dateEditUrodziny = new DevExpress.XtraEditors.DateEdit();
            this.checkEditImieniny = new DevExpress.XtraEditors.CheckEdit();
            this.dateEditImieniny = new DevExpress.XtraEditors.DateEdit();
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
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.user_32x32;
            this.group_Zawartosc.Controls.Add(this.xtraTabControl);
            this.group_Zawartosc.Padding = new System.Windows.Forms.Padding(6, 28, 6, 6);
            this.group_Zawartosc.Size = new System.Drawing.Size(560, 470);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 470);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(560, 58);
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.xtraTabPagePodstawowe, this.xtraTabPagePrzypomnienia, this.xtraTabPageDaneKontaktowe });
            this.xtraTabControl.SelectedTabPage = this.xtraTabPagePodstawowe;
            this.xtraTabPagePodstawowe.Name = "xtraTabPagePodstawowe";
            this.xtraTabPagePrzypomnienia.Name = "xtraTabPagePrzypomnienia";
            this.xtraTabPageDaneKontaktowe.Name = "xtraTabPageDaneKontaktowe";
            // 
            // Informacje podstawowe
            // 
            this.lookUpEditGrupa.Properties.DisplayMember = "NazwaGrupy";
            this.lookUpEditGrupa.Name = "lookUpEditGrupa";
            this.comboBoxEditPodgrupa.Name = "comboBoxEditPodgrupa";
            this.textEditImie.Name = "textEditImie";
            this.textEditNazwisko.Name = "textEditNazwisko";
            this.textEditNazwaWyswietlana.Name = "textEditNazwaWyswietlana";
            this.checkEditGenerujNazwe.Name = "checkEditGenerujNazwe";
            this.checkEditGenerujNazwe.Text = "Generuj nazwę wyświetlaną z imienia i nazwiska";
            this.checkEditUzytkownik.Name = "checkEditUzytkownik";
            this.checkEditUzytkownik.Text = "Jest użytkownikiem (może logować się do programu)";
            this.checkEditZmienHaslo.Name = "checkEditZmienHaslo";
            this.checkEditZmienHaslo.Text = "Zmień hasło";
            this.textEditStareHaslo.Name = "textEditStareHaslo";
            this.textEditStareHaslo.Properties.PasswordChar = '*';
            this.textEditHaslo1.Name = "textEditHaslo1";
            this.textEditHaslo1.Properties.PasswordChar = '*';
            this.textEditHaslo2.Name = "textEditHaslo2";
            this.textEditHaslo2.Properties.PasswordChar = '*';
            this.checkEditPamietajHaslo.Name = "checkEditPamietajHaslo";
            this.checkEditPamietajHaslo.Text = "Pamiętaj hasło";
            var tabelaPodstawowe = utworzTabele(this.xtraTabPagePodstawowe);
            dodajWiersz(tabelaPodstawowe, "Grupa osób", this.lookUpEditGrupa);
            dodajWiersz(tabelaPodstawowe, "Podgrupa", this.comboBoxEditPodgrupa);
            dodajWiersz(tabelaPodstawowe, "Imię", this.textEditImie);
            dodajWiersz(tabelaPodstawowe, "Nazwisko", this.textEditNazwisko);
            dodajWiersz(tabelaPodstawowe, "Nazwa wyświetlana", this.textEditNazwaWyswietlana);
            dodajWiersz(tabelaPodstawowe, null, this.checkEditGenerujNazwe);
            dodajWiersz(tabelaPodstawowe, null, this.checkEditUzytkownik);
            dodajWiersz(tabelaPodstawowe, null, this.checkEditZmienHaslo);
            dodajWiersz(tabelaPodstawowe, "Stare hasło", this.textEditStareHaslo);
            dodajWiersz(tabelaPodstawowe, "Hasło", this.textEditHaslo1);
            dodajWiersz(tabelaPodstawowe, "Powtórz hasło", this.textEditHaslo2);
            dodajWiersz(tabelaPodstawowe, null, this.checkEditPamietajHaslo);
            // 
            // Przypomnienia
            // 
            this.checkEditUrodziny.Name = "checkEditUrodziny";
            this.checkEditUrodziny.Text = "Przypominaj o urodzinach";
            this.dateEditUrodziny.Name = "dateEditUrodziny";
            this.checkEditImieniny.Name = "checkEditImieniny";
            this.checkEditImieniny.Text = "Przypominaj o imieninach";
            this.dateEditImieniny.Name = "dateEditImieniny";
            var tabelaPrzypomnienia = utworzTabele(this.xtraTabPagePrzypomnienia);
            dodajWiersz(tabelaPrzypomnienia, null, this.checkEditUrodziny);
            dodajWiersz(tabelaPrzypomnienia, "Data urodzin", this.dateEditUrodziny);
            dodajWiersz(tabelaPrzypomnienia, null, this.checkEditImieniny);
            dodajWiersz(tabelaPrzypomnienia, "Data imienin", this.dateEditImieniny);
            for (int i = 0; i < 4; i++)
            {
                this.checkEditPrzypomnienie[i] = new DevExpress.XtraEditors.CheckEdit { Name = "checkEditPrzypomnienie" + (i + 1), Text = "Pokazuj dodatkowe przypomnienie " + (i + 1) };
                this.dateEditPrzypomnienie[i] = new DevExpress.XtraEditors.DateEdit { Name = "dateEditPrzypomnienie" + (i + 1) };
                this.textEditPrzypomnienie[i] = new DevExpress.XtraEditors.TextEdit { Name = "textEditPrzypomnienie" + (i + 1) };
                dodajWiersz(tabelaPrzypomnienia, null, this.checkEditPrzypomnienie[i]);
                dodajWiersz(tabelaPrzypomnienia, "Data", this.dateEditPrzypomnienie[i]);
                dodajWiersz(tabelaPrzypomnienia, "Treść", this.textEditPrzypomnienie[i]);
            }
            // 
            // Dane kontaktowe
            // 
            var tabelaKontaktowe = utworzTabele(this.xtraTabPageDaneKontaktowe);
            for (int i = 0; i < opisyPolKontaktowych.GetLength(0); i++)
            {
                var pole = new DevExpress.XtraEditors.TextEdit { Name = "textEdit" + opisyPolKontaktowych[i, 0] };
                this.polaKontaktowe.Add(opisyPolKontaktowych[i, 0], pole);
                dodajWiersz(tabelaKontaktowe, opisyPolKontaktowych[i, 1], pole);
            }
            // 
            // FormDodajEdytujOsobe
            // 
            this.ClientSize = new System.Drawing.Size(560, 528);
            this.MinimizeBox = false;
            this.Name = "FormDodajEdytujOsobe";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodaj osobę";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Tabela dwóch kolumn (etykieta, edytor) przewijana na stronie zakładki.
        /// </summary>
        private static TableLayoutPanel utworzTabele(Control strona)
        {
            var tabela = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(6) };
            tabela.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 190F));
            tabela.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            strona.Controls.Add(tabela);
            return tabela;
        }

        /// <summary>
        /// Dodaje wiersz: etykietę (gdy jest) i edytor, którego zmiana przechodzi przez pole_EditValueChanged.
        /// </summary>
        private void dodajWiersz(TableLayoutPanel tabela, string etykieta, BaseEdit edytor)
        {
            int wiersz = tabela.RowCount++;
            tabela.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            if (etykieta != null)
            {
                var label = new LabelControl { Text = etykieta, Anchor = AnchorStyles.Left, AutoSize = true };
                tabela.Controls.Add(label, 0, wiersz);
                etykietyPol.Add(label);
            }
            else
            {
                etykietyPol.Add(edytor);
            }
            edytor.Dock = DockStyle.Fill;
            edytor.EditValueChanged += pole_EditValueChanged;
            tabela.Controls.Add(edytor, 1, wiersz);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePodstawowe;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrzypomnienia;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDaneKontaktowe;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditGrupa;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPodgrupa;
        private DevExpress.XtraEditors.TextEdit textEditImie;
        private DevExpress.XtraEditors.TextEdit textEditNazwisko;
        private DevExpress.XtraEditors.TextEdit textEditNazwaWyswietlana;
        private DevExpress.XtraEditors.CheckEdit checkEditGenerujNazwe;
        private DevExpress.XtraEditors.CheckEdit checkEditUzytkownik;
        private DevExpress.XtraEditors.CheckEdit checkEditZmienHaslo;
        private DevExpress.XtraEditors.TextEdit textEditStareHaslo;
        private DevExpress.XtraEditors.TextEdit textEditHaslo1;
        private DevExpress.XtraEditors.TextEdit textEditHaslo2;
        private DevExpress.XtraEditors.CheckEdit checkEditPamietajHaslo;
        private DevExpress.XtraEditors.CheckEdit checkEditUrodziny;
        private DevExpress.XtraEditors.DateEdit dateEditUrodziny;
        private DevExpress.XtraEditors.CheckEdit checkEditImieniny;
        private DevExpress.XtraEditors.DateEdit dateEditImieniny;
        private readonly DevExpress.XtraEditors.CheckEdit[] checkEditPrzypomnienie = new DevExpress.XtraEditors.CheckEdit[4];
        private readonly DevExpress.XtraEditors.DateEdit[] dateEditPrzypomnienie = new DevExpress.XtraEditors.DateEdit[4];
        private readonly DevExpress.XtraEditors.TextEdit[] textEditPrzypomnienie = new DevExpress.XtraEditors.TextEdit[4];
        private readonly Dictionary<string, DevExpress.XtraEditors.TextEdit> polaKontaktowe = new Dictionary<string, DevExpress.XtraEditors.TextEdit>();
        /// <summary>
        /// Etykiety i pola wyboru, których teksty ustawKontrolki tłumaczy.
        /// </summary>
        private readonly List<Control> etykietyPol = new List<Control>();
    }
}

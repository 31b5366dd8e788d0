namespace BeltaNix.FinanseDomowe2.Okna
{
    partial class FormKreatorStartowy
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKreatorStartowy));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.completionWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageKategorieWydatkow = new DevExpress.XtraWizard.WizardPage();
            this.zarzadzanieKatWyd = new BeltaNix.FinanseDomowe2.Kontrolki.ZarzadzanieKategoriamiWydatkow();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButtonDodajKatWyd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDodajPodKatWyd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEdytujKatWyd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonUsunKatWyd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSortujKatWydAZ = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSortujKatWydZA = new DevExpress.XtraEditors.SimpleButton();
            this.wizardPageKategoriePrzychodow = new DevExpress.XtraWizard.WizardPage();
            this.zarzadzanieKatPrzych = new BeltaNix.FinanseDomowe2.Kontrolki.ZarzadzanieKategoriamiPrzychodow();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.simpleButtonDodajKatPrzych = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDodajPodKatPrzych = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonEdytujKatPrzych = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonUsunKatPrzych = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSortujKatPrzychAZ = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonSortujKatPrzychZA = new DevExpress.XtraEditors.SimpleButton();
            this.wizardPageOszczednosci = new DevExpress.XtraWizard.WizardPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEditKwotaPortfel = new DevExpress.XtraEditors.TextEdit();
            this.textEditKwotaKontoBankowe = new DevExpress.XtraEditors.TextEdit();
            this.checkEditDomyslnyPortfel = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditDomyslneKontoWBanku = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditWybranoPortfel = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditWybranoKontoBankowe = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNazwaPortfel = new DevExpress.XtraEditors.TextEdit();
            this.textEditNazwaKontoBankowe = new DevExpress.XtraEditors.TextEdit();
            this.wizardPageWaluta = new DevExpress.XtraWizard.WizardPage();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.domyslnaWaluta = new BeltaNix.FinanseDomowe2.Kontrolki.DomyslnaWaluta();
            this.wizardPageOkresRozliczeniowy = new DevExpress.XtraWizard.WizardPage();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.okresRozliczeniowy = new BeltaNix.FinanseDomowe2.Kontrolki.OkresRozliczeniowy();
            this.wizardPageBazaDanych = new DevExpress.XtraWizard.WizardPage();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.plikZDanymiTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.folderBazyDanychButtonEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.tworzKopieBazyPrzyStarcieCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.tworzKopieBazyPrzyZamykaniuCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.wizardPageModuly = new DevExpress.XtraWizard.WizardPage();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditZalaczWszystkieModuly = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.welcomeWizardPage.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.completionWizardPage.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.wizardPageKategorieWydatkow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.wizardPageKategoriePrzychodow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.wizardPageOszczednosci.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKwotaPortfel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKwotaKontoBankowe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDomyslnyPortfel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDomyslneKontoWBanku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWybranoPortfel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWybranoKontoBankowe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwaPortfel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwaKontoBankowe.Properties)).BeginInit();
            this.wizardPageWaluta.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.wizardPageOkresRozliczeniowy.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.wizardPageBazaDanych.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plikZDanymiTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.folderBazyDanychButtonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tworzKopieBazyPrzyStarcieCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tworzKopieBazyPrzyZamykaniuCheckEdit.Properties)).BeginInit();
            this.wizardPageModuly.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZalaczWszystkieModuly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControl
            // 
            this.wizardControl.Appearance.PageTitle.FontSizeDelta = 1;
            this.wizardControl.Appearance.PageTitle.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.wizardControl.Appearance.PageTitle.Options.UseFont = true;
            this.wizardControl.CancelButtonCausesValidation = true;
            this.wizardControl.Controls.Add(this.welcomeWizardPage);
            this.wizardControl.Controls.Add(this.completionWizardPage);
            this.wizardControl.Controls.Add(this.wizardPageKategorieWydatkow);
            this.wizardControl.Controls.Add(this.wizardPageKategoriePrzychodow);
            this.wizardControl.Controls.Add(this.wizardPageOszczednosci);
            this.wizardControl.Controls.Add(this.wizardPageWaluta);
            this.wizardControl.Controls.Add(this.wizardPageOkresRozliczeniowy);
            this.wizardControl.Controls.Add(this.wizardPageBazaDanych);
            this.wizardControl.Controls.Add(this.wizardPageModuly);
            this.wizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl.ImageLayout = System.Windows.Forms.ImageLayout.None;
            this.wizardControl.ImageWidth = 1;
            this.wizardControl.Location = new System.Drawing.Point(0, 0);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage,
            this.wizardPageKategorieWydatkow,
            this.wizardPageKategoriePrzychodow,
            this.wizardPageWaluta,
            this.wizardPageOszczednosci,
            this.wizardPageOkresRozliczeniowy,
            this.wizardPageBazaDanych,
            this.wizardPageModuly,
            this.completionWizardPage});
            this.wizardControl.ShowHeaderImage = true;
            this.wizardControl.Size = new System.Drawing.Size(854, 562);
            this.wizardControl.Text = "Kreator ustawień programu";
            this.wizardControl.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl_SelectedPageChanged);
            this.wizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl_NextClick);
            // 
            // welcomeWizardPage
            // 
            this.welcomeWizardPage.Controls.Add(this.tableLayoutPanel1);
            this.welcomeWizardPage.IntroductionText = "";
            this.welcomeWizardPage.Name = "welcomeWizardPage";
            this.welcomeWizardPage.ProceedText = "";
            this.welcomeWizardPage.Size = new System.Drawing.Size(821, 429);
            this.welcomeWizardPage.Text = "Witam w kreatorze ustawień programu Finanse domowe 2";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(821, 429);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.AllowHtmlString = true;
            this.labelControl1.Appearance.FontSizeDelta = 2;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl1, 2);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(815, 17);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Dzięki niniejszemu kreatorowi bardzo łatwo rozpoczniesz pracę z programem.  <color=red>Nie zamykaj go.</color>";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel1.SetColumnSpan(this.panelControl1, 2);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.pictureBox1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 23);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(821, 384);
            this.panelControl1.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.AllowHtmlString = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl2.Location = new System.Drawing.Point(0, 351);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.labelControl2.Size = new System.Drawing.Size(821, 33);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "<u><color=blue>Czy wiesz dlaczego program Finanse domowe 2 został stworzony specjalnie dla Ciebie? <b>Sprawdź !!!</b></color></u>";
            this.labelControl2.Click += new System.EventHandler(this.labelControl2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.Image = Properties.Resources.logo;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(821, 384);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.FontSizeDelta = 1;
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl3, 2);
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(3, 412);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(815, 14);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Dziękuję za wybór tego programu i życzę sukcesów w oszczędzaniu.";
            // 
            // completionWizardPage
            // 
            this.completionWizardPage.Controls.Add(this.tableLayoutPanel8);
            this.completionWizardPage.Name = "completionWizardPage";
            this.completionWizardPage.Padding = new System.Windows.Forms.Padding(0, 30, 0, 30);
            this.completionWizardPage.Size = new System.Drawing.Size(821, 429);
            this.completionWizardPage.Text = "Koniec";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.pictureBox2, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.labelControl12, 1, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 30);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 3;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(821, 369);
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox2.Image = Properties.Resources.finish_flag_150x150;
            this.pictureBox2.Location = new System.Drawing.Point(3, 3);
            this.pictureBox2.MinimumSize = new System.Drawing.Size(160, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.tableLayoutPanel8.SetRowSpan(this.pictureBox2, 3);
            this.pictureBox2.Size = new System.Drawing.Size(160, 363);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // labelControl12
            // 
            this.labelControl12.AllowHtmlString = true;
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl12.Location = new System.Drawing.Point(169, 166);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(397, 37);
            this.labelControl12.TabIndex = 1;
            this.labelControl12.Text = "<size=13>Gratulacje !!!</size><br><size=10>Od teraz możesz rozpocząć korzystanie z aplikacji Finanse domowe 2</size>";
            // 
            // wizardPageKategorieWydatkow
            // 
            this.wizardPageKategorieWydatkow.Controls.Add(this.zarzadzanieKatWyd);
            this.wizardPageKategorieWydatkow.Controls.Add(this.panelControl2);
            this.wizardPageKategorieWydatkow.DescriptionText = "";
            this.wizardPageKategorieWydatkow.Name = "wizardPageKategorieWydatkow";
            this.wizardPageKategorieWydatkow.Size = new System.Drawing.Size(822, 417);
            this.wizardPageKategorieWydatkow.Text = "Kategorie wydatków";
            // 
            // zarzadzanieKatWyd
            // 
            this.zarzadzanieKatWyd.BazaDanych = null;
            this.zarzadzanieKatWyd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zarzadzanieKatWyd.Grupy = null;
            this.zarzadzanieKatWyd.Kategorie = null;
            this.zarzadzanieKatWyd.Location = new System.Drawing.Point(0, 38);
            this.zarzadzanieKatWyd.Name = "zarzadzanieKatWyd";
            this.zarzadzanieKatWyd.PokazPanelEdycji = false;
            this.zarzadzanieKatWyd.Size = new System.Drawing.Size(822, 379);
            this.zarzadzanieKatWyd.TabIndex = 1;
            this.zarzadzanieKatWyd.ZalogowanyUzytkownik = null;
            // 
            // panelControl2
            // 
            this.panelControl2.AutoSize = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.tableLayoutPanel3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.panelControl2.Size = new System.Drawing.Size(822, 38);
            this.panelControl2.TabIndex = 0;
            this.panelControl2.BackColorChanged += new System.EventHandler(this.panelControl2_BackColorChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.ColumnCount = 9;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 205F));
            this.tableLayoutPanel3.Controls.Add(this.simpleButtonDodajKatWyd, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.simpleButtonDodajPodKatWyd, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.simpleButtonEdytujKatWyd, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.simpleButtonUsunKatWyd, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.simpleButtonSortujKatWydAZ, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this.simpleButtonSortujKatWydZA, 7, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(822, 28);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // simpleButtonDodajKatWyd
            // 
            this.simpleButtonDodajKatWyd.AutoSize = true;
            this.simpleButtonDodajKatWyd.ImageOptions.Image = Properties.Resources.add_16x16;
            this.simpleButtonDodajKatWyd.Location = new System.Drawing.Point(23, 3);
            this.simpleButtonDodajKatWyd.Name = "simpleButtonDodajKatWyd";
            this.simpleButtonDodajKatWyd.Size = new System.Drawing.Size(104, 22);
            this.simpleButtonDodajKatWyd.TabIndex = 0;
            this.simpleButtonDodajKatWyd.Text = "Dodaj kategorię";
            this.simpleButtonDodajKatWyd.Click += new System.EventHandler(this.simpleButtonDodajKat_Click);
            // 
            // simpleButtonDodajPodKatWyd
            // 
            this.simpleButtonDodajPodKatWyd.AutoSize = true;
            this.simpleButtonDodajPodKatWyd.ImageOptions.Image = Properties.Resources.add_16x16;
            this.simpleButtonDodajPodKatWyd.Location = new System.Drawing.Point(133, 3);
            this.simpleButtonDodajPodKatWyd.Name = "simpleButtonDodajPodKatWyd";
            this.simpleButtonDodajPodKatWyd.Size = new System.Drawing.Size(122, 22);
            this.simpleButtonDodajPodKatWyd.TabIndex = 1;
            this.simpleButtonDodajPodKatWyd.Text = "Dodaj podkategorię";
            this.simpleButtonDodajPodKatWyd.Click += new System.EventHandler(this.simpleButtonDodajPodKat_Click);
            // 
            // simpleButtonEdytujKatWyd
            // 
            this.simpleButtonEdytujKatWyd.AutoSize = true;
            this.simpleButtonEdytujKatWyd.ImageOptions.Image = Properties.Resources.edit_16x16;
            this.simpleButtonEdytujKatWyd.Location = new System.Drawing.Point(268, 3);
            this.simpleButtonEdytujKatWyd.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.simpleButtonEdytujKatWyd.Name = "simpleButtonEdytujKatWyd";
            this.simpleButtonEdytujKatWyd.Size = new System.Drawing.Size(59, 22);
            this.simpleButtonEdytujKatWyd.TabIndex = 2;
            this.simpleButtonEdytujKatWyd.Text = "Edytuj";
            this.simpleButtonEdytujKatWyd.Click += new System.EventHandler(this.simpleButtonEdytujKat_Click);
            // 
            // simpleButtonUsunKatWyd
            // 
            this.simpleButtonUsunKatWyd.AutoSize = true;
            this.simpleButtonUsunKatWyd.ImageOptions.Image = Properties.Resources.delete_16x16;
            this.simpleButtonUsunKatWyd.Location = new System.Drawing.Point(340, 3);
            this.simpleButtonUsunKatWyd.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.simpleButtonUsunKatWyd.Name = "simpleButtonUsunKatWyd";
            this.simpleButtonUsunKatWyd.Size = new System.Drawing.Size(52, 22);
            this.simpleButtonUsunKatWyd.TabIndex = 3;
            this.simpleButtonUsunKatWyd.Text = "Usuń";
            this.simpleButtonUsunKatWyd.Click += new System.EventHandler(this.simpleButtonUsunKat_Click);
            // 
            // simpleButtonSortujKatWydAZ
            // 
            this.simpleButtonSortujKatWydAZ.AutoSize = true;
            this.simpleButtonSortujKatWydAZ.ImageOptions.Image = Properties.Resources.sort_asc_16x16;
            this.simpleButtonSortujKatWydAZ.Location = new System.Drawing.Point(448, 3);
            this.simpleButtonSortujKatWydAZ.Name = "simpleButtonSortujKatWydAZ";
            this.simpleButtonSortujKatWydAZ.Size = new System.Drawing.Size(91, 22);
            this.simpleButtonSortujKatWydAZ.TabIndex = 4;
            this.simpleButtonSortujKatWydAZ.Text = "Sortuj A -> Z";
            this.simpleButtonSortujKatWydAZ.Click += new System.EventHandler(this.simpleButtonSortujKatAZ_Click);
            // 
            // simpleButtonSortujKatWydZA
            // 
            this.simpleButtonSortujKatWydZA.AutoSize = true;
            this.simpleButtonSortujKatWydZA.ImageOptions.Image = Properties.Resources.sort_desc_16x16;
            this.simpleButtonSortujKatWydZA.Location = new System.Drawing.Point(545, 3);
            this.simpleButtonSortujKatWydZA.Name = "simpleButtonSortujKatWydZA";
            this.simpleButtonSortujKatWydZA.Size = new System.Drawing.Size(91, 22);
            this.simpleButtonSortujKatWydZA.TabIndex = 5;
            this.simpleButtonSortujKatWydZA.Text = "Sortuj Z- > A";
            this.simpleButtonSortujKatWydZA.Click += new System.EventHandler(this.simpleButtonSortujKatZA_Click);
            // 
            // wizardPageKategoriePrzychodow
            // 
            this.wizardPageKategoriePrzychodow.Controls.Add(this.zarzadzanieKatPrzych);
            this.wizardPageKategoriePrzychodow.Controls.Add(this.panelControl3);
            this.wizardPageKategoriePrzychodow.DescriptionText = "";
            this.wizardPageKategoriePrzychodow.Name = "wizardPageKategoriePrzychodow";
            this.wizardPageKategoriePrzychodow.Size = new System.Drawing.Size(822, 417);
            this.wizardPageKategoriePrzychodow.Text = "Kategorie przychodów";
            // 
            // zarzadzanieKatPrzych
            // 
            this.zarzadzanieKatPrzych.BazaDanych = null;
            this.zarzadzanieKatPrzych.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zarzadzanieKatPrzych.Grupy = null;
            this.zarzadzanieKatPrzych.Kategorie = null;
            this.zarzadzanieKatPrzych.Location = new System.Drawing.Point(0, 38);
            this.zarzadzanieKatPrzych.Name = "zarzadzanieKatPrzych";
            this.zarzadzanieKatPrzych.PokazPanelEdycji = false;
            this.zarzadzanieKatPrzych.Size = new System.Drawing.Size(822, 379);
            this.zarzadzanieKatPrzych.TabIndex = 0;
            this.zarzadzanieKatPrzych.ZalogowanyUzytkownik = null;
            // 
            // panelControl3
            // 
            this.panelControl3.AutoSize = true;
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.tableLayoutPanel4);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.panelControl3.Size = new System.Drawing.Size(822, 38);
            this.panelControl3.TabIndex = 1;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel4.ColumnCount = 9;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 205F));
            this.tableLayoutPanel4.Controls.Add(this.simpleButtonDodajKatPrzych, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.simpleButtonDodajPodKatPrzych, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.simpleButtonEdytujKatPrzych, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.simpleButtonUsunKatPrzych, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.simpleButtonSortujKatPrzychAZ, 6, 0);
            this.tableLayoutPanel4.Controls.Add(this.simpleButtonSortujKatPrzychZA, 7, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(822, 28);
            this.tableLayoutPanel4.TabIndex = 1;
            this.tableLayoutPanel4.BackColorChanged += new System.EventHandler(this.panelControl2_BackColorChanged);
            // 
            // simpleButtonDodajKatPrzych
            // 
            this.simpleButtonDodajKatPrzych.AutoSize = true;
            this.simpleButtonDodajKatPrzych.ImageOptions.Image = Properties.Resources.add_16x16;
            this.simpleButtonDodajKatPrzych.Location = new System.Drawing.Point(23, 3);
            this.simpleButtonDodajKatPrzych.Name = "simpleButtonDodajKatPrzych";
            this.simpleButtonDodajKatPrzych.Size = new System.Drawing.Size(104, 22);
            this.simpleButtonDodajKatPrzych.TabIndex = 0;
            this.simpleButtonDodajKatPrzych.Text = "Dodaj kategorię";
            this.simpleButtonDodajKatPrzych.Click += new System.EventHandler(this.simpleButtonDodajKat_Click);
            // 
            // simpleButtonDodajPodKatPrzych
            // 
            this.simpleButtonDodajPodKatPrzych.AutoSize = true;
            this.simpleButtonDodajPodKatPrzych.ImageOptions.Image = Properties.Resources.add_16x16;
            this.simpleButtonDodajPodKatPrzych.Location = new System.Drawing.Point(133, 3);
            this.simpleButtonDodajPodKatPrzych.Name = "simpleButtonDodajPodKatPrzych";
            this.simpleButtonDodajPodKatPrzych.Size = new System.Drawing.Size(122, 22);
            this.simpleButtonDodajPodKatPrzych.TabIndex = 1;
            this.simpleButtonDodajPodKatPrzych.Text = "Dodaj podkategorię";
            this.simpleButtonDodajPodKatPrzych.Click += new System.EventHandler(this.simpleButtonDodajPodKat_Click);
            // 
            // simpleButtonEdytujKatPrzych
            // 
            this.simpleButtonEdytujKatPrzych.AutoSize = true;
            this.simpleButtonEdytujKatPrzych.ImageOptions.Image = Properties.Resources.edit_16x16;
            this.simpleButtonEdytujKatPrzych.Location = new System.Drawing.Point(268, 3);
            this.simpleButtonEdytujKatPrzych.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.simpleButtonEdytujKatPrzych.Name = "simpleButtonEdytujKatPrzych";
            this.simpleButtonEdytujKatPrzych.Size = new System.Drawing.Size(59, 22);
            this.simpleButtonEdytujKatPrzych.TabIndex = 2;
            this.simpleButtonEdytujKatPrzych.Text = "Edytuj";
            this.simpleButtonEdytujKatPrzych.Click += new System.EventHandler(this.simpleButtonEdytujKat_Click);
            // 
            // simpleButtonUsunKatPrzych
            // 
            this.simpleButtonUsunKatPrzych.AutoSize = true;
            this.simpleButtonUsunKatPrzych.ImageOptions.Image = Properties.Resources.delete_16x16;
            this.simpleButtonUsunKatPrzych.Location = new System.Drawing.Point(340, 3);
            this.simpleButtonUsunKatPrzych.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.simpleButtonUsunKatPrzych.Name = "simpleButtonUsunKatPrzych";
            this.simpleButtonUsunKatPrzych.Size = new System.Drawing.Size(52, 22);
            this.simpleButtonUsunKatPrzych.TabIndex = 3;
            this.simpleButtonUsunKatPrzych.Text = "Usuń";
            this.simpleButtonUsunKatPrzych.Click += new System.EventHandler(this.simpleButtonUsunKat_Click);
            // 
            // simpleButtonSortujKatPrzychAZ
            // 
            this.simpleButtonSortujKatPrzychAZ.AutoSize = true;
            this.simpleButtonSortujKatPrzychAZ.ImageOptions.Image = Properties.Resources.sort_asc_16x16;
            this.simpleButtonSortujKatPrzychAZ.Location = new System.Drawing.Point(448, 3);
            this.simpleButtonSortujKatPrzychAZ.Name = "simpleButtonSortujKatPrzychAZ";
            this.simpleButtonSortujKatPrzychAZ.Size = new System.Drawing.Size(91, 22);
            this.simpleButtonSortujKatPrzychAZ.TabIndex = 4;
            this.simpleButtonSortujKatPrzychAZ.Text = "Sortuj A -> Z";
            this.simpleButtonSortujKatPrzychAZ.Click += new System.EventHandler(this.simpleButtonSortujKatAZ_Click);
            // 
            // simpleButtonSortujKatPrzychZA
            // 
            this.simpleButtonSortujKatPrzychZA.AutoSize = true;
            this.simpleButtonSortujKatPrzychZA.ImageOptions.Image = Properties.Resources.sort_desc_16x16;
            this.simpleButtonSortujKatPrzychZA.Location = new System.Drawing.Point(545, 3);
            this.simpleButtonSortujKatPrzychZA.Name = "simpleButtonSortujKatPrzychZA";
            this.simpleButtonSortujKatPrzychZA.Size = new System.Drawing.Size(91, 22);
            this.simpleButtonSortujKatPrzychZA.TabIndex = 5;
            this.simpleButtonSortujKatPrzychZA.Text = "Sortuj Z- > A";
            this.simpleButtonSortujKatPrzychZA.Click += new System.EventHandler(this.simpleButtonSortujKatZA_Click);
            // 
            // wizardPageOszczednosci
            // 
            this.wizardPageOszczednosci.Controls.Add(this.tableLayoutPanel5);
            this.wizardPageOszczednosci.DescriptionText = "";
            this.wizardPageOszczednosci.Name = "wizardPageOszczednosci";
            this.wizardPageOszczednosci.Size = new System.Drawing.Size(822, 417);
            this.wizardPageOszczednosci.Text = "Oszczędności";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 5;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.labelControl9, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.labelControl6, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.labelControl7, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.textEditKwotaPortfel, 3, 2);
            this.tableLayoutPanel5.Controls.Add(this.textEditKwotaKontoBankowe, 3, 4);
            this.tableLayoutPanel5.Controls.Add(this.checkEditDomyslnyPortfel, 4, 2);
            this.tableLayoutPanel5.Controls.Add(this.checkEditDomyslneKontoWBanku, 4, 4);
            this.tableLayoutPanel5.Controls.Add(this.labelControl10, 0, 6);
            this.tableLayoutPanel5.Controls.Add(this.checkEditWybranoPortfel, 0, 2);
            this.tableLayoutPanel5.Controls.Add(this.checkEditWybranoKontoBankowe, 0, 4);
            this.tableLayoutPanel5.Controls.Add(this.labelControl13, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.labelControl14, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.textEditNazwaPortfel, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.textEditNazwaKontoBankowe, 2, 4);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 7;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(822, 417);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Image = Properties.Resources.bank1_32x32;
            this.labelControl9.Appearance.Options.UseImage = true;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl9.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl9.Location = new System.Drawing.Point(45, 114);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(117, 36);
            this.labelControl9.TabIndex = 3;
            this.labelControl9.Text = "Konto w banku";
            this.labelControl9.Click += new System.EventHandler(this.labelControl9_Click);
            // 
            // labelControl6
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.labelControl6, 4);
            this.labelControl6.Location = new System.Drawing.Point(3, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.labelControl6.Size = new System.Drawing.Size(208, 23);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Podaj stan aktualnie posiadanych pieniędzy";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Image = Properties.Resources.wallet_32x32;
            this.labelControl7.Appearance.Options.UseImage = true;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl7.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl7.Location = new System.Drawing.Point(45, 52);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(117, 36);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "Portfel, gotówka";
            this.labelControl7.Click += new System.EventHandler(this.labelControl7_Click);
            // 
            // textEditKwotaPortfel
            // 
            this.textEditKwotaPortfel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditKwotaPortfel.Location = new System.Drawing.Point(324, 60);
            this.textEditKwotaPortfel.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.textEditKwotaPortfel.MaximumSize = new System.Drawing.Size(150, 0);
            this.textEditKwotaPortfel.Name = "textEditKwotaPortfel";
            this.textEditKwotaPortfel.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditKwotaPortfel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditKwotaPortfel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditKwotaPortfel.Properties.Mask.EditMask = "f2";
            this.textEditKwotaPortfel.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditKwotaPortfel.Size = new System.Drawing.Size(150, 20);
            this.textEditKwotaPortfel.TabIndex = 2;
            this.textEditKwotaPortfel.EditValueChanged += new System.EventHandler(this.textEditKwotaPortfel_EditValueChanged);
            this.textEditKwotaPortfel.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.textEditKwotaPortfel_CustomDisplayText);
            // 
            // textEditKwotaKontoBankowe
            // 
            this.textEditKwotaKontoBankowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditKwotaKontoBankowe.Location = new System.Drawing.Point(324, 122);
            this.textEditKwotaKontoBankowe.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.textEditKwotaKontoBankowe.MaximumSize = new System.Drawing.Size(150, 0);
            this.textEditKwotaKontoBankowe.Name = "textEditKwotaKontoBankowe";
            this.textEditKwotaKontoBankowe.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditKwotaKontoBankowe.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditKwotaKontoBankowe.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditKwotaKontoBankowe.Properties.Mask.EditMask = "f2";
            this.textEditKwotaKontoBankowe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditKwotaKontoBankowe.Size = new System.Drawing.Size(150, 20);
            this.textEditKwotaKontoBankowe.TabIndex = 4;
            this.textEditKwotaKontoBankowe.EditValueChanged += new System.EventHandler(this.textEditKwotaKontoBankowe_EditValueChanged);
            this.textEditKwotaKontoBankowe.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.textEditKwotaPortfel_CustomDisplayText);
            // 
            // checkEditDomyslnyPortfel
            // 
            this.checkEditDomyslnyPortfel.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkEditDomyslnyPortfel.EditValue = true;
            this.checkEditDomyslnyPortfel.Location = new System.Drawing.Point(480, 60);
            this.checkEditDomyslnyPortfel.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.checkEditDomyslnyPortfel.Name = "checkEditDomyslnyPortfel";
            this.checkEditDomyslnyPortfel.Properties.AutoWidth = true;
            this.checkEditDomyslnyPortfel.Properties.Caption = "Domyślna oszczędność";
            this.checkEditDomyslnyPortfel.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditDomyslnyPortfel.Properties.RadioGroupIndex = 1;
            this.checkEditDomyslnyPortfel.Size = new System.Drawing.Size(339, 19);
            this.checkEditDomyslnyPortfel.TabIndex = 5;
            // 
            // checkEditDomyslneKontoWBanku
            // 
            this.checkEditDomyslneKontoWBanku.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkEditDomyslneKontoWBanku.Location = new System.Drawing.Point(480, 122);
            this.checkEditDomyslneKontoWBanku.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.checkEditDomyslneKontoWBanku.Name = "checkEditDomyslneKontoWBanku";
            this.checkEditDomyslneKontoWBanku.Properties.AutoWidth = true;
            this.checkEditDomyslneKontoWBanku.Properties.Caption = "Domyślna oszczędność";
            this.checkEditDomyslneKontoWBanku.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditDomyslneKontoWBanku.Properties.RadioGroupIndex = 1;
            this.checkEditDomyslneKontoWBanku.Size = new System.Drawing.Size(339, 19);
            this.checkEditDomyslneKontoWBanku.TabIndex = 6;
            this.checkEditDomyslneKontoWBanku.TabStop = false;
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Image = Properties.Resources.info_16x16;
            this.labelControl10.Appearance.Options.UseImage = true;
            this.tableLayoutPanel5.SetColumnSpan(this.labelControl10, 5);
            this.labelControl10.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl10.Location = new System.Drawing.Point(3, 176);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(593, 39);
            this.labelControl10.TabIndex = 7;
            this.labelControl10.Text = resources.GetString("labelControl10.Text");
            // 
            // checkEditWybranoPortfel
            // 
            this.checkEditWybranoPortfel.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkEditWybranoPortfel.EditValue = true;
            this.checkEditWybranoPortfel.Location = new System.Drawing.Point(20, 51);
            this.checkEditWybranoPortfel.Margin = new System.Windows.Forms.Padding(20, 2, 3, 3);
            this.checkEditWybranoPortfel.Name = "checkEditWybranoPortfel";
            this.checkEditWybranoPortfel.Properties.AutoWidth = true;
            this.checkEditWybranoPortfel.Properties.Caption = "";
            this.checkEditWybranoPortfel.Size = new System.Drawing.Size(19, 37);
            this.checkEditWybranoPortfel.TabIndex = 8;
            this.checkEditWybranoPortfel.CheckedChanged += new System.EventHandler(this.checkEditWybranoPortfel_CheckedChanged);
            // 
            // checkEditWybranoKontoBankowe
            // 
            this.checkEditWybranoKontoBankowe.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkEditWybranoKontoBankowe.EditValue = true;
            this.checkEditWybranoKontoBankowe.Location = new System.Drawing.Point(20, 113);
            this.checkEditWybranoKontoBankowe.Margin = new System.Windows.Forms.Padding(20, 2, 3, 3);
            this.checkEditWybranoKontoBankowe.Name = "checkEditWybranoKontoBankowe";
            this.checkEditWybranoKontoBankowe.Properties.AutoWidth = true;
            this.checkEditWybranoKontoBankowe.Properties.Caption = "";
            this.checkEditWybranoKontoBankowe.Size = new System.Drawing.Size(19, 37);
            this.checkEditWybranoKontoBankowe.TabIndex = 9;
            this.checkEditWybranoKontoBankowe.CheckedChanged += new System.EventHandler(this.checkEditWybranoPortfel_CheckedChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl13.Location = new System.Drawing.Point(168, 32);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(150, 14);
            this.labelControl13.TabIndex = 10;
            this.labelControl13.Text = "Nazwa";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl14.Location = new System.Drawing.Point(324, 32);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(150, 14);
            this.labelControl14.TabIndex = 11;
            this.labelControl14.Text = "Kwota";
            // 
            // textEditNazwaPortfel
            // 
            this.textEditNazwaPortfel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditNazwaPortfel.Location = new System.Drawing.Point(168, 60);
            this.textEditNazwaPortfel.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.textEditNazwaPortfel.MaximumSize = new System.Drawing.Size(150, 0);
            this.textEditNazwaPortfel.Name = "textEditNazwaPortfel";
            this.textEditNazwaPortfel.Size = new System.Drawing.Size(150, 20);
            this.textEditNazwaPortfel.TabIndex = 12;
            // 
            // textEditNazwaKontoBankowe
            // 
            this.textEditNazwaKontoBankowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditNazwaKontoBankowe.Location = new System.Drawing.Point(168, 122);
            this.textEditNazwaKontoBankowe.Margin = new System.Windows.Forms.Padding(3, 11, 3, 3);
            this.textEditNazwaKontoBankowe.MaximumSize = new System.Drawing.Size(150, 0);
            this.textEditNazwaKontoBankowe.Name = "textEditNazwaKontoBankowe";
            this.textEditNazwaKontoBankowe.Size = new System.Drawing.Size(150, 20);
            this.textEditNazwaKontoBankowe.TabIndex = 13;
            // 
            // wizardPageWaluta
            // 
            this.wizardPageWaluta.Controls.Add(this.tableLayoutPanel6);
            this.wizardPageWaluta.DescriptionText = "";
            this.wizardPageWaluta.Name = "wizardPageWaluta";
            this.wizardPageWaluta.Size = new System.Drawing.Size(822, 417);
            this.wizardPageWaluta.Text = "Waluta";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.Controls.Add(this.labelControl8, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.domyslnaWaluta, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(822, 417);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(3, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.labelControl8.Size = new System.Drawing.Size(129, 23);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Domyślnie używana waluta";
            // 
            // domyslnaWaluta
            // 
            this.domyslnaWaluta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.domyslnaWaluta.Location = new System.Drawing.Point(3, 32);
            this.domyslnaWaluta.Name = "domyslnaWaluta";
            this.domyslnaWaluta.Size = new System.Drawing.Size(816, 382);
            this.domyslnaWaluta.TabIndex = 1;
            this.domyslnaWaluta.Waluty = null;
            this.domyslnaWaluta.SelectionChanged += new System.EventHandler<DevExpress.Data.SelectionChangedEventArgs>(this.domyslnaWaluta_SelectionChanged);
            // 
            // wizardPageOkresRozliczeniowy
            // 
            this.wizardPageOkresRozliczeniowy.Controls.Add(this.tableLayoutPanel7);
            this.wizardPageOkresRozliczeniowy.DescriptionText = "";
            this.wizardPageOkresRozliczeniowy.Name = "wizardPageOkresRozliczeniowy";
            this.wizardPageOkresRozliczeniowy.Size = new System.Drawing.Size(822, 417);
            this.wizardPageOkresRozliczeniowy.Text = "Okres rozliczeniowy";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel7.Controls.Add(this.labelControl11, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.okresRozliczeniowy, 0, 1);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 2;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(822, 417);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Options.UseTextOptions = true;
            this.labelControl11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl11.Location = new System.Drawing.Point(3, 3);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(611, 13);
            this.labelControl11.TabIndex = 0;
            this.labelControl11.Text = "Okres rozliczeniowy to przedział czasu, na który jest planowana i po upływie którego jest rozliczana praca każdego pracownika.\r\n";
            // 
            // okresRozliczeniowy
            // 
            this.okresRozliczeniowy.AutoSize = true;
            this.tableLayoutPanel7.SetColumnSpan(this.okresRozliczeniowy, 2);
            this.okresRozliczeniowy.DataRozpoczecia = new System.DateTime(0L);
            this.okresRozliczeniowy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.okresRozliczeniowy.LiczbaDni = null;
            this.okresRozliczeniowy.Location = new System.Drawing.Point(3, 22);
            this.okresRozliczeniowy.Name = "okresRozliczeniowy";
            this.okresRozliczeniowy.Offset = 0;
            this.okresRozliczeniowy.PokazujKontrolkeDataRozpoczecia = false;
            this.okresRozliczeniowy.Size = new System.Drawing.Size(816, 392);
            this.okresRozliczeniowy.TabIndex = 1;
            this.okresRozliczeniowy.TypOkresuEnum = DralaVel.FinanseDomowe2.OkresUzytkownikaEnum.Miesieczny;
            // 
            // wizardPageBazaDanych
            // 
            this.wizardPageBazaDanych.Controls.Add(this.tableLayoutPanel15);
            this.wizardPageBazaDanych.DescriptionText = "";
            this.wizardPageBazaDanych.Name = "wizardPageBazaDanych";
            this.wizardPageBazaDanych.Size = new System.Drawing.Size(822, 417);
            this.wizardPageBazaDanych.Text = "Kopia bazy danych";
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 6;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel15.Controls.Add(this.labelControl23, 1, 2);
            this.tableLayoutPanel15.Controls.Add(this.plikZDanymiTextEdit, 3, 2);
            this.tableLayoutPanel15.Controls.Add(this.labelControl25, 1, 5);
            this.tableLayoutPanel15.Controls.Add(this.labelControl26, 2, 6);
            this.tableLayoutPanel15.Controls.Add(this.folderBazyDanychButtonEdit, 3, 6);
            this.tableLayoutPanel15.Controls.Add(this.tworzKopieBazyPrzyStarcieCheckEdit, 2, 7);
            this.tableLayoutPanel15.Controls.Add(this.labelControl30, 1, 1);
            this.tableLayoutPanel15.Controls.Add(this.tworzKopieBazyPrzyZamykaniuCheckEdit, 2, 8);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 10;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(822, 417);
            this.tableLayoutPanel15.TabIndex = 2;
            // 
            // labelControl23
            // 
            this.tableLayoutPanel15.SetColumnSpan(this.labelControl23, 2);
            this.labelControl23.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl23.Location = new System.Drawing.Point(54, 152);
            this.labelControl23.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(124, 13);
            this.labelControl23.TabIndex = 0;
            this.labelControl23.Text = "Lokalizacja pliku z danymi:";
            // 
            // plikZDanymiTextEdit
            // 
            this.tableLayoutPanel15.SetColumnSpan(this.plikZDanymiTextEdit, 2);
            this.plikZDanymiTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plikZDanymiTextEdit.Location = new System.Drawing.Point(184, 149);
            this.plikZDanymiTextEdit.Name = "plikZDanymiTextEdit";
            this.plikZDanymiTextEdit.Properties.ReadOnly = true;
            this.plikZDanymiTextEdit.Size = new System.Drawing.Size(583, 20);
            this.plikZDanymiTextEdit.TabIndex = 1;
            // 
            // labelControl25
            // 
            this.labelControl25.Appearance.Image = Properties.Resources.copy_databases_16x16;
            this.labelControl25.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl25.Appearance.Options.UseImage = true;
            this.labelControl25.Appearance.Options.UseImageAlign = true;
            this.tableLayoutPanel15.SetColumnSpan(this.labelControl25, 2);
            this.labelControl25.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl25.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl25.Location = new System.Drawing.Point(54, 195);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(111, 20);
            this.labelControl25.TabIndex = 3;
            this.labelControl25.Text = "Kopia bazy danych";
            // 
            // labelControl26
            // 
            this.labelControl26.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl26.Location = new System.Drawing.Point(144, 224);
            this.labelControl26.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl26.Name = "labelControl26";
            this.labelControl26.Size = new System.Drawing.Size(34, 13);
            this.labelControl26.TabIndex = 4;
            this.labelControl26.Text = "Folder:";
            // 
            // folderBazyDanychButtonEdit
            // 
            this.tableLayoutPanel15.SetColumnSpan(this.folderBazyDanychButtonEdit, 2);
            this.folderBazyDanychButtonEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.folderBazyDanychButtonEdit.Location = new System.Drawing.Point(184, 221);
            this.folderBazyDanychButtonEdit.Name = "folderBazyDanychButtonEdit";
            editorButtonImageOptions1.Image = Properties.Resources.folder_database_16x16;
            editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.Default;
            this.folderBazyDanychButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Przeglądaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search)});
            this.folderBazyDanychButtonEdit.Properties.NullText = "[Kliknij w przycisk Przeglądaj aby wskazać folder do którego tworzona będzie kopia bazy danych]";
            this.folderBazyDanychButtonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.folderBazyDanychButtonEdit.Size = new System.Drawing.Size(583, 22);
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Text = "Informacja";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Lokalizacja pliku z danymi";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.folderBazyDanychButtonEdit.SuperTip = superToolTip1;
            this.folderBazyDanychButtonEdit.TabIndex = 7;
            this.folderBazyDanychButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.folderBazyDanychButtonEdit_ButtonClick);
            this.folderBazyDanychButtonEdit.EditValueChanged += new System.EventHandler(this.folderBazyDanychButtonEdit_EditValueChanged);
            // 
            // tworzKopieBazyPrzyStarcieCheckEdit
            // 
            this.tableLayoutPanel15.SetColumnSpan(this.tworzKopieBazyPrzyStarcieCheckEdit, 3);
            this.tworzKopieBazyPrzyStarcieCheckEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.tworzKopieBazyPrzyStarcieCheckEdit.Location = new System.Drawing.Point(144, 249);
            this.tworzKopieBazyPrzyStarcieCheckEdit.Name = "tworzKopieBazyPrzyStarcieCheckEdit";
            this.tworzKopieBazyPrzyStarcieCheckEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.tworzKopieBazyPrzyStarcieCheckEdit.Properties.AutoWidth = true;
            this.tworzKopieBazyPrzyStarcieCheckEdit.Properties.Caption = "Twórz kopię bazy danych każdorazowo podczas <b>uruchamiania</b> programu";
            this.tworzKopieBazyPrzyStarcieCheckEdit.Size = new System.Drawing.Size(380, 19);
            this.tworzKopieBazyPrzyStarcieCheckEdit.TabIndex = 8;
            this.tworzKopieBazyPrzyStarcieCheckEdit.CheckedChanged += new System.EventHandler(this.folderBazyDanychButtonEdit_EditValueChanged);
            this.tworzKopieBazyPrzyStarcieCheckEdit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tworzKopieBazyPrzyStarcieCheckEdit_MouseUp);
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Image = Properties.Resources.alert_16x16;
            this.labelControl30.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControl30.Appearance.Options.UseImage = true;
            this.labelControl30.Appearance.Options.UseImageAlign = true;
            this.tableLayoutPanel15.SetColumnSpan(this.labelControl30, 3);
            this.labelControl30.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl30.Location = new System.Drawing.Point(54, 124);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(240, 19);
            this.labelControl30.TabIndex = 10;
            this.labelControl30.Text = "Pamiętaj o regularnym tworzeniu kopii danych";
            // 
            // tworzKopieBazyPrzyZamykaniuCheckEdit
            // 
            this.tableLayoutPanel15.SetColumnSpan(this.tworzKopieBazyPrzyZamykaniuCheckEdit, 3);
            this.tworzKopieBazyPrzyZamykaniuCheckEdit.Location = new System.Drawing.Point(144, 274);
            this.tworzKopieBazyPrzyZamykaniuCheckEdit.Name = "tworzKopieBazyPrzyZamykaniuCheckEdit";
            this.tworzKopieBazyPrzyZamykaniuCheckEdit.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.tworzKopieBazyPrzyZamykaniuCheckEdit.Properties.AutoWidth = true;
            this.tworzKopieBazyPrzyZamykaniuCheckEdit.Properties.Caption = "Twórz kopię bazy danych każdorazowo podczas <b>zamykania</b> programu";
            this.tworzKopieBazyPrzyZamykaniuCheckEdit.Size = new System.Drawing.Size(365, 19);
            this.tworzKopieBazyPrzyZamykaniuCheckEdit.TabIndex = 11;
            this.tworzKopieBazyPrzyZamykaniuCheckEdit.CheckedChanged += new System.EventHandler(this.folderBazyDanychButtonEdit_EditValueChanged);
            this.tworzKopieBazyPrzyZamykaniuCheckEdit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tworzKopieBazyPrzyStarcieCheckEdit_MouseUp);
            // 
            // wizardPageModuly
            // 
            this.wizardPageModuly.Controls.Add(this.tableLayoutPanel9);
            this.wizardPageModuly.DescriptionText = "";
            this.wizardPageModuly.Name = "wizardPageModuly";
            this.wizardPageModuly.Size = new System.Drawing.Size(822, 417);
            this.wizardPageModuly.Text = "Przeczytaj poniższy tekst - warto !!!";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel9.Controls.Add(this.labelControl15, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.checkEditZalaczWszystkieModuly, 1, 2);
            this.tableLayoutPanel9.Controls.Add(this.labelControl16, 1, 3);
            this.tableLayoutPanel9.Controls.Add(this.checkEdit1, 1, 4);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 6;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(822, 417);
            this.tableLayoutPanel9.TabIndex = 0;
            // 
            // labelControl15
            // 
            this.labelControl15.AllowHtmlString = true;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl15.Cursor = System.Windows.Forms.Cursors.Default;
            this.labelControl15.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl15.Location = new System.Drawing.Point(85, 77);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(651, 117);
            this.labelControl15.TabIndex = 0;
            this.labelControl15.Text = resources.GetString("labelControl15.Text");
            this.labelControl15.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.labelControl15_HyperlinkClick);
            // 
            // checkEditZalaczWszystkieModuly
            // 
            this.checkEditZalaczWszystkieModuly.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkEditZalaczWszystkieModuly.EditValue = true;
            this.checkEditZalaczWszystkieModuly.Location = new System.Drawing.Point(85, 202);
            this.checkEditZalaczWszystkieModuly.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkEditZalaczWszystkieModuly.Name = "checkEditZalaczWszystkieModuly";
            this.checkEditZalaczWszystkieModuly.Properties.AutoWidth = true;
            this.checkEditZalaczWszystkieModuly.Properties.Caption = "Załącz wszystkie moduły";
            this.checkEditZalaczWszystkieModuly.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditZalaczWszystkieModuly.Properties.RadioGroupIndex = 2;
            this.checkEditZalaczWszystkieModuly.Size = new System.Drawing.Size(140, 19);
            this.checkEditZalaczWszystkieModuly.TabIndex = 1;
            // 
            // labelControl16
            // 
            this.labelControl16.AllowHtmlString = true;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl16.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl16.Location = new System.Drawing.Point(85, 246);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(3, 20, 3, 3);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(651, 65);
            this.labelControl16.TabIndex = 2;
            this.labelControl16.Text = resources.GetString("labelControl16.Text");
            // 
            // checkEdit1
            // 
            this.checkEdit1.Dock = System.Windows.Forms.DockStyle.Left;
            this.checkEdit1.Location = new System.Drawing.Point(85, 319);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.checkEdit1.Properties.AutoWidth = true;
            this.checkEdit1.Properties.Caption = "Wyłącz wszystkie moduły, pozostaw <b>tylko niezbędne do pracy programu</b>";
            this.checkEdit1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit1.Properties.RadioGroupIndex = 2;
            this.checkEdit1.Size = new System.Drawing.Size(401, 19);
            this.checkEdit1.TabIndex = 3;
            this.checkEdit1.TabStop = false;
            // 
            // FormKreatorStartowy
            // 
            this.ClientSize = new System.Drawing.Size(854, 562);
            this.ControlBox = false;
            this.Controls.Add(this.wizardControl);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(450, 400);
            this.Name = "FormKreatorStartowy";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kreator ustawień";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.welcomeWizardPage.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.completionWizardPage.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.wizardPageKategorieWydatkow.ResumeLayout(false);
            this.wizardPageKategorieWydatkow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.wizardPageKategoriePrzychodow.ResumeLayout(false);
            this.wizardPageKategoriePrzychodow.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.wizardPageOszczednosci.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKwotaPortfel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKwotaKontoBankowe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDomyslnyPortfel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDomyslneKontoWBanku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWybranoPortfel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWybranoKontoBankowe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwaPortfel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwaKontoBankowe.Properties)).EndInit();
            this.wizardPageWaluta.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.wizardPageOkresRozliczeniowy.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.wizardPageBazaDanych.ResumeLayout(false);
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.plikZDanymiTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.folderBazyDanychButtonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tworzKopieBazyPrzyStarcieCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tworzKopieBazyPrzyZamykaniuCheckEdit.Properties)).EndInit();
            this.wizardPageModuly.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZalaczWszystkieModuly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControl;
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraWizard.WizardPage wizardPageKategorieWydatkow;
        private DevExpress.XtraWizard.WizardPage wizardPageKategoriePrzychodow;
        private DevExpress.XtraWizard.WizardPage wizardPageOszczednosci;
        private DevExpress.XtraWizard.WizardPage wizardPageWaluta;
        private DevExpress.XtraWizard.WizardPage wizardPageOkresRozliczeniowy;
        private DevExpress.XtraWizard.WizardPage wizardPageBazaDanych;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private BeltaNix.FinanseDomowe2.Kontrolki.ZarzadzanieKategoriamiWydatkow zarzadzanieKatWyd;
        private BeltaNix.FinanseDomowe2.Kontrolki.ZarzadzanieKategoriamiPrzychodow zarzadzanieKatPrzych;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDodajKatWyd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDodajPodKatWyd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdytujKatWyd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUsunKatWyd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSortujKatWydAZ;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSortujKatWydZA;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDodajKatPrzych;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDodajPodKatPrzych;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdytujKatPrzych;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUsunKatPrzych;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSortujKatPrzychAZ;
        private DevExpress.XtraEditors.SimpleButton simpleButtonSortujKatPrzychZA;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit textEditKwotaPortfel;
        private DevExpress.XtraEditors.TextEdit textEditKwotaKontoBankowe;
        private DevExpress.XtraEditors.CheckEdit checkEditDomyslnyPortfel;
        private DevExpress.XtraEditors.CheckEdit checkEditDomyslneKontoWBanku;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit checkEditWybranoPortfel;
        private DevExpress.XtraEditors.CheckEdit checkEditWybranoKontoBankowe;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private BeltaNix.FinanseDomowe2.Kontrolki.OkresRozliczeniowy okresRozliczeniowy;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.TextEdit plikZDanymiTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.ButtonEdit folderBazyDanychButtonEdit;
        private DevExpress.XtraEditors.CheckEdit tworzKopieBazyPrzyStarcieCheckEdit;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private BeltaNix.FinanseDomowe2.Kontrolki.DomyslnaWaluta domyslnaWaluta;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEditNazwaPortfel;
        private DevExpress.XtraEditors.TextEdit textEditNazwaKontoBankowe;
        private DevExpress.XtraEditors.CheckEdit tworzKopieBazyPrzyZamykaniuCheckEdit;
        private DevExpress.XtraWizard.WizardPage wizardPageModuly;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CheckEdit checkEditZalaczWszystkieModuly;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
    }
}

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class ZakladkaAnalizaPivot : BazowaKontrolkaNaZakladke, IZakladka
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZakladkaAnalizaPivot));
            analizaDanychControl = new AnalizaDanych();
            barManager = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            WydNaOkresBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            oszczednosciWProcentachDlaWalutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            oszczednosciWProcentachbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            StanyOszczednosciWCzasieBarSubItem = new DevExpress.XtraBars.BarSubItem();
            dlugiWProcentachDlaWalutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            dlugiWProcentachbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            StanyDlugowWCzasieBarSubItem = new DevExpress.XtraBars.BarSubItem();
            WydNaOkresMalejacoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydNaOkresRosnacoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydNaOkresDlaKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydNaOkresDlaPodKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydWRokuDlaKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydWRokuDlaPodKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydPoKatMalejacoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydPoPodKatMalejacoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydDlaKatNaOkresBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydDlaPodKatNaOkresBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydUzywKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydUzywPodKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            NaCoWydanoPodKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            NaCoWydanoKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydNaOsobeMalejacoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydNaOsobeRosnacoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydPoMiejscachBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydPoMiejscachDlaKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydPoMiejscachDlaPodKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydIloscBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydKwotaBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydKwotaNaDzienBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzyNaOkresBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzyNaOkresMalejacoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzyNaOkresRosnacoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzyNaOkresDlaKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzyNaOkresDlaPodKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzyWRokuDlaKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzyWRokuDlaPodKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzyPoKatMalejacoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzyPoPodKatMalejacoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzyDlaKatNaOkresBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzyDlaPodKatNaOkresBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            UzywKatPrzyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            UzywPodKatPrzyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            SkadOtrzymanoPodKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            SkadOtrzymanoKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzyPoMiejscachBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzyPoMiejscachDlaKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzyPoMiejscachDlaPodKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            IloscPrzyNaDzienBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            KwotaPrzyNaDzienBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzychodyNaDzienBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            wydatkiVsPrzychodyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            wydPrzySrednieBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            wydatkiVsPrzychodyWykresbarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            wydatkiVsPrzychodyRozniceBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            dlugiVsOszczBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            dlugiVsOszczSredniaNaDzienBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            dlugiVsOszczWykresBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            dlugiVsOszczRozniceBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            histOperKwotaBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            histOperIloscBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            analizaDowolneWydatkiBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            analizaDowolnePrzychodyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            analizaDowolneOszczednosciBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            analizaDowolneDlugiBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            analizaDowolneHistorieOperacjiBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            analizaDowolneWydatkiVsPrzychodyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydOgraniczeniaDlaKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydOgraniczeniaDlaPodKatBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            bilansWierzytelnosciAnalizaBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            czasTrwaniaPozyczekAnalizaBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            najwiekszePozyczkiAnalizaBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            najwiekszeNiesplaconePozyczkiAnalizaBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ktoNajczesciejPozyczaAnalizaBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            wierzytelnosciNaOkresBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            analizaDowolneWierzytelnosciBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            NaCoWydanoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            SkadOtrzymanoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            licznikPraduBarSubItem = new DevExpress.XtraBars.BarSubItem();
            pradRozniceOdczytowBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            pradZuzycieNaOkresBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            pradStrefyZuzycieNaOkresBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            pradZuzycieNaOkresKwotowoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            licznikWodyBarSubItem = new DevExpress.XtraBars.BarSubItem();
            wodaRozniceOdczytowBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            wodaZuzycieNaOkresBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            wodaZuzycieNaOkresKwotowoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            licznikGazuBarSubItem = new DevExpress.XtraBars.BarSubItem();
            gazRozniceOdczytowBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            gazZuzycieNaOkresBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            gazZuzycieNaOkresKwotowoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            licznikCieplaBarSubItem = new DevExpress.XtraBars.BarSubItem();
            cieploRozniceOdczytowBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            cieploZuzycieNaOkresBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            cieploZuzycieNaOkresKwotowoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            mojeAnalizyBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            zapiszAnalizeBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            wydatkiVsPrzychodyDlaKategoriiBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            wydatkiVsPrzychodyDlaPodkategoriiBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            wydatkiVsPrzychodyKategoriePodkategorieBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzychNaOsobeMalejacoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzychNaOsobeRosnacoBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydNaKwartalBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydNaRokBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydNaMiesiacBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            WydNaTydzienBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzychodyNaRokBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzychodyNaKwartalBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzychodyNaMiesiacBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzychodyNaTydzienBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            aktywaWProcentachBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            aktywaWProcentachDlaWalutBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            PrzychodySzacowaneBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            barButtonItemHistPrzelewIloscNaMiesiac = new DevExpress.XtraBars.BarButtonItem();
            analizaDowolneHistoriePrzelewowBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            popupMenuAnalizaWydatki = new DevExpress.XtraBars.PopupMenu(components);
            popupMenuAnalizaPrzychody = new DevExpress.XtraBars.PopupMenu(components);
            popupMenuAnalizaDlugi = new DevExpress.XtraBars.PopupMenu(components);
            popupMenuAnalizaOszczednosci = new DevExpress.XtraBars.PopupMenu(components);
            popupMenuWydatkiVsPrzychody = new DevExpress.XtraBars.PopupMenu(components);
            popupMenuDlugiVsOszczednosci = new DevExpress.XtraBars.PopupMenu(components);
            popupMenuHistOperacji = new DevExpress.XtraBars.PopupMenu(components);
            popupMenuDowolnaAnaliza = new DevExpress.XtraBars.PopupMenu(components);
            popupMenuAnalizaNieruchomosci = new DevExpress.XtraBars.PopupMenu(components);
            popupMenuAnalizaPojazdy = new DevExpress.XtraBars.PopupMenu(components);
            popupMenuHistoriaPrzelewow = new DevExpress.XtraBars.PopupMenu(components);
            wydatkiVsPrzychodyPorownanieBarButtonItem = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(panelControlKontener)).BeginInit();
            panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuAnalizaWydatki)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuAnalizaPrzychody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuAnalizaDlugi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuAnalizaOszczednosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuWydatkiVsPrzychody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuDlugiVsOszczednosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuHistOperacji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuDowolnaAnaliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuAnalizaNieruchomosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuAnalizaPojazdy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuHistoriaPrzelewow)).BeginInit();
            SuspendLayout();
            // 
            // panelControlKontener
            // 
            panelControlKontener.Controls.Add(analizaDanychControl);
            panelControlKontener.Size = new System.Drawing.Size(907, 444);
            // 
            // analizaDanychControl
            // 
            analizaDanychControl.Dock = System.Windows.Forms.DockStyle.Fill;
            analizaDanychControl.Location = new System.Drawing.Point(0, 0);
            analizaDanychControl.Name = "analizaDanychControl";
            analizaDanychControl.Size = new System.Drawing.Size(907, 444);
            analizaDanychControl.TabIndex = 1;
            analizaDanychControl.Waluta = null;
            // 
            // barManager
            // 
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { WydNaOkresBarButtonItem, oszczednosciWProcentachDlaWalutBarButtonItem, oszczednosciWProcentachbarButtonItem, StanyOszczednosciWCzasieBarSubItem, dlugiWProcentachDlaWalutBarButtonItem, dlugiWProcentachbarButtonItem, StanyDlugowWCzasieBarSubItem, WydNaOkresMalejacoBarButtonItem, WydNaOkresRosnacoBarButtonItem, WydNaOkresDlaKatBarButtonItem, WydNaOkresDlaPodKatBarButtonItem, WydWRokuDlaKatBarButtonItem, WydWRokuDlaPodKatBarButtonItem, WydPoKatMalejacoBarButtonItem, WydPoPodKatMalejacoBarButtonItem, WydDlaKatNaOkresBarButtonItem, WydDlaPodKatNaOkresBarButtonItem, WydUzywKatBarButtonItem, WydUzywPodKatBarButtonItem, NaCoWydanoPodKatBarButtonItem, NaCoWydanoKatBarButtonItem, WydNaOsobeMalejacoBarButtonItem, WydNaOsobeRosnacoBarButtonItem, WydPoMiejscachBarButtonItem, WydPoMiejscachDlaKatBarButtonItem, WydPoMiejscachDlaPodKatBarButtonItem, WydIloscBarButtonItem, WydKwotaBarButtonItem, WydKwotaNaDzienBarButtonItem, PrzyNaOkresBarButtonItem, PrzyNaOkresMalejacoBarButtonItem, PrzyNaOkresRosnacoBarButtonItem, PrzyNaOkresDlaKatBarButtonItem, PrzyNaOkresDlaPodKatBarButtonItem, PrzyWRokuDlaKatBarButtonItem, PrzyWRokuDlaPodKatBarButtonItem, PrzyPoKatMalejacoBarButtonItem, PrzyPoPodKatMalejacoBarButtonItem, PrzyDlaKatNaOkresBarButtonItem, PrzyDlaPodKatNaOkresBarButtonItem, UzywKatPrzyBarButtonItem, UzywPodKatPrzyBarButtonItem, SkadOtrzymanoPodKatBarButtonItem, SkadOtrzymanoKatBarButtonItem, PrzyPoMiejscachBarButtonItem, PrzyPoMiejscachDlaKatBarButtonItem, PrzyPoMiejscachDlaPodKatBarButtonItem, IloscPrzyNaDzienBarButtonItem, KwotaPrzyNaDzienBarButtonItem, PrzychodyNaDzienBarButtonItem, wydatkiVsPrzychodyBarButtonItem, wydPrzySrednieBarButtonItem, wydatkiVsPrzychodyWykresbarButtonItem, wydatkiVsPrzychodyRozniceBarButtonItem, dlugiVsOszczBarButtonItem, dlugiVsOszczSredniaNaDzienBarButtonItem, dlugiVsOszczWykresBarButtonItem, dlugiVsOszczRozniceBarButtonItem, histOperKwotaBarButtonItem, histOperIloscBarButtonItem, analizaDowolneWydatkiBarButtonItem, analizaDowolnePrzychodyBarButtonItem, analizaDowolneOszczednosciBarButtonItem, analizaDowolneDlugiBarButtonItem, analizaDowolneHistorieOperacjiBarButtonItem, analizaDowolneWydatkiVsPrzychodyBarButtonItem, WydOgraniczeniaDlaKatBarButtonItem, WydOgraniczeniaDlaPodKatBarButtonItem, bilansWierzytelnosciAnalizaBarButtonItem, czasTrwaniaPozyczekAnalizaBarButtonItem, najwiekszePozyczkiAnalizaBarButtonItem, najwiekszeNiesplaconePozyczkiAnalizaBarButtonItem, ktoNajczesciejPozyczaAnalizaBarButtonItem, wierzytelnosciNaOkresBarButtonItem, analizaDowolneWierzytelnosciBarButtonItem, NaCoWydanoBarButtonItem, SkadOtrzymanoBarButtonItem, licznikPraduBarSubItem, licznikWodyBarSubItem, licznikGazuBarSubItem, licznikCieplaBarSubItem, pradRozniceOdczytowBarButtonItem, pradZuzycieNaOkresBarButtonItem, wodaRozniceOdczytowBarButtonItem, wodaZuzycieNaOkresBarButtonItem, gazRozniceOdczytowBarButtonItem, gazZuzycieNaOkresBarButtonItem, cieploRozniceOdczytowBarButtonItem, cieploZuzycieNaOkresBarButtonItem, mojeAnalizyBarButtonItem, zapiszAnalizeBarButtonItem, wydatkiVsPrzychodyDlaKategoriiBarButtonItem, wydatkiVsPrzychodyDlaPodkategoriiBarButtonItem, wydatkiVsPrzychodyKategoriePodkategorieBarButtonItem, PrzychNaOsobeMalejacoBarButtonItem, PrzychNaOsobeRosnacoBarButtonItem, pradZuzycieNaOkresKwotowoBarButtonItem, wodaZuzycieNaOkresKwotowoBarButtonItem, gazZuzycieNaOkresKwotowoBarButtonItem, cieploZuzycieNaOkresKwotowoBarButtonItem,
            WydNaKwartalBarButtonItem, WydNaRokBarButtonItem, WydNaMiesiacBarButtonItem, WydNaTydzienBarButtonItem,
            PrzychodyNaRokBarButtonItem, PrzychodyNaKwartalBarButtonItem, PrzychodyNaMiesiacBarButtonItem, PrzychodyNaTydzienBarButtonItem,
            pradStrefyZuzycieNaOkresBarButtonItem,
            aktywaWProcentachBarButtonItem, aktywaWProcentachDlaWalutBarButtonItem,
            PrzychodySzacowaneBarButtonItem, barButtonItemHistPrzelewIloscNaMiesiac, analizaDowolneHistoriePrzelewowBarButtonItem,
            wydatkiVsPrzychodyPorownanieBarButtonItem});
            barManager.MaxItemId = 120;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(907, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 456);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(907, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 456);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(907, 0);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 456);
            // 
            // WydNaOkresBarButtonItem
            // 
            WydNaOkresBarButtonItem.Caption = "na okres rozliczeniowy";
            WydNaOkresBarButtonItem.Id = 0;
            WydNaOkresBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("WydNaOkresBarButtonItem.ImageOptions.Image");
            WydNaOkresBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("WydNaOkresBarButtonItem.ImageOptions.LargeImage");
            WydNaOkresBarButtonItem.Name = "WydNaOkresBarButtonItem";
            WydNaOkresBarButtonItem.ItemClick += WydNaOkresBarButtonItem_ItemClick;
            // 
            // oszczednosciWProcentachDlaWalutBarButtonItem
            // 
            oszczednosciWProcentachDlaWalutBarButtonItem.Caption = "wszystkie w procentach";
            oszczednosciWProcentachDlaWalutBarButtonItem.Id = 1;
            oszczednosciWProcentachDlaWalutBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("oszczednosciWProcentachDlaWalutBarButtonItem.ImageOptions.Image");
            oszczednosciWProcentachDlaWalutBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("oszczednosciWProcentachDlaWalutBarButtonItem.ImageOptions.LargeImage");
            oszczednosciWProcentachDlaWalutBarButtonItem.Name = "oszczednosciWProcentachDlaWalutBarButtonItem";
            oszczednosciWProcentachDlaWalutBarButtonItem.ItemClick += oszczednosciWProcentachDlaWalutBarButtonItem_ItemClick;
            // 
            // oszczednosciWProcentachbarButtonItem
            // 
            oszczednosciWProcentachbarButtonItem.Caption = "procentowo dla walut";
            oszczednosciWProcentachbarButtonItem.Id = 2;
            oszczednosciWProcentachbarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("oszczednosciWProcentachbarButtonItem.ImageOptions.Image");
            oszczednosciWProcentachbarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("oszczednosciWProcentachbarButtonItem.ImageOptions.LargeImage");
            oszczednosciWProcentachbarButtonItem.Name = "oszczednosciWProcentachbarButtonItem";
            oszczednosciWProcentachbarButtonItem.ItemClick += oszczednosciWProcentachbarButtonItem_ItemClick;
            // 
            // StanyOszczednosciWCzasieBarSubItem
            // 
            StanyOszczednosciWCzasieBarSubItem.Caption = "stany oszczędności w czasie";
            StanyOszczednosciWCzasieBarSubItem.Id = 3;
            StanyOszczednosciWCzasieBarSubItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("StanyOszczednosciWCzasieBarSubItem.ImageOptions.Image");
            StanyOszczednosciWCzasieBarSubItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("StanyOszczednosciWCzasieBarSubItem.ImageOptions.LargeImage");
            StanyOszczednosciWCzasieBarSubItem.Name = "StanyOszczednosciWCzasieBarSubItem";
            // 
            // dlugiWProcentachDlaWalutBarButtonItem
            // 
            dlugiWProcentachDlaWalutBarButtonItem.Caption = "wszystkie w procentach";
            dlugiWProcentachDlaWalutBarButtonItem.Id = 4;
            dlugiWProcentachDlaWalutBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("dlugiWProcentachDlaWalutBarButtonItem.ImageOptions.Image");
            dlugiWProcentachDlaWalutBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("dlugiWProcentachDlaWalutBarButtonItem.ImageOptions.LargeImage");
            dlugiWProcentachDlaWalutBarButtonItem.Name = "dlugiWProcentachDlaWalutBarButtonItem";
            dlugiWProcentachDlaWalutBarButtonItem.ItemClick += dlugiWProcentachDlaWalutBarButtonItem_ItemClick;
            // 
            // dlugiWProcentachbarButtonItem
            // 
            dlugiWProcentachbarButtonItem.Caption = "procentowo dla walut";
            dlugiWProcentachbarButtonItem.Id = 5;
            dlugiWProcentachbarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("dlugiWProcentachbarButtonItem.ImageOptions.Image");
            dlugiWProcentachbarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("dlugiWProcentachbarButtonItem.ImageOptions.LargeImage");
            dlugiWProcentachbarButtonItem.Name = "dlugiWProcentachbarButtonItem";
            dlugiWProcentachbarButtonItem.ItemClick += dlugiWProcentachbarButtonItem_ItemClick;
            // 
            // StanyDlugowWCzasieBarSubItem
            // 
            StanyDlugowWCzasieBarSubItem.Caption = "stany długów w czasie";
            StanyDlugowWCzasieBarSubItem.Id = 6;
            StanyDlugowWCzasieBarSubItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("StanyDlugowWCzasieBarSubItem.ImageOptions.Image");
            StanyDlugowWCzasieBarSubItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("StanyDlugowWCzasieBarSubItem.ImageOptions.LargeImage");
            StanyDlugowWCzasieBarSubItem.Name = "StanyDlugowWCzasieBarSubItem";
            // 
            // WydNaOkresMalejacoBarButtonItem
            // 
            WydNaOkresMalejacoBarButtonItem.Caption = "na okres rozliczeniowy malejąco";
            WydNaOkresMalejacoBarButtonItem.Id = 7;
            WydNaOkresMalejacoBarButtonItem.Name = "WydNaOkresMalejacoBarButtonItem";
            WydNaOkresMalejacoBarButtonItem.ItemClick += WydNaOkresMalejacoBarButtonItem_ItemClick;
            // 
            // WydNaOkresRosnacoBarButtonItem
            // 
            WydNaOkresRosnacoBarButtonItem.Caption = "na okres rozliczeniowy rosnąco";
            WydNaOkresRosnacoBarButtonItem.Id = 8;
            WydNaOkresRosnacoBarButtonItem.Name = "WydNaOkresRosnacoBarButtonItem";
            WydNaOkresRosnacoBarButtonItem.ItemClick += WydNaOkresRosnacoBarButtonItem_ItemClick;
            // 
            // WydNaOkresDlaKatBarButtonItem
            // 
            WydNaOkresDlaKatBarButtonItem.Caption = "na okres dla kategorii";
            WydNaOkresDlaKatBarButtonItem.Id = 9;
            WydNaOkresDlaKatBarButtonItem.Name = "WydNaOkresDlaKatBarButtonItem";
            WydNaOkresDlaKatBarButtonItem.ItemClick += WydNaOkresDlaKatBarButtonItem_ItemClick;
            // 
            // WydNaOkresDlaPodKatBarButtonItem
            // 
            WydNaOkresDlaPodKatBarButtonItem.Caption = "na okres dla podkategorii";
            WydNaOkresDlaPodKatBarButtonItem.Id = 10;
            WydNaOkresDlaPodKatBarButtonItem.Name = "WydNaOkresDlaPodKatBarButtonItem";
            WydNaOkresDlaPodKatBarButtonItem.ItemClick += WydNaOkresDlaPodKatBarButtonItem_ItemClick;
            // 
            // WydWRokuDlaKatBarButtonItem
            // 
            WydWRokuDlaKatBarButtonItem.Caption = "w roku dla kategorii";
            WydWRokuDlaKatBarButtonItem.Id = 11;
            WydWRokuDlaKatBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("WydWRokuDlaKatBarButtonItem.ImageOptions.Image");
            WydWRokuDlaKatBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("WydWRokuDlaKatBarButtonItem.ImageOptions.LargeImage");
            WydWRokuDlaKatBarButtonItem.Name = "WydWRokuDlaKatBarButtonItem";
            WydWRokuDlaKatBarButtonItem.ItemClick += WydWRokuDlaKatBarButtonItem_ItemClick;
            // 
            // WydWRokuDlaPodKatBarButtonItem
            // 
            WydWRokuDlaPodKatBarButtonItem.Caption = "w roku dla podkategorii";
            WydWRokuDlaPodKatBarButtonItem.Id = 12;
            WydWRokuDlaPodKatBarButtonItem.Name = "WydWRokuDlaPodKatBarButtonItem";
            WydWRokuDlaPodKatBarButtonItem.ItemClick += WydWRokuDlaPodKatBarButtonItem_ItemClick;
            // 
            // WydPoKatMalejacoBarButtonItem
            // 
            WydPoKatMalejacoBarButtonItem.Caption = "po kategoriach malejąco";
            WydPoKatMalejacoBarButtonItem.Id = 13;
            WydPoKatMalejacoBarButtonItem.ImageOptions.Image = Properties.Resources.puzzle_gs_16x16;
            WydPoKatMalejacoBarButtonItem.Name = "WydPoKatMalejacoBarButtonItem";
            WydPoKatMalejacoBarButtonItem.ItemClick += WydPoKatMalejacoBarButtonItem_ItemClick;
            // 
            // WydPoPodKatMalejacoBarButtonItem
            // 
            WydPoPodKatMalejacoBarButtonItem.Caption = "po podkategoriach malejąco";
            WydPoPodKatMalejacoBarButtonItem.Id = 14;
            WydPoPodKatMalejacoBarButtonItem.Name = "WydPoPodKatMalejacoBarButtonItem";
            WydPoPodKatMalejacoBarButtonItem.ItemClick += WydPoPodKatMalejacoBarButtonItem_ItemClick;
            // 
            // WydDlaKatNaOkresBarButtonItem
            // 
            WydDlaKatNaOkresBarButtonItem.Caption = "dla kategorii na okres";
            WydDlaKatNaOkresBarButtonItem.Id = 15;
            WydDlaKatNaOkresBarButtonItem.Name = "WydDlaKatNaOkresBarButtonItem";
            WydDlaKatNaOkresBarButtonItem.ItemClick += WydDlaKatNaOkresBarButtonItem_ItemClick;
            // 
            // WydDlaPodKatNaOkresBarButtonItem
            // 
            WydDlaPodKatNaOkresBarButtonItem.Caption = "dla podkategorii na okres";
            WydDlaPodKatNaOkresBarButtonItem.Id = 16;
            WydDlaPodKatNaOkresBarButtonItem.Name = "WydDlaPodKatNaOkresBarButtonItem";
            WydDlaPodKatNaOkresBarButtonItem.ItemClick += WydDlaPodKatNaOkresBarButtonItem_ItemClick;
            // 
            // WydUzywKatBarButtonItem
            // 
            WydUzywKatBarButtonItem.Caption = "używalność kategorii";
            WydUzywKatBarButtonItem.Id = 17;
            WydUzywKatBarButtonItem.Name = "WydUzywKatBarButtonItem";
            WydUzywKatBarButtonItem.ItemClick += WydUzywKatBarButtonItem_ItemClick;
            // 
            // WydUzywPodKatBarButtonItem
            // 
            WydUzywPodKatBarButtonItem.Caption = "używalność podkategorii";
            WydUzywPodKatBarButtonItem.Id = 18;
            WydUzywPodKatBarButtonItem.Name = "WydUzywPodKatBarButtonItem";
            WydUzywPodKatBarButtonItem.ItemClick += WydUzywPodKatBarButtonItem_ItemClick;
            // 
            // NaCoWydanoPodKatBarButtonItem
            // 
            NaCoWydanoPodKatBarButtonItem.Caption = "na co najwięcej wydano - podkategorie";
            NaCoWydanoPodKatBarButtonItem.Id = 19;
            NaCoWydanoPodKatBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("NaCoWydanoPodKatBarButtonItem.ImageOptions.Image");
            NaCoWydanoPodKatBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("NaCoWydanoPodKatBarButtonItem.ImageOptions.LargeImage");
            NaCoWydanoPodKatBarButtonItem.Name = "NaCoWydanoPodKatBarButtonItem";
            NaCoWydanoPodKatBarButtonItem.ItemClick += NaCoWydanoPodKatBarButtonItem_ItemClick;
            // 
            // NaCoWydanoKatBarButtonItem
            // 
            NaCoWydanoKatBarButtonItem.Caption = "na co najwięcej wydano - kategorie";
            NaCoWydanoKatBarButtonItem.Id = 20;
            NaCoWydanoKatBarButtonItem.Name = "NaCoWydanoKatBarButtonItem";
            NaCoWydanoKatBarButtonItem.ItemClick += NaCoWydanoKatBarButtonItem_ItemClick;
            // 
            // WydNaOsobeMalejacoBarButtonItem
            // 
            WydNaOsobeMalejacoBarButtonItem.Caption = "na osobę malejąco";
            WydNaOsobeMalejacoBarButtonItem.Id = 21;
            WydNaOsobeMalejacoBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("WydNaOsobeMalejacoBarButtonItem.ImageOptions.Image");
            WydNaOsobeMalejacoBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("WydNaOsobeMalejacoBarButtonItem.ImageOptions.LargeImage");
            WydNaOsobeMalejacoBarButtonItem.Name = "WydNaOsobeMalejacoBarButtonItem";
            WydNaOsobeMalejacoBarButtonItem.ItemClick += WydNaOsobeMalejacoBarButtonItem_ItemClick;
            // 
            // WydNaOsobeRosnacoBarButtonItem
            // 
            WydNaOsobeRosnacoBarButtonItem.Caption = "na osobę rosnąco";
            WydNaOsobeRosnacoBarButtonItem.Id = 22;
            WydNaOsobeRosnacoBarButtonItem.Name = "WydNaOsobeRosnacoBarButtonItem";
            WydNaOsobeRosnacoBarButtonItem.ItemClick += WydNaOsobeRosnacoBarButtonItem_ItemClick;
            // 
            // WydPoMiejscachBarButtonItem
            // 
            WydPoMiejscachBarButtonItem.Caption = "po miejscach wydatków";
            WydPoMiejscachBarButtonItem.Id = 23;
            WydPoMiejscachBarButtonItem.ImageOptions.Image = Properties.Resources.shop_16x16;
            WydPoMiejscachBarButtonItem.Name = "WydPoMiejscachBarButtonItem";
            WydPoMiejscachBarButtonItem.ItemClick += WydPoMiejscachBarButtonItem_ItemClick;
            // 
            // WydPoMiejscachDlaKatBarButtonItem
            // 
            WydPoMiejscachDlaKatBarButtonItem.Caption = "po miejscach wydatków dla kategorii";
            WydPoMiejscachDlaKatBarButtonItem.Id = 24;
            WydPoMiejscachDlaKatBarButtonItem.Name = "WydPoMiejscachDlaKatBarButtonItem";
            WydPoMiejscachDlaKatBarButtonItem.ItemClick += WydPoMiejscachDlaKatBarButtonItem_ItemClick;
            // 
            // WydPoMiejscachDlaPodKatBarButtonItem
            // 
            WydPoMiejscachDlaPodKatBarButtonItem.Caption = "po miejscach wydatków dla podkategorii";
            WydPoMiejscachDlaPodKatBarButtonItem.Id = 25;
            WydPoMiejscachDlaPodKatBarButtonItem.Name = "WydPoMiejscachDlaPodKatBarButtonItem";
            WydPoMiejscachDlaPodKatBarButtonItem.ItemClick += WydPoMiejscachDlaPodKatBarButtonItem_ItemClick;
            // 
            // WydIloscBarButtonItem
            // 
            WydIloscBarButtonItem.Caption = "ilość wydatków na dzień tygodnia";
            WydIloscBarButtonItem.Id = 26;
            WydIloscBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("WydIloscBarButtonItem.ImageOptions.Image");
            WydIloscBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("WydIloscBarButtonItem.ImageOptions.LargeImage");
            WydIloscBarButtonItem.Name = "WydIloscBarButtonItem";
            WydIloscBarButtonItem.ItemClick += WydIloscBarButtonItem_ItemClick;
            // 
            // WydKwotaBarButtonItem
            // 
            WydKwotaBarButtonItem.Caption = "kwota wydatków na dzień tygodnia";
            WydKwotaBarButtonItem.Id = 27;
            WydKwotaBarButtonItem.Name = "WydKwotaBarButtonItem";
            WydKwotaBarButtonItem.ItemClick += WydKwotaBarButtonItem_ItemClick;
            // 
            // WydKwotaNaDzienBarButtonItem
            // 
            WydKwotaNaDzienBarButtonItem.Caption = "na dzień";
            WydKwotaNaDzienBarButtonItem.Id = 28;
            WydKwotaNaDzienBarButtonItem.Name = "WydKwotaNaDzienBarButtonItem";
            WydKwotaNaDzienBarButtonItem.ItemClick += WydKwotaNaDzienBarButtonItem_ItemClick;
            // 
            // PrzyNaOkresBarButtonItem
            // 
            PrzyNaOkresBarButtonItem.Caption = "na okres rozliczeniowy";
            PrzyNaOkresBarButtonItem.Id = 29;
            PrzyNaOkresBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("PrzyNaOkresBarButtonItem.ImageOptions.Image");
            PrzyNaOkresBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("PrzyNaOkresBarButtonItem.ImageOptions.LargeImage");
            PrzyNaOkresBarButtonItem.Name = "PrzyNaOkresBarButtonItem";
            PrzyNaOkresBarButtonItem.ItemClick += PrzyNaOkresBarButtonItem_ItemClick;
            // 
            // PrzyNaOkresMalejacoBarButtonItem
            // 
            PrzyNaOkresMalejacoBarButtonItem.Caption = "na okres rozliczeniowy malejąco";
            PrzyNaOkresMalejacoBarButtonItem.Id = 30;
            PrzyNaOkresMalejacoBarButtonItem.Name = "PrzyNaOkresMalejacoBarButtonItem";
            PrzyNaOkresMalejacoBarButtonItem.ItemClick += PrzyNaOkresMalejacoBarButtonItem_ItemClick;
            // 
            // PrzyNaOkresRosnacoBarButtonItem
            // 
            PrzyNaOkresRosnacoBarButtonItem.Caption = "na okres rozliczeniowy rosnąco";
            PrzyNaOkresRosnacoBarButtonItem.Id = 31;
            PrzyNaOkresRosnacoBarButtonItem.Name = "PrzyNaOkresRosnacoBarButtonItem";
            PrzyNaOkresRosnacoBarButtonItem.ItemClick += PrzyNaOkresRosnacoBarButtonItem_ItemClick;
            // 
            // PrzyNaOkresDlaKatBarButtonItem
            // 
            PrzyNaOkresDlaKatBarButtonItem.Caption = "na okres rozliczeniowy dla kategorii";
            PrzyNaOkresDlaKatBarButtonItem.Id = 32;
            PrzyNaOkresDlaKatBarButtonItem.Name = "PrzyNaOkresDlaKatBarButtonItem";
            PrzyNaOkresDlaKatBarButtonItem.ItemClick += PrzyNaOkresDlaKatBarButtonItem_ItemClick;
            // 
            // PrzyNaOkresDlaPodKatBarButtonItem
            // 
            PrzyNaOkresDlaPodKatBarButtonItem.Caption = "na okres rozliczeniowy dla podkategorii";
            PrzyNaOkresDlaPodKatBarButtonItem.Id = 33;
            PrzyNaOkresDlaPodKatBarButtonItem.Name = "PrzyNaOkresDlaPodKatBarButtonItem";
            PrzyNaOkresDlaPodKatBarButtonItem.ItemClick += PrzyNaOkresDlaPodKatBarButtonItem_ItemClick;
            // 
            // PrzyWRokuDlaKatBarButtonItem
            // 
            PrzyWRokuDlaKatBarButtonItem.Caption = "w roku dla kategorii";
            PrzyWRokuDlaKatBarButtonItem.Id = 34;
            PrzyWRokuDlaKatBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("PrzyWRokuDlaKatBarButtonItem.ImageOptions.Image");
            PrzyWRokuDlaKatBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("PrzyWRokuDlaKatBarButtonItem.ImageOptions.LargeImage");
            PrzyWRokuDlaKatBarButtonItem.Name = "PrzyWRokuDlaKatBarButtonItem";
            PrzyWRokuDlaKatBarButtonItem.ItemClick += PrzyWRokuDlaKatBarButtonItem_ItemClick;
            // 
            // PrzyWRokuDlaPodKatBarButtonItem
            // 
            PrzyWRokuDlaPodKatBarButtonItem.Caption = "w roku dla podkategorii";
            PrzyWRokuDlaPodKatBarButtonItem.Id = 35;
            PrzyWRokuDlaPodKatBarButtonItem.Name = "PrzyWRokuDlaPodKatBarButtonItem";
            PrzyWRokuDlaPodKatBarButtonItem.ItemClick += PrzyWRokuDlaPodKatBarButtonItem_ItemClick;
            // 
            // PrzyPoKatMalejacoBarButtonItem
            // 
            PrzyPoKatMalejacoBarButtonItem.Caption = "po kategoriach malejąco";
            PrzyPoKatMalejacoBarButtonItem.Id = 36;
            PrzyPoKatMalejacoBarButtonItem.ImageOptions.Image = Properties.Resources.puzzle_gs_16x16;
            PrzyPoKatMalejacoBarButtonItem.Name = "PrzyPoKatMalejacoBarButtonItem";
            PrzyPoKatMalejacoBarButtonItem.ItemClick += PrzyPoKatMalejacoBarButtonItem_ItemClick;
            // 
            // PrzyPoPodKatMalejacoBarButtonItem
            // 
            PrzyPoPodKatMalejacoBarButtonItem.Caption = "po podkategoriach malejąco";
            PrzyPoPodKatMalejacoBarButtonItem.Id = 37;
            PrzyPoPodKatMalejacoBarButtonItem.Name = "PrzyPoPodKatMalejacoBarButtonItem";
            PrzyPoPodKatMalejacoBarButtonItem.ItemClick += PrzyPoPodKatMalejacoBarButtonItem_ItemClick;
            // 
            // PrzyDlaKatNaOkresBarButtonItem
            // 
            PrzyDlaKatNaOkresBarButtonItem.Caption = "dla kategorii na okres";
            PrzyDlaKatNaOkresBarButtonItem.Id = 38;
            PrzyDlaKatNaOkresBarButtonItem.ImageOptions.Image = Properties.Resources.puzzle_gs_16x16;
            PrzyDlaKatNaOkresBarButtonItem.Name = "PrzyDlaKatNaOkresBarButtonItem";
            PrzyDlaKatNaOkresBarButtonItem.ItemClick += PrzyDlaKatNaOkresBarButtonItem_ItemClick;
            // 
            // PrzyDlaPodKatNaOkresBarButtonItem
            // 
            PrzyDlaPodKatNaOkresBarButtonItem.Caption = "dla podkategorii na okres";
            PrzyDlaPodKatNaOkresBarButtonItem.Id = 39;
            PrzyDlaPodKatNaOkresBarButtonItem.Name = "PrzyDlaPodKatNaOkresBarButtonItem";
            PrzyDlaPodKatNaOkresBarButtonItem.ItemClick += PrzyDlaPodKatNaOkresBarButtonItem_ItemClick;
            // 
            // UzywKatPrzyBarButtonItem
            // 
            UzywKatPrzyBarButtonItem.Caption = "używalność kategorii przychodów";
            UzywKatPrzyBarButtonItem.Id = 40;
            UzywKatPrzyBarButtonItem.Name = "UzywKatPrzyBarButtonItem";
            UzywKatPrzyBarButtonItem.ItemClick += UzywKatPrzyBarButtonItem_ItemClick;
            // 
            // UzywPodKatPrzyBarButtonItem
            // 
            UzywPodKatPrzyBarButtonItem.Caption = "używalność podkategorii przychodów";
            UzywPodKatPrzyBarButtonItem.Id = 41;
            UzywPodKatPrzyBarButtonItem.Name = "UzywPodKatPrzyBarButtonItem";
            UzywPodKatPrzyBarButtonItem.ItemClick += UzywPodKatPrzyBarButtonItem_ItemClick;
            // 
            // SkadOtrzymanoPodKatBarButtonItem
            // 
            SkadOtrzymanoPodKatBarButtonItem.Caption = "skąd najwięcej otrzymano - podkategorie";
            SkadOtrzymanoPodKatBarButtonItem.Id = 42;
            SkadOtrzymanoPodKatBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SkadOtrzymanoPodKatBarButtonItem.ImageOptions.Image");
            SkadOtrzymanoPodKatBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("SkadOtrzymanoPodKatBarButtonItem.ImageOptions.LargeImage");
            SkadOtrzymanoPodKatBarButtonItem.Name = "SkadOtrzymanoPodKatBarButtonItem";
            SkadOtrzymanoPodKatBarButtonItem.ItemClick += SkadOtrzymanoPodKatBarButtonItem_ItemClick;
            // 
            // SkadOtrzymanoKatBarButtonItem
            // 
            SkadOtrzymanoKatBarButtonItem.Caption = "skąd najwięcej otrzymano - kategorie";
            SkadOtrzymanoKatBarButtonItem.Id = 43;
            SkadOtrzymanoKatBarButtonItem.Name = "SkadOtrzymanoKatBarButtonItem";
            SkadOtrzymanoKatBarButtonItem.ItemClick += SkadOtrzymanoKatBarButtonItem_ItemClick;
            // 
            // PrzyPoMiejscachBarButtonItem
            // 
            PrzyPoMiejscachBarButtonItem.Caption = "po miejscach przychodów";
            PrzyPoMiejscachBarButtonItem.Id = 44;
            PrzyPoMiejscachBarButtonItem.ImageOptions.Image = Properties.Resources.shop_16x16;
            PrzyPoMiejscachBarButtonItem.Name = "PrzyPoMiejscachBarButtonItem";
            PrzyPoMiejscachBarButtonItem.ItemClick += PrzyPoMiejscachBarButtonItem_ItemClick;
            // 
            // PrzyPoMiejscachDlaKatBarButtonItem
            // 
            PrzyPoMiejscachDlaKatBarButtonItem.Caption = "po miejscach przychodów dla kategorii";
            PrzyPoMiejscachDlaKatBarButtonItem.Id = 45;
            PrzyPoMiejscachDlaKatBarButtonItem.Name = "PrzyPoMiejscachDlaKatBarButtonItem";
            PrzyPoMiejscachDlaKatBarButtonItem.ItemClick += PrzyPoMiejscachDlaKatBarButtonItem_ItemClick;
            // 
            // PrzyPoMiejscachDlaPodKatBarButtonItem
            // 
            PrzyPoMiejscachDlaPodKatBarButtonItem.Caption = "po miejscach przychodów dla podkategorii";
            PrzyPoMiejscachDlaPodKatBarButtonItem.Id = 46;
            PrzyPoMiejscachDlaPodKatBarButtonItem.Name = "PrzyPoMiejscachDlaPodKatBarButtonItem";
            PrzyPoMiejscachDlaPodKatBarButtonItem.ItemClick += PrzyPoMiejscachDlaPodKatBarButtonItem_ItemClick;
            // 
            // IloscPrzyNaDzienBarButtonItem
            // 
            IloscPrzyNaDzienBarButtonItem.Caption = "ilość przychodów na dzień tygodnia";
            IloscPrzyNaDzienBarButtonItem.Id = 47;
            IloscPrzyNaDzienBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("IloscPrzyNaDzienBarButtonItem.ImageOptions.Image");
            IloscPrzyNaDzienBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("IloscPrzyNaDzienBarButtonItem.ImageOptions.LargeImage");
            IloscPrzyNaDzienBarButtonItem.Name = "IloscPrzyNaDzienBarButtonItem";
            IloscPrzyNaDzienBarButtonItem.ItemClick += IloscPrzyNaDzienBarButtonItem_ItemClick;
            // 
            // KwotaPrzyNaDzienBarButtonItem
            // 
            KwotaPrzyNaDzienBarButtonItem.Caption = "kwota przychodów na dzień tygodnia";
            KwotaPrzyNaDzienBarButtonItem.Id = 48;
            KwotaPrzyNaDzienBarButtonItem.Name = "KwotaPrzyNaDzienBarButtonItem";
            KwotaPrzyNaDzienBarButtonItem.ItemClick += KwotaPrzyNaDzienBarButtonItem_ItemClick;
            // 
            // PrzychodyNaDzienBarButtonItem
            // 
            PrzychodyNaDzienBarButtonItem.Caption = "na dzień";
            PrzychodyNaDzienBarButtonItem.Id = 49;
            PrzychodyNaDzienBarButtonItem.Name = "PrzychodyNaDzienBarButtonItem";
            PrzychodyNaDzienBarButtonItem.ItemClick += PrzychodyNaDzienBarButtonItem_ItemClick;
            // 
            // wydatkiVsPrzychodyBarButtonItem
            // 
            wydatkiVsPrzychodyBarButtonItem.Caption = "wydatki i przychody";
            wydatkiVsPrzychodyBarButtonItem.Id = 50;
            wydatkiVsPrzychodyBarButtonItem.ImageOptions.Image = Properties.Resources.wydVSprzych_16x16;
            wydatkiVsPrzychodyBarButtonItem.Name = "wydatkiVsPrzychodyBarButtonItem";
            wydatkiVsPrzychodyBarButtonItem.ItemClick += wydatkiVsPrzychodybarButtonItem_ItemClick;
            // 
            // wydPrzySrednieBarButtonItem
            // 
            wydPrzySrednieBarButtonItem.Caption = "średnie na dzień";
            wydPrzySrednieBarButtonItem.Id = 51;
            wydPrzySrednieBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("wydPrzySrednieBarButtonItem.ImageOptions.Image");
            wydPrzySrednieBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("wydPrzySrednieBarButtonItem.ImageOptions.LargeImage");
            wydPrzySrednieBarButtonItem.Name = "wydPrzySrednieBarButtonItem";
            wydPrzySrednieBarButtonItem.ItemClick += wydPrzySrednieBarButtonItem_ItemClick;
            // 
            // wydatkiVsPrzychodyWykresbarButtonItem
            // 
            wydatkiVsPrzychodyWykresbarButtonItem.Caption = "na okres (wykres)";
            wydatkiVsPrzychodyWykresbarButtonItem.Id = 52;
            wydatkiVsPrzychodyWykresbarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("wydatkiVsPrzychodyWykresbarButtonItem.ImageOptions.Image");
            wydatkiVsPrzychodyWykresbarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("wydatkiVsPrzychodyWykresbarButtonItem.ImageOptions.LargeImage");
            wydatkiVsPrzychodyWykresbarButtonItem.Name = "wydatkiVsPrzychodyWykresbarButtonItem";
            wydatkiVsPrzychodyWykresbarButtonItem.ItemClick += wydatkiVsPrzychodyWykresbarButtonItem_ItemClick;
            // 
            // wydatkiVsPrzychodyRozniceBarButtonItem
            // 
            wydatkiVsPrzychodyRozniceBarButtonItem.Caption = "różnice";
            wydatkiVsPrzychodyRozniceBarButtonItem.Id = 53;
            wydatkiVsPrzychodyRozniceBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("wydatkiVsPrzychodyRozniceBarButtonItem.ImageOptions.Image");
            wydatkiVsPrzychodyRozniceBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("wydatkiVsPrzychodyRozniceBarButtonItem.ImageOptions.LargeImage");
            wydatkiVsPrzychodyRozniceBarButtonItem.Name = "wydatkiVsPrzychodyRozniceBarButtonItem";
            wydatkiVsPrzychodyRozniceBarButtonItem.ItemClick += wydatkiVsPrzychodyRozniceBarButtonItem_ItemClick;
            // 
            // dlugiVsOszczBarButtonItem
            // 
            dlugiVsOszczBarButtonItem.Caption = "długi i oszczędności";
            dlugiVsOszczBarButtonItem.Id = 54;
            dlugiVsOszczBarButtonItem.ImageOptions.Image = Properties.Resources.oszczVsDlug_16x16;
            dlugiVsOszczBarButtonItem.Name = "dlugiVsOszczBarButtonItem";
            dlugiVsOszczBarButtonItem.ItemClick += dlugiVsOszczBarButtonItem_ItemClick;
            // 
            // dlugiVsOszczSredniaNaDzienBarButtonItem
            // 
            dlugiVsOszczSredniaNaDzienBarButtonItem.Caption = "średnia na dzień";
            dlugiVsOszczSredniaNaDzienBarButtonItem.Id = 55;
            dlugiVsOszczSredniaNaDzienBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("dlugiVsOszczSredniaNaDzienBarButtonItem.ImageOptions.Image");
            dlugiVsOszczSredniaNaDzienBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("dlugiVsOszczSredniaNaDzienBarButtonItem.ImageOptions.LargeImage");
            dlugiVsOszczSredniaNaDzienBarButtonItem.Name = "dlugiVsOszczSredniaNaDzienBarButtonItem";
            dlugiVsOszczSredniaNaDzienBarButtonItem.ItemClick += dlugiVsOszczSredniaNaDzienBarButtonItem_ItemClick;
            // 
            // dlugiVsOszczWykresBarButtonItem
            // 
            dlugiVsOszczWykresBarButtonItem.Caption = "wykres";
            dlugiVsOszczWykresBarButtonItem.Id = 56;
            dlugiVsOszczWykresBarButtonItem.Name = "dlugiVsOszczWykresBarButtonItem";
            dlugiVsOszczWykresBarButtonItem.ItemClick += dlugiVsOszczWykresBarButtonItem_ItemClick;
            // 
            // dlugiVsOszczRozniceBarButtonItem
            // 
            dlugiVsOszczRozniceBarButtonItem.Caption = "różnice";
            dlugiVsOszczRozniceBarButtonItem.Id = 57;
            dlugiVsOszczRozniceBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("dlugiVsOszczRozniceBarButtonItem.ImageOptions.Image");
            dlugiVsOszczRozniceBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("dlugiVsOszczRozniceBarButtonItem.ImageOptions.LargeImage");
            dlugiVsOszczRozniceBarButtonItem.Name = "dlugiVsOszczRozniceBarButtonItem";
            dlugiVsOszczRozniceBarButtonItem.ItemClick += dlugiVsOszczRozniceBarButtonItem_ItemClick;
            // 
            // histOperKwotaBarButtonItem
            // 
            histOperKwotaBarButtonItem.Caption = "historia - kwoty operacji";
            histOperKwotaBarButtonItem.Id = 58;
            histOperKwotaBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("histOperKwotaBarButtonItem.ImageOptions.Image");
            histOperKwotaBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("histOperKwotaBarButtonItem.ImageOptions.LargeImage");
            histOperKwotaBarButtonItem.Name = "histOperKwotaBarButtonItem";
            histOperKwotaBarButtonItem.ItemClick += histOperKwotaBarButtonItem_ItemClick;
            // 
            // histOperIloscBarButtonItem
            // 
            histOperIloscBarButtonItem.Caption = "historia - ilości operacji";
            histOperIloscBarButtonItem.Id = 59;
            histOperIloscBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("histOperIloscBarButtonItem.ImageOptions.Image");
            histOperIloscBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("histOperIloscBarButtonItem.ImageOptions.LargeImage");
            histOperIloscBarButtonItem.Name = "histOperIloscBarButtonItem";
            histOperIloscBarButtonItem.ItemClick += histOperIloscBarButtonItem_ItemClick;
            // 
            // analizaDowolneWydatkiBarButtonItem
            // 
            analizaDowolneWydatkiBarButtonItem.Caption = "Wydatki";
            analizaDowolneWydatkiBarButtonItem.Id = 60;
            analizaDowolneWydatkiBarButtonItem.ImageOptions.Image = Properties.Resources.wallet_minus_16x16;
            analizaDowolneWydatkiBarButtonItem.Name = "analizaDowolneWydatkiBarButtonItem";
            analizaDowolneWydatkiBarButtonItem.ItemClick += analizaDowolneWydatkiBarButtonItem_ItemClick;
            // 
            // analizaDowolnePrzychodyBarButtonItem
            // 
            analizaDowolnePrzychodyBarButtonItem.Caption = "Przychody";
            analizaDowolnePrzychodyBarButtonItem.Id = 61;
            analizaDowolnePrzychodyBarButtonItem.ImageOptions.Image = Properties.Resources.wallet_plus_16x16;
            analizaDowolnePrzychodyBarButtonItem.Name = "analizaDowolnePrzychodyBarButtonItem";
            analizaDowolnePrzychodyBarButtonItem.ItemClick += analizaDowolnePrzychodyBarButtonItem_ItemClick;
            // 
            // analizaDowolneOszczednosciBarButtonItem
            // 
            analizaDowolneOszczednosciBarButtonItem.Caption = "Oszczędności";
            analizaDowolneOszczednosciBarButtonItem.Id = 62;
            analizaDowolneOszczednosciBarButtonItem.ImageOptions.Image = Properties.Resources.wallet_16x16;
            analizaDowolneOszczednosciBarButtonItem.Name = "analizaDowolneOszczednosciBarButtonItem";
            analizaDowolneOszczednosciBarButtonItem.ItemClick += analizaDowolneOszczednosciBarButtonItem_ItemClick;
            // 
            // analizaDowolneDlugiBarButtonItem
            // 
            analizaDowolneDlugiBarButtonItem.Caption = "Długi";
            analizaDowolneDlugiBarButtonItem.Id = 63;
            analizaDowolneDlugiBarButtonItem.ImageOptions.Image = Properties.Resources.wallet_exclamation_16x16;
            analizaDowolneDlugiBarButtonItem.Name = "analizaDowolneDlugiBarButtonItem";
            analizaDowolneDlugiBarButtonItem.ItemClick += analizaDowolneDlugiBarButtonItem_ItemClick;
            // 
            // analizaDowolneHistorieOperacjiBarButtonItem
            // 
            analizaDowolneHistorieOperacjiBarButtonItem.Caption = "Historia operacji";
            analizaDowolneHistorieOperacjiBarButtonItem.Id = 64;
            analizaDowolneHistorieOperacjiBarButtonItem.ImageOptions.Image = Properties.Resources.hist_oper_16x16;
            analizaDowolneHistorieOperacjiBarButtonItem.ImageOptions.LargeImage = Properties.Resources.hist_oper_32x32;
            analizaDowolneHistorieOperacjiBarButtonItem.Name = "analizaDowolneHistorieOperacjiBarButtonItem";
            analizaDowolneHistorieOperacjiBarButtonItem.ItemClick += analizaDowolneHistorieOperacjiBarButtonItem_ItemClick;
            // 
            // analizaDowolneWydatkiVsPrzychodyBarButtonItem
            // 
            analizaDowolneWydatkiVsPrzychodyBarButtonItem.Caption = "Wydatki vs Przychody";
            analizaDowolneWydatkiVsPrzychodyBarButtonItem.Id = 66;
            analizaDowolneWydatkiVsPrzychodyBarButtonItem.ImageOptions.Image = Properties.Resources.wydVSprzych_16x16;
            analizaDowolneWydatkiVsPrzychodyBarButtonItem.Name = "analizaDowolneWydatkiVsPrzychodyBarButtonItem";
            analizaDowolneWydatkiVsPrzychodyBarButtonItem.ItemClick += analizaDowolneWydatkiVsPrzychodyBarButtonItem_ItemClick;
            // 
            // WydOgraniczeniaDlaKatBarButtonItem
            // 
            WydOgraniczeniaDlaKatBarButtonItem.Caption = "ograniczenia dla kategorii";
            WydOgraniczeniaDlaKatBarButtonItem.Id = 67;
            WydOgraniczeniaDlaKatBarButtonItem.ImageOptions.Image = Properties.Resources.limit_16x16;
            WydOgraniczeniaDlaKatBarButtonItem.Name = "WydOgraniczeniaDlaKatBarButtonItem";
            WydOgraniczeniaDlaKatBarButtonItem.ItemClick += WydOgraniczeniaDlaKatBarButtonItem_ItemClick;
            // 
            // WydOgraniczeniaDlaPodKatBarButtonItem
            // 
            WydOgraniczeniaDlaPodKatBarButtonItem.Caption = "ograniczenia dla podkategorii";
            WydOgraniczeniaDlaPodKatBarButtonItem.Id = 68;
            WydOgraniczeniaDlaPodKatBarButtonItem.Name = "WydOgraniczeniaDlaPodKatBarButtonItem";
            WydOgraniczeniaDlaPodKatBarButtonItem.ItemClick += WydOgraniczeniaDlaPodKatBarButtonItem_ItemClick;
            // 
            // bilansWierzytelnosciAnalizaBarButtonItem
            // 
            bilansWierzytelnosciAnalizaBarButtonItem.Caption = "bilans wierzytelności";
            bilansWierzytelnosciAnalizaBarButtonItem.Id = 70;
            bilansWierzytelnosciAnalizaBarButtonItem.ImageOptions.Image = Properties.Resources.wierzytelnosci_16x16;
            bilansWierzytelnosciAnalizaBarButtonItem.Name = "bilansWierzytelnosciAnalizaBarButtonItem";
            bilansWierzytelnosciAnalizaBarButtonItem.ItemClick += bilansWierzytelnosciAnalizaBarButtonItem_ItemClick;
            // 
            // czasTrwaniaPozyczekAnalizaBarButtonItem
            // 
            czasTrwaniaPozyczekAnalizaBarButtonItem.Caption = "czas trwania pożyczek";
            czasTrwaniaPozyczekAnalizaBarButtonItem.Id = 71;
            czasTrwaniaPozyczekAnalizaBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("czasTrwaniaPozyczekAnalizaBarButtonItem.ImageOptions.Image");
            czasTrwaniaPozyczekAnalizaBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("czasTrwaniaPozyczekAnalizaBarButtonItem.ImageOptions.LargeImage");
            czasTrwaniaPozyczekAnalizaBarButtonItem.Name = "czasTrwaniaPozyczekAnalizaBarButtonItem";
            czasTrwaniaPozyczekAnalizaBarButtonItem.ItemClick += czasTrwaniaPozyczekAnalizaBarButtonItem_ItemClick;
            // 
            // najwiekszePozyczkiAnalizaBarButtonItem
            // 
            najwiekszePozyczkiAnalizaBarButtonItem.Caption = "największe pożyczki";
            najwiekszePozyczkiAnalizaBarButtonItem.Id = 72;
            najwiekszePozyczkiAnalizaBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("najwiekszePozyczkiAnalizaBarButtonItem.ImageOptions.Image");
            najwiekszePozyczkiAnalizaBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("najwiekszePozyczkiAnalizaBarButtonItem.ImageOptions.LargeImage");
            najwiekszePozyczkiAnalizaBarButtonItem.Name = "najwiekszePozyczkiAnalizaBarButtonItem";
            najwiekszePozyczkiAnalizaBarButtonItem.ItemClick += najwiekszePozyczkiAnalizaBarButtonItem_ItemClick;
            // 
            // najwiekszeNiesplaconePozyczkiAnalizaBarButtonItem
            // 
            najwiekszeNiesplaconePozyczkiAnalizaBarButtonItem.Caption = "największe niespłacone pożyczki";
            najwiekszeNiesplaconePozyczkiAnalizaBarButtonItem.Id = 73;
            najwiekszeNiesplaconePozyczkiAnalizaBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("najwiekszeNiesplaconePozyczkiAnalizaBarButtonItem.ImageOptions.Image");
            najwiekszeNiesplaconePozyczkiAnalizaBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("najwiekszeNiesplaconePozyczkiAnalizaBarButtonItem.ImageOptions.LargeImage");
            najwiekszeNiesplaconePozyczkiAnalizaBarButtonItem.Name = "najwiekszeNiesplaconePozyczkiAnalizaBarButtonItem";
            najwiekszeNiesplaconePozyczkiAnalizaBarButtonItem.ItemClick += najwiekszeNiesplaconePozyczkiAnalizaBarButtonItem_ItemClick;
            // 
            // ktoNajczesciejPozyczaAnalizaBarButtonItem
            // 
            ktoNajczesciejPozyczaAnalizaBarButtonItem.Caption = "kto najczęściej pożycza";
            ktoNajczesciejPozyczaAnalizaBarButtonItem.Id = 74;
            ktoNajczesciejPozyczaAnalizaBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("ktoNajczesciejPozyczaAnalizaBarButtonItem.ImageOptions.Image");
            ktoNajczesciejPozyczaAnalizaBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("ktoNajczesciejPozyczaAnalizaBarButtonItem.ImageOptions.LargeImage");
            ktoNajczesciejPozyczaAnalizaBarButtonItem.Name = "ktoNajczesciejPozyczaAnalizaBarButtonItem";
            ktoNajczesciejPozyczaAnalizaBarButtonItem.ItemClick += ktoNajczesciejPozyczaAnalizaBarButtonItem_ItemClick;
            // 
            // wierzytelnosciNaOkresBarButtonItem
            // 
            wierzytelnosciNaOkresBarButtonItem.Id = 76;
            wierzytelnosciNaOkresBarButtonItem.Name = "wierzytelnosciNaOkresBarButtonItem";
            // 
            // analizaDowolneWierzytelnosciBarButtonItem
            // 
            analizaDowolneWierzytelnosciBarButtonItem.Caption = "Wierzytelności";
            analizaDowolneWierzytelnosciBarButtonItem.Id = 77;
            analizaDowolneWierzytelnosciBarButtonItem.ImageOptions.Image = Properties.Resources.wierzytelnosci_16x16;
            analizaDowolneWierzytelnosciBarButtonItem.Name = "analizaDowolneWierzytelnosciBarButtonItem";
            analizaDowolneWierzytelnosciBarButtonItem.ItemClick += analizaDowolneWierzytelnosciBarButtonItem_ItemClick;
            // 
            // NaCoWydanoBarButtonItem
            // 
            NaCoWydanoBarButtonItem.Caption = "na co wydano";
            NaCoWydanoBarButtonItem.Id = 78;
            NaCoWydanoBarButtonItem.ImageOptions.Image = Properties.Resources.puzzle_red_16x16;
            NaCoWydanoBarButtonItem.Name = "NaCoWydanoBarButtonItem";
            NaCoWydanoBarButtonItem.ItemClick += NaCoWydanoBarButtonItem_ItemClick;
            // 
            // SkadOtrzymanoBarButtonItem
            // 
            SkadOtrzymanoBarButtonItem.Caption = "skąd otrzymano";
            SkadOtrzymanoBarButtonItem.Id = 79;
            SkadOtrzymanoBarButtonItem.ImageOptions.Image = Properties.Resources.puzzle_green_16x16;
            SkadOtrzymanoBarButtonItem.Name = "SkadOtrzymanoBarButtonItem";
            SkadOtrzymanoBarButtonItem.ItemClick += SkadOtrzymanoBarButtonItem_ItemClick;
            // 
            // licznikPraduBarSubItem
            // 
            licznikPraduBarSubItem.Caption = "licznik prądu";
            licznikPraduBarSubItem.Id = 81;
            licznikPraduBarSubItem.ImageOptions.Image = Properties.Resources.prad_16x16;
            licznikPraduBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(pradRozniceOdczytowBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(pradZuzycieNaOkresBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(pradStrefyZuzycieNaOkresBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(pradZuzycieNaOkresKwotowoBarButtonItem) });
            licznikPraduBarSubItem.Name = "licznikPraduBarSubItem";
            // 
            // pradRozniceOdczytowBarButtonItem
            // 
            pradRozniceOdczytowBarButtonItem.Caption = "różnice odczytów";
            pradRozniceOdczytowBarButtonItem.Id = 85;
            pradRozniceOdczytowBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("pradRozniceOdczytowBarButtonItem.ImageOptions.Image");
            pradRozniceOdczytowBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("pradRozniceOdczytowBarButtonItem.ImageOptions.LargeImage");
            pradRozniceOdczytowBarButtonItem.Name = "pradRozniceOdczytowBarButtonItem";
            pradRozniceOdczytowBarButtonItem.ItemClick += pradRozniceOdczytowBarButtonItem_ItemClick;
            // 
            // pradZuzycieNaOkresBarButtonItem
            // 
            pradZuzycieNaOkresBarButtonItem.Caption = "zużycie na okres (ilość)";
            pradZuzycieNaOkresBarButtonItem.Id = 86;
            pradZuzycieNaOkresBarButtonItem.Name = "pradZuzycieNaOkresBarButtonItem";
            pradZuzycieNaOkresBarButtonItem.ItemClick += pradZuzycieNaOkresBarButtonItem_ItemClick;
            // 
            // pradStrefyZuzycieNaOkresBarButtonItem
            // 
            pradStrefyZuzycieNaOkresBarButtonItem.Caption = "zużycie na okres z podziałem na strefy (ilość)";
            pradStrefyZuzycieNaOkresBarButtonItem.Id = 112;
            pradStrefyZuzycieNaOkresBarButtonItem.Name = "pradStrefyZuzycieNaOkresBarButtonItem";
            pradStrefyZuzycieNaOkresBarButtonItem.ItemClick += pradStrefyZuzycieNaOkresBarButtonItem_ItemClick;
            // 
            // pradZuzycieNaOkresKwotowoBarButtonItem
            // 
            pradZuzycieNaOkresKwotowoBarButtonItem.Caption = "zużycie na okres (kwota)";
            pradZuzycieNaOkresKwotowoBarButtonItem.Id = 100;
            pradZuzycieNaOkresKwotowoBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("pradZuzycieNaOkresKwotowoBarButtonItem.ImageOptions.Image");
            pradZuzycieNaOkresKwotowoBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("pradZuzycieNaOkresKwotowoBarButtonItem.ImageOptions.LargeImage");
            pradZuzycieNaOkresKwotowoBarButtonItem.Name = "pradZuzycieNaOkresKwotowoBarButtonItem";
            pradZuzycieNaOkresKwotowoBarButtonItem.ItemClick += pradZuzycieNaOkresKwotowoBarButtonItem_ItemClick;
            // 
            // licznikWodyBarSubItem
            // 
            licznikWodyBarSubItem.Caption = "licznik wody";
            licznikWodyBarSubItem.Id = 82;
            licznikWodyBarSubItem.ImageOptions.Image = Properties.Resources.woda_16x16;
            licznikWodyBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(wodaRozniceOdczytowBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(wodaZuzycieNaOkresBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(wodaZuzycieNaOkresKwotowoBarButtonItem) });
            licznikWodyBarSubItem.Name = "licznikWodyBarSubItem";
            // 
            // wodaRozniceOdczytowBarButtonItem
            // 
            wodaRozniceOdczytowBarButtonItem.Caption = "różnice odczytów";
            wodaRozniceOdczytowBarButtonItem.Id = 87;
            wodaRozniceOdczytowBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("wodaRozniceOdczytowBarButtonItem.ImageOptions.Image");
            wodaRozniceOdczytowBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("wodaRozniceOdczytowBarButtonItem.ImageOptions.LargeImage");
            wodaRozniceOdczytowBarButtonItem.Name = "wodaRozniceOdczytowBarButtonItem";
            wodaRozniceOdczytowBarButtonItem.ItemClick += wodaRozniceOdczytowBarButtonItem_ItemClick;
            // 
            // wodaZuzycieNaOkresBarButtonItem
            // 
            wodaZuzycieNaOkresBarButtonItem.Caption = "zużycie na okres (ilość)";
            wodaZuzycieNaOkresBarButtonItem.Id = 88;
            wodaZuzycieNaOkresBarButtonItem.Name = "wodaZuzycieNaOkresBarButtonItem";
            wodaZuzycieNaOkresBarButtonItem.ItemClick += wodaZuzycieNaOkresBarButtonItem_ItemClick;
            // 
            // wodaZuzycieNaOkresKwotowoBarButtonItem
            // 
            wodaZuzycieNaOkresKwotowoBarButtonItem.Caption = "zużycie na okres (kwota)";
            wodaZuzycieNaOkresKwotowoBarButtonItem.Id = 101;
            wodaZuzycieNaOkresKwotowoBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("wodaZuzycieNaOkresKwotowoBarButtonItem.ImageOptions.Image");
            wodaZuzycieNaOkresKwotowoBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("wodaZuzycieNaOkresKwotowoBarButtonItem.ImageOptions.LargeImage");
            wodaZuzycieNaOkresKwotowoBarButtonItem.Name = "wodaZuzycieNaOkresKwotowoBarButtonItem";
            wodaZuzycieNaOkresKwotowoBarButtonItem.ItemClick += wodaZuzycieNaOkresKwotowoBarButtonItem_ItemClick;
            // 
            // licznikGazuBarSubItem
            // 
            licznikGazuBarSubItem.Caption = "licznik gazu";
            licznikGazuBarSubItem.Id = 83;
            licznikGazuBarSubItem.ImageOptions.Image = Properties.Resources.gaz_16x16;
            licznikGazuBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(gazRozniceOdczytowBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(gazZuzycieNaOkresBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(gazZuzycieNaOkresKwotowoBarButtonItem) });
            licznikGazuBarSubItem.Name = "licznikGazuBarSubItem";
            // 
            // gazRozniceOdczytowBarButtonItem
            // 
            gazRozniceOdczytowBarButtonItem.Caption = "różnice odczytów";
            gazRozniceOdczytowBarButtonItem.Id = 89;
            gazRozniceOdczytowBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("gazRozniceOdczytowBarButtonItem.ImageOptions.Image");
            gazRozniceOdczytowBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("gazRozniceOdczytowBarButtonItem.ImageOptions.LargeImage");
            gazRozniceOdczytowBarButtonItem.Name = "gazRozniceOdczytowBarButtonItem";
            gazRozniceOdczytowBarButtonItem.ItemClick += gazRozniceOdczytowBarButtonItem_ItemClick;
            // 
            // gazZuzycieNaOkresBarButtonItem
            // 
            gazZuzycieNaOkresBarButtonItem.Caption = "zużycie na okres (ilość)";
            gazZuzycieNaOkresBarButtonItem.Id = 90;
            gazZuzycieNaOkresBarButtonItem.Name = "gazZuzycieNaOkresBarButtonItem";
            gazZuzycieNaOkresBarButtonItem.ItemClick += gazZuzycieNaOkresBarButtonItem_ItemClick;
            // 
            // gazZuzycieNaOkresKwotowoBarButtonItem
            // 
            gazZuzycieNaOkresKwotowoBarButtonItem.Caption = "zużycie na okres (kwota)";
            gazZuzycieNaOkresKwotowoBarButtonItem.Id = 102;
            gazZuzycieNaOkresKwotowoBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("gazZuzycieNaOkresKwotowoBarButtonItem.ImageOptions.Image");
            gazZuzycieNaOkresKwotowoBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("gazZuzycieNaOkresKwotowoBarButtonItem.ImageOptions.LargeImage");
            gazZuzycieNaOkresKwotowoBarButtonItem.Name = "gazZuzycieNaOkresKwotowoBarButtonItem";
            gazZuzycieNaOkresKwotowoBarButtonItem.ItemClick += gazZuzycieNaOkresKwotowoBarButtonItem_ItemClick;
            // 
            // licznikCieplaBarSubItem
            // 
            licznikCieplaBarSubItem.Caption = "licznik ciepła";
            licznikCieplaBarSubItem.Id = 84;
            licznikCieplaBarSubItem.ImageOptions.Image = Properties.Resources.cieplo_16x16;
            licznikCieplaBarSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(cieploRozniceOdczytowBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(cieploZuzycieNaOkresBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(cieploZuzycieNaOkresKwotowoBarButtonItem) });
            licznikCieplaBarSubItem.Name = "licznikCieplaBarSubItem";
            // 
            // cieploRozniceOdczytowBarButtonItem
            // 
            cieploRozniceOdczytowBarButtonItem.Caption = "różnice odczytów";
            cieploRozniceOdczytowBarButtonItem.Id = 91;
            cieploRozniceOdczytowBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cieploRozniceOdczytowBarButtonItem.ImageOptions.Image");
            cieploRozniceOdczytowBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("cieploRozniceOdczytowBarButtonItem.ImageOptions.LargeImage");
            cieploRozniceOdczytowBarButtonItem.Name = "cieploRozniceOdczytowBarButtonItem";
            cieploRozniceOdczytowBarButtonItem.ItemClick += cieploRozniceOdczytowBarButtonItem_ItemClick;
            // 
            // cieploZuzycieNaOkresBarButtonItem
            // 
            cieploZuzycieNaOkresBarButtonItem.Caption = "zużycie na okres (ilość)";
            cieploZuzycieNaOkresBarButtonItem.Id = 92;
            cieploZuzycieNaOkresBarButtonItem.Name = "cieploZuzycieNaOkresBarButtonItem";
            cieploZuzycieNaOkresBarButtonItem.ItemClick += cieploZuzycieNaOkresBarButtonItem_ItemClick;
            // 
            // cieploZuzycieNaOkresKwotowoBarButtonItem
            // 
            cieploZuzycieNaOkresKwotowoBarButtonItem.Caption = "zużycie na okres (kwota)";
            cieploZuzycieNaOkresKwotowoBarButtonItem.Id = 103;
            cieploZuzycieNaOkresKwotowoBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("cieploZuzycieNaOkresKwotowoBarButtonItem.ImageOptions.Image");
            cieploZuzycieNaOkresKwotowoBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("cieploZuzycieNaOkresKwotowoBarButtonItem.ImageOptions.LargeImage");
            cieploZuzycieNaOkresKwotowoBarButtonItem.Name = "cieploZuzycieNaOkresKwotowoBarButtonItem";
            cieploZuzycieNaOkresKwotowoBarButtonItem.ItemClick += cieploZuzycieNaOkresKwotowoBarButtonItem_ItemClick;
            // 
            // mojeAnalizyBarButtonItem
            // 
            mojeAnalizyBarButtonItem.Caption = "Moje analizy";
            mojeAnalizyBarButtonItem.Id = 93;
            mojeAnalizyBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("mojeAnalizyBarButtonItem.ImageOptions.Image");
            mojeAnalizyBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("mojeAnalizyBarButtonItem.ImageOptions.LargeImage");
            mojeAnalizyBarButtonItem.Name = "mojeAnalizyBarButtonItem";
            mojeAnalizyBarButtonItem.ItemClick += mojeAnalizyBarButtonItem_ItemClick;
            // 
            // zapiszAnalizeBarButtonItem
            // 
            zapiszAnalizeBarButtonItem.Caption = "Zapisz analizę";
            zapiszAnalizeBarButtonItem.Enabled = false;
            zapiszAnalizeBarButtonItem.Id = 94;
            zapiszAnalizeBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("zapiszAnalizeBarButtonItem.ImageOptions.Image");
            zapiszAnalizeBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("zapiszAnalizeBarButtonItem.ImageOptions.LargeImage");
            zapiszAnalizeBarButtonItem.Name = "zapiszAnalizeBarButtonItem";
            zapiszAnalizeBarButtonItem.ItemClick += zapiszAnalizeBarButtonItem_ItemClick;
            // 
            // wydatkiVsPrzychodyDlaKategoriiBarButtonItem
            // 
            wydatkiVsPrzychodyDlaKategoriiBarButtonItem.Caption = "dla kategorii";
            wydatkiVsPrzychodyDlaKategoriiBarButtonItem.Id = 95;
            wydatkiVsPrzychodyDlaKategoriiBarButtonItem.Name = "wydatkiVsPrzychodyDlaKategoriiBarButtonItem";
            wydatkiVsPrzychodyDlaKategoriiBarButtonItem.ItemClick += wydatkiVsPrzychodyDlaKategoriiBarButtonItem_ItemClick;
            // 
            // wydatkiVsPrzychodyDlaPodkategoriiBarButtonItem
            // 
            wydatkiVsPrzychodyDlaPodkategoriiBarButtonItem.Caption = "dla podkategorii";
            wydatkiVsPrzychodyDlaPodkategoriiBarButtonItem.Id = 96;
            wydatkiVsPrzychodyDlaPodkategoriiBarButtonItem.Name = "wydatkiVsPrzychodyDlaPodkategoriiBarButtonItem";
            wydatkiVsPrzychodyDlaPodkategoriiBarButtonItem.ItemClick += wydatkiVsPrzychodyDlaPodkategoriiBarButtonItem_ItemClick;
            // 
            // wydatkiVsPrzychodyKategoriePodkategorieBarButtonItem
            // 
            wydatkiVsPrzychodyKategoriePodkategorieBarButtonItem.Caption = "kategorie/podkategorie";
            wydatkiVsPrzychodyKategoriePodkategorieBarButtonItem.Id = 97;
            wydatkiVsPrzychodyKategoriePodkategorieBarButtonItem.Name = "wydatkiVsPrzychodyKategoriePodkategorieBarButtonItem";
            wydatkiVsPrzychodyKategoriePodkategorieBarButtonItem.ItemClick += wydatkiVsPrzychodyKategoriePodkategorieBarButtonItem_ItemClick;
            // 
            // PrzychNaOsobeMalejacoBarButtonItem
            // 
            PrzychNaOsobeMalejacoBarButtonItem.Caption = "na osobę malejąco";
            PrzychNaOsobeMalejacoBarButtonItem.Id = 98;
            PrzychNaOsobeMalejacoBarButtonItem.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("PrzychNaOsobeMalejacoBarButtonItem.ImageOptions.Image");
            PrzychNaOsobeMalejacoBarButtonItem.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("PrzychNaOsobeMalejacoBarButtonItem.ImageOptions.LargeImage");
            PrzychNaOsobeMalejacoBarButtonItem.Name = "PrzychNaOsobeMalejacoBarButtonItem";
            PrzychNaOsobeMalejacoBarButtonItem.ItemClick += PrzychNaOsobeMalejacoBarButtonItem_ItemClick;
            // 
            // PrzychNaOsobeRosnacoBarButtonItem
            // 
            PrzychNaOsobeRosnacoBarButtonItem.Caption = "na osobę rosnąco";
            PrzychNaOsobeRosnacoBarButtonItem.Id = 99;
            PrzychNaOsobeRosnacoBarButtonItem.Name = "PrzychNaOsobeRosnacoBarButtonItem";
            PrzychNaOsobeRosnacoBarButtonItem.ItemClick += PrzychNaOsobeRosnacoBarButtonItem_ItemClick;
            // 
            // WydNaKwartalBarButtonItem
            // 
            WydNaKwartalBarButtonItem.Caption = "na kwartał";
            WydNaKwartalBarButtonItem.Id = 104;
            WydNaKwartalBarButtonItem.Name = "WydNaKwartalBarButtonItem";
            WydNaKwartalBarButtonItem.ItemClick += WydNaKwartalBarButtonItem_ItemClick;
            // 
            // WydNaRokBarButtonItem
            // 
            WydNaRokBarButtonItem.Caption = "na rok";
            WydNaRokBarButtonItem.Id = 105;
            WydNaRokBarButtonItem.Name = "WydNaRokBarButtonItem";
            WydNaRokBarButtonItem.ItemClick += WydNaRokBarButtonItem_ItemClick;
            // 
            // WydNaMiesiacBarButtonItem
            // 
            WydNaMiesiacBarButtonItem.Caption = "na miesiąc";
            WydNaMiesiacBarButtonItem.Id = 106;
            WydNaMiesiacBarButtonItem.Name = "WydNaMiesiacBarButtonItem";
            WydNaMiesiacBarButtonItem.ItemClick += WydNaMiesiacBarButtonItem_ItemClick;
            // 
            // WydNaTydzienBarButtonItem
            // 
            WydNaTydzienBarButtonItem.Caption = "na tydzień";
            WydNaTydzienBarButtonItem.Id = 107;
            WydNaTydzienBarButtonItem.Name = "WydNaTydzienBarButtonItem";
            WydNaTydzienBarButtonItem.ItemClick += WydNaTydzienBarButtonItem_ItemClick;
            // 
            // PrzychodyNaRokBarButtonItem
            // 
            PrzychodyNaRokBarButtonItem.Caption = "na rok";
            PrzychodyNaRokBarButtonItem.Id = 108;
            PrzychodyNaRokBarButtonItem.Name = "PrzychodyNaRokBarButtonItem";
            PrzychodyNaRokBarButtonItem.ItemClick += PrzychodyNaRokBarButtonItem_ItemClick;
            // 
            // PrzychodyNaKwartalBarButtonItem
            // 
            PrzychodyNaKwartalBarButtonItem.Caption = "na kwartał";
            PrzychodyNaKwartalBarButtonItem.Id = 109;
            PrzychodyNaKwartalBarButtonItem.Name = "PrzychodyNaKwartalBarButtonItem";
            PrzychodyNaKwartalBarButtonItem.ItemClick += PrzychodyNaKwartalBarButtonItem_ItemClick;
            // 
            // PrzychodyNaMiesiacBarButtonItem
            // 
            PrzychodyNaMiesiacBarButtonItem.Caption = "na miesiąc";
            PrzychodyNaMiesiacBarButtonItem.Id = 110;
            PrzychodyNaMiesiacBarButtonItem.Name = "PrzychodyNaMiesiacBarButtonItem";
            PrzychodyNaMiesiacBarButtonItem.ItemClick += PrzychodyNaMiesiacBarButtonItem_ItemClick;
            // 
            // PrzychodyNaTydzienBarButtonItem
            // 
            PrzychodyNaTydzienBarButtonItem.Caption = "na tydzień";
            PrzychodyNaTydzienBarButtonItem.Id = 111;
            PrzychodyNaTydzienBarButtonItem.Name = "PrzychodyNaTydzienBarButtonItem";
            PrzychodyNaTydzienBarButtonItem.ItemClick += PrzychodyNaTydzienBarButtonItem_ItemClick;
            // 
            // aktywaWProcentachBarButtonItem
            // 
            aktywaWProcentachBarButtonItem.Caption = "aktywa w procentach dla walut";
            aktywaWProcentachBarButtonItem.Id = 113;
            aktywaWProcentachBarButtonItem.Name = "aktywaWProcentachBarButtonItem";
            aktywaWProcentachBarButtonItem.ItemClick += aktywaWProcentachBarButtonItem_ItemClick;
            // 
            // aktywaWProcentachDlaWalutBarButtonItem
            // 
            aktywaWProcentachDlaWalutBarButtonItem.Caption = "aktywa w procentach";
            aktywaWProcentachDlaWalutBarButtonItem.Id = 114;
            aktywaWProcentachDlaWalutBarButtonItem.Name = "aktywaWProcentachDlaWalutBarButtonItem";
            aktywaWProcentachDlaWalutBarButtonItem.ItemClick += aktywaWProcentachDlaWalutBarButtonItem_ItemClick;
            // 
            // PrzychodySzacowaneBarButtonItem
            // 
            PrzychodySzacowaneBarButtonItem.Caption = "szacowane przychody";
            PrzychodySzacowaneBarButtonItem.Id = 115;
            PrzychodySzacowaneBarButtonItem.Name = "PrzychodySzacowaneBarButtonItem";
            PrzychodySzacowaneBarButtonItem.ItemClick += PrzychodySzacowaneBarButtonItem_ItemClick;
            // 
            // barButtonItemHistPrzelewIloscNaMiesiac
            // 
            barButtonItemHistPrzelewIloscNaMiesiac.Caption = "Ilość przelewów na okres rozliczeniowy";
            barButtonItemHistPrzelewIloscNaMiesiac.Id = 116;
            barButtonItemHistPrzelewIloscNaMiesiac.Name = "barButtonItemHistPrzelewIloscNaMiesiac";
            barButtonItemHistPrzelewIloscNaMiesiac.ItemClick += barButtonItemHistPrzelewIloscNaMiesiac_ItemClick;
            // 
            // analizaDowolneHistoriePrzelewowBarButtonItem
            // 
            analizaDowolneHistoriePrzelewowBarButtonItem.Caption = "Historia przelewów";
            analizaDowolneHistoriePrzelewowBarButtonItem.Id = 118;
            analizaDowolneHistoriePrzelewowBarButtonItem.ImageOptions.Image = Properties.Resources.historia_przelewow_pieniedzy_16x16;
            analizaDowolneHistoriePrzelewowBarButtonItem.ImageOptions.LargeImage = Properties.Resources.historia_przelewow_pieniedzy_32x32;
            analizaDowolneHistoriePrzelewowBarButtonItem.Name = "analizaDowolneHistoriePrzelewowBarButtonItem";
            analizaDowolneHistoriePrzelewowBarButtonItem.ItemClick += analizaDowolneHistoriePrzelewowBarButtonItem_ItemClick;
            // 
            // popupMenuAnalizaWydatki
            // 
            popupMenuAnalizaWydatki.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(WydNaOkresBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(WydNaOkresMalejacoBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(WydNaOkresRosnacoBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(WydNaOkresDlaKatBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(WydNaOkresDlaPodKatBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(WydWRokuDlaKatBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(WydWRokuDlaPodKatBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(WydPoKatMalejacoBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(WydPoPodKatMalejacoBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(WydDlaKatNaOkresBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(WydDlaPodKatNaOkresBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(WydUzywKatBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(WydUzywPodKatBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(NaCoWydanoBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(NaCoWydanoPodKatBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(NaCoWydanoKatBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(WydNaOsobeMalejacoBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(WydNaOsobeRosnacoBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(WydPoMiejscachBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(WydPoMiejscachDlaKatBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(WydPoMiejscachDlaPodKatBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(WydIloscBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(WydKwotaBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(WydNaRokBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(WydNaKwartalBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(WydNaMiesiacBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(WydNaTydzienBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(WydKwotaNaDzienBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(WydOgraniczeniaDlaKatBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(WydOgraniczeniaDlaPodKatBarButtonItem) });
            popupMenuAnalizaWydatki.Manager = barManager;
            popupMenuAnalizaWydatki.Name = "popupMenuAnalizaWydatki";
            popupMenuAnalizaWydatki.BeforePopup += popupMenuAnalizaWydatki_BeforePopup;
            // 
            // popupMenuAnalizaPrzychody
            // 
            popupMenuAnalizaPrzychody.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(PrzyNaOkresBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(PrzyNaOkresMalejacoBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(PrzyNaOkresRosnacoBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(PrzyNaOkresDlaKatBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(PrzyNaOkresDlaPodKatBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(PrzyWRokuDlaKatBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(PrzyWRokuDlaPodKatBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(PrzyPoKatMalejacoBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(PrzyPoPodKatMalejacoBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(PrzyDlaKatNaOkresBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(PrzyDlaPodKatNaOkresBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(UzywKatPrzyBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(UzywPodKatPrzyBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(SkadOtrzymanoBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(SkadOtrzymanoPodKatBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(SkadOtrzymanoKatBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(PrzychNaOsobeMalejacoBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(PrzychNaOsobeRosnacoBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(PrzyPoMiejscachBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(PrzyPoMiejscachDlaKatBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(PrzyPoMiejscachDlaPodKatBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(IloscPrzyNaDzienBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(KwotaPrzyNaDzienBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(PrzychodyNaRokBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(PrzychodyNaKwartalBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(PrzychodyNaMiesiacBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(PrzychodyNaTydzienBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(PrzychodyNaDzienBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(PrzychodySzacowaneBarButtonItem, true) });
            popupMenuAnalizaPrzychody.Manager = barManager;
            popupMenuAnalizaPrzychody.Name = "popupMenuAnalizaPrzychody";
            popupMenuAnalizaPrzychody.BeforePopup += popupMenuAnalizaPrzychody_BeforePopup;
            // 
            // popupMenuAnalizaDlugi
            // 
            popupMenuAnalizaDlugi.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(dlugiWProcentachDlaWalutBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(dlugiWProcentachbarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(StanyDlugowWCzasieBarSubItem), new DevExpress.XtraBars.LinkPersistInfo(bilansWierzytelnosciAnalizaBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(czasTrwaniaPozyczekAnalizaBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(najwiekszePozyczkiAnalizaBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(najwiekszeNiesplaconePozyczkiAnalizaBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(ktoNajczesciejPozyczaAnalizaBarButtonItem) });
            popupMenuAnalizaDlugi.Manager = barManager;
            popupMenuAnalizaDlugi.Name = "popupMenuAnalizaDlugi";
            popupMenuAnalizaDlugi.BeforePopup += popupMenuAnalizaDlugi_BeforePopup;
            // 
            // popupMenuAnalizaOszczednosci
            // 
            popupMenuAnalizaOszczednosci.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(oszczednosciWProcentachDlaWalutBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(oszczednosciWProcentachbarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(StanyOszczednosciWCzasieBarSubItem), new DevExpress.XtraBars.LinkPersistInfo(aktywaWProcentachDlaWalutBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(aktywaWProcentachBarButtonItem) });
            popupMenuAnalizaOszczednosci.Manager = barManager;
            popupMenuAnalizaOszczednosci.Name = "popupMenuAnalizaOszczednosci";
            popupMenuAnalizaOszczednosci.BeforePopup += popupMenuAnalizaOszczednosci_BeforePopup;
            // 
            // popupMenuWydatkiVsPrzychody
            // 
            popupMenuWydatkiVsPrzychody.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(wydatkiVsPrzychodyBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(wydatkiVsPrzychodyPorownanieBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(wydatkiVsPrzychodyDlaKategoriiBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(wydatkiVsPrzychodyDlaPodkategoriiBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(wydatkiVsPrzychodyKategoriePodkategorieBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(wydPrzySrednieBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(wydatkiVsPrzychodyWykresbarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(wydatkiVsPrzychodyRozniceBarButtonItem) });
            popupMenuWydatkiVsPrzychody.Manager = barManager;
            popupMenuWydatkiVsPrzychody.Name = "popupMenuWydatkiVsPrzychody";
            // 
            // popupMenuDlugiVsOszczednosci
            // 
            popupMenuDlugiVsOszczednosci.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(dlugiVsOszczBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(dlugiVsOszczSredniaNaDzienBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(dlugiVsOszczWykresBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(dlugiVsOszczRozniceBarButtonItem) });
            popupMenuDlugiVsOszczednosci.Manager = barManager;
            popupMenuDlugiVsOszczednosci.Name = "popupMenuDlugiVsOszczednosci";
            // 
            // popupMenuHistOperacji
            // 
            popupMenuHistOperacji.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(histOperKwotaBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(histOperIloscBarButtonItem) });
            popupMenuHistOperacji.Manager = barManager;
            popupMenuHistOperacji.Name = "popupMenuHistOperacji";
            // 
            // popupMenuDowolnaAnaliza
            // 
            popupMenuDowolnaAnaliza.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(analizaDowolneWydatkiBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(analizaDowolnePrzychodyBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(analizaDowolneWydatkiVsPrzychodyBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(analizaDowolneOszczednosciBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(analizaDowolneDlugiBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(analizaDowolneHistorieOperacjiBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(analizaDowolneHistoriePrzelewowBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(analizaDowolneWierzytelnosciBarButtonItem), new DevExpress.XtraBars.LinkPersistInfo(mojeAnalizyBarButtonItem, true), new DevExpress.XtraBars.LinkPersistInfo(zapiszAnalizeBarButtonItem) });
            popupMenuDowolnaAnaliza.Manager = barManager;
            popupMenuDowolnaAnaliza.Name = "popupMenuDowolnaAnaliza";
            // 
            // popupMenuAnalizaNieruchomosci
            // 
            popupMenuAnalizaNieruchomosci.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(licznikPraduBarSubItem), new DevExpress.XtraBars.LinkPersistInfo(licznikWodyBarSubItem), new DevExpress.XtraBars.LinkPersistInfo(licznikGazuBarSubItem), new DevExpress.XtraBars.LinkPersistInfo(licznikCieplaBarSubItem) });
            popupMenuAnalizaNieruchomosci.Manager = barManager;
            popupMenuAnalizaNieruchomosci.Name = "popupMenuAnalizaNieruchomosci";
            popupMenuAnalizaNieruchomosci.BeforePopup += popupMenuAnalizaNieruchomosci_BeforePopup;
            // 
            // popupMenuAnalizaPojazdy
            // 
            popupMenuAnalizaPojazdy.Manager = barManager;
            popupMenuAnalizaPojazdy.Name = "popupMenuAnalizaPojazdy";
            // 
            // popupMenuHistoriaPrzelewow
            // 
            popupMenuHistoriaPrzelewow.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barButtonItemHistPrzelewIloscNaMiesiac) });
            popupMenuHistoriaPrzelewow.Manager = barManager;
            popupMenuHistoriaPrzelewow.Name = "popupMenuHistoriaPrzelewow";
            // 
            // wydatkiVsPrzychodyPorownanieBarButtonItem
            // 
            wydatkiVsPrzychodyPorownanieBarButtonItem.Caption = "porównanie";
            wydatkiVsPrzychodyPorownanieBarButtonItem.Id = 119;
            wydatkiVsPrzychodyPorownanieBarButtonItem.Name = "wydatkiVsPrzychodyPorownanieBarButtonItem";
            wydatkiVsPrzychodyPorownanieBarButtonItem.ItemClick += wydatkiVsPrzychodyPorownanieBarButtonItem_ItemClick;
            // 
            // ZakladkaAnalizaPivot
            // 
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "ZakladkaAnalizaPivot";
            Size = new System.Drawing.Size(907, 456);
            Controls.SetChildIndex(barDockControlTop, 0);
            Controls.SetChildIndex(barDockControlBottom, 0);
            Controls.SetChildIndex(barDockControlRight, 0);
            Controls.SetChildIndex(barDockControlLeft, 0);
            Controls.SetChildIndex(panelControlKontener, 0);
            ((System.ComponentModel.ISupportInitialize)(panelControlKontener)).EndInit();
            panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuAnalizaWydatki)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuAnalizaPrzychody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuAnalizaDlugi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuAnalizaOszczednosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuWydatkiVsPrzychody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuDlugiVsOszczednosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuHistOperacji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuDowolnaAnaliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuAnalizaNieruchomosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuAnalizaPojazdy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(popupMenuHistoriaPrzelewow)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}

#pragma warning disable 1591

using System;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    partial class ImportFD1
    {
        protected override void ustawKontrolkiPrzetlumaczInterfejs()
        {
            labelControlBledneWiersze.Text = t("Powyższa tabela zawiera niekompletne dane");
            simpleButtonNastepnyBlad.Text = t("Następny błąd");

            #region welcomeWizardPage

            welcomeWizardPage.Text = t("Kreator importu danych z programu Finanse domowe 1");
            labelControl1.Text = t("Wskaż lokalizację pliku z danymi");
            sciezkaDoPlikuZDanymiButtonEdit.Properties.NullText = $"[{t("Kliknij w przycisk Przeglądaj aby wskazać plik bazy danych programu Finanse domowe 1.0")}]";
            sciezkaDoPlikuZDanymiButtonEdit.Properties.Buttons[0].Caption = t("Przeglądaj");
            sciezkaDoPlikuZDanymiButtonEdit.Properties.Buttons[0].SuperTip = utworzSuperTip(t("Informacja"), t("Kliknij, aby przeglądać w poszukiwaniu pliku"), null);
            sciezkaDoPlikuZDanymiButtonEdit.Properties.Buttons[1].SuperTip = utworzSuperTip(t("Informacja"), t("Kliknij, aby otworzyć wskazany folder"), null);

            #endregion

            #region OdczytDanychZPlikuWizardPage

            odczytDanychZPlikuWizardPage.Text = t("Odczyt danych ze wskazanego pliku");
            odczytDanychGridControl.DataSource = krokiOdczytuDanych;

            gridColumnOdczytDanych.Caption = t("Odczyt danych");

            gridColumnKrokStan.Caption = t("Stan");
            stanRepositoryItemImageComboBox.Items.Clear();
            foreach (StanOdczytuDanych stan in Enum.GetValues(typeof(StanOdczytuDanych)))
            {
                stanRepositoryItemImageComboBox.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(stan, (int)stan));
            }
            #endregion

            #region WyborOsobWizardPage

            wyborOsobWizardPage.Text = t("Wybór osób do importu");
            labelControl3.Text = t("Osoby do zaimportowania");

            gridColumnOsobaImportuj.Caption = t("Importuj");
            gridColumnOsoabImie.Caption = t("Imię");
            gridColumnOsobaNazwisko.Caption = t("Nazwisko");
            gridColumnZastapOsoba.Caption = t("Zastąp");

            repositoryItemTextEditOsobaDane.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;

            repositoryItemLookUpEditOsobaZastap.NullText = $"[{t("zastąp osobę")}]";
            repositoryItemLookUpEditOsobaZastap.Columns.Clear();
            repositoryItemLookUpEditOsobaZastap.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", t("Osoby")));
            repositoryItemLookUpEditOsobaZastap.DisplayMember = "NazwaWyswietlana";

            checkEditNieImportujOsob.Text = t("Pomiń import osób");

            #endregion

            #region WyborOszczednosciWizardPage

            wyborOszczednosciWizardPage.Text = t("Wybór oszczędności do importu");
            labelControl5.Text = t("Oszczędności do zaimportowania");

            repositoryItemLookUpEditWalutaOszczednosci.NullText = $"[{t("wybierz walutę")}]";
            repositoryItemLookUpEditWalutaOszczednosci.Columns.Clear();
            repositoryItemLookUpEditWalutaOszczednosci.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Skrot", t("Waluta")));
            repositoryItemLookUpEditWalutaOszczednosci.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", t("Nazwa")));
            repositoryItemLookUpEditWalutaOszczednosci.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Symbol", t("Symbol")));
            repositoryItemLookUpEditWalutaOszczednosci.DisplayMember = "Skrot";

            gridColumnOszczImportuj.Caption = t("Importuj");
            gridColumnOszczNazwa.Caption = t("Nazwa");
            gridColumnOszczKwotaAktualna.Caption = t("Kwota aktualna");
            gridColumnOszczKwotaAktualna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumnOszczKwotaAktualna.DisplayFormat.FormatString = "{0:#,##0.###########}";
            gridColumnOszczWaluta.Caption = t("Waluta");
            gridColumnOszczStanNaDzien.Caption = t("Data dodania");
            gridColumnZastapOszczednosc.Caption = t("Zastąp");

            repositoryItemTextEditOszczednoscNazwa.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;

            repositoryItemLookUpEditOszczednoscZastap.NullText = $"[{t("zastąp oszczędność")}]";
            repositoryItemLookUpEditOszczednoscZastap.Columns.Clear();
            repositoryItemLookUpEditOszczednoscZastap.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", t("Oszczędności")));
            repositoryItemLookUpEditOszczednoscZastap.DisplayMember = "NazwaWaluta";

            checkEditNieImportujOszczednosci.Text = t("Pomiń import oszczędności");

            #endregion

            #region WyborDlugowWizardPage

            wyborDlugowWizardPage.Text = t("Wybór długów do importu");
            labelControl8.Text = t("Długi do zaimportowania");

            repositoryItemLookUpEditWalutaDlugu.NullText = $"[{t("wybierz walutę")}]";
            repositoryItemLookUpEditWalutaDlugu.Columns.Clear();
            repositoryItemLookUpEditWalutaDlugu.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Skrot", t("Waluta")));
            repositoryItemLookUpEditWalutaDlugu.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", t("Nazwa")));
            repositoryItemLookUpEditWalutaDlugu.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Symbol", t("Symbol")));
            repositoryItemLookUpEditWalutaDlugu.DisplayMember = "Skrot";

            gridColumnDlugImportuj.Caption = t("Importuj");
            gridColumnDlugNazwa.Caption = t("Nazwa");
            gridColumnDlugKwotaAktualna.Caption = t("Pozostało do spłacenia");
            gridColumnDlugKwotaAktualna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridColumnDlugKwotaAktualna.DisplayFormat.FormatString = "{0:#,##0.###########}";
            gridColumnDlugWaluta.Caption = t("Waluta");
            gridColumnDlugStanNaDzien.Caption = t("Data dodania");
            gridColumnZastapDlug.Caption = t("Zastąp");

            repositoryItemTextEditDlugNazwa.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;

            repositoryItemLookUpEditDlugZastap.NullText = $"[{t("zastąp dług")}]";
            repositoryItemLookUpEditDlugZastap.Columns.Clear();
            repositoryItemLookUpEditDlugZastap.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", t("Długi")));
            repositoryItemLookUpEditDlugZastap.DisplayMember = "NazwaWaluta";

            checkEditPominImportDlugow.Text = t("Pomiń import długów");

            #endregion

            #region WyborKategoriiWydatkowWizardPage

            wyborKategoriiWydatkowWizardPage.Text = t("Wybór kategorii wydatków do importu");
            labelControl6.Text = t("Kategorie wydatków do zaimportowania");

            gridColumnKatWydImportuj.Caption = t("Importuj");
            gridColumnKatWydNazwa.Caption = t("Nazwa");
            gridColumnKatWydZastap.Caption = t("Zastąp");

            repositoryItemTreeListLookUpEditDrzewoKatWyd.NullText = $"[{t("zastąp kategorię")}]";
            repositoryItemTreeListLookUpEditDrzewoKatWyd.TreeList.ParentFieldName = "DrzewoIdParent";
            repositoryItemTreeListLookUpEditDrzewoKatWyd.TreeList.KeyFieldName = "DrzewoId";
            repositoryItemTreeListLookUpEditDrzewoKatWyd.DisplayMember = "NazwaKategorii";

            treeListColumnNazwaKategoriiWydatkow.Caption = t("Nazwa");

            repositoryItemTextEditNazwaKatWyd.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;

            checkEditPominImportKategoriiWyd.Text = t("Pomiń import kategorii");

            #endregion

            #region WyborKategoriiPrzychodowWizardPage

            wyborKategoriiPrzychodowWizardPage.Text = t("Wybór kategorii przychodów do importu");
            labelControl7.Text = t("Kategorie przychodów do zaimportowania");

            gridColumnKatPrzychImportuj.Caption = t("Importuj");
            gridColumnKatPrzychNazwa.Caption = t("Nazwa");
            gridColumnKatPrzychZastap.Caption = t("Zastąp");

            repositoryItemTreeListLookUpEditDrzewoKatPrzych.NullText = $"[{t("zastąp kategorię")}]";
            repositoryItemTreeListLookUpEditDrzewoKatPrzych.TreeList.ParentFieldName = "DrzewoIdParent";
            repositoryItemTreeListLookUpEditDrzewoKatPrzych.TreeList.KeyFieldName = "DrzewoId";
            repositoryItemTreeListLookUpEditDrzewoKatPrzych.DisplayMember = "NazwaKategorii";

            treeListColumnNazwaKategoriiPrzychodow.Caption = t("Nazwa");

            repositoryItemTextEditNazwaKatPrzych.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;

            checkEditPominImportKategoriiPrzych.Text = t("Pomiń import kategorii");

            #endregion

            #region WyborWydatkowWizardPage

            wyborWydatkowWizardPage.Text = t("Wybór wydatków do importu");
            labelControl2.Text = t("Wydatki do zaimportowania");

            gridColumnWydImportuj.Caption = t("Importuj");
            gridColumnWydNaCo.Caption = $"{t("Podkategoria")} ({t("Na co")})";
            gridColumnWydKwota.Caption = t("Kwota");
            gridColumnWydCzymZaplacono.Caption = t("Czym zapłacono");
            gridColumnWydKiedy.Caption = t("Kiedy");
            gridColumnWydKto.Caption = t("Kto");
            gridColumnWydKoment.Caption = t("Komentarz");
            gridColumnWydZalacznik.Caption = t("Zalacznik");
            gridColumnWydWaluta.Caption = t("Waluta");
            gridColumnWydDlugSplacany.Caption = t("Spłacany dług");

            repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.NullText = $"[{t("wybierz kategorię")}]";
            repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.TreeList.ParentFieldName = "DrzewoIdParent";
            repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.TreeList.KeyFieldName = "DrzewoId";
            repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.DisplayMember = "NazwaKategorii";

            treeListColumnWydatekNazwaKategoriiWydatkow.Caption = t("Nazwa");

            repositoryItemLookUpEditWydatekOsoba.NullText = $"[{t("wybierz osobę")}]";
            repositoryItemLookUpEditWydatekOsoba.Columns.Clear();
            repositoryItemLookUpEditWydatekOsoba.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", t("Osoby")));
            repositoryItemLookUpEditWydatekOsoba.DisplayMember = "NazwaWyswietlana";

            repositoryItemLookUpEditWydatekOszczednosc.NullText = $"[{t("wybierz oszczędność")}]";
            repositoryItemLookUpEditWydatekOszczednosc.Columns.Clear();
            repositoryItemLookUpEditWydatekOszczednosc.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", t("Oszczędności")));
            repositoryItemLookUpEditWydatekOszczednosc.DisplayMember = "Nazwa";

            repositoryItemLookUpEditWydatekSplacanyDlug.NullText = string.Empty;
            repositoryItemLookUpEditWydatekSplacanyDlug.Columns.Clear();
            repositoryItemLookUpEditWydatekSplacanyDlug.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", t("Długi")));
            repositoryItemLookUpEditWydatekSplacanyDlug.DisplayMember = "Nazwa";

            checkEditPominImportWydatkow.Text = t("Pomiń import wydatków");

            checkEditAktualizujOszczednosciWyd.Text = t("Odejmij kwotę wydatków z wybranego źródła finansowania");

            #endregion

            #region WyborPrzychodowWizardPage

            wyborPrzychodowWizardPage.Text = t("Wybór przychodów do importu");
            labelControl4.Text = t("Przychody do zaimportowania");

            gridColumnPrzychImportuj.Caption = t("Importuj");
            gridColumnPrzychTytulPrzych.Caption = $"{t("Podkategoria")} ({t("Tytuł przychodu")})";
            gridColumnPrzychKwota.Caption = t("Kwota");
            gridColumnPrzychWplaconoNa.Caption = t("Wpłacono na");
            gridColumnPrzychKiedy.Caption = t("Kiedy");
            gridColumnPrzychKto.Caption = t("Kto");
            gridColumnPrzychKoment.Caption = t("Komentarz");
            gridColumnPrzychZalacznik.Caption = t("Załącznik");
            gridColumnPrzychWaluta.Caption = t("Waluta");

            repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.NullText = $"[{t("wybierz kategorię")}]";
            repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.TreeList.ParentFieldName = "DrzewoIdParent";
            repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.TreeList.KeyFieldName = "DrzewoId";
            repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.DisplayMember = "NazwaKategorii";

            treeListColumnPrzychodNazwaKategoriiPrzychodow.Caption = t("Nazwa");

            repositoryItemLookUpEditPrzychodOsoba.NullText = $"[{t("wybierz osobę")}]";
            repositoryItemLookUpEditPrzychodOsoba.Columns.Clear();
            repositoryItemLookUpEditPrzychodOsoba.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", t("Osoby")));
            repositoryItemLookUpEditPrzychodOsoba.DisplayMember = "NazwaWyswietlana";

            repositoryItemLookUpEditPrzychodOszczednosc.NullText = $"[{t("wybierz oszczędność")}]";
            repositoryItemLookUpEditPrzychodOszczednosc.Columns.Clear();
            repositoryItemLookUpEditPrzychodOszczednosc.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", t("Oszczędności")));
            repositoryItemLookUpEditPrzychodOszczednosc.DisplayMember = "Nazwa";

            checkEditPominImportPrzychodow.Text = t("Pomiń import przychodów");

            checkEditAktualizujOszczednosciPrzych.Text = t("Dodaj kwotę przychodów do wybranego źródła finansowania");

            #endregion

            #region WyborZlecenStalychWydatkowWizardPage

            wyborZlecenStalychWydatkowWizardPage.Text = t("Wybór zleceń stałych wydatków do importu");
            labelControl9.Text = t("Zlecenia stałe wydatków do zaimportowania");

            gridColumnZlecStalWydImportuj.Caption = t("Importuj");
            gridColumnZlecStalWydNazwa.Caption = t("Nazwa zlecenia");
            gridColumnZlecStalWydNaCo.Caption = $"{t("Podkategoria")} ({t("Na co")})";
            gridColumnZlecStalWydCzymZaplacono.Caption = t("Czym zapłacono");
            gridColumnZlecStalWydKwota.Caption = t("Kwota");
            gridColumnZlecStalWydCzestotliwosc.Caption = t("Częstotliwość");
            gridColumnZlecStalWydDataDodania.Caption = t("Data dodania");
            gridColumnZlecStalWydAktywne.Caption = t("Aktywne");
            gridColumnZlecStalWydOsoba.Caption = t("Utworzył");
            gridColumnZlecStalWydWaluta.Caption = t("Waluta");

            repositoryItemLookUpEditZlecStalWydOsoba.NullText = $"[{t("wybierz osobę")}]";
            repositoryItemLookUpEditZlecStalWydOsoba.Columns.Clear();
            repositoryItemLookUpEditZlecStalWydOsoba.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", t("Osoby")));
            repositoryItemLookUpEditZlecStalWydOsoba.DisplayMember = "NazwaWyswietlana";

            repositoryItemLookUpEditZlecStaleWydOszczednosc.NullText = $"[{t("wybierz oszczędność")}]";
            repositoryItemLookUpEditZlecStaleWydOszczednosc.Columns.Clear();
            repositoryItemLookUpEditZlecStaleWydOszczednosc.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", t("Oszczędności")));
            repositoryItemLookUpEditZlecStaleWydOszczednosc.DisplayMember = "Nazwa";

            repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd.NullText = $"[{t("wybierz kategorię")}]";
            repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd.TreeList.ParentFieldName = "DrzewoIdParent";
            repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd.TreeList.KeyFieldName = "DrzewoId";
            repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd.DisplayMember = "NazwaKategorii";

            treeListColumnZlecStalWydNazwaKategoriiWydatkow.Caption = t("Nazwa");

            checkEditPominImportZlecStalWyd.Text = t("Pomiń import zleceń stałych wydatków");

            #endregion

            #region WyborZlecenStalychPrzychodowWizardPage

            wyborZlecenStalychPrzychodowWizardPage.Text = t("Wybór zleceń stałych przychodów do importu");
            labelControl10.Text = t("Zlecenia stałe przychodów do zaimportowania");

            gridColumnZlecStalPrzychImportuj.Caption = t("Importuj");
            gridColumnZlecStalPrzychNazwa.Caption = t("Nazwa zlecenia");
            gridColumnZlecStalPrzychTytulPrzychodu.Caption = $"{t("Podkategoria")} ({t("Tytuł przychodu")})";
            gridColumnZlecStalPrzychWplaconoNa.Caption = t("Wpłacono na");
            gridColumnZlecStalPrzychKwota.Caption = t("Kwota");
            gridColumnZlecStalPrzychCzestotliwosc.Caption = t("Częstotliwość");
            gridColumnZlecStalPrzychDataDodania.Caption = t("Data dodania");
            gridColumnZlecStalPrzychAktywne.Caption = t("Aktywne");
            gridColumnZlecStalPrzychOsoba.Caption = t("Utworzył");
            gridColumnZlecStalPrzychWaluta.Caption = t("Waluta");

            repositoryItemLookUpEditZlecStalPrzychOsoba.NullText = $"[{t("wybierz osobę")}]";
            repositoryItemLookUpEditZlecStalPrzychOsoba.Columns.Clear();
            repositoryItemLookUpEditZlecStalPrzychOsoba.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", t("Osoby")));
            repositoryItemLookUpEditZlecStalPrzychOsoba.DisplayMember = "NazwaWyswietlana";

            repositoryItemLookUpEditZlecStalePrzychOszczednosc.NullText = $"[{t("wybierz oszczędność")}]";
            repositoryItemLookUpEditZlecStalePrzychOszczednosc.Columns.Clear();
            repositoryItemLookUpEditZlecStalePrzychOszczednosc.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", t("Oszczędności")));
            repositoryItemLookUpEditZlecStalePrzychOszczednosc.DisplayMember = "Nazwa";

            repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych.NullText = $"[{t("wybierz kategorię")}]";
            repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych.TreeList.ParentFieldName = "DrzewoIdParent";
            repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych.TreeList.KeyFieldName = "DrzewoId";
            repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych.DisplayMember = "NazwaKategorii";

            treeListColumnZlecStalPrzychNazwaKategoriiPrzychodow.Caption = t("Nazwa");

            checkEditPominImportZlecStalPrzych.Text = t("Pomiń import zleceń stałych przychodów");

            #endregion

            #region WyborPlanowanychWydatkowWizardPage

            wyborPlanowanychWydatkowWizardPage.Text = t("Wybór planowanych wydatków do importu");
            labelControl11.Text = t("Planowane wydatki do zaimportowania");

            importujPlanWydGridColumn.Caption = t("Importuj");
            nazwaPlanWydGridColumn.Caption = t("Nazwa");
            kategoriaPlanWydGridColumn.Caption = t("Kategoria");
            kwotaPlanWydGridColumn.Caption = t("Kwota");
            oszczednoscPlanWydGridColumn.Caption = t("Oszczędność");
            dataPlanWydGridColumn.Caption = t("Planowana data wykonania");
            komentarzPlanWydGridColumn.Caption = t("Komentarz");
            wykonanyPlanWydGridColumn.Caption = t("Wykonany");
            osobaPlanWydGridColumn.Caption = t("Kto");
            walutaPlanWydGridColumn.Caption = t("Waluta");

            repositoryItemLookUpEditPlanowaneWydOsoba.NullText = $"[{t("wybierz osobę")}]";
            repositoryItemLookUpEditPlanowaneWydOsoba.Columns.Clear();
            repositoryItemLookUpEditPlanowaneWydOsoba.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", t("Osoby")));
            repositoryItemLookUpEditPlanowaneWydOsoba.DisplayMember = "NazwaWyswietlana";

            repositoryItemLookUpEditPlanowaneWydOszczednosc.NullText = $"[{t("wybierz oszczędność")}]";
            repositoryItemLookUpEditPlanowaneWydOszczednosc.Columns.Clear();
            repositoryItemLookUpEditPlanowaneWydOszczednosc.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", t("Oszczędności")));
            repositoryItemLookUpEditPlanowaneWydOszczednosc.DisplayMember = "Nazwa";

            repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd.NullText = $"[{t("wybierz kategorię")}]";
            repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd.TreeList.ParentFieldName = "DrzewoIdParent";
            repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd.TreeList.KeyFieldName = "DrzewoId";
            repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd.DisplayMember = "NazwaKategorii";

            treeListColumnPlanWydWydNazwaKategoriiWydatkow.Caption = t("Nazwa");

            checkEditPominImportPlanowanychWydatkow.Text = t("Pomiń import planowanych wydatków");

            #endregion

            #region WyborPlanowanychPrzychodowWizardPage

            wyborPlanowanychPrzychodowWizardPage.Text = t("Wybór planowanych przychodów do importu");
            labelControl12.Text = t("Planowane przychody do zaimportowania");

            importujPlanPrzychGridColumn.Caption = t("Importuj");
            nazwaPlanPrzychGridColumn.Caption = t("Nazwa");
            kategoriaPlanPrzychGridColumn.Caption = t("Kategoria");
            kwotaPlanPrzychGridColumn.Caption = t("Kwota");
            oszczednoscPlanPrzychGridColumn.Caption = t("Oszczędność");
            dataPlanPrzychGridColumn.Caption = t("Planowana data wykonania");
            komentarzPlanPrzychGridColumn.Caption = t("Komentarz");
            wykonanyPlanPrzychGridColumn.Caption = t("Wykonany");
            osobaPlanPrzychGridColumn.Caption = t("Kto");
            walutaPlanPrzychGridColumn.Caption = t("Waluta");

            repositoryItemLookUpEditPlanowanePrzychodyOsoba.NullText = $"[{t("wybierz osobę")}]";
            repositoryItemLookUpEditPlanowanePrzychodyOsoba.Columns.Clear();
            repositoryItemLookUpEditPlanowanePrzychodyOsoba.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", t("Osoby")));
            repositoryItemLookUpEditPlanowanePrzychodyOsoba.DisplayMember = "NazwaWyswietlana";

            repositoryItemLookUpEditPlanowanePrzychOszczednosc.NullText = $"[{t("wybierz oszczędność")}]";
            repositoryItemLookUpEditPlanowanePrzychOszczednosc.Columns.Clear();
            repositoryItemLookUpEditPlanowanePrzychOszczednosc.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", t("Oszczędności")));
            repositoryItemLookUpEditPlanowanePrzychOszczednosc.DisplayMember = "Nazwa";

            repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych.NullText = $"[{t("wybierz kategorię")}]";
            repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych.TreeList.ParentFieldName = "DrzewoIdParent";
            repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych.TreeList.KeyFieldName = "DrzewoId";
            repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych.DisplayMember = "NazwaKategorii";

            treeListColumnPlanPrzychWydNazwaKategoriiPrzychodow.Caption = t("Nazwa");

            checkEditPominImportPlanowanychPrzychodow.Text = t("Pomiń import planowanych przychodów");

            #endregion

            #region WyborLokatWizardPage

            wyborLokatWizardPage.Text = t("Wybór lokat do importu");
            labelControl13.Text = t("Lokaty do zaimportowania");
            xtraTabPageLokaty.Text = t("Lokaty");
            xtraTabPageHarmLokat.Text = t("Harmonogramy lokat");

            gridColumnLokataImportuj.Caption = t("Importuj");
            gridColumnLokataNazwa.Caption = t("Nazwa");
            gridColumnLokataKwota.Caption = t("Kwota");
            gridColumnLokataDataRozpoczecia.Caption = t("Data rozpoczęcia");
            gridColumnLokataOkresLokaty.Caption = t("Okres lokaty");
            gridColumnLokataJednostka.Caption = t("Jednostka");
            gridColumnLokataHarmonogram.Caption = t("Lokata bankowa");
            gridColumnLokataIloscDniDoKonca.Caption = t("Ilość dni do końca");
            gridColumnLokataSzacowanaDataZakonczenia.Caption = t("Szacowana data zakonczenia");
            gridColumnLokataSzacowanyZysk.Caption = t("Szacowany zysk");
            gridColumnLokataOszczednosc.Caption = t("Oszczędność");
            gridColumnLokataOsoba.Caption = t("Osoba");
            gridColumnLokataWaluta.Caption = t("Waluta");
            gridColumnLokataHarmOproc.Caption = t("Oprocentowanie lokaty bankowej");
            gridColumnLokataZakonczona.Caption = t("Zakończona");
            gridColumnLokataAktywna.Caption = t("Aktywna");
            gridColumnLokataStan.Caption = t("Stan lokaty");

            repositoryItemLookUpEditLokataOszczednosc.NullText = $"[{t("wybierz oszczędność")}]";
            repositoryItemLookUpEditLokataOszczednosc.Columns.Clear();
            repositoryItemLookUpEditLokataOszczednosc.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", t("Oszczędności")));
            repositoryItemLookUpEditLokataOszczednosc.DisplayMember = "Nazwa";

            repositoryItemLookUpEditLokataOsoba.NullText = $"[{t("wybierz osobę")}]";
            repositoryItemLookUpEditLokataOsoba.Columns.Clear();
            repositoryItemLookUpEditLokataOsoba.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", t("Osoby")));
            repositoryItemLookUpEditLokataOsoba.DisplayMember = "NazwaWyswietlana";

            gridColumnHarmLokImportuj.Caption = t("Importuj");
            gridColumnHarmLokBank.Caption = t("Bank");
            gridColumnHarmLokNazwa.Caption = t("Nazwa");
            gridColumnHarmLokOkresDepozytu.Caption = t("Okres depozytu");
            gridColumnHarmLokJednostkaDepozytu.Caption = t("Jednostka depozytu");
            gridColumnHarmLokProcWSkaliRoku.Caption = t("% w skali roku");
            gridColumnHarmLokKapitalizacja.Caption = t("Kapitalizacja");
            gridColumnHarmLokKwotaMin.Caption = t("Kwota minimalna");
            gridColumnHarmLokKwotaMax.Caption = t("Kwota maksymalna");
            gridColumnHarmLokOprocentowanie.Caption = t("Oprocentowanie");
            gridColumnHarmLokWymaganeKontoOsob.Caption = t("Wymagane konto osobiste");
            gridColumnHarmLokMozliwoscZerwania.Caption = t("Możliwość wcześniejszego zerwania");
            gridColumnHarmLokWarunkiZerwania.Caption = t("Warunki zerwania");
            gridColumnHarmLokPozostaleInfo.Caption = t("Pozostałe informacje");
            gridColumnHarmLokDataDodania.Caption = t("Data dodania");

            checkEditPominImportLokat.Text = t("Pomiń import lokat");

            #endregion

            #region WyborPrzelewowMiedzyOszczednosciamiWizardPage

            wyborPrzelewowMiedzyOszczednosciamiWizardPage.Text = t("Wybór przelewów do importu");
            labelControl14.Text = t("Przelewy do zaimportowania");

            importujHistPrzelewowGridColumn.Caption = t("Importuj");
            oszczZhistPrzelewowGridColumn.Caption = t("Przelew z");
            oszczNaHistPrzelewowGridColumn.Caption = t("Przelew na");
            kwotaHistPrzelewowGridColumn.Caption = t("Kwota przelewu");
            dataPrzelewuHistPrzelewowGridColumn.Caption = t("Data przelewu");
            osobaHistPrzelewowGridColumn.Caption = t("Kto");
            komentarzHistPrzelewowGridColumn.Caption = t("Komentarz");

            repositoryItemLookUpEditHistPrzelOsoba.NullText = $"[{t("wybierz osobę")}]";
            repositoryItemLookUpEditHistPrzelOsoba.Columns.Clear();
            repositoryItemLookUpEditHistPrzelOsoba.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", t("Osoby")));
            repositoryItemLookUpEditHistPrzelOsoba.DisplayMember = "NazwaWyswietlana";

            repositoryItemLookUpEditHistPrzelOszczednoscZ.NullText = $"[{t("wybierz oszczędność")}]";
            repositoryItemLookUpEditHistPrzelOszczednoscZ.Columns.Clear();
            repositoryItemLookUpEditHistPrzelOszczednoscZ.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", t("Oszczędności")));
            repositoryItemLookUpEditHistPrzelOszczednoscZ.DisplayMember = "Nazwa";

            repositoryItemLookUpEditHistPrzelOszczednoscNa.NullText = $"[{t("wybierz oszczędność")}]";
            repositoryItemLookUpEditHistPrzelOszczednoscNa.Columns.Clear();
            repositoryItemLookUpEditHistPrzelOszczednoscNa.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", t("Oszczędności")));
            repositoryItemLookUpEditHistPrzelOszczednoscNa.DisplayMember = "Nazwa";

            checkEditPominImportPrzelewowMiedzyOszczednosciami.Text = t("Pomiń import przelewów");

            checkEditAktualizujOszczednosciPrzelewy.Text = t("Aktualizuj żródła finansowania");

            #endregion

            #region KoniecWizardPage

            koniecWizardPage.Text = t("Nareszcie koniec");
            koniecWizardPage.FinishText = t("To ostatni krok kreatora");
            koniecWizardPage.ProceedText = t("Aby zaimportować ustawione dane kliknij w przycisk \"Importuj\"");

            #endregion
        }
    }
}

#pragma warning restore 1591

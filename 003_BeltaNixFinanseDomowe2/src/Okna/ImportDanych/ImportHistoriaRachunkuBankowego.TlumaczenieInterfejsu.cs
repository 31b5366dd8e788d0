using System;
using System.Linq;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    partial class ImportHistoriaRachunkuBankowego
    {
        protected override void ustawKontrolkiPrzetlumaczInterfejs()
        {
            this.xtraTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl.PaintStyleName = "Flat";
            this.xtraTabControl.BackColor = this.pan_DolnePrzyciski.BackColor;
            this.xtraTabControl.ForeColor = this.pan_DolnePrzyciski.ForeColor;
            foreach (DevExpress.XtraTab.XtraTabPage xtp in this.xtraTabControl.TabPages)
            {
                xtp.BackColor = this.pan_DolnePrzyciski.BackColor;
                xtp.ForeColor = this.pan_DolnePrzyciski.ForeColor;
                xtp.PageEnabled = false;
                xtp.PageVisible = false;
            }
            this.ustawZakladke(this.wyborBankuXtraTabPage);
            this.ustawWizardy();
            this.labelControl1.Text = this.t("Wybierz bank");
            this.checkEditImportUniwersalny.Text = this.t("Mojego banku nie ma na liście, wybieram import uniwersalny");
            this.labelControl9.Text = this.t("Jak dodać nowy bank ?");
            this.dalejSimpleButton.Text = this.t("Dalej");
            this.pan_DolnePrzyciski.Height = dalejSimpleButton.CalcBestSize().Height + pan_DolnePrzyciski.Padding.Top + pan_DolnePrzyciski.Padding.Bottom;
            // 
            // wskazaniePlikuZDanymiBankWizardPage
            // 
            this.labelControl2.Text = this.t("Wskaż lokalizację pliku z danymi");
            this.sciezkaDoPlikuZDanymiButtonEdit.Properties.NullText = String.Format("[{0}]", this.t("Kliknij w przycisk Przeglądaj aby wskazać plik z historią operacji"));
            this.sciezkaDoPlikuZDanymiButtonEdit.Properties.Buttons[0].Caption = this.t("Przeglądaj");
            this.sciezkaDoPlikuZDanymiButtonEdit.Properties.Buttons[0].SuperTip = this.utworzSuperTip(this.t("Informacja"), this.t("Kliknij, aby przeglądać w poszukiwaniu pliku"));
            this.sciezkaDoPlikuZDanymiButtonEdit.Properties.Buttons[1].SuperTip = this.utworzSuperTip(this.t("Informacja"), this.t("Kliknij, aby otworzyć wskazany folder"));
            // 
            // gridColumnLogo
            // 
            this.gridColumnLogo.Caption = this.t("Logo");
            // 
            // gridColumnNazwa
            // 
            this.gridColumnNazwa.Caption = this.t("Nazwa");
            // 
            // gridColumnKraj
            // 
            this.gridColumnKraj.Caption = this.t("Kraj");
            // 
            // gridControlBanki
            // 
            this.gridControlBanki.DataSource = zwrocListeObslugiwanychBankow();
            this.gridViewBanki.ExpandAllGroups();
            this.zaznaczOstatnioUzytyBank(this.gridViewBanki);
            // 
            // daneUWizardPage
            // 
            this.daneUWizardPage.Text = this.t("Wskaż obszar zawierający dane");
            this.daneUWizardPage.DescriptionText = string.Format("{0} <b><color=red>{1}</color></b>.<br>{2}.", 
                this.t("W poniższym arkuszu proszę zaznaczyć wiersze zawierające dane do zaimportowania"),
                    this.t("łącznie z nagłówkiem"),
                        this.t("Gdy plik nie posiada wiersza nagłówka wówczas należy zaznaczyć opcję poniżej"));
            // 
            // opcjeImportuCSVSimpleButton
            // 
            this.opcjeImportuCSVSimpleButton.Text = this.t("Ustawienia");
            // 
            // pomocSimpleButton
            // 
            this.pomocSimpleButton.Text = this.t("Pomoc");
            // 
            // dopasujRozmiarSimpleButton
            // 
            this.dopasujRozmiarSimpleButton.Text = this.t("Dopasuj szerokość kolumn");
            // 
            // checkEditPlikNiePosiadaNaglowka
            // 
            this.checkEditPlikNiePosiadaNaglowka.Text = this.t("Plik nie posiada nagłówka");
            // 
            // barButtonItemObszarZaznaczWszystko
            // 
            this.barButtonItemObszarZaznaczWszystko.Caption = this.t("Wybierz wszystko");
            // 
            // ustawieniaKolumnWizardPage
            // 
            this.ustawieniaKolumnWizardPage.Text = this.t("Ustawienie kolumn");
            this.ustawieniaKolumnWizardPage.DescriptionText = this.t("Określ, z których kolumn wskazanego pliku odczytywać poszczególne cechy dokonanych transakcji.");
            this.labelControl12.Text = this.t("Dane zaznaczone w poprzednim kroku");
            this.labelControl3.Text = this.t("Kwota");
            this.labelControl4.Text = String.Format("{0}/<br>{1}",  this.t("Opis transakcji"),  this.t("Opis operacji"));
            this.labelControl5.Text = this.t("Tytuł operacji");
            this.labelControl6.Text = this.t("Źródło finansowania");
            this.labelControl7.Text = this.t("Osoba");
            this.labelControl8.Text = this.t("Data");
            this.labelControl16.Text = this.t("Format daty");
            this.labelControl11.Text = this.t("Informacje dodatkowe");
            this.checkEditImportujKomentarz.Text = this.t("Komentarz");
            this.checkEditImportujSaldo.Text = this.t("Saldo");
            this.checkEditImportujZnaczniki.Text = this.t("Znaczniki");
            this.checkEditImportujNazweKonta.Text = this.t("Nazwa konta");
            this.checkEditImportujNumerTransakcji.Text = this.t("Numer transakcji");
            this.lookUpEditOpisTransakcji.Properties.NullText = String.Format("[{0}]", this.t("wskaż kolumnę"));
            this.lookUpEditOpisTransakcji.Properties.Columns.Clear();
            this.lookUpEditOpisTransakcji.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaKolumny", this.t("Nagłówek")));
            this.lookUpEditOpisTransakcji.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaLiterowa", this.t("Kolumna")));
            this.lookUpEditOpisTransakcji.Properties.DisplayMember = "NazwaLiterowa";
            this.lookUpEditKwota.Properties.NullText = String.Format("[{0}]", this.t("wskaż kolumnę"));
            this.lookUpEditKwota.Properties.Columns.Clear();
            this.lookUpEditKwota.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaKolumny", this.t("Nagłówek")));
            this.lookUpEditKwota.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaLiterowa", this.t("Kolumna")));
            this.lookUpEditKwota.Properties.DisplayMember = "NazwaLiterowa";
            this.lookUpEditKategoria.Properties.NullText = String.Format("[{0}]", this.t("wskaż kolumnę"));
            this.lookUpEditKategoria.Properties.Columns.Clear();
            this.lookUpEditKategoria.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaKolumny", this.t("Nagłówek")));
            this.lookUpEditKategoria.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaLiterowa", this.t("Kolumna")));
            this.lookUpEditKategoria.Properties.DisplayMember = "NazwaLiterowa";
            this.lookUpEditData.Properties.NullText = String.Format("[{0}]", this.t("wskaż kolumnę"));
            this.lookUpEditData.Properties.Columns.Clear();
            this.lookUpEditData.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaKolumny", this.t("Nagłówek")));
            this.lookUpEditData.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaLiterowa", this.t("Kolumna")));
            this.lookUpEditData.Properties.DisplayMember = "NazwaLiterowa";
            this.lookUpEditFormatDaty.Properties.NullText = String.Format("[{0}]", this.t("wybierz format daty"));
            this.lookUpEditFormatDaty.Properties.Columns.Clear();
            this.lookUpEditFormatDaty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Przyklad", this.t("Przykład")));
            this.lookUpEditFormatDaty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Format", this.t("Format")));
            this.lookUpEditFormatDaty.Properties.DisplayMember = "Format";
            this.lookUpEditKomentarz.Properties.NullText = String.Format("[{0}]", this.t("wskaż kolumnę"));
            this.lookUpEditKomentarz.Properties.Columns.Clear();
            this.lookUpEditKomentarz.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaKolumny", this.t("Nagłówek")));
            this.lookUpEditKomentarz.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaLiterowa", this.t("Kolumna")));
            this.lookUpEditKomentarz.Properties.DisplayMember = "NazwaLiterowa";
            this.lookUpEditSaldo.Properties.NullText = String.Format("[{0}]", this.t("wskaż kolumnę"));
            this.lookUpEditSaldo.Properties.Columns.Clear();
            this.lookUpEditSaldo.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaKolumny", this.t("Nagłówek")));
            this.lookUpEditSaldo.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaLiterowa", this.t("Kolumna")));
            this.lookUpEditSaldo.Properties.DisplayMember = "NazwaLiterowa";
            this.lookUpEditZnaczniki.Properties.NullText = String.Format("[{0}]", this.t("wskaż kolumnę"));
            this.lookUpEditZnaczniki.Properties.Columns.Clear();
            this.lookUpEditZnaczniki.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaKolumny", this.t("Nagłówek")));
            this.lookUpEditZnaczniki.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaLiterowa", this.t("Kolumna")));
            this.lookUpEditZnaczniki.Properties.DisplayMember = "NazwaLiterowa";
            this.lookUpEditNazwaKonta.Properties.NullText = String.Format("[{0}]", this.t("wskaż kolumnę"));
            this.lookUpEditNazwaKonta.Properties.Columns.Clear();
            this.lookUpEditNazwaKonta.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaKolumny", this.t("Nagłówek")));
            this.lookUpEditNazwaKonta.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaLiterowa", this.t("Kolumna")));
            this.lookUpEditNazwaKonta.Properties.DisplayMember = "NazwaLiterowa";
            this.lookUpEditNumerTransakcji.Properties.NullText = String.Format("[{0}]", this.t("wskaż kolumnę"));
            this.lookUpEditNumerTransakcji.Properties.Columns.Clear();
            this.lookUpEditNumerTransakcji.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaKolumny", this.t("Nagłówek")));
            this.lookUpEditNumerTransakcji.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaLiterowa", this.t("Kolumna")));
            this.lookUpEditNumerTransakcji.Properties.DisplayMember = "NazwaLiterowa";
            this.lookUpEditUOszczednosc.Properties.NullText = String.Format("[{0}]", this.t("wybierz oszczędność"));
            this.lookUpEditUOszczednosc.Properties.Columns.Clear();
            this.lookUpEditUOszczednosc.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Oszczędności")));
            this.lookUpEditUOszczednosc.Properties.DisplayMember = "NazwaWaluta";
            this.lookUpEditUOsoba.Properties.NullText = String.Format("[{0}]", this.t("wybierz osobę"));
            this.lookUpEditUOsoba.Properties.Columns.Clear();
            this.lookUpEditUOsoba.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", this.t("Osoby")));
            this.lookUpEditUOsoba.Properties.DisplayMember = "NazwaWyswietlana";
            // 
            // typyPlatnosciUWizardPage
            // 
            this.typyPlatnosciUWizardPage.Text = this.t("Określ typy operacji");
            this.typyPlatnosciUWizardPage.DescriptionText = this.t("Zdecyduj które wiersze to wydatki, które przychody a które przelewy");
            // 
            // gridColumnUTOimportuj
            // 
            this.gridColumnUTOimportuj.Caption = this.t("Importuj");
            // 
            // gridColumnUTOopisTransakcji
            // 
            this.gridColumnUTOopisTransakcji.Caption = this.t("Opis transakcji");
            // 
            // gridColumnUTOdata
            // 
            this.gridColumnUTOdata.Caption = this.t("Data");
            // 
            // gridColumnUTOkategoria
            // 
            this.gridColumnUTOkategoria.Caption = this.t("Tytuł operacji");
            // 
            // gridColumnUTOkwota
            // 
            this.gridColumnUTOkwota.Caption = this.t("Kwota");
            // 
            // gridColumnUTOkomentarz
            // 
            this.gridColumnUTOkomentarz.Caption = this.t("Komentarz");
            // 
            // gridColumnUTOsaldo
            // 
            this.gridColumnUTOsaldo.Caption = this.t("Saldo");
            // 
            // gridColumnUTOnazwaKonta
            // 
            this.gridColumnUTOnazwaKonta.Caption = this.t("Nazwa konta");
            // 
            // gridColumnUTOtypOperacji
            // 
            this.gridColumnUTOtypOperacji.Caption = this.t("Typ operacji");
            this.repositoryItemLookUpEditUTypOperacji.NullText = String.Format("[{0}]", t("wybierz typ operacj"));
            this.repositoryItemLookUpEditUTypOperacji.Columns.Clear();
            this.repositoryItemLookUpEditUTypOperacji.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", this.t("Typ operacji")));
            this.repositoryItemLookUpEditUTypOperacji.DataSource = Enum.GetValues(typeof(DralaVel.FinanseDomowe2.BLL.ImportDanych.RodzajImportowanejOperacji)).Cast<DralaVel.FinanseDomowe2.BLL.ImportDanych.RodzajImportowanejOperacji>().ToDictionary(k => k, v => this.t(v.GetEnumDescription()));
            this.repositoryItemLookUpEditUTypOperacji.DisplayMember = "Value";
            this.repositoryItemLookUpEditUTypOperacji.ValueMember = "Key";
            // 
            // wydatkiUWizardPage
            // 
            this.wydatkiUWizardPage.Text = this.t("Wybór wydatków do importu");
            this.checkEditUPominImportWydatkow.Text = this.t("Pomiń import wydatków");
            // 
            // gridColumnUWydImportuj
            // 
            this.gridColumnUWydImportuj.Caption = this.t("Importuj");
            // 
            // gridColumnUWydOpis
            // 
            this.gridColumnUWydOpis.Caption = this.t("Tytuł operacji");
            // 
            // gridColumnUWydNaCo
            // 
            this.gridColumnUWydNaCo.Caption = this.t("Na co");
            // 
            // gridColumnUWydKwota
            // 
            this.gridColumnUWydKwota.Caption = this.t("Kwota");
            // 
            // gridColumnUWydCzymZaplacono
            // 
            this.gridColumnUWydCzymZaplacono.Caption = this.t("Czym zapłacono");
            // 
            // gridColumnUWydKiedy
            // 
            this.gridColumnUWydKiedy.Caption = this.t("Kiedy");
            // 
            // gridColumnUWydKto
            // 
            this.gridColumnUWydKto.Caption = this.t("Kto");
            // 
            // gridColumnUWydKoment
            // 
            this.gridColumnUWydKoment.Caption = this.t("Komentarz");
            // 
            // gridColumnUWydSaldo
            // 
            this.gridColumnUWydSaldo.Caption = this.t("Saldo");
            // 
            // gridColumnUWydDlugSplacany
            // 
            this.gridColumnUWydDlugSplacany.Caption = this.t("Spłacany dług");
            // 
            // gridColumnUWydZnaczniki
            // 
            this.gridColumnUWydZnaczniki.Caption = this.t("Znaczniki");
            // 
            // gridColumnUWydMiejsceWydatku
            // 
            this.gridColumnUWydMiejsceWydatku.Caption = this.t("Miejsce wydatku");
            // 
            // gridColumnUWydNumerTransakcji
            // 
            this.gridColumnUWydNumerTransakcji.Caption = this.t("Numer transakcji");
            // 
            // gridColumnUWydZlecenieStale
            // 
            this.gridColumnUWydZlecenieStale.Caption = this.t("Zlecenie stałe");
            // 
            // repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd
            // 
            this.repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd.NullText = String.Format("[{0}]", this.t("wybierz kategorię"));
            this.repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd.TreeList.ParentFieldName = "DrzewoIdParent";
            this.repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd.TreeList.KeyFieldName = "DrzewoId";
            this.repositoryItemTreeListLookUpEditUWydatekDrzewoKatWyd.DisplayMember = "NazwaKategorii";
            this.treeListColumnUWydatekNazwaKategoriiWydatkow.Caption = this.t("Nazwa");
            // 
            // repositoryItemLookUpEditUWydatekOsoba
            // 
            this.repositoryItemLookUpEditUWydatekOsoba.NullText = String.Format("[{0}]", this.t("wybierz osobę"));
            this.repositoryItemLookUpEditUWydatekOsoba.Columns.Clear();
            this.repositoryItemLookUpEditUWydatekOsoba.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", this.t("Osoby")));
            this.repositoryItemLookUpEditUWydatekOsoba.DisplayMember = "NazwaWyswietlana";
            // 
            // repositoryItemLookUpEditUWydatekOszczednosc
            // 
            this.repositoryItemLookUpEditUWydatekOszczednosc.NullText = String.Format("[{0}]", this.t("wybierz źródło finansowania"));
            this.repositoryItemLookUpEditUWydatekOszczednosc.Columns.Clear();
            this.repositoryItemLookUpEditUWydatekOszczednosc.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Źródła finansowania")));
            this.repositoryItemLookUpEditUWydatekOszczednosc.DisplayMember = "Nazwa";
            // 
            // repositoryItemLookUpEditUWydatekSplacanyDlug
            // 
            this.repositoryItemLookUpEditUWydatekSplacanyDlug.NullText = "";
            this.repositoryItemLookUpEditUWydatekSplacanyDlug.Columns.Clear();
            this.repositoryItemLookUpEditUWydatekSplacanyDlug.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Długi")));
            this.repositoryItemLookUpEditUWydatekSplacanyDlug.DisplayMember = "Nazwa";
            // 
            // repositoryItemLookUpEditUWydatekMiejsceWydatku
            // 
            this.repositoryItemLookUpEditUWydatekMiejsceWydatku.NullText = "";
            this.repositoryItemLookUpEditUWydatekMiejsceWydatku.Columns.Clear();
            this.repositoryItemLookUpEditUWydatekMiejsceWydatku.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Miejsca wydatku")));
            this.repositoryItemLookUpEditUWydatekMiejsceWydatku.DisplayMember = "Nazwa";
            // 
            // repositoryItemLookUpEditUWydatekZlecenieStale
            // 
            this.repositoryItemLookUpEditUWydatekZlecenieStale.NullText = "";
            this.repositoryItemLookUpEditUWydatekZlecenieStale.Columns.Clear();
            this.repositoryItemLookUpEditUWydatekZlecenieStale.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Zlecenia stałe")));
            this.repositoryItemLookUpEditUWydatekZlecenieStale.DisplayMember = "Nazwa";
            this.repositoryItemMRUEditKomWyd.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            // 
            // przychodyUWizardPage
            // 
            this.przychodyUWizardPage.Text = this.t("Wybór przychodów do importu");
            this.checkEditUPominImportPrzychodow.Text = this.t("Pomiń import przychodów");
            // 
            // gridColumnUPrzychImportuj
            // 
            this.gridColumnUPrzychImportuj.Caption = this.t("Importuj");
            // 
            // gridColumnUPrzychOpis
            // 
            this.gridColumnUPrzychOpis.Caption = this.t("Tytuł operacji");
            // 
            // gridColumnUPrzychTytulPrzych
            // 
            this.gridColumnUPrzychTytulPrzych.Caption = string.Format("{0} ({1})", this.t("Podkategoria"), this.t("Tytuł przychodu"));
            // 
            // gridColumnUPrzychKwota
            // 
            this.gridColumnUPrzychKwota.Caption = this.t("Kwota");
            // 
            // gridColumnUPrzychWplaconoNa
            // 
            this.gridColumnUPrzychWplaconoNa.Caption = this.t("Wpłacono na");
            // 
            // gridColumnUPrzychKiedy
            // 
            this.gridColumnUPrzychKiedy.Caption = this.t("Kiedy");
            // 
            // gridColumnUPrzychKto
            // 
            this.gridColumnUPrzychKto.Caption = this.t("Kto");
            // 
            // gridColumnUPrzychKoment
            // 
            this.gridColumnUPrzychKoment.Caption = this.t("Komentarz");
            // 
            // gridColumnUPrzychSaldo
            // 
            this.gridColumnUPrzychSaldo.Caption = this.t("Saldo");
            // 
            // gridColumnUPrzychZnaczniki
            // 
            this.gridColumnUPrzychZnaczniki.Caption = this.t("Znaczniki");
            // 
            // gridColumnUPrzychMiejscePrzychodu
            // 
            this.gridColumnUPrzychMiejscePrzychodu.Caption = this.t("Miejsce przychodu");
            // 
            // gridColumnUPrzychNumerTransakcji
            // 
            this.gridColumnUPrzychNumerTransakcji.Caption = this.t("Numer transakcji");
            // 
            // gridColumnUPrzychZlecenieStale
            // 
            this.gridColumnUPrzychZlecenieStale.Caption = this.t("Zlecenie stałe");
            // 
            // repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych
            // 
            this.repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych.NullText = String.Format("[{0}]", this.t("wybierz kategorię"));
            this.repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych.TreeList.ParentFieldName = "DrzewoIdParent";
            this.repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych.TreeList.KeyFieldName = "DrzewoId";
            this.repositoryItemTreeListLookUpEditUPrzychodDrzewoKatPrzych.DisplayMember = "NazwaKategorii";
            this.treeListColumnUPrzychodNazwaKategoriiPrzychodow.Caption = this.t("Nazwa");
            // 
            // repositoryItemLookUpEditUPrzychodOsoba
            // 
            this.repositoryItemLookUpEditUPrzychodOsoba.NullText = String.Format("[{0}]", this.t("wybierz osobę"));
            this.repositoryItemLookUpEditUPrzychodOsoba.Columns.Clear();
            this.repositoryItemLookUpEditUPrzychodOsoba.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", this.t("Osoby")));
            this.repositoryItemLookUpEditUPrzychodOsoba.DisplayMember = "NazwaWyswietlana";
            // 
            // repositoryItemLookUpEditUPrzychodOszczednosc
            // 
            this.repositoryItemLookUpEditUPrzychodOszczednosc.NullText = String.Format("[{0}]", this.t("wybierz źródło finansowania"));
            this.repositoryItemLookUpEditUPrzychodOszczednosc.Columns.Clear();
            this.repositoryItemLookUpEditUPrzychodOszczednosc.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Źródła finansowania")));
            this.repositoryItemLookUpEditUPrzychodOszczednosc.DisplayMember = "Nazwa";
            // 
            // repositoryItemLookUpEditUPrzychodMiejscePrzychodu
            // 
            this.repositoryItemLookUpEditUPrzychodMiejscePrzychodu.NullText = "";
            this.repositoryItemLookUpEditUPrzychodMiejscePrzychodu.Columns.Clear();
            this.repositoryItemLookUpEditUPrzychodMiejscePrzychodu.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Miejsca przychodu")));
            this.repositoryItemLookUpEditUPrzychodMiejscePrzychodu.DisplayMember = "Nazwa";
            // 
            // repositoryItemLookUpEditUPrzychodZlecenieStale
            // 
            this.repositoryItemLookUpEditUPrzychodZlecenieStale.NullText = "";
            this.repositoryItemLookUpEditUPrzychodZlecenieStale.Columns.Clear();
            this.repositoryItemLookUpEditUPrzychodZlecenieStale.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Zlecenia stałe")));
            this.repositoryItemLookUpEditUPrzychodZlecenieStale.DisplayMember = "Nazwa";
            this.repositoryItemMRUEditKomPrzych.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            // 
            // histPrzelUWizardPage
            // 
            this.histPrzelUWizardPage.Text = this.t("Wybór przelewów do importu");
            this.checkEditUPominImportPrzelewowMiedzyOszczednosciami.Text = this.t("Pomiń import przelewów");
            // 
            // importujHistPrzelewowUGridColumn
            // 
            this.importujHistPrzelewowUGridColumn.Caption = this.t("Importuj");
            // 
            // oszczZhistPrzelewowUGridColumn
            // 
            this.oszczZhistPrzelewowUGridColumn.Caption = this.t("Przelew z");
            // 
            // oszczNaHistPrzelewowUGridColumn
            // 
            this.oszczNaHistPrzelewowUGridColumn.Caption = this.t("Przelew na");
            // 
            // kwotaHistPrzelewowUGridColumn
            // 
            this.kwotaHistPrzelewowUGridColumn.Caption = this.t("Kwota przelewu");
            // 
            // dataPrzelewuHistPrzelewowUGridColumn
            // 
            this.dataPrzelewuHistPrzelewowUGridColumn.Caption = this.t("Data przelewu");
            // 
            // osobaHistPrzelewowUGridColumn
            // 
            this.osobaHistPrzelewowUGridColumn.Caption = this.t("Kto");
            // 
            // komentarzHistPrzelewowUGridColumn
            // 
            this.komentarzHistPrzelewowUGridColumn.Caption = this.t("Komentarz");
            // 
            // saldoHistPrzelewowUGridColumn
            // 
            this.saldoHistPrzelewowUGridColumn.Caption = this.t("Saldo");
            // 
            // zlecenieStaleHistPrzelewowUGridColumn
            // 
            this.zlecenieStaleHistPrzelewowUGridColumn.Caption = this.t("Zlecenie stałe");
            // 
            // repositoryItemLookUpEditUHistPrzelOsoba
            // 
            this.repositoryItemLookUpEditUHistPrzelOsoba.NullText = String.Format("[{0}]", this.t("wybierz osobę"));
            this.repositoryItemLookUpEditUHistPrzelOsoba.Columns.Clear();
            this.repositoryItemLookUpEditUHistPrzelOsoba.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", this.t("Osoby")));
            this.repositoryItemLookUpEditUHistPrzelOsoba.DisplayMember = "NazwaWyswietlana";
            // 
            // repositoryItemLookUpEditUHistPrzelOszczednoscZ
            // 
            this.repositoryItemLookUpEditUHistPrzelOszczednoscZ.NullText = String.Format("[{0}]", this.t("wybierz źródło finansowania"));
            this.repositoryItemLookUpEditUHistPrzelOszczednoscZ.Columns.Clear();
            this.repositoryItemLookUpEditUHistPrzelOszczednoscZ.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Źródła finansowania")));
            this.repositoryItemLookUpEditUHistPrzelOszczednoscZ.DisplayMember = "Nazwa";
            // 
            // repositoryItemLookUpEditUHistPrzelOszczednoscNa
            // 
            this.repositoryItemLookUpEditUHistPrzelOszczednoscNa.NullText = String.Format("[{0}]", this.t("wybierz źródło finansowania"));
            this.repositoryItemLookUpEditUHistPrzelOszczednoscNa.Columns.Clear();
            this.repositoryItemLookUpEditUHistPrzelOszczednoscNa.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Źródła finansowania")));
            this.repositoryItemLookUpEditUHistPrzelOszczednoscNa.DisplayMember = "Nazwa";
            // 
            // repositoryItemLookUpEditUHistPrzelZlecenieStale
            // 
            this.repositoryItemLookUpEditUHistPrzelZlecenieStale.NullText = "";
            this.repositoryItemLookUpEditUHistPrzelZlecenieStale.Columns.Clear();
            this.repositoryItemLookUpEditUHistPrzelZlecenieStale.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Zlecenia stałe")));
            this.repositoryItemLookUpEditUHistPrzelZlecenieStale.DisplayMember = "Nazwa";
            this.repositoryItemMRUEditKomPrzelewy.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            // 
            // wierzytelnosciUWizardPage
            // 
            this.wierzytelnosciUWizardPage.Text = this.t("Wybór wierzytelności do importu");
            // 
            // importujWierzytelnoscUGridColumn
            // 
            this.importujWierzytelnoscUGridColumn.Caption = this.t("Importuj");
            // 
            // kwotaPozyczkiWierzytelnoscUGridColumn
            // 
            this.kwotaPozyczkiWierzytelnoscUGridColumn.Caption = this.t("Kwota pożyczki");
            // 
            // oszczednoscWierzytelnoscUGridColumn
            // 
            this.oszczednoscWierzytelnoscUGridColumn.Caption = this.t("Źródło finansowania");
            // 
            // komuPozyczonoWierzytelnoscUGridColumn
            // 
            this.komuPozyczonoWierzytelnoscUGridColumn.Caption = this.t("Komu pożyczono");
            // 
            // dataPozyczeniaWierzytelnoscUGridColumn
            // 
            this.dataPozyczeniaWierzytelnoscUGridColumn.Caption = this.t("Data pożyczenia");
            // 
            // ktoWierzytelnoscUGridColumn
            // 
            this.ktoWierzytelnoscUGridColumn.Caption = this.t("Kto pożyczał");
            // 
            // komentarzWierzytelnoscUGridColumn
            // 
            this.komentarzWierzytelnoscUGridColumn.Caption = this.t("Komentarz");
            // 
            // saldoWierzytelnoscUGridColumn
            // 
            this.saldoWierzytelnoscUGridColumn.Caption = this.t("Saldo");
            // 
            // repositoryItemLookUpEditUWierzytelnoscOsoba
            // 
            this.repositoryItemLookUpEditUWierzytelnoscOsoba.NullText = String.Format("[{0}]", this.t("wybierz osobę"));
            this.repositoryItemLookUpEditUWierzytelnoscOsoba.Columns.Clear();
            this.repositoryItemLookUpEditUWierzytelnoscOsoba.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", this.t("Osoby")));
            this.repositoryItemLookUpEditUWierzytelnoscOsoba.DisplayMember = "NazwaWyswietlana";
            // 
            // repositoryItemLookUpEditUWierzytelnoscOszczednosc
            // 
            this.repositoryItemLookUpEditUWierzytelnoscOszczednosc.NullText = String.Format("[{0}]", this.t("wybierz źródło finansowania"));
            this.repositoryItemLookUpEditUWierzytelnoscOszczednosc.Columns.Clear();
            this.repositoryItemLookUpEditUWierzytelnoscOszczednosc.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Źródła finansowania")));
            this.repositoryItemLookUpEditUWierzytelnoscOszczednosc.DisplayMember = "Nazwa";
            // 
            // repositoryItemTextEditUWierzytelnoscKomuPozyczono
            // 
            this.repositoryItemTextEditUWierzytelnoscKomuPozyczono.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            this.repositoryItemMRUEditWierzytelnoscKomentarz.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            // 
            // checkEditUPominImportWierzytelnosci
            // 
            this.checkEditUPominImportWierzytelnosci.Text = this.t("Pomiń import wierzytelności");
            // 
            // koniecUWizardPage
            // 
            this.koniecUWizardPage.Text = this.t("Nareszcie koniec");
            this.koniecUWizardPage.FinishText = this.t("To ostatni krok kreatora");
            this.koniecUWizardPage.ProceedText = this.t("Aby zaimportować ustawione dane kliknij w przycisk \"Importuj\"");
            this.labelControl10.Text = String.Format("<b>{0}</b>", this.t("Import danych można cofnąć. Sprawdź na Zestawienia -> Historia importów"));

            // 
            // bankOdczytDanychWizardPage
            // 
            this.bankOdczytDanychWizardPage.Text = t("Odczyt danych ze wskazanego pliku");
            // 
            // bankGridColumnOdczytDanych
            // 
            this.bankGridColumnOdczytDanych.Caption = this.t("Odczyt danych");
            // 
            // bankGridColumnKrokStan
            // 
            this.bankGridColumnKrokStan.Caption = this.t("Stan");
            // 
            // bankOdczytDanychGridControl
            // 
            this.bankOdczytDanychGridControl.DataSource = this.krokiOdczytuDanych;
            this.bankOdczytDanychGridControl.ToolTipController = this.toolTipController;
            // 
            // bankStanRepositoryItemImageComboBox
            // 
            this.bankStanRepositoryItemImageComboBox.Items.Clear();
            foreach (ImportKontrolkaBazowa.StanOdczytuDanych v in Enum.GetValues(typeof(ImportKontrolkaBazowa.StanOdczytuDanych)))
            {
                this.bankStanRepositoryItemImageComboBox.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(v, (int)v));
            }
            // 
            // typyPlatnosciUWizardPage
            // 
            this.typyPlatnosciUWizardPage.Text = this.typyPlatnosciUWizardPage.Text;
            this.typyPlatnosciUWizardPage.DescriptionText = this.typyPlatnosciUWizardPage.DescriptionText;
            // 
            // gridColumnTOimportuj
            // 
            this.gridColumnTOimportuj.Caption = this.gridColumnUTOimportuj.Caption;
            // 
            // gridColumnTOopisTransakcji
            // 
            this.gridColumnTOopisTransakcji.Caption = this.gridColumnUTOopisTransakcji.Caption;
            // 
            // gridColumnTOdata
            // 
            this.gridColumnTOdata.Caption = this.gridColumnUTOdata.Caption;
            // 
            // gridColumnTOkategoria
            // 
            this.gridColumnTOkategoria.Caption = this.gridColumnUTOkategoria.Caption;
            // 
            // gridColumnTOkwota
            // 
            this.gridColumnTOkwota.Caption = this.gridColumnUTOkwota.Caption;
            // 
            // gridColumnTOkomentarz
            // 
            this.gridColumnTOkomentarz.Caption = this.gridColumnUTOkomentarz.Caption;
            // 
            // gridColumnTOsaldo
            // 
            this.gridColumnTOsaldo.Caption = this.gridColumnUTOsaldo.Caption;
            // 
            // gridColumnTOtypOperacji
            // 
            this.gridColumnTOtypOperacji.Caption = this.gridColumnUTOtypOperacji.Caption;
            // 
            // gridColumnTOnazwaKonta
            // 
            this.gridColumnTOnazwaKonta.Caption = this.gridColumnUTOnazwaKonta.Caption;
            this.gridColumnTOnumerRachunkuNadawcy.Caption = "Numer rachunku nadawcy";
            this.gridColumnTOnumerRachunkuOdbiorcy.Caption = "Numer rachunku odbiorcy";
            // 
            // repositoryItemLookUpEditTypOperacji
            // 
            this.repositoryItemLookUpEditTypOperacji.NullText = String.Format("[{0}]", t("wybierz typ operacj"));
            this.repositoryItemLookUpEditTypOperacji.Columns.Clear();
            this.repositoryItemLookUpEditTypOperacji.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", this.t("Typ operacji")));
            this.repositoryItemLookUpEditTypOperacji.DataSource = Enum.GetValues(typeof(DralaVel.FinanseDomowe2.BLL.ImportDanych.RodzajImportowanejOperacji)).Cast<DralaVel.FinanseDomowe2.BLL.ImportDanych.RodzajImportowanejOperacji>().ToDictionary(k => k, v => this.t(v.GetEnumDescription()));
            this.repositoryItemLookUpEditTypOperacji.DisplayMember = "Value";
            this.repositoryItemLookUpEditTypOperacji.ValueMember = "Key";
            // 
            // wydatkiWizardPage
            // 
            this.wydatkiWizardPage.Text = this.t("Wybór wydatków do importu");
            this.checkEditPominImportWydatkow.Text = this.t("Pomiń import wydatków");
            // 
            // gridColumnWydImportuj
            // 
            this.gridColumnWydImportuj.Caption = this.gridColumnUWydImportuj.Caption;
            // 
            // gridColumnWydOpis
            // 
            this.gridColumnWydOpis.Caption = this.gridColumnUWydOpis.Caption;
            // 
            // gridColumnWydNaCo
            // 
            this.gridColumnWydNaCo.Caption = this.gridColumnUWydNaCo.Caption;
            // 
            // gridColumnWydKwota
            // 
            this.gridColumnWydKwota.Caption = this.gridColumnUWydKwota.Caption;
            // 
            // gridColumnWydCzymZaplacono
            // 
            this.gridColumnWydCzymZaplacono.Caption = this.gridColumnUWydCzymZaplacono.Caption;
            // 
            // gridColumnWydKiedy
            // 
            this.gridColumnWydKiedy.Caption = this.gridColumnUWydKiedy.Caption;
            // 
            // gridColumnWydKto
            // 
            this.gridColumnWydKto.Caption = this.gridColumnUWydKto.Caption;
            // 
            // gridColumnWydKoment
            // 
            this.gridColumnWydKoment.Caption = this.gridColumnUWydKoment.Caption;
            // 
            // gridColumnWydSaldo
            // 
            this.gridColumnWydSaldo.Caption = this.gridColumnUWydSaldo.Caption;
            // 
            // gridColumnWydDlugSplacany
            // 
            this.gridColumnWydDlugSplacany.Caption = this.gridColumnUWydDlugSplacany.Caption;
            // 
            // gridColumnWydMiejsceWydatku
            // 
            this.gridColumnWydMiejsceWydatku.Caption = this.gridColumnUWydMiejsceWydatku.Caption;
            // 
            // gridColumnWydZlecenieStale
            // 
            this.gridColumnWydZlecenieStale.Caption = this.gridColumnUWydZlecenieStale.Caption;
            // 
            // repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd
            // 
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.NullText = String.Format("[{0}]", this.t("wybierz kategorię"));
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.TreeList.ParentFieldName = "DrzewoIdParent";
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.TreeList.KeyFieldName = "DrzewoId";
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.DisplayMember = "NazwaKategorii";
            this.treeListColumnWydatekNazwaKategoriiWydatkow.Caption = this.t("Nazwa");
            // 
            // repositoryItemLookUpEditWydatekOsoba
            // 
            this.repositoryItemLookUpEditWydatekOsoba.NullText = String.Format("[{0}]", this.t("wybierz osobę"));
            this.repositoryItemLookUpEditWydatekOsoba.Columns.Clear();
            this.repositoryItemLookUpEditWydatekOsoba.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", this.t("Osoby")));
            this.repositoryItemLookUpEditWydatekOsoba.DisplayMember = "NazwaWyswietlana";
            // 
            // repositoryItemLookUpEditWydatekOszczednosc
            // 
            this.repositoryItemLookUpEditWydatekOszczednosc.NullText = String.Format("[{0}]", this.t("wybierz źródło finansowania"));
            this.repositoryItemLookUpEditWydatekOszczednosc.Columns.Clear();
            this.repositoryItemLookUpEditWydatekOszczednosc.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Źródła finansowania")));
            this.repositoryItemLookUpEditWydatekOszczednosc.DisplayMember = "Nazwa";
            // 
            // repositoryItemLookUpEditWydatekSplacanyDlug
            // 
            this.repositoryItemLookUpEditWydatekSplacanyDlug.NullText = "";
            this.repositoryItemLookUpEditWydatekSplacanyDlug.Columns.Clear();
            this.repositoryItemLookUpEditWydatekSplacanyDlug.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Długi")));
            this.repositoryItemLookUpEditWydatekSplacanyDlug.DisplayMember = "Nazwa";
            // 
            // repositoryItemLookUpEditWydatekMiejsceWydatku
            // 
            this.repositoryItemLookUpEditWydatekMiejsceWydatku.NullText = "";
            this.repositoryItemLookUpEditWydatekMiejsceWydatku.Columns.Clear();
            this.repositoryItemLookUpEditWydatekMiejsceWydatku.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Miejsca wydatku")));
            this.repositoryItemLookUpEditWydatekMiejsceWydatku.DisplayMember = "Nazwa";
            // 
            // repositoryItemLookUpEditWydatekZlecenieStale
            // 
            this.repositoryItemLookUpEditWydatekZlecenieStale.NullText = "";
            this.repositoryItemLookUpEditWydatekZlecenieStale.Columns.Clear();
            this.repositoryItemLookUpEditWydatekZlecenieStale.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Zlecenia stałe")));
            this.repositoryItemLookUpEditWydatekZlecenieStale.DisplayMember = "Nazwa";
            this.repositoryItemMRUEditKomWydBank.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            // 
            // przychodyWizardPage
            // 
            this.przychodyWizardPage.Text = this.t("Wybór przychodów do importu");
            this.checkEditPominImportPrzychodow.Text = this.t("Pomiń import przychodów");
            // 
            // gridColumnPrzychImportuj
            // 
            this.gridColumnPrzychImportuj.Caption = this.gridColumnUPrzychImportuj.Caption;
            // 
            // gridColumnPrzychOpis
            // 
            this.gridColumnPrzychOpis.Caption = this.gridColumnUPrzychOpis.Caption;
            // 
            // gridColumnPrzychTytulPrzych
            // 
            this.gridColumnPrzychTytulPrzych.Caption = this.gridColumnUPrzychTytulPrzych.Caption;
            // 
            // gridColumnPrzychKwota
            // 
            this.gridColumnPrzychKwota.Caption = this.gridColumnUPrzychKwota.Caption;
            // 
            // gridColumnPrzychWplaconoNa
            // 
            this.gridColumnPrzychWplaconoNa.Caption = this.gridColumnUPrzychWplaconoNa.Caption;
            // 
            // gridColumnPrzychKiedy
            // 
            this.gridColumnPrzychKiedy.Caption = this.gridColumnUPrzychKiedy.Caption;
            // 
            // gridColumnPrzychKto
            // 
            this.gridColumnPrzychKto.Caption = this.gridColumnUPrzychKto.Caption;
            // 
            // gridColumnPrzychKoment
            // 
            this.gridColumnPrzychKoment.Caption = this.gridColumnUPrzychKoment.Caption;
            // 
            // gridColumnPrzychSaldo
            // 
            this.gridColumnPrzychSaldo.Caption = this.gridColumnUPrzychSaldo.Caption;
            // 
            // gridColumnPrzychMiejscePrzychodu
            // 
            this.gridColumnPrzychMiejscePrzychodu.Caption = this.gridColumnUPrzychMiejscePrzychodu.Caption;
            // 
            // gridColumnPrzychZlecenieStale
            // 
            this.gridColumnPrzychZlecenieStale.Caption = this.gridColumnUPrzychZlecenieStale.Caption;
            // 
            // repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych
            // 
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.NullText = String.Format("[{0}]", this.t("wybierz kategorię"));
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.TreeList.ParentFieldName = "DrzewoIdParent";
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.TreeList.KeyFieldName = "DrzewoId";
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.DisplayMember = "NazwaKategorii";
            this.treeListColumnPrzychodNazwaKategoriiPrzychodow.Caption = this.t("Nazwa");
            // 
            // repositoryItemLookUpEditPrzychodOsoba
            // 
            this.repositoryItemLookUpEditPrzychodOsoba.NullText = String.Format("[{0}]", this.t("wybierz osobę"));
            this.repositoryItemLookUpEditPrzychodOsoba.Columns.Clear();
            this.repositoryItemLookUpEditPrzychodOsoba.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", this.t("Osoby")));
            this.repositoryItemLookUpEditPrzychodOsoba.DisplayMember = "NazwaWyswietlana";
            // 
            // repositoryItemLookUpEditPrzychodOszczednosc
            // 
            this.repositoryItemLookUpEditPrzychodOszczednosc.NullText = String.Format("[{0}]", this.t("wybierz źródło finansowania"));
            this.repositoryItemLookUpEditPrzychodOszczednosc.Columns.Clear();
            this.repositoryItemLookUpEditPrzychodOszczednosc.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Źródła finansowania")));
            this.repositoryItemLookUpEditPrzychodOszczednosc.DisplayMember = "Nazwa";
            // 
            // repositoryItemLookUpEditPrzychodMiejscePrzychodu
            // 
            this.repositoryItemLookUpEditPrzychodMiejscePrzychodu.NullText = "";
            this.repositoryItemLookUpEditPrzychodMiejscePrzychodu.Columns.Clear();
            this.repositoryItemLookUpEditPrzychodMiejscePrzychodu.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Miejsca przychodu")));
            this.repositoryItemLookUpEditPrzychodMiejscePrzychodu.DisplayMember = "Nazwa";
            // 
            // repositoryItemLookUpEditPrzychodZlecenieStale
            // 
            this.repositoryItemLookUpEditPrzychodZlecenieStale.NullText = "";
            this.repositoryItemLookUpEditPrzychodZlecenieStale.Columns.Clear();
            this.repositoryItemLookUpEditPrzychodZlecenieStale.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Zlecenia stałe")));
            this.repositoryItemLookUpEditPrzychodZlecenieStale.DisplayMember = "Nazwa";
            this.repositoryItemMRUEditKomPrzychBank.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            // 
            // histPrzelWizardPage
            // 
            this.histPrzelWizardPage.Text = this.t("Wybór przelewów do importu");
            this.checkEditPominImportPrzelewowMiedzyOszczednosciami.Text = this.t("Pomiń import przelewów");
            // 
            // importujHistPrzelewowGridColumn
            // 
            this.importujHistPrzelewowGridColumn.Caption = this.importujHistPrzelewowUGridColumn.Caption;
            // 
            // oszczZhistPrzelewowGridColumn
            // 
            this.oszczZhistPrzelewowGridColumn.Caption = this.oszczZhistPrzelewowUGridColumn.Caption;
            // 
            // oszczNaHistPrzelewowGridColumn
            // 
            this.oszczNaHistPrzelewowGridColumn.Caption = this.oszczNaHistPrzelewowUGridColumn.Caption;
            // 
            // kwotaHistPrzelewowGridColumn
            // 
            this.kwotaHistPrzelewowGridColumn.Caption = this.kwotaHistPrzelewowUGridColumn.Caption;
            // 
            // dataPrzelewuHistPrzelewowGridColumn
            // 
            this.dataPrzelewuHistPrzelewowGridColumn.Caption = this.dataPrzelewuHistPrzelewowUGridColumn.Caption;
            // 
            // osobaHistPrzelewowGridColumn
            // 
            this.osobaHistPrzelewowGridColumn.Caption = this.osobaHistPrzelewowUGridColumn.Caption;
            // 
            // komentarzHistPrzelewowGridColumn
            // 
            this.komentarzHistPrzelewowGridColumn.Caption = this.komentarzHistPrzelewowUGridColumn.Caption;
            // 
            // saldoHistPrzelewowGridColumn
            // 
            this.saldoHistPrzelewowGridColumn.Caption = this.saldoHistPrzelewowUGridColumn.Caption;
            // 
            // zlecenieStaleHistPrzelewowGridColumn
            // 
            this.zlecenieStaleHistPrzelewowGridColumn.Caption = this.zlecenieStaleHistPrzelewowUGridColumn.Caption;
            // 
            // repositoryItemLookUpEditHistPrzelOsoba
            // 
            this.repositoryItemLookUpEditHistPrzelOsoba.NullText = String.Format("[{0}]", this.t("wybierz osobę"));
            this.repositoryItemLookUpEditHistPrzelOsoba.Columns.Clear();
            this.repositoryItemLookUpEditHistPrzelOsoba.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", this.t("Osoby")));
            this.repositoryItemLookUpEditHistPrzelOsoba.DisplayMember = "NazwaWyswietlana";
            // 
            // repositoryItemLookUpEditHistPrzelOszczednoscZ
            // 
            this.repositoryItemLookUpEditHistPrzelOszczednoscZ.NullText = String.Format("[{0}]", this.t("wybierz źródło finansowania"));
            this.repositoryItemLookUpEditHistPrzelOszczednoscZ.Columns.Clear();
            this.repositoryItemLookUpEditHistPrzelOszczednoscZ.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Źródła finansowania")));
            this.repositoryItemLookUpEditHistPrzelOszczednoscZ.DisplayMember = "Nazwa";
            // 
            // repositoryItemLookUpEditHistPrzelOszczednoscNa
            // 
            this.repositoryItemLookUpEditHistPrzelOszczednoscNa.NullText = String.Format("[{0}]", this.t("wybierz źródło finansowania"));
            this.repositoryItemLookUpEditHistPrzelOszczednoscNa.Columns.Clear();
            this.repositoryItemLookUpEditHistPrzelOszczednoscNa.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Źródła finansowania")));
            this.repositoryItemLookUpEditHistPrzelOszczednoscNa.DisplayMember = "Nazwa";
            // 
            // repositoryItemLookUpEditHistPrzelZlecenieStale
            // 
            this.repositoryItemLookUpEditHistPrzelZlecenieStale.NullText = "";
            this.repositoryItemLookUpEditHistPrzelZlecenieStale.Columns.Clear();
            this.repositoryItemLookUpEditHistPrzelZlecenieStale.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Zlecenia stałe")));
            this.repositoryItemLookUpEditHistPrzelZlecenieStale.DisplayMember = "Nazwa";
            this.repositoryItemMRUEditKomPrzelewBank.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            // 
            // wierzytelnosciWizardPage
            // 
            this.wierzytelnosciWizardPage.Text = this.wierzytelnosciUWizardPage.Text;
            // 
            // importujWierzytelnoscGridColumn
            // 
            this.importujWierzytelnoscGridColumn.Caption = this.importujWierzytelnoscUGridColumn.Caption;
            // 
            // kwotaPozyczkiWierzytelnoscGridColumn
            // 
            this.kwotaPozyczkiWierzytelnoscGridColumn.Caption = this.kwotaPozyczkiWierzytelnoscUGridColumn.Caption;
            // 
            // oszczednoscWierzytelnoscGridColumn
            // 
            this.oszczednoscWierzytelnoscGridColumn.Caption = this.oszczednoscWierzytelnoscUGridColumn.Caption;
            // 
            // komuPozyczonoWierzytelnoscGridColumn
            // 
            this.komuPozyczonoWierzytelnoscGridColumn.Caption = this.komuPozyczonoWierzytelnoscUGridColumn.Caption;
            // 
            // dataPozyczeniaWierzytelnoscGridColumn
            // 
            this.dataPozyczeniaWierzytelnoscGridColumn.Caption = this.dataPozyczeniaWierzytelnoscUGridColumn.Caption;
            // 
            // ktoWierzytelnoscGridColumn
            // 
            this.ktoWierzytelnoscGridColumn.Caption = this.ktoWierzytelnoscUGridColumn.Caption;
            // 
            // komentarzWierzytelnoscGridColumn
            // 
            this.komentarzWierzytelnoscGridColumn.Caption = this.komentarzWierzytelnoscUGridColumn.Caption;
            // 
            // saldoWierzytelnoscGridColumn
            // 
            this.saldoWierzytelnoscGridColumn.Caption = this.saldoWierzytelnoscUGridColumn.Caption;
            // 
            // repositoryItemLookUpEditWierzytelnoscOsoba
            // 
            this.repositoryItemLookUpEditWierzytelnoscOsoba.NullText = String.Format("[{0}]", this.t("wybierz osobę"));
            this.repositoryItemLookUpEditWierzytelnoscOsoba.Columns.Clear();
            this.repositoryItemLookUpEditWierzytelnoscOsoba.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", this.t("Osoby")));
            this.repositoryItemLookUpEditWierzytelnoscOsoba.DisplayMember = "NazwaWyswietlana";
            // 
            // repositoryItemLookUpEditWierzytelnoscOszczednosc
            // 
            this.repositoryItemLookUpEditWierzytelnoscOszczednosc.NullText = String.Format("[{0}]", this.t("wybierz źródło finansowania"));
            this.repositoryItemLookUpEditWierzytelnoscOszczednosc.Columns.Clear();
            this.repositoryItemLookUpEditWierzytelnoscOszczednosc.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Źródła finansowania")));
            this.repositoryItemLookUpEditWierzytelnoscOszczednosc.DisplayMember = "Nazwa";
            // 
            // repositoryItemTextEditWierzytelnoscKomuPozyczono
            // 
            this.repositoryItemTextEditWierzytelnoscKomuPozyczono.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            // 
            // repositoryItemMRUEditWierzytelnoscKomentarzBank
            // 
            this.repositoryItemMRUEditWierzytelnoscKomentarzBank.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            // 
            // checkEditPominImportWierzytelnosci
            // 
            this.checkEditPominImportWierzytelnosci.Text = this.checkEditUPominImportWierzytelnosci.Text;
            // 
            // koniecWizardPage
            // 
            this.koniecWizardPage.Text = this.t("Nareszcie koniec");
            this.koniecWizardPage.FinishText = this.t("To ostatni krok kreatora");
            this.koniecWizardPage.ProceedText = this.t("Aby zaimportować ustawione dane kliknij w przycisk \"Importuj\"");
            this.labelControl13.Text = String.Format("<b>{0}</b>", this.t("Import danych można cofnąć. Sprawdź na Zestawienia -> Historia importów"));
        }
    }
}

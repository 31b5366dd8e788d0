/*
 * Startup settings wizard window that also serves as the view for OknoKreatorStartowyPrezenter.
 * The presenter gets the database and logged-in user and works through this form's interface
 * properties, most of which pass straight through to the embedded category trees, currency list,
 * billing-period control and the savings and backup editors. Pages run from welcome, through
 * expense and income categories, currency, savings, billing period, backup and modules, to
 * completion. wizardControl_NextClick prepares the page being entered, and
 * odswiezAktywnoscPrzyciskuNEXT enables Next on the currency, savings and backup pages. Change
 * notifications from the presenter and from the form's own backup properties share one handler,
 * which either rebuilds a category tree or re-checks Next.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using BeltaNix.FinanseDomowe2.Kontrolki;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using DralaVel.Wspolne.OperacjeNaFolderach;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormKreatorStartowy : BazoweOknoZTlumaczem, IKreatorStartowy
    {
        /// <summary>
        /// Created in the constructor. ZwolnijZasoby unsubscribes and disposes it, then sets it to
        /// null.
        /// </summary>
        private OknoKreatorStartowyPrezenter prezenter;

        /// <summary>
        /// Returning true swallows the key. Escape is therefore ignored on every middle page and
        /// only reaches the default handling on the welcome and completion pages.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((keyData == Keys.Escape) && (wizardControl.SelectedPage != welcomeWizardPage) && (wizardControl.SelectedPage != completionWizardPage))
            {
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }


        /// <summary>
        /// The order matters. Controls must exist before texts and limits are set. The presenter is
        /// built next, then the four backup values are copied from the program settings. The form's
        /// own PropertyChanged handler is attached last, so those initial assignments do not run
        /// odswiezAktywnoscPrzyciskuNEXT through it.
        /// </summary>
        public FormKreatorStartowy(BazaDanych db, Uzytkownik zalogowanyUzytkownik) : base()
        {
            InitializeComponent();
            przetlumaczInterfejs();
            ustawKontrolki();
            prezenter = new OknoKreatorStartowyPrezenter(this, db, zalogowanyUzytkownik);
            SciezkaDoPlikuBazyDanych = Program.Ustawienia.SciezkaDoBazyDanych;
            SciezkaDoFolderuKopiiBazyDanych = Program.Ustawienia.SciezkaDoFolderuKopiiBazyDanych;
            TworzKopieBazyDanychPrzyStarcieProgramu = Program.Ustawienia.TworzKopieBazyPrzyStarcie;
            TworzKopieBazyDanychPrzyZamknieciuProgramu = Program.Ustawienia.TworzKopieBazyPrzyZamykaniu;
            prezenter.PropertyChanged += FormKreatorStartowy_PropertyChanged;
            PropertyChanged += FormKreatorStartowy_PropertyChanged;
        }

        /// <summary>
        /// Caps typed length in the two name boxes and the two amount boxes using limits from the
        /// program settings. This runs after the designer setup, so it overrides the editors'
        /// defaults.
        /// </summary>
        private void ustawKontrolki()
        {
            textEditNazwaPortfel.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            textEditNazwaKontoBankowe.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            textEditKwotaPortfel.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            textEditKwotaKontoBankowe.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
        }

        /// <summary>
        /// Handles events from both the presenter and this form. Expense and income category lists
        /// refresh their tree; backup settings re-evaluate the Next button.
        /// </summary>
        private void FormKreatorStartowy_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The category branches read mpce.ListChangedType, so events for those property names
            // must arrive as MyPropertyChangedEventArgs.
            MyPropertyChangedEventArgs mpce = e as MyPropertyChangedEventArgs;
            switch (e.PropertyName)
            {
                case "KategorieWydatkow":
                case "GrupyKategoriiWydatkow":
                    // For an edited item, the tree is updated in place by id. For example, an
                    // edited group with IdGrupaKategoriaWydatkow 7 gives
                    // AktualizujDrzewoKategorii(7, true). With no changed object the id becomes
                    // -1.
                    if (mpce.ListChangedType == ListChangedType.ItemChanged)
                    {
                        int idZmienionego = 0;
                        if (mpce != null && mpce.ZmienionyObiekt != null)
                        {
                            if (e.PropertyName == "GrupyKategoriiWydatkow")
                            {
                                idZmienionego = (mpce.ZmienionyObiekt as GrupaKategoriaWydatkow).IdGrupaKategoriaWydatkow;
                            }
                            else
                            {
                                idZmienionego = (mpce.ZmienionyObiekt as KategoriaWydatkow).IdKategoriaWydatkow;
                            }
                        }
                        else
                        {
                            idZmienionego = -1;
                        }
                        // The second argument tells the tree whether the id belongs to a group or
                        // to a category.
                        zarzadzanieKatWyd.AktualizujDrzewoKategorii(idZmienionego, e.PropertyName == "GrupyKategoriiWydatkow");
                    }
                    else if (mpce.ListChangedType == ListChangedType.Reset)
                    {
                        zarzadzanieKatWyd.AktualizujDrzewoKategorii(-1, false);
                    }
                    else
                    {
                        // Any other change type, such as an added or deleted item, rebuilds the
                        // whole tree.
                        zarzadzanieKatWyd.OdswiezDrzewoKategorii();
                    }
                    break;
                case "KategoriePrzychodow":
                case "GrupyKategoriiPrzychodow":
                    // Same rule as for expenses, but there is no Reset branch here. A reset of the
                    // income lists falls through to the full refresh.
                    if (mpce.ListChangedType == ListChangedType.ItemChanged)
                    {
                        int idZmienionego = 0;
                        if (mpce != null && mpce.ZmienionyObiekt != null)
                        {
                            if (e.PropertyName == "GrupyKategoriiPrzychodow")
                            {
                                idZmienionego = (mpce.ZmienionyObiekt as GrupaKategoriaPrzychodow).IdGrupaKategoriaPrzychodow;
                            }
                            else
                            {
                                idZmienionego = (mpce.ZmienionyObiekt as KategoriaPrzychodow).IdKategoriaPrzychodow;
                            }
                        }
                        else
                        {
                            idZmienionego = -1;
                        }
                        zarzadzanieKatPrzych.AktualizujDrzewoKategorii(idZmienionego, e.PropertyName == "GrupyKategoriiPrzychodow");
                    }
                    else
                    {
                        zarzadzanieKatPrzych.OdswiezDrzewoKategorii();
                    }
                    break;
                case "SciezkaDoPlikuBazyDanych":
                case "SciezkaDoFolderuKopiiBazyDanych":
                case "TworzKopieBazyDanychPrzyStarcieProgramu":
                // All four backup settings feed the Next-button rule on the backup page.
                case "TworzKopieBazyDanychPrzyZamknieciuProgramu":
                    odswiezAktywnoscPrzyciskuNEXT();
                    break;
            }
        }

        /// <summary>
        /// Replaces the designer texts with translated ones from t(). Several labels combine
        /// translated pieces with HTML-like markup, which the labels render because AllowHtmlString
        /// or AllowHtmlDraw is set.
        /// </summary>
        private void przetlumaczInterfejs()
        {
            this.Text = t("Kreator ustawień");
            wizardControl.Text = t("Kreator ustawień programu");
            #region Strona powitalna
            welcomeWizardPage.Text = t("Witam w kreatorze ustawień programu Finanse domowe 2");
            // Only the second sentence is wrapped in the red color tag, so translators get two
            // separate strings.
            labelControl1.Text = string.Format("{0}  <color=red>{1}</color>", t("Dzięki niniejszemu kreatorowi bardzo łatwo rozpoczniesz pracę z programem."), t("Nie zamykaj go."));
            labelControl2.Text = string.Format("<u><color=blue>{0} <b>{1}</b></color></u>", t("Czy wiesz dlaczego program Finanse domowe 2 został stworzony specjalnie dla Ciebie?"), t("Sprawdź !!!"));
            labelControl3.Text = t("Dziękuję za wybór tego programu i życzę sukcesów w oszczędzaniu.");
            #endregion
            #region strona kategorii wydatkow
            wizardPageKategorieWydatkow.Text = t("Kategorie wydatków");
            simpleButtonDodajKatWyd.Text = t("Dodaj kategorię");
            simpleButtonDodajPodKatWyd.Text = t("Dodaj podkategorię");
            simpleButtonEdytujKatWyd.Text = t("Edytuj");
            simpleButtonUsunKatWyd.Text = t("Usuń");
            simpleButtonSortujKatWydAZ.Text = t("Sortuj A -> Z");
            simpleButtonSortujKatWydZA.Text = t("Sortuj Z- > A");
            #endregion
            #region strona kategorii przychodov
            wizardPageKategoriePrzychodow.Text = t("Kategorie przychodów");
            simpleButtonDodajKatPrzych.Text = t("Dodaj kategorię");
            simpleButtonDodajPodKatPrzych.Text = t("Dodaj podkategorię");
            simpleButtonEdytujKatPrzych.Text = t("Edytuj");
            simpleButtonUsunKatPrzych.Text = t("Usuń");
            simpleButtonSortujKatPrzychAZ.Text = t("Sortuj A -> Z");
            simpleButtonSortujKatPrzychZA.Text = t("Sortuj Z- > A");
            #endregion
            #region strona waluta
            wizardPageWaluta.Text = t("Waluta");
            labelControl8.Text = string.Format("{0} / {1}", t("Domyślnie używana waluta"), t("Domyślna jednostka miary"));
            #endregion
            #region strona oszczędności
            wizardPageOszczednosci.Text = t("Oszczędności");
            labelControl6.Text = t("Podaj stan aktualnie posiadanych pieniędzy");
            labelControl7.Text = t("Portfel, gotówka");
            labelControl9.Text = t("Konto w banku");
            labelControl14.Text = t("Kwota");
            labelControl13.Text = t("Nazwa");
            // The default account names are set as editor values through Program.Przetlumacz
            // rather than as captions. They become the initial names of the two savings accounts.
            textEditNazwaPortfel.EditValue = Program.Przetlumacz("Gotówka");
            textEditNazwaKontoBankowe.EditValue = Program.Przetlumacz("Konto bankowe");
            // The three sentences are joined with line breaks so the label shows them on separate
            // lines.
            labelControl10.Text = string.Format("{0}\n{1}\n{2}",
                t("Bez obaw, liczba oszczędności w programie jest nieograniczona."),
                t("Po zakończeniu pracy niniejszego kreatora będzie można ustawić dowolne oszczędności."),
                t("Powyższe dwie są podstawowymi, najczęściej spotykanymi a przynajmniej jedna jest niezbędna do pracy z programem."));
            checkEditDomyslnyPortfel.Text = t("Domyślna oszczędność");
            checkEditDomyslneKontoWBanku.Text = t("Domyślna oszczędność");
            #endregion
            #region Strona okres rozliczeniowy
            wizardPageOkresRozliczeniowy.Text = t("Okres rozliczeniowy");
            labelControl11.Text = t("Okres rozliczeniowy to przedział czasu, na który jest planowana i po upływie którego jest rozliczana praca każdego pracownika.");
            #endregion
            #region Strona kopii bazy danych
            labelControl30.Text = t("Pamiętaj o regularnym tworzeniu kopii danych");
            labelControl23.Text = string.Format("{0}:", t("Lokalizacja pliku z danymi"));
            labelControl25.Text = t("Kopia bazy danych");
            labelControl26.Text = string.Format("{0}:", t("Folder"));
            // Buttons[0] is the browse glyph button and Buttons[1] is the search button, as added
            // in the designer. folderBazyDanychButtonEdit_ButtonClick dispatches on the same
            // indexes.
            folderBazyDanychButtonEdit.Properties.Buttons[0].Caption = t("Przeglądaj");
            folderBazyDanychButtonEdit.Properties.Buttons[0].SuperTip = utworzSuperTip(t("Informacja"), 
                t("Kliknij, aby przeglądać w poszukiwaniu folderu"));
            folderBazyDanychButtonEdit.Properties.Buttons[1].SuperTip = utworzSuperTip(t("Informacja"),
                t("Kliknij, aby otworzyć wskazany folder"));            
            tworzKopieBazyPrzyStarcieCheckEdit.Text = t("Twórz kopię bazy danych każdorazowo podczas <b>uruchamiania</b> programu");
            tworzKopieBazyPrzyZamykaniuCheckEdit.Text = t("Twórz kopię bazy danych każdorazowo podczas <b>zamykania</b> programu");
            #endregion
            #region Strona podsumowanie
            completionWizardPage.Text = t("Koniec");
            // Relative size tags enlarge the heading by 3 and the subtitle by 1 relative to the
            // label's font.
            labelControl12.Text = string.Format("<size=+3>{0}</size><br><size=+1>{1}</size><br><br>{2}", t("Gratulacje !!!"),
                t("Od teraz możesz rozpocząć korzystanie z aplikacji Finanse domowe 2"), t("Dziękuję za wybór tego programu i życzę sukcesów w oszczędzaniu."));
            #endregion
            // Grows the window by 35 px of width and 18 px of height per point of font size away
            // from 8.25. For example, a 9.75 pt font gives a difference of 1.5, so width grows by
            // 52 and height by 27 after truncation. Math.Abs makes smaller fonts enlarge the
            // window too.
            Size = new System.Drawing.Size(Width + (int)(Math.Abs(Font.Size - 8.25) * 35), Height + (int)(Math.Abs(Font.Size - 8.25) * 18));
        }

        /// <summary>
        /// Sets AllowNext only on the page currently shown. The category pages and any other page
        /// keep whatever AllowNext they already have.
        /// </summary>
        private void odswiezAktywnoscPrzyciskuNEXT()
        {
            if (wizardControl.SelectedPage != wizardPageKategorieWydatkow && 
                wizardControl.SelectedPage != wizardPageKategoriePrzychodow)
            {
                if(wizardControl.SelectedPage == wizardPageWaluta)
                {
                    // WybranaWaluta falls back to a default currency, so this blocks Next only
                    // when no currency can be found at all.
                    wizardPageWaluta.AllowNext = WybranaWaluta != null;
                }
                else if (wizardControl.SelectedPage == wizardPageOszczednosci)
                {
                    // At least one of the two savings rows must be ticked.
                    wizardPageOszczednosci.AllowNext = DodajOszczednoscGotowka || DodajOszczednoscKontoBankowe;
                }
                else if (wizardControl.SelectedPage == wizardPageBazaDanych)
                {
                    // Only backup at startup requires an existing folder; the closing-time option
                    // does not. Directory.Exists returns false for a null or non-string value, so
                    // an empty folder editor also blocks Next.
                    if (TworzKopieBazyDanychPrzyStarcieProgramu)
                    {
                        wizardPageBazaDanych.AllowNext = Directory.Exists(folderBazyDanychButtonEdit.EditValue as string);
                    }
                    else
                    {
                        wizardPageBazaDanych.AllowNext = true;
                    }   
                }
            }
        }

        /// <summary>
        /// Detaches both handlers before disposing the presenter, so no late notification reaches a
        /// half-released form. Nulling the field makes a second call skip this block.
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            this.PropertyChanged -= FormKreatorStartowy_PropertyChanged;
            if (prezenter != null)
            {
                prezenter.PropertyChanged -= FormKreatorStartowy_PropertyChanged;
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }


        /// <summary>
        /// Opens the program's web page when the underlined welcome label is clicked.
        /// </summary>
        private void labelControl2_Click(object sender, EventArgs e)
        {
            Wspolne.OtworzURL("https://www.homebudget.example");
        }

        /// <summary>
        /// Runs when Next is pressed on e.Page and prepares the page that follows it in the
        /// wizard's Pages order.
        /// </summary>
        private void wizardControl_NextClick(object sender, DevExpress.XtraWizard.WizardCommandButtonClickEventArgs e)
        {
            if (e.Page == welcomeWizardPage)
            {
                // Leaving the welcome page opens the expense tree with its edit panel shown,
                // reloads it, and focuses the first root node, or none when the tree is empty.
                zarzadzanieKatWyd.PokazPanelEdycji = true;
                zarzadzanieKatWyd.OdswiezDrzewoKategorii();
                TreeListNode noda = zarzadzanieKatWyd != null && zarzadzanieKatWyd.TreeList != null && zarzadzanieKatWyd.TreeList.Nodes != null
                    ? zarzadzanieKatWyd.TreeList.Nodes.FirstNode : null;
                zarzadzanieKatWyd.TreeList.FocusedNode = noda;
            }
            else if (e.Page == wizardPageKategorieWydatkow)
            {
                // Same preparation for the income tree, done when leaving the expense page.
                zarzadzanieKatPrzych.PokazPanelEdycji = true;
                zarzadzanieKatPrzych.OdswiezDrzewoKategorii();
                TreeListNode noda = zarzadzanieKatPrzych != null && zarzadzanieKatPrzych.TreeList != null && zarzadzanieKatPrzych.TreeList.Nodes != null
                    ? zarzadzanieKatPrzych.TreeList.Nodes.FirstNode : null;
                zarzadzanieKatPrzych.TreeList.FocusedNode = noda;
            }
            else if (e.Page == wizardPageKategoriePrzychodow)
            {
                // Before the currency page appears, the logged-in user's currency is pre-selected.
                domyslnaWaluta.ZaznaczWalute(this.ZalogowanyUzytkownik.Waluta);
            }
            else if (e.Page == wizardPageWaluta)
            {
                // Entering the savings page syncs the enabled state of both rows. The amount boxes
                // are then repainted so CustomDisplayText formats them with the currency chosen on
                // the previous page.
                checkEditWybranoPortfel_CheckedChanged(sender, e);
                textEditKwotaPortfel.Refresh();
                textEditKwotaKontoBankowe.Refresh();
            }
        }

        /// <summary>
        /// Re-checks Next each time a page is entered, since AllowNext depends on which page is
        /// shown.
        /// </summary>
        private void wizardControl_SelectedPageChanged(object sender, DevExpress.XtraWizard.WizardPageChangedEventArgs e)
        {
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// The button handlers below are shared by the two category pages. The selected page
        /// decides which tree receives the command.
        /// </summary>
        private void simpleButtonDodajKat_Click(object sender, EventArgs e)
        {
            if (wizardControl.SelectedPage == wizardPageKategorieWydatkow)
            {
                zarzadzanieKatWyd.DodajGrupe();
            }
            else if (wizardControl.SelectedPage == wizardPageKategoriePrzychodow)
            {
                zarzadzanieKatPrzych.DodajGrupe();
            }
        }

        private void simpleButtonDodajPodKat_Click(object sender, EventArgs e)
        {
            if (wizardControl.SelectedPage == wizardPageKategorieWydatkow)
            {
                zarzadzanieKatWyd.DodajKategorie();
            }
            else if (wizardControl.SelectedPage == wizardPageKategoriePrzychodow)
            {
                zarzadzanieKatPrzych.DodajKategorie();
            }
        }

        private void simpleButtonUsunKat_Click(object sender, EventArgs e)
        {
            if (wizardControl.SelectedPage == wizardPageKategorieWydatkow)
            {
                zarzadzanieKatWyd.UsunZaznaczonegoNoda();
            }
            else if (wizardControl.SelectedPage == wizardPageKategoriePrzychodow)
            {
                zarzadzanieKatPrzych.UsunZaznaczonegoNoda();
            }
        }

        private void simpleButtonEdytujKat_Click(object sender, EventArgs e)
        {
            if (wizardControl.SelectedPage == wizardPageKategorieWydatkow)
            {
                // Edit toggles the tree's edit panel instead of opening a dialog.
                zarzadzanieKatWyd.PokazPanelEdycji = !zarzadzanieKatWyd.PokazPanelEdycji;
            }
            else if (wizardControl.SelectedPage == wizardPageKategoriePrzychodow)
            {
                zarzadzanieKatPrzych.PokazPanelEdycji = !zarzadzanieKatPrzych.PokazPanelEdycji;
            }
        }

        private void simpleButtonSortujKatAZ_Click(object sender, EventArgs e)
        {
            if (wizardControl.SelectedPage == wizardPageKategorieWydatkow)
            {
                // false sorts A to Z. The Z to A handler below passes true.
                zarzadzanieKatWyd.Sortuj(false);
            }
            else if (wizardControl.SelectedPage == wizardPageKategoriePrzychodow)
            {
                zarzadzanieKatPrzych.Sortuj(false);
            }
        }

        private void simpleButtonSortujKatZA_Click(object sender, EventArgs e)
        {
            if (wizardControl.SelectedPage == wizardPageKategorieWydatkow)
            {
                zarzadzanieKatWyd.Sortuj(true);
            }
            else if (wizardControl.SelectedPage == wizardPageKategoriePrzychodow)
            {
                zarzadzanieKatPrzych.Sortuj(true);
            }
        }

        /// <summary>
        /// A new currency selection can change whether Next is allowed on the currency page.
        /// </summary>
        private void domyslnaWaluta_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// Shared CheckedChanged handler for both row checkboxes, and also called directly from
        /// wizardControl_NextClick. It enables or disables each row's label, name, amount and
        /// default radio to match its tick.
        /// </summary>
        private void checkEditWybranoPortfel_CheckedChanged(object sender, EventArgs e)
        {
            labelControl7.Enabled = checkEditWybranoPortfel.Checked;
            textEditKwotaPortfel.Enabled = checkEditWybranoPortfel.Checked;
            textEditNazwaPortfel.Enabled = checkEditWybranoPortfel.Checked;
            checkEditDomyslnyPortfel.Enabled = checkEditWybranoPortfel.Checked;
            labelControl9.Enabled = checkEditWybranoKontoBankowe.Checked;
            textEditKwotaKontoBankowe.Enabled = checkEditWybranoKontoBankowe.Checked;
            textEditNazwaKontoBankowe.Enabled = checkEditWybranoKontoBankowe.Checked;
            checkEditDomyslneKontoWBanku.Enabled = checkEditWybranoKontoBankowe.Checked;
            // The two default radios share RadioGroupIndex 1. When only one row stays ticked, its
            // radio is forced on so the remaining account is the default. For example, unticking
            // the bank row leaves the wallet row as the default. With both rows ticked, the
            // current choice is kept.
            if (checkEditWybranoPortfel.Checked && !checkEditWybranoKontoBankowe.Checked && !checkEditDomyslnyPortfel.Checked)
            {
                checkEditDomyslnyPortfel.Checked = true;
            }
            if (checkEditWybranoKontoBankowe.Checked && !checkEditWybranoPortfel.Checked && !checkEditDomyslneKontoWBanku.Checked)
            {
                checkEditDomyslneKontoWBanku.Checked = true;
            }
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// Shared by both amount editors. With a currency, the value is shown in that culture's
        /// currency format. Without one, it uses grouping and up to eleven decimals, so 1234.5
        /// shows as 1,234.5 under a culture with comma grouping and a dot decimal separator. A null
        /// value shows "0".
        /// </summary>
        private void textEditKwotaPortfel_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                if (WybranaWaluta != null)
                {
                    // The cast unboxes e.Value, so it must hold a boxed decimal here.
                    e.DisplayText = string.Format(WybranaWaluta.CultureInfo, "{0:C}", (decimal)e.Value);
                }
                else
                {
                    e.DisplayText = string.Format("{0:#,##0.###########}", e.Value);
                }                
            }
            else
            {
                e.DisplayText = "0";
            }
        }

        /// <summary>
        /// Shows a warning icon when CultureInfoHelper.KwotyTakieSame says the typed amount and its
        /// display in the chosen currency's culture differ. The message attributes this to
        /// rounding, for example more decimals typed than the currency shows. An unticked row
        /// always clears the icon.
        /// </summary>
        private void textEditKwotaKontoBankowe_EditValueChanged(object sender, EventArgs e)
        {
            if (checkEditWybranoKontoBankowe.Checked)
            {
                // A null culture is passed on when no currency is available.
                if (!CultureInfoHelper.KwotyTakieSame(KwotaOszczednoscKontoBankowe, WybranaWaluta?.CultureInfo))
                {
                    errorProvider.SetError(textEditKwotaKontoBankowe, t("Kwota wyświetlana i wpisana są różne - różnica wynika z zaokrąglenia"), ErrorType.Warning);
                    return;
                }
            }
            errorProvider.SetError(textEditKwotaKontoBankowe, string.Empty, ErrorType.None);
        }

        /// <summary>
        /// Same warning rule for the wallet amount.
        /// </summary>
        private void textEditKwotaPortfel_EditValueChanged(object sender, EventArgs e)
        {
            if (checkEditWybranoPortfel.Checked)
            {
                if (!CultureInfoHelper.KwotyTakieSame(KwotaOszczednoscGotowka, WybranaWaluta?.CultureInfo))
                {
                    errorProvider.SetError(textEditKwotaPortfel, t("Kwota wyświetlana i wpisana są różne - różnica wynika z zaokrąglenia"), ErrorType.Warning);
                    return;
                }
            }
            errorProvider.SetError(textEditKwotaPortfel, string.Empty, ErrorType.None);
        }

        /// <summary>
        /// Dispatches on the button index. Index 0 browses for a folder; index 1 opens the entered
        /// folder, creating it first if needed.
        /// </summary>
        private void folderBazyDanychButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonEdit be = sender as ButtonEdit;
            int buttonIndex = e.Button.Index;
            switch (buttonIndex)
            {
                case 0:
                    using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                    {
                        // The dialog starts in the current folder only when that path still
                        // exists.
                        if (be.EditValue != null)
                        {
                            if (Directory.Exists(be.Text))
                            {
                                dialog.SelectedPath = be.Text;
                            }
                        }
                        if (dialog.ShowDialog(this) == DialogResult.OK)
                        {
                            // Writing EditValue raises EditValueChanged, which re-checks Next on
                            // the backup page.
                            be.EditValue = dialog.SelectedPath;
                        }
                    }
                    break;
                case 1:
                    if (be.EditValue != null)
                    {
                        // A missing folder is created first. The existence check is then repeated,
                        // because utworzFolder reports its failures in a message box and returns
                        // normally.
                        if (!Directory.Exists(be.Text))
                        {
                            utworzFolder(be.Text);
                        }
                        if (Directory.Exists(be.Text))
                        {
                            // Starts a process with the folder path as its file name, so the
                            // folder is opened rather than a program being run.
                            ProcessStartInfo processStartInfo = new ProcessStartInfo
                            {
                                FileName = be.Text
                            };
                            Process process = new Process
                            {
                                StartInfo = processStartInfo
                            };
                            process.Start();
                        }
                        else
                        {
                            XtraMessageBox.Show(t("Nie można otworzyć podanej lokalizacji ponieważ nie wskazano folderu lub wskazany folder nie istnieje") + " !!!",
                                t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show(t("Wskaż lokalizację") + " !!!",
                                t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
            }
        }

        /// <summary>
        /// Creates the folder and warns when it carries the read-only attribute. Every exception is
        /// caught and shown with its message, never rethrown. The specific catches must stay before
        /// the general one.
        /// </summary>
        private void utworzFolder(string sciezkaDoFolderu)
        {
            try
            {
                Directory.CreateDirectory(sciezkaDoFolderu);
                if (Folder.JestTylkoDoOdczytu(sciezkaDoFolderu))
                {
                    XtraMessageBox.Show(t("Wskazany folder ma ustawione atrybuty tylko-do-odczytu") +
                        ". " + t("Nie można w nim utworzyć bazy danych") + " !!!",
                        t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                XtraMessageBox.Show(t("Nie masz wystarczających uprawnień do utworzenia folderu we wskazanej lokalizacji") + " !!!\n\n" + ex.Message,
                        t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (PathTooLongException ex)
            {
                XtraMessageBox.Show(t("Wskazana ścieżka jest za długa") + " !!!\n\n" + ex.Message,
                        t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(t("Nie udało się stworzyć folderu") + " !!!\n\n" + ex.Message,
                        t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wired to MouseUp on both backup checkboxes, but it tests only the startup one. Whenever
        /// startup backup is ticked without an existing folder, it shows an error and unticks it.
        /// The untick raises CheckedChanged, which re-checks Next.
        /// </summary>
        private void tworzKopieBazyPrzyStarcieCheckEdit_MouseUp(object sender, MouseEventArgs e)
        {
            if (tworzKopieBazyPrzyStarcieCheckEdit.Checked && !Directory.Exists(folderBazyDanychButtonEdit.EditValue as string))
            {
                XtraMessageBox.Show(t("Folder, do którego tworzona będzie kopia bazy danych nie istnieje lub nie jest wskazany. Wskaż najpierw folder."),
                        t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                tworzKopieBazyPrzyStarcieCheckEdit.Checked = false;
            }
        }

        /// <summary>
        /// Shared by the folder editor's EditValueChanged and both backup checkboxes'
        /// CheckedChanged, so any backup input re-checks Next.
        /// </summary>
        private void folderBazyDanychButtonEdit_EditValueChanged(object sender, EventArgs e)
        {
            odswiezAktywnoscPrzyciskuNEXT();
        }

        /// <summary>
        /// Also wired to tableLayoutPanel4's BackColorChanged. In both cases it copies
        /// panelControl2's color onto both category trees.
        /// </summary>
        private void panelControl2_BackColorChanged(object sender, EventArgs e)
        {
            zarzadzanieKatWyd.BackColor = panelControl2.BackColor;
            zarzadzanieKatPrzych.BackColor = panelControl2.BackColor;
        }

        /// <summary>
        /// Opens the link clicked inside the modules page text.
        /// </summary>
        private void labelControl15_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            Wspolne.OtworzURL(e.Link);
        }

        private void labelControl7_Click(object sender, EventArgs e)
        {

        }

        private void labelControl9_Click(object sender, EventArgs e)
        {

        }

        #region IKreatorStartowy Members
        #region IKategoriaWydatkow Members

        /// <summary>
        /// The getter reads the expense tree only. The setter writes both trees, so both always
        /// share one database.
        /// </summary>
        public BazaDanych BazaDanych
        {
            get 
            { 
                return zarzadzanieKatWyd.BazaDanych; 
            }
            set
            {
                zarzadzanieKatWyd.BazaDanych = value;
                zarzadzanieKatPrzych.BazaDanych = value;
            }
        }

        /// <summary>
        /// Kept on both trees the same way. wizardControl_NextClick reads the user's currency
        /// through the getter.
        /// </summary>
        public Uzytkownik ZalogowanyUzytkownik 
        {
            get 
            { 
                return zarzadzanieKatWyd.ZalogowanyUzytkownik; 
            }
            set 
            { 
                zarzadzanieKatWyd.ZalogowanyUzytkownik = value;
                zarzadzanieKatPrzych.ZalogowanyUzytkownik = value;
            }
        }

        /// <summary>
        /// The category and group lists are stored directly in the trees. Their change events reach
        /// FormKreatorStartowy_PropertyChanged under these property names.
        /// </summary>
        public BindingList<KategoriaWydatkow> KategorieWydatkow 
        {
            get
            {
                return zarzadzanieKatWyd.Kategorie;
            }
            set
            {
                zarzadzanieKatWyd.Kategorie = value;
            }
        }


        public BindingList<GrupaKategoriaWydatkow> GrupyKategoriiWydatkow 
        {
            get
            {
                return zarzadzanieKatWyd.Grupy;
            }
            set
            {
                zarzadzanieKatWyd.Grupy = value;
            }
        }

        #endregion

        #region IKategoriaPrzychodow

        public BindingList<KategoriaPrzychodow> KategoriePrzychodow
        {
            get
            {
                return zarzadzanieKatPrzych.Kategorie;
            }
            set
            {
                zarzadzanieKatPrzych.Kategorie = value;
            }
        }

        public BindingList<GrupaKategoriaPrzychodow> GrupyKategoriiPrzychodow
        {
            get
            {
                return zarzadzanieKatPrzych.Grupy;
            }
            set
            {
                zarzadzanieKatPrzych.Grupy = value;
            }
        }

        #endregion

        #region IDomyslnaWaluta

        public BindingList<Waluta> Waluty
        {
            get
            {
                return domyslnaWaluta.Waluty;
            }
            set
            {
                domyslnaWaluta.Waluty = value;
            }
        }

        /// <summary>
        /// Falls back in order: the list's selection, then the default currency for the current
        /// culture, then the first listed currency. It returns null only when none of these yields
        /// a currency.
        /// </summary>
        public Waluta WybranaWaluta
        {
            get 
            { 
                Waluta waluta = domyslnaWaluta.WybranaWaluta;
                if (waluta == null)
                {
                    waluta = Waluta.ZwrocDomyslnaWaluteDlaAktualnejKultury(Waluty);
                    if (waluta == null)
                    {
                        waluta = Waluty.FirstOrDefault();
                    }
                }
                return waluta;
            }
        }

        #endregion

        #region IStronaSkonfigOszczednosci Members

        /// <summary>
        /// True when the wallet row is ticked. The presenter uses it to decide whether to create
        /// the cash account.
        /// </summary>
        public bool DodajOszczednoscGotowka 
        {
            get 
            { return checkEditWybranoPortfel.Checked; }
        }

        /// <summary>
        /// Reading unboxes EditValue, so the editor must hold a decimal at that point.
        /// </summary>
        public decimal KwotaOszczednoscGotowka 
        {
            get 
            { 
                return (decimal)textEditKwotaPortfel.EditValue; 
            }
            set 
            { 
                textEditKwotaPortfel.EditValue = value; 
            }
        }

        public string NazwaOszczednoscGotowka 
        { 
            get 
            {
                return textEditNazwaPortfel.EditValue as string; 
            }
            set 
            { 
                textEditNazwaPortfel.EditValue = value; 
            }
        }

        /// <summary>
        /// This radio shares RadioGroupIndex 1 with the bank default, so at most one of the two
        /// reports true.
        /// </summary>
        public bool DomyslneKontoGotowka 
        { 
            get 
            { 
                return checkEditDomyslnyPortfel.Checked; 
            } 
        }

        public bool DodajOszczednoscKontoBankowe 
        {
            get
            {
                return checkEditWybranoKontoBankowe.Checked;
            } 
        }

        public decimal KwotaOszczednoscKontoBankowe 
        {
            get 
            { 
                return (decimal)textEditKwotaKontoBankowe.EditValue; 
            }
            set 
            { 
                textEditKwotaKontoBankowe.EditValue = value; 
            }
        }

        public string NazwaOszczednoscKontoBankowe 
        {
            get 
            {
                return textEditNazwaKontoBankowe.EditValue as string; 
            }
            set 
            { 
                textEditNazwaKontoBankowe.EditValue = value; 
            }
        }

        #endregion

        #region IOkresRozliczeniowy

        /// <summary>
        /// The billing-period properties pass straight through to the okresRozliczeniowy control,
        /// which keeps their values.
        /// </summary>
        public int Offset 
        { 
            get 
            {
                return okresRozliczeniowy.Offset; 
            }
            set 
            {
                okresRozliczeniowy.Offset = value; 
            } 
        }

        public OkresUzytkownikaEnum TypOkresuEnum 
        {
            get 
            { 
                return okresRozliczeniowy.TypOkresuEnum; 
            }
            set 
            { 
                okresRozliczeniowy.TypOkresuEnum = value; 
            }
        }

        public DateTime DataRozpoczecia
        {
            get 
            { 
                return okresRozliczeniowy.DataRozpoczecia; 
            }
            set 
            { 
                okresRozliczeniowy.DataRozpoczecia = value; 
            }
        }

        public bool PokazujKontrolkeDataRozpoczecia
        {
            get 
            { 
                return okresRozliczeniowy.PokazujKontrolkeDataRozpoczecia; 
            }
            set 
            { 
                okresRozliczeniowy.PokazujKontrolkeDataRozpoczecia = value; 
            }
        }

        public int? LiczbaDni
        {
            get 
            { 
                return okresRozliczeniowy.LiczbaDni; 
            }
            set 
            { 
                okresRozliczeniowy.LiczbaDni = value; 
            }
        }
        #endregion

        /// <summary>
        /// Writes the data-file path into the read-only text box and raises the change
        /// notification. The form's handler turns that into a Next-button check.
        /// </summary>
        public string SciezkaDoPlikuBazyDanych 
        {
            get 
            {
                return plikZDanymiTextEdit.EditValue as string; 
            }
            set
            {
                if (folderBazyDanychButtonEdit.EditValue as string != value)
                {
                    plikZDanymiTextEdit.EditValue = value;
                    onChange(nameof(SciezkaDoPlikuBazyDanych));
                }
            }
        }

        public string SciezkaDoFolderuKopiiBazyDanych 
        {
            get 
            {
                return folderBazyDanychButtonEdit.EditValue as string; 
            }
            // Writes and notifies only when the value differs. A value that the UstawBindowania
            // binding pushes back unchanged therefore raises no second notification.
            set 
            {
                if(folderBazyDanychButtonEdit.EditValue as string != value)
                {
                    folderBazyDanychButtonEdit.EditValue = value; 
                    onChange(nameof(SciezkaDoFolderuKopiiBazyDanych));
                }
            } 
        }

        public bool TworzKopieBazyDanychPrzyStarcieProgramu
        {
            get 
            { 
                return tworzKopieBazyPrzyStarcieCheckEdit.Checked; 
            }
            // Compares before writing, so a repeated value raises neither CheckedChanged nor a
            // notification.
            set 
            { 
                if(tworzKopieBazyPrzyStarcieCheckEdit.Checked != value)
                {
                    tworzKopieBazyPrzyStarcieCheckEdit.Checked = value;
                    onChange(nameof(TworzKopieBazyDanychPrzyStarcieProgramu));
                }
            }
        }

        public bool TworzKopieBazyDanychPrzyZamknieciuProgramu
        {
            get 
            { 
                return tworzKopieBazyPrzyZamykaniuCheckEdit.Checked; 
            }
            set 
            { 
                if(tworzKopieBazyPrzyZamykaniuCheckEdit.Checked != value)
                {
                    tworzKopieBazyPrzyZamykaniuCheckEdit.Checked = value;
                    onChange(nameof(TworzKopieBazyDanychPrzyZamknieciuProgramu));
                }
            }
        }

        /// <summary>
        /// Binds each backup editor to the matching property of this form. DataSourceNullValue =
        /// null makes a cleared editor write null instead of an empty value.
        /// </summary>
        public void UstawBindowania(IModel model)
        {
            plikZDanymiTextEdit.DataBindings.Add(nameof(plikZDanymiTextEdit.EditValue),
                this, nameof(SciezkaDoPlikuBazyDanych)).DataSourceNullValue = null;
            folderBazyDanychButtonEdit.DataBindings.Add(nameof(folderBazyDanychButtonEdit.EditValue),
                this, nameof(SciezkaDoFolderuKopiiBazyDanych)).DataSourceNullValue = null;
            tworzKopieBazyPrzyStarcieCheckEdit.DataBindings.Add(nameof(tworzKopieBazyPrzyStarcieCheckEdit.Checked),
                this, nameof(TworzKopieBazyDanychPrzyStarcieProgramu));
            tworzKopieBazyPrzyZamykaniuCheckEdit.DataBindings.Add(nameof(tworzKopieBazyPrzyZamykaniuCheckEdit.Checked),
                this, nameof(TworzKopieBazyDanychPrzyZamknieciuProgramu));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when something is subscribed.
        /// </summary>
        private void onChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Gives the presenter access to the form's t() translation.
        /// </summary>
        public string Przetlumacz(string tekstoDoTlumaczenia)
        {
            return t(tekstoDoTlumaczenia);
        }
        #endregion
        #region IStronaModuly Members

        /// <summary>
        /// Shares RadioGroupIndex 2 with checkEdit1, so it is false exactly when the "only
        /// essential modules" option is chosen.
        /// </summary>
        public bool ZalaczWszystkieModuly 
        {
            get 
            {
                return checkEditZalaczWszystkieModuly.Checked; 
            }
        }

        #endregion


    }
}

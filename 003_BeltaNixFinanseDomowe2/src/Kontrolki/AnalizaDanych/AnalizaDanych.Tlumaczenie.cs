/*
 * Fills the analysis control's accordion menu, chart-type icon table and editor and toolbar
 * captions with display texts and images, as part of the partial class AnalizaDanych.
 * przetlumaczInterfejs sets each accordion element's Text to the result of t on a Polish label,
 * section by section: expenses, incomes, savings, debts, comparisons, histories, receivables and
 * assets with meters. ustawSlownikIkonDoWykresu fills slownikIkonDoWykresow with one 16x16
 * resource image per DXViewType. ustawKontrolkiNaStart configures the splitter, search prompt,
 * currency lookup and its binding, captions and the data-kind radio group. Within that method each
 * size calculation comes after the text it measures.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using DralaVel.Wspolne.Extensions;
using  BeltaNix.FinanseDomowe2.Properties;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class AnalizaDanych
    {
        /// <summary>
        /// Only writes Text properties, so it can be run again to refresh the captions without
        /// touching selection or data. Every label passes through t, and the resulting string is
        /// assigned as it is.
        /// </summary>
        private void przetlumaczInterfejs()
        {
            #region wydatki
            // The top-level group element gets a capitalised label, and its children get lowercase
            // phrases that read as a continuation of it. For example, the group "Wydatki" followed
            // by the child "na okres".
            WydatkiAccordionControlElement.Text = t("Wydatki");
            WydNaOkresAco.Text = t("na okres");
            WydNaOkresMalejacoAco.Text = t("na okres malejąco");
            WydNaOkresRosnacoAco.Text = t("na okres rosnąco");
            WydNaOkresDlaKatAco.Text = t("na okres dla kategorii");
            WydNaOkresDlaPodKatAco.Text = t("na okres dla podkategorii");
            WydWRokuDlaKatAco.Text = t("w roku dla kategorii");
            WydWRokuDlaPodKatAco.Text = t("w roku dla podkategorii");
            WydPoKatMalejacoAco.Text = t("po kategoriach malejąco");
            WydPoPodKatMalejacoAco.Text = t("po podkategoriach malejąco");
            WydDlaKatNaOkresAco.Text = t("dla kategorii na okres");
            WydDlaPodKatNaOkresAco.Text = t("dla podkategorii na okres");
            WydUzywKatAco.Text = t("używalność kategorii");
            WydUzywPodKatAco.Text = t("używalność podkategorii");
            WydNaCoWydanoPodKatAco.Text = t("na co najwięcej wydano - podkategorie");
            WydNaCoWydanoKatAco.Text = t("na co najwięcej wydano - kategorie");
            WydNaOsobeMalejacoAco.Text = t("na osobę malejąco");
            WydNaOsobeRosnacoAco.Text = t("na osobę rosnąco");
            WydPoMiejscachAco.Text = t("po miejscach");
            WydPoMiejscachDlaKatAco.Text = t("po miejscach dla kategorii");
            WydPoMiejscachDlaPodKatAco.Text = t("po miejscach dla podkategorii");
            // czas
            WydIloscNaDzienAco.Text = t("ilość na dzień tygodnia");
            WydKwotaNaDzienAco.Text = t("kwota na dzień tygodnia");
            WydNaDzienAco.Text = t("na dzień");
            WydNaTydzienAco.Text = t("na tydzień");
            WydNaMiesiacAco.Text = t("na miesiąc");
            WydNaKwartalAco.Text = t("na kwartał");
            WydNaRokAco.Text = t("na rok");
            // ograniczenia
            WydOgraniczeniaDlaKatAco.Text = t("ograniczenia dla kategorii");
            WydOgraniczeniaDlaPodKatAco.Text = t("ograniczenia dla podkategorii");
            WydNaCoWydanoAco.Text = t("na co wydano");
            #endregion
            #region przychody
            // The income section repeats most of the expense labels word for word on its own Przy*
            // elements. The exceptions are that "na co najwięcej wydano" becomes "skąd najwięcej
            // otrzymano", there are no per-person entries, and "szacowane przychody" is added.
            PrzychodyAccordionControlElement.Text = t("Przychody");
            PrzyNaOkresAco.Text = t("na okres");
            PrzyNaOkresMalejacoAco.Text = t("na okres malejąco");
            PrzyNaOkresRosnacoAco.Text = t("na okres rosnąco");
            PrzyNaOkresDlaKatAco.Text = t("na okres dla kategorii");
            PrzyNaOkresDlaPodKatAco.Text = t("na okres dla podkategorii");
            PrzyWRokuDlaKatAco.Text = t("w roku dla kategorii");
            PrzyWRokuDlaPodKatAco.Text = t("w roku dla podkategorii");
            PrzyPoKatMalejacoAco.Text = t("po kategoriach malejąco");
            PrzyPoPodKatMalejacoAco.Text = t("po podkategoriach malejąco");
            PrzyDlaKatNaOkresAco.Text = t("dla kategorii na okres");
            PrzyDlaPodKatNaOkresAco.Text = t("dla podkategorii na okres");
            PrzyUzywKatAco.Text = t("używalność kategorii");
            PrzyUzywPodKatAco.Text = t("używalność podkategorii");
            PrzySkadOtrzymanoPodKatAco.Text = t("skąd najwięcej otrzymano - podkategorie");
            PrzySkadOtrzymanoKatAco.Text = t("skąd najwięcej otrzymano - kategorie");
            PrzyPoMiejscachAco.Text = t("po miejscach");
            PrzyPoMiejscachDlaKatAco.Text = t("po miejscach dla kategorii");
            PrzyPoMiejscachDlaPodKatAco.Text = t("po miejscach dla podkategorii");
            PrzyIloscNaDzienAco.Text = t("ilość na dzień tygodnia");
            PrzyKwotaNaDzienAco.Text = t("kwota na dzień tygodnia");
            PrzyNaDzienAco.Text = t("na dzień");
            PrzyNaTydzienAco.Text = t("na tydzień");
            PrzyNaMiesiacAco.Text = t("na miesiąc");
            PrzyNaKwartalAco.Text = t("na kwartał");
            PrzyNaRokAco.Text = t("na rok");
            PrzySkadOtrzymanoAco.Text = t("skąd otrzymano");
            PrzychodySzacowaneAco.Text = t("szacowane przychody");
            #endregion
            #region oszczednosci
            // Savings and debts each have a group element with three children: a percentage view,
            // a percentage-per-currency view, and balances over time.
            OszczednosciAccordionControlElement.Text = t("Oszczędności");
            OszczednosciProcentowoAco.Text = t("procentowo");
            OszczednosciProcentowoDlaWalutAco.Text = t("procentowo dla walut");
            StanyOszczWCzasieAco.Text = t("stany oszczędności w czasie");
            #endregion
            #region dlugi
            DlugiAccordionControlElement.Text = t("Długi");
            DlugiProcentowoAco.Text = t("procentowo");
            DlugiProcentowoDlaWalutAco.Text = t("procentowo dla walut");
            StanyDlugowWCzasieAco.Text = t("stany długów w czasie");
            #endregion
            #region wydatki i przychody
            // Two comparison groups follow. Expenses against incomes has seven children, and debts
            // against savings has four.
            WydVSPrzychAccordionControlElement.Text = t("Wydatki - przychody");
            WPAccordionControlElement.Text = t("wydatki i przychody");
            WPPorownanieAccordionControlElement.Text = t("porównanie");
            WPSrednieAccordionControlElement.Text = t("średnie na dzień");
            WPNaWykresieAccordionControlElement.Text = t("na okres (wykres)");
            WPRozniceAccordionControlElement.Text = t("różnice");
            WPDlaKategoriiAccordionControlElement.Text = t("dla kategorii");
            WPDlaPodkategoriiAccordionControlElement.Text = t("dla podkategorii");
            WPDlaKategoriePodkategorieAccordionControlElement.Text = t("kategorie / podkategorie");
            // These DO* children reuse the "porównanie", "średnie na dzień" and "różnice" labels
            // of the WP* group. The chart entry is labelled only "wykres", without the "na okres"
            // prefix.
            DlugiVSOszczAccordionControlElement.Text = t("Długi - oszczędności");
            DOPorownanieAccordionControlElement.Text = t("porównanie");
            DOSrednieAccordionControlElement.Text = t("średnie na dzień");
            DONaWykresieAccordionControlElement.Text = t("wykres");
            DORozniceAccordionControlElement.Text = t("różnice");
            #endregion
            #region historia operacji
            // The operation history and transfer history groups differ in their children.
            // Operations have both amount and count entries, while transfers have only a count
            // entry.
            histOperacjiAccordionControlElement.Text = t("Historia operacji");
            KwotyOperacjiAccordionControlElement.Text = t("kwoty operacji");
            IlosciOperacjiAccordionControlElement.Text = t("ilości operacji");
            #endregion
            #region historia przelewow
            histPrzelewowAccordionControlElement.Text = t("Historia przelewów");
            IlosciPrzelewowAccordionControlElement.Text = t("ilości przelewów");
            #endregion
            #region wierzytelności
            // The receivables group holds the balance, loan duration, largest loans, largest
            // unpaid loans and most frequent borrower entries.
            wierzytelnosciAccordionControlElement.Text = t("Wierzytelności");
            bilansWierzytelnosciAccordionControlElement.Text = t("bilans wierzytelności");
            czasTrwaniaPozyczekAccordionControlElement.Text = t("czas trwania pożyczek");
            najwiekszePozyczkiAccordionControlElement.Text = t("największe pożyczki");
            najwiekszeNiesplaconePozyczkiAccordionControlElement.Text = t("największe niespłacone pożyczki");
            ktoNajczesciejPozyczaAccordionControlElement.Text = t("kto najczęściej pożycza");
            #endregion
            #region aktywa
            AktywaAccordionControlElement.Text = t("Aktywa");
            AktywaProcentowoAco.Text = t("procentowo");
            // The meter elements are grouped by utility: electricity, water, gas and heat. Each
            // utility has "różnice odczytów" and "zużycie na okres (ilość)" entries.
            nieruchomosciAccordionControlElement.Text = t("Nieruchomości");
            licznikPraduAccordionControlElement.Text = t("licznik prądu");
            pradRozniceOdczytowAccordionControlElement.Text = t("różnice odczytów");
            pradZuzycieNaOkresIloscAccordionControlElement.Text = t("zużycie na okres (ilość)");
            licznikWodyAccordionControlElement.Text = t("licznik wody");
            wodaRozniceOdczytowAccordionControlElement.Text = t("różnice odczytów");
            wodaZuzycieNaOkresIloscAccordionControlElement.Text = t("zużycie na okres (ilość)");
            licznikGazuAccordionControlElement.Text = t("licznik gazu");
            gazRozniceOdczytowAccordionControlElement.Text = t("różnice odczytów");
            gazZuzycieNaOkresIloscAccordionControlElement.Text = t("zużycie na okres (ilość)");
            licznikCieplaAccordionControlElement.Text = t("licznik ciepła");
            cieploRozniceOdczytowAccordionControlElement.Text = t("różnice odczytów");
            cieploZuzycieNaOkresIloscAccordionControlElement.Text = t("zużycie na okres (ilość)");
            // The amount-based consumption entries are set after all four meter groups rather than
            // inside each group. Electricity also has a usage-by-zone entry.
            cieploZuzycieNaOkresKwotaAccordionControlElement.Text = t("zużycie na okres (kwota)");
            gazZuzycieNaOkresKwotaAccordionControlElement.Text = t("zużycie na okres (kwota)");
            wodaZuzycieNaOkresKwotaAccordionControlElement.Text = t("zużycie na okres (kwota)");
            pradZuzycieNaOkresKwotaAccordionControlElement.Text = t("zużycie na okres (kwota)");
            pradStrefyZuzycieNaOkresIloscAccordionControlElement.Text = t("zużycie na okres z podziałem na strefy (ilość)");
            #endregion
        }

        /// <summary>
        /// Assigns by key through the indexer, so a second call sets the same keys again. Each
        /// DXViewType listed here is mapped to one 16x16 image.
        /// </summary>
        private void ustawSlownikIkonDoWykresu()
        {
            // The bar family uses three icons: plain, stacked and full-stacked.
            slownikIkonDoWykresow[DXViewType.Bar] = Resources.bar_16x16;
            slownikIkonDoWykresow[DXViewType.StackedBar] = Resources.stackedcolumn_16x16;
            slownikIkonDoWykresow[DXViewType.FullStackedBar] = Resources.fullstackedbar_16x16;
            // The line family maps to the icon without markers, the smooth scatter icon and the
            // step-line icon.
            slownikIkonDoWykresow[DXViewType.Line] = Resources.linewithoutmarkers_16x16;
            slownikIkonDoWykresow[DXViewType.Spline] = Resources.scatterwithsmoothlines_16x16;
            slownikIkonDoWykresow[DXViewType.StepLine] = Resources.stepline_16x16;
            slownikIkonDoWykresow[DXViewType.Pie] = Resources.pie2_16x16;
            // Doughnut and NestedDoughnut share the same generic icon.
            slownikIkonDoWykresow[DXViewType.Doughnut] = Resources.othercharts_16x16;
            slownikIkonDoWykresow[DXViewType.NestedDoughnut] = Resources.othercharts_16x16;
            // The area and bubble types are set last.
            slownikIkonDoWykresow[DXViewType.SplineArea] = Resources.area_16x16;
            slownikIkonDoWykresow[DXViewType.Area] = Resources.splinearea_16x16;
            slownikIkonDoWykresow[DXViewType.Bubble] = Resources.bubble_16x16;
        }

        /// <summary>
        /// Configures the editors and captions of the control in one pass.
        /// </summary>
        private void ustawKontrolkiNaStart()
        {
            rodzajDanychRadioGroup.Properties.Items[2].Enabled = false;
            // domyślne ustawienie splitterów dla tego co nam pasuje najbardziej
            splitContainerControl2.SplitterPosition = splitContainerControl2.Height / 2;
            // search
            if (accordionControl1.Controls.Cast<Control>().FirstOrDefault(f => f is AccordionSearchControl) is AccordionSearchControl als)
            {
                // The pattern match skips this block when FirstOrDefault returns null, that is,
                // when the accordion has no child of type AccordionSearchControl. The prompt text
                // is shown in the search box while it is empty.
                als.NullValuePrompt = t("Wpisz tu słowa kluczowe");
            }
            
            // lookupedit waluty
            lookUpEditWaluty.Properties.NullText = string.Format("[{0}]", t("wybierz walutę"));
            // The columns are cleared first so that only these three fields appear in the
            // dropdown, whatever was configured at design time. Each column is given a field name
            // and a caption.
            lookUpEditWaluty.Properties.Columns.Clear();
            lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Skrot", t("Waluta")));
            lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", t("Nazwa")));
            lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Symbol", t("Symbol")));
            // The edit box shows the Skrot field of the selected row.
            lookUpEditWaluty.Properties.DisplayMember = "Skrot";
            // Binds EditValue to this control's Waluta property with formatting enabled.
            // OnPropertyChanged writes to Waluta as soon as the editor value changes, and
            // DataSourceNullValue = null makes clearing the editor store null in Waluta.
            lookUpEditWaluty.DataBindings.Add("EditValue", this, "Waluta"
                , true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            // dropdownbutton
            ustawieniaDropDownButton.Text = t("Ustawienia");
            // CalcBestSize measures the caption, so it has to run after Text is set, otherwise the
            // button keeps a size fitted to the old text.
            ustawieniaDropDownButton.Size = ustawieniaDropDownButton.CalcBestSize();
            // reszta
            RokLabelControl.Text = t("Rok");
            okresyLabelControl.Text = t("Okres rozliczeniowy");
            walutyLabelControl.Text = t("Waluta");
            
            // The bar item captions describe the layout and visibility toggles: side menu, legend,
            // values, trend lines, horizontal and vertical layout, full-window table or chart, row
            // and column swap, and reset.
            ukryjBoczneMenuBarButtonItem.Caption = t("Pokaż / ukryj boczne menu");
            pokazUkryjLegendeBarButtonItem.Caption = t("Pokaż / ukryj legendę");
            pokazUkryjWartosciBarButtonItem.Caption = t("Pokaż / ukryj wartości");
            pokazUkryjLinieTrenduBarButtonItem.Caption = t("Pokaż linie trendu i średnie");
            widokPoziomyBarButtonItem.Caption = t("Widok poziomy");
            widokPionowyBarButtonItem.Caption = t("Widok pionowy");
            widokPelnyPivotGridBarButtonItem.Caption = t("Całe okno zajmuje tabela");
            widokPelnyWykresBarButtonItem.Caption = t("Całe okno zajmuje wykres");
            zamienWierszeZKolumnamiBarButtonItem.Caption = t("Serie danych jako kolumny/ wiersze");
            barButtonItemResetujUstawienia.Caption = t("Resetuj ustawienia analiz");
            // radiogroup rodzaj danych
            rodzajDanychRadioGroup.Properties.Items.Clear();
            // Each item's value is the RodzajDanychDoAnalizy member, and its caption is t applied
            // to that member's enum description.
            rodzajDanychRadioGroup.Properties.Items.Add(new RadioGroupItem(RodzajDanychDoAnalizy.Wszystkie
                , t(RodzajDanychDoAnalizy.Wszystkie.GetEnumDescription())));
            rodzajDanychRadioGroup.Properties.Items.Add(new RadioGroupItem(RodzajDanychDoAnalizy.TylkoWyswietlane
                , t(RodzajDanychDoAnalizy.TylkoWyswietlane.GetEnumDescription())));
            // The constructor's third argument is false, so this item is added in a disabled
            // state.
            rodzajDanychRadioGroup.Properties.Items.Add(new RadioGroupItem(RodzajDanychDoAnalizy.Wszystkie
                , t(RodzajDanychDoAnalizy.Wszystkie.GetEnumDescription()),false));

            // The width is computed after all three items are added, so that their captions fit.
            rodzajDanychRadioGroup.Width = rodzajDanychRadioGroup.CalcBestSize().Width;
        }
    }
}

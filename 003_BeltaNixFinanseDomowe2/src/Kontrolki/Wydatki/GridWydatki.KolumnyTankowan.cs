/*
 * Part of the expense-analysis grid control: it feeds the Excel-style filter popup of the tags
 * column with one entry per single tag, opens the file attached to the receipt in the focused row,
 * and shows only a file name in the attachment button cell. It also lays out the three
 * quantity/price column pairs for fueling expenses from the fuel types found in a list of
 * fuelings. With no fuel type or with several, six generic columns stay visible. With exactly one
 * known type, the columns get captions for that fuel and unused pairs are hidden. The remaining
 * members release the designer's components and select every row of the grid view.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Wydatki
{
    /// <summary>
    /// Grid analizy wydatków
    /// </summary>
    public partial class GridWydatki : BazowaKontrolkaZTlumaczem, IKontrolkaZGridem
    {
        #region Metody

        #region Metody wewnętrzne

        /// <summary>
        /// Ustawia wskazane [ROZBITE] tagi jako dostępne do szybkiego odfiltrowania ich z wydatków klikając na nie w filtrze załączonym do kolumny [Tagi] w grid'zie
        /// [DOMYŚLNE] są ustawione na: System.Int32.MaxValue (żeby załączyć wszystkie tagi jako dostępne z filtra w kolumnie [Tagi])
        /// </summary>   
        private void wydatkiGridView_FilterPopupExcelData(object sender, FilterPopupExcelDataEventArgs e)
        {
            // The handler runs for every column's Excel filter popup, so it leaves all columns
            // other than the tags column with their default popup entries.
            if (e.Column.FieldName != nameof(vWydatek.Tagi))
            {
                return;
            }

            // If the data source is not an IList<vWydatek>, the cast gives null, and the
            // null-conditional Select below then passes null on instead of a sequence.
            IList<vWydatek> listaWydatkow = wydatkiGridControl.DataSource as IList<vWydatek>; // pobierz listę wydatków

            // Tag values are taken from the whole bound list, not only from rows left by the
            // current filter, so the popup offers every tag present in the data source.
            foreach (string pojedynczyTag in MetodyStatyczne.RozbijTagi(listaWydatkow?.Select(s => s.Tagi), Int32.MaxValue)) // ... załącz tagi w filtrze
            {
                // Each entry filters with Contains on the Tagi text, so it is a substring match:
                // an entry "auto" would also keep rows whose tags contain "autostrada". nameof
                // yields just "Tagi", the same field name as on vWydatek.
                e.AddFilter(pojedynczyTag, new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(nameof(Wydatek.Tagi)), new OperandValue(pojedynczyTag)));
            }
        }

        /// <summary>
        /// Otwiera plik załączony do paragonu
        /// </summary>
        private void zalacznikDoParagonuRepositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The focused view is read instead of one fixed view, so the button also works when a
            // receipt row sits in a nested detail view of the grid.
            GridView view = GridControl.FocusedView as GridView; // pobierz widok z grid'a

            // The null-conditional guards against a focused view that is not a GridView. A focused
            // row of another type also gives null through the as cast.
            vParagon paragon = view?.GetRow(view.FocusedRowHandle) as vParagon; // pobierz bieżącą rekord

            // Clicking the button on a row that is not a receipt does nothing and shows no
            // message.
            if (paragon == null)
            {
                return;
            }

            // File.Exists returns false for a null or empty path, so a receipt with no attachment
            // path reaches the error message, not the launch.
            if (File.Exists(paragon.Zalacznik)) // sprawdź czy plik załączony do paragonu istnieje ...
            {
                Wspolne.UruchomPlikWDomyslnymProgramie(paragon.Zalacznik); // ... uruchom plik
            }
            else
            {
                // Both the message and the title go through the control's translator t before
                // display.
                XtraMessageBox.Show(t("Plik załączony do paragonu nie istnieje"), t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error); // ... lub pokaż informację, że plik nie istnieje
            }
        }

        /// <summary>
        /// Wyświetla w grid'ie w repositoryItemButtonEdit1 (przycisk do otwarcia pliku załączonego do paragonu) tylko nazwę pliku załączonego do paragonu - bez ścieżki do pliku
        /// </summary>
        private void zalacznikDoParagonuRepositoryItemButtonEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // With a null value the grid's default display text is kept, so a receipt with no
            // attachment shows an empty cell.
            if (e.Value != null) // jeżeli jest plik załączony do paragonu ...
            {
                // A value that is not a string becomes null through the as cast before it reaches
                // the name helper.
                e.DisplayText = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(e.Value as string); // ... pobierz nazwę pliku bez ścieżki do niego
            }
        }

        /// <summary>
        /// Ustawia odpowiednie wartości w kolumnach związanych z wydatkami na tankowanie
        /// </summary>           
        private void ustawKolumnyTankowan(GridView view, List<vPojazdTankowanie> tankowania)
        {
            #region Kolumna: [ILOSC_1]

            // Phase one: all six columns become visible with generic captions, alternating
            // quantity and price at indexes 1 to 6 (quantity 1 at 1, price 1 at 2, quantity 2 at
            // 3, and so on). This generic layout is what the grid keeps when the method returns
            // early below.
            gridColumnPojazdTankowanieIlosc1.Caption = t("Ilość");
            gridColumnPojazdTankowanieIlosc1.Visible = true;
            gridColumnPojazdTankowanieIlosc1.VisibleIndex = 1;
            gridColumnPojazdTankowanieIlosc1.OptionsColumn.ShowInCustomizationForm = true;

            #endregion Kolumna: [ILOSC_1]

            #region Kolumna: [ILOSC_2]

            gridColumnPojazdTankowanieIlosc2.Caption = t("Ilość");
            gridColumnPojazdTankowanieIlosc2.Visible = true;
            gridColumnPojazdTankowanieIlosc2.VisibleIndex = 3;
            gridColumnPojazdTankowanieIlosc2.OptionsColumn.ShowInCustomizationForm = true;

            #endregion Kolumna: [ILOSC_2]

            #region Kolumna: [ILOSC_3]

            gridColumnPojazdTankowanieIlosc3.Caption = t("Ilość");
            gridColumnPojazdTankowanieIlosc3.Visible = true;
            gridColumnPojazdTankowanieIlosc3.VisibleIndex = 5;
            gridColumnPojazdTankowanieIlosc3.OptionsColumn.ShowInCustomizationForm = true;

            #endregion Kolumna: [ILOSC_3]

            #region Kolumna: [CENA_PALIWA_1]

            gridColumnPojazdTankowanieCena1.Caption = t("Cena paliwa");
            gridColumnPojazdTankowanieCena1.Visible = true;
            gridColumnPojazdTankowanieCena1.VisibleIndex = 2;
            gridColumnPojazdTankowanieCena1.OptionsColumn.ShowInCustomizationForm = true;

            #endregion Kolumna: [CENA_PALIWA_1]

            #region Kolumna: [CENA_PALIWA_2]

            gridColumnPojazdTankowanieCena2.Caption = t("Cena paliwa");
            gridColumnPojazdTankowanieCena2.Visible = true;
            gridColumnPojazdTankowanieCena2.VisibleIndex = 4;
            gridColumnPojazdTankowanieCena2.OptionsColumn.ShowInCustomizationForm = true;

            #endregion Kolumna: [CENA_PALIWA_2]

            #region Kolumna: [CENA_PALIWA_3]

            gridColumnPojazdTankowanieCena3.Caption = t("Cena paliwa");
            gridColumnPojazdTankowanieCena3.Visible = true;
            gridColumnPojazdTankowanieCena3.VisibleIndex = 6;
            gridColumnPojazdTankowanieCena3.OptionsColumn.ShowInCustomizationForm = true;

            #endregion Kolumna: [CENA_PALIWA_3]

            // Collects the distinct non-null fuel types of the given fuelings. Fuelings without a
            // fuel type are ignored, and a null list becomes an empty list. Example: fuelings of
            // type Benzyna, Benzyna and BenzynaLPG give two types.
            List<RodzajPaliwa> rodzajePaliwa = tankowania?.Where(w => w.RodzajPaliwa.HasValue).Select(s => s.RodzajPaliwa.Value).Distinct().ToList() ?? new List<RodzajPaliwa>();

            // Exits while the generic layout is still in place when there is no view, no typed
            // fueling, or more than one fuel type. The two-type example above keeps all six
            // columns; only a single type goes on to the fuel-specific layout.
            if (view == null || !rodzajePaliwa.Any() || rodzajePaliwa.Count > 1)
            {
                return;
            }

            #region Kolumna: [ILOSC_1]

            // Phase two resets to a single-fuel base layout: pair 1 stays visible with a litre
            // unit, and pairs 2 and 3 are hidden. The switch cases only rename pair 1 and re-show
            // the extra pairs they need, so they rely on this reset running first.
            gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Ilość")} [l]";
            gridColumnPojazdTankowanieIlosc1.Visible = true;
            gridColumnPojazdTankowanieIlosc1.VisibleIndex = 1;
            gridColumnPojazdTankowanieIlosc1.OptionsColumn.ShowInCustomizationForm = true;

            #endregion Kolumna: [ILOSC_1]

            #region Kolumna: [ILOSC_2]

            gridColumnPojazdTankowanieIlosc2.Caption = $"{t("Ilość")} [l]";
            // Only VisibleIndex -1 removes the column from the visible order. Setting Visible to
            // false together with it keeps both properties in agreement.
            gridColumnPojazdTankowanieIlosc2.Visible = false;
            gridColumnPojazdTankowanieIlosc2.VisibleIndex = -1;
            // Hiding the column from the customization form stops the user from dragging an unused
            // fuel column back into the grid.
            gridColumnPojazdTankowanieIlosc2.OptionsColumn.ShowInCustomizationForm = false;

            #endregion Kolumna: [ILOSC_2]

            #region Kolumna: [ILOSC_3]

            gridColumnPojazdTankowanieIlosc3.Caption = $"{t("Ilość")} [l]";
            gridColumnPojazdTankowanieIlosc3.Visible = false;
            gridColumnPojazdTankowanieIlosc3.VisibleIndex = -1;
            gridColumnPojazdTankowanieIlosc3.OptionsColumn.ShowInCustomizationForm = false;

            #endregion Kolumna: [ILOSC_3]

            #region Kolumna: [CENA_PALIWA_1]

            gridColumnPojazdTankowanieCena1.Caption = t("Cena paliwa");
            gridColumnPojazdTankowanieCena1.Visible = true;
            gridColumnPojazdTankowanieCena1.VisibleIndex = 2;
            gridColumnPojazdTankowanieCena1.OptionsColumn.ShowInCustomizationForm = true;

            #endregion Kolumna: [CENA_PALIWA_1]

            #region Kolumna: [CENA_PALIWA_2]

            gridColumnPojazdTankowanieCena2.Caption = t("Cena paliwa");
            gridColumnPojazdTankowanieCena2.Visible = false;
            gridColumnPojazdTankowanieCena2.VisibleIndex = -1;
            gridColumnPojazdTankowanieCena2.OptionsColumn.ShowInCustomizationForm = false;

            #endregion Kolumna: [CENA_PALIWA_2]

            #region Kolumna: [CENA_PALIWA_3]

            gridColumnPojazdTankowanieCena3.Caption = t("Cena paliwa");
            gridColumnPojazdTankowanieCena3.Visible = false;
            gridColumnPojazdTankowanieCena3.VisibleIndex = -1;
            gridColumnPojazdTankowanieCena3.OptionsColumn.ShowInCustomizationForm = false;

            #endregion Kolumna: [CENA_PALIWA_3]

            // Exactly one type remains at this point, so First() picks it. Every case overwrites
            // the captions of pair 1. Two-fuel types also show pair 2 at indexes 3 and 4, and only
            // BenzynaLPGPrad uses pair 3.
            switch (rodzajePaliwa.First())
            {
                #region Paliwa: [PB]

                case RodzajPaliwa.Benzyna:

                    #region Kolumna: [ILOSC_1]

                    gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Benzyna")} [l]";

                    #endregion Kolumna: [ILOSC_1]

                    #region Kolumna: [CENA_PALIWA_1]

                    gridColumnPojazdTankowanieCena1.Caption = t("Cena litra benzyny");

                    #endregion Kolumna: [CENA_PALIWA_1]

                    break;

                #endregion Paliwa: [PB]

                #region Paliwa: [PB + LPG]

                // Example: a list holding only BenzynaLPG fuelings ends with "Benzyna [l]", the
                // petrol price, "Gaz [l]" at index 3 and the gas price at index 4, while pair 3
                // stays hidden from the reset above.
                case RodzajPaliwa.BenzynaLPG:

                    #region Kolumna: [ILOSC_1]

                    gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Benzyna")} [l]";

                    #endregion Kolumna: [ILOSC_1]

                    #region Kolumna: [CENA_PALIWA_1]

                    gridColumnPojazdTankowanieCena1.Caption = t("Cena litra benzyny");

                    #endregion Kolumna: [CENA_PALIWA_1]

                    #region Kolumna: [ILOSC_2]

                    // Pair 2 was hidden by the reset, so the two-fuel cases must set Visible,
                    // VisibleIndex and ShowInCustomizationForm again, not just the caption.
                    gridColumnPojazdTankowanieIlosc2.Caption = $"{t("Gaz")} [l]";
                    gridColumnPojazdTankowanieIlosc2.Visible = true;
                    gridColumnPojazdTankowanieIlosc2.VisibleIndex = 3;
                    gridColumnPojazdTankowanieIlosc2.OptionsColumn.ShowInCustomizationForm = true;

                    #endregion Kolumna: [ILOSC_2]

                    #region Kolumna: [CENA_PALIWA_2]

                    gridColumnPojazdTankowanieCena2.Caption = t("Cena litra gazu");
                    gridColumnPojazdTankowanieCena2.Visible = true;
                    gridColumnPojazdTankowanieCena2.VisibleIndex = 4;
                    gridColumnPojazdTankowanieCena2.OptionsColumn.ShowInCustomizationForm = true;

                    #endregion Kolumna: [CENA_PALIWA_2]

                    break;

                #endregion Paliwa: [PB + LPG]

                #region Paliwa: [PB + GPB]

                case RodzajPaliwa.BenzynaCNG:

                    #region Kolumna: [ILOSC_1]

                    gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Benzyna")} [l]";

                    #endregion Kolumna: [ILOSC_1]

                    #region Kolumna: [CENA_PALIWA_1]

                    gridColumnPojazdTankowanieCena1.Caption = t("Cena litra benzyny");

                    #endregion Kolumna: [CENA_PALIWA_1]

                    #region Kolumna: [ILOSC_2]

                    gridColumnPojazdTankowanieIlosc2.Caption = $"{t("Gaz")} [l]";
                    gridColumnPojazdTankowanieIlosc2.Visible = true;
                    gridColumnPojazdTankowanieIlosc2.VisibleIndex = 3;
                    gridColumnPojazdTankowanieIlosc2.OptionsColumn.ShowInCustomizationForm = true;

                    #endregion Kolumna: [ILOSC_2]

                    #region Kolumna: [CENA_PALIWA_2]

                    gridColumnPojazdTankowanieCena2.Caption = t("Cena litra gazu");
                    gridColumnPojazdTankowanieCena2.Visible = true;
                    gridColumnPojazdTankowanieCena2.VisibleIndex = 4;
                    gridColumnPojazdTankowanieCena2.OptionsColumn.ShowInCustomizationForm = true;

                    #endregion Kolumna: [CENA_PALIWA_2]

                    break;

                #endregion Paliwa: [PB + GPB]

                #region Paliwa: [ON]

                case RodzajPaliwa.OlejNapedowy:

                    #region Kolumna: [ILOSC_1]

                    gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Olej napędowy")} [l]";

                    #endregion Kolumna: [ILOSC_1]

                    #region Kolumna: [CENA_PALIWA_1]

                    gridColumnPojazdTankowanieCena1.Caption = t("Cena litra ropy");

                    #endregion Kolumna: [CENA_PALIWA_1]

                    break;

                #endregion Paliwa: [ON]

                #region Paliwa: [ON + LPG]

                case RodzajPaliwa.OlejNapedowyCNG:

                    #region Kolumna: [ILOSC_1]

                    gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Olej napędowy")} [l]";

                    #endregion Kolumna: [ILOSC_1]

                    #region Kolumna: [CENA_PALIWA_1]

                    gridColumnPojazdTankowanieCena1.Caption = t("Cena litra ropy");

                    #endregion Kolumna: [CENA_PALIWA_1]

                    #region Kolumna: [ILOSC_2]

                    gridColumnPojazdTankowanieIlosc2.Caption = $"{t("Gaz")} [l]";
                    gridColumnPojazdTankowanieIlosc2.Visible = true;
                    gridColumnPojazdTankowanieIlosc2.VisibleIndex = 3;
                    gridColumnPojazdTankowanieIlosc2.OptionsColumn.ShowInCustomizationForm = true;

                    #endregion Kolumna: [ILOSC_2]

                    #region Kolumna: [CENA_PALIWA_2]

                    gridColumnPojazdTankowanieCena2.Caption = t("Cena litra gazu");
                    gridColumnPojazdTankowanieCena2.Visible = true;
                    gridColumnPojazdTankowanieCena2.VisibleIndex = 4;
                    gridColumnPojazdTankowanieCena2.OptionsColumn.ShowInCustomizationForm = true;

                    #endregion Kolumna: [CENA_PALIWA_2]

                    break;

                #endregion Paliwa: [ON + LPG]

                #region Paliwa: [ON + ADBLUE]

                // AdBlue keeps the litre unit in the second pair, like gas.
                case RodzajPaliwa.OlejNapedowyAdBlue:

                    #region Kolumna: [ILOSC_1]

                    gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Olej napędowy")} [l]";

                    #endregion Kolumna: [ILOSC_1]

                    #region Kolumna: [CENA_PALIWA_1]

                    gridColumnPojazdTankowanieCena1.Caption = t("Cena litra ropy");

                    #endregion Kolumna: [CENA_PALIWA_1]

                    #region Kolumna: [ILOSC_2]

                    gridColumnPojazdTankowanieIlosc2.Caption = $"{t("AdBlue")} [l]";
                    gridColumnPojazdTankowanieIlosc2.Visible = true;
                    gridColumnPojazdTankowanieIlosc2.VisibleIndex = 3;
                    gridColumnPojazdTankowanieIlosc2.OptionsColumn.ShowInCustomizationForm = true;

                    #endregion Kolumna: [ILOSC_2]

                    #region Kolumna: [CENA_PALIWA_2]

                    gridColumnPojazdTankowanieCena2.Caption = t("Cena litra AdBlue");
                    gridColumnPojazdTankowanieCena2.Visible = true;
                    gridColumnPojazdTankowanieCena2.VisibleIndex = 4;
                    gridColumnPojazdTankowanieCena2.OptionsColumn.ShowInCustomizationForm = true;

                    #endregion Kolumna: [CENA_PALIWA_2]

                    break;

                #endregion Paliwa: [ON + ADBLUE]

                #region Paliwa: [PB + ELEKTRYK]

                case RodzajPaliwa.BenzynaPrad:

                    #region Kolumna: [ILOSC_1]

                    gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Benzyna")} [l]";

                    #endregion Kolumna: [ILOSC_1]

                    #region Kolumna: [CENA_PALIWA_1]

                    gridColumnPojazdTankowanieCena1.Caption = t("Cena litra benzyny");

                    #endregion Kolumna: [CENA_PALIWA_1]

                    #region Kolumna: [ILOSC_2]

                    // Electricity is the only second fuel measured in kWh, so its quantity caption
                    // carries that unit instead of litres.
                    gridColumnPojazdTankowanieIlosc2.Caption = $"{t("Prąd")} [kWh]";
                    gridColumnPojazdTankowanieIlosc2.Visible = true;
                    gridColumnPojazdTankowanieIlosc2.VisibleIndex = 3;
                    gridColumnPojazdTankowanieIlosc2.OptionsColumn.ShowInCustomizationForm = true;

                    #endregion Kolumna: [ILOSC_2]

                    #region Kolumna: [CENA_PALIWA_2]

                    gridColumnPojazdTankowanieCena2.Caption = t("Cena 1kWh prądu");
                    gridColumnPojazdTankowanieCena2.Visible = true;
                    gridColumnPojazdTankowanieCena2.VisibleIndex = 4;
                    gridColumnPojazdTankowanieCena2.OptionsColumn.ShowInCustomizationForm = true;

                    #endregion Kolumna: [CENA_PALIWA_2]

                    break;

                #endregion Paliwa: [PB + ELEKTRYK]

                #region Paliwa: [ON + ELEKTRYK]

                case RodzajPaliwa.OlejNapedowyPrad:

                    #region Kolumna: [ILOSC_1]

                    gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Olej napędowy")} [l]";

                    #endregion Kolumna: [ILOSC_1]

                    #region Kolumna: [CENA_PALIWA_1]

                    gridColumnPojazdTankowanieCena1.Caption = t("Cena litra ropy");

                    #endregion Kolumna: [CENA_PALIWA_1]

                    #region Kolumna: [ILOSC_2]

                    gridColumnPojazdTankowanieIlosc2.Caption = $"{t("Prąd")} [kWh]";
                    gridColumnPojazdTankowanieIlosc2.Visible = true;
                    gridColumnPojazdTankowanieIlosc2.VisibleIndex = 3;
                    gridColumnPojazdTankowanieIlosc2.OptionsColumn.ShowInCustomizationForm = true;

                    #endregion Kolumna: [ILOSC_2]

                    #region Kolumna: [CENA_PALIWA_2]

                    gridColumnPojazdTankowanieCena2.Caption = t("Cena 1kWh prądu");
                    gridColumnPojazdTankowanieCena2.Visible = true;
                    gridColumnPojazdTankowanieCena2.VisibleIndex = 4;
                    gridColumnPojazdTankowanieCena2.OptionsColumn.ShowInCustomizationForm = true;

                    #endregion Kolumna: [CENA_PALIWA_2]

                    break;

                #endregion Paliwa: [ON + ELEKTRYK]

                #region Paliwa: [PB + LPG + ELEKTRYK]

                // This is the only three-fuel type. It fills all three pairs and restores the full
                // 1 to 6 order of phase one with specific captions.
                case RodzajPaliwa.BenzynaLPGPrad:

                    #region Kolumna: [ILOSC_1]

                    gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Benzyna")} [l]";

                    #endregion Kolumna: [ILOSC_1]

                    #region Kolumna: [CENA_PALIWA_1]

                    gridColumnPojazdTankowanieCena1.Caption = t("Cena litra benzyny");

                    #endregion Kolumna: [CENA_PALIWA_1]

                    #region Kolumna: [ILOSC_2]

                    gridColumnPojazdTankowanieIlosc2.Caption = $"{t("Gaz")} [l]";
                    gridColumnPojazdTankowanieIlosc2.Visible = true;
                    gridColumnPojazdTankowanieIlosc2.VisibleIndex = 3;
                    gridColumnPojazdTankowanieIlosc2.OptionsColumn.ShowInCustomizationForm = true;

                    #endregion Kolumna: [ILOSC_2]

                    #region Kolumna: [CENA_PALIWA_2]

                    gridColumnPojazdTankowanieCena2.Caption = t("Cena litra gazu");
                    gridColumnPojazdTankowanieCena2.Visible = true;
                    gridColumnPojazdTankowanieCena2.VisibleIndex = 4;
                    gridColumnPojazdTankowanieCena2.OptionsColumn.ShowInCustomizationForm = true;

                    #endregion Kolumna: [CENA_PALIWA_2]

                    #region Kolumna: [ILOSC_3]

                    // Pair 3 is shown again only here. In every other single-type case it stays
                    // hidden from the reset.
                    gridColumnPojazdTankowanieIlosc3.Caption = $"{t("Prąd")} [kWh]";
                    gridColumnPojazdTankowanieIlosc3.Visible = true;
                    gridColumnPojazdTankowanieIlosc3.VisibleIndex = 5;
                    gridColumnPojazdTankowanieIlosc3.OptionsColumn.ShowInCustomizationForm = true;

                    #endregion Kolumna: [ILOSC_3]

                    #region Kolumna: [CENA_PALIWA_3]

                    gridColumnPojazdTankowanieCena3.Caption = t("Cena 1kWh prądu");
                    gridColumnPojazdTankowanieCena3.Visible = true;
                    gridColumnPojazdTankowanieCena3.VisibleIndex = 6;
                    gridColumnPojazdTankowanieCena3.OptionsColumn.ShowInCustomizationForm = true;

                    #endregion Kolumna: [CENA_PALIWA_3]

                    break;

                #endregion Paliwa: [PB + LPG + ELEKTRYK]

                #region Paliwa: [LPG]

                case RodzajPaliwa.LPG:

                    #region Kolumna: [ILOSC_1]

                    gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Gaz")} [l]";

                    #endregion Kolumna: [ILOSC_1]

                    #region Kolumna: [CENA_PALIWA_1]

                    gridColumnPojazdTankowanieCena1.Caption = t("Cena litra gazu");

                    #endregion Kolumna: [CENA_PALIWA_1]

                    break;

                #endregion Paliwa: [LPG]

                #region Paliwa: [GPB]

                case RodzajPaliwa.CNG:

                    #region Kolumna: [ILOSC_1]

                    gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Gaz")} [l]";

                    #endregion Kolumna: [ILOSC_1]

                    #region Kolumna: [CENA_PALIWA_1]

                    gridColumnPojazdTankowanieCena1.Caption = t("Cena litra gazu");

                    #endregion Kolumna: [CENA_PALIWA_1]

                    break;

                #endregion Paliwa: [GPB]

                #region Paliwa: [WODOR]

                case RodzajPaliwa.Wodor:

                    #region Kolumna: [ILOSC_1]

                    gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Wodór")} [l]";

                    #endregion Kolumna: [ILOSC_1]

                    #region Kolumna: [CENA_PALIWA_1]

                    gridColumnPojazdTankowanieCena1.Caption = t("Cena litra wodoru");

                    #endregion Kolumna: [CENA_PALIWA_1]

                    break;

                #endregion Paliwa: [WODOR]

                #region Paliwa: [ELEKTRYK]

                case RodzajPaliwa.Prad:

                    #region Kolumna: [ILOSC_1]

                    gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Prąd")} [kWh]";

                    #endregion Kolumna: [ILOSC_1]

                    #region Kolumna: [CENA_PALIWA_1]

                    gridColumnPojazdTankowanieCena1.Caption = t("Cena 1kWh prądu");

                    #endregion Kolumna: [CENA_PALIWA_1]

                    break;

                #endregion Paliwa: [ELEKTRYK]

                #region Paliwa [NAFTA]

                case RodzajPaliwa.Nafta:

                    #region Kolumna: [ILOSC_1]

                    gridColumnPojazdTankowanieIlosc1.Caption = $"{t("Nafta")} [l]";

                    #endregion Kolumna: [ILOSC_1]

                    #region Kolumna: [CENA_PALIWA_1]

                    gridColumnPojazdTankowanieCena1.Caption = t("Cena litra nafty");

                    #endregion Kolumna: [CENA_PALIWA_1]

                    break;

                #endregion Paliwa [NAFTA]

                // A type with no case throws after the reset has already run, so the columns are
                // left in the single-fuel base layout with the "Ilość [l]" caption when the
                // exception reaches the caller.
                default:
                    // The message is translated through t, and the enum value is appended so the
                    // unsupported type can be identified.
                    throw new NotSupportedException($@"{t("Nieobsługiwany rodzaj paliwa")} '{rodzajePaliwa.First()}'");
            }
        }

        /// <summary>
        /// Zwalnia zasoby kontrolki
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit Dispose call, not from a
            // finalizer, and only if the designer created it.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // The base class runs its own cleanup after the components, whichever path was taken
            // above.
            base.Dispose(disposing);
        }

        #endregion Metody wewnętrzne

        #region Metody publiczne

        /// <summary>
        /// Zaznacza w gridzie wszystkie wiersze
        /// </summary>
        internal void ZaznaczWszystkie()
        {
            // Acts on the grid view exposed by the control's GridView property and is internal, so
            // only code in the same assembly can select every row through it.
            GridView.SelectAll();
        }

        #endregion Metody publiczne

        #endregion Metody
    }
}

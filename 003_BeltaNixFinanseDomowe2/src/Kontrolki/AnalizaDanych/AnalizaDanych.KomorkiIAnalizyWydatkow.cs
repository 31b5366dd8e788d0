/*
 * Extends the pivot-grid analysis control with custom summaries, computed cells, drawn cells,
 * chart cleanup and the handlers that start expense analyses. The click handlers each build a
 * query through Analizator from the selected years, periods and currency code, and pass it to
 * PrzekazDoAnalizy. When the grid then needs values, CustomSummary produces averages per year and
 * overall, and CustomCellValue computes three ratio fields from the source rows behind each cell.
 * CustomDrawCell paints those ratios, and the limit-usage fractions of the limit analyses, as a
 * two-colour bar with a centred percentage. The averages depend on two lists kept across
 * CustomSummary calls, so the grid must report a year's period rows before that year's row, and
 * year rows before the remaining rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraCharts;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraCharts.Designer;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    /// <summary>
    /// "Uniwersalny" widok analizy danych
    /// </summary>
    public partial class AnalizaDanych : BazowaKontrolkaZTlumaczem
    {
        #region Kontrola Wykresu
        /// <summary>
        /// Wyczyszczenie prezentowanego wykresu analizy z linii wartości średnich
        /// </summary>
        private void wyczyscLinieSredniej()
        {
            // The as-cast gives null for charts without an XY diagram, so the method does nothing
            // for them. Only the constant lines of the first Y axis are cleared; GetAllAxesY()[0]
            // assumes the diagram has at least one Y axis.
            var diagram2D = this.ChartControl.Diagram as XYDiagram2D;
            if ( diagram2D != null && diagram2D.GetAllAxesY()[ 0 ].ConstantLines != null )
                // Czyścimy kolekcję linii
                diagram2D.GetAllAxesY()[ 0 ].ConstantLines.Clear();
        }
        #endregion // Kontrola Wykresu

        #region Kontrola PivotGrid - Events
        /// <summary>
        /// Event wywoływany dla wyznaczania wartości specjalnej - średniej w wierszu
        /// </summary>
        private void analizaPivotGridControl_CustomSummary( object sender, PivotGridCustomSummaryEventArgs e )
        {
            /* Pierwszy wiersz wykonujemy dla znajdujących się w nim podokresów */
            if ( e.RowField != null && e.RowField.FieldName == "NazwaOkresuDoAnaliz" ) // Wiersze podokresów
                zapamietaneSumyWydatkow.Add( Convert.ToDecimal( e.SummaryValue.Summary ) );
            /* Następnie robimy dla wyznaczenia średniej z podokresów */
            else if ( e.RowField != null && e.RowField.FieldName == "RokZNazwyOkresu" ) // Wiersz roku głównego
            {
                // A year row gets the average of the period sums gathered since the previous year
                // row. For example, periods summing to 100, 200 and 300 give 200. If no sums were
                // gathered, the row gets 0 instead of letting Average throw on an empty sequence.
                e.CustomValue =
                    zapamietaneSumyWydatkow.Any() ? zapamietaneSumyWydatkow.Average() : 0;
                // The year average is stored so that the remaining rows, handled by the else
                // branch, can average the year averages. For example, years of 200 and 400 give
                // 300.
                zapamietaneSrednieSumWydatkow.Add( Convert.ToDecimal( e.CustomValue ) );
                // Clearing here starts the next year's periods from an empty list. Without it,
                // later year averages would mix in periods from earlier years.
                zapamietaneSumyWydatkow.Clear();
            }
            /* Ostatnie wiersze robimy z pozostałych średnich */
            else
                e.CustomValue =
                    zapamietaneSrednieSumWydatkow.Any() ? zapamietaneSrednieSumWydatkow.Average() : 0;
        }

        /// <summary>
        /// Event wywoływany dla wyznaczenia wartości specjalnych: stosunku wydatków do przychodów,
        /// stosunku długów do oszczędności oraz bilansu wierzytelności
        /// </summary>
        private void analizaPivotGridControl_CustomCellValue( object sender, PivotCellValueEventArgs e )
        {
            // Cells with no data field are left to the grid's own value.
            if ( e.DataField != null ) // Wartości liczbowe
            {
                // The ratio is rebuilt from the underlying records rather than from the cell's
                // summary, because a plain summary cannot divide one subset of rows by another.
                if ( e.DataField.FieldName == "WydatkiVsPrzychodyNaOkres_StosunekWydatkowDoPrzychodow" )
                {
                    // Wyznaczenie wartości złożonej
                    var wydatkiOkres = 0m;
                    var przychodyOkres = 0m;
                    // ListSourceRowIndex from the drill-down indexes this list, so the grid's
                    // DataSource must be an IList holding the records.
                    var datasource = ( System.Collections.IList )PivotGrid.DataSource;
                    foreach ( PivotDrillDownDataRow row in e.CreateDrillDownDataSource() )
                    {
                        // The direct cast throws if a record does not implement
                        // ICzescWspolna_vWydatekvPrzychod, so this field only works on data
                        // sources of that kind.
                        var item = ( ICzescWspolna_vWydatekvPrzychod )datasource[ row.ListSourceRowIndex ];
                        // Every record whose RodzajPlatnosci is not Wydatek counts toward income.
                        if ( item.RodzajPlatnosci == RodzajPlatnosci.Wydatek )
                            wydatkiOkres += item.Kwota;
                        else
                            przychodyOkres += item.Kwota;
                    }
                    // For example, expenses of 1500 and income of 2000 give 0.75. Abs makes the
                    // ratio non-negative whatever sign the amounts carry. With income of zero or
                    // below, the cell gets 0 and the division is skipped. The 0m literal keeps the
                    // boxed value a decimal, which CustomDrawCell unboxes.
                    e.Value = przychodyOkres > 0 ? Math.Abs( wydatkiOkres / przychodyOkres ) : 0m;
                }
                else if ( e.DataField.FieldName == "DlugiVsOszczednosciNaOkres_StosunekDlugowDoOszczednosci" )
                {
                    // These hold the running totals of SaldoPoOperacji for debt states and for
                    // every other state of the cell.
                    decimal bilansDlugowOkres = 0m;
                    decimal bilansOszczednosciOkres = 0m;
                    var datasource = ( System.Collections.IList )PivotGrid.DataSource;
                    foreach ( PivotDrillDownDataRow row in e.CreateDrillDownDataSource() )
                    {
                        // Each state that is not a StanDlugu is summed as savings.
                        var stan = datasource[ row.ListSourceRowIndex ] as BazowyStan;
                        if ( stan is StanDlugu )
                            bilansDlugowOkres += stan.SaldoPoOperacji;
                        else
                            bilansOszczednosciOkres += stan.SaldoPoOperacji;
                    }
                    // For example, debts of 500 against savings of 2000 give 0.25. Only a zero
                    // savings total is guarded; a negative total still divides, and Abs turns the
                    // result positive.
                    e.Value = bilansOszczednosciOkres != 0 ? Math.Abs( bilansDlugowOkres / bilansOszczednosciOkres ) : 0m;
                }
                else if ( e.DataField.FieldName == "WierzytelnosciBilans" )
                {
                    // Ustawienie wartości dla pola Bilansu Wierzytelności (liczonego jako stosunek kwoty zwróconej
                    // do kwoty pożyczonej)
                    decimal kwotaWierzytelnosciGlownaPozyczonaSuma = 0m;
                    // These hold the lent and repaid totals for the drill-down rows of the
                    // receivables balance cell.
                    decimal kwotaWierzytelnosciGlownaZwroconaSuma = 0m;
                    var datasource = ( System.Collections.IList )PivotGrid.DataSource;
                    foreach ( PivotDrillDownDataRow row in e.CreateDrillDownDataSource() )
                    {
                        // The direct cast requires every record in the data source to be a
                        // vWierzytelnosc.
                        var wierzytelnosc = ( vWierzytelnosc )datasource[ row.ListSourceRowIndex ];
                        kwotaWierzytelnosciGlownaPozyczonaSuma += wierzytelnosc.KwotaPozyczona;
                        // A missing repaid amount counts as 0.
                        kwotaWierzytelnosciGlownaZwroconaSuma += wierzytelnosc.KwotaZwrocona != null ? wierzytelnosc.KwotaZwrocona.Value : 0m;
                    }
                    // The multiply by 100 and divide by 100 cancel out, so the value is the repaid
                    // share of the amount lent. For example, 300 repaid of 1200 gives 0.25. The
                    // cell is 0 when nothing positive was repaid or the lent total is zero.
                    e.Value = kwotaWierzytelnosciGlownaZwroconaSuma > 0 && kwotaWierzytelnosciGlownaPozyczonaSuma != 0 ? Math.Abs( kwotaWierzytelnosciGlownaZwroconaSuma ) * 100m / Math.Abs( kwotaWierzytelnosciGlownaPozyczonaSuma ) / 100m : 0m;
                }
            }
        }

        /// <summary>
        /// Event wywoływany dla wyświetlenia wartości specjalnych dotyczących procentu stosunku wydatków vs zarobków czy
        /// procentu wykorzystania ograniczenia na dany okres lub łącznie (wykraczającego poza 100%)
        /// </summary>
        private void analizaPivotGridControl_CustomDrawCell( object sender, PivotCustomDrawCellEventArgs e )
        {
            // Null values are skipped because the unboxing below would throw on them.
            if ( e.DataField != null && e.Value != null ) // Wartości liczbowe
            {
                // The three fields computed in CustomCellValue are drawn as a proportion bar
                // instead of the default text.
                if ( e.DataField.FieldName == "WydatkiVsPrzychodyNaOkres_StosunekWydatkowDoPrzychodow" || // Wyśw. specjalne
                     e.DataField.FieldName == "DlugiVsOszczednosciNaOkres_StosunekDlugowDoOszczednosci" ||
                     e.DataField.FieldName == "WierzytelnosciBilans" )
                {
                    // Unboxing needs the cell value boxed as decimal, which CustomCellValue
                    // ensures by always assigning decimals.
                    var value = ( decimal )e.Value;
                    Rectangle cellRowRectangle = e.Bounds;

                    // This shrinks the cell by 2 pixels on each side, which leaves a margin around
                    // the bar.
                    cellRowRectangle.Inflate( -2, -2 );

                    Rectangle rectFront = Rectangle.Empty;
                    Rectangle rectBack = Rectangle.Empty;
                    Color fontColor = Color.Transparent, backColor = Color.Transparent;
                    string txtDisplay = string.Empty;

                    // A value of 1 or more fills the whole cell with the front colour. A value of
                    // 0 fills it with the back colour. A value in between splits the cell.
                    if ( value >= 1 )
                    {
                        rectFront = new Rectangle( cellRowRectangle.X, cellRowRectangle.Y, cellRowRectangle.Width,
                            cellRowRectangle.Height );
                        rectBack = new Rectangle( 0, 0, 0, 0 );
                    }
                    else if ( value == 0 )
                    {
                        rectFront = new Rectangle( 0, 0, 0, 0 );
                        rectBack = new Rectangle( cellRowRectangle.X, cellRowRectangle.Y, cellRowRectangle.Width,
                            cellRowRectangle.Height );
                    }
                    else
                    {
                        // For example, a width of 100 and a value of 0.37 give a front of 37
                        // pixels and a back of 63 pixels starting at X+37. The int cast truncates,
                        // so the front is rounded down.
                        int width = ( int )( cellRowRectangle.Width * value );
                        int width2 = cellRowRectangle.Width - width;
                        rectFront = new Rectangle( cellRowRectangle.X, cellRowRectangle.Y, width, cellRowRectangle.Height );
                        rectBack = new Rectangle( cellRowRectangle.X + width, cellRowRectangle.Y, width2, cellRowRectangle.Height );
                    }

                    // The flag is true only for the receivables balance field and is passed to
                    // both colour lookups.
                    bool isBilansWierzytelnosciForeground =
                        e.DataField.FieldName == "WierzytelnosciBilans";

                    // The colour lookups take a percentage, so the fraction is scaled; for
                    // example, 0.75 becomes 75.
                    fontColor = vWydatek.ProcentToFrontColor( value * 100, isBilansWierzytelnosciForeground );
                    backColor = vWydatek.ProcentToBackColor( value * 100, isBilansWierzytelnosciForeground );

                    // The P1 format multiplies by 100 and shows one decimal, so 0.75 appears as
                    // 75.0 with a percent sign placed according to the current culture.
                    txtDisplay = $"{value:P1}";

                    // Filling an empty rectangle draws nothing, so only the part chosen above
                    // becomes visible.
                    e.Graphics.FillRectangle( new SolidBrush( fontColor ), rectFront );
                    e.Graphics.FillRectangle( new SolidBrush( backColor ), rectBack );
                    using ( var stringFormat = new StringFormat() )
                    {
                        stringFormat.LineAlignment = StringAlignment.Center;
                        // The text is drawn only when it fits within the inner rectangle. Narrower
                        // cells show just the bar.
                        if ( e.Graphics.MeasureString( txtDisplay, e.Appearance.Font ).Width < cellRowRectangle.Width )
                        {
                            // Wyśrodkowane po szerokości
                            stringFormat.Alignment = StringAlignment.Center;
                            // Ustawienie renderingu tekstu z ustawień programu
                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint; // rysowanie czcionek dla programu
                            e.Graphics.DrawString( txtDisplay, e.Appearance.Font, Brushes.Black, cellRowRectangle, stringFormat );
                        }
                    }
                    // Handled stops the grid from drawing its default content over the bar.
                    e.Handled = true;
                }
                // This is a separate if, not an else branch. It applies only when analysis
                // parameters exist, the current analysis is one of the two category or subcategory
                // limit analyses, and the cell shows one of the two limit-usage fields. Those
                // field names differ from the three above, so at most one block draws a given
                // cell.
                if ( _parametry != null && ( _parametry.NazwaAnalizy == KonkretnaAnaliza.WydatkiOgraniczeniaDlaKategorii
                                             || _parametry.NazwaAnalizy == KonkretnaAnaliza.WydatkiOgraniczeniaDlaPodkategorii ) &&
                    ( e.DataField.FieldName == "ProcentWykorzystaniaOgraniczeniaNaOkres_Przez100" ||
                      e.DataField.FieldName == "ProcentWykorzystaniaOgraniczeniaLacznego_Przez100" ) )
                {
                    // The limit-usage value is treated as a fraction, with 1 meaning the limit is
                    // fully used. Values of 1 or more fill the whole bar.
                    var value = ( decimal )e.Value;
                    Rectangle cellRowRectangle = e.Bounds;

                    cellRowRectangle.Inflate( -2, -2 );

                    Rectangle rectFront = Rectangle.Empty;
                    Rectangle rectBack = Rectangle.Empty;
                    Color fontColor = Color.Transparent, backColor = Color.Transparent;
                    string txtDisplay = string.Empty;

                    if ( value >= 1 )
                    {
                        rectFront = new Rectangle( cellRowRectangle.X, cellRowRectangle.Y, cellRowRectangle.Width,
                            cellRowRectangle.Height );
                        rectBack = new Rectangle( 0, 0, 0, 0 );
                    }
                    else if ( value == 0 )
                    {
                        rectFront = new Rectangle( 0, 0, 0, 0 );
                        rectBack = new Rectangle( cellRowRectangle.X, cellRowRectangle.Y, cellRowRectangle.Width,
                            cellRowRectangle.Height );
                    }
                    else
                    {
                        int width = ( int )( cellRowRectangle.Width * value );
                        int width2 = cellRowRectangle.Width - width;
                        rectFront = new Rectangle( cellRowRectangle.X, cellRowRectangle.Y, width, cellRowRectangle.Height );
                        rectBack = new Rectangle( cellRowRectangle.X + width, cellRowRectangle.Y, width2, cellRowRectangle.Height );
                    }

                    // The limit fields always pass false, so they use the same colour lookup as
                    // the expense-to-income ratio.
                    fontColor = vWydatek.ProcentToFrontColor( value * 100, false );
                    backColor = vWydatek.ProcentToBackColor( value * 100, false );

                    if ( e.DataField.FieldName == "ProcentWykorzystaniaOgraniczeniaNaOkres_Przez100" ||
                         e.DataField.FieldName == "ProcentWykorzystaniaOgraniczeniaLacznego_Przez100" ) // Zmiana z wartości na procent (ze zmianą wyświetlania)
                        txtDisplay = $"{value:P1}";
                    else
                        txtDisplay = e.DisplayText;

                    // Drawing here matches the ratio block: the bar first, then the centred black
                    // text if it fits.
                    e.Graphics.FillRectangle( new SolidBrush( fontColor ), rectFront );
                    e.Graphics.FillRectangle( new SolidBrush( backColor ), rectBack );
                    using ( var stringFormat = new StringFormat() )
                    {
                        stringFormat.LineAlignment = StringAlignment.Center;
                        if ( e.Graphics.MeasureString( txtDisplay, e.Appearance.Font ).Width < cellRowRectangle.Width )
                        {
                            // Wyśrodkowane po szerokości
                            stringFormat.Alignment = StringAlignment.Center;
                            // Ustawienie renderingu tekstu z ustawień programu
                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint; // rysowanie czcionek dla programu
                            e.Graphics.DrawString( txtDisplay, e.Appearance.Font, Brushes.Black, cellRowRectangle, stringFormat );
                        }
                    }
                    // Without Handled, the grid would paint its default text over the bar.
                    e.Handled = true;
                }
            }
        }
        # endregion // Events
        # region Kontrola - EventsHandlers
        /// <summary>
        /// Event uruchamiający analizę "Wydatki w okresie razem"
        /// </summary>

        private void WydNaOkresAco_Click( object sender, EventArgs e )
        {
            // Every handler below follows this pattern. It takes the selected years and periods
            // and uses the currency code from Waluta, or from _kolekcjeDanych.WybranaWaluta when
            // Waluta is null. It then passes the Analizator result to PrzekazDoAnalizy with
            // TypAnalizy.Wydatek, the current _wybranyRodzajDoAnalizy and the flags false and
            // true.
            this.PrzekazDoAnalizy( Analizator.WydatkiNaOkres( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Wydatki w okresie posortowane malejąco"
        /// </summary>

        private void WydNaOkresMalejacoAco_Click( object sender, EventArgs e )
        {
            // This differs from WydNaOkresAco_Click only in the Analizator method called.
            this.PrzekazDoAnalizy( Analizator.WydatkiNaOkresPosortowanePoKwocieMalejaco( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Wydatki w okresie posortowane rosnąco"
        /// </summary>

        private void WydNaOkresRosnacoAco_Click( object sender, EventArgs e )
        {
            // Only the Analizator method differs; the currency fallback and the arguments to
            // PrzekazDoAnalizy are unchanged.
            this.PrzekazDoAnalizy( Analizator.WydatkiNaOkresPosortowanePoKwocieRosnaco( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Wydatki w okresie dla kategorii"
        /// </summary>

        private void WydNaOkresDlaKatAco_Click( object sender, EventArgs e )
        {
            // The same selected years and periods feed the category query; the remaining arguments
            // match the other handlers.
            this.PrzekazDoAnalizy( Analizator.WydatkiNaOkresDlaKategorii( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Wydatki w okresie dla podkategorii"
        /// </summary>

        private void WydNaOkresDlaPodKatAco_Click( object sender, EventArgs e )
        {
            // This handler is the subcategory counterpart of WydNaOkresDlaKatAco_Click and takes
            // the same inputs.
            this.PrzekazDoAnalizy( Analizator.WydatkiNaOkresDlaPodkategorii( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Wydatki w roku dla kategorii"
        /// </summary>

        private void WydWRokuDlaKatAco_Click( object sender, EventArgs e )
        {
            // The inputs are unchanged; only the yearly category query is chosen here.
            this.PrzekazDoAnalizy( Analizator.WydatkiWRokuDlaKategorii( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Wydatki w roku dla podkategorii"
        /// </summary>

        private void WydWRokuDlaPodKatAco_Click( object sender, EventArgs e )
        {
            // This mirrors WydWRokuDlaKatAco_Click, calling the subcategory method instead.
            this.PrzekazDoAnalizy( Analizator.WydatkiWRokuDlaPodKategorii( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Wydatki razem posortowane dla kategorii"
        /// </summary>

        private void WydPoKatMalejacoAco_Click( object sender, EventArgs e )
        {
            // The currency fallback still requires either Waluta or _kolekcjeDanych.WybranaWaluta
            // to be set, or the call throws before the query runs.
            this.PrzekazDoAnalizy( Analizator.WydatkiDlaKategoriiMalejaco( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Wydatki razem posortowane dla podkategorii"
        /// </summary>

        private void WydPoPodKatMalejacoAco_Click( object sender, EventArgs e )
        {
            // This is the subcategory counterpart of WydPoKatMalejacoAco_Click with identical
            // arguments.
            this.PrzekazDoAnalizy( Analizator.WydatkiDlaPodKategoriiMalejaco( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Wydatki dla kategorii w okresie"
        /// </summary>

        private void WydDlaKatNaOkresAco_Click( object sender, EventArgs e )
        {
            // The same years, periods and currency feed the category-by-period query.
            this.PrzekazDoAnalizy( Analizator.WydatkiDlaKategoriiNaOkres( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Wydatki dla podkategorii w okresie"
        /// </summary>

        private void WydDlaPodKatNaOkresAco_Click( object sender, EventArgs e )
        {
            // This is the subcategory counterpart of WydDlaKatNaOkresAco_Click.
            this.PrzekazDoAnalizy( Analizator.WydatkiDlaPodKategoriiNaOkres( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Wydatki posortowane po używalności kategorii"
        /// </summary>

        private void WydUzywKatAco_Click( object sender, EventArgs e )
        {
            // Only the Analizator method differs from the other handlers.
            this.PrzekazDoAnalizy( Analizator.WydatkiUzywalnoscKategoriiPosortowanePoIlosciMalejaco( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Wydatki posortowane po używalności podkategorii"
        /// </summary>

        private void WydUzywPodKatAco_Click( object sender, EventArgs e )
        {
            // This is the subcategory counterpart of WydUzywKatAco_Click.
            this.PrzekazDoAnalizy( Analizator.WydatkiUzywalnoscPodKategoriiPosortowanePoIlosciMalejaco( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Na co wydano (podkategoria) posortowane malejąco"
        /// </summary>

        private void WydNaCoWydanoPodKatAco_Click( object sender, EventArgs e )
        {
            // The handler passes the same analysis type and flags as the others; only the query
            // differs.
            this.PrzekazDoAnalizy( Analizator.WydatkiNaCoWydanoPKPosortowanePoKwocieMalejaco( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Na co wydano (kategoria) posortowane malejąco"
        /// </summary>

        private void WydNaCoWydanoKatAco_Click( object sender, EventArgs e )
        {
            // This is the category counterpart of WydNaCoWydanoPodKatAco_Click.
            this.PrzekazDoAnalizy( Analizator.WydatkiNaCoWydanoKPosortowanePoKwocieMalejaco( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Na co wydano razem"
        /// </summary>

        private void WydNaCoWydanoAco_Click( object sender, EventArgs e )
        {
            // The selected years, periods and currency are evaluated on each click, so the query
            // reflects the current selection.
            this.PrzekazDoAnalizy( Analizator.WydatkiNaCoWydanoRazem( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Wydatki na osobę malejąco"
        /// </summary>

        private void WydNaOsobeMalejacoAco_Click( object sender, EventArgs e )
        {
            // Only the Analizator method differs from the other handlers.
            this.PrzekazDoAnalizy( Analizator.WydatkiNaOsobePosortowanePoKwocieMalejaco( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Wydatki na osobę rosnąco"
        /// </summary>

        private void WydNaOsobeRosnacoAco_Click( object sender, EventArgs e )
        {
            // This pairs with WydNaOsobeMalejacoAco_Click and calls the other per-person method.
            this.PrzekazDoAnalizy( Analizator.WydatkiNaOsobePosortowanePoKwocieRosnaco( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Wydatki po miejscach"
        /// </summary>

        private void WydPoMiejscachAco_Click( object sender, EventArgs e )
        {
            // The inputs and the PrzekazDoAnalizy arguments are the same as for every handler
            // above.
            this.PrzekazDoAnalizy( Analizator.WydatkiMiejsce( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Wydatki dla kategorii po miejscach"
        /// </summary>

        private void WydPoMiejscachDlaKatAco_Click( object sender, EventArgs e )
        {
            // This is the category variant of WydPoMiejscachAco_Click.
            this.PrzekazDoAnalizy( Analizator.WydatkiMiejsceDlaKategorii( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Wydatki dla podkategorii po miejscach"
        /// </summary>

        private void WydPoMiejscachDlaPodKatAco_Click( object sender, EventArgs e )
        {
            // This is the subcategory variant of WydPoMiejscachAco_Click.
            this.PrzekazDoAnalizy( Analizator.WydatkiMiejsceDlaPodkategorii( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }

        /// <summary>
        /// Event uruchamiający analizę "Wydatki ilość na dzień"
        /// </summary>

        private void WydIloscNaDzienAco_Click( object sender, EventArgs e )
        {
            // Like the rest, this handler builds the query and hands it to PrzekazDoAnalizy; only
            // the Analizator method differs.
            this.PrzekazDoAnalizy( Analizator.WydatkiIloscNaDzienTygodnia( ZwrocLataWybrane(), ZwrocOkresyWybrane(), Waluta != null ? Waluta.Skrot : _kolekcjeDanych.WybranaWaluta.Skrot ), TypAnalizy.Wydatek, _wybranyRodzajDoAnalizy, false, true );
        }
        # endregion // EventsHandlers
    }
}

/*
 * Fills the two accordion panels (savings over time and debts over time) with one entry per
 * top-level account, picks the analysis currency from the loaded objects, and applies the analysis
 * parameters to the pivot grid and the chart. The chart takes its series from the pivot grid, so
 * the pivot view options also shape what the chart draws. After a chart type change,
 * zadaniaDoWykonaniaPoZmianieTypuWykresu resets label patterns, diagram scrolling, the palette,
 * and the trend and average lines. Two chart event handlers replace legend text for enum arguments
 * with translated descriptions and format Y-axis labels as percent, unit or currency.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.Analiza.Dlugi;
using DralaVel.FinanseDomowe2.BLL.Analiza.Oszczednosci;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.Helpers;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class AnalizaDanych : BazowaKontrolkaZTlumaczem
    {
        /// <summary>
        /// Generuje dynamiczne elementy odpowiedzialne za sortowanie analizy wg kont + w czasie.
        /// </summary>
        public void DogenerujDynamiczneElementyAkordeona()
        {
            // Oszczędności w czasie
            ClearEventHelper.RemoveAllEventHandlers(StanyOszczWCzasieAco.Elements);
            // The collection is emptied first so that each call rebuilds the list instead of
            // appending entries after the ones from a previous call.
            StanyOszczWCzasieAco.Elements.Clear();

            AccordionControlElement itemWszystkie = new AccordionControlElement(DevExpress.XtraBars.Navigation.ElementStyle.Item);
            // The "all" entry has a null Tag, which sets it apart from the account entries, whose
            // Tag holds an account id.
            itemWszystkie.Text = string.Format("({0})", t("wszystkie"));
            itemWszystkie.Tag = null;
            itemWszystkie.Click += new EventHandler(this.StanyWszystkichOszczWCzasieAco_Click);
            StanyOszczWCzasieAco.Elements.Add(itemWszystkie);

            // Only non-cash savings without a parent account are listed at the top level, sorted
            // by name; subaccounts are nested under their parent below.
            foreach (vOszczednosc oszczednosc in _kolekcjeDanych.ZwrocOszczednosciWszystkie().Where(w => w.TypZasobuFinansowego != TypZasobuFinansowego.Gotowka && w.IdOszczednoscNadrzedna.HasValue == false).OrderBy(o => o.Nazwa))
            {
                // An account with at least one subaccount becomes a Group so its children can be
                // expanded beneath it; otherwise it is a plain Item. Subkonta may be null, which
                // the ?. and == true comparison handle.
                AccordionControlElement item = new AccordionControlElement(oszczednosc.Subkonta?.Any() == true ? DevExpress.XtraBars.Navigation.ElementStyle.Group : DevExpress.XtraBars.Navigation.ElementStyle.Item);
                item.Text = oszczednosc.Nazwa;
                item.Tag = oszczednosc.IdOszczednosc;
                // The lambda captures this iteration's item and oszczednosc (foreach variables are
                // per iteration), so each element reports its own id when clicked.
                item.Click += (object sen, EventArgs ev) =>
                {
                    StanyOszczWCzasieAco_Click(item, oszczednosc.IdOszczednosc);
                };

                if (oszczednosc.Subkonta?.Any() == true)
                {
                    // Cash subaccounts are filtered out the same way as top-level cash accounts
                    // and are ordered by name within their parent.
                    foreach (vOszczednosc subkonto in oszczednosc.Subkonta.Where(w => w.TypZasobuFinansowego != TypZasobuFinansowego.Gotowka).OrderBy(o => o.Nazwa))
                    {
                        AccordionControlElement subItem = new AccordionControlElement(DevExpress.XtraBars.Navigation.ElementStyle.Item);
                        subItem.Text = subkonto.Nazwa;
                        subItem.Tag = subkonto.IdOszczednosc;
                        subItem.Click += (object sen, EventArgs ev) =>
                        {
                            StanyOszczWCzasieAco_Click(subItem, subkonto.IdOszczednosc);
                        };
                        item.Elements.Add(subItem);
                    }
                }

                StanyOszczWCzasieAco.Elements.Add(item);
            }

            // Długi w czasie
            ClearEventHelper.RemoveAllEventHandlers(StanyDlugowWCzasieAco.Elements);
            StanyDlugowWCzasieAco.Elements.Clear();

            AccordionControlElement itemDlugWszystkie = new AccordionControlElement(DevExpress.XtraBars.Navigation.ElementStyle.Item);
            itemDlugWszystkie.Text = string.Format("({0})", t("wszystkie"));
            itemDlugWszystkie.Tag = null;
            itemDlugWszystkie.Click += new EventHandler(this.StanyWszystkichDlugowWCzasieAco_Click);
            StanyDlugowWCzasieAco.Elements.Add(itemDlugWszystkie);

            // Debts are filtered only on having no parent and are never nested, so every debt
            // entry is a plain Item.
            foreach (vDlug d in _kolekcjeDanych.ZwrocDlugiWszystkie().Where(w => w.IdOszczednoscNadrzedna.HasValue == false).OrderBy(o => o.Nazwa))
            {
                AccordionControlElement item = new AccordionControlElement(DevExpress.XtraBars.Navigation.ElementStyle.Item);
                item.Text = d.Nazwa;
                item.Tag = d.IdDlug;
                item.Click += (object sen, EventArgs ev) =>
                {
                    StanyDlugowWCzasieAco_Click(item, d.IdDlug);
                };

                StanyDlugowWCzasieAco.Elements.Add(item);
            }
        }

        /// <summary>
        /// Ustala waluty, która służy do analizy. 
        /// </summary>
        /// <param name="kolekcja">Obiekty, na podstawie których ustawiane są waluty.</param>
        private void ustalWaluty(IList kolekcja)
        {
            // Collects the distinct currency codes of the elements that implement IPosiadamWalute;
            // other elements are ignored. For example, objects in PLN, EUR, PLN give ["EUR",
            // "PLN"].
            List<string> waluty = kolekcja.OfType<IPosiadamWalute>().Select(s => s.WalutaSkrot).Distinct().OrderBy(o => o).ToList();
            this.dostepneWaluty.Clear();
            // When no element carries a currency, the Where keeps every currency, so the list is
            // never narrowed to nothing by an empty selection.
            this.dostepneWaluty.AddRange(_kolekcjeDanych.Waluty.Where(w => waluty.Count > 0 ? waluty.Contains(w.Skrot) : true));

            // Preference order is the currency from the parameters, then the data set's selected
            // currency, then the first available one; Waluta ends up null only when dostepneWaluty
            // is empty.
            Waluta waluta = dostepneWaluty.FirstOrDefault(w => w.Skrot == _parametry.Waluta);
            if (waluta == null && _kolekcjeDanych != null && _kolekcjeDanych.WybranaWaluta != null)
            {
                waluta = dostepneWaluty.FirstOrDefault(w => w.IdWaluta == _kolekcjeDanych.WybranaWaluta.IdWaluta);
            }

            this.Waluta = waluta != null ? waluta : dostepneWaluty.FirstOrDefault();
        }

        private void _ustawParametryPivotGrida()
        {
            if (_parametry != null)
            {
                this.PivotGrid.OptionsView.ShowFilterHeaders = _parametry.PokazObszarFiltrow;
                analizaPivotGridControl.OptionsView.ShowRowTotals = _parametry.PokazPodsumowaniaWierszy;
                analizaPivotGridControl.OptionsView.ShowColumnTotals = _parametry.PokazPodsumowaniaKolumn;
                analizaPivotGridControl.OptionsView.ShowRowGrandTotals = _parametry.PokazCalkowitePodsumowaniaWierszy;
                analizaPivotGridControl.OptionsView.ShowColumnGrandTotals = _parametry.PokazCalkowitePodsumowaniaKolumn;
                analizaPivotGridControl.OptionsChartDataSource.ProvideDataByColumns = _parametry.SerieDanychJakoKolumny;

                // Hiding first means the field list ends up shown, docked into
                // pivotListaTableLayoutPanel, only when OtworzOknoZListaPol is set, whatever its
                // earlier state.
                PivotGrid.HideCustomization();
                if (_parametry.OtworzOknoZListaPol)
                {
                    PivotGrid.FieldsCustomization(pivotListaTableLayoutPanel);
                }
            }
        }

        private void _ustawParametryWykresu()
        {
            if (_parametry != null)
            {
                // DomyslnyWykres is cast directly to ViewType, so its numeric values must match
                // that enum. The label patterns are applied right after because some of them
                // depend on the new view type.
                analizaChartControl.SeriesTemplate.ChangeView((ViewType)_parametry.DomyslnyWykres);
                this.zadaniaDoWykonaniaPoZmianieTypuWykresu(_parametry);

                ChartControl.DataSource = analizaPivotGridControl;

                // Caps the points per series at 365 for each checked year. For example, three
                // checked years give 1095, and no checked year gives 0.
                ChartControl.PivotGridDataSourceOptions.MaxAllowedPointCountInSeries
                    = 365 * lataCheckedComboBoxEdit.Properties.Items.Where(l => l.CheckState == CheckState.Checked).Count();
            }
        }

        private void zadaniaDoWykonaniaPoZmianieTypuWykresu(ParametryDoAnalizy parametry)
        {
            // Jeżeli obiekty analizy nie zostały zainicjalizowane to nie ma sensu wykonywać poniższych niezbędnych ustawień
            if (ChartControl == null)
            {
                // Returns early when ChartControl is null.
                return;
            }

            //Label ustawienia 

            if (!string.IsNullOrWhiteSpace(parametry.Jednostka))
            {
                // Branches are tried in order: an explicit unit wins, then a free-form analysis,
                // then count aggregation, then amounts; if none match, the existing patterns stay.
                // With the unit "kg", the pattern is "{A}: ({V} kg)".
                string jedn = "{A}: ({V} " + parametry.Jednostka + ")";
                ChartControl.SeriesTemplate.Label.TextPattern = jedn;
                ChartControl.SeriesTemplate.CrosshairLabelPattern = jedn;
            }
            else if (parametry.JestemDowolnaAnaliza())
            {
                string wzorzec = "{A}: ({V})";
                ChartControl.SeriesTemplate.Label.TextPattern = wzorzec;
                ChartControl.SeriesTemplate.CrosshairLabelPattern = wzorzec;
            }
            else if (parametry.Wartosci.Any(w => w.Agregacja == DXPivotSummaryType.Count) && ChartControl.SeriesTemplate.Label != null)
            {
                // {VP:P0} shows the point's share as a whole-number percent next to the raw value.
                // Plain stacked bars (not full-stacked) get a crosshair pattern without the
                // percentage.
                string wzorzecDomyslny = "{A}: {VP:P0} ({V})";
                string wzorzecAlternatyw = "{A}: ({V})";

                ChartControl.SeriesTemplate.Label.TextPattern = wzorzecDomyslny;
                ChartControl.SeriesTemplate.CrosshairLabelPattern = ChartControl.SeriesTemplate.View is StackedBarSeriesView && !(ChartControl.SeriesTemplate.View is FullStackedBarSeriesView) ? wzorzecAlternatyw : wzorzecDomyslny;
            }
            else if (parametry.Wartosci.Any(w => w.JestToKwota) && ChartControl.SeriesTemplate.Label != null)
            {
                if (parametry is OszczednosciProcentowo || parametry is DlugiProcentowo)
                {
                    string wzorzecDomyslny = "{A}: {VP:P0} ({V})";

                    ChartControl.SeriesTemplate.Label.TextPattern = wzorzecDomyslny;
                    ChartControl.SeriesTemplate.CrosshairLabelPattern = wzorzecDomyslny;
                }
                else
                {
                    // Without a currency the code falls back to "PLN", which selects {V:c},
                    // formatted by the current culture. Other currencies append the currency's own
                    // symbol after the raw value instead.
                    string skrotWaluty = Waluta != null ? Waluta.Skrot : "PLN";
                    string oznWaluty = Waluta != null ? Waluta.Symbol : string.Empty;

                    string wzorzecDomyslny = skrotWaluty == "PLN" ? "{A}: {VP:P0} ({V:c})" : "{A}: {VP:P0} ({V} " + oznWaluty + ")";
                    string wzorzecAlternatyw = skrotWaluty == "PLN" ? "{A}: ({V:c})" : "{A}: ({V} " + oznWaluty + ")";

                    ChartControl.SeriesTemplate.Label.TextPattern = wzorzecDomyslny;
                    ChartControl.SeriesTemplate.CrosshairLabelPattern = ChartControl.SeriesTemplate.View is StackedBarSeriesView && !(ChartControl.SeriesTemplate.View is FullStackedBarSeriesView) ? wzorzecAlternatyw : wzorzecDomyslny;
                }
            }

            //Ustawienia 

            var diagram = ChartControl.Diagram as XYDiagram;
            // Only XY diagrams get these settings. Secondary axes are cleared so that axes added
            // for a previous chart type do not carry over.
            if (diagram != null)
            {
                diagram.EnableAxisXScrolling = true;
                diagram.EnableAxisXZooming = true;
                diagram.AxisX.VisualRange.Auto = true;
                diagram.SecondaryAxesX.Clear();
                diagram.SecondaryAxesY.Clear();
            }

            // The palette is applied only when its name is one of the chart's known palettes;
            // otherwise the current palette is kept.
            if (ChartControl.GetPaletteNames().Contains(parametry.PaletaKolorowString))
            {
                ChartControl.PaletteName = parametry.PaletaKolorowString;
            }

            // Trend and average lines are removed after every settings change.
            this.wyczyscLinieTrendu();
            this.wyczyscLinieSredniej();
        }

        private void analizaChartControl_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            // Only points built from pivot rows that have an argument are handled. Enum arguments
            // of the four listed types get their translated description as legend text; any other
            // argument keeps the default legend text.
            if (e.SeriesPoint.Tag != null && e.SeriesPoint.Tag is PivotChartDataSourceRowItem && ((PivotChartDataSourceRowItem)e.SeriesPoint.Tag).Argument != null)
            {
                object o = ((PivotChartDataSourceRowItem)e.SeriesPoint.Tag).Argument;
                if (o is RodzajPlatnosci)
                {
                    e.LegendText = t(((RodzajPlatnosci)o).GetEnumDescription());
                }
                else if (o is TypHistoriiOperacji)
                {
                    e.LegendText = t(((TypHistoriiOperacji)o).GetEnumDescription());
                }
                else if (o is OszczednosAlboDlug)
                {
                    e.LegendText = t(((OszczednosAlboDlug)o).GetEnumDescription());
                }
                else if (o is StatusWierzytelnosci)
                {
                    e.LegendText = t(((StatusWierzytelnosci)o).GetEnumDescription());
                }
            }
        }

        /// <summary>
        /// Służy do pozmiany wyświetlanek tekstu dla elementów osi, które są wygenerowane przez obiekt
        /// chart.
        /// </summary>
        private void analizaChartControl_CustomDrawAxisLabel(object sender, CustomDrawAxisLabelEventArgs e)
        {
            // Only Y-type axes are relabelled; X-axis labels keep their default text. Nothing
            // changes while Waluta is null, even for unit or count analyses.
            AxisBase axis = e.Item.Axis;
            if (axis is AxisY || axis is AxisY3D || axis is RadarAxisY)
            {
                if (this.Waluta != null)
                {
                    double p = (double)e.Item.AxisValue;
                    if (ChartControl.SeriesTemplate.View is FullStackedBarSeriesView)
                    {
                        // Full-stacked axis values are fractions, so 0.25 becomes "25%". Values
                        // outside -1..1 get empty text.
                        e.Item.Text = p >= -1 && p <= 1 ? $"{p * 100}%" : string.Empty;
                        return;
                    }

                    if (_parametry.JestemDowolnaAnaliza() || _parametry.Wartosci.Any(w => w.Agregacja == DXPivotSummaryType.Count) || !string.IsNullOrWhiteSpace(_parametry.Jednostka))
                    {
                        // Unit, count and free-form analyses show the raw number, followed by the
                        // unit when one is set. For example, 12.5 with the unit "kg" gives "12.5
                        // kg", with the decimal separator taken from the current culture.
                        e.Item.Text = $"{p.ToString()}{(!string.IsNullOrWhiteSpace(_parametry.Jednostka) ? " " + _parametry.Jednostka : string.Empty)}";
                        return;
                    }
                    else if (_parametry.JestemAnalizaDlaKwot)
                    {
                        // Amounts are formatted with the chosen currency's own culture. When none
                        // of the branches apply, the label keeps the chart's default text.
                        e.Item.Text = string.Format(this.Waluta.CultureInfo, "{0:C}", p);
                    }
                }
            }
        }
    }
}

/*
 * Handles the analysis screen's toolbar buttons and filter editors. Toolbar clicks switch layouts,
 * toggle the chart legend, labels and row/column orientation, draw trend and average lines, open
 * the chart designer or reset stored analysis settings. A change to the currency, years, periods
 * or data kind reruns the analysis through PrzekazDoAnalizy. It passes either the current
 * parameters, changed in place, or a decorator wrapped around them. The handlers share the
 * _trwaAnaliza flag: while it is set, editor changes return at once, so lists rebuilt by
 * _odswiezDostepneLata and _odswiezDostepneOkresy don't rerun the analysis partway through, and
 * any checks that changed are applied afterwards; the filter-header setting is kept across each
 * rerun.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.Analiza.Dekoratory;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class AnalizaDanych : BazowaKontrolkaZTlumaczem 
    {
        #region Metody publiczne / właściwości

        /// <summary>
        /// Replaces the text of value cells (not totals) whose value is one of four enum types with
        /// the translated enum description. Cells with a null Field, other value kinds or any other
        /// value type keep the grid's own text.
        /// </summary>
        private void analizaPivotGridControl_FieldValueDisplayText(object sender, DevExpress.XtraPivotGrid.PivotFieldDisplayTextEventArgs e)
        {
            if (e.ValueType == DevExpress.XtraPivotGrid.PivotGridValueType.Value && e.Field != null)
            {
                if (e.Value != null && e.Value is TypHistoriiOperacji)
                {
                    var wartosc = (TypHistoriiOperacji)e.Value;
                    e.DisplayText = t(((Enum)wartosc).GetEnumDescription());
                }
                else if (e.Value != null && e.Value is RodzajPlatnosci)
                {
                    var wartosc = (RodzajPlatnosci)e.Value;
                    e.DisplayText = t(((Enum)wartosc).GetEnumDescription());
                }
                else if (e.Value != null && e.Value is OszczednosAlboDlug)
                {
                    var wartosc = (OszczednosAlboDlug)e.Value;
                    e.DisplayText = t(((Enum)wartosc).GetEnumDescription());
                }
                else if (e.Value != null && e.Value is StatusWierzytelnosci)
                {
                    var wartosc = (StatusWierzytelnosci)e.Value;
                    e.DisplayText = t(((Enum)wartosc).GetEnumDescription());
                }
            }
        }

        /// <summary>
        /// Opens a free-form analysis of the given type over all data kinds, in the currency chosen
        /// for that type.
        /// </summary>
        public void UruchomDowolnaAnalize(TypAnalizy typ)
        {
            // The currency is settled once and is passed to every Analizator call below. The side
            // menu is hidden by the analysis' own view (TylkoTabelaBezMenuBocznego) in
            // PrzekazDoAnalizy, after the layout of the analysis shown so far is stored with its
            // side menu.
            string skrotWaluty = UstalPoczatkowaWaluteDlaAnalizy(typ, RodzajDanychDoAnalizy.Wszystkie);

            switch (typ)
            {
                case TypAnalizy.Wydatek:
                    PrzekazDoAnalizy(Analizator.WydatkiDowolnaAnaliza(skrotWaluty), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
                    break;
                case TypAnalizy.Przychod:
                    PrzekazDoAnalizy(Analizator.PrzychodyDowolnaAnaliza(skrotWaluty), TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie);
                    break;
                case TypAnalizy.Oszczednosci:
                    PrzekazDoAnalizy(Analizator.OszczednosciDowolnaAnaliza(skrotWaluty), TypAnalizy.Oszczednosci, RodzajDanychDoAnalizy.Wszystkie);
                    break;
                case TypAnalizy.Dlug:
                    PrzekazDoAnalizy(Analizator.DlugiDowolnaAnaliza(skrotWaluty), TypAnalizy.Dlug, RodzajDanychDoAnalizy.Wszystkie);
                    break;
                case TypAnalizy.HistoriaOperacji:
                    PrzekazDoAnalizy(Analizator.HistorieOperacjiDowolnaAnaliza(skrotWaluty), TypAnalizy.HistoriaOperacji, RodzajDanychDoAnalizy.Wszystkie);
                    break;
                case TypAnalizy.HistoriaPrzelewow:
                    PrzekazDoAnalizy(Analizator.HistoriePrzelewowDowolnaAnaliza(skrotWaluty), TypAnalizy.HistoriaPrzelewow, RodzajDanychDoAnalizy.Wszystkie);
                    break;
                case TypAnalizy.WydatekVsPrzychod:
                    PrzekazDoAnalizy(Analizator.WydatkiVsPrzychodyDowolnaAnaliza(skrotWaluty), TypAnalizy.WydatekVsPrzychod, RodzajDanychDoAnalizy.Wszystkie);
                    break;
                case TypAnalizy.Wierzytelnosc:
                    PrzekazDoAnalizy(Analizator.WierzytelnosciDowolnaAnaliza(skrotWaluty), TypAnalizy.Wierzytelnosc, RodzajDanychDoAnalizy.Wszystkie);
                    break;

                // Aktywa, and any type not listed in this switch, passes nothing to
                // PrzekazDoAnalizy. The filter headers below are still switched on and the year
                // and period selectors still hidden.
                case TypAnalizy.Aktywa:
                    break;
            }

            // Free-form analyses show the pivot grid's filter headers and hide the year and period
            // selectors; the currency selector is left as it was.
            PivotGrid.OptionsView.ShowFilterHeaders = true;
            ukryjLubPokazKontrolkiDoLatiOkresow(true);
        }

        /// <summary>
        /// Shows or hides the year and period labels and editors together; the currency controls
        /// are not touched, unlike the three-flag overload below.
        /// </summary>
        private void ukryjLubPokazKontrolkiDoLatiOkresow(bool ukryj)
        {
            RokLabelControl.Visible = !ukryj;
            lataCheckedComboBoxEdit.Visible = !ukryj;
            okresyLabelControl.Visible = !ukryj;
            okresyRozliczenioweCheckedComboBoxEdit.Visible = !ukryj;
        }

        /// <summary>
        /// Sets the year, period and currency controls independently, where true hides: (false,
        /// true, false) keeps years and currency visible and hides only the periods.
        /// </summary>
        private void ukryjLubPokazKontrolkiDoLatiOkresow(bool ukryjLata, bool ukryjOkresy, bool ukryjWaluty)
        {
            RokLabelControl.Visible = !ukryjLata;
            lataCheckedComboBoxEdit.Visible = !ukryjLata;
            okresyLabelControl.Visible = !ukryjOkresy;
            okresyRozliczenioweCheckedComboBoxEdit.Visible = !ukryjOkresy;
            lookUpEditWaluty.Visible = !ukryjWaluty;
            walutyLabelControl.Visible = !ukryjWaluty;
        }

        #endregion

        #region Metody prywatne / chronione

        private void ukryjBoczneMenuBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ukryjPokazBoczneMenu();
        }

        private void widokPoziomyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _widokPoziomy();
        }

        private void widokPionowyBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _widokPionowy();
        }

        private void widokPelnyPivotGridBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _widokTylkoTabela();
        }

        private void widokPelnyWykresBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _widokTylkoWykres();
        }

        private void zamienWierszeZKolumnamiBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Flips whether the chart takes its series from pivot columns or from pivot rows, so
            // each click swaps the two orientations of the chart data.
            analizaPivotGridControl.OptionsChartDataSource.ProvideDataByColumns = !analizaPivotGridControl.OptionsChartDataSource.ProvideDataByColumns;
        }

        /// <summary>
        /// After a Yes, this resets the logged-in user's stored analysis settings, sets
        /// resetujUstawienia and closes the form hosting this control. When _kolekcjeDanych or its
        /// logged-in user is null, nothing is reset, but the flag is still set and the form still
        /// closes.
        /// </summary>
        private void barButtonItemResetujUstawienia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show(t("Czy na pewno chcesz zresetować ustawienia analiz?\nWszystkie wykresy zostaną przywrócone do ustawień domyślnych."), t("Uwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                if (this != null)
                {
                    _kolekcjeDanych?.ZalogowanyUzytkownik?.UstawieniaProgramu.ZresetujUstawieniaAnaliz();
                }
                resetujUstawienia = true;
                this.FindForm().Close();
            }
        }

        private void pokazUkryjLegendeBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Any state other than False, including Default, counts as visible, so the first click
            // on a legend in its default state hides it.
            if (analizaChartControl.Legend.Visibility != DevExpress.Utils.DefaultBoolean.False)
            {
                analizaChartControl.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            }
            else
            {
                analizaChartControl.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
            }
        }

        /// <summary>
        /// Each series is toggled from its own state, so mixed settings stay mixed: a series at
        /// True becomes False, and one at Default or False becomes True.
        /// </summary>
        private void pokazUkryjWartosciBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var seriesCollection = analizaChartControl.Series;
            if (seriesCollection != null && seriesCollection.Count > 0)
            {
                foreach (Series serie in analizaChartControl.Series)
                {
                    if (serie.LabelsVisibility != DevExpress.Utils.DefaultBoolean.True)
                    {
                        serie.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
                    }
                    else
                    {
                        serie.LabelsVisibility = DevExpress.Utils.DefaultBoolean.False;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds both line sets instead of toggling them. Trend indicators are cleared per
        /// series before being added again, so repeated clicks don't stack trend lines.
        /// </summary>
        private void pokazUkryjLinieTrenduBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            narysujLinieTrendu();
            narysujLinieSredniej();
        }

        /// <summary>
        /// Opens the chart designer on ChartControl as a modal dialog drawn with this control's
        /// LookAndFeel.
        /// </summary>
        private void barButtonItemZmienUstawieniaWykresu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ChartDesigner cd = new ChartDesigner(ChartControl);
            cd.ShowDialog(this.LookAndFeel);
        }

        /// <summary>
        /// Counts the rows of the ...Wszystkie lists of _kolekcjeDanych for the given analysis
        /// type, with no year, period or currency selection applied here. Returns 0 when _parametry
        /// or _kolekcjeDanych is null or the type is not listed.
        /// </summary>
        private int iloscWszystkichWierszy(TypAnalizy typAnaliz)
        {
            int iloscWierszy = 0;
            if (_parametry != null && _kolekcjeDanych != null)
            {
                switch (typAnaliz)
                {
                    case TypAnalizy.Wydatek:
                    case TypAnalizy.WydatekDlaOgraniczenPoKategorii:
                    case TypAnalizy.WydatekDlaOgraniczenPoPodkategorii:
                        iloscWierszy = _kolekcjeDanych.ZwrocWydatkiWszystkie().Count;
                        break;
                    case TypAnalizy.Przychod:
                    case TypAnalizy.PrzychodySzacowane:
                        iloscWierszy = _kolekcjeDanych.ZwrocPrzychodyWszystkie().Count;
                        break;
                    case TypAnalizy.Oszczednosci:
                        iloscWierszy = _kolekcjeDanych.ZwrocOszczednosciWszystkie().Count;
                        break;
                    case TypAnalizy.Dlug:
                        iloscWierszy = _kolekcjeDanych.ZwrocDlugiWszystkie().Count;
                        break;
                    case TypAnalizy.HistoriaOperacji:
                        iloscWierszy = _kolekcjeDanych.ZwrocHistorieOperacjiWszystkie().Count;
                        break;
                    case TypAnalizy.HistoriaPrzelewow:
                        iloscWierszy = _kolekcjeDanych.ZwrocHistoriePrzelewowWszystkie().Count;
                        break;
                    case TypAnalizy.WydatekVsPrzychod:
                    case TypAnalizy.WydatekVsPrzychod_SredniaNaOkres:
                    case TypAnalizy.WydatekVsPrzychod_Roznice:
                        // Union drops items equal under default equality, so 3 expenses and 2
                        // incomes give 5 unless an expense object equals an income object.
                        iloscWierszy = _kolekcjeDanych.ZwrocWydatkiWszystkie().Select(w => (ICzescWspolna_vWydatekvPrzychod)w).Union(_kolekcjeDanych.ZwrocPrzychodyWszystkie().Select(p => (ICzescWspolna_vWydatekvPrzychod)p)).Count();
                        break;
                    case TypAnalizy.DlugVsOszczednosc:
                    case TypAnalizy.DlugVsOszczednosc_SredniaNaOkres:
                    case TypAnalizy.DlugVsOszczednosc_Roznice:
                        // Debt and savings states are added without removing duplicates, so 4 debt
                        // states and 6 savings states give 10.
                        iloscWierszy = _kolekcjeDanych.ZwrocStanyDluguWszystkie().Count() + _kolekcjeDanych.ZwrocStanyOszczednosciWszystkie().Count();
                        break;
                    case TypAnalizy.Wierzytelnosc:
                    case TypAnalizy.WierzytelnoscNiesplacona:
                        iloscWierszy = _kolekcjeDanych.ZwrocWierzytelnosciWszystkie().Count();
                        break;
                    case TypAnalizy.Aktywa:
                        iloscWierszy = _kolekcjeDanych.ZwrocAktywaWszystkie().Count();
                        break;
                }
            }
            return iloscWierszy;
        }

        /// <summary>
        /// Reruns the current analysis in the chosen currency, but only when no analysis is already
        /// running and both a currency and parameters exist. When ZmienWalute returns true, the
        /// current parameters are passed again. Otherwise a WalutaDekorator around them carries the
        /// new currency code.
        /// </summary>
        private void lookUpEditWaluty_EditValueChanged(object sender, EventArgs e)
        {
            if (!_trwaAnaliza && Waluta != null && _parametry != null)
            {
                // Read before the rerun and only switched back on afterwards. Headers the user had
                // visible stay visible, while hidden ones stay as the rerun leaves them.
                var czyPokazywacFiltry = PivotGrid.OptionsView.ShowFilterHeaders;

                if (_parametry.ZmienWalute(Waluta.Skrot))
                {
                    PrzekazDoAnalizy(_parametry, _wybranyTypAnalizy, _wybranyRodzajDoAnalizy);
                }
                else
                {
                    PrzekazDoAnalizy(new WalutaDekorator(_parametry, Waluta.Skrot), _wybranyTypAnalizy, _wybranyRodzajDoAnalizy);
                }

                if (czyPokazywacFiltry)
                {
                    PivotGrid.OptionsView.ShowFilterHeaders = true;
                }

                // Free-form analyses keep the year and period selectors hidden, matching what
                // UruchomDowolnaAnalize sets up.
                if (_parametry.JestemDowolnaAnaliza())
                {
                    ukryjLubPokazKontrolkiDoLatiOkresow(true);
                }
            }
        }


        /// <summary>
        /// Reruns the analysis for the checked years, through ZmienLata or a RokDekorator, then
        /// rebuilds the period list. The periods are captured before anything changes so they can
        /// be compared once the list is rebuilt.
        /// </summary>
        private void lataCheckedComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!_trwaAnaliza && _parametry != null)
            {
                var czyPokazywacFiltry = PivotGrid.OptionsView.ShowFilterHeaders;
                var lata = ZwrocLataWybrane();
                var okresy = ZwrocOkresyWybrane();

                if (_parametry.ZmienLata(lata))
                {
                    PrzekazDoAnalizy(_parametry, _wybranyTypAnalizy, _wybranyRodzajDoAnalizy);
                }
                else
                {
                    PrzekazDoAnalizy(new RokDekorator(_parametry, lata), _wybranyTypAnalizy, _wybranyRodzajDoAnalizy);
                }

                if (czyPokazywacFiltry)
                {
                    PivotGrid.OptionsView.ShowFilterHeaders = true;
                }

                // The tooltip lists the checked years one per line.
                lataCheckedComboBoxEdit.ToolTip = string.Join(Environment.NewLine, lata);

                // With _trwaAnaliza set, the period handler returns at once while the period list
                // is rebuilt instead of rerunning the analysis. finally clears the flag even if
                // the rebuild throws.
                try
                {
                    _trwaAnaliza = true;
                    _odswiezDostepneOkresy();
                }
                finally
                {
                    _trwaAnaliza = false;
                }

                // The analysis above ran with the periods checked before the rebuild; when the
                // rebuilt list checks others, they are applied as a tick in Okres applies them.
                if (!okresy.SequenceEqual(ZwrocOkresyWybrane()))
                    okresyRozliczenioweCheckedComboBoxEdit_EditValueChanged(sender, e);
            }
        }

        /// <summary>
        /// Reruns the analysis for the checked periods, through ZmienOkresy on the current
        /// parameters or by wrapping them in an OkresDekorator. The year and data-kind handlers
        /// also call this directly after rebuilding their lists.
        /// </summary>
        private void okresyRozliczenioweCheckedComboBoxEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!_trwaAnaliza && _parametry != null)
            {
                var czyPokazywacFiltry = PivotGrid.OptionsView.ShowFilterHeaders;
                var okresy = ZwrocOkresyWybrane();

                if (_parametry.ZmienOkresy(okresy))
                {
                    PrzekazDoAnalizy(_parametry, _wybranyTypAnalizy, _wybranyRodzajDoAnalizy);
                }
                else
                {
                    PrzekazDoAnalizy(new OkresDekorator(_parametry, okresy), _wybranyTypAnalizy, _wybranyRodzajDoAnalizy);
                }

                okresyRozliczenioweCheckedComboBoxEdit.ToolTip = string.Join(Environment.NewLine, okresy);

                if (czyPokazywacFiltry)
                {
                    PivotGrid.OptionsView.ShowFilterHeaders = true;
                }
            }
        }

        /// <summary>
        /// Stores the chosen data kind, falling back to Wszystkie when the radio group has no
        /// value, and reruns the analysis with it.
        /// </summary>
        private void rodzajDanychRadioGroup_EditValueChanged(object sender, EventArgs e)
        {
            if (!_trwaAnaliza)
            {
                var czyPokazywacFiltry = PivotGrid.OptionsView.ShowFilterHeaders;
                var lata = ZwrocLataWybrane();
                var okresy = ZwrocOkresyWybrane();

                _wybranyRodzajDoAnalizy = rodzajDanychRadioGroup.EditValue != null ? (RodzajDanychDoAnalizy)rodzajDanychRadioGroup.EditValue : RodzajDanychDoAnalizy.Wszystkie;

                PrzekazDoAnalizy(_parametry, _wybranyTypAnalizy, _wybranyRodzajDoAnalizy);

                if (czyPokazywacFiltry)
                {
                    PivotGrid.OptionsView.ShowFilterHeaders = true;
                }

                // A null _parametry yields null here, not false. The lists are therefore rebuilt
                // for the new data kind only when parameters exist and are not a free-form
                // analysis.
                if (_parametry?.JestemDowolnaAnaliza() == false)
                {
                    try
                    {
                        _trwaAnaliza = true;
                        _odswiezDostepneLata(_wybranyRodzajDoAnalizy);
                        _odswiezDostepneOkresy();
                    }
                    finally
                    {
                        _trwaAnaliza = false;
                    }

                    // The analysis above ran with the years and periods checked before the
                    // rebuild; when the rebuilt lists check others, they are applied as ticks in
                    // Rok and Okres apply them.
                    if (!lata.SequenceEqual(ZwrocLataWybrane()))
                        lataCheckedComboBoxEdit_EditValueChanged(sender, e);
                    if (!okresy.SequenceEqual(ZwrocOkresyWybrane()))
                        okresyRozliczenioweCheckedComboBoxEdit_EditValueChanged(sender, e);
                }
            }
        }

        /// <summary>
        /// True only when _parametry is a Dekorator whose CzyIstniejeDekoratorRokuLubOkresu reports
        /// true. A null or undecorated _parametry gives false.
        /// </summary>
        private bool parametrySaUdekorowaneRokiemLubOkresem()
        {
            return _parametry is Dekorator && (_parametry as Dekorator).CzyIstniejeDekoratorRokuLubOkresu();
        }

        /// <summary>
        /// Checks every year, refreshes the period list, then checks every period. The
        /// Begin/EndUpdate pairs suspend updates during each CheckAll, and the finally blocks make
        /// EndUpdate run even if checking throws.
        /// </summary>
        private void wybierzWszystkieLataIWszystkieOkresy()
        {
            lataCheckedComboBoxEdit.Properties.BeginUpdate();
            lataCheckedComboBoxEdit.Properties.Items.BeginUpdate();
            try
            {
                lataCheckedComboBoxEdit.CheckAll();
            }
            finally
            {
                lataCheckedComboBoxEdit.Properties.Items.EndUpdate();
                lataCheckedComboBoxEdit.Properties.EndUpdate();
                // Sits in the outer finally, so it runs only after all years are checked, and even
                // when checking them fails; the period list is refreshed before its own CheckAll.
                _odswiezDostepneOkresy();

                okresyRozliczenioweCheckedComboBoxEdit.Properties.BeginUpdate();
                okresyRozliczenioweCheckedComboBoxEdit.Properties.Items.BeginUpdate();
                try
                {
                    okresyRozliczenioweCheckedComboBoxEdit.CheckAll();
                }
                finally
                {
                    okresyRozliczenioweCheckedComboBoxEdit.Properties.Items.EndUpdate();
                    okresyRozliczenioweCheckedComboBoxEdit.Properties.EndUpdate();
                }
            }
        }

        /// <summary>
        /// Only 2D XY charts get trend lines; other diagram kinds are left alone. Each trend line
        /// is a dashed blue regression line named after its series and shown in the legend.
        /// </summary>
        private void narysujLinieTrendu()
        {
            if (ChartControl.Diagram is XYDiagram2D)
            {
                var liczbaKolorow = ChartControl.GetPaletteEntries(ChartControl.Series.Count);
                int nrSerii = 0;
                foreach (Series serie in ChartControl.Series)
                {
                    nrSerii += 1;
                    // Relies on each series of an XYDiagram2D having an XY 2D view; the cast
                    // throws otherwise.
                    XYDiagram2DSeriesViewBase xyDiagramSeriesViewBase = (XYDiagram2DSeriesViewBase)serie.View;
                    // Every series' indicators are cleared, including series that get no new line
                    // below.
                    xyDiagramSeriesViewBase.Indicators.Clear();

                    // The first series always gets a line; later series get one only when no pivot
                    // field carries the extended-analysis tag. With three series and a tagged
                    // field, only series 1 gets a trend line.
                    if (nrSerii == 1 || (nrSerii > 1 && !czyPivotGridZawieraPolaZModuluRozszerzoneAnalizy()))
                    {
                        RegressionLine linieTrendu = new RegressionLine($"{t("Linia trendu")} - {serie.Name}");
                        linieTrendu.ShowInLegend = true;
                        linieTrendu.Color = System.Drawing.Color.Blue;
                        linieTrendu.CheckedInLegend = true;
                        linieTrendu.LineStyle.DashStyle = DashStyle.Dash;
                        linieTrendu.LineStyle.Thickness = 2;

                        xyDiagramSeriesViewBase.Indicators.Add(linieTrendu);
                    }
                }
            }
        }

        /// <summary>
        /// Adds a red dashed constant line with a titled label at each series' mean, after
        /// wyczyscLinieSredniej runs. Only XYDiagram2D charts get these lines.
        /// </summary>
        private void narysujLinieSredniej()
        {
            wyczyscLinieSredniej();
            XYDiagram2D seriesViewBase = ChartControl.Diagram as XYDiagram2D;
            if (seriesViewBase != null)
            {
                int nrSerii = 0;
                var sumaWartosciWejsc = 0d;
                foreach (Series serie in ChartControl.Series)
                {
                    nrSerii += 1;
                    // Series without points are skipped, which also keeps the mean below from
                    // dividing by zero.
                    if (serie.Points.Count > 0)
                    {
                        // Same first-series rule as the trend lines: later series get a mean line
                        // only when no field carries the extended-analysis tag.
                        if (nrSerii == 1 || (nrSerii > 1 && !czyPivotGridZawieraPolaZModuluRozszerzoneAnalizy()))
                        {
                            // Reset for each series so each mean covers only that series' own
                            // points.
                            sumaWartosciWejsc = 0d;
                            foreach (SeriesPoint punkt in serie.Points)
                            {
                                // Every value of a point is added, so a point carrying several
                                // values contributes their sum. Single-value points 10, 20 and 30
                                // give 60 / 3 = 20.
                                sumaWartosciWejsc += punkt.Values.Sum();
                            }
                            var sredniaWartoscWejsc = sumaWartosciWejsc / serie.Points.Count;
                            // Amount analyses are formatted as currency using the selected
                            // currency's culture. Otherwise the mean is followed by the unit when
                            // one is set, or else shown with two decimals in the current culture,
                            // e.g. 1234.5 as 1,234.50 under an English culture.
                            var sredniaWartoscWejscFormatowana = _parametry.JestemAnalizaDlaKwot ? string.Format(Waluta.CultureInfo, "{0:C}", sredniaWartoscWejsc) : (!string.IsNullOrWhiteSpace(_parametry.Jednostka) ? $"{sredniaWartoscWejsc} {_parametry.Jednostka}" : sredniaWartoscWejsc.ToString("N2"));

                            ConstantLine linieSrednia = new ConstantLine($"{t("Średnia")} - {serie.Name}");
                            // The line goes on the first axis returned by GetAllAxesY.
                            seriesViewBase.GetAllAxesY()[0].ConstantLines.Add(linieSrednia);
                            linieSrednia.AxisValue = sredniaWartoscWejsc; //umiejscowienie na osi
                            linieSrednia.Visible = true;
                            linieSrednia.ShowInLegend = true;
                            linieSrednia.LegendText = $"{t("Średnia")} - {serie.Name}"; //tekst wyswietlany w legendzie
                            linieSrednia.ShowBehind = false;
                            linieSrednia.Title.Visible = true;
                            linieSrednia.Title.Text = $"{t("Średnia")}: {sredniaWartoscWejscFormatowana}";
                            linieSrednia.Title.TextColor = System.Drawing.Color.Red;
                            linieSrednia.Title.ShowBelowLine = true;
                            linieSrednia.Title.Alignment = ConstantLineTitleAlignment.Center;
                            linieSrednia.Color = System.Drawing.Color.Red;
                            linieSrednia.LineStyle.DashStyle = DashStyle.Dash;
                            linieSrednia.LineStyle.Thickness = 2;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the indicators of every series on 2D XY charts, which removes the regression
        /// lines added by narysujLinieTrendu along with any other indicators.
        /// </summary>
        private void wyczyscLinieTrendu()
        {
            if (ChartControl.Diagram is XYDiagram2D)
            {
                foreach (Series serie in ChartControl.Series)
                {
                    XYDiagram2DSeriesViewBase xyDiagramSeriesViewBase = (XYDiagram2DSeriesViewBase)serie.View;
                    xyDiagramSeriesViewBase.Indicators.Clear();
                }
            }
        }

        /// <summary>
        /// Returns true as soon as any pivot field's Tag text equals the extended-analysis marker;
        /// no fields or only untagged fields give false. Both line-drawing methods use it to limit
        /// their lines to the first series.
        /// </summary>
        private bool czyPivotGridZawieraPolaZModuluRozszerzoneAnalizy()
        {
            var czyZawiera = false;
            if (PivotGrid.Fields.Count > 0)
            {
                foreach (PivotGridField field in PivotGrid.Fields)
                {
                    if (field.Tag != null && field.Tag.ToString() == "PoleOpcjonalne_ModulRozszerzoneAnalizy")
                    {
                        czyZawiera = true;
                        break;
                    }
                }
            }
            return czyZawiera;
        }

        #endregion
    }
}

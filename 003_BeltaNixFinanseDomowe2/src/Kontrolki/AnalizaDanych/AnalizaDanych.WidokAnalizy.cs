/*
 * Drives the analysis control's view. It builds a right-click menu for the chart and sets the
 * window layout and side-menu state from the analysis parameters. It also sets which accordion
 * elements are visible for the analysis type and the enabled modules, syncs the data-kind radio
 * group, and creates pivot grid fields from the parameter lists. These methods share _parametry
 * and the module flags read from Program.Ustawienia.ManagerModulow. A chart type chosen in the
 * menu is written back to _parametry.DomyslnyWykres before the chart is set up again. Pivot fields
 * are filtered by module, program version and sometimes a random draw, then given caption,
 * summary, sort, grouping and format.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraCharts;
using DevExpress.Utils.Menu;
using DevExpress.XtraPivotGrid;

using DralaVel.Okna;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    public partial class AnalizaDanych : BazowaKontrolkaZTlumaczem
    {
        #region Publiczne metody

        /// <summary>
        /// Pokazuje menu kontekstowe wykresu po kliknięciu prawym przyciskiem myszy (obrót, osie, legenda, typ wykresu)
        /// </summary>
        private void analizaChartControl_MouseUp( object sender, MouseEventArgs e )
        {
            // Only a right-click opens the menu; any other button returns at once.
            if ( e.Button != MouseButtons.Right )
                return;

            // If the event comes from anything other than a ChartControl, the cast yields null and
            // nothing happens.
            ChartControl chart = sender as ChartControl;

            if ( chart != null )
            {
                // HitTest returns every chart element under the point. The loop below opens a menu
                // for the first element that qualifies and ignores the rest.
                object[]    hits = ( object[]  )chart.HitTest( e.X, e.Y );
                    
            	foreach ( object hit in hits )
                {
                    // Axes, the legend and the chart itself always qualify. A pane qualifies only
                    // when the diagram is not a Gantt diagram. A click that hits no qualifying
                    // element opens no menu.
                    if( hit is DevExpress.XtraCharts.Axis 
                     || hit is DevExpress.XtraCharts.Legend 
                     || hit is DevExpress.XtraCharts.ChartControl 
                     || ( hit is DevExpress.XtraCharts.XYDiagramPaneBase && !( chart.Diagram is DevExpress.XtraCharts.GanttDiagram ) ) 
                    )
                    {
                        // A new menu is built on each click, so every check mark shows the chart's
                        // state at the moment the menu opens.
                        DXPopupMenu menu = new DXPopupMenu();
                        // The rotate, axis and legend items exist only for XY diagrams; other
                        // diagrams get only the chart-type items below.
                        if( chart.Diagram is DevExpress.XtraCharts.XYDiagram )
                        {
                            // Rotate reuses the icon of the swap-rows-and-columns button. Its
                            // handler reads the current diagram again and flips Rotated.
                            menu.Items.Add( new DevExpress.Utils.Menu.DXMenuCheckItem( t( "Obróć" ), ((DevExpress.XtraCharts.XYDiagram)chart.Diagram).Rotated, 
                                                                                                    zamienWierszeZKolumnamiBarButtonItem.Glyph, 
                                                                                                    new EventHandler( (sen, ev) => { ( (DevExpress.XtraCharts.XYDiagram)chart.Diagram ).Rotated = !( (DevExpress.XtraCharts.XYDiagram)chart.Diagram ).Rotated; } ) ) );
                            // The axis items read the first series' view, so they need at least
                            // one series.
                            if( chart.Series.Count > 0 )
                            {
                                // Only the first series is checked. If its view is not an XY view,
                                // the cast yields null and the axis items are skipped.
                                DevExpress.XtraCharts.XYDiagramSeriesViewBase series = chart.Series[0].View as DevExpress.XtraCharts.XYDiagramSeriesViewBase;
                                // Inside this branch the diagram is always an XYDiagram, so pane
                                // is its default pane.
                                DevExpress.XtraCharts.XYDiagramPaneBase pane = chart.Diagram is DevExpress.XtraCharts.XYDiagram ? ((DevExpress.XtraCharts.XYDiagram)chart.Diagram).DefaultPane : null;
                                // Axis items appear only when the first series is drawn on the
                                // default pane, because axis visibility is read and set per pane.
                                if( series != null && series.Pane.Equals( pane ) )
                                {
                                    DevExpress.XtraCharts.Axis2D axisX = series.AxisX;
                                    // The check state is taken when the menu opens. The handler
                                    // reads visibility again and inverts it for this pane only.
                                    menu.Items.Add( new DevExpress.Utils.Menu.DXMenuCheckItem( t( "Oś X" ), axisX.GetVisibilityInPane( pane ), null, new EventHandler( ( sen, ev ) => 
                                        { 
                                            axisX.SetVisibilityInPane( !axisX.GetVisibilityInPane( pane ), pane ); 
                                        } ) ) );

                                    DevExpress.XtraCharts.Axis2D axisY = series.AxisY;
                                    menu.Items.Add( new DevExpress.Utils.Menu.DXMenuCheckItem( t( "Oś Y" ), axisY.GetVisibilityInPane( pane ), null, new EventHandler( ( sen, ev ) => 
                                        { 
                                            axisY.SetVisibilityInPane( !axisY.GetVisibilityInPane( pane ), pane ); 
                                        } ) ) );
                                    // Scale breaks are toggled on the diagram's primary Y axis,
                                    // while the neighbouring items work on the series' own axes.
                                    menu.Items.Add( new DevExpress.Utils.Menu.DXMenuCheckItem( t( "Przerwij oś Y" ), ((DevExpress.XtraCharts.XYDiagram)chart.Diagram).AxisY.AutoScaleBreaks.Enabled, null, new EventHandler( ( sen, ev ) => 
                                        { 
                                            ( (DevExpress.XtraCharts.XYDiagram)chart.Diagram ).AxisY.AutoScaleBreaks.Enabled = !( (DevExpress.XtraCharts.XYDiagram)chart.Diagram ).AxisY.AutoScaleBreaks.Enabled; 
                                        } ) ) );
                                    // The handler flips logarithmic scaling on the first series' Y
                                    // axis.
                                    menu.Items.Add( new DevExpress.Utils.Menu.DXMenuCheckItem( t( "Skala logarytmiczna" ), axisY.Logarithmic, null, new EventHandler( ( sen, ev ) => 
                                        { 
                                            axisY.Logarithmic = !axisY.Logarithmic;
                                            // The base is set to 10 on every toggle, including the
                                            // one that switches back to a linear scale.
                                            axisY.LogarithmicBase = 10;
                                        } ) ) );
                                }
                            }
                            // Both Default and True count as visible, so the item starts checked
                            // unless the legend is explicitly hidden. A click from Default or True
                            // sets False; a click from False sets True.
                            menu.Items.Add( new DevExpress.Utils.Menu.DXMenuCheckItem( t( "Legenda" ), chart.Legend.Visibility != DevExpress.Utils.DefaultBoolean.False, 
                                                                                                        pokazUkryjLegendeBarButtonItem.Glyph, 
                                                                                                        new EventHandler( (sen, ev) => { chart.Legend.Visibility = chart.Legend.Visibility == DevExpress.Utils.DefaultBoolean.False ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False; } ) ) );
                        }
                        // Chart-type items need the analysis parameters. Without them the menu
                        // holds only the XY items, or nothing for other diagrams.
                        if( _parametry != null )
                        {
                            // i only marks the first chart-type item. That item gets BeginGroup,
                            // so a separator sets the chart types apart from the toggles above.
                            int i = 0;
                            foreach( DXViewType viewType in _parametry.MozliweWykresy )
                            {
                                // Each caption is the translated enum description. The icon comes
                                // from slownikIkonDoWykresow, whose indexer needs an entry for
                                // every type in MozliweWykresy.
                                menu.Items.Add( new DevExpress.Utils.Menu.DXMenuItem( t( viewType.GetEnumDescription() ), 
                                                                                      new EventHandler( ( sen, ev ) => 
                                                                                      { 
                                                                                          // The chosen type is stored in the parameters first,
                                                                                          // so that _ustawParametryWykresu redraws from it.
                                                                                          _parametry.DomyslnyWykres = viewType; 
                                                                                          this._ustawParametryWykresu(); 
                                                                                      } ), 
                                                                                            slownikIkonDoWykresow[viewType] ) { BeginGroup = i == 0 } );
                                i++;
                            }
                        }
                        // The menu opens at the click point relative to the chart, styled by this
                        // control's LookAndFeel and handled through barManager.
                        DevExpress.Utils.Menu.MenuManagerHelper.ShowMenu( menu, this.LookAndFeel, barManager, (Control)chart, new Point( e.X, e.Y ) );
                        // Returning leaves the loop, so one click opens at most one menu even when
                        // several elements are hit.
                        return;
                    }
            	}
            
            }
        }

        /// <summary>
        /// Definiuje widok okna oraz ewentualnie ukrywa boczne menu modułu, w zależności od wartości właściwości <see cref="ParametryDoAnalizy.Widok"/>
        /// </summary>
        private void _ustawParametryWidokuOkna()
        {
            if ( _parametry != null )
            {
                // The four normal layouts enable the hide-menu button and show the side menu,
                // except for free analyses and spending-limit analyses. The two "BezMenuBocznego"
                // layouts always hide the menu, as does the table-only mode set by
                // WidokTylkoTabelaBezKontrolek. A null parameter set leaves the layout unchanged.
                switch ( _widokTylkoTabelaBezKontrolek ? WidokOknaAnalizy.TylkoTabelaBezMenuBocznego : _parametry.Widok )
                {
                    // In each of the four normal cases the layout is set first, and the hide-menu
                    // button is enabled whether or not the side menu is shown afterwards.
                    case WidokOknaAnalizy.Poziomo:
                        this._widokPoziomy();

                        this.ukryjBoczneMenuBarButtonItem.Enabled = true;

                        // For free and spending-limit analyses the side menu is neither shown nor
                        // hidden here, so it keeps whatever state it had before.
                        if ( !_parametry.JestemDowolnaAnaliza() && !_parametry.JestemAnalizaDlaOgraniczenWydatkow)
                        {
                            this.pokazBoczneMenu();
                        }
                        break;
                    case WidokOknaAnalizy.Pionowo:
                        this._widokPionowy();

                        this.ukryjBoczneMenuBarButtonItem.Enabled = true;

                        if ( !_parametry.JestemDowolnaAnaliza() && !_parametry.JestemAnalizaDlaOgraniczenWydatkow )
                        {
                            this.pokazBoczneMenu();
                        }
                        break;
                    case WidokOknaAnalizy.TylkoTabela:
                        this._widokTylkoTabela();

                        this.ukryjBoczneMenuBarButtonItem.Enabled = true;

                        if ( !_parametry.JestemDowolnaAnaliza() && !_parametry.JestemAnalizaDlaOgraniczenWydatkow )
                        {
                            this.pokazBoczneMenu();
                        }
                        break;
                    case WidokOknaAnalizy.TylkoWykres:
                        this._widokTylkoWykres();

                        this.ukryjBoczneMenuBarButtonItem.Enabled = true;

                        if ( !_parametry.JestemDowolnaAnaliza() && !_parametry.JestemAnalizaDlaOgraniczenWydatkow )
                        {
                            this.pokazBoczneMenu();
                        }
                        break;
                    // These two layouts do not touch ukryjBoczneMenuBarButtonItem.Enabled; only
                    // the four cases above set it.
                    case WidokOknaAnalizy.TylkoTabelaBezMenuBocznego:
                        this._widokTylkoTabelaBezMenuBocznego();
                        break;
                    case WidokOknaAnalizy.TylkoWykresBezMenuBocznego:
                        this._widokTylkoWykresBezMenuBocznego();
                        break;
                }
            }
        }

        /// <summary>
        /// Ustawia widok okna aby pokazywał tylko wykres (bez pivot grida), oraz schowa pasek boczny menu
        /// </summary>
        private void _widokTylkoWykresBezMenuBocznego()
        {
            // The chart-only layout is applied first and the side menu is hidden after it. The
            // hide-menu button state stays as it was.
            this._widokTylkoWykres();

            this.ukryjBoczneMenu();
        }

        /// <summary>
        /// Ustawia widok okna aby pokazywał tylko pivot grida (bez wykresu) oraz schowa pasek boczny menu
        /// </summary>
        private void _widokTylkoTabelaBezMenuBocznego()
        {
            // The table-only layout is applied first and the side menu is hidden after it. The
            // hide-menu button state stays as it was.
            this._widokTylkoTabela();

            this.ukryjBoczneMenu();
        }


        /// <summary>
        /// Ustawia właściwe wartości pozycji akordeon controlki w zależności od potrzeb programu.
        /// </summary>
        private void _ustawKontrolkeAkordeona( TypAnalizy typAnalizy )
        {
            // First pass: an explicit list of analysis types takes precedence, and without one
            // visibility follows module dependencies. The branch below can then overwrite
            // individual elements.
            if( typyAnalizDoPokazaniaNaAkordeonie != null )
            {
                pokazNaAkordeonieAnalizyDla( typyAnalizDoPokazaniaNaAkordeonie );
            }
            else
            {
                this.ustawZaleznosciModulowWAkordeonie();
            }


            //Jeżeli wybrano to, abyśmy sprawdzili jak to wygląda z "Moją prognozą", to wtedy nie pokazaujemy Ekstra opcji w menu,
            //tzn ukrywamy te, które pokazywały się w pełnej wersji.
            if ( _wybranyRodzajDoAnalizy == RodzajDanychDoAnalizy.WybraneDoAnalizy )
            {
                // In WybraneDoAnalizy mode, only the element that matches typAnalizy stays visible
                // and the other ten are hidden. Example: TypAnalizy.Dlug shows only
                // DlugiAccordionControlElement. A type with no case here keeps the visibility set
                // by the first pass.
                switch ( typAnalizy )
                {
                    case TypAnalizy.Wydatek:
                        this.WydatkiAccordionControlElement.Visible = true;
                        this.PrzychodyAccordionControlElement.Visible = false;
                        this.OszczednosciAccordionControlElement.Visible = false;
                        this.DlugiAccordionControlElement.Visible = false;
                        this.WydVSPrzychAccordionControlElement.Visible = false;
                        this.DlugiVSOszczAccordionControlElement.Visible = false;
                        this.histOperacjiAccordionControlElement.Visible = false;
                        this.histPrzelewowAccordionControlElement.Visible = false;
                        this.wierzytelnosciAccordionControlElement.Visible = false;
                        this.nieruchomosciAccordionControlElement.Visible = false;
                        this.AktywaAccordionControlElement.Visible = false;
                        break;
                    case TypAnalizy.Przychod:
                        this.WydatkiAccordionControlElement.Visible = false;
                        this.PrzychodyAccordionControlElement.Visible = true;
                        this.OszczednosciAccordionControlElement.Visible = false;
                        this.DlugiAccordionControlElement.Visible = false;
                        this.WydVSPrzychAccordionControlElement.Visible = false;
                        this.DlugiVSOszczAccordionControlElement.Visible = false;
                        this.histOperacjiAccordionControlElement.Visible = false;
                        this.histPrzelewowAccordionControlElement.Visible = false;
                        this.wierzytelnosciAccordionControlElement.Visible = false;
                        this.nieruchomosciAccordionControlElement.Visible = false;
                        this.AktywaAccordionControlElement.Visible = false;
                        break;
                    case TypAnalizy.Oszczednosci:
                        this.WydatkiAccordionControlElement.Visible = false;
                        this.PrzychodyAccordionControlElement.Visible = false;
                        this.OszczednosciAccordionControlElement.Visible = true;
                        this.DlugiAccordionControlElement.Visible = false;
                        this.WydVSPrzychAccordionControlElement.Visible = false;
                        this.DlugiVSOszczAccordionControlElement.Visible = false;
                        this.histOperacjiAccordionControlElement.Visible = false;
                        this.histPrzelewowAccordionControlElement.Visible = false;
                        this.wierzytelnosciAccordionControlElement.Visible = false;
                        this.nieruchomosciAccordionControlElement.Visible = false;
                        this.AktywaAccordionControlElement.Visible = false;
                        break;
                    case TypAnalizy.Dlug:
                        this.WydatkiAccordionControlElement.Visible = false;
                        this.PrzychodyAccordionControlElement.Visible = false;
                        this.OszczednosciAccordionControlElement.Visible = false;
                        this.DlugiAccordionControlElement.Visible = true;
                        this.WydVSPrzychAccordionControlElement.Visible = false;
                        this.DlugiVSOszczAccordionControlElement.Visible = false;
                        this.histOperacjiAccordionControlElement.Visible = false;
                        this.histPrzelewowAccordionControlElement.Visible = false;
                        this.wierzytelnosciAccordionControlElement.Visible = false;
                        this.nieruchomosciAccordionControlElement.Visible = false;
                        this.AktywaAccordionControlElement.Visible = false;
                        break;
                    case TypAnalizy.Aktywa:
                        this.WydatkiAccordionControlElement.Visible = false;
                        this.PrzychodyAccordionControlElement.Visible = false;
                        this.OszczednosciAccordionControlElement.Visible = false;
                        this.DlugiAccordionControlElement.Visible = false;
                        this.WydVSPrzychAccordionControlElement.Visible = false;
                        this.DlugiVSOszczAccordionControlElement.Visible = false;
                        this.histOperacjiAccordionControlElement.Visible = false;
                        this.histPrzelewowAccordionControlElement.Visible = false;
                        this.wierzytelnosciAccordionControlElement.Visible = false;
                        this.nieruchomosciAccordionControlElement.Visible = false;
                        this.AktywaAccordionControlElement.Visible = true;
                        break;
                    // Both receivable types share the one receivables element.
                    case TypAnalizy.Wierzytelnosc:
                    case TypAnalizy.WierzytelnoscNiesplacona:
                        this.WydatkiAccordionControlElement.Visible = false;
                        this.PrzychodyAccordionControlElement.Visible = false;
                        this.OszczednosciAccordionControlElement.Visible = false;
                        this.DlugiAccordionControlElement.Visible = false;
                        this.WydVSPrzychAccordionControlElement.Visible = false;
                        this.DlugiVSOszczAccordionControlElement.Visible = false;
                        this.histOperacjiAccordionControlElement.Visible = false;
                        this.histPrzelewowAccordionControlElement.Visible = false;
                        this.wierzytelnosciAccordionControlElement.Visible = true;
                        this.nieruchomosciAccordionControlElement.Visible = false;
                        this.AktywaAccordionControlElement.Visible = false;
                        break;
                }
            }
            else //Jeżeli rodzaj danych nie jest prognozowany, to wtedy umożliwiamy użytkownikowi wejście w opcje Ekstra.
            {
                // Outside WybraneDoAnalizy, an explicit list is applied again and the module-based
                // block is skipped.
                if( typyAnalizDoPokazaniaNaAkordeonie != null )
                {
                    pokazNaAkordeonieAnalizyDla( typyAnalizDoPokazaniaNaAkordeonie );
                }
                else
                {
                    // Each module flag falls back to false when the settings or the module manager
                    // are missing, which hides the optional elements. Example: with ManagerModulow
                    // null, only the four elements that are always on remain visible.
                    bool czyJestJestModulDlugi = Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null ? Program.Ustawienia.ManagerModulow[ModulWProgramie.EwidencjaDlugow] : false;
                    bool czyJestJestModulHistOperacji = Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null ? Program.Ustawienia.ManagerModulow[ModulWProgramie.HistoriaOperacji] : false;
                    bool czyJestJestModulWierzytelnosci = Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null ? Program.Ustawienia.ManagerModulow[ModulWProgramie.Wierzytelnosci] : false;
                    bool czyJestJestModulNieruchomosci = Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null ? Program.Ustawienia.ManagerModulow[ModulWProgramie.Nieruchomosci] : false;
                    bool czyJestJestModulAktywa = Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null ? Program.Ustawienia.ManagerModulow[ModulWProgramie.Aktywa] : false;
                    // Transfer history needs only one of the two transfer modules: transfers
                    // between savings or transfers between debts.
                    bool czyJestJestModulAktywaLubRejestrPostepu = Program.Ustawienia != null && Program.Ustawienia.ManagerModulow != null ? Program.Ustawienia.ManagerModulow[ModulWProgramie.PrzelewyMiedzyOszczednosciami] || Program.Ustawienia.ManagerModulow[ModulWProgramie.PrzelewyMiedzyDlugami] : false;

                    // Expenses, income, savings and expenses vs income are always visible in this
                    // branch, whatever modules are enabled.
                    this.WydatkiAccordionControlElement.Visible = true;
                    this.PrzychodyAccordionControlElement.Visible = true;
                    this.OszczednosciAccordionControlElement.Visible = true;
                    // The debts element and the debts vs savings comparison both depend on the
                    // debt module.
                    this.DlugiAccordionControlElement.Visible = czyJestJestModulDlugi;
                    this.WydVSPrzychAccordionControlElement.Visible = true;
                    this.DlugiVSOszczAccordionControlElement.Visible = czyJestJestModulDlugi;
                    this.histOperacjiAccordionControlElement.Visible = czyJestJestModulHistOperacji;
                    this.histPrzelewowAccordionControlElement.Visible = czyJestJestModulAktywaLubRejestrPostepu;
                    this.wierzytelnosciAccordionControlElement.Visible = czyJestJestModulWierzytelnosci;
                    this.nieruchomosciAccordionControlElement.Visible = czyJestJestModulNieruchomosci;
                    this.AktywaAccordionControlElement.Visible = czyJestJestModulAktywa;
                }
            }
        }

        /// <summary>
        /// Ustawia właściwe wartości radio buttonów w zależności od potrzeb programu.
        /// </summary>
        private void _ustawRadioButtony()
        {
            // The radio group takes the enum value itself as EditValue. Its items must therefore
            // carry RodzajDanychDoAnalizy values for one of them to appear selected.
            this.rodzajDanychRadioGroup.EditValue = this._wybranyRodzajDoAnalizy;
        }
        #endregion


        #region Prywatne metody 

        /// <summary>
        /// Dodaje pola do Pivot Grida na podstawie tego co się znajduje w parametrach dla danego obszaru
        /// </summary>
        /// <param name="parametry">Parametry na podstawie których dodaje się pola</param>
        /// <param name="obszar">Obszar w którym dodajemy pola</param>
        private void dodajPolaDoPivotGrida( ParametryDoAnalizy parametry, 
                                            PivotArea obszar, 
                                            Dictionary<string, string> slownikTlumaczen )
        {
            // Only the four areas below select a list. Any other PivotArea leaves the list null,
            // and the foreach further down throws on a null list.
            List<PolePivotGrida> polePivotGrida = null;

            switch ( obszar )
            {
                case PivotArea.RowArea:
                    polePivotGrida = parametry.Wiersze;
                    break;
                case PivotArea.ColumnArea:
                    polePivotGrida = parametry.Kolumny;
                    break;
                case PivotArea.FilterArea:
                    polePivotGrida = parametry.Filtry;
                    break;
                case PivotArea.DataArea:
                    polePivotGrida = parametry.Wartosci;
                    break;
            }

            // These reads assume Program.Ustawienia and its ManagerModulow are set; unlike the
            // accordion code, there is no fallback to false here.
            bool czyMojePrzychody           = Program.Ustawienia.ManagerModulow[ModulWProgramie.EwidencjaPrzychodow];
            bool czyMojeWydatki             = Program.Ustawienia.ManagerModulow[ModulWProgramie.EwidencjaWydatkow];
            bool czyMojeZakupy              = Program.Ustawienia.ManagerModulow[ModulWProgramie.MiejscaWydatkow];
            bool czyMojeWplywy              = Program.Ustawienia.ManagerModulow[ModulWProgramie.MiejscaPrzychodow];
            bool czyModulDlugi              = Program.Ustawienia.ManagerModulow[ModulWProgramie.EwidencjaDlugow];
            bool czyModulWierzytelnosci     = Program.Ustawienia.ManagerModulow[ModulWProgramie.Wierzytelnosci];
            bool czyRozszerzoneAnalizy      = Program.Ustawienia.ManagerModulow[ModulWProgramie.RozszerzoneAnalizy];

            // A field is added only when every test in the condition below passes. User columns
            // (names starting with KolumnaString or KolumnaFloat) are dropped from the free
            // analysis titled "Wydatki dowolna analiza" when the expense module is off. The same
            // applies to "Przychody dowolna analiza" when the income module is off. NazwaDlugu,
            // NazwaMiejscaWydatku and NazwaMiejscaPrzychodu each need their own module. Fields
            // marked PoleOpcjonalne_ModulRozszerzoneAnalizy need the extended-analysis module.
            bool jestemDowolnaAnaliza = parametry.JestemDowolnaAnaliza();

            // Dodanie pól do analizy.
            foreach ( PolePivotGrida pole in polePivotGrida )
            {
                  //Pola użytkownika w analizie dowolnej wydatków nie pokażą się, jeżeli nie ma modułu Moje Wydatki
                if (  ( !( ( !czyMojeWydatki && parametry.TytulAnalizy() == "Wydatki dowolna analiza" ) && jestemDowolnaAnaliza ) 
                      || ( pole.FieldName.StartsWith( "KolumnaString" ) == false && 
                      pole.FieldName.StartsWith( "KolumnaFloat" ) == false ) 
                      )
                  //A pola użytkownika w analizie dowolnej przychodów nie pokażą się, jeżeli nie ma Moich Przychodów
                  && ( !( ( !czyMojePrzychody && parametry.TytulAnalizy() == "Przychody dowolna analiza" ) && jestemDowolnaAnaliza ) 
                      || ( pole.FieldName.StartsWith( "KolumnaString" ) == false && 
                      pole.FieldName.StartsWith( "KolumnaFloat" ) == false )
                      )
                  && ( czyModulDlugi || pole.FieldName != "NazwaDlugu" )
                  && ( czyMojeZakupy || pole.FieldName != "NazwaMiejscaWydatku" )
                  && ( czyMojeWplywy || pole.FieldName != "NazwaMiejscaPrzychodu" )
                  && ( czyRozszerzoneAnalizy || ( pole.PoleOpcjonalne_ModulRozszerzoneAnalizy == false ) )
                  //Dla wersji demonstracyjnej pola tak samo jak wiersze moga się pokazywać i ukrywać na zmianę
                  //zależnie od tego czy moduł rozszerzonych analiz chce sie pokazywać
                  && (
                      !( czyRozszerzoneAnalizy && pole.PoleOpcjonalne_ModulRozszerzoneAnalizy ) 
                      || (int)Program.WersjaProgramu >= 2 
                      || random.Next( 2 ) != 1 
                     )
                  //Dla wersji demonstracyjnej pola analizy dowolnej poza walutą tak samo jak wiersze moga się pokazywać i ukrywać na zmianę
                  && (
                      !( jestemDowolnaAnaliza && pole.FieldName != "WalutaSkrot" ) 
                      || (int)Program.WersjaProgramu >= 4 
                      || random.Next( 2 ) != 1 
                     )
                  )
                {
                    // The last two tests of the filter involve a draw: random.Next(2) yields 0 or
                    // 1, and 1 drops the field. The first draw applies to enabled optional fields
                    // when WersjaProgramu is below 2. The second applies to free-analysis fields
                    // other than WalutaSkrot when it is below 4. Example: version 3, free
                    // analysis, non-optional Kwota skips the first draw, and the second decides.
                    // Because of short-circuiting, a draw happens only when needed, so the same
                    // parameters can yield different fields on each call.
                    PivotGridField fieldKtore = new PivotGridField( pole.FieldName, obszar );

                    // The tag string marks fields that exist only with the extended-analysis
                    // module.
                    if ( pole.PoleOpcjonalne_ModulRozszerzoneAnalizy )
                    {
                        fieldKtore.Tag = "PoleOpcjonalne_ModulRozszerzoneAnalizy";
                    }
                    // A caption from slownikTlumaczen replaces the translated default only when
                    // all of these hold: the dictionary is given, it has the field name as a key,
                    // the field is not Kwota, and the user may rename it. Example: KolumnaString1
                    // with an entry shows that entry, while Kwota always shows t(pole.Caption).
                    if( slownikTlumaczen != null && pole.FieldName != "Kwota" && !pole.UzytkownikNieMozeZmienicNazwy && slownikTlumaczen.ContainsKey( pole.FieldName ) )
                    {
                        ( fieldKtore as DevExpress.XtraPivotGrid.PivotGridFieldBase ).Caption = slownikTlumaczen[pole.FieldName];
                    }
                    else
                    {
                        ( fieldKtore as DevExpress.XtraPivotGrid.PivotGridFieldBase ).Caption = t( pole.Caption );
                    }
                    ( fieldKtore as DevExpress.XtraPivotGrid.PivotGridFieldBase ).SummaryType = (DevExpress.Data.PivotGrid.PivotSummaryType)pole.Agregacja;
                    ( fieldKtore as DevExpress.XtraPivotGrid.PivotGridFieldBase ).SortOrder = (DevExpress.XtraPivotGrid.PivotSortOrder)pole.Sortowanie;
                    // The summary type and sort order above are plain numeric casts. Agregacja and
                    // Sortowanie must therefore use the same numbers as the DevExpress enums.
                    fieldKtore.Options.ShowValues = pole.PokazWartosci;
                    // Default means no grouping. Every other DXPivotGroupInterval name must also
                    // exist in PivotGroupInterval, or Enum.Parse throws ArgumentException.
                    if ( pole.Grupa != DXPivotGroupInterval.Default )
                    {
                        // Wymóg: Dla każdego grupowania trzeba ustawić dodatkowo najpierw odpowiednią metodę Group Interval, a potem dopiero dodać pole do dla pivot grid.
                        // Oba wyliczenia nazywają te same przedziały innymi liczbami: przedział przechodzi po nazwie.
                        ( fieldKtore as DevExpress.XtraPivotGrid.PivotGridFieldBase ).GroupInterval = (DevExpress.XtraPivotGrid.PivotGroupInterval)Enum.Parse( typeof( DevExpress.XtraPivotGrid.PivotGroupInterval ), pole.Grupa.ToString() );
                        this.analizaPivotGridControl.Groups.Add( fieldKtore );
                    }
                    //Bardzo ważne (wymagające dużo czasu) warunki dodania indeksu obszaru stworzenia pola z opcją dowolna analiza
                    if( jestemDowolnaAnaliza && ( fieldKtore as DevExpress.XtraPivotGrid.PivotGridFieldBase ).AreaIndex != -1 )
                    {
                        ( fieldKtore as DevExpress.XtraPivotGrid.PivotGridFieldBase ).AreaIndex = pole.AreaIndex;
                    }

                    // Dodanie pola do gridu.
                    this.analizaPivotGridControl.Fields.Add( fieldKtore );

                    // The lookup runs after the Add above, so the named summary field must already
                    // be in the grid. It can have been added earlier in this call, by an earlier
                    // call for another area, or be this field itself. The old conditions are
                    // cleared so none stays attached next to the field reference.
                    if ( !string.IsNullOrWhiteSpace( pole.NazwaPodsumowaniaDoPosortowania ) )
                    {
                        ( fieldKtore as DevExpress.XtraPivotGrid.PivotGridFieldBase ).SortBySummaryInfo.Conditions.Clear();
                        ( fieldKtore as DevExpress.XtraPivotGrid.PivotGridFieldBase ).SortBySummaryInfo.Field = (DevExpress.XtraPivotGrid.PivotGridFieldBase)this.analizaPivotGridControl.Fields[pole.NazwaPodsumowaniaDoPosortowania];
                    }

                    ( fieldKtore as DevExpress.XtraPivotGrid.PivotGridFieldBase ).Visible = !pole.UkryjPole;
                    ( fieldKtore as DevExpress.XtraPivotGrid.PivotGridFieldBase ).Width = pole.SzerokoscPola;

                    // Ustawienie odpowiedniego formatu dla pola.
                    if ( Waluta != null && pole.JestToKwota )
                    {
                        // With Waluta set, an amount field is formatted as money and also receives
                        // its percent flag. The next two branches handle percent-only fields and
                        // plain fields. With Waluta null, no format call runs at all.
                        this.ustawFormatPola( fieldKtore, true, pole.JestToWartoscProcentowa );
                    }
                    else if ( Waluta != null && pole.JestToWartoscProcentowa )
                    {
                        this.ustawFormatPola( fieldKtore, false, true );
                    }
                    else if ( Waluta != null )
                    {
                        // Every other field still gets a format call with both flags false, as
                        // long as a currency is set.
                        this.ustawFormatPola( fieldKtore, false, false );
                    }
                }
            }
        }

        #endregion
    }
}

/*
 * Shows upcoming incomes as a grouped grid on the left and a calendar on the right, kept in step
 * with each other. UstawUstawieniaKontrolki must supply the settings and Dane must be set before
 * OnLoad, because ustawKontrolki builds the data source only when settings exist. Calendar
 * selection becomes a date filter on the grid, and clearing the grid filter clears the calendar
 * selection. Scrolling the calendar passes the visible date span to the data object, and the
 * calendar colours and tooltips days that hold incomes. zwrocUstawieniaKontrolki saves the
 * splitter position and grid layout as XML.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using BeltaNix.FinanseDomowe2.Kontrolki.Wydatki;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.NadchodzacePlatnosci;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Przychody
{
    /// <summary>
    /// Tab control whose grid and calendar both read the same NadchodzacePrzychody collection.
    /// </summary>
    [ToolboxItem(true)]
    public class ZakladkaNadchodzacePrzychody : BazowaKontrolkaNaZakladke, IZakladka
    {
        #region Pola

        /// <summary>
        /// Created in ustawKontrolki from _dane, used as the grid data source and by the calendar
        /// handlers, and disposed in zwolnijZasoby.
        /// </summary>
        private NadchodzacePrzychody _nadchodzacePrzychody;
        /// <summary>
        /// Deserialized settings from UstawUstawieniaKontrolki; while null, ustawKontrolki leaves
        /// the grid unconfigured.
        /// </summary>
        private UstawieniaKontrolki ustawieniaKontrolki;

        /// <summary>
        /// Passed to the NadchodzacePrzychody constructor, so it must be set through Dane before
        /// setup runs.
        /// </summary>
        protected IOknoGlowneView _dane;

        private IContainer components;
        private SplitContainerControl splitContainerControl;
        private GridPrzychody gridPrzychody;
        private XtraScrollableControl xtraScrollableControl;
        private CalendarControl calendarControl;
        private ToolTipController toolTipController;

        #endregion

        #region Właściwości

        /// <summary>
        /// Kontrolka z Grid
        /// </summary>
        public IKontrolkaZGridem KontrolkaZGridem => gridPrzychody;

        /// <summary>
        /// Kontrolka Calendar.
        /// </summary>
        public CalendarControl CalendarControl => calendarControl;

        /// <summary>
        /// Zdarzenie wywoływane gdy zmieni się ilość wierszy w gridzie.
        /// </summary>
        public event EventHandler<EventArgs> GridView_OnRowCountChanged;

        /// <summary>
        /// Zdarzenie wywoływane gdy zmieni się wybór w gridzie.
        /// </summary>
        public event EventHandler<PrzychodyEventArgs> GridView_OnSelectionChanged;

        /// <summary>
        /// Serialized XML of the current splitter width and grid layout, rebuilt on each read.
        /// </summary>
        public string UstawieniaKontrolki => zwrocUstawieniaKontrolki();

        /// <summary>
        /// Write-only and hidden from the designer's property grid.
        /// </summary>
        [Browsable(false)]
        public IOknoGlowneView Dane { set => _dane = value; }
        #endregion

        #region Konstruktory

        /// <summary>
        /// The controls are built here only when JestWTrybieProjektowania is true; otherwise OnLoad
        /// builds them on first load.
        /// </summary>
        public ZakladkaNadchodzacePrzychody()
        {
            if (!JestWTrybieProjektowania) return;
            InitializeComponent();

            ustawKontrolki();
        }
        #endregion

        #region Metody - prywatne

        private void ustawKontrolki()
        {
            TekstNaglowka = t("Nadchodzące przychody");
            PokazPrzyciskZamknij = true;

            // Both the grid and the settings are needed; without settings the tab shows only its
            // header.
            if (gridPrzychody != null && ustawieniaKontrolki != null)
            {
                _nadchodzacePrzychody = new NadchodzacePrzychody(_dane);
                gridPrzychody.UstawUstawieniaGrida(ustawieniaKontrolki.UstawieniaGrida, ustawieniaKontrolki.UstawienieProgramu);
                // Turns off the grid's row-style hook for this tab.
                gridPrzychody.UruchomMetode_GridView_RowStyle = false;
                gridPrzychody.DataSource = _nadchodzacePrzychody.NadchodzacePlatnosci;
                // MinValue marks the calendar as not yet positioned, so OnLoad moves it to today.
                CalendarControl.DateTime = DateTime.MinValue;
                UstawKontrolkiZaleznieOdWybranychModulow();

                // Clears the grid view, hides the attachment column and groups rows by the
                // analysis-period name.
                gridPrzychody.OczyscGridView();
                gridPrzychody.UkryjKolumne(nameof(vPrzychod.Zalacznik));
                gridPrzychody.PokazKolumne(nameof(vPrzychod.NazwaOkresuDoAnaliz));
                gridPrzychody.GrupujPoKolumnie(nameof(vPrzychod.NazwaOkresuDoAnaliz));

                // A saved splitter width wins; with none, the splitter starts at half the
                // container width, for example 523 for a width of 1047.
                if (ustawieniaKontrolki.Szerokosc.HasValue)
                {
                    splitContainerControl.SplitterPosition = ustawieniaKontrolki.Szerokosc.Value;
                }
                else
                {
                    splitContainerControl.SplitterPosition = splitContainerControl.Width / 2;
                }
                if (gridPrzychody.GridView != null)
                {
                    // The group panel is hidden so users cannot change the grouping, and all
                    // groups start expanded.
                    gridPrzychody.GridView.OptionsView.ShowGroupPanel = false;
                    gridPrzychody.GridView.ExpandAllGroups();
                }

                // The added-date column shows dates in the current culture's short date pattern.
                GridColumn kolumnDataDodania = gridPrzychody.WlasciwoscKolumnaGrida?[nameof(vPrzychod.DataDodania)];
                if (kolumnDataDodania != null)
                {
                    kolumnDataDodania.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    kolumnDataDodania.DisplayFormat.FormatString = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                }
            }

        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // A null grid means the constructor skipped InitializeComponent, so controls are built
            // and the grid events are subscribed here.
            if (gridPrzychody == null)
            {
                InitializeComponent();

                if (gridPrzychody != null)
                {
                    gridPrzychody.GridView_OnSelectionChanged += gridPrzychody_GridView_OnSelectionChanged;
                    gridPrzychody.GridView.RowCountChanged += gridPrzychody_GridView_OnRowCountChanged;
                }
            }

            // This runs on every load, so it rebinds the data source, resets the calendar to
            // DateTime.MinValue and rebuilds the grouping each time. The grid is set up only after
            // UstawUstawieniaKontrolki has supplied ustawieniaKontrolki.
            ustawKontrolki();
            
            // True on first load, and after every ustawKontrolki call that resets the calendar. In
            // that case the calendar moves to today and any grid filter is removed.
            if (CalendarControl.DateTime == DateTime.MinValue)
            {
                CalendarControl.DateTime = DateTime.Now.Date;
                KontrolkaZGridem.GridView.UsunFiltrowanie();
            }
        }

        /// <summary>
        /// Zdarzenie wywoływane gdy zmieni się ilość wierszy w gridzie.
        /// </summary>
        private void gridPrzychody_GridView_OnRowCountChanged(object sender, EventArgs e)
        {
            // Rows added after a refresh may fall into new groups, so all groups are expanded
            // again before the event is passed on.
            gridPrzychody?.GridView?.ExpandAllGroups();

            GridView_OnRowCountChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Zdarzenie wywoływane gdy zmieni się wybór w gridzie.
        /// </summary>
        private void gridPrzychody_GridView_OnSelectionChanged(object sender, PrzychodyEventArgs e)
        {
            // Passes the grid's selection change on to listeners of this tab.
            GridView_OnSelectionChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Zdarzenie wywoływane gdy wyczyszczony jest filtr w gridzie.
        /// </summary>
        private void gridPrzychody_GridView_OnFilterCleared(object sender, EventArgs e)
        {
            // Keeps the calendar in step: with no grid filter, no date range should stay selected.
            calendarControl.SelectedRanges.Clear();
        }

        /// <summary>
        /// Uaktualnienie blokad na kontrolkach.
        /// </summary>
        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
            // Delegates to the grid; does nothing if the grid is not built yet.
            gridPrzychody?.UstawKontrolkiZaleznieOdWybranychModulow();
        }
        
        /// <summary>
        /// Koloruje komórki w CalendarControl, jeżeli w danym okresie są nadchodzące przychody cykliczne.
        /// </summary>
        private void calendarControl_CustomDrawDayNumberCell(object sender, CustomDrawDayNumberCellEventArgs e)
        {
            // Each calendar cell collects the incomes whose added date falls within the span that
            // cell stands for. That span depends on the view.
            if (_nadchodzacePrzychody?.NadchodzacePlatnosci != null)
            {
                List<vPrzychod> przychodyDoWykreslenia = new List<vPrzychod>();

                // Day view: only incomes on that exact date.
                if (e.View == DateEditCalendarViewType.MonthInfo)
                {
                    przychodyDoWykreslenia.AddRange(_nadchodzacePrzychody.NadchodzacePlatnosci.Where(w => w.DataDodania.Date == e.Date.Date));
                }
                else if (e.View == DateEditCalendarViewType.YearInfo)
                {
                    // Month cell: from the cell's date to the last day of that month. For February
                    // in a leap year, DaysInMonth gives 29.
                    DateTime dataMax = new DateTime(e.Date.Year, e.Date.Month, DateTime.DaysInMonth(e.Date.Year, e.Date.Month));
                    przychodyDoWykreslenia.AddRange(_nadchodzacePrzychody.NadchodzacePlatnosci.Where(w => w.DataDodania.Date >= e.Date.Date && w.DataDodania.Date <= dataMax));
                }
                else if (e.View == DateEditCalendarViewType.YearsInfo)
                {
                    // Year cell: from the cell's date to 31 December of that year.
                    DateTime dataMax = new DateTime(e.Date.Year, 12, DateTime.DaysInMonth(e.Date.Year, 12));
                    przychodyDoWykreslenia.AddRange(_nadchodzacePrzychody.NadchodzacePlatnosci.Where(w => w.DataDodania.Date >= e.Date.Date && w.DataDodania.Date <= dataMax));
                }
                else if (e.View == DateEditCalendarViewType.YearsGroupInfo)
                {
                    // Decade cell: from the cell's date to 31 December nine years later, covering
                    // ten years.
                    DateTime dataMax = new DateTime(e.Date.Year + 9, 12, DateTime.DaysInMonth(e.Date.Year + 9, 12));
                    przychodyDoWykreslenia.AddRange(_nadchodzacePrzychody.NadchodzacePlatnosci.Where(w => w.DataDodania.Date >= e.Date.Date && w.DataDodania.Date <= dataMax));
                }

                // Cells are coloured only in the advanced version of the program, when they
                // hold an upcoming income.
                if (przychodyDoWykreslenia.Count > 0 && ProgramJestWWersjiZaawansowanej())
                {
                    // Only items of kind Przychod trigger the fixed background with black text;
                    // other kinds leave the cell unchanged.
                    if (przychodyDoWykreslenia.Any(a => a.RodzajPlatnosci == RodzajPlatnosci.Przychod))
                    {
                        e.Style.BackColor = Color.FromArgb(127, 191, 127);
                        e.Style.ForeColor = Color.Black;
                    }
                }
            }
        }
        
        private void calendarControl_SelectionChanged(object sender, EventArgs e)
        {
            // Each selected range becomes one bracketed clause with an inclusive start and an
            // exclusive end. Dates use invariant yyyy-MM-dd, and the clauses are joined by OR. Two
            // ranges give two clauses; no selection gives an empty string.
            KontrolkaZGridem.GridView.UsunFiltrowanie();

            string filter = string.Join(" OR ", calendarControl.SelectedRanges.Select(s => $"([{nameof(vPrzychod.DataDodania)}] >= #{s.StartDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)}# And [{nameof(vPrzychod.DataDodania)}] < #{s.EndDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)}#)"));

            KontrolkaZGridem.GridView.ActiveFilterString = filter;
        }

        private void calendarControl_EditValueChanged(object sender, EventArgs e)
        {
            // Works out the first and last dates the calendar currently shows and passes them to
            // the data object.
            if (calendarControl?.GetViewInfo() is CalendarViewInfo view)
            {
                if (view.Calendars?.Count > 0)
                {
                    var calendarViewInfo = view.Calendars[0];

                    DateTime firstDateVisible = calendarViewInfo.GetFirstVisibleDate(calendarViewInfo.DateTime);
                    // The last visible date is the first plus the number of day cells minus one;
                    // with 42 cells it is 41 days after the first.
                    DateTime secondDateVisible = firstDateVisible.AddDays(calendarViewInfo.DayCells.Count - 1);

                    _nadchodzacePrzychody.UstawPrzedzialWidocznychDat(firstDateVisible, secondDateVisible);
                }
            }
        }

        private void ZakladkaNadchodzacePrzychody_BackColorChanged(object sender, EventArgs e)
        {
            // Gives the scroll panel around the calendar the calendar's own back colour.
            xtraScrollableControl.BackColor = calendarControl.BackColor;
        }
        
        /// <summary>
        /// Zwolnienie zasobów.
        /// </summary>
        protected override void zwolnijZasoby()
        {
            // Detaches the grid handlers attached in OnLoad, then disposes the data object and
            // drops the view reference before the base cleanup.
            if (gridPrzychody != null)
            {
                gridPrzychody.GridView_OnSelectionChanged -= gridPrzychody_GridView_OnSelectionChanged;
                gridPrzychody.GridView.RowCountChanged -= gridPrzychody_GridView_OnRowCountChanged;
            }
            if (_nadchodzacePrzychody != null)
            {
                _nadchodzacePrzychody.Dispose();
                _nadchodzacePrzychody = null;
            }

            _dane = null;

            base.zwolnijZasoby();
        }

        /// <summary>
        /// Metoda wywoływana przy focusie na kontrolce (tabie).
        /// </summary>
        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();

            // Each time the tab gains focus, the data's date range goes back to the current
            // period, and focus then moves to the grid control.
            _nadchodzacePrzychody?.UstawPrzedzialDatAktualnegoOkresu();
            
            ActiveControl = KontrolkaZGridem?.GridControl;
        }

        /// <summary>
        /// Tworzy tekst tipa z przychodami dla danego dnia.
        /// </summary>
        private string pobierzTekstTipaDoKalendarza(DateTime dataNaKtorejJestKursor)
        {
            StringBuilder text = new StringBuilder();

            // A null data object or collection gives an empty list, so the method returns an empty
            // string.
            var platnosqiNaKtorychJestKursor = _nadchodzacePrzychody?.NadchodzacePlatnosci?.Where(w => w.DataDodania.Date == dataNaKtorejJestKursor.Date).ToList() ?? new List<vPrzychod>(); ;

            if (platnosqiNaKtorychJestKursor.Count > 0)
            {
                foreach (var platnoscItem in platnosqiNaKtorychJestKursor)
                {
                    // One line per income: category name, three spaces, then the amount as
                    // currency in that item's own culture.
                    text.AppendLine(string.Format(platnoscItem.CultureInfo, "{0}   {1:C}", platnoscItem.NazwaKategorii, platnoscItem.Kwota));
                }
            }


            return text.ToString();
        }

        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {

            if (e.SelectedControl == CalendarControl)
            {
                // A tooltip is built only when the pointer is over a day cell that has incomes and
                // no other handler has already set e.Info.
                CalendarHitInfo hitInfo = (e.SelectedControl as CalendarControl)?.GetHitInfo(e.ControlMousePosition);

                if (hitInfo != null)
                {
                    if (hitInfo.IsInCell)
                    {
                        DateTime dataNaKtorejJestKursor = hitInfo.HitDate;
                        string text = pobierzTekstTipaDoKalendarza(dataNaKtorejJestKursor);

                        if (!string.IsNullOrEmpty(text) && e.Info == null)
                        {
                            ToolTipControlInfo tipInfo;

                            tipInfo= new ToolTipControlInfo();

                            // The hit date is the tooltip's object, so moving to a different day
                            // produces a new tooltip.
                            tipInfo.Object = hitInfo.HitDate;
                            tipInfo.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
                            tipInfo.SuperTip = new SuperToolTip();
                            ToolTipTitleItem titleItem = new ToolTipTitleItem();
                            titleItem.Text = text;
                            titleItem.AllowHtmlText = DefaultBoolean.True;

                            tipInfo.SuperTip.Items.Add(titleItem);
                            tipInfo.IconType = ToolTipIconType.Information;
                            tipInfo.ImmediateToolTip = true;

                            e.Info = tipInfo;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Metoda używana do przekazywania ustawień przez kontrolkę wyżej.
        /// </summary>
        public void UstawUstawieniaKontrolki(string ustawieniaKontrolki, Ustawienie ustawienieProgramu)
        {
            // An empty string or a failed deserialization both end with fresh default settings.
            if (!string.IsNullOrEmpty(ustawieniaKontrolki))
            {
                this.ustawieniaKontrolki = XMLSerializer.Deserializuj<UstawieniaKontrolki>(ustawieniaKontrolki);
            }
            else this.ustawieniaKontrolki = null;

            if (this.ustawieniaKontrolki == null)
            {
                this.ustawieniaKontrolki = new UstawieniaKontrolki();
            }

            // With no saved grid layout, the program-wide income table layout is used; only in
            // this case is ustawienieProgramu dereferenced.
            if (string.IsNullOrEmpty(this.ustawieniaKontrolki.UstawieniaGrida))
            {
                this.ustawieniaKontrolki.UstawieniaGrida = ustawienieProgramu.UstawieniaTabeliPrzychody;
            }
            // The program setting is always attached, because ustawKontrolki passes it to the grid
            // with the grid layout.
            this.ustawieniaKontrolki.UstawienieProgramu = ustawienieProgramu;
        }

        /// <summary>
        /// Zawraca ustawienia kontrolki, które są zapisywane z bazie.
        /// </summary>
        private string zwrocUstawieniaKontrolki()
        {
            // Szerokosc is null when the split container does not exist, so the next load falls
            // back to half the width.
            return XMLSerializer.Serializuj(new UstawieniaKontrolki()
            {
                Szerokosc = splitContainerControl?.SplitterPosition,
                UstawieniaGrida = KontrolkaZGridem?.UstawieniaGrida ?? ustawieniaKontrolki.UstawieniaGrida //if KontrolkaZGridem == null, use previous ustawienia.
            });
        }
        
        #endregion

        #region Kod projektanta

        /// <summary>
        /// Disposes designer components such as the tooltip controller, then lets the base class
        /// dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid goes in the left panel, and the calendar sits docked at the
        /// top of a scrollable right panel. Each panel is at least 200 wide. The calendar allows
        /// multiple selection, uses the tooltip controller, and its selection, drawing and value
        /// events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.ContextButton contextButton = new DevExpress.Utils.ContextButton();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridPrzychody = new GridPrzychody();
            this.xtraScrollableControl = new DevExpress.XtraEditors.XtraScrollableControl();
            this.calendarControl = new DevExpress.XtraEditors.Controls.CalendarControl();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            this.xtraScrollableControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calendarControl.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Size = new System.Drawing.Size(1047, 563);
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 12);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.gridPrzychody);
            this.splitContainerControl.Panel1.MinSize = 200;
            this.splitContainerControl.Panel1.Text = "Panel1";
            this.splitContainerControl.Panel2.Controls.Add(this.xtraScrollableControl);
            this.splitContainerControl.Panel2.MinSize = 200;
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(1047, 563);
            this.splitContainerControl.SplitterPosition = 616;
            this.splitContainerControl.TabIndex = 7;
            this.splitContainerControl.Text = "splitContainerControl1";
            // 
            // gridPrzychody
            // 
            this.gridPrzychody.DataSource = null;
            this.gridPrzychody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPrzychody.Location = new System.Drawing.Point(0, 0);
            this.gridPrzychody.Name = "gridPrzychody";
            this.gridPrzychody.Size = new System.Drawing.Size(616, 563);
            this.gridPrzychody.TabIndex = 0;
            this.gridPrzychody.UruchomMetode_GridView_RowStyle = false;
            this.gridPrzychody.GridView_OnFilterCleared += new System.EventHandler<System.EventArgs>(this.gridPrzychody_GridView_OnFilterCleared);
            // 
            // xtraScrollableControl
            // 
            this.xtraScrollableControl.Controls.Add(this.calendarControl);
            this.xtraScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl.Name = "xtraScrollableControl";
            this.xtraScrollableControl.Size = new System.Drawing.Size(426, 563);
            this.xtraScrollableControl.TabIndex = 0;
            // 
            // calendarControl
            // 
            this.calendarControl.AllowClickInactiveDays = false;
            this.calendarControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.calendarControl.CalendarAppearance.CalendarHeader.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calendarControl.CalendarAppearance.CalendarHeader.Options.UseFont = true;
            this.calendarControl.CalendarAppearance.CalendarHeader.Options.UseTextOptions = true;
            this.calendarControl.CalendarAppearance.CalendarHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.calendarControl.CalendarAppearance.DayCell.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calendarControl.CalendarAppearance.DayCell.Options.UseFont = true;
            this.calendarControl.CalendarAppearance.DayCell.Options.UseTextOptions = true;
            this.calendarControl.CalendarAppearance.DayCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.calendarControl.CalendarAppearance.DayCellHighlighted.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calendarControl.CalendarAppearance.DayCellHighlighted.Options.UseFont = true;
            this.calendarControl.CalendarAppearance.DayCellHighlighted.Options.UseTextOptions = true;
            this.calendarControl.CalendarAppearance.DayCellHighlighted.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.calendarControl.CalendarAppearance.DayCellHoliday.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calendarControl.CalendarAppearance.DayCellHoliday.Options.UseFont = true;
            this.calendarControl.CalendarAppearance.DayCellHoliday.Options.UseTextOptions = true;
            this.calendarControl.CalendarAppearance.DayCellHoliday.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.calendarControl.CalendarAppearance.DayCellInactive.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calendarControl.CalendarAppearance.DayCellInactive.Options.UseFont = true;
            this.calendarControl.CalendarAppearance.DayCellInactive.Options.UseTextOptions = true;
            this.calendarControl.CalendarAppearance.DayCellInactive.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.calendarControl.CalendarAppearance.DayCellPressed.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calendarControl.CalendarAppearance.DayCellPressed.Options.UseFont = true;
            this.calendarControl.CalendarAppearance.DayCellPressed.Options.UseTextOptions = true;
            this.calendarControl.CalendarAppearance.DayCellPressed.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.calendarControl.CalendarAppearance.DayCellSelected.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.calendarControl.CalendarAppearance.DayCellSelected.Options.UseFont = true;
            this.calendarControl.CalendarAppearance.DayCellSelected.Options.UseTextOptions = true;
            this.calendarControl.CalendarAppearance.DayCellSelected.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.calendarControl.CalendarAppearance.DayCellToday.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.calendarControl.CalendarAppearance.DayCellToday.Options.UseFont = true;
            this.calendarControl.CalendarAppearance.DayCellToday.Options.UseTextOptions = true;
            this.calendarControl.CalendarAppearance.DayCellToday.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.calendarControl.CalendarAppearance.DayCellToday.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.calendarControl.CalendarAppearance.WeekDay.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calendarControl.CalendarAppearance.WeekDay.ForeColor = System.Drawing.Color.Gray;
            this.calendarControl.CalendarAppearance.WeekDay.Options.UseFont = true;
            this.calendarControl.CalendarAppearance.WeekDay.Options.UseForeColor = true;
            this.calendarControl.CalendarAppearance.WeekDay.Options.UseTextOptions = true;
            this.calendarControl.CalendarAppearance.WeekDay.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.calendarControl.CalendarAppearance.WeekDay.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.calendarControl.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calendarControl.CaseMonthNames = DevExpress.XtraEditors.Controls.TextCaseMode.SentenceCase;
            this.calendarControl.CaseWeekDayAbbreviations = DevExpress.XtraEditors.Controls.TextCaseMode.SentenceCase;
            this.calendarControl.CellPadding = new System.Windows.Forms.Padding(2);
            this.calendarControl.CellSize = new System.Drawing.Size(50, 60);
            contextButton.Alignment = DevExpress.Utils.ContextItemAlignment.BottomNear;
            contextButton.Id = new System.Guid("add60edd-5f9a-4d98-b09d-f716aaa46999");
            contextButton.Name = "ContextButton";
            contextButton.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.calendarControl.ContextButtons.Add(contextButton);
            this.calendarControl.DateTime = new System.DateTime(((long)(0)));
            this.calendarControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.calendarControl.DrawCellLines = true;
            this.calendarControl.EditValue = new System.DateTime(((long)(0)));
            this.calendarControl.Location = new System.Drawing.Point(0, 0);
            this.calendarControl.Margin = new System.Windows.Forms.Padding(5);
            this.calendarControl.Name = "calendarControl";
            this.calendarControl.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.calendarControl.SelectionMode = DevExpress.XtraEditors.Repository.CalendarSelectionMode.Multiple;
            this.calendarControl.ShowClearButton = true;
            this.calendarControl.ShowMonthNavigationButtons = DevExpress.Utils.DefaultBoolean.True;
            this.calendarControl.ShowWeekNumbers = true;
            this.calendarControl.Size = new System.Drawing.Size(426, 520);
            this.calendarControl.TabIndex = 4;
            this.calendarControl.ToolTipController = this.toolTipController;
            this.calendarControl.WeekDayAbbreviationLength = 3;
            this.calendarControl.SelectionChanged += new System.EventHandler(this.calendarControl_SelectionChanged);
            this.calendarControl.CustomDrawDayNumberCell += new DevExpress.XtraEditors.Calendar.CustomDrawDayNumberCellEventHandler(this.calendarControl_CustomDrawDayNumberCell);
            this.calendarControl.EditValueChanged += new System.EventHandler(this.calendarControl_EditValueChanged);
            // 
            // toolTipController
            // 
            this.toolTipController.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // ZakladkaNadchodzacePrzychody
            // 
            this.Controls.Add(this.splitContainerControl);
            this.Name = "ZakladkaNadchodzacePrzychody";
            this.Size = new System.Drawing.Size(1047, 575);
            this.BackColorChanged += new System.EventHandler(this.ZakladkaNadchodzacePrzychody_BackColorChanged);
            this.Controls.SetChildIndex(this.panelControlKontener, 0);
            this.Controls.SetChildIndex(this.splitContainerControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            this.xtraScrollableControl.ResumeLayout(false);
            this.xtraScrollableControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calendarControl.CalendarTimeProperties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}

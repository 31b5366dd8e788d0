/*
 * Shows upcoming payments in a grouped grid beside a multi-select calendar and keeps the two in
 * step. The host sets Dane and calls UstawUstawieniaKontrolki first; OnLoad then builds the
 * controls if needed, binds the grid to the NadchodzaceWydatki list and moves the calendar to
 * today. Selecting days on the calendar filters the grid by DataDodania, and clearing the grid
 * filter clears the calendar selection. Paging the calendar passes its visible date span back to
 * NadchodzaceWydatki. The same list drives cell highlighting and per-day tooltips, and the
 * splitter width and grid layout round-trip as XML through the UstawieniaKontrolki property.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Calendar;
using DevExpress.XtraEditors.Controls;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.NadchodzacePlatnosci;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Wydatki
{
    [ToolboxItem(true)]
    public class ZakladkaNadchodzaceWydatki : BazowaKontrolkaNaZakladke, IZakladka
    {
        #region Pola
        /// <summary>
        /// Source of the upcoming payments shown in the grid and calendar; created in
        /// ustawKontrolki from _dane and disposed in zwolnijZasoby.
        /// </summary>
        NadchodzaceWydatki _nadchodzaceWydatki;
        #endregion

        #region Właściwości

        public IKontrolkaZGridem KontrolkaZGridem
        {
            get { return gridWydatki; }
        }

        public CalendarControl CalendarControl
        {
            get { return calendarControl; }
        }

        #endregion

        #region Zdarzenia

        /// <summary>
        /// Initialised with an empty delegate so the events always have a target, even when no one
        /// subscribes.
        /// </summary>
        public event EventHandler<EventArgs> GridView_OnRowCountChanged = delegate { };
        public event EventHandler<WydatkiEventArgs> GridView_OnSelectionChanged = delegate { };

        #endregion


        #region Ustawienia Kontrolki

        private UstawieniaKontrolki ustawieniaKontrolki;
        /// <summary>
        /// Each read builds a fresh XML snapshot from the current splitter and grid, not from the
        /// stored settings object.
        /// </summary>
        public string UstawieniaKontrolki
        {
            get { return zwrocUstawieniaKontrolki(); }
        }

        /// <summary>
        /// Write-only; the value is passed to NadchodzaceWydatki in ustawKontrolki, so it must be
        /// set before the control loads.
        /// </summary>
        [Browsable(false)]
        public IOknoGlowneView Dane
        {
            set { _dane = value; }
        }
        #endregion

        #region Pola

        protected IOknoGlowneView _dane;

        #endregion


        #region Konstruktory

        /// <summary>
        /// Components are built here only when JestWTrybieProjektowania is true; otherwise OnLoad
        /// builds them lazily and also subscribes to the grid events.
        /// </summary>
        public ZakladkaNadchodzaceWydatki()
        {
            if (!JestWTrybieProjektowania) return;
            InitializeComponent();
            ustawKontrolki();
        }

        #endregion

        #region Ustawienia na Kontrolce

        /// <summary>
        /// The grid is set up only after UstawUstawieniaKontrolki has supplied ustawieniaKontrolki.
        /// </summary>
        private void ustawKontrolki()
        {
           
            TekstNaglowka = t("Nadchodzące wydatki");
            PokazPrzyciskZamknij = true;

            // Without loaded settings only the header and close button are set, and the grid stays
            // unbound.
            if (gridWydatki != null && ustawieniaKontrolki != null)
            {
                _nadchodzaceWydatki = new NadchodzaceWydatki(_dane);
                gridWydatki.UstawUstawieniaGrida(ustawieniaKontrolki.UstawieniaGrida, ustawieniaKontrolki.UstawienieProgramu);
                gridWydatki.UruchomMetode_GridView_RowStyle = false;
                gridWydatki.DataSource = _nadchodzaceWydatki.NadchodzacePlatnosci;
                // Resetting the calendar to DateTime.MinValue acts as a marker that OnLoad checks
                // to jump to today and drop any grid filter.
                this.calendarControl.DateTime = DateTime.MinValue;

                UstawKontrolkiZaleznieOdWybranychModulow();

                // Column changes come after the saved layout is applied, so these hidden and
                // grouped columns override whatever the layout held.
                gridWydatki.OczyscGridView();
                gridWydatki.UkryjKolumne("ProcentWykorzystaniaOgraniczeniaNaOkres");
                gridWydatki.UkryjKolumne("ProcentWykorzystaniaOgraniczeniaLacznego");
                gridWydatki.UkryjKolumne("Zalacznik");
                gridWydatki.PokazKolumne("NazwaOkresuDoAnaliz");
                gridWydatki.GrupujPoKolumnie("NazwaOkresuDoAnaliz");

                // A saved width wins; with none, the splitter splits the control in half, e.g.
                // width 947 gives position 473.
                if (ustawieniaKontrolki.Szerokosc != null)
                    splitContainerControl.SplitterPosition = ustawieniaKontrolki.Szerokosc.Value;
                else splitContainerControl.SplitterPosition = splitContainerControl.Width / 2;

                if (gridWydatki.GridView != null)
                {
                    gridWydatki.GridView.OptionsView.ShowGroupPanel = false;
                    // Hiding the group panel stops the user from regrouping, and expanding keeps
                    // every period group open.
                    gridWydatki.GridView.ExpandAllGroups();
                }

                // DataDodania is shown as the current culture's short date; the step is skipped
                // when the column is absent.
                var kol = gridWydatki.WlasciwoscKolumnaGrida?["DataDodania"];
                if (kol != null)
                {
                    kol.DisplayFormat.FormatType = FormatType.DateTime;
                    kol.DisplayFormat.FormatString = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
                }
            }
        }

        #endregion

        #region Zdarzenia

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A null grid means the constructor skipped InitializeComponent, so the controls are
            // built and the grid events subscribed here, once.
            if (gridWydatki == null)
            {
                InitializeComponent();
                if (gridWydatki != null)
                {
                    gridWydatki.GridView_OnSelectionChanged += gridWydatki_GridView_OnSelectionChanged;
                    gridWydatki.GridView.RowCountChanged += gridWydatki_GridView_OnRowCountChanged;
                }
            }
            ustawKontrolki();

            // Also true on first load without settings, since the designer sets the calendar to
            // tick 0, which equals DateTime.MinValue.
            if (this.CalendarControl.DateTime == DateTime.MinValue)
            {
                this.CalendarControl.DateTime = DateTime.Now.Date;
                KontrolkaZGridem.GridView.UsunFiltrowanie();
            }

        }

        private void gridWydatki_GridView_OnRowCountChanged(object sender, EventArgs e)
        {
            // Regrouping after a filter or data change can collapse groups, so they are expanded
            // again before the event is passed on.
            gridWydatki?.GridView?.ExpandAllGroups();
            GridView_OnRowCountChanged?.Invoke(sender, e);
        }

        private void gridWydatki_GridView_OnSelectionChanged(object sender, WydatkiEventArgs e)
        {
            GridView_OnSelectionChanged?.Invoke(sender, e);
        }

        private void gridWydatki_GridView_OnFilterCleared(object sender, EventArgs e)
        {
            // Keeps the calendar from showing a selection that no longer filters the grid.
            this.calendarControl.SelectedRanges.Clear();
        }

        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
            gridWydatki?.UstawKontrolkiZaleznieOdWybranychModulow();
        }

        private void calendarControl_CustomDrawDayNumberCell(object sender, CustomDrawDayNumberCellEventArgs e)
        {
            if (_nadchodzaceWydatki?.NadchodzacePlatnosci != null)
            {
                List<vWydatek> planyNaDzienDodatnie = new List<vWydatek>();

                // In month view each cell is one day, so only payments dated exactly that day
                // count.
                if (e.View == DateEditCalendarViewType.MonthInfo)
                {
                    planyNaDzienDodatnie.AddRange(_nadchodzaceWydatki.NadchodzacePlatnosci.Where(w => w.DataDodania.Date == e.Date.Date));
                }
                else if (e.View == DateEditCalendarViewType.YearInfo)
                {
                    // In year view each cell is a month; the span runs from the cell date to the
                    // month's last day, e.g. 2024-02-01 gives 2024-02-29.
                    DateTime dataMax = new DateTime(e.Date.Year, e.Date.Month, DateTime.DaysInMonth(e.Date.Year, e.Date.Month));
                    planyNaDzienDodatnie.AddRange(_nadchodzaceWydatki.NadchodzacePlatnosci.Where(w => w.DataDodania.Date >= e.Date.Date && w.DataDodania.Date <= dataMax.Date));
                }
                else if (e.View == DateEditCalendarViewType.YearsInfo)
                {
                    // In years view each cell is a year, spanning from the cell date to 31
                    // December of that year.
                    DateTime dataMax = new DateTime(e.Date.Year, 12, DateTime.DaysInMonth(e.Date.Year, 12));
                    planyNaDzienDodatnie.AddRange(_nadchodzaceWydatki.NadchodzacePlatnosci.Where(w => w.DataDodania.Date >= e.Date.Date && w.DataDodania.Date <= dataMax.Date));
                }
                else if (e.View == DateEditCalendarViewType.YearsGroupInfo)
                {
                    // In the decade view each cell covers ten years, e.g. a cell dated 2020-01-01
                    // spans to 2029-12-31. Any other view leaves the list empty and the cell keeps
                    // default drawing.
                    DateTime dataMax = new DateTime(e.Date.Year + 9, 12, DateTime.DaysInMonth(e.Date.Year + 9, 12));
                    planyNaDzienDodatnie.AddRange(_nadchodzaceWydatki.NadchodzacePlatnosci.Where(w => w.DataDodania.Date >= e.Date.Date && w.DataDodania.Date <= dataMax.Date));
                }

                if (planyNaDzienDodatnie.Count > 0)
                {
                    // Highlighting appears only in the advanced edition, for a span holding an
                    // upcoming expense.
                    if (ProgramJestWWersjiZaawansowanej())
                    {
                        // Only payments of kind Wydatek colour the cell; a span holding only other
                        // kinds is drawn normally.
                        if (planyNaDzienDodatnie.Any(a => a.RodzajPlatnosci == RodzajPlatnosci.Wydatek))
                        {
                            e.Style.BackColor = Color.FromArgb(255, 153, 153);
                            e.Style.ForeColor = Color.Black;
                        }
                    }
                }
            }
        }

        private void calendarControl_SelectionChanged(object sender, EventArgs e)
        {
            KontrolkaZGridem.GridView.UsunFiltrowanie();

            // Each selected range becomes a half-open clause joined by OR, with invariant
            // yyyy-MM-dd dates so the filter does not depend on the UI culture. A range from
            // 2024-03-05 to 2024-03-07 gives ([DataDodania] >= #2024-03-05# And [DataDodania] <
            // #2024-03-07#); an empty selection gives an empty string, leaving the grid
            // unfiltered.
            var filtrDat = string.Join(" OR ", this.calendarControl.SelectedRanges.Select(s => $"([DataDodania] >= #{s.StartDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture)}# And [DataDodania] < #{s.EndDate.ToString("yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture)}#)"));
            KontrolkaZGridem.GridView.ActiveFilterString = filtrDat;
        }

        private void calendarControl_EditValueChanged(object sender, EventArgs e)
        {
            // Only the first calendar is read; without view info or calendars nothing is passed
            // on.
            var obj = calendarControl?.GetViewInfo() as CalendarViewInfo;
            if (obj != null)
            {
                if (obj.Calendars?.Count > 0)
                {
                    var kalendarz = obj.Calendars[0];
                    var zakresDatDo = kalendarz.GetFirstVisibleDate(kalendarz.DateTime);
                    // The last visible date is the first plus the day-cell count minus one, e.g.
                    // 42 cells from 2024-02-26 reach 2024-04-07.
                    var zakresDatDo2 = zakresDatDo.AddDays(kalendarz.DayCells.Count - 1);
                    _nadchodzaceWydatki.UstawPrzedzialWidocznychDat(zakresDatDo, zakresDatDo2);
                }
            }
        }

        private void ZakladkaNadchodzaceWydatki_BackColorChanged(object sender, EventArgs e)
        {
            // The scrollable panel around the calendar takes the calendar's background so the area
            // below it matches.
            xtraScrollableControl.BackColor = calendarControl.BackColor;
        }

        #endregion


        /// <summary>
        /// Unsubscribes the grid events added in OnLoad before disposing the payment source, then
        /// drops the view reference and lets the base release its own resources.
        /// </summary>
        protected override void zwolnijZasoby()
        {
            if (gridWydatki != null)
            {
                gridWydatki.GridView_OnSelectionChanged -= gridWydatki_GridView_OnSelectionChanged;
                gridWydatki.GridView.RowCountChanged -= gridWydatki_GridView_OnRowCountChanged;
            }
            if (_nadchodzaceWydatki != null)
            {
                _nadchodzaceWydatki.Dispose();
                _nadchodzaceWydatki = null;
            }
            _dane = null;
            base.zwolnijZasoby();
        }

        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();
            // Resets the payment source to the current period's dates each time the tab's controls
            // are set, then gives focus to the grid.
            _nadchodzaceWydatki?.UstawPrzedzialDatAktualnegoOkresu();

            base.ActiveControl = KontrolkaZGridem?.GridControl;
        }

        #region Toltipy Kalendarza


        private String pobierzTekstTipaDoKalendarza(DateTime dataNaKtorejJestKursor)
        {

            StringBuilder bld = new StringBuilder();
            // Matches the exact calendar day only; with no payment source the list is empty and
            // the result is an empty string.
            List<vWydatek> planyNaDzienDodatnie = _nadchodzaceWydatki?.NadchodzacePlatnosci != null ? _nadchodzaceWydatki.NadchodzacePlatnosci.Where(w => w.DataDodania.Date == dataNaKtorejJestKursor.Date).ToList() : new List<vWydatek>();

            if (planyNaDzienDodatnie.Count > 0)
            {
                foreach (vWydatek w in planyNaDzienDodatnie)
                {
                    // One line per payment, category then amount as currency in that payment's own
                    // culture.
                    bld.AppendLine(string.Format(w.CultureInfo, "{0}   {1:C}", w.NazwaKategorii, w.Kwota));
                }
            }

            return bld.ToString();
        }


        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only calendar cells get a tooltip, and only when the hovered day has payments and no
            // other handler has set e.Info.
            if (e.SelectedControl == CalendarControl)
            {
                var asCal = e.SelectedControl as CalendarControl;

                var hitInfo = asCal?.GetHitInfo(e.ControlMousePosition);
                if (hitInfo != null && hitInfo.IsInCell)
                {
                    DateTime dataNaKtorejJestKursor = hitInfo.HitDate;
                    var widomosc = pobierzTekstTipaDoKalendarza(dataNaKtorejJestKursor);
                    if (!string.IsNullOrEmpty(widomosc))
                    {
                        if (e.Info == null)
                        {
                            ToolTipControlInfo pokazInfo = new ToolTipControlInfo();
                            // The hovered date identifies the tooltip object, so moving to another
                            // day counts as a new object.
                            pokazInfo.Object = hitInfo.HitDate;
                            pokazInfo.ToolTipType = ToolTipType.SuperTip;
                            pokazInfo.SuperTip = new SuperToolTip();
                            ToolTipTitleItem titleItem1 = new ToolTipTitleItem();
                            titleItem1.Text = widomosc;
                            titleItem1.AllowHtmlText = DefaultBoolean.True;
                            pokazInfo.SuperTip.Items.Add(titleItem1);
                            pokazInfo.IconType = ToolTipIconType.Hand;
                            pokazInfo.ImmediateToolTip = true;
                            e.Info = pokazInfo;
                        }
                    }
                }
            }
        }

        #endregion
        #region Zapis I Odczyt Ustawień

        public void UstawUstawieniaKontrolki(string ustawieniaKontrolki, Ustawienie ustawienieProgramu)
        {
            if (!String.IsNullOrEmpty(ustawieniaKontrolki))
            {
                // A null or empty string skips deserialisation; either way a null result is
                // replaced by default settings below.
                this.ustawieniaKontrolki = XMLSerializer.Deserializuj<UstawieniaKontrolki>(ustawieniaKontrolki);
            }
            else this.ustawieniaKontrolki = null;

            if (this.ustawieniaKontrolki == null)
                this.ustawieniaKontrolki = new UstawieniaKontrolki();
            // With no saved grid layout, the layout stored in the program settings under
            // UstawieniaTabeliPrzychody is used.
            if (string.IsNullOrEmpty(this.ustawieniaKontrolki.UstawieniaGrida))
            {
                this.ustawieniaKontrolki.UstawieniaGrida = ustawienieProgramu.UstawieniaTabeliPrzychody;
            }
            // The program settings are attached on every call, since ustawKontrolki passes them to
            // the grid with the layout.
            this.ustawieniaKontrolki.UstawienieProgramu = ustawienieProgramu;
        }

        private String zwrocUstawieniaKontrolki()
        {
            // When the grid is not available, the previously loaded layout is written back
            // unchanged; UstawienieProgramu is not part of the saved XML.
            UstawieniaKontrolki ustawieniaKontrolki = new UstawieniaKontrolki()
            {
                Szerokosc = splitContainerControl?.SplitterPosition,
                UstawieniaGrida = KontrolkaZGridem?.UstawieniaGrida ?? this.ustawieniaKontrolki.UstawieniaGrida
            };

            return XMLSerializer.Serializuj(ustawieniaKontrolki);
        }
        #endregion

        #region Kod projektanta

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl;
        private DevExpress.XtraEditors.Controls.CalendarControl calendarControl;
        private GridWydatki gridWydatki;
        private DevExpress.Utils.ToolTipController toolTipController;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the grid in the left panel and the calendar, inside a scrollable panel, in the
        /// right one, each panel at least 200 pixels wide. It also wires the calendar's selection,
        /// drawing, value and tooltip handlers and the grid's filter-cleared handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.ContextButton contextButton1 = new DevExpress.Utils.ContextButton();
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.gridWydatki = new GridWydatki();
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
            this.panelControlKontener.Size = new System.Drawing.Size(947, 547);
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 12);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.gridWydatki);
            this.splitContainerControl.Panel1.MinSize = 200;
            this.splitContainerControl.Panel1.Text = "Panel1";
            this.splitContainerControl.Panel2.Controls.Add(this.xtraScrollableControl);
            this.splitContainerControl.Panel2.MinSize = 200;
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(947, 547);
            this.splitContainerControl.SplitterPosition = 525;
            this.splitContainerControl.TabIndex = 6;
            this.splitContainerControl.Text = "splitContainerControl1";
            // 
            // gridWydatki
            // 
            this.gridWydatki.DataSource = null;
            this.gridWydatki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWydatki.Location = new System.Drawing.Point(0, 0);
            this.gridWydatki.Name = "gridWydatki";
            this.gridWydatki.Size = new System.Drawing.Size(525, 547);
            this.gridWydatki.TabIndex = 0;
            this.gridWydatki.UruchomMetode_GridView_RowStyle = false;
            this.gridWydatki.GridView_OnFilterCleared += new System.EventHandler<System.EventArgs>(this.gridWydatki_GridView_OnFilterCleared);
            // 
            // xtraScrollableControl
            // 
            this.xtraScrollableControl.Controls.Add(this.calendarControl);
            this.xtraScrollableControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl.FireScrollEventOnMouseWheel = true;
            this.xtraScrollableControl.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl.Name = "xtraScrollableControl";
            this.xtraScrollableControl.Size = new System.Drawing.Size(417, 547);
            this.xtraScrollableControl.TabIndex = 6;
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
            contextButton1.Alignment = DevExpress.Utils.ContextItemAlignment.BottomNear;
            contextButton1.Id = new System.Guid("add60edd-5f9a-4d98-b09d-f716aaa46999");
            contextButton1.Name = "ContextButton";
            contextButton1.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.calendarControl.ContextButtons.Add(contextButton1);
            this.calendarControl.DateTime = new System.DateTime(((long)(0)));
            this.calendarControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.calendarControl.DrawCellLines = true;
            this.calendarControl.EditValue = new System.DateTime(((long)(0)));
            this.calendarControl.Location = new System.Drawing.Point(0, 0);
            this.calendarControl.Margin = new System.Windows.Forms.Padding(5);
            this.calendarControl.Name = "calendarControl";
            this.calendarControl.Padding = new System.Windows.Forms.Padding(0, 20, 0, 0);
            this.calendarControl.SelectionBehavior = DevExpress.XtraEditors.Controls.CalendarSelectionBehavior.OutlookStyle;
            this.calendarControl.SelectionMode = DevExpress.XtraEditors.Repository.CalendarSelectionMode.Multiple;
            this.calendarControl.ShowClearButton = true;
            this.calendarControl.ShowMonthNavigationButtons = DevExpress.Utils.DefaultBoolean.True;
            this.calendarControl.ShowWeekNumbers = true;
            this.calendarControl.Size = new System.Drawing.Size(417, 520);
            this.calendarControl.TabIndex = 3;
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
            // ZakladkaNadchodzaceWydatki
            // 
            this.Controls.Add(this.splitContainerControl);
            this.Name = "ZakladkaNadchodzaceWydatki";
            this.Size = new System.Drawing.Size(947, 559);
            this.BackColorChanged += new System.EventHandler(this.ZakladkaNadchodzaceWydatki_BackColorChanged);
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

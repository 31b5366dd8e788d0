/*
 * Hosts a tab holding a scheduler calendar, a grid of events and a grid of recurrence rules, all
 * fed from lists the owner assigns through properties. Every property setter that changes data
 * calls ustawKontrolki, which rebinds the storage and grids, sets translated captions and maps
 * appointment and resource fields to the item properties. Outside design mode the controls are
 * only built in OnLoad, so the setters and ustawKontrolki must tolerate a null schedulerControl.
 * Scheduler handlers limit deleting and dragging by resource kind, colour resource-bound
 * appointments and, on drop, raise EdytujPlanowanaPlatnosc and move the matching list row to the
 * new end time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.Wspolne;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Klasy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.Wyliczenia.Scheduler;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraScheduler;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTab;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Terminarz
{
    [ToolboxItem(true)]
    public partial class ZakladkaTerminarz : BazowaKontrolkaNaZakladke, IZakladka
    {

        #region Klasy wew.

        private int MaksymalnaIloscWydarzenWWersjiDemo = 10;

        #endregion


        #region Zdarzenia
        public event EventHandler<EdytujWydarzenieWTerminarzuEventArgs> Edytuj;
        /// <summary>
        /// Raised from the drop handler for planned expenses and incomes, carrying the kind, the
        /// appointment id and the appointment's End after the drop; it fires before the matching
        /// list row is moved.
        /// </summary>
        public event EventHandler<EdytujWydarzenieWTerminarzuEventArgs> EdytujPlanowanaPlatnosc;
        /// <summary>
        /// Raised at the end of OnLoad, once the controls exist and have been bound and captioned.
        /// </summary>
        public event EventHandler<EventArgs> ControlLoaded;
        public event EventHandler<EventArgs> ZatrzymajPowiadomienia;
        public event EventHandler<EventArgs> WznowPowiadomienia;
        /// <summary>
        /// Forwarded from the tab control's page change with the original sender and arguments,
        /// after focus and control availability have been updated.
        /// </summary>
        public event EventHandler<TabPageChangedEventArgs> XtraTabControl_SelectedPageChanged;
        #endregion


        #region Właściwości
        /// <summary>
        /// Dostęp do kontrolki terminarza
        /// </summary>
        public SchedulerControl SchedulerControl => schedulerControl;

        /// <summary>
        /// Właściwość - obiekt zalogowanego użytkownika
        /// </summary>
        [Browsable(false)]
        public Uzytkownik ZalogowanyUzytkownik { private get; set; }

        /// <summary>
        /// Właściwość - obiekt bazy danych
        /// </summary>
        [Browsable(false)]
        public BazaDanych BazaDanych { private get; set; }

        /// <summary>
        /// Właściwość - obiekt menadżera okresów
        /// </summary>
        [Browsable(false)]
        public MenadzerOkresow ManagerOkresow { private get; set; }

        /// <summary>
        /// Właściwość - widok okna głównego
        /// </summary>
        [Browsable(false)]
        public IOknoGlowneView Widok { private get; set; }

        /// <summary>
        /// Wydarzenia w terminarzu
        /// </summary>
        [Browsable(false)]
        public List<ZasobTerminarza> ZasobyDoSchedulera
        {
            // Returns the internal list itself, so callers that change it bypass ustawKontrolki.
            get { return zasobyDoSchedulera; }
            private set
            {
                // The contents are copied into the one readonly list instead of replacing it, so
                // schedulerStorage.Resources.DataSource keeps pointing at the same instance after
                // each assignment; a null value just leaves the list empty.
                zasobyDoSchedulera.Clear();
                if (value != null)
                    zasobyDoSchedulera.AddRange(value);
                ustawKontrolki();
            }
        }
        /// <summary>
        /// Readonly, so the resource data source bound in ustawKontrolki is always this same
        /// object.
        /// </summary>
        private readonly List<ZasobTerminarza> zasobyDoSchedulera = new List<ZasobTerminarza>();

        /// <summary>
        /// Właściwość - edycja wydarzeń terminarza
        /// </summary>
        [Browsable(false)]
        public BindingList<vWydarzenie> Wydarzenia
        {
            get { return wydarzenia; }
            set
            {
                // Only a different reference triggers rebinding; assigning the list already held
                // does nothing, and changes inside it reach the grid through the BindingList
                // itself.
                if (value != wydarzenia)
                {
                    wydarzenia = value;
                    ustawKontrolki();
                }
            }
        }
        private BindingList<vWydarzenie> wydarzenia;
        /// <summary>
        /// Właściwość - edycja cykliczności wydarzeń terminarza
        /// </summary>
        [Browsable(false)]
        public BindingList<Cyklicznosc> Cyklicznosc
        {
            get { return cyklicznosc; }
            set
            {
                // Same reference check as Wydarzenia: rebinding happens only when a different list
                // is assigned.
                if (value != cyklicznosc)
                {
                    cyklicznosc = value;
                    ustawKontrolki();
                }
            }
        }
        private BindingList<Cyklicznosc> cyklicznosc;

        /// <summary>
        /// Właściwość - zwraca aktualnie wybrane wydarzenie
        /// </summary>
        public vWydarzenie WybraneWydarzenie
        {
            get
            {
                // An invalid handle is replaced by Int32.MinValue so that both it and valid
                // negative handles, such as group rows, fall into the null branch below; only data
                // rows with handle 0 or more yield an event.
                int focusedRowHandle = wydarzeniaGridView.IsValidRowHandle(wydarzeniaGridView.FocusedRowHandle) ?
                                       wydarzeniaGridView.FocusedRowHandle : Int32.MinValue;
                if (focusedRowHandle < 0)
                    return null;

                // Returns null as well when the focused row's object is not a vWydarzenie.
                return this.wydarzeniaGridView.GetFocusedRow() as vWydarzenie;
            }
        }


        /// <summary>
        /// Listy wydarzeń do wyświetlenia w terminarzu.
        /// </summary>
        [Browsable(false)]
        public ListaWydarzen WydarzeniaSchedulera
        {
            get { return wydarzeniaSchedulera; }
            private set
            {
                if (value != wydarzeniaSchedulera)
                {
                    // Reassigning rebinds schedulerStorage.Appointments to the new list; the
                    // initial empty ListaWydarzen keeps the storage bound to a non-null source.
                    wydarzeniaSchedulera = value;
                    ustawKontrolki();
                }
            }
        }
        private ListaWydarzen wydarzeniaSchedulera = new ListaWydarzen();
        #endregion Właściwości

        #region Kontrolki
        /// <summary>
        /// Designer-created fields; at runtime they stay null until InitializeComponent runs from
        /// OnLoad, which is why several methods check schedulerControl or dateNavigator for null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.TableLayoutPanel widokTerminarzaTableLayoutPanel;
        private DevExpress.XtraEditors.LabelControl labelControlTermEtykieta;
        private DevExpress.XtraEditors.LabelControl labelControlTermZasob;
        private DevExpress.XtraEditors.CheckEdit termPokazKalendarzCheckEdit;
        private DevExpress.XtraEditors.CheckEdit termPokazOsCzasuCheckEdit;
        private DevExpress.XtraScheduler.UI.ResourcesComboBoxControl resourcesComboBoxControl1;
        private DevExpress.XtraScheduler.UI.AppointmentLabelEdit appointmentLabelEdit;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.CheckEdit chkEditMojeWydarzenia;
        private DevExpress.XtraTab.XtraTabControl terminarzXtraTabControl;
        private DevExpress.XtraTab.XtraTabPage terminarzKalendarzXtraTabPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevExpress.XtraScheduler.DateNavigator dateNavigator;
        private DevExpress.XtraScheduler.SchedulerControl schedulerControl;
        private DevExpress.XtraEditors.RangeControl terminarzRangeControl;
        private DevExpress.XtraTab.XtraTabPage terminarzTabelaXtraTabPage;
        private DevExpress.XtraGrid.GridControl wydarzeniaGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView wydarzeniaGridView;
        private DevExpress.XtraGrid.Columns.GridColumn RodzajGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn StartTimeGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn EndTimeGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn SubjectGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DescriptionGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AllDayGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MaCykleGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MaPrzypomnieniaGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn KtoGridColumn;
        private DevExpress.XtraTab.XtraTabPage terminarzCyklicznoscXtraTabPage;
        private DevExpress.XtraGrid.GridControl cyklicznoscGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView cyklicznoscGridView;
        private DevExpress.XtraGrid.Columns.GridColumn CyklicznoscRodzajGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TytulGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn StartGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn EndGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn TypeGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn RangeGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn OccurenceCountGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn WeekOfMonthGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn DayNumerGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn MonthGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn AllDayCyklicznoscGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn KtoGridColumnCykle;
        private DevExpress.XtraScheduler.SchedulerStorage schedulerStorage;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        #endregion Kontrolki

        /// <summary>
        /// Konstruktor kontrolki
        /// </summary>
        public ZakladkaTerminarz()
        {
            // At runtime the constructor returns here and the controls are built later in OnLoad;
            // only in design mode are they created and set up immediately.
            if (!this.JestWTrybieProjektowania)
                return;

            InitializeComponent();
            this.ustawKontrolki();
        }

        /// <summary>
        /// Ustawienie kontrolek na podstawie przypisanych właściwości
        /// </summary>
        private void ustawKontrolki()
        {
            this.TekstNaglowka = t("Kursy walut");
            this.PokazPrzyciskZamknij = false;
            this.PokazNaglowek = false;

            // Setters can run before OnLoad has built the controls; without this check every
            // assignment made that early would fail on null controls. The values are bound later
            // when OnLoad calls this method again.
            if (schedulerControl != null)
            {
                // Storage and grids are bound to the current field values, so each call picks up
                // whatever the setters last stored.
                schedulerStorage.Resources.DataSource = zasobyDoSchedulera;
                wydarzeniaGridControl.DataSource = wydarzenia;
                cyklicznoscGridControl.DataSource = cyklicznosc;

                schedulerStorage.Appointments.DataSource = wydarzeniaSchedulera;

                // Every call resets the visible start to today and the view to Week, so any
                // property assignment also moves the calendar back to the current week.
                schedulerControl.Start = DateTime.Today;
                schedulerControl.Storage.EnableReminders = true;
                schedulerControl.ActiveViewType = SchedulerViewType.Week;

                SchedulerControl.Views.MonthView.AppointmentDisplayOptions.ShowRecurrence = true;
                SchedulerControl.Views.AgendaView.AppointmentDisplayOptions.ShowRecurrence = true;
                SchedulerControl.Views.FullWeekView.AppointmentDisplayOptions.ShowRecurrence = true;
                SchedulerControl.Views.GanttView.AppointmentDisplayOptions.ShowRecurrence = true;
                SchedulerControl.Views.TimelineView.AppointmentDisplayOptions.ShowRecurrence = true;
                SchedulerControl.Views.WeekView.AppointmentDisplayOptions.ShowRecurrence = true;
                SchedulerControl.Views.WorkWeekView.AppointmentDisplayOptions.ShowRecurrence = true;

                // Time rulers in the day, full week and work week views are set not to use the
                // client time zone.
                foreach (TimeRuler ruler in SchedulerControl.Views.DayView.TimeRulers)
                    ruler.UseClientTimeZone = false;
                foreach (TimeRuler ruler in SchedulerControl.Views.FullWeekView.TimeRulers)
                    ruler.UseClientTimeZone = false;
                foreach (TimeRuler ruler in SchedulerControl.Views.WorkWeekView.TimeRulers)
                    ruler.UseClientTimeZone = false;

                this.labelControlTermEtykieta.Text = t("Kategoria");
                this.labelControlTermZasob.Text = t("Rodzaj");

                this.termPokazOsCzasuCheckEdit.Text = t("Pokaż oś czasu");
                this.termPokazKalendarzCheckEdit.Text = t("Pokaż kalendarz");

                // The header uses the label's HTML-like markup: the text is bold and two size
                // steps larger than the base font.
                this.labelControl9.Text = String.Format("<size=+{0}><b>{1}</b></size>", 2, t("Terminarz"));

                this.terminarzKalendarzXtraTabPage.Text = t("Kalendarz");
                this.terminarzCyklicznoscXtraTabPage.Text = t("Cykliczność");
                this.terminarzTabelaXtraTabPage.Text = t("Lista");

                this.chkEditMojeWydarzenia.Text = t("Tylko moje");
                this.chkEditMojeWydarzenia.ToolTip = t("Tylko moje wydarzenia lub wydarzenia w ramach mojej grupy osób");

                this.RodzajGridColumn.Caption = t("Rodzaj");
                this.StartTimeGridColumn.Caption = t("Początek");
                this.EndTimeGridColumn.Caption = t("Koniec");
                this.SubjectGridColumn.Caption = t("Temat");
                this.DescriptionGridColumn.Caption = t("Opis");
                this.AllDayGridColumn.Caption = t("Całodzienne");
                this.MaCykleGridColumn.Caption = t("Cykliczne");
                this.MaPrzypomnieniaGridColumn.Caption = t("Przypomnienia");
                this.KtoGridColumn.Caption = t("Kto");

                this.CyklicznoscRodzajGridColumn.Caption = t("Rodzaj");
                this.TytulGridColumn.Caption = t("Tytuł");
                this.StartGridColumn.Caption = t("Początek");
                this.EndGridColumn.Caption = t("Koniec");
                this.RangeGridColumn.Caption = t("Zasięg");
                this.TypeGridColumn.Caption = t("Typ");
                this.OccurenceCountGridColumn.Caption = t("Liczba powtórzeń");
                this.WeekOfMonthGridColumn.Caption = t("Tydzień miesiąca");
                this.DayNumerGridColumn.Caption = t("Dzień");
                this.MonthGridColumn.Caption = t("Miesiąc");
                this.AllDayCyklicznoscGridColumn.Caption = t("Całodzienne");
                this.KtoGridColumnCykle.Caption = t("Kto");

                // These names must match properties of the items in wydarzeniaSchedulera;
                // ResourceId is read from OwnerId, so an item's OwnerId decides which resource
                // row, and therefore which kind, the appointment belongs to.
                var apptMappings = this.schedulerStorage.Appointments.Mappings;
                apptMappings.Start = "StartTime";
                apptMappings.End = "EndTime";
                apptMappings.Subject = "Subject";
                apptMappings.AllDay = "AllDay";
                apptMappings.Description = "Description";
                apptMappings.Label = "Label";
                apptMappings.Location = "Location";
                apptMappings.RecurrenceInfo = "RecurrenceInfo";
                apptMappings.ReminderInfo = "ReminderInfo";
                apptMappings.ResourceId = "OwnerId";
                apptMappings.Status = "Status";
                apptMappings.Type = "Typ";
                apptMappings.AppointmentId = "IdWydarzenie";

                // Resource items, the ZasobTerminarza entries, supply their caption from
                // NazwaZasobu and their id from IdZasobu; those ids are what appointment OwnerId
                // values are compared against.
                ResourceMappingInfo mappings = this.schedulerStorage.Resources.Mappings;
                mappings.Caption = "NazwaZasobu";
                mappings.Id = "IdZasobu";
            }

            
        }

        /// <summary>
        /// Metoda uruchamiana w momencie załadowania okna
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The wait form is shown before the controls are built and bound, since that work
            // happens below in this method.
            SplashScreenManager.ShowForm(FindForm(), typeof(WaitFormOknoGlowne), false, false, false, 500);
            base.OnLoad(e);
            // Builds the controls only once; a second load finds schedulerControl set and skips
            // straight to rebinding.
            if (schedulerControl == null)
                this.InitializeComponent();
            this.ustawKontrolki();
            // Called after the controls exist so the date navigator width can be computed for the
            // current font.
            this.onFontChanged(this.Font);
            if (ControlLoaded != null)
                ControlLoaded(this, e);
        }

        /// <summary>
        /// Metoda wywoływana w momencie zmiany czcionki kontrolki
        /// </summary>
        protected override void onFontChanged(Font font)
        {
            // The navigator is resized to its best size so the calendar stays fully visible when
            // the font grows or shrinks; the null check covers calls before the controls are
            // built.
            base.onFontChanged(font);

            if (this.dateNavigator != null)
                this.dateNavigator.Width = this.dateNavigator.CalcBestSize().Width;
        }

        /// <summary>
        /// Metoda uruchamiana w celu zwolnienia aktywnych zasobów
        /// </summary>
        protected override void zwolnijZasoby()
        {
            // References to the database, user, main view and period manager are dropped before
            // the base class releases its own resources.
            this.BazaDanych = null;
            this.ZalogowanyUzytkownik = null;
            this.Widok = null;
            this.ManagerOkresow = null;
            base.zwolnijZasoby();
        }

        #region Publiczne

        /// <summary>
        /// Metoda wywołana w momencie, gdy do bieżącego okna dodany jest moduł.
        /// </summary>
        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
        }

        /// <summary>
        /// Metoda ustawia kontrolki na zakładce na podstawie przypisanych właściwości.
        /// </summary>
        public override void UstawKontrolkiNaZakladce()
        {
            // Returns after the base work when the controls are not built yet, so nothing below
            // runs against null controls.
            base.UstawKontrolkiNaZakladce();
            if (schedulerControl == null)
                return;

            // The resource combo is refreshed before events are loaded, and focus is then moved to
            // the control on the selected tab, the same mapping the tab change handler uses.
            this.odswiezComboRodzajowZasobowTerminarza();
            this.WczytajWydarzenia();
            if (terminarzXtraTabControl.SelectedTabPage == terminarzKalendarzXtraTabPage)
                ActiveControl = this.schedulerControl;
            else if (terminarzXtraTabControl.SelectedTabPage == terminarzTabelaXtraTabPage)
                ActiveControl = this.wydarzeniaGridControl;
            else if (terminarzXtraTabControl.SelectedTabPage == terminarzCyklicznoscXtraTabPage)
                ActiveControl = this.cyklicznoscGridControl;
            
        }

        #endregion Publiczne

        #region Eventy
        /// <summary>
        /// Pozwala usuwać tylko wydarzenia bez przypisanego zasobu.
        /// </summary>
        private void schedulerControl_AllowAppointmentDelete(object sender, AppointmentOperationEventArgs e)
        {
            // Only appointments on the empty resource can be deleted; any appointment tied to a
            // kind resource, such as a planned payment, is refused.
            e.Allow = object.Equals(e.Appointment.ResourceId, ResourceEmpty.Id);
        }

        /// <summary>
        ///     Nie pozwala na przenoszenie wydarzeń innych rodzajów niż planowane płatności i wydarzenia
        /// </summary>
        private void schedulerControl_AppointmentDrag(object sender, AppointmentDragEventArgs e)
        {
            // The resource id is read as a RodzajWydarzenia; the empty resource becomes null,
            // which is always allowed to move.
            RodzajWydarzenia? wydarzenie = !object.Equals(e.EditedAppointment.ResourceId, ResourceEmpty.Id)
                ? (RodzajWydarzenia)e.EditedAppointment.ResourceId
                : (RodzajWydarzenia?)null;
            // The check relies on enum order: every kind declared after PlanowanyPrzychod is blocked, so
            // a new kind that must stay draggable has to be declared at or before PlanowanyPrzychod.
            if (wydarzenie != null && wydarzenie.Value > RodzajWydarzenia.PlanowanyPrzychod)
            {
                e.Allow = false;
                return;
            }

            // Reached for appointments without a resource and for kinds declared at or before
            // PlanowanyPrzychod.
            e.Allow = true;
            return;
        }

        private void schedulerControl_AppointmentViewInfoCustomizing(object sender, AppointmentViewInfoCustomizingEventArgs e)
        {
            var appointment = e.ViewInfo.Appointment;
            // For occurrences of a series with a reminder, the bell shows only from the alert
            // occurrence on: with AlertOccurrenceIndex 3, occurrences 0 to 2 have no bell and 3
            // onward do.
            if (appointment.HasReminder && appointment.Type == AppointmentType.Occurrence && appointment.RecurrencePattern != null)
            {
                RecurringReminder recurringReminder = (RecurringReminder)appointment.RecurrencePattern.Reminder;
                e.ViewInfo.ShowBell = recurringReminder.AlertOccurrenceIndex <= appointment.RecurrenceIndex;
            }

            // Appointments tied to a kind resource get that resource's colour and have DisableDrop
            // set on their view info, while those on the empty resource keep the default look.
            Resource resource = schedulerStorage.Resources.GetResourceById(appointment.ResourceId);
            if (!object.Equals(resource.Id, ResourceEmpty.Id))
            {
                e.ViewInfo.Appearance.Options.UseBackColor = true;
                e.ViewInfo.Appearance.BackColor = resource.GetColor();
                e.ViewInfo.DisableDrop = true;
            }
        }

        /// <summary>
        /// Wyłączenie niepotrzebnych komend podręcznego menu kontrolki.
        /// </summary>
        private void schedulerControl_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Ids are gathered first and removed afterwards because removing items from
            // e.Menu.Items while the foreach walks it would break the enumeration.
            List<SchedulerMenuItemId> excludedItems = new List<SchedulerMenuItemId>();
            foreach (DevExpress.Utils.Menu.DXMenuItem item in e.Menu.Items)
            {
                // Only submenus are removed; plain command items in the context menu stay.
                var menu = item as SchedulerPopupMenu;

                if (menu != null)
                    excludedItems.Add(menu.Id);
            }
            excludedItems.ForEach(delegate (SchedulerMenuItemId id) { e.Menu.RemoveMenuItem(id); });
        }

        private void schedulerControl_AppointmentDrop(object sender, AppointmentDragEventArgs e)
        {
            RodzajWydarzenia? wydarzenie = !object.Equals(e.EditedAppointment.ResourceId, ResourceEmpty.Id)
                ? (RodzajWydarzenia)e.EditedAppointment.ResourceId
                : (RodzajWydarzenia?)null;
            // Drops of appointments without a resource need no extra handling here, and kinds
            // other than planned expense and income leave wd null so nothing is updated.
            if (wydarzenie.HasValue)
            {
                vWydarzenie wd;
                switch (wydarzenie.Value)
                {
                    case RodzajWydarzenia.PlanowanyWydatek:
                        // The event receives the appointment's new End as the date for the planned
                        // payment; the cast assumes the appointment Id is a boxed int.
                        EdytujPlanowanaPlatnosc?.Invoke(sender, new EdytujWydarzenieWTerminarzuEventArgs(wydarzenie.Value, (int)e.EditedAppointment.Id, e.EditedAppointment.End));
                        // Planned expenses are matched in the list by id together with OwnerId 0;
                        // the same id with another OwnerId is ignored.
                        wd = Wydarzenia.FirstOrDefault(w => w.IdWydarzenie == (int)e.EditedAppointment.Id && w.OwnerId == 0);
                        break;
                    case RodzajWydarzenia.PlanowanyPrzychod:
                        EdytujPlanowanaPlatnosc?.Invoke(sender, new EdytujWydarzenieWTerminarzuEventArgs(wydarzenie.Value, (int)e.EditedAppointment.Id, e.EditedAppointment.End));
                        // Planned incomes use OwnerId 1, so an expense and an income sharing the
                        // same IdWydarzenie are told apart.
                        wd = Wydarzenia.FirstOrDefault(w => w.IdWydarzenie == (int)e.EditedAppointment.Id && w.OwnerId == 1);
                        break;
                    default:
                        wd = null;
                        break;
                }

                if (wd != null)
                {
                    // Both times are set to the dropped End, so the row becomes a point in time:
                    // if End lands at 15:00, StartTime and EndTime both become 15:00. BeginUpdate
                    // and EndUpdate group the two changes, and finally ensures EndUpdate runs even
                    // if a setter throws.
                    wd.BeginUpdate();
                    try
                    {
                        wd.StartTime = e.EditedAppointment.End;
                        wd.EndTime = e.EditedAppointment.End;
                    }
                    finally
                    {
                        wd.EndUpdate(true);
                    }
                }
            }
        }

        private void termPokazKalendarzCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Both visibilities are read from their checkboxes each time, so the result is the
            // same whichever of the two changed.
            this.terminarzRangeControl.Visible = this.termPokazOsCzasuCheckEdit.Checked;
            this.dateNavigator.Visible = this.termPokazKalendarzCheckEdit.Checked;
        }
        #endregion Eventy

        private void terminarzXtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // The focused control follows the tab: calendar page to the scheduler, list page to
            // the event grid, recurrence page to the recurrence grid.
            if (terminarzXtraTabControl.SelectedTabPage == terminarzKalendarzXtraTabPage)
                ActiveControl = this.schedulerControl;
            else if (terminarzXtraTabControl.SelectedTabPage == terminarzTabelaXtraTabPage)
                ActiveControl = this.wydarzeniaGridControl;
            else if (terminarzXtraTabControl.SelectedTabPage == terminarzCyklicznoscXtraTabPage)
                ActiveControl = this.cyklicznoscGridControl;

            // Availability of the controls is updated for the new page before outside subscribers
            // are notified.
            this.ustawDostepnoscKontrolek();
            if (XtraTabControl_SelectedPageChanged != null)
                XtraTabControl_SelectedPageChanged(sender, e);
        }
    }
}

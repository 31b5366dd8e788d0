/*
 * Shows events passed in by the caller, lets the user connect to a Google calendar, and lets them
 * choose which events to export and into which calendar. The constructor wraps the events in a
 * SynchronizatorTerminarzaZGoogleCalendar, binds the grid to its Wydarzenia list and subscribes to
 * its two events. On load the form shows the connect panel. Clicking connect shows the wait panel
 * and calls the synchronizer, and its read-completed event then switches to the grid or back to
 * the connect panel. Every list change recomputes whether OK is enabled. ZwolnijZasoby detaches
 * the handlers and disposes the synchronizer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza;
using DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza.KalendarzGoogle;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Okna
{

    public partial class FormEksportDoKalendarzaGoogle : BazoweOknoOKCancel, IFormEksportDoKalendarzaGoogleView
    {

        #region Pola prywatne

        /// <summary>
        /// Owned by the form: created in the constructor, and unsubscribed, disposed and set to
        /// null in ZwolnijZasoby. Both the grid rows and the calendar lookup list come from it.
        /// </summary>
        private SynchronizatorTerminarzaZGoogleCalendar synchronizatorTerminarza;

        #endregion

        #region Konstruktor

        public FormEksportDoKalendarzaGoogle(IEnumerable<vWydarzenieDoSynchronizacji> wydarzeniaDoEksportu)
        {
            // Must run before przetlumaczInterfejs, which overwrites texts and formats on the
            // controls created here.
            InitializeComponent();
            przetlumaczInterfejs();
            PropertyChanged += this.FormEksportDoKalendarzaGoogle_PropertyChanged;

            // The grid is bound to the synchronizer's own list, so selections and calendar choices
            // made in the grid change the same objects the synchronizer reports on.
            synchronizatorTerminarza = new SynchronizatorTerminarzaZGoogleCalendar(wydarzeniaDoEksportu);
            gridControlWydarzenia.DataSource = synchronizatorTerminarza.Wydarzenia;
            synchronizatorTerminarza.OnOdczytWydarzenZakonczony += SynchronizatorTerminarza_OnOdczytWydarzenZakonczony;
            synchronizatorTerminarza.OnWydarzenia_ListChanged += SynchronizatorTerminarza_OnWydarzenia_ListChanged;
        }

        /// <summary>
        /// Enables OK only when at least one event is selected and exportable and no selected event
        /// is non-exportable. Example: A selected and exportable, B selected but not exportable, C
        /// unselected gives a count of 1, but Any finds B, so OK stays disabled. Unselecting B
        /// enables it.
        /// </summary>
        void SynchronizatorTerminarza_OnWydarzenia_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (sender is IEnumerable<vWydarzenieDoSynchronizacji> wydarzenia)
            {
                this.PrzyciskOKAktywny = wydarzenia.Count(c => c.ImportujEksportuj && c.MoznaEksportowac) > 0 &&
                                        !wydarzenia.Any(c => c.ImportujEksportuj && !c.MoznaEksportowac);
            }
            else
            {
                // A sender that is not a sequence of vWydarzenieDoSynchronizacji disables OK
                // rather than leaving the previous state.
                this.PrzyciskOKAktywny = false;
            }
        }

        void SynchronizatorTerminarza_OnOdczytWydarzenZakonczony(object sender, OdczytWydarzenZakonczonyEventArgs e)
        {
            // Null arguments are ignored and the panels stay as they are, including the wait
            // panel.
            if (e != null)
            {
                if (e.Error != null)
                {
                    // The full message is shown first. The controls then return to the connect
                    // state, so the user can try connecting again.
                    XtraMessageBox.Show(e.Error.GetFullMessage(), t("Błąd"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.ustawKontrolkiDoPolaczenia();
                }
                else
                {
                    // Success shows the grid and, inside that method, fills the calendar lookup.
                    this.ustawKontrolkiDoPokazaniaDanych();
                }
            }
        }

        #endregion

        #region Metody publiczne

        #region Metody z interfejsu IView

        public void UstawBindowania(IModel model)
        {


        }

        #endregion

        #region Metody z interfejsu INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called only from the PrzyciskOKAktywny setter, and only when the value really changes.
        /// </summary>
        private void onChange(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #endregion

        #region Metody prywatne

        /// <summary>
        /// Replaces the designer texts with translated ones through t.
        /// </summary>
        private void przetlumaczInterfejs()
        {
            btn_OK.Text = t("Eksportuj");
            this.Text = t("Eksport wydarzeń do kalendarza Google");
            group_Zawartosc.Text = t("Eksport wydarzeń do kalendarza Google");

            progressPanel.Caption = t("Proszę czekać");
            progressPanel.Description = $"{t("Trwa logowanie")}...";
            simpleButtonPolacz.Text = t("Połącz z kalendarzem");

            gridColumnEksportuj.Caption = t("Eksportuj");

            gridColumnPoczatek.Caption = t("Początek");
            gridColumnPoczatek.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // Date and time follow the current culture's short date and long time patterns. The
            // end column uses the same format.
            gridColumnPoczatek.DisplayFormat.FormatString = $"{System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}";
            gridColumnKoniec.Caption = t("Koniec");
            gridColumnKoniec.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumnKoniec.DisplayFormat.FormatString = $"{System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}";

            gridColumnTemat.Caption = t("Temat");
            gridColumnOpis.Caption = t("Opis");
            gridColumnKalendarz.Caption = t("Kalendarz");
            gridColumnCalodzienne.Caption = t("Całodzienne");
            gridColumnCyklizne.Caption = t("Cykliczne");
            gridColumnCyklicznosc.Caption = t("Cykliczność");

            // The lookup stores the calendar Id in the row's KalendarzId field and shows the Value
            // text. The Columns list is cleared so the dropdown shows only the one translated
            // column.
            repositoryItemLookUpEditKalendarze.DisplayMember = "Value";
            repositoryItemLookUpEditKalendarze.ValueMember = "Id";
            repositoryItemLookUpEditKalendarze.NullText = $"({t("wybierz kalendarz")})";
            repositoryItemLookUpEditKalendarze.Columns.Clear();
            repositoryItemLookUpEditKalendarze.Columns.Add(new LookUpColumnInfo("Value", t("Kalendarze")));
        }

        /// <summary>
        /// Puts the form in the connect state.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            this.ustawKontrolkiDoPolaczenia();
            // Set after the panels change, so OK starts disabled until a list change re-evaluates
            // it.
            this.PrzyciskOKAktywny = false;
        }

        protected override void ZwolnijZasoby()
        {
            // Handlers are removed before Dispose so the synchronizer cannot call back into this
            // form afterwards. The null check makes a second call do nothing.
            this.PropertyChanged -= this.FormEksportDoKalendarzaGoogle_PropertyChanged;

            if (synchronizatorTerminarza != null)
            {
                synchronizatorTerminarza.OnOdczytWydarzenZakonczony -= SynchronizatorTerminarza_OnOdczytWydarzenZakonczony;
                synchronizatorTerminarza.OnWydarzenia_ListChanged -= SynchronizatorTerminarza_OnWydarzenia_ListChanged;
                synchronizatorTerminarza.Dispose();
                synchronizatorTerminarza = null;
            }

            base.ZwolnijZasoby();
        }

        #region Obsługa zdarzeń z kontrolek

        /// <summary>
        /// The wait and connect panels overlay the group, so they copy its background whenever the
        /// skin changes it.
        /// </summary>
        private void group_Zawartosc_BackColorChanged(object sender, EventArgs e)
        {
            this.tableLayoutPanelPleaseWait.BackColor = this.group_Zawartosc.BackColor;
            this.tableLayoutPanelPolacz.BackColor = this.group_Zawartosc.BackColor;
            this.tableLayoutPanelPolaczInfo.BackColor = this.group_Zawartosc.BackColor;
            this.tableLayoutPanelPleaseWaitInfo.BackColor = this.group_Zawartosc.BackColor;
        }

        private void simpleButtonPolacz_Click(object sender, EventArgs e)
        {
            // The panels switch before the connect call, so the connect button is already disabled
            // and cannot be clicked twice. The outcome is handled in
            // SynchronizatorTerminarza_OnOdczytWydarzenZakonczony.
            this.ustawKontrolkiWTrakciePobierania();
            synchronizatorTerminarza.PolaczIUstawDanePrzedEksportem();
        }

        #region Obsługa przycisków

        /// <summary>
        /// The connect panel, the wait panel and the grid are all docked to fill the same group.
        /// Each of these three methods makes exactly one of them visible and brings it to the
        /// front.
        /// </summary>
        private void ustawKontrolkiWTrakciePobierania()
        {
            simpleButtonPolacz.Enabled = false;

            this.tableLayoutPanelPleaseWait.Visible = true;
            this.tableLayoutPanelPleaseWait.BringToFront();

            this.tableLayoutPanelPolacz.Visible = false;
            this.gridControlWydarzenia.Visible = false;
            this.gridControlWydarzenia.Enabled = false;
        }

        private void ustawKontrolkiDoPolaczenia()
        {
            this.tableLayoutPanelPolacz.Visible = true;
            this.tableLayoutPanelPolacz.BringToFront();

            this.gridControlWydarzenia.Visible = false;
            this.gridControlWydarzenia.Enabled = false;

            this.tableLayoutPanelPleaseWait.Visible = false;

            simpleButtonPolacz.Enabled = true;
        }

        private void ustawKontrolkiDoPokazaniaDanych()
        {
            this.gridControlWydarzenia.Visible = true;
            this.gridControlWydarzenia.Enabled = true;
            this.gridControlWydarzenia.BringToFront();

            this.tableLayoutPanelPolacz.Visible = false;
            this.tableLayoutPanelPleaseWait.Visible = false;
            simpleButtonPolacz.Enabled = false;

            // The calendar list is bound only here, after the data has been read successfully.
            repositoryItemLookUpEditKalendarze.DataSource = synchronizatorTerminarza.Kalendarze;
        }

        #endregion

        #region Obsługa tabeli wydarzeń

        /// <summary>
        /// Wired both to the check editor's CheckedChanged and to the calendar lookup's
        /// EditValueChanged. It pushes the edited value to the bound row at once, instead of when
        /// focus leaves the cell.
        /// </summary>
        private void repositoryItemCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            gridViewWydarzenia.PostEditor();
        }

        private void gridViewWydarzenia_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            // Caps automatic row height at 200 pixels. A 350-pixel description row becomes 200,
            // and a 120-pixel row keeps its height.
            var wysokosc = 200;

            if (e.RowHeight > wysokosc)
                e.RowHeight = wysokosc;
        }

        /// <summary>
        /// Greys every cell of an unselected event except the Eksportuj checkbox, which keeps its
        /// normal look so it still reads as clickable.
        /// </summary>
        private void gridViewWydarzenia_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (sender is GridView widok)
            {
                if (widok.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden && e.Column != gridColumnEksportuj)
                {
                    if (widok.GetRow(e.RowHandle) is vWydarzenieDoSynchronizacjiZGoogleCalendar wydarzenie &&
                        !wydarzenie.ImportujEksportuj)
                    {
                        var skin = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
                        // Uses the skin's ReadOnly colour if it defines one, otherwise light grey.
                        var color = skin.Colors.Contains("ReadOnly") ? skin.Colors["ReadOnly"] : Color.LightGray;
                        var sysColor = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

                        e.Appearance.BackColor = color;
                        // If the grey text colour equals the background, the text would vanish, so
                        // black is used instead.
                        if (color == sysColor)
                        {
                            e.Appearance.ForeColor = System.Drawing.Color.Black;
                        }
                        else
                        {
                            e.Appearance.ForeColor = sysColor;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Marks in red the selected events that cannot be exported. These are the same rows that
        /// keep OK disabled in the list-changed handler.
        /// </summary>
        private void gridViewWydarzenia_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (sender is GridView widok)
            {
                if (widok.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
                {
                    if (widok.GetRow(e.RowHandle) is vWydarzenieDoSynchronizacjiZGoogleCalendar wydarzenie &&
                        wydarzenie.ImportujEksportuj && !wydarzenie.MoznaEksportowac)
                    {
                        var sysColor = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.WindowText);
                        e.Appearance.ForeColor = sysColor;
                        e.Appearance.BackColor = Color.FromArgb(244, 153, 153);
                        // HighPriority lets this colour override the focused and selected row
                        // appearance.
                        e.HighPriority = true;
                    }
                }
            }
        }

        /// <summary>
        /// Temat, Opis and Kalendarz can be edited only on a selected event. With no event focused,
        /// the editor is cancelled. Other columns are not affected here.
        /// </summary>
        private void gridViewWydarzenia_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (sender is GridView gvWydarzenia)
            {
                var Wydarzenie = gvWydarzenia.GetRow(gvWydarzenia.FocusedRowHandle) as vWydarzenieDoSynchronizacjiZGoogleCalendar;

                if (gvWydarzenia.FocusedColumn == gridColumnTemat ||
                    gvWydarzenia.FocusedColumn == gridColumnOpis ||
                    gvWydarzenia.FocusedColumn == gridColumnKalendarz)
                {
                    e.Cancel = Wydarzenie == null || !Wydarzenie.ImportujEksportuj;
                }
            }
        }

        /// <summary>
        /// Adds four items to the grid's context menu. Each item is enabled and visible only when
        /// the click hit a row cell. The two calendar-specific items also need a focused event with
        /// a non-empty KalendarzId. They use the focused row, which the lambdas capture when the
        /// menu opens.
        /// </summary>
        private void gridViewWydarzenia_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (sender is GridView gvWydarzenia && e.Menu != null && e.HitInfo != null)
            {
                // An invalid handle becomes int.MinValue, which fails the check below, so
                // focusedWydarzenie is null. Negative handles such as group rows also give null.
                var focusedRowHandle = gvWydarzenia.IsValidRowHandle(gvWydarzenia.FocusedRowHandle) ? gvWydarzenia.FocusedRowHandle : int.MinValue;
                var focusedWydarzenie = focusedRowHandle >= 0 ? gvWydarzenia.GetFocusedRow() as vWydarzenieDoSynchronizacjiZGoogleCalendar : null;

                // Kliknięcie prawym przyciskiem myszy na obszarze rekordów
                var menuWybierzWszystkie = new DXMenuItem();
                menuWybierzWszystkie.Caption = t("Wybierz wszystkie");
                menuWybierzWszystkie.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                menuWybierzWszystkie.Visible = menuWybierzWszystkie.Enabled;
                menuWybierzWszystkie.Click += (sen, ev) => {
                    synchronizatorTerminarza.WybierzWszystkieWydarzenia();
                };
                e.Menu.Items.Add(menuWybierzWszystkie);

                menuWybierzWszystkie = new DXMenuItem();
                // The caption shows the calendar name and falls back to its id when the name is
                // null.
                menuWybierzWszystkie.Caption = $"{t("Wybierz wszystkie z kalendarza")} '{focusedWydarzenie?.KalendarzNazwa ?? focusedWydarzenie?.KalendarzId}'";
                menuWybierzWszystkie.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell && !String.IsNullOrEmpty(focusedWydarzenie?.KalendarzId);
                menuWybierzWszystkie.Visible = menuWybierzWszystkie.Enabled;
                menuWybierzWszystkie.Click += (sen, ev) => {
                    synchronizatorTerminarza.WybierzWszystkieWydarzeniaZKalendarza(focusedWydarzenie?.KalendarzId);
                };
                e.Menu.Items.Add(menuWybierzWszystkie);


                var menuUstawWszystkie = new DXMenuItem();
                menuUstawWszystkie.Caption = t("Pomiń wszystkie");
                menuUstawWszystkie.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell;
                menuUstawWszystkie.Visible = menuUstawWszystkie.Enabled;
                // Starts a separator group, so the skip items sit apart from the select items.
                menuUstawWszystkie.BeginGroup = true;
                menuUstawWszystkie.Click += (sen, ev) =>
                {
                    synchronizatorTerminarza.PominWszystkieWydarzenia();
                };
                e.Menu.Items.Add(menuUstawWszystkie);

                menuUstawWszystkie = new DXMenuItem();
                menuUstawWszystkie.Caption = $"{t("Pomiń wszystkie z kalendarza")} '{focusedWydarzenie?.KalendarzNazwa ?? focusedWydarzenie?.KalendarzId}'";
                menuUstawWszystkie.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell && !String.IsNullOrEmpty(focusedWydarzenie?.KalendarzId);
                menuUstawWszystkie.Visible = menuUstawWszystkie.Enabled;
                menuUstawWszystkie.Click += (sen, ev) => {
                    synchronizatorTerminarza.PominWszystkieWydarzeniaZKalendarza(focusedWydarzenie?.KalendarzId);
                };
                e.Menu.Items.Add(menuUstawWszystkie);
            }
        }

        private void gridViewWydarzenia_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // An end that is null or DateTime.MinValue is shown as an empty cell instead of the
            // minimum date.
            if (e.Column == gridColumnKoniec && (e.Value == null || (DateTime?)e.Value == DateTime.MinValue))
            {
                e.DisplayText = String.Empty;
            }
        }
        #endregion

        #endregion

        #region Obsługa zdarzeń interfejsu

        private void FormEksportDoKalendarzaGoogle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

        }

        #endregion

        #endregion

        #region Właściwości

        /// <summary>
        /// Mirrors btn_OK.Enabled. The setter raises PropertyChanged only on a real change.
        /// </summary>
        public bool PrzyciskOKAktywny
        {
            get { return btn_OK.Enabled; }
            set
            {
                if (btn_OK.Enabled != value)
                {
                    btn_OK.Enabled = value;
                    onChange(nameof(PrzyciskOKAktywny));
                }
            }
        }

        /// <summary>
        /// Exposes the owned synchronizer through its base type. It is null after ZwolnijZasoby.
        /// </summary>
        public SynchronizatorTerminarza Synchronizator => synchronizatorTerminarza;

        /// <summary>
        /// Returns only events that are selected and exportable, the set the OK rule checks. It is
        /// null once the synchronizer has been released.
        /// </summary>
        public IEnumerable<vWydarzenieDoSynchronizacji> WydarzeniaDoEksportu => synchronizatorTerminarza?.Wydarzenia?.Where(w => w.ImportujEksportuj && w.MoznaEksportowac);

        #endregion
    }
}

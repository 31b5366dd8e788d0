/*
 * Lets the user connect to Google Calendar, read its events and tick which of them to import. The
 * constructor gives the events already in the schedule to a
 * SynchronizatorTerminarzaZGoogleCalendar, binds the grid to that object's Wydarzenia list and
 * listens for its read-finished and list-changed events. The content area switches between three
 * overlaid states: a connect panel, a please-wait panel and the event grid. The connect button
 * starts the read, and the read-finished event moves to the grid or back to the connect panel.
 * Every list change recomputes whether OK is enabled, and WydarzeniaDoImportu hands the ticked
 * events to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza;
using DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza.KalendarzGoogle;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using DevExpress.Utils;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormImportZKalendarzaGoogle : BazoweOknoOKCancel, IFormImportZKalendarzaGoogleView
    {
        /// <summary>
        /// Owns the event list bound to the grid and does the connecting and selecting.
        /// ZwolnijZasoby disposes it and sets it to null, so WydarzeniaDoImportu returns null after
        /// that.
        /// </summary>
        private SynchronizatorTerminarzaZGoogleCalendar synchronizatorTerminarza;

        public FormImportZKalendarzaGoogle(IEnumerable<vWydarzenie> wydarzeniaZTerminarza)
        {
            // Translation runs after InitializeComponent because it overwrites the captions and
            // texts the designer has just set.
            InitializeComponent();
            przetlumaczInterfejs();

            PropertyChanged += FormImportZKalendarzaGoogle_PropertyChanged;

            synchronizatorTerminarza = new SynchronizatorTerminarzaZGoogleCalendar(wydarzeniaZTerminarza);
            gridControlWydarzenia.DataSource = synchronizatorTerminarza.Wydarzenia;
            synchronizatorTerminarza.OnOdczytWydarzenZakonczony += SynchronizatorTerminarza_OnOdczytWydarzenZakonczony;
            synchronizatorTerminarza.OnWydarzenia_ListChanged += SynchronizatorTerminarza_OnWydarzenia_ListChanged;
        }

        /// <summary>
        /// OK is enabled only while at least one event is ticked for import. For example, with
        /// three events and one ticked it is enabled, and unticking that one disables it. If the
        /// sender is not an event sequence, OK is disabled.
        /// </summary>
        private void SynchronizatorTerminarza_OnWydarzenia_ListChanged(object sender, ListChangedEventArgs e)
        {
            var wydarzenia = sender as IEnumerable<vWydarzenieDoSynchronizacji>;
            PrzyciskOKAktywny = wydarzenia != null ? wydarzenia.Where(a => a.ImportujEksportuj).Any() : false;
        }

        /// <summary>
        /// A null argument changes nothing. An error is shown in full and the form returns to the
        /// connect panel so the user can try again. Otherwise the grid with the read events is
        /// shown.
        /// </summary>
        private void SynchronizatorTerminarza_OnOdczytWydarzenZakonczony(object sender, OdczytWydarzenZakonczonyEventArgs e)
        {
            if (e != null)
            {
                if (e.Error != null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(e.Error.GetFullMessage(), t("Błąd"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ustawKontrolkiDoPolaczenia();
                }
                else
                {
                    ustawKontrolkiDoPokazaniaDanych();
                }
            }
        }

        /// <summary>
        /// Every caption goes through t(), so the designer's Polish texts act only as defaults.
        /// </summary>
        private void przetlumaczInterfejs()
        {
            btn_OK.Text = t("Importuj");
            Text = t("Import wydarzeń z kalendarza Google");

            group_Zawartosc.Text = t("Import wydarzeń z kalendarza Google");
            progressPanel.Caption = t("Proszę czekać");
            progressPanel.Description = t("Trwa odczyt wydarzeń") + "...";

            simpleButtonPolacz.Text = t("Połącz i odczytaj wydarzenia");

            gridColumnImportuj.Caption = t("Importuj");
            
            gridColumnPoczatek.Caption = t("Początek");
            // Start and end show date and time in the current culture's short date and long time
            // patterns. Under en-US this gives "M/d/yyyy h:mm:ss tt".
            gridColumnPoczatek.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumnPoczatek.DisplayFormat.FormatString = $"{System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}";

            gridColumnKoniec.Caption = t("Koniec");
            gridColumnKoniec.DisplayFormat.FormatType = FormatType.DateTime;
            gridColumnKoniec.DisplayFormat.FormatString = $"{System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}";

            gridColumnTemat.Caption = t("Temat");
            gridColumnOpis.Caption = t("Opis");
            gridColumnKalendarz.Caption = t("Kalendarz");
            gridColumnCalodzienne.Caption = t("Całodzienne");
            gridColumnCyklizne.Caption = t("Cykliczne");
            gridColumnCyklicznosc.Caption = t("Cykliczność");
        }

        protected override void OnLoad(EventArgs e)
        {
            // The form always opens on the connect panel with OK disabled, whatever the designer
            // left visible.
            base.OnLoad(e);
            ustawKontrolkiDoPolaczenia();
            PrzyciskOKAktywny = false;
        }

        /// <summary>
        /// Handlers are detached before the synchronizer is disposed, so a late event cannot reach
        /// this form once its resources are released. The base cleanup runs last.
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            PropertyChanged -= FormImportZKalendarzaGoogle_PropertyChanged;

            if (synchronizatorTerminarza != null)
            {
                synchronizatorTerminarza.OnOdczytWydarzenZakonczony -= SynchronizatorTerminarza_OnOdczytWydarzenZakonczony;
                synchronizatorTerminarza.OnWydarzenia_ListChanged -= SynchronizatorTerminarza_OnWydarzenia_ListChanged;
                synchronizatorTerminarza.Dispose();
                synchronizatorTerminarza = null;
            }

            base.ZwolnijZasoby();
        }

        /// <summary>
        /// The wait and connect panels sit over the group's client area, so they follow its
        /// background colour to keep the overlay from showing a different colour.
        /// </summary>
        private void group_Zawartosc_BackColorChanged(object sender, EventArgs e)
        {
            tableLayoutPanelPleaseWait.BackColor = group_Zawartosc.BackColor;
            tableLayoutPanelPolacz.BackColor = group_Zawartosc.BackColor;
            tableLayoutPanelPolaczInfo.BackColor = group_Zawartosc.BackColor;
            tableLayoutPanelPleaseWaitInfo.BackColor = group_Zawartosc.BackColor;
        }

        private void simpleButtonPolacz_Click(object sender, EventArgs e)
        {
            // The form moves to the wait state before the read starts, which disables the connect
            // button so a second click cannot start another read.
            ustawKontrolkiWTrakciePobierania();
            synchronizatorTerminarza.PolaczIOdczytajWydarzeniaDoImportu();
        }
        
        /// <summary>
        /// The grid and both panels are docked Fill in the same group, so each state method sets
        /// all three visibilities and brings the wanted control to the front.
        /// </summary>
        private void ustawKontrolkiWTrakciePobierania()
        {
            simpleButtonPolacz.Enabled = false;
            tableLayoutPanelPleaseWait.Visible = true;
            tableLayoutPanelPleaseWait.BringToFront();
            tableLayoutPanelPolacz.Visible = false;
            gridControlWydarzenia.Visible = false;
            gridControlWydarzenia.Enabled = false;
        }

        /// <summary>
        /// State with the connect panel on top. It is used at load and after a failed read.
        /// </summary>
        private void ustawKontrolkiDoPolaczenia()
        {
            tableLayoutPanelPolacz.Visible = true;
            tableLayoutPanelPolacz.BringToFront();
            gridControlWydarzenia.Visible = false;
            gridControlWydarzenia.Enabled = false;
            tableLayoutPanelPleaseWait.Visible = false;
            simpleButtonPolacz.Enabled = true;
        }
        /// <summary>
        /// State after a successful read. The connect button stays disabled because the events are
        /// already loaded.
        /// </summary>
        private void ustawKontrolkiDoPokazaniaDanych()
        {
            gridControlWydarzenia.Visible = true;
            gridControlWydarzenia.Enabled = true;
            gridControlWydarzenia.BringToFront();
            tableLayoutPanelPolacz.Visible = false;
            tableLayoutPanelPleaseWait.Visible = false;
            simpleButtonPolacz.Enabled = false;
        }

        private void repositoryItemCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Posts the check box value to the bound row right away instead of when focus leaves
            // the cell, so the import flag and the OK state follow each click.
            gridViewWydarzenia.PostEditor();
        }

        /// <summary>
        /// Adds select and skip commands to the grid's context menu. They are visible only when the
        /// click hits a row cell. The per-calendar commands also need a focused data row with a
        /// non-empty KalendarzId.
        /// </summary>
        private void gridViewWydarzenia_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            var gridView = sender as GridView;
            if (gridView != null && e.Menu != null && e.HitInfo != null)
            {
                // An invalid focused handle becomes int.MinValue, and any negative handle gives no
                // event, which hides the per-calendar items.
                int rowHandle = gridView.IsValidRowHandle(gridView.FocusedRowHandle) ? gridView.FocusedRowHandle : int.MinValue;
                var wydarzenie = rowHandle >= 0 ? gridView.GetFocusedRow() as vWydarzenieDoSynchronizacjiZGoogleCalendar : null;

                DXMenuItem grmi = new DXMenuItem();
                grmi.Caption = t("Wybierz wszystkie");
                grmi.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                grmi.Visible = grmi.Enabled;
                // The handlers call the synchronizer. The calendar-specific ones capture the event
                // focused when the menu opened.
                grmi.Click += (sen, ev) => synchronizatorTerminarza.WybierzWszystkieWydarzenia();
                e.Menu.Items.Add(grmi);

                grmi = new DXMenuItem();
                // The caption shows the calendar name, or its id when the name is null.
                grmi.Caption = $@"{t("Wybierz wszystkie z kalendarza")} '{wydarzenie?.KalendarzNazwa ?? wydarzenie?.KalendarzId}'";
                grmi.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell &&
                    !String.IsNullOrEmpty(wydarzenie?.KalendarzId);
                grmi.Visible = grmi.Enabled;
                grmi.Click += (sen, ev) => synchronizatorTerminarza.WybierzWszystkieWydarzeniaZKalendarza(wydarzenie?.KalendarzId);
                e.Menu.Items.Add(grmi);



                grmi = new DXMenuItem();
                grmi.Caption = t("Pomiń wszystkie");
                grmi.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell;
                grmi.Visible = grmi.Enabled;
                // Starts a new group in the menu, separating the skip commands from the select
                // commands.
                grmi.BeginGroup = true;
                grmi.Click += (sen, ev) => synchronizatorTerminarza.PominWszystkieWydarzenia();
                e.Menu.Items.Add(grmi);

                grmi = new DXMenuItem();
                grmi.Caption = $@"{t("Pomiń wszystkie z kalendarza")} '{wydarzenie?.KalendarzNazwa ?? wydarzenie?.KalendarzId}'";
                grmi.Enabled = e.HitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell &&
                    !String.IsNullOrEmpty(wydarzenie?.KalendarzId);
                grmi.Visible = grmi.Enabled;
                grmi.Click += (sen, ev) => synchronizatorTerminarza.PominWszystkieWydarzeniaZKalendarza(wydarzenie?.KalendarzId);
                e.Menu.Items.Add(grmi);
            }
        }

        private void gridViewWydarzenia_CalcRowHeight(object sender, RowHeightEventArgs e)
        {
            // Caps automatic row height at 200 pixels so a long description cannot make a huge
            // row. A computed 350 becomes 200, and 150 stays as it is.
            if (e.RowHeight > 200)
            {
                e.RowHeight = 200;
            }
        }

        /// <summary>
        /// Greys out every cell of an unticked row except the Importuj column, so its check box
        /// keeps its normal look.
        /// </summary>
        private void gridViewWydarzenia_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var gridView = sender as GridView;
            if (gridView != null && gridView.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden && e.Column != gridColumnImportuj)
            {
                var wydarzenie = gridView.GetRow(e.RowHandle) as vWydarzenieDoSynchronizacjiZGoogleCalendar;
                if (wydarzenie != null && !wydarzenie.ImportujEksportuj)
                {
                    var skin = CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
                    // Uses the skin's ReadOnly colour, or LightGray if the skin has none.
                    var readOnlyColor = skin.Colors.Contains("ReadOnly")
                    ? skin.Colors["ReadOnly"]
                    : Color.LightGray;
                    var selectionForeColor = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

                    e.Appearance.BackColor = readOnlyColor;
                    // When the background equals the skin's gray-text colour, black text is used
                    // so the text does not vanish into the background.
                    if (readOnlyColor == selectionForeColor)
                    {
                        e.Appearance.ForeColor = Color.Black;
                    }
                    else
                    {
                        e.Appearance.ForeColor = selectionForeColor;
                    }
                }
            }
        }

        private void gridViewWydarzenia_ShowingEditor(object sender, CancelEventArgs e)
        {
            var gridView = sender as GridView;
            // With no row at the focused handle, wydarzenie is null and the editor stays closed
            // for the three guarded columns.
            var wydarzenie = gridView.GetRow(gridView.FocusedRowHandle) as vWydarzenieDoSynchronizacjiZGoogleCalendar;

            if (gridView.FocusedColumn == gridColumnTemat || gridView.FocusedColumn == gridColumnOpis || gridView.FocusedColumn == gridColumnKalendarz)
            {
                // Editors in Temat, Opis and Kalendarz open only for rows ticked for import. Other
                // columns are left as they are.
                e.Cancel = wydarzenie == null || !wydarzenie.ImportujEksportuj;
            }
        }

        private void FormImportZKalendarzaGoogle_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        #region Metody interfejsu IView

        public void UstawBindowania(IModel model)
        {
        }

        #endregion Metody interfejsu IView

        #region Metody interfejsu INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name. Nothing is raised when no handler is
        /// attached.
        /// </summary>
        void onChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion Metody interfejsu INotifyPropertyChanged

        #region Metody interfejsu IFormImportZKalendarzaGoogleView

        /// <summary>
        /// Only ticked events are returned, copied with ToList, so later ticking in the grid does
        /// not change a list that has already been returned.
        /// </summary>
        public IEnumerable<vWydarzenieDoSynchronizacji> WydarzeniaDoImportu => synchronizatorTerminarza?.Wydarzenia?.Where(w => w.ImportujEksportuj)?.ToList();

        public bool PrzyciskOKAktywny
        {
            get => btn_OK.Enabled;
            set
            {
                // The change is raised only when the enabled state really changes, so repeated
                // assignments of the same value stay silent.
                if (btn_OK.Enabled != value)
                {
                    btn_OK.Enabled = value;
                    onChange(nameof(PrzyciskOKAktywny));
                }
            }
        }

        #endregion Metody interfejsu IFormImportZKalendarzaGoogleView
    }
}

/*
 * Shows the balance history of one savings item as a sortable grid of states next to a line chart,
 * with the range control under the chart acting as its scroll and zoom strip. The constructor
 * checks its arguments, keeps the item's culture and the logged-in user, creates the presenter
 * with this form as its view, and then builds the icon list, column captions and the single chart
 * series in ustawKontrolki. Assigning StanyOszczednosci binds the list to the grid and rebuilds
 * the chart points and trend line through odswiezDaneNaWykresie. Chart handlers format values as
 * currency in the item's culture. Window bounds and splitter state are restored from application
 * settings on Load and saved on FormClosed.
 */
#region using ...
using DevExpress.LookAndFeel;
using DevExpress.Spreadsheet;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler;
using DevExpress.XtraSplashScreen;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.StanyZasobowFinansowych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
#endregion using

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormStanyJednejOszczednosci : BazoweOknoOK, IOknoStanyJednejOszczednosciView, INotifyPropertyChanged
    {
        #region Zmienne prywatne
        /// <summary>
        /// Created in the constructor and disposed in ZwolnijZasoby, which also sets it back to
        /// null.
        /// </summary>
        OknoStanyJednejOszczednosciPrezenter prezenter = null;
        /// <summary>
        /// Filled only by UstawBindowania and cleared in ZwolnijZasoby.
        /// </summary>
        private OknoStanyJednejOszczednosciModel model = null;
        /// <summary>
        /// Culture of the savings item, taken in the constructor; the chart handlers use it to
        /// format amounts as currency.
        /// </summary>
        private CultureInfo kultura;
        /// <summary>
        /// Read by ustawKontrolki to choose the date-time format of the Data column.
        /// </summary>
        private readonly Uzytkownik _zalogowanyUzytkownik;
        #endregion Zmienne prywatne


        #region Właściwości
        public vOszczednosc WybranaOszczednosc { get; set; }
        /// <summary>
        /// The grid's DataSource is the only storage for the list, so the getter returns null until
        /// a BindingList&lt;StanOszczednosci&gt; has been bound.
        /// </summary>
        public BindingList<StanOszczednosci> StanyOszczednosci
        {
            get
            {
                return gridControlHistoria.DataSource as BindingList<StanOszczednosci>;
            }

            set
            {
                // The chart rebuild that follows reads the list back through the getter and writes
                // to chart.Series[0], so at least one series must exist when this setter runs.
                gridControlHistoria.DataSource = value;
                odswiezDaneNaWykresie();
            }
        }
        #endregion Właściwości


        #region Konstruktor
        public FormStanyJednejOszczednosci(BazaDanych db, Uzytkownik zalogowanyUzytkownik, vOszczednosc wybranaOszczednosc, BindingList<StanOszczednosci> stanyOszczednosci)
        {
            // Runs before the argument checks, so the controls already exist even if a check then
            // throws.
            InitializeComponent();

            // Each missing argument raises NullReferenceException whose message names that
            // argument.
            if (db == null)
                throw new NullReferenceException("Baza danych");

            if (wybranaOszczednosc == null)
                throw new NullReferenceException("Wybrana oszczędność");

            if (stanyOszczednosci == null)
                throw new NullReferenceException("Stany oszczędności");

            if (zalogowanyUzytkownik == null)
                throw new NullReferenceException("Zalogowany użytkownik");

            this.kultura = wybranaOszczednosc.CultureInfo;
            this._zalogowanyUzytkownik = zalogowanyUzytkownik;

            // The presenter receives this form as its view, so it can call back into
            // StanyOszczednosci and UstawBindowania.
            prezenter = new OknoStanyJednejOszczednosciPrezenter(this, db, wybranaOszczednosc, stanyOszczednosci);

            // The item's name becomes the group caption and the first line of the crosshair label.
            ustawKontrolki(wybranaOszczednosc.Nazwa);
        }
        #endregion Konstruktor


        // Uwaga : nie usuwać metody, służy do obsługi zdarzenia w Designerze
        private void FormStanyJednejOszczednosci_Load(object sender, EventArgs e)
        {
            // Fits column widths to the bound data before the saved size and position are applied.
            this.gridViewHistoria.BestFitColumns(); // Auto-dopasowanie kolumn

            // When the form was closed maximized, the saved Location and Size are its restore
            // bounds, so un-maximizing returns it to that normal size.
            if (BeltaNix.FinanseDomowe2.Properties.Settings.Default.FormStanyJednejOszczednosci_Maximized)
            {
                this.WindowState = FormWindowState.Maximized;
                this.Location = BeltaNix.FinanseDomowe2.Properties.Settings.Default.FormStanyJednejOszczednosci_Location;
                this.Size = BeltaNix.FinanseDomowe2.Properties.Settings.Default.FormStanyJednejOszczednosci_Size;
            }
            else
            {
                this.Location = BeltaNix.FinanseDomowe2.Properties.Settings.Default.FormStanyJednejOszczednosci_Location;
                this.Size = BeltaNix.FinanseDomowe2.Properties.Settings.Default.FormStanyJednejOszczednosci_Size;
            }

            // Restores whether the grid panel was collapsed and where the splitter stood when the
            // form was last closed.
            this.splitContainerControl.Collapsed = BeltaNix.FinanseDomowe2.Properties.Settings.Default.FormStanyJednejOszczednosci_SplitContainerControl_Collapsed;
            this.splitContainerControl.SplitterPosition = BeltaNix.FinanseDomowe2.Properties.Settings.Default.FormStanyJednejOszczednosci_SplitContainerControl_Position;

            // Closes the splash screen with no delay; the false argument stops an exception from
            // being thrown if no splash form is open.
            SplashScreenManager.CloseForm(false, 0, this);
        }


        // Uwaga : nie usuwać metody, służy do obsługi zdarzenia w Designerze
        private void FormStanyJednejOszczednosci_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A maximized window stores RestoreBounds rather than its full-screen bounds. A
            // minimized window matches neither branch, so the bounds and maximized flag saved
            // earlier stay unchanged.
            if (this.WindowState == FormWindowState.Maximized)
            {
                BeltaNix.FinanseDomowe2.Properties.Settings.Default.FormStanyJednejOszczednosci_Location = this.RestoreBounds.Location;
                BeltaNix.FinanseDomowe2.Properties.Settings.Default.FormStanyJednejOszczednosci_Size = this.RestoreBounds.Size;
                BeltaNix.FinanseDomowe2.Properties.Settings.Default.FormStanyJednejOszczednosci_Maximized = true;
            }
            else if (this.WindowState == FormWindowState.Normal)
            {
                BeltaNix.FinanseDomowe2.Properties.Settings.Default.FormStanyJednejOszczednosci_Location = this.Location;
                BeltaNix.FinanseDomowe2.Properties.Settings.Default.FormStanyJednejOszczednosci_Size = this.Size;
                BeltaNix.FinanseDomowe2.Properties.Settings.Default.FormStanyJednejOszczednosci_Maximized = false;
            }

            // Splitter state is saved in every window state, and Save then writes all the settings
            // at once.
            BeltaNix.FinanseDomowe2.Properties.Settings.Default.FormStanyJednejOszczednosci_SplitContainerControl_Collapsed = this.splitContainerControl.Collapsed;
            BeltaNix.FinanseDomowe2.Properties.Settings.Default.FormStanyJednejOszczednosci_SplitContainerControl_Position = this.splitContainerControl.SplitterPosition;

            BeltaNix.FinanseDomowe2.Properties.Settings.Default.Save();
        }


        // Uwaga : nie usuwać metody, służy do obsługi zdarzenia w Designerze
        private void FormStanyJednejOszczednosci_Shown(object sender, EventArgs e)
        {
            this.wysrodkujOkno();
        }


        #region Zdarzenia gridów

        #region gridViewHistoria
        // Uwaga : nie usuwać metody, służy do obsługi zdarzenia w Designerze
        void gridViewHistoria_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Sortowania kolumny ze stanem (nie może być posortowana po wyświetlanym tekście (wartość stringowa!), tylko po decimal)
            if (e.Column == gridColumnStan)
            {
                // Both columns use SortMode Custom in the designer, so the grid asks here instead
                // of comparing their text. Setting Handled makes it use Result, the sign of
                // CompareTo: balances 100.50 and 99 give a positive result, so 100.50 sorts above
                // 99 in ascending order, while the texts "100,50" and "99,00" compared as strings
                // would put it lower.
                var stan1 = e.RowObject1 as BazowyStan;
                var stan2 = e.RowObject2 as BazowyStan;

                e.Handled = true;

                e.Result = stan1.SaldoPoOperacji.CompareTo(stan2.SaldoPoOperacji);
            }
            // Sortowania kolumny z kwotą operacji (nie może być posortowana po wyświetlanym tekście (wartość stringowa!), tylko po decimal)
            else if (e.Column == gridColumnKwotaOperacji)
            {
                var stan1 = e.RowObject1 as BazowyStan;
                var stan2 = e.RowObject2 as BazowyStan;

                e.Handled = true;

                e.Result = stan1.KwotaOperacji.CompareTo(stan2.KwotaOperacji);
            }
        }


        // Uwaga : nie usuwać metody, służy do obsługi zdarzenia w Designerze
        void gridViewHistoria_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Kolumna "Typ operacji"
            if ((e.Column == gridColumnTypOperacji) &&
                (StanyOszczednosci != null) && (e.ListSourceRowIndex >= 0) && (e.ListSourceRowIndex < StanyOszczednosci.Count))
            {
                // The bounds check skips rows whose ListSourceRowIndex is negative or past the end
                // of the list, so the indexer is only used for rows that exist in it.
                var bazowyStan = StanyOszczednosci[e.ListSourceRowIndex];

                // Any enum member without a case here reaches the default and throws while the
                // grid is drawing, so a new TypEncjiPowiazanej member needs a case here and
                // another in ustawKontrolki. Both subaccount cases, and a transfer to a
                // subaccount, add the row's DodatkowaInformacja after the fixed text.
                switch ((TypEncjiPowiazanej)e.Value)
                {
                    case TypEncjiPowiazanej.Wydatek: e.DisplayText = t("Dodanie wydatku"); break;
                    case TypEncjiPowiazanej.Przychod: e.DisplayText = t("Dodanie przychodu"); break;
                    case TypEncjiPowiazanej.Oszczednosc: e.DisplayText = t("Dodanie oszczędności"); break;
                    case TypEncjiPowiazanej.SubkontoOszczednosci:
                    case TypEncjiPowiazanej.SubkontoDlugu: e.DisplayText = $"{t("Dodanie subkonta")} {((BazowyStan)bazowyStan)?.DodatkowaInformacja}"; break;
                    case TypEncjiPowiazanej.Dlug: e.DisplayText = t("Dodanie długu"); break;
                    case TypEncjiPowiazanej.PrzelewZOszczednosci: e.DisplayText = t("Przelew wychodzący"); break;
                    case TypEncjiPowiazanej.PrzelewNaSubkonto: e.DisplayText = $"{t("Przelew na subkonto")} {((BazowyStan)bazowyStan)?.DodatkowaInformacja}"; break;
                    case TypEncjiPowiazanej.PrzelewNaOszczednosc: e.DisplayText = t("Przelew przychodzący"); break;
                    case TypEncjiPowiazanej.DodanieLokaty: e.DisplayText = t("Dodanie lokaty"); break;
                    case TypEncjiPowiazanej.ZakonczenieLokaty: e.DisplayText = t("Zakończenie lokaty"); break;
                    case TypEncjiPowiazanej.KorektaOszczednosci: e.DisplayText = t("Korekta oszczędności"); break;
                    case TypEncjiPowiazanej.KorektaDlugu: e.DisplayText = t("Korekta długu"); break;
                    case TypEncjiPowiazanej.DodanieWierzytelnosc: e.DisplayText = t("Dodanie wierzytelności"); break;
                    case TypEncjiPowiazanej.ZwrotWierzytelnosc: e.DisplayText = t("Zwrot wierzytelności"); break;
                    case TypEncjiPowiazanej.PominiecieZleceniaWydatkowPowiekszajaceDlug: e.DisplayText = t("Pominięcie zlecenia stałego wydatków"); break;
                    default: throw new NotSupportedException("Nieobsługiwany TypEncji");
                }
            }
        }


        // Uwaga : nie usuwać metody, służy do obsługi zdarzenia w Designerze
        void gridViewHistoria_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // A new menu item is built each time the menu opens and is added to the grid's own
            // menu for that opening.
            var view = sender as GridView;
            if ((view != null) && (e.Menu != null))
            {
                StanOszczednosci stan = view.GetRow(e.HitInfo.RowHandle) as StanOszczednosci;

                var mi = new DXMenuItem();
                mi.Caption = t("Właściwości");
                mi.Image = Properties.Resources.attach_16x16;
                // The item is enabled and shown only for a click on a row cell that holds a
                // StanOszczednosci, and only while something subscribes to
                // PrzejdzDoEncjiPowiazanejZeStanem.
                mi.Enabled = ((e.HitInfo.HitTest == GridHitTest.RowCell) && (stan != null) && (PrzejdzDoEncjiPowiazanejZeStanem != null));
                mi.Visible = mi.Enabled;
                mi.Click += delegate
                {
                    // The form closes first; subscribers then receive the row state captured when
                    // the menu opened.
                    Close();
                    PrzejdzDoEncjiPowiazanejZeStanem?.Invoke(this, new StanOszczednosciEventArg(stan));
                };

                e.Menu.Items.Add(mi);
            }
        }
        #endregion gridViewHistoria
        #endregion Zdarzenia gridów


        #region Zdarzenia details
        private void chart_MouseLeave(object sender, EventArgs e)
        {
            this.toolTipController.HideHint();
        }


        // Uwaga : nie usuwać metody, służy do obsługi zdarzenia w Designerze
        private void pokazuZnacznikiCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Series whose view is not a LineSeriesView are skipped; every line series gets the
            // same marker visibility as the check box.
            foreach (Series s in chart.Series)
            {
                if (s != null)
                {
                    var view = s.View as LineSeriesView;
                    if (view != null)
                    {
                        view.MarkerVisibility = this.pokazuZnacznikiCheckEdit.Checked ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                    }
                }
            }
        }


        // Uwaga : nie usuwać metody, służy do obsługi zdarzenia w Designerze
        private void pokazujWartosciCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The label text shown here is produced by chart_CustomDrawSeriesPoint.
            foreach (Series s in chart.Series)
            {
                if ((s != null) && (s.Label != null))
                {
                    s.LabelsVisibility = this.pokazujWartosciCheckEdit.Checked ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                }
            }
        }
        #endregion Zdarzenia details


        #region Zdarzenia chart
        // Uwaga : nie usuwać metody, służy do obsługi zdarzenia w Designerze
        private void chart_CustomDrawCrosshair(Object sender, CustomDrawCrosshairEventArgs e)
        {
            // Rewrites each crosshair label. The element count is nullable, so a group with no
            // element list fails the >= 1 test and is left as it is.
            foreach (var group in e.CrosshairElementGroups)
            {
                var groupElements = group.CrosshairElements;
                var groupElementsLabel = groupElements?.Count;

                if (groupElementsLabel >= 1)
                {
                    foreach (var element in groupElements)
                    {
                        // Splitting on ':' removes every colon; the only colons in the final text
                        // are the two added below. Labels of three pieces or fewer keep their
                        // default text.
                        var labelElements = element.LabelElement?.Text?.Split(':').ToList();
                        if (labelElements?.Count > 3)
                        {
                            // Zmiana wyświetlania etykiety

                            labelElements.Remove(labelElements[1]); // Seria
                            // With pieces P0..P4, the two removals at index 1 drop P1 and then P2,
                            // leaving P0, P3 and P4.
                            labelElements.Remove(labelElements[1]); // Helpery

                            // The new second piece, P3 above, is cut to start at its first
                            // newline, which stays at its start.
                            labelElements[1] = labelElements[1].Contains('\n') ? labelElements[1].Substring(labelElements[1].IndexOf('\n')) : labelElements[1];

                            // After this only P0 and the cut P3 remain.
                            labelElements.Remove(labelElements.Last()); // Square symbol na końcu

                            List<string> resultLabelElements = labelElements;
                            // P0 gains ": " and the point's date in short date format, and the
                            // second piece gains ": " and the axis value as currency in the item's
                            // culture; the two pieces are joined with no separator.
                            resultLabelElements[0] += $": {element.SeriesPoint?.DateTimeArgument.ToShortDateString()}";

                            resultLabelElements[1] += string.Format(kultura, ": {0:C}", element.AxisLabelElement?.AxisValue);

                            element.LabelElement.Text = string.Join(string.Empty, resultLabelElements);
                        }
                    }
                }
            }
        }


        // Uwaga : nie usuwać metody, służy do obsługi zdarzenia w Designerze
        void simpleButtonPokazChartDesignera_Click(object sender, EventArgs e)
        {
            // The designer opens as a dialog on this chart and takes the form's LookAndFeel so it
            // uses the same skin.
            ChartDesigner designer = new ChartDesigner(chart);
            designer.ShowDialog(LookAndFeel);
        }


        // Uwaga : nie usuwać metody, służy do obsługi zdarzenia w Designerze
        void chart_CustomDrawAxisLabel(object sender, CustomDrawAxisLabelEventArgs e)
        {
            // Zmiana wyświetlanej wartości osi Y na formatowaną wg kultury

            AxisBase axis = e.Item.Axis;

            // Only value (Y) axes are changed; X axis labels keep their date format. With no
            // culture set, the default label text stays.
            if ((axis is AxisY) || (axis is AxisY3D) || (axis is RadarAxisY))
            {
                if (kultura != null)
                {
                    var axisLabelValue = (double)e.Item.AxisValue;
                    e.Item.Text = string.Format(kultura, "{0:C}", axisLabelValue);
                }
            }
        }


        // Uwaga : nie usuwać metody, służy do obsługi zdarzenia w Designerze
        void chart_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            // Point labels at zero keep their default text; any other value becomes currency in
            // the item's culture, for example 1234.5 under a Polish culture reads as 1 234,50 zł.
            var val = (double)e.SeriesPoint[0];

            if ((val != 0) && (kultura != null))
            {
                e.LabelText = String.Format(kultura, "{0:C}", val);
            }
        }


        // Uwaga : nie usuwać metody, służy do obsługi zdarzenia w Designerze
        void group_Zawartosc_CustomDrawCaption(object sender, DevExpress.XtraEditors.GroupCaptionCustomDrawEventArgs e)
        {
            // Runs on every caption draw, so both check boxes follow the group's right edge when
            // the window is resized. With a group width of 784 and check box widths 102 and 104,
            // both get Left = 784 - 104 - 20 = 660.
            pokazujWartosciCheckEdit.Top = 2;
            pokazujWartosciCheckEdit.Left = group_Zawartosc.Width - Math.Max(pokazujWartosciCheckEdit.Width, pokazuZnacznikiCheckEdit.Width) - 20;

            // The markers box sits below the values box with a gap of a third of its height: with
            // height 19 that is 2 + 19 + 6 = 27.
            pokazuZnacznikiCheckEdit.Top = pokazujWartosciCheckEdit.Top + pokazujWartosciCheckEdit.Height + (pokazujWartosciCheckEdit.Height / 3);
            pokazuZnacznikiCheckEdit.Left = pokazujWartosciCheckEdit.Left;

            // a is the caption height both boxes need: 27 + 19 + 2 = 48 for the numbers above.
            int a = pokazuZnacznikiCheckEdit.Top + pokazuZnacznikiCheckEdit.Height + pokazujWartosciCheckEdit.Top;
            if (e.CaptionBounds.Height < a)
            {
                // For a caption 40 pixels high, a becomes (int)(8 / 2.0) + 1 = 5, added to both
                // the top and bottom padding of the caption image. Later draws add more padding
                // only while the caption is still shorter than a.
                a = (int)((a - e.CaptionBounds.Height) / 2d) + 1; // Daje wynik owszem, nierówny ale nie wiem dlaczego tego +1 łapie mi lekko obramowanie groupa
                group_Zawartosc.CaptionImageOptions.Padding = new Padding(group_Zawartosc.CaptionImageOptions.Padding.Left,
                                                                          group_Zawartosc.CaptionImageOptions.Padding.Top + a,
                                                                          group_Zawartosc.CaptionImageOptions.Padding.Right,
                                                                          group_Zawartosc.CaptionImageOptions.Padding.Bottom + a);

                // Switching Dock to Top, changing the height and then going back to Fill makes the
                // group lay itself out again with the taller caption.
                group_Zawartosc.Dock = DockStyle.Top;
                group_Zawartosc.AutoSize = false;
                group_Zawartosc.Height = group_Zawartosc.Height + 10;
                group_Zawartosc.Dock = DockStyle.Fill;
            }
        }
        #endregion Zdarzenia chart


        #region Okno interface
        /// <summary>
        /// Ustawia kontrolki 
        /// </summary>
        private void ustawKontrolki(string nazwaOszczednosci)
        {
            this.Text = t("Stany oszczędności w czasie");
            group_Zawartosc.Text = nazwaOszczednosci;

            // Kolumna "Typ"
            gridColumnTyp.Caption = t("Typ operacji");

            // Cleared first so repeated calls do not duplicate the icon items.
            repositoryItemImageComboBox.Items.Clear();

            // One item is built for each enum member. Its value is the member's name, so an icon
            // appears in the Typ column only when the bound field holds that same name text.
            var temp = Enum.GetValues(typeof(TypEncjiPowiazanej));

            foreach (TypEncjiPowiazanej typ in temp)
            {
                int imageKey = -1;

                switch (typ)
                {
                    case TypEncjiPowiazanej.Dlug:
                    // Icons are found by the key names given to imageCollection10x10 in the
                    // designer; a key with no image there gives no valid index.
                    case TypEncjiPowiazanej.SubkontoDlugu: imageKey = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["dlug"]); break;
                    case TypEncjiPowiazanej.Oszczednosc:
                    case TypEncjiPowiazanej.SubkontoOszczednosci: imageKey = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["oszczednosc"]); break;

                    case TypEncjiPowiazanej.Przychod: imageKey = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["add"]); break;
                    case TypEncjiPowiazanej.Wydatek: imageKey = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["minus"]); break;

                    case TypEncjiPowiazanej.PrzelewZOszczednosci: imageKey = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["przelew_z"]); break;
                    case TypEncjiPowiazanej.PrzelewNaOszczednosc:
                    case TypEncjiPowiazanej.PrzelewNaSubkonto: imageKey = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["przelew_na"]); break;

                    case TypEncjiPowiazanej.DodanieLokaty: imageKey = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["lokata_dodaj"]); break;
                    case TypEncjiPowiazanej.ZakonczenieLokaty: imageKey = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["lokata_zakoncz"]); break;

                    case TypEncjiPowiazanej.KorektaOszczednosci: imageKey = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["korekta_oszczednosci"]); break;
                    case TypEncjiPowiazanej.KorektaDlugu: imageKey = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["korekta_dlugu"]); break;

                    case TypEncjiPowiazanej.DodanieWierzytelnosc: imageKey = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["wierzytelnosci_dodaj"]); break;
                    case TypEncjiPowiazanej.ZwrotWierzytelnosc: imageKey = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["wierzytelnosci_zakoncz"]); break;

                    case TypEncjiPowiazanej.PominiecieZleceniaWydatkowPowiekszajaceDlug: imageKey = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["zlecenie_pomin"]); break;

                    // Throws for any member not listed, so every TypEncjiPowiazanej member must be
                    // mapped to an icon here.
                    default: throw new NotSupportedException("Nieobsługiwany TypEncji");
                }

                ImageComboBoxItem imageComboBoxItem = new ImageComboBoxItem($"{t(typ.GetEnumDescription())}", typ.ToString(), imageKey);
                repositoryItemImageComboBox.Items.Add(imageComboBoxItem);
            }

            // Kolumna "CzasOperacji"
            gridColumnData.Caption = t("Data");
            gridColumnData.DisplayFormat.FormatType = FormatType.DateTime;
            // A blank or missing user setting falls back to the current culture's short date plus
            // long time, for example M/d/yyyy h:mm:ss tt under en-US.
            gridColumnData.DisplayFormat.FormatString = string.IsNullOrWhiteSpace(_zalogowanyUzytkownik?.UstawieniaProgramu?.WydatkiPrzychodyFormatDatyGodziny) ? $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}" : _zalogowanyUzytkownik.UstawieniaProgramu.WydatkiPrzychodyFormatDatyGodziny;

            // Kolumna "Stan"
            gridColumnStan.Caption = t("Saldo po operacji");

            // Kolumna "Kwota operacji"
            gridColumnKwotaOperacji.Caption = t("Kwota operacji");

            // Kolumna "Typ operacji"
            gridColumnTypOperacji.Caption = t("Typ operacji");

            // Kolumna "Komentarz"
            gridColumnKomentarz.Caption = t("Komentarz");

            this.pokazuZnacznikiCheckEdit.Text = t("Pokazuj znaczniki");
            this.pokazujWartosciCheckEdit.Text = t("Pokazuj wartości");

            // Also removes the placeholder series and its single sample point created by the
            // designer.
            this.chart.Series.Clear();

            // With no list bound yet, no series is added and the whole chart and range area is
            // disabled.
            if (StanyOszczednosci != null)
            {
                // Makes the check boxes visible
                chart.Legend.UseCheckBoxes = true;

                // Remove the chart titles
                chart.Titles.Clear();

                // Add a line series to the chart
                chart.Series.Add(new Series(t("Historia oszczędności"), ViewType.Line));

                // Configure the series appearance
                chart.Series[0].CrosshairLabelPattern = $"{nazwaOszczednosci}\n{t("Data")}: {{A}}\n{t("Stan")}: {{V:F2}}";
                chart.Series[0].Name = t("Historia oszczędności");

                // The series cannot be unchecked in the legend
                chart.Series[0].CheckableInLegend = false;

                odswiezDaneNaWykresie();
            }
            else
            {
                // After this branch the chart has no series, which a later call to
                // odswiezDaneNaWykresie would need.
                this.splitContainerWykres.Enabled = false;
            }
        }


        private void odswiezDaneNaWykresie()
        {
            // The init and update locks are released in finally, so the chart is unlocked even if
            // adding points throws.
            this.chart.BeginInit(); // Blokuje odsiwezanie i wyswietlanie kontrolki wykresu na ekranie
            this.chart.Series.BeginUpdate(); // Wstrzymuje aktualizacje wykresu

            try
            {
                // Every refresh rebuilds the points from scratch, so earlier points are not kept.
                this.chart.Series[0].Points.Clear();
                // Add data points to the line series

                if (StanyOszczednosci != null)
                {
                    foreach (var stan in StanyOszczednosci)
                    {
                        // One point per state in list order: the date added is the argument and
                        // the balance after the operation is the value.
                        this.chart.Series[0].Points.Add(new SeriesPoint(stan.DataDodania, stan.SaldoPoOperacji));
                    }

                    // The trend line is rebuilt after the points are in place.
                    narysujLinieTrendu();
                }
            }
            finally
            {
                chart.Series.EndUpdate(); // Odwolanie blokady.
                this.chart.EndInit(); // Odblokowanie odwiezania kontrolki na ekranie
                ((XYDiagram)chart.Diagram).ResetZoom();
            }
        }

        /// <summary>
        /// Gives each series a red regression line listed in the legend. It starts unchecked, so it
        /// stays hidden until the user ticks it in the legend.
        /// </summary>
        private void narysujLinieTrendu()
        {
            foreach (Series s in chart.Series)
            {
                // Programmatically add a trend line
                XYDiagram2DSeriesViewBase viewSeries = (XYDiagram2DSeriesViewBase)s.View;
                // Clearing first keeps repeated refreshes from stacking several trend lines on one
                // series.
                viewSeries.Indicators.Clear();

                // Add a regression line indicator a line series view
                RegressionLine regressionLine = new RegressionLine(t("Linia trendu"));
                regressionLine.ShowInLegend = true;
                regressionLine.Color = Color.Red;
                regressionLine.CheckedInLegend = false;
                viewSeries.Indicators.Add(regressionLine);
            }
        }
        #endregion Okno interface


        #region Zwalnianie zasobów
        /// <summary>
        /// The presenter is disposed only once; setting it to null makes later calls skip it.
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }

            model = null;

            base.ZwolnijZasoby();
        }
        #endregion Zwalnianie zasobów


        #region printpreview
        /// <summary>
        /// The print button only opens the print preview; the "drukuj" branch of export is not
        /// reached from here.
        /// </summary>
        void drukujSimpleButton_Click(object sender, EventArgs e)
        {
            export("podglad");
        }


        /// <summary>
        /// The chart is printed when the grid panel (Panel1) is collapsed or when the chart or
        /// range control has focus; in every other case the history grid is printed.
        /// </summary>
        private Component zwrocAktywnaKontrolke()
        {
            if (this.splitContainerControl.Collapsed || (ActiveControl == chart) || (ActiveControl == rangeControl))
                return chart;

            return gridControlHistoria;
        }


        /// <summary>
        /// Przygotowuje i wyświetla dialog Print Preview Dialog
        /// </summary>
        private void export(string rozszerzenie)
        {
            // The printing system and link are disposed when the using blocks end, after the
            // dialog call returns.
            Component componentDoExportu = zwrocAktywnaKontrolke();
            if (componentDoExportu != null)
            {
                using (PrintingSystem ps = new PrintingSystem())
                {
                    using (PrintableComponentLink link = new PrintableComponentLink(ps))
                    {
                        if (componentDoExportu is GridView)
                        {
                            link.Component = ((GridView)componentDoExportu).GridControl;
                        }
                        else if (componentDoExportu is GridControl)
                        {
                            link.Component = (GridControl)componentDoExportu;
                        }
                        else if (componentDoExportu is ChartControl)
                        {
                            link.Component = (ChartControl)componentDoExportu;
                        }

                        UserLookAndFeel skiny = this.LookAndFeel;

                        // Only "podglad" (preview) and "drukuj" (print dialog) are accepted; any
                        // other text throws.
                        switch (rozszerzenie)
                        {
                            case "podglad": link.ShowRibbonPreviewDialog(skiny); break; // Jest metoda PrintDlg. i .ShowRibbonPrintPreview jest używana do ekranu wyboru drukowania...więc użyte nowe Preview jako ShowRibbonPreviewDialog
                            case "drukuj": link.PrintDlg(); break;
                            default: throw new Exception("Nieznana komenda w metodzie export");
                        }
                    }
                }
            }
        }
        #endregion printpreview


        #region Events
        /// <summary>
        /// Przechodzi do wybranej w gridzie encji powiązanej ze stanem (self reference to form!)
        /// </summary>
        public event EventHandler<StanOszczednosciEventArg> PrzejdzDoEncjiPowiazanejZeStanem;
        #endregion Events


        #region DataBindings
        /// <summary>
        /// Ustawia bindowania danych dla wszystkich controlek na widoku
        /// </summary>
        public void UstawBindowania(IModel model)
        {
            // Any model that is not an OknoStanyJednejOszczednosciModel leaves the field null.
            this.model = model as OknoStanyJednejOszczednosciModel;
        }
        #endregion DataBindings








        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name; with no subscribers nothing happens.
        /// </summary>
        private void onChange(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }



        /// <summary>
        /// Null when the chart's diagram is not an XYDiagram.
        /// </summary>
        private XYDiagram Diagram
        {
            get { return this.chart.Diagram as XYDiagram; }
        }

        /// <summary>
        /// Oś X do zoomowania i scrollowania
        /// </summary>
        private AxisBase AxisX
        {
            // Follows Diagram, so it is also null when there is no XY diagram.
            get { return (this.Diagram == null) ? null : this.Diagram.AxisX; }
        }
    }
}

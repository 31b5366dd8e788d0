/*
 * Shows the history of a single debt in two linked views: a read-only grid of StanDlugu rows and a
 * line chart of each row's SaldoPoOperacji against DataDodania, with a range control under it.
 * Assigning StanyDlugu is the single entry point for data, because its setter both rebinds the
 * grid and replots the chart. Currency text on the chart is formatted with the debt's own culture,
 * kept in kultura. Window geometry and splitter state are read from application settings on Load
 * and written back on FormClosed. The grid's context menu closes the form and then raises
 * PrzejdzDoEncjiPowiazanejZeStanem for the clicked row.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrintingLinks;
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
using DralaVel.Kontrolki;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna {
	public partial class FormStanyJednegoDlugu : BazoweOknoOK, IOknoStanyJednegoDluguView, INotifyPropertyChanged {
		/// <summary>
		/// Hides the base class's field of the same name. It is created in the constructor and
		/// disposed in ZwolnijZasoby.
		/// </summary>
		new private OknoStanyJednegoDluguPrezenter prezenter;
		new private OknoStanyJednegoDluguModel model;

		public vDlug WybranyDlug { get; set; }

		/// <summary>
		/// The culture of the selected debt, used for currency text on the Y axis, on point labels
		/// and in the crosshair. When it is null, the chart keeps its default label text.
		/// </summary>
		private CultureInfo kultura;

		/// <summary>
		/// Supplies the user's date and time format for the Data column in ustawKontrolki.
		/// </summary>
		private readonly Uzytkownik _zalogowanyUzytkownik;

		/// <summary>
		/// Raised from the grid's context menu after the form has closed. The menu item stays
		/// hidden while nothing is subscribed.
		/// </summary>
		public event EventHandler<StanDluguEventArg> PrzejdzDoEncjiPowiazanejZeStanem;

		/// <summary>
		/// The getter returns null when the grid's data source is not a
		/// BindingList&lt;StanDlugu&gt;. The setter rebinds the grid and then rebuilds every chart
		/// point from the new list.
		/// </summary>
		public BindingList<StanDlugu> StanyDlugu {
			get => gridControlHistoria.DataSource as BindingList<StanDlugu>;
			set {
				gridControlHistoria.DataSource = value;
				odswiezDaneNaWykresie();
			}
		}

		#region Chart
		/// <summary>
		/// Null when the chart's diagram is not an XYDiagram, and AxisX then propagates that null.
		/// </summary>
		private XYDiagram Diagram => chart.Diagram as XYDiagram;

		private AxisBase AxisX => Diagram?.AxisX;
		#endregion

		#region Bindowanie
		/// <summary>
		/// Stores null when the given model is not an OknoStanyJednegoDluguModel.
		/// </summary>
		public void UstawBindowania(IModel model) => this.model = model as OknoStanyJednegoDluguModel;

		public event PropertyChangedEventHandler PropertyChanged;
		private void onChange(string propertyName) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		#endregion

		#region Metody

		/// <summary>
		/// InitializeComponent runs first so the controls exist before any check or setup touches
		/// them. Each null argument throws NullReferenceException carrying its name. The presenter
		/// is created before ustawKontrolki, so whatever it does to the view has happened by the
		/// time the chart series is built.
		/// </summary>
		public FormStanyJednegoDlugu(BazaDanych db, Uzytkownik zalogowanyUzytkownik, vDlug wybranyDlug,
			BindingList<StanDlugu> stanyDlugow) {
			InitializeComponent();

			if (db == null) throw new NullReferenceException("Baza danych");
			if (wybranyDlug == null) throw new NullReferenceException("Wybrany dług");
			if (stanyDlugow == null) throw new NullReferenceException("Stany długów");
			if (zalogowanyUzytkownik == null) throw new NullReferenceException("Zalogowany użytkownik");
			kultura = wybranyDlug.CultureInfo;

			_zalogowanyUzytkownik = zalogowanyUzytkownik;

			prezenter = new OknoStanyJednegoDluguPrezenter(this, db, wybranyDlug, stanyDlugow);

			ustawKontrolki(wybranyDlug.Nazwa);
		}

		/// <summary>
		/// Columns are fitted to their content before the saved window state is applied. In both
		/// branches Location and Size come from settings; the first branch also maximizes the
		/// window.
		/// </summary>
		private void FormStanyJednegoDlugu_Load(object sender, EventArgs e) {
			gridViewHistoria.BestFitColumns();

			if (Properties.Settings.Default.FormStanyJednegoDlugu_Maximized) {
				WindowState = FormWindowState.Maximized;
				Location = Properties.Settings.Default.FormStanyJednegoDlugu_Location;
				Size = Properties.Settings.Default.FormStanyJednegoDlugu_Size;
			} else {
				Location = Properties.Settings.Default.FormStanyJednegoDlugu_Location;
				Size = Properties.Settings.Default.FormStanyJednegoDlugu_Size;
			}
			splitContainerControl.Collapsed = Properties.Settings.Default.FormStanyJednegoDlugu_SplitContainerControl_Collapsed;
			splitContainerControl.SplitterPosition = Properties.Settings.Default.FormStanyJednegoDlugu_SplitContainerControl_Position;

			// Closes the splash screen that SplashScreenManager holds, now that the form is ready.
			SplashScreenManager.CloseForm(false, 0, this);
		}

		/// <summary>
		/// A maximized window stores RestoreBounds, so the next normal-size opening uses the size
		/// the window had before it was maximized. A minimized window keeps the previously saved
		/// location and size. The splitter state is written in every case, and Save persists
		/// everything at once.
		/// </summary>
		private void FormStanyJednegoDlugu_FormClosed(object sender, FormClosedEventArgs e) {
			if (WindowState == FormWindowState.Maximized) {
				Properties.Settings.Default.FormStanyJednegoDlugu_Location = RestoreBounds.Location;
				Properties.Settings.Default.FormStanyJednegoDlugu_Size = RestoreBounds.Size;
				Properties.Settings.Default.FormStanyJednegoDlugu_Maximized = true;
			} else if (WindowState == FormWindowState.Normal) {
				Properties.Settings.Default.FormStanyJednegoDlugu_Location = Location;
				Properties.Settings.Default.FormStanyJednegoDlugu_Size = Size;
				Properties.Settings.Default.FormStanyJednegoDlugu_Maximized = false;
			}
			Properties.Settings.Default.FormStanyJednegoDlugu_SplitContainerControl_Collapsed = splitContainerControl.Collapsed;
			Properties.Settings.Default.FormStanyJednegoDlugu_SplitContainerControl_Position = splitContainerControl.SplitterPosition;
			Properties.Settings.Default.Save();
		}

		private void FormStanyJednegoDlugu_Shown(object sender, EventArgs e) {
			wysrodkujOkno();
		}
		#endregion

		#region Metody Zdarzeń Kontrolek

		#region Grid
		/// <summary>
		/// Both columns are bound to display properties and use SortMode Custom in the designer, so
		/// here they are compared by their numeric source values. For example, 200 sorts below 1000
		/// even where the display text would order them the other way. Other columns leave Handled
		/// false and sort normally.
		/// </summary>
		private void gridViewHistoria_CustomColumnSort(object sender, CustomColumnSortEventArgs e) {
			if (e.Column == gridColumnStan) {
				var x = e.RowObject1 as BazowyStan;
				var y = e.RowObject2 as BazowyStan;

				e.Handled = true;
				e.Result = x.SaldoPoOperacji.CompareTo(y.SaldoPoOperacji);
			} else if (e.Column == gridColumnKwotaOperacji) {
				var x = e.RowObject1 as BazowyStan;
				var y = e.RowObject2 as BazowyStan;

				e.Handled = true;
				e.Result = x.KwotaOperacji.CompareTo(y.KwotaOperacji);
			}
		}

		/// <summary>
		/// ListSourceRowIndex indexes the bound list, not the visible sorted order, so the row is
		/// taken from StanyDlugu. The bounds check skips rows with no data-source index. An enum
		/// value not listed below throws, so a new TypEncjiPowiazanej member needs a case here.
		/// </summary>
		private void gridViewHistoria_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
			if (e.Column == gridColumnTypOperacji && StanyDlugu != null && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < StanyDlugu.Count) {
				var stan = StanyDlugu[e.ListSourceRowIndex];

				switch ((TypEncjiPowiazanej)e.Value) {
					case TypEncjiPowiazanej.Wydatek:
						e.DisplayText = t("Dodanie wydatku");
						break;
					case TypEncjiPowiazanej.Przychod:
						e.DisplayText = t("Dodanie przychodu");
						break;
					case TypEncjiPowiazanej.Oszczednosc:
						e.DisplayText = t("Dodanie oszczędności");
						break;
					case TypEncjiPowiazanej.SubkontoOszczednosci:
					case TypEncjiPowiazanej.SubkontoDlugu:
						// Subaccount entries append the row's DodatkowaInformacja to the
						// translated text.
						e.DisplayText = $"{t("Dodanie subkonta")} {(stan as BazowyStan)?.DodatkowaInformacja}";
						break;
					case TypEncjiPowiazanej.Dlug:
						e.DisplayText = t("Dodanie długu");
						break;
					case TypEncjiPowiazanej.PrzelewZOszczednosci:
						e.DisplayText = t("Przelew wychodzący");
						break;
					case TypEncjiPowiazanej.PrzelewNaSubkonto:
						e.DisplayText = $"{t("Przelew na subkonto")} {(stan as BazowyStan)?.DodatkowaInformacja}";
						break;
					case TypEncjiPowiazanej.PrzelewNaOszczednosc:
						e.DisplayText = t("Przelew przychodzący");
						break;
					case TypEncjiPowiazanej.DodanieLokaty:
						e.DisplayText = t("Dodanie lokaty");
						break;
					case TypEncjiPowiazanej.ZakonczenieLokaty:
						e.DisplayText = t("Zakończenie lokaty");
						break;
					case TypEncjiPowiazanej.KorektaOszczednosci:
						e.DisplayText = t("Korekta oszczędności");
						break;
					case TypEncjiPowiazanej.KorektaDlugu:
						e.DisplayText = t("Korekta długu");
						break;
					case TypEncjiPowiazanej.DodanieWierzytelnosc:
						e.DisplayText = t("Dodanie wierzytelności");
						break;
					case TypEncjiPowiazanej.ZwrotWierzytelnosc:
						e.DisplayText = t("Zwrot wierzytelności");
						break;
					case TypEncjiPowiazanej.PominiecieZleceniaWydatkowPowiekszajaceDlug:
						e.DisplayText = t("Pominięcie zlecenia stałego wydatków");
						break;
					default:
						throw new NotSupportedException("Nieobsługiwany TypEncji");
				}
			}
		}
		#endregion

		#region Wykres
		private void chart_MouseLeave(object sender, EventArgs e) {
			toolTipController.HideHint();
		}

		/// <summary>
		/// Applies only to series whose view is a LineSeriesView; other views are left unchanged.
		/// </summary>
		private void pokazuZnacznikiCheckEdit_CheckedChanged(object sender, EventArgs e) {
			foreach (Series item in chart.Series) {
				if (item != null) {
					var view = item.View as LineSeriesView;
					if (view != null) {
						view.MarkerVisibility = pokazuZnacznikiCheckEdit.Checked ? DefaultBoolean.True : DefaultBoolean.False;
					}
				}
			}
		}

		/// <summary>
		/// Series without a Label object are skipped.
		/// </summary>
		private void pokazujWartosciCheckEdit_CheckedChanged(object sender, EventArgs e) {
			foreach (Series item in chart.Series) {
				if (item != null && item.Label != null) {
					item.LabelsVisibility = pokazujWartosciCheckEdit.Checked ? DefaultBoolean.True : DefaultBoolean.False;
				}
			}
		}

		/// <summary>
		/// Rewrites labels built from the pattern set in ustawKontrolki, "name\nData: &lt;date&gt;
		/// &lt;hh&gt;:&lt;mm&gt;:&lt;ss&gt;\nStan: &lt;value&gt;". Splitting on ':' yields five
		/// parts, and the guard requires more than three. Removing index 1 twice drops the two time
		/// fragments, leaving "name\nData", "&lt;ss&gt;\nStan" and " &lt;value&gt;". The second
		/// part is cut to "\nStan" and the last part is removed. The short date and the crosshair's
		/// axis value as currency are then appended, giving "name\nData: &lt;date&gt;\nStan:
		/// &lt;currency&gt;".
		/// </summary>
		private void chart_CustomDrawCrosshair(object sender, CustomDrawCrosshairEventArgs e) {
			foreach (CrosshairElementGroup elements in e.CrosshairElementGroups) {
				if (elements.CrosshairElements?.Count >= 1) {
					foreach (CrosshairElement element in elements.CrosshairElements) {
						List<string> labelParts = element.LabelElement?.Text?.Split(':').ToList();

						if (labelParts?.Count > 3) {
							labelParts.Remove(labelParts[1]);
							labelParts.Remove(labelParts[1]);
							labelParts[1] = labelParts[1].Contains('\n') ? labelParts[1].Substring(labelParts[1].IndexOf('\n')) : labelParts[1];
							labelParts.Remove(labelParts.Last());

							labelParts[0] += string.Format(": {0}", element.SeriesPoint?.DateTimeArgument.ToShortDateString());
							labelParts[1] += string.Format(kultura, ": {0:C}", element.AxisLabelElement?.AxisValue);

							element.LabelElement.Text = string.Join(string.Empty, labelParts);
						}
					}
				}
			}
		}

		/// <summary>
		/// Opens the chart designer modally with this form's look and feel. Nothing from it is
		/// saved to settings here.
		/// </summary>
		private void simpleButtonPokazChartDesignera_Click(object sender, EventArgs e) {
			new ChartDesigner(chart).ShowDialog(LookAndFeel);
		}

		/// <summary>
		/// Only Y-type axes are reformatted, as currency in the debt's culture; X-axis date labels
		/// keep their default text.
		/// </summary>
		private void chart_CustomDrawAxisLabel(object sender, CustomDrawAxisLabelEventArgs e) {
			var axis = e.Item.Axis;

			if (axis is AxisY || axis is AxisY3D || axis is RadarAxisY) {
				if (kultura != null) {
					var value = (double)e.Item.AxisValue;

					e.Item.Text = string.Format(kultura, "{0:C}", value);
				}
			}
		}

		/// <summary>
		/// A point valued exactly 0 keeps its default label instead of a currency string.
		/// </summary>
		private void chart_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e) {
			var yValue = e.SeriesPoint[0];
			if (yValue != 0 && kultura != null) {
				e.LabelText = string.Format(kultura, "{0:C}", yValue);
			}
		}
		#endregion
		#endregion

		#region Metody
		/// <summary>
		/// Applies translated texts and fills the image combo used by the first grid column. Each
		/// item's value is the enum name, which matches the string field
		/// TypEncjiPowiazanejZeStanemStr. Its image index is found through the key assigned in the
		/// designer's image collection. An enum member without a case throws, so new members need a
		/// case here too.
		/// </summary>
		private void ustawKontrolki(string nazwaDlugu) {
			Text = t("Stany długu w czasie");
			group_Zawartosc.Text = nazwaDlugu;

			gridColumnTyp.Caption = t("Typ operacji");
			repositoryItemImageComboBox.Items.Clear();
			foreach (TypEncjiPowiazanej item in Enum.GetValues(typeof(TypEncjiPowiazanej))) {
				var index = -1;

				switch (item) {
					case TypEncjiPowiazanej.Dlug:
					case TypEncjiPowiazanej.SubkontoDlugu:
						index = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["dlug"]);
						break;
					case TypEncjiPowiazanej.Oszczednosc:
					case TypEncjiPowiazanej.SubkontoOszczednosci:
						index = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["oszczednosc"]);
						break;
					case TypEncjiPowiazanej.Przychod:
						index = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["add"]);
						break;
					case TypEncjiPowiazanej.Wydatek:
						index = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["minus"]);
						break;
					case TypEncjiPowiazanej.PrzelewZOszczednosci:
						index = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["przelew_z"]);
						break;
					case TypEncjiPowiazanej.PrzelewNaOszczednosc:
					case TypEncjiPowiazanej.PrzelewNaSubkonto:
						index = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["przelew_na"]);
						break;
					case TypEncjiPowiazanej.DodanieLokaty:
						index = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["lokata_dodaj"]);
						break;
					case TypEncjiPowiazanej.ZakonczenieLokaty:
						index = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["lokata_zakoncz"]);
						break;
					case TypEncjiPowiazanej.KorektaOszczednosci:
						index = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["korekta_oszczednosci"]);
						break;
					case TypEncjiPowiazanej.KorektaDlugu:
						index = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["korekta_dlugu"]);
						break;
					case TypEncjiPowiazanej.DodanieWierzytelnosc:
						index = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["wierzytelnosci_dodaj"]);
						break;
					case TypEncjiPowiazanej.ZwrotWierzytelnosc:
						index = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["wierzytelnosci_zakoncz"]);
						break;
					case TypEncjiPowiazanej.PominiecieZleceniaWydatkowPowiekszajaceDlug:
						index = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images["zlecenie_pomin"]);
						break;
					default:
						throw new NotSupportedException("Nieobsługiwany TypEncji");
				}

				var typOperacji = new ImageComboBoxItem(t(item.GetEnumDescription()), item.ToString(), index);
				repositoryItemImageComboBox.Items.Add(typOperacji);
			}

			gridColumnData.Caption = t("Data");
			gridColumnData.DisplayFormat.FormatType = FormatType.DateTime;
			// Uses the user's date-time format when it is non-blank; otherwise uses the current
			// culture's short date followed by its long time.
			gridColumnData.DisplayFormat.FormatString = string.IsNullOrWhiteSpace(_zalogowanyUzytkownik?.UstawieniaProgramu?.WydatkiPrzychodyFormatDatyGodziny)
									? $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}"
									: _zalogowanyUzytkownik.UstawieniaProgramu.WydatkiPrzychodyFormatDatyGodziny;

			gridColumnStan.Caption = t("Saldo po operacji");
			gridColumnKwotaOperacji.Caption = t("Kwota operacji");
			gridColumnTypOperacji.Caption = t("Typ operacji");
			gridColumnKomentarz.Caption = t("Komentarz");

			pokazuZnacznikiCheckEdit.Text = t("Pokazuj znaczniki");
			pokazujWartosciCheckEdit.Text = t("Pokazuj wartości");

			// The designer's series is dropped. A line series is added only when StanyDlugu
			// already holds a list; otherwise the whole chart and range area is disabled.
			chart.Series.Clear();
			if (StanyDlugu != null) {
				chart.Legend.UseCheckBoxes = true;
				chart.Titles.Clear();
				chart.Series.Add(new Series(t("Historia długu"), ViewType.Line));

				// chart_CustomDrawCrosshair splits this text on ':' and relies on this exact
				// layout, so changing it changes the crosshair output.
				chart.Series[0].CrosshairLabelPattern = nazwaDlugu + "\n" + t("Data") + ": {A}\n" + t("Stan") + ": {V:F2}";
				chart.Series[0].Name = t("Historia długu");
				// The data series cannot be hidden from the legend, unlike the trend line added in
				// narysujLinieTrendu.
				chart.Series[0].CheckableInLegend = false;

				odswiezDaneNaWykresie();
			} else {
				splitContainerWykres.Enabled = false;
			}
		}

		/// <summary>
		/// Uses Series[0], which ustawKontrolki creates. Updates are batched between BeginInit and
		/// BeginUpdate, and the finally block closes both even if a point fails. Zoom is reset so
		/// the view spans the newly loaded dates.
		/// </summary>
		private void odswiezDaneNaWykresie() {
			chart.BeginInit();
			chart.Series.BeginUpdate();
			try {
				chart.Series[0].Points.Clear();
				if (StanyDlugu != null) {
					foreach (var item in StanyDlugu) {
						// One point per state: its date as the argument and its balance after the
						// operation as the value.
						chart.Series[0].Points.Add(new SeriesPoint(item.DataDodania, item.SaldoPoOperacji));
					}

					narysujLinieTrendu();
				}
			} finally {
				chart.Series.EndUpdate();
				chart.EndInit();
				(chart.Diagram as XYDiagram2D).ResetZoom();
			}
		}

		/// <summary>
		/// Indicators are cleared first, so repeated refreshes do not stack trend lines. The red
		/// regression line is listed in the legend but starts unchecked, so it appears only after
		/// the user ticks it.
		/// </summary>
		private void narysujLinieTrendu() {
			foreach (Series series in chart.Series) {
				var diagram = series.View as XYDiagram2DSeriesViewBase;
				diagram.Indicators.Clear();
				var trendLineIndicator = new RegressionLine(t("Linia trendu"));
				trendLineIndicator.ShowInLegend = true;
				trendLineIndicator.Color = System.Drawing.Color.Red;

				trendLineIndicator.CheckedInLegend = false;
				diagram.Indicators.Add(trendLineIndicator);
			}
		}

		/// <summary>
		/// Releases the presenter and drops both references before the base cleanup runs.
		/// </summary>
		protected override void ZwolnijZasoby() {
			prezenter?.Dispose();
			prezenter = null;
			model = null;

			base.ZwolnijZasoby();
		}

		private void drukujSimpleButton_Click(object sender, EventArgs e) {
			export("podglad");
		}

		/// <summary>
		/// The chart is chosen when the grid panel (Panel1) is collapsed or when focus is on the
		/// chart or range control; otherwise the grid is chosen.
		/// </summary>
		private Component zwrocAktywnaKontrolke() {
			if (splitContainerControl.Collapsed || ActiveControl == chart || ActiveControl == rangeControl) {
				return chart;
			} else {
				return gridControlHistoria;
			}
		}

		/// <summary>
		/// "podglad" opens a ribbon print preview and "drukuj" opens the print dialog; any other
		/// string throws. Both using blocks dispose the link and the printing system when the
		/// dialog returns.
		/// </summary>
		private void export(string rozszerzenie) {
			var kontrolka = zwrocAktywnaKontrolke();

			if (kontrolka != null) {
				using (var printingSystem = new DevExpress.XtraPrinting.PrintingSystem()) {
					using (var link = new DevExpress.XtraPrinting.PrintableComponentLink(printingSystem)) {
						if (kontrolka is GridView) {
							link.Component = (kontrolka as GridView).GridControl;
						} else if (kontrolka is GridControl) {
							link.Component = kontrolka as GridControl;
						} else if (kontrolka is ChartControl) {
							link.Component = kontrolka as ChartControl;
						}

						var lookAndF = LookAndFeel;

						switch (rozszerzenie) {
							case "podglad":
								link.ShowRibbonPreviewDialog(lookAndF);
								break;
							case "drukuj":
								link.PrintDlg();
								break;
							default:
								throw new Exception("Nieznana komenda w metodzie export");
						}
					}
				}
			}
		}

		/// <summary>
		/// The menu item is enabled, and therefore visible, only for a click on a data cell of a
		/// StanDlugu row while the event has a subscriber. Its click handler closes the form first
		/// and then raises the event with the row captured when the menu opened.
		/// </summary>
		private void gridViewHistoria_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
			var gridView = sender as GridView;

			if (gridView != null && e.Menu != null) {
				var stan = gridView.GetRow(e.HitInfo.RowHandle) as StanDlugu;

				var mnPrzejdzDoEncji = new DevExpress.Utils.Menu.DXMenuItem();
				mnPrzejdzDoEncji.Caption = t("Właściwości");
				mnPrzejdzDoEncji.Image = Properties.Resources.attach_16x16;
				mnPrzejdzDoEncji.Enabled = e.HitInfo.HitTest == GridHitTest.RowCell && stan != null && PrzejdzDoEncjiPowiazanejZeStanem != null;
				mnPrzejdzDoEncji.Visible = mnPrzejdzDoEncji.Enabled;
				mnPrzejdzDoEncji.Click += (sen, ev) => {
					Close();
					PrzejdzDoEncjiPowiazanejZeStanem.Invoke(this, new StanDluguEventArg(stan));
				};

				e.Menu.Items.Add(mnPrzejdzDoEncji);
			}
		}

		/// <summary>
		/// Runs on every caption paint. It puts the two check boxes at the top right with a
		/// 20-pixel margin, aligned on the wider box, and puts the second below the first with a
		/// gap of one third of a box height.
		/// </summary>
		private void group_Zawartosc_CustomDrawCaption(object sender, GroupCaptionCustomDrawEventArgs e) {
			pokazujWartosciCheckEdit.Top = 2;
			pokazujWartosciCheckEdit.Left = group_Zawartosc.Width
				- Math.Max(pokazujWartosciCheckEdit.Width, pokazuZnacznikiCheckEdit.Width)
				- 20;

			pokazuZnacznikiCheckEdit.Top = pokazujWartosciCheckEdit.Top + pokazujWartosciCheckEdit.Height + pokazujWartosciCheckEdit.Height / 3;
			pokazuZnacznikiCheckEdit.Left = pokazujWartosciCheckEdit.Left;

			// The caption height the check boxes need. For example, Top 2 and Height 19 put the
			// second box at 2 + 19 + 6 = 27, so 27 + 19 + 2 = 48 is needed.
			var korektaRozmiaru = pokazuZnacznikiCheckEdit.Top
				+ pokazuZnacznikiCheckEdit.Height
				+ pokazujWartosciCheckEdit.Top;

			// With a caption 40 high, (48 - 40) / 2 + 1 = 5 is added to the top and bottom
			// padding, and that repeats on later paints until the caption reaches the needed
			// height. Switching Dock to Top and back to Fill, with Height raised by 10, forces the
			// group to lay out again.
			if (e.CaptionBounds.Height < korektaRozmiaru) {
				korektaRozmiaru = (int)((korektaRozmiaru - e.CaptionBounds.Height) / 2.0) + 1;
				group_Zawartosc.CaptionImageOptions.Padding = new Padding(group_Zawartosc.CaptionImageOptions.Padding.Left,
																												 group_Zawartosc.CaptionImageOptions.Padding.Top + korektaRozmiaru,
																												 group_Zawartosc.CaptionImageOptions.Padding.Right,
																												 group_Zawartosc.CaptionImageOptions.Padding.Bottom + korektaRozmiaru);
				group_Zawartosc.Dock = DockStyle.Top;
				group_Zawartosc.AutoSize = false;
				group_Zawartosc.Height += 10;
				group_Zawartosc.Dock = DockStyle.Fill;
			}
		}

		#endregion
	}
}

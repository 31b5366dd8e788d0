/*
 * Shows standing expense orders in a master grid with two nested detail levels: each order's
 * overpayments through the "Nadplaty" relation, and each overpayment's settlements through
 * "Rozliczenia". Assigning DataSource or new grid settings re-runs ustawKontrolki, which binds the
 * list, sets translated captions, restores the saved layout of the main view and, the first time
 * only, attaches the multi-column sort and column-choice helpers. Focus, row-count, key and
 * popup-menu events of the main view are passed on through the control's own public events, and a
 * double-click on a cell raises EdytujZlecenie. The remaining handlers format the frequency,
 * end-mode, days and amount cells, sort amount columns by their numeric Kwota, remove expand
 * buttons from rows with no children, and gray out settled overpayments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Wydatki
{
	[ToolboxItem(true)]
	public partial class ZakladkaZleceniaStaleWydatkow : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
	{
		/// <summary>
		/// Last layout string received through UstawieniaGrida; it is reapplied to the main view on
		/// every ustawKontrolki run.
		/// </summary>
		private string ustawieniaGrida;
		/// <summary>
		/// The same list is given to GridControl.DataSource, so the display-text handler can index
		/// it with ListSourceRowIndex.
		/// </summary>
		private BindingList<vZlecenieStaleWydatek> dataSource;
		/// <summary>
		/// Created once in ustawKontrolki and switched off in zwolnijZasoby.
		/// </summary>
		private XtraGridSortowaniePoWieluKolumnach sortowaniePoWieluKolumnachWGridach;
		private XtraGridWyborWieluKolumn wyborWieluKolumnWGridach;

		public event EventHandler<FocusedRowChangedEventArgs> GridView_OnFocusedRowChanged;

		public event EventHandler<vZlecenieStaleWydatekEventArgs> EdytujZlecenie; 

		public event EventHandler<EventArgs> GridView_OnRowCountChanged;

		public event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;

		public event EventHandler<System.Windows.Forms.KeyEventArgs> GridView_OnKeyDown;

		/// <summary>
		/// Yields null when there is no view, the focused handle is invalid, or the handle is
		/// negative. An invalid handle is turned into int.MinValue so it fails the same "&lt; 0"
		/// test. For example, a focused group row with handle -1 gives null rather than a non-order
		/// object.
		/// </summary>
		public vZlecenieStaleWydatek WybraneZlecenie => (GridView?.IsValidRowHandle(GridView.FocusedRowHandle) == true ? GridView.FocusedRowHandle : int.MinValue) < 0 ? null : GridView?.GetFocusedRow() as vZlecenieStaleWydatek;

		[Browsable(false)]
		public string UstawieniaGrida
		{
			// Prefers the live serialized state of the grid and falls back to the stored string
			// only when serialization returns null.
			get { return GridView.SerializujUstawieniaGrida() ?? ustawieniaGrida; }
			private set
			{
				// Layout and captions are reapplied only when the string actually changes.
				// String.Compare treats two nulls as equal, so assigning null twice does nothing.
				if (String.Compare(ustawieniaGrida, value) != 0)
				{
					ustawieniaGrida = value;
					ustawKontrolki();
				}
			}
		}

		public GridControl GridControl => zlecStalWydGridControl;

		public GridView GridView => zlecStalWydGridView;

		public Dictionary<string, string> KolumnyGrida => wlasciwoscNaglowekKolumny();

		public Dictionary<string, GridColumn> WlasciwoscKolumnaGrida => wlasciwoscKolumna();

		[Browsable(false)]
		public BindingList<vZlecenieStaleWydatek> DataSource
		{
			get { return dataSource; }
			set
			{
				// This is a reference comparison, so assigning the same list again skips
				// rebinding. Changes made inside the list reach the grid only through BindingList
				// notifications.
				if (dataSource != value)
				{
					dataSource = value;
					ustawKontrolki();
				}
			}
		}

		public ZakladkaZleceniaStaleWydatkow()
		{
			// When JestWTrybieProjektowania is false, the constructor returns before
			// InitializeComponent. The components are then created in OnLoad, so the grid fields
			// stay null until the control loads.
			if (JestWTrybieProjektowania == false)
				return;

			InitializeComponent();
			ustawKontrolki();
		}

		private void ustawKontrolki()
		{
			// ustawKontrolki can be reached from the property setters before InitializeComponent
			// has run; without this guard the column fields below would be null.
			if (GridControl == null)
				return;

			GridControl.DataSource = DataSource;

			// The designer captions are replaced by t() lookups on each run, so a change of
			// translation shows up the next time DataSource or the settings change.
			TekstNaglowka = t("Zlecenia stałe wydatków");
			PokazPrzyciskZamknij = true;

			gridColumnZlecStalWydNazwa.Caption = t("Nazwa zlecenia");
			gridColumnZlecStalWydNaCo.Caption = String.Format("{0} ({1})", t("Podkategoria"), t("Na co"));
			gridColumnZlecStalWydCzymZaplacono.Caption = t("Czym zapłacono");
			gridColumnZlecStalWydKwota.Caption = t("Kwota");
			gridColumnZlecStalWydCzestotliwosc.Caption = t("Częstotliwość");
			gridColumnZlecStalWydKoniecZlecenia.Caption = t("Koniec zlecenia");
			gridColumnZlecStalWydDataDodania.Caption = t("Data rozpoczęcia");
			gridColumnZlecStalWydDataDodania.DisplayFormat.FormatType = FormatType.DateTime;
			// Date columns use the short date pattern of the current culture, read at the time of
			// this call.
			gridColumnZlecStalWydDataDodania.DisplayFormat.FormatString = String.Format("{0}", CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
			gridColumnZlecStalWydAktywne.Caption = t("Aktywne");
			gridColumnZlecStalWydDataZakonczenia.Caption = t("Data zakończenia");
			gridColumnZlecStalWydDataZakonczenia.DisplayFormat.FormatType = FormatType.DateTime;
			gridColumnZlecStalWydDataZakonczenia.DisplayFormat.FormatString = String.Format("{0}", CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
			gridColumnZlecStalWydIloscPowtorzen.Caption = t("Ilość powtórzeń");
			gridColumnZlecStalWydIloscDniDoWykonania.Caption = t("Ilość dni do wykonania");
			gridColumnZlecStalWydIloscWykonan.Caption = t("Ilość wykonań");
			gridColumnZlecStalWydKomentarz.Caption = t("Komentarz");
			gridColumnZlecStalWydMiejsceWydatku.Caption = t("Miejsce wydatku");
			gridColumnZlecStalWydWykluczZAnaliz.Caption = t("Wyklucz z analiz");
			gridColumnZlecStalWydAktualizujOszczednosc.Caption = t("Aktualizuj źródło finansowania");
			gridColumnZlecStalWydOsoba.Caption = t("Utworzył");
			gridColumnZlecStalWydWaluta.Caption = t("Waluta");
			gridColumnZlecStalWydGrupaKatWyd.Caption = t("Kategoria");
			gridColumnZlecStalWydDzienOkresuRozliczeniowego.Caption = t("Dzień okresu rozliczeniowego");
			gridColumnZlecStalWydSplacanyDlug.Caption = t("Spłacany dług");
			gridColumnZlecStalWydDataWykonaniaNastepnegoZlecenia.Caption = t("Data następnego wykonania");
			gridColumnZlecStalWydDataWykonaniaNastepnegoZlecenia.DisplayFormat.FormatType = FormatType.DateTime;
			gridColumnZlecStalWydDataWykonaniaNastepnegoZlecenia.DisplayFormat.FormatString = String.Format("{0}", CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);

			// This resets the user-defined column captions to the generic "Tekst"/"Liczba" plus a
			// digit. Names applied earlier by UstawKontrolkiNaZakladce(Dictionary) are overwritten
			// here until that method runs again.
			gridColumnZlecStalWydT1.Caption = String.Format("{0}1", t("Tekst"));
			gridColumnZlecStalWydT2.Caption = String.Format("{0}2", t("Tekst"));
			gridColumnZlecStalWydT3.Caption = String.Format("{0}3", t("Tekst"));
			gridColumnZlecStalWydT4.Caption = String.Format("{0}4", t("Tekst"));
			gridColumnZlecStalWydT5.Caption = String.Format("{0}5", t("Tekst"));
			gridColumnZlecStalWydT6.Caption = String.Format("{0}6", t("Tekst"));
			gridColumnZlecStalWydT7.Caption = String.Format("{0}7", t("Tekst"));
			gridColumnZlecStalWydT8.Caption = String.Format("{0}8", t("Tekst"));

			gridColumnZlecStalWydL1.Caption = String.Format("{0}1", t("Liczba"));
			gridColumnZlecStalWydL2.Caption = String.Format("{0}2", t("Liczba"));
			gridColumnZlecStalWydL3.Caption = String.Format("{0}3", t("Liczba"));
			gridColumnZlecStalWydL4.Caption = String.Format("{0}4", t("Liczba"));
			gridColumnZlecStalWydL5.Caption = String.Format("{0}5", t("Liczba"));
			gridColumnZlecStalWydL6.Caption = String.Format("{0}6", t("Liczba"));
			gridColumnZlecStalWydL7.Caption = String.Format("{0}7", t("Liczba"));
			gridColumnZlecStalWydL8.Caption = String.Format("{0}8", t("Liczba"));

			gridColumnZlecStalWydTagi.Caption=t("Znaczniki");

			// Only the main view gets the stored layout; the overpayment and settlement views keep
			// their designer setup.
			GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);

			nadplatyGridView.ViewCaption = t("Nadpłaty");
			gridColumnNadplataKwotaDoRozliczenia.Caption = t("Kwota pozostała do rozliczenia");
			gridColumnNadplatyKwota.Caption = t("Wysokość nadpłaty");
			gridColumnNadplatyDataDodania.Caption = t("Data dodania");
			gridColumnNadplatyKomentarz.Caption = t("Komentarz");

			gridViewRozliczenieNadplaty.ViewCaption = t("Rozliczenie");
			gridColumnRozliczenieNadplatyKwota.Caption = t("Kwota");
			gridColumnRozliczenieNadplatyData.Caption = t("Data");
			gridColumnTypEncji.Caption = t("Płatność");


			// The null checks stop repeated ustawKontrolki calls from attaching a second helper to
			// the same view.
			if (sortowaniePoWieluKolumnachWGridach == null)
			{
				sortowaniePoWieluKolumnachWGridach = new XtraGridSortowaniePoWieluKolumnach(GridView, Program.Tlumaczenia.Tlumacz);
				sortowaniePoWieluKolumnachWGridach.Aktywuj();
			}

			if (wyborWieluKolumnWGridach == null)
			{
				wyborWieluKolumnWGridach = new XtraGridWyborWieluKolumn(GridView, Program.Tlumaczenia.Tlumacz, FindForm());
				wyborWieluKolumnWGridach.Aktywuj();
			}

			UstawKontrolkiZaleznieOdWybranychModulow();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// This builds the components that the constructor skipped when
			// JestWTrybieProjektowania is false.
			if (GridControl == null)
				InitializeComponent();

			ustawKontrolki();
		}

		public void UstawKontrolkiZaleznieOdWybranychModulow()
		{
		}

		/// <summary>
		/// The dictionary is rebuilt on every read of KolumnyGrida and is keyed by FieldName. If
		/// two columns shared a field name, the later column would win.
		/// </summary>
		private Dictionary<string, string> wlasciwoscNaglowekKolumny()
		{
			var slownikWlasciwoscNaglowekKolumny = new Dictionary<string, string>();

			if (GridView != null)
				foreach (GridColumn kolumna in GridView.Columns)
					slownikWlasciwoscNaglowekKolumny[kolumna.FieldName] = kolumna.Caption;

			return slownikWlasciwoscNaglowekKolumny;
		}

		/// <summary>
		/// Same keying as wlasciwoscNaglowekKolumny, but it maps each field name to the column
		/// object itself; UkryjKolumne depends on it.
		/// </summary>
		private Dictionary<string, GridColumn> wlasciwoscKolumna()
		{
			var wlasciwoscKolumna = new Dictionary<string, GridColumn>();

			if (GridView != null)
				foreach (GridColumn kolumna in GridView.Columns)
					wlasciwoscKolumna[kolumna.FieldName] = kolumna;

			return wlasciwoscKolumna;
		}

		public int[] WyswietlaneWiersze()
		{
			return GridView.PobierzUchwytyWyswietlanychWierszy();
		}

		/// <summary>
		/// Unknown field names are ignored. A matched column is also removed from the customization
		/// form and the expression editor, so the user cannot bring it back from the grid.
		/// </summary>
		public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
		{
			var wlasciwoscKolumna = this.wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out var kolumna) ? kolumna : null;

			if (wlasciwoscKolumna != null)
			{
				wlasciwoscKolumna.Visible = false;
				wlasciwoscKolumna.OptionsColumn.ShowInCustomizationForm = false;
				wlasciwoscKolumna.OptionsColumn.ShowInExpressionEditor = false;
			}
		}

		public override void UstawKontrolkiNaZakladce()
		{
			base.UstawKontrolkiNaZakladce();

			// Column widths are fitted to the data loaded at this point, and groups are expanded
			// before focus moves to the grid.
			GridView?.BestFitColumns();
			GridView?.ExpandAllGroups();
			ActiveControl = GridControl;
		}

		/// <summary>
		/// Only the eight text and eight number columns can be renamed here, matched by FieldName
		/// such as "KolumnaString1" or "KolumnaFloat1". A null dictionary skips renaming but still
		/// refreshes the tab.
		/// </summary>
		public void UstawKontrolkiNaZakladce(Dictionary<string, string> kolumnyGridaWydatki)
		{
			if (kolumnyGridaWydatki != null)
			{
				if (kolumnyGridaWydatki.ContainsKey(gridColumnZlecStalWydT1.FieldName))
					gridColumnZlecStalWydT1.Caption = kolumnyGridaWydatki[gridColumnZlecStalWydT1.FieldName];

				if (kolumnyGridaWydatki.ContainsKey(gridColumnZlecStalWydT2.FieldName))
					gridColumnZlecStalWydT2.Caption = kolumnyGridaWydatki[gridColumnZlecStalWydT2.FieldName];

				if (kolumnyGridaWydatki.ContainsKey(gridColumnZlecStalWydT3.FieldName))
					gridColumnZlecStalWydT3.Caption = kolumnyGridaWydatki[gridColumnZlecStalWydT3.FieldName];

				if (kolumnyGridaWydatki.ContainsKey(gridColumnZlecStalWydT4.FieldName))
					gridColumnZlecStalWydT4.Caption = kolumnyGridaWydatki[gridColumnZlecStalWydT4.FieldName];

				if (kolumnyGridaWydatki.ContainsKey(gridColumnZlecStalWydT5.FieldName))
					gridColumnZlecStalWydT5.Caption = kolumnyGridaWydatki[gridColumnZlecStalWydT5.FieldName];

				if (kolumnyGridaWydatki.ContainsKey(gridColumnZlecStalWydT6.FieldName))
					gridColumnZlecStalWydT6.Caption = kolumnyGridaWydatki[gridColumnZlecStalWydT6.FieldName];

				if (kolumnyGridaWydatki.ContainsKey(gridColumnZlecStalWydT7.FieldName))
					gridColumnZlecStalWydT7.Caption = kolumnyGridaWydatki[gridColumnZlecStalWydT7.FieldName];

				if (kolumnyGridaWydatki.ContainsKey(gridColumnZlecStalWydT8.FieldName))
					gridColumnZlecStalWydT8.Caption = kolumnyGridaWydatki[gridColumnZlecStalWydT8.FieldName];

				if (kolumnyGridaWydatki.ContainsKey(gridColumnZlecStalWydL1.FieldName))
					gridColumnZlecStalWydL1.Caption = kolumnyGridaWydatki[gridColumnZlecStalWydL1.FieldName];

				if (kolumnyGridaWydatki.ContainsKey(gridColumnZlecStalWydL2.FieldName))
					gridColumnZlecStalWydL2.Caption = kolumnyGridaWydatki[gridColumnZlecStalWydL2.FieldName];

				if (kolumnyGridaWydatki.ContainsKey(gridColumnZlecStalWydL3.FieldName))
					gridColumnZlecStalWydL3.Caption = kolumnyGridaWydatki[gridColumnZlecStalWydL3.FieldName];

				if (kolumnyGridaWydatki.ContainsKey(gridColumnZlecStalWydL4.FieldName))
					gridColumnZlecStalWydL4.Caption = kolumnyGridaWydatki[gridColumnZlecStalWydL4.FieldName];

				if (kolumnyGridaWydatki.ContainsKey(gridColumnZlecStalWydL5.FieldName))
					gridColumnZlecStalWydL5.Caption = kolumnyGridaWydatki[gridColumnZlecStalWydL5.FieldName];

				if (kolumnyGridaWydatki.ContainsKey(gridColumnZlecStalWydL6.FieldName))
					gridColumnZlecStalWydL6.Caption = kolumnyGridaWydatki[gridColumnZlecStalWydL6.FieldName];

				if (kolumnyGridaWydatki.ContainsKey(gridColumnZlecStalWydL7.FieldName))
					gridColumnZlecStalWydL7.Caption = kolumnyGridaWydatki[gridColumnZlecStalWydL7.FieldName];

				if (kolumnyGridaWydatki.ContainsKey(gridColumnZlecStalWydL8.FieldName))
					gridColumnZlecStalWydL8.Caption = kolumnyGridaWydatki[gridColumnZlecStalWydL8.FieldName];
			}

			UstawKontrolkiNaZakladce();
		}

		protected override void zwolnijZasoby()
		{
			// The helpers are switched off before the base cleanup runs. Either one may be null if
			// ustawKontrolki never got past its GridControl guard.
			sortowaniePoWieluKolumnachWGridach?.Wylacz();
			wyborWieluKolumnWGridach?.Wylacz();

			base.zwolnijZasoby();
		}

		private void zlecStalWydGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column == gridColumnZlecStalWydCzestotliwosc)
			{
				// A null value is shown as Nigdy. The enum's description is passed through t() for
				// display.
				var wartosc = e.Value != null ? (Czestotliwosc)e.Value : Czestotliwosc.Nigdy;

				e.DisplayText = t(wartosc.GetEnumDescription());
			}
			else if (e.Column == gridColumnZlecStalWydKoniecZlecenia)
			{
				// A null value falls back to Nieskonczonosc in the same way.
				var wartosc = e.Value != null ? (KoniecZleceniaStalego)e.Value : KoniecZleceniaStalego.Nieskonczonosc;
				e.DisplayText = t(wartosc.GetEnumDescription());
			}
			else if (e.Column == gridColumnZlecStalWydIloscDniDoWykonania)
			{
				// Indexes dataSource directly by ListSourceRowIndex; rows outside the list's range
				// keep the grid's default text.
				if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < dataSource.Count)
				{
					var zlecStalWyd = dataSource[e.ListSourceRowIndex];

					if (zlecStalWyd != null)
					{
						// The day count is blanked for orders that never run, run only manually,
						// or are inactive.
						if (zlecStalWyd.Czestotliwosc == Czestotliwosc.Nigdy || zlecStalWyd.Czestotliwosc == Czestotliwosc.UruchamianeRecznie || zlecStalWyd.Aktywne == false)
							e.DisplayText = null;
						else
							e.DisplayText = zlecStalWyd.IloscDniDoWykonania.HasValue ? zlecStalWyd.IloscDniDoWykonania.Value.ToString() : null;
					}
					else
						e.DisplayText = null;
				}
			}
			else if (e.Column == gridColumnZlecStalWydKwota)
			{
				if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < dataSource.Count)
				{
					var zlecStalWyd = dataSource[e.ListSourceRowIndex];

					if (zlecStalWyd != null)
					{
						// A Kwota of zero or less is shown as the translated word "zmienna"; for
						// example, Kwota 0m displays t("zmienna"). Any other amount keeps the
						// bound value when it is a string, and otherwise shows nothing.
						e.DisplayText = zlecStalWyd.Kwota <= 0m ? t("zmienna") : e.Value as string;
					}
					else
						e.DisplayText = null;
				}
			}
		}

		private void zlecStalWydGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			// The column is bound to a display field, so ordering by the decimal Kwota keeps 25
			// before 100, which a comparison of the text "100" and "25" would reverse. Columns
			// other than this one keep the default sort because Handled stays false.
			if (e.Column == gridColumnZlecStalWydKwota)
			{
				var zlecStalWyd1 = e.RowObject1 as vZlecenieStaleWydatek;
				var zlecStalWyd2 = e.RowObject2 as vZlecenieStaleWydatek;

				e.Handled = true;

				e.Result = zlecStalWyd1.Kwota.CompareTo(zlecStalWyd2.Kwota);
			}
		}

		private void zlecStalWydGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			GridView_OnFocusedRowChanged?.Invoke(sender, e);
		}

		private void zlecStalWydGridView_DoubleClick(object sender, EventArgs e)
		{
			var view = sender as GridView;
			if (view != null)
			{
				// The hit test limits editing to double-clicks on data cells, so a double-click on
				// a header or empty area raises nothing.
				var pt = view.GridControl.PointToClient(Control.MousePosition);
				var info = view.CalcHitInfo(pt);

				if (info != null && info.InRowCell)
				{
					// The order passed on is WybraneZlecenie, so it can be null if no valid data
					// row has focus.
					EdytujZlecenie?.Invoke(sender, new vZlecenieStaleWydatekEventArgs(WybraneZlecenie));
				}
			}
		}

		private void zlecStalWydGridView_RowCountChanged(object sender, EventArgs e)
		{
			GridView_OnRowCountChanged?.Invoke(sender, e);
		}

		private void zlecStalWydGridView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			GridView_OnKeyDown?.Invoke(sender, e);
		}

		private void zlecStalWydGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			GridView_OnPopupMenuShowing?.Invoke(sender, e);
		}

		private void zlecStalWydGridView_FilterPopupExcelData(object sender, FilterPopupExcelDataEventArgs e)
		{
			// Only the tag column gets this filter list. Each tag returned by RozbijTagi becomes a
			// checked item whose filter is Contains on Tagi, so a row matches when its tag string
			// contains that tag.
			if (e.Column.FieldName == nameof(vZlecenieStaleWydatek.Tagi))
			{
				foreach (var elementFiltra in MetodyStatyczne.RozbijTagi(dataSource.Select(s => s.Tagi), int.MaxValue))
					e.AddFilter(elementFiltra, new FunctionOperator(FunctionOperatorType.Contains, new OperandProperty(nameof(vZlecenieStaleWydatek.Tagi)), new OperandValue(elementFiltra)));
			}
		}

		private void zlecStalWydGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			var wiersz = ((GridView)sender).GetRow(e.RowHandle) as vZlecenieStaleWydatek;

			if (wiersz != null)
			{
				var cell = e.Cell as GridCellInfo;

				// An order with a null or empty overpayment list loses its expand button, so no
				// empty detail level can be opened.
				if (wiersz.Nadplaty?.Any() != true && cell.CellButtonRect != Rectangle.Empty)
				{
					cell.CellButtonRect = Rectangle.Empty;
				}
			}
		}

		public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
		{
			// The setting goes through the private setter, so layout and captions are refreshed
			// only when the string differs.
			UstawieniaGrida = ustawieniaGrida;
		}

		private void nadplatyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			if (e.Column == gridColumnNadplatyKwota)
			{
				var nadplata1 = e.RowObject1 as vZlecenieStaleNadplata;
				var nadplata2 = e.RowObject2 as vZlecenieStaleNadplata;

				e.Handled = true;

				// This is the same numeric ordering as the main amount column, applied to
				// overpayment rows of type vZlecenieStaleNadplata.
				e.Result = nadplata1.Kwota.CompareTo(nadplata2.Kwota);
			}
		}

		/// <summary>
		/// Each detail view is fitted to its own rows at the moment it is expanded, because detail
		/// views are built per master row.
		/// </summary>
		private void zlecStalWydGridView_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
		{
			((sender as GridView).GetVisibleDetailView(e.RowHandle) as GridView)?.BestFitColumns();
		}

		private void gridViewRozliczenieNadplaty_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			if (e.Column == gridColumnRozliczenieNadplatyKwota)
			{
				var rozliczenieNadplaty1 = e.RowObject1 as RozliczenieNadplaty;
				var rozliczenieNadplaty2 = e.RowObject2 as RozliczenieNadplaty;

				e.Handled = true;

				// Settlement rows are sorted by their numeric Kwota rather than by displayed text.
				e.Result = rozliczenieNadplaty1.Kwota.CompareTo(rozliczenieNadplaty2.Kwota);
			}
		}

		private void nadplatyGridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			var nadplata = ((GridView)sender).GetRow(e.RowHandle) as vZlecenieStaleNadplata;

			if (nadplata != null)
			{
				var cell = e.Cell as GridCellInfo;

				// Removes the expand button from overpayments with no settlements, in the same way
				// as the master level.
				if (nadplata.Rozliczenia?.Any() != true && cell.CellButtonRect != Rectangle.Empty)
				{
					cell.CellButtonRect = Rectangle.Empty;
				}
			}
		}

		private void nadplatyGridView_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
		{
			((sender as GridView).GetVisibleDetailView(e.RowHandle) as GridView)?.BestFitColumns();
		}

		private void nadplatyGridView_RowStyle(object sender, RowStyleEventArgs e)
		{
			var viw = sender as GridView;

			// Rows whose visible state is Hidden are skipped, so only rows the view may show are
			// styled.
			if (viw != null && viw.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden)
			{
				var nadplata = viw.GetRow(e.RowHandle) as vZlecenieStaleNadplata;

				if (nadplata != null)
				{
					// The explicit "== true" check lets Rozliczona be nullable; only settled
					// overpayments are restyled.
					if (nadplata.Rozliczona == true)
					{
						var skin = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
						// Uses the skin's "ReadOnly" colour as the background when the active skin
						// defines it, and LightGray otherwise.
						var readOnlyColor = skin.Colors.Contains("ReadOnly") ? skin.Colors["ReadOnly"] : Color.LightGray;
						var grayColor = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);
						e.Appearance.BackColor = readOnlyColor;

						// If the background matches the skin's gray text colour, gray text would
						// not be readable on it, so black is used instead.
						if (readOnlyColor == grayColor)
							e.Appearance.ForeColor = Color.Black;
						else
							e.Appearance.ForeColor = grayColor;
					}
				}
			}
		}
	}
}

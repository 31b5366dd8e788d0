/*
 * Shows a grid of receipts beside a file preview panel and lets the owner open a receipt's
 * attachment or its linked expenses. The owner supplies the receipts through DataSource, the
 * receipt-to-payment links through ParagonyPlatnosci and the expense rows through vWydatki. Grid
 * events either drive internal behaviour or are re-raised through the public events. At runtime
 * the child controls are created in OnLoad, not in the constructor. Until then, ustawKontrolki
 * only sets the header text, and the grid is bound and laid out when the control loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Kontrolki;
using DralaVel.Okna.ObslugaXtraGrida;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
#pragma warning disable 612

namespace BeltaNix.FinanseDomowe2.Kontrolki.Narzedzia
{
	[ToolboxItem(true)]
	public class ZakladkaMenedzerParagonow : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
	{
		#region Pola
		/// <summary>
		/// Last layout string received from the owner. ustawKontrolki restores it onto the grid
		/// view.
		/// </summary>
		string ustawieniaGrida;
		/// <summary>
		/// Receipts bound to the grid. Replacing the list rebinds the grid through ustawKontrolki.
		/// </summary>
		private BindingList<vParagon> dataSource;
		#endregion

		/// <summary>
		/// Raised when a data cell is double-clicked. Its argument carries WybranyParagon, which
		/// may be null.
		/// </summary>
		public event EventHandler<ParagonEventArgs> EdytujParagon;
		public event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;
		public event EventHandler<KeyEventArgs> GridView_OnKeyDown;
		public event EventHandler<EventArgs> GridView_OnRowCountChanged;

		#region Właściwości

		/// <summary>
		/// Układy tabel użytkownikow
		/// </summary>
		[Browsable(false)]
		public string UstawieniaGrida
		{
			// Returns the view's current serialized layout, and falls back to the stored string
			// when serialization yields null.
			get => GridView.SerializujUstawieniaGrida() ?? ustawieniaGrida;

			private set
			{
				// String.Compare treats two nulls as equal, so setting the same value again does
				// not re-run ustawKontrolki.
				if (String.Compare(ustawieniaGrida, value) != 0)
				{
					ustawieniaGrida = value;
					ustawKontrolki();
				}
			}
		}

		public GridControl GridControl => managerParagonowGridControl;
		public GridView GridView => managerParagonowGridView;
		public FileViewer FileViewer => fileViewer;

		/// <summary>
		/// Built fresh on every read from GridView.Columns, keyed by FieldName. A later column with
		/// the same FieldName overwrites an earlier one.
		/// </summary>
		public Dictionary<string, string> KolumnyGrida => wlasciwoscNaglowekKolumny();

		public Dictionary<string, GridColumn> WlasciwoscKolumnaGrida => wlasciwoscKolumna();

		[Browsable(false)]
		public BindingList<vParagon> DataSource
		{
			get => dataSource;

			set
			{
				if (dataSource != value)
				{
					dataSource = value;
					ustawKontrolki();
				}
			}
		}

		/// <summary>
		/// Links between receipts and payments. The four Istnieja/Id methods read it, and
		/// CustomRowCellEdit calls those methods for every Płatności cell. Null counts as no links.
		/// </summary>
		[Browsable(false)]
		public BindingList<vParagonPlatnosc> ParagonyPlatnosci { get; set; }


		/// <summary>
		/// A missing view or an invalid focused handle becomes Int32.MinValue, so both fall under
		/// the &lt; 0 test and give null. Any other negative handle also gives null. For example, a
		/// focused handle of 3 passes and returns that row cast to vParagon.
		/// </summary>
		public vParagon WybranyParagon =>
			(managerParagonowGridView?.IsValidRowHandle(managerParagonowGridView.FocusedRowHandle) ?? false
				 ? managerParagonowGridView.FocusedRowHandle
				 : Int32.MinValue) < 0
				? null
				: managerParagonowGridView?.GetFocusedRow() as vParagon;

		/// <summary>
		/// Used only to look up expense rows by id for display text and for the expense list
		/// window. Assigning it does not refresh the grid.
		/// </summary>
		public IEnumerable<vWydatek> vWydatki { private get; set; }

		#endregion

		#region Konstruktorik
		/// <summary>
		/// Konstruktorik
		/// </summary>
		public ZakladkaMenedzerParagonow()
		{
			// Only the designer builds the controls here. At runtime GridControl stays null until
			// OnLoad calls InitializeComponent.
			if (JestWTrybieProjektowania)
			{
				InitializeComponent();
				ustawKontrolki();
			}
		}

		#endregion

		#region Metody
		#region Prywatne
		/// <summary>
		/// Ustawienia np. jezykowe kontrolek
		/// </summary>
		private void ustawKontrolki()
		{
			TekstNaglowka = t("Menedżer paragonów");
			PokazPrzyciskZamknij = false;
			// Before OnLoad has created the grid, only the header settings above are applied.
			// Binding, captions and layout wait until the control loads.
			if (GridControl != null)
			{
				GridControl.DataSource = dataSource;

				gridColumnParagonNazwa.Caption = t("Nazwa");
				gridColumnParagonDataDodania.Caption = t("Data dodania");
				gridColumnParagonKomentarz.Caption = t("Komentarz");
				gridColumnParagonTagi.Caption = t("Znaczniki");
				gridColumnParagonOsoba.Caption = t("Osoba");
				gridColumnParagonZalacznik.Caption = t("Załącznik");
				gridColumnParagonWydatek.Caption = t("Płatności");
				gridColumnParagonDataZakupu.Caption = t("Data zakupu");
				gridColumnParagonDataKoncaGwarancji.Caption = t("Koniec gwarancji");
				gridColumnParagonDataKoncaRekojmi.Caption = t("Koniec rękojmi");

				// Applies the stored layout to the view. The BeforeLoadLayout handler can still
				// reject it when the layout version differs.
				GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);

				UstawKontrolkiZaleznieOdWybranychModulow();
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Runtime path: the controls are built here on first load, so every grid event handler
			// is wired only from this point on.
			if (GridControl == null)
				InitializeComponent();

			ustawKontrolki();
		}

		private Dictionary<string, string> wlasciwoscNaglowekKolumny()
		{
			Dictionary<string, string> nazwyNaglowkow = new Dictionary<string, string>();
			foreach (GridColumn kolumna in GridView.Columns)
				nazwyNaglowkow[kolumna.FieldName] = kolumna.Caption;
			return nazwyNaglowkow;
		}

		private Dictionary<string, GridColumn> wlasciwoscKolumna()
		{
			Dictionary<string, GridColumn> kolumny = new Dictionary<string, GridColumn>();
			foreach (GridColumn kolumna in GridView.Columns)
				kolumny[kolumna.FieldName] = kolumna;
			return kolumny;
		}

		/// <summary>
		/// Ustawia kontrolki na zakłądąę zaleznie od aktywnych modułó
		/// </summary>
		public void UstawKontrolkiZaleznieOdWybranychModulow() { }

		/// <summary>
		/// Tablica wiersz wyswietlanych w ramach przewijanego widoku danych.
		/// </summary>
		public int[] WyswietlaneWiersze() =>
			GridView.PobierzUchwytyWyswietlanychWierszy();

		/// <summary>
		/// Ukrywa kolumne powiązanaz właściwością
		/// </summary>
		/// <param name="wlasciwoscPowiazanaZKolumna"></param>
		public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
		{
			// When no column has that FieldName, TryGetValue leaves kolumna null and the call does
			// nothing.
			wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out GridColumn kolumna);

			if (kolumna != null)
			{
				kolumna.Visible = false;
				// Also removing the column from the customization form and the expression editor
				// keeps the user from showing it again.
				kolumna.OptionsColumn.ShowInCustomizationForm = false;
				kolumna.OptionsColumn.ShowInExpressionEditor = false;
			}
		}

		/// <inheritdoc />
		public override void UstawKontrolkiNaZakladce()
		{
			base.UstawKontrolkiNaZakladce();

			GridView?.BestFitColumns();

			ActiveControl = GridControl;

			// Re-runs the focused-row handler so the preview shows the current row's attachment.
			// When the view is missing, -1 is passed as both handles.
			managerParagonowGridView_FocusedRowChanged(GridView, new FocusedRowChangedEventArgs(GridView?.FocusedRowHandle ?? -1, GridView?.FocusedRowHandle ?? -1));
		}

		/// <summary>
		/// Swaps in the buttonless editor for cells that have nothing to open. The button therefore
		/// appears only when an attachment path exists, or when the receipt has at least one linked
		/// expense or income.
		/// </summary>
		private void managerParagonowGridView_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
		{
			vParagon ekstraPlatnosc = managerParagonowGridView.GetRow(e.RowHandle) as vParagon;
			if (ekstraPlatnosc != null)
			{

				if (e.Column == gridColumnParagonZalacznik)
				{
					if (String.IsNullOrEmpty(ekstraPlatnosc.Zalacznik))
						e.RepositoryItem = paragonPustyRepositoryItemButtonEdit;
				}
				else if (e.Column == gridColumnParagonWydatek)
				{
					// The button stays if either an expense or an income link exists. The click
					// handler, however, acts only on expense links.
					if (!IstniejaWydatkiPowiazaneZParagonem(ekstraPlatnosc.IdParagon) &&
						!IstniejaPrzychodyPowiazaneZParagonem(ekstraPlatnosc.IdParagon))
						e.RepositoryItem = paragonPustyRepositoryItemButtonEdit;
				}
			}
		}

		private void managerParagonowGridView_DoubleClick(object sender, EventArgs e)
		{
			GridView gridView = sender as GridView;
			if (gridView != null)
			{
				// MousePosition is in screen coordinates, so it is converted to grid coordinates
				// before hit-testing. Double-clicks on headers or empty space are then ignored.
				Point pt = gridView.GridControl.PointToClient(MousePosition);
				GridHitInfo info = gridView.CalcHitInfo(pt);

				if (info != null && info.InRowCell)
					EdytujParagon?.Invoke(sender, new ParagonEventArgs(WybranyParagon));
			}
		}

		private void managerParagonowGridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
		{
			GridView_OnPopupMenuShowing?.Invoke(sender, e);
		}

		private void splitContainerControlParagony_SplitGroupPanelCollapsed(object sender, SplitGroupPanelCollapsedEventArgs e)
		{
			// Re-runs the focused-row handler on collapse or expand. Because that handler skips
			// work while the panel is collapsed, the preview is reloaded only when the panel is
			// shown.
			managerParagonowGridView_FocusedRowChanged(managerParagonowGridView, new FocusedRowChangedEventArgs(managerParagonowGridView.FocusedRowHandle, managerParagonowGridView.FocusedRowHandle));
		}

		private void managerParagonowGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			// While the preview panel is collapsed, no file is loaded and the viewer keeps its
			// previous content.
			if ((GridView != null) && (!splitContainerControlParagony.Collapsed))
			{
				// Clears first, so an invalid handle or a receipt with no row object leaves the
				// viewer empty.
				fileViewer.Clear();

				vParagon paragon = managerParagonowGridView.IsValidRowHandle(e.FocusedRowHandle)
									   ? managerParagonowGridView.GetRow(e.FocusedRowHandle) as vParagon
									   : null;

				if (paragon != null)
				{
					fileViewer.PokazPlik(paragon.Zalacznik);
				}
			}
		}

		private void wydatekDlaParagonuRepositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			// Resolves the focused receipt with the same rule as WybranyParagon.
			vParagon paragon = ((managerParagonowGridView?.IsValidRowHandle(managerParagonowGridView.FocusedRowHandle) ?? false
									? managerParagonowGridView.FocusedRowHandle
									: Int32.MinValue) < 0
									? null
									: managerParagonowGridView?.GetFocusedRow()) as vParagon;

			// Index 0 is the only button defined on this editor. Only expense links are listed,
			// through a modeless window owned by this control.
			if ((paragon != null) && (e.Button.Index == 0))
				if (IstniejaWydatkiPowiazaneZParagonem(paragon.IdParagon))
				{
					List<int> idWydatkowPowiazanychZParagonem = IdWydatkowPowiazanychZParagonem(paragon.IdParagon);
					List<vWydatek> paragonWydatki = vWydatki.Where(w => idWydatkowPowiazanychZParagonem.Contains(w.IdWydatek)).ToList();
					FormPokazWydatki pokazWydatki = new FormPokazWydatki(null, paragonWydatki);
					pokazWydatki.Show(this);
				}
		}

		private void wydatekDlaParagonuRepositoryItemButtonEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			// Only integer cell values are treated as expense ids. Any other value keeps its
			// default display text.
			int? id = e.Value as int?;

			if (id.HasValue)
			{
				// An id with no matching row in vWydatki produces a null display text.
				vWydatek wydatek = vWydatki.FirstOrDefault(w => w.IdWydatek == id.Value);
				if (wydatek != null)
					e.DisplayText = wydatek.NazwaKategorii;
				else
					e.DisplayText = null;
			}
		}

		private void zalacznikDoParagonuRepositoryItemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (WybranyParagon != null)
			{
				// Opens the stored path with the system's default program when the file exists.
				// Otherwise it shows an error box and does nothing else.
				if (System.IO.File.Exists(WybranyParagon.Zalacznik))
				{
					DralaVel.Wspolne.Wspolne.UruchomPlikWDomyslnymProgramie(WybranyParagon.Zalacznik);
				}
				else
				{
					DevExpress.XtraEditors.XtraMessageBox.Show(t("Plik załączony do paragonu nie istnieje"), t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		private void ZakladkaMenedzerParagonow_BackColorChanged(object sender, EventArgs e)
		{
			// Keeps the preview and the splitter in the same background colour as the tab.
			fileViewer.BackColor = this.BackColor;
			splitContainerControlParagony.BackColor = this.BackColor;
		}

		private void managerParagonowGridView_KeyDown(object sender, KeyEventArgs e)
		{
			GridView_OnKeyDown?.Invoke(sender, e);
		}

		/// <summary>
		/// Ustawia ustawienia użytkownika dotyczące wyglądu grida okna dialogowego
		/// </summary>
		/// <param name="ustawieniaGrida"></param>
		/// <param name="ustawienieProgramu"></param>
		public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
		{
			// Goes through the property setter, so the grid is re-laid out only when the string
			// changes.
			UstawieniaGrida = ustawieniaGrida;
		}

		private void managerParagonowGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			// Styles only valid rows that are not hidden.
			if (managerParagonowGridView.IsValidRowHandle(e.RowHandle) &&
				(managerParagonowGridView.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden))
			{
				if (e.Column == gridColumnParagonDataKoncaGwarancji)
				{
					vParagon paragon = managerParagonowGridView.GetRow(e.RowHandle) as vParagon;
					if (paragon != null)
						if (paragon.KoniecGwarancji.HasValue)
							if (paragon.KoniecGwarancji.Value < DateTime.Now)
							{
								e.Appearance.BackColor = UstawieniaProgramu.WydatkiKolorWykresu;
								e.Appearance.ForeColor = Color.Black;
							}
				}
				else if (e.Column == gridColumnParagonDataKoncaRekojmi)
				{
					vParagon paragon = managerParagonowGridView.GetRow(e.RowHandle) as vParagon;
					if (paragon != null)
						if (paragon.KoniecRekojmi.HasValue)
							if (paragon.KoniecRekojmi.Value < DateTime.Now)
							{
								e.Appearance.BackColor = UstawieniaProgramu.WydatkiKolorWykresu;
								e.Appearance.ForeColor = Color.Black;
							}
				}
			}
		}

		/// <summary>
		/// Czy paragon ma powiązane wydatki
		/// </summary>
		/// <param name="idParagon"></param>
		public Boolean IstniejaWydatkiPowiazaneZParagonem(int idParagon)
		{
			BindingList<vParagonPlatnosc> platnosci = ParagonyPlatnosci;

			if (platnosci == null)
				return false;

			// True when any link has kind Wydatek and the given receipt id. A null link list
			// returns false.
			return platnosci.Where(c => c.RodzajPlatnosci == RodzajPlatnosci.Wydatek && c.IdParagon == idParagon).Count() > 0;
		}

		/// <summary>
		/// Zwraca identyfikatory wydatkow powiązanych z paragonem
		/// </summary>
		/// <param name="idParagon"></param>
		public List<int> IdWydatkowPowiazanychZParagonem(int idParagon)
		{
			// Returns an empty list rather than null when there are no links. This guard also
			// covers a null ParagonyPlatnosci before the query below.
			if (!IstniejaWydatkiPowiazaneZParagonem(idParagon))
				return new List<int>();

			// IdPlatnosc of each Wydatek link is the id matched against vWydatek.IdWydatek in the
			// button handler.
			return ParagonyPlatnosci.Where(c => c.RodzajPlatnosci == RodzajPlatnosci.Wydatek && c.IdParagon == idParagon).Select(s => s.IdPlatnosc).ToList();
		}


		/// <summary>
		/// Czy paragon ma powiązane przychody
		/// </summary>
		/// <param name="idParagon"></param>
		public Boolean IstniejaPrzychodyPowiazaneZParagonem(int idParagon)
		{
			BindingList<vParagonPlatnosc> platnosci = ParagonyPlatnosci;

			if (platnosci == null)
				return false;

			// Same test as for expenses, with kind Przychod.
			return platnosci.Where(c => c.RodzajPlatnosci == RodzajPlatnosci.Przychod && c.IdParagon == idParagon).Count() > 0;
		}

		/// <summary>
		/// Zwraca identyfikatory przychodow powiązanych z paragonem
		/// </summary>
		/// <param name="idParagon"></param>
		public List<int> IdPrzychodowPowiazanychZParagonem(int idParagon)
		{
			// Same shape as the expense list. It yields the IdPlatnosc values of Przychod links,
			// or an empty list.
			if (!IstniejaPrzychodyPowiazaneZParagonem(idParagon))
				return new List<int>();

			return ParagonyPlatnosci.Where(c => c.RodzajPlatnosci == RodzajPlatnosci.Przychod && c.IdParagon == idParagon).Select(s => s.IdPlatnosc).ToList();
		}
		#endregion
		#region Zdarzenia


		private void managerParagonowGridView_RowCountChanged(object sender, EventArgs e)
		{
			// Forwards the event first, then reloads the preview, because filtering or data
			// changes can move the focused row.
			GridView_OnRowCountChanged?.Invoke(sender, e);
			managerParagonowGridView_FocusedRowChanged(sender, new FocusedRowChangedEventArgs(GridView?.FocusedRowHandle ?? -1, GridView?.FocusedRowHandle ?? -1));
		}

		private void managerParagonowGridView_FilterPopupExcelData(object sender, FilterPopupExcelDataEventArgs e)
		{
			// Replaces the Excel filter values for the Tagi column with one entry per tag found
			// across all bound receipts.
			if (e.Column.FieldName == "Tagi")
			{
				IEnumerable<String> wszystkieTagi = MetodyStatyczne.RozbijTagi(dataSource.Select(s => s.Tagi), int.MaxValue);
				foreach (string tag in wszystkieTagi)
				{
					// Each entry is a Contains test on the whole Tagi string, so it matches that
					// tag text anywhere inside it.
					e.AddFilter(tag, new DevExpress.Data.Filtering.FunctionOperator(DevExpress.Data.Filtering.FunctionOperatorType.Contains, new DevExpress.Data.Filtering.OperandProperty("Tagi"), new DevExpress.Data.Filtering.OperandValue(tag)));
				}
			}
		}

		private void managerParagonowGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			// Handled = true skips the grid's default comparison for this column. Null names and
			// paths are compared as empty strings.
			if (e.Column == gridColumnParagonZalacznik)
			{
				DralaVel.FinanseDomowe2.Interfejsy.IZalacznik wiersz1 = e.RowObject1 as DralaVel.FinanseDomowe2.Interfejsy.IZalacznik;
				DralaVel.FinanseDomowe2.Interfejsy.IZalacznik wiersz2 = e.RowObject2 as DralaVel.FinanseDomowe2.Interfejsy.IZalacznik;
				e.Handled = true;
				int result = (wiersz1.NazwaPlikuZalacznikaWyswietlana ?? String.Empty).CompareTo(wiersz2.NazwaPlikuZalacznikaWyswietlana ?? String.Empty);
				// Ties on the displayed file name are broken by the full path. For example, two
				// "a.pdf" files in different folders are ordered by folder.
				if (result == 0)
					result = (wiersz1.Zalacznik ?? String.Empty).CompareTo(wiersz2.Zalacznik ?? String.Empty);

				e.Result = result;
			}
		}


		private void managerParagonowGridView_BeforeLoadLayout(object sender, LayoutAllowEventArgs e)
		{
			GridView view = sender as GridView;
			// Accepts a saved layout only when its version equals the view's LayoutVersion, which
			// InitializeComponent sets to "2". Other versions leave the designer layout in place.
			e.Allow = ((LayoutUpgradeEventArgs)e).PreviousVersion == view?.OptionsLayout?.LayoutVersion;
		}
		#endregion
		#endregion

		#region Kod wygenerowany przez projektanta

		private IContainer components = null;
		private SplitContainerControl splitContainerControlParagony;
		private GridControl managerParagonowGridControl;
		private GridView managerParagonowGridView;
		private GridColumn gridColumnParagonNazwa;
		private GridColumn gridColumnParagonDataDodania;
		private GridColumn gridColumnParagonKomentarz;
		private GridColumn gridColumnParagonTagi;
		private GridColumn gridColumnParagonOsoba;
		private GridColumn gridColumnParagonZalacznik;
		private RepositoryItemButtonEdit zalacznikDoParagonuRepositoryItemButtonEdit;
		private GridColumn gridColumnParagonWydatek;
		private RepositoryItemButtonEdit wydatekDlaParagonuRepositoryItemButtonEdit;
		private RepositoryItemImageComboBox repositoryItemImageComboBox1;
		/// <summary>
		/// Buttonless, hidden-text editor that CustomRowCellEdit puts on cells where there is
		/// nothing to open.
		/// </summary>
		private RepositoryItemButtonEdit paragonPustyRepositoryItemButtonEdit;
		private FileViewer fileViewer;
		private ImageCollection imageCollection10x10;
		private GridColumn gridColumnParagonDataZakupu;
		private GridColumn gridColumnParagonDataKoncaGwarancji;
		private GridColumn gridColumnParagonDataKoncaRekojmi;

		/// <summary>
		/// Disposes the designer container, which holds the image collection among other
		/// components.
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
		/// Creates the split view with the grid on the left and the file viewer in the collapsible
		/// right panel. It also wires every grid and editor handler in this class, and raising
		/// LayoutVersion invalidates previously saved layouts.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ZakladkaMenedzerParagonow));
			this.splitContainerControlParagony = new SplitContainerControl();
			this.managerParagonowGridControl = new GridControl();
			this.managerParagonowGridView = new GridView();
			this.gridColumnParagonNazwa = new GridColumn();
			this.gridColumnParagonDataZakupu = new GridColumn();
			this.gridColumnParagonDataKoncaGwarancji = new GridColumn();
			this.gridColumnParagonDataKoncaRekojmi = new GridColumn();
			this.gridColumnParagonDataDodania = new GridColumn();
			this.gridColumnParagonKomentarz = new GridColumn();
			this.gridColumnParagonTagi = new GridColumn();
			this.gridColumnParagonOsoba = new GridColumn();
			this.gridColumnParagonZalacznik = new GridColumn();
			this.zalacznikDoParagonuRepositoryItemButtonEdit = new RepositoryItemButtonEdit();
			this.gridColumnParagonWydatek = new GridColumn();
			this.wydatekDlaParagonuRepositoryItemButtonEdit = new RepositoryItemButtonEdit();
			this.repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
			this.imageCollection10x10 = new ImageCollection(this.components);
			this.paragonPustyRepositoryItemButtonEdit = new RepositoryItemButtonEdit();
			this.fileViewer = new FileViewer();
			((ISupportInitialize)(this.panelControlKontener)).BeginInit();
			this.panelControlKontener.SuspendLayout();
			((ISupportInitialize)(this.errorProvider)).BeginInit();
			((ISupportInitialize)(this.splitContainerControlParagony)).BeginInit();
			this.splitContainerControlParagony.SuspendLayout();
			((ISupportInitialize)(this.managerParagonowGridControl)).BeginInit();
			((ISupportInitialize)(this.managerParagonowGridView)).BeginInit();
			((ISupportInitialize)(this.zalacznikDoParagonuRepositoryItemButtonEdit)).BeginInit();
			((ISupportInitialize)(this.wydatekDlaParagonuRepositoryItemButtonEdit)).BeginInit();
			((ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
			((ISupportInitialize)(this.imageCollection10x10)).BeginInit();
			((ISupportInitialize)(this.paragonPustyRepositoryItemButtonEdit)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControlKontener
			// 
			this.panelControlKontener.Controls.Add(this.splitContainerControlParagony);
			this.panelControlKontener.Size = new Size(593, 328);
			// 
			// splitContainerControlParagony
			// 
			this.splitContainerControlParagony.CollapsePanel = SplitCollapsePanel.Panel2;
			this.splitContainerControlParagony.Dock = DockStyle.Fill;
			this.splitContainerControlParagony.Location = new Point(0, 0);
			this.splitContainerControlParagony.Name = "splitContainerControlParagony";
			this.splitContainerControlParagony.Panel1.Controls.Add(this.managerParagonowGridControl);
			this.splitContainerControlParagony.Panel1.Text = "Panel1";
			this.splitContainerControlParagony.Panel2.Controls.Add(this.fileViewer);
			this.splitContainerControlParagony.Panel2.MinSize = 100;
			this.splitContainerControlParagony.Panel2.Text = "Panel2";
			this.splitContainerControlParagony.Size = new Size(593, 328);
			this.splitContainerControlParagony.SplitterPosition = 800;
			this.splitContainerControlParagony.TabIndex = 11;
			this.splitContainerControlParagony.Text = "splitContainerControl2";
			this.splitContainerControlParagony.SplitGroupPanelCollapsed += new SplitGroupPanelCollapsedEventHandler(this.splitContainerControlParagony_SplitGroupPanelCollapsed);
			// 
			// managerParagonowGridControl
			// 
			this.managerParagonowGridControl.Dock = DockStyle.Fill;
			this.managerParagonowGridControl.Location = new Point(0, 0);
			this.managerParagonowGridControl.MainView = this.managerParagonowGridView;
			this.managerParagonowGridControl.Name = "managerParagonowGridControl";
			this.managerParagonowGridControl.RepositoryItems.AddRange(new RepositoryItem[] {
			this.repositoryItemImageComboBox1,
			this.paragonPustyRepositoryItemButtonEdit,
			this.zalacznikDoParagonuRepositoryItemButtonEdit,
			this.wydatekDlaParagonuRepositoryItemButtonEdit});
			this.managerParagonowGridControl.Size = new Size(488, 328);
			this.managerParagonowGridControl.TabIndex = 9;
			this.managerParagonowGridControl.ViewCollection.AddRange(new BaseView[] {
			this.managerParagonowGridView});
			// 
			// managerParagonowGridView
			// 
			this.managerParagonowGridView.Columns.AddRange(new GridColumn[] {
			this.gridColumnParagonNazwa,
			this.gridColumnParagonDataZakupu,
			this.gridColumnParagonDataKoncaGwarancji,
			this.gridColumnParagonDataKoncaRekojmi,
			this.gridColumnParagonDataDodania,
			this.gridColumnParagonKomentarz,
			this.gridColumnParagonTagi,
			this.gridColumnParagonOsoba,
			this.gridColumnParagonZalacznik,
			this.gridColumnParagonWydatek});
			this.managerParagonowGridView.GridControl = this.managerParagonowGridControl;
			this.managerParagonowGridView.Name = "managerParagonowGridView";
			this.managerParagonowGridView.OptionsLayout.LayoutVersion = "2";
			this.managerParagonowGridView.RowCellStyle += new RowCellStyleEventHandler(this.managerParagonowGridView_RowCellStyle);
			this.managerParagonowGridView.CustomRowCellEdit += new CustomRowCellEditEventHandler(this.managerParagonowGridView_CustomRowCellEdit);
			this.managerParagonowGridView.PopupMenuShowing += new PopupMenuShowingEventHandler(this.managerParagonowGridView_PopupMenuShowing);
			this.managerParagonowGridView.FocusedRowChanged += new FocusedRowChangedEventHandler(this.managerParagonowGridView_FocusedRowChanged);
			this.managerParagonowGridView.FilterPopupExcelData += new FilterPopupExcelDataEventHandler(this.managerParagonowGridView_FilterPopupExcelData);
			this.managerParagonowGridView.CustomColumnSort += new CustomColumnSortEventHandler(this.managerParagonowGridView_CustomColumnSort);
			this.managerParagonowGridView.BeforeLoadLayout += new LayoutAllowEventHandler(this.managerParagonowGridView_BeforeLoadLayout);
			this.managerParagonowGridView.KeyDown += new KeyEventHandler(this.managerParagonowGridView_KeyDown);
			this.managerParagonowGridView.DoubleClick += new EventHandler(this.managerParagonowGridView_DoubleClick);
			this.managerParagonowGridView.RowCountChanged += new EventHandler(this.managerParagonowGridView_RowCountChanged);
			// 
			// gridColumnParagonNazwa
			// 
			this.gridColumnParagonNazwa.Caption = "Nazwa";
			this.gridColumnParagonNazwa.FieldName = "Nazwa";
			this.gridColumnParagonNazwa.Name = "gridColumnParagonNazwa";
			this.gridColumnParagonNazwa.OptionsColumn.AllowEdit = false;
			this.gridColumnParagonNazwa.OptionsColumn.ReadOnly = true;
			this.gridColumnParagonNazwa.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
			this.gridColumnParagonNazwa.Visible = true;
			this.gridColumnParagonNazwa.VisibleIndex = 0;
			// 
			// gridColumnParagonDataZakupu
			// 
			this.gridColumnParagonDataZakupu.Caption = "Data zakupu";
			this.gridColumnParagonDataZakupu.FieldName = "DataZakupu";
			this.gridColumnParagonDataZakupu.Name = "gridColumnParagonDataZakupu";
			this.gridColumnParagonDataZakupu.OptionsColumn.AllowEdit = false;
			this.gridColumnParagonDataZakupu.OptionsColumn.ReadOnly = true;
			this.gridColumnParagonDataZakupu.OptionsFilter.FilterPopupMode = FilterPopupMode.Excel;
			this.gridColumnParagonDataZakupu.Visible = true;
			this.gridColumnParagonDataZakupu.VisibleIndex = 1;
			// 
			// gridColumnParagonDataKoncaGwarancji
			// 
			this.gridColumnParagonDataKoncaGwarancji.Caption = "Koniec gwarancji";
			this.gridColumnParagonDataKoncaGwarancji.FieldName = "KoniecGwarancji";
			this.gridColumnParagonDataKoncaGwarancji.Name = "gridColumnParagonDataKoncaGwarancji";
			this.gridColumnParagonDataKoncaGwarancji.OptionsColumn.AllowEdit = false;
			this.gridColumnParagonDataKoncaGwarancji.OptionsColumn.ReadOnly = true;
			this.gridColumnParagonDataKoncaGwarancji.OptionsFilter.FilterPopupMode = FilterPopupMode.Excel;
			this.gridColumnParagonDataKoncaGwarancji.Visible = true;
			this.gridColumnParagonDataKoncaGwarancji.VisibleIndex = 2;
			// 
			// gridColumnParagonDataKoncaRekojmi
			// 
			this.gridColumnParagonDataKoncaRekojmi.Caption = "Koniec rękojmi";
			this.gridColumnParagonDataKoncaRekojmi.FieldName = "KoniecRekojmi";
			this.gridColumnParagonDataKoncaRekojmi.Name = "gridColumnParagonDataKoncaRekojmi";
			this.gridColumnParagonDataKoncaRekojmi.OptionsColumn.AllowEdit = false;
			this.gridColumnParagonDataKoncaRekojmi.OptionsColumn.ReadOnly = true;
			this.gridColumnParagonDataKoncaRekojmi.OptionsFilter.FilterPopupMode = FilterPopupMode.Excel;
			this.gridColumnParagonDataKoncaRekojmi.Visible = true;
			this.gridColumnParagonDataKoncaRekojmi.VisibleIndex = 3;
			// 
			// gridColumnParagonDataDodania
			// 
			this.gridColumnParagonDataDodania.Caption = "Data dodania";
			this.gridColumnParagonDataDodania.FieldName = "DataDodania";
			this.gridColumnParagonDataDodania.Name = "gridColumnParagonDataDodania";
			this.gridColumnParagonDataDodania.OptionsColumn.AllowEdit = false;
			this.gridColumnParagonDataDodania.OptionsColumn.ReadOnly = true;
			this.gridColumnParagonDataDodania.OptionsFilter.FilterPopupMode = FilterPopupMode.Excel;
			this.gridColumnParagonDataDodania.Visible = true;
			this.gridColumnParagonDataDodania.VisibleIndex = 4;
			// 
			// gridColumnParagonKomentarz
			// 
			this.gridColumnParagonKomentarz.Caption = "Komentarz";
			this.gridColumnParagonKomentarz.FieldName = "Komentarz";
			this.gridColumnParagonKomentarz.Name = "gridColumnParagonKomentarz";
			this.gridColumnParagonKomentarz.OptionsColumn.AllowEdit = false;
			this.gridColumnParagonKomentarz.OptionsColumn.ReadOnly = true;
			this.gridColumnParagonKomentarz.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
			this.gridColumnParagonKomentarz.Visible = true;
			this.gridColumnParagonKomentarz.VisibleIndex = 5;
			// 
			// gridColumnParagonTagi
			// 
			this.gridColumnParagonTagi.Caption = "Tagi";
			this.gridColumnParagonTagi.FieldName = "Tagi";
			this.gridColumnParagonTagi.Name = "gridColumnParagonTagi";
			this.gridColumnParagonTagi.OptionsColumn.AllowEdit = false;
			this.gridColumnParagonTagi.OptionsColumn.ReadOnly = true;
			this.gridColumnParagonTagi.OptionsFilter.FilterPopupMode = FilterPopupMode.Excel;
			this.gridColumnParagonTagi.Visible = true;
			this.gridColumnParagonTagi.VisibleIndex = 6;
			// 
			// gridColumnParagonOsoba
			// 
			this.gridColumnParagonOsoba.Caption = "Osoba";
			this.gridColumnParagonOsoba.FieldName = "OsobaNazwaWyswietlana";
			this.gridColumnParagonOsoba.Name = "gridColumnParagonOsoba";
			this.gridColumnParagonOsoba.OptionsColumn.AllowEdit = false;
			this.gridColumnParagonOsoba.OptionsColumn.ReadOnly = true;
			this.gridColumnParagonOsoba.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
			this.gridColumnParagonOsoba.Visible = true;
			this.gridColumnParagonOsoba.VisibleIndex = 7;
			// 
			// gridColumnParagonZalacznik
			// 
			this.gridColumnParagonZalacznik.Caption = "Załącznik";
			this.gridColumnParagonZalacznik.ColumnEdit = this.zalacznikDoParagonuRepositoryItemButtonEdit;
			this.gridColumnParagonZalacznik.FieldName = "NazwaPlikuZalacznikaWyswietlana";
			this.gridColumnParagonZalacznik.Name = "gridColumnParagonZalacznik";
			this.gridColumnParagonZalacznik.OptionsColumn.ReadOnly = true;
			this.gridColumnParagonZalacznik.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
			this.gridColumnParagonZalacznik.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
			this.gridColumnParagonZalacznik.SortMode = ColumnSortMode.Custom;
			this.gridColumnParagonZalacznik.Visible = true;
			this.gridColumnParagonZalacznik.VisibleIndex = 8;
			// 
			// zalacznikDoParagonuRepositoryItemButtonEdit
			// 
			this.zalacznikDoParagonuRepositoryItemButtonEdit.AutoHeight = false;
			this.zalacznikDoParagonuRepositoryItemButtonEdit.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.SpinLeft)});
			this.zalacznikDoParagonuRepositoryItemButtonEdit.Name = "zalacznikDoParagonuRepositoryItemButtonEdit";
			this.zalacznikDoParagonuRepositoryItemButtonEdit.ReadOnly = true;
			this.zalacznikDoParagonuRepositoryItemButtonEdit.TextEditStyle = TextEditStyles.HideTextEditor;
			this.zalacznikDoParagonuRepositoryItemButtonEdit.ButtonClick += new ButtonPressedEventHandler(this.zalacznikDoParagonuRepositoryItemButtonEdit_ButtonClick);
			// 
			// gridColumnParagonWydatek
			// 
			this.gridColumnParagonWydatek.Caption = "Płatności";
			this.gridColumnParagonWydatek.ColumnEdit = this.wydatekDlaParagonuRepositoryItemButtonEdit;
			this.gridColumnParagonWydatek.Name = "gridColumnParagonWydatek";
			this.gridColumnParagonWydatek.OptionsColumn.ReadOnly = true;
			this.gridColumnParagonWydatek.OptionsFilter.FilterPopupMode = FilterPopupMode.CheckedList;
			this.gridColumnParagonWydatek.ShowButtonMode = ShowButtonModeEnum.ShowAlways;
			this.gridColumnParagonWydatek.Visible = true;
			this.gridColumnParagonWydatek.VisibleIndex = 9;
			// 
			// wydatekDlaParagonuRepositoryItemButtonEdit
			// 
			this.wydatekDlaParagonuRepositoryItemButtonEdit.AutoHeight = false;
			this.wydatekDlaParagonuRepositoryItemButtonEdit.Buttons.AddRange(new EditorButton[] {
			new EditorButton(ButtonPredefines.SpinLeft)});
			this.wydatekDlaParagonuRepositoryItemButtonEdit.Name = "wydatekDlaParagonuRepositoryItemButtonEdit";
			this.wydatekDlaParagonuRepositoryItemButtonEdit.ReadOnly = true;
			this.wydatekDlaParagonuRepositoryItemButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.wydatekDlaParagonuRepositoryItemButtonEdit.ButtonClick += new ButtonPressedEventHandler(this.wydatekDlaParagonuRepositoryItemButtonEdit_ButtonClick);
			this.wydatekDlaParagonuRepositoryItemButtonEdit.CustomDisplayText += new CustomDisplayTextEventHandler(this.wydatekDlaParagonuRepositoryItemButtonEdit_CustomDisplayText);
			// 
			// repositoryItemImageComboBox1
			// 
			this.repositoryItemImageComboBox1.AutoHeight = false;
			this.repositoryItemImageComboBox1.ButtonsStyle = BorderStyles.NoBorder;
			this.repositoryItemImageComboBox1.GlyphAlignment = HorzAlignment.Center;
			this.repositoryItemImageComboBox1.Items.AddRange(new ImageComboBoxItem[] {
			new ImageComboBoxItem("+", "Przychod", 0),
			new ImageComboBoxItem("-", "Wydatek", 1)});
			this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
			this.repositoryItemImageComboBox1.ShowDropDown = ShowDropDown.Never;
			this.repositoryItemImageComboBox1.SmallImages = this.imageCollection10x10;
			// 
			// imageCollection10x10
			// 
			this.imageCollection10x10.ImageSize = new Size(10, 10);
			this.imageCollection10x10.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("imageCollection10x10.ImageStream")));
			this.imageCollection10x10.Images.SetKeyName(0, "add");
			this.imageCollection10x10.Images.SetKeyName(1, "minus");
			this.imageCollection10x10.Images.SetKeyName(2, "delete");
			this.imageCollection10x10.Images.SetKeyName(3, "edytuj");
			this.imageCollection10x10.Images.SetKeyName(4, "przelew_z");
			this.imageCollection10x10.Images.SetKeyName(5, "przelew_na");
			this.imageCollection10x10.Images.SetKeyName(6, "lokata_dodaj");
			this.imageCollection10x10.Images.SetKeyName(7, "lokata_usun");
			this.imageCollection10x10.Images.SetKeyName(8, "korekta_oszczednosci");
			this.imageCollection10x10.Images.SetKeyName(9, "korekta_dlugu");
			// 
			// paragonPustyRepositoryItemButtonEdit
			// 
			this.paragonPustyRepositoryItemButtonEdit.AutoHeight = false;
			this.paragonPustyRepositoryItemButtonEdit.Name = "paragonPustyRepositoryItemButtonEdit";
			this.paragonPustyRepositoryItemButtonEdit.ReadOnly = true;
			this.paragonPustyRepositoryItemButtonEdit.TextEditStyle = TextEditStyles.HideTextEditor;
			// 
			// fileViewer
			// 
			this.fileViewer.Dock = DockStyle.Fill;
			this.fileViewer.Location = new Point(0, 0);
			this.fileViewer.Name = "fileViewer";
			this.fileViewer.Size = new Size(100, 328);
			this.fileViewer.TabIndex = 0;
			// 
			// ZakladkaMenedzerParagonow
			// 
			this.Name = "ZakladkaMenedzerParagonow";
			this.Size = new Size(593, 340);
			this.BackColorChanged += new EventHandler(this.ZakladkaMenedzerParagonow_BackColorChanged);
			((ISupportInitialize)(this.panelControlKontener)).EndInit();
			this.panelControlKontener.ResumeLayout(false);
			((ISupportInitialize)(this.errorProvider)).EndInit();
			((ISupportInitialize)(this.splitContainerControlParagony)).EndInit();
			this.splitContainerControlParagony.ResumeLayout(false);
			((ISupportInitialize)(this.managerParagonowGridControl)).EndInit();
			((ISupportInitialize)(this.managerParagonowGridView)).EndInit();
			((ISupportInitialize)(this.zalacznikDoParagonuRepositoryItemButtonEdit)).EndInit();
			((ISupportInitialize)(this.wydatekDlaParagonuRepositoryItemButtonEdit)).EndInit();
			((ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
			((ISupportInitialize)(this.imageCollection10x10)).EndInit();
			((ISupportInitialize)(this.paragonPustyRepositoryItemButtonEdit)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}

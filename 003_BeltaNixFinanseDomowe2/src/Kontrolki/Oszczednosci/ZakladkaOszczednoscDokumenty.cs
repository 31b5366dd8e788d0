/*
 * Shows the documents linked to one savings item or one debt in a grid, with a file preview beside
 * it in the split container's second panel. OdswiezDaneDlaOszczednosci and OdswiezDaneDlaDlugu
 * filter the shared document list from the injected main-window data into dokumentyWyswietlane,
 * which is the grid's data source. Focus changes, row-count changes and collapsing or expanding
 * the preview panel all go through gridViewDokumenty_FocusedRowChanged, which clears the viewer
 * and reloads the focused document's file. Double-click and the grid popup menu are passed to
 * subscribers through EdytujDokument and GridView_OnPopupMenuShowing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Kontrolki;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Oszczednosci
{
  public partial class ZakladkaOszczednoscDokumenty : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
  {
    private Ustawienie ustawienieProgramu;
    /// <summary>
    /// Last layout string applied through UstawieniaGrida; it is restored into the view by
    /// ustawKontrolki and is returned when the view cannot serialize its own layout.
    /// </summary>
    private string     ustawieniaGrida;
    protected IOknoGlowneView _dane;
    /// <summary>
    /// Grid data source; it is filled only by the two refresh methods and emptied by WyczyscDane
    /// and zwolnijZasoby.
    /// </summary>
    private readonly BindingList<vDokument> dokumentyWyswietlane = new BindingList<vDokument>();

    /// <summary>
    /// Raised by a double-click on a row cell, carrying the focused document, which is null when no
    /// data row is focused.
    /// </summary>
    public event EventHandler<DokumentEventArgs> EdytujDokument;
    public event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;

    /// <summary>
    /// Records whether the list was last filled for a savings item or a debt; WyczyscDane resets it
    /// to null.
    /// </summary>
    public OszczednosAlboDlug?                   DokumentyDla   { get; set; }
    public GridControl                           GridControl    => gridControlDokumenty;
    public GridView                              GridView       => gridViewDokumenty;
    public FileViewer                            FileViewer     => fileViewer;
    /// <summary>
    /// Built anew on each read from the view's current columns, mapping FieldName to Caption.
    /// </summary>
    public Dictionary<string, string>            KolumnyGrida   => wlasciwoscNaglowekKolumny();
    [Browsable(false)]
    public string                                UstawieniaGrida
    {
      // The live layout of the view wins; the stored string is only a fallback for when
      // serialization gives null.
      get => GridView.SerializujUstawieniaGrida() ?? ustawieniaGrida;
      private set
      {
        // Re-applying controls is skipped when the same layout is set again; two nulls also
        // compare equal here.
        if (string.Compare(ustawieniaGrida, value) != 0)
        {
          ustawieniaGrida = value;
          ustawKontrolki();
        }
      }
    }
    /// <summary>
    /// An invalid focus or a missing view maps to int.MinValue, so any negative handle, such as a
    /// group row or no focus, yields null instead of a row object.
    /// </summary>
    public vDokument WybranyDokument => (GridView?.IsValidRowHandle(GridView.FocusedRowHandle) == true ? GridView.FocusedRowHandle : int.MinValue) < 0 ? null : (GridView?.GetFocusedRow() as vDokument);
    public Dictionary<string, GridColumn>        WlasciwoscKolumnaGrida => wlasciwoscKolumna();
    [Browsable(false)]
    public IOknoGlowneView Dane { set { _dane = value; } }

    public ZakladkaOszczednoscDokumenty()
    {
      // When JestWTrybieProjektowania is false, construction stops here, and InitializeComponent
      // and ustawKontrolki are left to OnLoad.
      if (!JestWTrybieProjektowania)
        return;
      InitializeComponent();
      dokumentyWyswietlane.ListChanged += DokumentyWyswietlane_ListChanged;
      ustawKontrolki();
    }

    private void DokumentyWyswietlane_ListChanged(object sender, ListChangedEventArgs e) => FileViewer?.Clear();

    /// <summary>
    /// Can run before the designer parts exist, so only the close-button flag is set when the grid
    /// is still null.
    /// </summary>
    private void ustawKontrolki()
    {
      PokazPrzyciskZamknij = true;
      if (GridControl == null)
        return;
      GridControl.DataSource = dokumentyWyswietlane;
      GridView.OptionsFind.FindNullPrompt = t("Wprowadź tekst do wyszukania") + "...";
      gridColumnDokumentNazwa.Caption = t("Nazwa");
      gridColumnDokumentZalacznik.Caption = t("Załącznik");
      gridColumnDokumentiPlikIstnieje.Caption = t("Plik istnieje");
      gridColumnDokumentTagi.Caption = t("Znaczniki");
      // The stored layout is applied after the captions are translated.
      GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);
      UstawKontrolkiZaleznieOdWybranychModulow();
    }

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // Builds the components on first load when the constructor returned early.
      if (GridControl == null)
        InitializeComponent();
      ustawKontrolki();
    }

    /// <summary>
    /// Looks the column up by its bound FieldName; an unknown name does nothing. The column is also
    /// removed from the customization form and the expression editor, so the user cannot bring it
    /// back.
    /// </summary>
    public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
    {
      if (!wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out GridColumn gridColumn))
        gridColumn = null;
      if (gridColumn == null)
        return;
      gridColumn.Visible = false;
      gridColumn.OptionsColumn.ShowInCustomizationForm = false;
      gridColumn.OptionsColumn.ShowInExpressionEditor = false;
    }

    private Dictionary<string, string> wlasciwoscNaglowekKolumny()
    {
      var slownik = new Dictionary<string, string>();
      if (GridView != null)
        foreach (GridColumn column in GridView.Columns)
          slownik[column.FieldName] = column.Caption;
      return slownik;
    }

    private Dictionary<string, GridColumn> wlasciwoscKolumna()
    {
      var slownik = new Dictionary<string, GridColumn>();
      if (GridView != null)
        foreach (GridColumn column in GridView.Columns)
          slownik[column.FieldName] = column;
      return slownik;
    }

    public void UstawKontrolkiZaleznieOdWybranychModulow()
    { }

    /// <summary>
    /// Goes through the UstawieniaGrida setter, so controls are re-applied only when the layout
    /// string changed, and that happens before ustawienieProgramu is replaced.
    /// </summary>
    public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
    {
      UstawieniaGrida             = ustawieniaGrida;
      this.ustawienieProgramu = ustawienieProgramu;
    }

    public int[] WyswietlaneWiersze() => GridView.PobierzUchwytyWyswietlanychWierszy();

    public override void UstawKontrolkiNaZakladce()
    {
      base.UstawKontrolkiNaZakladce();
      GridView?.BestFitColumns();
      ActiveControl = GridControl;
      // Replays a focus change on the current row so the preview matches the focused document when
      // the tab is shown.
      gridViewDokumenty_FocusedRowChanged(GridView, new FocusedRowChangedEventArgs(GridView?.FocusedRowHandle ?? -1, GridView?.FocusedRowHandle ?? -1));
    }

    public void OdswiezDaneDlaOszczednosci(vOszczednosc oszczednosc)
    {
      DokumentyDla = OszczednosAlboDlug.Oszczednosc;
      TekstNaglowka = (oszczednosc?.Nazwa ?? string.Empty) + " - " + t("dokumenty powiązane");
      // Clearing raises ListChanged, whose handler empties the file viewer.
      dokumentyWyswietlane.Clear();
      // Keeps only documents linked to this savings item's id, newest DataDodania first and then
      // by name. With a null savings item, the header holds only the suffix text.
      if (_dane?.Dokumenty?.Any() == true)
        dokumentyWyswietlane.AddRange(_dane.Dokumenty.Where(w => w.TypEncjiPowiazanej == TypEncjiPowiazanejZDokumentem.Oszczednosc && w.IdEncjaPowiazana == oszczednosc?.IdOszczednosc)
                                     .OrderByDescending(o => o.DataDodania).ThenBy(t => t.Nazwa), true);
    }

    public void OdswiezDaneDlaDlugu(vDlug dlug)
    {
      DokumentyDla = OszczednosAlboDlug.Dlug;
      TekstNaglowka = (dlug?.Nazwa ?? string.Empty) + " - " + t("dokumenty powiązane");
      dokumentyWyswietlane.Clear();
      if (_dane?.Dokumenty?.Any() == true)
        dokumentyWyswietlane.AddRange(_dane.Dokumenty.Where(w => w.TypEncjiPowiazanej == TypEncjiPowiazanejZDokumentem.Dlug && w.IdEncjaPowiazana == dlug?.IdDlug)
                                     .OrderByDescending(o => o.DataDodania).ThenBy(t => t.Nazwa), true);
    }

    public void WyczyscDane()
    {
      DokumentyDla  = null;
      TekstNaglowka = t("Dokumenty powiązane");
      dokumentyWyswietlane.Clear();
    }

    protected override void zwolnijZasoby()
    {
      // Events are switched off before unsubscribing and clearing, so the final Clear neither
      // refreshes the grid nor touches the viewer during teardown.
      dokumentyWyswietlane.RaiseListChangedEvents = false;
      dokumentyWyswietlane.ListChanged -= DokumentyWyswietlane_ListChanged;
      dokumentyWyswietlane.Clear();
      _dane = null;
      base.zwolnijZasoby();
    }

    private void ZakladkaOszczednoscDokumenty_BackColorChanged(object sender, EventArgs e)
    {
      fileViewer.BackColor         = BackColor;
      splitContainerControl.BackColor = BackColor;
    }

    /// <summary>
    /// Opens the focused document's file in the system's default program, or shows an error box if
    /// the path no longer exists on disk.
    /// </summary>
    private void repositoryItemButtonEditZalacznik_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (WybranyDokument == null)
        return;
      if (File.Exists(WybranyDokument.Zalacznik))
        DralaVel.Wspolne.Wspolne.UruchomPlikWDomyslnymProgramie(WybranyDokument.Zalacznik);
      else
        XtraMessageBox.Show(t("Załączony plik nie istnieje"), t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
    }

    /// <summary>
    /// A right-click on the attachment button editor builds the grid menu by hand. The editor is
    /// closed, the hit is computed at the cursor, the menu is passed through the same popup handler
    /// so subscribers can fill it, and it is shown only if items were added.
    /// </summary>
    private void repositoryItemButtonEditZalacznik_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button != MouseButtons.Right)
        return;
      GridView.CloseEditor();
      var          punkt = GridControl.PointToClient(Cursor.Position);
      var          menu  = new GridViewMenu(GridView);
      GridHitInfo  hit   = GridView.CalcHitInfo(punkt);
      gridViewDokumenty_PopupMenuShowing(GridView, new PopupMenuShowingEventArgs(menu, hit));
      if (menu.Items.Count > 0)
        menu.Show(punkt);
    }

    private void gridViewDokumenty_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
      if (GridView == null)
        return;
      FileViewer?.Clear();
      IZalacznik wybranyZalacznik;
      // Skipping a collapsed preview panel avoids loading a file nobody can see. Expanding the
      // panel reloads the file through splitContainerControl_SplitGroupPanelCollapsed.
      if (!splitContainerControl.Collapsed && (wybranyZalacznik = WybranyDokument) != null)
        fileViewer.PokazPlik(wybranyZalacznik?.Zalacznik);
    }

    private void gridViewDokumenty_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) => GridView_OnPopupMenuShowing?.Invoke(sender, e);

    /// <summary>
    /// Rows with an empty Zalacznik get the editor that has no ButtonClick handler, so only rows
    /// with an attachment path respond to the button.
    /// </summary>
    private void gridViewDokumenty_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
    {
      if (!(GridView?.GetRow(e.RowHandle) is vDokument wybranyDokument))
        return;
      if (e.Column != gridColumnDokumentZalacznik)
        return;
      if (string.IsNullOrEmpty(wybranyDokument.Zalacznik))
        e.RepositoryItem = repositoryItemButtonEditPusty;
      else
        e.RepositoryItem = repositoryItemButtonEditZalacznik;
    }

    /// <summary>
    /// A filter or reload can change the row set without a focus event, so the preview is refreshed
    /// here as well.
    /// </summary>
    private void gridViewDokumenty_RowCountChanged(object sender, EventArgs e) => gridViewDokumenty_FocusedRowChanged(sender, new FocusedRowChangedEventArgs(GridView?.FocusedRowHandle ?? -1, GridView?.FocusedRowHandle ?? -1));
    private void gridViewDokumenty_RowStyle(object sender, RowStyleEventArgs e)
    {
      if (!(GridView?.GetRow(e.RowHandle) is vDokument dokument))
        return;
      if (dokument.IstniejeZalacznik)
        return;
      // Rows whose attachment file is missing get a colour taken from the program settings with
      // black text. HighPriority gives this appearance precedence over the view's default row
      // appearance.
      e.Appearance.BackColor = UstawieniaProgramu.WydatkiKolorWykresu;
      e.Appearance.ForeColor = Color.Black;
      e.HighPriority         = true;
    }

    private void splitContainerControl_SplitGroupPanelCollapsed(object sender, SplitGroupPanelCollapsedEventArgs e) => gridViewDokumenty_FocusedRowChanged(GridView, new FocusedRowChangedEventArgs(GridView?.FocusedRowHandle ?? -1, GridView?.FocusedRowHandle ?? -1));

    private void gridViewDokumenty_DoubleClick(object sender, EventArgs e)
    {
      if (!(sender is GridView view))
        return;
      // Hit-testing at the mouse position limits the action to row cells, so a double-click on a
      // header or on empty space raises nothing.
      Point punkt = view.GridControl.PointToClient(MousePosition);
      GridHitInfo hit   = view.CalcHitInfo(punkt);
      if (hit == null)
        return;
      if (!hit.InRowCell)
        return;
      EdytujDokument?.Invoke(sender, new DokumentEventArgs(WybranyDokument));
    }

    private void gridViewDokumenty_FilterPopupExcelData(object sender, FilterPopupExcelDataEventArgs e)
    {
      // Only for the Tags column, each tag split out of the listed documents becomes a filter
      // item. Contains is a substring test, so the item "dom" also matches rows whose tags hold
      // "domek".
      if (e.Column.FieldName == "Tagi")
        foreach (var tag in MetodyStatyczne.RozbijTagi(dokumentyWyswietlane.Select(s => s.Tagi), int.MaxValue))
          e.AddFilter(tag, new DevExpress.Data.Filtering.FunctionOperator(DevExpress.Data.Filtering.FunctionOperatorType.Contains,
                                                                            new DevExpress.Data.Filtering.OperandProperty("Tagi"),
                                                                            new DevExpress.Data.Filtering.OperandValue(tag)));
    }

    private void gridViewDokumenty_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
    {
      if (e.Column != gridColumnDokumentZalacznik)
        return;
      var obiekt1 = e.RowObject1 as IZalacznik;
      var obiekt2 = e.RowObject2 as IZalacznik;
      e.Handled = true;
      // Null names count as empty, so in ascending order rows without an attachment come first.
      // Two files both shown as "a.pdf" are then ordered by their full paths.
      var wynik = (obiekt1.NazwaPlikuZalacznikaWyswietlana ?? string.Empty).CompareTo(obiekt2.NazwaPlikuZalacznikaWyswietlana ?? string.Empty);
      if (wynik == 0)
        wynik = (obiekt1.Zalacznik ?? string.Empty).CompareTo(obiekt2.Zalacznik ?? string.Empty);
      e.Result = wynik;
    }

    /// <summary>
    /// A saved layout is restored only when its version equals the view's current LayoutVersion;
    /// otherwise the designer layout stays.
    /// </summary>
    private void gridViewDokumenty_BeforeLoadLayout(object sender, LayoutAllowEventArgs e) => e.Allow = e.PreviousVersion == (sender as ColumnView)?.OptionsLayout?.LayoutVersion;
  }
}

/*
 * A dashboard control that lists the 20 newest expenses in a read-only DevExpress grid. The
 * constructor that takes the data source binds to that source's expense list and subscribes to its
 * ListChanged event. Every change rebuilds the grid's DataSource as a fresh top-20 snapshot. The
 * grid layout can be exported to and restored from an XML string, and a layout saved under another
 * LayoutVersion is rejected. The amount and balance columns are ordered by their underlying
 * numeric values through a custom sort handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Base;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;

namespace BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit
{
public class ucOstatnieWydatki : BazowaKontrolkaZTlumaczem
{
    /// <summary>
    /// Assigned only in the constructor that takes the data source, so a control built with the
    /// parameterless constructor keeps it null; Dispose checks for that before unsubscribing.
    /// </summary>
    private readonly BindingList<vWydatek> wszystkieWydatki = null;
    private readonly IDaneDlaRaportowNaPulpit _dane;

    private System.ComponentModel.IContainer components;
    private DevExpress.XtraGrid.GridControl wydatkiGridControl;
    private DevExpress.XtraGrid.Views.Grid.GridView wydatkiGridView;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNaCo;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKwota;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydCzymZaplacono;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKiedy;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKto;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKoment;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydZalacznik;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydWaluta;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydWykluczZAnaliz;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNrTransakcji;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydAktualizujAutomatycznieOszczednosc;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydMiejsceWyd;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNazwaKategoriaDlugow;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKategoriaWydatkowNazwaGrupy;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT4;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT5;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL4;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL5;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydTagi;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT6;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT7;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT8;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL6;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL7;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL8;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydSaldoPoOperacji;

    public ucOstatnieWydatki()
    {
        this.InitializeComponent();
        this.wydatkiGridView.OptionsFind.FindNullPrompt = this.t("Wprowadź tekst do wyszukania") + "...";

        this.gridColumnWydKwota.Caption = this.t("Kwota");
        this.gridColumnWydNaCo.Caption = this.t("Podkategoria") + " (" + this.t("Na co") + ")";
        this.gridColumnWydCzymZaplacono.Caption = this.t("Czym zapłacono");
        this.gridColumnWydKiedy.Caption = this.t("Kiedy");
        this.gridColumnWydKiedy.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        // The default is the culture's short date plus long time, for example "M/d/yyyy h:mm:ss
        // tt" under en-US. OdczytajUstawienia may replace it with the user's own format.
        this.gridColumnWydKiedy.DisplayFormat.FormatString 
            = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern
            + " "
            + System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern;
        this.gridColumnWydKto.Caption = this.t("Kto");
        this.gridColumnWydKoment.Caption = this.t("Komentarz");
        this.gridColumnWydZalacznik.Caption = this.t("Załącznik");
        this.gridColumnWydWaluta.Caption = this.t("Waluta");
        this.gridColumnWydWykluczZAnaliz.Caption = this.t("Wyklucz z analiz");
        this.gridColumnWydNrTransakcji.Caption = this.t("Numer transakcji");
        this.gridColumnWydAktualizujAutomatycznieOszczednosc.Caption = this.t("Aktualizuj źródło finansowania");
        this.gridColumnWydMiejsceWyd.Caption = this.t("Miejsce wydatku");
        this.gridColumnWydNazwaKategoriaDlugow.Caption = this.t("Spłacany dług");
        this.gridColumnWydKategoriaWydatkowNazwaGrupy.Caption = this.t("Kategoria");
        this.gridColumnWydT1.Caption = this.t("Tekst") + "1";
        this.gridColumnWydT2.Caption = this.t("Tekst") + "2";
        this.gridColumnWydT3.Caption = this.t("Tekst") + "3";
        this.gridColumnWydT4.Caption = this.t("Tekst") + "4";
        this.gridColumnWydT5.Caption = this.t("Tekst") + "5";
        this.gridColumnWydL1.Caption = this.t("Liczba") + "1";
        this.gridColumnWydL2.Caption = this.t("Liczba") + "2";
        this.gridColumnWydL3.Caption = this.t("Liczba") + "3";
        this.gridColumnWydL4.Caption = this.t("Liczba") + "4";
        this.gridColumnWydL5.Caption = this.t("Liczba") + "5";
        this.gridColumnWydTagi.Caption = this.t("Znaczniki");
    }

    /// <summary>
    /// Chains to this() so the grid and its columns exist before odswiezDane assigns the
    /// DataSource.
    /// </summary>
    public ucOstatnieWydatki(IDaneDlaRaportowNaPulpit dane) : this()
    {
        this._dane = dane;
        // A null source or a null vWydatki falls back to a private empty list, which never raises
        // ListChanged, so the grid stays empty.
        this.wszystkieWydatki = dane?.vWydatki ?? new BindingList<vWydatek>();
        this.wszystkieWydatki.ListChanged += this.wszystkieWydatki_ListChanged;
        this.odswiezDane();
    }

    private void wszystkieWydatki_ListChanged(object sender, ListChangedEventArgs e)
    {
        this.odswiezDane();
    }

    /// <summary>
    /// Orders by IdWydatek, not by DataDodania, so "newest" means highest id. For ids 1 to 25 the
    /// grid shows 25 down to 6. ToList makes a detached copy, so every list change must come
    /// through here to reach the grid.
    /// </summary>
    private void odswiezDane()
    {
        this.wydatkiGridControl.DataSource
            = this.wszystkieWydatki.OrderByDescending(w => w.IdWydatek).Take(20).ToList();
    }

    /// <summary>
    /// Runs only for columns whose SortMode is Custom. Kwota shows KwotaWyswietlana but is ordered
    /// by Kwota. Any other column leaves Handled false and keeps the grid's default sort.
    /// </summary>
    private void wydatkiGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
    {
        if(e.Column == this.gridColumnWydKwota)
        {
            var v1 = e.RowObject1 as vWydatek;
            var v2 = e.RowObject2 as vWydatek;
            e.Handled = true;
            e.Result = v1.Kwota.CompareTo(v2.Kwota);
            return;
        }

        if (e.Column == this.gridColumnWydSaldoPoOperacji)
        {
            var v1 = e.RowObject1 as vWydatek;
            var v2 = e.RowObject2 as vWydatek;
            e.Handled = true;

            // Rows without a balance count as smaller than any value. Ascending values null, 5 and
            // -3 sort to null, -3, 5, and two nulls compare equal.
            if(!v1.HistoriaOperacjiSaldo.HasValue && !v2.HistoriaOperacjiSaldo.HasValue)
            {
                e.Result = 0;
                return;
            }

            if (!v1.HistoriaOperacjiSaldo.HasValue)
            {
                e.Result = -1;
                return;
            }

            if (!v2.HistoriaOperacjiSaldo.HasValue)
            {
                e.Result = 1;
                return;
            }

            e.Result = v1.HistoriaOperacjiSaldo.Value.CompareTo(v2.HistoriaOperacjiSaldo.Value);
            return;
        }
    }

    private void ucOstatnieWydatki_Load(object sender, EventArgs e)
    {
        // Sizes the columns to their content once the control loads, after the constructor has
        // already bound the first snapshot.
        this.wydatkiGridView.BestFitColumns();
    }

    /// <summary>
    /// Returns the layout as a string that can be passed back to OdczytajUstawienia. StreamReader
    /// reads UTF-8 by default, which matches the UTF8.GetBytes used when restoring.
    /// </summary>
    public string ZwrocUstawieniaGrida()
    {
        using (MemoryStream ms = new MemoryStream())
        {
            this.wydatkiGridView.SaveLayoutToStream(ms);
            ms.Position = 0;

            using (StreamReader reader = new StreamReader(ms))
            {
                string ustawieniaWFormieXML = reader.ReadToEnd();
                return (ustawieniaWFormieXML);
            }
        }
    }

    public void OdczytajUstawienia(string ustawieniaWFormieXML)
    {
        // A null or empty string leaves both the current layout and the date format unchanged.
        if (string.IsNullOrEmpty(ustawieniaWFormieXML) == false)
        {
            using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(ustawieniaWFormieXML)))
            {
                ms.Position = 0;
                this.wydatkiGridView.RestoreLayoutFromStream(ms);

                //Data i godzina wyświetlana w formacie ustawionym w tabeli Ustawienie przez użytkownika:
                var format = this._dane?.ZalogowanyUzytkownik?.UstawieniaProgramu?.WydatkiPrzychodyFormatDatyGodziny ?? "";
                // Set again after the restore so the user's setting, or the culture default when
                // it is blank, wins over whatever the restored layout carries. A missing source,
                // user or settings object also falls back to the culture format.
                this.gridColumnWydKiedy.DisplayFormat.FormatString
                    = (string.IsNullOrWhiteSpace(format))
                        ? string.Format("{0} {1}", System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern,
                                System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern)
                        : this._dane.ZalogowanyUzytkownik.UstawieniaProgramu.WydatkiPrzychodyFormatDatyGodziny;
            }
        }
    }

    private void wydatkiGridView_BeforeLoadLayout(object sender, DevExpress.Utils.LayoutAllowEventArgs e)
    {
        // A layout saved with a different LayoutVersion is skipped, so the grid keeps its designed
        // columns. Raising LayoutVersion therefore discards layouts users saved earlier.
        e.Allow = (e.PreviousVersion == this.wydatkiGridView.OptionsLayout.LayoutVersion);
    }

    /// <summary>
    /// Unsubscribing matters because the expense list can belong to the data source and outlive
    /// this control; otherwise its changes would keep reaching a disposed grid.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (this.wszystkieWydatki != null)
            {
                this.wszystkieWydatki.ListChanged -= this.wszystkieWydatki_ListChanged;
            }

            if (this.components != null)
            {
                this.components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Only the first five columns start visible, at indices 0 to 4. Kwota and SaldoPoOperacji use
    /// ColumnSortMode.Custom, which routes their sorting to wydatkiGridView_CustomColumnSort. The
    /// constructor overwrites most captions assigned here, but SaldoPoOperacji, T6 to T8 and L6 to
    /// L8 keep these fixed texts. The numbered text and number columns are hidden from the
    /// customization form and the expression editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.wydatkiGridControl = new DevExpress.XtraGrid.GridControl();
            this.wydatkiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydSaldoPoOperacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKoment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydZalacznik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydNrTransakcji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydAktualizujAutomatycznieOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydMiejsceWyd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydNazwaKategoriaDlugow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKategoriaWydatkowNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydTagi = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // wydatkiGridControl
            // 
            this.wydatkiGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.wydatkiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydatkiGridControl.Location = new System.Drawing.Point(0, 0);
            this.wydatkiGridControl.MainView = this.wydatkiGridView;
            this.wydatkiGridControl.Name = "wydatkiGridControl";
            this.wydatkiGridControl.ShowOnlyPredefinedDetails = true;
            this.wydatkiGridControl.Size = new System.Drawing.Size(533, 274);
            this.wydatkiGridControl.TabIndex = 2;
            this.wydatkiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wydatkiGridView});
            // 
            // wydatkiGridView
            // 
            this.wydatkiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWydNaCo,
            this.gridColumnWydKwota,
            this.gridColumnWydKiedy,
            this.gridColumnWydCzymZaplacono,
            this.gridColumnWydSaldoPoOperacji,
            this.gridColumnWydKto,
            this.gridColumnWydKoment,
            this.gridColumnWydZalacznik,
            this.gridColumnWydWaluta,
            this.gridColumnWydWykluczZAnaliz,
            this.gridColumnWydNrTransakcji,
            this.gridColumnWydAktualizujAutomatycznieOszczednosc,
            this.gridColumnWydMiejsceWyd,
            this.gridColumnWydNazwaKategoriaDlugow,
            this.gridColumnWydKategoriaWydatkowNazwaGrupy,
            this.gridColumnWydT1,
            this.gridColumnWydT2,
            this.gridColumnWydT3,
            this.gridColumnWydT4,
            this.gridColumnWydT5,
            this.gridColumnWydT6,
            this.gridColumnWydT7,
            this.gridColumnWydT8,
            this.gridColumnWydL1,
            this.gridColumnWydL2,
            this.gridColumnWydL3,
            this.gridColumnWydL4,
            this.gridColumnWydL5,
            this.gridColumnWydL6,
            this.gridColumnWydL7,
            this.gridColumnWydL8,
            this.gridColumnWydTagi});
            this.wydatkiGridView.GridControl = this.wydatkiGridControl;
            this.wydatkiGridView.Name = "wydatkiGridView";
            this.wydatkiGridView.OptionsSelection.MultiSelect = true;
            this.wydatkiGridView.OptionsView.ColumnAutoWidth = false;
            this.wydatkiGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.wydatkiGridView.OptionsView.EnableAppearanceOddRow = true;
            this.wydatkiGridView.OptionsView.ShowGroupPanel = false;
            this.wydatkiGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.wydatkiGridView_CustomColumnSort);
            this.wydatkiGridView.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.wydatkiGridView_BeforeLoadLayout);
            // 
            // gridColumnWydNaCo
            // 
            this.gridColumnWydNaCo.Caption = "Podkategoria (Na co)";
            this.gridColumnWydNaCo.FieldName = "NazwaKategorii";
            this.gridColumnWydNaCo.Name = "gridColumnWydNaCo";
            this.gridColumnWydNaCo.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNaCo.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNaCo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydNaCo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnWydNaCo.Visible = true;
            this.gridColumnWydNaCo.VisibleIndex = 0;
            // 
            // gridColumnWydKwota
            // 
            this.gridColumnWydKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWydKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWydKwota.Caption = "Kwota";
            this.gridColumnWydKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnWydKwota.Name = "gridColumnWydKwota";
            this.gridColumnWydKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWydKwota.Visible = true;
            this.gridColumnWydKwota.VisibleIndex = 1;
            // 
            // gridColumnWydKiedy
            // 
            this.gridColumnWydKiedy.Caption = "Kiedy";
            this.gridColumnWydKiedy.FieldName = "DataDodania";
            this.gridColumnWydKiedy.Name = "gridColumnWydKiedy";
            this.gridColumnWydKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWydKiedy.Visible = true;
            this.gridColumnWydKiedy.VisibleIndex = 2;
            // 
            // gridColumnWydCzymZaplacono
            // 
            this.gridColumnWydCzymZaplacono.Caption = "Czym zapłacono";
            this.gridColumnWydCzymZaplacono.FieldName = "NazwaOszczednosci";
            this.gridColumnWydCzymZaplacono.Name = "gridColumnWydCzymZaplacono";
            this.gridColumnWydCzymZaplacono.OptionsColumn.AllowEdit = false;
            this.gridColumnWydCzymZaplacono.OptionsColumn.ReadOnly = true;
            this.gridColumnWydCzymZaplacono.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydCzymZaplacono.Visible = true;
            this.gridColumnWydCzymZaplacono.VisibleIndex = 3;
            // 
            // gridColumnWydSaldoPoOperacji
            // 
            this.gridColumnWydSaldoPoOperacji.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWydSaldoPoOperacji.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWydSaldoPoOperacji.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWydSaldoPoOperacji.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWydSaldoPoOperacji.Caption = "Saldo po operacji";
            this.gridColumnWydSaldoPoOperacji.FieldName = "HistoriaOperacjiSaldoWyswietlane";
            this.gridColumnWydSaldoPoOperacji.Name = "gridColumnWydSaldoPoOperacji";
            this.gridColumnWydSaldoPoOperacji.OptionsColumn.AllowEdit = false;
            this.gridColumnWydSaldoPoOperacji.OptionsColumn.ReadOnly = true;
            this.gridColumnWydSaldoPoOperacji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydSaldoPoOperacji.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWydSaldoPoOperacji.Visible = true;
            this.gridColumnWydSaldoPoOperacji.VisibleIndex = 4;
            // 
            // gridColumnWydKto
            // 
            this.gridColumnWydKto.Caption = "Kto";
            this.gridColumnWydKto.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnWydKto.Name = "gridColumnWydKto";
            this.gridColumnWydKto.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKto.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKto.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydKoment
            // 
            this.gridColumnWydKoment.Caption = "Komentarz";
            this.gridColumnWydKoment.FieldName = "Komentarz";
            this.gridColumnWydKoment.Name = "gridColumnWydKoment";
            this.gridColumnWydKoment.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKoment.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKoment.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydKoment.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydZalacznik
            // 
            this.gridColumnWydZalacznik.Caption = "Załącznik";
            this.gridColumnWydZalacznik.FieldName = "Zalacznik";
            this.gridColumnWydZalacznik.Name = "gridColumnWydZalacznik";
            this.gridColumnWydZalacznik.OptionsColumn.AllowEdit = false;
            this.gridColumnWydZalacznik.OptionsColumn.ReadOnly = true;
            this.gridColumnWydZalacznik.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydZalacznik.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydWaluta
            // 
            this.gridColumnWydWaluta.Caption = "Waluta";
            this.gridColumnWydWaluta.FieldName = "WalutaSkrot";
            this.gridColumnWydWaluta.Name = "gridColumnWydWaluta";
            this.gridColumnWydWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnWydWaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnWydWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydWykluczZAnaliz
            // 
            this.gridColumnWydWykluczZAnaliz.Caption = "Wyklucz z analiz";
            this.gridColumnWydWykluczZAnaliz.FieldName = "WykluczZAnaliz";
            this.gridColumnWydWykluczZAnaliz.Name = "gridColumnWydWykluczZAnaliz";
            this.gridColumnWydWykluczZAnaliz.OptionsColumn.AllowEdit = false;
            this.gridColumnWydWykluczZAnaliz.OptionsColumn.ReadOnly = true;
            this.gridColumnWydWykluczZAnaliz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydNrTransakcji
            // 
            this.gridColumnWydNrTransakcji.Caption = "Numer transakcji";
            this.gridColumnWydNrTransakcji.FieldName = "NumerTransakcji";
            this.gridColumnWydNrTransakcji.Name = "gridColumnWydNrTransakcji";
            this.gridColumnWydNrTransakcji.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNrTransakcji.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNrTransakcji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydNrTransakcji.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydAktualizujAutomatycznieOszczednosc
            // 
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.Caption = "Aktualizuj źródło finansowania";
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.FieldName = "AktualizujAutomatycznieOszczednosc";
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.Name = "gridColumnWydAktualizujAutomatycznieOszczednosc";
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydMiejsceWyd
            // 
            this.gridColumnWydMiejsceWyd.Caption = "Miejsce wydatku";
            this.gridColumnWydMiejsceWyd.FieldName = "NazwaMiejscaWydatku";
            this.gridColumnWydMiejsceWyd.Name = "gridColumnWydMiejsceWyd";
            this.gridColumnWydMiejsceWyd.OptionsColumn.AllowEdit = false;
            this.gridColumnWydMiejsceWyd.OptionsColumn.ReadOnly = true;
            this.gridColumnWydMiejsceWyd.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydMiejsceWyd.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydNazwaKategoriaDlugow
            // 
            this.gridColumnWydNazwaKategoriaDlugow.Caption = "Spłacany dług";
            this.gridColumnWydNazwaKategoriaDlugow.FieldName = "NazwaDlugu";
            this.gridColumnWydNazwaKategoriaDlugow.Name = "gridColumnWydNazwaKategoriaDlugow";
            this.gridColumnWydNazwaKategoriaDlugow.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNazwaKategoriaDlugow.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNazwaKategoriaDlugow.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydNazwaKategoriaDlugow.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydKategoriaWydatkowNazwaGrupy
            // 
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.Caption = "Kategoria";
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.FieldName = "KategoriaWydatkowNazwaGrupy";
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.Name = "gridColumnWydKategoriaWydatkowNazwaGrupy";
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydT1
            // 
            this.gridColumnWydT1.Caption = "Tekst1";
            this.gridColumnWydT1.FieldName = "KolumnaString1";
            this.gridColumnWydT1.Name = "gridColumnWydT1";
            this.gridColumnWydT1.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT1.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT1.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWydT1.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnWydT1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT2
            // 
            this.gridColumnWydT2.Caption = "Tekst2";
            this.gridColumnWydT2.FieldName = "KolumnaString2";
            this.gridColumnWydT2.Name = "gridColumnWydT2";
            this.gridColumnWydT2.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT2.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT2.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWydT2.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnWydT2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT3
            // 
            this.gridColumnWydT3.Caption = "Tekst3";
            this.gridColumnWydT3.FieldName = "KolumnaString3";
            this.gridColumnWydT3.Name = "gridColumnWydT3";
            this.gridColumnWydT3.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT3.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT3.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWydT3.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnWydT3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT4
            // 
            this.gridColumnWydT4.Caption = "Tekst4";
            this.gridColumnWydT4.FieldName = "KolumnaString4";
            this.gridColumnWydT4.Name = "gridColumnWydT4";
            this.gridColumnWydT4.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT4.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT4.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWydT4.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnWydT4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT5
            // 
            this.gridColumnWydT5.Caption = "Tekst5";
            this.gridColumnWydT5.FieldName = "KolumnaString5";
            this.gridColumnWydT5.Name = "gridColumnWydT5";
            this.gridColumnWydT5.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT5.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT5.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWydT5.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnWydT5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT6
            // 
            this.gridColumnWydT6.Caption = "Tekst6";
            this.gridColumnWydT6.FieldName = "KolumnaString6";
            this.gridColumnWydT6.Name = "gridColumnWydT6";
            this.gridColumnWydT6.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT6.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT6.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWydT6.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnWydT6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT7
            // 
            this.gridColumnWydT7.Caption = "Tekst7";
            this.gridColumnWydT7.FieldName = "KolumnaString7";
            this.gridColumnWydT7.Name = "gridColumnWydT7";
            this.gridColumnWydT7.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT7.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT7.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWydT7.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnWydT7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT8
            // 
            this.gridColumnWydT8.Caption = "Tekst8";
            this.gridColumnWydT8.FieldName = "KolumnaString8";
            this.gridColumnWydT8.Name = "gridColumnWydT8";
            this.gridColumnWydT8.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT8.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT8.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWydT8.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnWydT8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL1
            // 
            this.gridColumnWydL1.Caption = "Liczba1";
            this.gridColumnWydL1.FieldName = "KolumnaFloat1";
            this.gridColumnWydL1.Name = "gridColumnWydL1";
            this.gridColumnWydL1.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL1.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL1.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWydL1.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnWydL1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL2
            // 
            this.gridColumnWydL2.Caption = "Liczba2";
            this.gridColumnWydL2.FieldName = "KolumnaFloat2";
            this.gridColumnWydL2.Name = "gridColumnWydL2";
            this.gridColumnWydL2.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL2.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL2.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWydL2.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnWydL2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL3
            // 
            this.gridColumnWydL3.Caption = "Liczba3";
            this.gridColumnWydL3.FieldName = "KolumnaFloat3";
            this.gridColumnWydL3.Name = "gridColumnWydL3";
            this.gridColumnWydL3.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL3.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL3.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWydL3.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnWydL3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL4
            // 
            this.gridColumnWydL4.Caption = "Liczba4";
            this.gridColumnWydL4.FieldName = "KolumnaFloat4";
            this.gridColumnWydL4.Name = "gridColumnWydL4";
            this.gridColumnWydL4.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL4.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL4.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWydL4.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnWydL4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL5
            // 
            this.gridColumnWydL5.Caption = "Liczba5";
            this.gridColumnWydL5.FieldName = "KolumnaFloat5";
            this.gridColumnWydL5.Name = "gridColumnWydL5";
            this.gridColumnWydL5.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL5.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL5.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWydL5.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnWydL5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL6
            // 
            this.gridColumnWydL6.Caption = "Liczba6";
            this.gridColumnWydL6.FieldName = "KolumnaFloat6";
            this.gridColumnWydL6.Name = "gridColumnWydL6";
            this.gridColumnWydL6.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL6.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL6.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWydL6.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnWydL6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL7
            // 
            this.gridColumnWydL7.Caption = "Liczba7";
            this.gridColumnWydL7.FieldName = "KolumnaFloat7";
            this.gridColumnWydL7.Name = "gridColumnWydL7";
            this.gridColumnWydL7.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL7.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL7.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWydL7.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnWydL7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL8
            // 
            this.gridColumnWydL8.Caption = "Liczba8";
            this.gridColumnWydL8.FieldName = "KolumnaFloat8";
            this.gridColumnWydL8.Name = "gridColumnWydL8";
            this.gridColumnWydL8.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL8.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL8.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWydL8.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnWydL8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydTagi
            // 
            this.gridColumnWydTagi.Caption = "Znaczniki";
            this.gridColumnWydTagi.FieldName = "Tagi";
            this.gridColumnWydTagi.Name = "gridColumnWydTagi";
            this.gridColumnWydTagi.OptionsColumn.AllowEdit = false;
            this.gridColumnWydTagi.OptionsColumn.ReadOnly = true;
            this.gridColumnWydTagi.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnWydTagi.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            // 
            // ucOstatnieWydatki
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.wydatkiGridControl);
            this.Name = "ucOstatnieWydatki";
            this.Size = new System.Drawing.Size(533, 274);
            this.Load += new System.EventHandler(this.ucOstatnieWydatki_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridView)).EndInit();
            this.ResumeLayout(false);

    }
    }
}

/*
 * Shows deposits from a caller-supplied BindingList in a read-only DevExpress grid. Whenever that
 * list changes, the grid is rebound to a fresh snapshot of the active entries, sorted by days
 * remaining. Grid event handlers translate enum text, sort some columns by their underlying values
 * instead of display text, shade inactive rows and translate group text for the state column. The
 * layout can be exported as text and restored later, but only when the stored layout version
 * matches the view's current one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit {
    public class ucLokaty : BazowaKontrolkaZTlumaczem {
        /// <summary>
        /// Source list supplied by the caller. It stays null when only the parameterless
        /// constructor runs, which Dispose allows for.
        /// </summary>
        readonly BindingList<vLokata> lokaty;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl lokatyGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView lokatyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataDataRozpoczecia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataOkresLokaty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataHarmonogram;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataIloscDniDoKonca;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataSzacowanaDataZakonczenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataSzacowanyZysk;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataWaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataHarmBank;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataHarmOproc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataZakonczona;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataAktywna;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataStan;

        /// <summary>
        /// Only the first five columns (indexes 0 to 4) are visible by default. The three columns
        /// with SortMode Custom (amount, unit, estimated profit) depend on
        /// lokatyGridView_CustomColumnSort for their ordering.
        /// </summary>
        private void InitializeComponent() {
            this.lokatyGridControl = new DevExpress.XtraGrid.GridControl();
            this.lokatyGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnLokataNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataIloscDniDoKonca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataSzacowanyZysk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataDataRozpoczecia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataSzacowanaDataZakonczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataOkresLokaty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataJednostka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataHarmonogram = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataHarmBank = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataHarmOproc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataZakonczona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataAktywna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLokataStan = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.lokatyGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lokatyGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // lokatyGridControl
            // 
            this.lokatyGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lokatyGridControl.Location = new System.Drawing.Point(0, 0);
            this.lokatyGridControl.MainView = this.lokatyGridView;
            this.lokatyGridControl.Name = "lokatyGridControl";
            this.lokatyGridControl.Size = new System.Drawing.Size(479, 313);
            this.lokatyGridControl.TabIndex = 5;
            this.lokatyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.lokatyGridView});
            // 
            // lokatyGridView
            // 
            this.lokatyGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLokataNazwa,
            this.gridColumnLokataKwota,
            this.gridColumnLokataIloscDniDoKonca,
            this.gridColumnLokataSzacowanyZysk,
            this.gridColumnLokataDataRozpoczecia,
            this.gridColumnLokataSzacowanaDataZakonczenia,
            this.gridColumnLokataOkresLokaty,
            this.gridColumnLokataJednostka,
            this.gridColumnLokataHarmonogram,
            this.gridColumnLokataOszczednosc,
            this.gridColumnLokataOsoba,
            this.gridColumnLokataKomentarz,
            this.gridColumnLokataWaluta,
            this.gridColumnLokataHarmBank,
            this.gridColumnLokataHarmOproc,
            this.gridColumnLokataZakonczona,
            this.gridColumnLokataAktywna,
            this.gridColumnLokataStan});
            this.lokatyGridView.GridControl = this.lokatyGridControl;
            this.lokatyGridView.Name = "lokatyGridView";
            this.lokatyGridView.OptionsView.ColumnAutoWidth = false;
            this.lokatyGridView.OptionsView.ShowGroupPanel = false;
            this.lokatyGridView.CustomDrawFooter += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.lokatyGridView_CustomDrawFooter);
            this.lokatyGridView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.lokatyGridView_RowStyle);
            this.lokatyGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.lokatyGridView_CustomColumnSort);
            this.lokatyGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.lokatyGridView_CustomColumnDisplayText);
            this.lokatyGridView.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.lokatyGridView_BeforeLoadLayout);
            // 
            // gridColumnLokataNazwa
            // 
            this.gridColumnLokataNazwa.Caption = "Nazwa";
            this.gridColumnLokataNazwa.FieldName = "Nazwa";
            this.gridColumnLokataNazwa.Name = "gridColumnLokataNazwa";
            this.gridColumnLokataNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataNazwa.Visible = true;
            this.gridColumnLokataNazwa.VisibleIndex = 0;
            // 
            // gridColumnLokataKwota
            // 
            this.gridColumnLokataKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLokataKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnLokataKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataKwota.Caption = "Kwota";
            this.gridColumnLokataKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnLokataKwota.Name = "gridColumnLokataKwota";
            this.gridColumnLokataKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnLokataKwota.Visible = true;
            this.gridColumnLokataKwota.VisibleIndex = 1;
            // 
            // gridColumnLokataIloscDniDoKonca
            // 
            this.gridColumnLokataIloscDniDoKonca.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLokataIloscDniDoKonca.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataIloscDniDoKonca.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnLokataIloscDniDoKonca.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataIloscDniDoKonca.Caption = "Ilość dni do końca";
            this.gridColumnLokataIloscDniDoKonca.FieldName = "SzacowanaIloscDniDoKonca";
            this.gridColumnLokataIloscDniDoKonca.Name = "gridColumnLokataIloscDniDoKonca";
            this.gridColumnLokataIloscDniDoKonca.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataIloscDniDoKonca.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataIloscDniDoKonca.Visible = true;
            this.gridColumnLokataIloscDniDoKonca.VisibleIndex = 2;
            // 
            // gridColumnLokataSzacowanyZysk
            // 
            this.gridColumnLokataSzacowanyZysk.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLokataSzacowanyZysk.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataSzacowanyZysk.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnLokataSzacowanyZysk.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataSzacowanyZysk.Caption = "Szacowany zysk";
            this.gridColumnLokataSzacowanyZysk.FieldName = "SzacowanyZyskZLokatyWyswietlany";
            this.gridColumnLokataSzacowanyZysk.Name = "gridColumnLokataSzacowanyZysk";
            this.gridColumnLokataSzacowanyZysk.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataSzacowanyZysk.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataSzacowanyZysk.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnLokataSzacowanyZysk.Visible = true;
            this.gridColumnLokataSzacowanyZysk.VisibleIndex = 3;
            // 
            // gridColumnLokataDataRozpoczecia
            // 
            this.gridColumnLokataDataRozpoczecia.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLokataDataRozpoczecia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataDataRozpoczecia.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnLokataDataRozpoczecia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataDataRozpoczecia.Caption = "Data rozpoczęcia";
            this.gridColumnLokataDataRozpoczecia.FieldName = "DataRozpoczecia";
            this.gridColumnLokataDataRozpoczecia.Name = "gridColumnLokataDataRozpoczecia";
            this.gridColumnLokataDataRozpoczecia.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataDataRozpoczecia.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataDataRozpoczecia.Visible = true;
            this.gridColumnLokataDataRozpoczecia.VisibleIndex = 4;
            // 
            // gridColumnLokataSzacowanaDataZakonczenia
            // 
            this.gridColumnLokataSzacowanaDataZakonczenia.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLokataSzacowanaDataZakonczenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataSzacowanaDataZakonczenia.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnLokataSzacowanaDataZakonczenia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataSzacowanaDataZakonczenia.Caption = "Szacowana data zakonczenia";
            this.gridColumnLokataSzacowanaDataZakonczenia.FieldName = "SzacowanaDataZakonczenia";
            this.gridColumnLokataSzacowanaDataZakonczenia.Name = "gridColumnLokataSzacowanaDataZakonczenia";
            this.gridColumnLokataSzacowanaDataZakonczenia.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataSzacowanaDataZakonczenia.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataOkresLokaty
            // 
            this.gridColumnLokataOkresLokaty.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLokataOkresLokaty.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataOkresLokaty.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnLokataOkresLokaty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataOkresLokaty.Caption = "Okres lokaty";
            this.gridColumnLokataOkresLokaty.FieldName = "OkresLokaty";
            this.gridColumnLokataOkresLokaty.Name = "gridColumnLokataOkresLokaty";
            this.gridColumnLokataOkresLokaty.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataOkresLokaty.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataJednostka
            // 
            this.gridColumnLokataJednostka.Caption = "Jednostka";
            this.gridColumnLokataJednostka.FieldName = "JednostkaDepozytu";
            this.gridColumnLokataJednostka.Name = "gridColumnLokataJednostka";
            this.gridColumnLokataJednostka.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataJednostka.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataJednostka.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnLokataHarmonogram
            // 
            this.gridColumnLokataHarmonogram.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLokataHarmonogram.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataHarmonogram.Caption = "Lokata bankowa";
            this.gridColumnLokataHarmonogram.FieldName = "HarmonogramLokatyNazwaWyswietlana";
            this.gridColumnLokataHarmonogram.Name = "gridColumnLokataHarmonogram";
            this.gridColumnLokataHarmonogram.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataHarmonogram.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataOszczednosc
            // 
            this.gridColumnLokataOszczednosc.Caption = "Oszczędność";
            this.gridColumnLokataOszczednosc.FieldName = "NazwaOszczednosci";
            this.gridColumnLokataOszczednosc.Name = "gridColumnLokataOszczednosc";
            this.gridColumnLokataOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataOszczednosc.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataOsoba
            // 
            this.gridColumnLokataOsoba.Caption = "Osoba";
            this.gridColumnLokataOsoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnLokataOsoba.Name = "gridColumnLokataOsoba";
            this.gridColumnLokataOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataOsoba.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataKomentarz
            // 
            this.gridColumnLokataKomentarz.Caption = "Komentarz";
            this.gridColumnLokataKomentarz.FieldName = "Komentarz";
            this.gridColumnLokataKomentarz.Name = "gridColumnLokataKomentarz";
            this.gridColumnLokataKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataKomentarz.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataWaluta
            // 
            this.gridColumnLokataWaluta.Caption = "Waluta";
            this.gridColumnLokataWaluta.FieldName = "WalutaSkrot";
            this.gridColumnLokataWaluta.Name = "gridColumnLokataWaluta";
            this.gridColumnLokataWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataWaluta.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataHarmBank
            // 
            this.gridColumnLokataHarmBank.Caption = "Bank";
            this.gridColumnLokataHarmBank.FieldName = "HarmonogramLokatyBank";
            this.gridColumnLokataHarmBank.Name = "gridColumnLokataHarmBank";
            this.gridColumnLokataHarmBank.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataHarmBank.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataHarmOproc
            // 
            this.gridColumnLokataHarmOproc.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnLokataHarmOproc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataHarmOproc.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnLokataHarmOproc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnLokataHarmOproc.Caption = "Oprocentowanie lokaty bankowej";
            this.gridColumnLokataHarmOproc.DisplayFormat.FormatString = "p2";
            this.gridColumnLokataHarmOproc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnLokataHarmOproc.FieldName = "HarmonogramLokatyOprocentowanieWSkaliRoku";
            this.gridColumnLokataHarmOproc.Name = "gridColumnLokataHarmOproc";
            this.gridColumnLokataHarmOproc.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataHarmOproc.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataZakonczona
            // 
            this.gridColumnLokataZakonczona.Caption = "Zakończona";
            this.gridColumnLokataZakonczona.FieldName = "Zakonczona";
            this.gridColumnLokataZakonczona.Name = "gridColumnLokataZakonczona";
            this.gridColumnLokataZakonczona.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataZakonczona.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataAktywna
            // 
            this.gridColumnLokataAktywna.Caption = "Aktywna";
            this.gridColumnLokataAktywna.FieldName = "Aktywna";
            this.gridColumnLokataAktywna.Name = "gridColumnLokataAktywna";
            this.gridColumnLokataAktywna.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataAktywna.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnLokataStan
            // 
            this.gridColumnLokataStan.Caption = "Stan lokaty";
            this.gridColumnLokataStan.FieldName = "StanLokaty";
            this.gridColumnLokataStan.Name = "gridColumnLokataStan";
            this.gridColumnLokataStan.OptionsColumn.AllowEdit = false;
            this.gridColumnLokataStan.OptionsColumn.AllowFocus = false;
            this.gridColumnLokataStan.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnLokataStan.OptionsColumn.AllowMove = false;
            this.gridColumnLokataStan.OptionsColumn.AllowShowHide = false;
            this.gridColumnLokataStan.OptionsColumn.ReadOnly = true;
            this.gridColumnLokataStan.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // ucLokaty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.lokatyGridControl);
            this.Name = "ucLokaty";
            this.Size = new System.Drawing.Size(479, 313);
            ((System.ComponentModel.ISupportInitialize)(this.lokatyGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lokatyGridView)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer captions are replaced by their translations through t. The keys are the same
        /// Polish texts, so a caption change must be made here as well as in the designer.
        /// </summary>
        public ucLokaty() {
            InitializeComponent();

            gridColumnLokataNazwa.Caption = t("Nazwa");
            gridColumnLokataKwota.Caption = t("Kwota");
            gridColumnLokataDataRozpoczecia.Caption = t("Data rozpoczęcia");
            gridColumnLokataOkresLokaty.Caption = t("Okres lokaty");
            gridColumnLokataJednostka.Caption = t("Jednostka");

            gridColumnLokataHarmonogram.Caption = t("Lokata bankowa");

            gridColumnLokataSzacowanaDataZakonczenia.Caption = t("Szacowana data zakonczenia");
            gridColumnLokataSzacowanyZysk.Caption = t("Szacowany zysk");
            gridColumnLokataIloscDniDoKonca.Caption = t("Ilość dni do końca");

            gridColumnLokataOszczednosc.Caption = t("Oszczędność");
            gridColumnLokataWaluta.Caption = t("Waluta");
            gridColumnLokataHarmBank.Caption = t("Bank");
            gridColumnLokataOsoba.Caption = t("Osoba");
            gridColumnLokataKomentarz.Caption = t("Komentarz");

            gridColumnLokataHarmOproc.Caption = t("Oprocentowanie lokaty bankowej");
            gridColumnLokataZakonczona.Caption = t("Zakończona");
            gridColumnLokataAktywna.Caption = t("Aktywna");
            gridColumnLokataStan.Caption = t("Stan lokaty");
        }

        /// <summary>
        /// A null list becomes an empty one, so the subscription and first refresh never hit null.
        /// The subscription keeps this control reachable from the list until Dispose removes it.
        /// </summary>
        public ucLokaty(BindingList<vLokata> lokaty) : this() {
            this.lokaty = lokaty ?? new BindingList<vLokata>();

            this.lokaty.ListChanged += lokaty_ListChanged;

            odswiezDane();
        }

        /// <summary>
        /// Every change the BindingList reports, including item property changes, rebuilds the
        /// whole data source.
        /// </summary>
        private void lokaty_ListChanged(object sender, ListChangedEventArgs e) {
            odswiezDane();
        }

        private void odswiezDane() {
            // The grid is bound to a new List, not to the BindingList itself, so it sees changes
            // only through this rebuild. For example, active deposits with 30, 5 and 12 days left
            // are shown as 5, 12, 30.
            lokatyGridControl.DataSource = lokaty
                .Where(w => ((Lokata)w).Aktywna)
                .OrderBy(w => ((Lokata)w).SzacowanaIloscDniDoKonca)
                .ToList();
        }

        /// <summary>
        /// Unsubscribing first means the caller's list stops calling into this control once it is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (lokaty != null) {
                    lokaty.ListChanged -= lokaty_ListChanged;
                }

                if (components != null) {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        private void lokatyGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e) {
            // The data source is the snapshot list, so ListSourceRowIndex indexes straight into
            // it. Indexes outside its bounds, such as negative ones, keep the default text.
            IList<vLokata> widoczne = lokatyGridControl.DataSource as IList<vLokata>;

            if (widoczne != null && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < widoczne.Count) {
                vLokata v = widoczne[e.ListSourceRowIndex];

                if (v != null) {
                    if (e.Column == gridColumnLokataJednostka) {
                        // Shows the translated enum description instead of the raw enum name.
                        e.DisplayText = t(((Lokata)v).JednostkaDepozytu.GetEnumDescription());
                    } else if (e.Column == gridColumnLokataHarmonogram) {
                        // The display name is used as a format string whose {0} receives the first
                        // character of the translated unit description. When the schedule has no
                        // unit, the grid's own text is kept.
                        e.DisplayText = v.HarmonogramLokatyJednostkaDepozytu.HasValue ? string.Format(v.HarmonogramLokatyNazwaWyswietlana,
                            t(v.HarmonogramLokatyJednostkaDepozytu.Value.GetEnumDescription()).First()) : e.DisplayText;
                    }
                }
            }
        }

        /// <summary>
        /// Sorting uses the underlying values, because sorting the formatted text would be
        /// alphabetical. For amounts, "100" would then come before "20". The unit column sorts by
        /// the enum's integer value, not by its translated text.
        /// </summary>
        private void lokatyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e) {

            if (e.Column == gridColumnLokataKwota) {
                vLokata v1 = e.RowObject1 as vLokata;
                vLokata v2 = e.RowObject2 as vLokata;

                e.Handled = true;
                e.Result = ((Lokata)v1).Kwota.CompareTo(((Lokata)v2).Kwota);
            } else if (e.Column == gridColumnLokataJednostka) {
                vLokata v1 = e.RowObject1 as vLokata;
                vLokata v2 = e.RowObject2 as vLokata;

                e.Handled = true;
                e.Result = ((int)((Lokata)v1).JednostkaDepozytu).CompareTo((int)((Lokata)v2).JednostkaDepozytu);
            } else if (e.Column == gridColumnLokataSzacowanyZysk) {
                vLokata v1 = e.RowObject1 as vLokata;
                vLokata v2 = e.RowObject2 as vLokata;

                e.Handled = true;

                // A missing estimated profit sorts before any value in ascending order, and two
                // missing values compare as equal.
                if (v1.SzacowanyZyskZLokaty == null && v2.SzacowanyZyskZLokaty == null) {
                    e.Result = 0;
                } else if (v1.SzacowanyZyskZLokaty == null) {
                    e.Result = -1;
                } else if (v2.SzacowanyZyskZLokaty == null) {
                    e.Result = 1;
                } else {
                    e.Result = v1.SzacowanyZyskZLokaty.Value.CompareTo(v2.SzacowanyZyskZLokaty.Value);
                }
            }
        }

        /// <summary>
        /// Acts only when the drawn item is a group row of the state column. It replaces that row's
        /// text with the translated StanLokaty description, draws it in the default way, then marks
        /// the event handled.
        /// </summary>
        private void lokatyGridView_CustomDrawFooter(object sender, RowObjectCustomDrawEventArgs e) {
            GridGroupRowInfo v = e.Info as GridGroupRowInfo;

            if (v != null && v.Column == gridColumnLokataStan) {
                v.GroupText = t(((StanLokaty)v.EditValue).GetEnumDescription());
                e.DefaultDraw();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Inactive rows take the skin's "ReadOnly" colour as background, or LightGray if the skin
        /// lacks one. The foreground is the skin's gray text colour, or black when that equals the
        /// background, so the text stays readable.
        /// </summary>
        private void lokatyGridView_RowStyle(object sender, RowStyleEventArgs e) {
            GridView v = sender as GridView;

            if (v != null && v.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden) {
                vLokata lok = v.GetRow(e.RowHandle) as vLokata;

                if (lok != null && !((Lokata)lok).Aktywna) {
                    Skin s = CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
                    Color c1 = s.Colors.Contains("ReadOnly") ? s.Colors["ReadOnly"] : Color.LightGray;
                    Color c2 = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

                    e.Appearance.BackColor = c1;

                    if (c1 == c2) {
                        e.Appearance.ForeColor = Color.Black;
                    } else {
                        e.Appearance.ForeColor = c2;
                    }
                }
            }
        }

        /// <summary>
        /// Saves the current view layout into memory, rewinds the stream and reads it back as text
        /// for the caller to store. OdczytajUstawienia accepts this string back.
        /// </summary>
        public string ZwrocUstawieniaGrida() {
            string wart = null;

            using (MemoryStream ms = new MemoryStream()) {
                lokatyGridView.SaveLayoutToStream(ms);
                ms.Position = 0;

                using (StreamReader sr = new StreamReader(ms)) {
                    wart = sr.ReadToEnd();
                }
            }

            return wart;
        }

        /// <summary>
        /// A null or empty string leaves the current layout unchanged. The text is encoded as UTF-8
        /// before being restored.
        /// </summary>
        public void OdczytajUstawienia(string ustawieniaWFormieXML) {
            if (!string.IsNullOrEmpty(ustawieniaWFormieXML)) {
                using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(ustawieniaWFormieXML))) {
                    ms.Position = 0;
                    lokatyGridView.RestoreLayoutFromStream(ms);
                }
            }
        }

        private void lokatyGridView_BeforeLoadLayout(object sender, LayoutAllowEventArgs e) {
            // Layouts saved under a different LayoutVersion are rejected. Changing
            // OptionsLayout.LayoutVersion therefore discards every stored user layout.
            e.Allow = e.PreviousVersion == lokatyGridView.OptionsLayout.LayoutVersion;
        }
    }
}

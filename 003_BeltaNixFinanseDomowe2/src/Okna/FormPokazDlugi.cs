/*
 * Shows a caller-supplied list of debts in a read-only grid that can be exported, with
 * per-currency totals in the footer of the amount-to-repay column. Whenever the row count changes,
 * the footer is rebuilt with one custom summary item per distinct IdWaluta in the bound list, and
 * each item is tagged with that currency id. CustomSummaryCalculate and CustomDrawFooterCell read
 * the tag, sum KwotaAktualna over the displayed rows of that currency, and format the total with
 * the first matching row's CultureInfo. Custom sort and display-text handlers compare the numeric
 * amounts and show or blank the whole-debt column depending on the row type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna.ObslugaXtraGrida;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public class FormPokazDlugi : BazoweOknoZEksportem
    {
        /// <summary>
        /// The list is bound as given. RowCountChanged and CustomColumnDisplayText cast DataSource
        /// back to IList&lt;vDlug&gt;, so the list must stay of that type. InitializeComponent must
        /// run first because the other calls use the controls it creates.
        /// </summary>
        public FormPokazDlugi(IList<vDlug> dlugiDoWyswietlenia)
        {
            InitializeComponent();
            przetlumaczInterfejs();
            dlugiGridControl.DataSource = dlugiDoWyswietlenia;

        }

        private void przetlumaczInterfejs()
        {
            Text = t("Długi");
            group_Zawartosc.Text = t("Długi");
        }


        /// <summary>
        /// On the whole-debt column, two vOszczednoscDlug rows are compared by KwotaCalegoDlugu. A
        /// vOszczednoscDlug against any other row gives 1 or -1, so those rows sort after the
        /// others in ascending order. Two other rows count as equal. Setting Handled replaces the
        /// grid's own comparison.
        /// </summary>
        private void dlugiGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnDlugKwotaCalegoDlugu)
            {
                var r1 = e.RowObject1 as vDlug;
                var r2 = e.RowObject2 as vDlug;
                if (r1 is vOszczednoscDlug && r2 is vOszczednoscDlug)
                {
                    e.Result = (r1 as vOszczednoscDlug).KwotaCalegoDlugu.CompareTo((r2 as vOszczednoscDlug).KwotaCalegoDlugu);
                }
                else if (r1 is vOszczednoscDlug)
                {
                    e.Result = 1;
                }
                else if (r2 is vOszczednoscDlug)
                {
                    e.Result = -1;
                }
                else
                {
                    e.Result = 0;
                }

                e.Handled = true;
            }
            else if (e.Column == gridColumnDlugKwotaAktualna)
            {
                // This column is bound to the display-text field KwotaAktualnaWyswietlana, so
                // sorting here uses the numeric KwotaAktualna instead.
                var r1 = e.RowObject1 as vDlug;
                var r2 = e.RowObject2 as vDlug;
                e.Result = r1.KwotaAktualna.CompareTo(r2.KwotaAktualna);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only tagged summary items, which are the per-currency ones built in RowCountChanged, are
        /// redrawn. For example, visible rows of currency 1 holding 100 and 50.5 are shown as
        /// 150.50 in the currency format of the first row's culture. A currency with no visible
        /// rows gets null display text.
        /// </summary>
        private void dlugiGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            var s = e.Info.SummaryItem as GridColumnSummaryItem;
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;


            if (s != null && s.Tag != null && view != null)
            {
                int idWaluta = (int)s.Tag;

                var aktywaWidoczne = view.PobierzUchwytyWyswietlanychWierszy().Select(s1 => view.GetRow(s1) as vDlug).ToList().Where(w => w != null && w.IdWaluta == idWaluta).ToList();

                if (aktywaWidoczne.Count > 0)
                {
                    e.Info.DisplayText = string.Format(aktywaWidoczne.First().CultureInfo, "{0:C}", aktywaWidoczne.Sum(w => w.KwotaAktualna));
                }
                else
                {
                    e.Info.DisplayText = null;
                }
            }
        }

        /// <summary>
        /// Only the Finalize stage of a total summary is handled. TotalValue is the formatted
        /// string, ending in a newline. When the item's currency has no displayed rows, TotalValue
        /// is left unset.
        /// </summary>
        private void dlugiGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary)
            {
                if (e.SummaryProcess == CustomSummaryProcess.Finalize)
                {
                    var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

                    if (e.Item is GridColumnSummaryItem)
                    {
                        if (view != null)
                        {
                            var aktywaWidoczne =
                                view.PobierzUchwytyWyswietlanychWierszy().Select(s => view.GetRow(s) as vDlug)
                                    .Where(w => w != null).ToList();

                            // Every item in the column's summary collection is visited, but
                            // only the item being calculated gets TotalValue, the total of its
                            // own currency's visible rows.
                            foreach (GridColumnSummaryItem s in gridColumnDlugKwotaAktualna.SummaryItem.Collection)
                            {
                                if (s.Tag != null && s == e.Item)
                                {
                                    int idWaluta = (int)s.Tag;

                                    var aktywaDoWaluty = aktywaWidoczne.Where(w => w.IdWaluta == idWaluta).ToList();

                                    if (aktywaDoWaluty.Count > 0)
                                    {
                                        e.TotalValue = string.Format(aktywaDoWaluty.First().CultureInfo, "{0:C}\n",
                                            aktywaDoWaluty.Sum(w => w.KwotaAktualna));
                                    }
                                }
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Summary items are cleared and rebuilt each time so they match the bound list. Currencies
        /// are taken from the whole list rather than the displayed rows. For example, IdWaluta
        /// values 1, 1, 2 give two items tagged 1 and 2, and a currency hidden by a filter keeps
        /// its item but draws with empty text.
        /// </summary>
        private void dlugiGridView_RowCountChanged(object sender, EventArgs e)
        {
            gridColumnDlugKwotaAktualna.Summary.Clear();

            var l = dlugiGridControl.DataSource as IList<vDlug>;
            if (l != null)
            {
                foreach (var idWaluta in l.Select(s => s.IdWaluta).Distinct().ToArray())
                {
                    var tempColSummItem0 = new GridColumnSummaryItem
                    {
                        FieldName = gridColumnDlugKwotaAktualna.FieldName,
                        SummaryType = SummaryItemType.Custom,
                        Tag = idWaluta,
                        DisplayFormat = "Σ={0:#,##0.###########}"
                    };
                    gridColumnDlugKwotaAktualna.Summary.Add(tempColSummItem0);
                }
            }
        }

        /// <summary>
        /// The row is looked up by ListSourceRowIndex in the bound list, and out-of-range indexes
        /// are ignored. Only the whole-debt column is changed: Dlug rows show nothing there, and
        /// Kredyt rows show KwotaCalegoDluguWyswietlana. Other resource types keep the default
        /// text.
        /// </summary>
        private void dlugiGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            var v = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (v != null)
            {
                var lista = v.DataSource as IList<vDlug>;
                if (lista != null)
                {
                    if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < lista.Count)
                    {
                        var obj = lista[e.ListSourceRowIndex];
                        if (obj.TypZasobuFinansowego == DralaVel.FinanseDomowe2.TypZasobuFinansowego.Dlug)
                        {
                            if (e.Column == gridColumnDlugKwotaCalegoDlugu)
                            {
                                // A Dlug has no whole-debt amount, so its cell is shown empty.
                                e.DisplayText = null;
                            }
                        }
                        else if (obj.TypZasobuFinansowego == DralaVel.FinanseDomowe2.TypZasobuFinansowego.Kredyt)
                        {
                            if (e.Column == gridColumnDlugKwotaCalegoDlugu)
                            {
                                e.DisplayText = (obj as vOszczednoscDlug).KwotaCalegoDluguWyswietlana;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The base handler runs first, then the dialog closes.
        /// </summary>
        protected override void btn_OK_Click(object sender, EventArgs e)
        {
            base.btn_OK_Click(sender, e);
            Close();
        }

        /// <summary>
        /// Detaching the list stops the grid from holding on to the caller's rows after resources
        /// are released.
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            base.ZwolnijZasoby();
            dlugiGridControl.DataSource = null;
        }

        /// <summary>
        /// The grid control is the component the base export window exports.
        /// </summary>
        protected override System.ComponentModel.Component zwrocKontrolkeDoEksportu()
        {
            return dlugiGridControl;
        }

        /// <summary>
        /// Columns are fitted after the base load has run, when the bound rows are available to
        /// measure.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            dlugiGridView.BestFitColumns();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code generated by Windows Form Designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPokazDlugi));
            DevExpress.Sparkline.LineSparklineView lineSparklineView2 = new DevExpress.Sparkline.LineSparklineView();
            this.dlugiGridControl = new DevExpress.XtraGrid.GridControl();
            this.dlugiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDlugNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDlugKwotaAktualna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDlugKwotaCalegoDlugu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDlugWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDlugStanNaDzien = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDlugKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDlugMozliwoscZaplaty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDlugWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSparklineEditStanDlugu = new DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlugiGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlugiGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSparklineEditStanDlugu)).BeginInit();
            this.SuspendLayout();

            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = ((System.Drawing.FontStyle.Bold));
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = (System.Drawing.Image)(global::BeltaNix.FinanseDomowe2.Properties.Resources.wallet_warning_32x32);
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.AfterText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.dlugiGridControl);
            this.group_Zawartosc.Size = new System.Drawing.Size(684, 412);
            this.group_Zawartosc.Text = "Długi";
            this.group_Zawartosc.Controls.SetChildIndex(this.dlugiGridControl, 0);
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 412);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(684, 49);
            // 
            // btn_OK
            // 
            this.btn_OK.Appearance.FontStyleDelta = ((System.Drawing.FontStyle.Bold));
            this.btn_OK.Appearance.Options.UseFont = true;
            this.btn_OK.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle.Bold));
            this.btn_OK.AppearanceDisabled.Options.UseFont = true;
            this.btn_OK.AppearanceHovered.FontStyleDelta = ((System.Drawing.FontStyle.Bold));
            this.btn_OK.AppearanceHovered.Options.UseFont = true;
            this.btn_OK.AppearancePressed.FontStyleDelta = ((System.Drawing.FontStyle.Bold));
            this.btn_OK.AppearancePressed.Options.UseFont = true;
            this.btn_OK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.ImageOptions.Image")));
            this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_OK.ImageOptions.ImageToTextIndent = 10;
            this.btn_OK.Location = new System.Drawing.Point(549, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            // 
            // dlugiGridControl
            // 
            this.dlugiGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.dlugiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dlugiGridControl.Location = new System.Drawing.Point(2, 43);
            this.dlugiGridControl.MainView = this.dlugiGridView;
            this.dlugiGridControl.Name = "dlugiGridControl";
            this.dlugiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSparklineEditStanDlugu});
            this.dlugiGridControl.ShowOnlyPredefinedDetails = true;
            this.dlugiGridControl.Size = new System.Drawing.Size(680, 367);
            this.dlugiGridControl.TabIndex = 18;
            this.dlugiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dlugiGridView});
            // 
            // dlugiGridView
            // 
            this.dlugiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDlugNazwa,
            this.gridColumnDlugKwotaAktualna,
            this.gridColumnDlugKwotaCalegoDlugu,
            this.gridColumnDlugWaluta,
            this.gridColumnDlugStanNaDzien,
            this.gridColumnDlugKomentarz,
            this.gridColumnDlugMozliwoscZaplaty,
            this.gridColumnDlugWykluczZAnaliz});
            this.dlugiGridView.GridControl = this.dlugiGridControl;
            this.dlugiGridView.Name = "dlugiGridView";
            this.dlugiGridView.OptionsMenu.EnableFooterMenu = false;
            this.dlugiGridView.OptionsView.EnableAppearanceEvenRow = true;
            this.dlugiGridView.OptionsView.EnableAppearanceOddRow = true;
            this.dlugiGridView.OptionsView.ShowFooter = true;
            this.dlugiGridView.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.dlugiGridView_CustomDrawFooterCell);
            this.dlugiGridView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.dlugiGridView_CustomSummaryCalculate);
            this.dlugiGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.dlugiGridView_CustomColumnSort);
            this.dlugiGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.dlugiGridView_CustomColumnDisplayText);
            this.dlugiGridView.RowCountChanged += new EventHandler(dlugiGridView_RowCountChanged);
            // 
            // gridColumnDlugNazwa
            // 
            this.gridColumnDlugNazwa.Caption = "Nazwa";
            this.gridColumnDlugNazwa.FieldName = "Nazwa";
            this.gridColumnDlugNazwa.Name = "gridColumnDlugNazwa";
            this.gridColumnDlugNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnDlugNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnDlugNazwa.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnDlugNazwa.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnDlugNazwa.Visible = true;
            this.gridColumnDlugNazwa.VisibleIndex = 0;
            // 
            // gridColumnDlugKwotaAktualna
            // 
            this.gridColumnDlugKwotaAktualna.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDlugKwotaAktualna.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnDlugKwotaAktualna.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnDlugKwotaAktualna.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnDlugKwotaAktualna.Caption = "Kwota do zwrotu";
            this.gridColumnDlugKwotaAktualna.FieldName = "KwotaAktualnaWyswietlana";
            this.gridColumnDlugKwotaAktualna.Name = "gridColumnDlugKwotaAktualna";
            this.gridColumnDlugKwotaAktualna.OptionsColumn.AllowEdit = false;
            this.gridColumnDlugKwotaAktualna.OptionsColumn.ReadOnly = true;
            this.gridColumnDlugKwotaAktualna.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnDlugKwotaAktualna.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnDlugKwotaAktualna.Visible = true;
            this.gridColumnDlugKwotaAktualna.VisibleIndex = 1;
            // 
            // gridColumnDlugKwotaCalegoDlugu
            // 
            this.gridColumnDlugKwotaCalegoDlugu.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDlugKwotaCalegoDlugu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnDlugKwotaCalegoDlugu.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnDlugKwotaCalegoDlugu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnDlugKwotaCalegoDlugu.Caption = "Kwota";
            this.gridColumnDlugKwotaCalegoDlugu.FieldName = "KwotaCalegoDluguWyswietlana";
            this.gridColumnDlugKwotaCalegoDlugu.Name = "gridColumnDlugKwotaCalegoDlugu";
            this.gridColumnDlugKwotaCalegoDlugu.OptionsColumn.AllowEdit = false;
            this.gridColumnDlugKwotaCalegoDlugu.OptionsColumn.ReadOnly = true;
            this.gridColumnDlugKwotaCalegoDlugu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnDlugKwotaCalegoDlugu.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // gridColumnDlugWaluta
            // 
            this.gridColumnDlugWaluta.Caption = "Waluta";
            this.gridColumnDlugWaluta.FieldName = "WalutaSkrot";
            this.gridColumnDlugWaluta.Name = "gridColumnDlugWaluta";
            this.gridColumnDlugWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnDlugWaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnDlugWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnDlugStanNaDzien
            // 
            this.gridColumnDlugStanNaDzien.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDlugStanNaDzien.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnDlugStanNaDzien.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnDlugStanNaDzien.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnDlugStanNaDzien.Caption = "Data dodania";
            this.gridColumnDlugStanNaDzien.FieldName = "DataDodania";
            this.gridColumnDlugStanNaDzien.Name = "gridColumnDlugStanNaDzien";
            this.gridColumnDlugStanNaDzien.OptionsColumn.AllowEdit = false;
            this.gridColumnDlugStanNaDzien.OptionsColumn.ReadOnly = true;
            this.gridColumnDlugStanNaDzien.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnDlugStanNaDzien.Visible = true;
            this.gridColumnDlugStanNaDzien.VisibleIndex = 2;
            // 
            // gridColumnDlugKomentarz
            // 
            this.gridColumnDlugKomentarz.Caption = "Komentarz";
            this.gridColumnDlugKomentarz.FieldName = "Komentarz";
            this.gridColumnDlugKomentarz.Name = "gridColumnDlugKomentarz";
            this.gridColumnDlugKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnDlugKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnDlugKomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnDlugKomentarz.Visible = true;
            this.gridColumnDlugKomentarz.VisibleIndex = 3;
            // 
            // gridColumnDlugMozliwoscZaplaty
            // 
            this.gridColumnDlugMozliwoscZaplaty.Caption = "Możliwość zapłaty";
            this.gridColumnDlugMozliwoscZaplaty.FieldName = "MozliwoscZaplaty";
            this.gridColumnDlugMozliwoscZaplaty.Name = "gridColumnDlugMozliwoscZaplaty";
            this.gridColumnDlugMozliwoscZaplaty.OptionsColumn.AllowEdit = false;
            this.gridColumnDlugMozliwoscZaplaty.OptionsColumn.ReadOnly = true;
            this.gridColumnDlugMozliwoscZaplaty.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnDlugWykluczZAnaliz
            // 
            this.gridColumnDlugWykluczZAnaliz.Caption = "Wyklucz z analiz";
            this.gridColumnDlugWykluczZAnaliz.FieldName = "WykluczZAnaliz";
            this.gridColumnDlugWykluczZAnaliz.Name = "gridColumnDlugWykluczZAnaliz";
            this.gridColumnDlugWykluczZAnaliz.OptionsColumn.AllowEdit = false;
            this.gridColumnDlugWykluczZAnaliz.OptionsColumn.ReadOnly = true;
            this.gridColumnDlugWykluczZAnaliz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // repositoryItemSparklineEditStanDlugu
            // 
            this.repositoryItemSparklineEditStanDlugu.Name = "repositoryItemSparklineEditStanDlugu";
            lineSparklineView2.HighlightEndPoint = true;
            lineSparklineView2.HighlightMaxPoint = true;
            lineSparklineView2.HighlightMinPoint = true;
            lineSparklineView2.HighlightStartPoint = true;
            this.repositoryItemSparklineEditStanDlugu.View = lineSparklineView2;
            // 
            // FormPokazDlugi
            // 
            this.CancelButton = this.btn_OK;
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "FormPokazDlugi";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Długi";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            this.group_Zawartosc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlugiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dlugiGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSparklineEditStanDlugu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl dlugiGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView dlugiGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugNazwa;
        /// <summary>
        /// Its footer summary items are replaced at runtime by dlugiGridView_RowCountChanged, and
        /// its sort mode is Custom.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugKwotaAktualna;
        /// <summary>
        /// This column is not set visible in the designer, and its cell text comes from
        /// dlugiGridView_CustomColumnDisplayText.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugKwotaCalegoDlugu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugWaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugStanNaDzien;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugKomentarz;
        private DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit repositoryItemSparklineEditStanDlugu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugMozliwoscZaplaty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugWykluczZAnaliz;
    }





}

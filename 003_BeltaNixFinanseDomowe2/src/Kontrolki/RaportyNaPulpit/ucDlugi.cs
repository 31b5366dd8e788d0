/*
 * Shows the active entries of a shared debt list in a read-only grid and keeps the grid in step
 * with that list, rebinding a freshly filtered copy on every list change. Whenever the row count
 * changes, the footer summaries of the current-amount column are rebuilt with one custom item per
 * currency found in the bound rows. The summary and footer-draw handlers then each total the
 * displayed rows of that item's currency and format the sum with that row's culture. Two amount
 * columns sort through custom comparers, and the grid layout can be saved to and restored from an
 * XML string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Okna.ObslugaXtraGrida;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit
{
    public partial class ucDlugi : BazowaKontrolkaZTlumaczem
    {
        /// <summary>
        /// Holds the same list object passed in by the data source; the handler attached to it in
        /// the constructor is detached again in Dispose.
        /// </summary>
        private readonly BindingList<vDlug> dlugi;

        /// <summary>
        /// Leaves dlugi null and binds no data; only the other constructor subscribes to list
        /// changes.
        /// </summary>
        public ucDlugi()
        {
            InitializeComponent();
        }

        public ucDlugi(IDaneDlaRaportowNaPulpit dane) : this()
        {
            // A null source or a null vDlugi falls back to an empty list, so later filtering never
            // meets null.
            dlugi = dane?.vDlugi ?? new BindingList<vDlug>();;
            dlugi.ListChanged += dlugi_ListChanged;
            OdswiezDane();
        }

        void dlugi_ListChanged(object sender, ListChangedEventArgs e)
        {
            OdswiezDane();
        }

        private void OdswiezDane()
        {
            // ToList takes a new snapshot each time, so changes to the shared list reach the grid
            // only through dlugi_ListChanged; entries with Aktywna false are dropped.
            dlugiGridControl.DataSource = dlugi.Where(w=>w.Aktywna).ToList();
        }

        private void dlugiGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Only vOszczednoscDlug rows carry KwotaCalegoDlugu, so they compare by that amount
            // and sort after every other row when ascending; two other rows count as equal.
            // Example: a plain vDlug against a vOszczednoscDlug of 500 gives -1, so the plain row
            // comes first.
            if (e.Column == gridColumnDlugKwotaCalegoDlugu)
            {
                vDlug ob1 = e.RowObject1 as vDlug;
                vDlug ob2 = e.RowObject2 as vDlug;
                e.Handled = true;
                if (ob1 is vOszczednoscDlug && ob2 is vOszczednoscDlug)
                {
                    e.Result = (ob1 as vOszczednoscDlug).KwotaCalegoDlugu.CompareTo((ob2 as vOszczednoscDlug).KwotaCalegoDlugu);
                }
                else if (ob1 is vOszczednoscDlug)
                {
                    e.Result = 1;
                }
                else if (ob2 is vOszczednoscDlug)
                {
                    e.Result = -1;
                }
                else
                {
                    e.Result = 0;
                }
            }
            if (e.Column == gridColumnDlugKwotaAktualna)
            {
                vDlug ob1 = e.RowObject1 as vDlug;
                vDlug ob2 = e.RowObject2 as vDlug;
                e.Handled = true;
                e.Result = ob1.KwotaAktualna.CompareTo(ob2.KwotaAktualna);
            }
        }

        private void dlugiGridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            GridColumnSummaryItem SummaryItem = e.Info.SummaryItem as GridColumnSummaryItem;
            GridView view = sender as GridView;
            // The currency id is in Tag, set in dlugiGridView_RowCountChanged; summaries without a
            // Tag, such as the count on Nazwa, keep their default text.
            if (SummaryItem != null && SummaryItem.Tag != null && view != null)
            {
                int idWaluta = (int)SummaryItem.Tag;
                
                List<vDlug> daneDostepne = view.PobierzUchwytyWyswietlanychWierszy().Select(s => view.GetRow(s) as vDlug)
                .Where(w => w.IdWaluta == idWaluta).ToList();
                if (daneDostepne.Count > 0)
                {
                    // Sums KwotaAktualna of displayed rows in that currency and formats it as
                    // currency using the first matching row's CultureInfo; with no matching rows
                    // the text is cleared.
                    e.Info.DisplayText = string.Format(daneDostepne.First().CultureInfo, "{0:C}", daneDostepne.Sum(w => w.KwotaAktualna));
                }
                else e.Info.DisplayText = null;
            }
        }

        private void dlugiGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // Acts only at the Finalize step, matching e.Item against the tagged items of the
            // current-amount column; if no displayed row has that currency, TotalValue stays
            // unset.
            if (e.IsTotalSummary && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize)
            {
                GridView view = sender as GridView;
                if (e.Item is GridColumnSummaryItem && view != null)
                {
                    List<vDlug> dane = view.PobierzUchwytyWyswietlanychWierszy().Select(s => view.GetRow(s) as vDlug)
                        .Where(w => w != null).ToList();
                    foreach (GridColumnSummaryItem summary in gridColumnDlugKwotaAktualna.SummaryItem.Collection)
                    {
                        if (summary.Tag != null && summary == e.Item)
                        {
                            int idWaluta = (int)summary.Tag;
                            var daneDostepne = dane.Where(w => w.IdWaluta == idWaluta).ToList();
                            if (daneDostepne.Count > 0)
                            {
                                e.TotalValue = string.Format(daneDostepne.First().CultureInfo, "{0:C}\n",
                                    daneDostepne.Sum(w => w.KwotaAktualna));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Any failure while saving returns null instead of throwing.
        /// </summary>
        public string ZwrocUstawieniaGrida()
        {
            try
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    dlugiGridView.SaveLayoutToStream(ms);
                    ms.Position = 0;
                    using (StreamReader sr = new StreamReader(ms))
                    {
                        return sr.ReadToEnd();
                    }
                }
            }
            catch
            {
                return null;
            }

        }

        public void OdczytajUstawienia(string ustawieniaWFormieXML)
        {
            // Null or empty input leaves the current layout unchanged; a layout with another
            // version is refused by dlugiGridView_BeforeLoadLayout.
            if (!string.IsNullOrEmpty(ustawieniaWFormieXML))
            {
                using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(ustawieniaWFormieXML)))
                {
                    ms.Position = 0;
                    dlugiGridView.RestoreLayoutFromStream(ms);
                }
            }
        }

        private void dlugiGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Summaries are rebuilt from scratch from the bound DataSource, one per distinct
            // IdWaluta; rows in currencies 1, 1 and 2 give two items tagged 1 and 2. A DataSource
            // that is not IList<vDlug> leaves the column with no summaries.
            gridColumnDlugKwotaAktualna.Summary.Clear();
            GridView view = sender as GridView;
            if (view != null)
            {
                IList<vDlug> dane = view.DataSource as IList<vDlug>;
                if (dane != null)
                {
                    foreach (int idWaluta in dane.Select(s => s.IdWaluta).Distinct().ToArray())
                    {
                        GridColumnSummaryItem toItem = new GridColumnSummaryItem
                        {
                            FieldName = gridColumnDlugKwotaAktualna.FieldName,
                            SummaryType = DevExpress.Data.SummaryItemType.Custom,
                            Tag = idWaluta,
                            DisplayFormat = "Σ={0:#,##0.###########}"
                        };
                        gridColumnDlugKwotaAktualna.Summary.Add(toItem);
                    }
                }
            }
        }

        private void dlugiGridView_BeforeLoadLayout(object sender, DevExpress.Utils.LayoutAllowEventArgs e)
        {
            // A saved layout applies only when its version equals the one set in the designer, so
            // changing that version discards older saved layouts.
            e.Allow = e.PreviousVersion == this.dlugiGridView.OptionsLayout.LayoutVersion;
        }
    }
}

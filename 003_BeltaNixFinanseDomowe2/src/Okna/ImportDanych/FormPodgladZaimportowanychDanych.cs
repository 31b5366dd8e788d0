/*
 * Shows the records created by one selected import run, split across four grid tabs for expenses,
 * income, savings transfers and receivables. The constructor builds a
 * DanePowiazaneZHistoriaImportu for the run and puts a row count in each tab title. It binds each
 * grid to its records, newest first, and hides tabs that have no rows. OnLoad later restores each
 * grid's saved layout from the logged-in user's settings and fits the columns. The expenses grid
 * sorts its amount column by numeric value.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Okna;
using DralaVel.Okna.ObslugaXtraGrida;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class FormPodgladZaimportowanychDanych : BazoweOknoOK
    {
        /// <summary>
        /// Kept so OnLoad can read the logged-in user's saved grid layouts after construction.
        /// </summary>
        private readonly IOknoGlowneView _dane;

        private System.ComponentModel.IContainer components;

        public FormPodgladZaimportowanychDanych(IOknoGlowneView dane, vHistoriaImportow wybranaHistoriaImportow)
        {
            InitializeComponent();

            _dane = dane;

            // A null selection is passed on as id -1.
            DanePowiazaneZHistoriaImportu zaimportowaneDane = new DanePowiazaneZHistoriaImportu(dane, wybranaHistoriaImportow?.IdHistoriaImportu ?? -1);

            // Tab titles are set before binding and count the same collections the grids show.
            przetlumaczInterfejs(zaimportowaneDane);

            // Rows are sorted newest first and turned into a list before binding.
            wydatkiGridControl.DataSource = zaimportowaneDane.Wydatki?.OrderByDescending(o => o.DataDodania).ToList();
            // A null collection makes the comparison null > 0, which is false, so the tab is
            // hidden just as when it has zero rows.
            xtraTabPageWydatki.PageVisible = zaimportowaneDane.Wydatki?.Count() > 0;

            przychodyGridControl.DataSource = zaimportowaneDane.Przychody?.OrderByDescending(o => o.DataDodania).ToList();
            xtraTabPagePrzychody.PageVisible = zaimportowaneDane.Przychody?.Count() > 0;

            historiaPrzelewowOszczednosciGridControl.DataSource = zaimportowaneDane.HistoriaPrzelewowOszczednosci?.OrderByDescending(o => o.DataPrzelewu).ToList();
            xtraTabPagePrzelewyOszczednosci.PageVisible = zaimportowaneDane.HistoriaPrzelewowOszczednosci?.Count() > 0;

            gridControlWierzytelnosci.DataSource = zaimportowaneDane.Wierzytelnosci?.OrderByDescending(o => o.DataDodania).ToList();
            xtraTabPageWierzytelnosci.PageVisible = zaimportowaneDane.Wierzytelnosci?.Count() > 0;

            // The whole tab control is hidden when every page is hidden, so an empty import shows
            // no tabs.
            xtraTabControl.Visible = xtraTabControl.TabPages.Any(a => a.PageVisible);
        }

        private void przetlumaczInterfejs(DanePowiazaneZHistoriaImportu zaimportowaneDane)
        {
            Text = t("Zaimportowane dane");

            group_Zawartosc.Text = t("Podgląd zaimportowanych danych");

            // A title reads, for example, "Wydatki (3)" for three expenses, and a null collection
            // gives "(0)".
            xtraTabPageWydatki.Text = t("Wydatki") + String.Format(" ({0})", zaimportowaneDane.Wydatki?.Count() ?? 0);
            xtraTabPagePrzychody.Text = t("Przychody") + String.Format(" ({0})", zaimportowaneDane.Przychody?.Count() ?? 0);
            xtraTabPagePrzelewyOszczednosci.Text = t("Przelewy") + String.Format(" ({0})", zaimportowaneDane.HistoriaPrzelewowOszczednosci?.Count() ?? 0);
            xtraTabPageWierzytelnosci.Text = t("Wierzytelności") + String.Format(" ({0})", zaimportowaneDane.Wierzytelnosci?.Count() ?? 0);

            labelControlBrakDanych.Text = t("(podczas tego importu nie zaimportowano żadnych danych)");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Saved layouts are applied after base.OnLoad, once the form is loading, rather than
            // in the constructor.
            wydatkiGridView.DeserializujIUstawUstawieniaGrida(_dane.ZalogowanyUzytkownik.UstawieniaProgramu.UstawieniaTabeliWydatki);
            przychodyGridView.DeserializujIUstawUstawieniaGrida(_dane.ZalogowanyUzytkownik.UstawieniaProgramu.UstawieniaTabeliPrzychody);
            historiaPrzelewowOszczednosciGridView.DeserializujIUstawUstawieniaGrida(_dane.ZalogowanyUzytkownik.UstawieniaProgramu.UstawieniaTabeliHistoriaPrzelewow);
            gridViewWierzytelnosci.DeserializujIUstawUstawieniaGrida(_dane.ZalogowanyUzytkownik.UstawieniaProgramu.UstawieniaTabeliWierzytelnosci);

            // Column fitting runs after each layout is restored, so it works on the restored
            // column set.
            wydatkiGridView.BestFitColumns();
            przychodyGridView.BestFitColumns();
            historiaPrzelewowOszczednosciGridView.BestFitColumns();
            gridViewWierzytelnosci.BestFitColumns();
            // Expanded after the receivables layout is restored, so groups from that layout open
            // fully.
            gridViewWierzytelnosci.ExpandAllGroups();
        }

        /// <summary>
        /// Only the amount column is handled here, and every other column keeps the grid's default
        /// sort.
        /// </summary>
        private void wydatkiGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnWydKwota)
            {
                vWydatek v1 = e.RowObject1 as vWydatek;
                vWydatek v2 = e.RowObject2 as vWydatek;

                // Setting Handled makes the grid use Result instead of its own comparison.
                e.Handled = true;
                // Amounts 5 and 12 give a negative result, so 5 comes first in ascending order.
                e.Result = v1.Kwota.CompareTo(v2.Kwota);
            }
        }
    }
}

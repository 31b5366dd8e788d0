/*
 * Confirmation dialog that shows what data will be deleted when an accounting period is edited,
 * and lets the user confirm with OK or cancel. The constructor builds the controls, creates the
 * presenter with this form as its view, and then sizes and captions the form from the presenter's
 * answers. The presenter fills the two grids through the list properties and can hide each tab,
 * while the custom sort handlers order the amount columns by their numeric values. The presenter
 * is disposed when the form frees its resources.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// View okna potwierdzenia usunięcia danych powiązanych z okresem rozliczeniowym
    /// </summary>
    public partial class FormUsunDaneZwiazaneZOkresem : BazoweOknoOKCancel, IOknoUsunDaneZwiazaneZOkresemView, INotifyPropertyChanged
    {
        private OknoUsunDaneZwiazaneZOkresemPrezenter prezenter;

        public FormUsunDaneZwiazaneZOkresem(DanePowiazaneZOkresemRozliczeniowym danePowiazaneZOkresemRozliczeniowym, AbstractOkres okresRozliczeniowy)
        {
            // Wywołanie metody odpowiedzialnej za rysuowanie formatki
            InitializeComponent();
            
            // Inicjalizowanie prezentera oraz ustawianie kontrolek
            prezenter = new OknoUsunDaneZwiazaneZOkresemPrezenter(this, danePowiazaneZOkresemRozliczeniowym, okresRozliczeniowy);
            // Must run after the presenter is assigned, because SaDanePowiazaneZOkresem and the
            // tab counts are read through it.
            ustawKontrolki();
        }

        // Metoda sprawdza czy formatka ma mieć możliwość skalowania
        private void ustawKontrolki()
        {
            // Zmiana wymiarów okna zmieniająca możliwość rozszerzania formatki i szerokość okna
            if (!this.SaDanePowiazaneZOkresem)
            {
                // With nothing to show, the form shrinks to a fixed-looking 600x200 message box
                // and the empty tab control is hidden.
                this.MinimumSize = new Size(600, 200);
                this.Size = new Size(600, 200);
                this.MaximizeBox = false;
                this.xtraTabControl.Visible = false;
            }
            else
            {
                this.xtraTabControl.Visible = true;
                // Grows the form in proportion to how far the font size is from 8.25, in either
                // direction; for example, a 9.75 font gives 1.5 × 45 = 67 extra pixels of width
                // and 1.5 × 11 = 16 of height, after truncation.
                this.Size = new Size(this.Width + (int)(Math.Abs(this.Font.Size - 8.25) * 45), this.Height + (int)(Math.Abs(this.Font.Size - 8.25) * 11));
            }
            
            // Przetłumaczenie napisów
            this.Text = t("Usuwanie danych powiązanych z okresem rozliczeniowym");
            this.group_Zawartosc.Text = t("Potwierdź usunięcie danych powiązanych z okresem rozliczeniowym");
            this.labelControl1.Text = $"{t("Okres rozliczeniowy, który próbujesz edytować, powiązany jest z poniższymi danymi.")} <b>{t("Edycja okresu spowoduje usunięcie tych danych.")}</b>\n{t("Czy chcesz kontynuować ?")} {t("Operacja jest nieodwracalna.")}";
            this.btn_OK.Text = t("Usuń");
            this.btn_Cancel.Text = t("Anuluj");
            this.ograniczeniaWydatkowXtraTabPage.Text = t("Ograniczenia wydatków");
            this.szacowaniePrzychodowXtraTabPage.Text = t("Kwoty szacowanych przychodów");

            // Captions are first reset to their translated text, and only then get the row count
            // appended, for example "Ograniczenia wydatków (3)". The count is taken from the list
            // currently bound to the grid.
            if (prezenter.SaOgraniczeniaPowiazaneZOkresem())
                this.ograniczeniaWydatkowXtraTabPage.Text += " (" + this.OgraniczeniaPowiazaneZOkresem.Count() + ")";

            if (prezenter.SaSzacowanePrzychodyPowiazaneZOkresem())
                this.szacowaniePrzychodowXtraTabPage.Text += " (" + SzacowanePrzychodyPowiazaneZOkresem.Count() + ")";
        }

        protected override void ZwolnijZasoby()
        {
            // Setting the field to null after disposing keeps a second call from disposing the
            // presenter again.
            if(prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }

            base.ZwolnijZasoby();
        }

        #region Zdarzenia kontrolek

        private void FormUsunOgraniczeniaDlaOkresu_Load(object sender, EventArgs e)
        {
            // Runs on Load, after the grids have their data, so the widths fit the actual
            // contents; ColumnAutoWidth is off, so these widths are kept.
            this.ograniczeniaWydatkowGridView.BestFitColumns();
            this.szacowanePrzychodyGridView.BestFitColumns();
        }

        private void ograniczeniaWydatkowGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            // The column displays KwotaWyswietlana, but it is sorted by comparing the
            // KwotaOgraniczenia values of the two row objects. Setting Handled makes the grid use
            // Result, and the other columns keep the default sort.
            if (e.Column == gridColumnOgraniczeniaKwotaOgraniczenia)
            {
                vOgraniczenie ogranicz1 = e.RowObject1 as vOgraniczenie;
                vOgraniczenie ogranicz2 = e.RowObject2 as vOgraniczenie;

                e.Handled = true;
                e.Result = ogranicz1.KwotaOgraniczenia.CompareTo(ogranicz2.KwotaOgraniczenia);
            }
        }

        private void szacowanePrzychodyGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            // Same approach as for limits: the displayed amount column is ordered by
            // SzacowanaKwotaPrzychodu.
            if (e.Column == gridColumnSzacowanePrzychodyKwota)
            {
                vSzacowanyPrzychod przych1 = e.RowObject1 as vSzacowanyPrzychod;
                vSzacowanyPrzychod przych2 = e.RowObject2 as vSzacowanyPrzychod;

                e.Handled = true;
                e.Result = przych1.SzacowanaKwotaPrzychodu.CompareTo(przych2.SzacowanaKwotaPrzychodu);
            }
        }

        #endregion Zdarzenia kontrolek

        #region Implementacja IOknoUsunDaneZwiazaneZOkresemView

        public AbstractOkres OkresRozliczeniowy { get; set; }

        public List<vOgraniczenie> OgraniczeniaPowiazaneZOkresem
        {
            // Returns null when the grid's DataSource is not a List<vOgraniczenie>, for example
            // before any data is set.
            get { return this.ograniczeniaWydatkowGridControl.DataSource as List<vOgraniczenie>; }
            set { this.ograniczeniaWydatkowGridControl.DataSource = value; }
        }

        public List<vSzacowanyPrzychod> SzacowanePrzychodyPowiazaneZOkresem
        {
            get { return this.szacowaniePrzychodowGridControl.DataSource as List<vSzacowanyPrzychod>; }
            set { this.szacowaniePrzychodowGridControl.DataSource = value; }
        }

        public bool SaDanePowiazaneZOkresem
        {
            // Evaluated by the presenter on every read rather than cached, so it reflects the
            // presenter's current data.
            get { return prezenter.SaDanePowiazaneZOkresem(); }
        }

        public bool PokazujZakladkeOgraniczenia
        {
            // PageVisible hides the tab page without removing it from the tab control, so it can
            // be shown again later.
            set { this.ograniczeniaWydatkowXtraTabPage.PageVisible = value; }
        }

        public bool PokazujZakladkeSzacowanePrzychody
        {
            set { this.szacowaniePrzychodowXtraTabPage.PageVisible = value; }
        }

        public void UstawBindowania(IModel model)
        {
            // Ustawienie bindowań jest zrealizowane za pomocą modelu, bindowania tabelaryczne sa implementowane na poziomie prezenter-view
        }

        #endregion Implementacja IOknoUsunDaneZwiazaneZOkresemView

        #region Implementacja INotifierPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        private void onChange(String propertyName)
        {
            // The event is raised only when there is at least one subscriber.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion Implementacja INotifierPropertyChanged
    }
}

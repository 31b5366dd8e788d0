/*
 * Builds a per-currency balance table from two bindable lists, one of savings and one of debts,
 * and shows it in a read-only grid. The constructor that takes the data source subscribes to
 * ListChanged on both lists. Every add, remove or edit then recomputes all rows from scratch and
 * rebinds the grid, and Dispose removes those handlers. Each row keeps raw decimal sums and
 * formats them through its own culture for display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;

namespace BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit
{
    /// <summary>
    /// Bilans na pulpicie: dla każdej waluty suma aktywnych oszczędności, suma aktywnych długów i ich różnica.
    /// Odświeża się przy każdej zmianie list oszczędności i długów.
    /// </summary>
    public class ucBilans : BazowaKontrolkaZTlumaczem
    {
        private readonly BindingList<vOszczednosc> oszczednosci;
        private readonly BindingList<vDlug> dlugi;

        /// <summary>
        /// Wiersz bilansu jednej waluty.
        /// </summary>
        public class BilansWaluty
        {
            public string Waluta { get; set; }
            public decimal Oszczednosci { get; set; }
            public decimal Dlugi { get; set; }
            /// <summary>
            /// Computed on each read rather than stored, so it never goes out of step with the two
            /// sums; for example savings 1500 and debts 400 give 1100, and it goes negative when
            /// debts are larger.
            /// </summary>
            public decimal Bilans => Oszczednosci - Dlugi;
            public CultureInfo CultureInfo { get; set; }
            /// <summary>
            /// The grid columns bind to these formatted strings, not to the decimals, so each row
            /// shows its amounts with its own currency culture.
            /// </summary>
            public string OszczednosciWyswietlane => string.Format(CultureInfo, "{0:C}", Oszczednosci);
            public string DlugiWyswietlane => string.Format(CultureInfo, "{0:C}", Dlugi);
            public string BilansWyswietlany => string.Format(CultureInfo, "{0:C}", Bilans);
        }

        /// <summary>
        /// Only builds the grid, so the lists stay null and no refresh happens; this is why Dispose
        /// checks them for null.
        /// </summary>
        public ucBilans()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null dane or a null list falls back to an empty list, so the grid starts empty but the
        /// change handlers still attach.
        /// </summary>
        public ucBilans(IDaneDlaRaportowNaPulpit dane) : this()
        {
            oszczednosci = dane?.Oszczednosci ?? new BindingList<vOszczednosc>();
            dlugi = dane?.vDlugi ?? new BindingList<vDlug>();
            oszczednosci.ListChanged += dane_ListChanged;
            dlugi.ListChanged += dane_ListChanged;
            OdswiezDane();
        }

        public GridControl GridControl => gridControlBilans;

        /// <summary>
        /// Wiersze bilansu, po jednym na walutę.
        /// </summary>
        public List<BilansWaluty> Wiersze { get; private set; } = new List<BilansWaluty>();

        private void dane_ListChanged(object sender, ListChangedEventArgs e)
        {
            OdswiezDane();
        }

        private void OdswiezDane()
        {
            // Długi leżą w osobnej liście; kwota długu liczy się bez znaku. Subkonta są już w saldzie oszczędności nadrzędnej.
            var aktywa = oszczednosci.Where(w => w.Aktywna && !(w is vDlug) && !w.IdOszczednoscNadrzedna.HasValue)
                .Select(s => new { s.WalutaSkrot, s.CultureInfo, Oszczednosc = s.KwotaAktualna, Dlug = 0m });
            var pasywa = dlugi.Where(w => w.Aktywna)
                .Select(s => new { s.WalutaSkrot, s.CultureInfo, Oszczednosc = 0m, Dlug = s.KwotaAktualnaZawszeDodatnia });
            // Each item contributes to one side only, with zero on the other, so one grouping
            // yields both sums; for example PLN savings 1000 and 500 plus a PLN debt of 300 give
            // one row 1500 / 300 / 1100, and a currency with only debts still gets its own row.
            Wiersze = aktywa.Concat(pasywa)
                .GroupBy(g => g.WalutaSkrot)
                .Select(g => new BilansWaluty
                {
                    Waluta = g.Key,
                    CultureInfo = g.First().CultureInfo ?? CultureInfo.CurrentCulture,
                    Oszczednosci = g.Sum(s => s.Oszczednosc),
                    Dlugi = g.Sum(s => s.Dlug)
                })
                .OrderBy(o => o.Waluta)
                .ToList();
            // A new list is assigned on every refresh, so the grid is rebound rather than updated
            // in place.
            gridControlBilans.DataSource = Wiersze;
        }

        /// <summary>
        /// Unsubscribing stops the shared lists from keeping this control alive and calling into it
        /// after it has been disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (oszczednosci != null) oszczednosci.ListChanged -= dane_ListChanged;
                if (dlugi != null) dlugi.ListChanged -= dane_ListChanged;
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kontrolki

        private IContainer components = null;
        private GridControl gridControlBilans;
        private GridView gridViewBilans;

        private void InitializeComponent()
        {
            this.gridControlBilans = new GridControl();
            this.gridViewBilans = new GridView();
            this.SuspendLayout();
            this.gridControlBilans.Dock = DockStyle.Fill;
            this.gridControlBilans.MainView = this.gridViewBilans;
            this.gridControlBilans.Name = "gridControlBilans";
            this.gridViewBilans.GridControl = this.gridControlBilans;
            this.gridViewBilans.OptionsBehavior.Editable = false;
            this.gridViewBilans.Columns.AddRange(new GridColumn[] {
                new GridColumn { FieldName = "Waluta", Caption = t("Waluta"), Visible = true, VisibleIndex = 0 },
                new GridColumn { FieldName = "OszczednosciWyswietlane", Caption = t("Oszczędności"), Visible = true, VisibleIndex = 1 },
                new GridColumn { FieldName = "DlugiWyswietlane", Caption = t("Długi"), Visible = true, VisibleIndex = 2 },
                new GridColumn { FieldName = "BilansWyswietlany", Caption = t("Bilans"), Visible = true, VisibleIndex = 3 } });
            this.Controls.Add(this.gridControlBilans);
            this.Name = "ucBilans";
            this.Size = new System.Drawing.Size(400, 200);
            this.ResumeLayout(false);
        }

        #endregion Kontrolki
    }
}

/*
 * A tab control that wraps the income grid, passes its events on, holds the grid layout string and
 * draws a bar comparing estimated and actual income for one currency and billing period. Outside
 * the designer, InitializeComponent is deferred to OnLoad, so gridPrzychody stays null until then
 * and most members check for it. The bar is drawn in three steps. UstawSzacowanyPrzychodWOkresie
 * picks the period. odswiezKontrolkiDoPokazaniaProcentuZakladanychPrzychodow fills the currency
 * lookup and stores the period in its Tag. The lookup's change handler, also run on table resize,
 * calls odswiezProcentUzyskaniaPrzychodow to size both panels. ustawienieProgramu,
 * SzacowanePrzychody, Waluty and DataSource must be set before that refresh runs.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.Okna.ObslugaXtraGrida;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki
{
    [ToolboxItem(true)]
    public partial class ZakladkaPrzychody : BazowaKontrolkaNaZakladke, IZakladka
    {
        /// <summary>
        /// Set once by the reset menu item and never cleared, after which the UstawieniaGrida
        /// getter returns null for the rest of this control's life.
        /// </summary>
        private bool resetujUstawieniaGrida = false;
        /// <summary>
        /// Assigned only through UstawUstawieniaGrida and null until then; some readers guard with
        /// ?. and fall back to defaults.
        /// </summary>
        private Ustawienie ustawienieProgramu;
        /// <summary>
        /// Last layout string passed in; the getter falls back to it when no grid exists yet.
        /// </summary>
        private string ustawieniaGrida = null;

        /// <summary>
        /// Null before OnLoad creates the grid.
        /// </summary>
        public IKontrolkaZGridem KontrolkaZGridem => gridPrzychody;

        /// <summary>
        /// Raised on a grid double-click, carrying whatever row is selected at that moment.
        /// </summary>
        public event EventHandler<PrzychodEventArgs> EdytujPrzychod;

        /// <summary>
        /// This event and the next four are raised again with the grid's own sender and arguments;
        /// the handlers are attached in OnLoad and detached in zwolnijZasoby.
        /// </summary>
        public event EventHandler<PrzychodyEventArgs> GridView_OnSelectionChanged;

        public event EventHandler<KeyEventArgs> GridView_OnKeyDown;

        public event EventHandler<EventArgs> GridView_OnRowCountChanged;

        public event EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;

        public event EventHandler<PrzychodyEventArgs> GridView_OnVisibleRowsChanged;

        public event EventHandler<GridMouseDownEventArgs> GridView_OnMouseDown;

        /// <summary>
        /// Bound to the grid each time ustawKontrolki runs, and summed by currency for the actual
        /// income in the bar.
        /// </summary>
        public BindingList<vPrzychod> DataSource { get; set; }

        public vPrzychod WybranyPrzychod => gridPrzychody?.WybranyPrzychod;

        public string UstawieniaGrida
        {
            // Precedence: after a reset, null; otherwise the grid's current layout; otherwise the
            // stored string.
            get => resetujUstawieniaGrida ? null : (KontrolkaZGridem?.UstawieniaGrida ?? ustawieniaGrida);
            private set
            {
                // string.Compare returns 0 for equal strings and for two nulls, so an unchanged
                // value does not rebuild the controls.
                if (string.Compare(ustawieniaGrida, value) is 0)
                    return;

                ustawieniaGrida = value;
                ustawKontrolki();
            }
        }

        /// <summary>
        /// Publicly write-only; the bar refresh reads its vSzacowanePrzychody list without a null
        /// check.
        /// </summary>
        public SzacowanePrzychody SzacowanePrzychody { private get; set; }

        /// <summary>
        /// Full currency list; the lookup shows only the currencies used by the rows plus the
        /// program default.
        /// </summary>
        public BindingList<Waluta> Waluty { private get; set; }

        public ZakladkaPrzychody()
        {
            // At run time the build is left to OnLoad, which also attaches the grid event
            // handlers.
            if (JestWTrybieProjektowania)
            {
                InitializeComponent();
                ustawKontrolki();
            }
        }

        /// <summary>
        /// The header settings always apply; the grid and lookup setup runs only once the grid
        /// exists. It runs on every load and whenever UstawieniaGrida changes.
        /// </summary>
        private void ustawKontrolki()
        {
            ObrazekWNaglowku = Properties.Resources.wallet_add_24x24;
            TekstNaglowka = t("Przychody");
            PokazPrzyciskZamknij = false;
            PokazPrzyciskOpcjeZakladki = true;
            if (gridPrzychody is not null)
            {
                barButtonItemResetujUstawieniaGrida.Caption = t("Resetuj ustawienia tabeli z danymi");
                barButtonItemResetujUstawieniaKolumn.Caption = t("Resetuj szerokość kolumn");
                // Passes the stored layout and the settings object, so ustawienieProgramu should
                // be assigned before this runs (UstawUstawieniaGrida does that first).
                gridPrzychody.UstawUstawieniaGrida(ustawieniaGrida, ustawienieProgramu);
                gridPrzychody.UruchomMetode_GridView_RowStyle = true;
                gridPrzychody.DataSource = DataSource;



                lookUpEditProcentUzyskaniaPrzychodowWaluty.Properties.NullText = $"[{t("wybierz walutę")}]";
                // The columns are cleared first because this method runs repeatedly and would
                // otherwise add duplicate columns.
                lookUpEditProcentUzyskaniaPrzychodowWaluty.Properties.Columns.Clear();
                lookUpEditProcentUzyskaniaPrzychodowWaluty.Properties.Columns.Add(new LookUpColumnInfo("Skrot", t("Waluta")));
                lookUpEditProcentUzyskaniaPrzychodowWaluty.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", t("Nazwa")));
                lookUpEditProcentUzyskaniaPrzychodowWaluty.Properties.Columns.Add(new LookUpColumnInfo("Symbol", t("Symbol")));
                // No ValueMember is set here; the refresh methods set and read EditValue as the
                // Waluta object itself.
                lookUpEditProcentUzyskaniaPrzychodowWaluty.Properties.DisplayMember = "Skrot";

                UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The null check makes InitializeComponent and the event subscriptions happen once,
            // even if OnLoad runs again; in the designer the constructor already built the grid,
            // so this is skipped.
            if (gridPrzychody is null)
            {
                InitializeComponent();
                if (gridPrzychody is not null)
                {
                    gridPrzychody.GridView_OnDoubleClick += gridPrzychody_GridView_OnDoubleClick;
                    gridPrzychody.GridView_OnSelectionChanged += gridPrzychody_GridView_OnSelectionChanged;
                    // KeyDown and RowCountChanged come directly from the inner GridView, not from
                    // the wrapper's own events.
                    gridPrzychody.GridView.KeyDown += gridPrzychody_GridView_OnKeyDown;
                    gridPrzychody.GridView.RowCountChanged += gridPrzychody_GridView_OnRowCountChanged;
                    gridPrzychody.GridView_OnPopupMenuShowing += gridPrzychody_GridView_OnPopupMenuShowing;
                    gridPrzychody.GridView_OnVisibleRowsChanged += gridPrzychody_GridView_OnVisibleRowsChanged;
                    gridPrzychody.GridView_OnMouseDown += gridPrzychody_GridView_OnMouseDown;
                }
            }

            ustawKontrolki();
        }

        private void gridPrzychody_GridView_OnMouseDown(object sender, GridMouseDownEventArgs e) => GridView_OnMouseDown?.Invoke(sender, e);

        private void gridPrzychody_GridView_OnPopupMenuShowing(object sender, PopupMenuShowingEventArgs e) => GridView_OnPopupMenuShowing?.Invoke(sender, e);

        private void gridPrzychody_GridView_OnRowCountChanged(object sender, EventArgs e) => GridView_OnRowCountChanged?.Invoke(sender, e);

        private void gridPrzychody_GridView_OnKeyDown(object sender, KeyEventArgs e) => GridView_OnKeyDown?.Invoke(sender, e);

        private void gridPrzychody_GridView_OnSelectionChanged(object sender, PrzychodyEventArgs e) => GridView_OnSelectionChanged?.Invoke(sender, e);

        private void gridPrzychody_GridView_OnVisibleRowsChanged(object sender, PrzychodyEventArgs e) => GridView_OnVisibleRowsChanged?.Invoke(sender, e);

        /// <summary>
        /// Double-click becomes an edit request for the currently selected income.
        /// </summary>
        private void gridPrzychody_GridView_OnDoubleClick(object sender, EventArgs e) => EdytujPrzychod?.Invoke(sender, new(WybranyPrzychod));

        private void barButtonItemResetujUstawieniaGrida_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show($"{t("Czy na pewno chcesz zresetować ustawienia tabeli z danymi?")}\n{t("Operacja jest nieodwracalna.")}", t("Uwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) is DialogResult.Yes)
            {
                // The flag is set before the stored table layout is reset, so later reads of
                // UstawieniaGrida return null instead of the grid's current layout.
                resetujUstawieniaGrida = true;
                ustawienieProgramu.ZresetujUstawieniaTabeliPrzychody();
                XtraMessageBox.Show(t("Zmiany będą widoczne po ponownym uruchomieniu programu."), t("Informacja"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void barButtonItemResetujUstawieniaKolumn_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show($"{t("Czy na pewno chcesz zresetować ustawienia kolumn?")}\n{t("Operacja jest nieodwracalna.")}", t("Uwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) is DialogResult.Yes)
                (gridPrzychody?.GridView).ResetujSzerokoscKolumn();
        }

        /// <summary>
        /// Row handles are kept only if the view says they are valid, and rows that are not
        /// vPrzychod become null through the as cast. Without a grid the result is an empty list.
        /// </summary>
        public List<vPrzychod> ZwrocPrzychodyWybrane() => new((gridPrzychody?.WybraneWiersze() ?? new int[0])
                                                                                                      .Where(w => KontrolkaZGridem.GridView.IsValidRowHandle(w))
                                                                                                      .Select(w => KontrolkaZGridem.GridView.GetRow(w) as vPrzychod));

        /// <summary>
        /// Same as the selected-rows query, but over the rows the grid reports as displayed.
        /// </summary>
        public List<vPrzychod> ZwrocPrzychodyWyswietlane() => new((gridPrzychody?.WyswietlaneWiersze() ?? new int[0])
                                                                                                          .Where(w => KontrolkaZGridem.GridView.IsValidRowHandle(w))
                                                                                                          .Select(w => KontrolkaZGridem.GridView.GetRow(w) as vPrzychod));
        /// <summary>
        /// Adds a vPrzychod.JestPrzychodem filter, which also receives any nulls produced by the as
        /// cast.
        /// </summary>
        public List<vPrzychod> ZwrocTylkoPrzychodyWyswietlane() => new((gridPrzychody?.WyswietlaneWiersze() ?? new int[0])
                                                                                                              .Where(w => KontrolkaZGridem.GridView.IsValidRowHandle(w))
                                                                                                              .Select(w => KontrolkaZGridem.GridView.GetRow(w) as vPrzychod)
                                                                                                              .Where(w => vPrzychod.JestPrzychodem(w)));

        /// <summary>
        /// Empty list when the grid has not been created.
        /// </summary>
        public List<vPrzychod> ZwrocWidocznePrzychody() => gridPrzychody?.WidocznePrzychody() ?? new();

        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
            if (gridPrzychody is not null)
            {
                gridPrzychody.UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }

        /// <summary>
        /// Detaches exactly the handlers attached in OnLoad, then drops the list references before
        /// the base class cleanup.
        /// </summary>
        protected override void zwolnijZasoby()
        {
            if (gridPrzychody is not null)
            {
                gridPrzychody.GridView_OnDoubleClick -= gridPrzychody_GridView_OnDoubleClick;
                gridPrzychody.GridView_OnSelectionChanged -= gridPrzychody_GridView_OnSelectionChanged;
                gridPrzychody.GridView.KeyDown -= gridPrzychody_GridView_OnKeyDown;
                gridPrzychody.GridView.RowCountChanged -= gridPrzychody_GridView_OnRowCountChanged;
                gridPrzychody.GridView_OnPopupMenuShowing -= gridPrzychody_GridView_OnPopupMenuShowing;
                gridPrzychody.GridView_OnVisibleRowsChanged -= gridPrzychody_GridView_OnVisibleRowsChanged;
                gridPrzychody.GridView_OnMouseDown -= gridPrzychody_GridView_OnMouseDown;
            }

            Waluty = null;
            SzacowanePrzychody = null;

            base.zwolnijZasoby();
        }

        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();
            // Gives keyboard focus to the grid control after the base setup, or clears it if there
            // is no grid.
            ActiveControl = KontrolkaZGridem?.GridControl;
        }

        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            // Must come before the property assignment, because the setter calls ustawKontrolki,
            // which passes this object to the grid.
            this.ustawienieProgramu = ustawienieProgramu;
            UstawieniaGrida = ustawieniaGrida;
        }

        protected override void pokazMenuOpcjeakladki(Point p) => popupMenuOpcjeZakladki.ShowPopup(p);

        /// <summary>
        /// The argument is treated as a period name only when income is grouped by month and it is
        /// a string; otherwise null is passed and the bar stays hidden.
        /// </summary>
        internal void UstawSzacowanyPrzychodWOkresie(object aktywnaZakladkaZPrzychodami)
        {
            var podzial = ustawienieProgramu?.GrupowaniePrzychodow ?? PodzialWyswietlanychDanych.Brak;
            odswiezKontrolkiDoPokazaniaProcentuZakladanychPrzychodow(podzial is PodzialWyswietlanychDanych.NaMiesiace ? aktywnaZakladkaZPrzychodami as string : null);
        }

        private void odswiezProcentUzyskaniaPrzychodow(Waluta waluta, string wybranyOkresRozliczeniowy)
        {
            // Both containers start hidden, so any early exit or missing estimate leaves nothing
            // stale on screen.
            tableLayoutPanelProcentUzyskaniaPrzychodow.Visible = false;
            panelControlProcentUzyskaniaPrzychodow.Visible = false;
            if (Program.Ustawienia?.ManagerModulow?[ModulWProgramie.SzacowaniePrzychodow] is not true)
                return;

            if (waluta is not null && !string.IsNullOrEmpty(wybranyOkresRozliczeniowy))
            {
                // Estimates for the chosen period, matched by period name ignoring case.
                var spOkres = SzacowanePrzychody.vSzacowanePrzychody.Where(w => string.Compare(w.OkresRozliczeniowyNazwa, wybranyOkresRozliczeniowy, StringComparison.OrdinalIgnoreCase) is 0)
                                                                    .ToList();
                var sp = spOkres.FirstOrDefault(f => f.IdWaluta == waluta.IdWaluta);
                // A positive estimate is required, so the division in the first branch never
                // divides by zero; no estimate or a zero estimate falls through to the currency
                // check below.
                if (sp is not null && sp.SzacowanaKwotaPrzychodu > default(decimal))
                {
                    // Actual income is the sum of Kwota over executed rows in that currency, or 0
                    // when there are none.
                    var przychodyRzeczywiste = DataSource?.Any(a => a.IdWaluta == waluta.IdWaluta && a.Wykonany) is true
                                                            ? DataSource.Where(w => w.IdWaluta == waluta.IdWaluta && w.Wykonany)
                                                                        .Sum(s => s.Kwota)
                                                            : default;
                    // The larger amount always fills the tall panel and the smaller one sets the
                    // inner panel's height. Here the estimate is the larger amount.
                    if (sp.SzacowanaKwotaPrzychodu >= przychodyRzeczywiste)
                    {
                        panelControlProcentUzyskaniaPrzychodowWieksze.BackColor = UstawieniaProgramu.KolorPrzychodow;
                        labelControlProcentUzyskaniaPrzychodowWieksze.Text = $"{t("Szacowane przychody")}<br>{sp.KwotaWyswietlana}";

                        panelControlProcentUzyskaniaPrzychodowMniejsze.BackColor = UstawieniaProgramu.PrzychodyKolorWykresu;
                        labelControlProcentUzyskaniaPrzychodowMniejsze.BackColor = UstawieniaProgramu.PrzychodyKolorWykresu;
                        labelControlProcentUzyskaniaPrzychodowMniejsze.Text = $"{t("Rzeczywiste przychody")}<br>{przychodyRzeczywiste.ToString("C", waluta.CultureInfo)}";
                        labelControlProcentUzyskaniaPrzychodowMniejsze.ForeColor = Color.Black;
                        // Example: panel height 267, actual 2000, estimate 5000 gives 106.8;
                        // rounding to two places keeps 106.8 and the int cast truncates it to 106.
                        panelControlProcentUzyskaniaPrzychodowMniejsze.Height = (int)Math.Round(panelControlProcentUzyskaniaPrzychodowWieksze.Height * przychodyRzeczywiste / sp.SzacowanaKwotaPrzychodu, 2);
                    }
                    else
                    {
                        panelControlProcentUzyskaniaPrzychodowWieksze.BackColor = UstawieniaProgramu.PrzychodyKolorWykresu;
                        labelControlProcentUzyskaniaPrzychodowWieksze.Text = $"{t("Rzeczywiste przychody")}<br>{przychodyRzeczywiste.ToString("C", waluta.CultureInfo)}";

                        panelControlProcentUzyskaniaPrzychodowMniejsze.BackColor = UstawieniaProgramu.KolorPrzychodow;
                        labelControlProcentUzyskaniaPrzychodowMniejsze.Text = $"{t("Szacowane przychody")}<br>{sp.KwotaWyswietlana}";
                        labelControlProcentUzyskaniaPrzychodowMniejsze.BackColor = UstawieniaProgramu.KolorPrzychodow;
                        labelControlProcentUzyskaniaPrzychodowMniejsze.ForeColor = Color.Black;
                        // Here actual is greater than estimate, which is positive, so the divisor
                        // is nonzero. Example: 267 * 5000 / 8000 = 166.875, which rounds to 166.88
                        // and becomes 166.
                        panelControlProcentUzyskaniaPrzychodowMniejsze.Height = (int)Math.Round(panelControlProcentUzyskaniaPrzychodowWieksze.Height * sp.SzacowanaKwotaPrzychodu / przychodyRzeczywiste, 2);
                    }

                    // The spare label copies the inner text but uses the tall panel's colour, so
                    // it can sit just above a bar too short for its own label.
                    labelControlProcentUzyskaniaPrzychodowMniejsze2.Text = labelControlProcentUzyskaniaPrzychodowMniejsze.Text;
                    labelControlProcentUzyskaniaPrzychodowMniejsze2.BackColor = panelControlProcentUzyskaniaPrzychodowWieksze.BackColor;
                    labelControlProcentUzyskaniaPrzychodowMniejsze2.ForeColor = Color.Black;

                    // Width is the wider of the two labels plus their horizontal padding plus the
                    // panel's side margins; the height is kept.
                    tableLayoutPanelProcentUzyskaniaPrzychodow.Size = new Size(Math.Max(labelControlProcentUzyskaniaPrzychodowWieksze.Width + labelControlProcentUzyskaniaPrzychodowWieksze.Padding.Left + labelControlProcentUzyskaniaPrzychodowWieksze.Padding.Right, labelControlProcentUzyskaniaPrzychodowMniejsze.Width + labelControlProcentUzyskaniaPrzychodowMniejsze.Padding.Left + labelControlProcentUzyskaniaPrzychodowMniejsze.Padding.Right) + panelControlProcentUzyskaniaPrzychodow.Margin.Left + panelControlProcentUzyskaniaPrzychodow.Margin.Right, tableLayoutPanelProcentUzyskaniaPrzychodow.Height);

                    // An actual total of 0 gives height 0 and hides the inner bar.
                    panelControlProcentUzyskaniaPrzychodowMniejsze.Visible = panelControlProcentUzyskaniaPrzychodowMniejsze.Height > 0;
                    // Exactly one of the two inner labels is shown: the spare one when the bar is
                    // shorter than the label, otherwise the one inside the bar.
                    labelControlProcentUzyskaniaPrzychodowMniejsze2.Visible = panelControlProcentUzyskaniaPrzychodowMniejsze.Height < labelControlProcentUzyskaniaPrzychodowMniejsze.Height;
                    labelControlProcentUzyskaniaPrzychodowMniejsze.Visible = !labelControlProcentUzyskaniaPrzychodowMniejsze2.Visible;
                    panelControlProcentUzyskaniaPrzychodow.Visible = true;
                    tableLayoutPanelProcentUzyskaniaPrzychodow.Visible = true;
                    return;
                }

                // With no positive estimate, this collects the currencies used by the rows plus
                // the default currency.
                var idUzywanychWalut = DataSource.Select(s => s.IdWaluta)
                                                 .Union(new List<int> { ustawienieProgramu.IdWaluta })
                                                 .Distinct()
                                                 .ToList();

                panelControlProcentUzyskaniaPrzychodow.Visible = false;
                // The lookup column stays visible while some estimate exists for this period in a
                // used currency, so the user can switch to it; the bar itself stays hidden.
                tableLayoutPanelProcentUzyskaniaPrzychodow.Visible = spOkres.Count > 0 && spOkres.Any(a => idUzywanychWalut.Contains(a.IdWaluta));
            }
        }

        private void odswiezKontrolkiDoPokazaniaProcentuZakladanychPrzychodow(string wybranyOkresRozliczeniowy)
        {
            if (gridPrzychody is not null)
            {
                // The lookup's Tag carries the period to the change handler, which only receives
                // the lookup's own state.
                tableLayoutPanelProcentUzyskaniaPrzychodow.Visible = false;
                lookUpEditProcentUzyskaniaPrzychodowWaluty.Tag = wybranyOkresRozliczeniowy;
                // Clearing the value and the source before rebuilding avoids keeping a currency
                // that is no longer in the list.
                lookUpEditProcentUzyskaniaPrzychodowWaluty.EditValue = null;
                lookUpEditProcentUzyskaniaPrzychodowWaluty.Properties.DataSource = null;
                // Here a null settings object is tolerated by adding no default currency.
                var idUzywanychWalut = DataSource.Select(s => s.IdWaluta)
                                                 .Union(ustawienieProgramu is null ? new List<int>() : new List<int> { ustawienieProgramu.IdWaluta })
                                                 .Distinct()
                                                 .ToList();
                var waluty = Waluty.Where(w => idUzywanychWalut.Contains(w.IdWaluta))
                                   .OrderBy(o => o.Skrot)
                                   .ToList();
                lookUpEditProcentUzyskaniaPrzychodowWaluty.Properties.DataSource = waluty;
                // Prefers the program's default currency, then the first by code, or null for an
                // empty list. The change event that follows redraws the bar.
                lookUpEditProcentUzyskaniaPrzychodowWaluty.EditValue = waluty.FirstOrDefault(f => f.IdWaluta == ustawienieProgramu?.IdWaluta) ?? waluty.FirstOrDefault();
                // The lookup is shown only when there is more than one currency to choose from.
                lookUpEditProcentUzyskaniaPrzychodowWaluty.Visible = waluty.Count > 1;
            }
        }

        /// <summary>
        /// Attached to the outer table's Resize, because the bar heights scale with the tall
        /// panel's height and must be recomputed after a resize.
        /// </summary>
        private void panelControlProcentUzyskaniaPrzychodow_Resize(object sender, EventArgs e)
        {
            var waluta = lookUpEditProcentUzyskaniaPrzychodowWaluty.EditValue as Waluta;
            var wybranyOkresRozliczeniowy = lookUpEditProcentUzyskaniaPrzychodowWaluty.Tag as string;
            odswiezProcentUzyskaniaPrzychodow(waluta, wybranyOkresRozliczeniowy);
            // WinForms docks controls from the back of the z-order forward, so sending the top
            // label to the back lets it take its strip before the fill panel takes the remaining
            // space.
            labelControlProcentUzyskaniaPrzychodowWieksze.SendToBack();
        }

        /// <summary>
        /// Choosing another currency runs the same recomputation as a resize.
        /// </summary>
        private void lookUpEditProcentUzyskaniaPrzychodowWaluty_EditValueChanged(object sender, EventArgs e) => panelControlProcentUzyskaniaPrzychodow_Resize(sender, e);

        /// <summary>
        /// Does nothing until the grid exists.
        /// </summary>
        internal void ZaznaczWszystkie() => gridPrzychody?.ZaznaczWszystkie();
    }
}

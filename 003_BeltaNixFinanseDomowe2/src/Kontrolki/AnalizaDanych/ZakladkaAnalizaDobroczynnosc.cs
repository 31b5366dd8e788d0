/*
 * Shows a report of income, charity spending and the spending's share of income for each
 * settlement period in a chosen currency, plus a settings page where three category trees choose
 * what counts. Components are created in the constructor or in OnLoad, and ustawKontrolki then
 * builds a Dobroczynnosc model from the Dane view, binds the currency lookup to its WybranaWaluta
 * and the grid to its DaneDlaOkresu rows. Changing the currency asks the model to refill the
 * report. Focusing a row fills the detail panel and the gap to a target percentage. Tree
 * checkboxes write flags straight onto the category objects, and the model's OnZmienionoKategorie
 * event rebuilds the trees. Tab headers are hidden, so the toolbar buttons and the footnote links
 * do all page switching.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DralaVel.FinanseDomowe2.BLL.Analiza.Dobroczynnosc;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Okna.ObslugaXtraGrida;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    [ToolboxItem(true)]
    public partial class ZakladkaAnalizaDobroczynnosc : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
    {
        /// <summary>
        /// Held only for callers of UstawUstawieniaGrida; nothing in this control reads it.
        /// </summary>
        private Ustawienie ustawienieProgramu;
        /// <summary>
        /// Last grid layout string given from outside. It is reapplied by ustawKontrolki and used
        /// as the fallback when the view cannot serialize its own layout.
        /// </summary>
        private string ustawieniaGrida;
        /// <summary>
        /// Main-window view supplying currencies and categories. It is cleared in zwolnijZasoby.
        /// </summary>
        private IOknoGlowneView _dane;
        /// <summary>
        /// Model behind the grid, the currency lookup and the trees. It is rebuilt on every
        /// ustawKontrolki call that finds the components created, and it stays null until then,
        /// which the tree refresh methods check for.
        /// </summary>
        private Dobroczynnosc dobroczynnosc;

        /// <summary>
        /// Returns null until InitializeComponent has run, which is why ustawKontrolki and the
        /// helpers test it before touching any control.
        /// </summary>
        public GridControl GridControl { get { return gridControlDobroczynnosc; } }

        public GridView GridView { get { return gridViewDobroczynnosc; } }

        /// <summary>
        /// Maps each grid column's FieldName to its current caption, built anew on each read.
        /// </summary>
        public Dictionary<string, string> KolumnyGrida { get { return wlasciwoscNaglowekKolumny(); } }

        /// <summary>
        /// Reads the live layout when the view can serialize it. Writing a different string,
        /// compared with String.Compare, stores it and reruns ustawKontrolki so the layout is
        /// applied. An equal value, including null over null, does nothing.
        /// </summary>
        [Browsable(false)]
        public string UstawieniaGrida { get { return gridViewDobroczynnosc.SerializujUstawieniaGrida() ?? ustawieniaGrida; } private set { if (String.Compare(ustawieniaGrida, value) != 0) { ustawieniaGrida = value; ustawKontrolki(); } } }

        /// <summary>
        /// Maps FieldName to the column object, rebuilt on each read, as UkryjKolumne uses it.
        /// </summary>
        public Dictionary<string, GridColumn> WlasciwoscKolumnaGrida { get { return wlasciwoscKolumna(); } }

        /// <summary>
        /// Assigning the view rebuilds the whole control through ustawKontrolki. Before components
        /// exist, the GridControl check there turns the call into a no-op and OnLoad does the work
        /// later.
        /// </summary>
        public IOknoGlowneView Dane { set { _dane = value; ustawKontrolki(); } }

        #region -- konstruktor --

        public ZakladkaAnalizaDobroczynnosc()
        {
            // When JestWTrybieProjektowania is false the constructor creates nothing.
            // InitializeComponent then runs in OnLoad, where GridControl is still null.
            if (!JestWTrybieProjektowania) { return; }

            InitializeComponent();
            ustawKontrolki();
        }

        #endregion

        #region -- ustawienia kontrolek --
        /// <summary>
        /// Rebuilds the model, rebinds the lookup and the grid, translates captions through t and
        /// resets the target percentage. It runs from the constructor, the Dane and UstawieniaGrida
        /// setters and OnLoad, and acts only once the grid exists. It reads _dane, so the view must
        /// be assigned by the time the components exist.
        /// </summary>
        private void ustawKontrolki()
        {
            PokazPrzyciskZamknij = false;
            TekstNaglowka = t("Dobroczynność");
            if (GridControl != null)
            {
                // Headers are hidden; pages are reached only through the toolbar buttons and the
                // footnote hyperlinks.
                xtraTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

                // A fresh model each call; its category event drives odswiezDrzewaKategorii.
                dobroczynnosc = new Dobroczynnosc(_dane);
                dobroczynnosc.OnZmienionoKategorie += Dobroczynnosc_OnZmienionoKategorie;

                // The lookup lists the model's currencies, shows the Skrot column in the edit box,
                // and offers Skrot, Nazwa and Symbol in the popup.
                lookUpEditWaluty.Properties.DataSource = dobroczynnosc.Waluty;
                lookUpEditWaluty.Properties.NullText = string.Format("[{0}]", t("wybierz walutę"));
                lookUpEditWaluty.Properties.Columns.Clear();
                lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Skrot", t("Waluta")));
                lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", t("Nazwa")));
                lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Symbol", t("Symbol")));
                lookUpEditWaluty.Properties.DisplayMember = "Skrot";
                // Preselects the currency whose IdWaluta matches the main window's selected
                // currency, or null if none matches. It is assigned before the binding below, so
                // the lookup takes it from WybranaWaluta and its EditValueChanged fills the report.
                dobroczynnosc.WybranaWaluta = _dane.Waluty.FirstOrDefault(f => f.IdWaluta == _dane?.WybranaWaluta?.IdWaluta);
                lookUpEditWaluty.DataBindings.Clear();
                lookUpEditWaluty.DataBindings.Add("EditValue", dobroczynnosc, "WybranaWaluta");

                // Rows are DaneDlaOkresu objects. The sort and focus handlers cast them back to
                // that type.
                GridControl.DataSource = dobroczynnosc.DaneDoRaportu;
                GridView.OptionsFind.FindNullPrompt = t("Wprowadź tekst do wyszukania") + "...";
                gridColumnOkresRozliczeniowy.Caption = t("Okres rozliczeniowy");
                gridColumnKwotaPrzychodow.Caption = t("*Przychody");
                gridColumnKwotaWydatkow.Caption = t("**Wydatki na dobroczynność");
                gridColumnProcentPrzychodow.Caption = t("% przychodów");

                xtraTabPageWydatki.Text = t("Wydatki");
                xtraTabPagePrzychody.Text = t("Przychody");

                labelControl1.Text = t("Wydatki pomniejszające przychody");
                labelControl2.Text = t("Wydatki na dobroczynność");
                labelControl3.Text = t("Przychody");

                labelControl4.Text = t("Kategorie oznaczające wydatki na dobroczynność");
                simpleButtonPrzejdDoRaportu.Text = t("Wróć do raportu");
                simpleButtonPrzejdzDoUstawien.Text = t("Ustawienia");

                treeListColumnW1Nazwa.Caption = t("Nazwa");
                treeListColumnW1Wybor.Caption = t("Wybór");
                treeListColumnW2Nazwa.Caption = t("Nazwa");
                treeListColumnW2Wybor.Caption = t("Wybór");
                treeListColumnP1Nazwa.Caption = t("Nazwa");
                treeListColumnP1Wybor.Caption = t("Wybór");

                labelControl7.Text = t("Kwota wydatków");
                labelControl8.Text = t("Kwota przychodów");
                labelControl9.Text = t("% przychodów");
                labelControl10.Text = t("Zakładany procent");
                // Marked-up footnote. The href names kategorie_przychodow,
                // kategorie_pomniejszajace_przychody and kategorie_wydatkow must match the strings
                // tested in labelControl11_HyperlinkClick, or the links stop navigating.
                labelControl11.Text = t("* <b>Kwota przychodów</b> wyliczana jest jako suma przychodów w danym okresie rozliczeniowym. Do wyliczenia kwoty przychodów brane są przychody z kategoriami przychodów wybranymi w <href=kategorie_przychodow>ustawieniach \"Dobroczynności\"</href><br>Kwota przychodów może być pomniejszona o wydatki z kategoriami wybranymi w <href=kategorie_pomniejszajace_przychody>ustawieniach \"Dobroczynności\"</href><br>** <b>Kwota wydatków na dobroczynność</b> wyliczana jest jako suma wydatków w danym okresie rozliczeniowym z kategoriami wydatków wybranymi w <href=kategorie_wydatkow>ustawieniach \"Dobroczynności\"</href>");

                // Starts the target at 0.1, which the p2 format shows as 10.00 %; the designer
                // caps the editor at 1, i.e. 100 %. Setting it raises EditValueChanged, so the gap
                // label is recomputed for the focused row.
                spinEditProcent.Value = 0.1M;

                // Reapplied after the captions are set, so a stored layout restores column order
                // and widths on the freshly bound view.
                GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);
                UstawKontrolkiZaleznieOdWybranychModulow();

                // Hands the top toolbar panel, with its height plus 2 pixels, to the base-class
                // method named podmienZawartoscPanelControlZPrzyciskiem.
                podmienZawartoscPanelControlZPrzyciskiem(tableLayoutPanel4, tableLayoutPanel4.Height + 2);
            }
        }

        /// <summary>
        /// Raised by the model when categories change; rebuilds all three trees from its current
        /// lists.
        /// </summary>
        private void Dobroczynnosc_OnZmienionoKategorie(object sender, EventArgs e)
        {
            odswiezDrzewaKategorii();
        }

        /// <summary>
        /// Creates the components if the constructor skipped them, then configures the control.
        /// With components already present, ustawKontrolki still runs again and replaces the model.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (GridControl == null)
            {
                InitializeComponent();
            }
            ustawKontrolki();
        }

        /// <summary>
        /// Empty; called at the end of ustawKontrolki.
        /// </summary>
        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
        }

        /// <summary>
        /// Prepares the tab each time it is shown. It returns to the report page, fits the columns,
        /// and hides the currency lookup when exactly one currency exists. Hiding the lookup raises
        /// VisibleChanged, which hides its label too. The trees are then refreshed.
        /// </summary>
        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();
            if (GridView == null) { return; }

            xtraTabControl.SelectedTabPage = xtraTabPageRaport;
            GridView.BestFitColumns();
            lookUpEditWaluty.Properties.ReadOnly = dobroczynnosc.Waluty.Count == 1;
            lookUpEditWaluty.Properties.ReadOnly = dobroczynnosc.Waluty.Count == 1;
            lookUpEditWaluty.Visible = !(dobroczynnosc.Waluty.Count == 1);
            lookUpEditWaluty.Visible = !(dobroczynnosc.Waluty.Count == 1);

            odswiezDrzewaKategorii();
            // The prompt appears only when no expense category in _dane has
            // Dobroczynnosc_Uwzglednij set, because && skips the dialog otherwise. A Yes opens the
            // settings; any other path puts focus on the grid.
            if (_dane.KategorieWydatkow.Count(c => c.Dobroczynnosc_Uwzglednij) == 0 && XtraMessageBox.Show(t(@"Kliknij w przycisk ustawienia (z trybem) aby wybrać kategorie.") + "\n\t" + t(@"Czy chcesz przejść do ustawień teraz?"), t(@"Pytanie"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Called with a null EventArgs, which the click handler does not read.
                simpleButtonPrzejdzDoUstawien_Click(this, null);
            }
            else
            {
                ActiveControl = GridControl;
            }
        }

        private void odswiezDrzewaKategorii()
        {
            odswiezDrzewaKatWyd();
            odswiezDrzewoKatPrzych();
        }

        /// <summary>
        /// Both expense trees draw from the same DrzewoKategoriiWydatkow list. The first shows
        /// Dobroczynnosc_Uwzglednij, the second Dobroczynnosc_PomniejszaPrzychody.
        /// </summary>
        private void odswiezDrzewaKatWyd()
        {
            odswiezDrzewoKatWyd1();
            odswiezDrzewoKatWyd2();
        }

        /// <summary>
        /// TryGetValue leaves kolumna null for an unknown FieldName, so such a call does nothing. A
        /// found column is hidden and also removed from the customization form and expression
        /// editor, so the user cannot bring it back.
        /// </summary>
        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            GridColumn kolumna;
            wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out kolumna);
            if (kolumna != null)
            {
                kolumna.Visible = false;
                kolumna.OptionsColumn.ShowInCustomizationForm = false;
                kolumna.OptionsColumn.ShowInExpressionEditor = false;
            }
        }

        /// <summary>
        /// Keyed by FieldName; if two columns share one, the later caption wins. With no view the
        /// map is empty.
        /// </summary>
        private Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            Dictionary<string, string> kolumny = new Dictionary<string, string>();
            if (GridView != null)
            {
                foreach (GridColumn kolumna in GridView.Columns)
                {
                    kolumny[kolumna.FieldName] = kolumna.Caption;
                }
            }
            return kolumny;
        }
        
        private Dictionary<string, GridColumn> wlasciwoscKolumna()
        {
            Dictionary<string, GridColumn> kolumny = new Dictionary<string, GridColumn>();
            if (GridView != null)
            {
                foreach (GridColumn kolumna in GridView.Columns)
                {
                    kolumny[kolumna.FieldName] = kolumna;
                }
            }
            return kolumny;
        }

        /// <summary>
        /// Goes through the UstawieniaGrida setter, so a changed layout triggers a full
        /// ustawKontrolki pass.
        /// </summary>
        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            UstawieniaGrida = ustawieniaGrida;
            this.ustawienieProgramu = ustawienieProgramu;
        }
        
        /// <summary>
        /// Row handles of the rows currently shown, as returned by the grid helper extension.
        /// </summary>
        public int[] WyswietlaneWiersze()
        {
            return GridView.PobierzUchwytyWyswietlanychWierszy();
        }
        #endregion

        #region -- zwolnienie zasobów --
        /// <summary>
        /// Unsubscribes before disposing so the model cannot call back into this control. Nulling
        /// the fields makes the tree refresh methods return early afterwards.
        /// </summary>
        protected override void zwolnijZasoby()
        {
            if (dobroczynnosc != null)
            {
                dobroczynnosc.OnZmienionoKategorie -= Dobroczynnosc_OnZmienionoKategorie;
                dobroczynnosc.Dispose();
                dobroczynnosc = null;
            }
            _dane = null;
            base.zwolnijZasoby();
        }
        #endregion

        #region -- eventy --
        /// <summary>
        /// EditValue is the bound Waluta, or null when no currency is chosen, and that null is
        /// passed on to the model as-is.
        /// </summary>
        private void lookUpEditWaluty_EditValueChanged(object sender, EventArgs e)
        {
            dobroczynnosc.OdswiezDaneDlaWaluty(lookUpEditWaluty.EditValue as Waluta);
        }

        #region -- sortowanie --

        /// <summary>
        /// The two amount columns are bound to preformatted strings and set to custom sort, so
        /// ordering uses the numeric amounts. As text, "900,00" would sort after "1 000,00";
        /// comparing 900 with 1000 puts it first. Other columns fall through to the grid's own
        /// sort.
        /// </summary>
        private void gridViewDobroczynnosc_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnKwotaPrzychodow)
            {
                DaneDlaOkresu d1 = e.RowObject1 as DaneDlaOkresu;
                DaneDlaOkresu d2 = e.RowObject2 as DaneDlaOkresu;

                e.Handled = true;
                e.Result = d1.KwotaPrzychodow.CompareTo(d2.KwotaPrzychodow);

            }
            else if (e.Column == gridColumnKwotaWydatkow)
            {
                DaneDlaOkresu d1 = e.RowObject1 as DaneDlaOkresu;
                DaneDlaOkresu d2 = e.RowObject2 as DaneDlaOkresu;

                e.Handled = true;
                e.Result = d1.KwotaWydatkow.CompareTo(d2.KwotaWydatkow);
            }
        }

        #endregion

        /// <summary>
        /// The editor opens on the first click only in the Wybór column, so one click toggles a
        /// checkbox while the name column does not open on that click. The two handlers below do
        /// the same for the other trees.
        /// </summary>
        private void treeListKatWyd_FocusedColumnChanged(object sender, DevExpress.XtraTreeList.FocusedColumnChangedEventArgs e)
        {
            treeListKatWyd.OptionsBehavior.ImmediateEditor = e.Column == treeListColumnW1Wybor;
        }

        private void treeListKatWydPomniejszjace_FocusedColumnChanged(object sender, DevExpress.XtraTreeList.FocusedColumnChangedEventArgs e)
        {
            treeListKatWydPomniejszjace.OptionsBehavior.ImmediateEditor = e.Column == treeListColumnW2Wybor;
        }

        private void treeListKatPrzych_FocusedColumnChanged(object sender, DevExpress.XtraTreeList.FocusedColumnChangedEventArgs e)
        {
            treeListKatPrzych.OptionsBehavior.ImmediateEditor = e.Column == treeListColumnP1Wybor;
        }

        /// <summary>
        /// Shared by all three trees: nodes whose Tag is a BazowaGrupa are drawn bold on the
        /// control's background colour.
        /// </summary>
        private void treeListKatWyd_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node.Tag != null && e.Node.Tag is BazowaGrupa)
            {
                e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                e.Appearance.BackColor = this.BackColor;
            }
        }

        /// <summary>
        /// Both the outer and the inner tab controls use this handler. On the settings page it
        /// refreshes only the trees of the inner page now shown. It also swaps the two toolbar
        /// buttons, so exactly one of them is visible.
        /// </summary>
        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (xtraTabControl.SelectedTabPage == xtraTabPageUstawienia)
            {
                if (xtraTabControlUstawienia.SelectedTabPage == xtraTabPageWydatki)
                {
                    odswiezDrzewaKatWyd();
                }
                else
                {
                    odswiezDrzewoKatPrzych();
                }
                simpleButtonPrzejdDoRaportu.Visible = true;
                simpleButtonPrzejdzDoUstawien.Visible = false;
            }
            else
            {
                simpleButtonPrzejdzDoUstawien.Visible = true;
                simpleButtonPrzejdDoRaportu.Visible = false;
            }
        }

        private void lookUpEditWaluty_VisibleChanged(object sender, EventArgs e)
        {
            walutyLabelControl.Visible = lookUpEditWaluty.Visible;
        }

        private void gridViewDobroczynnosc_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Hidden first so the panel stays hidden when no DaneDlaOkresu row is focused, for
            // example in an empty grid.
            tableLayoutPanelSzczegoly.Visible = false;
            DaneDlaOkresu row = gridViewDobroczynnosc.GetFocusedRow() as DaneDlaOkresu;
            if (row != null)
            {
                labelControlKwotaWyd.Text = row.KwotaWydatkowWyswietlana;
                labelControlKwotaPrzych.Text = row.KwotaPrzychodowWyswietlana;
                // A null percentage shows as empty text; otherwise P2 turns 0.125 into 12.50 % in
                // the current culture's form.
                labelControlProcent.Text = row.ProcentPrzychodow.HasValue ? row.ProcentPrzychodow.Value.ToString("P2") : string.Empty;
                obliczWartoscZakladana(row, spinEditProcent.Value);
                tableLayoutPanelSzczegoly.Visible = true;
            }
        }

        /// <summary>
        /// The null-conditional lets the spin handler pass a missing focused row; the label then
        /// gets null text. The gap text itself comes from the row's ObliczIleBrakujeDoProcentu.
        /// </summary>
        private void obliczWartoscZakladana(DaneDlaOkresu daneDlaOkresu, decimal szacowanyProcent)
        {
            labelControlZakladane.Text = daneDlaOkresu?.ObliczIleBrakujeDoProcentu(szacowanyProcent);
        }

        /// <summary>
        /// The inner page is set before the outer one. When the outer change fires
        /// SelectedPageChanged, Wydatki is already selected, so the expense trees are the ones
        /// refreshed.
        /// </summary>
        private void simpleButtonPrzejdzDoUstawien_Click(object sender, EventArgs e)
        {
            xtraTabControlUstawienia.SelectedTabPage = xtraTabPageWydatki;
            xtraTabControl.SelectedTabPage = xtraTabPageUstawienia;
        }

        private void simpleButtonPrzejdDoRaportu_Click(object sender, EventArgs e)
        {
            xtraTabControl.SelectedTabPage = xtraTabPageRaport;
        }
        
        /// <summary>
        /// Builds a two-level tree from the model's income categories. Roots are entries with
        /// DrzewoIdParent below zero, and children are entries whose DrzewoIdParent equals the
        /// root's DrzewoId, with the root itself excluded. Deeper levels are not shown. Each node's
        /// Tag holds its category, which the checkbox handler writes back to.
        /// </summary>
        private void odswiezDrzewoKatPrzych()
        {
            if (dobroczynnosc == null) { return; }

            treeListKatPrzych.BeginUpdate();
            try
            {
                // Cleared first, so repeated refreshes do not duplicate nodes.
                treeListKatPrzych.Nodes.Clear();

                // A new image list on every rebuild. Each icon is appended and its node points at
                // the last index, so a root icon gets 0 and its child's icon gets 1. Nodes without
                // an icon keep the default index.
                ImageList il = new ImageList() { ImageSize = new System.Drawing.Size(24, 24) };
                treeListKatPrzych.StateImageList = il;

                foreach (var kategoria in dobroczynnosc.DrzewoKategoriiPrzychodow.Where(w => w.DrzewoIdParent < 0))
                {
                    TreeListNode nodeR = treeListKatPrzych.AppendNode(kategoria.NazwaKategorii, null, kategoria);
                    nodeR.SetValue(treeListColumnP1Nazwa, kategoria.NazwaKategorii);
                    nodeR.SetValue(treeListColumnP1Wybor, kategoria.Dobroczynnosc_Uwzglednij);
                    if (kategoria.Ikona != null)
                    {
                        il.Images.Add(kategoria.Ikona);
                        nodeR.StateImageIndex = il.Images.Count - 1;
                    }
                    var innekat = dobroczynnosc.DrzewoKategoriiPrzychodow.Where(w => w.DrzewoIdParent == kategoria.DrzewoId).Except(new List<KategoriaPrzychodow> { kategoria });
                    if (innekat.Any())
                    {
                        foreach (var kat in innekat)
                        {
                            TreeListNode nodeR1 = treeListKatPrzych.AppendNode(kat.NazwaKategorii, nodeR, kat);
                            nodeR1.SetValue(treeListColumnP1Nazwa, kat.NazwaKategorii);
                            nodeR1.SetValue(treeListColumnP1Wybor, kat.Dobroczynnosc_Uwzglednij);
                            if (kat.Ikona != null)
                            {
                                il.Images.Add(kat.Ikona);
                                nodeR1.StateImageIndex = il.Images.Count - 1;
                            }
                        }
                    }
                }
            }
            finally
            {
                // EndUpdate runs even if building throws, so the tree is not left frozen. Clearing
                // the focus means no node is selected when the tree is shown.
                treeListKatPrzych.EndUpdate();
                treeListKatPrzych.ExpandAll();
                treeListKatPrzych.FocusedNode = null;
            }
        }

        /// <summary>
        /// Same two-level build over expense categories, but the check column shows and edits
        /// Dobroczynnosc_PomniejszaPrzychody, the flag for expenses that reduce income.
        /// </summary>
        private void odswiezDrzewoKatWyd2()
        {
            if (dobroczynnosc == null) { return; }

            treeListKatWydPomniejszjace.BeginUpdate();
            try
            {
                treeListKatWydPomniejszjace.Nodes.Clear();

                ImageList il = new ImageList() { ImageSize = new System.Drawing.Size(24, 24) };
                treeListKatWydPomniejszjace.StateImageList = il;

                foreach (var kategoria in dobroczynnosc.DrzewoKategoriiWydatkow.Where(w => w.DrzewoIdParent < 0))
                {
                    TreeListNode nodeR = treeListKatWydPomniejszjace.AppendNode(kategoria.NazwaKategorii, null, kategoria);
                    nodeR.SetValue(treeListColumnW2Nazwa, kategoria.NazwaKategorii);
                    nodeR.SetValue(treeListColumnW2Wybor, kategoria.Dobroczynnosc_PomniejszaPrzychody);
                    if (kategoria.Ikona != null)
                    {
                        il.Images.Add(kategoria.Ikona);
                        nodeR.StateImageIndex = il.Images.Count - 1;
                    }
                    var innekat = dobroczynnosc.DrzewoKategoriiWydatkow.Where(w => w.DrzewoIdParent == kategoria.DrzewoId).Except(new List<KategoriaWydatkow> { kategoria });
                    if (innekat.Any())
                    {
                        foreach (var kat in innekat)
                        {
                            TreeListNode nodeR1 = treeListKatWydPomniejszjace.AppendNode(kat.NazwaKategorii, nodeR, kat);
                            nodeR1.SetValue(treeListColumnW2Nazwa, kat.NazwaKategorii);
                            nodeR1.SetValue(treeListColumnW2Wybor, kat.Dobroczynnosc_PomniejszaPrzychody);
                            if (kat.Ikona != null)
                            {
                                il.Images.Add(kat.Ikona);
                                nodeR1.StateImageIndex = il.Images.Count - 1;
                            }
                        }
                    }
                }
            }
            finally
            {
                treeListKatWydPomniejszjace.EndUpdate();
                treeListKatWydPomniejszjace.ExpandAll();
                treeListKatWydPomniejszjace.FocusedNode = null;
            }
        }

        /// <summary>
        /// Same two-level build over expense categories, with the check column bound to
        /// Dobroczynnosc_Uwzglednij, the flag marking charity spending.
        /// </summary>
        private void odswiezDrzewoKatWyd1()
        {
            if (dobroczynnosc == null) { return; }

            treeListKatWyd.BeginUpdate();
            try
            {
                treeListKatWyd.Nodes.Clear();

                ImageList il = new ImageList() { ImageSize = new System.Drawing.Size(24, 24) };
                treeListKatWyd.StateImageList = il;

                foreach (var kategoria in dobroczynnosc.DrzewoKategoriiWydatkow.Where(w => w.DrzewoIdParent < 0))
                {
                    TreeListNode nodeR = treeListKatWyd.AppendNode(kategoria.NazwaKategorii, null, kategoria);
                    nodeR.SetValue(treeListColumnW1Nazwa, kategoria.NazwaKategorii);
                    nodeR.SetValue(treeListColumnW1Wybor, kategoria.Dobroczynnosc_Uwzglednij);
                    if (kategoria.Ikona != null)
                    {
                        il.Images.Add(kategoria.Ikona);
                        nodeR.StateImageIndex = il.Images.Count - 1;
                    }
                    var innekat = dobroczynnosc.DrzewoKategoriiWydatkow.Where(w => w.DrzewoIdParent == kategoria.DrzewoId).Except(new List<KategoriaWydatkow> { kategoria });
                    if (innekat.Any())
                    {
                        foreach (var kat in innekat)
                        {
                            TreeListNode nodeR1 = treeListKatWyd.AppendNode(kat.NazwaKategorii, nodeR, kat);
                            nodeR1.SetValue(treeListColumnW1Nazwa, kat.NazwaKategorii);
                            nodeR1.SetValue(treeListColumnW1Wybor, kat.Dobroczynnosc_Uwzglednij);
                            if (kat.Ikona != null)
                            {
                                il.Images.Add(kat.Ikona);
                                nodeR1.StateImageIndex = il.Images.Count - 1;
                            }
                        }
                    }
                }
            }
            finally
            {
                treeListKatWyd.EndUpdate();
                treeListKatWyd.ExpandAll();
                treeListKatWyd.FocusedNode = null;
            }
        }

        /// <summary>
        /// Detaches the model event while the flag is written, so any OnZmienionoKategorie raised
        /// during the write does not rebuild this tree in the middle of the edit. PostEditor
        /// commits the checkbox value to the node. The new state then goes onto the focused node's
        /// KategoriaWydatkow before the handler is reattached.
        /// </summary>
        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            dobroczynnosc.OnZmienionoKategorie -= Dobroczynnosc_OnZmienionoKategorie;
            treeListKatWyd.PostEditor();
            DevExpress.XtraEditors.CheckEdit e1 = sender as DevExpress.XtraEditors.CheckEdit;
            if (treeListKatWyd != null && treeListKatWyd.FocusedNode != null && treeListKatWyd.FocusedNode.Tag != null)
            {
                (treeListKatWyd.FocusedNode.Tag as KategoriaWydatkow).Dobroczynnosc_Uwzglednij = e1.Checked;
            }
            dobroczynnosc.OnZmienionoKategorie += Dobroczynnosc_OnZmienionoKategorie;
        }

        /// <summary>
        /// Same pattern for the income-reducing tree, writing Dobroczynnosc_PomniejszaPrzychody.
        /// </summary>
        private void repositoryItemCheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            dobroczynnosc.OnZmienionoKategorie -= Dobroczynnosc_OnZmienionoKategorie;
            treeListKatWydPomniejszjace.PostEditor();
            DevExpress.XtraEditors.CheckEdit e1 = sender as DevExpress.XtraEditors.CheckEdit;
            if (treeListKatWydPomniejszjace != null && treeListKatWydPomniejszjace.FocusedNode != null && treeListKatWydPomniejszjace.FocusedNode.Tag != null)
            {
                (treeListKatWydPomniejszjace.FocusedNode.Tag as KategoriaWydatkow).Dobroczynnosc_PomniejszaPrzychody = e1.Checked;
            }
            dobroczynnosc.OnZmienionoKategorie += Dobroczynnosc_OnZmienionoKategorie;
        }

        /// <summary>
        /// Same pattern for the income tree, writing Dobroczynnosc_Uwzglednij on the
        /// KategoriaPrzychodow.
        /// </summary>
        private void repositoryItemCheckEdit3_CheckedChanged(object sender, EventArgs e)
        {
            dobroczynnosc.OnZmienionoKategorie -= Dobroczynnosc_OnZmienionoKategorie;
            treeListKatPrzych.PostEditor();
            DevExpress.XtraEditors.CheckEdit e1 = sender as DevExpress.XtraEditors.CheckEdit;
            if (treeListKatPrzych != null && treeListKatPrzych.FocusedNode != null && treeListKatPrzych.FocusedNode.Tag != null)
            {
                (treeListKatPrzych.FocusedNode.Tag as KategoriaPrzychodow).Dobroczynnosc_Uwzglednij = e1.Checked;
            }
            dobroczynnosc.OnZmienionoKategorie += Dobroczynnosc_OnZmienionoKategorie;
        }

        /// <summary>
        /// Recomputes the gap for the focused row whenever the target changes, including the 0.1
        /// set in ustawKontrolki.
        /// </summary>
        private void spinEditProcent_EditValueChanged(object sender, EventArgs e)
        {
            obliczWartoscZakladana(gridViewDobroczynnosc.GetFocusedRow() as DaneDlaOkresu, spinEditProcent.Value);
        }

        /// <summary>
        /// Each footnote link selects the inner page before the outer one, as the settings button
        /// does, so the right trees are refreshed. It then focuses the tree named by the link; an
        /// unknown link does nothing.
        /// </summary>
        private void labelControl11_HyperlinkClick(object sender, DevExpress.Utils.HyperlinkClickEventArgs e)
        {
            if (e.Link == "kategorie_przychodow")
            {
                xtraTabControlUstawienia.SelectedTabPage = xtraTabPagePrzychody;
                xtraTabControl.SelectedTabPage = xtraTabPageUstawienia;
                ActiveControl = treeListKatPrzych;
            }
            else if (e.Link == "kategorie_wydatkow")
            {
                xtraTabControlUstawienia.SelectedTabPage = xtraTabPageWydatki;
                xtraTabControl.SelectedTabPage = xtraTabPageUstawienia;
                ActiveControl = treeListKatWyd;
            }
            else if (e.Link == "kategorie_pomniejszajace_przychody")
            {
                xtraTabControlUstawienia.SelectedTabPage = xtraTabPageWydatki;
                xtraTabControl.SelectedTabPage = xtraTabPageUstawienia;
                ActiveControl = treeListKatWydPomniejszjace;
            }
        }

        #endregion
    }
}

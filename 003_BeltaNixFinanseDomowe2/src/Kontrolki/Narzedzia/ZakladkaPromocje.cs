/*
 * Downloads promotions on a background worker, shows them in a grid grouped by shop, and lets the
 * user narrow the list through a category tree built from the promotions' own '›'-separated
 * category paths. Clicking the download button starts the worker; its completion handler fills
 * both a full list and a displayed list bound to the grid, then rebuilds the tree. Focusing a tree
 * node refills the displayed list from the full one. Saved grid layout is kept as a string and
 * applied each time ustawKontrolki runs, and the discount display column sorts by the underlying
 * numeric value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DralaVel.FinanseDomowe2.BLL.Promocje;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Narzedzia
{
    [System.ComponentModel.ToolboxItem(true)]
    public partial class ZakladkaPromocje : BazowaKontrolkaNaZakladke, IZakladka, IKontrolkaZGridem
    {
        #region Metody i pola prywatne i chronione

        /// <summary>
        /// Bound to the grid as its DataSource; it always holds the currently filtered subset of
        /// promocjeOdczytane.
        /// </summary>
        private readonly BindingList<Promocja> promocjeWyswietlane = new BindingList<Promocja>();
        /// <summary>
        /// Full result of the last download, kept so tree filtering can rebuild promocjeWyswietlane
        /// without downloading again.
        /// </summary>
        private readonly List<Promocja> promocjeOdczytane = new List<Promocja>();
        private string ustawieniaGrida;

        #endregion

        #region Metody i pola publiczne

        [Browsable(false)]
        public string UstawieniaGrida
        {
            // Prefers the live layout serialized from the grid and falls back to the stored string
            // when serialization yields null.
            get { return GridView.SerializujUstawieniaGrida() ?? ustawieniaGrida; }
            private set
            {
                // Reapplying only on a change avoids rebinding and re-deserializing the layout
                // when the same settings arrive again.
                if (string.Compare(ustawieniaGrida, value) != 0)
                {
                    ustawieniaGrida = value;
                    ustawKontrolki();
                }
            }
        }

        public GridControl GridControl => gridControl;

        public GridView GridView => gridView;
        public Dictionary<string, string> KolumnyGrida => wlasciwoscNaglowekKolumny();

        public Dictionary<string, GridColumn> WlasciwoscKolumnaGrida => wlasciwoscKolumna();

        public ZakladkaPromocje()
        {
            // When JestWTrybieProjektowania is false nothing is built here; gridControl stays
            // null, so OnLoad runs InitializeComponent instead.
            if (!JestWTrybieProjektowania) return;

            InitializeComponent();
            ustawKontrolki();
        }

        /// <summary>
        /// Sets translated captions and formats, binds the grid and applies stored layout; the grid
        /// part is skipped while the designer controls do not exist yet.
        /// </summary>
        private void ustawKontrolki()
        {
            TekstNaglowka = t("Promocje");
            PokazPrzyciskZamknij = false;

            if (GridControl != null)
            {
                gridControl.DataSource = promocjeWyswietlane;

                simpleButtonPobierz.Text = $"{t("Pobierz")} / {t("Odśwież")}";

                treeListColumnKategoria.Caption = t("Kategoria");

                gridColumnSklep.Caption = t("Sklep");

                gridColumnNazwa.Caption = t("Nazwa");

                gridColumnCenaNormalna.Caption = t("Cena normalna");
                gridColumnCenaNormalna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // The thousands group and optional decimals mean 1234.5 shows as 1,234.5 (with the
                // current culture's separators) and 20 shows as 20, with no trailing zeros.
                gridColumnCenaNormalna.DisplayFormat.FormatString = "{0:#,##0.###########}";

                gridColumnCenaPromocyjna.Caption = t("Cena promocyjna");
                gridColumnCenaPromocyjna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                gridColumnCenaPromocyjna.DisplayFormat.FormatString = "{0:#,##0.###########}";

                gridColumnProcentZnizki.Caption = t("% zniżki");

                gridColumnProcentZnizkiLiczba.Caption = t("% zniżki (liczba)");
                gridColumnProcentZnizkiLiczba.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                // The p format multiplies by 100, so a stored 0.25 displays as 25.00 % in the
                // current culture's style.
                gridColumnProcentZnizkiLiczba.DisplayFormat.FormatString = "{0:p}";

                gridColumnObowiazujeOd.Caption = t("Początek");
                gridColumnObowiazujeOd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridColumnObowiazujeOd.DisplayFormat.FormatString = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

                gridColumnObowiazujeDo.Caption = t("Koniec");
                gridColumnObowiazujeDo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                gridColumnObowiazujeDo.DisplayFormat.FormatString = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;

                gridColumnOpisPromocji.Caption = t("Opis");

                gridColumnKategoria.Caption = t("Kategoria");

                // Layout is applied after captions and formats so the saved settings are laid over
                // the freshly configured columns.
                GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);

                UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Builds the controls here only if the constructor did not, so InitializeComponent
            // runs once.
            if (GridControl == null)
                InitializeComponent();

            ustawKontrolki();
        }

        private Dictionary<string, string> wlasciwoscNaglowekKolumny()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            // Keyed by FieldName; if two columns shared a field name the later one would overwrite
            // the earlier.
            foreach (GridColumn column in GridView.Columns)
                result[column.FieldName] = column.Caption;
            return result;
        }

        private Dictionary<string, GridColumn> wlasciwoscKolumna()
        {
            Dictionary<string, GridColumn> result = new Dictionary<string, GridColumn>();
            foreach (GridColumn column in GridView.Columns)
                result[column.FieldName] = column;
            return result;
        }

        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
        }

        public int[] WyswietlaneWiersze()
        {
            // Returns the row handles reported by the shared grid helper for the rows currently
            // shown.
            return GridView.PobierzUchwytyWyswietlanychWierszy();
        }

        public void UkryjKolumne(string wlasciwoscPowiazanaZKolumna)
        {
            GridColumn wybranaGridColumn;
            GridColumn kolumna =
                wlasciwoscKolumna().TryGetValue(wlasciwoscPowiazanaZKolumna, out wybranaGridColumn) ? wybranaGridColumn : null;
            // An unknown field name leaves every column untouched.
            if (kolumna == null) return;

            kolumna.Visible = false;
            // Also hiding it from the customization form and expression editor stops the user from
            // bringing it back.
            kolumna.OptionsColumn.ShowInCustomizationForm = false;
            kolumna.OptionsColumn.ShowInExpressionEditor = false;
        }

        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();

            GridView?.BestFitColumns();
            ActiveControl = GridControl;
        }

        public void UstawUstawieniaGrida(string ustawieniaGrida, Ustawienie ustawienieProgramu)
        {
            // Goes through the property setter so the layout is reapplied only when it differs
            // from the stored one.
            UstawieniaGrida = ustawieniaGrida;
        }

        #endregion

        #region Metody i pola zdarzeń

        private void simpleButtonPobierz_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is already running, so a second click during a
            // download does nothing.
            if (!backgroundWorker.IsBusy)
            {
                simpleButtonPobierz.Enabled = false;
                simpleButtonPobierz.ImageOptions.Image = Properties.Resources.loader_16x16;

                // The tree and grid stay disabled until RunWorkerCompleted re-enables them, so no
                // filtering happens on half-loaded data.
                treeList.Enabled = false;
                treeList.ClearNodes();
                
                gridControl.Enabled = false;
                
                backgroundWorker.RunWorkerAsync();
            }
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {
            Wspolne.OtworzURL("https://www.budzet-domowy.example/messages/modul-promocje");
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A failed download is shown as an empty list rather than keeping stale rows.
            List<Promocja> promocje = e.Error == null ? e.Result as List<Promocja> : new List<Promocja>();

            promocjeWyswietlane.Clear();
            promocjeWyswietlane.AddRange(promocje, true);

            promocjeOdczytane.Clear();
            promocjeOdczytane.AddRange(promocje);
            
            // Groups are expanded so the shop grouping set in the designer does not hide the
            // freshly loaded rows.
            gridView.ExpandAllGroups();
            gridView.BestFitColumns();

            odswiezDrzewoKategorii(promocje);

            simpleButtonPobierz.Enabled = true;
            simpleButtonPobierz.ImageOptions.Image = Properties.Resources.refresh_24x24;

            treeList.Enabled = true;
            gridControl.Enabled = true;
        }

        /// <summary>
        /// Runs off the UI thread and touches no controls; its result reaches the completion
        /// handler through e.Result.
        /// </summary>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            using (Promocje promocje = new Promocje())
            {
                // The Promocje object is disposed as soon as the download finishes.
                e.Result = promocje.Pobierz();
            }
        }

        private void odswiezDrzewoKategorii(List<Promocja> promocje)
        {
            // EndUpdate sits in finally so the tree is unlocked and redrawn even if building the
            // node list throws.
            treeList.BeginUpdate();
            try
            {
                treeList.Nodes.Clear();

                List<KategoriaWydatkow> drzewo = utworzDrzewoKategorii(promocje);

                treeList.DataSource = drzewo;
                treeList.ParentFieldName = nameof(KategoriaWydatkow.DrzewoIdParent);
                treeList.KeyFieldName = nameof(KategoriaWydatkow.DrzewoId);
            }
            finally
            {
                treeList.ExpandAll();
                treeList.EndUpdate();
                // If clearing focus raises FocusedNodeChanged, e.Node is null, the joined path is
                // empty and every promotion is shown.
                treeList.FocusedNode = null;
            }
        }

        private List<KategoriaWydatkow> utworzDrzewoKategorii(List<Promocja> promocje)
        {
            List<KategoriaWydatkow> drzewo = new List<KategoriaWydatkow>();
            // One path per promotion, so n, the promotion count, is also used below to spread
            // IdKategoriaWydatkow values by level.
            List<string> kategorie = promocje?.Select(s => s.Kategoria)?.ToList() ?? new List<string>();

            // Ids start at 1: 0 is the tree's RootValue, so a node numbered 0 would put its children at the top level.
            int id = 1;
            foreach (string kategoria in kategorie)
            {
                // Each segment becomes one tree level; level i gets IdKategoriaWydatkow = i*n + i,
                // and lookups only match nodes whose id is at most that bound.
                string[] podzielone = kategoria.Split('›');
                for (int i = 0; i < podzielone.Length; i++)
                {
                    string nazwa = podzielone[i];

                    KategoriaWydatkow wezelKategoriaWydatkow =
                        drzewo.FirstOrDefault(f =>
                            f.NazwaKategorii == podzielone[i] && f.IdKategoriaWydatkow <= (i * kategorie.Count) + i);
                    // For i > 0 the previous segment was just found or added at a level no deeper
                    // than i-1, so this lookup finds a node; the formula fallback below only takes
                    // effect at level 0, giving a parent of -n that matches no DrzewoId.
                    KategoriaWydatkow wezelParent = i == 0
                        ? null
                        : drzewo.FirstOrDefault(f =>
                            f.NazwaKategorii == podzielone[i - 1] &&
                            f.IdKategoriaWydatkow <= ((i - 1) * kategorie.Count) + i);

                    // Worked example, n = 2 with "A›B" and "A›C": A gets id 0 and DrzewoId 1; B
                    // gets id 3, DrzewoId 2, parent 1; on the second path A is found, and C gets
                    // DrzewoId 3 with parent 1.
                    if (wezelKategoriaWydatkow == null)
                    {
                        KategoriaWydatkow kategoriaWydatkow = new KategoriaWydatkow
                        {
                            IdKategoriaWydatkow = (i * kategorie.Count) + i,
                            NazwaKategorii = nazwa,
                            DrzewoId = id++,
                            DrzewoIdParent = wezelParent != null
                                ? wezelParent.DrzewoId
                                : ((i - 1) * kategorie.Count) + i
                        };
                        wezelKategoriaWydatkow = kategoriaWydatkow;
                        drzewo.Add(wezelKategoriaWydatkow);
                    }
                }
            }

            return drzewo;
        }

        private void simpleButtonDodaj_Click(object sender, EventArgs e)
        {
            Wspolne.OtworzURL("https://www.budzet-domowy.example/node/add/promocja");
        }
        
        private void treeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            List<string> kategorie = new List<string>();
            // Walks from the focused node up to the root, collecting names child first.
            for (var node = e.Node; node != null; node = node.ParentNode)
            {
                kategorie.Add(node.GetValue(treeListColumnKategoria) as string);
            }
            kategorie.Reverse();
            // Reversed and joined, a node B under A yields "A›B", which matches both "A›B" and
            // deeper paths such as "A›B›C" through Contains.
            string kategoria = string.Join("›", kategorie);

            promocjeWyswietlane.Clear();
            promocjeWyswietlane.AddRange(promocjeOdczytane.Where(w => string.IsNullOrEmpty(kategoria) || w.Kategoria.Contains(kategoria)), true);
            gridView.ExpandAllGroups();
        }

        private void gridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            // Only the display column is handled here; its SortMode is Custom, so ordering uses
            // the numeric ProcentZnizki instead of the displayed text.
            if (e.Column == gridColumnProcentZnizki)
            {
                Promocja prawy = e.RowObject1 as Promocja;
                Promocja lewy = e.RowObject2 as Promocja;
            
                e.Handled = true;
                // A missing discount ranks below any value and two missing discounts rank equal,
                // so in ascending order rows without a discount come first.
                if (!prawy.ProcentZnizki.HasValue && !lewy.ProcentZnizki.HasValue)
                {
                    e.Result = 0;
                    return;
                }
                
                if (!prawy.ProcentZnizki.HasValue)
                {
                    e.Result = -1;
                    return;
                }

                if (!lewy.ProcentZnizki.HasValue)
                {
                    e.Result = 1;
                    return;
                }

                e.Result = prawy.ProcentZnizki.Value.CompareTo(lewy.ProcentZnizki.Value);
            }
        }
        #endregion
    }
}

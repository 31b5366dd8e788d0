using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Wspólny układ okien potwierdzających usunięcie jednego wpisu: obrazek, pytanie, pod nim (gdy są)
    /// zakładki z danymi powiązanymi z usuwanym wpisem oraz opcja usunięcia plików załączników do kosza.
    /// Okna pochodne tworzą swój prezenter i ustawiają teksty; wynik (OK) oddają prezenterowi okna głównego.
    /// </summary>
    public partial class _BazoweOknoUsuwaniaDanych : BazoweOknoOKCancel
    {
        public _BazoweOknoUsuwaniaDanych()
        {
            InitializeComponent();
            btn_OK.Text = t("Usuń");
            btn_Cancel.Text = t("Anuluj");
            checkEditUsunZalaczniki.Text = t("Usuń pliki załączników do kosza");
            labelControlDanePowiazane.Text = t("Poniższe dane powiązane są z usuwanym wpisem i zostaną usunięte razem z nim");
            labelControlDanePowiazane.Visible = false;
            xtraTabControl.Visible = false;
            checkEditUsunZalaczniki.Visible = false;
        }

        /// <summary>
        /// Tytuł okna, tytuł ramki i pytanie (pod nim zawsze uwaga o nieodwracalności).
        /// </summary>
        protected void ustawTeksty(string tytulOkna, string tytulRamki, string pytanie, Image obrazek = null)
        {
            Text = t(tytulOkna);
            group_Zawartosc.Text = t(tytulRamki);
            labelControlPytanie.Text = string.Format("{0}\n{1}", t(pytanie), t("Operacja jest nieodwracalna."));
            if (obrazek != null)
                pictureBox1.Image = obrazek;
        }

        /// <summary>
        /// Dodaje zakładkę z tabelą wierszy listy, gdy lista ma wiersze; tytuł dostaje ich liczbę, np. "Serwisy (3)".
        /// </summary>
        protected void dodajZakladkeDanychPowiazanych(string tytul, IList dane)
        {
            if (dane == null || dane.Count == 0)
                return;

            var grid = new GridControl { Dock = DockStyle.Fill };
            var view = new GridView(grid);
            view.OptionsBehavior.Editable = false;
            grid.DataSource = dane;

            var strona = new XtraTabPage(string.Format("{0} ({1})", t(tytul), dane.Count));
            strona.Controls.Add(grid);
            xtraTabControl.TabPages.Add(strona);

            labelControlDanePowiazane.Visible = true;
            xtraTabControl.Visible = true;
            if (Height < 420)
                Height = 420;
        }

        /// <summary>
        /// Opcja usunięcia załączników jest widoczna tylko, gdy prezenter znalazł na dysku pliki usuwanych danych.
        /// </summary>
        protected bool PokazujUsunZalaczniki
        {
            set { checkEditUsunZalaczniki.Visible = value; }
        }

        /// <summary>
        /// Czytane nawet przy ukrytej opcji; na starcie niezaznaczone.
        /// </summary>
        public bool UsunZalaczniki
        {
            get { return checkEditUsunZalaczniki.Checked; }
            set { checkEditUsunZalaczniki.Checked = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void onChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            ActiveControl = btn_OK;
        }
    }
}

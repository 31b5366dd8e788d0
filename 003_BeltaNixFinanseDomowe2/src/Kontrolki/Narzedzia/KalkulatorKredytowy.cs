/*
 * Hosts a loan calculator. Editor controls collect the amount, annual rate, term and its unit,
 * instalment type, commission and currency, and Oblicz passes them to the business-layer
 * calculator that this control owns. The grid is bound once to that calculator's instalment list,
 * and the summary label is rebuilt from its display properties after each calculation. Replacing
 * DostepneWaluty rebuilds the currency items and restores the previous choice by IdWaluta.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2.BLL.KalkulatorKredytowy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Narzedzia
{
    /// <summary>
    /// Kalkulator kredytowy na zakładce narzędzi: pola kredytu, harmonogram rat w gridzie i podsumowanie.
    /// Obliczenia wykonuje DralaVel.FinanseDomowe2.BLL.KalkulatorKredytowy.KalkulatorKredytowy.
    /// </summary>
    [ToolboxItem(true)]
    public class KalkulatorKredytowy : BazowaKontrolkaZTlumaczem
    {
        /// <summary>
        /// Created together with the control and released in Dispose; the grid binding and the
        /// Kalkulator property always refer to this one instance.
        /// </summary>
        private readonly DralaVel.FinanseDomowe2.BLL.KalkulatorKredytowy.KalkulatorKredytowy kalkulator = new DralaVel.FinanseDomowe2.BLL.KalkulatorKredytowy.KalkulatorKredytowy();
        private BindingList<Waluta> dostepneWaluty;

        #region Właściwości

        /// <summary>
        /// Waluty do wyboru; lista wypełnia pole waluty.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BindingList<Waluta> DostepneWaluty
        {
            get => dostepneWaluty;
            set
            {
                dostepneWaluty = value;
                // The selection is read before the items are cleared, because clearing would lose
                // it.
                var wybrana = WybranaWaluta;
                imageComboBoxEditWaluta.Properties.Items.Clear();
                if (value != null)
                    foreach (var waluta in value)
                        imageComboBoxEditWaluta.Properties.Items.Add(new ImageComboBoxItem(waluta.Skrot, waluta));
                // The reassignment runs after dostepneWaluty is updated. It matches the old choice
                // by IdWaluta in the new list and picks the new list's instance, or null if that
                // currency is gone.
                WybranaWaluta = wybrana;
            }
        }

        /// <summary>
        /// Waluta kredytu; waluta spoza listy dostępnych nie jest wybierana.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Waluta WybranaWaluta
        {
            get => imageComboBoxEditWaluta.EditValue as Waluta;
            // The lookup uses IdWaluta rather than the reference, so a Waluta loaded elsewhere
            // selects the list's own instance. A null value or a missing list clears the
            // selection.
            set => imageComboBoxEditWaluta.EditValue = value != null && dostepneWaluty != null ? dostepneWaluty.FirstOrDefault(w => w.IdWaluta == value.IdWaluta) : null;
        }

        /// <summary>
        /// Grid z harmonogramem rat.
        /// </summary>
        public GridControl GridControl => gridControlRaty;

        /// <summary>
        /// Logika kalkulatora z wynikami ostatniego obliczenia.
        /// </summary>
        public DralaVel.FinanseDomowe2.BLL.KalkulatorKredytowy.KalkulatorKredytowy Kalkulator => kalkulator;

        public decimal KwotaKredytu { get => spinEditKwota.Value; set => spinEditKwota.Value = value; }
        public decimal OprocentowanieWSkaliRoku { get => spinEditOprocentowanie.Value; set => spinEditOprocentowanie.Value = value; }
        /// <summary>
        /// Any fraction in the spin editor is truncated to whole periods.
        /// </summary>
        public int OkresKredytu { get => (int)spinEditOkres.Value; set => spinEditOkres.Value = value; }
        public JednostkaOkresuKredytu JednostkaOkresu { get => (JednostkaOkresuKredytu)imageComboBoxEditJednostka.EditValue; set => imageComboBoxEditJednostka.EditValue = value; }
        public RodzajRatKredytu RodzajRat { get => (RodzajRatKredytu)imageComboBoxEditRodzajRat.EditValue; set => imageComboBoxEditRodzajRat.EditValue = value; }
        public decimal Prowizja { get => spinEditProwizja.Value; set => spinEditProwizja.Value = value; }
        public ProwizjaKredytu RodzajProwizji { get => (ProwizjaKredytu)imageComboBoxEditProwizja.EditValue; set => imageComboBoxEditProwizja.EditValue = value; }

        #endregion Właściwości

        public KalkulatorKredytowy()
        {
            InitializeComponent();
            // Enum combos store the members as values with translated descriptions as text; the
            // property getters cast EditValue back to the enum.
            foreach (JednostkaOkresuKredytu j in Enum.GetValues(typeof(JednostkaOkresuKredytu)))
                imageComboBoxEditJednostka.Properties.Items.Add(new ImageComboBoxItem(t(j.GetEnumDescription()), j));
            foreach (RodzajRatKredytu r in Enum.GetValues(typeof(RodzajRatKredytu)))
                imageComboBoxEditRodzajRat.Properties.Items.Add(new ImageComboBoxItem(t(r.GetEnumDescription()), r));
            foreach (ProwizjaKredytu p in Enum.GetValues(typeof(ProwizjaKredytu)))
                imageComboBoxEditProwizja.Properties.Items.Add(new ImageComboBoxItem(t(p.GetEnumDescription()), p));
            // Defaults give every enum combo a value, so the casting getters work before the user
            // picks anything.
            JednostkaOkresu = JednostkaOkresuKredytu.Miesiac;
            RodzajRat = RodzajRatKredytu.Rowne;
            RodzajProwizji = ProwizjaKredytu.Pomin;
            // Bound once; Oblicz never rebinds, so the grid shows whatever the calculator's Raty
            // holds.
            gridControlRaty.DataSource = kalkulator.Raty;
        }

        /// <summary>
        /// Liczy harmonogram z wartości pól i pokazuje podsumowanie. Kwota i okres muszą być większe od zera.
        /// Oprocentowanie podane w procentach trafia do obliczeń jako ułamek (6% to 0,06).
        /// </summary>
        public bool Oblicz()
        {
            // Invalid input leaves the calculator and the grid on their previous results and
            // replaces only the summary text.
            if (KwotaKredytu <= 0 || OkresKredytu <= 0)
            {
                labelControlPodsumowanie.Text = t("Podaj kwotę kredytu i okres kredytowania.");
                return false;
            }
            // The rate is passed as a fraction, so 7.5 in the field becomes 0.075. WybranaWaluta
            // is null when no currency is selected.
            kalkulator.Oblicz(KwotaKredytu, OprocentowanieWSkaliRoku / 100m, OkresKredytu, JednostkaOkresu, RodzajRat, WybranaWaluta, Prowizja, RodzajProwizji);
            labelControlPodsumowanie.Text = string.Format("{0}: {1}   {2}: {3}   {4}: {5}   {6}: {7}   {8}: {9}",
                t("Kwota kredytu"), kalkulator.KwotaKredytuWyswietlana,
                t("Do wypłaty"), kalkulator.KwotaDoWyplatyWyswietlana,
                t("Do spłaty"), kalkulator.KwotaDoSplatyWyswietlana,
                t("Odsetki"), kalkulator.LaczneOdsetkiWyswietlane,
                t("Prowizja"), kalkulator.WielkoscProwizjiWyswietlana);
            return true;
        }

        private void simpleButtonOblicz_Click(object sender, EventArgs e)
        {
            Oblicz();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The calculator belongs to this control, so it is released here together with the
                // designer components.
                kalkulator.Dispose();
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kontrolki

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanelPola;
        private SpinEdit spinEditKwota;
        private SpinEdit spinEditOprocentowanie;
        private SpinEdit spinEditOkres;
        private ImageComboBoxEdit imageComboBoxEditJednostka;
        private ImageComboBoxEdit imageComboBoxEditRodzajRat;
        private SpinEdit spinEditProwizja;
        private ImageComboBoxEdit imageComboBoxEditProwizja;
        private ImageComboBoxEdit imageComboBoxEditWaluta;
        private SimpleButton simpleButtonOblicz;
        private LabelControl labelControlPodsumowanie;
        private GridControl gridControlRaty;
        private GridView gridViewRaty;

        /// <summary>
        /// The field table has four columns, with label and editor pairs in columns 0-1 and 2-3 and
        /// the button in column 3 of row 4. The grid is added first, so the top-docked table and
        /// summary take their height before the grid fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanelPola = new TableLayoutPanel();
            this.spinEditKwota = new SpinEdit();
            this.spinEditOprocentowanie = new SpinEdit();
            this.spinEditOkres = new SpinEdit();
            this.imageComboBoxEditJednostka = new ImageComboBoxEdit();
            this.imageComboBoxEditRodzajRat = new ImageComboBoxEdit();
            this.spinEditProwizja = new SpinEdit();
            this.imageComboBoxEditProwizja = new ImageComboBoxEdit();
            this.imageComboBoxEditWaluta = new ImageComboBoxEdit();
            this.simpleButtonOblicz = new SimpleButton();
            this.labelControlPodsumowanie = new LabelControl();
            this.gridControlRaty = new GridControl();
            this.gridViewRaty = new GridView();
            this.SuspendLayout();
            this.spinEditKwota.Properties.IsFloatValue = true;
            this.spinEditOprocentowanie.Properties.IsFloatValue = true;
            this.spinEditProwizja.Properties.IsFloatValue = true;
            this.simpleButtonOblicz.Text = t("Oblicz");
            this.simpleButtonOblicz.Click += new EventHandler(this.simpleButtonOblicz_Click);
            this.tableLayoutPanelPola.ColumnCount = 4;
            this.tableLayoutPanelPola.Dock = DockStyle.Top;
            this.tableLayoutPanelPola.AutoSize = true;
            dodajPole(t("Kwota kredytu"), this.spinEditKwota, 0, 0);
            dodajPole(t("Oprocentowanie w skali roku [%]"), this.spinEditOprocentowanie, 2, 0);
            dodajPole(t("Okres kredytu"), this.spinEditOkres, 0, 1);
            dodajPole(t("Jednostka okresu"), this.imageComboBoxEditJednostka, 2, 1);
            dodajPole(t("Rodzaj rat"), this.imageComboBoxEditRodzajRat, 0, 2);
            dodajPole(t("Waluta"), this.imageComboBoxEditWaluta, 2, 2);
            dodajPole(t("Prowizja"), this.spinEditProwizja, 0, 3);
            dodajPole(t("Prowizja a kwota kredytu"), this.imageComboBoxEditProwizja, 2, 3);
            this.tableLayoutPanelPola.Controls.Add(this.simpleButtonOblicz, 3, 4);
            this.labelControlPodsumowanie.Dock = DockStyle.Top;
            this.labelControlPodsumowanie.Name = "labelControlPodsumowanie";
            this.gridControlRaty.Dock = DockStyle.Fill;
            this.gridControlRaty.MainView = this.gridViewRaty;
            this.gridControlRaty.Name = "gridControlRaty";
            this.gridViewRaty.GridControl = this.gridControlRaty;
            this.gridViewRaty.OptionsBehavior.Editable = false;
            this.gridViewRaty.Columns.AddRange(new GridColumn[] {
                kolumna("Numer", t("Rata nr"), 0),
                kolumna("RataWyswietlana", t("Rata"), 1),
                kolumna("KapitalWyswietlany", t("Kapitał"), 2),
                kolumna("OdsetkiWyswietlane", t("Odsetki"), 3) });
            this.Controls.Add(this.gridControlRaty);
            this.Controls.Add(this.labelControlPodsumowanie);
            this.Controls.Add(this.tableLayoutPanelPola);
            this.Name = "KalkulatorKredytowy";
            this.Size = new Size(800, 500);
            this.ResumeLayout(false);
        }

        private void dodajPole(string opis, Control pole, int kolumna, int wiersz)
        {
            // The label goes in the given column and the editor, stretched to fill its cell, in
            // the next one.
            this.tableLayoutPanelPola.Controls.Add(new LabelControl { Text = opis, AutoSize = true }, kolumna, wiersz);
            pole.Dock = DockStyle.Fill;
            this.tableLayoutPanelPola.Controls.Add(pole, kolumna + 1, wiersz);
        }

        private static GridColumn kolumna(string pole, string naglowek, int indeks)
        {
            // FieldName binds by name to properties of the rows in kalkulator.Raty, so renaming
            // those properties leaves the column empty. VisibleIndex fixes the column order.
            return new GridColumn { FieldName = pole, Caption = naglowek, Visible = true, VisibleIndex = indeks };
        }

        #endregion Kontrolki
    }
}

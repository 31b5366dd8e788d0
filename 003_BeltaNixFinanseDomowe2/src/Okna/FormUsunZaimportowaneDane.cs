/*
 * Confirmation dialog for deleting the data tied to one import-history entry, with one checkbox
 * per kind of imported record. The constructor hands this view, the related data and the entry to
 * a presenter, then builds the captions, including per-kind counts. The presenter reads the user's
 * choices through the Usun* properties, which map straight to checkbox states, and shows or hides
 * options through the setter-only Sa* properties. OnLoad sizes the window to its content and only
 * then lets the panels fill it.
 */
namespace BeltaNix.FinanseDomowe2.Okna
{
    using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
    using DralaVel.FinanseDomowe2.DAL.Encje;
    using DralaVel.FinanseDomowe2.MVP.Models;
    using DralaVel.FinanseDomowe2.MVP.Presenters;
    using DralaVel.FinanseDomowe2.MVP.Views;
    using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FormUsunZaimportowaneDane : BazoweOknoOKCancel, IOknoUsunZaimportowaneDane, IUsuniecieDanychZawierajacychZalaczniki
    {
        private OknoUsunZaimportowaneDanePrezenter prezenter;

        public FormUsunZaimportowaneDane(DanePowiazaneZHistoriaImportu danePowiazaneZHistoriaImportu, vHistoriaImportow historiaImportowDoUsuniecia)
        {
            InitializeComponent();
            // The presenter must exist before ustawKontrolki runs, because SaZaimportowaneDane and
            // the count labels call into it.
            this.prezenter = new OknoUsunZaimportowaneDanePrezenter(this, danePowiazaneZHistoriaImportu, historiaImportowDoUsuniecia);
            this.ustawKontrolki();
        }

        private void ustawKontrolki()
        {
            this.Text = this.t("Usuń zaimportowane dane");
            this.group_Zawartosc.Text = this.t("Potwierdź usunięcie zaimportowanych danych");

            this.labelControl1.Text = $"{this.t("Czy na pewno chcesz usunąć zaimportowane dane ?")}\n{this.t("Operacja jest nieodwracalna.")}";
            this.groupControlUsunDane.Text = this.t("Które z zaimportowanych danych usunąć");
            this.checkEditUsunRowniezWpisZHistorii.Text = this.t("Usuń również wpis z historii importów");
            // With no imported data, the options group and the history checkbox are hidden,
            // leaving only the warning and the question.
            if (!this.SaZaimportowaneDane)
            {
                this.MinimumSize = new Size(0, 0);
                this.MaximizeBox = false;
            }

            this.groupControlUsunDane.Visible = this.SaZaimportowaneDane;
            this.checkEditUsunRowniezWpisZHistorii.Visible = this.SaZaimportowaneDane;

            this.btn_OK.Text = this.t("Usuń");
            this.btn_Cancel.Text = this.t("Anuluj");

            // The count in brackets comes from the list only when the presenter reports that kind
            // exists; otherwise "(0)" is shown without touching the list. With three expenses the
            // caption reads "Usuń wydatki (3)", translated.
            this.checkEditUsunWydatki.Text = $"{this.t("Usuń wydatki")} {$"({(this.prezenter.SaWydatki() ? this.Wydatki.Count : 0)})"}";
            this.checkEditUsunPrzychody.Text = $"{this.t("Usuń przychody")} {$"({(this.prezenter.SaPrzychody() ? this.Przychody.Count : 0)})"}";
            this.checkEditUsunPrzelewy.Text = $"{this.t("Usuń przelewy")} {$"({(this.prezenter.JestHistoriaPrzelewowOszczednosci() ? this.HistoriaPrzelewowOszczednosci.Count : 0)})"}";
            this.checkEditUsunWierzytelnosci.Text = $"{this.t("Usuń wierzytelności")} {$"({(this.prezenter.SaWierzytelnosci() ? this.Wierzytelnosci.Count : 0)})"}";
        }

        #region Overrides

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Width is the picture's left margin twice, plus picture width, right margin, the
            // label's best width and a tenth of the label's current width. For example, with 30,
            // 32, 3, a best width of 300 and a label width of 422: 60+32+3+300+42 = 437. Height is
            // the auto-sized content group plus the button panel.
            this.ClientSize = new Size(this.pictureBox1.Margin.Left * 2 + this.pictureBox1.Width + this.pictureBox1.Margin.Right + this.labelControl1.CalcBestSize().Width + (int)(this.labelControl1.Width * 0.1),
                                              this.group_Zawartosc.Height + this.pan_DolnePrzyciski.Height);

            // The window cannot shrink below its measured size; this replaces any minimum set in
            // ustawKontrolki.
            this.MinimumSize = new Size(this.Width, this.Height);

            // Docking switches to Fill only after measuring, so the Top-docked, auto-sized heights
            // feed the calculation and the content then stretches with the window.
            this.group_Zawartosc.Dock = DockStyle.Fill;

            this.tableLayoutPanel1.Dock = DockStyle.Fill;
        }

        protected override void ZwolnijZasoby()
        {
            if (this.prezenter != null)
            {
                // Releasing the presenter and nulling the field makes later calls skip this step.
                this.prezenter.Dispose();
                this.prezenter = null;
            }

            base.ZwolnijZasoby();
        }

        #endregion

        #region IView

        public void UstawBindowania(IModel model)
        {
        }

        #endregion

        #region INotifyPropertyChanged

        private void onChange(string propertyName)
        {
            // Raises the event only when there are subscribers.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region IOknoUsunZaimportowaneDane

        /// <summary>
        /// Asks the presenter on every read, so it works only while the presenter exists, between
        /// construction and ZwolnijZasoby.
        /// </summary>
        public bool SaZaimportowaneDane
        {
            get
            {
                return this.prezenter.SaZaimportowaneDane();
            }
        }

        public vHistoriaImportow HistoriaImportowDoUsuniecia { get; set; }

        public List<vWydatek> Wydatki { get; set; }

        public List<vPrzychod> Przychody { get; set; }

        public List<vHistoriaPrzelewowOszczednosci> HistoriaPrzelewowOszczednosci { get; set; }

        public List<vWierzytelnosc> Wierzytelnosci { get; set; }

        /// <summary>
        /// Setter-only, like the next three: the value only shows or hides the matching checkbox.
        /// </summary>
        public bool SaWydatki { set { this.checkEditUsunWydatki.Visible = value; } }

        public bool SaPrzychody { set { this.checkEditUsunPrzychody.Visible = value; } }

        public bool JestHistoriaPrzelewowOszczednosci { set { this.checkEditUsunPrzelewy.Visible = value; } }

        public bool SaWierzytelnosci { set { this.checkEditUsunWierzytelnosci.Visible = value; } }

        /// <summary>
        /// These properties, like the four that follow, store no state of their own; they read and
        /// write the checked state of their checkbox.
        /// </summary>
        public bool UsunWydatki
        {
            get
            {
                return this.checkEditUsunWydatki.Checked;
            }

            set
            {
                this.checkEditUsunWydatki.Checked = value;
            }
        }

        public bool UsunPrzychody
        {
            get
            {
                return this.checkEditUsunPrzychody.Checked;
            }

            set
            {
                this.checkEditUsunPrzychody.Checked = value;
            }
        }

        public bool UsunHistoriePrzelewowOszczednosci
        {
            get
            {
                return this.checkEditUsunPrzelewy.Checked;
            }

            set
            {
                this.checkEditUsunPrzelewy.Checked = value;
            }
        }

        public bool UsunWierzytelnosci
        {
            get
            {
                return this.checkEditUsunWierzytelnosci.Checked;
            }

            set
            {
                this.checkEditUsunWierzytelnosci.Checked = value;
            }
        }

        public bool UsunWpisZHistoriiImportow
        {
            get
            {
                return this.checkEditUsunRowniezWpisZHistorii.Checked;
            }

            set
            {
                this.checkEditUsunRowniezWpisZHistorii.Checked = value;
            }
        }

        #endregion

        #region IUsuniecieDanychZawierajacychZalaczniki

        /// <summary>
        /// A plain stored value, bound to no control on this form.
        /// </summary>
        public bool UsunZalaczniki { get; set; }

        #endregion
    }
}

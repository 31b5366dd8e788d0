/*
 * Shows a confirmation dialog for deleting a deposit schedule. The constructor builds an
 * OknoUsunHarmonogramLokatyPrezenter from the form, the schedule and its related data, then
 * ustawKontrolki asks the presenter whether related data exists. If none exists, the window
 * shrinks to a plain warning; otherwise it shows a grid of linked deposits and a delete option.
 * The grid's data source is exposed as LokatyZHarmonogramemLokaty, and the display-text handler
 * reads rows back from that same list by source index.
 */
using DevExpress.XtraEditors;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunHarmonogramLokaty : BazoweOknoOKCancel, IOknoUsunHarmonogramLokatyView
    {
        /// <summary>
        /// Hides the base class field. It is created in the constructor and disposed and cleared in
        /// ZwolnijZasoby.
        /// </summary>
        private new OknoUsunHarmonogramLokatyPrezenter prezenter;

        #region Properties

        public HarmonogramLokaty HarmonogramLokatyDoUsuniecia { get; set; }
        public List<vLokata> LokatyZHarmonogramemLokaty
        {
            get
            {
                // The as-cast yields null when no data source is set or when it is not a
                // List<vLokata>.
                return (lokatyGridControl.DataSource as List<vLokata>);
            }
            set
            {
                lokatyGridControl.DataSource = value;
            }
        }
        public bool SaDanePowiazaneZHarmonogramemLokaty
        {
            get
            {
                // Asks the presenter on every read, so this only works once the constructor has
                // created the presenter.
                return prezenter.SaDanePowiazaneZHarmonogramemLokaty();
            }
        }

        public bool PokazujZakladkeLokaty
        {
            set
            {
                lokatyGridControl.Visible = value;
            }
        }

        #endregion Properties

        #region Constructors
        public FormUsunHarmonogramLokaty(DanePowiazaneZHarmonogramemLokaty danePowiazaneZHarmonogramemLokaty, HarmonogramLokaty harmonogramLokatyDoUsuniecia)
        {
            InitializeComponent();

            // The presenter must exist before ustawKontrolki runs, because that method reads
            // SaDanePowiazaneZHarmonogramemLokaty.
            this.prezenter = new OknoUsunHarmonogramLokatyPrezenter(this, harmonogramLokatyDoUsuniecia, danePowiazaneZHarmonogramemLokaty);

            this.ustawKontrolki();
        }
        #endregion Constructors

        private void ustawKontrolki()
        {
            if (!(SaDanePowiazaneZHarmonogramemLokaty))
            {
                // Clears the designer minimum of 550x450 so that the ClientSize set below can make
                // the window smaller.
                this.MinimumSize = new System.Drawing.Size(0, 0);
                this.MaximizeBox = false;

                // Docking to Top with AutoSize lets the table and the group shrink to their
                // content, so their heights can be measured below.
                this.tableLayoutPanel1.Dock = DockStyle.Top;
                this.tableLayoutPanel1.AutoSize = true;

                this.labelControl2.Visible = false;
                this.labelControl3.Visible = false;
                this.checkEditUsunDane.Visible = false;
                this.lokatyGridControl.Visible = false;

                this.group_Zawartosc.Dock = DockStyle.Top;
                this.group_Zawartosc.AutoSize = true;

                // With the designer values this gives a width of 30*2 + 32 + 3 + 294 + 29 = 418.
                // The height is the group height plus 49 plus 24.
                this.ClientSize = new System.Drawing.Size(
                    pictureBox1.Margin.Left*2 + pictureBox1.Width + pictureBox1.Margin.Right + labelControl1.Width + (int)(labelControl1.Width * 0.1),
                    group_Zawartosc.Height + pan_DolnePrzyciski.Height + (int)(pan_DolnePrzyciski.Height * 0.5));

                // Locks the computed size as the minimum, then restores Fill docking so the
                // content follows any later resizing.
                this.MinimumSize = new System.Drawing.Size(this.Width, this.Height);

                this.group_Zawartosc.Dock = DockStyle.Fill;
                this.tableLayoutPanel1.Dock = DockStyle.Fill;
            }
            else
            {
                this.labelControl2.Visible = true;
                this.labelControl3.Visible = true;
                this.checkEditUsunDane.Visible = true;
                this.lokatyGridControl.Visible = true;

                // Grows the window in proportion to how far the font differs from 8.25. For
                // example, a 9pt font gives 0.75, which adds 27 to the width and 4 to the height.
                this.Size = new System.Drawing.Size(this.Width + (int)(Math.Abs(this.Font.Size - 8.25) * 37), this.Height + (int)(Math.Abs(this.Font.Size - 8.25) * 6)); // dodatkowe zmiany rozmiaru okna spowodowane zmianą czcionki
            }

            // Replaces the designer texts with the results of t, including the HTML-formatted
            // captions.
            this.Text = t("Usuń harmonogram lokaty");
            this.group_Zawartosc.Text = t("Potwierdź usunięcie harmonogramu lokaty");
            this.labelControl1.Text = string.Format("{0}\n{1}", t("Czy na pewno chcesz usunąć wybrany harmonogram lokaty ?"), t("Operacja jest nieodwracalna."));
            this.labelControl2.Text = string.Format("<b>{0}</b>", t("Poniższe lokaty powiązane są z tym harmonogramem"));
            this.labelControl3.Text = t("Lokaty powiązane z usuwanym harmonogramem");
            this.checkEditUsunDane.Text = string.Format("{0} <b><color=red>({1})</color></b>", t("usuń"), t("niezalecane"));
            this.btn_OK.Text = t("Usuń");
            this.btn_Cancel.Text = t("Anuluj");
        }

        private void FormUsunOszczednosc_Load(object sender, EventArgs e)
        {
            // The view has ColumnAutoWidth switched off, so columns are fitted to their content
            // once the form loads.
            this.lokatyGridView.BestFitColumns();
        }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }

            base.ZwolnijZasoby();
        }

        private void lokatyGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only rows whose source index falls inside the bound list are handled; group rows and
            // other negative indexes are skipped.
            if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < this.LokatyZHarmonogramemLokaty.Count)
            {
                vLokata lokata = LokatyZHarmonogramemLokaty[e.ListSourceRowIndex];

                if (lokata != null)
                {
                    if (e.Column == this.gridColumnLokataJednostka)
                    {
                        // The unit column shows the translated enum description instead of the raw
                        // enum value.
                        e.DisplayText = t(lokata.JednostkaDepozytu.GetEnumDescription());
                        return;
                    }

                    if (e.Column == this.gridColumnLokataHarmonogram)
                    {
                        // HarmonogramLokatyNazwaWyswietlana is used as a format string, and its
                        // {0} receives the first character of the translated unit description. If
                        // no unit is set, the default text is kept.
                        e.DisplayText = lokata.HarmonogramLokatyJednostkaDepozytu.HasValue ?
                            String.Format(lokata.HarmonogramLokatyNazwaWyswietlana, t(lokata.HarmonogramLokatyJednostkaDepozytu.Value.GetEnumDescription()).First())
                            : e.DisplayText;
                    }
                }
            }
        }

        #region IView

        /// <summary>
        /// Left empty because this form binds nothing from the model.
        /// </summary>
        public void UstawBindowania(IModel model)
        {
        }

        private void onChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion IView
    }
}

/*
 * Confirmation dialog for deleting a property. When the presenter reports data linked to the
 * property, the dialog shows that data in four read-only tabs and offers options for deleting the
 * linked data and attachment files. The constructor builds the designer controls, creates the
 * presenter from the linked data and the chosen property, and then calls ustawKontrolki, which
 * asks the presenter how to shape the window. The list properties read and write the grids'
 * DataSource directly, so any list assigned to them appears in the matching grid. The tab counts
 * are read back from those same grids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunNieruchomosc : BazoweOknoOKCancel, IOknoUsunNieruchomoscView
    {
        private OknoUsunNieruchomoscPrezenter prezenter;

        public FormUsunNieruchomosc(DanePowiazaneZNieruchomoscia danePowiazaneZNieruchomosca, vNieruchomosc nieruchomoscDoUsuniecia)
        {
            InitializeComponent();
            // The presenter receives this view, and its setters write to grid controls, so it is
            // created only after InitializeComponent. ustawKontrolki runs afterwards because it
            // queries the presenter.
            this.prezenter = new OknoUsunNieruchomoscPrezenter(this, danePowiazaneZNieruchomosca, nieruchomoscDoUsuniecia);

            this.ustawKontrolki();
        }


        private void ustawKontrolki()
        {
            // With no linked data, the window collapses to the warning icon, the question and the
            // buttons. Everything is docked Top with AutoSize so the group box shrinks to its
            // content. The client size is then computed and locked as the minimum size, and
            // everything is re-docked Fill.
            if (SaDanePowiazaneZNieruchomoscia == false)
            {
                this.MinimumSize = new Size(0, 0);
                this.MaximizeBox = false;

                this.tableLayoutPanel1.Dock = DockStyle.Top;
                this.tableLayoutPanel1.AutoSize = true;
                this.labelControl2.Visible = false;
                this.labelControl3.Visible = false;
                this.checkEditUsunDane.Visible = false;
                this.xtraTabControl.Visible = false;
                this.checkEditUsunZalaczniki.Visible = false;
                this.group_Zawartosc.Dock = DockStyle.Top;
                this.group_Zawartosc.AutoSize = true;
                // Width is twice the icon's left margin, plus the icon, its right margin, the
                // label, and 10% of the label. With the designer values this is 30*2 + 32 + 3 +
                // 261 + 26 = 382. Height is the shrunk group plus the button panel plus half the
                // panel: 49 + 24 for the panel part.
                this.ClientSize = new Size(
                    this.pictureBox1.Margin.Left * 2 + this.pictureBox1.Width + this.pictureBox1.Margin.Right + this.labelControl1.Width + (int) (this.labelControl1.Width*0.1), 
                    this.group_Zawartosc.Height + this.pan_DolnePrzyciski.Height + (int) (pan_DolnePrzyciski.Height*0.5));
                // Width and Height include the window frame and are read right after ClientSize is
                // set, so the user cannot shrink the window below the computed size.
                this.MinimumSize = new Size(this.Width, this.Height);
                // Docking Fill again lets the contents stretch if the user enlarges the window.
                this.group_Zawartosc.Dock = DockStyle.Fill;
                this.tableLayoutPanel1.Dock = DockStyle.Fill;
            }
            else
            {
                this.labelControl2.Visible = true;
                this.labelControl3.Visible = true;
                this.checkEditUsunDane.Visible = true;
                this.xtraTabControl.Visible = true;
                // The attachment checkbox is shown only when the presenter reports attachments
                // tied to the linked data.
                this.checkEditUsunZalaczniki.Visible = this.prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();
            }

            // Every caption is rebuilt through t, which replaces the texts set in the designer.
            this.Text = t("Usuń nieruchomość");
            this.group_Zawartosc.Text = t("Potwierdź usunięcie nieruchomości");
            this.labelControl1.Text = string.Format("{0}\n{1}", t("Czy na pewno chcesz usunąć wybraną nieruchomość ?"), t("Operacja jest nieodwracalna."));
            this.labelControl2.Text = string.Format("<b>{0}</b>", t("Poniższe dane powiązane są z usuwaną nieruchomością"));
            this.labelControl3.Text = t("Dane powiązane z usuwaną nieruchomością");
            this.checkEditUsunDane.Text = string.Format("{0} <b><color=red>({1})</color></b>", t("usuń"), t("niezalecane"));
            this.checkEditUsunZalaczniki.Text = t("Usuń pliki załączników do kosza");
            this.btn_OK.Text = t("Usuń");
            this.btn_Cancel.Text = t("Anuluj");
            // Images and combo items are cleared and rebuilt in enum order. Each item's image
            // index is Count - 1, the image just added, which keeps the two lists paired. An enum
            // value that pobierzObrazekDlaTypuLicznika does not handle throws here, inside the
            // constructor.
            this.imageCollectionTypLicznika.Images.Clear();
            this.repositoryItemImageComboBoxTypyLicznikow.Items.Clear();
            foreach (TypLicznika typLicznika in Enum.GetValues(typeof(TypLicznika)))
            {
                this.imageCollectionTypLicznika.Images.Add(this.pobierzObrazekDlaTypuLicznika(typLicznika), typLicznika.ToString());
                this.repositoryItemImageComboBoxTypyLicznikow.Items.Add(typLicznika.GetEnumDescription(), typLicznika, this.imageCollectionTypLicznika.Images.Count - 1);
            }
            this.inwentarzXtraTabPage.Text = t("Inwentarz");
            this.xtraTabPageOdczytyLicznikow.Text = t("Odczyty liczników");
            this.xtraTabPageRemonty.Text = t("Remonty, naprawy, serwisy");
            this.xtraTabPageUbezpieczenia.Text = t("Ubezpieczenia");

            // Appends the row count, giving for example "Inwentarz (3)". The count is read back
            // from the grid's data source, so the matching list must already be assigned. If it is
            // missing, the getter returns null and Count() throws.
            if (this.prezenter.JestInwentarzPowiazanyZNieruchomoscia())
            {
                this.inwentarzXtraTabPage.Text += " (" + this.InwentarzPowiazanyZNieruchomoscia.Count().ToString() + ")";
            }

            if (this.prezenter.SaOdczytyLicznikowPowiazaneZNieruchomoscia())
            {
                this.xtraTabPageOdczytyLicznikow.Text += " (" + this.OdczytyLicznikowPowiazaneZNieruchomoscia.Count().ToString() + ")";
            }

            if (this.prezenter.SaRemontyPowiazaneZNieruchomoscia())
            {
                this.xtraTabPageRemonty.Text += " (" + this.RemontyPowiazaneZNieruchomoscia.Count().ToString() + ")";
            }

            if (this.prezenter.SaUbezpieczeniaPowiazaneZNieruchomoscia())
            {
                this.xtraTabPageUbezpieczenia.Text += " (" + this.UbezpieczeniaPowiazaneZNieruchomoscia.Count().ToString() + ")";
            }
        }


        /// <summary>
        /// Maps each meter type to its 16x16 resource image. Any other value throws
        /// NotSupportedException.
        /// </summary>
        private System.Drawing.Image pobierzObrazekDlaTypuLicznika(TypLicznika typ)
        {
            switch (typ)
            {
                case TypLicznika.Woda:
                    return Properties.Resources.woda_16x16;

                case TypLicznika.Prad:
                    return Properties.Resources.prad_16x16;

                case TypLicznika.Gaz:
                    return Properties.Resources.gaz_16x16;

                case TypLicznika.Cieplo:
                    return Properties.Resources.cieplo_16x16;

                default:
                    throw new NotSupportedException(String.Format("Nieznany typ licznika '{0}'", typ));
            }
        }


        /// <summary>
        /// The presenter is disposed once and set to null, so a repeated call skips it before the
        /// base cleanup runs.
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            if (this.prezenter != null)
            {
                this.prezenter.Dispose();
                this.prezenter = null;
            }

            base.ZwolnijZasoby();
        }


        /// <summary>
        /// Column widths are fitted on Load, after the grids received their data in the
        /// constructor.
        /// </summary>
        private void FormUsunNieruchomosc_Load(object sender, EventArgs e)
        {
            this.gridViewInwentaryzacja.BestFitColumns();
            this.gridViewWskazaniaLicznikow.BestFitColumns();
            this.remontyGridView.BestFitColumns();
            this.ubezpieczeniaGridView.BestFitColumns();
        }



        public vNieruchomosc WybranaNieruchomosc { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        private void onChange(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }



        public void UstawBindowania(IModel model)
        {
        }

        /// <summary>
        /// Asks the presenter on every read; nothing is cached.
        /// </summary>
        public bool SaDanePowiazaneZNieruchomoscia
        {
            get { return this.prezenter.SaDanePowiazaneZNieruchomoscia(); }
        }

        public List<vNieruchomoscInwentarz> InwentarzPowiazanyZNieruchomoscia
        {
            // The as cast returns null when the data source is unset or is not a list of this
            // element type. The same holds for the three list properties below.
            get { return this.gridControlInwentaryzacja.DataSource as List<vNieruchomoscInwentarz>; }
            set { this.gridControlInwentaryzacja.DataSource = value; }
        }

        public List<vNieruchomoscOdczytLicznika> OdczytyLicznikowPowiazaneZNieruchomoscia
        {
            get { return this.gridControlWskazaniaLicznikow.DataSource as List<vNieruchomoscOdczytLicznika>; }
            set { this.gridControlWskazaniaLicznikow.DataSource = value; }
        }

        public List<vNieruchomoscRemont> RemontyPowiazaneZNieruchomoscia
        {
            get { return this.remontyGridControl.DataSource as List<vNieruchomoscRemont>; }
            set { this.remontyGridControl.DataSource = value; }
        }

        public List<vNieruchomoscUbezpieczenie> UbezpieczeniaPowiazaneZNieruchomoscia
        {
            get { return this.ubezpieczeniaGridControl.DataSource as List<vNieruchomoscUbezpieczenie>; }
            set { this.ubezpieczeniaGridControl.DataSource = value; }
        }

        /// <summary>
        /// Write-only switches that hide or show a whole tab page.
        /// </summary>
        public bool PokazujZakladkeInwentarz { set { this.inwentarzXtraTabPage.PageVisible = value; } }
        public bool PokazujZakladkeOdczytyLicznikow { set { this.xtraTabPageOdczytyLicznikow.PageVisible = value; } }
        public bool PokazujZakladkeRemonty { set { this.xtraTabPageRemonty.PageVisible = value; } }
        public bool PokazujZakladkeUbezpieczenia { set { this.xtraTabPageUbezpieczenia.PageVisible = value; } }

        /// <summary>
        /// Plain storage; no grid in this dialog displays it.
        /// </summary>
        public List<vNieruchomoscPlatnosc> PlatnosciPowiazaneZNieruchomoscia { get; set; }


        /// <summary>
        /// Tied directly to the checkbox. Its value is still read and written while the checkbox is
        /// hidden.
        /// </summary>
        public bool UsunZalaczniki
        {
            get { return this.checkEditUsunZalaczniki.Checked; }
            set { this.checkEditUsunZalaczniki.Checked = value; }
        }
    }
}

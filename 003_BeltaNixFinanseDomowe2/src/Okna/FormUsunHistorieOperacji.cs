/*
 * Shows a confirmation dialog for deleting one operation-history row. The presenter receives the
 * row plus its related data and reports whether any related data exists. The constructor creates
 * the presenter first, subscribes to the form's own PropertyChanged, and then sets the captions.
 * When there is no related data, the window is resized to fit the message. ZwolnijZasoby reverses
 * the subscription and disposes the presenter before the base cleanup runs.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunHistorieOperacji : BazoweOknoOKCancel, IOknoUsunHistorieOperacjiView
    {
        #region Pola

        OknoUsunHistorieOperacjiPrezenter prezenter;

        #endregion

        #region Konstruktor

        /// <summary>
        /// The related data and the row are handed straight to the presenter; the form keeps no
        /// copy of them in fields.
        /// </summary>
        public FormUsunHistorieOperacji(DanePowiazaneZHistoriaOperacji danePowiazaneZHistoriaOperacji, vHistoriaOperacji historiaOperacjiDoUsuniecia)
        {
            InitializeComponent();

            // Must be assigned before ustawKontrolki, because that method reads
            // SaDanePowiazaneZHistoriaOperacji, which calls this presenter.
            this.prezenter = new OknoUsunHistorieOperacjiPrezenter(this, danePowiazaneZHistoriaOperacji, historiaOperacjiDoUsuniecia);
            this.PropertyChanged += FormUsunHistorieOperacji_PropertyChanged;

            ustawKontrolki();
        }

        void ustawKontrolki()
        {
            this.Text = t("Usuń operację");

            this.group_Zawartosc.Text = t("Potwierdź usunięcie wybranej operacji");
            this.labelControl1.Text = t("Czy na pewno chcesz usunąć wybraną operację ?") + "\n" +
                                      t("Usunięcie jest nieodwracalne.") + "\n\n" +
                                      t("Uwaga") + "\n" +
                                      t("Historia operacji wpływa na saldo w wydatkach i przychodach i pośrednio na inne dane.");

            this.btn_OK.Text = t("Usuń");
            this.btn_Cancel.Text = t("Anuluj");

           
            // Only without related data is the window fitted to its text; otherwise the designer
            // sizes (minimum 530×220) stay.
            if (this.SaDanePowiazaneZHistoriaOperacji == false)
            {
                // The minimum is cleared first; otherwise the designer minimum of 530×220 would
                // stop the form from shrinking below it.
                this.MinimumSize = new Size(0, 0);
                this.MaximizeBox = false;

                // Temporarily docking to Top with AutoSize lets the table and group take their
                // content height, which the size formula below reads.
                this.tableLayoutPanel1.Dock = DockStyle.Top;
                this.tableLayoutPanel1.AutoSize = true;

                this.group_Zawartosc.Dock = DockStyle.Top;
                this.group_Zawartosc.AutoSize = true;

                // Width = left margin twice + picture width + right margin + label best width +
                // 20% of the label width. With the designer values 30, 32, 3 and a label width of
                // 419, this gives 95 + best width + 83. Height = group height + 1.5 × the 49-pixel
                // button panel, i.e. group height + 73.
                this.ClientSize = new Size(
                    this.pictureBox1.Margin.Left * 2 + this.pictureBox1.Width +
                    this.pictureBox1.Margin.Right + this.labelControl1.CalcBestSize().Width +
                    (int)(this.labelControl1.Width * 0.2),
                    this.group_Zawartosc.Height +
                    this.pan_DolnePrzyciski.Height + (int)(this.pan_DolnePrzyciski.Height * 0.5));

                // Locks the fitted outer size (including borders) as the minimum, so the user can
                // enlarge the dialog but not shrink it below the text.
                this.MinimumSize = new Size(this.Width, this.Height);

                // Switching back to Fill after measuring makes the content stretch when the dialog
                // is enlarged.
                this.group_Zawartosc.Dock = DockStyle.Fill;
                this.tableLayoutPanel1.Dock = DockStyle.Fill;
            }
        }

        #endregion

        #region Zwalnienie zasobow

        protected override void ZwolnijZasoby()
        {
            this.PropertyChanged -= FormUsunHistorieOperacji_PropertyChanged;
            
            // Setting the presenter to null after Dispose makes a repeated call skip disposal.
            if (this.prezenter != null)
            {
                this.prezenter.Dispose();
                this.prezenter = null;
            }

            base.ZwolnijZasoby();
        }

        private void FormUsunHistorieOperacji_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        #endregion
        
        #region Propercje

        public vHistoriaOperacji HistoriaOperacji { get; set; }
        /// <summary>
        /// Asked of the presenter on each read, so this is valid only while the presenter exists,
        /// i.e. after construction and before ZwolnijZasoby.
        /// </summary>
        public bool SaDanePowiazaneZHistoriaOperacji 
        {
            get { return this.prezenter.SaDanePowiazaneZHistoriaOperacji(); }
        }
        public Encja EncjaPowiazanaZHistoriaOperacji { get; set; }

        public void UstawBindowania(IModel model)
        {
        }
        #endregion

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        void onChange(string propertyName)
        {
            if (this.PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}

/*
 * A confirmation dialog for deleting a recurring expense order. The constructor hands the view,
 * the chosen order and its related data to the presenter, then sets the texts and picks one of two
 * layouts. The compact layout shows only the question and is used when the presenter reports no
 * related data. The expanded layout shows a tab with a grid of linked order history and an "also
 * delete" check box. Releasing resources detaches the form's own PropertyChanged handler and
 * disposes the presenter.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DralaVel.Kontrolki;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna

{
    public partial class FormUsunZlecenieStaleWydatkow : BazoweOknoOKCancel, IOknoUsunZlecenieStaleWydatkowView
    {
        #region FieldsProperties

        /// <summary>
        /// Created in the constructor and set to null in ZwolnijZasoby; the properties and layout
        /// code that call into it rely on it being set in between.
        /// </summary>
        OknoUsunZlecenieStaleWydatkowPrezenter prezenter = null;

        public vZlecenieStaleWydatek ZlecenieStaleWydatkowDoUsuniecia { get; set; }

        /// <summary>
        /// The getter casts the grid's DataSource with "as", so it returns null when nothing is
        /// bound or a different list type is bound.
        /// </summary>
        public List<vHistoriaZlecenStalych> HistoriaZlecenStalychPowiazanychZeZleceniemWydatkow
        {
            get
            {
                return historiaZlecenStalychGridControl.DataSource as List<vHistoriaZlecenStalych>;
            }
            set
            {
                historiaZlecenStalychGridControl.DataSource = value;
            }
        }

        /// <summary>
        /// Asks the presenter on every read; nothing is cached in the form.
        /// </summary>
        public bool SaDanePowiazaneZeZleceniemStalym { get { return prezenter.SaDanePowiazaneZeZleceniemStalymWydatkow(); } }

        public bool PokazujZakladkeHistoriaZlecenStalych { set { historiaZlecenStalychXtraTabPage.PageVisible = value; } }

        public List<vWydatek> WydatkiPowiazaneZHistoriaZleceniaStalego { get; set; }

        public List<vZlecenieStaleNadplata> NadplatyPowiazaneZeZleceniemWydatkow { get; set; }

        public bool PokazujZakladkeNadplaty { set { } }


        #endregion FieldsProperties

        #region SysemoweMetody

        public FormUsunZlecenieStaleWydatkow(DanePowiazaneZeZleceniemStalymWydatkow danePowiazaneZeZleceniemStalymWydatkow, vZlecenieStaleWydatek wybraneZlecenieStaleWydatkowDoUsuniecia)
        {
            InitializeComponent();
            // Created after InitializeComponent because it receives this view, and before
            // ustawKontrolki, which queries it to choose the layout.
            prezenter = new OknoUsunZlecenieStaleWydatkowPrezenter(this, wybraneZlecenieStaleWydatkowDoUsuniecia, danePowiazaneZeZleceniemStalymWydatkow);
            PropertyChanged += FormUsunZlecenieStaleWydatkow_PropertyChanged;
            ustawKontrolki();
        }
        private void ustawKontrolki()
        {
            Text = t("Usuń zlecenie stałe wydatków");
            group_Zawartosc.Text = t("Potwierdź usunięcie wybranego zlecenia stałego wydatków");
            labelControl1.Text = string.Format("{0}\n{1}", t("Czy na pewno chcesz usunąć wybrane zlecenie stałe wydatków ?"), t("Operacja jest nieodwracalna."));
            labelControl2.Text = string.Format("<b>{0}</b>", t("Poniższe dane powiązane są z usuwanym zleceniem stałym wydatków"));
            labelControl3.Text = t("Dane powiązane z usuwanym zleceniem stałym wydatków");
            checkEditUsunDane.Text = string.Format("{0} <b><color=red>({1})</color></b>", t("usuń"), t("niezalecane"));

            btn_OK.Text = t("Usuń");
            btn_Cancel.Text = t("Anuluj");

            // Compact layout: the minimum size is reset to zero so the form can shrink. The panels
            // are docked Top and auto-sized so the group's height covers only the visible
            // question. The client size is computed from that height, and the docks are then set
            // back to Fill.
            if (!SaDanePowiazaneZeZleceniemStalym)
            {
                //Ustawienia dla okna bez danych powiązanych z weryfikowanym zleceniem stałym wydatków
                MinimumSize = new Size(0, 0);
                MaximizeBox = false;
                tableLayoutPanel1.Dock = DockStyle.Top;
                tableLayoutPanel1.AutoSize = true;

                labelControl2.Visible = false;
                labelControl3.Visible = false;
                checkEditUsunDane.Visible = false;
                xtraTabControl.Visible = false;
                group_Zawartosc.Dock = DockStyle.Top;
                group_Zawartosc.AutoSize = true;
                // With the designer values, width = 30*2 + 32 + 3 + 313 + 62 (20% of 313,
                // truncated) = 470. Height = group height + 49 + 24 (half of 49, truncated).
                ClientSize = new Size(
                    pictureBox1.Margin.Left * 2 + pictureBox1.Width + pictureBox1.Margin.Right + labelControl1.Width + (int)(labelControl1.Width * .2)
                    , group_Zawartosc.Height + pan_DolnePrzyciski.Height + (int)(pan_DolnePrzyciski.Height * 0.5));
                // Locks the computed size as the smallest the user can resize to.
                MinimumSize = new Size(Width, Height);
                group_Zawartosc.Dock = DockStyle.Fill;
                tableLayoutPanel1.Dock = DockStyle.Fill;
            }
            else
            {
                //Ustawienia dla okna z danymi powiązanymi z weyfiacją usuwanego zlecenia stałego wydatków
                labelControl2.Visible = true;
                labelControl3.Visible = true;
                checkEditUsunDane.Visible = true;
                xtraTabControl.Visible = true;
                historiaZlecenStalychXtraTabPage.Text = t("Historia zleceń stałych");
                

                // The count comes from the list currently bound to the grid, and it is appended
                // only when the presenter reports history rows.
                if (prezenter.SaHistorieZlecenStalychPowiazaneZeZleceniemStalymWydatkow())
                    historiaZlecenStalychXtraTabPage.Text += $" ({HistoriaZlecenStalychPowiazanychZeZleceniemWydatkow.Count()})";

                // Widens the form by 19 px and heightens it by 7 px per point the font differs
                // from 8.25. For example, at 9.75 the form gets +28 wide and +10 high. Math.Abs
                // means a smaller font also enlarges it.
                Size = new Size(Width + (int)(Math.Abs(Font.Size - 8.25) * 19), Height + (int)(Math.Abs(Font.Size - 8.25) * 7));
            }

        }
        private void FormUsunZlecenieStalePrzychodow_Load(object sender, EventArgs e)
        {
            // Column auto-width is off in the designer, so the widths are fitted here, once the
            // grid can measure its bound rows.
            historiaZlecenStalychGridView.BestFitColumns();
        }

        #endregion SysemoweMetody


        #region RegionZwalnianiaZasobow
        protected override void ZwolnijZasoby()
        {
            // Detached before the presenter is disposed; base cleanup runs last.
            PropertyChanged -= FormUsunZlecenieStaleWydatkow_PropertyChanged;

            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }

            base.ZwolnijZasoby();
        }

        #endregion RegionZwalnianiaZasobow


        #region RegionImplementacjiInterfejsow

        public void UstawBindowania(IModel model)
        {
        }

        #endregion RegionImplementacjiInterfejsow


        #region RegionMetodUdostepnianych
        #endregion RegionMetodUdostepnianych

        #region RegionEventow
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there is a subscriber; the form subscribes itself in the
        /// constructor.
        /// </summary>
        private void onChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void FormUsunZlecenieStaleWydatkow_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }
        #endregion RegionEventow


    }
}

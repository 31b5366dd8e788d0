/*
 * Confirmation dialog for deleting deposit schedules, which can also list the deposits linked to
 * them. The constructor builds the designer controls, hands itself, the schedules and the linked
 * data to the presenter, then calls ustawKontrolki. That method picks a layout based on what the
 * presenter reports and sets the captions. The view properties read and write the two grids'
 * DataSource. The two CustomColumnDisplayText handlers find each row in those lists by
 * ListSourceRowIndex and replace enum, amount and flag values with display text. ZwolnijZasoby
 * disposes the presenter.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;

#endregion

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunHarmonogramyLokat : BazoweOknoOKCancel, IOknoUsunHarmonogramyLokatView
    {
        private OknoUsunHarmonogramyLokatPrezenter prezenter;

        /// <summary>
        /// The order matters: controls must exist before the presenter receives this view, and
        /// ustawKontrolki must run after the presenter is assigned because it queries it.
        /// </summary>
        public FormUsunHarmonogramyLokat(DanePowiazaneZHarmonogramamiLokat danePowiazaneZHarmonogramamiLokat, IEnumerable<HarmonogramLokaty> usuwaneHarmonogramyLokat)
        {
            InitializeComponent();
            prezenter = new OknoUsunHarmonogramyLokatPrezenter(this, usuwaneHarmonogramyLokat, danePowiazaneZHarmonogramamiLokat);
            ustawKontrolki();
        }

        private void ustawKontrolki()
        {
            // Compact layout, used when there is no linked data and the presenter reports no
            // schedules to delete: only the warning icon and question remain, and the window is
            // shrunk to fit them.
            if (!SaDanePowiazaneZHarmonogramamiLokat && !prezenter.SaHarmonogramyLokatDoUsuniecia())
            {
                MinimumSize = new Size(0, 0);
                MaximizeBox = false;
                tableLayoutPanel1.Dock = DockStyle.Top;
                tableLayoutPanel1.AutoSize = true;
                labelControl2.Visible = false;
                labelControl3.Visible = false;
                checkEditUsunDane.Visible = false;
                lokatyGridControl.Visible = false;
                // Top docking with AutoSize lets group_Zawartosc.Height follow its content, so the
                // height computed next uses it; Fill docking is restored once MinimumSize is
                // locked.
                group_Zawartosc.Dock = DockStyle.Top;
                group_Zawartosc.AutoSize = true;
                // Width is twice the picture's left margin, plus the picture, its right margin,
                // the label and 10% of the label. With the designer values (30, 32, 3, 294) that
                // is 60+32+3+294+29 = 418. Height adds the button panel and half of it again, so
                // 49 + 24 = 73 above the group.
                ClientSize = new Size(pictureBox1.Margin.Left * 2 + pictureBox1.Width + pictureBox1.Margin.Right + labelControl1.Width + (int)(labelControl1.Width * 0.1)
                    , group_Zawartosc.Height + pan_DolnePrzyciski.Height + (int)(pan_DolnePrzyciski.Height * 0.5));
                MinimumSize = new Size(Width, Height);
                group_Zawartosc.Dock = DockStyle.Fill;
                tableLayoutPanel1.Dock = DockStyle.Fill;

            }
            else
            {
                labelControl2.Visible = SaDanePowiazaneZHarmonogramamiLokat;
                labelControl3.Visible = SaDanePowiazaneZHarmonogramamiLokat;
                checkEditUsunDane.Visible = SaDanePowiazaneZHarmonogramamiLokat;
                xtraTabControl.Visible = true;
                // Grows the window with the font's distance from 8.25: at 9 pt the difference is
                // 0.75, giving +27 width and +4 height. Math.Abs means a smaller font also
                // enlarges it.
                Size = new Size(Width + (int)(Math.Abs(Font.Size - 8.25) * 37.0), Height + (int)(Math.Abs(Font.Size - 8.25) * 6.0));
            }

            // These captions are set after sizing, so the compact width above uses the label width
            // from the designer text.
            Text = t("Usuń harmonogramy lokat");
            group_Zawartosc.Text = t("Potwierdź usunięcie harmonogramów lokat");
            labelControl1.Text = string.Format("{0}\n{1}", t("Czy na pewno chcesz usunąć wybrane harmonogramy lokat ?"), t("Operacja jest nieodwracalna."));
            labelControl2.Text = string.Format("<b>{0}</b>", t("Poniższe dane powiązane są z harmonogramami"));
            labelControl3.Text = t("Dane powiązane z usuwanymi harmonogramami");
            checkEditUsunDane.Text = string.Format("{0} <b><color=red>({1})</color></b>", t("usuń"), t("niezalecane"));
            btn_OK.Text = t("Usuń");
            btn_Cancel.Text = t("Anuluj");
            lokatyXtraTabPage.Text = t("Lokaty");
            harmLokatXtraTabPage.Text = t("Harmonogramy lokat");
            // The deposit count is appended only when the presenter reports linked deposits; the
            // schedule count is always appended.
            if (prezenter.SaLokatyPowiazaneZHarmonogramemLokaty())
                lokatyXtraTabPage.Text += " (" + LokatyZHarmonogramamiLokat.Count().ToString() + ")";
            harmLokatXtraTabPage.Text += " (" + HarmonogramyLokatDoUsuniecia.Count().ToString() + ")";
        }

        private void FormUsunOszczednosc_Load(object sender, EventArgs e)
        {
            // Runs on Load, once the grids hold data, so column widths fit their contents.
            lokatyGridView.BestFitColumns();
            harmonogramyLokatGridView.BestFitColumns();
        }

        /// <summary>
        /// The null check and reset keep a second call from disposing the presenter twice.
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        private void lokatyGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Skips indexes outside the bound list, including negative ones, so the lookup cannot
            // go out of range.
            if (e.ListSourceRowIndex >= 0
                && e.ListSourceRowIndex < LokatyZHarmonogramamiLokat.Count
                )
            {
                var danaLokata = LokatyZHarmonogramamiLokat[e.ListSourceRowIndex];

                if (danaLokata != null)
                {
                    if (e.Column == gridColumnLokataJednostka)
                    {
                        e.DisplayText = t(((Lokata)danaLokata).JednostkaDepozytu.GetEnumDescription());
                    }
                    else if (e.Column == gridColumnLokataHarmonogram)
                    {
                        // The schedule's display name is used as a format string, with the first
                        // character of the translated unit description at {0}. For example, a name
                        // of "3{0}" and a description starting with "m" give "3m". Without a unit
                        // the grid's default text is kept.
                        e.DisplayText = danaLokata.HarmonogramLokatyJednostkaDepozytu.HasValue ?
                            string.Format(danaLokata.HarmonogramLokatyNazwaWyswietlana
                                , t(danaLokata.HarmonogramLokatyJednostkaDepozytu.Value.GetEnumDescription()).First())

                            : e.DisplayText;
                    }
                }
            }
        }

        private void harmonogramyLokatGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex >= 0
                && e.ListSourceRowIndex < HarmonogramyLokatDoUsuniecia.Count
                )
            {
                var danaHarmLokata = HarmonogramyLokatDoUsuniecia[e.ListSourceRowIndex];

                if (danaHarmLokata != null)
                {
                    if (e.Column == gridColumnHarmLokJednostkaDepozytu)
                    {
                        e.DisplayText = t(danaHarmLokata.JednostkaDepozytu.GetEnumDescription());
                    }
                    else if (e.Column == gridColumnHarmLokKapitalizacja)
                    {
                        e.DisplayText = t(danaHarmLokata.KapitalizacjaOdsetek.GetEnumDescription());
                    }
                    else if (e.Column == gridColumnHarmLokKwotaMin)
                    {
                        // Zero is shown as the bracketed "brak" text. Otherwise thousands are
                        // grouped and up to 11 decimals are kept, formatted with the current
                        // culture: 12500.5 becomes 12,500.5 or 12 500,5.
                        e.DisplayText = danaHarmLokata.KwotaMinimalna == 0 ? string.Format("({0})", t("brak")) : string.Format("{0:#,##0.###########}", danaHarmLokata.KwotaMinimalna);
                    }
                    else if (e.Column == gridColumnHarmLokKwotaMax)
                    {
                        // A zero maximum is shown as the text for no upper limit rather than as 0.
                        e.DisplayText = danaHarmLokata.KwotaMaksymalna == 0 ? string.Format("({0})", t("brak górnego ograniczenia")) : string.Format("{0:#,##0.###########}", danaHarmLokata.KwotaMaksymalna);
                    }
                    else if (e.Column == gridColumnHarmLokOprocentowanie)
                    {
                        // Turns the fixed-rate flag into the text for fixed or variable.
                        e.DisplayText = danaHarmLokata.OprocentowanieStaleWCalymOkresieLokaty ? t("Stałe") : t("Zmienne");
                    }
                }
            }
        }


        #region IOknoUsunHarmonogramyLokatView Members

        /// <summary>
        /// The getter reads the view's DataSource while the setter writes the control's. The
        /// as-cast yields null when the source is not a List&lt;HarmonogramLokaty&gt;.
        /// </summary>
        public List<HarmonogramLokaty> HarmonogramyLokatDoUsuniecia
        {
            get
            {
                return harmonogramyLokatGridView.DataSource as List<HarmonogramLokaty>;
            }
            set
            {
                harmonogramyLokatGridControl.DataSource = value;
            }
        }

        public List<vLokata> LokatyZHarmonogramamiLokat
        {
            get
            {
                return lokatyGridControl.DataSource as List<vLokata>;
            }
            set
            {
                lokatyGridControl.DataSource = value;
            }
        }

        /// <summary>
        /// Recomputed by the presenter on every read, so it can be read only while prezenter is
        /// set, that is before ZwolnijZasoby.
        /// </summary>
        public bool SaDanePowiazaneZHarmonogramamiLokat
        {
            get
            {
                return prezenter.SaDanePowiazaneZHarmonogramamiLokat();
            }
        }

        /// <summary>
        /// PageVisible hides the whole tab page, header included.
        /// </summary>
        public bool PokazujZakladkeLokaty
        {
            set
            {
                lokatyXtraTabPage.PageVisible = value;
            }
        }

        public bool PokazujZakladkeHarmonogramyLokat
        {
            set
            {
                harmLokatXtraTabPage.PageVisible = value;
            }
        }

        public void UstawBindowania(IModel model)
        {
        }

        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Raises PropertyChanged with the given name only when a handler is attached.
        /// </summary>
        private void onChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion


    }
}

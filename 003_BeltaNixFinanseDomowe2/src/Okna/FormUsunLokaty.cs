/*
 * Shows a confirmation window before deleting deposits, together with a tab listing the deposits
 * being removed and an option to also delete their related data. The constructor builds the
 * controls, creates the presenter from this view, the deposits and their related data, and then
 * lays out the window from the presenter's answers. Window size, visible controls and every
 * caption are set in code, replacing what the designer set. The grid's display-text handler
 * rewrites two columns per row, looking each row up in the list the grid is bound to.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunLokaty : BazoweOknoOKCancel, IOknoUsunLokatyView
    {
        #region Zmienne lokalne

        /// <summary>
        /// Created in the constructor and released in ZwolnijZasoby; SaDanePowiazaneZLokatami reads
        /// through it.
        /// </summary>
        OknoUsunLokatyPrezenter prezenter;

        #endregion Zmienne lokalne

        #region Konstruktor

        /// <param name="danePowiazaneZLokatami">Dane powiązane z lokatami.</param>
        public FormUsunLokaty(DanePowiazaneZLokatami danePowiazaneZLokatami, IEnumerable<vLokata> usuwaneLokaty)
        {
            InitializeComponent();
            // The presenter must exist before ustawKontrolki runs, because that method asks it
            // about related data and deposits to delete and reads the grid's bound list.
            prezenter = new OknoUsunLokatyPrezenter(this, usuwaneLokaty, danePowiazaneZLokatami);
            ustawKontrolki();
        }

        #endregion Konstruktor

        #region Metody prywatne

        /// <summary>Ustawa kontrolki</summary>
        private void ustawKontrolki()
        {
            // With neither related data nor deposits to delete, the window shrinks to a fixed
            // 600x200 and keeps only the warning label and the buttons.
            if (!SaDanePowiazaneZLokatami && !prezenter.SaLokatyDoUsuniecia())
            {
                MinimumSize = new Size(600, 200);
                Size = new Size(600, 200);
                MaximizeBox = false;
                labelControl2.Visible = false;
                labelControl3.Visible = false;
                checkEditUsunDane.Visible = false;
                xtraTabControl.Visible = false;
            }
            else
            {
                labelControl2.Visible = SaDanePowiazaneZLokatami;
                labelControl3.Visible = SaDanePowiazaneZLokatami;
                checkEditUsunDane.Visible = SaDanePowiazaneZLokatami;
                xtraTabControl.Visible = true;

                // Grows the window with how far the font differs from 8.25 pt: at 9.75 pt the
                // difference is 1.5, so width grows by 55 (55.5 truncated) and height by 9.
                // Because of Math.Abs, a smaller font also enlarges it.
                Size = new Size(Width + (int)(Math.Abs((Font.Size - 8.25)) * 37), Height + (int)(Math.Abs((Font.Size - 8.25)) * 6));
            }

            // Every caption is reassigned here after InitializeComponent, so the wording shown at
            // run time comes from these lines rather than from the designer.
            Text = t("Usuń lokaty");
            group_Zawartosc.Text = t("Potwierdź usunięcie lokat");
            labelControl1.Text = String.Format("{0}\n{1}", t("Czy na pewno chcesz usunąć wybrane lokaty ?"), t("Operacja jest nieodwracalna."));
            labelControl2.Text = String.Format("<b>{0}</b>", t("Poniższe dane powiązane są z lokatami"));
            labelControl3.Text = t("Dane powiązane z usuwanymi lokatami");
            checkEditUsunDane.Text = String.Format("{0} <b><color=red>({1})</color></b>", t("usuń"), t("niezalecane"));
            btn_OK.Text = t("Usuń");
            btn_Cancel.Text = t("Anuluj");
            lokatyXtraTabPage.Text = t("Lokaty");
            // Appends the number of deposits to the tab caption, for example three deposits give
            // "Lokaty (3)".
            lokatyXtraTabPage.Text += String.Format(" ({0})", LokatyDoUsuniecia.Count().ToString());
        }

        #endregion Metody prywatne

        #region Bazowe

        protected override void ZwolnijZasoby()
        {
            // Clearing the field after disposing means a second call does not dispose the
            // presenter again.
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }

            base.ZwolnijZasoby();
        }

        /// <summary>
        /// Zdarzenie na wyświetlenie wartości w komórce.
        /// </summary>
        private void lokatyGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // ListSourceRowIndex points into the bound list rather than the visible order, so
            // sorting does not break the lookup; the bounds check skips indices outside that list.
            if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < LokatyDoUsuniecia.Count)
            {
                var lokata = LokatyDoUsuniecia[e.ListSourceRowIndex];
                // For the schedule column, HarmonogramLokatyNazwaWyswietlana is used as a format
                // string whose placeholder gets the first character of the unit description; when
                // the schedule has no unit, the grid's own text is kept.
                if (lokata != null)
                {
                    //wyświetlenie wartości jednostki lokaty.
                    if (e.Column == gridColumnLokataJednostka)
                        e.DisplayText = t(((Lokata)lokata).JednostkaDepozytu.GetEnumDescription());
                    //wyświetlenie skrótu harmonogramu lokaty bankowej
                    else if (e.Column == gridColumnLokataHarmonogram)
                        e.DisplayText = lokata.HarmonogramLokatyJednostkaDepozytu.HasValue ? String.Format(lokata.HarmonogramLokatyNazwaWyswietlana, t(lokata.HarmonogramLokatyJednostkaDepozytu.Value.GetEnumDescription()).First()) : e.DisplayText;
                }

            }
        }

        #endregion Bazowe

        #region IOknoUsunLokatyView

        /// <summary>
        /// Lokaty do usunięcia.
        /// </summary>
        public List<vLokata> LokatyDoUsuniecia
        {
            get
            {
                // Returns null when the grid is bound to anything other than a List<vLokata>.
                return lokatyGridControl.DataSource as List<vLokata>;
            }
            set
            {
                lokatyGridControl.DataSource = value;
            }
        }

        /// <summary>
        /// Sprawdza czy występują dane powiązane z lokatami.
        /// </summary>
        public bool SaDanePowiazaneZLokatami
        {
            get
            {
                // Not cached: each read asks the presenter again.
                return prezenter.SaDanePowiazaneZLokatami();
            }
        }

        /// <summary>
        /// Określa czy ma być widoczna zakładka z lokatami.
        /// </summary>
        public bool PokazujZakladkeLokaty
        {
            set
            {
                lokatyXtraTabPage.PageVisible = value;
            }
        }

        #endregion IOknoUsunLokatyView

        #region IView Members

        /// <summary>
        /// Nothing is bound; the grid is filled through LokatyDoUsuniecia instead.
        /// </summary>
        public void UstawBindowania(DralaVel.FinanseDomowe2.MVP.Models.IModel model)
        {
        }

        private void onChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        #endregion IView Members
    }
}

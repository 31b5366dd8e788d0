/*
 * Shows one year's estimated incomes in a read-only grid and lets the user choose another target
 * year, read back through RokDocelowy. The constructor sorts the rows, binds them to the grid,
 * sets the captions and assigns SprawdzeniePoprawnoscRoku to SprawdzenieHandler. Each change of
 * the year editor re-runs control validation, which marks the editor when the target year equals
 * Rok. The editor's side buttons step the date one year back or forward.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormPrzepiszKwotySzacowanychPrzychodowNaInnyRok : BazoweOknoOKCancel
    {
        public int Rok { get; private set; }

        /// <summary>
        /// Only the year of the editor's date counts; the month and day are ignored.
        /// </summary>
        public int RokDocelowy { get { return dateEditRokDocelowy.DateTime.Year; } }

        public FormPrzepiszKwotySzacowanychPrzychodowNaInnyRok(IEnumerable<vSzacowanyPrzychod> szacowanePrzychodyWRoku, int rok)
        {
            InitializeComponent();

            Rok = rok;

            // Starts the target at the following year, e.g. rok 2015 gives 1 January 2016, so it
            // differs from Rok from the start.
            dateEditRokDocelowy.EditValue = new DateTime(rok + 1, 1, 1);

            // ToList matters because ustawKontrolki casts DataSource to List<vSzacowanyPrzychod>
            // to count the rows.
            szacowaniePrzychodowGridControl.DataSource =
                szacowanePrzychodyWRoku.OrderByDescending(o => o.RokSzacowanegoPrzychodu).ThenBy(w => w.OkresRozliczeniowyDataPoczatkowa).ThenBy(w => w.NazwaKultury).ToList();

            // Must run after DataSource is set, since the tab caption shows the row count.
            ustawKontrolki();

            SprawdzenieHandler = SprawdzeniePoprawnoscRoku;
        }
        
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            szacowanePrzychodyGridView.BestFitColumns();
        }

        private void dateEditRokDocelowy_EditValueChanged(object sender, EventArgs e)
        {
            SprawdzPoprawnoscDanychWKontrolkach();
        }

        private void szacowanePrzychodyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // The column shows KwotaWyswietlana, but it sorts by the numeric
            // SzacowanaKwotaPrzychodu. Other columns keep the default sort because Handled stays
            // false.
            if (e.Column == gridColumnSzacowanePrzychodyKwota)
            {
                vSzacowanyPrzychod w1 = e.RowObject1 as vSzacowanyPrzychod;
                vSzacowanyPrzychod w2 = e.RowObject2 as vSzacowanyPrzychod;

                e.Handled = true;
                e.Result = w1.SzacowanaKwotaPrzychodu.CompareTo(w2.SzacowanaKwotaPrzychodu);
            }
        }

        private void dateEditRokDocelowy_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            DateEdit duzeData = sender as DateEdit;

            if (duzeData != null)
            {
                // Indices follow the designer's button order: 0 is SpinLeft, 1 is SpinRight and 2
                // is the Combo dropdown.
                if (e.Button?.Index == 0)
                {
                    // The bound keeps AddYears inside the DateTime range, where it would otherwise
                    // throw.
                    if (duzeData.DateTime >= DateTime.MinValue.AddYears(1))
                    {
                        duzeData.EditValue = duzeData.DateTime.AddYears(-1);
                    }
                }
                else if (e.Button?.Index == 1)
                {
                    if (duzeData.DateTime <= DateTime.MaxValue.AddYears(-1))
                    {
                        duzeData.EditValue = duzeData.DateTime.AddYears(1);
                    }
                }
            }
        }

        private void ustawKontrolki()
        {
            ((System.Windows.Forms.Control)this).Text = t("Przepisywanie kwot szacowanych przychodów");

            group_Zawartosc.Text = t("Przepisz kwoty szacowanych przychodów na inny rok");

            labelControl1.Text = string.Format("{0}\n{1}", t("Przepisz poniższe kwoty szacowanych przychodów na inny rok."),
                string.Format("{0}: <b>{1}</b>", t("Kwoty szacowanych przychodów z roku"), Rok));

            labelControl2.Text = t("Przepisz kwoty szacowanych przychodów na rok");

            szacowaniePrzychodowXtraTabPage.Text = t("Kwoty szacowanych przychodów") + " (" +
                ((szacowaniePrzychodowGridControl.DataSource as List<vSzacowanyPrzychod>).Count()).ToString() + ")";
        }

        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            base.SprawdzPoprawnoscDanychWKontrolkach();

            // ErrorType.None clears the mark once the years differ again.
            errorProvider.SetError(dateEditRokDocelowy, t("Nie można przepisać kwot szacowanych przychodów na ten sam rok"), Rok == RokDocelowy ? ErrorType.Critical : ErrorType.None);
        }

        private string SprawdzeniePoprawnoscRoku()
        {
            if (Rok == RokDocelowy)
            {
                return t("Nie można przepisać kwot szacowanych przychodów na ten sam rok");
            }

            // Null signals that the target year is acceptable.
            return null;
        }
    }
}

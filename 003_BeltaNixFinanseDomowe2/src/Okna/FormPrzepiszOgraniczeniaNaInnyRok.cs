using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okno przepisywania ograniczeń wydatków na inny rok
    /// </summary>
    public partial class FormPrzepiszOgraniczeniaNaInnyRok : BazoweOknoOKCancel
    {
        /// <summary>
        /// Rok, do którego należą przepisywane ograniczenia
        /// </summary>
        public int Rok { get; private set; }
        /// <summary>
        /// Rok, na który mają zostać przepisane ograniczenia
        /// </summary>
        public int RokDocelowy
        {
            // DateEdit.DateTime holds a full date, but only its year matters here. The editor
            // shows and masks the value as "yyyy".
            get { return dateEditRokDocelowy.DateTime.Year; }
        }

        /// <summary>
        /// Tworzy nowy obiekt typu FormPrzepiszOgraniczeniaNaInnyRok okna przepisywania ograniczeń wydatków na inny rok
        /// </summary>
        /// <param name="ograniczeniaWRoku">Lista ograniczeń wydatków do przepisania na inny rok</param>
        /// <param name="rok">rok do którego należą ograniczenia na rok</param>
        public FormPrzepiszOgraniczeniaNaInnyRok(List<vOgraniczenie> ograniczeniaWRoku, int rok)
        {
            InitializeComponent();

            Rok = rok;
            // The default target is the year after the source year, so the dialog opens with no
            // error shown.
            dateEditRokDocelowy.EditValue = new DateTime(rok + 1, 1, 1);

            // Sorted with the newest year first, then by period start, category name and culture
            // name. ToList is required because ustawKontrolki casts DataSource back to
            // List<vOgraniczenie> to count the rows.
            ograniczeniaWydatkowGridControl.DataSource = ograniczeniaWRoku.OrderByDescending(o => o.RokOgraniczenia).
                ThenBy(t => t.OkresRozliczeniowyDataPoczatkowa).
                ThenBy(w => w.NazwaKategorii).
                ThenBy(w => w.NazwaKultury).ToList() ;

            // This must run after DataSource is set, because the tab caption reads the row count
            // from it.
            ustawKontrolki();

            // The check returns the error text when the target year equals the source year, and
            // null otherwise. It applies the same rule as SprawdzPoprawnoscDanychWKontrolkach.
            SprawdzenieHandler = SprawdzeniePoprawnoscRoku;
        }

        /// <summary>
        /// Dopasowanie szerokości kolumn podczas ładowania okna
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Column widths are fitted after base.OnLoad, once the grid holds its data.
            ograniczeniaWydatkowGridView.BestFitColumns();
        }

        /// <summary>
        /// uruchamia kontrolę poprawności danych podczas zmiany roku docelowego
        /// </summary>
        private void dateEditRokDocelowy_EditValueChanged(object sender, EventArgs e)
        {
            SprawdzPoprawnoscDanychWKontrolkach();
        }

        #region Metody
        /// <summary>
        /// Sortowanie kolumn 
        /// </summary>
        private void ograniczeniaWydatkowGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // The column is bound to KwotaWyswietlana, the display text, and uses SortMode Custom.
            // Sorting by the numeric KwotaOgraniczenia avoids text order, where "100" comes before
            // "20".
            if (e.Column == gridColumnOgraniczeniaKwotaOgraniczenia)
            {
                var z1 = e.RowObject1 as vOgraniczenie;
                var z2 = e.RowObject2 as vOgraniczenie;
                e.Handled = true;

                e.Result = z1.KwotaOgraniczenia.CompareTo(z2.KwotaOgraniczenia);
            }
        }
        #endregion

        #region Zdarzenia
        /// <summary>
        /// Obsługa kliknięcia przycisku przy zmianie roku
        /// </summary>
        private void dateEditRokDocelowy_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var dateEdit = sender as DateEdit;
            if (dateEdit != null)
            {
                // Button 0 is the Left arrow, which steps back one year. Button 1 is the Right
                // arrow, which steps forward one year. Button 2 is the Combo button, set as
                // ActionButtonIndex, which opens the calendar.
                if (e.Button?.Index == 0)
                {
                    // AddYears throws when the result falls outside the DateTime range. A date in
                    // year 1 therefore cannot step back, and one in year 9999 cannot step forward.
                    if (dateEdit.DateTime >= DateTime.MinValue.AddYears(1))
                    {
                        // Setting EditValue raises EditValueChanged, which runs the year check
                        // again.
                        dateEdit.EditValue = dateEdit.DateTime.AddYears(-1);
                    }
                }
                else if (e.Button?.Index == 1)
                {
                    if (dateEdit.DateTime <= DateTime.MaxValue.AddYears(-1))
                    {
                        dateEdit.EditValue = dateEdit.DateTime.AddYears(+1);
                    }
                }
            }
        }
        #endregion

        #region Metody dotyczące kontrolek
        /// <summary>
        /// Ustawia teksty kontrolek okna
        /// </summary>
        private void ustawKontrolki()
        {
            this.Text = t("Przepisywanie ograniczeń");
            group_Zawartosc.Text = t("Przepisz ograniczenia na inny rok");
            labelControl1.Text = t("Przepisz poniższe ograniczenia na inny rok.") + "\n" + string.Format("{0}: <b>{1}</b>", t("Rok ograniczeń"), Rok);
            labelControl2.Text = t("Przepisz ograniczenia na rok");
            ograniczeniaWydatkowXtraTabPage.Text = t("Ograniczenia") + " (" + (ograniczeniaWydatkowGridControl.DataSource as List<vOgraniczenie>).Count().ToString() + ")";
        }

        /// <summary>
        /// sprawdza zawartość kontrolek w oknie i oznacza błąd, gdy rok docelowy jest równy rokowi ograniczeń
        /// </summary>
        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            base.SprawdzPoprawnoscDanychWKontrolkach();

            // The error shows as Critical while the years are equal. Passing None clears it once
            // they differ.
            errorProvider.SetError(dateEditRokDocelowy, t("Nie można przepisać ograniczeń na ten sam rok"), Rok == RokDocelowy ? DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical : DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
        }
        /// <summary>
        /// Opis poprawności roku docelowego na inny rok
        /// </summary>
        private string SprawdzeniePoprawnoscRoku()
        {
            if (Rok == RokDocelowy)
            {
                return t("Nie można przepisać ograniczeń na ten sam rok");
            }
            else
            {
                return null;
            }
        }
        #endregion
    }
}

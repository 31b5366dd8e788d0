/*
 * Confirmation dialog for deleting all spending limits of one year. The constructor builds the
 * designer controls, then hands the form, related data, limits and year to
 * OknoUsunOgraniczeniaWRokuPrezenter, then writes the captions and the year label. The limits to
 * delete appear in a non-editable grid that is bound whenever OgraniczeniaDoUsuniecia is assigned.
 * The form owns the presenter and releases it in ZwolnijZasoby.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Potwierdzenie usunięcia ograniczeń wydatków w roku (prezenter OknoUsunOgraniczeniaWRokuPrezenter).
    /// </summary>
    public partial class FormUsunOgraniczeniaWRoku : BazoweOknoOKCancel, IOknoUsunOgraniczeniaWRokuView
    {
        private OknoUsunOgraniczeniaWRokuPrezenter prezenter;

        public FormUsunOgraniczeniaWRoku(DralaVel.FinanseDomowe2.BLL.UsuwanieDanych.DanePowiazaneZOgraniczeniem danePowiazane, IEnumerable<vOgraniczenie> ograniczeniaDoUsuniecia, int rok)
        {
            // This must run first: ustawKontrolki writes to the labels and the
            // OgraniczeniaDoUsuniecia setter writes to gridControlOgraniczenia, and all of these
            // are created here.
            InitializeComponent();
            prezenter = new OknoUsunOgraniczeniaWRokuPrezenter(this, danePowiazane, ograniczeniaDoUsuniecia, rok);
            ustawKontrolki();
        }

        private void ustawKontrolki()
        {
            Text = t("Usuń ograniczenia wydatków");
            group_Zawartosc.Text = t("Potwierdź usunięcie ograniczeń wydatków");
            labelPytanie.Text = $"{t("Czy na pewno chcesz usunąć ograniczenia wydatków w wybranym roku ?")}\n{t("Operacja jest nieodwracalna.")}";
            // The label is built once from Rok as it stands after the presenter's constructor. A
            // later change of Rok does not update it, and an unset Rok shows as 0.
            labelOpis.Text = $"{t("Rok")}: {Rok}";
            btn_OK.Text = t("Usuń");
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

        #region IOknoUsunOgraniczeniaWRokuView

        private List<vOgraniczenie> ograniczeniaDoUsuniecia;
        public List<vOgraniczenie> OgraniczeniaDoUsuniecia
        {
            get { return ograniczeniaDoUsuniecia; }
            set
            {
                ograniczeniaDoUsuniecia = value;
                // The grid is bound to the same list instance. List<T> raises no change
                // notifications, so in-place edits are not announced; assigning a new list rebinds
                // the grid.
                gridControlOgraniczenia.DataSource = value;
            }
        }

        public int Rok { get; set; }

        public void UstawBindowania(IModel model = null)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}

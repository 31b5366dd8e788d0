/*
 * Confirmation dialog for deleting all estimated income amounts of one year. The constructor
 * builds the form and creates OknoUsunSzacowanePrzychodyWRokuPrezenter with the view, the related
 * data, the entries to delete and the year. Only after that does it write the texts. Assigning
 * SzacowanePrzychodyDoUsuniecia binds the list straight to the grid. ZwolnijZasoby disposes the
 * presenter ahead of the base cleanup.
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
    /// Potwierdzenie usunięcia kwot szacowanych przychodów w roku (prezenter OknoUsunSzacowanePrzychodyWRokuPrezenter).
    /// </summary>
    public partial class FormUsunSzacowanePrzychodyWRoku : BazoweOknoOKCancel, IOknoUsunSzacowanePrzychodyWRokuView
    {
        private OknoUsunSzacowanePrzychodyWRokuPrezenter prezenter;

        public FormUsunSzacowanePrzychodyWRoku(DralaVel.FinanseDomowe2.BLL.UsuwanieDanych.DanePowiazaneZSzacowanymPrzychodem danePowiazane, IEnumerable<vSzacowanyPrzychod> szacowanePrzychodyDoUsuniecia, int rok)
        {
            InitializeComponent();
            prezenter = new OknoUsunSzacowanePrzychodyWRokuPrezenter(this, danePowiazane, szacowanePrzychodyDoUsuniecia, rok);
            // This must come after the presenter, since the description reads Rok, which this
            // class never sets; if nothing sets Rok, the label ends in ": 0".
            ustawKontrolki();
        }

        private void ustawKontrolki()
        {
            Text = t("Usuń szacowane przychody");
            group_Zawartosc.Text = t("Potwierdź usunięcie szacowanych przychodów");
            labelPytanie.Text = $"{t("Czy na pewno chcesz usunąć kwoty szacowanych przychodów w wybranym roku ?")}\n{t("Operacja jest nieodwracalna.")}";
            labelOpis.Text = $"{t("Rok")}: {Rok}";
            btn_OK.Text = t("Usuń");
        }

        protected override void ZwolnijZasoby()
        {
            // Nulling the field after Dispose keeps a repeated call from disposing the presenter
            // again.
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        #region IOknoUsunSzacowanePrzychodyWRokuView

        private List<vSzacowanyPrzychod> szacowanePrzychodyDoUsuniecia;
        public List<vSzacowanyPrzychod> SzacowanePrzychodyDoUsuniecia
        {
            get { return szacowanePrzychodyDoUsuniecia; }
            set
            {
                // The field and the grid always hold the same list, because the setter assigns
                // both together.
                szacowanePrzychodyDoUsuniecia = value;
                gridControlSzacowane.DataSource = value;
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

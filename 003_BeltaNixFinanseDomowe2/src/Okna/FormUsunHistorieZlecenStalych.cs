/*
 * Confirmation dialog for deleting one standing-order history entry, built on an OK/Cancel base
 * window. The constructor lays out the controls, creates a presenter from this view, the related
 * data and the entry, and only then fills captions, so the texts can use the view's properties.
 * The presenter lives as long as the window and is disposed in ZwolnijZasoby.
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
    /// Potwierdzenie usunięcia wpisu z historii zleceń stałych (prezenter OknoUsunHistorieZlecenStalychPrezenter).
    /// </summary>
    public partial class FormUsunHistorieZlecenStalych : BazoweOknoOKCancel, IOknoUsunUsunHistorieZlecenStalychView
    {
        private OknoUsunHistorieZlecenStalychPrezenter prezenter;

        public FormUsunHistorieZlecenStalych(DralaVel.FinanseDomowe2.BLL.UsuwanieDanych.DanePowiazaneZHistoriaZlecenStalych danePowiazane, vHistoriaZlecenStalych historiaDoUsuniecia)
        {
            InitializeComponent();
            prezenter = new OknoUsunHistorieZlecenStalychPrezenter(this, danePowiazane, historiaDoUsuniecia);
            ustawKontrolki();
        }

        private void ustawKontrolki()
        {
            Text = t("Usuń wpis z historii zleceń stałych");
            group_Zawartosc.Text = t("Potwierdź usunięcie wpisu z historii zleceń stałych");
            labelPytanie.Text = $"{t("Czy na pewno chcesz usunąć wybrany wpis z historii zleceń stałych ?")}\n{t("Operacja jest nieodwracalna.")}";
            // The "d" format is the current culture's short date; if HistoriaZlecenStalych is
            // null, both parts come out empty and the label reads " ()".
            labelOpis.Text = $"{HistoriaZlecenStalych?.NazwaZleceniaStalego} ({HistoriaZlecenStalych?.DataWykonaniaZlecenia:d})";
            btn_OK.Text = t("Usuń");
        }

        protected override void ZwolnijZasoby()
        {
            // Setting the field to null makes repeated calls do nothing and makes
            // SaDanePowiazaneZHistoriaZlecenStalych report false afterwards.
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        #region IOknoUsunUsunHistorieZlecenStalychView

        public vHistoriaZlecenStalych HistoriaZlecenStalych { get; set; }
        /// <summary>
        /// Returns false once the presenter has been released.
        /// </summary>
        public bool SaDanePowiazaneZHistoriaZlecenStalych => prezenter?.SaDanePowiazaneZHistoriaZlecenStalych() ?? false;

        /// <summary>
        /// Intentionally empty: this view binds nothing, whatever model is passed.
        /// </summary>
        public void UstawBindowania(IModel model = null)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}

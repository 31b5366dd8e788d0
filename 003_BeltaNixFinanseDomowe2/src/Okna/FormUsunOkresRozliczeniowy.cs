/*
 * A confirmation dialog for deleting a billing period that lists the spending limits and estimated
 * incomes tied to it. The constructor builds the controls first, then hands the related data and
 * period to a presenter, and only then sets the texts. As a result, the description label reads
 * OkresRozliczeniowy as it stands after the presenter's constructor has run. ZwolnijZasoby
 * disposes the presenter at most once before the base cleanup.
 */
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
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
    /// Potwierdzenie usunięcia ustawienia okresu rozliczeniowego (prezenter OknoUsunOkresRozliczeniowyPrezenter); tabele pokazują ograniczenia wydatków i szacowane przychody usuwane razem z nim.
    /// </summary>
    public partial class FormUsunOkresRozliczeniowy : BazoweOknoOKCancel, IOknoUsunOkresRozliczeniowyView
    {
        private OknoUsunOkresRozliczeniowyPrezenter prezenter;

        public FormUsunOkresRozliczeniowy(DralaVel.FinanseDomowe2.BLL.UsuwanieDanych.DanePowiazaneZOkresemRozliczeniowym danePowiazane, AbstractOkres okresRozliczeniowy)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the list setters write to
            // gridControlOgraniczenia and gridControlSzacowane, which exist only after it.
            prezenter = new OknoUsunOkresRozliczeniowyPrezenter(this, danePowiazane, okresRozliczeniowy);
            ustawKontrolki();
        }

        private void ustawKontrolki()
        {
            Text = t("Usuń okres rozliczeniowy");
            group_Zawartosc.Text = t("Potwierdź usunięcie okresu rozliczeniowego");
            labelPytanie.Text = $"{t("Czy na pewno chcesz usunąć wybrany okres rozliczeniowy ?")}\n{t("Operacja jest nieodwracalna.")}";
            // Both ?. accesses yield null instead of throwing when no period is set, and :d prints
            // the start date in short date form.
            labelOpis.Text = $"{t(OkresRozliczeniowy?.TypOkresuEnum.ToString())}, {t("od")} {OkresRozliczeniowy?.DataRozpoczecia:d}";
            btn_OK.Text = t("Usuń");
        }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                // Clearing the field makes a repeated call skip Dispose.
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        #region IOknoUsunOkresRozliczeniowyView

        private List<vOgraniczenie> ograniczeniaPowiazaneZOkresem;
        public List<vOgraniczenie> OgraniczeniaPowiazaneZOkresem
        {
            get { return ograniczeniaPowiazaneZOkresem; }
            set
            {
                ograniczeniaPowiazaneZOkresem = value;
                // The grid gets the same list instance, so the getter and the grid show one shared
                // list.
                gridControlOgraniczenia.DataSource = value;
            }
        }

        private List<vSzacowanyPrzychod> szacowanePrzychodyPowiazaneZOkresem;
        public List<vSzacowanyPrzychod> SzacowanePrzychodyPowiazaneZOkresem
        {
            get { return szacowanePrzychodyPowiazaneZOkresem; }
            set
            {
                szacowanePrzychodyPowiazaneZOkresem = value;
                gridControlSzacowane.DataSource = value;
            }
        }

        public AbstractOkres OkresRozliczeniowy { get; set; }
        /// <summary>
        /// A null list makes ?.Count &gt; 0 false. For example, null and two estimated incomes
        /// gives true, while an empty list and null gives false.
        /// </summary>
        public bool SaDanePowiazaneZOkresem => OgraniczeniaPowiazaneZOkresem?.Count > 0 || SzacowanePrzychodyPowiazaneZOkresem?.Count > 0;
        /// <summary>
        /// Write-only: it shows or hides the grid control itself.
        /// </summary>
        public bool PokazujZakladkeOgraniczenia { set { gridControlOgraniczenia.Visible = value; } }
        public bool PokazujZakladkeSzacowanePrzychody { set { gridControlSzacowane.Visible = value; } }

        public void UstawBindowania(IModel model = null)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}

/*
 * Fills the confirmation dialog for deleting a savings correction. The constructor requires the
 * correction and its related-data object, stores both and calls Inicjalizuj. Inicjalizuj passes
 * the correction to the view and sets bindings without a model.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using BLL = DralaVel.FinanseDomowe2.BLL;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunKorektePrezenter : BazowyPrezenter<IOknoUsunKorekteOszczednosciView>
    {
        /// <summary>
        /// Required; shown in the view as the correction to delete.
        /// </summary>
        private readonly vKorekta _wybranaKorektaOszczednosciDoUsuniecia;
        /// <summary>
        /// Required by the constructor and kept for the lifetime of the presenter.
        /// </summary>
        private readonly BLL.UsuwanieDanych.DanePowiazaneZKorektaOszczednosci
            _danePowiazaneZKorektaOszczednosci;


        public OknoUsunKorektePrezenter(IOknoUsunKorekteOszczednosciView widok,
            BLL.UsuwanieDanych.DanePowiazaneZKorektaOszczednosci danePowiazaneZKorektaOszczednosci,
            vKorekta wybranaKorektaOszczednosciDoUsuniecia) :
            base(widok)
        {
            // Both arguments throw ArgumentNullException when null.
            if (wybranaKorektaOszczednosciDoUsuniecia == null)
            {
                throw new ArgumentNullException("WybranaKorektaOszczednosciDoUsuniecia");
            }
            if (danePowiazaneZKorektaOszczednosci == null)
            {
                throw new ArgumentNullException("DanePowiazaneZKorektaOszczednosci");
            }

            _wybranaKorektaOszczednosciDoUsuniecia = wybranaKorektaOszczednosciDoUsuniecia;
            _danePowiazaneZKorektaOszczednosci = danePowiazaneZKorektaOszczednosci;

            Inicjalizuj();
        }


        protected override void Inicjalizuj()
        {
            // There is no model here, so the view receives the correction directly and its
            // bindings are set with null.
            Widok.WybranaKorektaOszczednosci = _wybranaKorektaOszczednosciDoUsuniecia;

            // Uzupełnienie domyślnych wartości kontrolek.
            // (brak)

            // Końcowe uzupełnienie widoku.

            Widok.UstawBindowania(null);
        }
    }
}

/*
 * Runs the window showing the recorded states of one debt. The constructor rejects null arguments,
 * stores them and calls Inicjalizuj. Inicjalizuj builds the model, hands the given debt and state
 * list to the view, then binds the view to the model. Dispose releases the model.
 */
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.ComponentModel;
namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoStanyJednegoDluguPrezenter : BazowyPrezenter<IOknoStanyJednegoDluguView>
    {
        private OknoStanyJednegoDluguModel _model;
        private readonly BazaDanych _bazaDanych;
        private readonly vDlug _wybranyDlug;
        /// <summary>
        /// The list is passed to the view as it was received from the caller.
        /// </summary>
        private readonly BindingList<StanDlugu> _stanyDlugow;

        public OknoStanyJednegoDluguPrezenter(IOknoStanyJednegoDluguView widok, BazaDanych bazaDanych, vDlug wybranyDlug, BindingList<StanDlugu> stanyDlugow) :
base(widok)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");

            if (wybranyDlug == null)
                throw new ArgumentNullException("WybranyDlug");

            if (stanyDlugow == null)
                throw new ArgumentNullException("StanyDlugow");

            _bazaDanych = bazaDanych;
            _wybranyDlug = wybranyDlug;
            _stanyDlugow = stanyDlugow;

            // Called last because Inicjalizuj reads the fields set above.
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            _model = new OknoStanyJednegoDluguModel(_bazaDanych);
            Widok.StanyDlugu = _stanyDlugow;
            Widok.WybranyDlug = _wybranyDlug;
            Widok.UstawBindowania(_model);
        }

        /// <summary>
        /// The model is disposed and cleared once, then base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _model != null)
            {
                _model.Dispose();
                _model = null;
            }

            base.Dispose(disposing);
        }
    }
}

/*
 * Prepares a window that shows the recorded states of one selected savings. The constructor
 * rejects a null database, savings or states list, stores them and then runs Inicjalizuj.
 * Inicjalizuj builds a model over the database, hands the caller's list and savings to the view,
 * and asks the view to bind to that model. The list of states arrives ready-made from the caller
 * and is given to the view as is, not rebuilt here.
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
    public class OknoStanyJednejOszczednosciPrezenter : BazowyPrezenter<IOknoStanyJednejOszczednosciView>
    {
        private OknoStanyJednejOszczednosciModel _model;
        private readonly BazaDanych _bazaDanych;
        private readonly vOszczednosc _wybranaOszczednosc;
        private readonly BindingList<StanOszczednosci> _stanyOszczednosci;

        public OknoStanyJednejOszczednosciPrezenter(IOknoStanyJednejOszczednosciView widok, BazaDanych bazaDanych, vOszczednosc wybranaOszczednosc, BindingList<StanOszczednosci> stanyOszczednosci) 
            : base(widok)
        {
            if (bazaDanych == null) throw new ArgumentNullException(nameof(BazaDanych));
            if (wybranaOszczednosc == null) throw new ArgumentNullException("WybranaOszczednosc");
            if (stanyOszczednosci == null) throw new ArgumentNullException("StanyOszczednosci");
            _bazaDanych = bazaDanych;
            _wybranaOszczednosc = wybranaOszczednosc;
            _stanyOszczednosci = stanyOszczednosci;
            Inicjalizuj();
        }

        /// <summary>
        /// Order matters here: the model must exist before UstawBindowania, which receives it as
        /// the binding source.
        /// </summary>
        protected override void Inicjalizuj()
        {
            _model = new OknoStanyJednejOszczednosciModel(_bazaDanych);
            Widok.StanyOszczednosci = _stanyOszczednosci;
            Widok.WybranaOszczednosc = _wybranaOszczednosc;
            Widok.UstawBindowania(_model);
        }

        /// <summary>
        /// Only a managed dispose releases the model, and setting the field to null keeps a second
        /// call from disposing it again.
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

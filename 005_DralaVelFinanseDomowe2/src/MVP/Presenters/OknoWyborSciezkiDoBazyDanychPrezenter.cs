/*
 * Prepares the window for choosing a database path. It keeps a copy of the suggested locations and
 * creates an OknoWyborSciezkiDoBazyDanychModel. It gives the view the suggestions and a flag
 * saying whether there are any, and binds the view to the model. Dispose releases that model.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoWyborSciezkiDoBazyDanychPrezenter : BazowyPrezenter<IWyborSciezkiDoBazyDanychView>
    {
        #region Pola prywatne...

        private OknoWyborSciezkiDoBazyDanychModel _model;

        /// <summary>
        /// Stays null when the constructor receives no suggestions.
        /// </summary>
        private List<String> _proponowaneLokalizacje;

        #endregion


        #region Konstruktory...

        public OknoWyborSciezkiDoBazyDanychPrezenter(IWyborSciezkiDoBazyDanychView widok, IEnumerable<String> proponowaneLokalizacje)
            : base(widok)
        {
            // A null argument leaves the field null; ToList makes a separate list, so later
            // changes to the caller's sequence do not reach the view.
            if (proponowaneLokalizacje != null)
            {
                _proponowaneLokalizacje = proponowaneLokalizacje.ToList();
            }

            Inicjalizuj();
        }

        #endregion


        #region Metody prywatne...

        protected override void Inicjalizuj()
        {
            _model = new OknoWyborSciezkiDoBazyDanychModel();

            Widok.ProponowaneLokalizacje = _proponowaneLokalizacje;
            // Null and an empty list both count as no suggestions; one location or more sets the
            // flag.
            Widok.SaProponowaneLokalizacje = _proponowaneLokalizacje != null && _proponowaneLokalizacje.Count > 0;

            Widok.UstawBindowania(_model);
        }

        #endregion


        #region Implementacje metod IDisposable...

        /// <summary>
        /// Disposes the model only on explicit disposal and clears the field so a repeated call
        /// skips it, then calls the base implementation.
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

        #endregion
    }
}

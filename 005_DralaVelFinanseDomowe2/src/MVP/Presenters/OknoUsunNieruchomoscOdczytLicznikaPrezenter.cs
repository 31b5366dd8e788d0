/*
 * Sets up the confirmation window for deleting a property meter reading. The constructor requires
 * both the related-data object and the reading, then calls Inicjalizuj. Inicjalizuj puts the
 * reading into the view and attaches bindings without a model.
 */
using System;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunNieruchomoscOdczytLicznikaPrezenter : BazowyPrezenter<IOknoUsunNieruchomoscOdczytLicznikaView>
    {
        #region pola klasy

        private readonly DanePowiazaneZOdczytemLicznikaNieruchomosci _danePowiazaneZOdczytemLicznikaNieruchomosci;
        private readonly vNieruchomoscOdczytLicznika _nieruchomoscOdczytLicznikaDoUsuniecia;

        #endregion pola klasy

        #region metody i funkcje klasy

        #region konstruktor

        public OknoUsunNieruchomoscOdczytLicznikaPrezenter(IOknoUsunNieruchomoscOdczytLicznikaView widok,
            DanePowiazaneZOdczytemLicznikaNieruchomosci danePowiazaneZOdczytemLicznikaNieruchomosci,
            vNieruchomoscOdczytLicznika nieruchomoscOdczytLicznikaDoUsuniecia)
            : base(widok)
        {
            // Both arguments are checked before the fields are stored and before Inicjalizuj runs,
            // so a null argument throws before the view is touched.
            if (danePowiazaneZOdczytemLicznikaNieruchomosci == null)
            {
                throw new NullReferenceException("DanePowiazaneZOdczytemLicznikaNieruchomosci");
            }

            if (nieruchomoscOdczytLicznikaDoUsuniecia == null)
            {
                throw new ArgumentNullException("NieruchomoscOdczytLicznikaDoUsuniecia");
            }

            _danePowiazaneZOdczytemLicznikaNieruchomosci = danePowiazaneZOdczytemLicznikaNieruchomosci;
            _nieruchomoscOdczytLicznikaDoUsuniecia = nieruchomoscOdczytLicznikaDoUsuniecia;

            Inicjalizuj();
        }

        #endregion konstruktor

        protected override void Inicjalizuj()
        {
            // The reading is assigned before UstawBindowania so the bindings see it. Null is
            // passed because this window has no model.
            Widok.WybranyNieruchomoscOdczytLicznika = _nieruchomoscOdczytLicznikaDoUsuniecia;

            Widok.UstawBindowania(null);
        }

        public bool SaDanePowiazaneZOdczytemLicznikaNieruchomosci()
        {
            return false;
        }

        #endregion metody i funkcje klasy
    }
}

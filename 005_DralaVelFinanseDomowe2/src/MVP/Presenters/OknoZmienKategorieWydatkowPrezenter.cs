/*
 * Prepares a dialog that moves a set of expenses to another category. The constructor stores the
 * categories, their groups and the expenses. Inicjalizuj hands these to the view, builds the
 * category tree using the user's sort setting, and preselects a category only when all expenses
 * share one. PrzyciskOKAktywny enables OK once a category is picked. Dispose releases the model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters {
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoZmienKategorieWydatkowPrezenter : BazowyPrezenter<IOknoZmienKategorieWydatkow> {
        private OknoZmienKategorieWydatkowModel _model;
        private readonly BazaDanych _bazaDanych;
        private readonly Uzytkownik _zalogowanyUzytkownik;
        private readonly List<vWydatek> _wydatkiDoZmiany;
        private readonly IList<KategoriaWydatkow> _kategorieWydatkow;
        private readonly IList<GrupaKategoriaWydatkow> _grupyKategoriiWydatkow;

        public OknoZmienKategorieWydatkowPrezenter(IOknoZmienKategorieWydatkow widok, BazaDanych bazaDanych, Uzytkownik zalogowanyUzytkownik,
            List<vWydatek> wydatkiDoZmiany, IList<KategoriaWydatkow> kategorieWydatkow, IList<GrupaKategoriaWydatkow> grupyKategoriiWydatkow) : base(widok) {
            if (bazaDanych == null) throw new ArgumentNullException("BazaDanych");
            if (zalogowanyUzytkownik == null) throw new ArgumentNullException("Uzytkownik");
            if (kategorieWydatkow == null) throw new ArgumentNullException("KategorieWydatkow");
            if (grupyKategoriiWydatkow == null) throw new ArgumentNullException("GrupyKategoriiWydatkow");

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _kategorieWydatkow = kategorieWydatkow;
            _grupyKategoriiWydatkow = grupyKategoriiWydatkow;
            _wydatkiDoZmiany = wydatkiDoZmiany;

            Inicjalizuj();
        }

        protected override void Inicjalizuj() {
            _model = new OknoZmienKategorieWydatkowModel(_bazaDanych);
            Widok.GrupyKategoriiWydatkow = _grupyKategoriiWydatkow;
            Widok.KategorieWydatkow = _kategorieWydatkow;
            // The tree is ordered by the sorting option stored in the logged-in user's program
            // settings.
            Widok.DrzewoKategoriiWydatkow = KategoriaWydatkow.UtworzDrzewo(_grupyKategoriiWydatkow, _kategorieWydatkow, _zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiWydatkow, true);
            Widok.WybraneWydatkiDoZmiany = _wydatkiDoZmiany;

            // Distinct category IDs of the chosen expenses; this is null when the expense list
            // itself is null.
            int[] obecneKategorieWydatkow = _wydatkiDoZmiany?.Select(s => s.IdKategoriaWydatkow).Distinct().ToArray();
            // Preselects a category only when exactly one distinct ID exists. Categories 3, 3, 3
            // give 3; categories 3, 3, 7 give {3, 7} and no selection; an empty list gives no
            // selection.
            Widok.IdKategoriiDlaWybranychWydatkow = obecneKategorieWydatkow != null && obecneKategorieWydatkow.Length == 1 ? obecneKategorieWydatkow.First() : (int?)null;
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        public bool PrzyciskOKAktywny() {
            // OK stays disabled until the view reports a chosen category.
            return Widok.KategoriaWydatkow != null;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (_model != null) {
                    _model.Dispose();
                    // Reset to null so a later Dispose call skips the model.
                    _model = null;
                }
            }

            base.Dispose(disposing);
        }
    }
}

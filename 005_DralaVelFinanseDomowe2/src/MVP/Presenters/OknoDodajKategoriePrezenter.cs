/*
 * Validates names in the dialog for adding a category group or a category, using only the group
 * and category lists passed to the constructor. Inicjalizuj copies both lists into the view with
 * ToList, sets the initial flags and binds a new model. Both check methods return an empty string
 * when a name is acceptable and a message to display when it is not.
 */
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoDodajKategoriePrezenter : BazowyPrezenter<IOknoDodajKategorieView>
    {
        #region Pola prywatne

        private OknoDodajKategorieModel _model;
        private readonly IEnumerable<BazowaGrupa> _grupy;
        private readonly IEnumerable<BazowaKategoria> _kategorie;

        #endregion Pola prywatne

        #region Konstruktorzy

        public OknoDodajKategoriePrezenter(IOknoDodajKategorieView widok, IEnumerable<BazowaGrupa> grupy, IEnumerable<BazowaKategoria> kategorie) : base(widok)
        {
            if (grupy == null)
            {
                throw new ArgumentNullException("Grupy");
            }

            if (kategorie == null)
            {
                throw new ArgumentNullException("Kategorie");
            }

            _grupy = grupy;
            _kategorie = kategorie;

            Inicjalizuj();
        }

        #endregion Konstruktorzy

        protected override void Inicjalizuj()
        {
            _model = new OknoDodajKategorieModel();
            // ToList gives the view its own lists, so adding or removing items there does not
            // change _grupy or _kategorie.
            Widok.Kategorie = _kategorie.ToList();
            Widok.GrupyKategorii = _grupy.ToList();
            Widok.WybranaGrupa = null;
            Widok.WidocznoscWybranejGrupy = true;
            Widok.Widocznosc = true;
            Widok.MoznaDodacPlatnosc = true;
            Widok.UstawBindowania(_model);
        }

        public string SprawdzNazweGrupy(string nazwaGrupy)
        {
            string wynik = string.Empty;

            if (string.IsNullOrWhiteSpace(nazwaGrupy))
            {
                return "Nazwa kategorii nie jest podana";
            }

            // Looks for a group whose name matches through EqualsUseInvariantCulture with the flag
            // set to true; any match yields the message, and no match leaves the empty string.
            var istniejacaGrupa = _grupy?.FirstOrDefault(w => w.NazwaGrupy.EqualsUseInvariantCulture(nazwaGrupy, true));

            if (istniejacaGrupa != null)
            {
                wynik = "Istnieje już kategoria o podanej nazwie";
            }

            return wynik;
        }

        /// <summary>
        /// Sprawdza czy podana nazwa podkategorii jest poprawna
        /// </summary>
        /// <param name="wybranaGrupa">Podana grupa do ktorej ma nalezec podkategoria. Jesli null, to bierze pod uwage kategorie bez grupy</param>
        public string SprawdzNazwePodkategorii(string nazwaPodkategorii, BazowaGrupa wybranaGrupa)
        {
            string wynik = string.Empty;

            if (string.IsNullOrWhiteSpace(nazwaPodkategorii))
            {
                return "Nazwa podkategorii nie jest podana";
            }

            if (wybranaGrupa == null)
            {
                // With no group chosen, only categories outside every group are compared, so the
                // same name may still exist inside a group.
                var istniejaceKategorie = _kategorie.Where(w => !w.KategoriaNalezyDoJakiejsGrupy).Where(w => w.NazwaKategorii.EqualsUseInvariantCulture(nazwaPodkategorii, true));

                if (istniejaceKategorie.Any())
                {
                    wynik = "Istnieje już podkategoria nie należąca do żadnej kategorii o podanej nazwie";
                }
            }
            else
            {
                int idGrupy = BazowaGrupa.PobierzIDGrupy(wybranaGrupa);
                // Because of the && short-circuit, PobierzIDGrupyDlaKategorii(w).Value is read
                // only for categories that belong to a group. EqualsUseInvariantCulture gets false
                // as its flag here, unlike the true passed in the ungrouped branch and in
                // SprawdzNazweGrupy.
                var istniejaceKategorie = _kategorie.Where(w => w.KategoriaNalezyDoJakiejsGrupy && BazowaKategoria.PobierzIDGrupyDlaKategorii(w).Value == idGrupy).Where(w => w.NazwaKategorii.EqualsUseInvariantCulture(nazwaPodkategorii, false));

                if (istniejaceKategorie.Any())
                {
                    wynik = "Wybrana kategoria posiada już podkategorię o podanej nazwie";
                }
            }

            return wynik;
        }

        #region Zwalnianie zasobów

        protected override void Dispose(bool disposing)
        {
            // _model is set to null after disposal so repeated Dispose calls skip it.
            if (disposing && _model != null)
            {
                _model.Dispose();
                _model = null;
            }

            base.Dispose(disposing);
        }

        #endregion Zwalnianie zasobów
    }
}

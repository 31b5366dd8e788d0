/*
 * Supplies the data for a window that adds an expense: it receives a database object and a data
 * source, keeps the savings marked for display in expense windows and the debts from that source,
 * and answers lookups for categories, category groups, currencies, places, people, comments, tags
 * and text-column values. Most lookups build a filter string from a person-group id, pass it to
 * the database object, then sort the result by name and weight or with a comparer. Savings and
 * debts are captured when the constructor runs, tags are cached after the first call, and the
 * other database lookups query again on every call.
 */
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajWydatekModel : BazowyModel
    {
        //Pola
        private readonly BazaDanych _bazaDanych;
        private readonly List<vOszczednosc> _oszczednosciZMozliwosciaZaplaty;
        private readonly IEnumerable<vDlug> _dlugi;
        private List<string> tagi;


        //Konstruktor
        public OknoDodajWydatekModel(BazaDanych bazaDanych, 
                                     Interfejsy.IDaneDoDodawaniaEdycjiWydatku dane)
        {
            if (bazaDanych == null) { throw new ArgumentNullException("BazaDanych"); }
            if (dane == null) { throw new ArgumentNullException("DaneDoDodawaniaEdycjiWydatku"); }
            if (dane.Oszczednosci == null) { throw new ArgumentNullException("Oszczednosci"); }
            if (dane.vDlugi == null) { throw new ArgumentNullException("Dlugi"); }

            _bazaDanych = bazaDanych;
            // The savings are filtered once here and materialised with ToList, so later calls only
            // see savings that were flagged for expense windows when the model was built.
            _oszczednosciZMozliwosciaZaplaty = dane.Oszczednosci.Where(w => w.WyswietlWOknachWydatkow).ToList();
            // Debts are kept as the given sequence and filtered by group in memory on each
            // PobierzDlugi call.
            _dlugi = dane.vDlugi;
        }


        //Publiczne

        public List<KategoriaWydatkow> PobierzKategorieWydatkow(int idGrupyOsob, SortowanieKategorii sortowanieKategorii)
        {
            // Only visible, non-deleted categories of the group are returned, unlike
            // PobierzWszystkieKategorieWydatkow, which also returns hidden and deleted ones.
            var kategorie = _bazaDanych.PobierzKategorieWydatkow($"IdGrupaOsob={idGrupyOsob} AND Widocznosc=1 AND Usuniety=0");
            return zwrocKategorieWydatkowPosortowane(kategorie, sortowanieKategorii);
        }

        /// <summary>
        /// The caller's condition goes through unchanged and the result is not sorted.
        /// </summary>
        public List<KategoriaWydatkow> PobierzKategorieWydatkow(string warunek)
        {
            return _bazaDanych.PobierzKategorieWydatkow(warunek);
        }

        public List<KategoriaWydatkow> PobierzWszystkieKategorieWydatkow(int idGrupyOsob, SortowanieKategorii sortowanieKategorii)
        {
            var kategorie = _bazaDanych.PobierzKategorieWydatkow($"IdGrupaOsob={idGrupyOsob}");
            return zwrocKategorieWydatkowPosortowane(kategorie, sortowanieKategorii);
        }

        /// <summary>
        /// Example: categories B with weight 1 and A with weight 2 come out as A, B alphabetically
        /// and as B, A by weight. Ties on the first key fall back to the other key, and any other
        /// enum value throws.
        /// </summary>
        private List<KategoriaWydatkow> zwrocKategorieWydatkowPosortowane(List<KategoriaWydatkow> kategorie, SortowanieKategorii sortowanieKategorii)
        {
            switch (sortowanieKategorii)
            {
                case SortowanieKategorii.Alfabetycznie:
                    return kategorie.OrderBy(w => w.NazwaKategorii)
                                    .ThenBy(w => w.Waga)
                                    .ToList();
                case SortowanieKategorii.PoWadze:
                    return kategorie.OrderBy(w => w.Waga)
                                    .ThenBy(w => w.NazwaKategorii)
                                    .ToList();
                default: throw new NotSupportedException($"Nieznane sortowanie {sortowanieKategorii}");
            }
        }

        public List<GrupaKategoriaWydatkow> PobierzGrupyKategoriiWydatkow(int idGrupyOsob, SortowanieKategorii sortowanieKategorii)
        {
            // Groups are filtered on visibility only, with no condition on deletion, and are
            // sorted by the same rules as categories.
            var grupyKategorii = _bazaDanych.PobierzGrupyKategoriiWydatkow($"IdGrupaOsob={idGrupyOsob} AND Widocznosc=1");

            switch (sortowanieKategorii)
            {
                case SortowanieKategorii.Alfabetycznie:
                    return grupyKategorii.OrderBy(w => w.NazwaGrupy)
                                         .ThenBy(w => w.Waga)
                                         .ToList();
                case SortowanieKategorii.PoWadze:
                    return grupyKategorii.OrderBy(w => w.Waga)
                                         .ThenBy(w => w.NazwaGrupy)
                                         .ToList();
                default: throw new NotSupportedException($"Nieznane sortowanie {sortowanieKategorii}");
            }

        }

        public List<vOszczednosc> PobierzOszczednosciZMozliwosciaZaplaty(IEnumerable<vWydatek> wszystkieWydatki)
        {
            // The order comes from vOszczednoscComparer built with true and the given expenses,
            // and each call returns a new list.
            return _oszczednosciZMozliwosciaZaplaty.OrderBy(w => w, new vOszczednoscComparer(true, wszystkieWydatki))
                                                   .ToList();
        }

        public List<vDlug> PobierzDlugi(int idGrupyOsob)
        {
            return _dlugi.Where(w => w.IdGrupaOsob == idGrupyOsob)
                         .ToList();
        }

        /// <summary>
        /// Null is passed as the condition.
        /// </summary>
        public List<Waluta> PobierzWaluty() { return _bazaDanych.PobierzWaluty(null); }

        public List<MiejsceWydatku> PobierzMiejscaWydatkow(int idGrupyOsob)
        {
            // The explicit type arguments make OrderBy compare elements as BazoweMiejsce so that
            // MiejsceComparer can be used.
            return _bazaDanych.PobierzMiejscaWydatkow($"IdGrupaOsob = {idGrupyOsob}")
                              .OrderBy<MiejsceWydatku, DAL.Encje.KlasyBazowe.BazoweMiejsce>(w => w, new DAL.Encje.KlasyBazowe.MiejsceComparer())
                              .ToList();
        }

        public List<vOsobaUstawienia> PobierzOsobyWGrupie(int idGrupyOsob)
        {
            return _bazaDanych.PobierzvOsobyUstawienia($"IdGrupaOsob = {idGrupyOsob}")
                              .OrderBy(w => w, new vOsobaUstawieniaComparer())
                              .ToList();
        }

        public List<string> PobierzKomentarzeWWydatkach(int idGrupyOsob)
        {
            return _bazaDanych.PobierzKomentarzeWydatki($"IdGrupaOsob = {idGrupyOsob}");
        }

        internal List<string> PobierzTagiWWydatkach(int idGrupyOsob)
        {
            // The first call's group id decides the cached contents, so later calls with a
            // different idGrupyOsob return that same list.
            if (tagi == null)
            {
                tagi = _bazaDanych.PobierzTagiWydatki($"IdGrupaOsob = {idGrupyOsob}");
            }

            return tagi;
        }
        internal List<string> PobierzWartosciWpisaneDoKolumnyString(int idGrupyOsob, int nrKolumny)
        {
            // The column number is passed before the group filter, and unlike tags the result is
            // fetched again on every call.
            return _bazaDanych.PobierzWartosciWpisaneDoKolumnyTekstowejWydatki(nrKolumny, $"IdGrupaOsob = {idGrupyOsob}");
        }
    }
}

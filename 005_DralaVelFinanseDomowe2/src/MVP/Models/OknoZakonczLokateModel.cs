/*
 * Serves the window for ending a deposit. It reads categories, groups, currencies and people from
 * the database, filtered by a group id placed into a condition string. Savings are filtered once,
 * when the model is built, to those flagged for this window. Categories come either as visible,
 * non-deleted ones only or as all of them, and both lists are sorted by name or by weight.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoZakonczLokateModel : BazowyModel
    {
        private readonly BazaDanych _bazaDanych;
        /// <summary>
        /// Snapshot taken in the constructor, so later changes to the source sequence are not seen
        /// here.
        /// </summary>
        private readonly List<vOszczednosc> _oszczednosciZMozliwosciaZaplaty;



        /// <summary>
        /// Throws ArgumentNullException when the database or the savings sequence is null.
        /// </summary>
        public OknoZakonczLokateModel(BazaDanych bazaDanych, IEnumerable<vOszczednosc> oszczednosci)
        {
            if (bazaDanych == null)
            { throw new ArgumentNullException("BazaDanych"); }

            if (oszczednosci == null)
            { throw new ArgumentNullException("Oszczednosci"); }


            _bazaDanych = bazaDanych;
            _oszczednosciZMozliwosciaZaplaty = oszczednosci.Where(w => w.WyswietlWOknieDodawaniaKonczeniaLokaty).ToList();
        }



        public List<KategoriaPrzychodow> PobierzKategoriePrzychodow(int idGrupyOsob, SortowanieKategorii sortowanieKategorii)
        {           
            // Keeps only visible categories that are not deleted;
            // PobierzWszystkieKategoriePrzychodow below applies no such filter.
            List<KategoriaPrzychodow> kategorie = _bazaDanych.PobierzKategoriePrzychodow($"IdGrupaOsob={idGrupyOsob} AND Widocznosc=1 AND Usuniety=0");
            return zwrocKategorieWydatkowPosortowane(kategorie, sortowanieKategorii);
        }


        public List<KategoriaPrzychodow> PobierzWszystkieKategoriePrzychodow(int idGrupyOsob, SortowanieKategorii sortowanieKategorii)
        {
            List<KategoriaPrzychodow> kategorie = _bazaDanych.PobierzKategoriePrzychodow($"IdGrupaOsob={idGrupyOsob}");
            return zwrocKategorieWydatkowPosortowane(kategorie, sortowanieKategorii);
        }


        /// <summary>
        /// Sorts by name then weight, or by weight then name. For example, weights 1 "Odsetki" and
        /// 1 "Kapital" tie under PoWadze, so the name decides: Kapital, Odsetki. Unknown values
        /// throw NotSupportedException.
        /// </summary>
        private List<KategoriaPrzychodow> zwrocKategorieWydatkowPosortowane(List<KategoriaPrzychodow> kategorie, SortowanieKategorii sortowanieKategorii)
        {
            switch (sortowanieKategorii)
            {
                case SortowanieKategorii.Alfabetycznie:
                    return kategorie.OrderBy(w => w.NazwaKategorii).ThenBy(w => w.Waga).ToList();

                case SortowanieKategorii.PoWadze:
                    return kategorie.OrderBy(w => w.Waga).ThenBy(w => w.NazwaKategorii).ToList();

                default:
                    throw new NotSupportedException($"Nieznane sortowanie {sortowanieKategorii}");
            }
        }


        public List<GrupaKategoriaPrzychodow> PobierzGrupyKategoriiPrzychodow(int idGrupyOsob, SortowanieKategorii sortowanieKategorii)
        {
            List<GrupaKategoriaPrzychodow> grupy = _bazaDanych.PobierzGrupyKategoriiPrzychodow($"IdGrupaOsob={idGrupyOsob} AND Widocznosc=1");

            switch (sortowanieKategorii)
            {
                case SortowanieKategorii.Alfabetycznie:
                    return grupy.OrderBy(w => w.NazwaGrupy).ThenBy(w => w.Waga).ToList();

                case SortowanieKategorii.PoWadze:
                    return grupy.OrderBy(w => w.Waga).ThenBy(w => w.NazwaGrupy).ToList();

                default:
                    throw new NotSupportedException($"Nieznane sortowanie {sortowanieKategorii}");
            }
        }


        public List<vOszczednosc> PobierzOszczednosciZMozliwosciaZaplaty()
        {
            // The comparer is given null in place of an income list.
            return _oszczednosciZMozliwosciaZaplaty.OrderBy(w => w, new vOszczednoscComparer(true, null)).ToList();
        }


        public List<Waluta> PobierzWaluty()
        {
            return _bazaDanych.PobierzWaluty(null);
        }


        public List<vOsobaUstawienia> PobierzOsobyWGrupie(int idGrupyOsob)
        {
            return _bazaDanych.PobierzvOsobyUstawienia($"IdGrupaOsob = {idGrupyOsob}").OrderBy(w => w, new vOsobaUstawieniaComparer()).ToList();
        }
    }
}

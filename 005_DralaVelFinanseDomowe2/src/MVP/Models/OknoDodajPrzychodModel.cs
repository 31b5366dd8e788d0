/*
 * Serves the window for adding income with lists read from the database, mostly filtered by a
 * group id written into a condition string such as "IdGrupaOsob=3". Savings are filtered once,
 * when the model is built, and sorted on each request. Tags are read on the first call and then
 * cached, while the other lists are queried again on every call. Categories and category groups
 * are ordered by name or by weight, as the caller chooses.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.Interfejsy;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajPrzychodModel : BazowyModel
    {
        private readonly BazaDanych _bazaDanych;
        private readonly List<vOszczednosc> _oszczednosci;
        /// <summary>
        /// Filled by the first PobierzTagiWPrzychodach call and then reused, so the group id passed
        /// on later calls has no effect.
        /// </summary>
        private List<string> tagi;

        /// <summary>
        /// Throws ArgumentNullException when the database, the input data or its savings list is
        /// null.
        /// </summary>
        public OknoDodajPrzychodModel(BazaDanych bazaDanych, IDaneDoDodawaniaEdycjiPrzychodu dane)
        {
            if (bazaDanych == null)
            { throw new ArgumentNullException("BazaDanych"); }

            if (dane == null)
            { throw new ArgumentNullException("DaneDoDodawaniaEdycjiPrzychodu"); }
            if (dane.Oszczednosci == null)
            { throw new ArgumentNullException("Oszczednosci"); }


            _bazaDanych = bazaDanych;
            // ToList takes a snapshot, so savings added to the input data afterwards are not seen
            // here.
            _oszczednosci = dane.Oszczednosci.Where(w => w.WyswietlWOknachPrzychodow).ToList();
        }



        /// <summary>
        /// Passes the caller's condition through as it is and does not sort the result.
        /// </summary>
        public List<KategoriaPrzychodow> PobierzKategoriePrzychodow(string warunek)
        {
            return _bazaDanych.PobierzKategoriePrzychodow(warunek);
        }


        public List<KategoriaPrzychodow> PobierzWszystkieKategoriePrzychodow(int idGrupyOsob, SortowanieKategorii sortowanieKategorii)
        {
            // Filters only by group, so hidden or deleted categories are included as well.
            List<KategoriaPrzychodow> kategorie = _bazaDanych.PobierzKategoriePrzychodow($"IdGrupaOsob={idGrupyOsob}");
            return zwrocKategorieWydatkowPosortowane(kategorie, sortowanieKategorii);
        }


        /// <summary>
        /// Alfabetycznie sorts by name and breaks ties by weight, and PoWadze does the reverse. For
        /// example, "Zwrot" with weight 1 and "Pensja" with weight 2 come out as Pensja, Zwrot when
        /// sorted by name, and as Zwrot, Pensja when sorted by weight. Any other enum value throws
        /// NotSupportedException.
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
            // Only visible groups of the given group id are read, and they are then sorted the
            // same way as the categories.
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



        public List<vOszczednosc> PobierzOszczednosci(IEnumerable<vPrzychod> wszystkiePrzychody)
        {
            // The order comes from vOszczednoscComparer, which is built with true and the caller's
            // income list.
            return _oszczednosci.OrderBy(w => w, new vOszczednoscComparer(true, wszystkiePrzychody)).ToList();
        }


        public List<Waluta> PobierzWaluty()
        {
            return _bazaDanych.PobierzWaluty(null);
        }


        public List<MiejscePrzychodu> PobierzMiejscaPrzychodow(int idGrupyOsob)
        {
            // The explicit type arguments make the key type BazoweMiejsce, so MiejsceComparer can
            // be used to order MiejscePrzychodu items.
            return _bazaDanych.PobierzMiejscaPrzychodow($"IdGrupaOsob = {idGrupyOsob}").OrderBy<MiejscePrzychodu, BazoweMiejsce>(w => w, new MiejsceComparer()).ToList();
        }


        public List<vOsobaUstawienia> PobierzOsobyWGrupie(int idGrupyOsob)
        {
            return _bazaDanych.PobierzvOsobyUstawienia($"IdGrupaOsob = {idGrupyOsob}").OrderBy(w => w, new vOsobaUstawieniaComparer()).ToList();
        }


        public List<string> PobierzKomentarzeWPrzychodach(int idGrupyOsob)
        {
            return _bazaDanych.PobierzKomentarzePrzychody($"IdGrupaOsob = {idGrupyOsob}");
        }

        internal List<string> PobierzTagiWPrzychodach(int idGrupyOsob)
        {
            if (tagi == null)
            {
                tagi = _bazaDanych.PobierzTagiPrzychody($"IdGrupaOsob = {idGrupyOsob}");
            }
            return tagi;
        }


        internal List<string> PobierzWartosciWpisaneDoKolumnyString(int idGrupyOsob, int nrKolumny)
        {
            // The column number and the group condition both go to the database layer.
            return _bazaDanych.PobierzWartosciWpisaneDoKolumnyTekstowejPrzychody(nrKolumny, $"IdGrupaOsob = {idGrupyOsob}");
        }
    }
}

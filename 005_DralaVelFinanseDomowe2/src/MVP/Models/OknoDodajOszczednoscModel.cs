/*
 * Feeds the add-savings window with currencies, earlier savings comments, expense category groups
 * and categories, and single standing-order or savings rows. Each method turns its integer id into
 * a text condition naming an entity column and hands it to BazaDanych. The category methods then
 * sort the rows in memory by the chosen SortowanieKategorii.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajOszczednoscModel : BazowyModel
    {
        #region Prywatne

        private readonly BazaDanych _bazaDanych;

        #endregion Prywatne

        #region Konstruktory

        public OknoDodajOszczednoscModel(BazaDanych bazaDanych)
        {
            if (bazaDanych == null)
            {
                throw new System.ArgumentNullException(nameof(BazaDanych));
            }

            _bazaDanych = bazaDanych;
        }

        #endregion Konstruktory

        #region Metody publiczne

        public List<Waluta> PobierzWaluty()
        {
            return _bazaDanych.PobierzWaluty();
        }

        public List<string> PobierzKomentarzeWOszczednosciach(int idGrupyOsob)
        {
            // The condition reads like "IdGrupaOsob = 5" for group 5, so only comments from that
            // group's savings come back.
            return _bazaDanych.PobierzKomentarzeOszczednosci($"{nameof(Oszczednosc.IdGrupaOsob)} = {idGrupyOsob}");
        }

        public List<GrupaKategoriaWydatkow> PobierzGrupyKategoriiWydatkow(int idGrupyOsob, SortowanieKategorii sortowanieKategorii)
        {
            // Only groups of the given person group whose Widocznosc is 1 are fetched, for example
            // "IdGrupaOsob=5 AND Widocznosc=1".
            var grupy = _bazaDanych.PobierzGrupyKategoriiWydatkow($"IdGrupaOsob={idGrupyOsob} AND {nameof(GrupaKategoriaWydatkow.Widocznosc)}=1");

            switch (sortowanieKategorii)
            {
                // Alphabetical order sorts by name and uses Waga only to break ties between equal
                // names, while PoWadze swaps the two keys. Any other enum value throws
                // NotSupportedException, so a new sorting mode needs a case here and in
                // zwrocKategorieWydatkowPosortowane.
                case SortowanieKategorii.Alfabetycznie:
                    return grupy.OrderBy(w => w.NazwaGrupy).ThenBy(w => w.Waga).ToList();
                case SortowanieKategorii.PoWadze:
                    return grupy.OrderBy(w => w.Waga).ThenBy(w => w.NazwaGrupy).ToList();
                default:
                    throw new System.NotSupportedException($"Nieznane sortowanie {sortowanieKategorii}");
            }
        }

        public List<KategoriaWydatkow> PobierzWszystkieKategorieWydatkow(int idGrupyOsob, SortowanieKategorii sortowanieKategorii)
        {
            // Unlike the group query, this one has no Widocznosc filter, so every category of the
            // person group is returned.
            var kategorie = _bazaDanych.PobierzKategorieWydatkow($"{nameof(KategoriaWydatkow.IdGrupaOsob)}={idGrupyOsob}");

            return zwrocKategorieWydatkowPosortowane(kategorie, sortowanieKategorii);
        }

        private List<KategoriaWydatkow> zwrocKategorieWydatkowPosortowane(List<KategoriaWydatkow> kategorie, SortowanieKategorii sortowanieKategorii)
        {
            switch (sortowanieKategorii)
            {
                case SortowanieKategorii.Alfabetycznie:
                    return kategorie.OrderBy(w => w.NazwaKategorii).ThenBy(w => w.Waga).ToList();
                case SortowanieKategorii.PoWadze:
                    return kategorie.OrderBy(w => w.Waga).ThenBy(w => w.NazwaKategorii).ToList();
                default:
                    throw new System.NotSupportedException($"Nieznane sortowanie {sortowanieKategorii}");
            }
        }

        #endregion Metody publiczne

        internal vZlecenieStaleWydatek PobierzZlecenieStaleWydatkow(int idZlecenieStale)
        {
            // Returns the first row with that standing-order id, or the default value when no row
            // matches.
            return _bazaDanych.PobierzvZleceniaStaleWydatkow($"{nameof(vZlecenieStaleWydatek.IdZlecenieStale)}={idZlecenieStale}").FirstOrDefault();
        }
        internal vOszczednosc PobierzOszczednosc(int idOszczednosc)
        {
            return _bazaDanych.PobierzvOszczednosci($"{nameof(vOszczednosc.IdOszczednosc)}={idOszczednosc}").FirstOrDefault();
        }
    }
}

/*
 * Backs the money-transfer window. Savings come from an in-memory collection handed in by the
 * caller, while currencies, the people of a group, and earlier comments and tags are read from
 * BazaDanych. Both constructor arguments must be non-null.
 */
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoPrzelewPieniedzyModel : BazowyModel
    {
        #region Prywatne

        private readonly BazaDanych _bazaDanych;
        /// <summary>
        /// Savings supplied by the caller. This model only filters and sorts them and never reloads
        /// them from the database.
        /// </summary>
        private readonly IEnumerable<vOszczednosc> _oszczednosci;
        /// <summary>
        /// Cache for PobierzTagiWPrzelewachOszczednosci.
        /// </summary>
        private List<string> tagi;

        #endregion Prywatne

        #region Konstruktory
        public OknoPrzelewPieniedzyModel(BazaDanych bazaDanych, IEnumerable<vOszczednosc> oszczednosci)
        {
            if (bazaDanych == null)
            {
                throw new System.ArgumentNullException(nameof(BazaDanych));
            }
            if (oszczednosci == null)
            {
                throw new System.ArgumentNullException("Oszczednosci");
            }

            _bazaDanych = bazaDanych;
            _oszczednosci = oszczednosci;
        }

        #endregion Konstruktory

        #region Metody publiczne

        public List<vOszczednosc> PobierzOszczednosci(System.Func<vOszczednosc, bool> where)
        {
            // The caller's predicate picks the rows, and vOszczednoscComparer(false) orders them.
            // A new list is built on each call, so adding or removing items in it leaves
            // _oszczednosci as it was.
            return _oszczednosci.Where(where)
                                .OrderBy(w => w, new vOszczednoscComparer(false))
                                .ToList();
        }

        public List<Waluta> PobierzWaluty()
        {
            return _bazaDanych.PobierzWaluty();
        }

        public List<string> PobierzKomentarzeWPrzelewachOszczednosci(int idGrupyOsob)
        {
            // Comments of earlier savings transfers, filtered by group, for example "IdGrupaOsob =
            // 1".
            return _bazaDanych.PobierzKomentarzePrzelewyOszczednosci($"{nameof(vHistoriaPrzelewowOszczednosci.IdGrupaOsob)} = {idGrupyOsob}");
        }

        public List<vOsobaUstawienia> PobierzOsobyWGrupie(int idGrupyOsob)
        {
            // People of the group are ordered with vOsobaUstawieniaComparer before they are
            // returned.
            return _bazaDanych.PobierzvOsobyUstawienia($"{nameof(vOsobaUstawienia.IdGrupaOsob)} = {idGrupyOsob}")
                              .OrderBy(w => w, new vOsobaUstawieniaComparer())
                              .ToList();
        }

        public List<string> PobierzKomentarzeWZleceniachStalychPrzelewow(int idGrupyOsob)
        {
            return _bazaDanych.PobierzKomentarzeZleceniaStalePrzelewow($"{nameof(vZlecenieStalePrzelewu.IdGrupaOsob)} = {idGrupyOsob}");
        }

        #endregion Metody publiczne

        internal List<string> PobierzTagiWPrzelewachOszczednosci(int idGrupyOsob)
        {
            // Tags are read once; later calls return the list stored in tagi.
            return tagi ?? (tagi = _bazaDanych.PobierzTagiPrzelewyOszczednosci($"{nameof(vHistoriaPrzelewowOszczednosci.IdGrupaOsob)} = {idGrupyOsob}"));
        }
    }
}

/*
 * Backs the add-correction window: it snapshots the savings passed in, returns them sorted by
 * vOszczednoscComparer, and reads from the database the currencies, a group's people sorted by
 * vOsobaUstawieniaComparer, and the comments from earlier savings corrections of a group.
 */
using DralaVel.Wspolne.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajKorekteModel : BazowyModel
    {
        private readonly BazaDanych _bazaDanych;
        private readonly List<vOszczednosc> _wszystkieOszczednosci;

        #region Konstruktory
        public OknoDodajKorekteModel(BazaDanych bazaDanych, IEnumerable<vOszczednosc> wszystkieOszczednosci)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");
            if (wszystkieOszczednosci == null)
                throw new ArgumentNullException("Oszczednosci");

            _bazaDanych = bazaDanych;
            // ToList copies the sequence here, so later changes to the caller's collection are not
            // seen; each later call sorts this copy into a new list and leaves the copy's own
            // order untouched.
            _wszystkieOszczednosci = wszystkieOszczednosci.ToList();
        }
        #endregion Konstruktory

        #region Obsługa zawartości okna

        public List<vOszczednosc> PobierzOszczednosciZMozliwosciaZaplaty()
        {
            // No savings are filtered out here, unlike in the deposit and receivable models; all
            // of them are returned, only ordered.
            return _wszystkieOszczednosci.OrderBy(w => w, new vOszczednoscComparer(true)).ToList();
        }

        public List<string> PobierzKomentarzeWKorektachOszczednosci(int idGrupyOsob)
        {
            return _bazaDanych.PobierzKomentarzeKorektyOszczednosci($"IdGrupaOsob = {idGrupyOsob}");
        }

        public List<vOsobaUstawienia> PobierzOsobyWGrupie(int idGrupyOsob)
        {
            return _bazaDanych.PobierzvOsobyUstawienia($"IdGrupaOsob = {idGrupyOsob}").OrderBy(w => w, new vOsobaUstawieniaComparer()).ToList();
        }

        internal List<Waluta> PobierzWaluty()
        {
            return _bazaDanych.PobierzWaluty();
        }
        #endregion Obsługa zawartości okna
    }
}

/*
 * Backs the add-receivable window. It keeps the savings sequence passed in without copying and, on
 * each call, keeps those flagged WyswietlWOknachWydatkow and sorts them with
 * vOszczednoscComparer(true). From the database it reads the currencies, the comments used on
 * receivables and a group's people, and it loads a group's receivables to build a sorted list of
 * distinct borrower names.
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
    public class OknoDodajWierzytelnoscModel : BazowyModel
    {
        private readonly BazaDanych _bazaDanych;
        private readonly IEnumerable<vOszczednosc> _wszystkieOszczednosci;

        #region Konstruktory
        public OknoDodajWierzytelnoscModel(BazaDanych bazaDanych, IEnumerable<vOszczednosc> wszystkieOszczednosci)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");
            if (wszystkieOszczednosci == null)
                throw new ArgumentNullException("Oszczędności");

            _bazaDanych = bazaDanych;
            _wszystkieOszczednosci = wszystkieOszczednosci;
        }
        #endregion Konstruktory

        #region Obsługa zawartości okna
        public List<Waluta> PobierzWaluty()
        {
            return _bazaDanych.PobierzWaluty();
        }

        public List<vOszczednosc> PobierzOszczednosciZMozliwosciaZaplaty()
        {
            return _wszystkieOszczednosci.Where(w => w.WyswietlWOknachWydatkow).OrderBy(w => w, new vOszczednoscComparer(true)).ToList();
        }

        public List<string> PobierzKomentarzeWWierzytelnosciach(int idGrupyOsob)
        {
            return _bazaDanych.PobierzKomentarzeWierzytelnosci($"IdGrupaOsob = {idGrupyOsob}");
        }

        public List<vOsobaUstawienia> PobierzOsobyWGrupie(int idGrupyOsob)
        {
            return _bazaDanych.PobierzvOsobyUstawienia($"IdGrupaOsob = {idGrupyOsob}").OrderBy(w => w, new vOsobaUstawieniaComparer()).ToList();
        }

        public List<string> PobierzKomuPozyczano(int idGrupaOsob)
        {
            // Distinct runs with default string equality, apart from DaneGlobalne.String_Comparer,
            // so names that differ only in letter case both remain; for Anna, Anna, Bartek the
            // result is the two names Anna and Bartek in that comparer's order.
            return PobierzWierzytelnosciDlaGrupyOsob(idGrupaOsob).Select(s => s.KomuPozyczono).Distinct().OrderBy(o => o, DaneGlobalne.String_Comparer).ToList();
        }

        private List<vWierzytelnosc> PobierzWierzytelnosciDlaGrupyOsob(int idGrupaOsob)
        {
            // Here the condition text has no spaces: group 6 gives "IdGrupaOsob=6".
            return _bazaDanych.PobierzvWierzytelnosci($"IdGrupaOsob={idGrupaOsob}");
        }
        #endregion Obsługa zawartości okna
    }
}

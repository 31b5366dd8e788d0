/*
 * Backs the add-deposit window. The constructor keeps only the savings flagged
 * WyswietlWOknieDodawaniaKonczeniaLokaty, copied into a list, and later calls sort that list with
 * vOszczednoscComparer(false). The other methods read from the database, per person group, the
 * group itself, the comments and names used in deposits, the currencies, the visible deposit
 * schedules in a fixed order, and the group's people.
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
    public class OknoDodajLokateModel : BazowyModel
    {
        private readonly BazaDanych _bazaDanych;
        private readonly List<vOszczednosc> _oszczednosciZMozliwosciaZaplaty;

        #region Konstruktory

       public OknoDodajLokateModel(BazaDanych bazaDanych, IEnumerable<vOszczednosc> oszczednosci)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");
            if (oszczednosci == null)
                throw new ArgumentNullException("Oszczednosci");

            _bazaDanych = bazaDanych;
            // The flag is checked once, here; an item whose flag changes later is neither added to
            // nor removed from this list.
            _oszczednosciZMozliwosciaZaplaty = oszczednosci.Where(w => w.WyswietlWOknieDodawaniaKonczeniaLokaty).ToList();
        }
        #endregion Konstruktory

        #region Obsługa zawartości okna        

        internal GrupaOsob PobierzGrupeOsob(int idGrupaOsob)
        {
            // Returns the default value when no group has this id.
            return _bazaDanych.PobierzGrupyOsob().FirstOrDefault(w => w.IdGrupaOsob == idGrupaOsob);
        }

        internal List<string> PobierzKomentarzeLokatach(int idGrupyOsob)
        {
            return _bazaDanych.PobierzKomentarzeLokaty($"IdGrupaOsob = {idGrupyOsob}");
        }

        internal List<string> PobierzNazwyWLokatach(int idGrupyOsob)
        {
            return _bazaDanych.PobierzNazwyLokaty($"IdGrupaOsob = {idGrupyOsob}");
        }

        internal List<vOszczednosc> PobierzOszczednosciZMozliwosciaZaplaty()
        {
            return _oszczednosciZMozliwosciaZaplaty.OrderBy(w => w, new vOszczednoscComparer(false)).ToList();
        }

        internal List<Waluta> PobierzWaluty()
        {
            return _bazaDanych.PobierzWaluty();
        }

        internal List<HarmonogramLokaty> PobierzHarmonogramyLokat(int idGrupyOsob)
        {
            // Only schedules with Widocznosc true remain, so the Widocznosc key ties on every row;
            // the effective order is Bank, then Nazwa, then JednostkaDepozytu descending, then
            // OkresDepozytu, then OprocentowanieWSkaliRoku.
            return _bazaDanych.PobierzHarmonogramyLokat($"IdGrupaOsob = {idGrupyOsob}").
                Where(w => w.Widocznosc).
                OrderBy(o => o.Bank).ThenBy(t => t.Widocznosc).
                ThenBy(t => t.Nazwa).ThenByDescending(t => t.JednostkaDepozytu).
                ThenBy(t => t.OkresDepozytu).ThenBy(t => t.OprocentowanieWSkaliRoku).ToList();
        }

        internal List<vOsobaUstawienia> PobierzOsobyWGrupie(int idGrupyOsob)
        {
            return _bazaDanych.PobierzvOsobyUstawienia($"IdGrupaOsob = {idGrupyOsob}").OrderBy(w => w, new vOsobaUstawieniaComparer()).ToList();
        }
        #endregion Obsługa zawartości okna
    }
}

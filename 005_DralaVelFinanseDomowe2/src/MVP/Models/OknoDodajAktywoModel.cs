/*
 * Supplies the add-asset window with the currency list and the people of one group, both read
 * through a BazaDanych instance handed to the constructor. The people are sorted with
 * vOsobaUstawieniaComparer before they are returned.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajAktywoModel : BazowyModel
    {
        #region Pola prywatne...

        private readonly BazaDanych _bazaDanych;

        #endregion


        #region Konstruktory...

        public OknoDodajAktywoModel(BazaDanych bazaDanych)
        {
            // Fails fast on a missing database so the two queries never meet a null reference.
            if (bazaDanych == null) throw new ArgumentNullException("BazaDanych");

            _bazaDanych = bazaDanych;
        }

        #endregion


        #region Metody publiczne...

        public List<Waluta> PobierzWaluty()
        {
            return _bazaDanych.PobierzWaluty(null);
        }

        public List<vOsobaUstawienia> PobierzOsobyWGrupie(int idGrupyOsob)
        {
            // For group 7 the filter text is "IdGrupaOsob = 7"; the sorted result is copied into a
            // new list.
            return _bazaDanych.PobierzvOsobyUstawienia(String.Format("IdGrupaOsob = {0}", idGrupyOsob)).OrderBy(w => w, new vOsobaUstawieniaComparer()).ToList();
        }

        #endregion
    }
}

/*
 * Lists, for the add-note window, the people of one person group as vOsobaUstawienia rows read
 * from the database and ordered with vOsobaUstawieniaComparer.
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
    public class OknoDodajNotatkeModel : BazowyModel
    {
        private readonly BazaDanych _bazaDanych;
        public OknoDodajNotatkeModel(BazaDanych bazaDanych)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");

            _bazaDanych = bazaDanych;
        }

        #region Obsługa okna
        public List<vOsobaUstawienia> PobierzOsobyWGrupie(int idGrupyOsob)
        {
            // The database result is sorted into a new list; for group 2 the condition text is
            // "IdGrupaOsob = 2".
            return _bazaDanych.PobierzvOsobyUstawienia($"IdGrupaOsob = {idGrupyOsob}").OrderBy(w => w, new vOsobaUstawieniaComparer()).ToList();
        }
        #endregion Obsługa okna
    }
}

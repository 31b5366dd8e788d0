/*
 * Reads people and person groups for the login window. Every condition is passed as a string to
 * the database layer, and the person query is the variant that uses user permissions.
 */
using System;
using System.Collections.Generic;

using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoLogowaniaModel : BazowyModel
    {
        private readonly BazaDanych _bazaDanych;

        public OknoLogowaniaModel(BazaDanych bazaDanych)
        {
            if(bazaDanych == null)
            { throw new ArgumentNullException("BazaDanych"); }
            _bazaDanych = bazaDanych;
        }


        public List<vOsobaUstawienia> PobierzvOsobyUstawienia(string warunek = null)
        {
            return _bazaDanych.PobierzvOsobyUstawieniaZUprawnieniamiUzytkownika(warunek);
        }

        public List<GrupaOsob> PobierzGrupyOsob(string warunek = null)
        {
            return _bazaDanych.PobierzGrupyOsob(warunek);
        }

        /// <summary>
        /// Builds the group condition and sends it through PobierzvOsobyUstawienia, so the result
        /// also comes from the permission-aware query.
        /// </summary>
        public List<vOsobaUstawienia> PobierzvOsobyWGrupie(int idGrupaOsob)
        {
            string warunek = $"IdGrupaOsob = {idGrupaOsob}";
            return PobierzvOsobyUstawienia(warunek);
        }
    }
}

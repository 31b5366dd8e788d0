/*
 * Supplies the vehicle windows with lookup data read through one BazaDanych instance: the currency
 * list, the people in a group, and lists of strings already entered in refuelling, service,
 * inspection and insurance records. Every method except the currency lookup formats the group id
 * into the filter text "IdGrupaOsob = n" and hands it to the matching BazaDanych query. The
 * database reference is the only state, so calls need no particular order.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknaPojazdowModel : BazowyModel
    {
        #region Pola prywatne...

        /// <summary>
        /// Assigned once in the constructor after a null check and read by every query method.
        /// </summary>
        private readonly BazaDanych _bazaDanych;

        #endregion


        #region Konstruktory...

        public OknaPojazdowModel(BazaDanych bazaDanych)
        {
            // Fails fast on a missing database so no method below can reach a null reference.
            if (bazaDanych == null) throw new ArgumentNullException("BazaDanych");

            _bazaDanych = bazaDanych;
        }

        #endregion


        #region Metody publiczne...

        public List<Waluta> PobierzWaluty()
        {
            // Passes null instead of a filter text, unlike the group-scoped queries below.
            return _bazaDanych.PobierzWaluty(null);
        }

        public List<vOsobaUstawienia> PobierzOsobyWGrupie(int idGrupaOsob)
        {
            // Sorts the people with vOsobaUstawieniaComparer and returns a new list; for group 5
            // the filter text is "IdGrupaOsob = 5".
            return _bazaDanych.PobierzvOsobyUstawienia(String.Format("IdGrupaOsob = {0}", idGrupaOsob)).OrderBy(w => w, new vOsobaUstawieniaComparer()).ToList();
        }

        public List<string> PobierzKomentarzeWTankowaniu(int idGrupaOsob)
        {
            // Returns the query's list directly without sorting or copying it.
            return _bazaDanych.PobierzPojazdyTankowaniaKomentarze(String.Format("IdGrupaOsob = {0}", idGrupaOsob));
        }

        public List<string> PobierzStacjePaliwWTankowaniu(int idGrupaOsob)
        {
            return _bazaDanych.PobierzPojazdyTankowaniaStacjePaliw(String.Format("IdGrupaOsob = {0}", idGrupaOsob));
        }

        public List<string> PobierzOpisyWSerwisach(int idGrupaOsob)
        {
            return _bazaDanych.PobierzPojazdySerwisyOpisyNapraw(String.Format("IdGrupaOsob = {0}", idGrupaOsob));
        }

        public List<string> PobierzMiejscaWSerwisach(int idGrupaOsob)
        {
            return _bazaDanych.PobierzPojazdySerwisyMiejscaNapraw(String.Format("IdGrupaOsob = {0}", idGrupaOsob));
        }

        public List<string> PobierzKomentarzeWPrzegladach(int idGrupaOsob)
        {
            return _bazaDanych.PobierzPojazdyPrzegladyKomentarze(String.Format("IdGrupaOsob = {0}", idGrupaOsob));
        }

        public List<string> PobierzMiejscaWPrzegladach(int idGrupaOsob)
        {
            return _bazaDanych.PobierzPojazdyPrzegladyMiejsca(String.Format("IdGrupaOsob = {0}", idGrupaOsob));
        }

        public List<string> PobierzOpisyWPrzegladach(int idGrupaOsob)
        {
            return _bazaDanych.PobierzPojazdyPrzegladyOpisy(String.Format("IdGrupaOsob = {0}", idGrupaOsob));
        }

        public List<string> PobierzKomentarzeWUbezpieczeniach(int idGrupaOsob)
        {
            return _bazaDanych.PobierzPojazdyUbezpieczeniaKomentarze(String.Format("IdGrupaOsob = {0}", idGrupaOsob));
        }

        public List<string> PobierzUbezpieczycieli(int idGrupaOsob)
        {
            return _bazaDanych.PobierzPojazdyUbezpieczeniaUbezpieczyciele(String.Format("IdGrupaOsob = {0}", idGrupaOsob));
        }

        /// <summary>
        /// Internal, unlike the other queries here, so only code in the same assembly can call it.
        /// </summary>
        internal List<string> PobierzZakresyUbezpieczen(int idGrupaOsob)
        {
            return _bazaDanych.PobierzPojazdyUbezpieczeniaZakresyUbezpieczen(String.Format("IdGrupaOsob = {0}", idGrupaOsob));
        }
        #endregion
    }
}

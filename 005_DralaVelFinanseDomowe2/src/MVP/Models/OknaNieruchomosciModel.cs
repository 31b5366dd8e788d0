/*
 * Supplies the real-estate windows with lookup data read through one BazaDanych instance: the
 * currency list, the people in a group, and lists of strings already entered in inventory,
 * meter-reading, renovation and insurance records. Every method except the currency lookup builds
 * a filter text of the form "IdGrupaOsob = n" and passes it to the matching BazaDanych query. The
 * two meter methods also add the meter type to that filter. The only state is the database
 * reference, so the methods can be called in any order.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknaNieruchomosciModel : BazowyModel
    {
        #region Pola prywatne...

        /// <summary>
        /// Set once in the constructor and never null afterwards, so every query below uses it
        /// without a check.
        /// </summary>
        private readonly BazaDanych _bazaDanych;

        #endregion


        #region Konstruktory...

        public OknaNieruchomosciModel(BazaDanych bazaDanych)
        {
            // Rejects a missing database before anything is stored; the exception reports
            // "BazaDanych" as the argument name.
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

        public List<vOsobaUstawienia> PobierzOsobyWGrupie(int idGrupyOsob)
        {
            // The result is re-ordered with vOsobaUstawieniaComparer and copied into a new list,
            // so callers get the comparer's order whatever order the query returned; for group 3
            // the filter text is "IdGrupaOsob = 3".
            return _bazaDanych.PobierzvOsobyUstawienia(String.Format("IdGrupaOsob = {0}", idGrupyOsob)).OrderBy(w => w, new vOsobaUstawieniaComparer()).ToList();
        }

        public List<string> PobierzKomentarzeWInwentarzach(int idGrupyOsob)
        {
            return _bazaDanych.PobierzNieruchomoscInwentarzeKomentarze(String.Format("IdGrupaOsob = {0}", idGrupyOsob));
        }
        
        public List<string> PobierzNazwyGrupWInwentarzach(int idGrupyOsob)
        {
            return _bazaDanych.PobierzNieruchomoscInwentarzeNazwyGrup(String.Format("IdGrupaOsob = {0}", idGrupyOsob));
        }

        public List<string> PobierzKomentarzeWOdczytachLicznikow(int idGrupyOsob)
        {
            return _bazaDanych.PobierzNieruchomoscOdczytyLicznikowKomentarze(String.Format("IdGrupaOsob = {0}", idGrupyOsob));
        }

        public List<string> PobierzTaryfyWOdczytachLicznikow(int idGrupyOsob, TypLicznika typLicznika)
        {
            // The meter type is cast to byte so the filter carries its numeric value; for group 2
            // and a type whose value is 1 the text becomes "IdGrupaOsob = 2 AND TypLicznika = 1".
            return _bazaDanych.PobierzNieruchomoscOdczytyLicznikowTaryfy(String.Format("IdGrupaOsob = {0} AND TypLicznika = {1}", idGrupyOsob, (byte)typLicznika));
        }

        public List<string> PobierzNumeryLicznikowWOdczytachLicznikow(int idGrupyOsob, TypLicznika typLicznika)
        {
            return _bazaDanych.PobierzNieruchomoscOdczytyLicznikowNumeryLicznikow(String.Format("IdGrupaOsob = {0} AND TypLicznika = {1}", idGrupyOsob, (byte)typLicznika));
        }

        /// <summary>
        /// This method and the four after it are internal, so only code in the same assembly can
        /// call them.
        /// </summary>
        internal List<string> PobierzOpisyRemontow(int idGrupyOsob)
        {
            return _bazaDanych.PobierzvNieruchomoscRemontyOpisyRemontow(String.Format("IdGrupaOsob = {0}", idGrupyOsob));
        }

        internal List<string> PobierzWykonawcowWRemontach(int idGrupyOsob)
        {
            return _bazaDanych.PobierzvNieruchomoscRemontyWykonawcy(String.Format("IdGrupaOsob = {0}", idGrupyOsob));
        }

        internal List<string> PobierzKomentarzeWUbezpieczeniach(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvNieruchomoscUbezpieczeniaKomentarze(String.Format("IdGrupaOsob = {0}", idGrupaOsob));
        }

        internal List<string> PobierzUbezpieczycieli(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvNieruchomoscUbezpieczeniaUbezpieczyciele(String.Format("IdGrupaOsob = {0}", idGrupaOsob));
        }

        internal List<string> PobierzZakresyUbezpieczen(int idGrupaOsob)
        {
            return _bazaDanych.PobierzvNieruchomoscUbezpieczeniaZakresyUbezpieczen(String.Format("IdGrupaOsob = {0}", idGrupaOsob));
        }
        #endregion
    }
}

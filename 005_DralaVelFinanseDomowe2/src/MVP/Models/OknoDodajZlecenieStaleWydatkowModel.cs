/*
 * Extends the add-expense model with the comments and tags already entered in a person group's
 * standing expense orders. They are read from the BazaDanych that is also passed to the base
 * class.
 */
using System.Collections.Generic;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajZlecenieStaleWydatkowModel : OknoDodajWydatekModel
    {
        #region Prywatne

        private readonly BazaDanych _bazaDanych;
        /// <summary>
        /// Tag list cached after the first lookup.
        /// </summary>
        private List<string> tagi;

        #endregion Prywatne

        #region Konstruktory

        public OknoDodajZlecenieStaleWydatkowModel(BazaDanych bazaDanych, IDaneDoDodawaniaEdycjiWydatku dane)
            : base(bazaDanych, dane)
        {
            if (bazaDanych == null)
            {
                throw new System.ArgumentNullException(nameof(BazaDanych));
            }

            _bazaDanych = bazaDanych;
        }

        #endregion Konstruktory

        #region Metody publiczne

        public List<string> PobierzKomentarzeWZleceniachStalychWydatkow(int idGrupyOsob)
        {
            // For group 2 the condition is "IdGrupaOsob = 2".
            return _bazaDanych.PobierzKomentarzeZleceniaStaleWydatki($"{nameof(vZlecenieStaleWydatek.IdGrupaOsob)} = {idGrupyOsob}");
        }

        /// <summary>
        /// Only the first call queries the database. The result stays in tagi and is returned by
        /// every later call on this model.
        /// </summary>
        internal List<string> PobierzTagiWZleceniachStalychWydatkow(int idGrupyOsob) => tagi
            ?? (tagi = _bazaDanych.PobierzTagiZleceniaStaleWydatki($"{nameof(vZlecenieStaleWydatek.IdGrupaOsob)} = {idGrupyOsob}"));

        #endregion Metody publiczne
    }
}

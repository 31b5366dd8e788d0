/*
 * Supplies the add-deposit-schedule window with one person group and with the comments, names and
 * banks already used in that group's deposit schedules, each read from the database given to the
 * constructor.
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
    public class OknoDodajHarmonogramLokatyModel : BazowyModel
    {
        private readonly BazaDanych _bazaDanych;
        public OknoDodajHarmonogramLokatyModel(BazaDanych bazaDanych)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");

            _bazaDanych = bazaDanych;
        }

        internal GrupaOsob PobierzGrupeOsob(int idGrupaOsob)
        {
            // Loads every group without a condition and picks the first whose IdGrupaOsob matches;
            // the result is the default value when none does.
            return _bazaDanych.PobierzGrupyOsob().FirstOrDefault(w => w.IdGrupaOsob == idGrupaOsob);
        }

        internal List<string> PobierzKomentarzeWHarmonogramach(int idGrupyOsob)
        {
            // For group 7 the condition text is "IdGrupaOsob = 7"; the two methods below build
            // theirs the same way.
            return _bazaDanych.PobierzKomentarzeHarmonogramyLokat($"IdGrupaOsob = {idGrupyOsob}");
        }

        internal List<string> PobierzNazwyWHarmonogramach(int idGrupyOsob)
        {
            return _bazaDanych.PobierzNazwyHarmonogramyLokat($"IdGrupaOsob = {idGrupyOsob}");
        }

        internal List<string> PobierzBankiWHarmonogramach(int idGrupyOsob)
        {
            return _bazaDanych.PobierzBankiHarmonogramyLokat($"IdGrupaOsob = {idGrupyOsob}");
        }
    }
}

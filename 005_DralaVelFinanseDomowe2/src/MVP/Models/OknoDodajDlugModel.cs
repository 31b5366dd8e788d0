/*
 * Serves the add-debt window: it keeps a database handle and a debt sequence handed in by the
 * caller, filters those debts by person group in memory, and asks the database for the currencies
 * and for the comments already used on debts of a group.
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
    public class OknoDodajDlugModel : BazowyModel
    {
        private readonly BazaDanych _bazaDanych;
        /// <summary>
        /// Kept as given, not copied; each PobierzDlugi call enumerates it again, so the result
        /// reflects what the sequence yields at that moment.
        /// </summary>
        private readonly IEnumerable<vDlug> _dlugi;

        #region Konstruktory
        public OknoDodajDlugModel(BazaDanych bazaDanych, IEnumerable<vDlug> dlugi)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");
            if (dlugi == null)
                throw new ArgumentNullException("Długi");

            _bazaDanych = bazaDanych;
            _dlugi = dlugi;
        }
        #endregion Konstruktory

        #region Obsługa zawartości okna
        public List<vDlug> PobierzDlugi(int idGrupyOsob)
        {
            return _dlugi.Where(w => w.IdGrupaOsob == idGrupyOsob).ToList();
        }

        public List<Waluta> PobierzWaluty()
        {
            return _bazaDanych.PobierzWaluty();
        }

        public List<string> PobierzKomentarzeWDlugach(int idGrupyOsob)
        {
            return _bazaDanych.PobierzKomentarzeDlugi($"IdGrupaOsob = {idGrupyOsob}");
        }
        #endregion Obsługa zawartości okna
    }
}

/*
 * Base class for one database engine's access layer. The constructor gets an engine instance from
 * FabrykaBazDanych, opens the connection, builds the schema and, if every table is empty, runs the
 * empty-database hook. Derived classes supply the SQL lists and hooks. UtworzStruktureBazy fixes
 * their order: tables, structure update, then views, triggers and default data, then view update.
 * BeginTran/EndTran share a nesting counter on the instance, so only the outermost pair starts and
 * commits. Dispose closes the connection and drops the instance.
 */
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.Data;

namespace DralaVel.BazaDanych._KlasaBazowa
{
    public abstract class BazowaBazaDanych : IDisposable
    {
        /// <summary>
        /// Engine instance from the factory; every operation goes through it. Dispose sets it to
        /// null.
        /// </summary>
        protected InstancjaBazyDanych _baza;

        /// <summary>
        /// True only when IloscRekordowWTabelach returns exactly zero.
        /// </summary>
        public bool BazaDanychJestPusta => IloscRekordowWTabelach() == 0;

        public abstract int IloscRekordowWTabelach();

        protected abstract void otworzPolaczenieZBaza(string connectionString);
        protected abstract void aktualizujStruktureBazyDanych();
        protected abstract void aktualizujWidokiWBazie();
        protected abstract List<string> utworzPoleceniaTworzaceTabele();
        protected abstract List<string> utworzPoleceniaTworzaceWidoki();
        protected abstract List<string> utworzPoleceniaTworzaceTrigery();
        protected abstract List<string> utworzPoleceniaKasujaceDane();
        protected abstract List<string> utworzPoleceniaWpisujaceDaneDomyslne();
        protected abstract void wykonajGdyBazaJestPusta();

        /// <summary>
        /// The abstract members are called from here, so derived overrides run before the derived
        /// constructor body has set any of its own fields.
        /// </summary>
        public BazowaBazaDanych(string connectionString, TypBazyDanych typBazy)
        {
            _baza = FabrykaBazDanych.UtworzInstancjeBazyDanych(connectionString, typBazy);
            otworzPolaczenieZBaza(connectionString);

            UtworzStruktureBazy();

            // The record count is taken before the null check, so the derived count runs even
            // without an instance. The hook itself needs both an empty database and an instance.
            if (BazaDanychJestPusta && _baza != null)
                wykonajGdyBazaJestPusta();
        }

        /// <summary>
        /// Returns an empty list for a null table or a missing column. DBNull cells are not null,
        /// so they add an empty string.
        /// </summary>
        protected List<string> PobierzKolumneZDataTable(DataTable dt, string nazwaKolumny)
        {
            List<string> lista = new List<string>();
            if (dt != null && dt.Columns.Contains(nazwaKolumny))
            {
                foreach (DataRow dr in dt.Rows)
                {
                    object obj = dr[nazwaKolumny];
                    if (obj != null)
                        lista.Add(obj.ToString());
                }
            }
            return lista;
        }

        public void UtworzStruktureBazy()
        {
            if (_baza != null)
            {
                try
                {
                    var zapytania = new List<string>();

                    //Tabele
                    zapytania.AddRange(utworzPoleceniaTworzaceTabele());
                    // Table commands run in their own call, before aktualizujStruktureBazyDanych,
                    // so the structure update works on tables that already exist.
                    _baza.WykonajPoleceniaWTransakcji(zapytania);

                    aktualizujStruktureBazyDanych();

                    //Widoki, triggery
                    zapytania.Clear();
                    // Views, triggers and default data go in one later batch, in that order.
                    zapytania.AddRange(utworzPoleceniaTworzaceWidoki());
                    zapytania.AddRange(utworzPoleceniaTworzaceTrigery());
                    zapytania.AddRange(utworzPoleceniaWpisujaceDaneDomyslne());
                    _baza.WykonajPoleceniaWTransakcji(zapytania);

                    aktualizujWidokiWBazie();
                }
                catch (Exception ex)
                {
                    // Any failure in either batch or hook is rethrown with the connection string,
                    // and the cause is kept as the inner exception.
                    throw new Exception("An error occurred creating the database structure." + Environment.NewLine
                                        + "ConnString: '" + _baza.ConnectionString + "'", ex);
                }
            }
        }

        public void WyczyscZawartoscBazyDanych()
        {
            List<string> zapytania = new List<string>();
            // The derived delete commands are built even when there is no instance, in which case
            // nothing is executed.
            zapytania.AddRange(utworzPoleceniaKasujaceDane());

            if (_baza != null)
            {
                try
                {
                    _baza.WykonajPoleceniaWTransakcji(zapytania);
                }
                catch (Exception ex)
                {
                    throw new Exception("An error occurred clearing the database structure." + Environment.NewLine
                                        + "ConnString: '" + _baza.ConnectionString + "'", ex);
                }
            }
        }

        //http://sqlite.org/lang_transaction.html
        //Można wykonać kilka zapytań w transakcji
        public void BeginTran()
        {
            if (_baza.LicznikZagniezdzonychTransakcji == 0)
            {
                //Ok - tylko w tedy wykonujemy BeginTransaction gdy nie ma aktywnej transakcji (dzięki temu nie wyrzuca wyjątku który mówi że zaczęto transakcje przed zakończeniem poprzedniej
                _baza.BeginTransaction();
            }
            _baza.LicznikZagniezdzonychTransakcji++;
            //Dodałem licznik, tylko pierwszy BeginTran oraz ostamni EndTran wywołuje na bazie BeginTransaction i CommitTransaction.
            //Bez tego jeżeli metoda wykonuje BeginTran oraz EndTran oraz wcześniej BeginTran było już wykonane to wtęty w polu już transaction jest uruchomiona poprzednia transakcja.
        }

        /// <summary>
        /// Example: BeginTran twice raises the counter 0→1→2. The first EndTran lowers it to 1. The
        /// second sees 1, commits and resets to 0.
        /// </summary>
        public void EndTran()
        {
            if (_baza.LicznikZagniezdzonychTransakcji == 1)
            {
                _baza.CommitTransaction();
                _baza.LicznikZagniezdzonychTransakcji = 0;
            }
            else
                _baza.LicznikZagniezdzonychTransakcji--;
        }

        public void CloseConnection()
        {
            _baza.CloseConnection();
        }

        #region ZwrocIloscElementow

        public int ZwrocIloscRekordowWTabeli(string nazwaTabeli, string warunek)
        {
            return _baza.IloscRekordowWTabeli(nazwaTabeli, warunek);
        }

        #endregion

        #region IDisposable Support

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The null assignment makes a second Dispose call do nothing. The connection is closed
        /// before the instance is disposed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing && _baza != null)
            {
                CloseConnection();
                _baza.Dispose();
                _baza = null;
            }
        }

        #endregion
    }
}

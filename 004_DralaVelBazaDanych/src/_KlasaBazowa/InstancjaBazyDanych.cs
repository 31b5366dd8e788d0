/*
 * Abstract base for database access over ADO.NET: subclasses supply the provider factory, a single
 * connection, the data adapter and the schema and CRUD operations, and this class runs text
 * queries, batches and scalars on that connection. Every query path joins the one transaction held
 * in dbTransaction, or starts its own when TrwaTransakcja is false. CommitTransaction and
 * RollBackTransaction close the connection and dispose the transaction, so each completed unit of
 * work leaves the connection closed until OpenConnection or BeginTransaction reopens it. Dispose
 * rolls back whatever is pending before disposing the connection.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System;

namespace DralaVel.BazaDanych._KlasaBazowa
{
    /// <summary>
    /// The dbConnection getter must return the same object on every call, because the transaction
    /// is begun on it, commands are created from it and its State is checked from one call to the
    /// next.
    /// </summary>
    public abstract class InstancjaBazyDanych : IDisposable
    {
        protected TypBazyDanych _typBazyDanych;
        /// <summary>
        /// połączenie do bazy danych
        /// </summary>
        protected string _connectionString;

        /// <summary>
        /// Only ZwrocWynikZapytania reads this counter: while it is above zero, that method leaves
        /// an active transaction uncommitted. Nothing in this class changes it.
        /// </summary>
        public int LicznikZagniezdzonychTransakcji = 0;

        protected abstract DbProviderFactory dbProviderFactory { get; }
        protected abstract DbConnection dbConnection { get; }

        /// <summary>
        /// Zwraca ilość rekordów, które spełniają dodaktkowy warunek w konkretnej tabeli
        /// </summary>
        /// <param name="nazwaTabeli">Tabela lub widok do przeszukania</param>
        /// <param name="warunek">np. {NazwaKolumny}='{Wartość}'</param>
        /// <returns></returns>
        public abstract int IloscRekordowWTabeli(string nazwaTabeli, string warunek = null);

        /// <summary>
        /// Zwraca nazwy wszystkich tabel w bazie
        /// </summary>
        public abstract List<string> PobierzNazwyTabelWBazie();

        /// <summary>
        /// Zwraca odpowiedni dbDataAdapter w zalezności od używanej bazy danych
        /// </summary>
        /// <param name="dbCommand"></param>
        protected abstract DbDataAdapter zwrocOdpowiedniDbDataAdapter(DbCommand dbCommand);

        /// <summary>
        /// Metoda zwracająca informacje o podanej tabeli
        /// </summary>
        /// <param name="nazwaTabeli"></param>
        public abstract InformacjeOTabeli PobierzInformacjeOTabeli(string nazwaTabeli);

        /// <summary>
        /// Metoda umożliwiająca zmianę typu danej kolumny w konkretnej tabeli na podany jako parametr typ
        /// </summary>
        /// <param name="nazwaTabeli"></param>
        /// <param name="nazwaKolumny"></param>
        /// <param name="nowyTypDanych"></param>
        public abstract void ZmienTypKolumnyWTabeli(string nazwaTabeli, string nazwaKolumny, string nowyTypDanych);

        /// <summary>
        /// Metoda pozwalająca na dodawanie nowego rekordu do istniejącej tablicy
        /// </summary>
        /// <param name="tabela"></param>
        /// <param name="parametry"></param>
        public abstract int DodajDoBazy(string tabela, IEnumerable<DbParameter> parametry);

        /// <summary>
        /// Metoda pozwalająca na zmodyfikowanie istniejących parametrów w rekordzie odpowiednio do przesłanych parametrów
        /// </summary>
        /// <param name="tabela"></param>
        /// <param name="parametry"></param>
        /// <param name="warunek"></param>
        public abstract int ZmienWBazie(string tabela, IEnumerable<DbParameter> parametry, DbParameter warunek);

        /// <summary>
        /// Metoda pozwalająca na usunięcie wszystkich rekordów odpowiadających parametrowi przekazanemu jako warunek lub wszystkich rekordów z danej tablicy w bazie
        /// </summary>
        /// <param name="tabela"></param>
        /// <param name="warunek"></param>
        public abstract int UsunZBazy(string tabela, DbParameter warunek);

        /// <summary>
        /// Metoda sprawdzająca czy w bazie danych istnieje tabela o nazwie przekazanej jako parametr
        /// </summary>
        /// <param name="tabela"></param>
        public abstract bool IstniejeTabela(string tabela);

        /// <summary>
        /// Metoda sprawdzająca czy w przekazanej tabeli istnieje kolumna o nazwie określonej jako parametr
        /// </summary>
        /// <param name="tabela"></param>
        /// <param name="kolumna"></param>
        public abstract bool IstniejeKolumnaWTabeli(string tabela, string kolumna);

        /// <summary>
        /// Metoda sprawdzająca czy w przekazanym widoku istnieje kolumna o nazwie określonej jako parametr
        /// </summary>
        /// <param name="widok"></param>
        /// <param name="kolumna"></param>
        public abstract bool IstniejeKolumnaWWidoku(string widok, string kolumna);
        
        /// <summary>
        /// połączenie do bazy
        /// </summary>
        public string ConnectionString
        {
            get { return _connectionString; }
        }

        /// <summary>
        /// Commands come from the shared connection but do not join a transaction by themselves;
        /// each caller assigns dbTransaction to them.
        /// </summary>
        protected DbCommand  createCommand()
        {
            return dbConnection.CreateCommand();
        }

        /// <summary>
        /// odniesienie do uruchomionej transakcji
        /// </summary>
        public DbTransaction dbTransaction { get; set; }

        protected InstancjaBazyDanych(string connectionString, TypBazyDanych typBazyDanych)
        {
            _connectionString = connectionString;
            _typBazyDanych = typBazyDanych;
        }

        /// <summary>
        /// otwiera połączenie
        /// </summary>
        public void OpenConnection()
        {
            // Open is skipped when the connection is already open, so every command path can call
            // this without disturbing a running transaction.
            if (dbConnection.State != ConnectionState.Open)
                dbConnection.Open();
        }

        private bool _TrwaTransakcja = false;
        public bool TrwaTransakcja
        {
            get { return _TrwaTransakcja; }
        }

        /// <summary>
        /// Rozpoczyna transakcję
        /// </summary>
        /// <returns></returns>
        public bool BeginTransaction()
        {
            // The flag is set before the null check, so with no connection the method returns
            // false while TrwaTransakcja still reports true.
            _TrwaTransakcja = true;
            if (dbConnection != null)
            {
                OpenConnection();
                // Commands pick up this transaction through the dbTransaction property, which the
                // later Commit or Rollback also uses.
                dbTransaction = dbConnection.BeginTransaction();
                return true;
            }
            return false;
        }

        /// <summary>
        /// anuluje transakcję
        /// </summary>
        /// <returns></returns>
        public bool RollBackTransaction()
        {
            // The flag is cleared even when nothing is rolled back; false means there was no
            // connection, it was not open, or no transaction was stored.
            _TrwaTransakcja = false;
            if (dbConnection != null && dbConnection.State == ConnectionState.Open && dbTransaction != null)
            {
                dbTransaction.Rollback();
                dbConnection.Close();
                // The connection is closed before the transaction is disposed, and dbTransaction
                // keeps pointing at the disposed object until the next BeginTransaction replaces
                // it.
                dbTransaction.Dispose();
                return true;
            }
            return false;
        }

        /// <summary>
        /// zatwierdza transakcję
        /// </summary>
        /// <returns></returns>
        public bool CommitTransaction()
        {
            // Same guard and closing order as RollBackTransaction, except that pending work is
            // committed.
            _TrwaTransakcja = false;
            if (dbConnection != null && dbConnection.State == ConnectionState.Open && dbTransaction != null)
            {
                dbTransaction.Commit();
                dbConnection.Close();
                dbTransaction.Dispose();

                return true;
            }
            return false;
        }

        /// <summary>
        /// zamyka połączenie
        /// </summary>
        public void CloseConnection()
        {
            // Neither Commit nor Rollback is called here; the connection is closed and the stored
            // transaction disposed, and nothing is disposed when the connection was already
            // closed.
            _TrwaTransakcja = false;
            if (dbConnection != null && dbConnection.State != ConnectionState.Closed)
            {
                dbConnection.Close();
                dbTransaction?.Dispose();
            }
        }
        #region IDisposable Member

        /// <summary>
        /// zwalnia pamięć
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// zwalnia pamięć
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing && dbConnection != null)
            {
                // Any pending transaction is rolled back first, which also closes the connection;
                // when nothing is pending it just returns false and the explicit Close below
                // handles the rest.
                RollBackTransaction();
                if (dbConnection.State != ConnectionState.Closed)
                    dbConnection.Close();
                dbConnection.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Metoda pozwalająca na pobranie ilości rekordów w każdej z tablic w bazie
        /// </summary>
        public Dictionary<string, int> IloscRekordowWTabelach()
        {
            // Table names are keys, and the indexer assignment means a repeated name overwrites
            // its earlier count instead of throwing. A null or empty list of names yields an empty
            // dictionary.
            Dictionary<string, int> dane = new Dictionary<string, int>();

            var nazwytabel = PobierzNazwyTabelWBazie();
            if (nazwytabel != null && nazwytabel.Count > 0)
            {
                foreach (var nazwaTabeli in nazwytabel)
                {
                    // Each table is counted with a separate query and no condition.
                    dane[nazwaTabeli] = IloscRekordowWTabeli(nazwaTabeli);
                }
            }

            return dane;
        }

        protected string pobierzNazweTabeliZZapytania(string zapytanie)
        {
            // Blank input gives an empty name; input without "from" is returned whole, so a bare
            // table name passes through unchanged.
            if (String.IsNullOrWhiteSpace(zapytanie)) return String.Empty;
            if(zapytanie.ToLower().Contains("from"))
            {
                // The text after the first "from" is split on commas, quotes, backslashes and
                // spaces, and the first non-empty token is taken. For example, SELECT * FROM
                // "Klienci" WHERE 1=1 leaves  "Klienci" WHERE 1=1, which splits into Klienci,
                // WHERE, 1=1, so Klienci is returned.
                return zapytanie.Substring(zapytanie.ToLower().IndexOf("from") + "from".Length).Split(new char[] { ',', '"', '\\', ' ' }, StringSplitOptions.RemoveEmptyEntries).First();
            }
            return zapytanie;
        }

        /// <summary>
        /// metoda zwraca wynik zapytania
        /// </summary>
        public DataTable ZwrocWynikZapytania(string zapytanie, IEnumerable<DbParameter> parametry = null)
        {
            try
            {
                // A transaction is started only when none is active, so a call made inside the
                // caller's transaction joins it.
                if (!TrwaTransakcja)
                    BeginTransaction();

                using (DbCommand dbCommand = createCommand())
                {
                    OpenConnection();
                    // Assigning the current transaction is required because many ADO.NET providers
                    // reject a command on a connection that has a pending transaction unless that
                    // transaction is set on it.
                    dbCommand.Transaction = dbTransaction;
                    dbCommand.CommandText = zapytanie;
                    dbCommand.CommandType = CommandType.Text;

                    if (parametry != null) foreach (DbParameter parameter in parametry) dbCommand.Parameters.Add(parameter);

                    try
                    {
                        DbDataAdapter dataAdapter = zwrocOdpowiedniDbDataAdapter(dbCommand);
                        // The DataTable is named after the table found in the query text, so
                        // results of PobierzZawartoscTabeli carry the table name.
                        DataTable dtbl = new DataTable(pobierzNazweTabeliZZapytania(zapytanie));
                        dataAdapter.Fill(dtbl);

                        // This commits any active transaction whenever the counter is zero,
                        // including one the caller began; a caller that wants to keep its
                        // transaction open across this call must raise
                        // LicznikZagniezdzonychTransakcji above zero first.
                        if (TrwaTransakcja && LicznikZagniezdzonychTransakcji == 0)
                            CommitTransaction();

                        return dtbl;
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the adapter or in Fill rolls back the current
                        // transaction, whoever started it, and is then rethrown with a dump of the
                        // transaction and connection state.
                        RollBackTransaction();
                        var sb = new System.Text.StringBuilder();
                        sb.AppendLine($"Transaction={TrwaTransakcja}");
                        sb.AppendLine($"TransactionCount={LicznikZagniezdzonychTransakcji}");
                        sb.AppendLine($"DbProviderFactory={dbProviderFactory}");
                        sb.AppendLine($"DbCommand={dbCommand}, CommandText='{dbCommand.CommandText}'");
                        sb.AppendLine($"DbTransaction={dbTransaction}");
                        // Rollback closes the connection when a transaction was active, so State
                        // is usually Closed here and ServerVersion is read only on an open
                        // connection, as providers require.
                        sb.AppendLine($"DbConnection={dbConnection}, State='{dbConnection.State}', ServerVersion='{(dbConnection.State == ConnectionState.Open ? dbConnection.ServerVersion : String.Empty)}'");

                        throw new Exception(sb.ToString(), ex);
                    }
                }
                
            }
            catch (Exception ex)
            {
                // Every failure, including one from BeginTransaction, reaches the caller as an
                // exception with the message ZwrocWynikZapytania; the state dump is its
                // InnerException.
                throw new Exception("ZwrocWynikZapytania", ex);
            }
        }

        /// <summary>
        /// metoda zwraca zawartość przekazanej tabeli
        /// </summary>
        public DataTable PobierzZawartoscTabeli(string nazwaTabeli, string warunek = null, string orderBy = null)
        {
            // The table name is wrapped in double quotes with embedded quotes doubled, so My"Tab
            // becomes "My""Tab". An empty condition becomes 1=1 so the WHERE clause stays valid,
            // and warunek is inserted as given. orderBy is appended as is after trimming, so it
            // must carry its own ORDER BY keyword.
            string query = string.Format("SELECT * FROM \"{0}\" WHERE {1}", nazwaTabeli?.Replace("\"", "\"\""), string.IsNullOrEmpty(warunek) ? "1=1" : warunek);
            if (!String.IsNullOrWhiteSpace(orderBy))
                query += " " + orderBy.Trim();
            return ZwrocWynikZapytania(query);
        }

        public DataTable PobierzZawartoscKolumnyZTabeli(string nazwaKolumny, string nazwaTabeli, string warunek = null, string orderBy = null, bool distinct = true)
        {
            // With distinct=false the keyword is an empty string, leaving a harmless double space.
            // For example, column Miasto from Klienci with no condition gives SELECT DISTINCT
            // "Miasto" FROM "Klienci" WHERE 1=1.
            string query = string.Format("SELECT {0} \"{1}\" FROM \"{2}\" WHERE {3}", distinct ? "DISTINCT" : "", nazwaKolumny?.Replace("\"", "\"\""), nazwaTabeli?.Replace("\"", "\"\""), string.IsNullOrEmpty(warunek) ? "1=1" : warunek);
            if (!String.IsNullOrWhiteSpace(orderBy))
                query += " " + orderBy.Trim();
            return ZwrocWynikZapytania(query);
        }

        /// <summary>
        /// Wykonuje wszystkie przekazane polecenia w ramach jednej transakcji
        /// </summary>
        /// <param name="listaPolecen"></param>
        /// <param name="parametry"></param>
        public void WykonajPoleceniaWTransakcji(IEnumerable<string> listaPolecen, IEnumerable<DbParameter> parametry = null)
        {
            // A null or empty list returns before the connection is opened.
            if (listaPolecen == null || !listaPolecen.Any()) return;

            OpenConnection();
            // Records whether this call owns the transaction: only then is it committed here, and
            // a caller's transaction is left open for the caller to finish.
            bool wlasnaTransakcja = !TrwaTransakcja;
            if (wlasnaTransakcja)
                BeginTransaction();

            string commandText = String.Empty; // ze względów diagnostycznych, żeby wiedzieć które polecenie się nie powiodło

            try
            {
                using (var dbCommand = createCommand())
                {
                    dbCommand.Transaction = dbTransaction;
                    // Null and empty entries are skipped, so they never reach the database.
                    foreach (var polecenie in listaPolecen.Where(w=> !String.IsNullOrEmpty(w)))
                    {
                        commandText = polecenie;
                        dbCommand.CommandText = polecenie;
                        // The parameter collection is cleared and the same full set added before
                        // every statement, so each statement receives all parameters whether or
                        // not it uses them.
                        dbCommand.Parameters.Clear();
                        if (parametry != null) foreach (var parametr in parametry) dbCommand.Parameters.Add(parametr);
                        dbCommand.ExecuteNonQuery();
                    }
                }
                if (wlasnaTransakcja)
                    CommitTransaction();
            }
            catch (Exception ex)
            {
                // The rollback applies even to a transaction the caller started. The message
                // carries the last command text assigned, which stays empty if the failure came
                // before the first statement.
                RollBackTransaction();
                throw new Exception("WykonajPoleceniaWTransakcji\nCommandText: " + commandText, ex);
            }
        }

        public void WykonajPolecenieWTransakcji(string polecenie, IEnumerable<DbParameter> parametry = null)
        {
            // A null or empty command returns early, matching the filter inside
            // WykonajPoleceniaWTransakcji.
            if (String.IsNullOrEmpty(polecenie)) return;
            WykonajPoleceniaWTransakcji(new List<string> { polecenie }, parametry);
        }

        public InformacjeOKolumnie ZwrocInformacjeOKolumnie(string nazwaTabeli, string nazwaKolumny)
        {
            var dbInfo = PobierzInformacjeOTabeli(nazwaTabeli);
            // The column name match is exact and case-sensitive, and null is returned when no
            // column matches.
            var column = dbInfo.Kolumny.FirstOrDefault(f => f.ColumnName == nazwaKolumny);
            return column;
        }

        /// <summary>
        /// metoda zwraca wynik operacji (skalar)
        /// </summary>
        public object ExecuteScalar(string zapytanie, IEnumerable<DbParameter> parametry = null)
        {
            // Ownership works as in WykonajPoleceniaWTransakcji: a caller's transaction is joined,
            // not committed, and LicznikZagniezdzonychTransakcji plays no part.
            bool wlasnaTransakcja = !TrwaTransakcja;
            if (wlasnaTransakcja)
                BeginTransaction();

            using (DbCommand dbCommand = createCommand())
            {
                try
                {
                    OpenConnection();
                    dbCommand.Transaction = dbTransaction;
                    dbCommand.CommandText = zapytanie;
                    dbCommand.CommandType = CommandType.Text;

                    if (parametry != null) foreach (DbParameter parameter in parametry) dbCommand.Parameters.Add(parameter);

                    try
                    {
                        // ExecuteScalar returns the first column of the first row, null when there
                        // are no rows and DBNull.Value for an SQL NULL.
                        var wynik = dbCommand.ExecuteScalar();
                        if (wlasnaTransakcja)
                            CommitTransaction();
                        return wynik;
                    }
                    catch (Exception ex)
                    {
                        // Rollback happens before rethrowing; the inner message holds the query
                        // text, and the outer catch wraps it again under ExecuteScalar.
                        RollBackTransaction();
                        throw new Exception("CommandText: " + zapytanie, ex);
                    }

                }
                catch (Exception ex)
                {
                    throw new Exception("ExecuteScalar", ex);
                }
            }
        }
    }
}

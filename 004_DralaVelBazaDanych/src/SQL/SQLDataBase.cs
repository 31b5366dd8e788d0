/*
 * Implements the SQL Server variant of InstancjaBazyDanych on System.Data.SqlClient. The provider
 * factory and the connection are created on first use and then cached. Each data change opens the
 * connection, starts a transaction if none is active, builds SQL from the parameter names and
 * commits only when no nesting is counted. A failure rolls back and is rethrown with the SQL text
 * as its message. Row counting, table listing, column type changes and the existence checks throw
 * NotSupportedException.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;

namespace DralaVel.BazaDanych.SQL
{
    public class SQLDataBase : InstancjaBazyDanych
    {
        /// <summary>
        /// Both fields are filled on the first access to their property and reused after that.
        /// </summary>
        private DbProviderFactory _SQLFactory = null;
        private SqlConnection _SQLConnection = null;

        public SQLDataBase(string connectionString)
            : base(connectionString, TypBazyDanych.SQL)
        {
        }

        #region właściwości wymagane do wykonywania operacji na bazie danych

        #region dbProviderFactory
        protected override DbProviderFactory dbProviderFactory
        {
            get
            {
                if (_SQLFactory == null)
                {
                    // The factory is looked up by the text that GetEnumDescription returns for the
                    // database type.
                    _SQLFactory = DbProviderFactories.GetFactory(_typBazyDanych.GetEnumDescription());
                }
                return _SQLFactory;
            }
        }
        #endregion

        #region dbConnection
        protected override DbConnection dbConnection
        {
            get
            {
                if (_SQLConnection == null)
                {
                    // The connection is only constructed here, not opened; later accesses return
                    // this same object.
                    _SQLConnection = new SqlConnection(_connectionString);
                }
                return _SQLConnection;
            }
        }
        #endregion

        #endregion       

        #region public override int IloscRekordowWTabeli(string nazwaTabeli, string warunek = null)

        /// <summary>
        /// Throws NotSupportedException on every call.
        /// </summary>
        public override int IloscRekordowWTabeli(string nazwaTabeli, string warunek = null)
        {
            throw new NotSupportedException();
        }

        #endregion

        #region public override List<string> PobierzNazwyTabelWBazie()

        public override List<string> PobierzNazwyTabelWBazie()
        {
            throw new NotSupportedException();
        }

        #endregion

        #region protected override DbDataAdapter zwrocOdpowiedniDbDataAdapter(DbCommand dbCommand)

        protected override DbDataAdapter zwrocOdpowiedniDbDataAdapter(DbCommand dbCommand)
        {
            // The cast expects a SqlCommand; any other DbCommand throws InvalidCastException.
            return new SqlDataAdapter((SqlCommand)dbCommand);
        }
        #endregion

        #region private DataTable pobierzInformacjeOTabeli(string nazwaTabeli)

        /// <summary>
        /// Reads column metadata by running SELECT * with CommandBehavior.SchemaOnly, so no rows
        /// are fetched. It returns the reader's schema table, which has one row per column. Any
        /// exception yields null instead of propagating, and PobierzInformacjeOTabeli treats that
        /// as no column data.
        /// </summary>
        private DataTable pobierzInformacjeOTabeli(string nazwaTabeli)
        {
            if (!TrwaTransakcja)
            {
                BeginTransaction();
            }

            try
            {
                DataTable wynik = null;

                using (DbCommand command = createCommand())
                {
                    command.Transaction = dbTransaction;
                    // The name is wrapped in brackets with each ] doubled, so a]b becomes [a]]b];
                    // a null name becomes [].
                    command.CommandText = string.Format("SELECT * FROM [{0}];", (nazwaTabeli ?? string.Empty).Replace("]", "]]"));
                    command.CommandType = CommandType.Text;

                    using (var reader = command.ExecuteReader(CommandBehavior.SchemaOnly))
                    {
                        wynik = reader.GetSchemaTable();
                    }
                }

                // Commits only when a transaction is active and LicznikZagniezdzonychTransakcji is
                // zero; otherwise the transaction stays open.
                if (TrwaTransakcja && LicznikZagniezdzonychTransakcji == 0)
                {
                    CommitTransaction();
                }
                return wynik;
            }


            catch
            {
                return null;
            }
        }
        #endregion

        #region public override InformacjeOTabeli PobierzInformacjeOTabeli(string nazwaTabeli)

        /// <summary>
        /// Always returns an object with Nazwa set; Kolumny is filled from the schema table, or
        /// stays null when the table could not be read.
        /// </summary>
        public override InformacjeOTabeli PobierzInformacjeOTabeli(string nazwaTabeli)
        {
            InformacjeOTabeli wynik = new InformacjeOTabeli() { Nazwa = nazwaTabeli };

            DataTable informacjaOTabeli = pobierzInformacjeOTabeli(nazwaTabeli);

            if (informacjaOTabeli != null)
            {
                // Each schema row becomes one InformacjeOKolumnie. Ordinal, size and provider type
                // go through Convert.ToInt32, so any numeric storage type converts.
                // NumericPrecision and NumericScale turn DBNull into null. DefaultValue and
                // CollationType are read only when the schema table has those columns, because
                // Field<T> on a missing column would throw. ProviderSpecificDataType keeps the
                // type's name, or null.
                wynik.Kolumny = informacjaOTabeli.AsEnumerable().Select(

              c => new InformacjeOKolumnie()
              {
                  ColumnName = c.Field<string>("ColumnName"),
                  ColumnOrdinal = Convert.ToInt32(c["ColumnOrdinal"]),
                  ColumnSize = Convert.ToInt32(c["ColumnSize"]),

                  NumericPrecision = !Convert.IsDBNull(c["NumericPrecision"]) ? Convert.ToInt32(c["NumericPrecision"]) : (int?)null,
                  NumericScale = !Convert.IsDBNull(c["NumericScale"]) ? Convert.ToInt32(c["NumericScale"]) : (int?)null,

                  IsUnique = c.Field<bool>("IsUnique"),
                  IsKey = c.Field<bool>("IsKey"),
                  BaseServerName = c.Field<string>("BaseServerName"),
                  BaseCatalogName = c.Field<string>("BaseCatalogName"),
                  BaseColumnName = c.Field<string>("BaseColumnName"),
                  BaseSchemaName = c.Field<string>("BaseSchemaName"),

                  BaseTableName = c.Field<string>("BaseTableName"),
                  DataType = c.Field<Type>("DataType"),
                  AllowDBNull = c.Field<bool>("AllowDBNull"),
                  ProviderType = Convert.ToInt32(c["ProviderType"]),
                  IsAliased = c.Field<bool>("IsAliased"),
                  IsExpression = c.Field<bool>("IsExpression"),
                  IsAutoIncrement = c.Field<bool>("IsAutoIncrement"),
                  IsRowVersion = c.Field<bool>("IsRowVersion"),
                  IsHidden = c.Field<bool>("IsHidden"),
                  IsLong = c.Field<bool>("IsLong"),
                  IsReadOnly = c.Field<bool>("IsReadOnly"),
                  ProviderSpecificDataType = c.Field<Type>("ProviderSpecificDataType") != null ? c.Field<Type>("ProviderSpecificDataType").ToString() : null,
                  DefaultValue = c.Table.Columns.Contains("DefaultValue") ? c.Field<string>("DefaultValue") : null,
                  DataTypeName = c.Field<string>("DataTypeName"),
                  CollationType = c.Table.Columns.Contains("CollationType") ? c.Field<string>("CollationType") : null,
              }).ToList();
            }

            return wynik;
        }
        #endregion

        /// <summary>
        /// Throws NotSupportedException on every call.
        /// </summary>
        public override void ZmienTypKolumnyWTabeli(string nazwaTabeli, string nazwaKolumny, string nowyTypDanych)
        {
            throw new NotSupportedException();
        }

        #region public override int DodajDoBazy(string tabela, IEnumerable<DbParameter> parametry)

        public override int DodajDoBazy(string tabela, IEnumerable<DbParameter> parametry)
        {
            int rowsAffected = -1;
            // The connection is opened before a transaction can be started on it.
            OpenConnection();
            if (!TrwaTransakcja)
            {
                BeginTransaction();
            }

            string query = string.Format("INSERT INTO {0} ({1}) VALUES({2});  SELECT SCOPE_IDENTITY();",
                    tabela,
                    string.Join(",", parametry.Cast<SqlParameter>().Select(p => p.ParameterName.Replace("@", ""))),
                    string.Join(",", parametry.Cast<SqlParameter>().Select(p => p.ParameterName)));
            try
            {
                using (DbCommand command = createCommand())
                {
                    command.Transaction = dbTransaction;
                    // Every parameter must be a SqlParameter; Cast throws InvalidCastException
                    // otherwise.
                    command.Parameters.AddRange(parametry.Cast<SqlParameter>().ToArray());
                    command.CommandText = query;
                    object nowyIdentyfikator = command.ExecuteScalar();
                    // SCOPE_IDENTITY gives NULL when the table has no identity column, and that
                    // maps to -1; any other value becomes an int.
                    rowsAffected = (nowyIdentyfikator == null || Convert.IsDBNull(nowyIdentyfikator)) ? -1 : Convert.ToInt32(nowyIdentyfikator);
                }
                if (TrwaTransakcja && LicznikZagniezdzonychTransakcji == 0)
                {
                    CommitTransaction();
                }
            }
            catch (Exception e)
            {
                // The rollback runs before the rethrow; the new exception's message is the SQL
                // text, and the original error is its inner exception.
                RollBackTransaction();
                throw new Exception(query, e);
            }
            return rowsAffected;
        }
        #endregion

        #region public override int ZmienWBazie(string tabela, IEnumerable<DbParameter> parametry, DbParameter warunek)

        public override int ZmienWBazie(string tabela, IEnumerable<DbParameter> parametry, DbParameter warunek)
        {
            int rowsAffected = -1;
            OpenConnection();
            if (!TrwaTransakcja)
            {
                BeginTransaction();
            }

            string query = string.Format("UPDATE {0} SET {1} WHERE {2}",
                    tabela,
                    string.Join(",", parametry.Cast<SqlParameter>().Select(p => string.Format("{0}={1}", p.ParameterName.Replace("@", ""), p.ParameterName))),
                    string.Format("{0}={1}", (warunek as SqlParameter).ParameterName.Replace("@", ""), (warunek as SqlParameter).ParameterName));
            try
            {
                using (DbCommand command = createCommand())
                {
                    command.Transaction = dbTransaction;
                    command.Parameters.AddRange(parametry.Cast<SqlParameter>().ToArray());
                    command.Parameters.Add(warunek as SqlParameter);
                    command.CommandText = query;
                    command.ExecuteNonQuery();
                }
                if (TrwaTransakcja && LicznikZagniezdzonychTransakcji == 0)
                {
                    CommitTransaction();
                }

                return rowsAffected;
            }
            catch (Exception e)
            {
                RollBackTransaction();
                throw new Exception(query, e);
            }
        }
        #endregion

        #region public override int UsunZBazy(string tabela, DbParameter warunek)

        public override int UsunZBazy(string tabela, DbParameter warunek)
        {
            int rowsAffected = -1;
            OpenConnection();
            if (!TrwaTransakcja)
            {
                BeginTransaction();
            }

            string query = string.Format("DELETE FROM {0} WHERE {1}",
            tabela,
            string.Format("{0}={1}", (warunek as SqlParameter).ParameterName.Replace("@", ""), (warunek as SqlParameter).ParameterName));
            try
            {
                using (DbCommand command = createCommand())
                {
                    command.Transaction = dbTransaction;                    
                    command.Parameters.Add(warunek as SqlParameter);
                    command.CommandText = query;
                    rowsAffected = command.ExecuteNonQuery();
                }
                if (TrwaTransakcja && LicznikZagniezdzonychTransakcji == 0)
                {
                    CommitTransaction();
                }
                return rowsAffected;
            }
            catch (Exception e)
            {
                RollBackTransaction();
                throw new Exception(query, e);
            }
        }
        #endregion

        #region public override bool IstniejeKolumnaWTabeli(string tabela, string kolumna)

        /// <summary>
        /// Throws NotSupportedException on every call, as do the view and table checks below.
        /// </summary>
        public override bool IstniejeKolumnaWTabeli(string tabela, string kolumna)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region public override bool IstniejeKolumnaWWidoku(string widok, string kolumna)

        public override bool IstniejeKolumnaWWidoku(string widok, string kolumna)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region public override bool IstniejeTabela(string tabela)

        public override bool IstniejeTabela(string tabela)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}

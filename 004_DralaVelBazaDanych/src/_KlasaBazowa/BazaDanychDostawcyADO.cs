/*
 * Runs database work through the ADO.NET provider whose invariant name is the TypBazyDanych
 * description; the factory and one connection are created on first use and then reused. Schema
 * reads go through that connection. INSERT, UPDATE and DELETE texts are built from parameter names
 * and handed to wykonaj, which either joins a running transaction or opens, commits and on failure
 * rolls back its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.BazaDanych._KlasaBazowa
{
    /// <summary>
    /// Baza danych obsługiwana przez dostawcę ADO.NET zarejestrowanego pod niezmienną nazwą
    /// z opisu TypBazyDanych: połączenie, polecenia i adapter tworzy fabryka tego dostawcy.
    /// Pracuje wtedy, gdy dostawca jest zainstalowany na komputerze.
    /// </summary>
    public abstract class BazaDanychDostawcyADO : InstancjaBazyDanych
    {
        private DbProviderFactory _fabryka;
        private DbConnection _polaczenie;

        protected BazaDanychDostawcyADO(string connectionString, TypBazyDanych typBazyDanych)
            : base(connectionString, typBazyDanych)
        {
        }

        protected override DbProviderFactory dbProviderFactory
        {
            // GetFactory throws when no provider is registered under that name; nothing is cached
            // in that case, so the next read tries again.
            get { return _fabryka ?? (_fabryka = DbProviderFactories.GetFactory(_typBazyDanych.GetEnumDescription())); }
        }

        protected override DbConnection dbConnection
        {
            get
            {
                if (_polaczenie == null)
                {
                    // Created here but not opened, which is left to OpenConnection; the connection
                    // string is read only this once.
                    _polaczenie = dbProviderFactory.CreateConnection();
                    _polaczenie.ConnectionString = _connectionString;
                }
                return _polaczenie;
            }
        }

        protected override DbDataAdapter zwrocOdpowiedniDbDataAdapter(DbCommand dbCommand)
        {
            // A new adapter on every call, with the given command as its SelectCommand.
            var adapter = dbProviderFactory.CreateDataAdapter();
            adapter.SelectCommand = dbCommand;
            return adapter;
        }

        public override int IloscRekordowWTabeli(string nazwaTabeli, string warunek = null)
        {
            // A blank table name gives 0 without a query.
            if (string.IsNullOrWhiteSpace(nazwaTabeli))
                return 0;

            // The condition is appended verbatim: ("Konta", "Id > 5") gives SELECT COUNT(*) FROM
            // Konta WHERE Id > 5, and a null or empty condition counts every row.
            var zapytanie = "SELECT COUNT(*) FROM " + nazwaTabeli + (string.IsNullOrEmpty(warunek) ? string.Empty : " WHERE " + warunek);
            // Convert.ToInt32 accepts whichever numeric type the provider returns and throws
            // OverflowException above int.MaxValue.
            return Convert.ToInt32(ExecuteScalar(zapytanie));
        }

        public override List<string> PobierzNazwyTabelWBazie()
        {
            OpenConnection();
            return dbConnection.GetSchema("Tables").Rows.Cast<DataRow>().Select(r => r["TABLE_NAME"].ToString()).ToList();
        }

        public override InformacjeOTabeli PobierzInformacjeOTabeli(string nazwaTabeli)
        {
            try
            {
                OpenConnection();
                using (var command = createCommand())
                {
                    // The command runs on the shared connection, so it is bound to the current
                    // transaction, if one exists.
                    command.Transaction = dbTransaction;
                    command.CommandText = "SELECT * FROM " + nazwaTabeli;

                    // SchemaOnly returns column metadata without reading any rows; KeyInfo asks
                    // the provider to fill IsKey.
                    using (var reader = command.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
                    {
                        var schemat = reader.GetSchemaTable();
                        // A metadata value that is not a bool, such as DBNull, counts as nullable
                        // for AllowDBNull and as not a key for IsKey.
                        return new InformacjeOTabeli
                        {
                            Nazwa = nazwaTabeli,
                            Kolumny = schemat.Rows.Cast<DataRow>().Select(c => new InformacjeOKolumnie
                            {
                                ColumnName = c["ColumnName"].ToString(),
                                ColumnOrdinal = Convert.ToInt32(c["ColumnOrdinal"]),
                                AllowDBNull = !(c["AllowDBNull"] is bool) || (bool)c["AllowDBNull"],
                                IsKey = c["IsKey"] is bool && (bool)c["IsKey"],
                                DataTypeName = (c["DataType"] as Type)?.Name,
                            }).ToList()
                        };
                    }
                }
            }
            catch
            {
                // Any failure, including a table that does not exist, yields null, which
                // IstniejeKolumnaWTabeli turns into false.
                return null;
            }
        }

        public override void ZmienTypKolumnyWTabeli(string nazwaTabeli, string nazwaKolumny, string nowyTypDanych)
        {
            WykonajPolecenieWTransakcji(string.Format("ALTER TABLE {0} ALTER COLUMN {1} {2}", nazwaTabeli, nazwaKolumny, nowyTypDanych));
        }

        public override int DodajDoBazy(string tabela, IEnumerable<DbParameter> parametry)
        {
            var lista = parametry.ToList();
            // Column names are parameter names with the leading '@' removed: @Nazwa and @Kwota
            // give INSERT INTO T (Nazwa,Kwota) VALUES (@Nazwa,@Kwota).
            return wykonaj(string.Format("INSERT INTO {0} ({1}) VALUES ({2})", tabela,
                string.Join(",", lista.Select(p => p.ParameterName.TrimStart('@'))),
                string.Join(",", lista.Select(p => p.ParameterName))), lista);
        }

        public override int ZmienWBazie(string tabela, IEnumerable<DbParameter> parametry, DbParameter warunek)
        {
            var lista = parametry.ToList();
            var polecenie = string.Format("UPDATE {0} SET {1} WHERE {2}={3}", tabela,
                string.Join(",", lista.Select(p => p.ParameterName.TrimStart('@') + "=" + p.ParameterName)),
                warunek.ParameterName.TrimStart('@'), warunek.ParameterName);
            // The condition is added after the SET text is built, so it appears only in WHERE:
            // @Kwota with condition @Id gives UPDATE T SET Kwota=@Kwota WHERE Id=@Id.
            lista.Add(warunek);
            return wykonaj(polecenie, lista);
        }

        public override int UsunZBazy(string tabela, DbParameter warunek)
        {
            if (warunek == null)
                return wykonaj("DELETE FROM " + tabela, new DbParameter[0]);

            return wykonaj(string.Format("DELETE FROM {0} WHERE {1}={2}", tabela, warunek.ParameterName.TrimStart('@'), warunek.ParameterName), new[] { warunek });
        }

        public override bool IstniejeTabela(string tabela)
        {
            return PobierzNazwyTabelWBazie().Any(t => string.Equals(t, tabela, StringComparison.OrdinalIgnoreCase));
        }

        public override bool IstniejeKolumnaWTabeli(string tabela, string kolumna)
        {
            // A null schema or null column list gives false, because only an exact true passes the
            // comparison.
            return PobierzInformacjeOTabeli(tabela)?.Kolumny?.Any(k => string.Equals(k.ColumnName, kolumna, StringComparison.OrdinalIgnoreCase)) == true;
        }

        public override bool IstniejeKolumnaWWidoku(string widok, string kolumna)
        {
            return IstniejeKolumnaWTabeli(widok, kolumna);
        }

        /// <summary>
        /// Wykonuje polecenie w transakcji (otwartej tu, gdy żadna nie trwa); zwraca liczbę zmienionych rekordów.
        /// </summary>
        private int wykonaj(string polecenie, IEnumerable<DbParameter> parametry)
        {
            // Short-circuit evaluation means BeginTransaction is not called while a transaction is
            // running; this call owns a transaction only if it started one and BeginTransaction
            // returned true.
            var wlasnaTransakcja = !TrwaTransakcja && BeginTransaction();
            try
            {
                using (var command = createCommand())
                {
                    command.Transaction = dbTransaction;
                    command.CommandText = polecenie;
                    command.Parameters.AddRange(parametry.ToArray());
                    var wynik = command.ExecuteNonQuery();
                    // Detaches the parameters so the same DbParameter objects can later be added
                    // to another command.
                    command.Parameters.Clear();

                    if (wlasnaTransakcja)
                        CommitTransaction();
                    return wynik;
                }
            }
            catch
            {
                // Only a transaction started here is rolled back; an outer one is left to its
                // owner, and the exception is rethrown in both cases.
                if (wlasnaTransakcja)
                    RollBackTransaction();
                throw;
            }
        }
    }
}

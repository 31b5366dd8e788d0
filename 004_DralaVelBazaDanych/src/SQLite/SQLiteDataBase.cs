using System;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;															// potrzebne do obsługi generic collections
using System.Data.SQLite;
using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.BazaDanych.SQLite
{
	/// <summary>
	/// SQLite implementation of the shared database base class; one instance holds one connection
	/// that all its queries reuse.
	/// </summary>
	public class SQLiteDataBase : InstancjaBazyDanych
	{
		#region private fields

		private SQLiteFactory _SQLiteFactory = SQLiteFactory.Instance;
		private SQLiteConnection _SQLiteConnection;

		#endregion

		#region constructor

		public SQLiteDataBase(string connectionString)
			: base(connectionString, TypBazyDanych.SQLite)
		{
		}

		#endregion

		#region protected implements

		protected override DbProviderFactory dbProviderFactory { get { return _SQLiteFactory as DbProviderFactory; } }

		protected override DbConnection dbConnection
		{
			get
			{
				// Created once on first use and reused afterwards; FailIfMissing=false makes
				// SQLite create a missing database file instead of failing.
				if (_SQLiteConnection == null)
					_SQLiteConnection = new SQLiteConnection(string.Format("Data Source={0};Pooling=true;FailIfMissing=false", _connectionString));
				return _SQLiteConnection;
			}
		}

		#endregion

		/// <summary>
		/// Zwraca ilosc rekordow w tabeli SQLite.
		/// Mozliwe jest użycie warunku where
		/// </summary>
		/// <param name="nazwaTabeli">nazwa Tabeli</param>
		/// <param name="warunek">warunek w postaci: nazwa_kolumny operator porownania wartosc, nazwa_kolumny operator porownania wartosc</param>
		/// <returns></returns>
		public override int IloscRekordowWTabeli(string nazwaTabeli, string warunek = null)
		{
			// A blank table name gives 0 without touching the database.
			if (string.IsNullOrWhiteSpace(nazwaTabeli))
				return 0;

			// The table name is double-quoted as an identifier, while the condition is appended
			// verbatim.
			string sql = string.Format("select count(1) from \"{0}\"", nazwaTabeli);
			if (!string.IsNullOrWhiteSpace(warunek))
				sql += " WHERE " + warunek;
			using (DataTable temp = ZwrocWynikZapytania(sql, null))
			{
				// count(1) always returns exactly one row, so Rows[0] exists whenever a result
				// came back.
				if (temp != null)
					return int.Parse(temp.Rows[0][0].ToString());

				return 0;
			}
		}

		/// <summary>
		/// Zwraca listę nazw tabel
		/// </summary>
		/// <returns></returns>
		public override List<string> PobierzNazwyTabelWBazie()
		{
			var lstTableNames = new List<string>();

			// Only rows of type 'table' are kept, so views and indexes are left out, while
			// internal tables such as sqlite_sequence are included.
			using (DataTable temp = PobierzZawartoscTabeli("sqlite_master", "type='table'", null))
			{
				if (temp != null)
				{
					foreach (DataRow r in temp.AsEnumerable())
					{
						lstTableNames.Add(r["tbl_name"] as string);
					}
				}
			}

			// Sorted with the default culture-sensitive string comparison.
			return lstTableNames.OrderBy(w => w).ToList();
		}

		protected override DbDataAdapter zwrocOdpowiedniDbDataAdapter(DbCommand dbCommand)
		{
			return new SQLiteDataAdapter((SQLiteCommand)dbCommand);
		}

		/// <summary>
		/// Pobiera informacje o kolumnach w tabeli
		/// </summary>
		/// <param name="nazwaTabeli">Nazwa tabeli dla ktorej sa sprawdzane kolumny</param>
		/// <returns></returns>
		public override InformacjeOTabeli PobierzInformacjeOTabeli(string nazwaTabeli)
		{
			InformacjeOTabeli requestedTableInfo = new InformacjeOTabeli { Nazwa = nazwaTabeli };
			var helper = new SQLiteHelper(this);
			// Each row must carry name, type, notnull, dflt_value and pk; on a null result Kolumny
			// stays unset.
			DataTable temp = helper.GetColumnStatus(nazwaTabeli);
			if (temp != null)
			{
				//	informacja o kolumnach istniejacych w tabeli
				requestedTableInfo.Kolumny = temp.AsEnumerable().Select(c => new InformacjeOKolumnie
				{
					ColumnName = c.Field<string>("name"),
					DataTypeName = c.Field<string>("type"),
					AllowDBNull = Convert.ToInt32(c["notnull"]) == 0,
					DefaultValue = c.Field<string>("dflt_value"),
					IsKey = (Convert.ToInt32(c["pk"]) == 1)
				}).ToList();
			}

			return requestedTableInfo;
		}

		/// <summary>
		/// Zbiera informacje o kolumnach tabeli potrzebne do zmiany typu kolumny
		/// </summary>
		/// <param name="nazwaTabeli">Nazwa tabeli w ktorej znajduje sie kolumna</param>
		/// <param name="nazwaKolumny">Nazwa kolumny do zmiany</param>
		/// <param name="nowyTypDanych">Nowy typ danych kolumny</param>
		public override void ZmienTypKolumnyWTabeli(string nazwaTabeli, string nazwaKolumny, string nowyTypDanych)
		{
			var tabela = PobierzInformacjeOTabeli(nazwaTabeli);

			if (tabela != null && tabela.Kolumny != null && tabela.Kolumny.Any(a => a.ColumnName == nazwaKolumny))
			{
				var sqlTable = new SQLiteTable(nazwaTabeli);
				foreach (InformacjeOKolumnie kolumna in tabela.Kolumny)
				{
					var sqlCol = new SQLiteColumn
					{
						AutoIncrement = kolumna.IsKey,
						ColumnName = kolumna.ColumnName,
						DefaultValue = kolumna.DefaultValue,
						NotNull = !kolumna.AllowDBNull,
						PrimaryKey = kolumna.IsKey,
						ColDataType = kolumna.DataTypeName
					};

					sqlTable.Columns.Add(sqlCol);
				}

				var sh = new SQLiteHelper(this);
			}
		}

		/// <summary>
		/// Dodaje rekord do bazy danych
		/// </summary>
		/// <param name="tabela"></param>
		/// <param name="parametry"></param>
		/// <returns>ID ostatniego dodanego rekordu</returns>
		public override int DodajDoBazy(string tabela, IEnumerable<DbParameter> parametry)
		{
			int id = -1;

			OpenConnection();

			// Joins a transaction already open on this instance, otherwise starts one.
			if (!TrwaTransakcja)
				BeginTransaction();

			// Column names come from the parameter names with every "@" removed, so "@Nazwa" fills
			// column Nazwa; every parameter must be a SQLiteParameter.
			var blindSql = string.Format("INSERT INTO {0} ({1}) VALUES({2})"
				, tabela, string.Join(",", parametry.Cast<SQLiteParameter>().Select(p => p.ParameterName.Replace("@", "")))
				, string.Join(",", parametry.Cast<SQLiteParameter>().Select(p => p.ParameterName)));

			try
			{
				using (DbCommand cmd = this.createCommand())
				{
					cmd.Transaction = this.dbTransaction;
					cmd.Parameters.AddRange(parametry.Cast<SQLiteParameter>().ToArray());
					cmd.CommandText = blindSql;
					cmd.ExecuteNonQuery();

					//pobranie ID dodanego rekordu
					blindSql = string.Format("SELECT last_insert_rowid()");
					// last_insert_rowid() is per connection, so it must run on this same command
					// before anything else inserts; the old parameters are not needed.
					cmd.Parameters.Clear();
					cmd.CommandText = blindSql;
					// rowid is 64-bit; above 2147483647 Convert.ToInt32 throws OverflowException,
					// which goes through the catch below.
					id = Convert.ToInt32(cmd.ExecuteScalar());
				}

				// Commits only at the outermost level; inside nested transactions the outer caller
				// commits.
				if (TrwaTransakcja && this.LicznikZagniezdzonychTransakcji == 0)
					this.CommitTransaction();
			}
			catch (Exception ex)
			{
				RollBackTransaction();
				// The message is the SQL that was running, either the insert or the rowid query,
				// and the cause is kept as the inner exception.
				throw new Exception(blindSql, ex);
			}

			return id;
		}

		/// <summary>
		/// Aktualizuje rekord w bazie danych
		/// </summary>
		/// <param name="tabela"></param>
		/// <param name="parametry"></param>
		/// <param name="warunek"></param>
		/// <returns>ilosc zmienionych rekordow</returns>
		public override int ZmienWBazie(string tabela, IEnumerable<DbParameter> parametry, DbParameter warunek)
		{
			int ret = -1;

			OpenConnection();

			if (!TrwaTransakcja)
				BeginTransaction();

			// Uses the same "@Column" naming rule; the condition is a single equality on the
			// column named by warunek.
			var blindSql = string.Format("UPDATE {0} SET {1} WHERE {2}",
				tabela,
				string.Join(",", parametry.Cast<SQLiteParameter>().Select(p => string.Format("{0}={1}", p.ParameterName.Replace("@", ""), p.ParameterName))),
				string.Format("{0}={1}", (warunek as SQLiteParameter).ParameterName.Replace("@", ""), (warunek as SQLiteParameter).ParameterName)
				);

			try
			{
				using (DbCommand cmd = this.createCommand())
				{
					cmd.Transaction = this.dbTransaction;
					cmd.Parameters.AddRange(parametry.Cast<SQLiteParameter>().ToArray());
					cmd.Parameters.Add(warunek as SQLiteParameter);
					cmd.CommandText = blindSql;
					// Number of rows changed; 0 when nothing matched the condition.
					ret = cmd.ExecuteNonQuery();
				}

				if (TrwaTransakcja && this.LicznikZagniezdzonychTransakcji == 0)
					this.CommitTransaction();

				return ret;
			}
			catch (Exception ex)
			{
				RollBackTransaction();
				throw new Exception(blindSql, ex);
			}
		}

		/// <summary>
		/// Usuwa dany rekord w bazie danych
		/// </summary>
		/// <param name="tabela">Nazwa tabeli w której znajduje się używany warunek</param>
		/// <param name="warunek">Warunek WHERE w postaci: nazwa_kolumny operator_porownania wartosc</param>
		/// <returns></returns>
		public override int UsunZBazy(string tabela, DbParameter warunek)
		{
			int ret = -1;

			OpenConnection();

			if (!TrwaTransakcja)
				BeginTransaction();

			var blindSql = string.Format("DELETE FROM {0} WHERE {1}",
				tabela,
				string.Format("{0}={1}", (warunek as SQLiteParameter).ParameterName.Replace("@", ""), (warunek as SQLiteParameter).ParameterName)
				);

			try
			{
				using (DbCommand cmd = this.createCommand())
				{
					cmd.Transaction = this.dbTransaction;
					cmd.Parameters.Add(warunek as SQLiteParameter);
					cmd.CommandText = blindSql;
					ret = cmd.ExecuteNonQuery();
				}

				if (TrwaTransakcja && this.LicznikZagniezdzonychTransakcji == 0)
					this.CommitTransaction();

				return ret;
			}
			catch (Exception ex)
			{
				RollBackTransaction();
				throw new Exception(blindSql, ex);
			}
		}

		/// <summary>
		/// Metoda sprawdzająca czy dana kolumna istnieje w danej tabeli w sqlite
		/// </summary>
		/// <param name="tabela"></param>
		/// <param name="kolumna"></param>
		/// <returns></returns>
		public override bool IstniejeKolumnaWTabeli(string tabela, string kolumna)
		{
			var t = PobierzInformacjeOTabeli(tabela);

			if (t == null)
				return false;

			// Names are compared case-insensitively; no column information gives false.
			return t.Kolumny?.Any(a => string.Compare(a.ColumnName, kolumna, true) == 0) == true;
		}

		/// <summary>
		/// Metoda sprawdzająca czy dana kolumna istnieje w danym widoku w sqlite
		/// </summary>
		/// <param name="widok"></param>
		/// <param name="kolumna"></param>
		/// <returns></returns>
		public override bool IstniejeKolumnaWWidoku(string widok, string kolumna)
		{
			// Views are looked up through the same path as tables.
			return IstniejeKolumnaWTabeli(widok, kolumna);
		}

		/// <summary>
		/// Searches the stored CREATE text of the object, so any substring matches, for example
		/// "Id" inside "IdKlienta"; any error gives false.
		/// </summary>
		public bool SQLiteColumnExists(string table, string column, string type)
		{
			OpenConnection();
			try
			{
				using (DbCommand cmd = this.createCommand())
				{
					cmd.CommandText = "SELECT sql FROM sqlite_master WHERE type = @type AND name = @name";
					DbParameter typeParam = cmd.CreateParameter();
					typeParam.ParameterName = "@type";
					typeParam.Value = (object)type ?? DBNull.Value;
					cmd.Parameters.Add(typeParam);
					DbParameter nameParam = cmd.CreateParameter();
					nameParam.ParameterName = "@name";
					nameParam.Value = (object)table ?? DBNull.Value;
					cmd.Parameters.Add(nameParam);
					using (DbDataReader reader = cmd.ExecuteReader())
					{
						if (reader.Read())
							return reader.GetString(0).Contains(column);
						return false;
					}
				}
			}
			catch
			{
				return false;
			}
		}

		public override bool IstniejeTabela(string nazwaTabeli)
		{
			if (string.IsNullOrWhiteSpace(nazwaTabeli))
				return false;

			// Single quotes are doubled, so a'b becomes 'a''b'; the name comparison is
			// case-sensitive.
			var sql = "SELECT count(*) FROM sqlite_master WHERE type='table' AND name='" + nazwaTabeli.Replace("'", "''") + "';";

			using (DataTable temp = ZwrocWynikZapytania(sql, null))
			{
				if (temp != null && temp.Rows.Count > 0)
					return int.Parse(temp.Rows[0][0].ToString()) > 0;

				return false;
			}
		}
	}
}

using System.Data;
using System.Data.SQLite;
using System.Collections.Generic;

namespace DralaVel.BazaDanych.SQLite
{
	/// <summary>
	/// Opis kolumny tabeli SQLite: nazwa, typ, wartość domyślna i ograniczenia.
	/// </summary>
	public class SQLiteColumn
	{
		public string ColumnName { get; set; }
		public string ColDataType { get; set; }
		public string DefaultValue { get; set; }
		public bool PrimaryKey { get; set; }
		public bool AutoIncrement { get; set; }
		public bool NotNull { get; set; }
	}

	/// <summary>
	/// Lista kolumn tabeli SQLite, w kolejności kolumn.
	/// </summary>
	public class SQLiteColumnList : List<SQLiteColumn>
	{
	}

	/// <summary>
	/// Pomocnik operacji na strukturze bazy SQLite, pracujący na jej połączeniu.
	/// </summary>
	public class SQLiteHelper
	{
		private readonly SQLiteDataBase _bazaDanych;

		public SQLiteHelper(SQLiteDataBase bazaDanych)
		{
			_bazaDanych = bazaDanych;
		}

		/// <summary>
		/// Kolumny tabeli według PRAGMA table_info: cid, name, type, notnull, dflt_value, pk.
		/// </summary>
		public DataTable GetColumnStatus(string nazwaTabeli)
		{
			return _bazaDanych.ZwrocWynikZapytania("SELECT * FROM pragma_table_info(@tabela);", new[] { new SQLiteParameter("@tabela", nazwaTabeli ?? string.Empty) });
		}
	}
}

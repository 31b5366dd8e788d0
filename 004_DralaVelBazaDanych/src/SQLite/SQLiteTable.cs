/*
 * Holds an SQLite table name together with its column list; both constructors create Columns, so
 * it is never null after construction.
 */
using System.Collections.Generic;														// potrzebne do obsługi generic collections

namespace DralaVel.BazaDanych.SQLite
{
	public class SQLiteTable
	{
		#region fields and properties

		public string TableName { get; set; }
		public SQLiteColumnList Columns { get; private set; }

		#endregion

		#region constructor

		public SQLiteTable()
		{
			TableName = string.Empty;
			Columns = new SQLiteColumnList();
		}

		/// <summary>
		/// Chains to the parameterless constructor so Columns exists before the name is assigned.
		/// </summary>
		public SQLiteTable(string name)
			: this()
		{
			TableName = name;
		}

		#endregion
	}
}

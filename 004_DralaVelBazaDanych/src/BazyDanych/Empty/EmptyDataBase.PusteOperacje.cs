/*
 * Stands in for a database by giving neutral answers instead of errors: null for the factory,
 * connection, adapter and table information, zero counts and affected rows, false for every
 * existence check, and a column type change that does nothing.
 */
using System.Collections.Generic;
using System.Data.Common;
using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.BazaDanych.BazyDanych.Empty
{
	/// <summary>
	/// Pusta baza danych: nie ma połączenia, nie ma tabel ani rekordów, niczego nie zapisuje.
	/// </summary>
	public partial class EmptyDataBase
	{
		protected override DbProviderFactory dbProviderFactory { get { return null; } }

		protected override DbConnection dbConnection { get { return null; } }

		protected override DbDataAdapter zwrocOdpowiedniDbDataAdapter(DbCommand dbCommand)
		{
			return null;
		}

		public override int IloscRekordowWTabeli(string nazwaTabeli, string warunek = null)
		{
			return 0;
		}

		public override InformacjeOTabeli PobierzInformacjeOTabeli(string nazwaTabeli)
		{
			return null;
		}

		public override void ZmienTypKolumnyWTabeli(string nazwaTabeli, string nazwaKolumny, string nowyTypDanych)
		{
		}

		/// <summary>
		/// Returns zero affected rows for insert, update and delete without reading any parameter,
		/// so any argument, even null, is accepted.
		/// </summary>
		public override int DodajDoBazy(string tabela, IEnumerable<DbParameter> parametry)
		{
			return 0;
		}

		public override int ZmienWBazie(string tabela, IEnumerable<DbParameter> parametry, DbParameter warunek)
		{
			return 0;
		}

		public override int UsunZBazy(string tabela, DbParameter warunek)
		{
			return 0;
		}

		public override bool IstniejeTabela(string tabela)
		{
			return false;
		}

		public override bool IstniejeKolumnaWTabeli(string tabela, string kolumna)
		{
			return false;
		}

		public override bool IstniejeKolumnaWWidoku(string widok, string kolumna)
		{
			return false;
		}
	}
}

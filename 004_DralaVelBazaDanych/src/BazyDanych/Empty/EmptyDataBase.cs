/*
 * A database placeholder of type EmptyDb with no connection string, whose table listing is always
 * empty.
 */
using System.Data.Common;
using System.Collections.Generic;
using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.BazaDanych.BazyDanych.Empty
{
	public partial class EmptyDataBase : InstancjaBazyDanych
	{
		public EmptyDataBase()
			: base(null, TypBazyDanych.EmptyDb)
		{
		}

		public override List<string> PobierzNazwyTabelWBazie()
		{
			// A new list on every call, so a caller that changes it does not affect later calls.
			return new List<string>();
		}
	}
}

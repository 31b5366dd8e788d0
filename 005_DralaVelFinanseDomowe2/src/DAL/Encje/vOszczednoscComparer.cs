/*
 * Orders savings records through a chain of tie-breakers, where each step runs only while the
 * earlier ones return 0. Active records come first, then records with payment possibility, then
 * savings before other kinds and non-deposits before deposits. Defaults can optionally come first,
 * then records used by more payments in the optional collection. Last come name, starting amount
 * and current amount, all ascending. Usage counts are cached per account id for the life of the
 * comparer instance.
 */
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	/// <summary>
	/// Dodatkowa klasa w celu dostarczania zaawansowanych porównań dwóch interfejsów <see cref="vOszczednosc" />
	/// </summary>
	public class vOszczednoscComparer : IComparer<vOszczednosc>
	{
		private readonly bool _uwzglednijOszczednoscDomyslna;

		/// <summary>
		/// Filled lazily in Compare and never cleared, so each id is counted against the payments
		/// only once per comparer.
		/// </summary>
		private readonly Dictionary<int, int> _idOszczednoscIlosc = new Dictionary<int, int>();
		private readonly IEnumerable<ICzescWspolna_vWydatekvPrzychod> _wszystkiePlatnosci;
		

		public vOszczednoscComparer(bool uwzglednijOszczednoscDomyslna, IEnumerable<ICzescWspolna_vWydatekvPrzychod> wszystkiePlatnosci = null)
		{
			_uwzglednijOszczednoscDomyslna = uwzglednijOszczednoscDomyslna;
			 _wszystkiePlatnosci = wszystkiePlatnosci;		
		}

		public int Compare(vOszczednosc x, vOszczednosc y)
		{
			// Null sorts before any non-null record.
			if (x == null && y == null)
				return 0;
			else if (x == null)
				return -1;
			else if (y == null)
				return 1;

			// The arguments are swapped so true sorts before false.
			int result = y.Aktywna.CompareTo(x.Aktywna);

			if (result == 0)
			{
				result = y.OszczednoscMaMozliwoscZaplaty().CompareTo(x.OszczednoscMaMozliwoscZaplaty());
			}

			// This is one else-if chain, so at most one branch applies. The deposit rule is
			// reached only when both records share the same kind.
			if (result == 0 && x.RodzajPlatnosci != OszczednosAlboDlug.Oszczednosc && y.RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc)
				result = 1;
			else if (result == 0 && x.RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc && y.RodzajPlatnosci != OszczednosAlboDlug.Oszczednosc)
				result = -1;
			else if (result == 0 && x.TypZasobuFinansowego != TypZasobuFinansowego.Lokata && y.TypZasobuFinansowego == TypZasobuFinansowego.Lokata)
				result = -1;
			else if (result == 0 && x.TypZasobuFinansowego == TypZasobuFinansowego.Lokata && y.TypZasobuFinansowego != TypZasobuFinansowego.Lokata)
				result = 1;

			if (result == 0 && _uwzglednijOszczednoscDomyslna)
			{
				result = y.Domyslna.CompareTo(x.Domyslna); //true > false Domyslne pokazuj na górze
			}

			// For example, payment account ids [3,3,5] rank account 3 (2 uses) above account 5 (1
			// use). An id with no payments counts 0.
			if (result == 0 && _wszystkiePlatnosci != null && _wszystkiePlatnosci.Any())
			{
				//sortowanie zgodne z popularnością wykorzystania kategorii
				if (!_idOszczednoscIlosc.ContainsKey(x.IdOszczednosc))
					_idOszczednoscIlosc[x.IdOszczednosc] = _wszystkiePlatnosci.Count(w => w.IdOszczednosc == x.IdOszczednosc);

				if (!_idOszczednoscIlosc.ContainsKey(y.IdOszczednosc))
					_idOszczednoscIlosc[y.IdOszczednosc] = _wszystkiePlatnosci.Count(w => w.IdOszczednosc == y.IdOszczednosc);

				var liczbaX = _idOszczednoscIlosc[x.IdOszczednosc]; //zaberamy wartości z pamięci tymczasowej dla szybkości działania
				result = _idOszczednoscIlosc[y.IdOszczednosc].CompareTo(liczbaX);
			}

			// Name comparison is ordinal and ignores case.
			if (result == 0)
				result = String.Compare(x.Nazwa, y.Nazwa, StringComparison.OrdinalIgnoreCase);

			// The remaining ties go to the smaller starting amount, then the smaller current
			// amount.
			if (result == 0)
				result = x.KwotaPoczatkowa.CompareTo(y.KwotaPoczatkowa);

			if (result == 0)
				result = x.KwotaAktualna.CompareTo(y.KwotaAktualna);

			return result;
		}
	}
}

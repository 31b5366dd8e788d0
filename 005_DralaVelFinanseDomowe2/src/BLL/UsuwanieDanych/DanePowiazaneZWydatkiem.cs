/*
 * Stores sixteen collections of receipt, property, person and vehicle records, plus one
 * planned-expense record and one standing-order-history record, and exposes them through read-only
 * properties. Everything is set once in the constructor. The row-count override gives the abstract
 * base one count for each of twelve collections, and the base uses these counts to decide whether
 * rows are spread over more than one collection.
 */
using System.Collections.Generic;
using System.Linq;

using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
	public class DanePowiazaneZWydatkiem : _DanePowiazaneZUsuwanaEncja
	{
		#region _Prywatne pola do wartości właściwości publicznych
		/// <summary>
		/// These are readonly and assigned only in the constructor. A null value is allowed and is
		/// counted as zero rows.
		/// </summary>
		private readonly IEnumerable<vParagonPlatnosc> _ParagonyPlatnosci;
		private readonly IEnumerable<vParagon> _Paragony;
		private readonly IEnumerable<vNieruchomoscPlatnosc> _NieruchomosciPlatnosci;
		private readonly IEnumerable<vNieruchomosc> _Nieruchomosci;
		private readonly IEnumerable<vNieruchomoscOdczytLicznika> _NieruchomosciOdczytyLicznikow;
		private readonly IEnumerable<vNieruchomoscUbezpieczenie> _NieruchomosciUbezpieczenia;
		private readonly IEnumerable<vNieruchomoscRemont> _NieruchomosciRemonty;
		private readonly IEnumerable<vNieruchomoscInwentarz> _NieruchomosciInwentarze;
		private readonly IEnumerable<vOsobaPlatnosc> _OsobyPlatnosci;
		private readonly IEnumerable<Osoba> _Osoby;
		private readonly IEnumerable<vPojazdPlatnosc> _PojazdyPlatnosci;
		private readonly IEnumerable<vPojazd> _Pojazdy;
		private readonly IEnumerable<vPojazdTankowanie> _PojazdyTankowania;
		private readonly IEnumerable<vPojazdSerwis> _PojazdySerwisy;
		private readonly IEnumerable<vPojazdUbezpieczenie> _PojazdyUbezpieczenia;
		private readonly IEnumerable<vPojazdPrzeglad> _PojazdyPrzeglady;
		#endregion _Prywatne pola do wartości właściwości publicznych
		public IEnumerable<vParagonPlatnosc> ParagonyPlatnosci => _ParagonyPlatnosci;
		public IEnumerable<vParagon> Paragony => _Paragony;
		public IEnumerable<vNieruchomoscPlatnosc> NieruchomosciPlatnosci => _NieruchomosciPlatnosci;
		public IEnumerable<vNieruchomosc> Nieruchomosci => _Nieruchomosci;
		public IEnumerable<vNieruchomoscOdczytLicznika> NieruchomosciOdczytyLicznikow => _NieruchomosciOdczytyLicznikow;
		public IEnumerable<vNieruchomoscUbezpieczenie> NieruchomosciUbezpieczenia => _NieruchomosciUbezpieczenia;
		public IEnumerable<vNieruchomoscRemont> NieruchomosciRemonty => _NieruchomosciRemonty;
		public IEnumerable<vNieruchomoscInwentarz> NieruchomosciInwentarze => _NieruchomosciInwentarze;
		public IEnumerable<vOsobaPlatnosc> OsobyPlatnosci => _OsobyPlatnosci;
		public IEnumerable<Osoba> Osoby => _Osoby;
		public IEnumerable<vPojazdPlatnosc> PojazdyPlatnosci => _PojazdyPlatnosci;
		public IEnumerable<vPojazd> Pojazdy => _Pojazdy;
		public IEnumerable<vPojazdTankowanie> PojazdyTankowania => _PojazdyTankowania;
		public IEnumerable<vPojazdSerwis> PojazdySerwisy => _PojazdySerwisy;
		public IEnumerable<vPojazdUbezpieczenie> PojazdyUbezpieczenia => _PojazdyUbezpieczenia;
		public IEnumerable<vPojazdPrzeglad> PojazdyPrzeglady => _PojazdyPrzeglady;
		/// <summary>
		/// The private setters are written only in the constructor. The subclass passes null here
		/// when its collection is null or empty.
		/// </summary>
		public vPlanowanyWydatek PlanowanyWydatek { get; private set; }
		public vHistoriaZlecenStalychWydatkow HistoriaZlecenStalychWydatkow { get; private set; }

		/// <summary>
		/// Each argument is stored exactly as given, with no null checks. The parameter order
		/// (nieruchomosciInwentarze before nieruchomosciOdczytyLicznikow) differs from the field
		/// order, so positional callers such as the subclass must follow this list.
		/// </summary>
		public DanePowiazaneZWydatkiem(IEnumerable<vParagonPlatnosc> paragonyPlatnosci
			, IEnumerable<vParagon> paragony
			, IEnumerable<vNieruchomoscPlatnosc> nieruchomosciPlatnosci
			, IEnumerable<vNieruchomosc> nieruchomosci
			, IEnumerable<vNieruchomoscInwentarz> nieruchomosciInwentarze
			, IEnumerable<vNieruchomoscOdczytLicznika> nieruchomosciOdczytyLicznikow
			, IEnumerable<vNieruchomoscUbezpieczenie> nieruchomosciUbezpieczenia
			, IEnumerable<vNieruchomoscRemont> nieruchomosciRemonty
			, IEnumerable<vOsobaPlatnosc> osobyPlatnosci
			, IEnumerable<Osoba> osoby
			, IEnumerable<vPojazdPlatnosc> pojazdyPlatnosci
			, IEnumerable<vPojazd> pojazdy
			, IEnumerable<vPojazdTankowanie> pojazdyTankowania
			, IEnumerable<vPojazdSerwis> pojazdySerwisy
			, IEnumerable<vPojazdUbezpieczenie> pojazdyUbezpieczenia
			, IEnumerable<vPojazdPrzeglad> pojazdyPrzeglady
			, vPlanowanyWydatek planowanyWydatek
			, vHistoriaZlecenStalychWydatkow historiaZlecenStalychWydatkow)
		{
			_ParagonyPlatnosci = paragonyPlatnosci;
			_Paragony = paragony;
			_NieruchomosciPlatnosci = nieruchomosciPlatnosci;
			_Nieruchomosci = nieruchomosci;
			_NieruchomosciInwentarze = nieruchomosciInwentarze;
			_NieruchomosciOdczytyLicznikow = nieruchomosciOdczytyLicznikow;
			_NieruchomosciUbezpieczenia = nieruchomosciUbezpieczenia;
			_NieruchomosciRemonty = nieruchomosciRemonty;
			_OsobyPlatnosci = osobyPlatnosci;
			_Osoby = osoby;
			_PojazdyPlatnosci = pojazdyPlatnosci;
			_Pojazdy = pojazdy;
			_PojazdyTankowania = pojazdyTankowania;
			_PojazdySerwisy = pojazdySerwisy;
			_PojazdyUbezpieczenia = pojazdyUbezpieczenia;
			_PojazdyPrzeglady = pojazdyPrzeglady;
			PlanowanyWydatek = planowanyWydatek;
			HistoriaZlecenStalychWydatkow = historiaZlecenStalychWydatkow;
		}
		
		/// <summary>
		/// Paragony, Nieruchomosci, Osoby, Pojazdy and the two single records are not counted, so
		/// they never affect SaDaneWWiecejNizJednejKolekcji. Each call runs Count() again, which
		/// re-enumerates any deferred query. Example: with 3 rows in ParagonyPlatnosci, 2 in
		/// PojazdyTankowania and every other collection null, the list is 3 at index 0, 2 at index
		/// 8 and zero elsewhere.
		/// </summary>
		public override List<int> ilosciWierszyWKolekcjach()
		{
			return new List<int> { 
				ParagonyPlatnosci != null ? ParagonyPlatnosci.Count() : 0
				, NieruchomosciPlatnosci != null ? NieruchomosciPlatnosci.Count() : 0
				, NieruchomosciOdczytyLicznikow != null ? NieruchomosciOdczytyLicznikow.Count() : 0
				, NieruchomosciInwentarze != null ? NieruchomosciInwentarze.Count() : 0
				, NieruchomosciUbezpieczenia != null ? NieruchomosciUbezpieczenia.Count() : 0
				, NieruchomosciRemonty != null ? NieruchomosciRemonty.Count() : 0
				, OsobyPlatnosci != null ? OsobyPlatnosci.Count() : 0
				, PojazdyPlatnosci != null ? PojazdyPlatnosci.Count() : 0
				, PojazdyTankowania != null ? PojazdyTankowania.Count() : 0
				, PojazdySerwisy != null ? PojazdySerwisy.Count() : 0
				, PojazdyUbezpieczenia != null ? PojazdyUbezpieczenia.Count() : 0
				, PojazdyPrzeglady != null ? PojazdyPrzeglady.Count() : 0
			};
		}
	}
}

/*
 * Carries the full collections of planned expenses and standing-order histories on top of the
 * related-data holder it extends. The constructor passes the base only the first element of each
 * collection (or null), then keeps the whole collections itself. Its row-count override adds two
 * counts to the end of the base's list, so SaDaneWWiecejNizJednejKolekcji also takes these two
 * collections into account.
 */
using System.Collections.Generic;
using System.Linq;

using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.UsuwanieDanych
{
	public class DanePowiazaneZWydatkami : DanePowiazaneZWydatkiem
	{
		#region _Prywatne pola do wartości właściwości publicznych
		/// <summary>
		/// The whole collections are kept here, while the base's PlanowanyWydatek and
		/// HistoriaZlecenStalychWydatkow hold only their first element.
		/// </summary>
		private readonly IEnumerable<vPlanowanyWydatek> _PlanowaneWydatki;
		private readonly IEnumerable<vHistoriaZlecenStalychWydatkow> _HistorieZlecenStalychWydatkow;
		#endregion _Prywatne pola do wartości właściwości publicznych
		public IEnumerable<vPlanowanyWydatek> PlanowaneWydatki => _PlanowaneWydatki;
		public IEnumerable<vHistoriaZlecenStalychWydatkow> HistorieZlecenStalychWydatkow => _HistorieZlecenStalychWydatkow;

		/// <summary>
		/// The base constructor runs before the fields below are set. Each ternary guards against a
		/// null or empty collection, because First() throws on an empty sequence. For example, a
		/// list of two planned expenses gives the base its first item, and PlanowaneWydatki still
		/// returns both.
		/// </summary>
		public DanePowiazaneZWydatkami(IEnumerable<vParagonPlatnosc> paragonyPlatnosci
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
			, IEnumerable<vPlanowanyWydatek> planowaneWydatki
			, IEnumerable<vHistoriaZlecenStalychWydatkow> historieZlecenStalychWydatkow)
			: base(paragonyPlatnosci, paragony, nieruchomosciPlatnosci, nieruchomosci, nieruchomosciInwentarze
					, nieruchomosciOdczytyLicznikow, nieruchomosciUbezpieczenia, nieruchomosciRemonty, osobyPlatnosci
					, osoby, pojazdyPlatnosci, pojazdy, pojazdyTankowania, pojazdySerwisy, pojazdyUbezpieczenia
					, pojazdyPrzeglady
					, (planowaneWydatki != null && planowaneWydatki.Any()) ? planowaneWydatki.First() : null
					, (historieZlecenStalychWydatkow != null && historieZlecenStalychWydatkow.Any()) ? historieZlecenStalychWydatkow.First() : null)
		{
			_PlanowaneWydatki = planowaneWydatki;
			_HistorieZlecenStalychWydatkow = historieZlecenStalychWydatkow;
		}
		
		public override List<int> ilosciWierszyWKolekcjach()
		{ 
			var ilosciWierszy = base.ilosciWierszyWKolekcjach();
			// A null collection counts as zero. The two counts go after the base's twelve entries,
			// so they sit at positions 12 and 13.
			ilosciWierszy.Add(PlanowaneWydatki != null ? PlanowaneWydatki.Count() : 0);
			ilosciWierszy.Add(HistorieZlecenStalychWydatkow != null ? HistorieZlecenStalychWydatkow.Count() : 0);
			return ilosciWierszy;
		}
	}
}

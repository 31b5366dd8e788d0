/*
 * Import mapping entry that pairs a transaction description text with an imported operation kind.
 * Each setter calls onPropertyChangedPlusModyfikacja only when the new value differs from the
 * stored one.
 */
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class ImportOpisTransakcjiRodzajOperacji : ImportKlasaBazowa
	{
		private RodzajImportowanejOperacji _RodzajOperacji;
		public RodzajImportowanejOperacji RodzajOperacji { get { return this._RodzajOperacji; } set { if (this._RodzajOperacji != value) { this._RodzajOperacji = value; this.onPropertyChangedPlusModyfikacja("RodzajOperacji"); } } }

		private string _OpisTransakcji;
		public string OpisTransakcji { get { return this._OpisTransakcji; } set { if (this._OpisTransakcji != value) { this._OpisTransakcji = value; this.onPropertyChangedPlusModyfikacja("OpisTransakcji"); } } }
	}
}

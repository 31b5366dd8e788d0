/*
 * Import mapping entry that links an imported operation kind and its description text to a
 * category id. Each setter calls onPropertyChangedPlusModyfikacja only when the value differs.
 */
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class ImportOperacjaKategoria : ImportKlasaBazowa
	{
		private RodzajImportowanejOperacji _RodzajOperacji;
		public RodzajImportowanejOperacji RodzajOperacji { get { return this._RodzajOperacji; } set { if (this._RodzajOperacji != value) { this._RodzajOperacji = value; this.onPropertyChangedPlusModyfikacja("RodzajOperacji"); } } }

		private string _OpisOperacji;
		public string OpisOperacji { get { return this._OpisOperacji; } set { if (this._OpisOperacji != value) { this._OpisOperacji = value; this.onPropertyChangedPlusModyfikacja("OpisOperacji"); } } }

		/// <summary>
		/// Plain int, so an unset category reads as 0.
		/// </summary>
		private int _IdKategoria;
		public int IdKategoria { get { return this._IdKategoria; } set { if (this._IdKategoria != value) { this._IdKategoria = value; this.onPropertyChangedPlusModyfikacja("IdKategoria"); } } }
	}
}

/*
 * Pairs a payment id with its own row id on top of EncjaPowiazanaZNieruchomoscia. Both ids store
 * and notify only on change. RodzajPlatnosci is an auto-property, so setting it never calls
 * onPropertyChangedPlusModyfikacja.
 */
using oDAL = DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class NieruchomoscPlatnosc : EncjaPowiazanaZNieruchomoscia
	{
		#region === FIELDS ===

		private int _IdNieruchomoscPlatnosc;

		private int _IdPlatnosc;


		#endregion === FIELDS ===

		#region === PROPERTIES ===

		public int IdNieruchomoscPlatnosc
		{
			get
			{
				return this._IdNieruchomoscPlatnosc;
			}
			set
			{
				if ((this._IdNieruchomoscPlatnosc != value))
				{
					this._IdNieruchomoscPlatnosc = value;
					this.onPropertyChangedPlusModyfikacja("IdNieruchomoscPlatnosc");
				}
			}
		}

		public int IdPlatnosc
		{
			get
			{
				return this._IdPlatnosc;
			}
			set
			{
				if ((this._IdPlatnosc != value))
				{
					this._IdPlatnosc = value;
					this.onPropertyChangedPlusModyfikacja("IdPlatnosc");
				}
			}
		}

		/// <summary>
		/// Plain auto-property, so changes here are not reported the way the id changes are.
		/// </summary>
		public RodzajPlatnosci RodzajPlatnosci { get; set; }

		#endregion === PROPERTIES ===
	}
}

/*
 * Pairs a payment id with its own row id on top of EncjaPowiazanaZPojazdem. The two ids notify
 * only on change, while RodzajPlatnosci is an auto-property that stores with no notification.
 */
using oDAL = DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class PojazdPlatnosc : EncjaPowiazanaZPojazdem
	{
		#region === FIELDS ===

		private int _IdPojazdPlatnosc;

		private int _IdPlatnosc;


		#endregion === FIELDS ===

		#region === PROPERTIES ===

		public int IdPojazdPlatnosc
		{
			get
			{
				return this._IdPojazdPlatnosc;
			}
			set
			{
				if ((this._IdPojazdPlatnosc != value))
				{
					this._IdPojazdPlatnosc = value;
					this.onPropertyChangedPlusModyfikacja("IdPojazdPlatnosc");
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
		/// Not routed through onPropertyChangedPlusModyfikacja, unlike the id properties above.
		/// </summary>
		public RodzajPlatnosci RodzajPlatnosci { get; set; }

		#endregion === PROPERTIES ===
	}
}

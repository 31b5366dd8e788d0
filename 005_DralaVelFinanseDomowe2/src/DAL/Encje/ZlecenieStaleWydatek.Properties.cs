/*
 * Holds backing fields and change-notifying properties for a standing expense order's category,
 * optional place and optional IdDlugSplacany. Each setter returns early on an equal value, so only
 * real changes reach onPropertyChangedPlusModyfikacja. No setter here touches a balance flag.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public partial class ZlecenieStaleWydatek
	{
		#region Pola
		private int _IdKategoriaWydatkow;
		private int? _IdMiejsceWydatkow;
		/// <summary>
		/// Nullable, so an order may carry no IdDlugSplacany.
		/// </summary>
		private int? _IdDlugSplacany;
		#endregion

		#region Właściwości
		public int IdKategoriaWydatkow
		{
			get { return _IdKategoriaWydatkow; }
			set
			{
				if (_IdKategoriaWydatkow != value)
				{
					_IdKategoriaWydatkow = value;
					onPropertyChangedPlusModyfikacja("IdKategoriaWydatkow");
				}
			}
		}
		public int? IdMiejsceWydatkow
		{
			get { return _IdMiejsceWydatkow; }
			set
			{
				if (_IdMiejsceWydatkow != value)
				{
					_IdMiejsceWydatkow = value;
					onPropertyChangedPlusModyfikacja("IdMiejsceWydatkow");
				}
			}
		}
		public int? IdDlugSplacany
		{
			get { return _IdDlugSplacany; }
			set
			{
				if (_IdDlugSplacany != value)
				{
					_IdDlugSplacany = value;
					onPropertyChangedPlusModyfikacja("IdDlugSplacany");
				}
			}
		}
        #endregion
    }
}

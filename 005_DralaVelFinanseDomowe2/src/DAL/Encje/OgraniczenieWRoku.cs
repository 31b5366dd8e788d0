namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	/// <summary>
	/// Sum of limits for one expense category, currency and year.
	/// </summary>
	public class OgraniczenieWRoku
	{
		public int IdKategoriaWydatkow { get; set; }

		public int IdWaluta { get; set; }

		public int Rok { get; set; }

		public decimal SumaOgraniczen { get; set; }
	}
}

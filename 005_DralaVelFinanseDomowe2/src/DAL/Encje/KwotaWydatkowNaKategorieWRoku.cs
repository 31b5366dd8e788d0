namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	/// <summary>
	/// Sum of expenses for one expense category, currency and year.
	/// </summary>
	public class KwotaWydatkowNaKategorieWRoku
	{
		public int IdKategoriaWydatkow { get; set; }

		public int IdWaluta { get; set; }

		public int Rok { get; set; }

		public decimal SumaWydatkow { get; set; }
	}
}

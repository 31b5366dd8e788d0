/*
 * Bicycle vehicle that builds itself from the bicycle form and keeps its serial number in
 * KolumnaString10.
 */
using DralaVel.BazaDanych;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class vPojazdRower : vPojazd
	{
		/// <summary>
		/// The shared copy runs first, then the bicycle fields overwrite it. UstawieniaPojazdu is
		/// written without a null check, so it must already exist on the new entity.
		/// </summary>
		internal static vPojazdRower UtworzInstancje(MVP.Views.IOknoDodajEdytujRowerView widok)
		{
			var encja = vPojazd.UtworzInstancje<vPojazdRower>(widok);
			encja.NumerSeryjny = widok.NumerSeryjny;
			encja.UstawieniaPojazdu.JednostkaPrzebiegu = widok.JednostkaPrzebiegu;
			encja.UstawieniaPojazdu.JestBadanyTechnicznie = widok.JestBadanyTechnicznie;
			encja.UstawieniaPojazdu.JestUbezpieczony = widok.JestUbezpieczony;
			encja.RodzajModyfikacji = RodzajModyfikacji.Dodano;
			return encja;
		}

		protected override TypPojazdu zwrocTypPojazdu()
		{
			return TypPojazdu.Rower;
		}

		public string NumerSeryjny
		{
			get
			{
				return KolumnaString10;
			}
			set
			{
				if (KolumnaString10 != value)
				{
					KolumnaString10 = value;
					onPropertyChanged("NumerSeryjny");
				}
			}
		}
	}
}

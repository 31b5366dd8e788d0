/*
 * Passenger car whose registration number, engine power and capacity are kept in KolumnaString10,
 * KolumnaFloat9 and KolumnaFloat10.
 */
using DralaVel.BazaDanych;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class vPojazdSamochodOsobowy : vPojazd
	{
		/// <summary>
		/// Runs the shared copy first, which already set those generic columns from the form's
		/// generic values. The named values assigned after it replace them, so this order must
		/// stay.
		/// </summary>
		public static vPojazdSamochodOsobowy UtworzInstancje(MVP.Views.IOknoDodajEdytujSamochodOsobowyView widok)
		{
			var encja = vPojazd.UtworzInstancje<vPojazdSamochodOsobowy>(widok);
			encja.NumerRejestracyjny = widok.NumerRejestracyjny;
			encja.MocSilnika = widok.MocSilnika;
			encja.Pojemnosc = widok.Pojemnosc;
			encja.UstawieniaPojazdu.JednostkaPrzebiegu = widok.JednostkaPrzebiegu;
			encja.UstawieniaPojazdu.JednostkaMocy = widok.JednostkaMocy;
			encja.UstawieniaPojazdu.JestBadanyTechnicznie = widok.JestBadanyTechnicznie;
			encja.UstawieniaPojazdu.JestUbezpieczony = widok.JestUbezpieczony;
			encja.RodzajModyfikacji = RodzajModyfikacji.Dodano;
			return encja;
		}

		protected override TypPojazdu zwrocTypPojazdu()
		{
			return TypPojazdu.SamochodOsobowy;
		}

		/// <summary>
		/// Shares KolumnaString10 with the bicycle serial number. The setter notifies only this
		/// property's name, not the column's.
		/// </summary>
		public string NumerRejestracyjny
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
					onPropertyChanged("NumerRejestracyjny");
				}
			}
		}

		public decimal? MocSilnika
		{
			get
			{
				return KolumnaFloat9;
			}
			set
			{
				if (KolumnaFloat9 != value)
				{
					KolumnaFloat9 = value;
					onPropertyChanged("MocSilnika");
				}
			}
		}

		public decimal? Pojemnosc
		{
			get
			{
				return KolumnaFloat10;
			}
			set
			{
				if (KolumnaFloat10 != value)
				{
					KolumnaFloat10 = value;
					onPropertyChanged("Pojemnosc");
				}
			}
		}
	}
}

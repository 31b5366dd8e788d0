/*
 * Extends the stored vehicle record with display-only values, such as the owner's name, person
 * group, currency and computed mileage, and formats the value and mileage as text. UtworzNowy
 * picks the concrete subclass for a vehicle type. UtworzInstancje copies an add/edit form into a
 * new subclass entity; subclasses call it first and then fill their own fields. Each setter raises
 * a change notification only when the value really changes. The currency setters also notify
 * WartoscWyswietlana so bound views reformat the value.
 */
using System;
using Newtonsoft.Json;
using System.Globalization;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using System.Data.SQLite;
using DralaVel.Wspolne;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	/// <summary>
	/// Abstract: each concrete subclass supplies its own TypPojazdu through zwrocTypPojazdu.
	/// </summary>
	public abstract class vPojazd : Pojazd
	{
		private int _IdGrupaOsob;
		public int IdGrupaOsob
		{
			get
			{
				return _IdGrupaOsob;
			}
			set
			{
				if (_IdGrupaOsob != value)
				{
					_IdGrupaOsob = value;
					onPropertyChanged("IdGrupaOsob");
				}
			}
		}
		private string _OsobaNazwaWyswietlana;
		public string OsobaNazwaWyswietlana
		{
			get
			{
				return _OsobaNazwaWyswietlana;
			}
			set
			{
				if (_OsobaNazwaWyswietlana != value)
				{
					_OsobaNazwaWyswietlana = value;
					onPropertyChanged("OsobaNazwaWyswietlana");
				}
			}
		}
		private string _NazwaGrupyOsob;
		public string NazwaGrupyOsob
		{
			get
			{
				return _NazwaGrupyOsob;
			}
			set
			{
				if (_NazwaGrupyOsob != value)
				{
					_NazwaGrupyOsob = value;
					onPropertyChanged("NazwaGrupyOsob");
				}
			}
		}
		/// <summary>
		/// Resolved on each read from WalutaNazwaKultury via GetCultureInfo, so it has no backing
		/// field and follows the culture name as it changes.
		/// </summary>
		public CultureInfo CultureInfo
		{
			get
			{
				return GetCultureInfo(WalutaNazwaKultury);
			}
		}
		private string _WalutaSkrot;
		public string WalutaSkrot
		{
			get
			{
				return _WalutaSkrot;
			}
			// Also notifies WartoscWyswietlana so views that show the formatted value refresh
			// together with the currency.
			set
			{
				if (_WalutaSkrot != value)
				{
					_WalutaSkrot = value;
					onPropertyChanged("WalutaSkrot");
					onPropertyChanged("WartoscWyswietlana");
				}
			}
		}
		private string _WalutaNazwaKultury;
		public string WalutaNazwaKultury
		{
			get
			{
				return _WalutaNazwaKultury;
			}
			set
			{
				if (_WalutaNazwaKultury != value)
				{
					_WalutaNazwaKultury = value;
					onPropertyChanged("WalutaNazwaKultury");
					onPropertyChanged("WartoscWyswietlana");
				}
			}
		}
		/// <summary>
		/// Null when there is no value. Without IdWaluta the number gets group separators and up to
		/// 11 decimals under the current culture, so 1234.5 in en-US gives "1,234.5". Otherwise it
		/// is shown as currency in the vehicle's culture.
		/// </summary>
		public string WartoscWyswietlana
		{
			get
			{
				if (!Wartosc.HasValue) return null;
				if (!IdWaluta.HasValue)
				{
					return String.Format("{0:#,##0.###########}", Wartosc);
				}
				return String.Format(CultureInfo, "{0:C}", Wartosc);
			}
		}
		/// <summary>
		/// The setter also notifies PrzebiegWyliczonyWyswietlany, which is derived from this value.
		/// </summary>
		private decimal? _PrzebiegWyliczony;
		public decimal? PrzebiegWyliczony
		{
			get
			{
				return _PrzebiegWyliczony;
			}
			set
			{
				if (_PrzebiegWyliczony != value)
				{
					_PrzebiegWyliczony = value;
					onPropertyChanged("PrzebiegWyliczony");
					onPropertyChanged("PrzebiegWyliczonyWyswietlany");
				}
			}
		}
		/// <summary>
		/// Appends the mileage unit from UstawieniaPojazdu when it is not blank, so 12000 with "km"
		/// gives "12,000 km" in en-US. The null-conditional read keeps a missing settings object
		/// from throwing and falls back to the bare number.
		/// </summary>
		public string PrzebiegWyliczonyWyswietlany
		{
			get
			{
				if (!PrzebiegWyliczony.HasValue) return null;
				if (!String.IsNullOrWhiteSpace(UstawieniaPojazdu?.JednostkaPrzebiegu))
				{
					return String.Format("{0:#,##0.###########} {1}", PrzebiegWyliczony, UstawieniaPojazdu.JednostkaPrzebiegu);
				}
				return String.Format("{0:#,##0.###########}", PrzebiegWyliczony);
			}
		}

		/// <summary>
		/// Maps each listed vehicle type to a new, empty instance of its subclass. Any other value
		/// throws NotImplementedException, so a new TypPojazdu value needs its own branch here.
		/// </summary>
		public static vPojazd UtworzNowy(TypPojazdu typPojazdu) =>
			typPojazdu switch
			{
				TypPojazdu.Rower => new vPojazdRower(),
				TypPojazdu.Motocykl => new vPojazdMotocykl(),
				TypPojazdu.SamochodOsobowy => new vPojazdSamochodOsobowy(),
				TypPojazdu.SamochodDostawczy => new vPojazdSamochodDostawczy(),
				TypPojazdu.SamochodCiezarowy => new vPojazdSamochodCiezarowy(),
				TypPojazdu.SamochodTerenowy => new vPojazdSamochodTerenowy(),
				TypPojazdu.CiagnikSamochodowy => new vPojazdCiagnikSamochodowy(),
				TypPojazdu.CiagnikRolniczy => new vPojazdCiagnikRolniczy(),
				TypPojazdu.Naczepa => new vPojazdNaczepa(),
				TypPojazdu.Przyczepa => new vPojazdPrzyczepa(),
				TypPojazdu.Maszyna => new vPojazdMaszyna(),
				_ => throw new NotImplementedException($"Nieobsługiwany typ pojazdu '{typPojazdu}'")
			};

		/// <summary>
		/// Copies the common fields from the form into a new TPojaz and converts the photo to bytes
		/// only when one is set. It stamps a UTC modification time, a fresh GUID and the Dodano
		/// marker so the entity counts as newly added.
		/// </summary>
		public static TPojaz UtworzInstancje<TPojaz>(MVP.Views.IOknoDodajEdytujPojazdView widok) where TPojaz : vPojazd, new()
		{
			// TypPojazdu comes from a second, throwaway TPojaz because zwrocTypPojazdu is an
			// instance method. The generic Kolumna* values are copied here as well, and subclasses
			// may overwrite some of them afterwards.
			var pojazd = new TPojaz()
			{
				IdGrupaOsob = widok.IdGrupaOsob,
				IdOsoba = widok.IdOsoba,
				IdWaluta = widok.IdWaluta,
				Nazwa = widok.Nazwa,
				RodzajSilnika = widok.RodzajSilnika,
				RodzajPaliwa = widok.RodzajPaliwa,
				Przebieg = widok.Przebieg,
				AdresWlasciciela = widok.AdresWlasciciela,
				DataDodania = widok.DataDodania,
				DataZakupu = widok.DataZakupu,
				Wartosc = widok.Wartosc,
				ZdjecieBinarnie = widok.Zdjecie != null ? Konwersje.ImageToByteArray(widok.Zdjecie) : null,
				Komentarz = widok.Komentarz,
				WykluczZAnaliz = widok.WykluczZAnaliz,
				WSerwisie = widok.WSerwisie,
				Pozyczony = widok.Pozyczony,
				Nowy = widok.Nowy,
				Sprzedany = widok.Sprzedany,
				PokazujWAktywach = widok.PokazujWAktywach,
				RokProdukcji = widok.RokProdukcji,
				Wlasciciel = widok.Wlasciciel,
				Uszkodzony = widok.Uszkodzony,
				ZalacznikiPodzielone = widok.Zalaczniki,
				KolumnaFloat1 = widok.KolumnaFloat1,
				KolumnaFloat2 = widok.KolumnaFloat2,
				KolumnaFloat3 = widok.KolumnaFloat3,
				KolumnaFloat4 = widok.KolumnaFloat4,
				KolumnaFloat5 = widok.KolumnaFloat5,
				KolumnaFloat6 = widok.KolumnaFloat6,
				KolumnaFloat7 = widok.KolumnaFloat7,
				KolumnaFloat8 = widok.KolumnaFloat8,
				KolumnaFloat9 = widok.KolumnaFloat9,
				KolumnaFloat10 = widok.KolumnaFloat10,
				KolumnaString1 = widok.KolumnaString1,
				KolumnaString2 = widok.KolumnaString2,
				KolumnaString3 = widok.KolumnaString3,
				KolumnaString4 = widok.KolumnaString4,
				KolumnaString5 = widok.KolumnaString5,
				KolumnaString6 = widok.KolumnaString6,
				KolumnaString7 = widok.KolumnaString7,
				KolumnaString8 = widok.KolumnaString8,
				KolumnaString9 = widok.KolumnaString9,
				KolumnaString10 = widok.KolumnaString10,
				DataModyfikacji = DateTime.UtcNow,
				GUID = Encja.GetNewGuid(),
				TypPojazdu = new TPojaz().zwrocTypPojazdu(),
				RodzajModyfikacji = RodzajModyfikacji.Dodano
			};
			return pojazd;
		}

		/// <summary>
		/// Lists the fuels allowed for an engine type; for example, Diesel gives OlejNapedowy,
		/// OlejNapedowyCNG and OlejNapedowyAdBlue. Each call returns a new array, and an unlisted
		/// engine type throws NotSupportedException.
		/// </summary>
		public static RodzajPaliwa[] RodzajePaliwaDlaSilnika(RodzajSilnika rodzajSilnika) =>
			rodzajSilnika switch
			{
				DralaVel.FinanseDomowe2.RodzajSilnika.Benzynowy => new DralaVel.FinanseDomowe2.RodzajPaliwa[] { DralaVel.FinanseDomowe2.RodzajPaliwa.Benzyna, DralaVel.FinanseDomowe2.RodzajPaliwa.BenzynaLPG, DralaVel.FinanseDomowe2.RodzajPaliwa.BenzynaCNG },
				DralaVel.FinanseDomowe2.RodzajSilnika.Diesel => new DralaVel.FinanseDomowe2.RodzajPaliwa[] { DralaVel.FinanseDomowe2.RodzajPaliwa.OlejNapedowy, DralaVel.FinanseDomowe2.RodzajPaliwa.OlejNapedowyCNG, DralaVel.FinanseDomowe2.RodzajPaliwa.OlejNapedowyAdBlue },
				DralaVel.FinanseDomowe2.RodzajSilnika.Elektryczny => new DralaVel.FinanseDomowe2.RodzajPaliwa[] { DralaVel.FinanseDomowe2.RodzajPaliwa.Prad },
				DralaVel.FinanseDomowe2.RodzajSilnika.Wodorowy => new DralaVel.FinanseDomowe2.RodzajPaliwa[] { DralaVel.FinanseDomowe2.RodzajPaliwa.Wodor },
				DralaVel.FinanseDomowe2.RodzajSilnika.HybrydowaBenzyna => new DralaVel.FinanseDomowe2.RodzajPaliwa[] { DralaVel.FinanseDomowe2.RodzajPaliwa.Benzyna, DralaVel.FinanseDomowe2.RodzajPaliwa.BenzynaLPG, DralaVel.FinanseDomowe2.RodzajPaliwa.BenzynaPrad, DralaVel.FinanseDomowe2.RodzajPaliwa.BenzynaLPGPrad },
				DralaVel.FinanseDomowe2.RodzajSilnika.HybrydowyDiesel => new DralaVel.FinanseDomowe2.RodzajPaliwa[] { DralaVel.FinanseDomowe2.RodzajPaliwa.OlejNapedowy, DralaVel.FinanseDomowe2.RodzajPaliwa.OlejNapedowyPrad },
				_ => throw new NotSupportedException($"Nieobsługiwany rodzaj silnika {rodzajSilnika}")
			};
	}
}

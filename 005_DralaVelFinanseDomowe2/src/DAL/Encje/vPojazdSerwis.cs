/*
 * A vehicle service record extended with display values: the vehicle name, person group, owner's
 * name and the date, amount and currency of the linked expense. UtworzInstancje builds a new
 * record from the service form. Reminder values are hidden once IdNastepnyWykonanySerwis is set.
 * vPojazdSerwisNadchodzacy copies a few fields of a service and adds the days and distance left
 * until its reminder.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class vPojazdSerwis : PojazdSerwis, IvPojazd, IEncjaPowiazanaZWydatkiem
	{
		private string _NazwaPojazdu;
		public string NazwaPojazdu
		{
			get { return _NazwaPojazdu; }
			set
			{
				if (_NazwaPojazdu != value)
				{
					_NazwaPojazdu = value;
					onPropertyChanged("NazwaPojazdu");
				}
			}
		}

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
		/// When IdNastepnyWykonanySerwis has a value, both reminder properties read null, so only
		/// records without that link show a reminder date or mileage.
		/// </summary>
		public DateTime? DataPrzypomnieniaWyswietlana => IdNastepnyWykonanySerwis.HasValue ? null : DataPrzypomnienia;
		public decimal? PrzebiegPrzypomnieniaWyswietlany => IdNastepnyWykonanySerwis.HasValue ? null : PrzebiegPrzypomnienia;

		private string _WydatekWalutaNazwaKultury;
		public string WydatekWalutaNazwaKultury
		{
			get
			{
				return _WydatekWalutaNazwaKultury;
			}
			set
			{
				if (_WydatekWalutaNazwaKultury != value)
				{
					_WydatekWalutaNazwaKultury = value;
					onPropertyChanged("WydatekWalutaNazwaKultury");
				}
			}
		} 

		/// <summary>
		/// Resolved on each read from WydatekWalutaNazwaKultury via GetCultureInfo.
		/// </summary>
		public System.Globalization.CultureInfo WydatekCultureInfo
		{
			get
			{
				return GetCultureInfo(WydatekWalutaNazwaKultury);
			}
		}

		private DateTime? _WydatekDataDodania;
		public DateTime? WydatekDataDodania
		{
			get
			{
				return _WydatekDataDodania;
			}
			set
			{
				if (_WydatekDataDodania != value)
				{
					_WydatekDataDodania = value;
					onPropertyChanged("WydatekDataDodania");
				}
			}
		}

		private decimal? _WydatekKwota;
		public decimal? WydatekKwota
		{
			get
			{
				return _WydatekKwota;
			}
			set
			{
				if (_WydatekKwota != value)
				{
					_WydatekKwota = value;
					onPropertyChanged("WydatekKwota");
				}
			}
		}
		/// <summary>
		/// Formats the amount as currency in the expense's culture. When there is no amount,
		/// String.Format turns the null argument into an empty string.
		/// </summary>
		public string WydatekKwotaWyswietlana => String.Format(WydatekCultureInfo, "{0:C}", WydatekKwota);

		private string _WydatekWalutaSkrot;
		public string WydatekWalutaSkrot
		{
			get
			{
				return _WydatekWalutaSkrot;
			}
			set
			{
				if (_WydatekWalutaSkrot != value)
				{
					_WydatekWalutaSkrot = value;
					onPropertyChanged("WydatekWalutaSkrot");
				}
			}
		}

		/// <summary>
		/// Reads widok.Osoba and widok.Pojazd without null checks, so both must be set. The expense
		/// fields use null-conditional reads and stay null when no expense is selected. The
		/// vehicle's serialized settings are copied so the service record carries them too.
		/// </summary>
		public static vPojazdSerwis UtworzInstancje(IOknoDodajEdytujPojazdSerwisView widok)
		{
			return new vPojazdSerwis()
			{
				DataDodania = widok.DataDodania,
				IdGrupaOsob = widok.Osoba.IdGrupaOsob,
				IdOsoba = widok.IdOsoba,
				IdPojazd = widok.IdPojazd,
				IdWydatek = widok.IdWydatek,
				OpisNaprawy = widok.OpisNaprawy,
				MiejsceNaprawy = widok.MiejsceNaprawy,
				NaprawaPlanowana = widok.NaprawaPlanowana,
				NaprawaZakonczona = widok.NaprawaZakonczona,
				NazwaPojazdu = widok.Pojazd.Nazwa,
				OsobaNazwaWyswietlana = widok.Osoba.NazwaWyswietlana,
				Przebieg = widok.Przebieg,
				WykluczZAnaliz = widok.WykluczZAnaliz,
				WydatekDataDodania = widok.WybranyWydatek?.DataDodania,
				WydatekWalutaSkrot = widok.WybranyWydatek?.WalutaSkrot,
				WydatekWalutaNazwaKultury=widok.WybranyWydatek?.NazwaKultury,
				WydatekKwota=widok.WybranyWydatek?.Kwota,
				UstawieniaPojazduZserializowane = widok.Pojazd.UstawieniaPojazduZserializowane,
				ZalacznikiPodzielone = widok.Zalaczniki,
				DataPrzypomnienia = widok.DataPrzypomnienia,
				PrzebiegPrzypomnienia = widok.PrzebiegPrzypomnienia,
				DataModyfikacji = DateTime.UtcNow,
				GUID = Encja.GetNewGuid(),
				RodzajModyfikacji = RodzajModyfikacji.Dodano
			};
		}

		public void UsunPowiazanieZWydatkiem()
		{
			vWydatek.UsunPowiazanieZWydatkiem(this);
		}

		/// <summary>
		/// Explicit interface member with only a setter, so the interface can update the base
		/// DataModyfikacji without adding a public property.
		/// </summary>
		DateTime? IEncjaPowiazanaZWydatkiem.DataModyfikacji { set => base.DataModyfikacji = value; }
	}

	public class vPojazdSerwisNadchodzacy : vPojazdSerwis
	{
		public decimal? PrzebiegPojazdu { get; set; }
		/// <summary>
		/// Counts whole days between the reminder date and today, both taken at local midnight. A
		/// reminder on the 10th read on the 7th gives 3, and past reminders give negative values.
		/// </summary>
		public int? IloscDniDoSerwisu => DataPrzypomnienia.HasValue ? (int?)(DataPrzypomnienia.Value.Date - DateTime.Now.Date).Days : (int?)null;
		/// <summary>
		/// Null unless both mileages are known. A reminder at 150000 with the vehicle at 148500
		/// gives 1500, and an overdue service gives a negative distance.
		/// </summary>
		public decimal? DystansDoSerwisu => (PrzebiegPrzypomnienia.HasValue && PrzebiegPojazdu.HasValue) ? (decimal?)(PrzebiegPrzypomnienia - PrzebiegPojazdu) : (decimal?)null;
		/// <summary>
		/// Copies only these six fields. Every other property keeps its default, so the expense,
		/// person and PrzebiegPojazdu values are left unset here.
		/// </summary>
		public vPojazdSerwisNadchodzacy(vPojazdSerwis serwis)
		{
			this.IdPojazd = serwis.IdPojazd;
			this.IdSerwis = serwis.IdSerwis;
			this.PrzebiegPrzypomnienia = serwis.PrzebiegPrzypomnienia;
			this.DataPrzypomnienia = serwis.DataPrzypomnienia;
			this.MiejsceNaprawy = serwis.MiejsceNaprawy;
			this.OpisNaprawy = serwis.OpisNaprawy;
		}
	}
}

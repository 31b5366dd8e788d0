/*
 * Links one person to one message through IdOsoba and IdWiadomosc under its own Id, with a read
 * flag. Each setter stores and calls onPropertyChangedPlusModyfikacja only when the value differs,
 * so setting Przeczytana to its current value raises nothing.
 */
using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	/// <summary>
	/// wiadomość powinna mieć możliwość wysłania do każdego zarejestrowanego użytkownika a użytkownik powinien mieć możliwość przeczytania tylko wiadomości związanej z nim (konta etc.)
	/// </summary>
	public class OsobaWiadomoscZeStronyWWW : Encja
	{
		#region === FIELDS ===

		private int _Id;

		private int _IdOsoba;

		private int _IdWiadomosc;

		private bool _Przeczytana;


		#endregion === FIELDS ===

		#region === PROPERTIES ===

		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this._Id = value;
					this.onPropertyChangedPlusModyfikacja("Id");
				}
			}
		}

		public int IdOsoba
		{
			get
			{
				return this._IdOsoba;
			}
			set
			{
				if ((this._IdOsoba != value))
				{
					this._IdOsoba = value;
					this.onPropertyChangedPlusModyfikacja("IdOsoba");
				}
			}
		}

		public int IdWiadomosc
		{
			get
			{
				return this._IdWiadomosc;
			}
			set
			{
				if ((this._IdWiadomosc != value))
				{
					this._IdWiadomosc = value;
					this.onPropertyChangedPlusModyfikacja("IdWiadomosc");
				}
			}
		}

		public bool Przeczytana
		{
			get
			{
				return this._Przeczytana;
			}
			set
			{
				// Only a flip between read and unread notifies; marking a message as read a second
				// time leaves the entity untouched.
				if ((this._Przeczytana != value))
				{
					this._Przeczytana = value;
					this.onPropertyChangedPlusModyfikacja("Przeczytana");
				}
			}
		} 

		#endregion === PROPERTIES ===
	}
}

/*
 * Holds one saved analysis entry: owner and row ids, a category, a display name, a class name, a
 * serialized data string, a description and the date it was added. Every setter compares the new
 * value with its backing field and only on a difference stores it and calls
 * onPropertyChangedPlusModyfikacja with the property name, so assigning an equal value raises
 * nothing. The class never parses or builds DaneZserializowane; it only carries the text.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class MojaDowolnaAnaliza : Encja
	{
		#region === FIELDS ===

		private int _IdMojaDowolnaAnaliza;

		private int _IdOsoba;

		private string _Kategoria;

		private string _NazwaAnalizy;

		private string _NazwaKlasy;

		/// <summary>
		/// Kept as opaque text; nothing in this class reads or writes its contents, so its format
		/// is set wherever NazwaKlasy's class is used.
		/// </summary>
		private string _DaneZserializowane;

		private string _Opis;

		private System.DateTime _DataDodania;

		#endregion === FIELDS ===

		#region === PROPERTIES ===

		public int IdMojaDowolnaAnaliza
		{
			get
			{
				return this._IdMojaDowolnaAnaliza;
			}
			set
			{
				if ((this._IdMojaDowolnaAnaliza != value))
				{
					this._IdMojaDowolnaAnaliza = value;
					this.onPropertyChangedPlusModyfikacja("IdMojaDowolnaAnaliza");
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

		/// <summary>
		/// służy do pogrupowania analiz, określenia w jakim obszarze dotyczą użytkownika...
		/// </summary>
		public string Kategoria
		{
			get
			{
				return this._Kategoria;
			}
			set
			{
				if ((this._Kategoria != value))
				{
					this._Kategoria = value;
					this.onPropertyChangedPlusModyfikacja("Kategoria");
				}
			}
		}

		public string NazwaAnalizy
		{
			get
			{
				return this._NazwaAnalizy;
			}
			set
			{
				if ((this._NazwaAnalizy != value))
				{
					this._NazwaAnalizy = value;
					this.onPropertyChangedPlusModyfikacja("NazwaAnalizy");
				}
			}
		}

		/// <summary>
		/// Nazwa klasy pochodnej od klasy bazowej UstawieniaMojejDowolnejAnalizyViewModel
		/// </summary>
		public string NazwaKlasy
		{
			get
			{
				return this._NazwaKlasy;
			}
			set
			{
				// String != compares by value, so "" replacing null counts as a change and
				// notifies, while a new string with the same characters does not.
				if ((this._NazwaKlasy != value))
				{
					this._NazwaKlasy = value;
					this.onPropertyChangedPlusModyfikacja("NazwaKlasy");
				}
			}
		}

		public string DaneZserializowane
		{
			get
			{
				return this._DaneZserializowane;
			}
			set
			{
				if ((this._DaneZserializowane != value))
				{
					this._DaneZserializowane = value;
					this.onPropertyChangedPlusModyfikacja("DaneZserializowane");
				}
			}
		}

		public string Opis
		{
			get
			{
				return this._Opis;
			}
			set
			{
				if ((this._Opis != value))
				{
					this._Opis = value;
					this.onPropertyChangedPlusModyfikacja("Opis");
				}
			}
		}

		public System.DateTime DataDodania
		{
			get
			{
				return this._DataDodania;
			}
			set
			{
				// DateTime.Compare looks only at ticks and ignores Kind, so a local and a UTC
				// value with equal ticks count as equal and do not notify.
				if ((System.DateTime.Compare(this._DataDodania, value) != 0))
				{
					this._DataDodania = value;
					this.onPropertyChangedPlusModyfikacja("DataDodania");
				}
			}
		}

		#endregion === PROPERTIES ===
	}
}

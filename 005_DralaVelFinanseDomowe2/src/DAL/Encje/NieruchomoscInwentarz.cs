/*
 * Holds one inventory item tied to a property, with purchase and warranty dates, an optional
 * amount with currency, a photo and attachment names. UtworzInstancje builds a new instance from
 * the add/edit view and marks it as added with a fresh GUID and UTC modification time. Most
 * setters store and notify only on a real change. The photo is kept as bytes with a decoded Image
 * cached beside it. Attachments live in one string array, converted to and from a '*'-joined
 * string and exposed through IZalaczniki as NieruchomoscInwentarzZalacznik wrappers for the grid.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class NieruchomoscInwentarz : EncjaPowiazanaZNieruchomoscia, IZalaczniki
	{
		#region === FIELDS ===

		private int _IdInwentarz;

		private int _IdOsoba;

		private System.DateTime _DataDodania;

		private System.Nullable<System.DateTime> _DataZakupu;

		private System.Nullable<System.DateTime> _KoniecGwarancji;

		private string _Nazwa;

		private string _NazwaGrupy;

		private string _Komentarz;

		/// <summary>
		/// Cache of the image decoded from _ZdjecieBinarnie; the ZdjecieBinarnie setter resets it
		/// to null whenever the bytes change, so the next read decodes again.
		/// </summary>
		private System.Drawing.Image _Zdjecie;

		private byte[] _ZdjecieBinarnie;

		private System.Nullable<decimal> _Kwota;

		private System.Nullable<int> _IdWaluta;

		private bool _WykluczZAnaliz;

		private System.Nullable<int> _IdWydatek;

		/// <summary>
		/// The only storage for attachments; Zalaczniki, ZalacznikiPodzielone and the IZalaczniki
		/// view all read or write this array.
		/// </summary>
		private string[] _zalacznikiPodzielone;

		#endregion === FIELDS ===

		/// <summary>
		/// Copies the view's fields into a new entity marked as added; nothing is validated here.
		/// </summary>
		public static NieruchomoscInwentarz UtworzInstancje(IOknoDodajEdytujNieruchomoscInwentarzView widok)
		{
			// IdWaluta is kept only when Kwota is set, so a currency chosen without an amount
			// becomes null. The photo bytes are stored only when the view's image is non-null and
			// its byte form differs from the bundled empty_img_150x150 placeholder; an untouched
			// placeholder therefore yields null. DataModyfikacji, GUID and RodzajModyfikacji come
			// last in initializer order, after every data property.
			return new NieruchomoscInwentarz
			{
				IdOsoba = widok.IdOsoba,
				IdNieruchomosc = widok.IdNieruchomosc,
				DataZakupu = widok.DataZakupu,
				KoniecGwarancji = widok.KoniecGwarancji,
				KolumnaFloat1 = widok.KolumnaFloat1,
				KolumnaFloat2 = widok.KolumnaFloat2,
				KolumnaFloat3 = widok.KolumnaFloat3,
				KolumnaFloat4 = widok.KolumnaFloat4,
				KolumnaFloat5 = widok.KolumnaFloat5,
				KolumnaString1 = widok.KolumnaString1,
				KolumnaString2 = widok.KolumnaString2,
				KolumnaString3 = widok.KolumnaString3,
				KolumnaString4 = widok.KolumnaString4,
				KolumnaString5 = widok.KolumnaString5,
				NazwaGrupy = widok.NazwaGrupy,
				DataDodania = widok.DataDodania,
				Nazwa = widok.Nazwa,
				Komentarz = widok.Komentarz,
				IdWaluta = widok.Kwota != null ? widok.IdWaluta : null,
				Kwota = widok.Kwota,
				ZdjecieBinarnie = (widok.Zdjecie != null && !Konwersje.ImageToByteArray(widok.Zdjecie).SequenceEqual(Konwersje.ImageToByteArray(Properties.Resources.empty_img_150x150))) ? Konwersje.ImageToByteArray(widok.Zdjecie) : null,
				WykluczZAnaliz = widok.WykluczZAnaliz,
				IdWydatek = widok.IdWydatek,
				ZalacznikiPodzielone = widok.Zalaczniki,
				DataModyfikacji = System.DateTime.UtcNow,
				GUID = Encja.GetNewGuid(),
				RodzajModyfikacji = RodzajModyfikacji.Dodano
			};
		}

		#region === PROPERTIES ===

		public int IdInwentarz
		{
			get
			{
				return this._IdInwentarz;
			}
			set
			{
				if ((this._IdInwentarz != value))
				{
					this._IdInwentarz = value;
					this.onPropertyChangedPlusModyfikacja("IdInwentarz");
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

		public System.DateTime DataDodania
		{
			get
			{
				return this._DataDodania;
			}
			set
			{
				if ((this._DataDodania != value))
				{
					this._DataDodania = value;
					this.onPropertyChangedPlusModyfikacja("DataDodania");
				}
			}
		}

		public System.Nullable<System.DateTime> DataZakupu
		{
			get
			{
				return this._DataZakupu;
			}
			set
			{
				if ((this._DataZakupu != value))
				{
					this._DataZakupu = value;
					this.onPropertyChangedPlusModyfikacja("DataZakupu");
				}
			}
		}

		public System.Nullable<System.DateTime> KoniecGwarancji
		{
			get
			{
				return this._KoniecGwarancji;
			}
			set
			{
				if ((this._KoniecGwarancji != value))
				{
					this._KoniecGwarancji = value;
					this.onPropertyChangedPlusModyfikacja("KoniecGwarancji");
				}
			}
		}

		public string Nazwa
		{
			get
			{
				return this._Nazwa;
			}
			set
			{
				if ((this._Nazwa != value))
				{
					this._Nazwa = value;
					this.onPropertyChangedPlusModyfikacja("Nazwa");
				}
			}
		}

		public string NazwaGrupy
		{
			get
			{
				return this._NazwaGrupy;
			}
			set
			{
				if ((this._NazwaGrupy != value))
				{
					this._NazwaGrupy = value;
					this.onPropertyChangedPlusModyfikacja("NazwaGrupy");
				}
			}
		}

		public string Komentarz
		{
			get
			{
				return this._Komentarz;
			}
			set
			{
				if ((this._Komentarz != value))
				{
					this._Komentarz = value;
					this.onPropertyChangedPlusModyfikacja("Komentarz");
				}
			}
		}
		
		/// <summary>
		/// ZdjecieBinarnie konwertowane do byte[] - powinno być ustawiane na podstawie całego zdjęcia (Image)
		/// </summary>
		public System.Drawing.Image Zdjecie
		{
			get
			{
				// Decoding happens on the first read after the bytes change; if decoding gives
				// null, the check runs again on every read.
				if (this._Zdjecie == null)
				{
					this._Zdjecie = Konwersje.ByteArrayToImage(this.ZdjecieBinarnie);
				}

				return this._Zdjecie;
			}
		}

		/// <summary>
		/// Zdjęcie w postaci binarnej - powinno być ustawiane na podstawie całego zdjęcia (Image)
		/// </summary>
		public byte[] ZdjecieBinarnie
		{
			get
			{
				return this._ZdjecieBinarnie;
			}
			set
			{
				// With both arrays present the contents are compared byte by byte, so a new array
				// holding the same bytes is not treated as a change.
				if ((value != null && this._ZdjecieBinarnie != null))
				{
					if (!(this._ZdjecieBinarnie.SequenceEqual(value)))
					{
						this._ZdjecieBinarnie = value;
						this._Zdjecie = null;
						this.onPropertyChangedPlusModyfikacja("Zdjecie");
					}
				}
				else
				{
					// Here at least one side is null; only the both-null case is skipped, so null
					// to bytes or bytes to null always stores and notifies.
					if (value == null && this._ZdjecieBinarnie == null)
						return;

					this._ZdjecieBinarnie = value;
					this._Zdjecie = null;
					// Notification uses the name "Zdjecie", not "ZdjecieBinarnie", and no setter
					// exists on Zdjecie itself.
					this.onPropertyChangedPlusModyfikacja("Zdjecie");
				}
			}
		}

		public System.Nullable<decimal> Kwota
		{
			get
			{
				return this._Kwota;
			}
			set
			{
				if ((this._Kwota != value))
				{
					this._Kwota = value;
					this.onPropertyChangedPlusModyfikacja("Kwota");
				}
			}
		}

		public System.Nullable<int> IdWaluta
		{
			get
			{
				return this._IdWaluta;
			}
			set
			{
				if ((this._IdWaluta != value))
				{
					this._IdWaluta = value;
					this.onPropertyChangedPlusModyfikacja("IdWaluta");
				}
			}
		}

		public bool WykluczZAnaliz
		{
			get
			{
				return this._WykluczZAnaliz;
			}
			set
			{
				if ((this._WykluczZAnaliz != value))
				{
					this._WykluczZAnaliz = value;
					this.onPropertyChangedPlusModyfikacja("WykluczZAnaliz");
				}
			}
		}

		public System.Nullable<int> IdWydatek
		{
			get
			{
				return this._IdWydatek;
			}
			set
			{
				if ((this._IdWydatek != value))
				{
					this._IdWydatek = value;
					this.onPropertyChangedPlusModyfikacja("IdWydatek");
				}
			}
		}


		/// <summary>
		/// Załączniki są przechowywane w jednym polu (nie w osobnej encji) dlatego w słowniku i w gridzie jest wyświetlane to wszystko co jest w tym polu tj. kilka encji.
		/// guid - 36 znaków. Wszystkie w 1 polu: 36 x 10 + 9(dzielnik) = 369
		/// </summary>
		public string Zalaczniki
		{
			get
			{
				// Joins the non-blank entries with '*': ["a", " ", "b"] gives "a*b". A null or
				// all-blank array gives null rather than an empty string.
				string wynik = string.Join("*", this._zalacznikiPodzielone?.Where(w => !string.IsNullOrWhiteSpace(w)) ?? new string[0]);

				return string.IsNullOrWhiteSpace(wynik) ? null : wynik;
			}
			set
			{
				// Splits on '*' and drops blank pieces: "a**b* " becomes ["a", "b"], and null
				// becomes an empty array. This setter notifies even when the value is unchanged.
				this._zalacznikiPodzielone = (value ?? string.Empty).Split('*')?.Where(w => !string.IsNullOrWhiteSpace(w))?.ToArray();

				this.onPropertyChangedPlusModyfikacja("Zalaczniki");
			}
		}

		/// <summary>
		/// zalączniki są biznesowo przechowywane (w polu Zalaczniki) w jednym stringu ale to pole naprawdę zawiera wiele plików, do pracy na nich służy to wylistowanie tego w tablicę stringa
		/// </summary>
		public string[] ZalacznikiPodzielone
		{
			get
			{
				return this._zalacznikiPodzielone;
			}
			set
			{
				// Stores the array as given, blanks included. The Zalaczniki getter filters them
				// out, but the array returned by this getter still has them.
				this._zalacznikiPodzielone = value;
				this.onPropertyChangedPlusModyfikacja("Zalaczniki");
			}
		}

		/// <summary>
		/// IZalacznik tu wystawia rzut zalącznika bo nie muszę go traktować jak widok
		/// </summary>
		IEnumerable<IZalacznik> IZalaczniki.Zalaczniki
		{
			get
			{
				// Each entry is wrapped with a reference to this item, and new wrappers are built
				// on every enumeration. A null array yields an empty sequence instead of null.
				IEnumerable<IZalacznik> zalaczniki = this._zalacznikiPodzielone?.Select(s => new NieruchomoscInwentarzZalacznik(this, s));
				return zalaczniki ?? Enumerable.Empty<IZalacznik>();
			}
		}

		/// <summary>
		/// służy do przerzucenia zalączników do Grida - binding i inne rzeczy
		/// </summary>
		public List<EncjaZZalacznikiem> ZalacznikiDoGrida
		{
			get
			{
				// Builds a new list on each read from the IZalaczniki view, so edits to the list
				// don't reach _zalacznikiPodzielone.
				var lista = (this as IZalaczniki).Zalaczniki?.Select(s => new EncjaZZalacznikiem(s))?.ToList();

				return lista;
			}
		}

		#endregion === PROPERTIES ===
	}
}

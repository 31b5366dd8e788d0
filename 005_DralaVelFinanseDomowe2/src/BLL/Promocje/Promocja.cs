/*
 * Builds one promotion from a single RSS feed item. The title, first link and publish date are
 * read straight from the item. The remaining fields are pulled by parsujHTML out of the HTML in
 * the item's summary: each div whose inner HTML contains a known label fills the matching property
 * from the text of its last nested div. The discount and its display string are not stored but
 * computed on every read from the two prices, so they always match whatever prices were parsed.
 */
using System;
using System.Globalization;
using System.Linq;

using HtmlAgilityPack;

namespace DralaVel.FinanseDomowe2.BLL.Promocje
{
	using BazaDanych._KlasaBazowa;
	using Wspolne;
	using Wspolne.ParsowanieHTML;

	public class Promocja : Encja
	{
		#region Public Properties

		public String Tytul { get; set; }

		/// <summary>Czas dodania wpisu do strony WWW.</summary>
		/// <remarks>Musi być uzupełniana automatycznie.</remarks>
		public DateTime DataUtworzenia { get; set; }

		private String _urlDoStronyWWW;

		public String URLDoStronyWWW
		{
			get => _urlDoStronyWWW;

			set
			{
				_urlDoStronyWWW = value;
			}
		}

		public String Sklep { get; set; }

		public String Kategoria { get; set; }

		public DateTime? DataOd { get; set; }

		public DateTime? DataDo { get; set; }

		public Decimal? CenaNormalna { get; set; }

		public Decimal? CenaPromocyjna { get; set; }

		/// <summary>Procent, o jaki cena produktu została zredukowana w ramach promocji. Wyrażony w interwale <see cref="Decimal.Zero"/>..<see cref="Decimal.One"/>.</summary>
		public Decimal? ProcentZnizki
		{
			get
			{
				// Result is 1 minus promotional/normal price, e.g. normal 200 and promo 150 give 1
				// - 0.75 = 0.25. A promo price above the normal one gives a negative value. Null
				// when either price is missing or the normal price is not positive, which also
				// rules out division by zero.
				if (
					CenaNormalna.HasValue &&
					CenaPromocyjna.HasValue &&
					CenaNormalna > 0)
				{
					return Decimal.One - CenaPromocyjna.Value / CenaNormalna.Value;
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>Wartość przeznaczona do wyświetlenia. Zawiera symbole '-' i '+', zaokrągloną wartość i znak procentu.</summary>
		public String ProcentZnizkiWyswietlany =>
			ProcentZnizki.HasValue
				?
				String.Format(
					"{0}{1:P2}",
					ProcentZnizki.Value == Decimal.Zero
						? String.Empty
						: (ProcentZnizki.Value > Decimal.Zero ? "- " : "+ "),
					Math.Abs(ProcentZnizki.Value))
				:
				null;

		public String Opis { get; set; }

		#endregion Public Properties

		#region Public Constructors

		/// <summary>Konstruktor służący do parsowania encji ze strony WWW.</summary>
		/// <param name="item"></param>
		public Promocja(System.ServiceModel.Syndication.SyndicationItem item)
		{
			Tytul = item.Title.Text;
			// Only the first link is used; an item with no links leaves the URL null.
			URLDoStronyWWW = item.Links.Any() ? item.Links.First().Uri.AbsoluteUri : null;
			DataUtworzenia = item.PublishDate.DateTime;
			// Parsing runs last, so title, link and date are already set even if parsing stops
			// early.
			parsujHTML(item.Summary.Text);
		}

		#endregion Public Constructors

		#region Private Methods

		/// <summary>
		/// Metoda na podstawie przekazanego HTML'a parsuję informacje na temat promocji:
		/// <list type="bullet">
		/// <item>Sklep</item>
		/// <item>Kategorię</item>
		/// <item>Okres, w którym trwa promocja</item>
		/// <item>Cena towaru przed promocją</item>
		/// <item>Cena towaru w promocji</item>
		/// <item>Opis promocji</item>
		/// </list>
		/// </summary>
		/// <param name="html">Fragment kodu HTML, z którego możliwe będzie wyciągnięcie danych, o których mowa w opisie metody</param>
		private void parsujHTML(String html)
		{
			// Any exception ends parsing quietly: properties set so far keep their values and the
			// rest stay null.
			try
			{
				var divs = html.ElementyONazwie("div");

				// The label checks form an if-else chain in fixed order, so a div whose HTML
				// contains several labels, such as an outer wrapper, is handled only by the first
				// matching branch.
				foreach (HtmlNode div in divs)
				{
					if (div.InnerHtml.Contains("Sklep"))
					{
						var fields = div.InnerHtml.ElementyONazwie("div");

						Sklep = fields.Last().InnerText;   // Do wyświetlenia
					}
					else if (div.InnerHtml.Contains("Kategoria"))
					{
						var fields = div.InnerHtml.ElementyONazwie("div");

						// The spaced form " › " is replaced first so both spaces go, then the
						// one-sided forms, e.g. "A › B" becomes "A›B".
						Kategoria = fields.Last().InnerText.Replace(" › ", Promocje.SEPARATOR_KATEGORII.ToString()).Replace(" ›", Promocje.SEPARATOR_KATEGORII.ToString()).Replace("› ", Promocje.SEPARATOR_KATEGORII.ToString());
					}
					else if (div.InnerHtml.Contains("Obowi") && div.InnerHtml.Contains("zuje"))   // "Obowiązuje od do" (to w środku jest znak "ą" i "ż")
					{
						// Expects exactly four space-separated parts, with the dates in yyyy-MM-dd
						// at positions 1 and 3; any other count leaves both dates null.
						var parts = div.InnerHtml.ElementyONazwie("div").Last().InnerText.Split(' ');

						if (parts.Length == 4)
						{
							// Each end is parsed on its own, so a bad start date does not block
							// the end date.
							if (DateTime.TryParseExact(parts[1], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dataOd))
							{
								DataOd = dataOd;   // Data do wyświetlenia
							}

							if (DateTime.TryParseExact(parts[3], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dataDo))
							{
								DataDo = dataDo;   // Data do wyświetlenia
							}
						}
					}
					else if (div.InnerHtml.Contains("Cena normalna"))
					{
						Decimal cena = div.InnerHtml.ElementyONazwie("div").Last().InnerText.ToDecimal();

						// A zero price is stored as null, so the discount comes out null instead
						// of 0 or 100%.
						CenaNormalna = cena != 0m ? cena : (Decimal?)null;
					}
					else if (div.InnerHtml.Contains("Cena promocyjna"))
					{
						Decimal cena = div.InnerHtml.ElementyONazwie("div").Last().InnerText.ToDecimal();

						CenaPromocyjna = cena != 0m ? cena : (Decimal?)null;
					}
					else if (div.InnerHtml.Contains("Opis promocji"))
					{
						var fields = div.InnerHtml.ElementyONazwie("div");

						Opis = fields.Last().InnerText.ZamienZnakiHTML();   // Do wyświetlenia
					}
				}
			}
			catch
			{
			}
		}

		#endregion Private Methods
	}
}

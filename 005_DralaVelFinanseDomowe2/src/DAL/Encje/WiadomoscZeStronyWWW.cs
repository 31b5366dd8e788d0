/*
 * Holds a message published in a web feed, with its title, body, link, application version,
 * operator, kind and a date range. The parameterless constructor marks a new entry as added and
 * gives it the local creation time. The feed constructor runs that constructor first, then fills
 * fields from a SyndicationItem and parses its summary HTML. Fields filled from the feed are
 * written to the backing fields directly, so no change notices are raised for them.
 */
using System;
using System.Linq;

using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.Wspolne.ParsowanieHTML;
using DralaVel.BazaDanych;
using DralaVel.Wspolne.Extensions;
using HtmlAgilityPack;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class WiadomoscZeStronyWWW : Encja
	{
		private int _IdWiadomoscZeStronyWWW;
		public int IdWiadomoscZeStronyWWW { get { return _IdWiadomoscZeStronyWWW; } set { if (_IdWiadomoscZeStronyWWW != value) { _IdWiadomoscZeStronyWWW = value; this.onPropertyChangedPlusModyfikacja("IdWiadomoscZeStronyWWW"); } } }

		private string _Tytul;
		public string Tytul { get { return _Tytul; } set { if (_Tytul != value) { _Tytul = value; this.onPropertyChangedPlusModyfikacja("Tytul"); } } }

		private string _Tresc;
		public string Tresc { get { return _Tresc; } set { if (_Tresc != value) { _Tresc = value; this.onPropertyChangedPlusModyfikacja("Tresc"); } } }

		private string _WersjaAplikacji;
		public string WersjaAplikacji { get { return _WersjaAplikacji; } set { if (_WersjaAplikacji != value) { _WersjaAplikacji = value; this.onPropertyChangedPlusModyfikacja("WersjaAplikacji"); } } }

		private string _OperatorWersji;
		public string OperatorWersji { get { return _OperatorWersji; } set { if (_OperatorWersji != value) { _OperatorWersji = value; this.onPropertyChangedPlusModyfikacja("OperatorWersji"); } } }

		private WersjaProgramu? _RodzajAplikacji;
		public WersjaProgramu? RodzajAplikacji { get { return _RodzajAplikacji; } set { if (_RodzajAplikacji != value) { _RodzajAplikacji = value; this.onPropertyChangedPlusModyfikacja("RodzajAplikacji"); } } }

		private DateTime? _DataOd;
		public DateTime? DataOd { get { return _DataOd; } set { if (_DataOd != value) { _DataOd = value; this.onPropertyChangedPlusModyfikacja("DataOd"); } } }

		private DateTime? _DataDo;
		public DateTime? DataDo { get { return _DataDo; } set { if (_DataDo != value) { _DataDo = value; this.onPropertyChangedPlusModyfikacja("DataDo"); } } }

		private string _URLDoStronyWWW;
		public string URLDoStronyWWW { get { return _URLDoStronyWWW; } set { if (_URLDoStronyWWW != value) { _URLDoStronyWWW = value; this.onPropertyChangedPlusModyfikacja("URLDoStronyWWW"); } } }

		private bool _Usunieta;
		public bool Usunieta { get { return _Usunieta; } set { if (_Usunieta != value) { _Usunieta = value; this.onPropertyChangedPlusModyfikacja("Usunieta"); } } }

		public DateTime DataUtworzenia { get; set; }

		public WiadomoscZeStronyWWW()
		{
			this.DataUtworzenia = DateTime.Now;
			this.RodzajModyfikacji = RodzajModyfikacji.Dodano;
		}
		public WiadomoscZeStronyWWW(System.ServiceModel.Syndication.SyndicationItem item)
			: this()
		{
			this._Tytul = item.Title.Text;
			// Keeps the first link's absolute address, or null when the item has no links. The
			// publish date then replaces the creation time set by the default constructor and is
			// taken without its offset.
			this._URLDoStronyWWW = item.Links.Any() ? item.Links.First().Uri.AbsoluteUri : null;
			this.DataUtworzenia = item.PublishDate.DateTime;
			this.parsujHTML(item.Summary.Text);
		}

		private void parsujHTML(string html)
		{
			try
			{
				// Each div is sorted by the first marker its inner HTML contains, checked in the
				// order shown, and a later matching div overwrites an earlier value. Labelled
				// values drop their prefix by its length; for example, the text "OperatorWersji:X"
				// gives "X". Any exception, such as text shorter than its label, ends the whole
				// loop and is swallowed. Fields read before it keep their values, and the rest
				// stay null.
				var divy = ParserHTML.ElementyONazwie(html, "div");
				foreach (HtmlNode div in divy)
				{
					if (div.InnerHtml.Contains("TrescWiadomosci"))
					{
						var divyWiadomosci = ParserHTML.ElementyONazwie(div.InnerHtml, "div");
						// The body is the inner HTML of the last div inside the matching one.
						this._Tresc = divyWiadomosci.Last().InnerHtml;
					}
					else if (div.InnerHtml.Contains("WersjaAplikacji"))
					{
						this._WersjaAplikacji = ParserHTML.ZamienZnakiHTML(div.InnerText).Substring("WersjaAplikacji:".Length);
					}
					else if (div.InnerHtml.Contains("OperatorWersji"))
					{
						this._OperatorWersji = ParserHTML.ZamienZnakiHTML(div.InnerText).Substring("OperatorWersji:".Length);
					}
					else if (div.InnerHtml.Contains("DataOd"))
					{
						DateTime parsowanaData;
						var text = ParserHTML.ZamienZnakiHTML(div.InnerText).Substring("DataOd:".Length);
						// Dates are parsed with the current culture; text that does not parse
						// leaves DataOd as it was.
						if (DateTime.TryParse(text, out parsowanaData))
							this._DataOd = parsowanaData;
					}
					else if (div.InnerHtml.Contains("DataDo"))
					{
						DateTime parsowanaData;
						var text = ParserHTML.ZamienZnakiHTML(div.InnerText).Substring("DataDo:".Length);
						if (DateTime.TryParse(text, out parsowanaData))
							this._DataDo = parsowanaData;
					}
					else if (div.InnerHtml.Contains("RodzajAplikacji"))
					{
						WersjaProgramu wersja;
						var text = ParserHTML.ZamienZnakiHTML(div.InnerText).Substring("RodzajAplikacji:".Length);
						// Enum.TryParse also accepts a number, and text that does not match leaves
						// RodzajAplikacji as it was.
						if (Enum.TryParse(text, out wersja))
							this._RodzajAplikacji = wersja;
					}
				}
			}
			catch { }
		}
	}
}

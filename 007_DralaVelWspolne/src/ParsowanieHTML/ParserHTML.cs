using HtmlAgilityPack;
using System.Web;

namespace DralaVel.Wspolne.ParsowanieHTML
{
	public static class ParserHTML
	{
		public static HtmlDocument TekstHTMLnaHtmlDocument(string tekstHTML)
		{
			try
			{
				HtmlDocument document = new HtmlDocument();
				// Parse errors are tolerated by the library; the catch covers exceptions such as
				// null input.
				document.LoadHtml(tekstHTML);

				return document;
			}
			catch
			{
				return null;
			}
		}

		public static HtmlNode Parsuj(string tekstHTML)
		{
			try
			{
				return TekstHTMLnaHtmlDocument(tekstHTML)?.DocumentNode;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Otrzymanie kolekcji elementów po nazwie
		/// </summary>
		/// <param name="tekstHTML"></param>
		/// <param name="nazwaElementu"></param>
		/// <returns></returns>
		public static HtmlNodeCollection ElementyONazwie(this string tekstHTML, string nazwaElementu)
		{
			// The name is used as an XPath expression, for example "//a". It returns null when
			// nothing matches.
			return Parsuj(tekstHTML)?.SelectNodes(nazwaElementu);
		}

		public static string ZamienZnakiHTML(this string tekstDoZamiany)
		{
			// "&nbsp;" is removed rather than decoded, so it leaves no space behind. Null input
			// throws.
			return HttpUtility.HtmlDecode(tekstDoZamiany.Replace("&nbsp;", string.Empty));
		}

		public static string TekstBezZnacznikow(string tekstHTML)
		{
			try
			{
				HtmlDocument document = new HtmlDocument();
				document.LoadHtml(tekstHTML);

				// Entities stay encoded in InnerText; ZamienZnakiHTML decodes them.
				return document.DocumentNode.InnerText;
			}
			catch
			{
				return string.Empty;
			}
		}
	}
}

/*
 * Downloads the promotions RSS feed and turns it into a filtered list of Promocja objects. The
 * feed address comes from an explicitly set value, then the appSettings key, then a built-in
 * default. Only items with a category and an end date no earlier than today are kept, and any
 * failure yields an empty list.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Security.Permissions;
using System.ServiceModel.Syndication;
using System.Xml;

namespace DralaVel.FinanseDomowe2.BLL.Promocje
{
	using BazaDanych;
	using BazaDanych._KlasaBazowa;
	using Wspolne;

	public class Promocje : IDisposable
	{
		#region Public Fields
		/// <summary>Znak używany do rozdzielania nazw poszczególnych kategorii produktu w informacjach o promocjach pozyskanych ze strony WWW.</summary>
		public const char SEPARATOR_KATEGORII = '›';

		private static String _adresKanaluPromocji;

		/// <summary>Adres kanału RSS z promocjami (adres serwera lub plik lokalny); domyślnie z appSettings "AdresKanaluPromocji".</summary>
		public static String AdresKanaluPromocji
		{
			get => _adresKanaluPromocji ?? ConfigurationManager.AppSettings["AdresKanaluPromocji"] ?? "https://www.promo-feed.example/promocje.xml";
			set => _adresKanaluPromocji = value;
		}
		#endregion Public Fields

		#region Public Methods

		/// <summary>Zwraca listę promocji pozyskaną ze strony WWW, których okres trwania nie upłynął.</summary>
		/// <returns></returns>
		public List<Promocja> Pobierz()
		{
			var result = new List<Promocja>();

			try
			{
				// Without a connection the feed is never opened and the list stays empty.
				if (Wspolne.JestPolaczonyZInternetem())
				{
					// This setting is process-wide, so it affects every later connection in the
					// process, not just this feed.
					ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

					using (var XMLWithPromotions = XmlReader.Create(AdresKanaluPromocji))
					{
						var syndicationFeed = SyndicationFeed.Load(XMLWithPromotions);
						XMLWithPromotions.Close();

						foreach (var item in syndicationFeed.Items)
						{
							var element = new Promocja(item);

							if (!String.IsNullOrWhiteSpace(element.Kategoria))
							{
								if (element.DataDo.HasValue)
								{
									// Compared with today's date at midnight, so a promotion
									// ending today is still included.
									if (element.DataDo.Value >= DateTime.Now.Date)
									{
										result.Add(element);
									}
								}
							}
						}
					}
				}
			}
			catch
			{
				// Discards items added before the failure, so callers get either the full list or
				// none.
				result.Clear();
			}

			return result;
		}

		#endregion Public Methods

		#region IDisposable Support
		public void Dispose()
		{
		}
		#endregion
	}
}

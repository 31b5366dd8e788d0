/*
 * Defines the three NBP exchange-rate table sources, each supplying its table endpoint and source
 * identifier to the KursyWalutNBP base. Tables A and B rely on the base parsing, while table C
 * overrides parsing to read buy (bid) and sell (ask) rates for each currency.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using DralaVel.FinanseDomowe2.BLL.KursyWalut.ZrodlaKorsowWalut;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.BLL.KursyWalut.ZrodlaKorsowWalut
{
	/// <summary>
	/// kursy średnie
	/// </summary>
	public class KursyWalutNBP_TabA : KursyWalutNBP
	{
		override protected string zrodloKorsowWalu => "http://api.nbp.pl/api/exchangerates/tables/a/";

		public KursyWalutNBP_TabA() : base(ZrodloKursowWalut.NBP_A)
		{
		}
	}

	/// <summary>
	/// kursy średnie walut niewymienialnych
	/// </summary>
	public class KursyWalutNBP_TabB : KursyWalutNBP
	{
		override protected string zrodloKorsowWalu => "http://api.nbp.pl/api/exchangerates/tables/b/";

		public KursyWalutNBP_TabB() : base(ZrodloKursowWalut.NBP_B)
		{
		}
	}

	/// <summary>
	/// Tabela kursów kupna i sprzedaży
	/// </summary>
	public class KursyWalutNBP_TabC : KursyWalutNBP
	{
		override protected string zrodloKorsowWalu => "http://api.nbp.pl/api/exchangerates/tables/c/";

		public KursyWalutNBP_TabC() : base(ZrodloKursowWalut.NBP_C)
		{
		}

		protected override List<KursWaluty> parsujKursyPobraneZInternetu(JArray kursy, DateTime dataKursow)
		{
			List<KursWaluty> _dane = new List<KursWaluty>();
			foreach (JToken item in kursy)
			{
				JObject kurs = (JObject)item;
				string WalutaNazwa = kurs["currency"]?.ToString();
				string WalutaSymbol = kurs["code"]?.ToString();
				decimal? KursKupna = kurs["bid"]?.ToString().ToDecimal();
				decimal? KursSprzedazy = kurs["ask"]?.ToString().ToDecimal();
				// A currency is kept only when name, code, bid and ask are all present; incomplete
				// entries are skipped rather than failing the whole table.
				if (!string.IsNullOrEmpty(WalutaNazwa) && !string.IsNullOrEmpty(WalutaSymbol) &&
					KursKupna.HasValue && KursSprzedazy.HasValue)
				{
					// Rates are quoted against PLN, and each entry is stamped with the table date
					// passed in.
					KursWalutyKupnoSprzedaz k = new KursWalutyKupnoSprzedaz(true)
					{
						NazwaWaluty = WalutaNazwa,
						KursKupna = KursKupna.Value,
						KursSprzedazy = KursSprzedazy.Value,
						WalutaSkrot = WalutaSymbol,
						WalutaBazowaSkrot = "PLN",
						Data = dataKursow
					};
					_dane.Add(k);
				}
			}
			return _dane;
		}
	}
}

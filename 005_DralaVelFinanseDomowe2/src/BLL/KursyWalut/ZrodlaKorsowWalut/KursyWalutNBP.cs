using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.Net;
using System.Text;
using DralaVel.Wspolne;

namespace DralaVel.FinanseDomowe2.BLL.KursyWalut.ZrodlaKorsowWalut
{
	/// <summary>
	/// Czytnik tabel kursów NBP (format JSON: tablica z jedną tabelą, jej numer, data i lista kursów).
	/// Adres serwera NBP można podmienić ustawieniem AdresSerweraNBP (appSettings "AdresSerweraNBP"),
	/// np. na serwer lokalny lub folder z plikami tabel.
	/// </summary>
	public abstract class KursyWalutNBP : KursyWalutReader
	{
		/// <summary>
		/// Początek adresu, który ustawienie AdresSerweraNBP zastępuje.
		/// </summary>
		public const string DomyslnyAdresSerweraNBP = "http://api.nbp.pl/api/";

		private static string _adresSerweraNBP;

		/// <summary>
		/// Adres serwera NBP używany zamiast domyślnego; domyślnie z appSettings "AdresSerweraNBP".
		/// </summary>
		public static string AdresSerweraNBP
		{
			get => _adresSerweraNBP ?? ConfigurationManager.AppSettings["AdresSerweraNBP"] ?? DomyslnyAdresSerweraNBP;
			set => _adresSerweraNBP = value;
		}

		protected KursyWalutNBP(ZrodloKursowWalut zrodlo) : base(zrodlo)
		{
		}

		/// <summary>
		/// Adres tabeli po podmianie początku adresu na ustawiony.
		/// </summary>
		public string AdresTabeli
		{
			get
			{
				string adres = zrodloKorsowWalu;
				if (adres.StartsWith(DomyslnyAdresSerweraNBP, StringComparison.OrdinalIgnoreCase))
					adres = AdresSerweraNBP.TrimEnd('/') + "/" + adres.Substring(DomyslnyAdresSerweraNBP.Length);
				return adres;
			}
		}

		protected override KursyWalut pobierzKursyWalutAsync(BackgroundWorker worker, DoWorkEventArgs e)
		{
			worker?.ReportProgress(0);
			string odpowiedz;
			using (WebClient klient = new WebClient { Encoding = Encoding.UTF8 })
			{
				klient.Headers[HttpRequestHeader.Accept] = "application/json";
				odpowiedz = klient.DownloadString(AdresTabeli);
			}

			if (worker != null && worker.CancellationPending)
			{
				e.Cancel = true;
				return null;
			}

			worker?.ReportProgress(50);
			KursyWalut wynik = ParsujTabele(odpowiedz);
			worker?.ReportProgress(100);
			return wynik;
		}

		/// <summary>
		/// Zamienia odpowiedź serwera NBP na tabelę kursów.
		/// </summary>
		public KursyWalut ParsujTabele(string odpowiedz)
		{
			JToken json = JToken.Parse(odpowiedz);
			JObject tabela = (json is JArray tablica ? tablica.First : json) as JObject;
			if (tabela == null)
				throw new FormatException("Odpowiedź serwera NBP nie zawiera tabeli kursów.");

			string dataTekst = tabela["effectiveDate"]?.ToString();
			DateTime dataKursow = DateTime.TryParseExact(dataTekst, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d : DateTime.UtcNow.Date;

			List<KursWaluty> kursy = parsujKursyPobraneZInternetu(tabela["rates"] as JArray ?? new JArray(), dataKursow);

			string informacje = $"Tabela nr {tabela["no"]} z dnia {dataKursow:yyyy-MM-dd}";
			return new KursyWalut(Zrodlo, DateTime.UtcNow.Date, kursy, informacje);
		}

		/// <summary>
		/// Kursy średnie (tabele A i B): wiersze bez nazwy, kodu lub kursu są pomijane.
		/// </summary>
		protected virtual List<KursWaluty> parsujKursyPobraneZInternetu(JArray kursy, DateTime dataKursow)
		{
			List<KursWaluty> _dane = new List<KursWaluty>();
			foreach (JToken item in kursy)
			{
				JObject kurs = (JObject)item;
				string WalutaNazwa = kurs["currency"]?.ToString();
				string WalutaSymbol = kurs["code"]?.ToString();
				decimal? KursSredni = kurs["mid"]?.ToString().ToDecimal();
				if (!string.IsNullOrEmpty(WalutaNazwa) && !string.IsNullOrEmpty(WalutaSymbol) && KursSredni.HasValue)
				{
					_dane.Add(new KursWaluty(true)
					{
						NazwaWaluty = WalutaNazwa,
						KursSredni = KursSredni.Value,
						WalutaSkrot = WalutaSymbol,
						WalutaBazowaSkrot = "PLN",
						Data = dataKursow
					});
				}
			}
			return _dane;
		}
	}
}

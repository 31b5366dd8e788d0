/*
 * Maps calendar dates to named billing periods defined by the logged-in user's settings, and
 * stamps those names and their ordinal within the year onto displayed expenses, incomes and
 * savings transfers. The settings string from the user's group is parsed into Okres entries,
 * turned into AbstractOkres objects by a factory, and a date is matched by walking that list in
 * order. Names per date and ordinals per name are cached in two concurrent dictionaries. A change
 * to a property whose name contains "OkresyRozliczeniowe" clears every cache and list and rebuilds
 * them, while a change to displayed data only re-stamps names. Static helpers serialize settings,
 * list the periods of a year and format names for analyses.
 */
namespace DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe
{
	using System;
	using System.Collections.Concurrent;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Globalization;
	using System.Linq;
	using DralaVel.Wspolne.Extensions;
	using DAL.Encje;
	using GrupowanieDanych;
	using MVP.Views;

	public class MenadzerOkresow : IDisposable
	{
		#region Private members

		/// <summary>
		/// Set once by the public constructor, which throws if it is null; its
		/// GrupaOsob.OkresyRozliczeniowe string is the single source of period definitions.
		/// </summary>
		private readonly Uzytkownik _zalogowanyUzytkownik;
		/// <summary>
		/// These three stay null when only the single-argument constructor is used, and each
		/// refresh method checks for that, so such an instance only names dates.
		/// </summary>
		private DaneWyswietlaneWWydatkach daneWyswietlaneWWydatkach;
		private DaneWyswietlaneWPrzychodach daneWyswietlaneWPrzychodach;
		private DaneWyswietlaneWOszczednosciach daneWyswietlaneWOszczednosciach;

		/// <summary>
		/// Keyed by the date part only, so every time of day on one day shares an entry; cleared
		/// whenever the period settings change, so no name built from old settings survives.
		/// </summary>
		private ConcurrentDictionary<DateTime, string> dataNazwaOkresu = new ConcurrentDictionary<DateTime, string>();

		/// <summary>
		/// Filled lazily by ZwrocNumerOkresuWRoku, several years at a time, and cleared together
		/// with the date cache.
		/// </summary>
		private ConcurrentDictionary<string, int> nazwaOkresu_NrOkresuWRoku = new ConcurrentDictionary<string, int>();

		#endregion

		#region Public members

		/// <summary>
		/// Kept in the order StringOkresowNaKolekcje returns, which the date lookup relies on.
		/// </summary>
		public List<AbstractOkres> OkresyUzytkownika { get; private set; }

		/// <summary>
		/// One entry per period name found in the displayed data, holding its earliest date, sorted
		/// by OkresRozliczeniowyComparer.
		/// </summary>
		public List<OkresRozliczeniowy> UzywaneOkresyRozliczenioweWydatkow { get; private set; }
		public List<OkresRozliczeniowy> UzywaneOkresyRozliczeniowePrzychodow { get; private set; }

		#endregion

		#region Public events

		/// <summary>
		/// Raised only after the matching list was rebuilt, that is when a period name appears that
		/// the list did not hold yet.
		/// </summary>
		public event EventHandler OnZmienilySieOkresyWydatkow;
		public event EventHandler OnZmienilySieOkresyPrzychodow;

		#endregion

		#region Constructors

		/// <summary>
		/// Creates the lists so that both public constructors, which chain here, never see them
		/// null.
		/// </summary>
		private MenadzerOkresow()
		{
			this.UzywaneOkresyRozliczenioweWydatkow = new List<OkresRozliczeniowy>();
			this.UzywaneOkresyRozliczeniowePrzychodow = new List<OkresRozliczeniowy>();
			this.OkresyUzytkownika = new List<AbstractOkres>();
		}

		public MenadzerOkresow(Uzytkownik zalogowanyUzytkownik)
			: this()
		{
			// UstawieniaProgramu is also a required precondition, even though only GrupaOsob is
			// read below.
			if (zalogowanyUzytkownik == null || zalogowanyUzytkownik.UstawieniaProgramu == null)
				throw new ArgumentNullException("ZalogowanyUzytkownik");

			this._zalogowanyUzytkownik = zalogowanyUzytkownik;
			// Lets settings changes reach the shared handler; Dispose removes this subscription.
			this._zalogowanyUzytkownik.PropertyChanged += menadzerOkresow_PropertyChanged;

			// Must run before any name lookup, because ZnajdzKtoryOkresPasujeDoDaty throws on an
			// empty list.
			this.odswiezAktualnaListeUstawienOkresowUzytkownika();
		}

		public MenadzerOkresow(IOknoGlowneView widokOknoGlowne, Uzytkownik zalogowanyUzytkownik)
			: this(zalogowanyUzytkownik)
		{
			if (widokOknoGlowne == null)
				throw new ArgumentNullException("Widok");

			this.daneWyswietlaneWWydatkach = new DaneWyswietlaneWWydatkach(widokOknoGlowne, false);
			this.daneWyswietlaneWPrzychodach = new DaneWyswietlaneWPrzychodach(widokOknoGlowne, false);
			this.daneWyswietlaneWOszczednosciach = new DaneWyswietlaneWOszczednosciach(widokOknoGlowne);
			// All three data holders feed the same handler, which picks its action by property
			// name.
			this.daneWyswietlaneWWydatkach.PropertyChanged += menadzerOkresow_PropertyChanged;
			this.daneWyswietlaneWPrzychodach.PropertyChanged += menadzerOkresow_PropertyChanged;
			this.daneWyswietlaneWOszczednosciach.PropertyChanged += menadzerOkresow_PropertyChanged;

			// Runs after the chained constructor has loaded OkresyUzytkownika, so the initial data
			// can already be named.
			this.odswiezNazwyOkresow();
		}

		#endregion

		#region Event invokers

		/// <summary>
		/// Matching uses Contains on the property name, so any name containing
		/// "OkresyRozliczeniowe" triggers a full rebuild, and the three data names only re-stamp
		/// period names.
		/// </summary>
		private void menadzerOkresow_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (!string.IsNullOrEmpty(e.PropertyName))
			{
				if (e.PropertyName.Contains("OkresyRozliczeniowe"))
				{
					this.dataNazwaOkresu.Clear();
					this.nazwaOkresu_NrOkresuWRoku.Clear();
					this.UzywaneOkresyRozliczenioweWydatkow.Clear();
					this.UzywaneOkresyRozliczeniowePrzychodow.Clear();
					// This clear is needed because the reload below appends with AddRange rather
					// than replacing the list.
					this.OkresyUzytkownika.Clear();

					this.odswiezAktualnaListeUstawienOkresowUzytkownika();

					this.odswiezNazwyOkresow();
				}
				else if (e.PropertyName.Contains("DaneWyswietlaneWWydatkach") ||
					e.PropertyName.Contains("DaneWyswietlaneWPrzychodach") ||
					e.PropertyName.Contains("DaneWyswietlaneWOszczednosciach"))
					this.odswiezNazwyOkresow();
			}
		}

		#endregion

		#region Public methods

		/// <summary>
		/// A miss computes the name without the cache and stores it under data.Date, so an entry at
		/// 09:00 and another at 21:00 of the same day share one cached name.
		/// </summary>
		public string ZwrocNazweOkresu(DateTime data)
		{
			if (this.dataNazwaOkresu.ContainsKey(data.Date))
				return this.dataNazwaOkresu[data.Date];

			string nazwaOkresu = this.wygenerujNazweOkresuDlaDaty(data.Date);
			this.dataNazwaOkresu[data.Date] = nazwaOkresu;

			return nazwaOkresu;
		}

		public string ZwrocNazweAktualnegoOkresu() => this.ZwrocNazweOkresu(DateTime.Now);

		/// <summary>
		/// The year comes from the period name when it holds exactly one four-digit token,
		/// otherwise from the current calendar year, and is combined with the current ordinal.
		/// </summary>
		public string ZwrocNazweAktualnegoOkresuDoAnaliz()
		{
			string nazwaOkresu = this.ZwrocNazweAktualnegoOkresu();
			return ZlozNazweOkresuDlaAnaliz(PobierzRokZNazwyOkresu(nazwaOkresu, DateTime.Now.Year), this.ZwrocNumerOkresuWRoku(DateTime.Now), nazwaOkresu);
		}

		/// <summary>
		/// Walks backward one day at a time from data, collecting distinct names until it has
		/// iloscOkresow + 1, then drops the first, which is the period of data itself. With monthly
		/// periods, data in March and iloscOkresow 2, it collects March, February and January and
		/// returns February and January. An iloscOkresow of 0 or less returns an empty array; the
		/// cache is not used.
		/// </summary>
		internal string[] PobierzNazwyNOstatnichOkresow(DateTime data, int iloscOkresow)
		{
			List<string> nazwyOkresow = new List<string>();
			DateTime biezacaData = data;
			while (nazwyOkresow.Count < iloscOkresow + 1)
			{
				string nazwaOkresu = this.wygenerujNazweOkresuDlaDaty(biezacaData);
				if (!nazwyOkresow.Contains(nazwaOkresu))
					nazwyOkresow.Add(nazwaOkresu);
				// The guard is needed because AddDays(-1) on DateTime.MinValue throws, so near
				// that bound fewer names than requested come back.
				if (biezacaData > DateTime.MinValue)
					biezacaData = biezacaData.AddDays(-1);
				else
					break;
			}

			return nazwyOkresow.Skip(1).ToArray();
		}

		/// <summary>
		/// On a cache miss the ordinals of data.Year and both neighbouring years are computed and
		/// merged, so a date whose period AbstractOkres.Rok counts in the next or previous year
		/// still finds its number; a name found nowhere yields 0.
		/// </summary>
		public int ZwrocNumerOkresuWRoku(DateTime data)
		{
			string nazwaOkresu = this.ZwrocNazweOkresu(data);
			if (this.nazwaOkresu_NrOkresuWRoku.ContainsKey(nazwaOkresu))
				return this.nazwaOkresu_NrOkresuWRoku[nazwaOkresu];

			// Merged by assignment, so an entry for a name already cached is overwritten with the
			// newly computed ordinal.
			this.wygenerujSlownikNazwaOkresu_NrOkresuWRoku(new int[] { data.Year }).ToList().ForEach(elem => this.nazwaOkresu_NrOkresuWRoku[elem.Key] = elem.Value);

			return this.nazwaOkresu_NrOkresuWRoku.ContainsKey(nazwaOkresu) ? this.nazwaOkresu_NrOkresuWRoku[nazwaOkresu] : 0;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Expenses come first, then incomes, then savings; the first two may each raise their own
		/// event.
		/// </summary>
		private void odswiezNazwyOkresow()
		{
			this.odswiezNazwyOkresowWydatkow();
			this.odswiezNazwyOkresowPrzychodow();
			this.odswiezNazwyOkresowOszczednosci();
		}

		private void odswiezAktualnaListeUstawienOkresowUzytkownika()
		{
			this.OkresyUzytkownika.AddRange(StringOkresowNaKolekcje(this._zalogowanyUzytkownik.GrupaOsob.OkresyRozliczeniowe).Select(o => OkresNaAbstractOkres(o)).ToList());
		}

		private void odswiezNazwyOkresowPrzychodow()
		{
			if (this.daneWyswietlaneWPrzychodach != null)
			{
				// Collects candidate periods from actual incomes, planned incomes, cyclic standing
				// orders and today; only actual incomes carry a computed ordinal, the rest carry
				// 0.
				ConcurrentBag<OkresRozliczeniowy> listaGrupOkresow = new ConcurrentBag<OkresRozliczeniowy>();
				if (this.daneWyswietlaneWPrzychodach.Przychody != null && this.daneWyswietlaneWPrzychodach.Przychody.Any())
				{
					foreach (vPrzychod przychod in this.daneWyswietlaneWPrzychodach.Przychody)
					{
						// The finally block makes sure EndUpdate runs even when a lookup throws,
						// passing false, the same value the UstawNazwy methods use by default.
						przychod.BeginUpdate();
						try
						{
							przychod.NazwaOkresu = this.ZwrocNazweOkresu(przychod.DataDodania);
							przychod.NrOkresuWRoku = this.ZwrocNumerOkresuWRoku(przychod.DataDodania);
							listaGrupOkresow.Add(new OkresRozliczeniowy(przychod.NazwaOkresu, przychod.DataDodania.Date, przychod.NrOkresuWRoku));
						}
						finally
						{
							przychod.EndUpdate(false);
						}
					}
				}

				if (this.daneWyswietlaneWPrzychodach.PlanowanePrzychody != null)
					foreach (vPlanowanyPrzychod przychodPlanowany in this.daneWyswietlaneWPrzychodach.PlanowanePrzychody)
						listaGrupOkresow.Add(new OkresRozliczeniowy(this.ZwrocNazweOkresu(przychodPlanowany.PlanowanaDataWykonania), przychodPlanowany.PlanowanaDataWykonania.Date, 0));

				// Only cyclic standing orders that have a next execution date add a period.
				if (this.daneWyswietlaneWPrzychodach.ZleceniaStalePrzychody != null)
					foreach (vZlecenieStalePrzychod zlecenieStalePrzychod in this.daneWyswietlaneWPrzychodach.ZleceniaStalePrzychody.Where(w => w.ZlecenieWykonywaneCyklicznie && w.DataWykonaniaNastepnegoZleceniaTegoTypu.HasValue))
						listaGrupOkresow.Add(new OkresRozliczeniowy(this.ZwrocNazweOkresu(zlecenieStalePrzychod.DataWykonaniaNastepnegoZleceniaTegoTypu.Value), zlecenieStalePrzychod.DataWykonaniaNastepnegoZleceniaTegoTypu.Value.Date, 0));

				// Zawsze dołączam aktualną datę, tworzy gdy okres aktualny bez danego budżetu
				listaGrupOkresow.Add(new OkresRozliczeniowy(this.ZwrocNazweOkresu(DateTime.Now.Date), DateTime.Now.Date, 0));

				// Grouping by name collapses entries from many dates into one group per period.
				var nazwyOkresowBugetu = listaGrupOkresow.GroupBy(w => w.Nazwa).ToList();

				// Union removes duplicates, so its count exceeds the current count only when a new
				// name appears. With current names {A, B} and new names {A, B, C} the count is 3,
				// not 2, and the list is rebuilt as {A, B, C}; new names {A} give 2, so nothing
				// changes and periods that only vanished stay listed.
				if (this.UzywaneOkresyRozliczeniowePrzychodow.Select(w => w.Nazwa).Union(nazwyOkresowBugetu.Select(klucz => klucz.Key)).Count() != this.UzywaneOkresyRozliczeniowePrzychodow.Count)
				{
					this.UzywaneOkresyRozliczeniowePrzychodow.Clear();
					// Each group keeps its earliest-dated entry, so the stored ordinal is 0 when
					// that entry came from a planned item, a standing order or today.
					nazwyOkresowBugetu.ForEach(grupa => this.UzywaneOkresyRozliczeniowePrzychodow.Add(grupa.OrderBy(w => w.Data).First()));
					this.UzywaneOkresyRozliczeniowePrzychodow.Sort(new OkresRozliczeniowyComparer());

					this.OnZmienilySieOkresyPrzychodow?.Invoke(this, new EventArgs());
				}
			}
		}

		/// <summary>
		/// Mirrors the income refresh for expenses, with the same candidate sources, union test and
		/// event rule.
		/// </summary>
		private void odswiezNazwyOkresowWydatkow()
		{
			if (this.daneWyswietlaneWWydatkach != null)
			{
				ConcurrentBag<OkresRozliczeniowy> listaGrupOkresow = new ConcurrentBag<OkresRozliczeniowy>();

				if (this.daneWyswietlaneWWydatkach.Wydatki != null && this.daneWyswietlaneWWydatkach.Wydatki.Any())
				{
					foreach (vWydatek wydatek in this.daneWyswietlaneWWydatkach.Wydatki)
					{
						wydatek.BeginUpdate();
						try
						{
							wydatek.NazwaOkresu = this.ZwrocNazweOkresu(wydatek.DataDodania);
							wydatek.NrOkresuWRoku = this.ZwrocNumerOkresuWRoku(wydatek.DataDodania);
							listaGrupOkresow.Add(new OkresRozliczeniowy(wydatek.NazwaOkresu, wydatek.DataDodania.Date, wydatek.NrOkresuWRoku));
						}
						finally
						{
							wydatek.EndUpdate(false);
						}
					}
				}

				if (this.daneWyswietlaneWWydatkach.PlanowaneWydatki != null)
				{
					foreach (vPlanowanyWydatek wydatekPlanowany in this.daneWyswietlaneWWydatkach.PlanowaneWydatki)
					{
						listaGrupOkresow.Add(new OkresRozliczeniowy(this.ZwrocNazweOkresu(wydatekPlanowany.PlanowanaDataWykonania), wydatekPlanowany.PlanowanaDataWykonania.Date, 0));
					}
				}

				if (this.daneWyswietlaneWWydatkach.ZleceniaStaleWydatki != null)
				{
					foreach (vZlecenieStaleWydatek zlecenieStaleWydatek in this.daneWyswietlaneWWydatkach.ZleceniaStaleWydatki.Where(w => w.ZlecenieWykonywaneCyklicznie && w.DataWykonaniaNastepnegoZleceniaTegoTypu.HasValue))
					{
						listaGrupOkresow.Add(new OkresRozliczeniowy(this.ZwrocNazweOkresu(zlecenieStaleWydatek.DataWykonaniaNastepnegoZleceniaTegoTypu.Value), zlecenieStaleWydatek.DataWykonaniaNastepnegoZleceniaTegoTypu.Value.Date, 0));
					}
				}

				// Zawsze dołączam aktualną datę, tworzy gdy okres aktualny bez danego budżetu
				listaGrupOkresow.Add(new OkresRozliczeniowy(this.ZwrocNazweOkresu(DateTime.Now.Date), DateTime.Now.Date, 0));

				var nazwyOkresowBugetu = listaGrupOkresow.GroupBy(w => w.Nazwa).ToList();

				if (this.UzywaneOkresyRozliczenioweWydatkow.Select(w => w.Nazwa).Union(nazwyOkresowBugetu.Select(klucz => klucz.Key)).Count() != this.UzywaneOkresyRozliczenioweWydatkow.Count)
				{
					this.UzywaneOkresyRozliczenioweWydatkow.Clear();
					nazwyOkresowBugetu.ForEach(grupa => this.UzywaneOkresyRozliczenioweWydatkow.Add(grupa.OrderBy(w => w.Data).First()));
					this.UzywaneOkresyRozliczenioweWydatkow.Sort(new OkresRozliczeniowyComparer());

					this.OnZmienilySieOkresyWydatkow?.Invoke(this, new EventArgs());
				}
			}
		}

		/// <summary>
		/// Savings transfers only get their name and ordinal stamped; no period list is kept and no
		/// event is raised.
		/// </summary>
		private void odswiezNazwyOkresowOszczednosci()
		{
			if (this.daneWyswietlaneWOszczednosciach != null)
			{
				if (this.daneWyswietlaneWOszczednosciach.HistoriaPrzelewow != null && this.daneWyswietlaneWOszczednosciach.HistoriaPrzelewow.Any())
				{
					foreach (vHistoriaPrzelewowOszczednosci hpo in this.daneWyswietlaneWOszczednosciach.HistoriaPrzelewow)
					{
						hpo.BeginUpdate();
						try
						{
							hpo.NazwaOkresu = this.ZwrocNazweOkresu(hpo.DataPrzelewu);
							hpo.NrOkresuWRoku = this.ZwrocNumerOkresuWRoku(hpo.DataPrzelewu);
						}
						finally
						{
							hpo.EndUpdate(false);
						}
					}
				}
			}
		}

		/// <summary>
		/// Covers one year before the smallest and one after the largest requested year, so lata
		/// {2024} computes 2023, 2024 and 2025; the start is raised to 1 because DateTime cannot
		/// represent year 0. The raw settings string is reparsed for every year, and for a repeated
		/// name the later year wins.
		/// </summary>
		private Dictionary<string, int> wygenerujSlownikNazwaOkresu_NrOkresuWRoku(IEnumerable<int> lata)
		{
			Dictionary<string, int> slownikNazwaOkresu_NrOkresuWRoku = new Dictionary<string, int>();
			if (lata != null && lata.Any())
			{
				int rokPoczatkowy = lata.Min() - 1;
				if (rokPoczatkowy <= 0)
					rokPoczatkowy = 1;

				int rokKoncowy = lata.Max() + 1;
				for (int rok = rokPoczatkowy; rok <= rokKoncowy; rok++)
				{
					PobierzOkresyWRoku(rok, this._zalogowanyUzytkownik.GrupaOsob.OkresyRozliczeniowe)
						.ForEach(o => slownikNazwaOkresu_NrOkresuWRoku[o.Nazwa] = o.NrOkresuWRoku);
				}
			}

			return slownikNazwaOkresu_NrOkresuWRoku;
		}

		/// <summary>
		/// Bypasses the cache and throws when OkresyUzytkownika is empty.
		/// </summary>
		private string wygenerujNazweOkresuDlaDaty(DateTime data) => ZnajdzKtoryOkresPasujeDoDaty(data, this.OkresyUzytkownika).WygenerujNazweOkresu(data);

		#endregion

		#region IDisposable

		/// <summary>
		/// Unsubscribes first so no refresh can run during teardown, disposes the data holders this
		/// instance created, then nulls caches and lists, so any later call, including a second
		/// Dispose, throws NullReferenceException.
		/// </summary>
		public void Dispose()
		{
			if (this._zalogowanyUzytkownik != null)
				this._zalogowanyUzytkownik.PropertyChanged -= this.menadzerOkresow_PropertyChanged;

			if (this.daneWyswietlaneWWydatkach != null)
			{
				this.daneWyswietlaneWWydatkach.PropertyChanged -= this.menadzerOkresow_PropertyChanged;
				this.daneWyswietlaneWWydatkach.Dispose();
				this.daneWyswietlaneWWydatkach = null;
			}
			if (this.daneWyswietlaneWPrzychodach != null)
			{
				this.daneWyswietlaneWPrzychodach.PropertyChanged -= this.menadzerOkresow_PropertyChanged;
				this.daneWyswietlaneWPrzychodach.Dispose();
				this.daneWyswietlaneWPrzychodach = null;
			}
			if (this.daneWyswietlaneWOszczednosciach != null)
			{
				this.daneWyswietlaneWOszczednosciach.PropertyChanged -= this.menadzerOkresow_PropertyChanged;
				this.daneWyswietlaneWOszczednosciach.Dispose();
				this.daneWyswietlaneWOszczednosciach = null;
			}

			this.dataNazwaOkresu.Clear();
			this.dataNazwaOkresu = null;
			this.nazwaOkresu_NrOkresuWRoku.Clear();
			this.nazwaOkresu_NrOkresuWRoku = null;

			this.UzywaneOkresyRozliczenioweWydatkow.Clear();
			this.UzywaneOkresyRozliczenioweWydatkow = null;
			this.UzywaneOkresyRozliczeniowePrzychodow.Clear();
			this.UzywaneOkresyRozliczeniowePrzychodow = null;
			this.OkresyUzytkownika.Clear();
			this.OkresyUzytkownika = null;
		}

		#endregion

		/// <summary>
		/// A list passed in replaces the instance's own definitions for this one lookup.
		/// </summary>
		public AbstractOkres OkresPasujacyDoDaty(DateTime data, List<AbstractOkres> okresyUzytkownika = null)
			=> ZnajdzKtoryOkresPasujeDoDaty(data, (okresyUzytkownika ?? this.OkresyUzytkownika));

		public AbstractOkres OkresPasujacyDoDzisiejszejDaty(List<AbstractOkres> okresyUzytkownika = null)
			=> this.OkresPasujacyDoDaty(DateTime.Now, okresyUzytkownika);

		/// <summary>
		/// Only items without a period name are touched, so already named items keep their names
		/// even after settings change; the flag is handed to EndUpdate unchanged.
		/// </summary>
		public void UstawNazwyOkresowWydatkom(IEnumerable<vWydatek> wydatki, bool uruchom_OnPropertyChangedPlusModyfikacja = false)
		{
			if (wydatki != null && wydatki.Any())
				foreach (vWydatek wydatek in wydatki.Where(w => string.IsNullOrEmpty(w.NazwaOkresu)))
				{
					try
					{
						wydatek.BeginUpdate();
						wydatek.NazwaOkresu = this.ZwrocNazweOkresu(wydatek.DataDodania);
						wydatek.NrOkresuWRoku = this.ZwrocNumerOkresuWRoku(wydatek.DataDodania);
					}
					finally
					{
						wydatek.EndUpdate(uruchom_OnPropertyChangedPlusModyfikacja);
					}
				}
		}

		public void UstawNazwyOkresowPrzychodom(IEnumerable<vPrzychod> przychody, bool uruchom_OnPropertyChangedPlusModyfikacja = false)
		{
			if (przychody != null && przychody.Any())
				foreach (vPrzychod przychod in przychody.Where(w => string.IsNullOrEmpty(w.NazwaOkresu)))
				{
					try
					{
						przychod.BeginUpdate();
						przychod.NazwaOkresu = this.ZwrocNazweOkresu(przychod.DataDodania);
						przychod.NrOkresuWRoku = this.ZwrocNumerOkresuWRoku(przychod.DataDodania);
					}
					finally
					{
						przychod.EndUpdate(uruchom_OnPropertyChangedPlusModyfikacja);
					}
				}
		}

		/// <summary>
		/// Assumes the list is sorted by StartowyDzien. For starts S1 &lt; S2 &lt; S3: a date
		/// before S1 gets the first period, a date in [S1, S2) the first, a date in [S2, S3) the
		/// second, and a date from S3 on falls out of the loop to the last. A null or empty list
		/// throws ArgumentNullException with the message in the parameter-name slot.
		/// </summary>
		public static AbstractOkres ZnajdzKtoryOkresPasujeDoDaty(DateTime data, List<AbstractOkres> okresy)
		{
			if (okresy == null || !okresy.Any())
			{
				throw new ArgumentNullException("Brak ustalonych okresów rozliczeniowych dla użytkownika");
			}

			if (okresy.Count == 1)
				return okresy.First();

			AbstractOkres pierwszyOkres = okresy.First();
			AbstractOkres ostatniOkres = okresy.Last();
			if (data < pierwszyOkres.StartowyDzien)
				// dla dat sprzed startu pierwszego okresu zawsze wskazuję pierwszą wartość listy
				return okresy.First();

			AbstractOkres ostatniUstawiony = pierwszyOkres;
			for (int i = 1; i < okresy.Count; i++)
			{
				AbstractOkres nastepnyOkres = okresy[i];
				if (data >= ostatniUstawiony.StartowyDzien && data < nastepnyOkres.StartowyDzien)
				{
					return ostatniUstawiony;
				}
				else
				{
					ostatniUstawiony = nastepnyOkres;
				}
			}

			return ostatniOkres;
		}

		/// <summary>
		/// Entries are separated by semicolons and fields by commas: type, start date parsed with
		/// the invariant culture, offset, and an optional fourth field for the day count, otherwise
		/// null. Null or empty input returns null; a field that does not parse throws. Results are
		/// sorted by start date plus offset.
		/// </summary>
		public static List<Okres> StringOkresowNaKolekcje(string okresyZUstawienUzytkownika)
		{
			if (!string.IsNullOrEmpty(okresyZUstawienUzytkownika))
			{
				List<Okres> okresy = new List<Okres>();
				string[] podzieloneUstawienia = okresyZUstawienUzytkownika.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
				foreach (string s in podzieloneUstawienia)
				{
					string[] wartosciDlaOkresu = s.Split(',');
					OkresUzytkownikaEnum typOkresu = wartosciDlaOkresu[0].ConvertEnum<OkresUzytkownikaEnum>();
					DateTime startowyDzien = DateTime.Parse(wartosciDlaOkresu[1], System.Globalization.DateTimeFormatInfo.InvariantInfo);
					int offset = int.Parse(wartosciDlaOkresu[2]);
					int? liczbaDni = wartosciDlaOkresu.Count() == 4 ? int.Parse(wartosciDlaOkresu[3]) : default(int?);
					Okres okres = new Okres(typOkresu, startowyDzien, offset, liczbaDni);
					okresy.Add(okres);
				}
				return okresy.OrderBy(o => o.DataRozpoczecia.AddDays(o.Offset)).ToList();
			}
			else
				return null;
		}

		/// <summary>
		/// Produces the format the parser reads, sorted by the same key: the type as its integer
		/// value, the date as yyyy-MM-dd, the offset, and a fourth field only when LiczbaDni has a
		/// value; null or empty input gives an empty string.
		/// </summary>
		public static string KolekcjaOkresowNaString(IEnumerable<Okres> okresyZUstawienUzytkownika)
		{
			if (okresyZUstawienUzytkownika != null && okresyZUstawienUzytkownika.Any())
			{
				return string.Join(";", okresyZUstawienUzytkownika
					.OrderBy(o => o.DataRozpoczecia.AddDays(o.Offset))
					.Select(s => string.Format("{0},{1},{2}{3}", (int)s.TypOkresu, s.DataRozpoczecia.ToString("yyyy-MM-dd"), s.Offset, s.LiczbaDni.HasValue ? $",{s.LiczbaDni}" : string.Empty)));
			}
			else
				return string.Empty;
		}

		/// <summary>
		/// Defaults to one monthly period with offset 0 and no day count, built from a date one
		/// year back.
		/// </summary>
		public static string WygenerujDomyslneUstawienieOkresow()
		{
			return UstawieniaOkresuNaString(OkresUzytkownikaEnum.Miesieczny, DateTime.Now.AddYears(-1), 0, null);
		}

		public static string UstawieniaOkresuNaString(OkresUzytkownikaEnum typOkresu, DateTime dataRozpoczecia, int offset, int? liczbaDni)
		{
			Okres o = new Okres()
			{
				TypOkresu = typOkresu,
				Offset = offset,
				LiczbaDni = liczbaDni,
				DataRozpoczecia = dataRozpoczecia
			};

			// skoro zmieniłem dane za pomocą tegoż obiektu, to zmienię na aktualną wartość startowego dnia bez offsetu
			AbstractOkres ao = OkresNaAbstractOkres(o);
			o.DataRozpoczecia = ao.PierwszyDzienOkresuDlaDatyBezOffsetu(DateTime.Now);

			// The result always holds exactly one entry.
			return KolekcjaOkresowNaString(new List<Okres>() { o });
		}

		/// <summary>
		/// DataRozpoczecia is copied onto each result after the factory call; null input gives an
		/// empty list, which makes a later date lookup throw.
		/// </summary>
		public static List<AbstractOkres> OkresNaAbstractOkres(IEnumerable<Okres> okresy)
		{
			List<AbstractOkres> lista = new List<AbstractOkres>();

			if (okresy != null)
				foreach (Okres o in okresy)
				{
					AbstractOkres ao = OkresNaAbstractOkres(o);
					ao.DataRozpoczecia = o.DataRozpoczecia;
					lista.Add(ao);
				}

			return lista;
		}

		public static AbstractOkres OkresNaAbstractOkres(Okres okres)
		{
			return TypOkresuFactory.Inicjuj(okres);
		}

		/// <summary>
		/// Zwraca unikalne wartości z nazwami okresów wyliczonymi dla tego roku w kolejności dat.
		/// </summary>
		public static List<OkresRozliczeniowy> PobierzOkresyWRoku(int rok, string okresyZUstawienUzytkownika)
		{
			// Walks every day of the year, counting a name once and only when its period's Rok
			// equals rok; ordinals start at 1 in first-seen order, and Data is the first day of
			// the year on which the name was seen. A period that began in the previous year and is
			// counted there is skipped on its January days, so ordinal 1 goes to the next period.
			List<OkresRozliczeniowy> grupyOkresow = new List<OkresRozliczeniowy>();
			List<AbstractOkres> inicjatory = OkresNaAbstractOkres(StringOkresowNaKolekcje(okresyZUstawienUzytkownika));
			DateTime startowaData = new DateTime(rok, 1, 1);
			List<string> pomocnikWDistinct = new List<string>();
			int okresWRoku = 0;
			for (DateTime iteratorDat = startowaData; iteratorDat.Date < startowaData.AddYears(1); iteratorDat = iteratorDat.AddDays(1))
			{
				AbstractOkres okresDlaDaty = ZnajdzKtoryOkresPasujeDoDaty(iteratorDat, inicjatory);
				string nazwaOkresu = okresDlaDaty.WygenerujNazweOkresu(iteratorDat);
				if (!pomocnikWDistinct.Contains(nazwaOkresu) && okresDlaDaty.Rok(iteratorDat) == rok)
				{
					okresWRoku++;
					grupyOkresow.Add(new OkresRozliczeniowy(nazwaOkresu, iteratorDat, okresWRoku));
					pomocnikWDistinct.Add(nazwaOkresu);
				}
			}

			return grupyOkresow;
		}

		/// <summary>
		/// A null lata throws on Distinct. In descending mode both the years and the period names
		/// of each year are reversed, ordered by each name's first date.
		/// </summary>
		public static Dictionary<int, IEnumerable<string>> PobierzNazwyOkresowWRoku(IEnumerable<int> lata, string okresyZUstawienUzytkownika, bool posortujMalejaco = true)
		{
			Dictionary<int, IEnumerable<string>> slownikLataOkresy = new Dictionary<int, IEnumerable<string>>();
			if (posortujMalejaco)
			{
				foreach (int rok in lata.Distinct().OrderByDescending(l => l))
				{
					slownikLataOkresy[rok] = PobierzOkresyWRoku(rok, okresyZUstawienUzytkownika)
						.OrderByDescending(o => o.Data)
						.Select(o => o.Nazwa)
						.ToList();
				}
			}
			else
			{
				foreach (int rok in lata.Distinct().OrderBy(l => l))
				{
					slownikLataOkresy[rok] = PobierzOkresyWRoku(rok, okresyZUstawienUzytkownika)
						.Select(o => o.Nazwa)
						.ToList();
				}
			}

			return slownikLataOkresy;
		}

		/// <summary>
		/// A trailing four-character numeric token is stripped from the name before formatting, so
		/// year 2024, ordinal 3 and name "Marzec 2024" give "2024 (03) Marzec"; D2 pads the ordinal
		/// to two digits, and 0 shows as "00".
		/// </summary>
		public static string ZlozNazweOkresuDlaAnaliz(int rok, int nrOkresuWRoku, string nazwaOkresu)
		{
			string samNumer = string.Empty;
			if (!string.IsNullOrWhiteSpace(nazwaOkresu))
			{
				if (nazwaOkresu.Length >= 4 && int.TryParse(nazwaOkresu.Substring(nazwaOkresu.Length - 4, 4), out int _))
					samNumer = nazwaOkresu.Substring(0, nazwaOkresu.Length - 4).Trim();
				else
					samNumer = nazwaOkresu;
			}

			return $"{rok} ({nrOkresuWRoku:D2}) {samNumer}";
		}

		/// <summary>
		/// Same stripping as the overload above without the year prefix, so ordinal 3 and "Marzec
		/// 2024" give "03 Marzec".
		/// </summary>
		public static string ZlozNazweOkresuDlaAnaliz(int nrOkresuWRoku, string nazwaOkresu)
		{
			string samNumer = string.Empty;
			if (!string.IsNullOrWhiteSpace(nazwaOkresu))
			{
				if (nazwaOkresu.Count() >= 4 && int.TryParse(nazwaOkresu.Substring(nazwaOkresu.Length - 4, 4), out int _))
					samNumer = nazwaOkresu.Substring(0, nazwaOkresu.Length - 4).Trim();
				else
					samNumer = nazwaOkresu;
			}

			return $"{nrOkresuWRoku:D2} {samNumer}";
		}

		/// <summary>
		/// Splits on spaces and hyphens and keeps distinct four-character tokens that start with a
		/// digit; exactly one token that parses is returned. "Luty 2024" gives 2024, while
		/// "2023-2024" has two tokens and falls back to the given year, as does a token like "12ab"
		/// that fails to parse.
		/// </summary>
		public static int PobierzRokZNazwyOkresu(string nazwaOkresu, int rokGdyNieDaSiePobracZNazwyOkresu)
		{
			if (string.IsNullOrWhiteSpace(nazwaOkresu))
				return rokGdyNieDaSiePobracZNazwyOkresu;

			string[] szukaneWartosci = nazwaOkresu
				.Split(new char[] { ' ', '-' }, StringSplitOptions.RemoveEmptyEntries)
				.Where(w => w.Length == 4 && char.IsDigit(w[0]))
				.Distinct()
				.ToArray();

			if (szukaneWartosci.Length == 1 && int.TryParse(szukaneWartosci[0], out int rok))
				return rok;
			else
				return rokGdyNieDaSiePobracZNazwyOkresu;
		}
	}
}

/*
 * Describes a recurrence rule for a scheduled item, built from a standing order through Inicjuj.
 * Inicjuj fills the rule fields, the owner fields and the event kind in one object initializer.
 * The identifier and person fields raise change notices through their setters, while the rule
 * fields are plain auto-properties with no notices. The String properties at the end turn the enum
 * values into their descriptions each time they are read.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Wyliczenia.Scheduler;
using DralaVel.Wspolne.Extensions;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class Cyklicznosc : Encja
	{
		private int _IdWydarzenie;
		public int IdWydarzenie { get { return _IdWydarzenie; } set { if (_IdWydarzenie != value) { _IdWydarzenie = value; this.onPropertyChangedPlusModyfikacja("IdWydarzenie"); } } }

		private int _IdOsoba;
		public int IdOsoba { get { return _IdOsoba; } set { if (_IdOsoba != value) { _IdOsoba = value; this.onPropertyChangedPlusModyfikacja("IdOsoba"); } } }

		private string _OsobaNazwaWyswietlana;
		public string OsobaNazwaWyswietlana { get { return _OsobaNazwaWyswietlana; } set { if (_OsobaNazwaWyswietlana != value) { _OsobaNazwaWyswietlana = value; this.onPropertyChangedPlusModyfikacja("OsobaNazwaWyswietlana"); } } }

		public RodzajWydarzenia? RodzajWydarzenia { get; set; } //dodatkowe pole na potrzeby poprawnego funkcjonowania ComboBoxa i filtrowania danych
		public static Cyklicznosc Inicjuj(BazoweZlecenieStale zlecenie) //Funkcja inicjujaca Cyklicznosc z dostarczonego obiektu 
		{
			// Range takes the first match: an end date gives EndByDate, otherwise a repeat count
			// gives OccurrenceCount, otherwise NoEndDate. For example, no end date and 5 repeats
			// gives OccurrenceCount with OccurrenceCount = 5. Without an end date, End takes the
			// start date, and a missing count becomes 0. ZlecenieStaleWydatek and
			// ZlecenieStalePrzychod map to their own kinds, and any other order type counts as a
			// transfer. Duration is not set, so it stays zero.
			var cyklicznosc = new Cyklicznosc()
			{
				IdWydarzenie = zlecenie.IdZlecenieStale,
				Tytul = zlecenie.Nazwa,
				AllDay = false,
				DayNumber = 1,
				Month = 1,
				OccurrenceCount = zlecenie.LiczbaPowtorzenZleceniaStalego ?? 0,
				Periodicity = 0,
				Range = zlecenie.DataZakonczenia != null ? CyklicznoscZasieg.EndByDate : (zlecenie.LiczbaPowtorzenZleceniaStalego != null ? CyklicznoscZasieg.OccurrenceCount : CyklicznoscZasieg.NoEndDate),
				Start = zlecenie.DataRozpoczecia,
				End = zlecenie.DataZakonczenia != null ? (DateTime)zlecenie.DataZakonczenia : zlecenie.DataRozpoczecia,
				Type = CyklicznoscTyp.OkreslonyDzienOkresu,
				WeekDays = DniTygodnia.EveryDay,
				WeekOfMonth = TydzienMiesiaca.None,
				RodzajWydarzenia = zlecenie is ZlecenieStaleWydatek ? DralaVel.FinanseDomowe2.Wyliczenia.Scheduler.RodzajWydarzenia.ZlecenieStaleWydatku : (zlecenie is ZlecenieStalePrzychod ? DralaVel.FinanseDomowe2.Wyliczenia.Scheduler.RodzajWydarzenia.ZlecenieStalePrzychodu : DralaVel.FinanseDomowe2.Wyliczenia.Scheduler.RodzajWydarzenia.ZlecenieStalePrzelewu),
				IdOsoba = zlecenie.IdOsoba,
				OsobaNazwaWyswietlana = zlecenie.GetOsobaNazwaWyswietlana()
			};

			return cyklicznosc;
		}

		public string Tytul { get; set; }

		public bool AllDay { get; set; }

		public int DayNumber { get; set; }

		public TimeSpan Duration { get; set; }

		public DateTime End { get; set; }

		public int Month { get; set; }

		public int OccurrenceCount { get; set; }

		public int Periodicity { get; set; }

		public CyklicznoscZasieg Range { get; set; } //dodatkowa wlasciwosc, ktora pozwala definiowac ilosc powielen

		public DateTime Start { get; set; }

		public CyklicznoscTyp Type { get; set; }

		public DniTygodnia WeekDays { get; set; }

		public TydzienMiesiaca WeekOfMonth { get; set; }

		#region wlasciwosci do wyswietlania

		public string WeekOfMonthString { get { return this.WeekOfMonth.GetEnumDescription(); } }

		public string WeekDaysString { get { return this.WeekDays.GetEnumDescription(); } }

		public string TypeString { get { return this.Type.GetEnumDescription(); } }

		public string RangeString { get { return this.Range.GetEnumDescription(); } }

		#endregion
	}
}

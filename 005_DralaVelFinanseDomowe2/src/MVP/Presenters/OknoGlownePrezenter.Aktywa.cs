/*
 * Links operation history records to the entities they describe and back again, and handles
 * adding, editing and deleting assets, deleting analysis settings and adding notes. The history
 * lookups read only the collections already loaded on IOknoGlowneView and make no database call.
 * Adding and editing an asset both go through dodajEdytujAktywo, which writes to _bazaDanych
 * according to RodzajModyfikacji and then reloads Widok.Aktywa from _model. Deletion follows a
 * fixed order: mark the matching bound rows, call ZapiszDane while those rows are still in the
 * list, then remove them from the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
	public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, System.ComponentModel.INotifyPropertyChanged
	{
		#region Pobieranie danych powiązanych z historią operacji
		/// <summary>
		/// Zwraca dane powiązane z historią operacji
		/// </summary>
		/// <param name="historiaOperacji">Rekord do którego mają być pobrane dane powiązane</param>
		/// <param name="wszystkieDane">Wszystkie aktualnie pobrane dane.</param>
		/// <returns>Obiekt z danymi powiązanymi z historia operacji</returns>
		public static DanePowiazaneZHistoriaOperacji ZwrocDanePowiazaneZHistoriaOperacji(HistoriaOperacji historiaOperacji, IOknoGlowneView wszystkieDane)
		{
			Encja encjaPowiazanaZHistoriaOperacji;
			// The null-conditional check makes a null record, a null IdEncjaPowiazana or
			// MoznaPokazacEncjePowiazana being false all lead to a null entity instead of a
			// lookup.
			if (historiaOperacji?.IdEncjaPowiazana != null && historiaOperacji.MoznaPokazacEncjePowiazana)
			{
				// Each group of operation types is matched against one loaded collection. For
				// example, EdycjaWydatku with IdEncjaPowiazana 7 returns the first vWydatki row
				// whose IdWydatek is 7. If that row is not loaded, the result is null.
				switch (historiaOperacji.TypOperacji)
				{
					case TypHistoriiOperacji.DodanieWydatku:
					case TypHistoriiOperacji.EdycjaWydatku:
						encjaPowiazanaZHistoriaOperacji = wszystkieDane.vWydatki.FirstOrDefault(f => f.IdWydatek == historiaOperacji.IdEncjaPowiazana);
						break;
					case TypHistoriiOperacji.DodaniePrzychodu:
					case TypHistoriiOperacji.EdycjaPrzychodu:
						encjaPowiazanaZHistoriaOperacji = wszystkieDane.vPrzychody.FirstOrDefault(f => f.IdPrzychod == historiaOperacji.IdEncjaPowiazana);
						break;
					case TypHistoriiOperacji.PrzelewZOszczednosci:
					case TypHistoriiOperacji.PrzelewNaOszczednosc:
						encjaPowiazanaZHistoriaOperacji = wszystkieDane.HistoriaPrzelewowOszczednosci.FirstOrDefault(f => f.IdHistoriaPrzelewow == historiaOperacji.IdEncjaPowiazana);
						break;
					case TypHistoriiOperacji.DodanieLokaty:
					case TypHistoriiOperacji.ZakonczenieLokaty:
						encjaPowiazanaZHistoriaOperacji = wszystkieDane.Lokaty.FirstOrDefault(f => f.IdLokata == historiaOperacji.IdEncjaPowiazana);
						break;
					case TypHistoriiOperacji.KorektaOszczednosci:
					case TypHistoriiOperacji.KorektaDlugu:
						// Both correction kinds, savings and debt, are looked up in
						// KorektyOszczednosci.
						encjaPowiazanaZHistoriaOperacji = wszystkieDane.KorektyOszczednosci.FirstOrDefault(f => f.IdKorektaOszczednosci == historiaOperacji.IdEncjaPowiazana);
						break;
					case TypHistoriiOperacji.DodanieWierzytelnosci:
					case TypHistoriiOperacji.ZwrotWierzytelnosci:
					case TypHistoriiOperacji.EdycjaWierzytelnosci:
						encjaPowiazanaZHistoriaOperacji = wszystkieDane.Wierzytelnosci.FirstOrDefault(f => f.IdWierzytelnosc == historiaOperacji.IdEncjaPowiazana);
						break;
					case TypHistoriiOperacji.DodanieAktywa:
					case TypHistoriiOperacji.EdycjaAktywa:
						encjaPowiazanaZHistoriaOperacji = wszystkieDane.Aktywa.FirstOrDefault(f => f.IdAktywo == historiaOperacji.IdEncjaPowiazana);
						break;
					// A type with no case here throws even when an id is present. The message
					// points to the list of types that are excluded from showing a related entity.
					default:
						throw new NotSupportedException($"Nieobsługiwany typ historii operacji '{historiaOperacji.TypOperacji}'.\n" +
														"Jeżeli typ nie ma encji powiązanej, sprawdź czy jest wykluczony w HistoriaOperacji.cs w typyHistoriiOperacjiKtorychNieMoznaPokazac.");
				}
			}
			else
			{
				encjaPowiazanaZHistoriaOperacji = null;
			}

			// A wrapper is always returned, even when the entity is null.
			return new DanePowiazaneZHistoriaOperacji(encjaPowiazanaZHistoriaOperacji);
		}

		/// <summary>
		/// Pobieranie historii operacji powiązanych z encją.
		/// </summary>
		/// <param name="encjaPowiazanaZHistoriaOperacji">Encja dla której mają być pobrane powiązane operacje.</param>
		/// <param name="wszystkieDane">Wszystkie dane pobrane z bazy danych</param>
		/// <returns>Kolekcja operacji powiązanych dla danej encji</returns>
		public static List<vHistoriaOperacji> PobierzHistorieDlaEncji(Encja encjaPowiazanaZHistoriaOperacji, IOknoGlowneView wszystkieDane)
		{
			// The list starts empty, so a null entity yields an empty list rather than an
			// exception.
			var historiaOperacjiPowiazanychZEncja = new List<vHistoriaOperacji>();

			if (encjaPowiazanaZHistoriaOperacji != null)
			{
				// The entity is matched on its runtime type. Each case filters on both the id and
				// the operation types that belong to that entity kind. This keeps, for example, a
				// Przychod with id 5 from picking up Wydatek history that also has id 5.
				switch (encjaPowiazanaZHistoriaOperacji)
				{
					case Wydatek wydatek:
						historiaOperacjiPowiazanychZEncja.AddRange(wszystkieDane.HistoriaOperacji.Where(w => w.IdEncjaPowiazana == wydatek.IdWydatek &&
																											 (w.TypOperacji == TypHistoriiOperacji.DodanieWydatku || w.TypOperacji == TypHistoriiOperacji.EdycjaWydatku)));
						break;
					case Przychod przychod:
						historiaOperacjiPowiazanychZEncja.AddRange(wszystkieDane.HistoriaOperacji.Where(w => w.IdEncjaPowiazana == przychod.IdPrzychod &&
																											 (w.TypOperacji == TypHistoriiOperacji.DodaniePrzychodu || w.TypOperacji == TypHistoriiOperacji.EdycjaPrzychodu)));
						break;
					case HistoriaPrzelewowOszczednosci historiaPrzelewowOszczednosci:
						historiaOperacjiPowiazanychZEncja.AddRange(wszystkieDane.HistoriaOperacji.Where(w => w.IdEncjaPowiazana == historiaPrzelewowOszczednosci.IdHistoriaPrzelewow &&
																											 (w.TypOperacji == TypHistoriiOperacji.PrzelewZOszczednosci || w.TypOperacji == TypHistoriiOperacji.PrzelewNaOszczednosc)));
						break;
					case Lokata lokata:
						historiaOperacjiPowiazanychZEncja.AddRange(wszystkieDane.HistoriaOperacji.Where(w => w.IdEncjaPowiazana == lokata.IdLokata &&
																											 (w.TypOperacji == TypHistoriiOperacji.DodanieLokaty || w.TypOperacji == TypHistoriiOperacji.ZakonczenieLokaty)));
						break;
					// A Korekta is matched through IdKorektaOszczednosci against both the savings
					// and the debt correction types.
					case Korekta korekta:
						historiaOperacjiPowiazanychZEncja.AddRange(wszystkieDane.HistoriaOperacji.Where(w => w.IdEncjaPowiazana == korekta.IdKorektaOszczednosci &&
																											 (w.TypOperacji == TypHistoriiOperacji.KorektaOszczednosci || w.TypOperacji == TypHistoriiOperacji.KorektaDlugu)));
						break;
					case Wierzytelnosc wierzytelnosc:
						historiaOperacjiPowiazanychZEncja.AddRange(wszystkieDane.HistoriaOperacji.Where(w => w.IdEncjaPowiazana == wierzytelnosc.IdWierzytelnosc &&
																											 (w.TypOperacji == TypHistoriiOperacji.DodanieWierzytelnosci || 
																											  w.TypOperacji == TypHistoriiOperacji.ZwrotWierzytelnosci ||
																											  w.TypOperacji == TypHistoriiOperacji.EdycjaWierzytelnosci)));
						break;
					case Aktywo aktywo:
						historiaOperacjiPowiazanychZEncja.AddRange(wszystkieDane.HistoriaOperacji.Where(w => w.IdEncjaPowiazana == aktywo.IdAktywo &&
																											 (w.TypOperacji == TypHistoriiOperacji.DodanieAktywa || 
																											  w.TypOperacji == TypHistoriiOperacji.EdycjaAktywa)));
						break;
					// Any other non-null Encja subtype throws.
					default:
						throw new NotSupportedException("Ten typ encji nie jest obsługiwany");
				}
			}

			// Newest first by id. For example, ids 3, 9 and 5 come back as 9, 5, 3.
			return historiaOperacjiPowiazanychZEncja.OrderByDescending(o => o.IdHistoriaOperacji).ToList();
		}
		#endregion

		#region Aktywa
		/// <summary>
		/// Builds the asset from the form's values. A null form does nothing.
		/// </summary>
		public void DodajAktywo(IOknoDodajEdytujAktywoView widok)
		{
			if (widok != null)
			{
				var aktywo = Aktywo.UtworzInstancje(widok);

				DodajAktywo(aktywo);
			}
		}

		/// <summary>
		/// The asset is saved and the list reloaded first; the addition is logged only after that.
		/// </summary>
		private void DodajAktywo(Aktywo aktywo)
		{
			if (aktywo != null)
			{
				dodajEdytujAktywo(aktywo);

				zalogujDodanieAktywa(aktywo);
			}
		}

		private void dodajEdytujAktywo(Aktywo aktywo)
		{
			if (aktywo != null)
			{
				// Only Dodano leads to an insert and only Zmieniono to an update; any other state
				// skips the database. The list below is reloaded in every case, including when
				// aktywo is null.
				switch (aktywo.RodzajModyfikacji)
				{
					case RodzajModyfikacji.Dodano:
						_bazaDanych.InsertAktywo(aktywo);
						break;

					case RodzajModyfikacji.Zmieniono:
						_bazaDanych.UpdateAktywo(aktywo);
						break;
				}
			}

			// Reloads all assets for the logged-in user's person group, replacing the bound list
			// contents.
			var noweDaneAktywa = _model.PobierzAktywaDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob);
			if (Widok.Aktywa == null)
			{
				Widok.Aktywa = new System.ComponentModel.BindingList<vAktywo>();
			}

			// Change events are off while the list is cleared and refilled, so bound controls do
			// not react to each item. The finally block switches them back on unconditionally and
			// issues a single ResetBindings, even if an Add throws.
			Widok.Aktywa.RaiseListChangedEvents = false;
			Widok.Aktywa.Clear();
			try
			{
				noweDaneAktywa.ForEach(Widok.Aktywa.Add);
			}
			finally
			{
				Widok.Aktywa.RaiseListChangedEvents = true;
				Widok.Aktywa.ResetBindings();
			}
		}

		/// <summary>
		/// Copies every editable field from the form inside a BeginUpdate/EndUpdate(true) bracket
		/// and stamps DataModyfikacji with the current UTC time. Null for either argument does
		/// nothing.
		/// </summary>
		public void EdytujAktywo(Aktywo aktywoDoEdycji, IOknoDodajEdytujAktywoView widok)
		{
			if (aktywoDoEdycji != null && widok != null)
			{
				aktywoDoEdycji.BeginUpdate();
				try
				{
					aktywoDoEdycji.DataDodania = widok.DataDodania;
					aktywoDoEdycji.IdOsoba = widok.IdOsoba;
					aktywoDoEdycji.IdWaluta = widok.IdWaluta;

					aktywoDoEdycji.KolumnaFloat1 = widok.KolumnaFloat1;
					aktywoDoEdycji.KolumnaFloat2 = widok.KolumnaFloat2;
					aktywoDoEdycji.KolumnaFloat3 = widok.KolumnaFloat3;
					aktywoDoEdycji.KolumnaFloat4 = widok.KolumnaFloat4;
					aktywoDoEdycji.KolumnaFloat5 = widok.KolumnaFloat5;
					aktywoDoEdycji.KolumnaFloat6 = widok.KolumnaFloat6;
					aktywoDoEdycji.KolumnaFloat7 = widok.KolumnaFloat7;
					aktywoDoEdycji.KolumnaFloat8 = widok.KolumnaFloat8;
					aktywoDoEdycji.KolumnaFloat9 = widok.KolumnaFloat9;
					aktywoDoEdycji.KolumnaFloat10 = widok.KolumnaFloat10;

					aktywoDoEdycji.KolumnaString1 = widok.KolumnaString1;
					aktywoDoEdycji.KolumnaString2 = widok.KolumnaString2;
					aktywoDoEdycji.KolumnaString3 = widok.KolumnaString3;
					aktywoDoEdycji.KolumnaString4 = widok.KolumnaString4;
					aktywoDoEdycji.KolumnaString5 = widok.KolumnaString5;
					aktywoDoEdycji.KolumnaString6 = widok.KolumnaString6;
					aktywoDoEdycji.KolumnaString7 = widok.KolumnaString7;
					aktywoDoEdycji.KolumnaString8 = widok.KolumnaString8;
					aktywoDoEdycji.KolumnaString9 = widok.KolumnaString9;
					aktywoDoEdycji.KolumnaString10 = widok.KolumnaString10;

					aktywoDoEdycji.Komentarz = widok.Komentarz;
					aktywoDoEdycji.Kwota = widok.Kwota;
					aktywoDoEdycji.Nazwa = widok.Nazwa;
					aktywoDoEdycji.DataModyfikacji = DateTime.UtcNow;
				}
				finally
				{
					// These steps sit in finally, so saving and logging also run if one of the
					// assignments above throws.
					aktywoDoEdycji.EndUpdate(true);

					// Whether UpdateAktywo runs depends on the RodzajModyfikacji the entity holds
					// after EndUpdate.
					dodajEdytujAktywo(aktywoDoEdycji);

					zalogujEdycjeAktywa(aktywoDoEdycji);
				}
			}
		}

		/// <summary>
		/// przeniesDoKosza runs first. Only then is the selected asset, if any, deleted as a
		/// one-element collection.
		/// </summary>
		public void UsunAktywo(IOknoUsunAktywoView widok)
		{
			if (widok != null)
			{
				przeniesDoKosza(widok);
				
				if (widok.WybraneAktywo != null)
				{
					usunKolekcjeAktywow(new List<vAktywo> { widok.WybraneAktywo });
				}
			}
		}

		/// <summary>
		/// The flag, named as it stands, controls only whether the deletion of this asset
		/// collection is logged. It defaults to true.
		/// </summary>
		private void usunKolekcjeAktywow(IEnumerable<Aktywo> aktywaDoUsuniecia, bool zalogujUsuniecieWieluWierzytelnosci = true)
		{
			if (aktywaDoUsuniecia != null)
			{
				// The previous event setting is saved and restored in finally, so a caller that
				// had already suspended events keeps them suspended.
				var raiseListChangedEventsWierzytelnosci = Widok.Aktywa.RaiseListChangedEvents;
				Widok.Aktywa.RaiseListChangedEvents = false;
				try
				{
					foreach (var aktywo in aktywaDoUsuniecia)
					{
						// Assets are matched by IdAktywo in the bound list; an asset not found
						// there is skipped. A row still marked Dodano becomes BezZmian, and every
						// other state becomes Usunieto.
						var aktualneAktywo = Widok.Aktywa.FirstOrDefault(w => w.IdAktywo == aktywo.IdAktywo);

						if (aktualneAktywo != null)
						{
							if (aktualneAktywo.RodzajModyfikacji != RodzajModyfikacji.Dodano)
							{
								aktualneAktywo.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
							}
							else
							{
								aktualneAktywo.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
							}
						}
					}

					// Saving happens while the marked rows are still in Widok.Aktywa; they are
					// removed only afterwards.
					ZapiszDane();

					foreach (var aktywo in aktywaDoUsuniecia)
					{
						var aktywoDoUsuniecia = Widok.Aktywa.FirstOrDefault(w => w.IdAktywo == aktywo.IdAktywo);

						if (aktywoDoUsuniecia != null)
						{
							Widok.Aktywa.Remove(aktywoDoUsuniecia);
						}
					}

					// Savings amounts are recalculated after the rows are gone from the list.
					obliczAktualneKwotyOszczednosci(true);

					if (zalogujUsuniecieWieluWierzytelnosci)
					{
						// Logging receives the caller's collection, not the rows found in the
						// list.
						zalogujUsuniecieKolekcjiAktywow(aktywaDoUsuniecia);
					}
				}
				finally
				{
					Widok.Aktywa.RaiseListChangedEvents = raiseListChangedEventsWierzytelnosci;
					Widok.Aktywa.ResetBindings();
				}
			}
		}

		/// <summary>
		/// A null asset throws ArgumentNullException with the parameter name "Wierzytelnosc".
		/// </summary>
		public DanePowiazaneZAktywem ZwrocDanePowiazaneZAktywem(vAktywo aktywo)
		{
			if (aktywo != null)
			{
				return ZwrocDanePowiazaneZAktywem(aktywo.IdAktywo);
			}
			else
			{
				throw new ArgumentNullException(nameof(Wierzytelnosc), @"Błąd w metodzie pobierającej dane powiązane z aktywem");
			}
		}

		/// <summary>
		/// Returns a new DanePowiazaneZAktywem created with its parameterless constructor.
		/// </summary>
		public DanePowiazaneZAktywem ZwrocDanePowiazaneZAktywem(int idAktywo)
		{
			return new DanePowiazaneZAktywem();
		}

		#region Aktywa wyświetlane
		/// <summary>
		/// Odświeżenie informacji o aktywach wyświetlanych w oknie głównym.
		/// </summary>
		private void odswiezAktywaWyswietlane()
		{
			// Runs only when the assets module is enabled. The helper is created once for Widok on
			// first use and reused on later refreshes.
			if (modulJestZalaczony(ModulWProgramie.Aktywa))
			{
				if (_zarzadzanieWyswietlanymiAktywami == null)
				{
					_zarzadzanieWyswietlanymiAktywami = new ZarzadzanieWyswietlanymiAktywami(Widok);
				}
				_zarzadzanieWyswietlanymiAktywami.Odswiez();
			}
		}
		#endregion
		#endregion

		#region MojaDowolnaAnaliza
		/// <summary>
		/// Uses the same mark, save, then remove sequence as usunKolekcjeAktywow, matching on
		/// IdMojaDowolnaAnaliza, but with no savings recalculation and no logging. A null list does
		/// nothing.
		/// </summary>
		private void usunKolekcjeUstawienAnaliz(List<vMojaDowolnaAnaliza> ustawienAnalizDoUsuniecia)
		{
			if (ustawienAnalizDoUsuniecia != null)
			{
				var raiseListChangedEventsUstawienAnalizDoUsuniecia = Widok.UstawieniaDowolnychAnaliz.RaiseListChangedEvents;
				Widok.UstawieniaDowolnychAnaliz.RaiseListChangedEvents = false;
				try
				{
					foreach (var analiza in ustawienAnalizDoUsuniecia)
					{
						var analizaDoUsuniecia = Widok.UstawieniaDowolnychAnaliz.FirstOrDefault(w => w.IdMojaDowolnaAnaliza == analiza.IdMojaDowolnaAnaliza);

						if (analizaDoUsuniecia != null)
						{
							// A setting still marked Dodano becomes BezZmian; any other state
							// becomes Usunieto.
							if (analizaDoUsuniecia.RodzajModyfikacji != RodzajModyfikacji.Dodano)
							{
								analizaDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
							}
							else
							{
								analizaDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
							}
						}
					}

					// The settings are still in the bound list when saving, and are removed only
					// after it.
					ZapiszDane();

					foreach (var analiza in ustawienAnalizDoUsuniecia)
					{
						var analizaDoUsuniecia = Widok.UstawieniaDowolnychAnaliz.FirstOrDefault(w => w.IdMojaDowolnaAnaliza == analiza.IdMojaDowolnaAnaliza);

						if (analizaDoUsuniecia != null)
						{
							Widok.UstawieniaDowolnychAnaliz.Remove(analizaDoUsuniecia);
						}
					}
				}
				finally
				{
					// The previous event setting is restored and bindings are reset even if saving
					// throws.
					Widok.UstawieniaDowolnychAnaliz.RaiseListChangedEvents = raiseListChangedEventsUstawienAnalizDoUsuniecia;
					Widok.UstawieniaDowolnychAnaliz.ResetBindings();
				}
			}
		}
		#endregion
		
		#region Notatki
		/// <summary>
		/// Builds the note from the form's values. A null form does nothing.
		/// </summary>
		public void DodajNotatke(IOknoDodajEdytujNotatkeView widok)
		{
			if (widok != null)
			{
				var notatka = Notatka.UtworzInstancje(widok);

				DodajNotatke(notatka);
			}
		}

		/// <summary>
		/// The note goes straight to dodajEdytujNotatke, with no null check and no logging here,
		/// unlike DodajAktywo.
		/// </summary>
		private void DodajNotatke(Notatka notatka)
		{
			dodajEdytujNotatke(notatka);
		}
		
		#endregion
	}
}

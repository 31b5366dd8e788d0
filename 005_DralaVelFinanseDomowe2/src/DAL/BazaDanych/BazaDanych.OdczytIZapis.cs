/*
 * Declares the read and write operations for every entity the program stores, and builds batch
 * saves and a few merged queries on top of them. A caller hands a sequence of entities to a Zapisz
 * method. The method reads each item's RodzajModyfikacji and routes the item to the matching
 * abstract Insert, Update or Delete. The entity-taking Delete overloads take the id from the
 * entity and call the abstract id-based delete. The two merged queries call a pair of abstract
 * reads with the same filter and sort the combined result. A few saves also recognise BindingList
 * sources, switching list events off while they write and raising one reset afterwards, and
 * DeleteKosz wraps its deletions in BeginTran and EndTran from the base class, which also supplies
 * _baza.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
	/// <summary>
	/// Abstract data-access layer: declares every query and every insert, update and delete, and
	/// implements the batch saves that dispatch on each entity's RodzajModyfikacji. Concrete
	/// subclasses supply the actual SQL for each database type.
	/// </summary>
	public abstract class BazaDanych : BazowaBazaDanych
	{
		#region SELECT
		//SELECTy z tabel:
		public abstract List<Osoba> PobierzOsoby(string warunek = null);
		/// <summary>
		/// Unlike PobierzOsoby, this read needs a group id as well as the optional warunek, which
		/// then acts as an extra filter on top of the group. Nothing here checks that idGrupyOsob
		/// exists, so what an unknown id returns depends on the subclass.
		/// </summary>
		public abstract List<Osoba> PobierzOsobyZGrupy(int idGrupyOsob, string warunek = null);
		/// <summary>
		/// Every read in this region defaults warunek to null, so a call with no arguments asks the
		/// subclass for the unfiltered set. The base class never inspects or rewrites the string,
		/// so its syntax has to suit the query the subclass builds.
		/// </summary>
		public abstract List<Ustawienie> PobierzUstawienia(string warunek = null);
		public abstract List<GrupaOsob> PobierzGrupyOsob(string warunek = null);
		public abstract List<OsobaGrupaOsob> PobierzOsobyGrupaOsob(string warunek = null);
		/// <summary>
		/// Only the debt and savings reads also take orderBy, again defaulting to null. The other
		/// reads leave row order entirely to the subclass, so a caller that needs a fixed order has
		/// to sort the result itself.
		/// </summary>
		public abstract List<vDlug> PobierzvDlugi(string warunek = null, string orderBy = null);
		public abstract List<vOszczednosc> PobierzvOszczednosci(string warunek = null, string orderBy = null);
		public abstract List<vHistoriaPrzelewowOszczednosci> PobierzvHistoriaPrzelewowOszczednosci(string warunek = null);
		/// <summary>
		/// Expense and income reads return separate view types. The only places in this class that
		/// merge the two sides are the standing-order history read and the planned-payment read
		/// further down.
		/// </summary>
		public abstract List<vWydatek> PobierzvWydatki(string warunek = null);
		public abstract List<vPrzychod> PobierzvPrzychody(string warunek = null);
		public abstract List<vOsobaUstawienia> PobierzvOsobyUstawienia(string warunek = null);
		/// <summary>
		/// This read returns the same vOsobaUstawienia type as the read above it, so a caller can
		/// switch between the plain read and the ZUprawnieniamiUzytkownika read without changing
		/// the type it binds to.
		/// </summary>
		public abstract List<vOsobaUstawienia> PobierzvOsobyUstawieniaZUprawnieniamiUzytkownika(string warunek = null);
		public abstract List<vKorekta> PobierzvKorektyOszczednosci(string warunek = null);
		/// <summary>
		/// Merges standing-order history for expenses and incomes into one list. The same warunek
		/// goes to both queries, so it has to be valid for each of them. The result is newest first
		/// by DataWykonaniaZlecenia. Example: an expense run on day 3 and an income run on day 10
		/// of the same month come back income first.
		/// </summary>
		public List<vHistoriaZlecenStalych> PobierzvHistorieZlecenStalych(string warunek = null)
		{
			// A new list is built on every call. A caller may therefore change or re-sort the
			// result without affecting what a later call returns.
			List<vHistoriaZlecenStalych> wyniki = new List<vHistoriaZlecenStalych>();

			// Expenses are added before incomes, and the stable sort below keeps that order among
			// equal dates. Swapping these two calls would reverse the order of ties.
			wyniki.AddRange(PobierzvHistorieZlecenStalychWydatkow(warunek));
			// Unlike PobierzvPlanowanePlatnosci, neither result is checked for null here. A null
			// list from either subclass read makes AddRange throw ArgumentNullException, so both
			// reads must return a list, even an empty one.
			wyniki.AddRange(PobierzvHistorieZlecenStalychPrzychodow(warunek));

			// OrderByDescending is stable, so entries with equal dates keep expenses ahead of
			// incomes.
			return wyniki.OrderByDescending(w => w.DataWykonaniaZlecenia).ToList();
		}
		/// <summary>
		/// This read returns the view type vWydarzenie even though its name has no v prefix. The
		/// save side, ZapiszWydarzenia, takes the table type Wydarzenie instead.
		/// </summary>
		public abstract List<vWydarzenie> PobierzWydarzenia(string warunek = null);
		public abstract List<GrupaKategoriaWydatkow> PobierzGrupyKategoriiWydatkow(string warunek = null);
		/// <summary>
		/// The category, category-group and place reads return the same table types that the
		/// matching Zapisz methods accept. A loaded list can therefore be edited and passed back to
		/// be saved without any conversion.
		/// </summary>
		public abstract List<KategoriaWydatkow> PobierzKategorieWydatkow(string warunek = null);
		public abstract List<MiejsceWydatku> PobierzMiejscaWydatkow(string warunek = null);
		public abstract List<GrupaKategoriaPrzychodow> PobierzGrupyKategoriiPrzychodow(string warunek = null);
		public abstract List<KategoriaPrzychodow> PobierzKategoriePrzychodow(string warunek = null);
		public abstract List<MiejscePrzychodu> PobierzMiejscaPrzychodow(string warunek = null);
		public abstract List<Waluta> PobierzWaluty(string warunek = null);
		/// <summary>
		/// The three standing-order reads return three distinct view types. ZapiszZleceniaStale
		/// recognises BindingLists of exactly these three types when it decides whether to suspend
		/// list events.
		/// </summary>
		public abstract List<vZlecenieStaleWydatek> PobierzvZleceniaStaleWydatkow(string warunek = null);
		public abstract List<vHistoriaZlecenStalychWydatkow> PobierzvHistorieZlecenStalychWydatkow(string warunek = null);
		public abstract List<vZlecenieStalePrzychod> PobierzvZleceniaStalePrzychodow(string warunek = null);
		public abstract List<vHistoriaZlecenStalychPrzychodow> PobierzvHistorieZlecenStalychPrzychodow(string warunek = null);
		public abstract List<vZlecenieStalePrzelewu> PobierzvZleceniaStalePrzelewow(string warunek = null);
		/// <summary>
		/// Merges planned expenses and planned incomes. Either query may return null and is then
		/// skipped, so the result is empty rather than null when both are null. The same warunek
		/// goes to both queries.
		/// </summary>
		public List<BazowavPlanowanaPlatnosc> PobierzvPlanowanePlatnosci(string warunek = null)
		{
			// Both reads run before any null test, so each subclass query runs exactly once per
			// call, even when the other query returns nothing.
			List<vPlanowanyWydatek> planowaneWydatki = PobierzvPlanowaneWydatki(warunek);
			List<vPlanowanyPrzychod> planowanePrzychody = PobierzvPlanowanePrzychody(warunek);
			// The result is typed with the shared base class so that the two derived view types
			// can sit in one list. A caller that needs the concrete type has to test each item.
			List<BazowavPlanowanaPlatnosc> wynik = new List<BazowavPlanowanaPlatnosc>();

			if (planowaneWydatki != null)
				wynik.AddRange(planowaneWydatki);

			if (planowanePrzychody != null)
				wynik.AddRange(planowanePrzychody);

			// Earliest planned date first. OrderBy is stable, so on equal dates expenses stay
			// ahead of incomes.
			return wynik.OrderBy(w => w.PlanowanaDataWykonania).ToList();
		}
		public abstract List<vPlanowanyPrzychod> PobierzvPlanowanePrzychody(string warunek = null);
		public abstract List<vPlanowanyWydatek> PobierzvPlanowaneWydatki(string warunek = null);
		/// <summary>
		/// Deposit schedules come back as the table type HarmonogramLokaty, while PobierzLokaty
		/// returns the view vLokata. ZapiszHarmonogramyLokat and ZapiszLokaty both take table
		/// types.
		/// </summary>
		public abstract List<HarmonogramLokaty> PobierzHarmonogramyLokat(string warunek = null);
		public abstract List<vLokata> PobierzLokaty(string warunek = null);
		public abstract List<vHistoriaOperacji> PobierzHistorieOperacji(string warunek = null);
		public abstract List<vOgraniczenie> PobierzOgraniczenia(string warunek = null);
		public abstract List<vParagon> PobierzParagony(string warunek = null);
		public abstract List<vParagonPlatnosc> PobierzvParagonPlatnosci(string warunek = null);
		/// <summary>
		/// These four reads return bare Int32 ids rather than entities. Nothing in this class looks
		/// the ids up or checks them.
		/// </summary>
		public abstract List<Int32> PobierzNIEuzywaneKategorieWydatkow(string warunek = null);
		public abstract List<Int32> PobierzNIEuzywanePODkategorieWydatkow(string warunek = null);
		public abstract List<Int32> PobierzNIEuzywaneKategoriePrzychodow(string warunek = null);
		public abstract List<Int32> PobierzNIEuzywanePODkategoriePrzychodow(string warunek = null);
		/// <summary>
		/// From here on, the string reads return plain text values with no entity around them.
		/// Whether those values are distinct, sorted or free of nulls is decided entirely by the
		/// subclass query.
		/// </summary>
		public abstract List<String> PobierzKomentarzeDlugi(string warunek = null);
		public abstract List<String> PobierzKomentarzeOszczednosci(string warunek = null);
		public abstract List<String> PobierzKomentarzeWydatki(string warunek = null);
		public abstract List<String> PobierzKomentarzePrzychody(string warunek = null);
		public abstract List<String> PobierzKomentarzePrzelewyOszczednosci(string warunek = null);
		public abstract List<String> PobierzKomentarzePlany(string warunek = null);
		public abstract List<String> PobierzKomentarzeZleceniaStaleWydatki(string warunek = null);
		public abstract List<String> PobierzKomentarzeZleceniaStalePrzychody(string warunek = null);
		public abstract List<String> PobierzKomentarzeZleceniaStalePrzelewow(string warunek = null);
		public abstract List<String> PobierzKomentarzeWierzytelnosci(string warunek = null);
		public abstract List<String> PobierzTagiWydatki(string warunek = null);
		public abstract List<String> PobierzTagiPrzychody(string warunek = null);
		public abstract List<String> PobierzTagiPlany(string warunek = null);
		public abstract List<String> PobierzTagiZleceniaStaleWydatki(string warunek = null);
		public abstract List<String> PobierzTagiZleceniaStalePrzychody(string warunek = null);
		public abstract List<String> PobierzNazwyHarmonogramyLokat(string warunek = null);
		public abstract List<String> PobierzBankiHarmonogramyLokat(string warunek = null);
		public abstract List<String> PobierzKomentarzeHarmonogramyLokat(string warunek = null);
		public abstract List<String> PobierzNazwyLokaty(string warunek = null);
		public abstract List<String> PobierzKomentarzeLokaty(string warunek = null);
		public abstract List<String> PobierzTagiParagony(string warunek = null);
		public abstract List<String> PobierzKomentarzeParagony(string warunek = null);
		public abstract List<String> PobierzKomentarzeKorektyOszczednosci(string warunek = null);
		public abstract List<String> PobierzTagiPrzelewyOszczednosci(string warunek = null);
		/// <summary>
		/// nrKolumny selects which text column is read. It is passed on without a range check, so a
		/// number outside the valid range reaches the subclass unchanged.
		/// </summary>
		public abstract List<String> PobierzWartosciWpisaneDoKolumnyTekstowejWydatki(int nrKolumny, string warunek = null);
		public abstract List<String> PobierzWartosciWpisaneDoKolumnyTekstowejPrzychody(int nrKolumny, string warunek = null);
		/// <summary>
		/// The four import mapping reads return the same types that the ZapiszImport_ methods
		/// further down accept.
		/// </summary>
		public abstract List<ImportOperacjaKategoria> PobierzImportOperacjeKategorie(string warunek = null);
		public abstract List<ImportOpisTransakcjiRodzajOperacji> PobierzImportOpisyTransakcjiRodzajeOperacji(string warunek = null);
		public abstract List<ImportNazwaKontaOszczednosc> PobierzImportNazwyKontOszczednosci(string warunek = null);
		public abstract List<ImportOperacjaMiejsce> PobierzImportOperacjeMiejsca(string warunek = null);
		/// <summary>
		/// These reads return keys as strings rather than int ids. The format of each key comes
		/// from the subclass.
		/// </summary>
		public abstract List<string> PobierzKluczeZaimportowanychWydatkow(string warunek = null);
		public abstract List<string> PobierzKluczeZaimportowanychPrzychodow(string warunek = null);
		public abstract List<vWierzytelnosc> PobierzvWierzytelnosci(string warunek = null);
		public abstract List<vWierzytelnoscHistoriaSplaty> PobierzvWierzytelnosciHistoriaSplat(string warunek = null);
		/// <summary>
		/// The asset read returns the view vAktywo, while ZapiszAktywa takes the table type Aktywo.
		/// </summary>
		public abstract List<vAktywo> PobierzvAktywa(string warunek = null);
		/// <summary>
		/// The vehicle reads return view types, while the matching Zapisz methods take table types
		/// such as Pojazd and PojazdTankowanie. A loaded object can go straight back to a save only
		/// where its view type converts to the table type.
		/// </summary>
		public abstract List<vPojazd> PobierzPojazdy(string warunek = null);
		public abstract List<vPojazdTankowanie> PobierzTankowaniaPojazdow(string warunek = null);
		public abstract List<String> PobierzPojazdyTankowaniaKomentarze(string warunek = null);
		public abstract List<String> PobierzPojazdyTankowaniaStacjePaliw(string warunek = null);
		public abstract List<vPojazdPrzeglad> PobierzPrzegladyPojazdow(string warunek = null);
		public abstract List<String> PobierzPojazdyPrzegladyKomentarze(string warunek = null);
		public abstract List<String> PobierzPojazdyPrzegladyMiejsca(string warunek = null);
		public abstract List<String> PobierzPojazdyPrzegladyOpisy(string warunek = null);
		public abstract List<vPojazdSerwis> PobierzSerwisyPojazdow(string warunek = null);
		public abstract List<String> PobierzPojazdySerwisyOpisyNapraw(string warunek = null);
		public abstract List<String> PobierzPojazdySerwisyMiejscaNapraw(string warunek = null);
		public abstract List<vPojazdUbezpieczenie> PobierzUbezpieczeniaPojazdow(string warunek = null);
		public abstract List<String> PobierzPojazdyUbezpieczeniaKomentarze(string warunek = null);
		public abstract List<String> PobierzPojazdyUbezpieczeniaUbezpieczyciele(string warunek = null);
		public abstract List<String> PobierzPojazdyUbezpieczeniaZakresyUbezpieczen(string warunek = null);
		public abstract List<vPojazdPlatnosc> PobierzPlatnosciPojazdow(string warunek = null);
		public abstract List<vNieruchomosc> PobierzvNieruchomosci(string warunek = null);
		public abstract List<vNieruchomoscInwentarz> PobierzvNieruchomoscInwentarze(string warunek = null);
		public abstract List<String> PobierzNieruchomoscInwentarzeKomentarze(string warunek = null);
		public abstract List<String> PobierzNieruchomoscInwentarzeNazwyGrup(string warunek = null);
		public abstract List<vNieruchomoscOdczytLicznika> PobierzvNieruchomoscOdczytyLicznikow(string warunek = null);
		public abstract List<String> PobierzNieruchomoscOdczytyLicznikowKomentarze(string warunek = null);
		public abstract List<String> PobierzNieruchomoscOdczytyLicznikowTaryfy(string warunek = null);
		public abstract List<String> PobierzNieruchomoscOdczytyLicznikowNumeryLicznikow(string warunek = null);
		public abstract List<vNieruchomoscUbezpieczenie> PobierzvNieruchomoscUbezpieczenia(string warunek = null);
		public abstract List<String> PobierzvNieruchomoscUbezpieczeniaKomentarze(string warunek = null);
		public abstract List<String> PobierzvNieruchomoscUbezpieczeniaUbezpieczyciele(string warunek = null);
		public abstract List<String> PobierzvNieruchomoscUbezpieczeniaZakresyUbezpieczen(string warunek = null);
		public abstract List<vNieruchomoscRemont> PobierzvNieruchomoscRemonty(string warunek = null);
		public abstract List<String> PobierzvNieruchomoscRemontyOpisyRemontow(string warunek = null);
		public abstract List<String> PobierzvNieruchomoscRemontyWykonawcy(string warunek = null);
		public abstract List<vNieruchomoscPlatnosc> PobierzvNieruchomoscPlatnosci(string warunek = null);
		/// <summary>
		/// Returns vMojaDowolnaAnaliza. A BindingList of exactly this type is the one that
		/// ZapiszMojeDowolneAnalizy prunes after deletions.
		/// </summary>
		public abstract List<vMojaDowolnaAnaliza> PobierzMojeDowolneAnalizy(string warunek = null);
		public abstract List<vOsobaPlatnosc> PobierzvOsobaPlatnosci(string warunek = null);
		public abstract List<vNotatka> PobierzNotatki(string warunek = null);
		public abstract List<vHistoriaImportow> PobierzHistorieImportow(string warunek = null);
		public abstract List<vSzacowanyPrzychod> PobierzSzacowanePrzychody(string warunek = null);
		public abstract List<vDokument> PobierzDokumenty(string warunek = null);
		public abstract List<string> PobierzNazwyWDokumentach(string warunek = null);
		public abstract List<string> PobierzTagiWDokumentach(string warunek = null);
		/// <summary>
		/// The view type returned here, vZlecenieStaleNadplata, is separate from the
		/// ZlecenieStaleNadplata type that ZapiszNadplaty writes.
		/// </summary>
		public abstract List<vZlecenieStaleNadplata> PobierzNadplatyZlecenStalychWydatkowDlaGrupyOsob(string warunek = null);
		/// <summary>
		/// A call with a string or with no arguments picks this list overload. Only an int argument
		/// selects the single-entry overload below.
		/// </summary>
		public abstract List<vKosz> PobierzKosz(string warunek = null);
		/// <summary>
		/// Single-entry overload of PobierzKosz, keyed by IdKosz. The overload above returns a
		/// filtered list instead.
		/// </summary>
		public abstract vKosz PobierzKosz(int idKosz);
		#endregion
		#region INSERT, UPDATE, DELETE
		/// <summary>
		/// The only person insert declared here takes a group id along with the person, so a new
		/// person is always tied to a group when it is written.
		/// </summary>
		public abstract void InsertOsobaDoGrupyOsob(Osoba osoba, int idGrupyOsob);
		public abstract void UpdateOsoba(Osoba osoba);
		/// <summary>
		/// DeleteOsoba is overloaded. An int goes straight to this abstract delete, while an Osoba
		/// goes through the wrapper below, which skips null.
		/// </summary>
		public abstract void DeleteOsoba(int idOsoba);
		public abstract void InsertOsobaPlatnosc(OsobaPlatnosc osobaPlatnosc);
		public abstract void UpdateOsobaPlatnosc(OsobaPlatnosc osobaPlatnosc);
		public abstract void DeleteOsobaPlatnosc(int idOsobaPlatnosc);
		public abstract void InsertUstawienie(Ustawienie ustawienie);
		public abstract void UpdateUstawienie(Ustawienie ustawienie);
		/// <summary>
		/// The key passed here is a person id, matching what DeleteUstawienie(Ustawienie) hands in.
		/// </summary>
		public abstract void DeleteUstawienie(int idOsoba);
		public abstract void InsertGrupaOsob(GrupaOsob nowaGrupaOsob);
		public abstract void UpdateGrupaOsob(GrupaOsob nowaGrupaOsob);
		public abstract void DeleteGrupaOsob(int idGrupaOsob);

		/// <summary>
		/// A null entity is a no-op. Otherwise the delete goes through the id overload. The other
		/// entity-taking Delete wrappers follow the same rule.
		/// </summary>
		public void DeleteOsoba(Osoba osoba)
		{
			// The null check is all the wrapper adds. It does not read RodzajModyfikacji, so
			// calling it directly deletes whatever id the entity carries, whatever state the
			// entity is in.
			if (osoba != null)
				DeleteOsoba(osoba.IdOsoba);
		}

		public void DeleteOsobaPlatnosc(OsobaPlatnosc osobaPlatnosc)
		{
			// IdOsobaPlatnosc is read only after the null check, so a null payment never reaches
			// the abstract delete.
			if (osobaPlatnosc != null)
				DeleteOsobaPlatnosc(osobaPlatnosc.IdOsobaPlatnosc);
		}
		/// <summary>
		/// Each item is dispatched on its RodzajModyfikacji: Dodanie inserts, Zmiana updates,
		/// Usuniecie deletes, and Brak is skipped. A null collection does nothing. Items are
		/// handled in enumeration order with no transaction opened here, so an exception stops the
		/// loop and later items are not processed. This method does not change RodzajModyfikacji
		/// after a write. The other plain Zapisz methods below follow the same rules.
		/// </summary>
		public void ZapiszOsobyPlatnosc(IEnumerable<OsobaPlatnosc> osobyPlatnosci)
		{
			// Only the collection is tested for null. A null element inside it throws
			// NullReferenceException as soon as its RodzajModyfikacji is read.
			if (osobyPlatnosci != null)
			{
				foreach (OsobaPlatnosc osobaPlatnosc in osobyPlatnosci)
				{
					// The switch has no default branch. A RodzajModyfikacji value outside the four
					// listed cases is therefore skipped, just like BezZmian.
					switch (osobaPlatnosc.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							// Nothing in this loop clears the Dodano mark after the insert.
							// Whether InsertOsobaPlatnosc does so is up to the subclass, and a
							// repeated save of the same collection depends on it.
							InsertOsobaPlatnosc(osobaPlatnosc); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateOsobaPlatnosc(osobaPlatnosc); break;
						case RodzajModyfikacji.Usunieto:
							DeleteOsobaPlatnosc(osobaPlatnosc); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		/// <summary>
		/// Settings are deleted by the owning person's IdOsoba, not by a setting id of their own.
		/// </summary>
		public void DeleteUstawienie(Ustawienie ustawienie)
		{
			if (ustawienie != null)
				DeleteUstawienie(ustawienie.IdOsoba);
		}
		/// <summary>
		/// Uses the same per-item dispatch as ZapiszOsobyPlatnosc. Each deleted setting sends its
		/// own IdOsoba, so two deleted settings of one person issue the same delete twice.
		/// </summary>
		public void ZapiszUstawienia(IEnumerable<Ustawienie> ustawienia)
		{
			if (ustawienia != null)
			{
				foreach (Ustawienie ustawienie in ustawienia)
				{
					switch (ustawienie.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertUstawienie(ustawienie); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateUstawienie(ustawienie); break;
						case RodzajModyfikacji.Usunieto:
							DeleteUstawienie(ustawienie); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		public void DeleteGrupaOsob(GrupaOsob grupaOsob)
		{
			if (grupaOsob != null)
				DeleteGrupaOsob(grupaOsob.IdGrupaOsob);
		}
		public void ZapiszGrupyOsob(IEnumerable<GrupaOsob> grupyOsob)
		{
			if (grupyOsob != null)
			{
				foreach (GrupaOsob grupaOsob in grupyOsob)
				{
					// Groups are written in the order the caller supplies them. Nothing here moves
					// deletes before or after inserts, so any ordering the database needs between
					// rows has to be in the sequence already.
					switch (grupaOsob.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertGrupaOsob(grupaOsob); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateGrupaOsob(grupaOsob); break;
						case RodzajModyfikacji.Usunieto:
							DeleteGrupaOsob(grupaOsob); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		/// <summary>
		/// Membership rows have their own key, IdOsobaGrupaOsob, separate from the person and group
		/// ids. The delete uses that key.
		/// </summary>
		public abstract void InsertOsobaGrupaOsob(OsobaGrupaOsob osobaGrupaOsob);
		public abstract void UpdateOsobaGrupaOsob(OsobaGrupaOsob osobaGrupaOsob);
		public abstract void DeleteOsobaGrupaOsob(int idOsobaGrupaOsob);

		public void DeleteOsobaGrupaOsob(OsobaGrupaOsob osobaGrupaOsob)
		{
			if (osobaGrupaOsob != null)
				DeleteOsobaGrupaOsob(osobaGrupaOsob.IdOsobaGrupaOsob);
		}
		public void ZapiszOsobaGrupaOsob(IEnumerable<OsobaGrupaOsob> osobyGrupaOsob)
		{
			if (osobyGrupaOsob != null)
			{
				foreach (OsobaGrupaOsob osobaGrupaOsob in osobyGrupaOsob)
				{
					switch (osobaGrupaOsob.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertOsobaGrupaOsob(osobaGrupaOsob); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateOsobaGrupaOsob(osobaGrupaOsob); break;
						case RodzajModyfikacji.Usunieto:
							DeleteOsobaGrupaOsob(osobaGrupaOsob); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		/// <summary>
		/// The default true applies to every call that omits the flag, including the one in
		/// ZapiszGrupyKategoriiWydatkow.
		/// </summary>
		public abstract void InsertGrupaKategoriaWydatkow(GrupaKategoriaWydatkow grupaKategoriaWydatkow, Boolean utworzAutomatycznieKategoriePowiazanaZGrupa = true);
		public abstract void UpdateGrupaKategoriaWydatkow(GrupaKategoriaWydatkow grupaKategoriaWydatkow);
		public abstract void DeleteGrupaKategoriaWydatkow(int idGrupaKategoriaWydatkow);

		public void DeleteGrupaKategoriaWydatkow(GrupaKategoriaWydatkow grupaKategoriaWydatkow)
		{
			if (grupaKategoriaWydatkow != null)
			{
				// The id is read before the state is reset, and the reset happens only if the
				// abstract delete returns. A delete that throws leaves the item marked Usunieto,
				// so a later save issues the delete again.
				DeleteGrupaKategoriaWydatkow(grupaKategoriaWydatkow.IdGrupaKategoriaWydatkow);
				// After the row is deleted the item is marked Brak, so saving the same list again
				// does not issue the delete a second time. Only the four category and
				// category-group deletes reset the state. The other Delete wrappers leave it as it
				// was.
				grupaKategoriaWydatkow.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			}
		}
		/// <summary>
		/// Uses the same dispatch as the plain save loops, plus handling for a list bound to
		/// controls. When nothing is marked it returns before touching the list, so no reset is
		/// raised.
		/// </summary>
		public void ZapiszGrupyKategoriiWydatkow(IEnumerable<GrupaKategoriaWydatkow> grupyKategoriiWydatkow)
		{
			// A null sequence returns at once, before any event handling, so no BindingList is
			// touched.
			if (grupyKategoriiWydatkow != null)
			{
				// Any enumerates the sequence once and the foreach below enumerates it again, so a
				// lazily built sequence is evaluated twice. When at least one item is marked,
				// every item, including unmarked ones, still goes through BeginUpdate and
				// EndUpdate.
				if (!grupyKategoriiWydatkow.Any(w => w.RodzajModyfikacji != RodzajModyfikacji.BezZmian)) return;

				// Only BindingList<GrupaKategoriaWydatkow> itself matches, because generic classes
				// are invariant. A BindingList of a derived type goes through the loop with its
				// events left as they are.
				Boolean pokazujZmiany = grupyKategoriiWydatkow is BindingList<GrupaKategoriaWydatkow>;

				// Events stay off during the loop so that changes to individual items do not raise
				// ListChanged one by one.
				if (pokazujZmiany) (grupyKategoriiWydatkow as BindingList<GrupaKategoriaWydatkow>).RaiseListChangedEvents = false;

				// The outer try starts only after events have been switched off, so its finally
				// always has a matching switch-off to undo.
				try
				{
					// Items are processed in list order. A delete resets its item to BezZmian
					// through the entity overload. Inserts and updates leave the state however the
					// subclass sets it.
					foreach (GrupaKategoriaWydatkow grupaKategoriaWydatkow in grupyKategoriiWydatkow)
					{
						// BeginUpdate and EndUpdate bracket each item. The finally makes EndUpdate
						// run even when the insert, update or delete throws.
						grupaKategoriaWydatkow.BeginUpdate();
						// The inner try is entered only after BeginUpdate has run, so EndUpdate is
						// never called without a matching BeginUpdate.
						try
						{
							switch (grupaKategoriaWydatkow.RodzajModyfikacji)
							{
								case RodzajModyfikacji.Dodano:
									// Called without the flag, so batch inserts always take the
									// default true for
									// utworzAutomatycznieKategoriePowiazanaZGrupa.
									InsertGrupaKategoriaWydatkow(grupaKategoriaWydatkow); break;
								case RodzajModyfikacji.Zmieniono:
									UpdateGrupaKategoriaWydatkow(grupaKategoriaWydatkow); break;
								case RodzajModyfikacji.Usunieto:
									// The entity overload resets the item to BezZmian while its
									// BeginUpdate is still open. EndUpdate in the finally then
									// runs on the already reset item.
									DeleteGrupaKategoriaWydatkow(grupaKategoriaWydatkow); break;
								case RodzajModyfikacji.BezZmian:
									break;
							}
						} finally
						{
							// EndUpdate runs once per item, right after that item's own
							// BeginUpdate, so no update bracket ever spans two items.
							grupaKategoriaWydatkow.EndUpdate();
						}
					}
				} finally
				{
					// This runs in finally, so events come back and one ResetBindings refreshes
					// bound controls even when an item fails. Events are set to true whatever
					// their setting was before the call.
					if (pokazujZmiany)
					{
						(grupyKategoriiWydatkow as BindingList<GrupaKategoriaWydatkow>).RaiseListChangedEvents = true;
						(grupyKategoriiWydatkow as BindingList<GrupaKategoriaWydatkow>).ResetBindings();
					}
				}
			}
		}
		public abstract void InsertKategoriaWydatkow(KategoriaWydatkow kategoriaWydatkow);
		public abstract void UpdateKategoriaWydatkow(KategoriaWydatkow kategoriaWydatkow);
		public abstract void DeleteKategoriaWydatkow(int idKategoriaWydatkow);

		public void DeleteKategoriaWydatkow(KategoriaWydatkow kategoriaWydatkow)
		{
			if (kategoriaWydatkow != null)
			{
				// As with category groups, the reset runs only after this call returns. A throwing
				// delete therefore leaves the item marked Usunieto.
				DeleteKategoriaWydatkow(kategoriaWydatkow.IdKategoriaWydatkow);
				// The item is marked Brak after the delete so that a repeated save of the same
				// list skips it.
				kategoriaWydatkow.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			}
		}
		/// <summary>
		/// Follows the same rules as ZapiszGrupyKategoriiWydatkow: early exit when nothing is
		/// marked, events off during the loop for BindingList&lt;KategoriaWydatkow&gt; only, and
		/// per-item BeginUpdate/EndUpdate.
		/// </summary>
		public void ZapiszKategorieWydatkow(IEnumerable<KategoriaWydatkow> kategorieWydatkow)
		{
			// Null input returns without any effect, not even on list events.
			if (kategorieWydatkow != null)
			{
				// Checking for marked items first means a list with nothing to save keeps its
				// event setting and gets no ResetBindings.
				if (!kategorieWydatkow.Any(w => w.RodzajModyfikacji != RodzajModyfikacji.BezZmian)) return;

				// The test uses the runtime type, so a BindingList<KategoriaWydatkow> passed
				// through an IEnumerable variable is still recognised.
				Boolean pokazujZmiany = kategorieWydatkow is BindingList<KategoriaWydatkow>;

				// Events are switched off before the try below, so the finally that switches them
				// back on always has something to undo.
				if (pokazujZmiany) (kategorieWydatkow as BindingList<KategoriaWydatkow>).RaiseListChangedEvents = false;

				try
				{
					// Every item, marked or not, gets BeginUpdate and EndUpdate once a single
					// marked item exists.
					foreach (KategoriaWydatkow kategoriaWydatkow in kategorieWydatkow)
					{
						kategoriaWydatkow.BeginUpdate();
						try
						{
							switch (kategoriaWydatkow.RodzajModyfikacji)
							{
								case RodzajModyfikacji.Dodano:
									InsertKategoriaWydatkow(kategoriaWydatkow); break;
								case RodzajModyfikacji.Zmieniono:
									UpdateKategoriaWydatkow(kategoriaWydatkow); break;
								case RodzajModyfikacji.Usunieto:
									// A deleted category is reset to BezZmian by the entity
									// overload but stays in the list. This method removes nothing,
									// so a bound view keeps showing it after the reset.
									DeleteKategoriaWydatkow(kategoriaWydatkow); break;
								case RodzajModyfikacji.BezZmian:
									break;
							}
						} finally
						{
							kategoriaWydatkow.EndUpdate();
						}
					}
				} finally
				{
					// This runs in finally and sets events to true whatever their earlier setting
					// was, then raises one reset.
					if (pokazujZmiany)
					{
						(kategorieWydatkow as BindingList<KategoriaWydatkow>).RaiseListChangedEvents = true;
						(kategorieWydatkow as BindingList<KategoriaWydatkow>).ResetBindings();
					}
				}
			}
		}
		/// <summary>
		/// The default true applies to every call that omits the flag, including the one in
		/// ZapiszGrupyKategoriiPrzychodow.
		/// </summary>
		public abstract void InsertGrupaKategoriaPrzychodow(GrupaKategoriaPrzychodow grupaKategoriaPrzychodow, Boolean utworzAutomatycznieKategoriePowiazanaZGrupa = true);
		public abstract void UpdateGrupaKategoriaPrzychodow(GrupaKategoriaPrzychodow grupaKategoriaPrzychodow);
		public abstract void DeleteGrupaKategoriaPrzychodow(int idGrupaKategoriaPrzychodow);

		public void DeleteGrupaKategoriaPrzychodow(GrupaKategoriaPrzychodow grupaKategoriaPrzychodow)
		{
			if (grupaKategoriaPrzychodow != null)
			{
				DeleteGrupaKategoriaPrzychodow(grupaKategoriaPrzychodow.IdGrupaKategoriaPrzychodow);
				// The reset follows the abstract call, as in the expense variant. A failed delete
				// leaves the item marked Usunieto, and a later save issues the delete again.
				grupaKategoriaPrzychodow.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			}
		}
		/// <summary>
		/// Plain loop. Unlike the expense counterpart it has no early exit, no BindingList handling
		/// and no BeginUpdate/EndUpdate around items.
		/// </summary>
		public void ZapiszGrupyKategoriiPrzychodow(IEnumerable<GrupaKategoriaPrzychodow> grupyKategoriiPrzychodow)
		{
			// A null collection returns at once. There is no check for marked items, so the
			// sequence is enumerated only once here.
			if (grupyKategoriiPrzychodow != null)
			{
				foreach (GrupaKategoriaPrzychodow grupaKategoriaPrzychodow in grupyKategoriiPrzychodow)
				{
					switch (grupaKategoriaPrzychodow.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							// Called without the flag, so a batch insert always takes the default
							// true for utworzAutomatycznieKategoriePowiazanaZGrupa.
							InsertGrupaKategoriaPrzychodow(grupaKategoriaPrzychodow); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateGrupaKategoriaPrzychodow(grupaKategoriaPrzychodow); break;
						case RodzajModyfikacji.Usunieto:
							// Through the entity overload, a deleted group is reset to BezZmian as
							// soon as its delete returns. This is the only state change this loop
							// causes.
							DeleteGrupaKategoriaPrzychodow(grupaKategoriaPrzychodow); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		public abstract void InsertKategoriaPrzychodow(KategoriaPrzychodow kategoriaPrzychodow);
		public abstract void UpdateKategoriaPrzychodow(KategoriaPrzychodow kategoriaPrzychodow);
		public abstract void DeleteKategoriaPrzychodow(int idKategoriaPrzychodow);

		public void DeleteKategoriaPrzychodow(KategoriaPrzychodow kategoriaPrzychodow)
		{
			if (kategoriaPrzychodow != null)
			{
				DeleteKategoriaPrzychodow(kategoriaPrzychodow.IdKategoriaPrzychodow);
				// Income category deletes also reset the state, and only after the abstract call
				// has returned.
				kategoriaPrzychodow.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
			}
		}
		/// <summary>
		/// Uses the same plain loop as ZapiszGrupyKategoriiPrzychodow. The BezZmian reset on delete
		/// comes from the entity overload.
		/// </summary>
		public void ZapiszKategoriePrzychodow(IEnumerable<KategoriaPrzychodow> kategoriePrzychodow)
		{
			if (kategoriePrzychodow != null)
			{
				foreach (KategoriaPrzychodow kategoriaPrzychodow in kategoriePrzychodow)
				{
					switch (kategoriaPrzychodow.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertKategoriaPrzychodow(kategoriaPrzychodow); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateKategoriaPrzychodow(kategoriaPrzychodow); break;
						case RodzajModyfikacji.Usunieto:
							DeleteKategoriaPrzychodow(kategoriaPrzychodow); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		public abstract void InsertWydatek(Wydatek wydatek);
		public abstract void UpdateWydatek(Wydatek wydatek);
		public abstract void DeleteWydatek(int idWydatek);

		public void DeleteWydatek(Wydatek wydatek)
		{
			if (wydatek != null)
				DeleteWydatek(wydatek.IdWydatek);
		}
		public void ZapiszWydatki(IEnumerable<Wydatek> wydatki)
		{
			if (wydatki != null)
			{
				foreach (Wydatek wydatek in wydatki)
				{
					switch (wydatek.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertWydatek(wydatek); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateWydatek(wydatek); break;
						case RodzajModyfikacji.Usunieto:
							// Unlike the category deletes, this leaves the expense marked
							// Usunieto. The abstract delete receives only an id, so a repeated
							// save of the same list issues the delete again.
							DeleteWydatek(wydatek); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		public abstract void InsertPrzychod(Przychod przychod);
		public abstract void UpdatePrzychod(Przychod przychod);
		public abstract void DeletePrzychod(int idPrzychod);

		public void DeletePrzychod(Przychod przychod)
		{
			if (przychod != null)
				DeletePrzychod(przychod.IdPrzychod);
		}
		public void ZapiszPrzychody(IEnumerable<Przychod> przychody)
		{
			if (przychody != null)
			{
				foreach (Przychod przychod in przychody)
				{
					switch (przychod.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertPrzychod(przychod); break;
						case RodzajModyfikacji.Zmieniono:
							UpdatePrzychod(przychod); break;
						case RodzajModyfikacji.Usunieto:
							DeletePrzychod(przychod); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		public abstract void InsertOszczednosc(Oszczednosc oszczednosc);
		public abstract void UpdateOszczednosc(Oszczednosc oszczednosc);
		public abstract void DeleteOszczednosc(int idOszczednosc);

		public void DeleteOszczednosc(Oszczednosc oszczednosc)
		{
			if (oszczednosc != null)
				DeleteOszczednosc(oszczednosc.IdOszczednosc);
		}
		public void ZapiszOszczednosci(IEnumerable<Oszczednosc> oszczednosci)
		{
			if (oszczednosci != null)
			{
				foreach (Oszczednosc oszczednosc in oszczednosci)
				{
					switch (oszczednosc.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertOszczednosc(oszczednosc); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateOszczednosc(oszczednosc); break;
						case RodzajModyfikacji.Usunieto:
							DeleteOszczednosc(oszczednosc); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		public abstract void InsertKorekta(Korekta korekta);
		public abstract void UpdateKorekta(Korekta korekta);
		public abstract void DeleteKorekta(int idKorekta);

		public void DeleteKorekta(Korekta korekta)
		{
			// Korekta uses IdKorektaOszczednosci as its key, so the wrapper reads that property
			// rather than one named after Korekta.
			if (korekta != null)
				DeleteKorekta(korekta.IdKorektaOszczednosci);
		}
		/// <summary>
		/// The Boolean result is true for any non-null collection, even an empty one, and false
		/// only for null. It does not report whether the writes succeeded, since a failed write
		/// comes back as an exception. The other Boolean Zapisz methods follow the same rule.
		/// </summary>
		public Boolean ZapiszKorekty(IEnumerable<Korekta> korekty)
		{
			// Only this null test decides the result. An exception inside the loop skips both
			// return statements and reaches the caller instead.
			if (korekty != null)
			{
				foreach (Korekta korekta in korekty)
				{
					switch (korekta.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertKorekta(korekta); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateKorekta(korekta); break;
						case RodzajModyfikacji.Usunieto:
							DeleteKorekta(korekta); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				// This is reached after the whole sequence has been processed, including a
				// sequence with no items at all.
				return true;
			}
			// Null input causes no writes and returns false.
			return false;
		}
		public abstract void InsertMiejsceWydatku(MiejsceWydatku miejsceWydatku);
		public abstract void UpdateMiejsceWydatku(MiejsceWydatku miejsceWydatku);
		public abstract void DeleteMiejsceWydatku(int idMiejsceWydatku);

		public void DeleteMiejsceWydatku(MiejsceWydatku miejsceWydatku)
		{
			if (miejsceWydatku != null)
				DeleteMiejsceWydatku(miejsceWydatku.IdMiejsceWydatku);
		}
		/// <summary>
		/// Follows the same Boolean rule as ZapiszKorekty. This method handles places of expense
		/// only.
		/// </summary>
		public Boolean ZapiszMiejscaWydatku(IEnumerable<MiejsceWydatku> miejsca)
		{
			if (miejsca != null)
			{
				foreach (MiejsceWydatku miejsce in miejsca)
				{
					switch (miejsce.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertMiejsceWydatku(miejsce); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateMiejsceWydatku(miejsce); break;
						case RodzajModyfikacji.Usunieto:
							DeleteMiejsceWydatku(miejsce); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		public abstract void InsertMiejscePrzychodu(MiejscePrzychodu miejscePrzychodu);
		public abstract void UpdateMiejscePrzychodu(MiejscePrzychodu miejscePrzychodu);
		public abstract void DeleteMiejscePrzychodu(int idMiejscePrzychodu);

		public void DeleteMiejscePrzychodu(MiejscePrzychodu miejscePrzychodu)
		{
			if (miejscePrzychodu != null)
				DeleteMiejscePrzychodu(miejscePrzychodu.IdMiejscePrzychodu);
		}
		/// <summary>
		/// This method shares its name with the currency save below. The compiler picks this one
		/// for IEnumerable&lt;MiejscePrzychodu&gt; and the other for IEnumerable&lt;Waluta&gt;, and
		/// only this one returns a Boolean.
		/// </summary>
		public Boolean ZapiszMiejscaPrzychodu(IEnumerable<MiejscePrzychodu> miejsca)
		{
			if (miejsca != null)
			{
				foreach (MiejscePrzychodu miejsce in miejsca)
				{
					switch (miejsce.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertMiejscePrzychodu(miejsce); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateMiejscePrzychodu(miejsce); break;
						case RodzajModyfikacji.Usunieto:
							DeleteMiejscePrzychodu(miejsce); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		public abstract void InsertWaluta(Waluta waluta);
		public abstract void UpdateWaluta(Waluta waluta);
		public abstract void DeleteWaluta(int idWaluta);

		public void DeleteWaluta(Waluta waluta)
		{
			if (waluta != null)
				DeleteWaluta(waluta.IdWaluta);
		}
		/// <summary>
		/// Takes currencies despite its name. Overload resolution on the argument's static element
		/// type decides whether this method or the place-of-income version runs.
		/// </summary>
		public void ZapiszMiejscaPrzychodu(IEnumerable<Waluta> waluty)
		{
			// Returns nothing, so unlike the place-of-income overload a caller cannot tell null
			// input from a finished save.
			if (waluty != null)
			{
				foreach (Waluta waluta in waluty)
				{
					switch (waluta.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							// Currency rows go only through InsertWaluta, UpdateWaluta and
							// DeleteWaluta. None of the place-of-income methods are called.
							InsertWaluta(waluta); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateWaluta(waluta); break;
						case RodzajModyfikacji.Usunieto:
							DeleteWaluta(waluta); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		public abstract void InsertHistoriaPrzelewowOszczednosci(HistoriaPrzelewowOszczednosci historiaPrzelewowOszczednosci);
		public abstract void UpdateHistoriaPrzelewowOszczednosci(HistoriaPrzelewowOszczednosci historiaPrzelewowOszczednosci);
		public abstract void DeleteHistoriaPrzelewowOszczednosci(int idHistoriaPrzelewowOszczednosci);

		/// <summary>
		/// Its name differs from the abstract DeleteHistoriaPrzelewowOszczednosci, so this is a
		/// separate method rather than an overload. It passes IdHistoriaPrzelewow to the abstract
		/// delete.
		/// </summary>
		public void DeleteHistoriaPezelewowOszczednosci(HistoriaPrzelewowOszczednosci historiaPrzelewowOszczednosci)
		{
			if (historiaPrzelewowOszczednosci != null)
				DeleteHistoriaPrzelewowOszczednosci(historiaPrzelewowOszczednosci.IdHistoriaPrzelewow);
		}
		/// <summary>
		/// Deletions go through the wrapper above. The result is true for any non-null input.
		/// </summary>
		public Boolean ZapiszHistoriePezelewowOszczednosci(IEnumerable<HistoriaPrzelewowOszczednosci> historiePrzelewowOszczednosci)
		{
			if (historiePrzelewowOszczednosci != null)
			{
				foreach (HistoriaPrzelewowOszczednosci historiaPrzelewowOszczednosci in historiePrzelewowOszczednosci)
				{
					switch (historiaPrzelewowOszczednosci.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertHistoriaPrzelewowOszczednosci(historiaPrzelewowOszczednosci); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateHistoriaPrzelewowOszczednosci(historiaPrzelewowOszczednosci); break;
						case RodzajModyfikacji.Usunieto:
							DeleteHistoriaPezelewowOszczednosci(historiaPrzelewowOszczednosci); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// Planned payments are written through one set of methods typed with the base class, so
		/// both derived kinds share the same insert, update and delete.
		/// </summary>
		public abstract void InsertPlanowanaPlatnosc(BazowaPlanowanaPlatnosc planowanaPlatnosc);
		public abstract void UpdatePlanowanaPlatnosc(BazowaPlanowanaPlatnosc planowanaPlatnosc);
		public abstract void DeletePlanowanaPlatnosc(int idPlanowanaPlatnosc);

		public void DeletePlanowanaPlatnosc(BazowaPlanowanaPlatnosc planowanaPlatnosc)
		{
			if (planowanaPlatnosc != null)
				DeletePlanowanaPlatnosc(planowanaPlatnosc.IdPlanowanaPlatnosc);
		}
		/// <summary>
		/// The sequence may mix derived planned-payment types. Each item is dispatched only on
		/// RodzajModyfikacji, never on its concrete type.
		/// </summary>
		public void ZapiszPlanowanePlatnosci(IEnumerable<BazowaPlanowanaPlatnosc> planowanePlatnosci)
		{
			if (planowanePlatnosci != null)
			{
				foreach (BazowaPlanowanaPlatnosc planowanaPlatnosc in planowanePlatnosci)
				{
					switch (planowanaPlatnosc.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertPlanowanaPlatnosc(planowanaPlatnosc); break;
						case RodzajModyfikacji.Zmieniono:
							UpdatePlanowanaPlatnosc(planowanaPlatnosc); break;
						case RodzajModyfikacji.Usunieto:
							DeletePlanowanaPlatnosc(planowanaPlatnosc); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		public abstract void InsertWydarzenie(Wydarzenie wydarzenie);
		public abstract void UpdateWydarzenie(Wydarzenie wydarzenie);
		public abstract void DeleteWydarzenie(int idWydarzenie);

		public void DeleteWydarzenie(Wydarzenie wydarzenie)
		{
			if (wydarzenie != null)
				DeleteWydarzenie(wydarzenie.IdWydarzenie);
		}
		public void ZapiszWydarzenia(IEnumerable<Wydarzenie> wydarzenia)
		{
			if (wydarzenia != null)
			{
				foreach (Wydarzenie wydarzenie in wydarzenia)
				{
					switch (wydarzenie.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertWydarzenie(wydarzenie); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateWydarzenie(wydarzenie); break;
						case RodzajModyfikacji.Usunieto:
							DeleteWydarzenie(wydarzenie); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		/// <summary>
		/// As with planned payments, one insert, update and delete set serves every standing-order
		/// type through BazoweZlecenieStale.
		/// </summary>
		public abstract void InsertZlecenieStale(BazoweZlecenieStale zlecenieStale);
		public abstract void UpdateZlecenieStale(BazoweZlecenieStale zlecenieStale);
		public abstract void DeleteZlecenieStale(int idZlecenieStale);

		public void DeleteZlecenieStale(BazoweZlecenieStale zlecenieStale)
		{
			if (zlecenieStale != null)
				DeleteZlecenieStale(zlecenieStale.IdZlecenieStale);
		}
		/// <summary>
		/// Saves standing orders by change state. When nothing is marked it returns at once, so a
		/// bound list gets no reset for an empty save. Binding handling covers only BindingLists of
		/// the three view types. Any other sequence, including one typed with the base class, runs
		/// as a plain loop.
		/// </summary>
		public void ZapiszZleceniaStale(IEnumerable<BazoweZlecenieStale> zleceniaStale)
		{
			// Null input returns without touching any list.
			if (zleceniaStale != null)
			{
				// This Any scan is a separate enumeration from the foreach below, so a lazily
				// built sequence is evaluated twice.
				if (!zleceniaStale.Any(w => w.RodzajModyfikacji != RodzajModyfikacji.BezZmian)) return;

				// Keeps the caller's RaiseListChangedEvents setting so it can be put back
				// afterwards instead of being forced to true. A caller that had already switched
				// events off keeps them off and gets no reset.
				Boolean listChangeEventWlaczone = false;
				// Cleared by any deletion, and ResetBindings is then skipped. Example: three
				// changed orders, one of them deleted, leaves events restored to their earlier
				// setting but the list not reset.
				Boolean bezUsuniec = true;
				// The test uses the runtime type of the sequence. A
				// BindingList<BazoweZlecenieStale>, or a List of the view types, runs as a plain
				// loop with no event handling.
				Boolean pokazujZmiany = zleceniaStale is BindingList<vZlecenieStaleWydatek> ||
										zleceniaStale is BindingList<vZlecenieStalePrzychod> ||
										zleceniaStale is BindingList<vZlecenieStalePrzelewu>;

				// The three element types are distinct, so at most one branch applies. The same
				// branch is chosen again in the finally below.
				if (pokazujZmiany)
				{
					if (zleceniaStale is BindingList<vZlecenieStaleWydatek>)
					{
						// The earlier value is read before events are switched off. If it were
						// read afterwards it would always be false, and the finally would leave
						// events off and never reset.
						listChangeEventWlaczone = (zleceniaStale as BindingList<vZlecenieStaleWydatek>).RaiseListChangedEvents;
						(zleceniaStale as BindingList<vZlecenieStaleWydatek>).RaiseListChangedEvents = false;
					}
					else if (zleceniaStale is BindingList<vZlecenieStalePrzychod>)
					{
						listChangeEventWlaczone = (zleceniaStale as BindingList<vZlecenieStalePrzychod>).RaiseListChangedEvents;
						(zleceniaStale as BindingList<vZlecenieStalePrzychod>).RaiseListChangedEvents = false;
					}
					else if (zleceniaStale is BindingList<vZlecenieStalePrzelewu>)
					{
						listChangeEventWlaczone = (zleceniaStale as BindingList<vZlecenieStalePrzelewu>).RaiseListChangedEvents;
						(zleceniaStale as BindingList<vZlecenieStalePrzelewu>).RaiseListChangedEvents = false;
					}
				}

				try
				{
					// Items are processed in list order. Nothing is removed from the list here,
					// even for deleted orders.
					foreach (BazoweZlecenieStale zlecenieStale in zleceniaStale)
					{
						// BeginUpdate and EndUpdate bracket each item. The inner finally makes
						// EndUpdate run even when the database call throws.
						zlecenieStale.BeginUpdate();
						try
						{

							switch (zlecenieStale.RodzajModyfikacji)
							{
								case RodzajModyfikacji.Dodano:
									InsertZlecenieStale(zlecenieStale); break;
								case RodzajModyfikacji.Zmieniono:
									UpdateZlecenieStale(zlecenieStale); break;
								case RodzajModyfikacji.Usunieto:
									// bezUsuniec is cleared only after the delete returns, so a
									// delete that throws leaves it true. In that case the finally
									// may still reset bindings, as long as events were on before
									// the call.
									DeleteZlecenieStale(zlecenieStale); bezUsuniec = false; break;
								case RodzajModyfikacji.BezZmian:
									break;
							}
						} finally
						{
							zlecenieStale.EndUpdate();
						}
					}
				} finally
				{
					// This runs in finally, so the caller's event setting is restored even when
					// saving an item throws.
					if (pokazujZmiany)
					{
						// The same type test as above picks the branch, so events are restored on
						// the list whose setting was saved.
						if (zleceniaStale is BindingList<vZlecenieStaleWydatek>)
						{
							(zleceniaStale as BindingList<vZlecenieStaleWydatek>).RaiseListChangedEvents = listChangeEventWlaczone;
							// ResetBindings is raised only when events were on before the call and
							// no item was deleted. Example: events on, two updates and no delete
							// give one reset. Events off before the call give none, whatever was
							// saved.
							if (listChangeEventWlaczone && bezUsuniec) (zleceniaStale as BindingList<vZlecenieStaleWydatek>).ResetBindings();
						}
						else if (zleceniaStale is BindingList<vZlecenieStalePrzychod>)
						{
							(zleceniaStale as BindingList<vZlecenieStalePrzychod>).RaiseListChangedEvents = listChangeEventWlaczone;
							if (listChangeEventWlaczone && bezUsuniec) (zleceniaStale as BindingList<vZlecenieStalePrzychod>).ResetBindings();
						}
						else if (zleceniaStale is BindingList<vZlecenieStalePrzelewu>)
						{
							(zleceniaStale as BindingList<vZlecenieStalePrzelewu>).RaiseListChangedEvents = listChangeEventWlaczone;
							if (listChangeEventWlaczone && bezUsuniec) (zleceniaStale as BindingList<vZlecenieStalePrzelewu>).ResetBindings();
						}
					}
				}
			}
		}
		public abstract void InsertHistoriaZlecenStalych(HistoriaZlecenStalych historiaZlecenStalych);
		public abstract void UpdateHistoriaZlecenStalych(HistoriaZlecenStalych historiaZlecenStalych);
		public abstract void DeleteHistoriaZlecenStalych(int idHistoriaZlecenStalych);

		public void DeleteHistoriaZlecenStalych(HistoriaZlecenStalych historiaZlecenStalych)
		{
			if (historiaZlecenStalych != null)
				DeleteHistoriaZlecenStalych(historiaZlecenStalych.IdHistoriaZlecenStalych);
		}
		public void ZapiszHistoriaZlecenStalych(IEnumerable<HistoriaZlecenStalych> historieZlecenStalych)
		{
			if (historieZlecenStalych != null)
			{
				foreach (HistoriaZlecenStalych historiaZlecenStalych in historieZlecenStalych)
				{
					switch (historiaZlecenStalych.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertHistoriaZlecenStalych(historiaZlecenStalych); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateHistoriaZlecenStalych(historiaZlecenStalych); break;
						case RodzajModyfikacji.Usunieto:
							DeleteHistoriaZlecenStalych(historiaZlecenStalych); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		/// <summary>
		/// Insert and update use the name HistorieOperacji while delete uses HistoriaOperacji. The
		/// wrapper and ZapiszHistorieOperacji call each one by its exact name.
		/// </summary>
		public abstract void InsertHistorieOperacji(HistoriaOperacji operacja);
		public abstract void UpdateHistorieOperacji(HistoriaOperacji operacja);
		public abstract void DeleteHistoriaOperacji(int idHistoriaOperacji);

		public void DeleteHistoriaOperacji(HistoriaOperacji operacja)
		{
			if (operacja != null)
				DeleteHistoriaOperacji(operacja.IdHistoriaOperacji);
		}
		public Boolean ZapiszHistorieOperacji(IEnumerable<HistoriaOperacji> operacje)
		{
			if (operacje != null)
			{
				foreach (HistoriaOperacji operacja in operacje)
				{
					switch (operacja.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertHistorieOperacji(operacja); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateHistorieOperacji(operacja); break;
						case RodzajModyfikacji.Usunieto:
							DeleteHistoriaOperacji(operacja); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		public abstract void InsertHarmonogramLokaty(HarmonogramLokaty harmonogramLokaty);
		public abstract void UpdateHarmonogramLokaty(HarmonogramLokaty harmonogramLokaty);
		public abstract void DeleteHarmonogramLokaty(int idHarmonogramLokaty);

		public void DeleteHarmonogramLokaty(HarmonogramLokaty harmonogramLokaty)
		{
			if (harmonogramLokaty != null)
				DeleteHarmonogramLokaty(harmonogramLokaty.IdHarmonogramLokaty);
		}
		public Boolean ZapiszHarmonogramyLokat(IEnumerable<HarmonogramLokaty> harmonogramyLokat)
		{
			if (harmonogramyLokat != null)
			{
				foreach (HarmonogramLokaty harmonogramLokaty in harmonogramyLokat)
				{
					switch (harmonogramLokaty.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertHarmonogramLokaty(harmonogramLokaty); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateHarmonogramLokaty(harmonogramLokaty); break;
						case RodzajModyfikacji.Usunieto:
							DeleteHarmonogramLokaty(harmonogramLokaty); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		public abstract void InsertLokata(Lokata lokata);
		public abstract void UpdateLokata(Lokata lokata);
		public abstract void DeleteLokata(int idLokata);

		public void DeleteLokata(Lokata lokata)
		{
			if (lokata != null)
				DeleteLokata(lokata.IdLokata);
		}
		public Boolean ZapiszLokaty(IEnumerable<Lokata> lokaty)
		{
			if (lokaty != null)
			{
				foreach (Lokata lokata in lokaty)
				{
					switch (lokata.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertLokata(lokata); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateLokata(lokata); break;
						case RodzajModyfikacji.Usunieto:
							DeleteLokata(lokata); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		public abstract void InsertOgraniczenie(Ograniczenie ograniczenie);
		public abstract void UpdateOgraniczenie(Ograniczenie ograniczenie);
		public abstract void DeleteOgraniczenie(int idOgraniczenie);

		public void DeleteOgraniczenie(Ograniczenie ograniczenie)
		{
			if (ograniczenie != null)
				DeleteOgraniczenie(ograniczenie.IdOgraniczenie);
		}
		/// <summary>
		/// ZapiszOgraniczenia returns void, so null input and a finished save look the same to the
		/// caller.
		/// </summary>
		public void ZapiszOgraniczenia(IEnumerable<Ograniczenie> ograniczenia)
		{
			if (ograniczenia != null)
			{
				foreach (Ograniczenie ograniczenie in ograniczenia)
				{
					switch (ograniczenie.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertOgraniczenie(ograniczenie); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateOgraniczenie(ograniczenie); break;
						case RodzajModyfikacji.Usunieto:
							DeleteOgraniczenie(ograniczenie); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		public abstract void InsertParagon(Paragon paragon);
		public abstract void UpdateParagon(Paragon paragon);
		public abstract void DeleteParagon(int idParagon);

		public void DeleteParagon(Paragon paragon)
		{
			if (paragon != null)
				DeleteParagon(paragon.IdParagon);
		}
		public Boolean ZapiszParagony(IEnumerable<Paragon> paragony)
		{
			if (paragony != null)
			{
				foreach (Paragon paragon in paragony)
				{
					switch (paragon.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertParagon(paragon); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateParagon(paragon); break;
						case RodzajModyfikacji.Usunieto:
							DeleteParagon(paragon); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// Receipt payments are saved on their own. ZapiszParagony never touches ParagonPlatnosc
		/// rows, so each kind needs its own save call.
		/// </summary>
		public abstract void InsertParagonPlatnosc(ParagonPlatnosc paragonPlatnosc);
		public abstract void UpdateParagonPlatnosc(ParagonPlatnosc paragonPlatnosc);
		public abstract void DeleteParagonPlatnosc(int idParagonPlatnosc);

		public void DeleteParagonPlatnosc(ParagonPlatnosc paragonPlatnosc)
		{
			if (paragonPlatnosc != null)
				DeleteParagonPlatnosc(paragonPlatnosc.IdParagonPlatnosc);
		}
		public Boolean ZapiszParagonyPlatnosc(IEnumerable<ParagonPlatnosc> paragonyPlatnosci)
		{
			if (paragonyPlatnosci != null)
			{
				foreach (ParagonPlatnosc paragonPlatnosc in paragonyPlatnosci)
				{
					switch (paragonPlatnosc.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertParagonPlatnosc(paragonPlatnosc); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateParagonPlatnosc(paragonPlatnosc); break;
						case RodzajModyfikacji.Usunieto:
							DeleteParagonPlatnosc(paragonPlatnosc); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// The import mapping types use a property named Id as their key, and the entity wrappers
		/// pass it to these deletes.
		/// </summary>
		public abstract void InsertImport_OperacjaKategoria(ImportOperacjaKategoria iok);
		public abstract void UpdateImport_OperacjaKategoria(ImportOperacjaKategoria iok);
		public abstract void DeleteImport_OperacjaKategoria(int id);

		public void DeleteImport_OperacjaKategoria(ImportOperacjaKategoria iok)
		{
			if (iok != null)
				DeleteImport_OperacjaKategoria(iok.Id);
		}
		public void ZapiszImport_OperacjeKategorie(IEnumerable<ImportOperacjaKategoria> ioks)
		{
			if (ioks != null)
			{
				foreach (ImportOperacjaKategoria iok in ioks)
				{
					switch (iok.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertImport_OperacjaKategoria(iok); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateImport_OperacjaKategoria(iok); break;
						case RodzajModyfikacji.Usunieto:
							DeleteImport_OperacjaKategoria(iok); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		public abstract void InsertImport_OpisTransakcjiRodzajOperacji(ImportOpisTransakcjiRodzajOperacji iotro);
		public abstract void UpdateImport_OpisTransakcjiRodzajOperacji(ImportOpisTransakcjiRodzajOperacji iotro);
		public abstract void DeleteImport_OpisTransakcjiRodzajOperacji(int id);

		public void DeleteImport_OpisTransakcjiRodzajOperacji(ImportOpisTransakcjiRodzajOperacji iotro)
		{
			if (iotro != null)
				DeleteImport_OpisTransakcjiRodzajOperacji(iotro.Id);
		}
		public void ZapiszImport_OpisTransakcjiRodzajOperacji(IEnumerable<ImportOpisTransakcjiRodzajOperacji> iotros)
		{
			if (iotros != null)
			{
				foreach (ImportOpisTransakcjiRodzajOperacji iotro in iotros)
				{
					switch (iotro.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertImport_OpisTransakcjiRodzajOperacji(iotro); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateImport_OpisTransakcjiRodzajOperacji(iotro); break;
						case RodzajModyfikacji.Usunieto:
							DeleteImport_OpisTransakcjiRodzajOperacji(iotro); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		public abstract void InsertImport_NazwaKontaOszczednosc(ImportNazwaKontaOszczednosc inko);
		public abstract void UpdateImport_NazwaKontaOszczednosc(ImportNazwaKontaOszczednosc inko);
		public abstract void DeleteImport_NazwaKontaOszczednosc(int id);

		public void DeleteImport_NazwaKontaOszczednosc(ImportNazwaKontaOszczednosc inko)
		{
			if (inko != null)
				DeleteImport_NazwaKontaOszczednosc(inko.Id);
		}
		public void ZapiszImport_NazwaKontaOszczednosc(IEnumerable<ImportNazwaKontaOszczednosc> inkos)
		{
			if (inkos != null)
			{
				foreach (ImportNazwaKontaOszczednosc inko in inkos)
				{
					switch (inko.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertImport_NazwaKontaOszczednosc(inko); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateImport_NazwaKontaOszczednosc(inko); break;
						case RodzajModyfikacji.Usunieto:
							DeleteImport_NazwaKontaOszczednosc(inko); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		public abstract void InsertImport_OperacjaMiejsce(ImportOperacjaMiejsce iom);
		public abstract void UpdateImport_OperacjaMiejsce(ImportOperacjaMiejsce iom);
		public abstract void DeleteImport_OperacjaMiejsce(int id);

		public void DeleteImport_OperacjaMiejsce(ImportOperacjaMiejsce iom)
		{
			if (iom != null)
				DeleteImport_OperacjaMiejsce(iom.Id);
		}
		public void ZapiszImport_OperacjaMiejsce(IEnumerable<ImportOperacjaMiejsce> ioms)
		{
			if (ioms != null)
			{
				foreach (ImportOperacjaMiejsce iom in ioms)
				{
					switch (iom.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertImport_OperacjaMiejsce(iom); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateImport_OperacjaMiejsce(iom); break;
						case RodzajModyfikacji.Usunieto:
							DeleteImport_OperacjaMiejsce(iom); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		public abstract void InsertWierzytelnosc(Wierzytelnosc wierzytelnosc);
		public abstract void UpdateWierzytelnosc(Wierzytelnosc wierzytelnosc);
		public abstract void DeleteWierzytelnosc(int idWierzytelnosc);

		public void DeleteWierzytelnosc(Wierzytelnosc wierzytelnosc)
		{
			if (wierzytelnosc != null)
				DeleteWierzytelnosc(wierzytelnosc.IdWierzytelnosc);
		}
		public Boolean ZapiszWierzytelnosci(IEnumerable<Wierzytelnosc> wierzytelnosci)
		{
			if (wierzytelnosci != null)
			{
				foreach (Wierzytelnosc wierzytelnosc in wierzytelnosci)
				{
					switch (wierzytelnosc.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertWierzytelnosc(wierzytelnosc); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateWierzytelnosc(wierzytelnosc); break;
						case RodzajModyfikacji.Usunieto:
							DeleteWierzytelnosc(wierzytelnosc); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		public abstract void InsertWierzytelnoscHistoriaSplaty(WierzytelnoscHistoriaSplaty wierzytelnoscHistoriaSplaty);
		public abstract void UpdateWierzytelnoscHistoriaSplaty(WierzytelnoscHistoriaSplaty wierzytelnoscHistoriaSplaty);
		public abstract void DeleteWierzytelnoscHistoriaSplaty(int idWierzytelnoscHistoriaSplaty);

		public void DeleteWierzytelnoscHistoriaSplaty(WierzytelnoscHistoriaSplaty wierzytelnoscHistoriaSplaty)
		{
			if (wierzytelnoscHistoriaSplaty != null)
				DeleteWierzytelnoscHistoriaSplaty(wierzytelnoscHistoriaSplaty.IdWierzytelnoscHistoriaSplaty);
		}
		public Boolean ZapiszWierzytelnosciHistorieSplat(IEnumerable<WierzytelnoscHistoriaSplaty> wierzytelnosciHistorieSplat)
		{
			if (wierzytelnosciHistorieSplat != null)
			{
				foreach (WierzytelnoscHistoriaSplaty wierzytelnoscHistoriaSplaty in wierzytelnosciHistorieSplat)
				{
					switch (wierzytelnoscHistoriaSplaty.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertWierzytelnoscHistoriaSplaty(wierzytelnoscHistoriaSplaty); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateWierzytelnoscHistoriaSplaty(wierzytelnoscHistoriaSplaty); break;
						case RodzajModyfikacji.Usunieto:
							DeleteWierzytelnoscHistoriaSplaty(wierzytelnoscHistoriaSplaty); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// ZapiszAktywa returns void. Among the vehicle and property saves below, only the two
		/// payment saves are void as well.
		/// </summary>
		public abstract void InsertAktywo(Aktywo aktywo);
		public abstract void UpdateAktywo(Aktywo aktywo);
		public abstract void DeleteAktywo(int idAktywo);

		public void DeleteAktywo(Aktywo aktywo)
		{
			if (aktywo != null)
				DeleteAktywo(aktywo.IdAktywo);
		}
		public void ZapiszAktywa(IEnumerable<Aktywo> aktywa)
		{
			if (aktywa != null)
			{
				foreach (Aktywo aktywo in aktywa)
				{
					switch (aktywo.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertAktywo(aktywo); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateAktywo(aktywo); break;
						case RodzajModyfikacji.Usunieto:
							DeleteAktywo(aktywo); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		public abstract void InsertPojazd(Pojazd pojazd);
		public abstract void UpdatePojazd(Pojazd pojazd);
		public abstract void DeletePojazd(int idPojazd);

		public void DeletePojazd(Pojazd pojazd)
		{
			if (pojazd != null)
				DeletePojazd(pojazd.IdPojazd);
		}
		public Boolean ZapiszPojazdy(IEnumerable<Pojazd> pojazdy)
		{
			if (pojazdy != null)
			{
				foreach (Pojazd pojazd in pojazdy)
				{
					switch (pojazd.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertPojazd(pojazd); break;
						case RodzajModyfikacji.Zmieniono:
							UpdatePojazd(pojazd); break;
						case RodzajModyfikacji.Usunieto:
							DeletePojazd(pojazd); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// Each vehicle record type has its own key property that its wrapper reads: IdPrzeglad,
		/// IdSerwis, IdUbezpieczenie, IdTankowanie and IdPojazdPlatnosc.
		/// </summary>
		public abstract void InsertPojazdPrzeglad(PojazdPrzeglad przeglad);
		public abstract void UpdatePojazdPrzeglad(PojazdPrzeglad przeglad);
		public abstract void DeletePojazdPrzeglad(int idPrzeglad);

		public void DeletePojazdPrzeglad(PojazdPrzeglad przeglad)
		{
			if (przeglad != null)
				DeletePojazdPrzeglad(przeglad.IdPrzeglad);
		}
		public Boolean ZapiszPrzegladyPojazdow(IEnumerable<PojazdPrzeglad> przeglady)
		{
			if (przeglady != null)
			{
				foreach (PojazdPrzeglad przeglad in przeglady)
				{
					switch (przeglad.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertPojazdPrzeglad(przeglad); break;
						case RodzajModyfikacji.Zmieniono:
							UpdatePojazdPrzeglad(przeglad); break;
						case RodzajModyfikacji.Usunieto:
							DeletePojazdPrzeglad(przeglad); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		public abstract void InsertPojazdSerwis(PojazdSerwis serwis);
		public abstract void UpdatePojazdSerwis(PojazdSerwis serwis);
		public abstract void DeletePojazdSerwis(int idSerwis);

		public void DeletePojazdSerwis(PojazdSerwis serwis)
		{
			if (serwis != null)
				DeletePojazdSerwis(serwis.IdSerwis);
		}
		public Boolean ZapiszSerwisyPojazdow(IEnumerable<PojazdSerwis> serwisy)
		{
			if (serwisy != null)
			{
				foreach (PojazdSerwis serwis in serwisy)
				{
					switch (serwis.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertPojazdSerwis(serwis); break;
						case RodzajModyfikacji.Zmieniono:
							UpdatePojazdSerwis(serwis); break;
						case RodzajModyfikacji.Usunieto:
							DeletePojazdSerwis(serwis); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		public abstract void InsertPojazdUbezpieczenie(PojazdUbezpieczenie ubezpieczenie);
		public abstract void UpdatePojazdUbezpieczenie(PojazdUbezpieczenie ubezpieczenie);
		public abstract void DeletePojazdUbezpieczenie(int idUbezpieczenie);

		public void DeletePojazdUbezpieczenie(PojazdUbezpieczenie ubezpieczenie)
		{
			if (ubezpieczenie != null)
				DeletePojazdUbezpieczenie(ubezpieczenie.IdUbezpieczenie);
		}
		public Boolean ZapiszUbezpieczeniaPojazdow(IEnumerable<PojazdUbezpieczenie> ubezpieczenia)
		{
			if (ubezpieczenia != null)
			{
				foreach (PojazdUbezpieczenie ubezpieczenie in ubezpieczenia)
				{
					switch (ubezpieczenie.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertPojazdUbezpieczenie(ubezpieczenie); break;
						case RodzajModyfikacji.Zmieniono:
							UpdatePojazdUbezpieczenie(ubezpieczenie); break;
						case RodzajModyfikacji.Usunieto:
							DeletePojazdUbezpieczenie(ubezpieczenie); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		public abstract void InsertPojazdPlatnosc(PojazdPlatnosc pojazdPlatnosc);
		public abstract void UpdatePojazdPlatnosc(PojazdPlatnosc pojazdPlatnosc);
		public abstract void DeletePojazdPlatnosc(int idPojazdPlatnosc);

		public void DeletePojazdPlatnosc(PojazdPlatnosc pojazdPlatnosc)
		{
			if (pojazdPlatnosc != null)
				DeletePojazdPlatnosc(pojazdPlatnosc.IdPojazdPlatnosc);
		}
		/// <summary>
		/// Returns void, unlike the other vehicle saves, so a caller gets no signal for null input.
		/// </summary>
		public void ZapiszPlatnosciPojazdow(IEnumerable<PojazdPlatnosc> pojazdyPlatnosci)
		{
			if (pojazdyPlatnosci != null)
			{
				foreach (PojazdPlatnosc pojazdPlatnosc in pojazdyPlatnosci)
				{
					switch (pojazdPlatnosc.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertPojazdPlatnosc(pojazdPlatnosc); break;
						case RodzajModyfikacji.Zmieniono:
							UpdatePojazdPlatnosc(pojazdPlatnosc); break;
						case RodzajModyfikacji.Usunieto:
							DeletePojazdPlatnosc(pojazdPlatnosc); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		public abstract void InsertPojazdTankowanie(PojazdTankowanie tankowanie);
		public abstract void UpdatePojazdTankowanie(PojazdTankowanie tankowanie);
		public abstract void DeletePojazdTankowanie(int idTankowanie);

		public void DeletePojazdTankowanie(PojazdTankowanie tankowanie)
		{
			if (tankowanie != null)
				DeletePojazdTankowanie(tankowanie.IdTankowanie);
		}
		public Boolean ZapiszTankowaniaPojazdow(IEnumerable<PojazdTankowanie> tankowania)
		{
			if (tankowania != null)
			{
				foreach (PojazdTankowanie tankowanie in tankowania)
				{
					switch (tankowanie.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertPojazdTankowanie(tankowanie); break;
						case RodzajModyfikacji.Zmieniono:
							UpdatePojazdTankowanie(tankowanie); break;
						case RodzajModyfikacji.Usunieto:
							DeletePojazdTankowanie(tankowanie); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		public abstract void InsertNieruchomosc(Nieruchomosc nieruchomosc);
		public abstract void UpdateNieruchomosc(Nieruchomosc nieruchomosc);
		public abstract void DeleteNieruchomosc(int idNieruchomosc);

		public void DeleteNieruchomosc(Nieruchomosc nieruchomosc)
		{
			if (nieruchomosc != null)
				DeleteNieruchomosc(nieruchomosc.IdNieruchomosc);
		}
		public Boolean ZapiszNieruchomosci(IEnumerable<Nieruchomosc> nieruchomosci)
		{
			if (nieruchomosci != null)
			{
				foreach (Nieruchomosc nieruchomosc in nieruchomosci)
				{
					switch (nieruchomosc.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertNieruchomosc(nieruchomosc); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateNieruchomosc(nieruchomosc); break;
						case RodzajModyfikacji.Usunieto:
							DeleteNieruchomosc(nieruchomosc); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		public abstract void InsertNieruchomoscInwentarz(NieruchomoscInwentarz nieruchomoscInwentarz);
		public abstract void UpdateNieruchomoscInwentarz(NieruchomoscInwentarz nieruchomoscInwentarz);
		public abstract void DeleteNieruchomoscInwentarz(int idNieruchomoscInwentarz);

		public void DeleteNieruchomoscInwentarz(NieruchomoscInwentarz nieruchomoscInwentarz)
		{
			// The inventory wrapper reads IdInwentarz, and the meter reading wrapper below reads
			// IdOdczytLicznika.
			if (nieruchomoscInwentarz != null)
				DeleteNieruchomoscInwentarz(nieruchomoscInwentarz.IdInwentarz);
		}
		public Boolean ZapiszNieruchomosciInwentarz(IEnumerable<NieruchomoscInwentarz> nieruchomoscInwentarze)
		{
			if (nieruchomoscInwentarze != null)
			{
				foreach (NieruchomoscInwentarz nieruchomoscInwentarz in nieruchomoscInwentarze)
				{
					switch (nieruchomoscInwentarz.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertNieruchomoscInwentarz(nieruchomoscInwentarz); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateNieruchomoscInwentarz(nieruchomoscInwentarz); break;
						case RodzajModyfikacji.Usunieto:
							DeleteNieruchomoscInwentarz(nieruchomoscInwentarz); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		public abstract void InsertNieruchomoscOdczytLicznika(NieruchomoscOdczytLicznika nieruchomoscOdczytLicznika);
		public abstract void UpdateNieruchomoscOdczytLicznika(NieruchomoscOdczytLicznika nieruchomoscOdczytLicznika);
		public abstract void DeleteNieruchomoscOdczytLicznika(int idNieruchomoscOdczytLicznika);

		public void DeleteNieruchomoscOdczytLicznika(NieruchomoscOdczytLicznika nieruchomoscOdczytLicznika)
		{
			if (nieruchomoscOdczytLicznika != null)
				DeleteNieruchomoscOdczytLicznika(nieruchomoscOdczytLicznika.IdOdczytLicznika);
		}
		public Boolean ZapiszNieruchomosciOdczytLicznika(IEnumerable<NieruchomoscOdczytLicznika> nieruchomoscOdczytyLicznikow)
		{
			if (nieruchomoscOdczytyLicznikow != null)
			{
				foreach (NieruchomoscOdczytLicznika nieruchomoscOdczytLicznika in nieruchomoscOdczytyLicznikow)
				{
					switch (nieruchomoscOdczytLicznika.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertNieruchomoscOdczytLicznika(nieruchomoscOdczytLicznika); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateNieruchomoscOdczytLicznika(nieruchomoscOdczytLicznika); break;
						case RodzajModyfikacji.Usunieto:
							DeleteNieruchomoscOdczytLicznika(nieruchomoscOdczytLicznika); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		public abstract void InsertNieruchomoscUbezpieczenie(NieruchomoscUbezpieczenie nieruchomoscUbezpieczenie);
		public abstract void UpdateNieruchomoscUbezpieczenie(NieruchomoscUbezpieczenie nieruchomoscUbezpieczenie);
		public abstract void DeleteNieruchomoscUbezpieczenie(int idUbezpieczenie);

		/// <summary>
		/// The parameter holds a NieruchomoscUbezpieczenie, and its IdUbezpieczenie is what reaches
		/// the abstract delete.
		/// </summary>
		public void DeleteNieruchomoscUbezpieczenie(NieruchomoscUbezpieczenie nieruchomoscOdczytLicznika)
		{
			if (nieruchomoscOdczytLicznika != null)
				DeleteNieruchomoscUbezpieczenie(nieruchomoscOdczytLicznika.IdUbezpieczenie);
		}
		public Boolean ZapiszNieruchomosciUbezpieczenia(IEnumerable<NieruchomoscUbezpieczenie> nieruchomoscUbezpieczenia)
		{
			if (nieruchomoscUbezpieczenia != null)
			{
				foreach (NieruchomoscUbezpieczenie nieruchomoscUbezpieczenie in nieruchomoscUbezpieczenia)
				{
					switch (nieruchomoscUbezpieczenie.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertNieruchomoscUbezpieczenie(nieruchomoscUbezpieczenie); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateNieruchomoscUbezpieczenie(nieruchomoscUbezpieczenie); break;
						case RodzajModyfikacji.Usunieto:
							DeleteNieruchomoscUbezpieczenie(nieruchomoscUbezpieczenie); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		public abstract void InsertNieruchomoscRemont(NieruchomoscRemont nieruchomoscRemont);
		public abstract void UpdateNieruchomoscRemont(NieruchomoscRemont nieruchomoscRemont);
		public abstract void DeleteNieruchomoscRemont(int idRemont);

		public void DeleteNieruchomoscRemont(NieruchomoscRemont nieruchomoscRemont)
		{
			if (nieruchomoscRemont != null)
				DeleteNieruchomoscRemont(nieruchomoscRemont.IdRemont);
		}
		public Boolean ZapiszNieruchomosciRemonty(IEnumerable<NieruchomoscRemont> nieruchomoscRemonty)
		{
			if (nieruchomoscRemonty != null)
			{
				foreach (NieruchomoscRemont nieruchomoscRemont in nieruchomoscRemonty)
				{
					switch (nieruchomoscRemont.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertNieruchomoscRemont(nieruchomoscRemont); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateNieruchomoscRemont(nieruchomoscRemont); break;
						case RodzajModyfikacji.Usunieto:
							DeleteNieruchomoscRemont(nieruchomoscRemont); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		public abstract void InsertNieruchomoscPlatnosc(NieruchomoscPlatnosc nieruchomoscPlatnosc);
		public abstract void UpdateNieruchomoscPlatnosc(NieruchomoscPlatnosc nieruchomoscPlatnosc);
		public abstract void DeleteNieruchomoscPlatnosc(int idNieruchomoscPlatnosc);

		public void DeleteNieruchomoscPlatnosc(NieruchomoscPlatnosc nieruchomoscPlatnosc)
		{
			if (nieruchomoscPlatnosc != null)
				DeleteNieruchomoscPlatnosc(nieruchomoscPlatnosc.IdNieruchomoscPlatnosc);
		}
		/// <summary>
		/// Void, like the vehicle payment save, so null input is not reported.
		/// </summary>
		public void ZapiszNieruchomosciPlatnosc(IEnumerable<NieruchomoscPlatnosc> nieruchomoscPlatnosci)
		{
			if (nieruchomoscPlatnosci != null)
			{
				foreach (NieruchomoscPlatnosc nieruchomoscPlatnosc in nieruchomoscPlatnosci)
				{
					switch (nieruchomoscPlatnosc.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertNieruchomoscPlatnosc(nieruchomoscPlatnosc); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateNieruchomoscPlatnosc(nieruchomoscPlatnosc); break;
						case RodzajModyfikacji.Usunieto:
							DeleteNieruchomoscPlatnosc(nieruchomoscPlatnosc); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
			}
		}
		public abstract void InsertMojaDowolnaAnaliza(MojaDowolnaAnaliza mojaDowolnaAnaliza);
		public abstract void UpdateMojaDowolnaAnaliza(MojaDowolnaAnaliza mojaDowolnaAnaliza);
		public abstract void DeleteMojaDowolnaAnaliza(int idMojaDowolnaAnaliza);

		public void DeleteMojaDowolnaAnaliza(MojaDowolnaAnaliza mojaDowolnaAnaliza)
		{
			if (mojaDowolnaAnaliza != null)
				DeleteMojaDowolnaAnaliza(mojaDowolnaAnaliza.IdMojaDowolnaAnaliza);
		}
		/// <summary>
		/// Returns true for any non-null input, including one with nothing marked, and false only
		/// for null. When the input is a BindingList&lt;vMojaDowolnaAnaliza&gt;, deleted analyses
		/// are also taken out of that list, so the bound view stops showing them without a reload.
		/// </summary>
		public Boolean ZapiszMojeDowolneAnalizy(IEnumerable<MojaDowolnaAnaliza> mojeDowolneAnalizy)
		{
			// Null input skips everything and returns false.
			if (mojeDowolneAnalizy != null)
			{
				// Nothing marked returns true here, the same answer as a completed save, and the
				// bound list is left untouched.
				if (!mojeDowolneAnalizy.Any(w => w.RodzajModyfikacji != RodzajModyfikacji.BezZmian)) return true;

				// Only a BindingList whose element type is exactly vMojaDowolnaAnaliza matches,
				// because generic classes are invariant. Any other sequence is saved as a plain
				// loop: nothing is removed from it and no reset is raised.
				Boolean pokazujZmiany = mojeDowolneAnalizy is BindingList<vMojaDowolnaAnaliza>;

				// Events are switched off before the try without saving the earlier setting. The
				// finally then turns them on regardless.
				if (pokazujZmiany) (mojeDowolneAnalizy as BindingList<vMojaDowolnaAnaliza>).RaiseListChangedEvents = false;
				// Collects the deleted items so they can be removed from the bound list once the
				// enumeration is over.
				List<Encje.MojaDowolnaAnaliza> analizyDoUsuniecia = new List<MojaDowolnaAnaliza>();
				// The removal list is created before the try, so the finally can always read it,
				// whether it is empty or not.
				try
				{
					// Analyses are saved in list order. Deletes are only recorded here, and the
					// list stays unchanged until the loop has finished.
					foreach (MojaDowolnaAnaliza mojaDowolnaAnaliza in mojeDowolneAnalizy)
					{
						switch (mojaDowolnaAnaliza.RodzajModyfikacji)
						{
							case RodzajModyfikacji.Dodano:
								InsertMojaDowolnaAnaliza(mojaDowolnaAnaliza); break;
							case RodzajModyfikacji.Zmieniono:
								UpdateMojaDowolnaAnaliza(mojaDowolnaAnaliza); break;
							case RodzajModyfikacji.Usunieto:
								// The item is only recorded here, not removed from the list.
								// Removing it from the sequence the foreach is walking would make
								// the enumerator throw InvalidOperationException.
								DeleteMojaDowolnaAnaliza(mojaDowolnaAnaliza); analizyDoUsuniecia.Add(mojaDowolnaAnaliza); break;
							case RodzajModyfikacji.BezZmian:
								break;
						}
					}
				} finally
				{
					// This runs in finally, so analyses already deleted in the database are taken
					// out of the bound list even when a later item throws. Matching is by
					// IdMojaDowolnaAnaliza rather than by reference, and an id no longer in the
					// list is skipped. Removals happen while list events are still off, so the
					// single ResetBindings below reports them all at once.
					if (pokazujZmiany)
					{
						// With no deletions the removal loop is skipped, but events are still
						// switched on and the list is still reset.
						if (analizyDoUsuniecia.Any())
						{
							// Walking the collected items backwards does not change the outcome,
							// because each one is looked up by id rather than by position.
							// Example: deleted analyses with ids 7 and 9 are removed as 9, then 7.
							for (Int32 i = analizyDoUsuniecia.Count - 1; i >= 0; i--)
							{
								// FirstOrDefault finishes its pass over the bound list before
								// Remove changes it, so the lookup and the removal do not overlap.
								vMojaDowolnaAnaliza znaleziona = (mojeDowolneAnalizy as BindingList<vMojaDowolnaAnaliza>).FirstOrDefault(f => f.IdMojaDowolnaAnaliza == analizyDoUsuniecia[i].IdMojaDowolnaAnaliza);
								// A null result means the id is no longer in the list, and that
								// item is skipped without an error. Remove takes out the first
								// occurrence of the object that was found.
								if (znaleziona != null) (mojeDowolneAnalizy as BindingList<vMojaDowolnaAnaliza>).Remove(znaleziona);
							}
						}

						(mojeDowolneAnalizy as BindingList<vMojaDowolnaAnaliza>).RaiseListChangedEvents = true;
						(mojeDowolneAnalizy as BindingList<vMojaDowolnaAnaliza>).ResetBindings();
					}
				}
				// Reached only when no item threw. An exception leaves the method after the
				// finally, without a return value.
				return true;
			}
			return false;
		}
		public abstract void InsertNotatka(Notatka notatka);
		public abstract void UpdateNotatka(Notatka notatka);
		public abstract void DeleteNotatka(int idNotatka);

		public void DeleteNotatka(Notatka notatka)
		{
			if (notatka != null)
				DeleteNotatka(notatka.IdNotatka);
		}
		public Boolean ZapiszNotatki(IEnumerable<Notatka> notatki)
		{
			if (notatki != null)
			{
				foreach (Notatka notatka in notatki)
				{
					switch (notatka.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertNotatka(notatka); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateNotatka(notatka); break;
						case RodzajModyfikacji.Usunieto:
							DeleteNotatka(notatka); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		public abstract void InsertHistoriaImportow(HistoriaImportow historia);
		public abstract void UpdateHistoriaImportow(HistoriaImportow historia);
		public abstract void DeleteHistoriaImportow(int idHistoriaImportu);

		public void DeleteHistoriaImportow(HistoriaImportow historia)
		{
			if (historia != null)
				DeleteHistoriaImportow(historia.IdHistoriaImportu);
		}
		public Boolean ZapiszHistorieImportow(IEnumerable<HistoriaImportow> encje)
		{
			if (encje != null)
			{
				foreach (HistoriaImportow encja in encje)
				{
					switch (encja.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertHistoriaImportow(encja); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateHistoriaImportow(encja); break;
						case RodzajModyfikacji.Usunieto:
							DeleteHistoriaImportow(encja); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		public abstract void InsertSzacowanyPrzychod(SzacowanyPrzychod szacowanyPrzychod);
		public abstract void UpdateSzacowanyPrzychod(SzacowanyPrzychod szacowanyPrzychod);
		public abstract void DeleteSzacowanyPrzychod(int idSzacowanyPrzychod);
		public void DeleteSzacowanyPrzychod(SzacowanyPrzychod szacowanyPrzychod)
		{
			if (szacowanyPrzychod != null)
				DeleteSzacowanyPrzychod(szacowanyPrzychod.IdSzacowanyPrzychod);
		}
		public Boolean ZapiszSzacowanePrzychody(IEnumerable<SzacowanyPrzychod> encje)
		{
			if (encje != null)
			{
				foreach (SzacowanyPrzychod encja in encje)
				{
					switch (encja.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertSzacowanyPrzychod(encja); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateSzacowanyPrzychod(encja); break;
						case RodzajModyfikacji.Usunieto:
							DeleteSzacowanyPrzychod(encja); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		public abstract void InsertDokument(Dokument dokument);
		public abstract void UpdateDokument(Dokument dokument);
		public abstract void DeleteDokument(int idDokument);
		public void DeleteDokument(Dokument dokument)
		{
			if (dokument != null)
				DeleteDokument(dokument.IdDokument);
		}
		/// <summary>
		/// The foreach casts every element to vDokument, so each item passed in must be a vDokument
		/// at run time. A plain Dokument throws InvalidCastException when the loop reaches it.
		/// </summary>
		public Boolean ZapiszDokumenty(IEnumerable<Dokument> encje)
		{
			// Null input returns false before any cast is attempted.
			if (encje != null)
			{
				// Typing the loop variable as vDokument inserts a cast on every element. The
				// abstract calls still receive it as Dokument.
				foreach (Encje.vDokument encja in encje)
				{
					switch (encja.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertDokument(encja); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateDokument(encja); break;
						case RodzajModyfikacji.Usunieto:
							DeleteDokument(encja); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		public abstract void InsertNadplata(ZlecenieStaleNadplata nadplata);
		/// <summary>
		/// The update is named UpdateNadplate, and ZapiszNadplaty calls it by that name.
		/// </summary>
		public abstract void UpdateNadplate(ZlecenieStaleNadplata nadplata);
		public abstract void DeleteNadplata(int idNadplata);
		public void DeleteNadplata(ZlecenieStaleNadplata nadplata)
		{
			if (nadplata != null)
				DeleteNadplata(nadplata.IdNadplata);
		}
		public Boolean ZapiszNadplaty(IEnumerable<ZlecenieStaleNadplata> encje)
		{
			if (encje != null)
			{
				foreach (ZlecenieStaleNadplata encja in encje)
				{
					switch (encja.RodzajModyfikacji)
					{
						case RodzajModyfikacji.Dodano:
							InsertNadplata(encja); break;
						case RodzajModyfikacji.Zmieniono:
							UpdateNadplate(encja); break;
						case RodzajModyfikacji.Usunieto:
							DeleteNadplata(encja); break;
						case RodzajModyfikacji.BezZmian:
							break;
					}
				}
				return true;
			}
			return false;
		}
		public abstract void InsertKosz(Kosz kosz);
		public abstract void UpdateKosz(Kosz kosz);
		/// <summary>
		/// Takes the whole set and a single idNowaOsoba in one abstract call. No transaction is
		/// opened around it here, so any grouping is up to the subclass.
		/// </summary>
		public abstract void UpdateKoszIdOsoba(IEnumerable<Kosz> doAktualizacji, int idNowaOsoba);
		/// <summary>
		/// The batch DeleteKosz below calls this id-based delete once for each entry.
		/// </summary>
		public abstract void DeleteKosz(int idKosz);
		/// <summary>
		/// A null or empty sequence returns before any transaction is opened. Any and the foreach
		/// each enumerate the sequence, so a lazily built sequence is evaluated twice.
		/// </summary>
		public void DeleteKosz(IEnumerable<Kosz> doUsuniecia)
		{
			// An empty sequence never opens a transaction, so BeginTran and EndTran are both
			// skipped.
			if (doUsuniecia == null || !doUsuniecia.Any()) return;

			// All deletions run inside the one transaction opened here. The finally makes EndTran
			// run even when a delete throws, so it always pairs with this BeginTran.
			BeginTran();
			try
			{
				foreach (Kosz kosz in doUsuniecia)
				{
					// Each trash entry is deleted by IdKosz. A null element throws
					// NullReferenceException before its delete is issued.
					DeleteKosz(kosz.IdKosz);
				}
			} finally
			{
				// EndTran takes no argument, so nothing from here tells it whether the loop
				// finished or threw.
				EndTran();
			}
		}
		#endregion
		#region Pomocnicze - sprawdza istnienie kolumn/tabel
		/// <summary>
		/// Delegates to _baza. Protected so that subclasses can branch on whether a column exists
		/// before building a query.
		/// </summary>
		protected Boolean IstniejeKolumnaWTabeli(String tabela, String kolumna)
		{
			// _baza comes from BazowaBazaDanych. The table and column names are passed to it
			// exactly as given.
			return _baza.IstniejeKolumnaWTabeli(tabela, kolumna);
		}
		/// <summary>
		/// Same as above, for a column of a view.
		/// </summary>
		protected Boolean IstniejeKolumnaWWidoku(String widok, String kolumna)
		{
			// The view and column names pass to _baza unchanged.
			return _baza.IstniejeKolumnaWWidoku(widok, kolumna);
		}
		#endregion
		/// <summary>
		/// Connection string and database type are passed unchanged to BazowaBazaDanych.
		/// </summary>
		public BazaDanych(string connectionString, TypBazyDanych typBazy) : base(connectionString, typBazy)
		{

		}

		/// <summary>
		/// Sums row counts over every table reported by _baza, leaving out the listed dictionary
		/// tables and sqlite_sequence. Example: Wydatek 120, Waluta 30, Przychod 45 gives 120 + 45
		/// = 165. An empty dictionary gives 0.
		/// </summary>
		public override Int32 IloscRekordowWTabelach()
		{
			// Rows in these tables are never counted, even though the class writes to Waluta
			// through InsertWaluta.
			String[] tabelyBezUwzglednienia = { "JednostkaDepozytu", "Jezyk", "KapitalizacjaOdsetek", "Tlumaczenie", "Waluta", "sqlite_sequence" };

			// The dictionary is keyed by table name, so each table contributes its count once.
			Dictionary<String, Int32> wynik = _baza.IloscRekordowWTabelach();
			// The sum starts at zero, so a dictionary holding only excluded tables gives 0.
			Int32 suma = 0;
			// The order in which the dictionary is walked does not matter, because the result is a
			// sum.
			foreach (KeyValuePair<String, Int32> tabela in wynik)
			{
				// Enumerable.Contains compares strings ordinally. A table name that differs from
				// an entry here only in letter case is still counted.
				if (!tabelyBezUwzglednienia.Contains(tabela.Key))
				{
					suma += tabela.Value;
				}
			}

			// Nothing is cached here, so every call asks _baza for fresh counts.
			return suma;
		}
	}
}

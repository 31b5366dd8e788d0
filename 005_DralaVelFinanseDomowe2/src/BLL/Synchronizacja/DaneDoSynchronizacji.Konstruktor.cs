/*
 * Builds a synchronization snapshot of the data held by the main window. For each kind of record
 * it wraps the source rows in a matching *Sync object, passing the whole view along, and places
 * them in a BindingList. Most lists are sorted newest first, by modification date with further
 * tie-breaks. Child collections of debts, standing orders, real estate and vehicles are also kept
 * as full lists in fields, separate from the bound lists, and are built before their parent lists.
 * Parent lists get dedicated ListChanged handlers, and the rest share
 * DaneDoSynchronizacji_ListChanged.
 */
using DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja
{
    public partial class DaneDoSynchronizacji : INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Chains to the parameterless constructor, so everything it initialises is in place before
        /// any collection below is assigned. The argument must be non-null, because its members are
        /// read straight away.
        /// </summary>
        public DaneDoSynchronizacji(IOknoGlowneView wszystkieDane) : this()
        {
            // Reads the group of the logged-in user. If ZalogowanyUzytkownik is null, a
            // NullReferenceException is thrown before any list is built.
            GrupaOsob = new GrupaOsobSync(wszystkieDane.ZalogowanyUzytkownik.GrupaOsob,wszystkieDane);

			// People are ordered by DataDodania, newest first, with ties broken by IdOsoba
			// descending. For example, two people added on the same date with ids 3 and 7 appear
			// as 7, then 3. ToList materialises the wrappers once, so the BindingList holds fixed
			// objects rather than a lazy query.
			Osoby = new BindingList<OsobaSync>(wszystkieDane.Osoby.OrderByDescending(o => o.DataDodania).ThenByDescending(t => t.IdOsoba).Select(s => new OsobaSync(s,wszystkieDane)).ToList());
			// The handler is attached after the list is filled, so the initial contents raise no
			// ListChanged events. Only later edits reach the handler.
			Osoby.ListChanged += DaneDoSynchronizacji_ListChanged;

			// Only savings flagged PokazujWTabeliOszczednosci are taken, and records of type
			// Lokata are excluded. Deposits are wrapped separately in Lokaty further down, so no
			// record lands in both lists.
			Oszczednosci = new BindingList<OszczednoscSync>(wszystkieDane.Oszczednosci.Where(w => w.PokazujWTabeliOszczednosci && w.TypZasobuFinansowego != TypZasobuFinansowego.Lokata).OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataDodania).ThenByDescending(t => t.IdOszczednosc).Select(s => new OszczednoscSync((Oszczednosc)s,wszystkieDane)).ToList());
			Oszczednosci.ListChanged += DaneDoSynchronizacji_ListChanged;

			// Debts come from the vDlugi view, and their final tie-break is IdOszczednosc rather
			// than a debt-specific id.
			Dlugi = new BindingList<DlugSync>(wszystkieDane.vDlugi.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataDodania).ThenByDescending(t => t.IdOszczednosc).Select(s => new DlugSync(s,wszystkieDane)).ToList());
			Dlugi.ListChanged += DaneDoSynchronizacji_ListChanged;

			// Dictionary-like collections such as groups and categories are sorted alphabetically
			// by name only, with no date ordering, unlike the transactional lists.
			GrupyKategoriiWydatkow = new BindingList<GrupaKategoriaWydatkowSync>(wszystkieDane.GrupyKategoriiWydatkow.OrderBy(o => o.NazwaGrupy).Select(s => new GrupaKategoriaWydatkowSync(s,wszystkieDane)).ToList());
			GrupyKategoriiWydatkow.ListChanged += DaneDoSynchronizacji_ListChanged;

			KategorieWydatkow = new BindingList<KategoriaWydatkowSync>(wszystkieDane.KategorieWydatkow.OrderBy(o => o.NazwaKategorii).Select(s => new KategoriaWydatkowSync(s,wszystkieDane)).ToList());
			KategorieWydatkow.ListChanged += DaneDoSynchronizacji_ListChanged;

			// Places are sorted by DataModyfikacji descending, then by Nazwa ascending. Places
			// modified at the same moment therefore appear in A–Z order.
			MiejscaWydatkow = new BindingList<MiejsceWydatkuSync>(wszystkieDane.MiejscaWydatkow.OrderByDescending(o => o.DataModyfikacji).ThenBy(o => o.Nazwa).Select(s => new MiejsceWydatkuSync(s,wszystkieDane)).ToList());
			MiejscaWydatkow.ListChanged += DaneDoSynchronizacji_ListChanged;

			GrupyKategoriiPrzychodow = new BindingList<GrupaKategoriaPrzychodowSync>(wszystkieDane.GrupyKategoriiPrzychodow.OrderBy(o => o.NazwaGrupy).Select(s => new GrupaKategoriaPrzychodowSync(s,wszystkieDane)).ToList());
			GrupyKategoriiPrzychodow.ListChanged += DaneDoSynchronizacji_ListChanged;

			KategoriePrzychodow = new BindingList<KategoriaPrzychodowSync>(wszystkieDane.KategoriePrzychodow.OrderBy(o => o.NazwaKategorii).Select(s => new KategoriaPrzychodowSync(s,wszystkieDane)).ToList());
			KategoriePrzychodow.ListChanged += DaneDoSynchronizacji_ListChanged;

			MiejscaPrzychodow = new BindingList<MiejscePrzychoduSync>(wszystkieDane.MiejscaPrzychodow.OrderByDescending(o => o.DataModyfikacji).ThenBy(o => o.Nazwa).Select(s => new MiejscePrzychoduSync(s,wszystkieDane)).ToList());
			MiejscaPrzychodow.ListChanged += DaneDoSynchronizacji_ListChanged;

			// Deposit schedules use only DataDodania, newest first. Because OrderBy is stable,
			// equal dates keep their source order.
			HarmonogramyLokat = new BindingList<HarmonogramLokatySync>(wszystkieDane.HarmonogramyLokat.OrderByDescending(o => o.DataDodania).Select(s => new HarmonogramLokatySync(s,wszystkieDane)).ToList());
			HarmonogramyLokat.ListChanged += DaneDoSynchronizacji_ListChanged;

			Wydatki = new BindingList<WydatekSync>(wszystkieDane.vWydatki.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataDodania).ThenByDescending(t => t.IdWydatek).Select(s => new WydatekSync((Wydatek)s,wszystkieDane)).ToList());
			Wydatki.ListChanged += DaneDoSynchronizacji_ListChanged;

			Przychody = new BindingList<PrzychodSync>(wszystkieDane.vPrzychody.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataDodania).ThenByDescending(t => t.IdPrzychod).Select(s => new PrzychodSync((Przychod)s,wszystkieDane)).ToList());
			Przychody.ListChanged += DaneDoSynchronizacji_ListChanged;

            // The limits sit one level deeper, in OgraniczeniaWydatkow.Ograniczenia. They use five
            // sort keys. For two limits with equal modification and add dates, the one with
            // RokOgraniczenia 2024 precedes 2023. Within a year, the order is by group name and
            // then by category name, both ascending.
            OgraniczeniaWydatkow = new BindingList<OgraniczenieWydatkuSync>(wszystkieDane.OgraniczeniaWydatkow.Ograniczenia.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataDodania).ThenByDescending(t => t.RokOgraniczenia).ThenBy(t => t.KategoriaWydatkowNazwaGrupy).ThenBy(t => t.NazwaKategorii).Select(s => new OgraniczenieWydatkuSync((Ograniczenie)s,wszystkieDane)).ToList());
            OgraniczeniaWydatkow.ListChanged += DaneDoSynchronizacji_ListChanged;

            // Estimated incomes come from the nested vSzacowanePrzychody collection. The year is
            // the last tie-break, descending.
            SzacowanePrzychody = new BindingList<SzacowanyPrzychodSync>(wszystkieDane.SzacowanePrzychody.vSzacowanePrzychody.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataDodania).ThenByDescending(t => t.RokSzacowanegoPrzychodu).Select(s => new SzacowanyPrzychodSync((SzacowanyPrzychod)s, wszystkieDane)).ToList());
            SzacowanePrzychody.ListChanged += DaneDoSynchronizacji_ListChanged;

            Aktywa = new BindingList<AktywoSync>(wszystkieDane.Aktywa.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataDodania).Select(s => new AktywoSync((Aktywo)s,wszystkieDane)).ToList());
			Aktywa.ListChanged += DaneDoSynchronizacji_ListChanged;
            #region wierzytelnosci
            // The full, sorted list of repayment history is kept in a field. The bound list below
            // gets its own ToList copy, so adding to or removing from the BindingList does not
            // change this field. Both lists still point to the same wrapper objects.
            wszystkieWierzytelnosciHistoriaSplat = wszystkieDane.WierzytelnosciHistoriaSplat.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(t => t.DataDodania).Select(s => new WierzytelnoscHistoriaSplatySync((WierzytelnoscHistoriaSplaty)s,wszystkieDane)).ToList();
            WierzytelnosciHistoriaSplat = new BindingList<WierzytelnoscHistoriaSplatySync>(wszystkieWierzytelnosciHistoriaSplat.ToList());
            WierzytelnosciHistoriaSplat.ListChanged += DaneDoSynchronizacji_ListChanged;

			// Debts are wrapped only after their repayment history exists, both as a field and as
			// a bound list.
			Wierzytelnosci = new BindingList<WierzytelnoscSync>(wszystkieDane.Wierzytelnosci.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataDodania).Select(s => new WierzytelnoscSync((Wierzytelnosc)s,wszystkieDane)).ToList());
			// This list uses its own handler instead of the shared one.
			Wierzytelnosci.ListChanged += Wierzytelnosci_ListChanged;
			#endregion
			Lokaty = new BindingList<LokataSync>(wszystkieDane.Lokaty.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataRozpoczecia).Select(s => new LokataSync((Lokata)s,wszystkieDane)).ToList());
            Lokaty.ListChanged += DaneDoSynchronizacji_ListChanged;
            #region zlecenia stale
            // Standing-order history is split by TypZleceniaStalego. Only Wydatek entries go here,
            // and Przychod entries are picked out separately below. Within each part, the ordering
            // is by modification date, then by execution date, newest first.
            calaHistoriaZlecenStalychWydatkow = wszystkieDane.HistoriaZlecenStalych.Where(w => w.TypZleceniaStalego == TypZleceniaStalego.Wydatek).OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataWykonaniaZlecenia).Select(s => new HistoriaZlecenStalychWydatkowSync((HistoriaZlecenStalych)s,wszystkieDane)).ToList();
            // The bound list is a separate copy of the full history field, holding the same
            // wrapper objects.
            HistoriaZlecenStalychWydatkow = new BindingList<HistoriaZlecenStalychWydatkowSync>(calaHistoriaZlecenStalychWydatkow.ToList());
            HistoriaZlecenStalychWydatkow.ListChanged += DaneDoSynchronizacji_ListChanged;

            ZleceniaStaleWydatkow = new BindingList<ZlecenieStaleWydatekSync>(wszystkieDane.ZleceniaStaleWydatkow.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataRozpoczecia).ThenBy(t => t.Nazwa).Select(s => new ZlecenieStaleWydatekSync((ZlecenieStaleWydatek)s, wszystkieDane)).ToList());
            // Standing orders for expenses are wired to a dedicated handler, after both of their
            // history lists have been assigned.
            ZleceniaStaleWydatkow.ListChanged += ZleceniaStaleWydatkow_ListChanged;

            // This is the income half of the same HistoriaZlecenStalych source, selected by
            // TypZleceniaStalego.Przychod.
            calaHistoriaZlecenStalychPrzychodow = wszystkieDane.HistoriaZlecenStalych.Where(w => w.TypZleceniaStalego == TypZleceniaStalego.Przychod).OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataWykonaniaZlecenia).Select(s => new HistoriaZlecenStalychPrzychodowSync((HistoriaZlecenStalych)s, wszystkieDane)).ToList();
            HistoriaZlecenStalychPrzychodow = new BindingList<HistoriaZlecenStalychPrzychodowSync>(calaHistoriaZlecenStalychPrzychodow.ToList());
            HistoriaZlecenStalychPrzychodow.ListChanged += DaneDoSynchronizacji_ListChanged;

            ZleceniaStalePrzychodow = new BindingList<ZlecenieStalePrzychodSync>(wszystkieDane.ZleceniaStalePrzychodow.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataRozpoczecia).ThenBy(t => t.Nazwa).Select(s => new ZlecenieStalePrzychodSync((ZlecenieStalePrzychod)s, wszystkieDane)).ToList());
            // Standing orders for income get their own handler.
            ZleceniaStalePrzychodow.ListChanged += ZleceniaStalePrzychodow_ListChanged;

            // Savings transfer history is split on IdZlecenieStale. Transfers linked to a standing
            // order go here, with a full copy kept in a field. Transfers with a null id go to
            // HistoriaPrzelewow below, so each transfer appears in exactly one of the two lists.
            calaHistoriaZlecenStalychPrzelewow = wszystkieDane.HistoriaPrzelewowOszczednosci.Where(w => w.IdZlecenieStale != null).OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataPrzelewu).Select(s => new HistoriaZlecenStalychPrzelewowOszczednosciSync((HistoriaPrzelewowOszczednosci)s, wszystkieDane)).ToList();
            HistoriaZlecenStalychPrzelewow = new BindingList<HistoriaZlecenStalychPrzelewowOszczednosciSync>(calaHistoriaZlecenStalychPrzelewow.ToList());
            HistoriaZlecenStalychPrzelewow.ListChanged += DaneDoSynchronizacji_ListChanged;

            // Plain, one-off transfers have no separate full list; only the bound list holds them.
            HistoriaPrzelewow = new BindingList<HistoriaPrzelewowOszczednosciSync>(wszystkieDane.HistoriaPrzelewowOszczednosci.Where(w => w.IdZlecenieStale == null).OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataPrzelewu).Select(s => new HistoriaPrzelewowOszczednosciSync((HistoriaPrzelewowOszczednosci)s, wszystkieDane)).ToList());
            HistoriaPrzelewow.ListChanged += DaneDoSynchronizacji_ListChanged;

            ZleceniaStalePrzelewow = new BindingList<ZlecenieStalePrzelewSync>(wszystkieDane.ZleceniaStalePrzelewow.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataRozpoczecia).ThenBy(t => t.Nazwa).Select(s => new ZlecenieStalePrzelewSync((ZlecenieStalePrzelewu)s, wszystkieDane)).ToList());
            // Standing transfer orders are wrapped after the transfer history they are linked to,
            // and use their own handler.
            ZleceniaStalePrzelewow.ListChanged += ZleceniaStalePrzelewow_ListChanged;
            #endregion
            // Planned expenses and planned incomes come from the vPlanowane* views. Both are
            // sorted by modification date, then by add date, newest first.
            PlanowaneWydatki = new BindingList<PlanowanyWydatekSync>(wszystkieDane.vPlanowaneWydatki.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(t => t.DataDodania).Select(s => new PlanowanyWydatekSync(s,wszystkieDane)).ToList());
			PlanowaneWydatki.ListChanged += DaneDoSynchronizacji_ListChanged;

			PlanowanePrzychody = new BindingList<PlanowanyPrzychodSync>(wszystkieDane.vPlanowanePrzychody.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(t => t.DataDodania).Select(s => new PlanowanyPrzychodSync(s,wszystkieDane)).ToList());
			PlanowanePrzychody.ListChanged += DaneDoSynchronizacji_ListChanged;

			Dokumenty = new BindingList<DokumentSync>(wszystkieDane.Dokumenty.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataDodania).Select(s => new DokumentSync((Dokument)s, wszystkieDane)).ToList());
			Dokumenty.ListChanged += DaneDoSynchronizacji_ListChanged;

			// Savings corrections are wrapped from Korekta rows under the name
			// KorektaOszczednosciSync.
			KorektyOszczednosci = new BindingList<KorektaOszczednosciSync>(wszystkieDane.KorektyOszczednosci.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataDodania).Select(s => new KorektaOszczednosciSync((Korekta)s, wszystkieDane)).ToList());
			KorektyOszczednosci.ListChanged += DaneDoSynchronizacji_ListChanged;

			#region nieruchomosci
			#region nieruchomosci - ubezpieczenia
			// Insurance records for real estate are built before the Nieruchomosci list. As with
			// the other child collections, a full list is kept in a field and the bound list is a
			// separate copy.
			wszystkieNieruchomoscUbezpieczenia = wszystkieDane.NieruchomosciUbezpieczenia.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataDodania).Select(s => new NieruchomoscUbezpieczenieSync((NieruchomoscUbezpieczenie)s,wszystkieDane)).ToList();
			NieruchomoscUbezpieczenia = new BindingList<NieruchomoscUbezpieczenieSync>(wszystkieNieruchomoscUbezpieczenia.ToList());
			NieruchomoscUbezpieczenia.ListChanged += DaneDoSynchronizacji_ListChanged;
			#endregion
			#region nieruchomosci - remonty
			// Renovations follow the same pattern: a full field plus an independent bound copy
			// that shares the wrapper objects.
			wszystkieNieruchomoscRemonty = wszystkieDane.NieruchomosciRemonty.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataDodania).Select(s => new NieruchomoscRemontSync((NieruchomoscRemont)s,wszystkieDane)).ToList();
			NieruchomoscRemonty = new BindingList<NieruchomoscRemontSync>(wszystkieNieruchomoscRemonty.ToList());
			NieruchomoscRemonty.ListChanged += DaneDoSynchronizacji_ListChanged;
			#endregion
			#region nieruchomosci - odczyty lichnikow
			// Meter readings use DataOdczytu as the second key instead of DataDodania. Readings
			// modified at the same time are therefore ordered by reading date.
			wszystkieNieruchomoscOdczytyLicznikow = wszystkieDane.NieruchomosciOdczytyLicznikow.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataOdczytu).Select(s => new NieruchomoscOdczytLicznikaSync((NieruchomoscOdczytLicznika)s,wszystkieDane)).ToList();
            NieruchomoscOdczytyLicznikow = new BindingList<NieruchomoscOdczytLicznikaSync>(wszystkieNieruchomoscOdczytyLicznikow.ToList());
            NieruchomoscOdczytyLicznikow.ListChanged += DaneDoSynchronizacji_ListChanged;
			#endregion
			#region nieruchomosci - inwentarze
			// Inventory is the last child collection to be built before the real-estate list
			// itself.
			wszystkieNieruchomoscInwentarze = wszystkieDane.NieruchomosciInwentarz.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataDodania).Select(s => new NieruchomoscInwentarzSync((NieruchomoscInwentarz)s, wszystkieDane)).ToList();
			NieruchomoscInwentarze = new BindingList<NieruchomoscInwentarzSync>(wszystkieNieruchomoscInwentarze.ToList());
			NieruchomoscInwentarze.ListChanged += DaneDoSynchronizacji_ListChanged;
			#endregion

			// Real estate adds Nazwa ascending as a third key, and is assigned only after all four
			// child collections exist.
			Nieruchomosci = new BindingList<NieruchomoscSync>(wszystkieDane.Nieruchomosci.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataDodania).ThenBy(t => t.Nazwa).Select(s => new NieruchomoscSync((Nieruchomosc)s,wszystkieDane)).ToList());
			// The real-estate list has its own handler, and all of its child lists are already
			// assigned when it is attached.
			Nieruchomosci.ListChanged += Nieruchomosci_ListChanged;
			#endregion

			Notatki = new BindingList<NotatkaSync>(wszystkieDane.Notatki.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(t => t.DataDodania).Select(s => new NotatkaSync((Notatka)s,wszystkieDane)).ToList());
			Notatki.ListChanged += DaneDoSynchronizacji_ListChanged;

			Paragony = new BindingList<ParagonSync>(wszystkieDane.Paragony.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(t => t.DataDodania).Select(s => new ParagonSync((Paragon)s,wszystkieDane)).ToList());
			Paragony.ListChanged += DaneDoSynchronizacji_ListChanged;

			#region pojazdy

			#region pojazdy ubezpieczenia

			// Vehicle insurance, refuelling, servicing and inspection records each follow the
			// field-plus-copy pattern, and all are built before Pojazdy.
			wszystkiePojazdUbezpieczenia = wszystkieDane.PojazdyUbezpieczenia.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataDodania).Select(s => new PojazdUbezpieczenieSync((PojazdUbezpieczenie)s,wszystkieDane)).ToList();
			PojazdUbezpieczenia = new BindingList<PojazdUbezpieczenieSync>(wszystkiePojazdUbezpieczenia.ToList());
			PojazdUbezpieczenia.ListChanged += DaneDoSynchronizacji_ListChanged;

			#endregion

			#region pojazdy tankowania

			// Refuelling records are sorted by modification date, then by add date, newest first.
			wszystkiePojazdTankowania = wszystkieDane.PojazdyTankowania.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataDodania).Select(s => new PojazdTankowanieSync((PojazdTankowanie)s,wszystkieDane)).ToList();
			PojazdTankowania = new BindingList<PojazdTankowanieSync>(wszystkiePojazdTankowania.ToList());
			PojazdTankowania.ListChanged += DaneDoSynchronizacji_ListChanged;

			#endregion

			#region pojazdy serwisy

			// Service records are wrapped in the same way as the other vehicle children.
			wszystkiePojazdSerwisy = wszystkieDane.PojazdySerwisy.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataDodania).Select(s => new PojazdSerwisSync((PojazdSerwis)s,wszystkieDane)).ToList();
			PojazdSerwisy = new BindingList<PojazdSerwisSync>(wszystkiePojazdSerwisy.ToList());
			PojazdSerwisy.ListChanged += DaneDoSynchronizacji_ListChanged;

			#endregion

			#region pojazdy przeglady

			// Inspections are the last vehicle child collection to be built.
			wszystkiePojazdPrzeglady = wszystkieDane.PojazdyPrzeglady.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataDodania).Select(s => new PojazdPrzegladSync((PojazdPrzeglad)s,wszystkieDane)).ToList();
			PojazdPrzeglady = new BindingList<PojazdPrzegladSync>(wszystkiePojazdPrzeglady.ToList());
			PojazdPrzeglady.ListChanged += DaneDoSynchronizacji_ListChanged;

			#endregion

			// Vehicles are wrapped after all four vehicle child lists exist.
			Pojazdy = new BindingList<PojazdSync>(wszystkieDane.Pojazdy.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataDodania).Select(s => new PojazdSync((Pojazd)s,wszystkieDane)).ToList());
			// Like the other parent lists, vehicles use a dedicated handler rather than the shared
			// one.
			Pojazdy.ListChanged += Pojazdy_ListChanged;

			#endregion

			// Only events with OdczytaneZBazy set are included, so events held in the view with
			// that flag unset are left out. StartTime is the second sort key.
			Wydarzenia = new BindingList<WydarzenieSync>(wszystkieDane.Wydarzenia.Where(w => w.OdczytaneZBazy).OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.StartTime).Select(s => new WydarzenieSync((Wydarzenie)s,wszystkieDane)).ToList());
			Wydarzenia.ListChanged += DaneDoSynchronizacji_ListChanged;

			// Import history is sorted by modification date, then by import start date, newest
			// first.
			HistoriaImportow = new BindingList<HistoriaImportuSync>(wszystkieDane.HistoriaImportow.OrderByDescending(o => o.DataModyfikacji).ThenByDescending(o => o.DataRozpoczeciaImportu).Select(s => new HistoriaImportuSync((HistoriaImportow)s, wszystkieDane)).ToList());
			HistoriaImportow.ListChanged += DaneDoSynchronizacji_ListChanged;

			// Saved custom analyses are ordered only by DataDodania, newest first. This is the
			// last collection built, and the constructor attaches no further handlers after it.
			DowolneAnalizy = new BindingList<MojaDowolnaAnalizaSync>(wszystkieDane.UstawieniaDowolnychAnaliz.OrderByDescending(o => o.DataDodania).Select(s => new MojaDowolnaAnalizaSync((MojaDowolnaAnaliza)s, wszystkieDane)).ToList());
			DowolneAnalizy.ListChanged += DaneDoSynchronizacji_ListChanged;
		}
	}
}

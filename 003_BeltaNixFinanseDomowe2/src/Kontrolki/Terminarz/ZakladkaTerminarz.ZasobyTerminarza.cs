/*
 * Builds the scheduler's resource list from the enabled program modules and the logged-in user's
 * display settings, colours those resources, and turns planned payments, receivables and deposits
 * into scheduler events. The resource refresh empties zasobyDoSchedulera, fills it again and
 * rebinds it as the storage data source before looking resources up to colour them. The three
 * conversion handlers add each qualifying item to both Wydarzenia and WydarzeniaSchedulera,
 * skipping other persons' items while chkEditMojeWydarzenia is checked. wydarzeniaBeginUpdate and
 * wydarzeniaEndUpdate form a pair that suspends list notifications and storage updates around bulk
 * changes.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DralaVel.Wspolne;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Klasy;
using DralaVel.FinanseDomowe2.Wyliczenia;
using DralaVel.FinanseDomowe2.Wyliczenia.Scheduler;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Terminarz
{
	///<summary>Zakładka pokazująca terminarz osoby</summary>
    public partial class ZakladkaTerminarz : BazowaKontrolkaNaZakladke, IZakladka
    {
        #region Metody prywatne

        /// <summary>
        /// Rebuilds the set of resources (event kinds) the scheduler can show, then colours the
        /// resources that ended up in storage and enables the resource combo only when at least one
        /// exists.
        /// </summary>
        private void odswiezComboRodzajowZasobowTerminarza()
        {
            // Before the storage exists there is nothing to rebuild, so the method does nothing.
            if (schedulerStorage == null)
                return;

            // Clearing inside BeginUpdate/EndUpdate lets the storage handle the removal as one
            // batched change.
            schedulerStorage.BeginUpdate();

            zasobyDoSchedulera.Clear();
            schedulerStorage.EndUpdate();

            var listaZasobow = new List<ZasobTerminarza>();
            // Each resource pairs an event kind with its translated description; it is created
            // even when not added, so the colouring section below can still look up its IdZasobu.
            var zasobTerminarzaZWirtualnegoKonta = new ZasobTerminarza(RodzajWydarzenia.ZwrotWierzytelnosci,
																  t(RodzajWydarzenia.ZwrotWierzytelnosci.GetEnumDescription()));
            // A resource is added only when its module is enabled and the user's matching setting
            // is on; if either is false the kind is left out of the scheduler.
            if (Program.Ustawienia.ManagerModulow[ModulWProgramie.Wierzytelnosci] && ZalogowanyUzytkownik.UstawieniaProgramu.PokazujZwrotWierzytelnosciWTerminarzu)
                listaZasobow.Add(zasobTerminarzaZWirtualnegoKonta);

	        var zasobTerminarzaZLokat = new ZasobTerminarza(RodzajWydarzenia.ZakonczenieLokaty,
																  t(RodzajWydarzenia.ZakonczenieLokaty.GetEnumDescription()));
	        if (Program.Ustawienia.ManagerModulow[ModulWProgramie.Lokaty] && ZalogowanyUzytkownik.UstawieniaProgramu.PokazujKoniecLokatyWTerminarzu)
                listaZasobow.Add(zasobTerminarzaZLokat);
            
            var zasobTerminarzaZKalendarza = new ZasobTerminarza(RodzajWydarzenia.PlanowanyWydatek,
																  t(RodzajWydarzenia.PlanowanyWydatek.GetEnumDescription()));
            if (Program.Ustawienia.ManagerModulow[ModulWProgramie.Planer] && ZalogowanyUzytkownik.UstawieniaProgramu.PokazujPlanowaneWydatkiWTerminarzu)
                listaZasobow.Add(zasobTerminarzaZKalendarza);

			// Planned income uses the same Planer module as planned expenses but has its own user
			// setting, so either can be shown without the other.
			var zasobTerminarzaZKalendarzaPrzychod = new ZasobTerminarza(RodzajWydarzenia.PlanowanyPrzychod,
																  t(RodzajWydarzenia.PlanowanyPrzychod.GetEnumDescription()));
			if (Program.Ustawienia.ManagerModulow[ModulWProgramie.Planer] && ZalogowanyUzytkownik.UstawieniaProgramu.PokazujPlanowanePrzychodyWTerminarzu)
				listaZasobow.Add(zasobTerminarzaZKalendarzaPrzychod);

			var zasobTerminarzaZOszczednosci = new ZasobTerminarza(RodzajWydarzenia.ZlecenieStalePrzelewu,
																  t(RodzajWydarzenia.ZlecenieStalePrzelewu.GetEnumDescription()));
            if (Program.Ustawienia.ManagerModulow[ModulWProgramie.ZleceniaStalePrzelewowMiedzyOszczednosciami] && ZalogowanyUzytkownik.UstawieniaProgramu.PokazujZleceniaStalePrzelewowOszczednosciWTerminarzu)
                listaZasobow.Add(zasobTerminarzaZOszczednosci);

            var zasobTerminarzaZPrzychodow = new ZasobTerminarza(RodzajWydarzenia.ZlecenieStalePrzychodu,
																  t(RodzajWydarzenia.ZlecenieStalePrzychodu.GetEnumDescription()));
            if (Program.Ustawienia.ManagerModulow[ModulWProgramie.ZleceniaStalePrzychodow] && ZalogowanyUzytkownik.UstawieniaProgramu.PokazujZleceniaStalePrzychodowWTerminarzu)
                listaZasobow.Add(zasobTerminarzaZPrzychodow);

            var zasobTerminarzaZWydatkow = new ZasobTerminarza(RodzajWydarzenia.ZlecenieStaleWydatku,
																  t(RodzajWydarzenia.ZlecenieStaleWydatku.GetEnumDescription()));
            if (Program.Ustawienia.ManagerModulow[ModulWProgramie.ZleceniaStaleWydatkow] && ZalogowanyUzytkownik.UstawieniaProgramu.PokazujZleceniaStaleWydatkowWTerminarzu)
                listaZasobow.Add(zasobTerminarzaZWydatkow);
            
            // These six budget-plan resources are built from the same two kinds, PlanowanyWydatek
            // and PlanowanyPrzychod, as the planner resources above.
            var zasobTerminarzaZFinansowychPlanowTygodniowych = new ZasobTerminarza(RodzajWydarzenia.PlanowanyWydatek,
				t(RodzajWydarzenia.PlanowanyWydatek.GetEnumDescription()));
            var zasobTerminarzaZFinansowychPlanowMiesiecznych = new ZasobTerminarza(RodzajWydarzenia.PlanowanyWydatek,
				t(RodzajWydarzenia.PlanowanyWydatek.GetEnumDescription()));
            var zasobTerminarzaZFinansowychPlanowRocznych = new ZasobTerminarza(RodzajWydarzenia.PlanowanyWydatek,
				t(RodzajWydarzenia.PlanowanyWydatek.GetEnumDescription()));
            var zasobTerminarzaZFinansowychPlanowTygodniowychPrzychod = new ZasobTerminarza(RodzajWydarzenia.PlanowanyPrzychod,
				t(RodzajWydarzenia.PlanowanyPrzychod.GetEnumDescription()));
            var zasobTerminarzaZFinansowychPlanowMiesiecznychPrzychod = new ZasobTerminarza(RodzajWydarzenia.PlanowanyPrzychod,
				t(RodzajWydarzenia.PlanowanyPrzychod.GetEnumDescription()));
            var zasobTerminarzaZFinansowychPlanowRocznychPrzychod = new ZasobTerminarza(RodzajWydarzenia.PlanowanyPrzychod,
				t(RodzajWydarzenia.PlanowanyPrzychod.GetEnumDescription()));
            // Unlike the other groups, the six budget-plan resources are added on the module flag
            // alone, with no per-user setting.
            if ((Program.Ustawienia.ManagerModulow[ModulWProgramie.RealizacjaBudzetu]))
            {
				listaZasobow.Add(zasobTerminarzaZFinansowychPlanowTygodniowych);
				listaZasobow.Add(zasobTerminarzaZFinansowychPlanowMiesiecznych);
				listaZasobow.Add(zasobTerminarzaZFinansowychPlanowRocznych);
				listaZasobow.Add(zasobTerminarzaZFinansowychPlanowTygodniowychPrzychod);
				listaZasobow.Add(zasobTerminarzaZFinansowychPlanowMiesiecznychPrzychod);
				listaZasobow.Add(zasobTerminarzaZFinansowychPlanowRocznychPrzychod);
			}

            var przegladPojazduZPojazdow = new ZasobTerminarza(RodzajWydarzenia.KoniecPrzegladuPojazdu,
				t(RodzajWydarzenia.KoniecPrzegladuPojazdu.GetEnumDescription()));
            var ubezpieczeniePojazduZPojazdow = new ZasobTerminarza(RodzajWydarzenia.KoniecUbezpieczeniaPojazdu,
				t(RodzajWydarzenia.KoniecUbezpieczeniaPojazdu.GetEnumDescription()));
            var serwisPojazduZPojazdow = new ZasobTerminarza(RodzajWydarzenia.SerwisPojazdu,
				t(RodzajWydarzenia.SerwisPojazdu.GetEnumDescription()));

            // The vehicle module gates the group as a whole, and each of the three kinds is then
            // added on its own setting, so any subset of them can appear.
            if (Program.Ustawienia.ManagerModulow[ModulWProgramie.Pojazdy])
            {
                if (ZalogowanyUzytkownik.UstawieniaProgramu.PokazujKoniecPrzegladuPojazduWTerminarzu)
                    listaZasobow.Add(przegladPojazduZPojazdow);
                if (ZalogowanyUzytkownik.UstawieniaProgramu.PokazujKoniecUbezpieczeniaPojazduWTerminarzu)
                    listaZasobow.Add(ubezpieczeniePojazduZPojazdow);
                if (ZalogowanyUzytkownik.UstawieniaProgramu.PokazujSerwisPojazduWTerminarzu)
                    listaZasobow.Add(serwisPojazduZPojazdow);
            }

            var ubezpieczenieNieruchomosciZNieruchomosci = new ZasobTerminarza(RodzajWydarzenia.KoniecUbezpieczeniaNieruchomosci,
				t(RodzajWydarzenia.KoniecUbezpieczeniaNieruchomosci.GetEnumDescription()));
            var remontNieruchomosciZNieruchomosci = new ZasobTerminarza(RodzajWydarzenia.RemontNieruchomosci,
				t(RodzajWydarzenia.RemontNieruchomosci.GetEnumDescription()));

            // Same pattern as vehicles: module flag first, then one setting per property-related
            // kind.
            if (Program.Ustawienia.ManagerModulow[ModulWProgramie.Nieruchomosci])
            {
                if (ZalogowanyUzytkownik.UstawieniaProgramu.PokazujKoniecUbezpieczeniaNieruchomosciWTerminarzu)
                    listaZasobow.Add(ubezpieczenieNieruchomosciZNieruchomosci);
				if (ZalogowanyUzytkownik.UstawieniaProgramu.PokazujRemontNieruchomosciWTerminarzu)
                    listaZasobow.Add(remontNieruchomosciZNieruchomosci);
            }

            // Detaching the data source before refilling the list and assigning it again makes the
            // storage read the rebuilt list in full.
            schedulerStorage.Resources.DataSource = null;
            zasobyDoSchedulera.AddRange(listaZasobow);
            schedulerStorage.Resources.DataSource = zasobyDoSchedulera;
            
            // GetResourceById yields ResourceEmpty for an id not in storage, so the Id comparison
            // limits colouring to resources actually added; for example, with the Lokaty module
            // off the deposit lookup returns ResourceEmpty and SetColor is skipped.
            var zasob = schedulerStorage.Resources.GetResourceById(zasobTerminarzaZWirtualnegoKonta.IdZasobu);
            if (!Equals(zasob.Id, ResourceEmpty.Id))
				zasob.SetColor(zasobTerminarzaZWirtualnegoKonta.KolorTla);
            zasob = schedulerStorage.Resources.GetResourceById(zasobTerminarzaZLokat.IdZasobu);
            if (!Equals(zasob.Id, ResourceEmpty.Id))
				zasob.SetColor(zasobTerminarzaZLokat.KolorTla);
            zasob = schedulerStorage.Resources.GetResourceById(zasobTerminarzaZKalendarza.IdZasobu);
            if (!Equals(zasob.Id, ResourceEmpty.Id))
				zasob.SetColor(zasobTerminarzaZKalendarza.KolorTla);
            zasob = schedulerStorage.Resources.GetResourceById(zasobTerminarzaZKalendarzaPrzychod.IdZasobu);
            if (!Equals(zasob.Id, ResourceEmpty.Id))
				zasob.SetColor(zasobTerminarzaZKalendarzaPrzychod.KolorTla);
            zasob = schedulerStorage.Resources.GetResourceById(zasobTerminarzaZOszczednosci.IdZasobu);
            if (!Equals(zasob.Id, ResourceEmpty.Id))
				zasob.SetColor(zasobTerminarzaZOszczednosci.KolorTla);
            zasob = schedulerStorage.Resources.GetResourceById(zasobTerminarzaZPrzychodow.IdZasobu);
            if (!Equals(zasob.Id, ResourceEmpty.Id))
				zasob.SetColor(zasobTerminarzaZPrzychodow.KolorTla);
            zasob = schedulerStorage.Resources.GetResourceById(zasobTerminarzaZWydatkow.IdZasobu);
            if (!Equals(zasob.Id, ResourceEmpty.Id))
				zasob.SetColor(zasobTerminarzaZWydatkow.KolorTla);
            zasob = schedulerStorage.Resources.GetResourceById(zasobTerminarzaZFinansowychPlanowTygodniowych.IdZasobu);
            if (!Equals(zasob.Id, ResourceEmpty.Id))
				zasob.SetColor(zasobTerminarzaZFinansowychPlanowTygodniowych.KolorTla);
            zasob = schedulerStorage.Resources.GetResourceById(zasobTerminarzaZFinansowychPlanowMiesiecznych.IdZasobu);
            if (!Equals(zasob.Id, ResourceEmpty.Id))
				zasob.SetColor(zasobTerminarzaZFinansowychPlanowMiesiecznych.KolorTla);
            zasob = schedulerStorage.Resources.GetResourceById(zasobTerminarzaZFinansowychPlanowRocznych.IdZasobu);
            if (!Equals(zasob.Id, ResourceEmpty.Id))
				zasob.SetColor(zasobTerminarzaZFinansowychPlanowRocznych.KolorTla);
            zasob = schedulerStorage.Resources.GetResourceById(zasobTerminarzaZFinansowychPlanowTygodniowychPrzychod.IdZasobu);
            if (!Equals(zasob.Id, ResourceEmpty.Id))
				zasob.SetColor(zasobTerminarzaZFinansowychPlanowTygodniowychPrzychod.KolorTla);
            zasob = schedulerStorage.Resources.GetResourceById(zasobTerminarzaZFinansowychPlanowMiesiecznychPrzychod.IdZasobu);
            if (!Equals(zasob.Id, ResourceEmpty.Id))
				zasob.SetColor(zasobTerminarzaZFinansowychPlanowMiesiecznychPrzychod.KolorTla);
            zasob = schedulerStorage.Resources.GetResourceById(zasobTerminarzaZFinansowychPlanowRocznychPrzychod.IdZasobu);
            if (!Equals(zasob.Id, ResourceEmpty.Id))
				zasob.SetColor(zasobTerminarzaZFinansowychPlanowRocznychPrzychod.KolorTla);
            zasob = schedulerStorage.Resources.GetResourceById(przegladPojazduZPojazdow.IdZasobu);
            if (!Equals(zasob.Id, ResourceEmpty.Id))
				zasob.SetColor(przegladPojazduZPojazdow.KolorTla);
            zasob = schedulerStorage.Resources.GetResourceById(ubezpieczeniePojazduZPojazdow.IdZasobu);
            if (!Equals(zasob.Id, ResourceEmpty.Id))
				zasob.SetColor(ubezpieczeniePojazduZPojazdow.KolorTla);
            zasob = schedulerStorage.Resources.GetResourceById(serwisPojazduZPojazdow.IdZasobu);
            if (!Equals(zasob.Id, ResourceEmpty.Id))
				zasob.SetColor(serwisPojazduZPojazdow.KolorTla);
            zasob = schedulerStorage.Resources.GetResourceById(ubezpieczenieNieruchomosciZNieruchomosci.IdZasobu);
            if (!Equals(zasob.Id, ResourceEmpty.Id))
				zasob.SetColor(ubezpieczenieNieruchomosciZNieruchomosci.KolorTla);
            zasob = schedulerStorage.Resources.GetResourceById(remontNieruchomosciZNieruchomosci.IdZasobu);
            if (!Equals(zasob.Id, ResourceEmpty.Id))
				zasob.SetColor(remontNieruchomosciZNieruchomosci.KolorTla);

            // With every module or setting off the list is empty and the combo is disabled.
            resourcesComboBoxControl1.Enabled = ZasobyDoSchedulera.Any();
        }

        /// <summary>
        /// Call before adding many events so the lists raise no ListChanged per item and the
        /// storage defers its refresh; it must be followed by wydarzeniaEndUpdate.
        /// </summary>
        private void wydarzeniaBeginUpdate()
        {
            Wydarzenia.RaiseListChangedEvents = false;
            Cyklicznosc.RaiseListChangedEvents = false;
            schedulerControl.Storage.BeginUpdate();
        }
        /// <summary>
        /// Closes the storage update first, then turns notifications back on, and ResetBindings
        /// sends a single full refresh so bound controls see every item added while notifications
        /// were off.
        /// </summary>
        private void wydarzeniaEndUpdate()
        {
            schedulerControl.Storage.EndUpdate();
            Wydarzenia.RaiseListChangedEvents = true;
            Cyklicznosc.RaiseListChangedEvents = true;
            Wydarzenia.ResetBindings();
            Cyklicznosc.ResetBindings();
        }
        #endregion Metody prywatne

        #region Zdarzenia prywatne

        /// <summary>
        /// Converts planned payments that are not yet done (Wykonany false) into events; a null or
        /// empty collection adds nothing.
        /// </summary>
        private void _PlanowanavPlatnosc_NaWydarzenia(IEnumerable<BazowavPlanowanaPlatnosc> kolekcjaPlanowanychPlatnosci)
        {
            if (kolekcjaPlanowanychPlatnosci == null || !kolekcjaPlanowanychPlatnosci.Any()) 
                return;

            foreach (var v in kolekcjaPlanowanychPlatnosci.Where(p => !p.Wykonany))
	        {
                // With "my events" checked, only payments whose IdOsoba matches the logged-in
                // person are kept.
                if(chkEditMojeWydarzenia.Checked && v.IdOsoba != ZalogowanyUzytkownik.IdOsoba)
                    continue;

	            // The event is created from the payment by vWydarzenie.Inicjuj, which is passed
	            // WydarzeniaSchedulera, and is then added to both collections so they stay in
	            // step.
	            var z = vWydarzenie.Inicjuj(WydarzeniaSchedulera, v);
				
                Wydarzenia.Add(z);
                WydarzeniaSchedulera.Add(z);
	        }
        }
        /// <summary>
        /// Converts open receivables into events; the date filter keeps only items that can be
        /// placed on the calendar.
        /// </summary>
        private void _Wierzytelnosci_NaWydarzenia(IEnumerable<vWierzytelnosc> kolekcjaWierzytelnosci)
        {
            if (kolekcjaWierzytelnosci == null || !kolekcjaWierzytelnosci.Any())
                return;

            // A receivable with status Oddana is skipped whatever its date, and one with no
            // DataOddania is skipped whatever its status.
            foreach (var v in kolekcjaWierzytelnosci.Where(p => p.Status != StatusWierzytelnosci.Oddana && p.DataOddania.HasValue))
            {
                // Ownership here is checked on IdOsobaPozyczajaca, not IdOsoba as in the other two
                // handlers.
                if (chkEditMojeWydarzenia.Checked && v.IdOsobaPozyczajaca != ZalogowanyUzytkownik.IdOsoba)
                    continue;

				var z = vWydarzenie.Inicjuj(WydarzeniaSchedulera, v);
				
				Wydarzenia.Add(z);
                WydarzeniaSchedulera.Add(z);
            }
        }
        /// <summary>
        /// Converts active deposits (Aktywna true) into events, with the same null/empty guard,
        /// person filter and double add as the handlers above.
        /// </summary>
        private void _Lokaty_NaWydarzenia(IEnumerable<vLokata> kolekcjaLokat)
        {
            if (kolekcjaLokat == null || !kolekcjaLokat.Any())
                return;
            
            foreach (var v in kolekcjaLokat.Where(p => p.Aktywna))
            {
                if (chkEditMojeWydarzenia.Checked && v.IdOsoba != ZalogowanyUzytkownik.IdOsoba)
                    continue;

				var z = vWydarzenie.Inicjuj(WydarzeniaSchedulera, v);
				
				Wydarzenia.Add(z);
                WydarzeniaSchedulera.Add(z);
            }
        }

        #endregion Zdarzenia prywatne
    }
}

/*
 * Handles planned payments for the main window presenter: editing, deleting and executing planned
 * expenses, and adding, cloning and editing planned incomes. Work goes through the entities in the
 * view's binding lists (WydatkiWyswietlane, vPlanowanePlatnosci, PrzychodyWyswietlane) and
 * DaneDoZakomunikowania, with _bazaDanych and _model for storage. Deletion has a fixed order:
 * collect related data, mark entries by RodzajModyfikacji, call ZapiszDane, and only then remove
 * the entries from the lists and clear their links. Bulk list changes run with list-change events
 * switched off and end with ResetBindings, so bound controls refresh once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter
    {
        #region Metody

        /// <summary>
        /// Copies every field of the planned-expense dialog onto the vWydatek row that shows this
        /// planned expense in the expenses tab. It also fills the display fields (names, colours,
        /// icons) from the objects the dialog holds. Nothing happens if either argument is null.
        /// EndUpdate sits in finally, so the entity leaves update mode even if an assignment
        /// throws.
        /// </summary>
        private void edytujPlanowanyWydatekZZakladkiWydatki(vWydatek planowanyWydatekZZakladkiWydatkiDoEdycji, IOknoDodajPlanowanyWydatekView widok)
        {
            if (planowanyWydatekZZakladkiWydatkiDoEdycji != null && widok != null)
            {
                planowanyWydatekZZakladkiWydatkiDoEdycji.BeginUpdate();
                try
                {
                    // The period name is derived from the planned execution date, so moving the
                    // date can move the row into a different period.
                    planowanyWydatekZZakladkiWydatkiDoEdycji.NazwaOkresu = ManagerOkresow.ZwrocNazweOkresu(widok.PlanowanaDataWykonania);
                    planowanyWydatekZZakladkiWydatkiDoEdycji.AktualizujAutomatycznieOszczednosc = widok.AktualizujAutomatycznieOszczednosc;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.DataDodania = widok.PlanowanaDataWykonania;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.IdDlugSplacany = widok.IdDlugSplacany;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.IdOszczednosc = widok.IdOszczednosc;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.NazwaOszczednosci = widok.Oszczednosc?.Nazwa;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.IdKategoriaWydatkow = widok.IdKategoriaWydatkow;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.IdGrupaKategoriaWydatkow = widok.KategoriaWydatkow?.IdGrupaKategoriaWydatkow;
                    // The group name, icon and colour below are looked up in
                    // Widok.GrupyKategoriiWydatkow by the selected category's group id. First
                    // throws if that group is missing from the list. With no category or no group
                    // id, the name and icon become null and the colour becomes Transparent.
                    planowanyWydatekZZakladkiWydatkiDoEdycji.KategoriaWydatkowNazwaGrupy = widok.KategoriaWydatkow?.IdGrupaKategoriaWydatkow != null
                        ? Widok.GrupyKategoriiWydatkow.First(w => w.IdGrupaKategoriaWydatkow == widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.Value).NazwaGrupy
                        : null;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.KategoriaWydatkowIkonaGrupyBinarnie = widok.KategoriaWydatkow?.IdGrupaKategoriaWydatkow != null
                        ? Widok.GrupyKategoriiWydatkow.First(w => w.IdGrupaKategoriaWydatkow == widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.Value).IkonaBinarnie
                        : null;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.KategoriaWydatkowKolorGrupy = widok.KategoriaWydatkow?.IdGrupaKategoriaWydatkow != null
                        ? Widok.GrupyKategoriiWydatkow.First(w => w.IdGrupaKategoriaWydatkow == widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.Value).Kolor
                        : Color.Transparent;
                    // When no category is selected, the weight falls back to 0 and the colour to
                    // Transparent.
                    planowanyWydatekZZakladkiWydatkiDoEdycji.WagaKategorii = widok.KategoriaWydatkow?.Waga ?? 0;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.KolorKategorii = widok.KategoriaWydatkow?.Kolor ?? Color.Transparent;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.IkonaKategoriiBinarnie = widok.KategoriaWydatkow?.IkonaBinarnie;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.IdOsoba = widok.IdOsoba;
                    // With no person selected, the person-group id becomes -1.
                    planowanyWydatekZZakladkiWydatkiDoEdycji.IdGrupaOsob = widok.Osoba?.IdGrupaOsob ?? -1;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.OsobaNazwaWyswietlana = widok.Osoba?.NazwaWyswietlana;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.IdMiejsceWydatku = widok.IdMiejsceWydatku;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.NazwaMiejscaWydatku = widok.MiejsceWydatku?.Nazwa;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.IdWaluta = widok.IdWaluta;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.NazwaKultury = widok.Waluta?.NazwaKultury;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.WalutaSkrot = widok.Waluta?.Skrot;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.KolumnaFloat1 = widok.KolumnaFloat1;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.KolumnaFloat2 = widok.KolumnaFloat2;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.KolumnaFloat3 = widok.KolumnaFloat3;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.KolumnaFloat4 = widok.KolumnaFloat4;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.KolumnaFloat5 = widok.KolumnaFloat5;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.KolumnaFloat6 = widok.KolumnaFloat6;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.KolumnaFloat7 = widok.KolumnaFloat7;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.KolumnaFloat8 = widok.KolumnaFloat8;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.KolumnaString1 = widok.KolumnaString1;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.KolumnaString2 = widok.KolumnaString2;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.KolumnaString3 = widok.KolumnaString3;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.KolumnaString4 = widok.KolumnaString4;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.KolumnaString5 = widok.KolumnaString5;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.KolumnaString6 = widok.KolumnaString6;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.KolumnaString7 = widok.KolumnaString7;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.KolumnaString8 = widok.KolumnaString8;
                    // An empty comment falls back to the name. For example, Komentarz "" and Nazwa
                    // "Rent" store "Rent".
                    planowanyWydatekZZakladkiWydatkiDoEdycji.Komentarz = string.IsNullOrEmpty(widok.Komentarz) ? widok.Nazwa : widok.Komentarz;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.Kwota = widok.Kwota;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.NumerTransakcji = widok.NumerTransakcji;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.Tagi = widok.Tagi;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.Zalacznik = widok.Zalacznik;
                    // The type is forced to Planowany whatever it was, and the modification time
                    // is stamped in UTC.
                    planowanyWydatekZZakladkiWydatkiDoEdycji.TypWydatku = TypWydatku.Planowany;
                    planowanyWydatekZZakladkiWydatkiDoEdycji.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    planowanyWydatekZZakladkiWydatkiDoEdycji.EndUpdate(true);
                }
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Deletes the planned expense chosen in the delete dialog inside a database transaction.
        /// It moves the expense to the bin first, then removes it, then unlinks the expenses tied
        /// to it. EndTran runs in finally, even if a step throws. It does nothing when the view or
        /// its entity is null.
        /// </summary>
        public void UsunPlanowanyWydatek(IOknoUsunPlanowanyWydatekView widok)
        {
            if (widok?.vPlanowanyWydatekDoUsuniecia != null)
            {
                try
                {
                    _bazaDanych.BeginTran();
                    przeniesDoKosza(widok);
                    usunKolekcjePlanowanychWydatkow(new List<vPlanowanyWydatek> { widok.vPlanowanyWydatekDoUsuniecia });
                    usunPowiazanieZWydatkami(widok.WydatkiPowiazaneZPlanowanaPlatnoscia);
                }
                finally
                {
                    _bazaDanych.EndTran();
                }
            }
        }
        /// <summary>
        /// Deletes without the bin step and without a transaction. The related expenses are read by
        /// id before the removal, while the planned expense still exists, and are then unlinked.
        /// </summary>
        public void usunPlanowanyWydatek(vPlanowanyWydatek planowanyWydatek)
        {
            if (planowanyWydatek != null)
            {
                var danePowiazaneZPlanowanymWydatkiem = ZwrocDanePowiazaneZPlanowanymWydatkiem(planowanyWydatek.IdPlanowanyWydatek);
                usunKolekcjePlanowanychWydatkow(new List<vPlanowanyWydatek> { planowanyWydatek });
                usunPowiazanieZWydatkami(danePowiazaneZPlanowanymWydatkiem.Wydatki);
            }
        }
        /// <summary>
        /// Removes a batch of planned expenses from the database and from the bound lists. A null
        /// or empty list is ignored.
        /// </summary>
        private void usunKolekcjePlanowanychWydatkow(List<vPlanowanyWydatek> listaPlanowanychWydatkowDoUsuniecia)
        {
            if (listaPlanowanychWydatkowDoUsuniecia != null && listaPlanowanychWydatkowDoUsuniecia.Count > 0)
            {
                // The current event flags are saved so the finally block can restore them as they
                // were, rather than forcing them back on.
                var raiseListChangedWydatkiWyswietlane = Widok.WydatkiWyswietlane.RaiseListChangedEvents;
                var raiseListChangedvPlanowanePlatnosci = Widok.vPlanowanePlatnosci.RaiseListChangedEvents;
                var raiseListChangedDaneDoZakomunikowania = DaneDoZakomunikowania.RaiseListChangedEvents;
                Widok.WydatkiWyswietlane.RaiseListChangedEvents = false;
                Widok.vPlanowanePlatnosci.RaiseListChangedEvents = false;
                DaneDoZakomunikowania.RaiseListChangedEvents = false;
                try
                {
                    // Related data is gathered before any marking or saving, and is used after the
                    // removal to clear the links.
                    var danePowiazaneZPlanowanymiPlatnosciami = ZwrocDanePowiazaneZPlanowanymiPlatnosciami(listaPlanowanychWydatkowDoUsuniecia);
                    //Oznacz planowane platnosci do usuniecia i nastepnie je usun z bazy (w ZapiszDane)
                    listaPlanowanychWydatkowDoUsuniecia.ForEach(planowanyWydatek =>
                    {
                        // Each entry is found in vPlanowanePlatnosci by matching
                        // IdPlanowanaPlatnosc to IdPlanowanyWydatek. Entries not present there are
                        // skipped silently.
                        if (Widok.vPlanowanePlatnosci.FirstOrDefault(w => w.IdPlanowanaPlatnosc == planowanyWydatek.IdPlanowanyWydatek) is vPlanowanyWydatek planowanyWydatekDoUstawieniaNaNull)
                        {
                            planowanyWydatekDoUstawieniaNaNull.BeginUpdate();
                            try
                            {
                                // An entry still marked Dodano is reset to BezZmian. Every other
                                // state becomes Usunieto, which ZapiszDane then acts on, as the
                                // comment above notes.
                                if (planowanyWydatekDoUstawieniaNaNull.RodzajModyfikacji == RodzajModyfikacji.Dodano)
                                {
                                    planowanyWydatekDoUstawieniaNaNull.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                                }
                                else
                                {
                                    planowanyWydatekDoUstawieniaNaNull.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                                }
                            }
                            finally
                            {
                                // This path passes false to EndUpdate, while the edit and execute
                                // paths pass true.
                                planowanyWydatekDoUstawieniaNaNull.EndUpdate(false);
                            }
                        }
                    });
                    // The save runs after all entries are marked, so it sees the Usunieto states.
                    // It runs before those entries leave vPlanowanePlatnosci below.
                    ZapiszDane();

                    foreach (var plan in listaPlanowanychWydatkowDoUsuniecia)
                    {
                        //Teraz mozna juz faktycznie usunac planowany wydatek
                        if (Widok.vPlanowanePlatnosci.FirstOrDefault(w => w.IdPlanowanaPlatnosc == plan.IdPlanowanyWydatek) is vPlanowanyWydatek invdpp)
                        {
                            Widok.vPlanowanePlatnosci.Remove(invdpp);
                            UsunEncjeZKolekcjiPowiadomien(invdpp);
                        }
                        // The planned expense also appears as a vWydatek row with TypWydatku
                        // Planowany, PlanowanaPlatnosc set, and IdWydatek equal to the planned id.
                        // That row is removed as well.
                        if (Widok.WydatkiWyswietlane.FirstOrDefault(w => w.TypWydatku == TypWydatku.Planowany && w.PlanowanaPlatnosc && w.IdWydatek == plan.IdPlanowanyWydatek) is vWydatek vRppp)
                        {
                            Widok.WydatkiWyswietlane.Remove(vRppp);
                        }
                    }

                    // Links are cleared from the data collected before the save, because the
                    // entries are no longer in the lists.
                    wyczyscPowiazaniePlanowanychPlatnosciZEncjami(danePowiazaneZPlanowanymiPlatnosciami);

                    // Savings amounts are recalculated once, after the whole batch is removed.
                    obliczAktualneKwotyOszczednosci(true);
                }
                finally
                {
                    // The saved flags are restored, then ResetBindings makes each list tell its
                    // bound controls about all the silent changes at once.
                    Widok.WydatkiWyswietlane.RaiseListChangedEvents = raiseListChangedWydatkiWyswietlane;
                    Widok.vPlanowanePlatnosci.RaiseListChangedEvents = raiseListChangedvPlanowanePlatnosci;
                    DaneDoZakomunikowania.RaiseListChangedEvents = raiseListChangedDaneDoZakomunikowania;

                    Widok.WydatkiWyswietlane.ResetBindings();
                    Widok.vPlanowanePlatnosci.ResetBindings();
                    DaneDoZakomunikowania.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Records the real expense through DodajWydatek with type Planowany and the planned id.
        /// Only when that returns non-null is the planned expense marked executed, with a UTC
        /// modification time.
        /// </summary>
        public void WykonajPlanowanyWydatek(IOknoDodajWydatekView widok, vPlanowanyWydatek vPlanowanyWydatek)
        {
            if (DodajWydatek(widok, TypWydatku.Planowany, vPlanowanyWydatek.IdPlanowanyWydatek) != null)
            {
                vPlanowanyWydatek.BeginUpdate();
                try
                {
                    vPlanowanyWydatek.Wykonany = true;
                    vPlanowanyWydatek.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    vPlanowanyWydatek.EndUpdate(true);
                }
            }
        }
        /// <summary>
        /// Builds the income entity from the dialog's values and hands it to the shared insert
        /// path.
        /// </summary>
        public void DodajPlanowanyPrzychod(IOknoDodajPlanowanyPrzychodView widok)
        {
            var planowanyPrzychod = PlanowanyPrzychod.UtworzInstancje(widok);
            dodajPlanowanyPrzychod(planowanyPrzychod);
        }
        /// <summary>
        /// Inserts the income into the database first, then reloads its view entity from _model by
        /// IdPlanowanyPrzychod and adds it to vPlanowanePlatnosci. If the reload returns null,
        /// nothing is added, but the list is still sorted. The list is created if it does not exist
        /// yet.
        /// </summary>
        private void dodajPlanowanyPrzychod(PlanowanyPrzychod planowanyPrzychod)
        {
            if (planowanyPrzychod != null)
            {
                _bazaDanych.InsertPlanowanaPlatnosc(planowanyPrzychod);
                if (Widok.vPlanowanePlatnosci == null)
                {
                    Widok.vPlanowanePlatnosci = new BindingList<BazowavPlanowanaPlatnosc>();
                }
                Widok.vPlanowanePlatnosci.RaiseListChangedEvents = false;
                try
                {
                    var encja = _model.PobierzvPlanowanaPlatnosc(planowanyPrzychod.IdPlanowanyPrzychod);
                    if (encja != null)
                    {
                        Widok.vPlanowanePlatnosci.Add(encja);
                    }
                    // Sorts the list by planned execution date after each insert, so the new entry
                    // takes its place by date.
                    Widok.vPlanowanePlatnosci.SortAscending(s => s.PlanowanaDataWykonania, false);
                }
                finally
                {
                    // The events flag is set to true outright rather than restored to its earlier
                    // value.
                    Widok.vPlanowanePlatnosci.RaiseListChangedEvents = true;
                    Widok.vPlanowanePlatnosci.ResetBindings();
                }
            }
        }
        /// <summary>
        /// Clones a planned income once for each date in DatyWystapienia, and each copy gets the
        /// given executed flag. Every copy is inserted, sorted and rebound on its own, so three
        /// dates give three inserts and three list refreshes. A null view or an empty date list
        /// adds nothing.
        /// </summary>
        public void DodajPlanowanyPrzychod(IOknoKlonujPlanowanaPlatnoscView widok, bool wykonany)
        {
            if (widok != null)
            {
                if (widok.DatyWystapienia?.Count > 0)
                {
                    foreach (var planowanaData in widok.DatyWystapienia)
                    {
                        var planowanyPrzychod = PlanowanyPrzychod.UtworzInstancje(widok.vPlanowanaPlatnosc as vPlanowanyPrzychod, planowanaData);
                        planowanyPrzychod.Wykonany = wykonany;

                        dodajPlanowanyPrzychod(planowanyPrzychod);
                    }
                }
            }
        }
        /// <summary>
        /// Updates the planned income itself, then the matching row in the incomes tab, if there is
        /// one. The row must have type Planowany, PlanowanaPlatnosc set and the same id. A null
        /// entity is ignored.
        /// </summary>
        public void EdytujPlanowanyPrzychod(vPlanowanyPrzychod planowanyPrzychodDoEdycji, IOknoDodajPlanowanyPrzychodView widok)
        {
            if (planowanyPrzychodDoEdycji != null)
            {
                edytujPlanowanyPrzychod(planowanyPrzychodDoEdycji, widok);
                if (Widok.PrzychodyWyswietlane.FirstOrDefault(w => w.TypPrzychodu == TypPrzychodu.Planowany && w.IdPrzychod == planowanyPrzychodDoEdycji.IdPlanowanyPrzychod && w.PlanowanaPlatnosc) is vPrzychod vprp)
                {
                    edytujPlanowanyPrzychodZZakladkiPrzychody(vprp, widok);
                }
            }
        }

        #endregion
    }
}

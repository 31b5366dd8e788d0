/*
 * Builds the calendar tab's event set. WczytajWydarzenia clears the three shared collections
 * (WydarzeniaSchedulera, Cyklicznosc and Wydarzenia) and loads stored events for the logged-in
 * person or their whole group. It copies each stored event into the scheduler collection and
 * records its recurrence. It then adds reminders generated from other modules, each only when its
 * module is enabled and the user setting asks for it. The "my events" checkbox narrows both the
 * stored query and the generated reminders to the logged-in person's IdOsoba, and the recurrence
 * helpers convert between person dates, scheduler recurrence XML and Cyklicznosc records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using DralaVel.Okna;
using DralaVel.Kontrolki;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.Wyliczenia;
using DralaVel.FinanseDomowe2.Wyliczenia.Scheduler;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.Wspolne.Extensions;

using DevExpress.Office.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Xml;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Terminarz
{
    public partial class ZakladkaTerminarz : BazowaKontrolkaNaZakladke, IZakladka
    {
        #region Terminarz - metody i funkcje

        /// <summary>
        /// Adds at most one insurance-end event per vehicle. Rows flagged InformujGdyKoniec are
        /// grouped by IdPojazd, and PojazdyHelper.OstatnieUbezpieczenie picks the latest one in
        /// each group. A null collection, an empty one, or one with no flagged rows adds nothing.
        /// </summary>
        private void _UbezpieczeniaPojazdow_NaWydarzenia(IEnumerable<vPojazdUbezpieczenie> kolekcjaUbezpieczenPojazdow)
        {
            if (kolekcjaUbezpieczenPojazdow != null)
            {
                if (kolekcjaUbezpieczenPojazdow.Any(a => a.InformujGdyKoniec))
                {
                    // ToList materialises the groups before the loop body adds to Wydarzenia and
                    // WydarzeniaSchedulera.
                    foreach (IGrouping<int, vPojazdUbezpieczenie> grupaPrzegladowPojazdu in kolekcjaUbezpieczenPojazdow.Where(w => w.InformujGdyKoniec).GroupBy(g => g.IdPojazd).ToList())
                    {
                        vPojazdUbezpieczenie ostatniePrzeglad = PojazdyHelper.OstatnieUbezpieczenie(grupaPrzegladowPojazdu);
                        // A group for which the helper returns no insurance is skipped without
                        // adding an event.
                        if (ostatniePrzeglad != null)
                        {
                            // With the "my events" checkbox on, only insurances owned by the
                            // logged-in person (matching IdOsoba) become events; with it off,
                            // every flagged vehicle is included.
                            if (!chkEditMojeWydarzenia.Checked || ostatniePrzeglad.IdOsoba == ZalogowanyUzytkownik.IdOsoba)
                            {
                                vWydarzenie wydarzenie = vWydarzenie.Inicjuj(WydarzeniaSchedulera, ostatniePrzeglad);
                                // Description is the vehicle name and the translated event kind on
                                // a second line. Subject keeps the text set by Inicjuj and appends
                                // the lowercased translated kind, so a subject "X" becomes "X -
                                // y".
                                wydarzenie.Description = String.Format("{0}\n{1}", ostatniePrzeglad.NazwaPojazdu, t(RodzajWydarzenia.KoniecUbezpieczeniaPojazdu.GetEnumDescription()));
                                wydarzenie.Subject = String.Format("{0} - {1}", wydarzenie.Subject, t(RodzajWydarzenia.KoniecUbezpieczeniaPojazdu.GetEnumDescription()).ToLower());
                                // The event goes into both the event list and the scheduler
                                // collection, but not into Cyklicznosc, so it has no entry in the
                                // recurrence list.
                                Wydarzenia.Add(wydarzenie);
                                WydarzeniaSchedulera.Add(wydarzenie);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works the same way as the vehicle version. Flagged property insurances are grouped by
        /// IdNieruchomosc, and NieruchomosciHelper.OstatnieUbezpieczenie picks one per property,
        /// giving at most one event for each property.
        /// </summary>
        private void _UbezpieczeniaNieruchomosci_NaWydarzenia(IEnumerable<vNieruchomoscUbezpieczenie> kolekcjaUbezpieczenNieruchomosci)
        {
            if (kolekcjaUbezpieczenNieruchomosci != null)
            {
                if (kolekcjaUbezpieczenNieruchomosci.Any(a => a.InformujGdyKoniec))
                {
                    foreach (var grupaRemontowNieruchomosci in kolekcjaUbezpieczenNieruchomosci.Where(w => w.InformujGdyKoniec).GroupBy(g => g.IdNieruchomosc).ToList())
                    {
                        vNieruchomoscUbezpieczenie ostatnieUbezpieczenie = NieruchomosciHelper.OstatnieUbezpieczenie(grupaRemontowNieruchomosci);
                        if (ostatnieUbezpieczenie != null)
                        {
                            // Applies the same ownership filter as the vehicle insurances when the
                            // "my events" checkbox is on.
                            if (!chkEditMojeWydarzenia.Checked || ostatnieUbezpieczenie.IdOsoba == ZalogowanyUzytkownik.IdOsoba)
                            {
                                vWydarzenie wydarzenie = vWydarzenie.Inicjuj(WydarzeniaSchedulera, ostatnieUbezpieczenie);
                                wydarzenie.Description = String.Format("{0}\n{1}", ostatnieUbezpieczenie.NazwaNieruchomosci, t(RodzajWydarzenia.KoniecUbezpieczeniaNieruchomosci.GetEnumDescription()));
                                wydarzenie.Subject = String.Format("{0} - {1}", wydarzenie.Subject, t(RodzajWydarzenia.KoniecUbezpieczeniaNieruchomosci.GetEnumDescription()).ToLower());
                                Wydarzenia.Add(wydarzenie);
                                WydarzeniaSchedulera.Add(wydarzenie);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Renovations are not grouped. Every renovation with PrzypomnijORemoncie set and a
        /// DataPrzypomnienia value gives its own event, so one property can produce several.
        /// </summary>
        private void _RemontyNieruchomosci_NaWydarzenia(IEnumerable<vNieruchomoscRemont> kolekcjaRemontowNieruchomosci)
        {
            if (kolekcjaRemontowNieruchomosci != null)
            {
                if (kolekcjaRemontowNieruchomosci.Any(a => a.PrzypomnijORemoncie && a.DataPrzypomnienia.HasValue))
                {
                    foreach (vNieruchomoscRemont remont in kolekcjaRemontowNieruchomosci.Where(w => w.PrzypomnijORemoncie && w.DataPrzypomnienia.HasValue))
                    {
                        // Applies the same "my events" filter by IdOsoba as the insurance
                        // reminders.
                        if (!chkEditMojeWydarzenia.Checked || remont.IdOsoba == ZalogowanyUzytkownik.IdOsoba)
                        {
                            vWydarzenie wydarzenie = vWydarzenie.Inicjuj(WydarzeniaSchedulera, remont);
                            wydarzenie.Description = String.Format("{0}\n{1}", remont.NazwaNieruchomosci, t(RodzajWydarzenia.RemontNieruchomosci.GetEnumDescription()));
                            wydarzenie.Subject = String.Format("{0} - {1}", wydarzenie.Subject, t(RodzajWydarzenia.RemontNieruchomosci.GetEnumDescription()).ToLower());
                            Wydarzenia.Add(wydarzenie);
                            WydarzeniaSchedulera.Add(wydarzenie);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the XML of a yearly recurrence, with no end date, for one dated reminder of a
        /// person. The result is null when osoba is null, or when the requested rodzajWydarzenia
        /// has its flag off or no date. For example, a birthday on 15 March 1990 gives Start
        /// 1990-03-15, Month 3 and DayNumber 15, so the event repeats every 15 March from 1990 on.
        /// </summary>
        private String _UzupelnijDaneOCyklicznosci(Osoba osoba, vWydarzenie wydarzenie, RodzajWydarzenia rodzajWydarzenia)
        {
            // Only the fields common to every kind are set here; Start, Month and DayNumber come
            // from whichever branch below matches.
            RecurrenceInfo ri = osoba != null ? new RecurrenceInfo {
                AllDay = false,
                WeekDays = WeekDays.EveryDay,
                WeekOfMonth = WeekOfMonth.None,
                Type = RecurrenceType.Yearly,
                Periodicity = 1,
                Range = RecurrenceRange.NoEndDate
            } : null;

            if (ri != null)
            {
                // Each branch needs three things together: the person's show flag, a date value
                // and the matching event kind. A kind whose flag or date is missing falls through
                // to the final else, which discards the pattern.
                if(osoba.PrzypominajOUrodzinach && osoba.DataUrodzin.HasValue && rodzajWydarzenia == RodzajWydarzenia.UrodzinyOsoby)
                {
                    ri.Start = osoba.DataUrodzin.Value;
                    ri.Month = osoba.DataUrodzin.Value.Month;
                    ri.DayNumber = osoba.DataUrodzin.Value.Day;
                } else if (osoba.PrzypominajOImieninach && osoba.DataImienin.HasValue && rodzajWydarzenia == RodzajWydarzenia.ImieninyOsoby)
                {
                    ri.Start = osoba.DataImienin.Value;
                    ri.Month = osoba.DataImienin.Value.Month;
                    ri.DayNumber = osoba.DataImienin.Value.Day;
                } else if(osoba.PokazujDodatkowePrzypomnienie1 && osoba.Przypomnienie1Data.HasValue && rodzajWydarzenia == RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby1)
                {
                    ri.Start = osoba.Przypomnienie1Data.Value;
                    ri.Month = osoba.Przypomnienie1Data.Value.Month;
                    ri.DayNumber = osoba.Przypomnienie1Data.Value.Day;
                } else if (osoba.PokazujDodatkowePrzypomnienie2 && osoba.Przypomnienie2Data.HasValue && rodzajWydarzenia == RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby2)
                {
                    ri.Start = osoba.Przypomnienie2Data.Value;
                    ri.Month = osoba.Przypomnienie2Data.Value.Month;
                    ri.DayNumber = osoba.Przypomnienie2Data.Value.Day;
                } else if (osoba.PokazujDodatkowePrzypomnienie3 && osoba.Przypomnienie3Data.HasValue && rodzajWydarzenia == RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby3)
                {
                    ri.Start = osoba.Przypomnienie3Data.Value;
                    ri.Month = osoba.Przypomnienie3Data.Value.Month;
                    ri.DayNumber = osoba.Przypomnienie3Data.Value.Day;
                } else if (osoba.PokazujDodatkowePrzypomnienie4 && osoba.Przypomnienie4Data.HasValue && rodzajWydarzenia == RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby4)
                {
                    ri.Start = osoba.Przypomnienie4Data.Value;
                    ri.Month = osoba.Przypomnienie4Data.Value.Month;
                    ri.DayNumber = osoba.Przypomnienie4Data.Value.Day;
                } else
                {
                    ri = null;
                }
            }

            // The null-conditional returns null instead of XML when no branch matched.
            return ri?.ToXml();
        }

        /// <summary>
        /// Rebuilds every collection from scratch, so calling it again replaces the earlier result
        /// rather than adding duplicates.
        /// </summary>
        public void WczytajWydarzenia()
        {
            // Paired with wydarzeniaEndUpdate in the finally block, so the update bracket is
            // closed even if a query or helper throws partway through.
            wydarzeniaBeginUpdate();

            try
            {
                WydarzeniaSchedulera.Clear();
                Cyklicznosc.Clear();
                Wydarzenia.Clear();

                // With the checkbox on, only the logged-in person's stored events load; otherwise
                // all events of their person group load.
                this.Wydarzenia.AddRange(chkEditMojeWydarzenia.Checked ? pobierzWydarzeniaDlaOsoby(ZalogowanyUzytkownik.IdOsoba) : pobierzWydarzeniaDlaGrupyOsob(ZalogowanyUzytkownik.IdGrupaOsob), true);
                if (Wydarzenia.Any())
                {
                    foreach(vWydarzenie wydarzenieGridowe in Wydarzenia)
                    {
                        // Stored events are the only ones checked for recurrence. PokazCyklicznosc
                        // returns null for non-pattern events, so these add nothing to
                        // Cyklicznosc.
                        Wydarzenie schedulerowe = Wydarzenie.Inicjuj(WydarzeniaSchedulera, wydarzenieGridowe);
                        WydarzeniaSchedulera.Add(schedulerowe);
                        Cyklicznosc cyklicznosc = PokazCyklicznosc(wydarzenieGridowe);
                        if (cyklicznosc != null)
                        {
                            Cyklicznosc.Add(cyklicznosc);
                        }
                    }
                }                

                // The Planer module gates both planned expenses and planned income, and each also
                // needs its own per-user setting.
                Boolean checkPlanWydatkow = Program.Ustawienia.ManagerModulow[ModulWProgramie.Planer];
                if (checkPlanWydatkow && this.ZalogowanyUzytkownik.UstawieniaProgramu.PokazujPlanowaneWydatkiWTerminarzu)
                {
                    _PlanowanavPlatnosc_NaWydarzenia(Widok.vPlanowaneWydatki);
                }

                if (checkPlanWydatkow && this.ZalogowanyUzytkownik.UstawieniaProgramu.PokazujPlanowanePrzychodyWTerminarzu)
                {
                    _PlanowanavPlatnosc_NaWydarzenia(Widok.vPlanowanePrzychody);
                }

                if (Program.Ustawienia.ManagerModulow[ModulWProgramie.ZleceniaStaleWydatkow] && this.ZalogowanyUzytkownik.UstawieniaProgramu.PokazujZleceniaStaleWydatkowWTerminarzu)
                {
                    _ZleceniaStale_NaWydarzenia(Widok.ZleceniaStaleWydatkow);
                }

                if (Program.Ustawienia.ManagerModulow[ModulWProgramie.ZleceniaStalePrzychodow] && this.ZalogowanyUzytkownik.UstawieniaProgramu.PokazujZleceniaStalePrzychodowWTerminarzu)
                {
                    _ZleceniaStale_NaWydarzenia(Widok.ZleceniaStalePrzychodow);
                }

                // One user setting covers both transfer kinds. Each kind then needs its own
                // module, and the shared ZleceniaStalePrzelewow list is filtered by
                // TypZleceniaStalego, so each call sees only one kind.
                if(this.ZalogowanyUzytkownik.UstawieniaProgramu.PokazujZleceniaStalePrzelewowOszczednosciWTerminarzu)
                {
                    if (Program.Ustawienia.ManagerModulow[ModulWProgramie.ZleceniaStalePrzelewowMiedzyOszczednosciami])
                    {
                        _ZleceniaStale_NaWydarzenia(Widok.ZleceniaStalePrzelewow.Where(w => w.TypZleceniaStalego == TypZleceniaStalego.PrzelewMiedzyOszczednosciami));
                    }

                    if (Program.Ustawienia.ManagerModulow[ModulWProgramie.ZleceniaStalePrzelewowMiedzyDlugami])
                    {
                        _ZleceniaStale_NaWydarzenia(Widok.ZleceniaStalePrzelewow.Where(w => w.TypZleceniaStalego == TypZleceniaStalego.PrzelewMiedzyDlugami));
                    }
                }

                if (Program.Ustawienia.ManagerModulow[ModulWProgramie.Lokaty] && this.ZalogowanyUzytkownik.UstawieniaProgramu.PokazujKoniecLokatyWTerminarzu)
                {
                    _Lokaty_NaWydarzenia(Widok.Lokaty);
                }

                if (Program.Ustawienia.ManagerModulow[ModulWProgramie.Wierzytelnosci] && this.ZalogowanyUzytkownik.UstawieniaProgramu.PokazujZwrotWierzytelnosciWTerminarzu)
                {
                    _Wierzytelnosci_NaWydarzenia(Widok.Wierzytelnosci);
                }

                // People events depend only on the Osoby module here; no per-user setting is
                // checked at this point.
                if (Program.Ustawienia.ManagerModulow[ModulWProgramie.Osoby])
                {
                    _Osoby_NaWydarzenia(Widok.Osoby);
                }

                // The vehicle module flag is read once and combined with three separate user
                // settings for inspections, insurances and services.
                Boolean checkPojazdy = Program.Ustawienia.ManagerModulow[ModulWProgramie.Pojazdy];
                if (checkPojazdy && this.ZalogowanyUzytkownik.UstawieniaProgramu.PokazujKoniecPrzegladuPojazduWTerminarzu)
                {
                    _PrzegladyPojazdow_NaWydarzenia(Widok.PojazdyPrzeglady);
                }

                if (checkPojazdy && this.ZalogowanyUzytkownik.UstawieniaProgramu.PokazujKoniecUbezpieczeniaPojazduWTerminarzu)
                {
                    _UbezpieczeniaPojazdow_NaWydarzenia(Widok.PojazdyUbezpieczenia);
                }

                if (checkPojazdy && this.ZalogowanyUzytkownik.UstawieniaProgramu.PokazujSerwisPojazduWTerminarzu)
                {
                    _SerwisyPojazdow_NaWydarzenia(Widok.PojazdySerwisy);
                }

                // The property module flag gates both property insurances and renovations.
                Boolean checkNieruchomosci = Program.Ustawienia.ManagerModulow[ModulWProgramie.Nieruchomosci];
                if (checkNieruchomosci && this.ZalogowanyUzytkownik.UstawieniaProgramu.PokazujKoniecUbezpieczeniaNieruchomosciWTerminarzu)
                {
                    _UbezpieczeniaNieruchomosci_NaWydarzenia(Widok.NieruchomosciUbezpieczenia);
                }

                if (checkNieruchomosci && this.ZalogowanyUzytkownik.UstawieniaProgramu.PokazujRemontNieruchomosciWTerminarzu)
                {
                    _RemontyNieruchomosci_NaWydarzenia(Widok.NieruchomosciRemonty);
                }
            }
            finally
            {
                wydarzeniaEndUpdate();
            }
        }

        /// <summary>
        /// Builds a filter string such as "IdOsoba=5" for BazaDanych.PobierzWydarzenia.
        /// </summary>
        private IList<vWydarzenie> pobierzWydarzeniaDlaOsoby(Int32 idOsoba)
        {
            return BazaDanych.PobierzWydarzenia(String.Format("IdOsoba={0}", idOsoba));
        }

        /// <summary>
        /// Collects the IdOsoba of every person in the group into one filter, for example "IdOsoba
        /// in (3,7,9)".
        /// </summary>
        private IList<vWydarzenie> pobierzWydarzeniaDlaGrupyOsob(Int32 idGrupaOsob)
        {
            List<Osoba> osoby = BazaDanych.PobierzOsobyZGrupy(idGrupaOsob, null);

            // An empty group returns an empty list without querying, so no filter with an empty
            // "in ()" list is ever built.
            if (osoby.Any())
            {
                return BazaDanych.PobierzWydarzenia(String.Format("IdOsoba in ({0})", String.Join(",", osoby.Select(o => o.IdOsoba))));
            }

            return new List<vWydarzenie>();
        }

        /// <summary>
        /// Maps the week number from TydzienWMiesiacu to WeekOfMonth. 1, 2, 3 and 4 map to
        /// First, Second, Third and Fourth. Any other value, 5 included, gives Last.
        /// </summary>
        private WeekOfMonth _PobierzTydzienWMiesiacuDlaDaty(DateTime data)
        {
            WeekOfMonth weekOfMonth = WeekOfMonth.First;

            Int32 tygodniowyDzisiejszejDaty = data.TydzienWMiesiacu();
            if (tygodniowyDzisiejszejDaty == 2)
            {
                weekOfMonth = WeekOfMonth.Second;
            } else if (tygodniowyDzisiejszejDaty == 3)
            {
                weekOfMonth = WeekOfMonth.Third;
            } else if (tygodniowyDzisiejszejDaty == 4)
            {
                weekOfMonth = WeekOfMonth.Fourth;
            } else if (tygodniowyDzisiejszejDaty != 1)
            {
                weekOfMonth = WeekOfMonth.Last;
            }

            return weekOfMonth;
        }

        /// <summary>
        /// Rebuilds the recurrence list from the events already held in Wydarzenia, without reading
        /// the database again.
        /// </summary>
        private void OdswiezWszystkieCykle()
        {
            Cyklicznosc.Clear();
            PokazCyklicznosc(Wydarzenia).ForEach(c => Cyklicznosc.Add(c));
        }

        /// <summary>
        /// Skips events that yield no recurrence, so the result can be shorter than the input or
        /// empty.
        /// </summary>
        public List<Cyklicznosc> PokazCyklicznosc(IEnumerable<vWydarzenie> wydarzenia)
        {
            List<Cyklicznosc> cyklicznoscObserwowanych = new List<Cyklicznosc>();
            foreach (vWydarzenie w in wydarzenia)
            {
                Cyklicznosc cyklicznosc = PokazCyklicznosc(w);
                if (cyklicznosc != null)
                {
                    cyklicznoscObserwowanych.Add(cyklicznosc);
                }
            }
            return cyklicznoscObserwowanych;
        }

        /// <summary>
        /// Converts one event's recurrence XML into a Cyklicznosc record. It returns null for a
        /// null event, an event without RecurrenceInfo, a TypWydarzenia other than Pattern, or
        /// RecurrenceInfo equal to the "&lt;SztucznyCykl&gt;" marker. Because the method is static,
        /// it can be called without a tab instance.
        /// </summary>
        public static Cyklicznosc PokazCyklicznosc(vWydarzenie wydarzenie)
        {
            if (wydarzenie != null && wydarzenie.RecurrenceInfo != null && wydarzenie.TypWydarzenia == TypWydarzenia.Pattern && wydarzenie.RecurrenceInfo != "<SztucznyCykl>")
            {
                // The stored XML is parsed back into the scheduler's recurrence object, and its
                // fields are copied below.
                IRecurrenceInfo ri = RecurrenceInfoXmlPersistenceHelper.ObjectFromXml(wydarzenie.RecurrenceInfo);
                // Range, Type, WeekDays and WeekOfMonth are cast straight from the scheduler enums
                // to the program's own enums, so the two sets must keep the same numeric values.
                // OwnerId is read as the nullable event kind.
                return new Cyklicznosc()
                {
                    IdWydarzenie = wydarzenie.IdWydarzenie,
                    Tytul = wydarzenie.Subject,
                    AllDay = ri.AllDay,
                    DayNumber = ri.DayNumber,
                    End = ri.End,
                    Month = ri.Month,
                    OccurrenceCount = ri.OccurrenceCount,
                    Periodicity = ri.Periodicity,
                    Range = (CyklicznoscZasieg)ri.Range,
                    Start = ri.Start,
                    Type = (CyklicznoscTyp)ri.Type,
                    WeekDays = (DniTygodnia)ri.WeekDays,
                    WeekOfMonth = (TydzienMiesiaca)ri.WeekOfMonth,
                    RodzajWydarzenia = (RodzajWydarzenia?)wydarzenie.OwnerId,
                    IdOsoba = wydarzenie.IdOsoba,
                    OsobaNazwaWyswietlana = wydarzenie.OsobaNazwaWyswietlana
                };
            }
            return null;
        }
        #endregion
    }
}

/*
 * Turns standing orders, people's birthdays, name days and extra reminders, and vehicle
 * inspections and services into scheduler appointments for the calendar tab. Each builder creates
 * a vWydarzenie through vWydarzenie.Inicjuj and adds it to the shared WydarzeniaSchedulera store,
 * usually to the Wydarzenia list too, and records recurrence summaries in Cyklicznosc. When
 * chkEditMojeWydarzenia is checked, only items whose IdOsoba matches the logged-in user are shown.
 * Recurring orders get a DevExpress RecurrenceInfo serialized to XML, except billing-period-day
 * orders, which are expanded here into one-off occurrences.
 */
using DevExpress.XtraScheduler;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.Wyliczenia.Scheduler;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Terminarz {
    public partial class ZakladkaTerminarz : BazowaKontrolkaNaZakladke, IZakladka {
        #region Zlecenia stałe
        /// <summary>Zlecenia stałe na wydarzenia</summary>
        /// <param name="kolekcjaZlecenStalych">Kolekcja zleceń stałych</param>
        private void _ZleceniaStale_NaWydarzenia(IEnumerable<BazoweZlecenieStale> kolekcjaZlecenStalych) {
            // A null or empty collection adds nothing. Any() enumerates the source once before the
            // loop enumerates it again.
            if (kolekcjaZlecenStalych != null && kolekcjaZlecenStalych.Any()) {
                // Inactive orders are skipped entirely, so they leave no event, occurrence or
                // recurrence summary.
                foreach (var zlecenie in kolekcjaZlecenStalych.Where(z => z.Aktywne)) {
                    // Unchecked shows everyone's orders; checked keeps only orders whose IdOsoba
                    // is the logged-in user's.
                    if (!chkEditMojeWydarzenia.Checked || zlecenie.IdOsoba == ZalogowanyUzytkownik.IdOsoba) {
                        // The billing-period day and the every-N-days frequencies cannot be expressed as a plain
                        // calendar recurrence. Every other frequency is mapped to a DevExpress
                        // RecurrenceInfo.
                        if (zlecenie.Czestotliwosc != Czestotliwosc.OkreslonyDzienOkresuRozliczeniowego && zlecenie.Czestotliwosc != Czestotliwosc.CoOkreslonaLiczbeDni) {
                            // Non-cyclic orders keep whatever single start and end Inicjuj gives
                            // them; only cyclic ones receive recurrence XML below.
                            var wydarzenie = vWydarzenie.Inicjuj(WydarzeniaSchedulera, zlecenie);
                            if (zlecenie.ZlecenieWykonywaneCyklicznie) {
                                wydarzenie.RecurrenceInfo = _UzupelnijDaneOCyklicznosci(zlecenie, wydarzenie);
                            }

                            // The event goes both to the Wydarzenia list and to the scheduler
                            // store. PokazCyklicznosc may return null, and then no summary row is
                            // recorded.
                            Wydarzenia.Add(wydarzenie);
                            WydarzeniaSchedulera.Add(wydarzenie);
                            var cyklicznosc = PokazCyklicznosc(wydarzenie);
                            if (cyklicznosc != null)
                                Cyklicznosc.Add(cyklicznosc);
                        } else {
                            // Both need the period day (for every-N-days it is the number of days).
                            // Without one, the order adds nothing to the calendar.
                            if (zlecenie.DzienOkresuRozliczeniowego != null) {
                                // Occurrences are generated one by one as plain appointments,
                                // because the period boundaries come from ManagerOkresow rather
                                // than the calendar.
                                if (zlecenie.Czestotliwosc == Czestotliwosc.OkreslonyDzienOkresuRozliczeniowego) {
                                    // With no end date the expansion stops two years after the
                                    // start, which bounds the loop for open-ended orders.
                                    var dataMaks = zlecenie.DataZakonczenia ?? zlecenie.DataRozpoczecia.AddYears(2);
                                    var dataStala = zlecenie.DataRozpoczecia;
                                    var iloscWystapien = 0;

                                    // Only the date parts are compared, so a time of day on either
                                    // side cannot drop the last occurrence.
                                    while (dataStala.Date <= dataMaks.Date) {
                                        // The counter grows on every pass, including passes for
                                        // past dates that are not shown. The repetition limit
                                        // therefore counts occurrences from the order's start, not
                                        // from today.
                                        iloscWystapien++;
                                        var okres = ManagerOkresow.OkresPasujacyDoDaty(dataStala);

                                        // Item1 is used as the first day of the period holding
                                        // dataStala. Item2 is used as the base for the jump into
                                        // the following period.
                                        var przedzial = okres.PrzedzialOkresuDlaDaty(dataStala);
                                        // Day N of the period is Item1 plus N−1 days. For example,
                                        // a period starting on the 25th with N = 3 gives the 27th.
                                        var praprzedniEndta = przedzial.Item1.AddDays(zlecenie.DzienOkresuRozliczeniowego.Value - 1);
                                        // If day N of the current period is still before the order
                                        // starts, the occurrence moves N days past Item2 instead.
                                        if (praprzedniEndta < zlecenie.DataRozpoczecia) {
                                            dataStala = przedzial.Item2.AddDays(zlecenie.DzienOkresuRozliczeniowego.Value);
                                        } else {
                                            dataStala = praprzedniEndta;
                                        }

                                        //Wydarzenia dodajemy tylko od dzisiaj
                                        if (dataStala.Date >= DateTime.Now.Date) {
                                            //Powtórzeń
                                            if (zlecenie.LiczbaPowtorzenZleceniaStalego != null) {
                                                // With a limit of 3, the fourth counted pass breaks
                                                // out, so at most three occurrences are counted. The
                                                // check runs only for dates from today, so past
                                                // occurrences never trigger the break.
                                                if (iloscWystapien > zlecenie.LiczbaPowtorzenZleceniaStalego)
                                                    //Wychodzimy z przygotowania testów
                                                    break;
                                            }

                                            //Dodajemy Test
                                            var test = vWydarzenie.Inicjuj(WydarzeniaSchedulera, zlecenie);
                                            // Start and end are the same instant, so each
                                            // generated occurrence has zero length. Typ is set to
                                            // 0.
                                            test.StartTime = dataStala;
                                            test.EndTime = dataStala;
                                            test.Typ = 0;
                                            // Generated occurrences go only into the scheduler
                                            // store, not into Wydarzenia. Wydarzenia receives the
                                            // single marker event built after the loop.
                                            WydarzeniaSchedulera.Add(test);
                                        }

                                        //Omijamy przedział
                                        dataStala = okres.PrzedzialCzasowy(dataStala);
                                    }

                                    //Danie Sztucznej cykliczności
                                    var dummy = vWydarzenie.Inicjuj(WydarzeniaSchedulera, zlecenie);
                                    // The marker string is not DevExpress recurrence XML. The
                                    // event is added to Wydarzenia only and never to the scheduler
                                    // store.
                                    dummy.RecurrenceInfo = "<SztucznyCykl>";
                                    Wydarzenia.Add(dummy);
                                    // The type is fully qualified because the Cyklicznosc
                                    // collection on this control hides the entity type of the same
                                    // name. The summary is built from the order itself, not from
                                    // PokazCyklicznosc.
                                    Cyklicznosc.Add(DralaVel.FinanseDomowe2.DAL.Encje.Cyklicznosc.Inicjuj(zlecenie));


                                } else if (zlecenie.Czestotliwosc == Czestotliwosc.CoOkreslonaLiczbeDni) {
                                    // Every-N-days orders can use an ordinary daily recurrence
                                    // with a periodicity of N, so they follow the same path as the
                                    // common frequencies.
                                    var wydarzenie = vWydarzenie.Inicjuj(WydarzeniaSchedulera, zlecenie);
                                    if (zlecenie.ZlecenieWykonywaneCyklicznie) {
                                        wydarzenie.RecurrenceInfo = _UzupelnijDaneOCyklicznosci(zlecenie, wydarzenie);
                                    }

                                    Wydarzenia.Add(wydarzenie);
                                    WydarzeniaSchedulera.Add(wydarzenie);
                                    var cyklicznosc = PokazCyklicznosc(wydarzenie);
                                    if (cyklicznosc != null)
                                        Cyklicznosc.Add(cyklicznosc);
                                }

                            }

                        }

                    }
                }
            }
        }

        /// <summary>Ustawia właściwości cykliczności wydarzenia</summary>
        /// <param name="zlecenie">Zlecenie wykonywane cyklicznie</param>
        /// <param name="wydarzenie">Dane wydarzenia</param>
        /// <returns>Cykliczność wydarzenia</returns>
        private string _UzupelnijDaneOCyklicznosci(BazoweZlecenieStale zlecenie, vWydarzenie wydarzenie) {
            // Non-cyclic orders and billing-period-day orders get null, which leaves the event
            // without recurrence.
            if (zlecenie.ZlecenieWykonywaneCyklicznie && zlecenie.Czestotliwosc != Czestotliwosc.OkreslonyDzienOkresuRozliczeniowego) {
                // DayNumber is the start date's day of month, and the monthly and yearly cases
                // rely on it. For example, a start on the 15th repeats on the 15th. WeekDays
                // starts as EveryDay and is narrowed only by the weekday-based cases.
                var recurrence = new RecurrenceInfo() {
                    AllDay = false,
                    Start = zlecenie.DataRozpoczecia,
                    WeekDays = WeekDays.EveryDay,
                    WeekOfMonth = WeekOfMonth.None,
                    DayNumber = zlecenie.DataRozpoczecia.Day
                };

                switch (zlecenie.Czestotliwosc) {
                    // Every day, including weekends.
                    case Czestotliwosc.CoDziennie:
                        recurrence.Type = RecurrenceType.Daily;
                        recurrence.Periodicity = 1;
                        break;
                    // WorkDays limits the daily series to Monday through Friday.
                    case Czestotliwosc.CoDziennieZWyjatkiemSobotNiedziel:
                        recurrence.WeekDays = WeekDays.WorkDays;
                        recurrence.Type = RecurrenceType.Daily;
                        recurrence.Periodicity = 1;
                        break;
                    // Adds the Saturday flag to the working days, so only Sunday is left out.
                    case Czestotliwosc.CoDziennieZWyjatkiemNiedziel:
                        recurrence.WeekDays = WeekDays.WorkDays | WeekDays.Saturday;
                        recurrence.Type = RecurrenceType.Daily;
                        recurrence.Periodicity = 1;
                        break;
                    case Czestotliwosc.CoTydzien:
                        recurrence.Type = RecurrenceType.Weekly;
                        recurrence.Periodicity = 1;
                        // A weekly series repeats only on the weekday of the start date.
                        recurrence.WeekDays = (WeekDays)(1 << (int)recurrence.Start.DayOfWeek);
                        break;
                    case Czestotliwosc.CoDwaTygodnie:
                        recurrence.Type = RecurrenceType.Weekly;
                        // Same single-weekday mask as the weekly case, but every second week.
                        recurrence.Periodicity = 2;
                        recurrence.WeekDays = (WeekDays)(1 << (int)recurrence.Start.DayOfWeek);
                        break;
                    case Czestotliwosc.CoMiesiac:
                        // The series repeats monthly on DayNumber, the start date's day.
                        recurrence.Type = RecurrenceType.Monthly;
                        recurrence.Periodicity = 1;
                        break;
                    case Czestotliwosc.CoDwaMiesiace:
                        recurrence.Type = RecurrenceType.Monthly;
                        recurrence.Periodicity = 2;
                        break;
                    case Czestotliwosc.CoKwartal:
                        recurrence.Type = RecurrenceType.Monthly;
                        // A quarter is expressed as every three months on the start day.
                        recurrence.Periodicity = 3;
                        break;
                    case Czestotliwosc.CoPolRoku:
                        recurrence.Type = RecurrenceType.Monthly;
                        // Half a year is expressed as every six months on the start day.
                        recurrence.Periodicity = 6;
                        break;
                    case Czestotliwosc.CoRok:
                        recurrence.Type = RecurrenceType.Yearly;
                        recurrence.Periodicity = 1;
                        // A yearly series needs both the month and DayNumber, taken from the start
                        // date, to land on the same date each year.
                        recurrence.Month = recurrence.Start.Month;
                        break;
                    case Czestotliwosc.CoOkreslonaLiczbeDni:
                        recurrence.Type = RecurrenceType.Daily;
                        // N comes from DzienOkresuRozliczeniowego. The caller only reaches this
                        // case when it is set, and null would fall back to every day.
                        recurrence.Periodicity = zlecenie.DzienOkresuRozliczeniowego ?? 1;
                        break;
                    default:
                        // Any frequency without a mapping throws instead of producing an empty
                        // series.
                        throw new NotSupportedException($"Nieobsługiwana częstotliwość {zlecenie.Czestotliwosc}");
                }

                // There is no default case, so an unlisted end kind leaves the Range at the value
                // RecurrenceInfo starts with.
                switch (zlecenie.KoniecZleceniaStalego) {
                    case KoniecZleceniaStalego.Nieskonczonosc:
                        recurrence.Range = RecurrenceRange.NoEndDate;
                        break;
                    case KoniecZleceniaStalego.DataKoncowa:
                        recurrence.Range = RecurrenceRange.EndByDate;
                        // A missing end date, or one before the start, clamps the end to the start
                        // date, so the series ends on its first day.
                        if (zlecenie.DataZakonczenia != null && zlecenie.DataZakonczenia >= zlecenie.DataRozpoczecia) {
                            recurrence.End = zlecenie.DataZakonczenia.Value;
                        } else {
                            recurrence.End = zlecenie.DataRozpoczecia;
                        }

                        wydarzenie.EndTime = DateTime.MinValue;
                        break;
                    case KoniecZleceniaStalego.IloscPowtorzen:
                        recurrence.Range = RecurrenceRange.OccurrenceCount;
                        // A null count leaves OccurrenceCount at its initial value even though the
                        // range is count-based.
                        if (zlecenie.LiczbaPowtorzenZleceniaStalego != null)
                            recurrence.OccurrenceCount = zlecenie.LiczbaPowtorzenZleceniaStalego.Value;
                        break;
                }

                // The XML string is what vWydarzenie.RecurrenceInfo stores and what the scheduler
                // deserializes.
                return recurrence.ToXml();


            }

            return null;


        }

        #endregion

        #region Osoby

        /// <summary>Dodaje na terminarz kartoteki dotyczące osoby</summary>
        /// <param name="kolekcjaOsob">Kolekcja osób</param>
        private void _Osoby_NaWydarzenia(IEnumerable<Osoba> kolekcjaOsob) {
            // A null or empty collection adds nothing. Each person can produce up to six events:
            // birthday, name day and four reminders.
            if (kolekcjaOsob != null && kolekcjaOsob.Any()) {
                foreach (var os in kolekcjaOsob) {
                    if (!chkEditMojeWydarzenia.Checked || os.IdOsoba == ZalogowanyUzytkownik.IdOsoba) {
                        #region Urodziny

                        // An event needs both the reminder flag and a date. With either missing,
                        // nothing is added for that kind.
                        if (os.PrzypominajOUrodzinach) {
                            if (os.DataUrodzin.HasValue) {
                                // The subject is the translated label followed by the person's
                                // display name. The group id is always the logged-in user's, not
                                // the person's.
                                var obiekt = vWydarzenie.Inicjuj(WydarzeniaSchedulera, os, RodzajWydarzenia.UrodzinyOsoby,
                                    $"{t("Urodziny obchodzi")} {os.NazwaWyswietlana}", ZalogowanyUzytkownik.IdGrupaOsob);
                                // Recurrence comes from the three-argument overload, which takes
                                // the event kind instead of a standing order.
                                obiekt.RecurrenceInfo = _UzupelnijDaneOCyklicznosci(os, obiekt, RodzajWydarzenia.UrodzinyOsoby);
                                Wydarzenia.Add(obiekt);
                                WydarzeniaSchedulera.Add(obiekt);
                                var cyklicznosc = PokazCyklicznosc(obiekt);
                                if (cyklicznosc != null)
                                    Cyklicznosc.Add(cyklicznosc);
                            }
                        }

                        #endregion

                        #region Imieniny

                        // Name days follow the same rules as birthdays: the flag and a date are
                        // both required.
                        if (os.PrzypominajOImieninach) {
                            if (os.DataImienin.HasValue) {
                                var obiekt = vWydarzenie.Inicjuj(WydarzeniaSchedulera, os, RodzajWydarzenia.ImieninyOsoby,
                                    $"{t("Imieniny obchodzi")} {os.NazwaWyswietlana}", ZalogowanyUzytkownik.IdGrupaOsob);
                                obiekt.RecurrenceInfo = _UzupelnijDaneOCyklicznosci(os, obiekt, RodzajWydarzenia.ImieninyOsoby);
                                Wydarzenia.Add(obiekt);
                                WydarzeniaSchedulera.Add(obiekt);
                                var cyklicznosc = PokazCyklicznosc(obiekt);
                                if (cyklicznosc != null)
                                    Cyklicznosc.Add(cyklicznosc);
                            }
                        }

                        #endregion

                        #region Przypomnienia

                        // For the extra reminders, an empty or null text falls back to the
                        // person's display name as the subject.
                        if (os.PokazujDodatkowePrzypomnienie1) {
                            if (os.Przypomnienie1Data.HasValue) {
                                var obiekt = vWydarzenie.Inicjuj(WydarzeniaSchedulera, os, RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby1,
                                    string.IsNullOrEmpty(os.Przypomnienie1Tresc) ? os.NazwaWyswietlana : os.Przypomnienie1Tresc,
                                    ZalogowanyUzytkownik.IdGrupaOsob);
                                obiekt.RecurrenceInfo = _UzupelnijDaneOCyklicznosci(os, obiekt, RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby1);
                                Wydarzenia.Add(obiekt);
                                WydarzeniaSchedulera.Add(obiekt);
                                var cyklicznosc = PokazCyklicznosc(obiekt);
                                if (cyklicznosc != null)
                                    Cyklicznosc.Add(cyklicznosc);
                            }
                        }

                        // Second reminder, built like the first from its own flag, date and text.
                        if (os.PokazujDodatkowePrzypomnienie2) {
                            if (os.Przypomnienie2Data.HasValue) {
                                var obiekt = vWydarzenie.Inicjuj(WydarzeniaSchedulera, os, RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby2,
                                    string.IsNullOrEmpty(os.Przypomnienie2Tresc) ? os.NazwaWyswietlana : os.Przypomnienie2Tresc,
                                    ZalogowanyUzytkownik.IdGrupaOsob);
                                obiekt.RecurrenceInfo = _UzupelnijDaneOCyklicznosci(os, obiekt, RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby2);
                                Wydarzenia.Add(obiekt);
                                WydarzeniaSchedulera.Add(obiekt);
                                var cyklicznosc = PokazCyklicznosc(obiekt);
                                if (cyklicznosc != null)
                                    Cyklicznosc.Add(cyklicznosc);
                            }
                        }

                        // Third reminder, same pattern.
                        if (os.PokazujDodatkowePrzypomnienie3) {
                            if (os.Przypomnienie3Data.HasValue) {
                                var obiekt = vWydarzenie.Inicjuj(WydarzeniaSchedulera, os, RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby3,
                                    string.IsNullOrEmpty(os.Przypomnienie3Tresc) ? os.NazwaWyswietlana : os.Przypomnienie3Tresc,
                                    ZalogowanyUzytkownik.IdGrupaOsob);
                                obiekt.RecurrenceInfo = _UzupelnijDaneOCyklicznosci(os, obiekt, RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby3);
                                Wydarzenia.Add(obiekt);
                                WydarzeniaSchedulera.Add(obiekt);
                                var cyklicznosc = PokazCyklicznosc(obiekt);
                                if (cyklicznosc != null)
                                    Cyklicznosc.Add(cyklicznosc);
                            }
                        }

                        // Fourth reminder, same pattern.
                        if (os.PokazujDodatkowePrzypomnienie4) {
                            if (os.Przypomnienie4Data.HasValue) {
                                var obiekt = vWydarzenie.Inicjuj(WydarzeniaSchedulera, os, RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby4,
                                    string.IsNullOrEmpty(os.Przypomnienie4Tresc) ? os.NazwaWyswietlana : os.Przypomnienie4Tresc,
                                    ZalogowanyUzytkownik.IdGrupaOsob);
                                obiekt.RecurrenceInfo = _UzupelnijDaneOCyklicznosci(os, obiekt, RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby4);
                                Wydarzenia.Add(obiekt);
                                WydarzeniaSchedulera.Add(obiekt);
                                var cyklicznosc = PokazCyklicznosc(obiekt);
                                if (cyklicznosc != null)
                                    Cyklicznosc.Add(cyklicznosc);
                            }
                        }

                        #endregion
                    }
                }
            }
        }

        #endregion

        #region Pojazdy

        #region Przeglądy

        /// <summary>Dodaje na terminarz przeglądy pojazdów</summary>
        /// <param name="kolekcjaPrzegladowPojazdow">Kolekcja przeglądów pojazdów</param>
        private void _PrzegladyPojazdow_NaWydarzenia(IEnumerable<vPojazdPrzeglad> kolekcjaPrzegladowPojazdow) {
            // Only inspections flagged to notify at their end count. They are grouped by vehicle,
            // so at most one event is created per vehicle.
            if (kolekcjaPrzegladowPojazdow != null) {
                if (kolekcjaPrzegladowPojazdow.Any(a => a.InformujGdyKoniec)) {
                    foreach (var gr in kolekcjaPrzegladowPojazdow.Where(w => w.InformujGdyKoniec).GroupBy(g => g.IdPojazd).ToList()) {
                        // PojazdyHelper.OstatniPrzeglad picks one inspection from the vehicle's
                        // group. When it returns null, the vehicle gets no event.
                        var przeglad = PojazdyHelper.OstatniPrzeglad(gr);
                        if (przeglad != null) {
                            // The owner filter checks the chosen inspection's IdOsoba, not the
                            // rest of its group.
                            if (!chkEditMojeWydarzenia.Checked || przeglad.IdOsoba == ZalogowanyUzytkownik.IdOsoba) {
                                var obiekt = vWydarzenie.Inicjuj(WydarzeniaSchedulera, przeglad);
                                // The description puts the vehicle name on the first line and the
                                // translated event kind on the second. The subject gets the same
                                // label appended in lower case.
                                obiekt.Description = $"{przeglad.NazwaPojazdu}\n{t(RodzajWydarzenia.KoniecPrzegladuPojazdu.GetEnumDescription())}";
                                obiekt.Subject = $"{obiekt.Subject} - {t(RodzajWydarzenia.KoniecPrzegladuPojazdu.GetEnumDescription()).ToLower()}";
                                // Inspections get no recurrence XML and no Cyklicznosc summary,
                                // only a plain appointment.
                                Wydarzenia.Add(obiekt);
                                WydarzeniaSchedulera.Add(obiekt);
                            }
                        }

                    }

                }
            }
        }

        #endregion

        #region Serwisy

        /// <summary>Dodaje na terminarz serwisy pojazdów</summary>
        /// <param name="kolekcjaSerwisowPojazdow">Serwisy pojazdów</param>
        private void _SerwisyPojazdow_NaWydarzenia(IEnumerable<vPojazdSerwis> kolekcjaSerwisowPojazdow) {
            if (kolekcjaSerwisowPojazdow != null) {
                // A service needs both the reminder flag and a reminder date. Unlike inspections,
                // every matching service is shown, not one per vehicle.
                if (kolekcjaSerwisowPojazdow.Any(a => a.PrzypomnijOSerwisie && a.DataPrzypomnienia.HasValue)) {
                    foreach (var serwis in kolekcjaSerwisowPojazdow.Where(w => w.PrzypomnijOSerwisie && w.DataPrzypomnienia.HasValue)) {
                        if (!chkEditMojeWydarzenia.Checked || serwis.IdOsoba == ZalogowanyUzytkownik.IdOsoba) {
                            // As with inspections, the event is one-off and is not recorded in
                            // Cyklicznosc.
                            var obiekt = vWydarzenie.Inicjuj(WydarzeniaSchedulera, serwis);
                            obiekt.Description = $"{serwis.NazwaPojazdu}\n{t(RodzajWydarzenia.SerwisPojazdu.GetEnumDescription())}";
                            obiekt.Subject = $"{obiekt.Subject} - {t(RodzajWydarzenia.SerwisPojazdu.GetEnumDescription()).ToLower()}";
                            Wydarzenia.Add(obiekt);
                            WydarzeniaSchedulera.Add(obiekt);
                        }
                    }

                }
            }
        }

        #endregion
        #endregion
    }
}

/*
 * vWydarzenie extends Wydarzenie with a person's display name and person-group id, and turns
 * several kinds of domain records into calendar events. Each static Inicjuj overload creates an
 * event through the constructor that takes a ListaWydarzen, then copies a date into both StartTime
 * and EndTime, builds Subject, picks its own OwnerId value and stores the source record's id in
 * IdWydarzenie. The copy constructor instead rebuilds an event from an existing Wydarzenie plus a
 * Uzytkownik. Both added properties notify listeners only on a real change.
 */
using System;
using DralaVel.FinanseDomowe2.Klasy;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.Wyliczenia.Scheduler;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vWydarzenie : Wydarzenie
    {
        #region Pola

        private string _OsobaNazwaWyswietlana;
        private int _IdGrupaOsob;
        #endregion
        #region Properties

        /// <summary>
        /// The setter compares before assigning, so assigning the current value does nothing and
        /// onPropertyChanged is not raised; IdGrupaOsob below follows the same rule.
        /// </summary>
        public string OsobaNazwaWyswietlana
        {
            get => _OsobaNazwaWyswietlana;
            set { if (_OsobaNazwaWyswietlana != value) { _OsobaNazwaWyswietlana = value; onPropertyChanged(nameof(OsobaNazwaWyswietlana)); } }
        }

        public int IdGrupaOsob
        {
            get => _IdGrupaOsob;
            set { if (_IdGrupaOsob != value) { _IdGrupaOsob = value; onPropertyChanged(nameof(IdGrupaOsob)); } }
        }
        #endregion
        #region Konstruktory

        /// <summary>
        /// Does not tie the event to any ListaWydarzen, unlike the constructor that takes one.
        /// </summary>
        public vWydarzenie() : base() { }

        /// <summary>
        /// Uses the implicit parameterless base constructor, so the copy is not bound to any
        /// ListaWydarzen; a null wydarzenie fails on the first assignment, and a null uzytkownik
        /// fails only after the Wydarzenie fields are already set.
        /// </summary>
        public vWydarzenie(Wydarzenie wydarzenie, Uzytkownik uzytkownik)
        {
            this.StartTime = wydarzenie.StartTime;
            this.EndTime = wydarzenie.EndTime;
            this.Subject = wydarzenie.Subject;
            this.Status = wydarzenie.Status;
            this.Description = wydarzenie.Description;
            this.Label = wydarzenie.Label;
            this.Location = wydarzenie.Location;
            this.AllDay = wydarzenie.AllDay;
            this.Typ = wydarzenie.Typ;
            this.RecurrenceInfo = wydarzenie.RecurrenceInfo;
            this.ReminderInfo = wydarzenie.ReminderInfo;
            this.OwnerId = wydarzenie.OwnerId;
            this.OwnerIds = wydarzenie.OwnerIds;
            this.IdWydarzenie = wydarzenie.IdWydarzenie;
            this.IdOsoba = wydarzenie.IdOsoba;
            this.OdczytaneZBazy = wydarzenie.OdczytaneZBazy;
            // The person fields come from the Uzytkownik argument, not from the copied event.
            this.OsobaNazwaWyswietlana = uzytkownik.NazwaWyswietlana;
            this.IdGrupaOsob = uzytkownik.IdGrupaOsob;
            this.GUID = wydarzenie.GUID;
            this.DataModyfikacji = wydarzenie.DataModyfikacji;
        }

        /// <summary>
        /// Every Inicjuj overload goes through this constructor, so each created event is
        /// associated with the given collection.
        /// </summary>
        public vWydarzenie(ListaWydarzen events) : base(events) { }
        #endregion

        #region Metody

        /// <summary>
        /// Builds a single-moment event on the planned execution date: StartTime equals EndTime and
        /// Typ is 0.
        /// </summary>
        public static vWydarzenie Inicjuj(ListaWydarzen kolekcjaWydarzen, BazowavPlanowanaPlatnosc planowanaPlatnosc)
        {
            var wydarzenie = new vWydarzenie(kolekcjaWydarzen);
            wydarzenie.StartTime = planowanaPlatnosc.PlanowanaDataWykonania;
            wydarzenie.EndTime = planowanaPlatnosc.PlanowanaDataWykonania;
            // Subject is the name and displayed amount joined by a slash, e.g. name "Czynsz" and
            // amount "1200,00" give "Czynsz/1200,00".
            wydarzenie.Subject = $"{planowanaPlatnosc.Nazwa}/{planowanaPlatnosc.KwotaWyswietlana}";
            wydarzenie.Description = planowanaPlatnosc.Komentarz;
            wydarzenie.AllDay = false;
            wydarzenie.Typ = 0;
            // OwnerId is 0 only for a vPlanowanyWydatek; every other subtype of
            // BazowavPlanowanaPlatnosc gets 1.
            wydarzenie.OwnerId = planowanaPlatnosc as vPlanowanyWydatek == null ? 1 : 0;
            wydarzenie.IdWydarzenie = planowanaPlatnosc.IdPlanowanaPlatnosc;
            wydarzenie.IdOsoba = planowanaPlatnosc.IdOsoba;
            wydarzenie.OsobaNazwaWyswietlana = planowanaPlatnosc.OsobaNazwaWyswietlana;
            wydarzenie.IdGrupaOsob = planowanaPlatnosc.IdGrupaOsob;
            return wydarzenie;
        }

        /// <summary>
        /// Builds an event for a standing order, the only overload that may leave EndTime unset and
        /// that can mark the event as recurring.
        /// </summary>
        public static vWydarzenie Inicjuj(ListaWydarzen kolekcjaWydarzen, BazoweZlecenieStale zlecenie)
        {
            var wydarzenie = new vWydarzenie(kolekcjaWydarzen);
            wydarzenie.StartTime = zlecenie.DataRozpoczecia;
            // With no end date, EndTime keeps whatever value the base constructor gave it.
            if (zlecenie.DataZakonczenia.HasValue)
                wydarzenie.EndTime = zlecenie.DataZakonczenia.Value;
            // The amount is taken from the first of the three subtypes the order matches; if it
            // matches none, the interpolated null leaves nothing after the slash, e.g.
            // "Abonament/".
            wydarzenie.Subject = $"{zlecenie.Nazwa}/{((zlecenie as vZlecenieStaleWydatek)?.KwotaWyswietlana ?? (zlecenie as vZlecenieStalePrzychod)?.KwotaWyswietlana ?? (zlecenie as vZlecenieStalePrzelewu)?.KwotaWyswietlana)}";
            wydarzenie.Description = zlecenie.Komentarz;
            wydarzenie.AllDay = false;
            // Only this overload fills Location, holding the order id as text.
            wydarzenie.Location = zlecenie.IdZlecenieStale.ToString();
            // vZlecenieStaleWydatek gives 2, vZlecenieStalePrzychod gives 3, and any other type,
            // vZlecenieStalePrzelewu included, gives 4.
            wydarzenie.OwnerId = zlecenie as vZlecenieStaleWydatek != null ? 2 : zlecenie as vZlecenieStalePrzychod != null ? 3 : 4;
            wydarzenie.IdWydarzenie = zlecenie.IdZlecenieStale;
            // Typ is 1 for orders executed cyclically and 0 otherwise.
            if (zlecenie.ZlecenieWykonywaneCyklicznie)
                wydarzenie.Typ = 1;
            else
                wydarzenie.Typ = 0;
            wydarzenie.IdOsoba = zlecenie.IdOsoba;
            // Group id and display name come from methods on the order rather than from
            // properties, unlike the other overloads.
            wydarzenie.IdGrupaOsob = zlecenie.GetIdGrupaOsob();
            wydarzenie.OsobaNazwaWyswietlana = zlecenie.GetOsobaNazwaWyswietlana();
            return wydarzenie;
        }

        /// <summary>
        /// DataOddania is read with .Value, so a receivable without a return date throws
        /// InvalidOperationException; callers must pass only those that have one.
        /// </summary>
        public static vWydarzenie Inicjuj(ListaWydarzen kolekcjaWydarzen, vWierzytelnosc wierzytelnosc)
        {
            var wydarzenie = new vWydarzenie(kolekcjaWydarzen);
            wydarzenie.StartTime = wierzytelnosc.DataOddania.Value;
            wydarzenie.EndTime = wierzytelnosc.DataOddania.Value;
            wydarzenie.Subject = $"{wierzytelnosc.KomuPozyczono}/{wierzytelnosc.KwotaPozyczonaWyswietlana}";
            wydarzenie.Description = wierzytelnosc.Komentarz;
            wydarzenie.AllDay = false;
            wydarzenie.Typ = 0;
            wydarzenie.OwnerId = 6;
            wydarzenie.IdWydarzenie = wierzytelnosc.IdWierzytelnosc;
            // The person on the event is the one who lent the money, and Subject names the
            // borrower.
            wydarzenie.IdOsoba = wierzytelnosc.IdOsobaPozyczajaca;
            wydarzenie.OsobaNazwaWyswietlana = wierzytelnosc.OsobaPozyczajacaNazwaWyswietlana;
            wydarzenie.IdGrupaOsob = wierzytelnosc.IdGrupaOsob;
            return wydarzenie;
        }

        /// <summary>
        /// Places a deposit on its estimated end date as a single-moment event with OwnerId 5.
        /// </summary>
        public static vWydarzenie Inicjuj(ListaWydarzen kolekcjaWydarzen, vLokata lokata)
        {
            var wydarzenie = new vWydarzenie(kolekcjaWydarzen);
            wydarzenie.StartTime = lokata.SzacowanaDataZakonczenia;
            wydarzenie.EndTime = lokata.SzacowanaDataZakonczenia;
            wydarzenie.Subject = $"{lokata.Nazwa}/{lokata.KwotaWyswietlana}";
            wydarzenie.Description = lokata.Komentarz;
            wydarzenie.AllDay = false;
            wydarzenie.Typ = 0;
            wydarzenie.OwnerId = 5;
            wydarzenie.IdWydarzenie = lokata.IdLokata;
            wydarzenie.IdOsoba = lokata.IdOsoba;
            wydarzenie.OsobaNazwaWyswietlana = lokata.OsobaNazwaWyswietlana;
            wydarzenie.IdGrupaOsob = lokata.IdGrupaOsob;
            return wydarzenie;
        }

        /// <summary>
        /// OwnerId is the numeric value of rodzajWydarzenia, and IdWydarzenie is the person's id,
        /// so events of different kinds for one person share IdWydarzenie and differ only by
        /// OwnerId. Typ is always 1 here.
        /// </summary>
        public static vWydarzenie Inicjuj(ListaWydarzen kolekcjaWydarzen, Osoba osoba, RodzajWydarzenia rodzajWydarzenia, string etykieta, int idgrupaOsob)
        {
            var wydarzenie = new vWydarzenie(kolekcjaWydarzen);
            wydarzenie.Subject = etykieta;
            wydarzenie.AllDay = false;
            wydarzenie.Typ = 1;
            wydarzenie.OwnerId = (int)rodzajWydarzenia;
            wydarzenie.IdWydarzenie = osoba.IdOsoba;
            wydarzenie.IdOsoba = osoba.IdOsoba;
            wydarzenie.OsobaNazwaWyswietlana = osoba.NazwaWyswietlana;
            wydarzenie.IdGrupaOsob = idgrupaOsob;
            // Each supported kind reads its own nullable date with .Value, so a person without
            // that date throws InvalidOperationException; e.g. ImieninyOsoby takes both times from
            // DataImienin.
            switch (rodzajWydarzenia)
            {
                case RodzajWydarzenia.UrodzinyOsoby:
                    {
                        wydarzenie.StartTime = osoba.DataUrodzin.Value;
                        wydarzenie.EndTime = osoba.DataUrodzin.Value;
                        break;
                    }

                case RodzajWydarzenia.ImieninyOsoby:
                    {
                        wydarzenie.StartTime = osoba.DataImienin.Value;
                        wydarzenie.EndTime = osoba.DataImienin.Value;
                        break;
                    }

                case RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby1:
                    {
                        wydarzenie.StartTime = osoba.Przypomnienie1Data.Value;
                        wydarzenie.EndTime = osoba.Przypomnienie1Data.Value;
                        break;
                    }

                case RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby2:
                    {
                        wydarzenie.StartTime = osoba.Przypomnienie2Data.Value;
                        wydarzenie.EndTime = osoba.Przypomnienie2Data.Value;
                        break;
                    }

                case RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby3:
                    {
                        wydarzenie.StartTime = osoba.Przypomnienie3Data.Value;
                        wydarzenie.EndTime = osoba.Przypomnienie3Data.Value;
                        break;
                    }

                case RodzajWydarzenia.DodatkowePrzypomnienieDlaOsoby4:
                    {
                        wydarzenie.StartTime = osoba.Przypomnienie4Data.Value;
                        wydarzenie.EndTime = osoba.Przypomnienie4Data.Value;
                        break;
                    }

                // Any other kind throws NotSupportedException after the common fields are already
                // set; the half-built event is never returned.
                default:
                    throw new NotSupportedException($"Rodzaj wydarzenia '{rodzajWydarzenia}' nie jest obsługiwany dla osoby.");
            }

            return wydarzenie;
        }

        /// <summary>
        /// Uses DataDo when present, otherwise falls back to DataDodania, so an inspection without
        /// a due date still gets a calendar date. Subject is the vehicle name only, with no amount,
        /// and Description is left unset.
        /// </summary>
        public static vWydarzenie Inicjuj(ListaWydarzen kolekcjaWydarzen, vPojazdPrzeglad pojazdPrzeglad)
        {
            var wydarzenie = new vWydarzenie(kolekcjaWydarzen);
            wydarzenie.StartTime = pojazdPrzeglad.DataDo ?? pojazdPrzeglad.DataDodania;
            wydarzenie.EndTime = pojazdPrzeglad.DataDo ?? pojazdPrzeglad.DataDodania;
            wydarzenie.Subject = pojazdPrzeglad.NazwaPojazdu;
            wydarzenie.AllDay = false;
            wydarzenie.Typ = 0;
            wydarzenie.OwnerId = 13;
            wydarzenie.IdWydarzenie = pojazdPrzeglad.IdPrzeglad;
            wydarzenie.IdOsoba = pojazdPrzeglad.IdOsoba;
            wydarzenie.OsobaNazwaWyswietlana = pojazdPrzeglad.OsobaNazwaWyswietlana;
            wydarzenie.IdGrupaOsob = pojazdPrzeglad.IdGrupaOsob;
            return wydarzenie;
        }

        /// <summary>
        /// Vehicle insurance uses the same DataDo-or-DataDodania fallback as the inspection, with
        /// OwnerId 14.
        /// </summary>
        public static vWydarzenie Inicjuj(ListaWydarzen kolekcjaWydarzen, vPojazdUbezpieczenie pojazdUbezpieczenie)
        {
            var wydarzenie = new vWydarzenie(kolekcjaWydarzen);
            wydarzenie.StartTime = pojazdUbezpieczenie.DataDo ?? pojazdUbezpieczenie.DataDodania;
            wydarzenie.EndTime = pojazdUbezpieczenie.DataDo ?? pojazdUbezpieczenie.DataDodania;
            wydarzenie.Subject = pojazdUbezpieczenie.NazwaPojazdu;
            wydarzenie.AllDay = false;
            wydarzenie.Typ = 0;
            wydarzenie.OwnerId = 14;
            wydarzenie.IdWydarzenie = pojazdUbezpieczenie.IdUbezpieczenie;
            wydarzenie.IdOsoba = pojazdUbezpieczenie.IdOsoba;
            wydarzenie.OsobaNazwaWyswietlana = pojazdUbezpieczenie.OsobaNazwaWyswietlana;
            wydarzenie.IdGrupaOsob = pojazdUbezpieczenie.IdGrupaOsob;
            return wydarzenie;
        }

        /// <summary>
        /// A service record uses its reminder date, falling back to DataDodania when it has none;
        /// OwnerId is 15.
        /// </summary>
        public static vWydarzenie Inicjuj(ListaWydarzen kolekcjaWydarzen, vPojazdSerwis pojazdSerwis)
        {
            var wydarzenie = new vWydarzenie(kolekcjaWydarzen);
            wydarzenie.StartTime = pojazdSerwis.DataPrzypomnienia ?? pojazdSerwis.DataDodania;
            wydarzenie.EndTime = pojazdSerwis.DataPrzypomnienia ?? pojazdSerwis.DataDodania;
            wydarzenie.Subject = pojazdSerwis.NazwaPojazdu;
            wydarzenie.AllDay = false;
            wydarzenie.Typ = 0;
            wydarzenie.OwnerId = 15;
            wydarzenie.IdWydarzenie = pojazdSerwis.IdSerwis;
            wydarzenie.IdOsoba = pojazdSerwis.IdOsoba;
            wydarzenie.OsobaNazwaWyswietlana = pojazdSerwis.OsobaNazwaWyswietlana;
            wydarzenie.IdGrupaOsob = pojazdSerwis.IdGrupaOsob;
            return wydarzenie;
        }

        /// <summary>
        /// Property insurance follows the vehicle insurance pattern, with the property name as
        /// Subject and OwnerId 16.
        /// </summary>
        public static vWydarzenie Inicjuj(ListaWydarzen kolekcjaWydarzen, vNieruchomoscUbezpieczenie nieruchomoscUbezpieczenie)
        {
            var wydarzenie = new vWydarzenie(kolekcjaWydarzen);
            wydarzenie.StartTime = nieruchomoscUbezpieczenie.DataDo ?? nieruchomoscUbezpieczenie.DataDodania;
            wydarzenie.EndTime = nieruchomoscUbezpieczenie.DataDo ?? nieruchomoscUbezpieczenie.DataDodania;
            wydarzenie.Subject = nieruchomoscUbezpieczenie.NazwaNieruchomosci;
            wydarzenie.AllDay = false;
            wydarzenie.Typ = 0;
            wydarzenie.OwnerId = 16;
            wydarzenie.IdWydarzenie = nieruchomoscUbezpieczenie.IdUbezpieczenie;
            wydarzenie.IdOsoba = nieruchomoscUbezpieczenie.IdOsoba;
            wydarzenie.OsobaNazwaWyswietlana = nieruchomoscUbezpieczenie.OsobaNazwaWyswietlana;
            wydarzenie.IdGrupaOsob = nieruchomoscUbezpieczenie.IdGrupaOsob;
            return wydarzenie;
        }

        /// <summary>
        /// A renovation uses its reminder date, falling back to DataDodania, with OwnerId 17.
        /// </summary>
        public static vWydarzenie Inicjuj(ListaWydarzen kolekcjaWydarzen, vNieruchomoscRemont nieruchomoscRemont)
        {
            var wydarzenie = new vWydarzenie(kolekcjaWydarzen);
            wydarzenie.StartTime = nieruchomoscRemont.DataPrzypomnienia ?? nieruchomoscRemont.DataDodania;
            wydarzenie.EndTime = nieruchomoscRemont.DataPrzypomnienia ?? nieruchomoscRemont.DataDodania;
            wydarzenie.Subject = nieruchomoscRemont.NazwaNieruchomosci;
            wydarzenie.AllDay = false;
            wydarzenie.Typ = 0;
            wydarzenie.OwnerId = 17;
            wydarzenie.IdWydarzenie = nieruchomoscRemont.IdRemont;
            wydarzenie.IdOsoba = nieruchomoscRemont.IdOsoba;
            wydarzenie.OsobaNazwaWyswietlana = nieruchomoscRemont.OsobaNazwaWyswietlana;
            wydarzenie.IdGrupaOsob = nieruchomoscRemont.IdGrupaOsob;
            return wydarzenie;
        }
        #endregion
    }
}

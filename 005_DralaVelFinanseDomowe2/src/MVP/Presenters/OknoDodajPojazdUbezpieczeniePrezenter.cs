/*
 * Drives the window for adding or editing a vehicle insurance policy, in the same way as the
 * service window. Each constructor checks and stores its inputs and then runs Inicjalizuj. That
 * method creates an OknaPojazdowModel and loads the group's persons, plus earlier comments,
 * insurers and coverage scopes as suggestions. It sets the new-entry defaults and then overwrites
 * them from either a source expense or an existing policy. PrzyciskOKAktywny decides whether OK
 * may be used, and Dispose releases the model that the presenter owns.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajPojazdUbezpieczeniePrezenter : BazowyPrezenter<IOknoDodajEdytujPojazdUbezpieczenieView>
    {
        /// <summary>
        /// Not readonly because Dispose nulls it after releasing it.
        /// </summary>
        private OknaPojazdowModel _model;
        private readonly BazaDanych _bazaDanych;
        private readonly Uzytkownik _zalogowanyUzytkownik;
        private readonly vPojazd _pojazd;
        private readonly vPojazdUbezpieczenie _ubezpieczenieDoEdycji;
        private readonly IList<vWydatek> _wydatki;
        /// <summary>
        /// Only one of _ubezpieczenieDoEdycji and _wydatekDoUbezpieczenia is assigned by each
        /// constructor, so at most one prefill branch in Inicjalizuj runs.
        /// </summary>
        private readonly vWydatek _wydatekDoUbezpieczenia;

        /// <summary>
        /// Edit variant: ubezpieczenieDoEdycji is not checked, and null means a new policy with
        /// defaults.
        /// </summary>
        public OknoDodajPojazdUbezpieczeniePrezenter(IOknoDodajEdytujPojazdUbezpieczenieView widok, BazaDanych bazaDanych,
            Uzytkownik zalogowanyUzytkownik, vPojazd pojazd, IList<vWydatek> wszystkieWydatki,
            vPojazdUbezpieczenie ubezpieczenieDoEdycji) : base(widok)
        {
            if (bazaDanych == null) throw new ArgumentNullException("BazaDanych");
            if (zalogowanyUzytkownik == null) throw new ArgumentNullException("Uzytkownik");
            if (pojazd == null) throw new ArgumentNullException("Pojazd");
            if (wszystkieWydatki == null) throw new ArgumentNullException("WszystkieWydatki");

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _pojazd = pojazd;
            _ubezpieczenieDoEdycji = ubezpieczenieDoEdycji;
            _wydatki = wszystkieWydatki;

            Inicjalizuj();
        }

        /// <summary>
        /// Variant that prefills from an expense; a null wydatekDoUbezpieczenia leaves only the
        /// defaults.
        /// </summary>
        public OknoDodajPojazdUbezpieczeniePrezenter(IOknoDodajEdytujPojazdUbezpieczenieView widok, BazaDanych bazaDanych,
            Uzytkownik zalogowanyUzytkownik, vPojazd pojazd, IList<vWydatek> wszystkieWydatki,
            vWydatek wydatekDoUbezpieczenia) : base(widok)
        {
            if (bazaDanych == null) throw new ArgumentNullException("BazaDanych");
            if (zalogowanyUzytkownik == null) throw new ArgumentNullException("Uzytkownik");
            if (pojazd == null) throw new ArgumentNullException("Pojazd");
            if (wszystkieWydatki == null) throw new ArgumentNullException("WszystkieWydatki");

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _pojazd = pojazd;
            _wydatekDoUbezpieczenia = wydatekDoUbezpieczenia;
            _wydatki = wszystkieWydatki;

            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            _model = new OknaPojazdowModel(_bazaDanych);

            // Assigned before the prefill branches because they search this list for
            // WybranyWydatek.
            Widok.DostepneWydatki = _wydatki.OrderByDescending(w => w.DataDodania).ToList();
            Widok.Pojazd = _pojazd;
            Widok.DataDodania = DateTime.Now.Date;
            Widok.WykluczZAnaliz = false;
            // On by default, which makes PrzyciskOKAktywny require DataDo until the user turns it
            // off.
            Widok.InformujGdyKoniec = true;

            var osoby = _model.PobierzOsobyWGrupie(_zalogowanyUzytkownik.IdGrupaOsob);
            // The logged-in user's own entry, or null if absent; the fallback after both branches
            // then picks the group's first person.
            Widok.Osoba = osoby?.FirstOrDefault(w => w.IdOsoba == _zalogowanyUzytkownik.IdOsoba);
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWUbezpieczeniach(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepniUbezpieczyciele = _model.PobierzUbezpieczycieli(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneZakresyUbezpieczen = _model.PobierzZakresyUbezpieczen(_zalogowanyUzytkownik.IdGrupaOsob);

            if (_wydatekDoUbezpieczenia != null)
            {
                // The expense's place name becomes the insurer and its Komentarz becomes the
                // policy comment.
                Widok.Komentarz = _wydatekDoUbezpieczenia.Komentarz;
                Widok.DataDodania = _wydatekDoUbezpieczenia.DataDodania;
                // The policy starts on the expense's day, with the time of day dropped.
                Widok.DataOd = _wydatekDoUbezpieczenia.DataDodania.Date;
                // One year inclusive: adding a year and subtracting a day ends on the day before
                // the same calendar day of the next year, and .Date strips the time from the
                // result.
                Widok.DataDo = _wydatekDoUbezpieczenia.DataDodania.AddYears(1).AddDays(-1).Date;
                Widok.Ubezpieczyciel = _wydatekDoUbezpieczenia.NazwaMiejscaWydatku;
                Widok.Osoba = osoby.FirstOrDefault(w => w.IdOsoba == _wydatekDoUbezpieczenia.IdOsoba);
                Widok.WybranyWydatek = Widok.DostepneWydatki?.FirstOrDefault(w => w.IdWydatek == _wydatekDoUbezpieczenia.IdWydatek);
            }
            // Replaces the defaults with every stored field, including the period dates and
            // InformujGdyKoniec.
            if (_ubezpieczenieDoEdycji != null)
            {
                Widok.DataOd = _ubezpieczenieDoEdycji.DataOd;
                Widok.DataDo = _ubezpieczenieDoEdycji.DataDo;
                Widok.UbezpieczeniePlanowane = _ubezpieczenieDoEdycji.UbezpieczeniePlanowane;
                Widok.NumerPolisy = _ubezpieczenieDoEdycji.NumerPolisy;
                Widok.Ubezpieczyciel = _ubezpieczenieDoEdycji.Ubezpieczyciel;
                Widok.ZakresUbezpieczenia = _ubezpieczenieDoEdycji.ZakresUbezpieczenia;
                Widok.Komentarz = _ubezpieczenieDoEdycji.Komentarz;
                Widok.Przebieg = _ubezpieczenieDoEdycji.Przebieg;
                Widok.InformujGdyKoniec = _ubezpieczenieDoEdycji.InformujGdyKoniec;
                Widok.DataDodania = _ubezpieczenieDoEdycji.DataDodania;
                Widok.WykluczZAnaliz = _ubezpieczenieDoEdycji.WykluczZAnaliz;
                Widok.Osoba = osoby.FirstOrDefault(w => w.IdOsoba == _ubezpieczenieDoEdycji.IdOsoba);
                // IdWydatek is nullable. A policy with no linked expense, or one whose expense is
                // not in the list, ends with nothing selected.
                Widok.WybranyWydatek = Widok.DostepneWydatki != null && _ubezpieczenieDoEdycji.IdWydatek.HasValue
                    ? Widok.DostepneWydatki.FirstOrDefault(w => w.IdWydatek == _ubezpieczenieDoEdycji.IdWydatek.Value)
                    : null;
                Widok.Zalaczniki = _ubezpieczenieDoEdycji.ZalacznikiPodzielone;
            }

            // Placed after both branches, so a stored person id that matches nobody still yields
            // the group's first person, or null for an empty group.
            if (Widok.Osoba == null) Widok.Osoba = osoby.FirstOrDefault();

            // Computed after all prefilling, and bindings are attached only once the view holds
            // its final starting values.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        /// <summary>
        /// OK needs a person, a vehicle and a non-empty insurer name. An end date is demanded only
        /// while InformujGdyKoniec is set, so with the flag off a missing DataDo does not block OK.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            return Widok.Osoba != null && Widok.Pojazd != null && !string.IsNullOrEmpty(Widok.Ubezpieczyciel) &&
                   (!Widok.InformujGdyKoniec || Widok.DataDo != null);
        }

        /// <summary>
        /// Releases the model only when disposing is true, and only once because the field is
        /// nulled, before passing on to the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (_model != null))
            {
                _model.Dispose();
                _model = null;
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Presenter for the dialog that adds or edits a standing transfer order between two savings items.
 * The constructor checks and stores its inputs, then runs Inicjalizuj. Inicjalizuj builds the
 * model, loads the option lists and defaults into the view, and, in edit mode, overwrites them
 * with the edited order's values. It then computes the OK state and binds the view to the model.
 * The remaining public methods read the view's current state to decide which controls are shown
 * and whether OK is enabled, and Dispose releases the model.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajZlecenieStalePrzelewowPrezenter : BazowyPrezenter<IOknoDodajZlecenieStalePrzelewuView>
    {
        /// <summary>
        /// Created in Inicjalizuj; disposed and set to null in Dispose.
        /// </summary>
        private OknoPrzelewPieniedzyModel _model;
        private readonly BazaDanych _bazaDanych;
        private readonly IEnumerable<vOszczednosc> _oszczednosci;
        private readonly IEnumerable<vDlug> _dlugi;
        private readonly Uzytkownik _zalogowanyUzytkownik;
        /// <summary>
        /// Null means a new order is being added; otherwise its values prefill the view.
        /// </summary>
        private readonly vZlecenieStalePrzelewu _edytowaneZlecenieStalePrzelewu;

        private readonly TypZleceniaStalego _typZleceniaStalego;


        public OknoDodajZlecenieStalePrzelewowPrezenter(IOknoDodajZlecenieStalePrzelewuView widok, BazaDanych bazaDanych, IEnumerable<vOszczednosc> oszczednosci, IEnumerable<vDlug> dlugi, Uzytkownik zalogowanyUzytkownik, TypZleceniaStalego typZleceniaStalego, vZlecenieStalePrzelewu edytowaneZlecenieStalePrzelewu) : base(widok)
        {
            // Only these three arguments are checked here; the edited order may legitimately be
            // null for add mode.
            if (bazaDanych is null) throw new ArgumentNullException("BazaDanych");
            if (zalogowanyUzytkownik is null) throw new ArgumentNullException("Uzytkownik");
            if (oszczednosci is null) throw new ArgumentNullException("Oszczednosci");

            _bazaDanych = bazaDanych;
            _oszczednosci = oszczednosci;
            _dlugi = dlugi;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _edytowaneZlecenieStalePrzelewu = edytowaneZlecenieStalePrzelewu;
            _typZleceniaStalego = typZleceniaStalego;

            // Runs last, because Inicjalizuj reads every field assigned above.
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            _model = new OknoPrzelewPieniedzyModel(_bazaDanych, _oszczednosci);
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWZleceniachStalychPrzelewow(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneOsobyWGrupie = _model.PobierzOsobyWGrupie(_zalogowanyUzytkownik.IdGrupaOsob);
            // The source list is filtered by the order type, and the first entry becomes the
            // default source.
            Widok.DostepneOszczednosci = _model.PobierzOszczednosci(w => w.WyswietlWOknachPrzelewowKontrolkaZ(_typZleceniaStalego));
            Widok.Oszczednosc = Widok.DostepneOszczednosci?.FirstOrDefault();

            Widok.DostepneOszczednosciNa = _model.PobierzOszczednosci(w => w.WyswietlWOknachPrzelewowKontrolkaNa);
            // The default destination is the first entry whose id differs from the source, so the
            // initial pair is never the same item. For example, source id 3 with destinations [3,
            // 5] picks 5.
            if (Widok.DostepneOszczednosciNa != null && Widok.Oszczednosc != null) Widok.OszczednoscNa = Widok.DostepneOszczednosciNa.FirstOrDefault(w => w.IdOszczednosc != Widok.Oszczednosc.IdOszczednosc);

            Widok.Czestotliwosci = WygenerujCzestotliwosci();
            // Defaults for a new order; edit mode replaces them below.
            Widok.DataDodania = DateTime.Now.Date;
            Widok.Osoba = Widok.DostepneOsobyWGrupie?.FirstOrDefault(w => w.IdOsoba == _zalogowanyUzytkownik.IdOsoba);
            Widok.WykluczZAnaliz = false;
            Widok.AktualizujAutomatycznieOszczednosc = true;
            Widok.Czestotliwosc = Czestotliwosc.CoMiesiac;
            Widok.KoniecZleceniaStalego = KoniecZleceniaStalego.Nieskonczonosc;
            Widok.Aktywne = true;
            Widok.KwotaNieJestStala = false;
            Widok.Mnoznik = 1.0M;
            Widok.TypZleceniaStalego = _typZleceniaStalego;


            if (_edytowaneZlecenieStalePrzelewu != null)
            {
                // If the edited order targets a savings item that is missing from the destination
                // list but exists in the full list, it is appended so the stored target can still
                // be selected.
                if (_edytowaneZlecenieStalePrzelewu.IdOszczednoscNa.HasValue && !Widok.DostepneOszczednosciNa.Any(a => a.IdOszczednosc == _edytowaneZlecenieStalePrzelewu.IdOszczednoscNa) && _oszczednosci.Any(a => a.IdOszczednosc == _edytowaneZlecenieStalePrzelewu.IdOszczednoscNa))
                    Widok.DostepneOszczednosciNa.Add(_oszczednosci.FirstOrDefault(a => a.IdOszczednosc == _edytowaneZlecenieStalePrzelewu.IdOszczednoscNa));

                Widok.Kwota = _edytowaneZlecenieStalePrzelewu.Kwota;
                // A stored amount of zero marks the amount as not fixed.
                Widok.KwotaNieJestStala = _edytowaneZlecenieStalePrzelewu.Kwota == decimal.Zero;
                Widok.Oszczednosc = Widok.DostepneOszczednosci.FirstOrDefault(w => w.IdOszczednosc == _edytowaneZlecenieStalePrzelewu.IdOszczednosc);
                Widok.DataDodania = _edytowaneZlecenieStalePrzelewu.DataRozpoczecia;
                Widok.Komentarz = _edytowaneZlecenieStalePrzelewu.Komentarz;
                Widok.Osoba = Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == _edytowaneZlecenieStalePrzelewu.IdOsoba);
                Widok.NumerTransakcji = _edytowaneZlecenieStalePrzelewu.NumerTransakcji;
                Widok.WykluczZAnaliz = _edytowaneZlecenieStalePrzelewu.WykluczZAnaliz;
                Widok.AktualizujAutomatycznieOszczednosc = _edytowaneZlecenieStalePrzelewu.AktualizujAutomatycznieOszczednosc;
                Widok.Aktywne = _edytowaneZlecenieStalePrzelewu.Aktywne;
                Widok.Czestotliwosc = _edytowaneZlecenieStalePrzelewu.Czestotliwosc;
                Widok.DzienOkresuRozliczeniowego = _edytowaneZlecenieStalePrzelewu.DzienOkresuRozliczeniowego;
                Widok.KoniecZleceniaStalego = _edytowaneZlecenieStalePrzelewu.KoniecZleceniaStalego;
                Widok.DataZakonczenia = _edytowaneZlecenieStalePrzelewu.DataZakonczenia;
                Widok.LiczbaPowtorzenZleceniaStalego = _edytowaneZlecenieStalePrzelewu.LiczbaPowtorzenZleceniaStalego;
                Widok.Nazwa = _edytowaneZlecenieStalePrzelewu.Nazwa;
                Widok.Mnoznik = _edytowaneZlecenieStalePrzelewu.Mnoznik;

                // Set after the list may have been extended above, so an appended target can be
                // found.
                Widok.OszczednoscNa = Widok.DostepneOszczednosciNa.FirstOrDefault(w => w.IdOszczednosc == _edytowaneZlecenieStalePrzelewu.IdOszczednoscNa);
            }

            // Evaluated only after every view field has been filled.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();

            Widok.UstawBindowania(_model);
        }

        /// <summary>
        /// Short-circuit evaluation ensures both selections are non-null before their currencies
        /// are compared.
        /// </summary>
        public bool KontrolkaZPrzelicznikiemWalutAktywna() => PokazujKontrolkeZPrzelicznikiemWalut() && Widok.Oszczednosc.IdWaluta != Widok.OszczednoscNa.IdWaluta;

        public bool PokazujKontrolkeZPrzelicznikiemWalut()
        {
            // Counts distinct currencies in the source list, falling back to the destination list
            // when the source has at most one. For example, all sources in one currency and
            // destinations in two currencies gives 2, so the converter shows once both items are
            // chosen.
            var ztych = Widok.DostepneOszczednosci.Select(w => w.IdWaluta).Distinct().Count();
            if (ztych <= 1) ztych = Widok.DostepneOszczednosciNa.Select(w => w.IdWaluta).Distinct().Count();
            return ztych > 1 && Widok.Oszczednosc != null && Widok.OszczednoscNa != null;
        }

        /// <summary>
        /// The person picker is hidden only when a person is selected and the group has exactly one
        /// member.
        /// </summary>
        public bool PokazujKontrolkeZOsobami() => Widok.Osoba == null || Widok.DostepneOsobyWGrupie == null || Widok.DostepneOsobyWGrupie.Count != 1;

        /// <summary>
        /// Czy przycisk OK jest aktywny?
        /// </summary>
        public bool PrzyciskOKAktywny()

        {
            // OK requires all of the following: a start date after 1970-01-01 and a non-blank
            // name. A day greater than 0 is needed for the billing-day or every-N-days
            // frequencies. An end date later than the start date is needed for DataKoncowa, and a
            // repetition count above 0 for IloscPowtorzen. The amount must be zero when not fixed
            // and positive otherwise. Source, destination and person must all be set, the
            // multiplier must be positive, and the source must differ from the destination.
            var zlecenieStale = Widok;
            if (zlecenieStale.DataDodania > new DateTime(1970, 1, 1) && !string.IsNullOrWhiteSpace(zlecenieStale.Nazwa) 
                && ((Widok.Czestotliwosc == Czestotliwosc.OkreslonyDzienOkresuRozliczeniowego ||  Widok.Czestotliwosc == Czestotliwosc.CoOkreslonaLiczbeDni) 
                    ? Widok.DzienOkresuRozliczeniowego.HasValue && Widok.DzienOkresuRozliczeniowego.Value > 0 
                    : true))
                if (Widok.KoniecZleceniaStalego == KoniecZleceniaStalego.DataKoncowa ? 
                    Widok.DataZakonczenia.HasValue && Widok.DataZakonczenia.Value > Widok.DataDodania : 
                    Widok.KoniecZleceniaStalego == KoniecZleceniaStalego.IloscPowtorzen ? 
                        Widok.LiczbaPowtorzenZleceniaStalego.HasValue && Widok.LiczbaPowtorzenZleceniaStalego.Value > 0 : 
                        true)
                    if ((Widok.KwotaNieJestStala ? Widok.Kwota == decimal.Zero : Widok.Kwota > decimal.Zero) && Widok.Oszczednosc != null && 
                        Widok.OszczednoscNa != null && 
                        Widok.Osoba != null && Widok.Mnoznik > decimal.Zero)
                        return Widok.Oszczednosc.IdOszczednosc != Widok.OszczednoscNa.IdOszczednosc;
            // Reached when any of the nested checks fails.
            return false;

        }

        /// <summary>
        /// Maps every Czestotliwosc value to its description, in the order Enum.GetValues returns
        /// them.
        /// </summary>
        private Dictionary<Czestotliwosc, string> WygenerujCzestotliwosci()
        {
            var cykle = new Dictionary<Czestotliwosc, string>();

            foreach (Czestotliwosc cykl in Enum.GetValues(typeof(Czestotliwosc)))
                cykle.Add(cykl, cykl.GetEnumDescription());

            return cykle;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The model is released only on explicit disposal, before the base class cleans
                // up.
                if (_model != null) _model.Dispose();
                _model = null;
            }
            base.Dispose(disposing);
        }
    }
}

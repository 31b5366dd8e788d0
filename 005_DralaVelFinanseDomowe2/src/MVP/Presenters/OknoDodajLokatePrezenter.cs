/*
 * Fills the add-or-edit window for a deposit and decides when its OK button is enabled. The model
 * is built from the database and the savings passed in. Inicjalizuj loads the choice lists, picks
 * the first available savings, the matching currency and the logged-in person as defaults, and in
 * edit mode reselects each value by id from those same lists. The OK rule is evaluated before the
 * model is handed to the view for bindings, and Dispose releases the model.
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
    public class OknoDodajLokatePrezenter : BazowyPrezenter<IOknoDodajLokateView>
    {
        /// <summary>
        /// Created in Inicjalizuj and set to null in Dispose, so it is not readonly.
        /// </summary>
        private OknoDodajLokateModel _model;

        private readonly BazaDanych _bazaDanych;
        /// <summary>
        /// The savings are passed to the model, which offers as funding sources only those it
        /// reports as able to pay.
        /// </summary>
        private readonly IEnumerable<vOszczednosc> _oszczednosci;
        private readonly Uzytkownik _zalogowanyUzytkownik;
        private readonly vLokata _lokataDoEdycji;

        /// <summary>
        /// The database, savings and user are required; lokataDoEdycji may be null, which means a
        /// new deposit is being added.
        /// </summary>
        public OknoDodajLokatePrezenter(IOknoDodajLokateView widok, BazaDanych bazaDanych, IEnumerable<vOszczednosc> oszczednosci, Uzytkownik zalogowanyUzytkownik, vLokata lokataDoEdycji) : base(widok)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");

            if (oszczednosci == null)
                throw new ArgumentNullException("Oszczednosci");

            if (zalogowanyUzytkownik == null)
                throw new ArgumentNullException("Zalogowany uzytkownik");

            _bazaDanych = bazaDanych;
            _oszczednosci = oszczednosci;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _lokataDoEdycji = lokataDoEdycji;
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            _model = new OknoDodajLokateModel(_bazaDanych, _oszczednosci);

            Widok.JednostkiDepozytu = WygenerujJednostkiDepozytu();
            Widok.DostepneKomentarze = _model.PobierzKomentarzeLokatach(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneNazwy = _model.PobierzNazwyWLokatach(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneOszczednosci = _model.PobierzOszczednosciZMozliwosciaZaplaty();
            Widok.DostepneHarmonogramyLokat = _model.PobierzHarmonogramyLokat(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneWaluty = _model.PobierzWaluty();
            Widok.DostepneOsobyWGrupie = _model.PobierzOsobyWGrupie(_zalogowanyUzytkownik.IdGrupaOsob);
            // DateTime.Now keeps the time of day as well as the date.
            Widok.DataRozpoczecia = DateTime.Now;
            Widok.OkresLokaty = 1;
            Widok.JednostkaDepozytu = JednostkaDepozytu.Miesiac;
            // The order of these lines matters: Waluta reads the Oszczednosc chosen just above, so
            // if there are no savings both stay null and OK stays disabled.
            Widok.Oszczednosc = Widok.DostepneOszczednosci != null ? Widok.DostepneOszczednosci.FirstOrDefault() : null;
            Widok.Waluta = Widok.Oszczednosc != null && Widok.DostepneWaluty != null ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == Widok.Oszczednosc.IdWaluta) : null;
            // The owner defaults to the logged-in user's own person within the group list.
            Widok.Osoba = Widok.DostepneOsobyWGrupie != null ? Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == _zalogowanyUzytkownik.IdOsoba) : null;
            Widok.InformujGdyKoniecLokaty = true;
            Widok.AktualizujAutomatycznieOszczednosc = true;

            // Edit mode picks each selection by id from the lists loaded above, so an id missing
            // from a list gives null and leaves that field empty, which disables OK.
            if (_lokataDoEdycji != null)
            {
                Widok.Nazwa = _lokataDoEdycji.Nazwa;
                Widok.DataRozpoczecia = _lokataDoEdycji.DataRozpoczecia;
                Widok.Osoba = Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == _lokataDoEdycji.IdOsoba); 
                Widok.InformujGdyKoniecLokaty = _lokataDoEdycji.InformujGdyKoniecLokaty;
                Widok.JednostkaDepozytu = _lokataDoEdycji.JednostkaDepozytu;
                Widok.Komentarz = _lokataDoEdycji.Komentarz;
                Widok.Kwota = _lokataDoEdycji.Kwota;
                Widok.OkresLokaty = _lokataDoEdycji.OkresLokaty;
                Widok.Oszczednosc = Widok.DostepneOszczednosci.FirstOrDefault(w => w.IdOszczednosc == _lokataDoEdycji.IdOszczednosc);
                Widok.Waluta = Widok.Oszczednosc != null ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == Widok.Oszczednosc.IdWaluta) : null;
                // IdHarmonogramLokaty is nullable; null means the deposit is not linked to any
                // schedule.
                Widok.HarmonogramLokaty = _lokataDoEdycji.IdHarmonogramLokaty != null ? Widok.DostepneHarmonogramyLokat.FirstOrDefault(w => w.IdHarmonogramLokaty == _lokataDoEdycji.IdHarmonogramLokaty.Value) : null;
                Widok.AktualizujAutomatycznieOszczednosc = _lokataDoEdycji.AktualizujAutomatycznieOszczednosc;
            }

            // Evaluated after defaults and edit values are written, so the button matches the
            // starting state.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        /// <summary>
        /// OK needs a non-blank name, an amount and period above 0, and a selected savings, person
        /// and currency; for example an amount of 0 returns false.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            return !string.IsNullOrWhiteSpace(Widok.Nazwa) && Widok.Kwota > 0 && Widok.OkresLokaty > 0 && Widok.Oszczednosc != null && Widok.Osoba != null && Widok.Waluta != null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_model != null)
                {
                    _model.Dispose();
                    _model = null;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Maps each JednostkaDepozytu value to its description, in the order Enum.GetValues
        /// returns them, for the deposit period unit list.
        /// </summary>
        private Dictionary<JednostkaDepozytu, string> WygenerujJednostkiDepozytu()
        {
            var przedzialy = new Dictionary<JednostkaDepozytu, string>();

            foreach (JednostkaDepozytu przedzial in Enum.GetValues(typeof(JednostkaDepozytu)))
            {
                przedzialy.Add(przedzial, przedzial.GetEnumDescription());
            }

            return przedzialy;
        }
    }
}

/*
 * Drives a dialog that adds or edits a loan (vOszczednoscKredyt) together with its instalment
 * schedule. Inicjalizuj creates an OknoDodajDlugModel from the database and the given debts. It
 * fills three enum-to-description dictionaries for choice lists and loads the debts, currencies
 * and comments for the user's group. It then sets defaults for a new loan. In edit mode it copies
 * every stored field over those defaults and appends clones of the stored instalments to a fresh
 * schedule list. The OK state is computed after that, and the model is bound last; Dispose
 * releases the model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.KalkulatorKredytowy;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajKredytPrezenter : BazowyPrezenter<IOknoDodajKredytView>
    {
        /// <summary>
        /// Created in Inicjalizuj and owned by this presenter until Dispose.
        /// </summary>
        private OknoDodajDlugModel _model;
        
        private readonly BazaDanych _bazaDanych;
        /// <summary>
        /// Passed on to the model, which supplies the view's debt list from it.
        /// </summary>
        private readonly IEnumerable<vDlug> _dlugi;
        private readonly Uzytkownik _zalogowanyUzytkownik;
        /// <summary>
        /// Null means a new loan; otherwise the dialog edits this loan, and the property below
        /// exposes it to callers.
        /// </summary>
        private readonly vOszczednoscKredyt _kredytDoEdycji;
        public vOszczednoscKredyt KredytDoEdycji => _kredytDoEdycji;
        
        public OknoDodajKredytPrezenter(IOknoDodajKredytView widok, BazaDanych bazaDanych, IEnumerable<vDlug> dlugi, IEnumerable<vOszczednosc> oszczednosci, Uzytkownik zalogowanyUzytkownik, vOszczednoscKredyt kredytDoEdycji) : base(widok)
        {
            if (bazaDanych == null) throw new ArgumentNullException("BazaDanych");
            if (dlugi == null) throw new ArgumentNullException("Długi");
            if (oszczednosci == null) throw new ArgumentNullException("Oszczednosci");
            if (zalogowanyUzytkownik == null) throw new ArgumentNullException("Uzytkownik");

            _bazaDanych = bazaDanych;
            _dlugi = dlugi;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _kredytDoEdycji = kredytDoEdycji;

            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            _model = new OknoDodajDlugModel(_bazaDanych, _dlugi);

            // Each dictionary maps every value of its enum to the text from GetEnumDescription,
            // rebuilt on each call.
            Widok.JednostkiOkresuKredytu = WygenerujJednostkiOkresuKredytu();
            Widok.ProwizjeKredytu = WygenerujProwizjeKredytu();
            Widok.RodzajeRatKredytu = WygenerujRodzajeRatKredytu();

            Widok.DostepneDlugi = _model.PobierzDlugi(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneWaluty = _model.PobierzWaluty();
            Widok.DostepneKomentarze = _model.PobierzKomentarzeWDlugach(_zalogowanyUzytkownik.IdGrupaOsob);
            // Defaults to the user's currency when both it and the currency list exist; otherwise
            // the result is null.
            Widok.Waluta = Widok.DostepneWaluty != null && _zalogowanyUzytkownik.Waluta != null
                ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _zalogowanyUzytkownik.Waluta.IdWaluta)
                : null;
            
            // Date only, so the time of day is not stored with a new loan.
            Widok.Data = DateTime.Now.Date;
            Widok.MozliwoscZaplaty = false;
            Widok.WykluczZAnaliz = false;
            Widok.Aktywna = true;

            Widok.PoziomSplaceniaKredytu = PoziomSplaceniaKredytu.Nowy;

            // The new-loan defaults are a period of 1 Rok unit, a yearly rate of 0.04, equal
            // instalments (Rowne) and the commission skipped (Pomin).
            Widok.OkresKredytu = 1;
            Widok.JednostkaOkresuKredytu = JednostkaOkresuKredytu.Rok;
            Widok.OprocentowanieWSkaliRoku = 0.04m;
            Widok.RodzajRatKredytu = RodzajRatKredytu.Rowne;
            Widok.ProwizjaKredytu = ProwizjaKredytu.Pomin;

            // Always a fresh empty list, so edit mode appends to an empty schedule and add mode
            // starts with no instalments.
            Widok.Harmonogram = new BindingList<RataKredytu>();

            if (_kredytDoEdycji != null)
            {
                Widok.Nazwa = _kredytDoEdycji.Nazwa;
                Widok.KwotaCalegoDlugu = _kredytDoEdycji.KwotaCalegoDlugu;
                Widok.KwotaCalegoDluguZOdsetkami = _kredytDoEdycji.KwotaCalegoDluguZOdsetkami;
                Widok.KwotaDoSplacenia = _kredytDoEdycji.KwotaDoSplacenia;
                Widok.KwotaDoSplatyZOdsetkami = _kredytDoEdycji.KwotaDoSplatyZOdsetkami;
                // Equal totals mean nothing has been repaid yet. For example, 10000 and 10000 give
                // Nowy, while 10000 and 7500 give PoCzesciSplacony.
                Widok.PoziomSplaceniaKredytu = _kredytDoEdycji.KwotaCalegoDlugu == _kredytDoEdycji.KwotaDoSplacenia
                    ? PoziomSplaceniaKredytu.Nowy
                    : PoziomSplaceniaKredytu.PoCzesciSplacony;
                // The currency is resolved by id from the available list, so the selected item is
                // one of the list's own instances.
                Widok.Waluta = Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _kredytDoEdycji.IdWaluta);
                Widok.Data = _kredytDoEdycji.DataDodania;
                Widok.Komentarz = _kredytDoEdycji.Komentarz;
                Widok.WykluczZAnaliz = _kredytDoEdycji.WykluczZAnaliz;
                Widok.MozliwoscZaplaty = _kredytDoEdycji.MozliwoscZaplaty;

                Widok.OkresKredytu = _kredytDoEdycji.OkresKredytu;
                Widok.JednostkaOkresuKredytu = _kredytDoEdycji.JednostkaOkresuKredytu;
                Widok.OprocentowanieWSkaliRoku = _kredytDoEdycji.OprocentowanieWSkaliRoku;
                Widok.RodzajRatKredytu = _kredytDoEdycji.RodzajRatKredytu;
                Widok.NazwaGrupy = _kredytDoEdycji.NazwaGrupy;
                Widok.Zalacznik = _kredytDoEdycji.Zalacznik;
                Widok.Aktywna = _kredytDoEdycji.Aktywna;
                Widok.Pozyczkodawca = _kredytDoEdycji.Pozyczkodawca;
                Widok.ProwizjaKredytu = _kredytDoEdycji.ProwizjaKredytu;
                Widok.KwotaProwizji = _kredytDoEdycji.KwotaProwizji;
                
                Widok.UbezpieczenieNaZycie = _kredytDoEdycji.UbezpieczenieNaZycie;
                Widok.UbezpieczenieNaWypadekChoroby = _kredytDoEdycji.UbezpieczenieNaWypadekChoroby;
                Widok.UbezpieczenieOdNastepstwNW = _kredytDoEdycji.UbezpieczenieOdNastepstwNW;
                Widok.UbezpieczenieOdUtratyPracy = _kredytDoEdycji.UbezpieczenieOdUtratyPracy;
                
                // Each instalment is cloned so edits in the dialog do not change the original loan
                // until it is saved; a missing schedule is treated as empty, and bound controls
                // get one reset.
                Widok.Harmonogram.AddRange(
                    (_kredytDoEdycji.Harmonogram ?? new List<RataKredytu>())
                    .Select (s => s.Clone() as RataKredytu), fireResetBindings: true);

                // Called only after both Waluta and the copied schedule are in place.
                Widok.OdswiezWaluteRatKredytu();
            }
            
            // Evaluated after the edit values are loaded, so an edited loan starts with the
            // correct button state.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        /// <summary>
        /// Zero amounts are accepted here, unlike the asset dialog. A name of only spaces fails,
        /// because IsNullOrWhiteSpace treats it as empty.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            return !string.IsNullOrWhiteSpace(Widok.Nazwa) &&  
                   Widok.Waluta != null && Widok.KwotaCalegoDlugu >= 0 && Widok.KwotaDoSplacenia >= 0;
        }

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so every member of the enum must have a
        /// distinct underlying value.
        /// </summary>
        public static Dictionary<JednostkaOkresuKredytu, string> WygenerujJednostkiOkresuKredytu()
        {
            var jednostkiOkresuKredytu = new Dictionary<JednostkaOkresuKredytu, string>();
            foreach (JednostkaOkresuKredytu jednostkaOkresu in Enum.GetValues(typeof(JednostkaOkresuKredytu)))
            {
                jednostkiOkresuKredytu.Add(jednostkaOkresu, jednostkaOkresu.GetEnumDescription());
            }

            return jednostkiOkresuKredytu;
        }

        public static Dictionary<ProwizjaKredytu, string> WygenerujProwizjeKredytu()
        {
            var prowizjeKredytu = new Dictionary<ProwizjaKredytu, string>();
            foreach (ProwizjaKredytu prowizja in Enum.GetValues(typeof(ProwizjaKredytu)))
            {
                prowizjeKredytu.Add(prowizja, prowizja.GetEnumDescription());
            }

            return prowizjeKredytu;
        }

        /// <summary>
        /// Builds its result the same way as the two static builders and reads no instance state.
        /// </summary>
        private Dictionary<RodzajRatKredytu, string> WygenerujRodzajeRatKredytu()
        {
            var rodzajeRatKredytu = new Dictionary<RodzajRatKredytu, string>();
            foreach (RodzajRatKredytu rodzaj in Enum.GetValues(typeof(RodzajRatKredytu)))
            {
                rodzajeRatKredytu.Add(rodzaj, rodzaj.GetEnumDescription());
            }

            return rodzajeRatKredytu;
        }


        /// <summary>
        /// The model is nulled after disposal, so a second Dispose call does not dispose it again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _model != null)
            {
                _model.Dispose();
                _model = null;
            }

            base.Dispose(disposing);
        }
    }
}

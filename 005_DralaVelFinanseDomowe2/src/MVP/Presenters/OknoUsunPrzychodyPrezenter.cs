/*
 * Prepares a confirmation dialog for deleting several income records. The selection is split into
 * two lists shown on separate tabs: rows passing vPrzychod.JestPrzychodem, and planned incomes
 * loaded from the database through OknoUsunCokolwiekModel. The planned incomes are looked up by
 * the IdPrzychod keys of rows flagged PlanowanaPlatnosc. Each tab is shown only when its list is
 * non-empty, and the same checks guard the attachment lookup. The model is created in Inicjalizuj
 * and released in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoUsunPrzychodyPrezenter : BazowyPrezenter<IOknoUsunWielePrzychodowView>
    {
        private readonly IEnumerable<vPrzychod> _wybranePrzychodyDoUsuniecia;
        private readonly DanePowiazaneZPrzychodami _danePowiazaneZPrzychodami;
        private readonly BazaDanych _bazaDanych;

        private OknoUsunCokolwiekModel _model;

        public OknoUsunPrzychodyPrezenter(IOknoUsunWielePrzychodowView widok, BazaDanych bazaDanych, DanePowiazaneZPrzychodami danePowiazaneZPrzychodami,
            IEnumerable<vPrzychod> wybranePrzychodyDoUsuniecia) : base(widok)
        {
            // All three dependencies are checked before any of them is stored, so a null argument
            // throws before Inicjalizuj runs.
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");
            if (wybranePrzychodyDoUsuniecia == null)
                throw new ArgumentNullException("WybranePrzychodyDoUsuniecia");
            if (danePowiazaneZPrzychodami == null)
                throw new ArgumentNullException("DanePowiazaneZPrzychodami");

            _bazaDanych = bazaDanych;
            _wybranePrzychodyDoUsuniecia = wybranePrzychodyDoUsuniecia;
            _danePowiazaneZPrzychodami = danePowiazaneZPrzychodami;
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            _model = new OknoUsunCokolwiekModel(_bazaDanych);
            // ToList fixes the filtered rows at this point, so the view holds a list rather than a
            // deferred query over the selection.
            Widok.UsuwanePrzychody = _wybranePrzychodyDoUsuniecia.Where(w => vPrzychod.JestPrzychodem(w)).ToList();
            // Planned rows contribute only their keys; the full planned records come from the
            // database through the model.
            var kluczePlanowanychDoUsuniecia = _wybranePrzychodyDoUsuniecia.Where(w => w.PlanowanaPlatnosc).Select(w => w.IdPrzychod).ToList();
            Widok.UsuwanePlanowanePrzychody = _model.PobierzPlanowanePrzychody(kluczePlanowanychDoUsuniecia);
            // The tab flags read the lists assigned just above, so these lines must follow those
            // assignments.
            Widok.PokazujZakladkePrzychody = SaPrzychodyDoUsuniecia();
            Widok.PokazujZakladkePlanowanePrzychody = SaPlanowanePrzychodyDoUsuniecia();
            Widok.UstawBindowania();
        }

        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            bool wynik = false;
            // Each list is checked for null and emptiness first, so Any runs only on populated
            // lists. Once a file is found, || skips the second scan. Example: when one regular
            // income's Zalacznik names an existing file, the result is true and the planned
            // incomes are not checked.
            if (SaPrzychodyDoUsuniecia())
                wynik = wynik || Widok.UsuwanePrzychody.Any(a => Wspolne.OperacjeNaPlikach.Plik.SprawdzCzyIstnieje(a.Zalacznik));
            if (SaPlanowanePrzychodyDoUsuniecia())
                wynik = wynik || Widok.UsuwanePlanowanePrzychody.Any(a => Wspolne.OperacjeNaPlikach.Plik.SprawdzCzyIstnieje(a.Zalacznik));
            return wynik;
        }

        public bool SaPrzychodyDoUsuniecia() { return Widok.UsuwanePrzychody != null && Widok.UsuwanePrzychody.Count > 0; }
        public bool SaPlanowanePrzychodyDoUsuniecia() { return Widok.UsuwanePlanowanePrzychody != null && Widok.UsuwanePlanowanePrzychody.Count > 0; }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The null check and reset keep a repeated Dispose from disposing the model twice.
                if (_model != null)
                {
                    _model.Dispose();
                    _model = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}

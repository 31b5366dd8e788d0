/*
 * Prepares a dialog that lists the expenses chosen for deletion, with regular and planned ones
 * kept apart. Inicjalizuj creates an OknoUsunCokolwiekModel and fills both lists in the view. Each
 * tab is shown only when its list has items. SaZalacznikiPowiazaneZUsuwanymiDanymi then reads
 * those view lists to tell whether any entry has an attachment file on disk. Dispose releases the
 * model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace DralaVel.FinanseDomowe2.MVP.Presenters {
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoUsunWydatkiPrezenter : BazowyPrezenter<IOknoUsunWieleWydatkowView> {
        private readonly IEnumerable<vWydatek> _wybraneWydatkiDoUsuniecia;
        private readonly DanePowiazaneZWydatkami _danePowiazaneZWydatkami;
        private readonly BazaDanych _bazaDanych;
        private OknoUsunCokolwiekModel _model;

        public OknoUsunWydatkiPrezenter(IOknoUsunWieleWydatkowView widok, BazaDanych bazaDanych,
            DanePowiazaneZWydatkami danePowiazaneZWydatkami, IEnumerable<vWydatek> wybraneWydatkiDoUsuniecia) : base(widok) {
            if (bazaDanych == null) throw new ArgumentNullException("BazaDanych");
            if (wybraneWydatkiDoUsuniecia == null) throw new ArgumentNullException("WybraneWydatkiDoUsuniecia");
            if (danePowiazaneZWydatkami == null) throw new ArgumentNullException("DanePowiazaneZWydatkami");

            _bazaDanych = bazaDanych;
            _wybraneWydatkiDoUsuniecia = wybraneWydatkiDoUsuniecia;
            _danePowiazaneZWydatkami = danePowiazaneZWydatkami;

            Inicjalizuj();
        }

        protected override void Inicjalizuj() {
            _model = new OknoUsunCokolwiekModel(_bazaDanych);
            // Only entries that vWydatek.JestWydatkiem accepts are listed as regular expenses.
            Widok.UsuwaneWydatki = _wybraneWydatkiDoUsuniecia.Where(w => vWydatek.JestWydatkiem(w)).ToList();
            // Planned expenses are loaded from the database using the IDs of entries flagged
            // PlanowanaPlatnosc. An input with no such entries passes an empty ID list.
            Widok.UsuwanePlanowaneWydatki = _model.PobierzPlanowaneWydatki(_wybraneWydatkiDoUsuniecia.Where(w => w.PlanowanaPlatnosc).Select(w => w.IdWydatek).ToList());
            // Must follow the two list assignments, since both checks read the lists just set on
            // the view.
            Widok.PokazujZakladkeWydatki = SaWydatkiDoUsuniecia();
            Widok.PokazujZakladkePlanowaneWydatki = SaPlanowaneWydatkiDoUsuniecia();
            _ = _danePowiazaneZWydatkami;
            Widok.UstawBindowania(null);
        }

        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi() {
            bool wynik = false;
            // Both lists are read from the view, so this works only after Inicjalizuj. The ||
            // short-circuits: once a regular expense has an existing attachment, the planned ones
            // are not checked.
            if (SaWydatkiDoUsuniecia()) wynik = wynik || Widok.UsuwaneWydatki.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            if (SaPlanowaneWydatkiDoUsuniecia()) wynik = wynik || Widok.UsuwanePlanowaneWydatki.Any(a => Plik.SprawdzCzyIstnieje(a.Zalacznik));
            return wynik;
        }

        public bool SaWydatkiDoUsuniecia() {
            // Both a null list and an empty list give false.
            return Widok.UsuwaneWydatki != null && Widok.UsuwaneWydatki.Count > 0;
        }

        public bool SaPlanowaneWydatkiDoUsuniecia() {
            return Widok.UsuwanePlanowaneWydatki != null && Widok.UsuwanePlanowaneWydatki.Count > 0;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (_model != null) {
                    _model.Dispose();
                    _model = null;
                }
            }

            base.Dispose(disposing);
        }
    }
}

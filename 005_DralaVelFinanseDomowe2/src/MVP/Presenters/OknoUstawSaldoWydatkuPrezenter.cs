/*
 * Lets the user reset the balance recorded for one expense and previews how the balances of later
 * operations on the same savings would change. The constructor builds a state manager over the
 * main window's data and finds the funding savings, then Inicjalizuj fills the view and builds the
 * payment list. OdswiezPlatnosci gathers expenses, incomes and, optionally, other operations dated
 * from the edited expense onward. policzNoweSaldo computes a proposed balance for every ticked
 * payment, and a ListChanged handler reruns it and the OK-button check on each list change.
 * Dispose unhooks that handler before releasing the manager.
 */
using DralaVel.FinanseDomowe2.BLL.StanyZasobowFinansowych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUstawSaldoWydatkuPrezenter : BazowyPrezenter<IOknoUstawSaldoWydatkuView>
    {
        private readonly vWydatek _wydatek;
        private readonly IOknoGlowneView _oknoGlowneView;
        /// <summary>
        /// Generates the state history of a savings and recalculates amounts over chosen states;
        /// created once in the constructor and disposed in Dispose.
        /// </summary>
        private ManagerStanowZasobowFinansowych mszf;

        public OknoUstawSaldoWydatkuPrezenter(IOknoUstawSaldoWydatkuView widok, vWydatek wydatek, IOknoGlowneView oknoGlowneView)
            : base(widok)
        {
            if (wydatek == null) throw new ArgumentNullException("Wydatek");
            if (oknoGlowneView == null) throw new ArgumentNullException(nameof(IOknoGlowneView));
            _wydatek = wydatek;
            _oknoGlowneView = oknoGlowneView;
            mszf = new ManagerStanowZasobowFinansowych(oknoGlowneView);
            // Picks the savings whose id matches the expense's; stays null when the main window
            // holds no such savings.
            Widok.ZrodloFinansowania = oknoGlowneView.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == wydatek.IdOszczednosc);
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            Widok.Wydatek = _wydatek;
            Widok.OknoGlowneView = _oknoGlowneView;
            // The amount field is prefilled with the expense's recorded balance only when one
            // exists; otherwise it is left as the view had it.
            if (_wydatek?.HistoriaOperacjiSaldo != null)
            {
                Widok.Kwota = _wydatek.HistoriaOperacjiSaldo.Value;
            }
            Widok.Platnosci = new BindingList<CzescWspolna_vWydatekvPrzychodSaldo>();
            // The handler is attached before the first fill, so the ResetBindings at the end of
            // OdswiezPlatnosci already triggers a balance calculation and an OK-button update.
            Widok.Platnosci.ListChanged += Platnosci_ListChanged;
            OdswiezPlatnosci();
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(null);
        }

        public void OdswiezPlatnosci()
        {
            try
            {
                // Notifications are off while the list is cleared and refilled, so the handler
                // does not run once per removed or added row. The finally block turns them back on
                // and raises a single reset, even if building the list throws.
                Widok.Platnosci.RaiseListChangedEvents = false;
                Widok.Platnosci.Clear();
                // Rows are sorted newest first, and rows sharing a date are ordered by higher id
                // first.
                var platnosci = Widok.OknoGlowneView.vWydatki.Where(w => w.DataDodania >= _wydatek.DataDodania && w.IdOszczednosc == _wydatek.IdOszczednosc).Select(s => CzescWspolna_vWydatekvPrzychodSaldo.UtworzInstancje(s))
                    .Union(Widok.OknoGlowneView.vPrzychody.Where(w => w.DataDodania >= _wydatek.DataDodania && w.IdOszczednosc == _wydatek.IdOszczednosc).Select(s => CzescWspolna_vWydatekvPrzychodSaldo.UtworzInstancje(s)))
                    .Union(dodajWszystkieOperacje())
                    .OrderByDescending(o => o.DataDodania)
                    .ThenByDescending(w => w.IdEncja)
                    .ToList();
                // The edited expense must appear exactly once in the merged list, matched by id
                // and payment kind, otherwise Single throws. It is moved to the very end and
                // disabled, so the loop in policzNoweSaldo skips it.
                var edytowanaPlatnosc = platnosci.Single(f => f.IdEncja == _wydatek.IdEncja && f.RodzajPlatnosci == _wydatek.RodzajPlatnosci);
                if (edytowanaPlatnosc != null)
                {
                    platnosci.Remove(edytowanaPlatnosc);
                    edytowanaPlatnosc.Enabled = false;
                    platnosci.Insert(platnosci.Count, edytowanaPlatnosc);
                }
                Widok.Platnosci.AddRange(platnosci, false);
                // This runs while notifications are still off; the reset raised in finally runs
                // the calculation again through the handler.
                policzNoweSaldo();
            }
            finally
            {
                Widok.Platnosci.RaiseListChangedEvents = true;
                Widok.Platnosci.ResetBindings();
            }
        }

        /// <summary>
        /// Returns an empty list unless the view asks for all operations. In that case it adds
        /// generated states of the savings dated from the expense onward whose linked type is not
        /// expense, income, savings or debt, because expenses and incomes are already taken from
        /// the main window.
        /// </summary>
        private IEnumerable<CzescWspolna_vWydatekvPrzychodSaldo> dodajWszystkieOperacje()
        {
            var retVal = new List<CzescWspolna_vWydatekvPrzychodSaldo>();
            if (Widok.PokazWszystkieOperacje)
            {
                var stany = mszf.WygenerujStany(_wydatek.IdOszczednosc).Where(w => w.DataDodania >= _wydatek.DataDodania && w.TypEncjiPowiazanejZeStanem != TypEncjiPowiazanej.Wydatek && w.TypEncjiPowiazanejZeStanem != TypEncjiPowiazanej.Przychod && w.TypEncjiPowiazanejZeStanem != TypEncjiPowiazanej.Oszczednosc && (w.TypEncjiPowiazanejZeStanem != TypEncjiPowiazanej.Dlug)).ToList();
                retVal.AddRange(stany.Select(s => CzescWspolna_vWydatekvPrzychodSaldo.UtworzInstancje(s)));
            }
            return retVal;
        }

        /// <summary>
        /// Checks the three modes in this order, and the first one set decides. Taking the current
        /// amount from the funding source always allows OK, a free amount needs a value entered,
        /// and recalculation needs at least one ticked payment. With no mode set, OK stays
        /// disabled.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            if (Widok.UstawAktualnaKwoteZeZrodlaFinansowania)
                return true;
            if (Widok.UstawDowolnaKwote)
                return Widok.Kwota != null;
            if (Widok.PrzeliczPlatnosciPonownie)
                return Widok.Platnosci.Count(c => c.Wybor) > 0;
            return false;
        }

        /// <summary>
        /// Raised for any list change, including ticking a payment, so the proposed balances and
        /// the OK state follow the selection.
        /// </summary>
        private void Platnosci_ListChanged(object sender, ListChangedEventArgs e)
        {
            policzNoweSaldo();
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
        }

        /// <summary>
        /// Starts from the edited expense's recorded balance, or 0 when it has none, and walks the
        /// enabled rows newest first. Each ticked row gets that starting balance recalculated over
        /// the states lying between the edited expense and the row, plus the row's own signed
        /// amount; unticked rows are cleared. Nothing is recomputed when the savings has no states
        /// from the edited expense's date onward.
        /// </summary>
        private void policzNoweSaldo()
        {
            var edytowanaPlatnosc = Widok.Platnosci.Single(f => f.IdEncja == _wydatek.IdEncja && f.RodzajPlatnosci == _wydatek.RodzajPlatnosci);
            edytowanaPlatnosc.HistoriaOperacjiSaldoNowe = edytowanaPlatnosc.HistoriaOperacjiSaldo ?? 0m;
            var stany = mszf.WygenerujStany(_wydatek.IdOszczednosc).Where(w => w.DataDodania >= edytowanaPlatnosc.DataDodania).ToList();
            if (stany.Any())
            {
                var platnosci = Widok.Platnosci.Where(w => w.Enabled).OrderByDescending(o => o.DataDodania).ToList();
                foreach (var platnosc in platnosci)
                {
                    if (platnosc.Wybor)
                    {
                        var stanyDoUwzglednienia = new List<BazowyStan>();
                        // Expense states count only strictly after the edited expense and up to
                        // this payment, with ids ordering entries of the same date. Example: an
                        // edited expense dated D with id 5 and a payment dated D with id 9 take
                        // only expense states of date D with ids above 5 and below 9.
                        stanyDoUwzglednienia.AddRange(stany.Where(w => w.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.Wydatek && (w.DataDodania == edytowanaPlatnosc.DataDodania ? w.IdEncja > edytowanaPlatnosc.IdEncja : w.DataDodania > edytowanaPlatnosc.DataDodania) && (w.DataDodania == platnosc.DataDodania ? w.IdEncja < platnosc.IdEncja : w.DataDodania <= platnosc.DataDodania)
                            && w.IdEncja != platnosc.IdEncja));//Aktywacja kwot jej wydatków
                        // Income states count from the edited expense's date to the payment's
                        // date, both inclusive, except one carrying the payment's own id.
                        stanyDoUwzglednienia.AddRange(stany.Where(w => w.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.Przychod && w.DataDodania >= edytowanaPlatnosc.DataDodania && w.DataDodania <= platnosc.DataDodania //Dodanie kwot przychodów
                            && w.IdEncja != platnosc.IdEncja));
                        // States of every other type within the same date range are passed as
                        // well, with no id exclusion.
                        stanyDoUwzglednienia.AddRange(stany.Where(w => w.TypEncjiPowiazanejZeStanem != TypEncjiPowiazanej.Wydatek && w.TypEncjiPowiazanejZeStanem != TypEncjiPowiazanej.Przychod && w.DataDodania >= edytowanaPlatnosc.DataDodania && w.DataDodania <= platnosc.DataDodania));//Dezaktywacja kwot innych wydatków
                        // The payment's own amount is then applied: an expense subtracts it and
                        // an income adds it. For example, start 100, expense 20 gives 80, and
                        // income 20 gives 120.
                        platnosc.HistoriaOperacjiSaldoNowe = mszf.PrzeliczKwoteUwzgledniajacStany(edytowanaPlatnosc.HistoriaOperacjiSaldoNowe.Value, stanyDoUwzglednienia) + platnosc.Kwota * (platnosc.RodzajPlatnosci == RodzajPlatnosci.Przychod ? 1 : -1);
                    }
                    else
                    {
                        // An unticked row shows no proposed balance.
                        platnosc.HistoriaOperacjiSaldoNowe = null;
                    }
                }
            }
        }

        /// <summary>
        /// Notifications are stopped and the handler is detached before the list is cleared.
        /// Otherwise clearing would run policzNoweSaldo, whose Single lookup throws on an empty
        /// list.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (Widok?.Platnosci != null)
                {
                    Widok.Platnosci.RaiseListChangedEvents = false;
                    Widok.Platnosci.ListChanged -= Platnosci_ListChanged;
                    Widok.Platnosci.Clear();
                    Widok.Platnosci = null;
                }
                if (mszf != null)
                {
                    mszf.Dispose();
                    mszf = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}

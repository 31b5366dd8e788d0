/*
 * Prepares a dialog that resets the balance of one income record and previews how the balances of
 * later operations on the same savings source would change. The presenter builds a binding list of
 * expenses and incomes dated on or after the edited income. It can extend that list with other
 * generated financial states, and it places the edited income last and disabled. Any list change
 * recalculates the preview through policzNoweSaldo and re-evaluates whether OK may be pressed. The
 * ManagerStanowZasobowFinansowych instance is created per presenter, supplies generated states for
 * the calculation and is disposed with the presenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.StanyZasobowFinansowych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUstawSaldoPrzychoduPrezenter : BazowyPrezenter<IOknoUstawSaldoPrzychoduView>
    {
        private readonly vPrzychod _przychod;
        private readonly IOknoGlowneView _oknoGlowneView;
        /// <summary>
        /// Not readonly so that Dispose can release it and set it to null.
        /// </summary>
        private ManagerStanowZasobowFinansowych mszf;

        public OknoUstawSaldoPrzychoduPrezenter(IOknoUstawSaldoPrzychoduView widok, vPrzychod przychod, IOknoGlowneView oknoGlowneView) : base(widok)
        {
            if (przychod == null)
                throw new ArgumentNullException("Przychód");
            if (oknoGlowneView == null)
                throw new ArgumentNullException("IOknoGlowneView");

            _przychod = przychod;
            _oknoGlowneView = oknoGlowneView;
            mszf = new ManagerStanowZasobowFinansowych(oknoGlowneView);
            // Looked up before Inicjalizuj runs; FirstOrDefault yields null when no savings record
            // has the income's IdOszczednosc.
            Widok.ZrodloFinansowania = oknoGlowneView.Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == przychod.IdOszczednosc);
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            Widok.Przychod = _przychod;
            Widok.OknoGlowneView = _oknoGlowneView;

            // HistoriaOperacjiSaldo is nullable; when it has no value the view's Kwota is left as
            // it is.
            if (_przychod?.HistoriaOperacjiSaldo != null)
                Widok.Kwota = _przychod.HistoriaOperacjiSaldo.Value;

            Widok.Platnosci = new BindingList<CzescWspolna_vWydatekvPrzychodSaldo>();
            // Subscribed before the first fill, so the reset raised at the end of OdswiezPlatnosci
            // already runs the balance preview.
            Widok.Platnosci.ListChanged += Platnosci_ListChanged;
            OdswiezPlatnosci();
            // Evaluated after the list is filled, because in the recalculation mode the answer
            // depends on the selected rows.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();

            Widok.UstawBindowania();
        }

        public void OdswiezPlatnosci()
        {
            try
            {
                // Suppresses per-item ListChanged notifications during Clear and AddRange, so the
                // recalculation handler does not run once per row; the finally block restores them
                // even if building the list throws.
                Widok.Platnosci.RaiseListChangedEvents = false;
                Widok.Platnosci.Clear();
                // Only operations of the same savings source dated on or after the edited income
                // qualify. Union drops items that are equal under the row type's equality, and the
                // result is sorted newest first, with IdEncja breaking ties on equal dates.
                List<CzescWspolna_vWydatekvPrzychodSaldo> notowaniaPlatnosci = Widok.OknoGlowneView.vWydatki.Where(w => w.DataDodania >= _przychod.DataDodania && w.IdOszczednosc == _przychod.IdOszczednosc).Select(s => CzescWspolna_vWydatekvPrzychodSaldo.UtworzInstancje(s))
                    .Union(Widok.OknoGlowneView.vPrzychody.Where(w => w.DataDodania >= _przychod.DataDodania && w.IdOszczednosc == _przychod.IdOszczednosc).Select(s => CzescWspolna_vWydatekvPrzychodSaldo.UtworzInstancje(s)))
                    .Union(dodajWszystkieOperacje())
                    .OrderByDescending(o => o.DataDodania).ThenByDescending(w => w.IdEncja).ToList();

                // The edited income must appear exactly once, because Single throws when it is
                // missing or duplicated; matching on payment kind as well as id keeps an expense
                // with the same IdEncja from being taken for it.
                var edytowanaPlatnosc = notowaniaPlatnosci.Single(f => f.IdEncja == _przychod.IdEncja && f.RodzajPlatnosci == _przychod.RodzajPlatnosci);

                if (edytowanaPlatnosc != null)
                {
                    notowaniaPlatnosci.Remove(edytowanaPlatnosc);
                    // Disabling it keeps it out of the loop in policzNoweSaldo, where it serves
                    // only as the starting balance; Insert at Count appends it as the last row.
                    edytowanaPlatnosc.Enabled = false;
                    notowaniaPlatnosci.Insert(notowaniaPlatnosci.Count, edytowanaPlatnosc);
                }
                Widok.Platnosci.AddRange(notowaniaPlatnosci);
                policzNoweSaldo();
            }
            finally
            {
                Widok.Platnosci.RaiseListChangedEvents = true;
                // ResetBindings raises a single Reset notification, which reaches
                // Platnosci_ListChanged and refreshes the preview and the OK button.
                Widok.Platnosci.ResetBindings();
            }
        }

        private IEnumerable<CzescWspolna_vWydatekvPrzychodSaldo> dodajWszystkieOperacje()
        {
            List<CzescWspolna_vWydatekvPrzychodSaldo> notowaniaPlatnosci = new List<CzescWspolna_vWydatekvPrzychodSaldo>();
            // When the option is off, the empty list makes the Union in OdswiezPlatnosci add
            // nothing.
            if (Widok.PokazWszystkieOperacje == true)
            {
                // Expense and income states are excluded because OdswiezPlatnosci already adds
                // those rows from the view's lists; savings and debt states are excluded as well.
                var stany = mszf.WygenerujStany(_przychod.IdOszczednosc).Where(w => w.DataDodania >= _przychod.DataDodania
                                                && w.TypEncjiPowiazanejZeStanem != TypEncjiPowiazanej.Wydatek
                                                && w.TypEncjiPowiazanejZeStanem != TypEncjiPowiazanej.Przychod
                                                && w.TypEncjiPowiazanejZeStanem != TypEncjiPowiazanej.Oszczednosc
                                                && w.TypEncjiPowiazanejZeStanem != TypEncjiPowiazanej.Dlug).ToList();

                notowaniaPlatnosci.AddRange(stany.Select(s => CzescWspolna_vWydatekvPrzychodSaldo.UtworzInstancje(s)));
            }
            return notowaniaPlatnosci;
        }

        public bool PrzyciskOKAktywny()
        {
            // The three modes are checked in this order and the first flag that is set decides;
            // with no mode set, OK stays disabled.
            if (Widok.UstawAktualnaKwoteZeZrodlaFinansowania)
                return true;
            if (Widok.UstawDowolnaKwote)
                return Widok.Kwota != null;
            if (Widok.PrzeliczPlatnosciPonownie)
                return Widok.Platnosci.Count(c => c.Wybor) > 0;
            return false;
        }

        private void Platnosci_ListChanged(object sender, ListChangedEventArgs e)
        {
            policzNoweSaldo();
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
        }

        /// <summary>
        /// The start value is the edited income's stored balance, or 0 when it has none. Each
        /// enabled row, newest first, is recalculated only if selected: its value is the start
        /// value adjusted by the states lying between the edited income and that row, plus the
        /// row's own amount, negated for expenses. Unselected rows get null.
        /// </summary>
        private void policzNoweSaldo()
        {
            var edytowanaPlatnosc = Widok.Platnosci.Single(f => f.IdEncja == _przychod.IdEncja && f.RodzajPlatnosci == _przychod.RodzajPlatnosci);
            edytowanaPlatnosc.HistoriaOperacjiSaldoNowe = edytowanaPlatnosc.HistoriaOperacjiSaldo ?? 0;

            // These are the generated states dated on or after the edited income; when there are
            // none, no row is touched and earlier results remain.
            var stanyPotencjalnieZmienioneOperacje = mszf.WygenerujStany(_przychod.IdOszczednosc).Where(w => w.DataDodania >= edytowanaPlatnosc.DataDodania).ToList();

            if (stanyPotencjalnieZmienioneOperacje.Any())
            {
                foreach (var platnosc in Widok.Platnosci.Where(w => w.Enabled == true).OrderByDescending(o => o.DataDodania))
                {
                    if (platnosc.Wybor)
                    {
                        // The collected states are incomes strictly after the edited income (a
                        // later date, or the same date with a higher IdEncja) and not after this
                        // row (an earlier date, or the same date with IdEncja not above it). It
                        // also takes expenses dated between the two inclusive and other state
                        // types in the same inclusive range; the row's own IdEncja is left out of
                        // the first two groups.
                        List<BazowyStan> wyliczenieStanuFinansowego = new List<BazowyStan>();
                        
                        //przychody przesunięte
                        wyliczenieStanuFinansowego.AddRange(
                            stanyPotencjalnieZmienioneOperacje.Where(w => w.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.Przychod
                                && ((w.DataDodania > edytowanaPlatnosc.DataDodania || (w.DataDodania == edytowanaPlatnosc.DataDodania && w.IdEncja > edytowanaPlatnosc.IdEncja)) && (w.DataDodania < platnosc.DataDodania || (w.DataDodania < platnosc.DataDodania || (w.DataDodania == platnosc.DataDodania && w.IdEncja <= platnosc.IdEncja))))
                                && w.IdEncja != platnosc.IdEncja));

                        //wszystkie operacje (przychody, wydatki)
                        wyliczenieStanuFinansowego.AddRange(stanyPotencjalnieZmienioneOperacje.Where(w =>
                            w.TypEncjiPowiazanejZeStanem == TypEncjiPowiazanej.Wydatek
                            && w.DataDodania >= edytowanaPlatnosc.DataDodania && w.DataDodania <= platnosc.DataDodania && w.IdEncja != platnosc.IdEncja));

                        //wszystkie operacje, oprócz przychodów
                        wyliczenieStanuFinansowego.AddRange(stanyPotencjalnieZmienioneOperacje.Where(w => w.TypEncjiPowiazanejZeStanem != TypEncjiPowiazanej.Wydatek
                            && w.TypEncjiPowiazanejZeStanem != TypEncjiPowiazanej.Przychod
                            && w.DataDodania >= edytowanaPlatnosc.DataDodania && w.DataDodania <= platnosc.DataDodania));


                        // The edited row's HistoriaOperacjiSaldoNowe was assigned at the start, so
                        // Value holds a number. Example: a selected expense of 30 adds -30 to the
                        // adjusted start value, and an income of 30 adds +30.
                        platnosc.HistoriaOperacjiSaldoNowe = mszf.PrzeliczKwoteUwzgledniajacStany(edytowanaPlatnosc.HistoriaOperacjiSaldoNowe.Value, wyliczenieStanuFinansowego) 
                            + platnosc.Kwota * (platnosc.RodzajPlatnosci == RodzajPlatnosci.Wydatek ? -1 : 1);

                    }
                    else
                        platnosc.HistoriaOperacjiSaldoNowe = null;
                }
            }
        }

        /// <summary>
        /// Notifications are switched off and the handler detached before Clear, so clearing does
        /// not run policzNoweSaldo, whose Single would throw on the empty list.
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

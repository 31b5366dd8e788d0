/*
 * Recomputes, for every standing order of expenses, incomes and transfers held by the view, its
 * execution count and the dates of its last and next execution, using the history collections and
 * a period manager built for the logged-in user. All three lists go through the same sequence:
 * list change notifications are switched off, items are updated in parallel inside
 * BeginUpdate/EndUpdate, the previous notification setting is restored, the list is sorted with
 * its own comparer, and a full binding reset is raised only if some execution count changed.
 * Expense and income orders read HistoriaZlecenStalych, while transfer orders read
 * HistoriaPrzelewowOszczednosci. A list that is null is skipped.
 */
namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using DralaVel.FinanseDomowe2.BLL;
    using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
    using DralaVel.FinanseDomowe2.DAL;
    using DralaVel.FinanseDomowe2.DAL.Encje;
    using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
    using DralaVel.FinanseDomowe2.MVP.Views;
    using DralaVel.Wspolne.Extensions;
    using System;
    using System.ComponentModel;
    using System.Threading.Tasks;

    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region pola
        #endregion pola

        #region prywatne metody
        /// <summary>
        /// Metoda oblicza ilość wykonań, datę następnego planowanego wykonania, datę ostatniego wykonania dla wszystkich zleceń stałych
        /// </summary>
        private void obliczIloscDniDoWykonaniaZlecenStalych()
        {
            // One period manager is created per call and shared by every item of all three lists
            // when computing the next execution date.
            MenadzerOkresow managerOkresow = new MenadzerOkresow(this._zalogowanyUzytkownik);

            //zlecenia stałe wydatków
            if (this.Widok.ZleceniaStaleWydatkow != null)
            {
                // Set by any item whose execution count changed; it is only ever set to true,
                // never back to false, so one changed item anywhere in the list is enough to
                // trigger the reset.
                bool odpalResetBindings = false;
                // The current setting is kept so it can be restored after the loop rather than
                // forced back to true.
                bool raiseListChangedEvents = this.Widok.ZleceniaStaleWydatkow.RaiseListChangedEvents;

                // With notifications off, the per-item updates made by the parallel loop raise no
                // list events; bound controls are refreshed at most once, after the loop.
                this.Widok.ZleceniaStaleWydatkow.RaiseListChangedEvents = false;

                // Each iteration reads the shared history collection and writes only to the item
                // at its own index.
                Parallel.For(0, this.Widok.ZleceniaStaleWydatkow.Count, (int index) =>
                {
                    vZlecenieStaleWydatek vZlecenieStaleWydatek = this.Widok.ZleceniaStaleWydatkow[index];

                    // The old count is read before the item is updated, so the comparison shows
                    // whether the displayed count will change; for example, an old count of 3 and
                    // a new count of 4 sets the reset flag.
                    int staraIloscWykonan = vZlecenieStaleWydatek.IloscWykonan;

                    int nowaIloscWykonan = BazoweZlecenieStale.ObliczIloscWykonan(vZlecenieStaleWydatek, this.Widok.HistoriaZlecenStalych);

                    if (staraIloscWykonan != nowaIloscWykonan)
                    {
                        odpalResetBindings = true;
                    }

                    // The three property writes are grouped between BeginUpdate and
                    // EndUpdate(true); the finally block makes EndUpdate run even if one of the
                    // calculations throws.
                    vZlecenieStaleWydatek.BeginUpdate();
                    try
                    {
                        vZlecenieStaleWydatek.IloscWykonan = nowaIloscWykonan;
                        vZlecenieStaleWydatek.DataWykonaniaOstatniegoZlecenieTegoTypu = BazoweZlecenieStale.PobierzDateWykonaniaOstatniegoZlecenieTegoTypu(vZlecenieStaleWydatek, this.Widok.HistoriaZlecenStalych);
                        vZlecenieStaleWydatek.DataWykonaniaNastepnegoZleceniaTegoTypu = BazoweZlecenieStale.ObliczDateWykonaniaNastepnegoZlecenieTegoTypu(vZlecenieStaleWydatek, this.Widok.HistoriaZlecenStalych, managerOkresow);
                    }
                    finally
                    {
                        vZlecenieStaleWydatek.EndUpdate(true);
                    }
                });

                // Restored before sorting and resetting, so that later changes to the list raise
                // notifications as they did before this method ran.
                this.Widok.ZleceniaStaleWydatkow.RaiseListChangedEvents = raiseListChangedEvents;

                // The list is sorted on every call, whether or not any count changed.
                this.Widok.ZleceniaStaleWydatkow.Sort(new vZlecenieStaleWydatekComparer(), false);

                // When only dates changed and no count did, no binding reset is raised here.
                if (odpalResetBindings)
                {
                    this.Widok.ZleceniaStaleWydatkow.ResetBindings();
                }
            }

            //zlecenia stałe przychodów
            if (this.Widok.ZleceniaStalePrzychodow != null)
            {
                // Income orders follow the same sequence as expense orders, with their own
                // comparer.
                bool odpalResetBindings = false;
                bool raiseListChangedEvents = this.Widok.ZleceniaStalePrzychodow.RaiseListChangedEvents;

                this.Widok.ZleceniaStalePrzychodow.RaiseListChangedEvents = false;

                Parallel.For(0, this.Widok.ZleceniaStalePrzychodow.Count, (int index) =>
                {
                    vZlecenieStalePrzychod vZlecenieStalePrzychod = this.Widok.ZleceniaStalePrzychodow[index];

                    int staraIloscWykonan = vZlecenieStalePrzychod.IloscWykonan;

                    // Income orders count their executions against HistoriaZlecenStalych, the same
                    // history collection used for expense orders.
                    int nowaIloscWykonan = BazoweZlecenieStale.ObliczIloscWykonan(vZlecenieStalePrzychod, this.Widok.HistoriaZlecenStalych);

                    if (staraIloscWykonan != nowaIloscWykonan)
                    {
                        odpalResetBindings = true;
                    }

                    vZlecenieStalePrzychod.BeginUpdate();
                    try
                    {
                        vZlecenieStalePrzychod.DataWykonaniaOstatniegoZlecenieTegoTypu = BazoweZlecenieStale.PobierzDateWykonaniaOstatniegoZlecenieTegoTypu(vZlecenieStalePrzychod, this.Widok.HistoriaZlecenStalych);
                        vZlecenieStalePrzychod.DataWykonaniaNastepnegoZleceniaTegoTypu = BazoweZlecenieStale.ObliczDateWykonaniaNastepnegoZlecenieTegoTypu(vZlecenieStalePrzychod, this.Widok.HistoriaZlecenStalych, managerOkresow);
                        vZlecenieStalePrzychod.IloscWykonan = nowaIloscWykonan;
                    }
                    finally
                    {
                        vZlecenieStalePrzychod.EndUpdate(true);
                    }
                });

                this.Widok.ZleceniaStalePrzychodow.RaiseListChangedEvents = raiseListChangedEvents;

                this.Widok.ZleceniaStalePrzychodow.Sort(new vZlecenieStalePrzychodComparer(), false);

                if (odpalResetBindings)
                {
                    this.Widok.ZleceniaStalePrzychodow.ResetBindings();
                }
            }

            //zlecenia stałe przelewów
            if (this.Widok.ZleceniaStalePrzelewow != null)
            {
                // Transfer orders follow the same sequence, but their counts and dates come from
                // HistoriaPrzelewowOszczednosci.
                bool odpalResetBindings = false;
                bool raiseListChangedEvents = this.Widok.ZleceniaStalePrzelewow.RaiseListChangedEvents;

                this.Widok.ZleceniaStalePrzelewow.RaiseListChangedEvents = false;

                Parallel.For(0, this.Widok.ZleceniaStalePrzelewow.Count, (int index) =>
                {
                    vZlecenieStalePrzelewu vZlecenieStalePrzelewu = this.Widok.ZleceniaStalePrzelewow[index];

                    int staraIloscWykonan = vZlecenieStalePrzelewu.IloscWykonan;

                    // Both the count and the two dates of a transfer order are derived from the
                    // transfer history passed here, not from HistoriaZlecenStalych.
                    int nowaIloscWykonan = BazoweZlecenieStale.ObliczIloscWykonan(vZlecenieStalePrzelewu, this.Widok.HistoriaPrzelewowOszczednosci);

                    if (staraIloscWykonan != nowaIloscWykonan)
                    {
                        odpalResetBindings = true;
                    }

                    vZlecenieStalePrzelewu.BeginUpdate();
                    try
                    {
                        vZlecenieStalePrzelewu.DataWykonaniaOstatniegoZlecenieTegoTypu = BazoweZlecenieStale.PobierzDateWykonaniaOstatniegoZlecenieTegoTypu(vZlecenieStalePrzelewu, this.Widok.HistoriaPrzelewowOszczednosci);
                        vZlecenieStalePrzelewu.DataWykonaniaNastepnegoZleceniaTegoTypu = BazoweZlecenieStale.ObliczDateWykonaniaNastepnegoZlecenieTegoTypu(vZlecenieStalePrzelewu, this.Widok.HistoriaPrzelewowOszczednosci, managerOkresow);
                        vZlecenieStalePrzelewu.IloscWykonan = nowaIloscWykonan;
                    }
                    finally
                    {
                        vZlecenieStalePrzelewu.EndUpdate(true);
                    }
                });

                this.Widok.ZleceniaStalePrzelewow.RaiseListChangedEvents = raiseListChangedEvents;

                // Each of the three lists is sorted with a comparer type specific to its item
                // type.
                this.Widok.ZleceniaStalePrzelewow.Sort(new vZlecenieStalePrzelewComparer(), false);

                if (odpalResetBindings)
                {
                    this.Widok.ZleceniaStalePrzelewow.ResetBindings();
                }
            }
        }
        #endregion prywatne metody
    }
}

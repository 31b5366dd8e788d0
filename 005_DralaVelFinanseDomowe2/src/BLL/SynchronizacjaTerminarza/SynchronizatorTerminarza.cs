/*
 * Holds the shared synchronization workflow. Each entry point clears the bound Wydarzenia list,
 * calls the subclass's polacz and odczytajWydarzenia, lets the subclass set each event's
 * ImportujEksportuj flag against the other side, fills the list and raises
 * OnOdczytWydarzenZakonczony. Import lists the calendar's events, while export lists the local
 * schedule events. Errors, including a failed connection, are not thrown to the caller but passed
 * in the completion event's Error. Notifications are paused during bulk updates and replaced by
 * one ResetBindings, and every list change is forwarded through OnWydarzenia_ListChanged.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza
{
    public class OdczytWydarzenZakonczonyEventArgs : EventArgs
    {
        /// <summary>
        /// Null on success; otherwise the exception that stopped the read.
        /// </summary>
        public Exception Error { get; private set; }
        public OdczytWydarzenZakonczonyEventArgs() : this(null) { }

        public OdczytWydarzenZakonczonyEventArgs(Exception error) : base()
        {
            this.Error = error;
        }
    }
    

    /// <summary>
    /// Binds one event wrapper type to the list, the reading step and the export step, while
    /// subclasses supply connection, reading, flagging and single-event export.
    /// </summary>
    public abstract class SynchronizatorTerminarza<TWydarzenieDoSynchronizacji> : SynchronizatorTerminarza where TWydarzenieDoSynchronizacji : vWydarzenieDoSynchronizacji
    {

        public BindingList<TWydarzenieDoSynchronizacji> Wydarzenia { get; private set; }

        public event EventHandler<OdczytWydarzenZakonczonyEventArgs> OnOdczytWydarzenZakonczony;
        public event EventHandler<ListChangedEventArgs> OnWydarzenia_ListChanged;

        protected abstract List<TWydarzenieDoSynchronizacji> odczytajWydarzenia();

        protected abstract void ustawWlasciwosciPrzedEksportem(vWydarzenieDoSynchronizacji wydarzenie, IEnumerable<TWydarzenieDoSynchronizacji> wydarzeniaOdczytaneZKalendarza);

        protected abstract void ustawWlasciwosciPrzedImportem(TWydarzenieDoSynchronizacji wydarzenie, IEnumerable<vWydarzenie> wydarzeniaZTerminarza);

        public SynchronizatorTerminarza(IEnumerable<vWydarzenie> wydarzeniaZTerminarza) : base(wydarzeniaZTerminarza)
        {
            Wydarzenia = new BindingList<TWydarzenieDoSynchronizacji>();
            Wydarzenia.ListChanged += wydarzenia_ListChanged;
        }

        void wydarzenia_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Forwarding keeps the list's own sender, so handlers receive the BindingList rather
            // than the synchronizer.
            OnWydarzenia_ListChanged?.Invoke(sender, e);
        }

        protected abstract bool polacz();

        public void PolaczIOdczytajWydarzeniaDoImportu()
        {
            try
            {
                // Clear runs before notifications are paused, so bound views see the emptying at
                // once. The AddRange below stays silent until the final ResetBindings.
                Wydarzenia.Clear();
                Wydarzenia.RaiseListChangedEvents = false;
                //
                if (polacz())
                {
                    // Flags are adjusted only when local schedule events exist; with none, each
                    // read event keeps the flag it was read with. The list shows the latest start
                    // first, then the later end, then subject and description ascending.
                    var wydarzeniaOdczytane = odczytajWydarzenia();
                    //
                    if (_wydarzeniaZTerminarza?.Any() == true)
                    {
                        foreach (var termin in wydarzeniaOdczytane)
                        {
                            ustawWlasciwosciPrzedImportem(termin, _wydarzeniaZTerminarza);
                        }
                    }
                    //
                    this.Wydarzenia.AddRange(wydarzeniaOdczytane.OrderByDescending(o => o.StartTime)
                                                                .ThenByDescending(t => t.EndTime)
                                                                .ThenBy(t => t.Subject)
                                                                .ThenBy(t => t.Description)
                                            );
                    //
                    this.OnOdczytWydarzenZakonczony?.Invoke(this, new OdczytWydarzenZakonczonyEventArgs());
                }
                else
                {
                    // A false from polacz becomes this exception, which the catch below reports
                    // through the completion event.
                    throw new UnauthorizedAccessException("An error occurred while trying to read data from calendar");
                }
            }
            catch (Exception ex)
            {
                // poinformuj o tym, że odczyt zakończony
                this.OnOdczytWydarzenZakonczony?.Invoke(this, new OdczytWydarzenZakonczonyEventArgs(ex));
            }
            finally
            {
                // Runs on success and failure alike, so the list never stays muted.
                Wydarzenia.RaiseListChangedEvents = true;
                Wydarzenia.ResetBindings();
            }
        }

        public void PolaczIUstawDanePrzedEksportem()
        {
            try
            {
                Wydarzenia.Clear();
                Wydarzenia.RaiseListChangedEvents = false;
                //
                if (polacz())
                {
                    // Calendar events serve only as comparison data here. The list is filled with
                    // the local events, earliest start first, and stays empty when there are none,
                    // while success is still reported.
                    var wydarzeniaOdczytane = odczytajWydarzenia();
                    //
                    if (_wydarzeniaZTerminarza?.Any() == true)
                    {
                        // The foreach casts each local event to vWydarzenieDoSynchronizacji, and
                        // the Cast below needs each one to be a TWydarzenieDoSynchronizacji. Any
                        // other object causes a cast exception, which is reported through the
                        // completion event.
                        foreach (vWydarzenieDoSynchronizacji termin in _wydarzeniaZTerminarza)
                        {
                            ustawWlasciwosciPrzedEksportem(termin, wydarzeniaOdczytane);
                        }
                        //
                        this.Wydarzenia.AddRange(this._wydarzeniaZTerminarza
                                                                        .OrderBy(o => o.StartTime)
                                                                        .ThenBy(t => t.EndTime)
                                                                        .ThenBy(t => t.Subject)
                                                                        .ThenBy(t => t.Description)
                                                                        .Cast<TWydarzenieDoSynchronizacji>()
                               );
                    }
                    //
                    this.OnOdczytWydarzenZakonczony?.Invoke(this, new OdczytWydarzenZakonczonyEventArgs());
                }
                else
                {
                    throw new UnauthorizedAccessException("An error occurred while trying to read data from calendar");
                }
            }
            catch (Exception ex)
            {
                // poinformuj o tym, że odczyt zakończony
                this.OnOdczytWydarzenZakonczony?.Invoke(this, new OdczytWydarzenZakonczonyEventArgs(ex));
            }
            finally
            {
                Wydarzenia.RaiseListChangedEvents = true;
                Wydarzenia.ResetBindings();
            }
        }

        protected abstract bool eksportuj(TWydarzenieDoSynchronizacji wydarzenieDoEksportu);

        public override void Eksportuj(vWydarzenieDoSynchronizacji wydarzenieDoEksportu)
        {
            // The as cast passes null for any other wrapper type.
            this.eksportuj(wydarzenieDoEksportu as TWydarzenieDoSynchronizacji);
        }

        /// <summary>
        /// Oznacza wszystkie wydarzenia do eksportu i odświeża bindingi
        /// </summary>
        public void WybierzWszystkieWydarzenia()
        {
            pominWszystkieWydarzenia(wybierz: true);
        }

        /// <summary>
        /// Oznacza wszystkie wydarzenia do POMINIĘCIA eksportu i odświeża bindingi
        /// </summary>
        public void PominWszystkieWydarzenia()
        {
            pominWszystkieWydarzenia(wybierz: false);
        }

        /// <summary>
        /// Sets every item's flag with list notifications paused. The finally block restores them
        /// and issues one reset even if a setter throws.
        /// </summary>
        private void pominWszystkieWydarzenia(bool wybierz)
        {
            if (Wydarzenia != null)
            {
                try
                {
                    Wydarzenia.RaiseListChangedEvents = false;
                    //
                    foreach (var item in Wydarzenia)
                    {
                        item.ImportujEksportuj = wybierz;
                    }
                    //
                    
                }
                finally
                {
                    Wydarzenia.RaiseListChangedEvents = true;
                    Wydarzenia.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Unsubscribes before clearing with notifications off, so disposal raises no ListChanged
        /// to outside handlers. Wydarzenia is null afterwards, so the read methods must not be
        /// called after Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Wydarzenia.ListChanged -= wydarzenia_ListChanged;
                //
                Wydarzenia.RaiseListChangedEvents = false;
                Wydarzenia.Clear();
                //
                Wydarzenia = null;
            }
            //
            base.Dispose(disposing);
                
        }
        
    }
}

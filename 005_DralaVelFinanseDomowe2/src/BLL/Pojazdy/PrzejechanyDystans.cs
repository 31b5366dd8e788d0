/*
 * For each refuelling in a bound list, computes the distance since the previous refuelling that
 * has a mileage reading, along with a running total of those distances. Entries are processed by
 * date added and then by id. Results are written back to the items through UstawDystand and
 * UstawDroge, with list change notifications switched off during the pass.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.Pojazdy
{
    public class PrzejechanyDystans : IDisposable
    {
        public void Dispose()
        {

        }

        /// <summary>
        /// Does nothing when the list is null or empty.
        /// </summary>
        public void Oblicz(BindingList<vPojazdTankowanie> tankowania)
        {
            if (tankowania?.Count > 0)
            {
                var raiseListChangedEvents = tankowania.RaiseListChangedEvents;
                // The setters then raise no ListChanged events while the pass runs, and the
                // finally block restores the original setting even if a step throws.
                tankowania.RaiseListChangedEvents = false;
                try
                {
                    // Sorting a copy leaves the bound list's own order unchanged, and the id
                    // breaks ties between entries added at the same time.
                    var tankowaniaTmpLista = tankowania.OrderBy(o => o.DataDodania).ThenBy(t => t.IdTankowanie).ToList();

                    decimal dystansLacznie = 0;
                    // The counter starts at -1 so that the first entry with mileage gets 0 and a
                    // distance of zero.
                    var licznikTankowanMajacychPrzebieg = -1;
                    vPojazdTankowanie poprzednieTankowanie = null;
                    for (var i = 0; i < tankowaniaTmpLista.Count; i++)
                    {
                        // Entries with no mileage lose both values and never become the previous
                        // refuelling.
                        if (!tankowaniaTmpLista[i].Przebieg.HasValue)
                        {
                            tankowaniaTmpLista[i].UstawDystand(null);
                            tankowaniaTmpLista[i].UstawDroge(null);
                            continue;
                        }

                        licznikTankowanMajacychPrzebieg += 1;
                        // Example: mileages 1000, 1400 and 1750 give distances 0, 400 and 350, and
                        // totals 0, 400 and 750. If this entry or the previous one is flagged
                        // IsPrzebiegPusty, the distance is null.
                        var aktualnyDystans = licznikTankowanMajacychPrzebieg != 0 ? (tankowaniaTmpLista[i].IsPrzebiegPusty || poprzednieTankowanie.IsPrzebiegPusty ? (decimal?)null : tankowaniaTmpLista[i].Przebieg.Value - poprzednieTankowanie.Przebieg.Value) : decimal.Zero;
                        poprzednieTankowanie = tankowaniaTmpLista[i];
                        tankowaniaTmpLista[i].UstawDystand(aktualnyDystans);
                        if (aktualnyDystans.HasValue)
                        {
                            dystansLacznie += aktualnyDystans.Value;
                            tankowaniaTmpLista[i].UstawDroge(dystansLacznie);
                        }
                        else
                            tankowaniaTmpLista[i].UstawDroge(null);
                    }
                }
                finally
                {
                    tankowania.RaiseListChangedEvents = raiseListChangedEvents;
                }
            }
        }
    }
}

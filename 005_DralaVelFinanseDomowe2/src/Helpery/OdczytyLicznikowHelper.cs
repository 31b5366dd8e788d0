/*
 * Works out how many units a property consumed from its meter readings, returning 0 when there are
 * none or the input is null.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.Helpery
{
    public static class OdczytyLicznikowHelper
    {
        public static decimal PoliczIloscZuzytychJednostek(this IEnumerable<vNieruchomoscOdczytLicznika> odczyty,
                                                           Nieruchomosc.Ustawienia ustawieniaNieruchomosci)
        {
            decimal zuzycie = 0;

            if(odczyty != null && odczyty.Count() > 0)
            {
                // With bottled gas every reading is summed; otherwise consumption is the highest
                // reading minus the lowest, so readings 120, 150 and 135 give 30.
                if(ustawieniaNieruchomosci.GazButlowy)
                    zuzycie = odczyty.Sum(s => s.Odczyt);
                else
                {
                    var min = odczyty.Min(m => m.Odczyt);
                    var max = odczyty.Max(m => m.Odczyt);

                    zuzycie = max - min;
                }
            }

            return zuzycie;
        }
    }
}

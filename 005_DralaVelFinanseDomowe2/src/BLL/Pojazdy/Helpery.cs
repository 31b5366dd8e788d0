/*
 * Breaks combined fuel kinds of a vehicle and its refuellings down into the single fuels they are
 * made of, so a petrol-LPG car yields petrol and LPG. The list overload passes the vehicle's own
 * fuel kind and then each refuelling's kind through the single-value overload, collects every
 * piece, and removes repeats at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.Pojazdy
{
    public static class Helpery
    {
        /// <summary>
        /// Either argument may be null and is then skipped, and entries with no fuel kind set are
        /// ignored. Example: vehicle BenzynaLPG with refuellings Benzyna and CNG gives Benzyna, LPG
        /// and CNG.
        /// </summary>
        public static List<RodzajPaliwa> ZwrocPojedynczeRodzajePaliw(List<vPojazdTankowanie> tankowania, vPojazd pojazd)
        {
            var rodzajePaliwTankowanych = new List<RodzajPaliwa>();
            
            if (pojazd != null)
            {
                if (pojazd.RodzajPaliwa.HasValue)
                    rodzajePaliwTankowanych.AddRange(ZwrocPojedynczeRodzajePaliw(pojazd.RodzajPaliwa.Value));
            }

            if (tankowania != null)
            {
                foreach (var tankowanie in tankowania.Where(w => w.RodzajPaliwa.HasValue))
                    rodzajePaliwTankowanych.AddRange(ZwrocPojedynczeRodzajePaliw(tankowanie.RodzajPaliwa.Value));
            }
            
            // Repeats are expected here, because a combined kind and a single refuelling can both
            // contribute the same fuel; BenzynaLPG and Benzyna each add Benzyna.
            return rodzajePaliwTankowanych.Distinct().ToList();
        }

        /// <summary>
        /// Returns a new list of one to three single fuels, and single kinds map to themselves.
        /// </summary>
        public static List<RodzajPaliwa> ZwrocPojedynczeRodzajePaliw(RodzajPaliwa rodzajPaliwa)
        {
            var r = new List<RodzajPaliwa>();

            switch (rodzajPaliwa)
            {
                case RodzajPaliwa.Benzyna:
                    r.Add(RodzajPaliwa.Benzyna);
                    break;
                case RodzajPaliwa.BenzynaLPG:
                    r.Add(RodzajPaliwa.Benzyna);
                    r.Add(RodzajPaliwa.LPG);
                    break;
                case RodzajPaliwa.BenzynaCNG:
                    r.Add(RodzajPaliwa.Benzyna);
                    r.Add(RodzajPaliwa.CNG);
                    break;
                case RodzajPaliwa.OlejNapedowy:
                    r.Add(RodzajPaliwa.OlejNapedowy);
                    break;
                case RodzajPaliwa.OlejNapedowyCNG:
                    r.Add(RodzajPaliwa.OlejNapedowy);
                    r.Add(RodzajPaliwa.CNG);
                    break;
                case RodzajPaliwa.OlejNapedowyAdBlue:
                    r.Add(RodzajPaliwa.OlejNapedowy);
                    r.Add(RodzajPaliwa.AdBlue);
                    break;
                case RodzajPaliwa.LPG:
                    r.Add(RodzajPaliwa.LPG);
                    break;
                case RodzajPaliwa.CNG:
                    r.Add(RodzajPaliwa.CNG);
                    break;
                case RodzajPaliwa.Wodor:
                    r.Add(RodzajPaliwa.Wodor);
                    break;
                case RodzajPaliwa.Prad:
                    r.Add(RodzajPaliwa.Prad);
                    break;
                case RodzajPaliwa.Nafta:
                    r.Add(RodzajPaliwa.Nafta);
                    break;
                case RodzajPaliwa.BenzynaPrad:
                    r.Add(RodzajPaliwa.Benzyna);
                    r.Add(RodzajPaliwa.Prad);
                    break;
                case RodzajPaliwa.OlejNapedowyPrad:
                    r.Add(RodzajPaliwa.OlejNapedowy);
                    r.Add(RodzajPaliwa.Prad);
                    break;
                // This is the only kind that splits into three fuels.
                case RodzajPaliwa.BenzynaLPGPrad:
                    r.Add(RodzajPaliwa.Benzyna);
                    r.Add(RodzajPaliwa.LPG);
                    r.Add(RodzajPaliwa.Prad);
                    break;
                // Any value not listed, such as a number cast to the enum, throws
                // NotSupportedException. The list overload does not catch it, so the exception
                // also escapes from there.
                default:
                    throw new NotSupportedException($"{"Nieobsługiwany rodzaj paliwa"} '{rodzajPaliwa}'");

            }

            return r;
        }
    }
}

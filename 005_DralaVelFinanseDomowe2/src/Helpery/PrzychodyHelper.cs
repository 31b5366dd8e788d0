/*
 * Static filters over vPrzychod sequences, each returning a new list and an empty one for null
 * input; the date-range filter delegates to PlatnosciHelper.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.Helpery
{
    public static class PrzychodyHelper
    {  
        public static List<vPrzychod> WybierzDoUsunieciaWielu(IEnumerable<vPrzychod> przychody)
        {
            if (przychody == null)
                return new List<vPrzychod>();

            // Keeps items JestPrzychodem accepts plus any with TypPrzychodu.Planowany, so planned
            // entries pass even when that check rejects them.
            return new List<vPrzychod>(przychody.Where(w => vPrzychod.JestPrzychodem(w) || w.TypPrzychodu == TypPrzychodu.Planowany));
        }

        public static List<vPrzychod> WybierzZPrzedzialuDat(IEnumerable<vPrzychod> przychody, DateTime? dataPoczatek, DateTime? dataKoniec)
        {
            return PlatnosciHelper.WybierzZPrzedzialuDat(przychody, dataPoczatek, dataKoniec);
        }

        public static List<vPrzychod> WybierzDoAnaliz(this IEnumerable<vPrzychod> przychody)
        {
            if (przychody == null)
                return new List<vPrzychod>();

            // Stricter than the deletion filter: planned entries pass only if JestPrzychodem
            // accepts them, and WykluczZAnaliz drops flagged items.
            return new List<vPrzychod>(przychody.Where(w => vPrzychod.JestPrzychodem(w) && !w.WykluczZAnaliz));
        }
    }
}

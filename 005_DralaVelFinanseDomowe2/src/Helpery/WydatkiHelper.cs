/*
 * Static filters over vWydatek sequences, each returning a new list and an empty one for null
 * input; the date-range filter delegates to PlatnosciHelper.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.Helpery
{
    public static class WydatkiHelper
    {
        public static List<vWydatek> WybierzDoUsunieciaWielu(IEnumerable<vWydatek> wydatki)
        {
            if (wydatki == null)
                return new List<vWydatek>();

            // Keeps items JestWydatkiem accepts plus any with TypWydatku.Planowany, so planned
            // entries pass even when that check rejects them.
            return new List<vWydatek>(wydatki.Where(w => vWydatek.JestWydatkiem(w) || w.TypWydatku == TypWydatku.Planowany));
        }

        public static List<vWydatek> WybierzZPrzedzialuDat(IEnumerable<vWydatek> wydatki, DateTime? dataPoczatek, DateTime? dataKoniec)
        {
            return PlatnosciHelper.WybierzZPrzedzialuDat(wydatki, dataPoczatek, dataKoniec);
        }

        public static List<vWydatek> WybierzDoAnaliz(this IEnumerable<vWydatek> wydatki)
        {
            if (wydatki == null)
                return new List<vWydatek>();

            // Stricter than the deletion filter: planned entries pass only if JestWydatkiem
            // accepts them, and WykluczZAnaliz drops flagged items.
            return new List<vWydatek>(wydatki.Where(w => vWydatek.JestWydatkiem(w) && !w.WykluczZAnaliz));
        }
    }
}

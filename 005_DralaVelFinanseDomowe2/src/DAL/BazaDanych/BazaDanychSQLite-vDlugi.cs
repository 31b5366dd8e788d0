/*
 * Reads rows from the vDlug view and maps each one to a debt object. The concrete type for each
 * row is chosen from the row's TypOszczednosci value, and konwertujDataRowNavDlug fills it in.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    partial class BazaDanychSQLite
    {
        /// <summary>
        /// The filter and ordering strings are passed unchanged to PobierzZawartoscTabeli. A null
        /// table gives an empty list.
        /// </summary>
        public override List<vDlug> PobierzvDlugi(string warunek = null, string orderBy = null)
        {
            List<vDlug> lista = new List<vDlug>();

            using (DataTable dataTable = _baza.PobierzZawartoscTabeli("vDlug", warunek, orderBy))
            {
                if (dataTable != null)
                {
                    foreach (DataRow dr in dataTable.AsEnumerable())
                    {
                        vDlug nowyObiekt;
                        // The stored integer is cast straight to TypZasobuFinansowego, so even a
                        // number outside the enum reaches the switch and falls to the default
                        // branch.
                        switch ((TypZasobuFinansowego)Convert.ToInt32(dr["TypOszczednosci"]))
                        {
                            case TypZasobuFinansowego.KartaKredytowa:
                                nowyObiekt = konwertujDataRowNavDlug<vOszczednoscKartaKredytowa>(dr);
                                break;
                            case TypZasobuFinansowego.Kredyt:
                                nowyObiekt = konwertujDataRowNavDlug<vOszczednoscKredyt>(dr);
                                break;
                            // Lokata, Dlug and any unlisted value all produce a vOszczednoscDlug.
                            // Only credit cards and loans get their own subtypes.
                            case TypZasobuFinansowego.Lokata:
                            case TypZasobuFinansowego.Dlug:
                            default:
                                nowyObiekt = konwertujDataRowNavDlug<vOszczednoscDlug>(dr);
                                break;
                        }
                        lista.Add(nowyObiekt);
                    }
                }
            }

            return lista;
        }
    }
}

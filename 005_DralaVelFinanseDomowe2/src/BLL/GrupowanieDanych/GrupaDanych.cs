/*
 * Holds a group's id and name, plus an optional date or weight; each constructor overload fills
 * one of them and leaves the other at its default.
 */
using System;

namespace DralaVel.FinanseDomowe2.BLL.GrupowanieDanych
{
    public class GrupaDanych
    {
        public Object Id { get; set; }
        public String Nazwa { get; set; }

        public DateTime Data { get; set; }

        public int Waga { get; set; }

        public GrupaDanych(Object id, String nazwa)
        {
            Id = id;
            Nazwa = nazwa;
        }

        /// <summary>
        /// Waga stays 0 here.
        /// </summary>
        public GrupaDanych(Object id, String nazwa, DateTime data) : this(id, nazwa)
        {
            Data = data;
        }

        /// <summary>
        /// Data stays default(DateTime), that is DateTime.MinValue, here.
        /// </summary>
        public GrupaDanych(Object id, String nazwa, int waga) : this(id, nazwa)
        {
            Waga = waga;
        }
    }
}

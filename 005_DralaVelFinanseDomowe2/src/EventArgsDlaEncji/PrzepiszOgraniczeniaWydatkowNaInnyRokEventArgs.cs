/*
 * Event arguments pairing a list of vOgraniczenie with an int Rok through private setters; the
 * list is stored by reference, not copied, so changes made to it afterwards show through.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.EventArgsDlaEncji
{
    public class PrzepiszOgraniczeniaWydatkowNaInnyRokEventArgs : EventArgs
    {
        public List<vOgraniczenie> OgraniczeniaWRoku { get; private set; }
        public int Rok { get; private set; }

        public PrzepiszOgraniczeniaWydatkowNaInnyRokEventArgs(List<vOgraniczenie> ograniczeniaWRoku, int rok)
        {
            OgraniczeniaWRoku = ograniczeniaWRoku;
            Rok = rok;
        }

    }


}

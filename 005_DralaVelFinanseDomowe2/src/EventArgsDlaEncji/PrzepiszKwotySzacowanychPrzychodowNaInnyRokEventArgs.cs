/*
 * Event arguments pairing a list of vSzacowanyPrzychod with an int Rok, both fixed through private
 * setters; the list reference is stored as passed, so later changes to that list are visible to
 * handlers.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.EventArgsDlaEncji
{
    public class PrzepiszKwotySzacowanychPrzychodowNaInnyRokEventArgs : EventArgs
    {
        public List<vSzacowanyPrzychod> SzacowanePrzychodyWRoku { get; private set; }
        public int Rok { get; private set; }

        public PrzepiszKwotySzacowanychPrzychodowNaInnyRokEventArgs(List<vSzacowanyPrzychod> szacowanePrzychodyWRoku, int rok)
        {
            SzacowanePrzychodyWRoku = szacowanePrzychodyWRoku;
            Rok = rok;
        }

    }


}

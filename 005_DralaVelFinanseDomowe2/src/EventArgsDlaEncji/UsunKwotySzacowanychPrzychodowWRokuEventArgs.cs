/*
 * Event arguments bundling a list of vSzacowanyPrzychod, a DanePowiazaneZSzacowanymPrzychodem
 * object from the BLL.UsuwanieDanych namespace and an int Rok, all set once through private
 * setters. Unlike UsunOgraniczeniaWydatkowWRokuEventArgs, it derives directly from EventArgs.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.EventArgsDlaEncji
{
    public class UsunKwotySzacowanychPrzychodowWRokuEventArgs : EventArgs
    {
        public DanePowiazaneZSzacowanymPrzychodem DanePowiazaneZSzacowanymPrzychodem { get; private set; }
        public int Rok { get; private set; }
        public List<vSzacowanyPrzychod> SzacowanePrzychodyWRoku { get; private set; }

        /// <summary>
        /// No argument is checked for null; each is stored exactly as given.
        /// </summary>
        public UsunKwotySzacowanychPrzychodowWRokuEventArgs(
            List<vSzacowanyPrzychod> szacowanePrzychodyWRoku,
            DanePowiazaneZSzacowanymPrzychodem danePowiazaneZSzacowanymPrzychodem,
            int rok)
        {
            DanePowiazaneZSzacowanymPrzychodem = danePowiazaneZSzacowanymPrzychodem;
            Rok = rok;
            SzacowanePrzychodyWRoku = szacowanePrzychodyWRoku;
        }

    }
}

/*
 * Extends IOknoDodajOszczednoscView with account fields, a UtworzZlecenieStale flag and the inputs
 * that go with it: category, start date and frequency.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajKontoBankoweView : IOknoDodajOszczednoscView, IDodajOszczednoscDlog
    {
        #region Właściwości formatki
        string NazwaBanku { get; set; }
        string NumerKonta { get; set; }
        decimal OplataZaProwadzenieKonta { get; set; }
        bool UtworzZlecenieStale { get; set; }
        /// <summary>
        /// The chosen node of DrzewoKategoriiWydatkow, with IdKategoriaWydatkow beside it as a
        /// read-only int.
        /// </summary>
        KategoriaWydatkow KategoriaWydatkow { get; set; }
        int IdKategoriaWydatkow { get; }
        List<KategoriaWydatkow> DrzewoKategoriiWydatkow { get; set; }
        DateTime DataRozpoczeciaZleceniaStalego { get; set; }
        Czestotliwosc Czestotliwosc { get; set; }
        /// <summary>
        /// Set-only labels for each Czestotliwosc value; the pick is read through Czestotliwosc.
        /// </summary>
        Dictionary<Czestotliwosc, string> Czestotliwosci { set; }
        vOszczednosc OszczednoscNadrzedna { get; set; }
        #endregion
    }
}

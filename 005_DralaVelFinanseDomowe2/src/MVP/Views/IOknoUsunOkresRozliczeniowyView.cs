/*
 * Contract for a view that shows one AbstractOkres with two lists of records tied to it, a
 * read-only related-data flag and two write-only tab switches.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunOkresRozliczeniowyView : IView, INotifyPropertyChanged
    {
        /// <summary>
        /// Typed as the abstract base, so any derived period type fits here.
        /// </summary>
        AbstractOkres OkresRozliczeniowy { get; set; }

        List<vOgraniczenie> OgraniczeniaPowiazaneZOkresem { get; set; }

        List<vSzacowanyPrzychod> SzacowanePrzychodyPowiazaneZOkresem { get; set; }

        bool SaDanePowiazaneZOkresem { get; }

        bool PokazujZakladkeOgraniczenia { set; }

        bool PokazujZakladkeSzacowanePrzychody { set; }
    }
}

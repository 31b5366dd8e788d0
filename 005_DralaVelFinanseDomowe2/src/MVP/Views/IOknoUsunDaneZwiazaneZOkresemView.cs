/*
 * View contract listing vOgraniczenie and vSzacowanyPrzychod records tied to an AbstractOkres. It
 * offers a read-only flag about their presence, write-only switches for the matching tabs, and
 * change notification.
 */
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Collections.Generic;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunDaneZwiazaneZOkresemView : IView, INotifyPropertyChanged
    {
        AbstractOkres OkresRozliczeniowy { get; set; }
        List<vOgraniczenie> OgraniczeniaPowiazaneZOkresem { get; set; }
        List<vSzacowanyPrzychod> SzacowanePrzychodyPowiazaneZOkresem { get; set; }
        /// <summary>
        /// Get-only, and the contract states no rule tying it to the two lists.
        /// </summary>
        bool SaDanePowiazaneZOkresem { get; }

        /// <summary>
        /// Write-only: callers can show or hide these tabs but cannot read their state back.
        /// </summary>
        bool PokazujZakladkeOgraniczenia { set; }
        bool PokazujZakladkeSzacowanePrzychody { set; }
    }
}

/*
 * Contract for a view that shows one vNieruchomosc and five lists of records linked to it, with a
 * read-only related-data flag and write-only tab switches. Callers fill the lists and choose which
 * tabs to show, but they cannot read the tab state back.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoUsunNieruchomoscView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        vNieruchomosc WybranaNieruchomosc { get; set; }

        List<vNieruchomoscInwentarz> InwentarzPowiazanyZNieruchomoscia { get; set; }

        List<vNieruchomoscOdczytLicznika> OdczytyLicznikowPowiazaneZNieruchomoscia { get; set; }

        List<vNieruchomoscRemont> RemontyPowiazaneZNieruchomoscia { get; set; }

        List<vNieruchomoscUbezpieczenie> UbezpieczeniaPowiazaneZNieruchomoscia { get; set; }

        /// <summary>
        /// Unlike the other four lists, this one has no matching tab switch in this interface.
        /// </summary>
        List<vNieruchomoscPlatnosc> PlatnosciPowiazaneZNieruchomoscia { get; set; }

        bool SaDanePowiazaneZNieruchomoscia { get; }

        bool PokazujZakladkeInwentarz { set; }

        bool PokazujZakladkeOdczytyLicznikow { set; }

        bool PokazujZakladkeRemonty { set; }

        bool PokazujZakladkeUbezpieczenia { set; }
    }
}

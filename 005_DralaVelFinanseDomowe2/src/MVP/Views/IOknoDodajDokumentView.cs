/*
 * Add-document view bound through INotifyPropertyChanged: the target Encja, date, name, attachment
 * and tags, with suggestion lists for tags and names (DostepneNazwy is write-only) and a settable
 * OK-button state.
 */
using System.Collections.Generic;
using System.ComponentModel;

using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajDokumentView : IView, INotifyPropertyChanged
    {
        Encja Encja { get; set; }
        System.DateTime DataDodania { get; set; }
        string Nazwa { get; set; }
        string Zalacznik { get; set; }

        string Tagi { get; set; }
        List<string> DostepneTagi { get; set; }

        List<string> DostepneNazwy { set; }

        bool PrzyciskOKAktywny { get; set; }
    }
}

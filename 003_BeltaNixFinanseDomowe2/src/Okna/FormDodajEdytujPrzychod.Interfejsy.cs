using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Kontrolki;
using DralaVel.Okna;
using System.ComponentModel;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormDodajEdytujPrzychod : 
        BazoweOknoOKCancel, 
        IOknoDodajPrzychodView,
        DralaVel.FinanseDomowe2.MVP.Views._Wspolne.IDodajPlatnosc,
        IView,
        INotifyPropertyChanged
    {
    }
}

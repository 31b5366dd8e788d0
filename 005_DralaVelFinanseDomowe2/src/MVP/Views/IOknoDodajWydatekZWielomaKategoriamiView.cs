/*
 * Extends IOknoDodajWydatekView with an import source, the string ImportKlucz, a BindingList of
 * vWydatek rows, and IdGrupaWydatkow, which is a string unlike the other ids.
 */
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajWydatekZWielomaKategoriamiView : IOknoDodajWydatekView
    {
        #region Właściwości fromatki
        ZrodloImportowanychDanych ZrodloImportowanychDanych { get; set; }
        string ImportKlucz { get; set; }
        BindingList<vWydatek> WydatkiDoDodania { get; set; }
        string IdGrupaWydatkow { get; set; }
        #endregion
    }
}

using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    /// <summary>
    /// Interfejs widoku okna, które odpowiada za usunięcie Dokumentu z bazy danych
    /// </summary>
    public interface IOknoUsunDokumentView : IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        /// <summary>
        /// The document that will be deleted.
        /// </summary>
        vDokument DokumentDoUsuniecia { get; set; }
        /// <summary>
        /// This is read-only and comes from the view. The contract holds no lists of related data
        /// for a document.
        /// </summary>
        bool SaDanePowiazaneZDokumentem { get; }
    }
}

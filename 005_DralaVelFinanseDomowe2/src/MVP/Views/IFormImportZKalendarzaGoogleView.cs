using System.Collections.Generic;
using System.ComponentModel;

using DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    /// <summary>
    /// This is IView on purpose, not IModel; only a window given the link by its parent may use it.
    /// </summary>
    public interface IFormImportZKalendarzaGoogleView : IView, INotifyPropertyChanged // nie może być IModel bo wtedy w klasie z definicja sygnalow możliwosć tworzenia i wykorzystywania tej klasy, tymczasem poprzez zwykła implementacje IView pozwalam na to tylko oknu z przekazanym przez rodzica Mostem
    {
        IEnumerable<vWydarzenieDoSynchronizacji> WydarzeniaDoImportu { get; }
        /// <summary>
        /// Whoever sets this must keep the OK button disabled until the import can run.
        /// </summary>
        bool PrzyciskOKAktywny { get; set; }
    }
}

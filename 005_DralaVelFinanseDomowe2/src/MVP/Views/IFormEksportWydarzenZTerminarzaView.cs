using System.Collections.Generic;
using System.ComponentModel;

using DralaVel.FinanseDomowe2.BLL.SynchronizacjaTerminarza;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    /// <summary>
    /// This is IView rather than IModel, so only a window given the link by its parent can use it.
    /// </summary>
    public interface IFormEksportWydarzenZTerminarzaView : IView, INotifyPropertyChanged // nie może być IModel bo wtedy w klasie z definicja sygnalow możliwosć tworzenia i wykorzystywania tej klasy, tymczasem poprzez zwykła implementacje IView pozwalam na to tylko oknu z przekazanym przez rodzica Mostem
    {
        IEnumerable<vWydarzenieDoSynchronizacji> WydarzeniaDoEksportu { get; }
        /// <summary>
        /// The synchronizer the export runs through.
        /// </summary>
        SynchronizatorTerminarza Synchronizator { get; }
    }
}

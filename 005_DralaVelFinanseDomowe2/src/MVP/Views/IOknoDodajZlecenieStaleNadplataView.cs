/*
 * Stands alone without IView or INotifyPropertyChanged, so this contract carries no change events;
 * Osoba and Waluta are read-only, while Data, Komentarz and Kwota are editable.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoDodajZlecenieStaleNadplataView
    {
        #region Właściwości formatki
        Uzytkownik Osoba { get; }
        Waluta Waluta { get; }
        DateTime Data { get; set; }
        string Komentarz { get; set; }
        decimal Kwota { get; set; }
        #endregion
    }
}

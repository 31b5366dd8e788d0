/*
 * Disposable source whose ZwrocDaneDoZakomunikowania yields the Encja objects to be communicated.
 */
using System;
using System.Collections.Generic;

using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.FinanseDomowe2.BLL.Powiadomienia
{
    public interface IKomunikator : IDisposable
    {
        IEnumerable<Encja> ZwrocDaneDoZakomunikowania();
    }
}

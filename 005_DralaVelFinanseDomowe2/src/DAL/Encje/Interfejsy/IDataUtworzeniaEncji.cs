/*
 * Read-only creation timestamp of an entity, as a non-nullable DateTime.
 */
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy
{
    public interface IDataUtworzeniaEncji
    {
        DateTime DataUtworzeniaEncji { get; }
    }
}

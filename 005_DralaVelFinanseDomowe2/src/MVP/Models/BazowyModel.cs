/*
 * Abstract base for the window models here; its Dispose releases nothing.
 */
using System;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    public abstract class BazowyModel : IModel, IDisposable
    {
        public BazowyModel()
        {
        }


        public void Dispose()
        {

        }
    }
}

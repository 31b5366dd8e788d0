/*
 * Event argument passing a single StanOszczednosci to handlers; its property is set only by the
 * constructor.
 */
using System;

using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.StanyZasobowFinansowych
{
	public class StanOszczednosciEventArg : EventArgs
	{
		public StanOszczednosci StanOszczednosci { get; private set; }

		public StanOszczednosciEventArg(StanOszczednosci stanOszczednosci) => StanOszczednosci = stanOszczednosci;
	}
}

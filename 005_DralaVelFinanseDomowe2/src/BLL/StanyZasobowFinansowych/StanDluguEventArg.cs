/*
 * Event argument carrying one StanDlugu, assigned only in the constructor and read-only
 * afterwards.
 */
using System;

using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.BLL.StanyZasobowFinansowych
{
	public class StanDluguEventArg : EventArgs
	{
		public StanDlugu StanDlugu { get; private set; }

		public StanDluguEventArg(StanDlugu stanDlugu) => StanDlugu = stanDlugu;
	}
}

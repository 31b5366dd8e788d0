/*
 * Passes found file paths and any exception from a search to event handlers.
 */
using System;
using System.Collections.Generic;

namespace DralaVel.Wspolne
{
	public class WynikWyszukiwaniaEventArgs : EventArgs
	{
		public Exception Blad { get; set; }

		public List<string> ZnalezionePliki { get; set; }

		public WynikWyszukiwaniaEventArgs()
		{
		}
	}
}

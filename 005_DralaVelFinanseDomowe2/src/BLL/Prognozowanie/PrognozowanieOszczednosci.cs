using System;

namespace DralaVel.FinanseDomowe2.BLL
{
	/// <summary>
	/// Prognozowanie oszczędności dla danej wersji programu; kontrolka prognozowania tworzy je
	/// przy starcie i zwalnia razem z sobą.
	/// </summary>
	public class PrognozowanieOszczednosci : IDisposable
	{
		public WersjaProgramu WersjaProgramu { get; }

		public PrognozowanieOszczednosci(WersjaProgramu wersjaProgramu)
		{
			WersjaProgramu = wersjaProgramu;
		}

		public void Dispose()
		{
		}
	}
}

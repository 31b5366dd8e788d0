/*
 * Lets derived observers react to changes in the payment-related lists owned by the main window
 * view: receipts, properties, people, vehicles, their payment link views, and modules. The
 * constructor takes the view's own BindingList instances and subscribes one abstract handler,
 * listChanged, to all nine lists. Dispose removes those subscriptions so that the view's lists
 * stop referencing the observer. Module checks are forwarded to the view, and NieOdswiezaj and
 * Odswiezaj set a flag that derived handlers can consult.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.BLL.Moduly;

namespace DralaVel.FinanseDomowe2.BLL.Obserwatory
{
	public abstract class ObserwatorDanePowiazaneZPlatnoscia : IDisposable, IModulJestZalaczony
	{
		public BindingList<vParagonPlatnosc> ParagonyPlatnosci { get; private set; }
		public BindingList<vParagon> Paragony { get; private set; }
		public BindingList<vNieruchomoscPlatnosc> NieruchomosciPlatnosci { get; private set; }
		public BindingList<vNieruchomosc> Nieruchomosci { get; private set; }
		public BindingList<vOsobaPlatnosc> OsobyPlatnosci { get; private set; }
		public BindingList<Osoba> Osoby { get; private set; }
		public BindingList<vPojazdPlatnosc> PojazdyPlatnosci { get; private set; }
		public BindingList<vPojazd> Pojazdy { get; private set; }
		public BindingList<Modul> Moduly { get; private set; }
		protected IOknoGlowneView _widok;
		/// <summary>
		/// Starts as true and is changed only by NieOdswiezaj and Odswiezaj; this class never reads
		/// it, so any skipping of refreshes is up to the derived listChanged.
		/// </summary>
		protected bool odswiezaj = true;

		/// <summary>
		/// A null view is rejected before anything is read from it. The properties keep references
		/// to the view's lists rather than copies, so changes made through the view or through this
		/// class reach the same data.
		/// </summary>
		public ObserwatorDanePowiazaneZPlatnoscia(IOknoGlowneView widok)
		{
			if (widok == null)
			{
				throw new ArgumentNullException("Widok");
			}
			_widok = widok;
			Moduly = _widok.Moduly;
			Moduly.ListChanged += listChanged;

			ParagonyPlatnosci = widok.ParagonyPlatnosci;
			ParagonyPlatnosci.ListChanged += listChanged;
			Paragony = widok.Paragony;
			Paragony.ListChanged += listChanged;

			NieruchomosciPlatnosci = widok.NieruchomosciPlatnosci;
			NieruchomosciPlatnosci.ListChanged += listChanged;
			Nieruchomosci = widok.Nieruchomosci;
			Nieruchomosci.ListChanged += listChanged;

			OsobyPlatnosci = widok.OsobyPlatnosci;
			OsobyPlatnosci.ListChanged += listChanged;
			Osoby = widok.Osoby;
			Osoby.ListChanged += listChanged;

			PojazdyPlatnosci = widok.PojazdyPlatnosci;
			PojazdyPlatnosci.ListChanged += listChanged;
			Pojazdy = widok.Pojazdy;
			Pojazdy.ListChanged += listChanged;
		}
		/// <summary>
		/// A single handler serves every list, so an implementation can use sender to tell which
		/// collection raised the change.
		/// </summary>
		protected abstract void listChanged(object sender, ListChangedEventArgs e);

		/// <summary>
		/// Both checks are answered by the view, so the result always matches what the main window
		/// reports.
		/// </summary>
		public bool ModulJestZalaczony(ModulWProgramie modul)
		{
			return _widok.ModulJestZalaczony(modul);
		}

		public bool ProgramJestWWersji(WersjaProgramu wersjaProgramu)
		{
			return _widok.ProgramJestWWersji(wersjaProgramu);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(Boolean disposing)
		{
			if (disposing)
			{
				// Each list is unsubscribed before its property is set to null, because the view's
				// lists outlive the observer and would otherwise keep it alive and keep calling
				// listChanged.
				Moduly.ListChanged -= listChanged;
				Moduly = null;

				ParagonyPlatnosci.ListChanged -= listChanged;
				ParagonyPlatnosci = null;
				Paragony.ListChanged -= listChanged;
				Paragony = null;
				
				NieruchomosciPlatnosci.ListChanged -= listChanged;
				NieruchomosciPlatnosci = null;
				Nieruchomosci.ListChanged -= listChanged;
				Nieruchomosci = null;
				
				OsobyPlatnosci.ListChanged -= listChanged;
				OsobyPlatnosci = null;
				Osoby.ListChanged -= listChanged;
				Osoby = null;
				
				PojazdyPlatnosci.ListChanged -= listChanged;
				PojazdyPlatnosci = null;
				Pojazdy.ListChanged -= listChanged;
				Pojazdy = null;
				
				// The view reference is dropped last, after every subscription on its lists has
				// been removed.
				_widok = null;
			}
		}

		/// <summary>
		/// Only sets the flag to false, and Odswiezaj sets it back to true; neither raises events
		/// or refreshes anything itself.
		/// </summary>
		internal void NieOdswiezaj()
		{
			odswiezaj = false;
		}

		internal void Odswiezaj()
		{
			odswiezaj = true;
		}
	}
}

/*
 * Gathers the fifteen BindingList collections of the main window view into one object and relays
 * every change in any of them as a single PropertyChanged event. The constructor stores the lists
 * the view exposes and hooks each one to listChanged. listChanged then forwards each ListChanged
 * notification. Dispose undoes the hooks and clears the references, so it must come after
 * construction and before the view's lists are dropped.
 */
namespace DralaVel.FinanseDomowe2.BLL.Powiadomienia
{
	#region UsingDirectives

	using System;
	using System.ComponentModel;

	using DAL.Encje;
	using MVP.Views;

	#endregion

	/// <summary>
	/// Listeners subscribe to PropertyChanged once instead of to fifteen separate ListChanged
	/// events.
	/// </summary>
	public class DaneKomunikowane : INotifyPropertyChanged, IDisposable
	{
		#region INotifyPropertyChanged implementation

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion INotifyPropertyChanged implementation

		#region Properties

		/// <summary>
		/// Each list is the one the view exposed when this object was built. Edits made through
		/// these properties therefore reach the view's own lists.
		/// </summary>
		public BindingList<vPlanowanyWydatek> vPlanowaneWydatki { get; private set; }
		public BindingList<vPlanowanyPrzychod> vPlanowanePrzychody { get; private set; }
		public BindingList<vLokata> vLokaty { get; private set; }
		public BindingList<vZlecenieStaleWydatek> vZleceniaStaleWydatkow { get; private set; }
		public BindingList<vZlecenieStalePrzychod> vZleceniaStalePrzychodow { get; private set; }
		public BindingList<vZlecenieStalePrzelewu> vZleceniaStalePrzelewow { get; private set; }
		public BindingList<Osoba> Osoby { get; private set; }
		public BindingList<vOszczednosc> vOszczednosci { get; private set; }
		public BindingList<vPojazd> Pojazdy { get; private set; }
		public BindingList<vPojazdUbezpieczenie> PojazdyUbezpieczenia { get; private set; }
		public BindingList<vPojazdPrzeglad> PojazdyPrzeglady { get; private set; }
		public BindingList<vPojazdSerwis> PojazdySerwisy { get; private set; }
		public BindingList<vNieruchomosc> Nieruchomosci { get; private set; }
		public BindingList<vNieruchomoscUbezpieczenie> NieruchomosciUbezpieczenia { get; private set; }
		public BindingList<vNieruchomoscRemont> NieruchomosciRemonty { get; private set; }

		#endregion Properties

		#region Constructors

		/// <summary>
		/// The view must supply a non-null list for each property. Each list is subscribed right
		/// after it is stored, so a null list fails at its ListChanged subscription.
		/// </summary>
		public DaneKomunikowane(IOknoGlowneView widok)
		{
			vPlanowaneWydatki = widok.vPlanowaneWydatki;
			vPlanowanePrzychody = widok.vPlanowanePrzychody;
			vLokaty = widok.Lokaty;
			vZleceniaStaleWydatkow = widok.ZleceniaStaleWydatkow;
			vZleceniaStalePrzychodow = widok.ZleceniaStalePrzychodow;
			vZleceniaStalePrzelewow = widok.ZleceniaStalePrzelewow;
			vOszczednosci = widok.Oszczednosci;
			Osoby = widok.Osoby;
			Pojazdy = widok.Pojazdy;
			PojazdyUbezpieczenia = widok.PojazdyUbezpieczenia;
			PojazdyPrzeglady = widok.PojazdyPrzeglady;
			PojazdySerwisy = widok.PojazdySerwisy;
			Nieruchomosci = widok.Nieruchomosci;
			NieruchomosciUbezpieczenia = widok.NieruchomosciUbezpieczenia;
			NieruchomosciRemonty = widok.NieruchomosciRemonty;

			// Subscribing the same handler to every list means any add, remove, reset or item edit
			// in any list raises PropertyChanged.
			vPlanowaneWydatki.ListChanged += listChanged;
			vPlanowanePrzychody.ListChanged += listChanged;
			vLokaty.ListChanged += listChanged;
			vZleceniaStaleWydatkow.ListChanged += listChanged;
			vZleceniaStalePrzychodow.ListChanged += listChanged;
			vZleceniaStalePrzelewow.ListChanged += listChanged;
			vOszczednosci.ListChanged += listChanged;
			Osoby.ListChanged += listChanged;
			Pojazdy.ListChanged += listChanged;
			PojazdyUbezpieczenia.ListChanged += listChanged;
			PojazdyPrzeglady.ListChanged += listChanged;
			PojazdySerwisy.ListChanged += listChanged;
			Nieruchomosci.ListChanged += listChanged;
			NieruchomosciUbezpieczenia.ListChanged += listChanged;
			NieruchomosciRemonty.ListChanged += listChanged;

		}

		#endregion Constructors

		private void listChanged(object sender, ListChangedEventArgs e)
		{
			// The changed BindingList is passed as sender, so handlers can tell lists apart by
			// reference. The event name is the item property's name when the list supplies a
			// PropertyDescriptor. Otherwise, as for an ItemAdded change with no descriptor, it
			// falls back to "DaneKomunikowane".
			PropertyChanged?.Invoke(sender, new PropertyChangedEventArgs(e?.PropertyDescriptor?.Name ?? nameof(DaneKomunikowane)));
		}

		public void Dispose()
		{
			// Removing the handlers stops the view's lists from holding a reference to this object
			// and from raising events through it after disposal.
			vPlanowaneWydatki.ListChanged -= listChanged;
			vPlanowanePrzychody.ListChanged -= listChanged;
			vLokaty.ListChanged -= listChanged;
			vZleceniaStaleWydatkow.ListChanged -= listChanged;
			vZleceniaStalePrzychodow.ListChanged -= listChanged;
			vZleceniaStalePrzelewow.ListChanged -= listChanged;
			vOszczednosci.ListChanged -= listChanged;
			Osoby.ListChanged -= listChanged;
			Pojazdy.ListChanged -= listChanged;
			PojazdyUbezpieczenia.ListChanged -= listChanged;
			PojazdyPrzeglady.ListChanged -= listChanged;
			PojazdySerwisy.ListChanged -= listChanged;
			Nieruchomosci.ListChanged -= listChanged;
			NieruchomosciUbezpieczenia.ListChanged -= listChanged;
			NieruchomosciRemonty.ListChanged -= listChanged;

			// Clearing the properties releases the lists. After this point every property reads
			// null.
			vPlanowaneWydatki = null;
			vPlanowanePrzychody = null;
			vLokaty = null;
			vZleceniaStaleWydatkow = null;
			vZleceniaStalePrzychodow = null;
			vZleceniaStalePrzelewow = null;
			vOszczednosci = null;
			Osoby = null;
			Pojazdy = null;
			PojazdyUbezpieczenia = null;
			PojazdyPrzeglady = null;
			PojazdySerwisy = null;
			Nieruchomosci = null;
			NieruchomosciUbezpieczenia = null;
			NieruchomosciRemonty = null;
		}
	}
}

/*
 * Keeps an observable list of upcoming payments of one payment type, together with the date range
 * of the current settlement period, for a derived class to fill and react to. The private
 * constructor creates the list and hooks its change handler first, so the list already exists when
 * the protected constructor copies the view's period manager and user and computes the period
 * range. Disposal silences, unhooks and empties the list.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.ComponentModel;

namespace DralaVel.FinanseDomowe2.BLL.NadchodzacePlatnosci
{
	public abstract class NadchodzacePlatnosciBaza<T> : IDisposable where T : BazowaPlatnosc
	{
		protected readonly IOknoGlowneView _widok;
		protected readonly Uzytkownik _zalogowanyUzytkownik;
		protected readonly MenadzerOkresow _managerOkresow;
		protected DateRange przedzialDatAktualnegoOkresu;

		public BindingList<T> NadchodzacePlatnosci { get; private set; }

		/// <summary>
		/// Reached only through this() in the protected constructor, so every instance has a
		/// non-null list with the handler attached before any derived constructor body runs.
		/// </summary>
		private NadchodzacePlatnosciBaza()
		{
			NadchodzacePlatnosci = new BindingList<T>();
			NadchodzacePlatnosci.ListChanged += NadchodzacePlatnosci_ListChanged;
		}

		protected NadchodzacePlatnosciBaza(IOknoGlowneView widok) : this()
		{
			_widok = widok;
			_managerOkresow = widok.ManagerOkresow;
			_zalogowanyUzytkownik = widok.ZalogowanyUzytkownik;
			UstawPrzedzialDatAktualnegoOkresu();
		}

		/// <summary>
		/// Overridden by derived classes that need to respond to additions, removals or edits in
		/// NadchodzacePlatnosci.
		/// </summary>
		protected virtual void NadchodzacePlatnosci_ListChanged(object sender, ListChangedEventArgs e)
		{
			// do nothing
		}

		public void UstawPrzedzialWidocznychDat(DateTime dataPoczatkowa, DateTime dataKoncowa)
		{
		}

		/// <summary>
		/// Asks the period manager for the period that matches today's date and stores its start
		/// and end as a DateRange; public so it can be called again to refresh the range.
		/// </summary>
		public void UstawPrzedzialDatAktualnegoOkresu()
		{
			var przedzial = _managerOkresow.OkresPasujacyDoDzisiejszejDaty(null).PrzedzialOkresuDlaAktualnejDaty();
			przedzialDatAktualnegoOkresu = new DateRange(przedzial.Item1, przedzial.Item2);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Events are switched off before Clear, so emptying the list does not notify bound
				// controls or the handler.
				NadchodzacePlatnosci.RaiseListChangedEvents = false;
				NadchodzacePlatnosci.ListChanged -= NadchodzacePlatnosci_ListChanged;
				NadchodzacePlatnosci.Clear();
				NadchodzacePlatnosci = null;
			}
		}
	}
}

/*
 * Holds an expense's backing fields for its foreign-key ids and type. Each id and type setter does
 * nothing when the value is unchanged; otherwise it stores the value and calls
 * onPropertyChangedPlusModyfikacja with the property name. The constructor presets the payment
 * kind to an expense. Changing IdOszczednosc also sets WlasciwoscAktualizujacaSaldoUleglaZmianie
 * before the notification. The four linked-id lists and IdGrupaWydatkow are plain auto-properties
 * without notification.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public partial class Wydatek
	{
		#region Pola
		private int _IdWydatek;
		private int _IdKategoriaWydatkow;
		private int _IdOszczednosc;
		/// <summary>
		/// Nullable, so an expense may carry no IdDlugSplacany or IdMiejsceWydatku at all.
		/// </summary>
		private int? _IdDlugSplacany;
		private int? _IdMiejsceWydatku;
		private TypWydatku _TypWydatku;
		#endregion

		#region Konstruktory
		public Wydatek()
		{
			RodzajPlatnosci = RodzajPlatnosci.Wydatek;
		}
		#endregion

		#region Właściwości
		public int IdWydatek
		{
			get { return _IdWydatek; }
			set
			{
				// An equal assignment is a no-op, so rebinding the same id calls nothing.
				if (_IdWydatek != value)
				{
					_IdWydatek = value;
					onPropertyChangedPlusModyfikacja("IdWydatek");
				}
			}
		}
		public int IdKategoriaWydatkow
		{
			get { return _IdKategoriaWydatkow; }
			set
			{
				if (_IdKategoriaWydatkow != value)
				{
					_IdKategoriaWydatkow = value;
					onPropertyChangedPlusModyfikacja("IdKategoriaWydatkow");
				}
			}
		}
		public int IdOszczednosc
		{
			get { return _IdOszczednosc; }
			set
			{
				if (_IdOszczednosc != value)
				{
					_IdOszczednosc = value;
					// Only this setter raises the balance flag, and it does so before notifying,
					// so handlers of the notification already see the flag set.
					WlasciwoscAktualizujacaSaldoUleglaZmianie = true;
					onPropertyChangedPlusModyfikacja("IdOszczednosc");
				}
			}
		}
		public int? IdDlugSplacany
		{
			get { return _IdDlugSplacany; }
			set
			{
				if (_IdDlugSplacany != value)
				{
					_IdDlugSplacany = value;
					onPropertyChangedPlusModyfikacja("IdDlugSplacany");
				}
			}
		}
		public int? IdMiejsceWydatku
		{
			get { return _IdMiejsceWydatku; }
			set
			{
				if (_IdMiejsceWydatku != value)
				{
					_IdMiejsceWydatku = value;
					onPropertyChangedPlusModyfikacja("IdMiejsceWydatku");
				}
			}
		}
		/// <summary>
		/// Służy głównie do grupowania dodanych wydatków do bazy danych przynajmniej w ramach okna "DodajWydatekZWielomaKategoriami".
		/// </summary>
		public string IdGrupaWydatkow { get; set; }
		public TypWydatku TypWydatku
		{
			get { return _TypWydatku; }
			set
			{
				if (_TypWydatku != value)
				{
					_TypWydatku = value;
					onPropertyChangedPlusModyfikacja("TypWydatku");
				}
			}
		}
		/// <summary>
		/// Read-only alias of AktualizujAutomatycznieOszczednosc with no setter and no notification
		/// of its own.
		/// </summary>
		public bool UwzglednijWStanachOszczednosci
		{
			get { return AktualizujAutomatycznieOszczednosc; }
		}
		/// <summary>
		/// These lists stay null until assigned, and replacing them raises no change notification.
		/// </summary>
		public List<int> NieruchomosciPowiazaneZWydatkiem { get; set; }
		public List<int> ParagonyPowiazaneZWydatkiem { get; set; }
		public List<int> OsobyPowiazaneZWydatkiem { get; set; }
		public List<int> PojazdyPowiazaneZWydatkiem { get; set; }
		#endregion
	}
}

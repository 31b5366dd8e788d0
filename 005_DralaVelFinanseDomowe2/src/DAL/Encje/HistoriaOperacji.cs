/*
 * Holds one entry of an operation history: the person, savings item and currency it concerns, the
 * amount, the balance, the date, the operation type and an optional id of a related entity. Each
 * setter stores the value and calls onPropertyChangedPlusModyfikacja only when the value differs,
 * so assigning the same value causes no notice. Two read-only properties are derived on read: the
 * unsigned amount and whether the related entity may be opened.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public class HistoriaOperacji : Encja
	{
		/// <summary>
		/// Operation types whose related entity cannot be opened: the data import and the deletion
		/// types listed here. The list is static, so it is shared by all instances, and
		/// MoznaPokazacEncjePowiazana checks against it.
		/// </summary>
		private static TypHistoriiOperacji[] typyHistoriiOperacjiKtorychNieMoznaPokazac = new TypHistoriiOperacji[] { TypHistoriiOperacji.ImportDanych, TypHistoriiOperacji.UsuniecieWydatku, TypHistoriiOperacji.UsunieciePrzychodu, TypHistoriiOperacji.UsunieciePrzelewuMiedzyOszczednosciami, TypHistoriiOperacji.UsuniecieLokaty, TypHistoriiOperacji.UsuniecieWierzytelnosci, TypHistoriiOperacji.UsuniecieAktywa };

		private int _IdHistoriaOperacji;
		public int IdHistoriaOperacji { get { return this._IdHistoriaOperacji; } set { if (this._IdHistoriaOperacji != value) { this._IdHistoriaOperacji = value; this.onPropertyChangedPlusModyfikacja("IdHistoriaOperacji"); } } }

		private int? _IdOszczednosc;
		public int? IdOszczednosc { get { return this._IdOszczednosc; } set { if (this._IdOszczednosc != value) { this._IdOszczednosc = value; this.onPropertyChangedPlusModyfikacja("IdOszczednosc"); } } }

		private int _IdOsoba;
		public int IdOsoba { get { return this._IdOsoba; } set { if (this._IdOsoba != value) { this._IdOsoba = value; this.onPropertyChangedPlusModyfikacja("IdOsoba"); } } }

		private int? _IdWaluta;
		public int? IdWaluta { get { return this._IdWaluta; } set { if (this._IdWaluta != value) { this._IdWaluta = value; this.onPropertyChangedPlusModyfikacja("IdWaluta"); } } }

		private int? _IdEncjaPowiazana;
		public int? IdEncjaPowiazana { get { return this._IdEncjaPowiazana; } set { if (this._IdEncjaPowiazana != value) { this._IdEncjaPowiazana = value; this.onPropertyChangedPlusModyfikacja("IdEncjaPowiazana"); } } }

		private bool _AktualizujSaldo;
		public bool AktualizujSaldo { get { return this._AktualizujSaldo; } set { if (this._AktualizujSaldo != value) { this._AktualizujSaldo = value; this.onPropertyChangedPlusModyfikacja("AktualizujSaldo"); } } }

		private decimal? _Kwota;
		public decimal? Kwota { get { return this._Kwota; } set { if (this._Kwota != value) { this._Kwota = value; this.onPropertyChangedPlusModyfikacja("Kwota"); } } }
		/// <summary>
		/// Absolute value of Kwota, with null read as zero; for example, -120.50 gives 120.50 and
		/// null gives 0.
		/// </summary>
		public decimal KwotaZawszeDodatnia { get { return Math.Abs(this.Kwota ?? 0M); } }

		private DateTime _Data;
		public DateTime Data { get { return this._Data; } set { if (this._Data != value) { this._Data = value; this.onPropertyChangedPlusModyfikacja("Data"); } } }

		private decimal? _Saldo;
		public decimal? Saldo { get { return this._Saldo; } set { if (this._Saldo != value) { this._Saldo = value; this.onPropertyChangedPlusModyfikacja("Saldo"); } } }

		private string _Nazwa;
		public string Nazwa { get { return this._Nazwa; } set { if (this._Nazwa != value) { this._Nazwa = value; this.onPropertyChangedPlusModyfikacja("Nazwa"); } } }

		private TypHistoriiOperacji _TypOperacji;
		public TypHistoriiOperacji TypOperacji { get { return this._TypOperacji; } set { if (this._TypOperacji != value) { this._TypOperacji = value; this.onPropertyChangedPlusModyfikacja("TypOperacji"); } } }

		/// <summary>
		/// True only when a related id is present and the type is not in the blocked list; for
		/// example, a deletion entry that has an id still gives false.
		/// </summary>
		public bool MoznaPokazacEncjePowiazana { get { return this.IdEncjaPowiazana.HasValue && !typyHistoriiOperacjiKtorychNieMoznaPokazac.Contains(this.TypOperacji); } }

	}
}

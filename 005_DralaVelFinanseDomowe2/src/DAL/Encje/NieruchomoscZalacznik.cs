using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.Interfejsy;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	/// <summary>
	/// One attachment of a property record, built from the parent so it can be listed as an
	/// IZalacznik next to others of the same property.
	/// </summary>
	internal class NieruchomoscZalacznik : Nieruchomosc, IZalacznik
	{
		private string nazwaPlikuZalacznikaWyswietlana = null;

		public string Zalacznik { get; set; }

		/// <summary>
		/// nazwa pliku załącznika bez guidów - tylko nazwa pliku wyświetlana w UI (jeśli plik ma nazwę pod spodem jest wg wzoru guid_nazwapliku) 
		/// </summary>
		public string NazwaPlikuZalacznikaWyswietlana
		{
			get
			{
				if (nazwaPlikuZalacznikaWyswietlana == null)
				{
					// Computed once on first read and cached; changing Zalacznik afterwards does
					// not refresh the cached display name.
					nazwaPlikuZalacznikaWyswietlana = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(this.Zalacznik);
				}

				return nazwaPlikuZalacznikaWyswietlana;
			}
		}


		#region === CONSTRUCTORS ===

		public NieruchomoscZalacznik(Nieruchomosc nieruchomosc, string zalacznik)
		{
			// Only the date and the property id are copied from the parent; other fields of the
			// parent stay at their defaults.
			this.DataDodania = nieruchomosc.DataDodania;
			this.IdNieruchomosc = nieruchomosc.IdNieruchomosc;
			this.Zalacznik = zalacznik;
		}

		#endregion === CONSTRUCTORS ===
	}
}

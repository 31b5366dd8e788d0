using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.Interfejsy;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	/// <summary>
	/// One attachment of an inventory item, built from the parent item so it can be listed as an
	/// IZalacznik.
	/// </summary>
	internal class NieruchomoscInwentarzZalacznik : NieruchomoscInwentarz, IZalacznik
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
					// Computed once on first read and cached; later changes of Zalacznik are not
					// reflected.
					nazwaPlikuZalacznikaWyswietlana = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(this.Zalacznik);
				}

				return nazwaPlikuZalacznikaWyswietlana;
			}
		}


		#region === CONSTRUCTORS ===

		public NieruchomoscInwentarzZalacznik(NieruchomoscInwentarz nieruchomoscInwentarz, string zalacznik)
		{
			// Only the date and the inventory id are copied; the item's other fields stay at their
			// defaults.
			this.DataDodania = nieruchomoscInwentarz.DataDodania;
			this.IdInwentarz = nieruchomoscInwentarz.IdInwentarz;
			this.Zalacznik = zalacznik;
		}

		#endregion === CONSTRUCTORS ===
	}
}

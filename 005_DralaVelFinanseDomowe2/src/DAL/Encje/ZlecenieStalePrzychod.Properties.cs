/*
 * Holds backing fields and change-notifying properties for a standing income order's category and
 * optional place. Each setter ignores equal values and otherwise calls
 * onPropertyChangedPlusModyfikacja with the property name.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje
{
	public partial class ZlecenieStalePrzychod
	{
		#region Pola
		private int _IdKategoriaPrzychodow;
		private int? _IdMiejscePrzychodow;
		#endregion

		#region Właściwości
		public int IdKategoriaPrzychodow
		{
			get { return _IdKategoriaPrzychodow; }
			set
			{
				if (_IdKategoriaPrzychodow != value)
				{
					_IdKategoriaPrzychodow = value;
					onPropertyChangedPlusModyfikacja("IdKategoriaPrzychodow");
				}
			}
		}
		public int? IdMiejscePrzychodow
		{
			get { return _IdMiejscePrzychodow; }
			set
			{
				if (_IdMiejscePrzychodow != value)
				{
					_IdMiejscePrzychodow = value;
					onPropertyChangedPlusModyfikacja("IdMiejscePrzychodow");
				}
			}
		}
		#endregion
	}
}

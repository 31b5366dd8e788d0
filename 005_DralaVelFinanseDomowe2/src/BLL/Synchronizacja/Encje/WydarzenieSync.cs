/*
 * Turns a local calendar event (Wydarzenie) into a JSON-serializable synchronization object, and
 * back again. The constructor copies the event fields and replaces the local person id with that
 * person's GUID. Encja resolves the GUID against the receiving side's Osoby and builds a
 * vWydarzenie, falling back to the logged-in user when no person matches. The person's display
 * name is JsonIgnore and is therefore not transferred.
 */
using System;
using System.Linq;
using Newtonsoft.Json;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.BLL.Synchronizacja.Encje
{
	/// <summary>
	/// Klasa używana przy synchronizacji bazy.
	/// </summary>
	public class WydarzenieSync : EncjaBazowa
	{
		#region [+] Konstruktor
		/// <summary>
		/// Konstruktor.
		/// </summary>
		public WydarzenieSync()
			: base()
		{

		} // WydarzenieSync()

		/// <summary>
		/// Konstruktor.
		/// </summary>
		public WydarzenieSync(Wydarzenie wydarzenie, IOknoGlowneView wszystkieDane)
			: this()
		{
			Id = wydarzenie.GUID;
			StartTime = wydarzenie.StartTime;
			EndTime = wydarzenie.EndTime;
			Subject = wydarzenie.Subject;
			Description = wydarzenie.Description;
			Status = wydarzenie.Status;
			Label = wydarzenie.Label;
			Location = wydarzenie.Location;
			AllDay = wydarzenie.AllDay;
			Typ = wydarzenie.Typ;
			RecurrenceInfo = wydarzenie.RecurrenceInfo;
			ReminderInfo = wydarzenie.ReminderInfo;
			OwnerId = wydarzenie.OwnerId;
			OwnerIds = wydarzenie.OwnerIds;
			DataModyfikacji = wydarzenie.DataModyfikacji;

			// The event's person must exist in Osoby, since the lookup result is dereferenced
			// directly.
			var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.IdOsoba == wydarzenie.IdOsoba);
			IdOsoba = osoba.GUID;
			NazwaOsoby = osoba.NazwaWyswietlana;
		} // WydarzenieSync(Wydarzenie, IOknoGlowneView)
		#endregion [+] Konstruktor

		#region [+] Metody
		/// <summary>
		/// IdGrupaOsob always comes from the logged-in user on the receiving side; only the person
		/// id and display name fall back when the GUID is unknown.
		/// </summary>
		public override Encja Encja(IOknoGlowneView wszystkieDane)
		{
			var osoba = wszystkieDane.Osoby.FirstOrDefault(f => f.GUID == IdOsoba);

			return new vWydarzenie
			{
				GUID = Id,
				StartTime = StartTime,
				EndTime = EndTime,
				Subject = Subject,
				Description = Description,
				Status = Status,
				Label = Label,
				Location = Location,
				AllDay = AllDay,
				Typ = Typ,
				RecurrenceInfo = RecurrenceInfo,
				ReminderInfo = ReminderInfo,
				OwnerId = OwnerId,
				OwnerIds = OwnerIds,
				DataModyfikacji = DataModyfikacji,
				IdOsoba = osoba?.IdOsoba ?? wszystkieDane.ZalogowanyUzytkownik.IdOsoba,
				OsobaNazwaWyswietlana = osoba?.NazwaWyswietlana ?? wszystkieDane.ZalogowanyUzytkownik.NazwaWyswietlana,
				IdGrupaOsob = wszystkieDane.ZalogowanyUzytkownik.IdGrupaOsob
			};
		} // Encja(IOknoGlowneView)

		public static WydarzenieSync FromJson(string json)
		{
			return DeserializeFromJson<WydarzenieSync>(json);
		} // FromJson(string)
		#endregion [+] Metody

		#region [+] Właściwości
		public override TypEncji TypEncji
		{
			get { return TypEncji.Wydarzenie; }
		} // TypEncji

		public override string OpisEncji
		{
			get
			{
				// The description part appears only when Description is non-empty. Subject "S"
				// with Description "D" gives "{0} 'S'<br>{1}: 'D'", and an empty Description gives
				// "{0} 'S'". The text is concatenated rather than formatted, so the placeholders
				// remain in the result.
				if (!string.IsNullOrEmpty(Description))
				{
					return "{0} '" + Subject + "'<br>{1}: '" + Description + "'";
				} // if (!string.IsNullOrEmpty(Description))

				return "{0} '" + Subject + "'";
			}
		} // OpisEncji

		#region [+] FK
		public string IdOsoba { get; set; }
		[JsonIgnore]
		public string NazwaOsoby { get; set; }
		#endregion [+] FK

		public DateTime StartTime { get; set; }
		public DateTime EndTime { get; set; }
		public string Subject { get; set; }
		public string Description { get; set; }
		public int Status { get; set; }
		public int Label { get; set; }
		public string Location { get; set; }
		public bool AllDay { get; set; }

		/// <summary>
		/// Serialized under the key EventType instead of the property name.
		/// </summary>
		[JsonProperty("EventType")]
		public int Typ { get; set; }
		public string RecurrenceInfo { get; set; }
		public string ReminderInfo { get; set; }
		public int? OwnerId { get; set; }
		public string OwnerIds { get; set; }
		#endregion [+] Właściwości

	}
}

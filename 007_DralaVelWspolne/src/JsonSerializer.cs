using Newtonsoft.Json;

namespace DralaVel.Wspolne
{
	/// <summary>
	/// Zapis obiektów typu T jako JSON i odczyt z JSON (Newtonsoft.Json).
	/// </summary>
	public static class JsonSerializer<T>
	{
		/// <summary>
		/// Obiekt jako tekst JSON; przy pominPuste właściwości o wartości null nie są zapisywane
		/// (mniejszy pakiet), a przy odczycie i tak dostają null.
		/// </summary>
		public static string Serialize(T obiekt, bool pominPuste)
		{
			var ustawienia = new JsonSerializerSettings
			{
				NullValueHandling = pominPuste ? NullValueHandling.Ignore : NullValueHandling.Include
			};
			return JsonConvert.SerializeObject(obiekt, Formatting.None, ustawienia);
		}

		public static T Deserialize(string json)
		{
			return JsonConvert.DeserializeObject<T>(json);
		}
	}
}

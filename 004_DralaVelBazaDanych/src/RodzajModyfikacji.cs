namespace DralaVel.BazaDanych
{
	/// <summary>
	/// Latwe oznaczenie rodzaju zmian w bazie dla celow logowania
	/// </summary>
	public enum RodzajModyfikacji
	{
		/// <summary>
		/// Explicit numbers; BezZmian is 0, the default of an unset value.
		/// </summary>
		BezZmian = 0,
		Dodano = 1,
		Zmieniono = 2,
		Usunieto = 3
	}
}

using System;
using System.Linq;
using System.Security.Cryptography;

namespace DralaVel.Wspolne
{
	/// <summary>
	/// Hasła osób: zapisywany jest tylko skrót (PBKDF2 z losową solą), nigdy hasło.
	/// Zapis skrótu: "iteracje.sól.skrót", sól i skrót w Base64.
	/// </summary>
	public static class Szyfrowanie
	{
		private const int iteracje = 10000;
		private const int dlugoscSoli = 16;
		private const int dlugoscSkrotu = 32;

		public static string GenerujHaslo(string haslo)
		{
			byte[] sol = new byte[dlugoscSoli];
			using (var losowe = RandomNumberGenerator.Create())
				losowe.GetBytes(sol);

			byte[] skrot = skrotHasla(haslo, sol, iteracje);
			return string.Format("{0}.{1}.{2}", iteracje, Convert.ToBase64String(sol), Convert.ToBase64String(skrot));
		}

		/// <summary>
		/// Czy hasło pasuje do zapisanego skrótu? Skrót w innym zapisie daje false.
		/// </summary>
		public static bool PorownajHaslo(string haslo, string zapisanySkrot)
		{
			string[] czesci = (zapisanySkrot ?? string.Empty).Split('.');
			int liczbaIteracji;
			if (czesci.Length != 3 || !int.TryParse(czesci[0], out liczbaIteracji))
				return false;

			byte[] sol, skrot;
			try
			{
				sol = Convert.FromBase64String(czesci[1]);
				skrot = Convert.FromBase64String(czesci[2]);
			}
			catch (FormatException)
			{
				return false;
			}

			return skrotHasla(haslo, sol, liczbaIteracji).SequenceEqual(skrot);
		}

		private static byte[] skrotHasla(string haslo, byte[] sol, int liczbaIteracji)
		{
			using (var kdf = new Rfc2898DeriveBytes(haslo ?? string.Empty, sol, liczbaIteracji))
				return kdf.GetBytes(dlugoscSkrotu);
		}
	}
}

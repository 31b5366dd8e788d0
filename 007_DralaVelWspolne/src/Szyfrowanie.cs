using System;
using System.Security.Cryptography;

namespace DralaVel.Wspolne
{
    /// <summary>
    /// Hasła użytkowników: zapisywany jest tylko skrót hasła z losową solą (PBKDF2), nigdy samo hasło.
    /// </summary>
    public static class Szyfrowanie
    {
        private const int DlugoscSoli = 16;
        private const int DlugoscSkrotu = 32;
        private const int LiczbaIteracji = 10000;

        /// <summary>
        /// Skrót hasła do zapisania w bazie, w postaci "sól:skrót" (oba w Base64); puste hasło też ma swój skrót.
        /// </summary>
        public static string GenerujHaslo(string haslo)
        {
            byte[] sol = new byte[DlugoscSoli];
            using (var generator = RandomNumberGenerator.Create())
                generator.GetBytes(sol);
            return Convert.ToBase64String(sol) + ":" + Convert.ToBase64String(policzSkrot(haslo, sol));
        }

        /// <summary>
        /// Czy podane hasło odpowiada skrótowi zapisanemu przez GenerujHaslo?
        /// </summary>
        public static bool PorownajHaslo(string haslo, string zapisanyskrot)
        {
            if (string.IsNullOrEmpty(zapisanyskrot))
                return false;
            string[] czesci = zapisanyskrot.Split(':');
            if (czesci.Length != 2)
                return false;
            byte[] sol, skrot;
            try
            {
                sol = Convert.FromBase64String(czesci[0]);
                skrot = Convert.FromBase64String(czesci[1]);
            }
            catch (FormatException)
            {
                return false;
            }
            byte[] policzony = policzSkrot(haslo, sol);
            int roznica = policzony.Length ^ skrot.Length;
            for (int i = 0; i < Math.Min(policzony.Length, skrot.Length); i++)
                roznica |= policzony[i] ^ skrot[i];
            return roznica == 0;
        }

        private static byte[] policzSkrot(string haslo, byte[] sol)
        {
            using (var pbkdf2 = new Rfc2898DeriveBytes(haslo ?? string.Empty, sol, LiczbaIteracji))
                return pbkdf2.GetBytes(DlugoscSkrotu);
        }
    }
}

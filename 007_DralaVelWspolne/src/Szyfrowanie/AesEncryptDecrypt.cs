/*
 * Encrypts a byte array with a key derived from a password, and reverses it. EncryptBytes draws a
 * fresh 16-byte salt, lets utworzAes turn salt and password into the key, and writes salt, IV and
 * ciphertext into one array. DecryptBytes reads the salt from bytes 0–15 and the IV from bytes
 * 16–31, rebuilds the same key through utworzAes and decrypts the rest.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace DralaVel.Wspolne
{
	/// <summary>
	/// Szyfrowanie danych hasłem (AES-256, CBC, PKCS7). Klucz powstaje z hasła i losowej soli
	/// (PBKDF2); wynik to sól, wektor IV i szyfrogram, w tej kolejności.
	/// </summary>
	public static class AesEncryptDecrypt
	{
		/// <summary>
		/// Changing any of these three values makes earlier output undecryptable: the two lengths
		/// fix the header offsets, and the iteration count fixes the derived key.
		/// </summary>
		private const int dlugoscSoli = 16;
		private const int dlugoscIV = 16;
		private const int iteracje = 10000;

		public static byte[] EncryptBytes(byte[] dane, string haslo)
		{
			byte[] sol = new byte[dlugoscSoli];
			using (var losowe = RandomNumberGenerator.Create())
				losowe.GetBytes(sol);

			using (Aes aes = utworzAes(haslo, sol))
			{
				aes.GenerateIV();
				using (var wynik = new MemoryStream())
				{
					wynik.Write(sol, 0, sol.Length);
					wynik.Write(aes.IV, 0, aes.IV.Length);
					using (var szyfrator = aes.CreateEncryptor())
					using (var strumien = new CryptoStream(wynik, szyfrator, CryptoStreamMode.Write))
					{
						strumien.Write(dane, 0, dane.Length);
						// Writes the last PKCS7-padded block, so 20 input bytes become 32 of
						// ciphertext and the result is 16 + 16 + 32 = 64 bytes.
						strumien.FlushFinalBlock();
						return wynik.ToArray();
					}
				}
			}
		}

		/// <summary>
		/// Złe hasło lub uszkodzone dane rzucają CryptographicException.
		/// </summary>
		public static byte[] DecryptBytes(byte[] dane, string haslo)
		{
			if (dane == null || dane.Length < dlugoscSoli + dlugoscIV)
				throw new CryptographicException("Dane są za krótkie, by były zaszyfrowane.");

			byte[] sol = new byte[dlugoscSoli];
			byte[] iv = new byte[dlugoscIV];
			Buffer.BlockCopy(dane, 0, sol, 0, dlugoscSoli);
			Buffer.BlockCopy(dane, dlugoscSoli, iv, 0, dlugoscIV);

			using (Aes aes = utworzAes(haslo, sol))
			{
				aes.IV = iv;
				using (var deszyfrator = aes.CreateDecryptor())
				using (var wynik = new MemoryStream())
				{
					using (var strumien = new CryptoStream(wynik, deszyfrator, CryptoStreamMode.Write))
					{
						strumien.Write(dane, dlugoscSoli + dlugoscIV, dane.Length - dlugoscSoli - dlugoscIV);
						strumien.FlushFinalBlock();
						return wynik.ToArray();
					}
				}
			}
		}

		private static Aes utworzAes(string haslo, byte[] sol)
		{
			Aes aes = Aes.Create();
			aes.KeySize = 256;
			aes.Mode = CipherMode.CBC;
			aes.Padding = PaddingMode.PKCS7;
			using (var kdf = new Rfc2898DeriveBytes(haslo ?? string.Empty, sol, iteracje))
				aes.Key = kdf.GetBytes(32);
			return aes;
		}
	}
}

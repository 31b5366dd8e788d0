using Microsoft.Win32;
using System;

namespace DralaVel.Wspolne.ObslugaRejestru
{
	public static class Rejestr
	{
		public static void Zapisz(string sciezkaDoKluczaRejestru, string nazwaWartosci, object wartosc,
								  RegistryValueKind registryValueKind = RegistryValueKind.String, RegistryKey registryKey = null)
		{
			// The using block disposes the key it is given, so a caller's RegistryKey is closed
			// after the call, and so is Registry.CurrentUser.
			using(var klucz = registryKey == null ? Registry.CurrentUser : registryKey)
			{
				try
				{
					var klucze = klucz.OpenSubKey(sciezkaDoKluczaRejestru, true);

					if(klucze == null)
					{
						klucze = klucz.CreateSubKey(sciezkaDoKluczaRejestru, RegistryKeyPermissionCheck.ReadWriteSubTree);
					}

					if(klucze != null)
					{
						// A value stored as text is written as its text, as Windows does; Mono refuses any other object there.
						klucze.SetValue(nazwaWartosci, registryValueKind == RegistryValueKind.String && wartosc != null ? wartosc.ToString() : wartosc, registryValueKind);
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Odczyt wartości w kluczu rejestru
		/// </summary>
		/// <param name="sciezkaDoKluczaRejestru"></param>
		/// <param name="nazwaWartosci"></param>
		/// <param name="wartoscDomyslna"></param>
		/// <param name="registryKey"></param>
		/// <returns></returns>
		public static object Odczytaj(string sciezkaDoKluczaRejestru, string nazwaWartosci, object wartoscDomyslna, RegistryKey registryKey = null)
		{
			using(var klucz = registryKey == null ? Registry.CurrentUser : registryKey)
			{
				try
				{
					// Reading still opens the key for writing and creates it when it is missing,
					// so a read can add an empty key.
					var klucze = klucz.OpenSubKey(sciezkaDoKluczaRejestru, true);

					if(klucze == null)
					{
						klucze = klucz.CreateSubKey(sciezkaDoKluczaRejestru, RegistryKeyPermissionCheck.ReadWriteSubTree);
					}

					if(klucze != null)
					{
						return klucze.GetValue(nazwaWartosci, wartoscDomyslna);
					}

					return wartoscDomyslna;
				}
				catch
				{
				}
			}

			// Reached only after an exception, so callers get null, not the default value.
			return null;
		}

		public static bool OdczytajBool(string sciezkaDoKluczaRejestru, string nazwaWartosci, bool wartoscDomyslna, RegistryKey registryKey = null)
		{
			// The value must be stored as "True" or "False" text; a non-string value makes the
			// cast throw, and other text makes Parse throw.
			return bool.Parse((string)Odczytaj(sciezkaDoKluczaRejestru, nazwaWartosci, wartoscDomyslna.ToString(), registryKey) ?? wartoscDomyslna.ToString());
		}

		public static string OdczytajString(string sciezkaDoKluczaRejestru, string nazwaWartosci, string wartoscDomyslna, RegistryKey registryKey = null)
		{
			return (string)Odczytaj(sciezkaDoKluczaRejestru, nazwaWartosci, wartoscDomyslna, registryKey) ?? wartoscDomyslna;
		}

		public static int OdczytajInt(string sciezkaDoKluczaRejestru, string nazwaWartosci, int wartoscDomyslna, RegistryKey registryKey = null)
		{
			int wartosc;

			// Unparsable text falls back to the default. A stored DWORD is not a string, so the
			// cast throws.
			if(int.TryParse((string)Odczytaj(sciezkaDoKluczaRejestru, nazwaWartosci, wartoscDomyslna.ToString(), registryKey) ?? wartoscDomyslna.ToString(), out wartosc))
			{
				return wartosc;
			}

			return wartoscDomyslna;
		}

		/// <summary>
		/// Usunięcie wartości z podanego klucza w rejestrze
		/// </summary>
		/// <param name="sciezkaDoKluczaRejestru"></param>
		/// <param name="nazwaWartosci"></param>
		public static bool UsunWartosc(string sciezkaDoKluczaRejestru, string nazwaWartosci, RegistryKey registryKey = null)
		{
			using(var klucz = registryKey == null ? Registry.CurrentUser : registryKey)
			{
				try
				{
					var klucze = klucz.OpenSubKey(sciezkaDoKluczaRejestru, true);

					if(klucze == null)
					{
						klucze = klucz.CreateSubKey(sciezkaDoKluczaRejestru, RegistryKeyPermissionCheck.ReadWriteSubTree);
					}

					if(klucze != null)
					{
						// Deleting a value that does not exist throws, which ends up returning
						// false.
						klucze.DeleteValue(nazwaWartosci);
						return true;
					}

					return false;
				}
				catch
				{
					return false;
				}
			}
		}

		public static bool UsunKlucz(string sciezkaDoKluczaRejestru, string nazwaKlucza, RegistryKey registryKey = null)
		{
			using(var klucz = registryKey == null ? Registry.CurrentUser : registryKey)
			{
				try
				{
					var klucze = klucz.OpenSubKey(sciezkaDoKluczaRejestru, true);

					if(klucze != null)
					{
						// With false, a missing subkey is not an error and the method still
						// returns true.
						klucze.DeleteSubKeyTree(nazwaKlucza, false);
						return true;
					}

					return false;
				}
				catch
				{
					return false;
				}
			}
		}
	}
}

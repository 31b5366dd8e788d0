using Ionic.Zip;
using Microsoft.VisualBasic.FileIO;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace DralaVel.Wspolne.OperacjeNaPlikach
{
	/// <summary>
	/// Operacje na plikach wspólne dla wszystkich programów: sprawdzanie, kopiowanie, usuwanie,
	/// rozpakowywanie i uruchamianie.
	/// </summary>
	public static class Plik
	{
		/// <summary>
		/// Czy plik o podanej ścieżce istnieje? Pusta ścieżka daje false.
		/// </summary>
		public static bool SprawdzCzyIstnieje(string sciezka)
		{
			return !string.IsNullOrEmpty(sciezka) && File.Exists(sciezka);
		}

		/// <summary>
		/// Czy adres odpowiada w podanym czasie (w milisekundach)?
		/// </summary>
		public static bool SprawdzCzyIstniejeURL(string url, int limitCzasu)
		{
			try
			{
				var zadanie = WebRequest.Create(url);
				zadanie.Timeout = limitCzasu;
				if (zadanie is HttpWebRequest http)
					http.Method = "HEAD";

				using (zadanie.GetResponse())
					return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Czy obie ścieżki wskazują ten sam plik (bez względu na wielkość liter i zapis ścieżki)?
		/// </summary>
		public static bool SciezkiTakieSame(string sciezka1, string sciezka2)
		{
			if (string.IsNullOrEmpty(sciezka1) || string.IsNullOrEmpty(sciezka2))
				return string.IsNullOrEmpty(sciezka1) && string.IsNullOrEmpty(sciezka2);

			try
			{
				return string.Equals(Path.GetFullPath(sciezka1), Path.GetFullPath(sciezka2), StringComparison.OrdinalIgnoreCase);
			}
			catch
			{
				return string.Equals(sciezka1, sciezka2, StringComparison.OrdinalIgnoreCase);
			}
		}

		/// <summary>
		/// Kopiuje plik, tworząc folder docelowy; zwraca true, gdy się udało.
		/// </summary>
		public static bool Kopiuj(string zrodlo, string cel, bool nadpisz)
		{
			try
			{
				var folder = Path.GetDirectoryName(cel);
				if (!string.IsNullOrEmpty(folder))
					Directory.CreateDirectory(folder);

				File.Copy(zrodlo, cel, nadpisz);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Kopiuje plik do folderu tymczasowego; zwraca ścieżkę kopii albo null.
		/// </summary>
		public static string KopiujDoTemp(string sciezka, bool nadpisz)
		{
			var cel = Path.Combine(Path.GetTempPath(), Path.GetFileName(sciezka));
			return Kopiuj(sciezka, cel, nadpisz) ? cel : null;
		}

		/// <summary>
		/// Usuwa plik, także z atrybutem tylko do odczytu; zwraca true, gdy pliku już nie ma.
		/// </summary>
		public static bool WymusUsuniecie(string sciezka)
		{
			try
			{
				if (SprawdzCzyIstnieje(sciezka))
				{
					File.SetAttributes(sciezka, FileAttributes.Normal);
					File.Delete(sciezka);
				}
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Przenosi plik do kosza; pokazDialog decyduje, czy system pyta o potwierdzenie.
		/// </summary>
		public static void UsunDoKosza(string sciezka, bool pokazDialog)
		{
			if (!SprawdzCzyIstnieje(sciezka))
				return;

			try
			{
				FileSystem.DeleteFile(sciezka, pokazDialog ? UIOption.AllDialogs : UIOption.OnlyErrorDialogs, RecycleOption.SendToRecycleBin);
			}
			catch (Exception e) when (!(e is OperationCanceledException))
			{
				WymusUsuniecie(sciezka);
			}
		}

		/// <summary>
		/// Nazwa pliku bez rozszerzenia.
		/// </summary>
		public static string PobierzNazwe(string sciezka)
		{
			return string.IsNullOrEmpty(sciezka) ? string.Empty : Path.GetFileNameWithoutExtension(sciezka);
		}

		/// <summary>
		/// Rozszerzenie z kropką, np. ".xls".
		/// </summary>
		public static string PobierzRozszerzenie(string sciezka)
		{
			return string.IsNullOrEmpty(sciezka) ? string.Empty : Path.GetExtension(sciezka);
		}

		/// <summary>
		/// Rozszerzenie bez kropki, np. "xls".
		/// </summary>
		public static string PobierzRozszerzenieBezKropki(string sciezka)
		{
			return PobierzRozszerzenie(sciezka).TrimStart('.');
		}

		/// <summary>
		/// Zastępuje znaki niedozwolone w nazwie pliku podanym znakiem.
		/// </summary>
		public static string WalidujNazwe(string nazwa, char zamiennik)
		{
			if (string.IsNullOrEmpty(nazwa))
				return nazwa;

			var niedozwolone = Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/', ':', '*', '?', '"', '<', '>', '|' }).ToArray();
			return new string(nazwa.Select(z => niedozwolone.Contains(z) ? zamiennik : z).ToArray());
		}

		public static string WygenerujSciezkeDoPlikuTymczasowego(string rozszerzenie)
		{
			return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + rozszerzenie);
		}

		/// <summary>
		/// Czy plik można otworzyć do odczytu i zapisu (nie jest zablokowany przez inny program)?
		/// Pliku, którego jeszcze nie ma, nic nie blokuje.
		/// </summary>
		public static bool JestDostepDo(string sciezka)
		{
			if (!string.IsNullOrEmpty(sciezka) && !File.Exists(sciezka))
				return true;

			try
			{
				using (new FileStream(sciezka, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
					return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Czy plik ma atrybut tylko do odczytu?
		/// </summary>
		public static bool JestTylkoDoOdczytu(string sciezka)
		{
			return SprawdzCzyIstnieje(sciezka) && new FileInfo(sciezka).IsReadOnly;
		}

		/// <summary>
		/// Czy działa proces uruchomiony z tego pliku?
		/// </summary>
		public static bool JestUruchomiony(string sciezka)
		{
			if (!SprawdzCzyIstnieje(sciezka))
				return false;

			foreach (var proces in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(sciezka)))
			{
				try
				{
					if (SciezkiTakieSame(proces.MainModule.FileName, sciezka))
						return true;
				}
				catch
				{
				}
			}

			return false;
		}

		/// <summary>
		/// Kodowanie pliku tekstowego po jego znaczniku BOM; bez znacznika domyślne kodowanie systemu.
		/// </summary>
		public static Encoding GetEncoding(string sciezka)
		{
			var bom = new byte[4];
			using (var plik = new FileStream(sciezka, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				plik.Read(bom, 0, 4);

			if (bom[0] == 0xef && bom[1] == 0xbb && bom[2] == 0xbf) return Encoding.UTF8;
			if (bom[0] == 0xff && bom[1] == 0xfe) return Encoding.Unicode;
			if (bom[0] == 0xfe && bom[1] == 0xff) return Encoding.BigEndianUnicode;
			if (bom[0] == 0 && bom[1] == 0 && bom[2] == 0xfe && bom[3] == 0xff) return Encoding.UTF32;
			return Encoding.Default;
		}

		/// <summary>
		/// Rozpakowuje archiwum ZIP (opcjonalnie zabezpieczone hasłem) do folderu; zwraca true, gdy się udało.
		/// </summary>
		public static bool RozpakujPlikZIP(string sciezkaDoZIP, string folderDocelowy, string haslo, bool nadpisz)
		{
			try
			{
				using (var zip = ZipFile.Read(sciezkaDoZIP))
				{
					if (!string.IsNullOrEmpty(haslo))
						zip.Password = haslo;

					zip.ExtractAll(folderDocelowy, nadpisz ? ExtractExistingFileAction.OverwriteSilently : ExtractExistingFileAction.DoNotOverwrite);
				}
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Czy ścieżka (tekst) zaczyna się od podanej, bez względu na wielkość liter (kultura
		/// niezmienna)? Null nie zaczyna się od niczego.
		/// </summary>
		public static bool StartsWithInvariantCultureIgnoreCase(this string tekst, string poczatek)
		{
			return tekst != null && poczatek != null && tekst.StartsWith(poczatek, StringComparison.InvariantCultureIgnoreCase);
		}

		public static void UruchomZUprawnieniamiAdmina(string sciezka, string argumenty)
		{
			// Poza Windows program .NET uruchamia mono (z uprawnieniami bieżącego użytkownika).
			if (Environment.OSVersion.Platform != PlatformID.Win32NT && jestProgramemNET(sciezka))
			{
				Process.Start(new ProcessStartInfo("mono", "\"" + sciezka + "\" \"" + argumenty + "\"") { UseShellExecute = false });
				return;
			}

			Process.Start(new ProcessStartInfo(sciezka, "\"" + argumenty + "\"") { Verb = "runas", UseShellExecute = true });
		}

		private static bool jestProgramemNET(string sciezka)
		{
			try
			{
				System.Reflection.AssemblyName.GetAssemblyName(sciezka);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Otwiera folder pliku w eksploratorze plików, ze wskazanym plikiem.
		/// </summary>
		public static void OtworzWEksploratorzePlikow(string sciezka)
		{
			if (Environment.OSVersion.Platform == PlatformID.Win32NT)
				Process.Start("explorer.exe", "/select,\"" + sciezka + "\"");
			else
				Process.Start("xdg-open", "\"" + Path.GetDirectoryName(sciezka) + "\"");
		}
	}
}

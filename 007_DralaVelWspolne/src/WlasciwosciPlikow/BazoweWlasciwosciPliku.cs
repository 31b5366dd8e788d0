/*
 * Wraps a path string and works out file details from it on each read. Most getters first check
 * through Plik.SprawdzCzyIstnieje that the file exists, so their answers follow the disk rather
 * than the state at construction. FileInfo is created lazily and kept for later reads, and the
 * date properties read from it.
 */
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.IO;

namespace DralaVel.Wspolne.WlasciwosciPlikow
{
	public class BazoweWlasciwosciPliku
	{
		private FileInfo _fileInfo;
		private string _sciezkaINazwaPliku;

		public bool Wybrany { get; set; }

		public bool Aktywny { get; set; }

		/// <summary>
		/// Właściwości pliku
		/// </summary>
		public FileInfo FileInfo
		{
			get
			{
				// Until the file exists this stays null, and DataUtworzeniaPliku and
				// DataModyfikacjiPliku then return null; once created, the same FileInfo is
				// reused.
				if(_fileInfo == null && this.PlikIstnieje)
				{
					_fileInfo = new FileInfo(this.SciezkaINazwaPliku);
				}

				return _fileInfo;
			}
		}

		/// <summary>
		/// Sprawdzam czy plik istnieje
		/// </summary>
		public bool PlikIstnieje
		{
			get
			{
				return Plik.SprawdzCzyIstnieje(_sciezkaINazwaPliku);
			}
		}

		/// <summary>
		/// Ścieżka i nazwa pliku
		/// </summary>
		public string SciezkaINazwaPliku
		{
			get
			{
				return _sciezkaINazwaPliku;
			}

			set
			{
				_sciezkaINazwaPliku = value;
			}
		}

		public string NazwaPliku
		{
			get
			{
				// This property, SciezkaDoPliku and NazwaFolderuZawierajacego return an empty
				// string for a missing file, whereas RozszerzeniePliku and
				// NazwaPlikuBezRozszerzenia pass the path to Plik without that check.
				if(this.PlikIstnieje == false)
				{
					return string.Empty;
				}

				return Path.GetFileName(_sciezkaINazwaPliku);
			}
		}

		/// <summary>
		/// Rozszerzenie pliku (w formacie ".rozszerzenie")
		/// </summary>
		public string RozszerzeniePliku
		{
			get
			{
				return Plik.PobierzRozszerzenie(_sciezkaINazwaPliku);
			}
		}

		/// <summary>
		/// Nazwa pliku bez rozszerzenia
		/// </summary>
		public string NazwaPlikuBezRozszerzenia
		{
			get
			{
				return Plik.PobierzNazwe(_sciezkaINazwaPliku);
			}
		}

		/// <summary>
		/// Ścieżka pliku (bez nazwy pliku)
		/// </summary>
		public string SciezkaDoPliku
		{
			get
			{
				if(this.PlikIstnieje == false)
				{
					return string.Empty;
				}

				return Path.GetDirectoryName(_sciezkaINazwaPliku);
			}
		}

		public string NazwaFolderuZawierajacego
		{
			get
			{
				if(this.PlikIstnieje == false)
				{
					return string.Empty;
				}

				// For "C:\dane\raport.txt" the directory is "C:\dane", and GetFileName of that
				// yields "dane".
				return Path.GetFileName(this.SciezkaDoPliku.TrimEnd(Path.DirectorySeparatorChar));
			}
		}

		public DateTime? DataUtworzeniaPliku
		{
			get
			{
				if(this.FileInfo == null)
				{
					return null;
				}

				return this.FileInfo.CreationTime;
			}
		}

		public DateTime? DataModyfikacjiPliku
		{
			get
			{
				if(this.FileInfo == null)
				{
					return null;
				}

				return this.FileInfo.LastWriteTime;
			}
		}

		/// <summary>
		/// Informacja czy plik został zedytowany
		/// </summary>
		public bool ZmodyfikowanyINiezapisany { get; set; }

		public BazoweWlasciwosciPliku() : base()
		{
		}

		public BazoweWlasciwosciPliku(string sciezkaDoPliku) : this()
		{
			_sciezkaINazwaPliku = sciezkaDoPliku;
			ZmodyfikowanyINiezapisany = false;
		}

		/// <summary>
		/// A call with only a path resolves to the one-argument constructor, so Wybrany and Aktywny
		/// stay false; passing any bool picks this overload with its true defaults.
		/// </summary>
		public BazoweWlasciwosciPliku(string sciezkaDoPliku, bool wybrany = true, bool aktywny = true) : this(sciezkaDoPliku)
		{
			Wybrany = wybrany;
			Aktywny = aktywny;
		}
	}
}

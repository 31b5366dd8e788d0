/*
 * Treats the path as a zip archive through Ionic.Zip: it lists entry names, extracts one entry
 * into memory, and adds or replaces files inside the archive. Each of these operations opens the
 * archive anew from SciezkaINazwaPliku and disposes it, with HasloDostepuDoArchiwum as the
 * password. The entry list is cached after the first read, so files added later are not in it.
 * Adding under another name or from a stream goes through a file in the system temp folder, which
 * is deleted after the add.
 */
using Ionic.Zip;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace DralaVel.Wspolne.WlasciwosciPlikow
{
	public class PlikZIP : BazoweWlasciwosciPliku
	{
		private List<string> _zawartoscArchiwum;

		/// <summary>
		/// Keeps the password out of XML produced by XmlSerializer, for example through
		/// XMLSerializer.Serializuj.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public string HasloDostepuDoArchiwum { get; set; }

		public List<string> ZawartoscArchiwum
		{
			get
			{
				// Filled once the file exists and then reused; before that it stays null.
				if(_zawartoscArchiwum == null && this.PlikIstnieje)
				{
					using(ZipFile archiwumZip = new ZipFile(base.SciezkaINazwaPliku))
					{
						archiwumZip.Password = HasloDostepuDoArchiwum;
						_zawartoscArchiwum = new List<string>();
						_zawartoscArchiwum.AddRange(archiwumZip.EntryFileNames);
					}
				}

				return _zawartoscArchiwum;
			}
		}

		public PlikZIP()
		{
		}

		public PlikZIP(string sciezkaDoPliku) : base(sciezkaDoPliku)
		{
		}

		/// <summary>
		/// Wypakowuję plik do strumienia pamięciowego
		/// </summary>
		/// <param name="nazwaPliku"></param>
		/// <returns></returns>
		public MemoryStream WypakujPlikDoStrumienia(string nazwaPliku)
		{
			MemoryStream memoryStream = new MemoryStream();

			// Reading ZawartoscArchiwum here also fills the cache. A missing archive or entry
			// yields an empty stream rather than an error.
			if(this.ZawartoscArchiwum != null && this.PlikIstnieje)
			{
				using(ZipFile archiwumZip = new ZipFile(base.SciezkaINazwaPliku))
				{
					ZipEntry plik = archiwumZip[nazwaPliku];

					if(plik != null)
					{
						if(string.IsNullOrEmpty(HasloDostepuDoArchiwum))
						{
							plik.Extract(memoryStream);
						}
						else
						{
							archiwumZip.Password = HasloDostepuDoArchiwum;

							plik.ExtractWithPassword(memoryStream, HasloDostepuDoArchiwum);
						}

						// Rewinds the stream, because extraction leaves the position at the end
						// and a reader would otherwise see nothing.
						memoryStream.Position = 0;
					}
				}
			}

			return memoryStream;
		}

		public string ZwrocZawartoscPlikuTekstowego(string nazwaPliku)
		{
			// Decodes with Encoding.Default, so the text depends on the platform's default
			// encoding; a missing entry gives an empty string.
			using(MemoryStream strumienPliku = this.WypakujPlikDoStrumienia(nazwaPliku))
			using(StreamReader streamReader = new StreamReader(strumienPliku, Encoding.Default))
			{
				return streamReader.ReadToEnd();
			}
		}

		public void DodajPlikDoArchiwum(string sciezkaDoPliku, string nazwaWArchiwum = null, string podfolderWArchiwum = null)
		{
			bool plikJestPlikTymczasowym = false;

			string sciezkaDoDodawanegoPliku;

			// The entry name comes from the file's own name, so a different name needs a copy
			// under that name in the temp folder, overwriting any file already there.
			if(string.IsNullOrEmpty(nazwaWArchiwum) == false)
			{
				string nazwaPlikuZArchiwum = Path.Combine(Path.GetTempPath(), nazwaWArchiwum);

				if(Plik.Kopiuj(sciezkaDoPliku, nazwaPlikuZArchiwum, true))
				{
					sciezkaDoDodawanegoPliku = nazwaPlikuZArchiwum;
					plikJestPlikTymczasowym = true;
				}
				else
				{
					sciezkaDoDodawanegoPliku = null;
				}
			}
			else
			{
				sciezkaDoDodawanegoPliku = sciezkaDoPliku;
			}

			if(Plik.SprawdzCzyIstnieje(sciezkaDoDodawanegoPliku))
			{
				dodajPlikDoArchiwum(sciezkaDoDodawanegoPliku, podfolderWArchiwum);

				if(plikJestPlikTymczasowym)
				{
					Plik.WymusUsuniecie(sciezkaDoDodawanegoPliku);
				}
			}
		}

		/// <summary>
		/// Dodanie pliku do archiwum za pomocą strumienia
		/// </summary>
		/// <param name="stream"></param>
		/// <param name="nazwaWArchiwum"></param>
		/// <param name="podfolderWArchiwum"></param>
		public void DodajPlikDoArchiwum(Stream stream, string nazwaWArchiwum, string podfolderWArchiwum = null)
		{
			// The stream is written to a temp file named nazwaWArchiwum; if that write fails
			// nothing is added.
			string sciezkaTymczasowegoPliku = Path.Combine(Path.GetTempPath(), nazwaWArchiwum);

			if(OperacjeNaPlikach.OtworzZapiszPlik.Zapisz.StremDoPliku(stream, sciezkaTymczasowegoPliku))
			{
				dodajPlikDoArchiwum(sciezkaTymczasowegoPliku, podfolderWArchiwum);

				Plik.WymusUsuniecie(sciezkaTymczasowegoPliku);
			}
		}

		private void dodajPlikDoArchiwum(string sciezkaDoPliku, string podfolderWArchiwum = null)
		{
			string nazwaPliku;

			using(ZipFile archiwumZip = new ZipFile(base.SciezkaINazwaPliku))
			{
				archiwumZip.Password = HasloDostepuDoArchiwum;
				nazwaPliku = Path.GetFileName(sciezkaDoPliku);

				// For podfolderWArchiwum "dane\2" and "a.txt" this compares against
				// "dane/2/a.txt", ignoring case, so an existing entry is removed before AddFile
				// adds one with the same name.
				ZipEntry zawartoscArchiwumZip = archiwumZip.Entries.FirstOrDefault(w => w.IsDirectory == false && string.Compare(w.FileName, Path.Combine(podfolderWArchiwum ?? string.Empty, nazwaPliku).Replace('\\', '/'), true) == 0);

				if(zawartoscArchiwumZip != null)
				{
					archiwumZip.RemoveEntry(zawartoscArchiwumZip);
				}

				// The password set above applies to the entry added here, and Save writes the
				// changed archive back to its path.
				archiwumZip.AddFile(sciezkaDoPliku, podfolderWArchiwum ?? string.Empty);
				archiwumZip.Save();
			}
		}
	}
}

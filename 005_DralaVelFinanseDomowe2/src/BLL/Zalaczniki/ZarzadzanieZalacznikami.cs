/*
 * Keeps the attachment files of many kinds of records in step with the records that point at them.
 * The records come from the main window view (_dane), and a flat list of attachment entries (type,
 * id, path) comes from the EncjeZZalacznikami helper. UstawNowaSciezke re-roots paths under a new
 * folder, KatalogujZalaczniki copies files into year and period subfolders, ZmienNazwe renames a
 * file once and updates every record holding it, and the UsunZalacznik overloads send files to the
 * recycle bin. Each per-record operation has an IZalacznik (one path) and an IZalaczniki (array of
 * paths) overload, both ending in a string-level method. Before any file is removed,
 * plikJestPodpietyPodInnaEncje checks the entry list for other records that still reference it.
 * Static helpers create and recognise file names that end in "_<GUID>".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Text.RegularExpressions;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.Wspolne.OperacjeNaFolderach;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;

namespace DralaVel.FinanseDomowe2.BLL.Zalaczniki
{
	/// <summary>
	/// Holds the view and the entry helper as shared state for every instance method; Dispose
	/// releases the helper and drops the view, so no instance method should run afterwards.
	/// </summary>
	public class ZarzadzanieZalacznikami : IDisposable
	{
		/// <summary>
		/// Source of the record collections searched by id and of the period manager used for
		/// cataloguing; cleared in Dispose.
		/// </summary>
		private IOknoGlowneView _dane;
		/// <summary>
		/// Used in two ways: ZmienNazwe replaces each of these characters with '_', and the
		/// string-level ustawSciezke drops whole path segments that contain one. On Windows ':' is
		/// in this set, so a drive segment such as "C:" is dropped.
		/// </summary>
		private char[] niedozwoloneZnaki = Path.GetInvalidFileNameChars().Union(Path.GetInvalidPathChars()).ToArray();
		/// <summary>
		/// Entry list shared by all operations; it becomes null after Dispose, and the ?. checks
		/// then turn every method into a no-op.
		/// </summary>
		private EncjeZZalacznikami _encjeZZalacznikami;


		public ZarzadzanieZalacznikami(IOknoGlowneView dane)
		{
			_dane = dane;
			// The helper is built from the same view, so its entries describe the records that
			// _dane exposes.
			_encjeZZalacznikami = new EncjeZZalacznikami(dane);
		}

		/// <summary>
		/// Re-points each record's attachment paths to the same relative tail under nowaSciezka.
		/// Nothing happens if the folder does not exist or there are no entries. This method does
		/// not refresh the entries first, so it works on whatever the helper currently holds.
		/// </summary>
		internal void UstawNowaSciezke(string nowaSciezka)
		{
			if (Folder.Istnieje(nowaSciezka))
			{
				if (_encjeZZalacznikami?.Encje?.Any() == true)
				{
					// Entries without a type are skipped. Grouping by id and type handles a record
					// with several entries only once, and ToList fixes the groups before record
					// paths are changed.
					foreach (var encje in _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue).GroupBy(g => new { g.IdEncji, typ = g.TypEncji.Value }).ToList())
					{
						switch (encje.Key.typ)
						{
							case EncjaPowiazanaZZalacznikiem.Wydatek:
								// A null collection or an id missing from it gives null, and that
								// record is left untouched; every case below follows the same
								// pattern.
								var wydatek = _dane.vWydatki?.FirstOrDefault(f => f.IdWydatek == encje.Key.IdEncji);
								if (wydatek != null)
								{
									ustawSciezke(wydatek, nowaSciezka);
								}
								break;
							case EncjaPowiazanaZZalacznikiem.Przychod:
								var przychod = _dane.vPrzychody?.FirstOrDefault(f => f.IdPrzychod == encje.Key.IdEncji);
								if (przychod != null)
								{
									ustawSciezke(przychod, nowaSciezka);
								}
								break;
							case EncjaPowiazanaZZalacznikiem.Paragon:
								var paragon = _dane.Paragony?.FirstOrDefault(f => f.IdParagon == encje.Key.IdEncji);
								if (paragon != null)
								{
									ustawSciezke(paragon, nowaSciezka);
								}
								break;
							case EncjaPowiazanaZZalacznikiem.Dlug:
								var dlug = _dane.vDlugi?.FirstOrDefault(f => f.IdDlug == encje.Key.IdEncji);
								if (dlug != null)
								{
									ustawSciezke(dlug, nowaSciezka);
								}
								break;
							case EncjaPowiazanaZZalacznikiem.HistoriaPrzelewowOszczednosci:
								var historiaPrzelewowOszczednosci = _dane.HistoriaPrzelewowOszczednosci?.FirstOrDefault(f => f.IdHistoriaPrzelewow == encje.Key.IdEncji);
								if (historiaPrzelewowOszczednosci != null)
								{
									ustawSciezke(historiaPrzelewowOszczednosci, nowaSciezka);
								}
								break;
							case EncjaPowiazanaZZalacznikiem.Wierzytelnosc:
								var wierzytelnosc = _dane.Wierzytelnosci?.FirstOrDefault(f => f.IdWierzytelnosc == encje.Key.IdEncji);
								if (wierzytelnosc != null)
								{
									ustawSciezke(wierzytelnosc, nowaSciezka);
								}
								break;
							case EncjaPowiazanaZZalacznikiem.Pojazd:
								var pojazd = _dane.Pojazdy?.FirstOrDefault(f => f.IdPojazd == encje.Key.IdEncji);
								if (pojazd != null)
								{
									ustawSciezke(pojazd, nowaSciezka);
								}
								break;
							case EncjaPowiazanaZZalacznikiem.PojazdSerwis:
								var pojazdSerwis = _dane.PojazdySerwisy?.FirstOrDefault(f => f.IdSerwis == encje.Key.IdEncji);
								if (pojazdSerwis != null)
								{
									ustawSciezke(pojazdSerwis, nowaSciezka);
								}
								break;
							case EncjaPowiazanaZZalacznikiem.PojazdUbezpieczenie:
								var pojazdUbezpieczenie = _dane.PojazdyUbezpieczenia?.FirstOrDefault(f => f.IdUbezpieczenie == encje.Key.IdEncji);
								if (pojazdUbezpieczenie != null)
								{
									ustawSciezke(pojazdUbezpieczenie, nowaSciezka);
								}
								break;
							case EncjaPowiazanaZZalacznikiem.PojazdPrzeglad:
								var pojazdPrzeglad = _dane.PojazdyPrzeglady?.FirstOrDefault(f => f.IdPrzeglad == encje.Key.IdEncji);
								if (pojazdPrzeglad != null)
								{
									ustawSciezke(pojazdPrzeglad, nowaSciezka);
								}
								break;
							case EncjaPowiazanaZZalacznikiem.Nieruchomosc:
								var nieruchomosc = _dane.Nieruchomosci?.FirstOrDefault(f => f.IdNieruchomosc == encje.Key.IdEncji);
								if (nieruchomosc != null)
								{
									ustawSciezke(nieruchomosc, nowaSciezka);
								}
								break;
							case EncjaPowiazanaZZalacznikiem.NieruchomoscInwentarz:
								var nieruchomoscInwentarz = _dane.NieruchomosciInwentarz?.FirstOrDefault(f => f.IdInwentarz == encje.Key.IdEncji);
								if (nieruchomoscInwentarz != null)
								{
									ustawSciezke(nieruchomoscInwentarz, nowaSciezka);
								}
								break;
							case EncjaPowiazanaZZalacznikiem.NieruchomoscRemont:
								var nieruchomoscRemont = _dane.NieruchomosciRemonty?.FirstOrDefault(f => f.IdRemont == encje.Key.IdEncji);
								if (nieruchomoscRemont != null)
								{
									ustawSciezke(nieruchomoscRemont, nowaSciezka);
								}
								break;
							case EncjaPowiazanaZZalacznikiem.NieruchomoscUbezpieczenie:
								var nieruchomoscUbezpieczenie = _dane.NieruchomosciUbezpieczenia?.FirstOrDefault(f => f.IdUbezpieczenie == encje.Key.IdEncji);
								if (nieruchomoscUbezpieczenie != null)
								{
									ustawSciezke(nieruchomoscUbezpieczenie, nowaSciezka);
								}
								break;
							case EncjaPowiazanaZZalacznikiem.Dokument:
								var dokument = _dane.Dokumenty?.FirstOrDefault(f => f.IdDokument == encje.Key.IdEncji);
								if (dokument != null)
								{
									ustawSciezke(dokument, nowaSciezka);
								}
								break;
							// An unhandled enum value throws and stops the loop; records from
							// earlier groups keep their updated paths.
							default:
								throw new NotSupportedException($"Nieobsługiwany typ encji powiązanej z załącznikiem '{encje.Key.typ.GetType()}'");
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies each record's attachments into &lt;FolderZZalacznikami&gt;/&lt;year
		/// index&gt;/&lt;period name&gt;. The date comes from a type-specific field with
		/// DataDodania as the fallback. Originals are removed only when the copy landed elsewhere
		/// and no other record uses them. Like UstawNowaSciezke, it does not refresh the entries
		/// first.
		/// </summary>
		internal void KatalogujZalaczniki(IKatalogowanieZalacznikow widok)
		{
			if (_encjeZZalacznikami?.Encje?.Any() == true)
			{
				var wszystkieEncje = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue).GroupBy(g => new { g.IdEncji, typ = g.TypEncji.Value }).ToList();
				// The progress total is the raw entry count, including entries without a type and
				// entries whose records are not found. Progress is advanced once per path only for
				// records that are found.
				widok.UstawProgress(_encjeZZalacznikami.Encje.Count);
				foreach (var encje in wszystkieEncje)
				{
					switch (encje.Key.typ)
					{
						case EncjaPowiazanaZZalacznikiem.Wydatek:
							var wydatek = _dane.vWydatki?.FirstOrDefault(f => f.IdWydatek == encje.Key.IdEncji);
							if (wydatek != null)
							{
								przeniesDoPodfolderu(wydatek.DataDodania, wydatek, widok);
							}
							break;
						case EncjaPowiazanaZZalacznikiem.Przychod:
							var przychod = _dane.vPrzychody?.FirstOrDefault(f => f.IdPrzychod == encje.Key.IdEncji);
							if (przychod != null)
							{
								przeniesDoPodfolderu(przychod.DataDodania, przychod, widok);
							}
							break;
						case EncjaPowiazanaZZalacznikiem.Paragon:
							var paragon = _dane.Paragony?.FirstOrDefault(f => f.IdParagon == encje.Key.IdEncji);
							if (paragon != null)
							{
								// For a receipt, the purchase date is used when it is set,
								// otherwise the date it was added. A receipt with no DataZakupu is
								// filed under the period of its DataDodania.
								przeniesDoPodfolderu(paragon.DataZakupu ?? paragon.DataDodania, paragon, widok);
							}
							break;
						case EncjaPowiazanaZZalacznikiem.Dlug:
							var dlug = _dane.vDlugi?.FirstOrDefault(f => f.IdDlug == encje.Key.IdEncji);
							if (dlug != null)
							{
								przeniesDoPodfolderu(dlug.DataDodania, dlug, widok);
							}
							break;
						case EncjaPowiazanaZZalacznikiem.HistoriaPrzelewowOszczednosci:
							var historiaPrzelewowOszczednosci = _dane.HistoriaPrzelewowOszczednosci?.FirstOrDefault(f => f.IdHistoriaPrzelewow == encje.Key.IdEncji);
							if (historiaPrzelewowOszczednosci != null)
							{
								// Savings transfers are filed by DataPrzelewu with no fallback.
								przeniesDoPodfolderu(historiaPrzelewowOszczednosci.DataPrzelewu, historiaPrzelewowOszczednosci, widok);
							}
							break;
						case EncjaPowiazanaZZalacznikiem.Wierzytelnosc:
							var wierzytelnosc = _dane.Wierzytelnosci?.FirstOrDefault(f => f.IdWierzytelnosc == encje.Key.IdEncji);
							if (wierzytelnosc != null)
							{
								// Claims are filed by DataPozyczenia when present, otherwise by
								// DataDodania.
								przeniesDoPodfolderu(wierzytelnosc.DataPozyczenia ?? wierzytelnosc.DataDodania, wierzytelnosc, widok);
							}
							break;
						case EncjaPowiazanaZZalacznikiem.Pojazd:
							var pojazd = _dane.Pojazdy?.FirstOrDefault(f => f.IdPojazd == encje.Key.IdEncji);
							if (pojazd != null)
							{
								przeniesDoPodfolderu(pojazd.DataZakupu ?? pojazd.DataDodania, pojazd, widok);
							}
							break;
						case EncjaPowiazanaZZalacznikiem.PojazdSerwis:
							var pojazdSerwis = _dane.PojazdySerwisy?.FirstOrDefault(f => f.IdSerwis == encje.Key.IdEncji);
							if (pojazdSerwis != null)
							{
								przeniesDoPodfolderu(pojazdSerwis.DataDodania, pojazdSerwis, widok);
							}
							break;
						case EncjaPowiazanaZZalacznikiem.PojazdUbezpieczenie:
							var pojazdUbezpieczenie = _dane.PojazdyUbezpieczenia?.FirstOrDefault(f => f.IdUbezpieczenie == encje.Key.IdEncji);
							if (pojazdUbezpieczenie != null)
							{
								// Insurance is filed by its start date DataOd, falling back to
								// DataDodania; the property insurance case below does the same.
								przeniesDoPodfolderu(pojazdUbezpieczenie.DataOd ?? pojazdUbezpieczenie.DataDodania, pojazdUbezpieczenie, widok);
							}
							break;
						case EncjaPowiazanaZZalacznikiem.PojazdPrzeglad:
							var pojazdPrzeglad = _dane.PojazdyPrzeglady?.FirstOrDefault(f => f.IdPrzeglad == encje.Key.IdEncji);
							if (pojazdPrzeglad != null)
							{
								przeniesDoPodfolderu(pojazdPrzeglad.DataDodania, pojazdPrzeglad, widok);
							}
							break;
						case EncjaPowiazanaZZalacznikiem.Nieruchomosc:
							var nieruchomosc = _dane.Nieruchomosci?.FirstOrDefault(f => f.IdNieruchomosc == encje.Key.IdEncji);
							if (nieruchomosc != null)
							{
								przeniesDoPodfolderu(nieruchomosc.DataDodania, nieruchomosc, widok);
							}
							break;
						case EncjaPowiazanaZZalacznikiem.NieruchomoscInwentarz:
							var nieruchomoscInwentarz = _dane.NieruchomosciInwentarz?.FirstOrDefault(f => f.IdInwentarz == encje.Key.IdEncji);
							if (nieruchomoscInwentarz != null)
							{
								// Inventory items are filed by purchase date when set, like
								// receipts and vehicles.
								przeniesDoPodfolderu(nieruchomoscInwentarz.DataZakupu ?? nieruchomoscInwentarz.DataDodania, nieruchomoscInwentarz, widok);
							}
							break;
						case EncjaPowiazanaZZalacznikiem.NieruchomoscRemont:
							var nieruchomoscRemont = _dane.NieruchomosciRemonty?.FirstOrDefault(f => f.IdRemont == encje.Key.IdEncji);
							if (nieruchomoscRemont != null)
							{
								przeniesDoPodfolderu(nieruchomoscRemont.DataDodania, nieruchomoscRemont, widok);
							}
							break;
						case EncjaPowiazanaZZalacznikiem.NieruchomoscUbezpieczenie:
							var nieruchomoscUbezpieczenie = _dane.NieruchomosciUbezpieczenia?.FirstOrDefault(f => f.IdUbezpieczenie == encje.Key.IdEncji);
							if (nieruchomoscUbezpieczenie != null)
							{
								przeniesDoPodfolderu(nieruchomoscUbezpieczenie.DataOd ?? nieruchomoscUbezpieczenie.DataDodania, nieruchomoscUbezpieczenie, widok);
							}
							break;
						case EncjaPowiazanaZZalacznikiem.Dokument:
							var dokument = _dane.Dokumenty?.FirstOrDefault(f => f.IdDokument == encje.Key.IdEncji);
							if (dokument != null)
							{
								przeniesDoPodfolderu(dokument.DataDodania, dokument, widok);
							}
							break;
						// Same failure behaviour as in UstawNowaSciezke: groups processed earlier
						// have already been copied.
						default:
							throw new NotSupportedException($"Nieobsługiwany typ encji powiązanej z załącznikiem '{encje.Key.typ.GetType()}'");
					}
				}
			}
		}

		/// <summary>
		/// Split-attachment variant: moves every path in the array, stores the new array, then
		/// deletes each original that changed and is not referenced by another record. Deletion
		/// happens only after all copies, so a failed copy keeps the old path in the array and that
		/// file is never deleted.
		/// </summary>
		private void przeniesDoPodfolderu(DateTime data, IZalaczniki encjaZZalacznikami, IKatalogowanieZalacznikow widok)
		{
			if (encjaZZalacznikami != null)
			{
				if (encjaZZalacznikami.ZalacznikiPodzielone?.Any() == true)
				{
					// Takes a snapshot before the property is replaced. Select keeps order and
					// length, so index i pairs each old path with its new one.
					var oryginalneSciezki = encjaZZalacznikami.ZalacznikiPodzielone.ToArray();
					encjaZZalacznikami.ZalacznikiPodzielone = encjaZZalacznikami.ZalacznikiPodzielone.Select(zalacznik => przeniesDoPodfolderu(data, zalacznik, widok)).ToArray();

					for (int i = 0; i < oryginalneSciezki.Length; i++)
					{
						var stara = oryginalneSciezki[i];
						var nowa = encjaZZalacznikami.ZalacznikiPodzielone[i];

						// All three guards are needed: an unchanged path means nothing moved, a
						// missing file has nothing to delete, and a file shared with another
						// record must stay.
						if (!Plik.SciezkiTakieSame(stara, nowa) && Plik.SprawdzCzyIstnieje(stara) && !plikJestPodpietyPodInnaEncje(stara, encjaZZalacznikami))
						{
							Plik.WymusUsuniecie(stara);
						}
					}
				}
			}
		}

		/// <summary>
		/// Renames the file on disk once and then rewrites the path in every record that references
		/// it. The entries are refreshed first so that references from all records are current.
		/// </summary>
		public void ZmienNazwe(string nazwaPoZmianie, EncjaZZalacznikiem encjaZZalacznikiem)
		{
			_encjeZZalacznikami?.OdswiezEncjeZZalacznikami();
			if (_encjeZZalacznikami?.Encje?.Any() == true)
			{
				if (!string.IsNullOrWhiteSpace(encjaZZalacznikiem?.Zalacznik))
				{
					// Collects every record, of any type, whose attachment list contains this
					// exact path.
					var encjeZalaczniki = _encjeZZalacznikami.ZwrocEncjeZawierajaceZalacznik(encjaZZalacznikiem.Zalacznik);
					if (encjeZalaczniki.Count > 0)
					{
						// Each invalid character in the new name becomes '_' and the old file's
						// extension is kept. Example: "rachunek/03" with an old ".pdf" file gives
						// "rachunek_03.pdf".
						string nazwaZalacznika = $"{String.Join("", nazwaPoZmianie.Select(s => niedozwoloneZnaki.Contains(s) ? '_' : s))}{Path.GetExtension(encjaZZalacznikiem.Zalacznik)}";
						// An old name ending in a GUID suffix always gets a fresh suffix, for
						// example "rachunek_03_<guid>.pdf". Any other name gets a suffix only when
						// the target already exists in the same folder.
						if (NazwaPlikuKonczySieGuidem(encjaZZalacznikiem.Zalacznik))
						{
							nazwaZalacznika = GenerujNazwePlikuZalacznika(nazwaZalacznika);
						}
						else if (Plik.SprawdzCzyIstnieje(Path.Combine(Path.GetDirectoryName(encjaZZalacznikiem.Zalacznik), nazwaZalacznika)))
						{
							nazwaZalacznika = GenerujNazwePlikuZalacznika(nazwaZalacznika);
						}
						// Returns the old path if the target exists or the copy fails; in that
						// case the records below are set to the path they already had.
						string nowaSciezka = zmienNazwePliku(encjaZZalacznikiem.Zalacznik, nazwaZalacznika);

						foreach (var encjaZalacznik in encjeZalaczniki)
						{
							// Single-path records take the new path, and split records have only
							// their matching elements replaced. Any other type throws after the
							// file has been renamed and earlier records have been updated.
							if (encjaZalacznik is IZalacznik)
							{
								(encjaZalacznik as IZalacznik).Zalacznik = nowaSciezka;
							}
							else if (encjaZalacznik is IZalaczniki)
							{
								(encjaZalacznik as IZalaczniki).ZalacznikiPodzielone = (encjaZalacznik as IZalaczniki).ZalacznikiPodzielone.Select(z => Plik.SciezkiTakieSame(z, encjaZZalacznikiem.Zalacznik) ? nowaSciezka : z).ToArray();
							}
							else
							{
								throw new NotSupportedException($"Nieobsługiwany typ encji powiązanej z załącznikiem '{encjaZalacznik.GetType().FullName}'");
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Renames by copying to the same folder and sending the source to the recycle bin. An
		/// existing target is never overwritten: the method then returns the source path unchanged.
		/// A failed copy also returns the source path, so callers can always use the result.
		/// </summary>
		private string zmienNazwePliku(string sciezkaDoPliku, string nowaNazwa)
		{
			string nowaSciezka = Path.Combine(Path.GetDirectoryName(sciezkaDoPliku), nowaNazwa);
			if (!Plik.SprawdzCzyIstnieje(nowaSciezka))
			{
				if (Plik.Kopiuj(sciezkaDoPliku, nowaSciezka, true))
				{
					// The source is deleted only after a successful copy, so the file always
					// exists at the returned path.
					Plik.UsunDoKosza(sciezkaDoPliku, false);
					return nowaSciezka;
				}
				return sciezkaDoPliku;
			}
			else
			{
				return sciezkaDoPliku;
			}
		}

		/// <summary>
		/// Single-path variant of cataloguing: copies, stores the new path, then deletes the old
		/// file only if the path changed, the file still exists and no other record references it.
		/// </summary>
		private void przeniesDoPodfolderu(DateTime data, IZalacznik encjaZZalacznikami, IKatalogowanieZalacznikow widok)
		{
			var staraSciezka = encjaZZalacznikami?.Zalacznik;
			encjaZZalacznikami.Zalacznik = przeniesDoPodfolderu(data, encjaZZalacznikami.Zalacznik, widok);
			if (!Plik.SciezkiTakieSame(staraSciezka, encjaZZalacznikami.Zalacznik))
			{
				if (Plik.SprawdzCzyIstnieje(staraSciezka) && !plikJestPodpietyPodInnaEncje(staraSciezka, encjaZZalacznikami))
				{
					Plik.WymusUsuniecie(staraSciezka);
				}
			}
		}

		/// <summary>
		/// Sends each file in the record's Zalaczniki to the recycle bin unless another record
		/// still references it. The entries are refreshed first so the reference check sees current
		/// data; missing files are skipped.
		/// </summary>
		internal void UsunZalacznik(IZalaczniki encjaZZalacznikami)
		{
			_encjeZZalacznikami?.OdswiezEncjeZZalacznikami();
			if (encjaZZalacznikami?.Zalaczniki?.Any() == true)
			{
				foreach (var zalacznik in encjaZZalacznikami.Zalaczniki)
				{
					if (Plik.SprawdzCzyIstnieje(zalacznik.Zalacznik))
					{
						if (!plikJestPodpietyPodInnaEncje(zalacznik.Zalacznik, encjaZZalacznikami))
						{
							Plik.UsunDoKosza(zalacznik.Zalacznik, false);
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns true when any entry that does not belong to the given record has the same path.
		/// Only the entry whose type and id both match the owner is excluded. Example: if Paragon 7
		/// and Wydatek 7 share a file, checking for Paragon 7 still sees Wydatek 7, so the result
		/// is true. It returns false for a null owner, an empty path or an empty entry list.
		/// </summary>
		private bool plikJestPodpietyPodInnaEncje(string sciezkaDoPliku, IZalaczniki encjaUzywajacaZalaczniki)
		{
			if (encjaUzywajacaZalaczniki != null)
			{
				if (!string.IsNullOrEmpty(sciezkaDoPliku))
				{
					if (_encjeZZalacznikami?.Encje?.Any() == true)
					{
						IList<EncjaZZalacznikiem> zalaczniki = null;
						if (encjaUzywajacaZalaczniki is Wydatek)
						{
							var wydatek = encjaUzywajacaZalaczniki as Wydatek;
							// An entry is kept unless both its type is Wydatek and its id equals
							// this record's id; the other branches apply the same rule to their
							// own type.
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.Wydatek || w.IdEncji != wydatek.IdWydatek)).ToList();
						}
						else if (encjaUzywajacaZalaczniki is Przychod)
						{
							var przychod = encjaUzywajacaZalaczniki as Przychod;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.Przychod || w.IdEncji != przychod.IdPrzychod)).ToList();
						}
						else if (encjaUzywajacaZalaczniki is Paragon)
						{
							var paragon = encjaUzywajacaZalaczniki as Paragon;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.Paragon || w.IdEncji != paragon.IdParagon)).ToList();
						}
						else if (encjaUzywajacaZalaczniki is vDlug)
						{
							var dlug = encjaUzywajacaZalaczniki as vDlug;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.Dlug || w.IdEncji != dlug.IdDlug)).ToList();
						}
						else if (encjaUzywajacaZalaczniki is HistoriaPrzelewowOszczednosci)
						{
							var historiaPrzelewowOszczednosci = encjaUzywajacaZalaczniki as HistoriaPrzelewowOszczednosci;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.HistoriaPrzelewowOszczednosci || w.IdEncji != historiaPrzelewowOszczednosci.IdHistoriaPrzelewow)).ToList();
						}
						else if (encjaUzywajacaZalaczniki is Wierzytelnosc)
						{
							var wierzytelnosc = encjaUzywajacaZalaczniki as Wierzytelnosc;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.Wierzytelnosc || w.IdEncji != wierzytelnosc.IdWierzytelnosc)).ToList();
						}
						else if (encjaUzywajacaZalaczniki is Pojazd)
						{
							var pojazd = encjaUzywajacaZalaczniki as vPojazd;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.Pojazd || w.IdEncji != pojazd.IdPojazd)).ToList();
						}
						else if (encjaUzywajacaZalaczniki is PojazdSerwis)
						{
							var pojazdSerwis = encjaUzywajacaZalaczniki as PojazdSerwis;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.PojazdSerwis || w.IdEncji != pojazdSerwis.IdSerwis)).ToList();
						}
						else if (encjaUzywajacaZalaczniki is PojazdUbezpieczenie)
						{
							var pojazdUbezpieczenie = encjaUzywajacaZalaczniki as PojazdUbezpieczenie;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.PojazdUbezpieczenie || w.IdEncji != pojazdUbezpieczenie.IdUbezpieczenie)).ToList();
						}
						else if (encjaUzywajacaZalaczniki is PojazdPrzeglad)
						{
							var pojazdPrzeglad = encjaUzywajacaZalaczniki as PojazdPrzeglad;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.PojazdPrzeglad || w.IdEncji != pojazdPrzeglad.IdPrzeglad)).ToList();
						}
						else if (encjaUzywajacaZalaczniki is Nieruchomosc)
						{
							var nieruchomosc = encjaUzywajacaZalaczniki as Nieruchomosc;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.Nieruchomosc || w.IdEncji != nieruchomosc.IdNieruchomosc)).ToList();
						}
						else if (encjaUzywajacaZalaczniki is NieruchomoscInwentarz)
						{
							var nieruchomoscInwentarz = encjaUzywajacaZalaczniki as NieruchomoscInwentarz;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.NieruchomoscInwentarz || w.IdEncji != nieruchomoscInwentarz.IdInwentarz)).ToList();
						}
						else if (encjaUzywajacaZalaczniki is NieruchomoscRemont)
						{
							var nieruchomoscRemont = encjaUzywajacaZalaczniki as NieruchomoscRemont;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.NieruchomoscRemont || w.IdEncji != nieruchomoscRemont.IdRemont)).ToList();
						}
						else if (encjaUzywajacaZalaczniki is NieruchomoscUbezpieczenie)
						{
							var nieruchomoscUbezpieczenie = encjaUzywajacaZalaczniki as NieruchomoscUbezpieczenie;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.NieruchomoscUbezpieczenie || w.IdEncji != nieruchomoscUbezpieczenie.IdUbezpieczenie)).ToList();
						}
						else if (encjaUzywajacaZalaczniki is Dokument)
						{
							var dokument = encjaUzywajacaZalaczniki as Dokument;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.Dokument || w.IdEncji != dokument.IdDokument)).ToList();
						}
						else
						{
							// An owner type not listed here throws, so deletion and cataloguing
							// cannot silently skip the reference check.
							throw new NotSupportedException($"Nieobsługiwany typ encji {encjaUzywajacaZalaczniki.GetType().FullName}");
						}
						// Entries with an empty path are ignored, and the comparison goes through
						// Plik.SciezkiTakieSame rather than plain string equality.
						if (zalaczniki?.Where(w => !string.IsNullOrEmpty(w.Zalacznik)).Any(a => Plik.SciezkiTakieSame(sciezkaDoPliku, a.Zalacznik)) == true)
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Single-path deletion: refreshes the entries, then sends the file to the recycle bin only
		/// if it exists and no other record references it.
		/// </summary>
		internal void UsunZalacznik(IZalacznik encjaZZalacznikiem)
		{
			_encjeZZalacznikami?.OdswiezEncjeZZalacznikami();
			if (Plik.SprawdzCzyIstnieje(encjaZZalacznikiem?.Zalacznik))
			{
				if (!plikJestPodpietyPodInnaEncje(encjaZZalacznikiem.Zalacznik, encjaZZalacznikiem))
				{
					Plik.UsunDoKosza(encjaZZalacznikiem.Zalacznik, false);
				}
			}
		}

		/// <summary>
		/// Same rule as the IZalaczniki overload, applied to records that carry a single path.
		/// </summary>
		private bool plikJestPodpietyPodInnaEncje(string sciezkaDoPliku, IZalacznik encjaUzywajacaZalacznik)
		{
			if (encjaUzywajacaZalacznik != null)
			{
				if (!string.IsNullOrEmpty(sciezkaDoPliku))
				{
					if (_encjeZZalacznikami?.Encje?.Any() == true)
					{
						IList<EncjaZZalacznikiem> zalaczniki = null;
						if (encjaUzywajacaZalacznik is Wydatek)
						{
							var wydatek = encjaUzywajacaZalacznik as Wydatek;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.Wydatek || w.IdEncji != wydatek.IdWydatek)).ToList();
						}
						else if (encjaUzywajacaZalacznik is Przychod)
						{
							var przychod = encjaUzywajacaZalacznik as Przychod;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.Przychod || w.IdEncji != przychod.IdPrzychod)).ToList();
						}
						else if (encjaUzywajacaZalacznik is Paragon)
						{
							var paragon = encjaUzywajacaZalacznik as Paragon;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.Paragon || w.IdEncji != paragon.IdParagon)).ToList();
						}
						else if (encjaUzywajacaZalacznik is vDlug)
						{
							var dlug = encjaUzywajacaZalacznik as vDlug;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.Dlug || w.IdEncji != dlug.IdDlug)).ToList();
						}
						else if (encjaUzywajacaZalacznik is HistoriaPrzelewowOszczednosci)
						{
							var historiaPrzelewowOszczednosci = encjaUzywajacaZalacznik as HistoriaPrzelewowOszczednosci;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.HistoriaPrzelewowOszczednosci || w.IdEncji != historiaPrzelewowOszczednosci.IdHistoriaPrzelewow)).ToList();
						}
						else if (encjaUzywajacaZalacznik is Wierzytelnosc)
						{
							var wierzytelnosc = encjaUzywajacaZalacznik as Wierzytelnosc;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.Wierzytelnosc || w.IdEncji != wierzytelnosc.IdWierzytelnosc)).ToList();
						}
						else if (encjaUzywajacaZalacznik is vPojazdRower || encjaUzywajacaZalacznik is vPojazdMotocykl || encjaUzywajacaZalacznik is vPojazdSamochodOsobowy)
						{
							var pojazd = encjaUzywajacaZalacznik as vPojazd;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.Pojazd || w.IdEncji != pojazd.IdPojazd)).ToList();
						}
						else if (encjaUzywajacaZalacznik is PojazdSerwis)
						{
							var pojazdSerwis = encjaUzywajacaZalacznik as PojazdSerwis;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.PojazdSerwis || w.IdEncji != pojazdSerwis.IdSerwis)).ToList();
						}
						else if (encjaUzywajacaZalacznik is PojazdUbezpieczenie)
						{
							var pojazdUbezpieczenie = encjaUzywajacaZalacznik as PojazdUbezpieczenie;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.PojazdUbezpieczenie || w.IdEncji != pojazdUbezpieczenie.IdUbezpieczenie)).ToList();
						}
						else if (encjaUzywajacaZalacznik is PojazdPrzeglad)
						{
							var pojazdPrzeglad = encjaUzywajacaZalacznik as PojazdPrzeglad;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.PojazdPrzeglad || w.IdEncji != pojazdPrzeglad.IdPrzeglad)).ToList();
						}
						else if (encjaUzywajacaZalacznik is Nieruchomosc)
						{
							var nieruchomosc = encjaUzywajacaZalacznik as Nieruchomosc;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.Nieruchomosc || w.IdEncji != nieruchomosc.IdNieruchomosc)).ToList();
						}
						else if (encjaUzywajacaZalacznik is NieruchomoscInwentarz)
						{
							var nieruchomoscInwentarz = encjaUzywajacaZalacznik as NieruchomoscInwentarz;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.NieruchomoscInwentarz || w.IdEncji != nieruchomoscInwentarz.IdInwentarz)).ToList();
						}
						else if (encjaUzywajacaZalacznik is NieruchomoscRemont)
						{
							var nieruchomoscRemont = encjaUzywajacaZalacznik as NieruchomoscRemont;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.NieruchomoscRemont || w.IdEncji != nieruchomoscRemont.IdRemont)).ToList();
						}
						else if (encjaUzywajacaZalacznik is NieruchomoscUbezpieczenie)
						{
							var nieruchomoscUbezpieczenie = encjaUzywajacaZalacznik as NieruchomoscUbezpieczenie;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.NieruchomoscUbezpieczenie || w.IdEncji != nieruchomoscUbezpieczenie.IdUbezpieczenie)).ToList();
						}
						else if (encjaUzywajacaZalacznik is Dokument)
						{
							var dokument = encjaUzywajacaZalacznik as Dokument;
							zalaczniki = _encjeZZalacznikami.Encje.Where(w => w.TypEncji.HasValue && (w.TypEncji != EncjaPowiazanaZZalacznikiem.Dokument || w.IdEncji != dokument.IdDokument)).ToList();
						}
						else
						{
							throw new NotSupportedException($"Nieobsługiwany typ encji {encjaUzywajacaZalacznik.GetType().FullName}");
						}
						// The owner's own entries were excluded above, so a path repeated only
						// within the owner does not count as shared.
						if (zalaczniki?.Where(w => !string.IsNullOrEmpty(w.Zalacznik)).Any(a => Plik.SciezkiTakieSame(sciezkaDoPliku, a.Zalacznik)) == true)
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Copies one file into its period folder and returns the path the record should hold.
		/// Progress advances before the existence check, so missing files also count. A missing
		/// file, a file already in place or a failed copy all return the original path; the source
		/// is never deleted here, because the callers do that.
		/// </summary>
		private string przeniesDoPodfolderu(DateTime data, string sciezkaDoZalacznika, IKatalogowanieZalacznikow widok)
		{
			widok.ZwiekszProgress(sciezkaDoZalacznika);
			if (Plik.SprawdzCzyIstnieje(sciezkaDoZalacznika))
			{
				// The period name depends on the date through the view's period manager; the year
				// index is derived from that name, with the date's year passed as the second
				// argument.
				string nazwaOkresu = _dane.ManagerOkresow.ZwrocNazweOkresu(data);
				int indexRoku = MenadzerOkresow.PobierzRokZNazwyOkresu(nazwaOkresu, data.Year);
				nazwaOkresu = MenadzerOkresow.ZlozNazweOkresuDlaAnaliz(_dane.ManagerOkresow.ZwrocNumerOkresuWRoku(data), nazwaOkresu);

				// Trailing separators are trimmed from the root so that Path.Combine joins
				// cleanly: "D:\Zal\" becomes "D:\Zal", then the year index and the period name are
				// appended.
				string pelnaNazwaFolderuNowego = Path.Combine(widok.FolderZZalacznikami.TrimEnd(Path.AltDirectorySeparatorChar).TrimEnd(Path.DirectorySeparatorChar), indexRoku.ToString(), nazwaOkresu);
				if (!Folder.Istnieje(pelnaNazwaFolderuNowego))
				{
					// Missing year and period folders are created on demand.
					Directory.CreateDirectory(pelnaNazwaFolderuNowego);
				}
				string pelnaNazwaNowegoPlikuZalacznika = Path.Combine(pelnaNazwaFolderuNowego, Path.GetFileName(sciezkaDoZalacznika));
				// A file that is already in its target folder is not copied, and the unchanged
				// path tells callers not to delete anything.
				if (!Plik.SciezkiTakieSame(sciezkaDoZalacznika, pelnaNazwaNowegoPlikuZalacznika))
				{
					// The copy overwrites any file of the same name already in the period folder.
					if (Plik.Kopiuj(sciezkaDoZalacznika, pelnaNazwaNowegoPlikuZalacznika, true))
					{
						return pelnaNazwaNowegoPlikuZalacznika;
					}
				}
				return sciezkaDoZalacznika;
			}
			return sciezkaDoZalacznika;
		}

		/// <summary>
		/// For split records, rewrites every path in the array between BeginUpdate and
		/// EndUpdate(false); records that are not an Encja are ignored. The finally block ends the
		/// update even when path mapping throws.
		/// </summary>
		private void ustawSciezke(IZalaczniki encjaZZalacznikami, string nowaSciezka)
		{
			if (encjaZZalacznikami != null)
			{
				if (encjaZZalacznikami is Encja)
				{
					try
					{
						(encjaZZalacznikami as Encja).BeginUpdate();
						if (encjaZZalacznikami.ZalacznikiPodzielone?.Any() == true)
						{
							encjaZZalacznikami.ZalacznikiPodzielone = encjaZZalacznikami.ZalacznikiPodzielone.Select(zalacznik => ustawSciezke(zalacznik, nowaSciezka)).ToArray();
						}
					}
					finally
					{
						(encjaZZalacznikami as Encja).EndUpdate(false);
					}
				}
			}
		}

		/// <summary>
		/// Single-path variant; a null Zalacznik is left alone, because the string-level method
		/// would fail when splitting it.
		/// </summary>
		private void ustawSciezke(IZalacznik encjaZZalacznikiem, string nowaSciezka)
		{
			if (encjaZZalacznikiem != null)
			{
				if (encjaZZalacznikiem is Encja)
				{
					if (encjaZZalacznikiem.Zalacznik != null)
					{

						try
						{
							(encjaZZalacznikiem as Encja).BeginUpdate();
							encjaZZalacznikiem.Zalacznik = ustawSciezke(encjaZZalacznikiem.Zalacznik, nowaSciezka);
						}
						finally
						{
							(encjaZZalacznikiem as Encja).EndUpdate(false);
						}
					}
				}
			}
		}

		/// <summary>
		/// Finds the shortest trailing part of the old path that exists under the new root. With
		/// old "C:\Stare\Zal\Rok\f.pdf" and root "E:\Nowe", it tries "E:\Nowe\f.pdf", then
		/// "E:\Nowe\Rok\f.pdf", and so on, and the first existing file wins. If none exists, the
		/// old path is returned unchanged.
		/// </summary>
		private string ustawSciezke(string sciezkaDoPliku, string nowaSciezka)
		{
			string wynik = sciezkaDoPliku;
			// Segments are reversed so the file name comes first. Empty segments from doubled
			// separators stay, but Path.Combine skips empty strings, so they add nothing to the
			// suffix.
			var czesci = sciezkaDoPliku.Split(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar).Where(w => !w.Any(a => niedozwoloneZnaki.Contains(a))).Reverse().ToArray();
			string dalszaCzescSciezki = String.Empty;
			foreach (var czesc in czesci)
			{
				// On the first pass, combining with an empty string yields just the file name;
				// later passes put each parent folder in front of it.
				dalszaCzescSciezki = Path.Combine(czesc, dalszaCzescSciezki);
				if (Plik.SprawdzCzyIstnieje(Path.Combine(nowaSciezka, dalszaCzescSciezki)))
				{
					wynik = Path.Combine(nowaSciezka, dalszaCzescSciezki);
					break;
				}
			}
			return wynik;
		}

		public void UsunPlikZalacznika(IZalacznik encjaUzywajacaZalaczniki)
		{
			// Public entry point that delegates to the reference-checked single-path deletion.
			UsunZalacznik(encjaUzywajacaZalaczniki);
		}

		/// <summary>
		/// Sends a file to the recycle bin by path alone, without any reference check. Only names
		/// ending in a GUID suffix are deleted; any other file is left in place.
		/// </summary>
		public void UsunPlikZalacznika(string sciezkaDoPliku)
		{
			if (Plik.SprawdzCzyIstnieje(sciezkaDoPliku))
			{
				if (NazwaPlikuKonczySieGuidem(sciezkaDoPliku))
				{
					Plik.UsunDoKosza(sciezkaDoPliku, false);
				}
			}
		}

		/// <summary>
		/// Disposes the helper once and clears both references; a second call does nothing.
		/// </summary>
		public void Dispose()
		{
			if (_encjeZZalacznikami != null)
			{
				_encjeZZalacznikami.Dispose();
				_encjeZZalacznikami = null;
			}
			_dane = null;
		}

		private static int GUID_LENGTH;
		static ZarzadzanieZalacznikami()
		{
			GUID_LENGTH = Guid.NewGuid().ToString().Length;
		}

		public static bool IstniejaZalacznikiLuzemWFolderze(string folderZZalacznikami)
		{
			return Folder.ZawieraPliki(folderZZalacznikami, false);
		}

		/// <summary>
		/// Inserts "_" and a new GUID before the extension, so "rachunek.pdf" becomes
		/// "rachunek_&lt;guid&gt;.pdf". The default hyphenated GUID text matches the pattern in
		/// NazwaPlikuKonczySieGuidem, so generated names are recognised there.
		/// </summary>
		public static string GenerujNazwePlikuZalacznika(string nazwaPlikuZalacznika)
		{
			string wynik = $"{Path.GetFileNameWithoutExtension(nazwaPlikuZalacznika)}_{Guid.NewGuid()}{Path.GetExtension(nazwaPlikuZalacznika)}";
			return wynik;
		}

		/// <summary>
		/// Removes a trailing GUID suffix for display and keeps the extension:
		/// "rachunek_03_&lt;guid&gt;.pdf" gives "rachunek_03.pdf", because only the part after the
		/// last '_' is removed. A null or empty input is returned as given.
		/// </summary>
		public static string PobierzNazwePlikuZalacznikaDoWyswietlenia(string sciezkaDoPlikuZalacznika)
		{
			if (!string.IsNullOrEmpty(sciezkaDoPlikuZalacznika))
			{
				string wynik = Path.GetFileNameWithoutExtension(sciezkaDoPlikuZalacznika);
				if (NazwaPlikuKonczySieGuidem(sciezkaDoPlikuZalacznika))
				{
					wynik = wynik.Substring(0, wynik.LastIndexOf('_'));
				}

				wynik += Path.GetExtension(sciezkaDoPlikuZalacznika);
				return wynik;
			}
			else
			{
				return sciezkaDoPlikuZalacznika;
			}
		}

		/// <summary>
		/// True only when the text after the last '_' of the name, without its extension, is a
		/// hyphenated 8-4-4-4-12 hexadecimal GUID. GUIDs in braces or without hyphens do not match,
		/// and neither does "faktura_abc".
		/// </summary>
		public static bool NazwaPlikuKonczySieGuidem(string sciezkaDoPlikuZalacznika)
		{
			bool wynik = false;
			if (!string.IsNullOrEmpty(sciezkaDoPlikuZalacznika))
			{
				string nazwaPliku = Path.GetFileNameWithoutExtension(sciezkaDoPlikuZalacznika);
				// A name without '_' cannot carry a suffix; this check also keeps LastIndexOf from
				// returning -1, which would make the regex test the whole name.
				if (nazwaPliku.Contains('_'))
				{
					bool czyGuid = Regex.IsMatch(nazwaPliku.Substring(nazwaPliku.LastIndexOf('_') + 1), @"^([0-9A-Fa-f]{8}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{4}[-][0-9A-Fa-f]{12})$");
					if (czyGuid)
					{
						wynik = true;
					}
				}
			}
			return wynik;
		}
	}
}

/*
 * Turns a bank statement file into expense, income, transfer and receivable import entities,
 * matches them against learned rules, and during import updates account balances and writes an
 * operation history. A file path from the options is read as bytes. A parser created from the file
 * extension and this importer returns rows, and each ListChanged event of the row list rebuilds
 * the four entity lists. Rules that map descriptions to operation kinds, titles to categories and
 * places, and account names to savings accounts are loaded in the constructor. They are extended
 * while importing and saved in one transaction afterwards. Subclasses supply the row-reading
 * hooks, the date format, the separator and the comment marker.
 */
using DevExpress.Spreadsheet; // Do obslugi .xls i .xlsx
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Wyciagi;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;

using Plik = DralaVel.Wspolne.OperacjeNaPlikach.Plik;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImporteryHistoriaRachunkuBankowego.Importery
{
    /// <summary>
    /// Wydatki, Przychody, HistoriaPrzelewowOszczednosci and Wierzytelnosci are inherited from
    /// Import, while IWyciag adds the row hooks that a parser holding this importer can call. A
    /// derived importer overrides the string or Range overloads of OdczytajDaneZWiersza and
    /// WierszZawieraInformacjeOTransakcji for the format it reads, because the versions here throw
    /// NotImplementedException.
    /// </summary>
    public abstract class BazowyImporterHistoriaRachunkuBankowego : Import, IWyciag
    {
        /// <summary>
        /// Import keys of expenses already stored for this group and source, built like ImportKlucz
        /// from date, signed amount and title as text. A newly built expense whose key is in this
        /// set gets Enabled set to false.
        /// </summary>
        protected HashSet<string> idWydatkowZaimportowanych;
        /// <summary>
        /// Same key set for income, used by ustawEnabledPrzychodom.
        /// </summary>
        protected HashSet<string> idPrzychodowZaimportowanych;
        /// <summary>
        /// Start and end row settings that derived importers can set. They are exposed read-only
        /// through WierszPoczatkowy and WierszKoncowy, so the parser given this importer can read
        /// them.
        /// </summary>
        protected int wierszPoczatkowy;
        protected int? wierszKoncowy;

        /// <summary>
        /// Program data in use (savings accounts, places) that names are resolved against. The
        /// Pobierz methods dereference it without a check, so the options must carry it before rows
        /// are added to WierszeDoZaimportowania.
        /// </summary>
        protected IImportDaneUzywaneWProgramie daneUzywaneWprogramie => OpcjeImportu?.DaneUzywaneWProgramie;
        /// <summary>
        /// Rows read from the file and the only input of the four entity lists. Each ListChanged
        /// event rebuilds those lists from the rows whose Importuj is set, grouped by
        /// RodzajOperacji.
        /// </summary>
        public BindingList<WierszZHistoriiRachunkuBankowegoDoImportu> WierszeDoZaimportowania { get; private set; }
        /// <summary>
        /// Learned rules for this group and source, in four lists: description to operation kind,
        /// title to category, account name to savings account, and title to place. New or changed
        /// rules are kept in these lists in memory while importing, and wykonajPoImporcieDanych
        /// saves all four.
        /// </summary>
        public List<ImportOpisTransakcjiRodzajOperacji> OpisyTransakcjiRodzajeOperacji { get; private set; }
        public List<ImportOperacjaKategoria> OperacjeKategorie { get; private set; }
        public List<ImportNazwaKontaOszczednosc> NazwyKontOszczednosci { get; private set; }
        public List<ImportOperacjaMiejsce> OperacjeMiejsca { get; private set; }
        /// <summary>
        /// Title rules are matched ignoring case, so a stored pattern "^SHOP$" also matches the
        /// cleaned title "Shop".
        /// </summary>
        protected RegexOptions OpcjeDopasowywaniaRegex => RegexOptions.IgnoreCase;
        /// <summary>
        /// Hides the base property with the specific options type. The as cast gives null if the
        /// base holds another options type, and almost every method here dereferences the result.
        /// </summary>
        public OpcjeImportuHistoriaRachunkuBankowego OpcjeImportu => base.OpcjeImportu as OpcjeImportuHistoriaRachunkuBankowego;
        /// <summary>
        /// Read-only views of the protected settings below, which derived importers can overwrite,
        /// for use by the parser and the split methods.
        /// </summary>
        public string FormatDaty => formatDaty;
        public int WierszPoczatkowy => wierszPoczatkowy;
        public int? WierszKoncowy => wierszKoncowy;
        public char Separator => separator;
        public string OznaczenieKomentarza => oznaczenieKomentarza;

        /// <summary>
        /// Defaults: "yyyy-MM-dd" for konwertujTekstNaDate, ';' as the field separator for both
        /// split methods, and "#" as the line prefix that PominWiersz treats as a comment.
        /// </summary>
        protected string formatDaty = "yyyy-MM-dd";
        protected char separator = ';';
        protected string oznaczenieKomentarza = "#";

        /// <summary>
        /// Every import kind is switched off first, then only expenses, income, transfers between
        /// savings and receivables are switched back on. These are the only four lists this class
        /// fills; the other Pobierz methods throw. Without a database, the rule lists and key sets
        /// start empty, so nothing is matched and nothing is disabled.
        /// </summary>
        public BazowyImporterHistoriaRachunkuBankowego(BazaDanychSQLite bazaDocelowa, OpcjeImportuHistoriaRachunkuBankowego opcjeImportu) : base(bazaDocelowa, opcjeImportu)
        {
            OpcjeImportu.PominImportWszystkiego();
            OpcjeImportu.PominImportWydatkow = false;
            OpcjeImportu.PominImportPrzychodow = false;
            OpcjeImportu.PominImportHistoriiPrzelewowMiedzyOszczednosciami = false;
            OpcjeImportu.PominImportWierzytelnosci = false;
            // The entity lists must exist before the handler is attached, because every later
            // ListChanged event clears and refills them.
            Wydatki = new List<WydatekImport>();
            Przychody = new List<PrzychodImport>();
            HistoriaPrzelewowOszczednosci = new List<HistoriaPrzelewowOszczednosciImport>();
            Wierzytelnosci = new List<WierzytelnoscImport>();
            WierszeDoZaimportowania = new BindingList<WierszZHistoriiRachunkuBankowegoDoImportu>();
            WierszeDoZaimportowania.ListChanged += WierszeDoZaimportowania_ListChanged;
            // Each rule query filters by the person group and the import source, and also accepts
            // rows whose source column holds 100. Without a database, an empty list keeps later
            // FirstOrDefault lookups working.
            OpisyTransakcjiRodzajeOperacji = bazaDocelowa != null ? bazaDocelowa.PobierzImportOpisyTransakcjiRodzajeOperacji($"IdGrupaOsob={opcjeImportu.IdGrupaOsob} AND (ZrodloImportu={(int)opcjeImportu.ZrodloImportowanychDanych} OR ZrodloImportu=100)") : new List<ImportOpisTransakcjiRodzajOperacji>();
            OperacjeKategorie = bazaDocelowa != null ? bazaDocelowa.PobierzImportOperacjeKategorie($"IdGrupaOsob={opcjeImportu.IdGrupaOsob} AND (ZrodloImportu={(int)opcjeImportu.ZrodloImportowanychDanych} OR ZrodloImportu=100)") : new List<ImportOperacjaKategoria>();
            NazwyKontOszczednosci = bazaDocelowa != null ? bazaDocelowa.PobierzImportNazwyKontOszczednosci($"IdGrupaOsob={opcjeImportu.IdGrupaOsob} AND (ZrodloImportu={(int)opcjeImportu.ZrodloImportowanychDanych} OR ZrodloImportu=100)") : new List<ImportNazwaKontaOszczednosc>();
            OperacjeMiejsca = bazaDocelowa != null ? bazaDocelowa.PobierzImportOperacjeMiejsca($"IdGrupaOsob={opcjeImportu.IdGrupaOsob} AND (ZrodloImportu={(int)opcjeImportu.ZrodloImportowanychDanych} OR ZrodloImportu=100)") : new List<ImportOperacjaMiejsce>();
            // Keys are loaded only once here and never added to in the code shown, so the
            // duplicate check reflects the database as it was at construction.
            idWydatkowZaimportowanych = new HashSet<string>(bazaDocelowa?.PobierzKluczeZaimportowanychWydatkow($"IdGrupaOsob={opcjeImportu.IdGrupaOsob} AND (IdImport={(int)opcjeImportu.ZrodloImportowanychDanych} OR IdImport=100)") ?? new List<string>());
            idPrzychodowZaimportowanych = new HashSet<string>(bazaDocelowa?.PobierzKluczeZaimportowanychPrzychodow($"IdGrupaOsob={opcjeImportu.IdGrupaOsob} AND (IdImport={(int)opcjeImportu.ZrodloImportowanychDanych} OR IdImport=100)") ?? new List<string>());
        }

        /// <summary>
        /// Rebuilds all four lists on any change to the row list, whatever its type. Each rebuild
        /// also recomputes Enabled, and for transfers and receivables that means querying the
        /// database again.
        /// </summary>
        protected virtual void WierszeDoZaimportowania_ListChanged(object sender, ListChangedEventArgs e)
        {
            PobierzWydatki();
            PobierzPrzychody();
            PobierzHistoriePrzelewow();
            PobierzWierzytelnosci();
        }

        /// <summary>
        /// Wczytuje dane z pliku.
        /// </summary>
        /// <param name="opcjeImportu">Opcje importu danych.</param>
        public override void PolaczZeZrodlemDanych(OpcjeImportuDanych opcjeImportu)
        {
            // BindingList.Clear raises a Reset event, which empties the four entity lists through
            // the handler. A missing, locked or empty file therefore leaves nothing from a
            // previous file behind.
            WierszeDoZaimportowania.Clear();
            // ConnString holds the path of the statement file.
            var fileToImport = opcjeImportu?.ConnString;
            // A missing file raises FileNotFoundException carrying the path, after the rows have
            // already been cleared.
            if (!Plik.SprawdzCzyIstnieje(fileToImport))
            {
                throw new System.IO.FileNotFoundException($"Can't find the file\n{opcjeImportu?.ConnString}", opcjeImportu?.ConnString);
            }

            // A file that exists but can't be opened raises FileLoadException before any read.
            if (!Plik.JestDostepDo(opcjeImportu.ConnString))
            {
                throw new System.IO.FileLoadException($"Can't open the file\n{opcjeImportu.ConnString}", opcjeImportu.ConnString);
            }

            // An empty file returns without an error and leaves the row list empty.
            var zawartoscPliku = System.IO.File.ReadAllBytes(opcjeImportu.ConnString);
            if (zawartoscPliku == null || zawartoscPliku.Length == 0)
            {
                return;
            }

            // The parser is created from the file extension (".csv", ".xls" and so on) and from
            // this importer, whose settings and hooks it can use. All rows it returns are appended
            // with a single AddRange call.
            var parser = ParserFactory.Utworz(System.IO.Path.GetExtension(opcjeImportu.ConnString), this);
            WierszeDoZaimportowania.AddRange(parser.Czytaj(zawartoscPliku), true);
        }

        /// <summary>
        /// Dzieli wiersz tekstu.
        /// </summary>
        /// <param name="wiersz">Wiersz tekstu.</param>
        /// <returns>Tabela słów.</returns>
        public virtual string[] PodzielWierszZDanymi(string wiersz)
        {
            // Plain split with no quote handling that keeps empty fields: "a;;b" gives "a", "",
            // "b". Null or empty input gives an empty array, not one empty field.
            if (!string.IsNullOrEmpty(wiersz))
            {
                return wiersz.Split(new char[] { Separator }, StringSplitOptions.None);
            }
            return new string[0];
        }

        /// <summary>
        /// Dzieli wiersz tekstu, uwzględniając cudzysłowy.
        /// </summary>
        /// <param name="wiersz">Wiersz tekstu.</param>
        /// <param name="cudzyslow">Znaczki wyznaczające cudzysłowy.</param>
        /// <returns>Tabela słów.</returns>
        public virtual string[] PodzielWierszZDanymiUwzgledniajacCudzyslowy(string wiersz, string cudzyslow = @"""")
        {
            // Splits on Separator but keeps a quoted field whole, taking one field off the front
            // of the line per pass. Trace with ';' and '"': for "\"a;b\";c" the closing quote plus
            // separator is found at index 4, the end moves to 6, "\"a;b\";" is taken and trimmed
            // to "a;b", and the rest "c" has no separator and is taken whole. The result is "a;b",
            // "c". A null line gives an empty array.
            var wynik = new List<string>();

            var easy = $"{Separator}{Separator}";

            // Empty fields are padded with a space so the search below always finds a character
            // before each separator. Replace works on non-overlapping pairs, so ";;;" becomes ";
            // ;;" and needs a second pass to reach "; ; ;". Such fields come back as " ", not as
            // empty strings.
            while (wiersz?.Contains(easy) == true)
            {
                wiersz = wiersz?.Replace(easy, $"{Separator} {Separator}");
            }
            while (wiersz?.Length > 0)
            {
                // A field that opens with a quote ends at quote plus separator, otherwise at the
                // next separator, so separators inside quotes are passed over.
                var elem = $"{(wiersz.StartsWith(cudzyslow) ? cudzyslow : string.Empty)}{Separator}";

                var indexEnd = wiersz.IndexOf(elem, 1); // szuka od drugiego znaku, pomijając ewentualny cudzysłów otwierający
                if (indexEnd < 0) // nie znalazło w środku elementu końcowego
                {
                    indexEnd = wiersz.Length; // to przyjmuje, że natrafia na element końcowy na samym końcu wiersza
                }
                else
                {
                    // IndexOf points at the quote itself, or at the separator for an unquoted
                    // field. Stepping past it and then past the separator puts indexEnd at the
                    // start of the next field.
                    if (indexEnd < wiersz.Length && wiersz[indexEnd].ToString() == cudzyslow)
                    {
                        indexEnd++; // dodaję bo trzeba uwzględnić także cudzysłów na końcu
                    }

                    if (indexEnd < wiersz.Length && wiersz[indexEnd] == Separator)
                    {
                        indexEnd++; // trzeba dodać, bo wyświetla niepotrzebne puste elementy na końcu tablicy
                    }
                }

                var item = wiersz.Substring(0, indexEnd).TrimEnd(Separator); // usuwa separatory z końca
                if (item.Length > 0)
                {
                    var podwojnyCudzyslow = $"{cudzyslow}{cudzyslow}";
                    // Trim removes every quote and separator at both ends, so a field wrapped in
                    // doubled quotes gets one quote back on that side: "\"\"x\"\"" becomes
                    // "\"x\"". Fields of two characters or fewer skip this check, so "\"\"" trims
                    // to an empty string.
                    var poczatekZPodwojnymCudzyslowem = item.Length > podwojnyCudzyslow.Length ? item.StartsWith(podwojnyCudzyslow) : false;
                    var koniecZPodwojnymCudzyslowem = item.Length > podwojnyCudzyslow.Length ? item.EndsWith(podwojnyCudzyslow) : false;
                    wynik.Add($"{(poczatekZPodwojnymCudzyslowem ? cudzyslow : string.Empty)}{item.Trim(Separator.ToString().ToCharArray().Union(cudzyslow.ToCharArray()).ToArray())}{(koniecZPodwojnymCudzyslowem ? cudzyslow : string.Empty)}"); // usuwa cudzysłowy i separatory z obu stron
                }
                else
                {
                    wynik.Add(string.Empty);
                }
                // Each pass removes at least one character, because the search starts at index 1
                // and a failed search takes the whole rest, so the loop always ends.
                wiersz = wiersz.Substring(indexEnd);
            }

            return wynik.ToArray();
        }

        /// <summary>
        /// Oczyszcza wiersz danych ze znaków odczytanych z pliku jako cały wiersz tekstu.
        /// </summary>
        /// <param name="wiersz">Wiersz tekstu.</param>
        /// <returns>Oczyszczony wiersz.</returns>
        public virtual string OczyscWierszZeZbednychZnakow(string wiersz)
        {
            if (!string.IsNullOrEmpty(wiersz))
            {
                // Tabs and carriage returns are deleted rather than turned into spaces, so "a\tb"
                // becomes "ab". OczyscTekst then trims the text and collapses the remaining
                // whitespace.
                wiersz = wiersz.Replace("\t", string.Empty).Replace("\r", string.Empty);

                wiersz = OczyscTekst(wiersz);
            }

            return wiersz;
        }

        /// <summary>
        /// Sprawdza czy wiersz ma przejść dalej do dopasowania w nim danych.
        /// </summary>
        /// <param name="wiersz">Wiersz tekstu.</param>
        /// <returns>Czy wiersz powinien zostać odrzucony.</returns>
        protected virtual bool PominWiersz(string wiersz)
        {
            // Blank lines are always skipped. A line starting with the comment marker is skipped
            // only when the marker is not blank, so a null or empty oznaczenieKomentarza turns
            // comment detection off.
            return string.IsNullOrWhiteSpace(wiersz) ||
                  (!string.IsNullOrWhiteSpace(OznaczenieKomentarza) && wiersz.StartsWith(OznaczenieKomentarza));
        }

        /// <summary>
        /// Wykonuje konwersje zawartosci pliku przed odczytem danych.
        /// </summary>
        /// <param name="zawartosc">Zawartosc pliku.</param>
        /// <returns>Metoda w wersji podstawowej zwraca taki sam obiekt jaki dostarczony jest w parametrze.</returns>
        public virtual string[] WykonajNaZawartosciPrzedCzytaniem(string[] zawartosc)
        {
            // Hook that lets a derived importer reshape the whole text content before rows are
            // read; this version returns the same array.
            return zawartosc;
        }

        /// <summary>
        /// Text-row hooks: a derived importer for text statements overrides this and
        /// WierszZawieraInformacjeOTransakcji(string), because calling either one on this base
        /// throws NotImplementedException.
        /// </summary>
        public virtual WierszZHistoriiRachunkuBankowegoDoImportu OdczytajDaneZWiersza(string wiersz, int nrWiersza)
        {
            throw new NotImplementedException("Wyciąg w formacie CSV nie jest obsługiwany");
        }

        public virtual bool WierszZawieraInformacjeOTransakcji(string wiersz)
        {
            throw new NotImplementedException("Wyciąg w formacie CSV nie jest obsługiwany");
        }

        /// <summary>
        /// Spreadsheet counterparts working on a DevExpress Range: the content hook passes the
        /// range through unchanged, while the row test and the row reader below throw unless
        /// overridden.
        /// </summary>
        public virtual Range WykonajNaZawartosciPrzedCzytaniem(Range zawartosc)
        {
            return zawartosc;
        }

        public virtual bool WierszZawieraInformacjeOTransakcji(Range wiersz)
        {
            throw new NotImplementedException("Wyciąg w formacie XLS nie jest obsługiwany");
        }

        public virtual WierszZHistoriiRachunkuBankowegoDoImportu OdczytajDaneZWiersza(Range wiersz, int nrWiersza)
        {
            throw new NotImplementedException("Wyciąg w formacie XLS nie jest obsługiwany");
        }

        /// <summary>
        /// Odczytuje wydatki z wiersza.
        /// </summary>
        public override void PobierzWydatki()
        {
            // Rebuilds from scratch, so edits made to previously built expense entities are lost.
            // Only rows with Importuj set and kind Wydatek are taken, ordered by row number.
            Wydatki.Clear();
            if (WierszeDoZaimportowania != null)
            {
                // Kwota is stored as an absolute value, but ImportKlucz joins date, signed amount
                // and title as text in the current culture. For example, amount -12.50 and title
                // "Shop" give the date text followed by "-12.50Shop", and this key is what the
                // duplicate check compares. The savings account is looked up by account name, then
                // by sender account number when the name is empty, and finally falls back to the
                // row's own Oszczednosc. Category id -1 means no rule matched; the place is null
                // when none matches.
                Wydatki.AddRange(WierszeDoZaimportowania.OrderBy(o => o.NumerWiersza)
                                                        .Where(w => w.Importuj && w.RodzajOperacji == RodzajImportowanejOperacji.Wydatek)
                                                        .Select(s => new WydatekImport
                                                        {
                                                            Importuj = true,
                                                            ImportKlucz = $"{s.Data}{s.Kwota}{s.Tytul}",
                                                            ZrodloImportowanychDanych = OpcjeImportu.ZrodloImportowanychDanych,
                                                            Oszczednosc = zwrocOszczednoscPasujacaDoNazwyKonta(string.IsNullOrEmpty(s.NazwaKonta) ? s.NumerRachunkuNadawcy : s.NazwaKonta, RodzajImportowanejOperacji.Wydatek, OpcjeImportu.ZrodloImportowanychDanych, daneUzywaneWprogramie.UzywaneOszczednosci) ?? s.Oszczednosc,
                                                            Kwota = Math.Abs(s.Kwota),
                                                            DataDodania = s.Data,
                                                            IdOsoba = s.Osoba?.IdOsoba ?? OpcjeImportu.IdOsoba,
                                                            Osoba = s.Osoba,
                                                            Komentarz = s.Komentarz,
                                                            TypWydatku = TypWydatku.Normalny,
                                                            Saldo = s.Saldo,
                                                            KolumnaString7 = OczyscTekst(s.Tytul),
                                                            KolumnaString8 = OczyscTekst(s.OpisTransakcji),
                                                            AktualizujAutomatycznieOszczednosc = true,
                                                            IdKategoriaWydatkow = dopasujKategorieDoTytuluOperacji(s.Tytul, RodzajImportowanejOperacji.Wydatek, OpcjeImportu.ZrodloImportowanychDanych)?.IdKategoria ?? -1,
                                                            MiejsceWydatku = zwrocMiejscePasujaceDoTytuluOperacji(s.Tytul, RodzajImportowanejOperacji.Wydatek, OpcjeImportu.ZrodloImportowanychDanych) as MiejsceWydatku,
                                                            Tagi = s.Znaczniki,
                                                            NumerTransakcji = s.NumerTransakcji,
                                                            DataModyfikacji = s.Data.ToUniversalTime(),
                                                            GUID = DralaVel.BazaDanych._KlasaBazowa.Encja.GetNewGuid(),
                                                            NrWiersza = s.NumerWiersza,
                                                            Tytul = s.Tytul,
                                                            OpisTransakcji = s.OpisTransakcji,
                                                            NazwaKonta = string.IsNullOrEmpty(s.NazwaKonta) ? s.NumerRachunkuNadawcy : s.NazwaKonta,
                                                            RodzajModyfikacji = RodzajModyfikacji.Dodano,
                                                        }));
            }

            // Enabled is recomputed after every rebuild because the entities are new objects.
            ustawEnabledWydatkom();
        }

        private void ustawEnabledWydatkom()
        {
            // An expense is disabled when its key is already stored. With an empty list nothing is
            // touched.
            if (Wydatki?.Count > 0 && idWydatkowZaimportowanych != null)
            {
                foreach (var wydatek in Wydatki)
                {
                    wydatek.Enabled = !idWydatkowZaimportowanych.Contains(wydatek.ImportKlucz);
                }
            }
        }

        /// <summary>
        /// Odczytuje przychody z wiersza.
        /// </summary>
        public override void PobierzPrzychody()
        {
            // Mirror of PobierzWydatki for rows of kind Przychod, with the same key format,
            // absolute amount, account fallback chain and -1 for no category, but matched against
            // income categories and income places.
            Przychody.Clear();
            if (WierszeDoZaimportowania != null)
            {
                Przychody.AddRange(WierszeDoZaimportowania.OrderBy(o => o.NumerWiersza)
                                                          .Where(w => w.Importuj && w.RodzajOperacji == RodzajImportowanejOperacji.Przychod)
                                                          .Select(s => new PrzychodImport
                                                          {
                                                              Importuj = true,
                                                              ImportKlucz = $"{s.Data}{s.Kwota}{s.Tytul}",
                                                              ZrodloImportowanychDanych = OpcjeImportu.ZrodloImportowanychDanych,
                                                              Oszczednosc = zwrocOszczednoscPasujacaDoNazwyKonta(string.IsNullOrEmpty(s.NazwaKonta) ? s.NumerRachunkuNadawcy : s.NazwaKonta, RodzajImportowanejOperacji.Przychod, OpcjeImportu.ZrodloImportowanychDanych, daneUzywaneWprogramie.UzywaneOszczednosci) ?? s.Oszczednosc,
                                                              Kwota = Math.Abs(s.Kwota),
                                                              DataDodania = s.Data,
                                                              IdOsoba = s.Osoba?.IdOsoba ?? OpcjeImportu.IdOsoba,
                                                              Osoba = s.Osoba,
                                                              Komentarz = s.Komentarz,
                                                              TypPrzychodu = TypPrzychodu.Normalny,
                                                              Saldo = s.Saldo,
                                                              KolumnaString7 = OczyscTekst(s.Tytul),
                                                              KolumnaString8 = OczyscTekst(s.OpisTransakcji),
                                                              AktualizujAutomatycznieOszczednosc = true,
                                                              IdKategoriaPrzychodow = dopasujKategorieDoTytuluOperacji(s.Tytul, RodzajImportowanejOperacji.Przychod, OpcjeImportu.ZrodloImportowanychDanych)?.IdKategoria ?? -1,
                                                              MiejscePrzychodu = zwrocMiejscePasujaceDoTytuluOperacji(s.Tytul, RodzajImportowanejOperacji.Przychod, OpcjeImportu.ZrodloImportowanychDanych) as MiejscePrzychodu,
                                                              Tagi = s.Znaczniki,
                                                              NumerTransakcji = s.NumerTransakcji,
                                                              DataModyfikacji = s.Data.ToUniversalTime(),
                                                              GUID = DralaVel.BazaDanych._KlasaBazowa.Encja.GetNewGuid(),
                                                              NrWiersza = s.NumerWiersza,
                                                              Tytul = s.Tytul,
                                                              OpisTransakcji = s.OpisTransakcji,
                                                              NazwaKonta = string.IsNullOrEmpty(s.NazwaKonta) ? s.NumerRachunkuNadawcy : s.NazwaKonta,
                                                              RodzajModyfikacji = RodzajModyfikacji.Dodano,
                                                          }));
            }

            ustawEnabledPrzychodom();
        }

        private void ustawEnabledPrzychodom()
        {
            // An income entry is disabled when its key is already stored for this group and
            // source.
            if (Przychody?.Count > 0 && idPrzychodowZaimportowanych != null)
            {
                foreach (var przychod in Przychody)
                {
                    przychod.Enabled = !idPrzychodowZaimportowanych.Contains(przychod.ImportKlucz);
                }
            }
        }

        /// <summary>
        /// Odczytuje przelewy z daty z wiersza.
        /// </summary>
        public override void PobierzHistoriePrzelewow()
        {
            // The source account comes from the account name, then the sender number, then the
            // row's Oszczednosc. The target comes only from the receiver number with no fallback,
            // so OszczednoscNa is null when that number matches nothing. Both lookups use the
            // accounts in use in transfers. Mnoznik 1 makes the target gain exactly what the
            // source loses.
            HistoriaPrzelewowOszczednosci.Clear();
            if (WierszeDoZaimportowania != null)
            {
                HistoriaPrzelewowOszczednosci.AddRange(WierszeDoZaimportowania.OrderBy(o => o.NumerWiersza)
                                                                              .Where(w => w.Importuj && w.RodzajOperacji == RodzajImportowanejOperacji.Przelew)
                                                                              .Select(s => new HistoriaPrzelewowOszczednosciImport
                                                                              {
                                                                                  Importuj = true,
                                                                                  DataPrzelewu = s.Data,
                                                                                  OszczednoscZ = zwrocOszczednoscPasujacaDoNazwyKonta(string.IsNullOrEmpty(s.NazwaKonta) ? s.NumerRachunkuNadawcy : s.NazwaKonta, RodzajImportowanejOperacji.Przelew, OpcjeImportu.ZrodloImportowanychDanych, daneUzywaneWprogramie.UzywaneOszczednosciWPrzelewach) ?? s.Oszczednosc,
                                                                                  Mnoznik = 1m,
                                                                                  KwotaPrzelewu = Math.Abs(s.Kwota),
                                                                                  OsobaNazwaWyswietlana = s.Osoba?.NazwaWyswietlana,
                                                                                  IdGrupaOsob = OpcjeImportu.IdGrupaOsob,
                                                                                  IdOsoba = s.Osoba?.IdOsoba ?? OpcjeImportu.IdOsoba,
                                                                                  Osoba = s.Osoba,
                                                                                  Komentarz = s.Komentarz,
                                                                                  AktualizujAutomatycznieOszczednosci = true,
                                                                                  Saldo = s.Saldo,
                                                                                  DataModyfikacji = s.Data.ToUniversalTime(),
                                                                                  GUID = DralaVel.BazaDanych._KlasaBazowa.Encja.GetNewGuid(),
                                                                                  NrWiersza = s.NumerWiersza,
                                                                                  OszczednoscNa = zwrocOszczednoscPasujacaDoNazwyKonta(s.NumerRachunkuOdbiorcy, RodzajImportowanejOperacji.Przelew, OpcjeImportu.ZrodloImportowanychDanych, daneUzywaneWprogramie.UzywaneOszczednosciWPrzelewach),
                                                                                  RodzajModyfikacji = RodzajModyfikacji.Dodano,
                                                                              }));
            }

            ustawEnabledHistoriiPrzelewow();
        }

        private void ustawEnabledHistoriiPrzelewow()
        {
            if (HistoriaPrzelewowOszczednosci?.Count > 0)
            {
                // Transfers are checked against the database on every rebuild, matching only the
                // date and amount among records with the default RodzajModyfikacji. A transfer is
                // disabled if any stored transfer of the group has the same date and amount.
                var zaimportowaneHistoriePrzelewow = BazaDocelowa.PobierzvHistoriaPrzelewowOszczednosci($"IdGrupaOsob={OpcjeImportu.IdGrupaOsob}");
                foreach (var historia in HistoriaPrzelewowOszczednosci)
                {
                    historia.Enabled = zaimportowaneHistoriePrzelewow.FirstOrDefault(f => f.RodzajModyfikacji == default(RodzajModyfikacji) &&
                                                                                          f.DataPrzelewu == historia.DataPrzelewu &&
                                                                                          f.KwotaPrzelewu == historia.KwotaPrzelewu) == null;
                }
            }
        }

        /// <summary>
        /// Odczytuje wierzytelności z daty z wiersza.
        /// </summary>
        public override void PobierzWierzytelnosci()
        {
            // A receivable uses the row title as the borrower and the absolute amount as both the
            // sum lent and the sum due, with status DoOddania. Unlike expenses, it carries no
            // import key, category or place.
            Wierzytelnosci.Clear();
            if (WierszeDoZaimportowania != null)
            {
                Wierzytelnosci.AddRange(WierszeDoZaimportowania.OrderBy(o => o.NumerWiersza)
                                                               .Where(w => w.Importuj && w.RodzajOperacji == RodzajImportowanejOperacji.Wierzytelnosc)
                                                               .Select(s => new WierzytelnoscImport
                                                               {
                                                                   Importuj = true,
                                                                   Oszczednosc = zwrocOszczednoscPasujacaDoNazwyKonta(string.IsNullOrEmpty(s.NazwaKonta) ? s.NumerRachunkuNadawcy : s.NazwaKonta, RodzajImportowanejOperacji.Wierzytelnosc, OpcjeImportu.ZrodloImportowanychDanych, daneUzywaneWprogramie.UzywaneOszczednosci) ?? s.Oszczednosc,
                                                                   DataPozyczenia = s.Data,
                                                                   KomuPozyczono = s.Tytul,
                                                                   KwotaPozyczona = Math.Abs(s.Kwota),
                                                                   KwotaDoZwrotu = Math.Abs(s.Kwota),
                                                                   DataDodania = s.Data,
                                                                   Osoba = s.Osoba,
                                                                   Komentarz = s.Komentarz,
                                                                   AktualizujAutomatycznieOszczednosc = true,
                                                                   Saldo = s.Saldo,
                                                                   Status = StatusWierzytelnosci.DoOddania,
                                                                   DataModyfikacji = s.Data.ToUniversalTime(),
                                                                   GUID = DralaVel.BazaDanych._KlasaBazowa.Encja.GetNewGuid(),
                                                                   NrWiersza = s.NumerWiersza,
                                                                   RodzajModyfikacji = RodzajModyfikacji.Dodano,
                                                               }));
            }

            ustawEnabledWierzytelnosciom();
        }

        private void ustawEnabledWierzytelnosciom()
        {
            if (Wierzytelnosci?.Count > 0)
            {
                // Like transfers, receivables are compared with the database by date added and
                // amount lent only.
                var zaimportowaneWierzytelnosci = BazaDocelowa.PobierzvWierzytelnosci($"IdGrupaOsob={OpcjeImportu.IdGrupaOsob}");
                foreach (var wierzytelnosc in Wierzytelnosci)
                {
                    wierzytelnosc.Enabled = zaimportowaneWierzytelnosci.FirstOrDefault(f => f.RodzajModyfikacji == default(RodzajModyfikacji) &&
                                                                                            f.DataDodania == wierzytelnosc.DataDodania &&
                                                                                            f.KwotaPozyczona == wierzytelnosc.KwotaPozyczona) == null;
                }
            }
        }

        /// <summary>
        /// Oczyszcza tekst ze zbędnych znaków.
        /// </summary>
        /// <param name="tekst">Tekst.</param>
        /// <returns>Oczyszczony tekst.</returns>
        protected virtual string OczyscTekst(string tekst)
        {
            // Trims the text and collapses every run of whitespace, including tabs and line
            // breaks, to one space: "  Card  \t payment " becomes "Card payment". Null and empty
            // text is returned as given.
            if (!string.IsNullOrEmpty(tekst))
            {
                tekst = tekst.Trim();
                tekst = Regex.Replace(tekst, "\\s+", " ");
            }

            return tekst;
        }

        /// <summary>
        /// Konwertuje tekst na typ daty.
        /// </summary>
        /// <param name="tekst">Tekst.</param>
        /// <returns>Odczytana data.</returns>
        protected virtual DateTime konwertujTekstNaDate(string tekst)
        {
            // Exact parse with the invariant culture and formatDaty. Text in any other layout, and
            // null, gives today's date instead of an error, so a malformed date cell becomes the
            // current day.
            if (DateTime.TryParseExact(tekst, formatDaty, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var data))
            {
                return data;
            }

            return DateTime.Now.Date;
        }

        /// <summary>
        /// Wykonuje kroki po pobraniu danych.
        /// </summary>
        /// <remarks>Domyślnie nie wykonuje nic.</remarks>
        public override void WykonajPoPobraniuDanych(OpcjeImportuDanych opcjeImportu) { }

        /// <summary>
        /// Reports every read step as one to skip. The entity lists of this class are filled
        /// through the ListChanged handler.
        /// </summary>
        public override List<KrokOdczytuDanych> ZwrocKrokiOdczytuDanychDoPominiecia()
        {
            return zwrocWszystkieKrokiOdczytuDanych();
        }

        protected RodzajImportowanejOperacji? dopasujRodzajOperacjiDoOpisu(string opisTransakcji)
        {
            // Exact, case-sensitive description match against rules of the current source. A kind
            // is returned only when all matching rules agree. Two rules "Card" to Wydatek give
            // Wydatek, while "Card" to Wydatek plus "Card" to Przelew give null, and so does no
            // match at all.
            var wynik = OpisyTransakcjiRodzajeOperacji?.Where(w => w.ZrodloImportu == OpcjeImportu.ZrodloImportowanychDanych &&
                                                                   w.OpisTransakcji == opisTransakcji)?
                                                          .Select(s => s.RodzajOperacji)
                                                          .Distinct().ToList() ?? new List<RodzajImportowanejOperacji>();
            if (wynik.Count != 1)
            {
                return null;
            }

            return wynik.First();
        }

        protected ImportNazwaKontaOszczednosc dopasujOszczednoscDoNazwyKonta(string nazwaKonta,
                                                                             RodzajImportowanejOperacji rodzajOperacji, ZrodloImportowanychDanych zrodlo)
        {
            // Returns the first rule of this source whose account name equals the given name
            // ignoring case, or null.
            var wynik = NazwyKontOszczednosci?.FirstOrDefault(w => w.ZrodloImportu == zrodlo &&
                                                                   (string.Compare(w.NazwaKonta, nazwaKonta, StringComparison.OrdinalIgnoreCase) == 0));

            return wynik;
        }

        protected vOszczednosc zwrocOszczednoscPasujacaDoNazwyKonta(string nazwaKonta,
                                                                    RodzajImportowanejOperacji rodzajOperacji,
                                                                    ZrodloImportowanychDanych zrodlo, IList<vOszczednosc> kolekcjaOszczednosc)
        {
            // The lookup order is the account id of a learned rule, otherwise an account whose
            // Nazwa equals the name, then one whose KolumnaString1 does, then KolumnaString2, all
            // ignoring case. If a rule exists but its id is not in the collection, the Nazwa check
            // is skipped and only the two column checks remain. An empty name or an empty
            // collection gives null.
            if (string.IsNullOrEmpty(nazwaKonta) || kolekcjaOszczednosc?.Any() != true)
            {
                return null;
            }

            var doImportu = dopasujOszczednoscDoNazwyKonta(nazwaKonta, rodzajOperacji, zrodlo);

            var wynik = doImportu != null ? kolekcjaOszczednosc.FirstOrDefault(f => f.IdOszczednosc == doImportu.IdOszczednosc) :
                                            kolekcjaOszczednosc.FirstOrDefault(f => string.Compare(f.Nazwa, nazwaKonta, StringComparison.OrdinalIgnoreCase) == 0);

            if (wynik == null)
            {
                wynik = kolekcjaOszczednosc.FirstOrDefault(f => string.Compare(f.KolumnaString1, nazwaKonta, StringComparison.OrdinalIgnoreCase) == 0);
            }
            if (wynik == null)
            {
                wynik = kolekcjaOszczednosc.FirstOrDefault(f => string.Compare(f.KolumnaString2, nazwaKonta, StringComparison.OrdinalIgnoreCase) == 0);
            }

            return wynik;
        }

        protected ImportOperacjaKategoria dopasujKategorieDoTytuluOperacji(string tytulOperacji,
                                                                           RodzajImportowanejOperacji rodzajOperacji, ZrodloImportowanychDanych zrodlo)
        {
            // Returns the first rule of this kind and source whose text equals the raw title, or
            // whose text, used as a regular expression, matches the cleaned title ignoring case.
            // Rules saved by this class are anchored patterns from SpreparujTytulOperacji, so
            // "^Shop \d\d$" matches "Shop 42" and "shop 17". When rules overlap, list order
            // decides.
            var wynik = OperacjeKategorie?.FirstOrDefault(f => f.RodzajOperacji == rodzajOperacji &&
                                                               f.ZrodloImportu == zrodlo &&
                                                              (f.OpisOperacji == tytulOperacji ||
                                                              Regex.IsMatch(OczyscTekst(tytulOperacji), f.OpisOperacji, OpcjeDopasowywaniaRegex)
                                                              ));

            return wynik;
        }

        protected BazoweMiejsce zwrocMiejscePasujaceDoTytuluOperacji(string tytulOperacji,
                                                                     RodzajImportowanejOperacji rodzajOperacji, ZrodloImportowanychDanych zrodlo)
        {
            // Turns a matched place rule into the program's place object by id, from expense
            // places or income places. Transfers and other kinds return null, and so does an id
            // missing from the in-use list.
            var miejscePasujacDoTytulu = dopasujMiejsceDoTytuluOperacji(tytulOperacji, rodzajOperacji, zrodlo);

            if (miejscePasujacDoTytulu != null)
            {
                switch (rodzajOperacji)
                {
                    case RodzajImportowanejOperacji.Wydatek: return daneUzywaneWprogramie.UzywaneMiejscaWydatkow.FirstOrDefault(f => f.IdMiejsceWydatku == miejscePasujacDoTytulu.IdMiejsce);
                    case RodzajImportowanejOperacji.Przychod: return daneUzywaneWprogramie.UzywaneMiejscaPrzychodow.FirstOrDefault(f => f.IdMiejscePrzychodu == miejscePasujacDoTytulu.IdMiejsce);
                    case RodzajImportowanejOperacji.Przelew: break;
                }
            }

            return null;
        }

        protected ImportOperacjaMiejsce dopasujMiejsceDoTytuluOperacji(string tytulOperacji,
                                                                       RodzajImportowanejOperacji rodzajOperacji, ZrodloImportowanychDanych zrodlo)
        {
            // Same matching as for categories, applied to the place rules.
            var wynik = OperacjeMiejsca?.FirstOrDefault(f => f.RodzajOperacji == rodzajOperacji &&
                                                             f.ZrodloImportu == zrodlo &&
                                                             (f.OpisOperacji == tytulOperacji ||
                                                              Regex.IsMatch(OczyscTekst(tytulOperacji), f.OpisOperacji, OpcjeDopasowywaniaRegex)
                                                              ));

            return wynik;
        }

        #region Metody do no implementation
        /// <summary>
        /// Funkcjonalność dostępna explicite.
        /// </summary>
        public override void PoberzWaluty() { throw new NotImplementedException(); }

        /// <summary>
        /// Funkcjonalność dostępna explicite.
        /// </summary>
        public override void PobierzDlugi() { throw new NotImplementedException(); }

        /// <summary>
        /// Funkcjonalność dostępna explicite.
        /// </summary>
        public override void PobierzGrupyOsob() { throw new NotImplementedException(); }

        /// <summary>
        /// Funkcjonalność dostępna explicite.
        /// </summary>
        public override void PobierzHarmonogramyLokat() { throw new NotImplementedException(); }

        /// <summary>
        /// Funkcjonalność dostępna explicite.
        /// </summary>
        public override void PobierzHistorieZlecenStalych() { throw new NotImplementedException(); }

        /// <summary>
        /// Funkcjonalność dostępna explicite.
        /// </summary>
        public override void PobierzKategoriePrzychodow() { throw new NotImplementedException(); }

        /// <summary>
        /// Funkcjonalność dostępna explicite.
        /// </summary>
        public override void PobierzKategorieWydatkow() { throw new NotImplementedException(); }

        /// <summary>
        /// Funkcjonalność dostępna explicite.
        /// </summary>
        public override void PobierzLokaty() { throw new NotImplementedException(); }

        /// <summary>
        /// Funkcjonalność dostępna explicite.
        /// </summary>
        public override void PobierzMiejscaPrzychodow() { throw new NotImplementedException(); }

        /// <summary>
        /// Funkcjonalność dostępna explicite.
        /// </summary>
        public override void PobierzMiejscaWydatkow() { throw new NotImplementedException(); }

        /// <summary>
        /// Funkcjonalność dostępna explicite.
        /// </summary>
        public override void PobierzOgraniczenia() { throw new NotImplementedException(); }

        /// <summary>
        /// Funkcjonalność dostępna explicite.
        /// </summary>
        public override void PobierzOsoby() { throw new NotImplementedException(); }

        /// <summary>
        /// Funkcjonalność dostępna explicite.
        /// </summary>
        public override void PobierzOszczednosci() { throw new NotImplementedException(); }

        /// <summary>
        /// Funkcjonalność dostępna explicite.
        /// </summary>
        public override void PobierzPlanowanePlatnosci() { throw new NotImplementedException(); }

        /// <summary>
        /// Funkcjonalność dostępna explicite.
        /// </summary>
        public override void PobierzZleceniaStale() { throw new NotImplementedException(); }
        #endregion

        /// <summary>
        /// Usuwa dane.
        /// </summary>
        public override void Dispose()
        {
            // Unsubscribing and turning off ListChanged events before Clear stops the clear from
            // rebuilding the entity lists during disposal. Each rule entity is disposed and its
            // list dropped, and base.Dispose runs last.
            if (WierszeDoZaimportowania != null)
            {
                WierszeDoZaimportowania.ListChanged -= WierszeDoZaimportowania_ListChanged;
                WierszeDoZaimportowania.RaiseListChangedEvents = false;
                WierszeDoZaimportowania.Clear();
                WierszeDoZaimportowania = null;
            }
            if (OpisyTransakcjiRodzajeOperacji != null)
            {
                OpisyTransakcjiRodzajeOperacji.ForEach(f => f.Dispose());
                OpisyTransakcjiRodzajeOperacji.Clear();
                OpisyTransakcjiRodzajeOperacji = null;
            }
            if (OperacjeKategorie != null)
            {
                OperacjeKategorie.ForEach(f => f.Dispose());
                OperacjeKategorie.Clear();
                OperacjeKategorie = null;
            }
            if (NazwyKontOszczednosci != null)
            {
                NazwyKontOszczednosci.ForEach(f => f.Dispose());
                NazwyKontOszczednosci.Clear();
                NazwyKontOszczednosci = null;
            }
            if (OperacjeMiejsca != null)
            {
                OperacjeMiejsca.ForEach(f => f.Dispose());
                OperacjeMiejsca.Clear();
                OperacjeMiejsca = null;
            }
            base.Dispose();
        }

        protected override void importujWydatki(IEnumerable<WydatekImport> wydatkiDoZaimportowania, int? idHistoriaImportu = null)
        {
            // The base import receives entities ordered by DataUtworzeniaEncji and then by
            // descending row number. Afterwards, the choices made on the expenses are learned as
            // rules from the original sequence. Those rules stay in memory until
            // wykonajPoImporcieDanych saves the rule lists.
            base.importujWydatki(wydatkiDoZaimportowania?.OrderBy(o => o.DataUtworzeniaEncji).ThenByDescending(t => t.NrWiersza), idHistoriaImportu);

            zapamietajWybranaKategorieDlaTytuluOperacji(wydatkiDoZaimportowania);
            zapamietajWybraneMiejsceDlaTytuluOperacji(wydatkiDoZaimportowania);
            zapamietajWybranaOszczednoscDlaNazwyKonta(wydatkiDoZaimportowania);
        }

        private void zapamietajWybranaKategorieDlaTytuluOperacji(IEnumerable<WydatekImport> wydatkiDoZaimportowania)
        {
            if (wydatkiDoZaimportowania != null)
            {
                // For each imported expense with a category and a title, an existing rule that
                // matches the title has its category overwritten; otherwise a new rule is added
                // whose text is the title turned into an anchored pattern. For example, title
                // "Shop 42" with category 7 adds "^Shop \d\d$" to 7, so a later "Shop 17" also
                // gets 7. When several expenses hit one rule, the last one processed wins.
                foreach (var wydIm in wydatkiDoZaimportowania.Where(w => w.Importuj == true && w.KategoriaWydatkow != null && !string.IsNullOrWhiteSpace(w.Tytul)))
                {
                    var wydatekDopasowany = dopasujKategorieDoTytuluOperacji(wydIm.Tytul, RodzajImportowanejOperacji.Wydatek, OpcjeImportu.ZrodloImportowanychDanych);

                    if (wydatekDopasowany == null)
                    {
                        wydatekDopasowany = new ImportOperacjaKategoria
                        {
                            IdGrupaOsob = OpcjeImportu.IdGrupaOsob,
                            IdKategoria = wydIm.KategoriaWydatkow.IdKategoriaWydatkow,
                            OpisOperacji = SpreparujTytulOperacji(wydIm.Tytul),
                            RodzajOperacji = RodzajImportowanejOperacji.Wydatek,
                            ZrodloImportu = OpcjeImportu.ZrodloImportowanychDanych,
                            RodzajModyfikacji = RodzajModyfikacji.Dodano,
                        };
                        OperacjeKategorie.Add(wydatekDopasowany);
                    }
                    else
                    {
                        wydatekDopasowany.IdKategoria = wydIm.KategoriaWydatkow.IdKategoriaWydatkow;
                    }
                }
            }
        }

        private void zapamietajWybraneMiejsceDlaTytuluOperacji(IEnumerable<WydatekImport> wydatkiDoZaimportowania)
        {
            if (wydatkiDoZaimportowania != null)
            {
                // Places are learned the same way: the chosen place id overwrites the matching
                // rule or is stored under a new anchored title pattern.
                foreach (var wydIm in wydatkiDoZaimportowania.Where(w => w.Importuj == true && w.MiejsceWydatku != null && !string.IsNullOrWhiteSpace(w.Tytul)))
                {
                    var miejsceDopasowane = dopasujMiejsceDoTytuluOperacji(wydIm.Tytul, RodzajImportowanejOperacji.Wydatek, OpcjeImportu.ZrodloImportowanychDanych);

                    if (miejsceDopasowane == null)
                    {
                        miejsceDopasowane = new ImportOperacjaMiejsce
                        {
                            IdGrupaOsob = OpcjeImportu.IdGrupaOsob,
                            IdMiejsce = wydIm.MiejsceWydatku.IdMiejsceWydatku,
                            OpisOperacji = SpreparujTytulOperacji(wydIm.Tytul),
                            RodzajOperacji = RodzajImportowanejOperacji.Wydatek,
                            ZrodloImportu = OpcjeImportu.ZrodloImportowanychDanych,
                            RodzajModyfikacji = RodzajModyfikacji.Dodano,
                        };
                        OperacjeMiejsca.Add(miejsceDopasowane);
                    }
                    else
                    {
                        miejsceDopasowane.IdMiejsce = wydIm.MiejsceWydatku.IdMiejsceWydatku;
                    }
                }
            }
        }

        private void zapamietajWybranaOszczednoscDlaNazwyKonta(IEnumerable<WydatekImport> wydatkiDoZaimportowania)
        {
            if (wydatkiDoZaimportowania != null)
            {
                // Account names are stored as written, not as patterns, because
                // dopasujOszczednoscDoNazwyKonta compares names by case-insensitive equality. The
                // chosen account overwrites the rule for that name or starts a new one.
                foreach (var wydIm in wydatkiDoZaimportowania.Where(w => w.Importuj == true && w.Oszczednosc != null && !string.IsNullOrWhiteSpace(w.NazwaKonta)))
                {
                    var oszczednoscDopasowana = dopasujOszczednoscDoNazwyKonta(wydIm.NazwaKonta, RodzajImportowanejOperacji.Wydatek, OpcjeImportu.ZrodloImportowanychDanych);

                    if (oszczednoscDopasowana == null)
                    {
                        oszczednoscDopasowana = new ImportNazwaKontaOszczednosc
                        {
                            IdGrupaOsob = OpcjeImportu.IdGrupaOsob,
                            NazwaKonta = wydIm.NazwaKonta,
                            IdOszczednosc = wydIm.Oszczednosc.IdOszczednosc,
                            ZrodloImportu = OpcjeImportu.ZrodloImportowanychDanych,
                            RodzajModyfikacji = RodzajModyfikacji.Dodano,
                        };
                        NazwyKontOszczednosci.Add(oszczednoscDopasowana);
                    }
                    else
                    {
                        oszczednoscDopasowana.IdOszczednosc = wydIm.Oszczednosc.IdOszczednosc;
                    }
                }
            }
        }

        protected override void importujPrzychody(IEnumerable<PrzychodImport> przychodyDoZaimportowania, int? idHistoriaImportu = null)
        {
            // Income gets the same ordering and the same learning as expenses, through the
            // PrzychodImport overloads.
            base.importujPrzychody(przychodyDoZaimportowania?.OrderBy(o => o.DataUtworzeniaEncji).ThenByDescending(t => t.NrWiersza), idHistoriaImportu);

            zapamietajWybranaKategorieDlaTytuluOperacji(przychodyDoZaimportowania);
            zapamietajWybraneMiejsceDlaTytuluOperacji(przychodyDoZaimportowania);
            zapamietajWybranaOszczednoscDlaNazwyKonta(przychodyDoZaimportowania);
        }

        private void zapamietajWybranaKategorieDlaTytuluOperacji(IEnumerable<PrzychodImport> przychodyDoZaimportowania)
        {
            // Income categories are learned as in the expense version, but filed under kind
            // Przychod with income category ids.
            foreach (var prIm in przychodyDoZaimportowania.Where(w => w.Importuj == true && w.KategoriaPrzychodow != null && !string.IsNullOrWhiteSpace(w.Tytul)))
            {
                var przychodDopasowany = dopasujKategorieDoTytuluOperacji(prIm.Tytul, RodzajImportowanejOperacji.Przychod, OpcjeImportu.ZrodloImportowanychDanych);

                if (przychodDopasowany == null)
                {
                    przychodDopasowany = new ImportOperacjaKategoria
                    {
                        IdGrupaOsob = OpcjeImportu.IdGrupaOsob,
                        IdKategoria = prIm.KategoriaPrzychodow.IdKategoriaPrzychodow,
                        OpisOperacji = SpreparujTytulOperacji(prIm.Tytul),
                        RodzajOperacji = RodzajImportowanejOperacji.Przychod,
                        ZrodloImportu = OpcjeImportu.ZrodloImportowanychDanych,
                        RodzajModyfikacji = RodzajModyfikacji.Dodano,
                    };
                    OperacjeKategorie.Add(przychodDopasowany);
                }
                else
                {
                    przychodDopasowany.IdKategoria = prIm.KategoriaPrzychodow.IdKategoriaPrzychodow;
                }
            }
        }

        private void zapamietajWybraneMiejsceDlaTytuluOperacji(IEnumerable<PrzychodImport> przychodyDoZaimportowania)
        {
            if (przychodyDoZaimportowania != null)
            {
                // Income places are learned as in the expense version, under kind Przychod.
                foreach (var prIm in przychodyDoZaimportowania.Where(w => w.Importuj == true && w.MiejscePrzychodu != null && !string.IsNullOrWhiteSpace(w.Tytul)))
                {
                    var miejsceDopasowane = dopasujMiejsceDoTytuluOperacji(prIm.Tytul, RodzajImportowanejOperacji.Przychod, OpcjeImportu.ZrodloImportowanychDanych);

                    if (miejsceDopasowane == null)
                    {
                        miejsceDopasowane = new ImportOperacjaMiejsce
                        {
                            IdGrupaOsob = OpcjeImportu.IdGrupaOsob,
                            IdMiejsce = prIm.MiejscePrzychodu.IdMiejscePrzychodu,
                            OpisOperacji = SpreparujTytulOperacji(prIm.Tytul),
                            RodzajOperacji = RodzajImportowanejOperacji.Przychod,
                            ZrodloImportu = OpcjeImportu.ZrodloImportowanychDanych,
                            RodzajModyfikacji = RodzajModyfikacji.Dodano,
                        };
                        OperacjeMiejsca.Add(miejsceDopasowane);
                    }
                    else
                    {
                        miejsceDopasowane.IdMiejsce = prIm.MiejscePrzychodu.IdMiejscePrzychodu;
                    }
                }
            }
        }

        private void zapamietajWybranaOszczednoscDlaNazwyKonta(IEnumerable<PrzychodImport> przychodyDoZaimportowania)
        {
            if (przychodyDoZaimportowania != null)
            {
                // The savings account chosen for an income entry is remembered under its account
                // name, as for expenses.
                foreach (var prIm in przychodyDoZaimportowania.Where(w => w.Importuj == true && w.Oszczednosc != null && !string.IsNullOrWhiteSpace(w.NazwaKonta)))
                {
                    var oszczednoscDopasowana = dopasujOszczednoscDoNazwyKonta(prIm.NazwaKonta, RodzajImportowanejOperacji.Przychod, OpcjeImportu.ZrodloImportowanychDanych);

                    if (oszczednoscDopasowana == null)
                    {
                        oszczednoscDopasowana = new ImportNazwaKontaOszczednosc
                        {
                            IdGrupaOsob = OpcjeImportu.IdGrupaOsob,
                            NazwaKonta = prIm.NazwaKonta,
                            IdOszczednosc = prIm.Oszczednosc.IdOszczednosc,
                            ZrodloImportu = OpcjeImportu.ZrodloImportowanychDanych,
                            RodzajModyfikacji = RodzajModyfikacji.Dodano,
                        };
                        NazwyKontOszczednosci.Add(oszczednoscDopasowana);
                    }
                    else
                    {
                        oszczednoscDopasowana.IdOszczednosc = prIm.Oszczednosc.IdOszczednosc;
                    }
                }
            }
        }

        protected override void importujHistoriePrzelewowMiedzyOszczednosciami(IEnumerable<HistoriaPrzelewowOszczednosciImport> historiaPrzelewowOszczednosciDoZaimportowania, int? idHistoriaImportu = null)
        {
            // Transfers only get the same ordering before the base import; no rules are learned
            // from them.
            base.importujHistoriePrzelewowMiedzyOszczednosciami(historiaPrzelewowOszczednosciDoZaimportowania?.OrderBy(o => o.DataUtworzeniaEncji).ThenByDescending(t => t.NrWiersza), idHistoriaImportu);
        }

        protected override void importujWierzytelnosci(IEnumerable<WierzytelnoscImport> wierzytelnosciDoZaimportowania, int? idHistoriaImportu = null)
        {
            // Receivables likewise are only ordered; no rules are learned from them.
            base.importujWierzytelnosci(wierzytelnosciDoZaimportowania?.OrderBy(o => o.DataUtworzeniaEncji).ThenByDescending(t => t.NrWiersza), idHistoriaImportu);
        }

        protected override void wykonajPoImporcieDanych(int? idHistoriaImportu = null)
        {
            // Everything from saving rules to writing the history runs between BeginTran and
            // EndTran. EndTran sits in finally, so it is reached even when a save throws; in that
            // case the exception escapes and the base post-import step below does not run.
            BazaDocelowa.BeginTran();
            try
            {
                #region Przyporządkowania
                if (WierszeDoZaimportowania != null)
                {
                    // Each imported row with a chosen kind teaches a description-to-kind rule,
                    // keyed on the exact description and this source. An existing rule is
                    // overwritten, so for repeated descriptions the last row's kind wins.
                    foreach (var wiersz in WierszeDoZaimportowania.Where(w => w.Importuj && w.RodzajOperacji != null))
                    {
                        var dopasowanyRodzaj = OpisyTransakcjiRodzajeOperacji.FirstOrDefault(f => f.OpisTransakcji == wiersz.OpisTransakcji && f.ZrodloImportu == OpcjeImportu.ZrodloImportowanychDanych);

                        if (dopasowanyRodzaj == null)
                        {
                            dopasowanyRodzaj = new ImportOpisTransakcjiRodzajOperacji
                            {
                                IdGrupaOsob = OpcjeImportu.IdGrupaOsob,
                                OpisTransakcji = wiersz.OpisTransakcji,
                                RodzajOperacji = wiersz.RodzajOperacji.Value,
                                ZrodloImportu = OpcjeImportu.ZrodloImportowanychDanych,
                                RodzajModyfikacji = RodzajModyfikacji.Dodano,
                            };
                            OpisyTransakcjiRodzajeOperacji.Add(dopasowanyRodzaj);
                        }
                        else
                        {
                            dopasowanyRodzaj.RodzajOperacji = wiersz.RodzajOperacji.Value;
                        }
                    }
                }

                // All four rule lists are saved here, including the rules learned in
                // importujWydatki and importujPrzychody.
                BazaDocelowa.ZapiszImport_OpisTransakcjiRodzajOperacji(OpisyTransakcjiRodzajeOperacji);
                BazaDocelowa.ZapiszImport_OperacjeKategorie(OperacjeKategorie);
                BazaDocelowa.ZapiszImport_NazwaKontaOszczednosc(NazwyKontOszczednosci);
                BazaDocelowa.ZapiszImport_OperacjaMiejsce(OperacjeMiejsca);
                #endregion

                // Balances change only for kinds not skipped in the options and for entities still
                // marked Importuj.
                var encjeDoUtworzenia = new List<IDataUtworzeniaEncji>();

                if (!OpcjeImportu.PominImportWydatkow && Wydatki?.Count(c => c.Importuj) > 0)
                {
                    encjeDoUtworzenia.AddRange(Wydatki.Where(w => w.Importuj));
                }
                if (!OpcjeImportu.PominImportPrzychodow && Przychody?.Count(c => c.Importuj) > 0)
                {
                    encjeDoUtworzenia.AddRange(Przychody.Where(w => w.Importuj));
                }
                if (!OpcjeImportu.PominImportHistoriiPrzelewowMiedzyOszczednosciami && HistoriaPrzelewowOszczednosci?.Count(c => c.Importuj) > 0)
                {
                    encjeDoUtworzenia.AddRange(HistoriaPrzelewowOszczednosci.Where(w => w.Importuj));
                }
                if (!OpcjeImportu.PominImportWierzytelnosci && Wierzytelnosci?.Count(c => c.Importuj) > 0)
                {
                    encjeDoUtworzenia.AddRange(Wierzytelnosci.Where(w => w.Importuj));
                }

                var logi = new List<HistoriaOperacji>();
                // Sorting the mixed list by DataUtworzeniaEncji applies balance changes in that
                // order across all kinds. OrderBy is stable, so ties keep the order expenses,
                // income, transfers, receivables. Only entities with automatic balance update
                // change a balance and get a log entry, and a transfer produces two entries.
                foreach (var wydatekPrzychodHistoriaPrzelewowMiedzyOszczednosciami in encjeDoUtworzenia.OrderBy(o => o.DataUtworzeniaEncji))
                {
                    if (wydatekPrzychodHistoriaPrzelewowMiedzyOszczednosciami is WydatekImport && (wydatekPrzychodHistoriaPrzelewowMiedzyOszczednosciami as WydatekImport).AktualizujAutomatycznieOszczednosc)
                    {
                        logi.Add(zalogujDodanieWydatku(wydatekPrzychodHistoriaPrzelewowMiedzyOszczednosciami as WydatekImport));
                    }
                    else if (wydatekPrzychodHistoriaPrzelewowMiedzyOszczednosciami is PrzychodImport && (wydatekPrzychodHistoriaPrzelewowMiedzyOszczednosciami as PrzychodImport).AktualizujAutomatycznieOszczednosc)
                    {
                        logi.Add(zalogujDodaniePrzychodu(wydatekPrzychodHistoriaPrzelewowMiedzyOszczednosciami as PrzychodImport));
                    }
                    else if (wydatekPrzychodHistoriaPrzelewowMiedzyOszczednosciami is HistoriaPrzelewowOszczednosciImport && (wydatekPrzychodHistoriaPrzelewowMiedzyOszczednosciami as HistoriaPrzelewowOszczednosciImport).AktualizujAutomatycznieOszczednosci)
                    {
                        var logiPrzelewu = zalogujDodaniePrzelewu(wydatekPrzychodHistoriaPrzelewowMiedzyOszczednosciami as HistoriaPrzelewowOszczednosciImport);
                        logi.Add(logiPrzelewu.Item1);
                        logi.Add(logiPrzelewu.Item2);
                    }
                    else if (wydatekPrzychodHistoriaPrzelewowMiedzyOszczednosciami is WierzytelnoscImport && (wydatekPrzychodHistoriaPrzelewowMiedzyOszczednosciami as WierzytelnoscImport).AktualizujAutomatycznieOszczednosc)
                    {
                        logi.Add(zalogujDodanieWierzytelnosci(wydatekPrzychodHistoriaPrzelewowMiedzyOszczednosciami as WierzytelnoscImport));
                    }
                }

                // History entries are saved in one call, after all balances have been changed.
                BazaDocelowa.ZapiszHistorieOperacji(logi);
            }
            finally
            {
                BazaDocelowa.EndTran();
            }

            base.wykonajPoImporcieDanych(idHistoriaImportu);
        }

        /// <summary>
        /// Lowers the account balance between BeginUpdate and EndUpdate(false) and logs the amount
        /// as negative. For example, balance 100, expense 30 and no statement balance give
        /// KwotaAktualna 70, log Kwota -30 and Saldo 70. A balance read from the statement takes
        /// precedence over the computed one. Osoba, Oszczednosc and KategoriaWydatkow are read
        /// without checks.
        /// </summary>
        private HistoriaOperacji zalogujDodanieWydatku(WydatekImport wydatekImport)
        {
            wydatekImport.Oszczednosc.BeginUpdate();
            try
            {
                wydatekImport.Oszczednosc.KwotaAktualna -= wydatekImport.Kwota;
            }
            finally
            {
                wydatekImport.Oszczednosc.EndUpdate(false);
            }

            // Data is the statement date, while DataModyfikacji is the current local time.
            var logNowyWpis = new HistoriaOperacji()
            {
                Data = wydatekImport.DataDodania,
                IdOsoba = wydatekImport.Osoba.IdOsoba,
                TypOperacji = TypHistoriiOperacji.DodanieWydatku,
                IdOszczednosc = wydatekImport.Oszczednosc.IdOszczednosc,
                IdEncjaPowiazana = wydatekImport.IdWydatek,
                IdWaluta = wydatekImport.Oszczednosc.IdWaluta,
                Kwota = wydatekImport.Kwota * (-1.0m),
                Nazwa = wydatekImport.KategoriaWydatkow.NazwaKategorii,
                Saldo = wydatekImport.Saldo ?? wydatekImport.Oszczednosc.KwotaAktualna,
                AktualizujSaldo = true,
                GUID = DralaVel.BazaDanych._KlasaBazowa.Encja.GetNewGuid(),
                DataModyfikacji = DateTime.Now,
                RodzajModyfikacji = RodzajModyfikacji.Dodano,
            };

            return logNowyWpis;
        }

        /// <summary>
        /// Raises the balance and logs a positive amount: balance 100 plus income 30 gives 130 and
        /// log Kwota 30, with Saldo from the statement if present. Osoba, Oszczednosc and
        /// KategoriaPrzychodow are read without checks.
        /// </summary>
        private HistoriaOperacji zalogujDodaniePrzychodu(PrzychodImport przychodImport)
        {
            przychodImport.Oszczednosc.BeginUpdate();
            try
            {
                przychodImport.Oszczednosc.KwotaAktualna += przychodImport.Kwota;
            }
            finally
            {
                przychodImport.Oszczednosc.EndUpdate(false);
            }

            var logNowyWpis = new HistoriaOperacji()
            {
                Data = przychodImport.DataDodania,
                IdOsoba = przychodImport.Osoba.IdOsoba,
                TypOperacji = TypHistoriiOperacji.DodaniePrzychodu,
                IdOszczednosc = przychodImport.Oszczednosc.IdOszczednosc,
                IdEncjaPowiazana = przychodImport.IdPrzychod,
                IdWaluta = przychodImport.Oszczednosc.IdWaluta,
                Kwota = przychodImport.Kwota,
                Nazwa = przychodImport.KategoriaPrzychodow.NazwaKategorii,
                Saldo = przychodImport.Saldo ?? przychodImport.Oszczednosc.KwotaAktualna,
                AktualizujSaldo = true,
                GUID = DralaVel.BazaDanych._KlasaBazowa.Encja.GetNewGuid(),
                DataModyfikacji = DateTime.Now,
                RodzajModyfikacji = RodzajModyfikacji.Dodano,
            };

            return logNowyWpis;
        }

        /// <summary>
        /// Writes one history entry per account. The source loses the amount, and its entry is
        /// negative, with Saldo from the statement or else the source's DostepneSrodki. The target
        /// gains the amount, and its entry is the amount times Mnoznik, with Saldo taken from the
        /// target's DostepneSrodki. For example, a transfer of 50 with Mnoznik 1 moves the source
        /// from 200 to 150 and the target from 10 to 60, logging -50 and +50.
        /// </summary>
        private Tuple<HistoriaOperacji, HistoriaOperacji> zalogujDodaniePrzelewu(HistoriaPrzelewowOszczednosciImport historiaPrzelewowOszczednosciImport)
        {
            historiaPrzelewowOszczednosciImport.OszczednoscZ.BeginUpdate();
            try
            {
                historiaPrzelewowOszczednosciImport.OszczednoscZ.KwotaAktualna -= historiaPrzelewowOszczednosciImport.KwotaPrzelewu.Value;
            }
            finally
            {
                historiaPrzelewowOszczednosciImport.OszczednoscZ.EndUpdate(false);
            }

            // Nazwa keeps {0} and {1} as unfilled placeholders around the two account names in
            // bold tags. The target entry swaps the names so each entry reads from its own
            // account's side.
            var logNowyWpisZ = new HistoriaOperacji()
            {
                Kwota = historiaPrzelewowOszczednosciImport.KwotaPrzelewu.Value * (-1.0m),
                IdOsoba = historiaPrzelewowOszczednosciImport.Osoba.IdOsoba,
                IdOszczednosc = historiaPrzelewowOszczednosciImport.OszczednoscZ.IdOszczednosc,
                IdWaluta = historiaPrzelewowOszczednosciImport.OszczednoscZ.IdWaluta,
                IdEncjaPowiazana = historiaPrzelewowOszczednosciImport.IdHistoriaPrzelewow,
                Data = historiaPrzelewowOszczednosciImport.DataPrzelewu,
                Nazwa = "{0} <b>" + historiaPrzelewowOszczednosciImport.OszczednoscZ.Nazwa + "</b> {1} <b>" + historiaPrzelewowOszczednosciImport.OszczednoscNa.Nazwa + "</b>",
                Saldo = historiaPrzelewowOszczednosciImport.Saldo ?? historiaPrzelewowOszczednosciImport.OszczednoscZ.DostepneSrodki,
                TypOperacji = TypHistoriiOperacji.PrzelewZOszczednosci,
                GUID = DralaVel.BazaDanych._KlasaBazowa.Encja.GetNewGuid(),
                DataModyfikacji = DateTime.Now,
                RodzajModyfikacji = RodzajModyfikacji.Dodano,
            };

            historiaPrzelewowOszczednosciImport.OszczednoscNa.BeginUpdate();
            try
            {
                historiaPrzelewowOszczednosciImport.OszczednoscNa.KwotaAktualna += historiaPrzelewowOszczednosciImport.KwotaPrzelewu.Value;
            }
            finally
            {
                historiaPrzelewowOszczednosciImport.OszczednoscNa.EndUpdate(false);
            }

            // The logged target amount uses Mnoznik while the balance change above does not. With
            // the Mnoznik of 1 set in PobierzHistoriePrzelewow, both equal the transfer amount.
            var logNowyWpisNa = new HistoriaOperacji()
            {
                Kwota = historiaPrzelewowOszczednosciImport.KwotaPrzelewu.Value * historiaPrzelewowOszczednosciImport.Mnoznik,
                IdOsoba = historiaPrzelewowOszczednosciImport.Osoba.IdOsoba,
                IdOszczednosc = historiaPrzelewowOszczednosciImport.OszczednoscNa.IdOszczednosc,
                IdWaluta = historiaPrzelewowOszczednosciImport.OszczednoscNa.IdWaluta,
                IdEncjaPowiazana = historiaPrzelewowOszczednosciImport.IdHistoriaPrzelewow,
                Data = historiaPrzelewowOszczednosciImport.DataPrzelewu,
                Nazwa = "{0} <b>" + historiaPrzelewowOszczednosciImport.OszczednoscNa.Nazwa + "</b> {1} <b>" + historiaPrzelewowOszczednosciImport.OszczednoscZ.Nazwa + "</b>",
                Saldo = historiaPrzelewowOszczednosciImport.OszczednoscNa.DostepneSrodki,
                TypOperacji = TypHistoriiOperacji.PrzelewNaOszczednosc,
                GUID = DralaVel.BazaDanych._KlasaBazowa.Encja.GetNewGuid(),
                DataModyfikacji = DateTime.Now,
                RodzajModyfikacji = RodzajModyfikacji.Dodano,
            };

            return new Tuple<HistoriaOperacji, HistoriaOperacji>(logNowyWpisZ, logNowyWpisNa);
        }

        /// <summary>
        /// The receivable is logged under the lending date, falling back to the date added. Nazwa
        /// holds the borrower, taken from the row title, inside a placeholder pattern. For example,
        /// lending 40 from a balance of 100 leaves 60.
        /// </summary>
        private HistoriaOperacji zalogujDodanieWierzytelnosci(WierzytelnoscImport wierzytelnoscImport)
        {
            wierzytelnoscImport.Oszczednosc.BeginUpdate();
            try
            {
                // Lending lowers the account balance, and the history entry records the amount
                // as negative.
                wierzytelnoscImport.Oszczednosc.KwotaAktualna -= wierzytelnoscImport.KwotaPozyczona;
            }
            finally
            {
                wierzytelnoscImport.Oszczednosc.EndUpdate(false);
            }

            var logNowyWpis = new HistoriaOperacji()
            {
                Data = wierzytelnoscImport.DataPozyczenia ?? wierzytelnoscImport.DataDodania,
                IdOsoba = wierzytelnoscImport.Osoba.IdOsoba,
                IdOszczednosc = wierzytelnoscImport.Oszczednosc.IdOszczednosc,
                IdEncjaPowiazana = wierzytelnoscImport.IdWierzytelnosc,
                IdWaluta = wierzytelnoscImport.Oszczednosc.IdWaluta,
                Kwota = wierzytelnoscImport.KwotaPozyczona * (-1.0m),
                Nazwa = "{0} <b>" + wierzytelnoscImport.KomuPozyczono + "</b>",
                Saldo = wierzytelnoscImport.Saldo ?? wierzytelnoscImport.Oszczednosc.KwotaAktualna,
                TypOperacji = TypHistoriiOperacji.DodanieWierzytelnosci,
                GUID = DralaVel.BazaDanych._KlasaBazowa.Encja.GetNewGuid(),
                DataModyfikacji = DateTime.Now,
                RodzajModyfikacji = RodzajModyfikacji.Dodano,
            };

            return logNowyWpis;
        }

        #region Poprawianie tekstu
        /// <summary>
        /// Turns a title into an anchored regular expression so that similar future titles match.
        /// Digits become \d, parentheses become [(] and [)], '*' is escaped, other metacharacters
        /// become '.', and a month name of the current culture becomes an alternation of all month
        /// names. With English month names, "Rent May (12)" becomes "^Rent (JANUARY|...|DECEMBER)
        /// [(]\d\d[)]$". Null or empty titles come back unchanged.
        /// </summary>
        public virtual string SpreparujTytulOperacji(string tytul)
        {
            if (!string.IsNullOrEmpty(tytul))
            {
                tytul = OczyscTekst(tytul);

                var wynik = string.Empty;
                foreach (var znak in tytul)
                {
                    // Each digit becomes its own \d, so "42" and "17" match the same pattern but
                    // "5" does not match a two-digit one.
                    if (char.IsDigit(znak))
                    {
                        wynik += $@"\d";
                    }
                    else if (znak == '(')
                    {
                        wynik += $@"[(]";
                    }
                    else if (znak == ')')
                    {
                        wynik += @"[)]";
                    }
                    else if (znak == '*')
                    {
                        wynik += @"\*";
                    }
                    else if (znak == '^' || znak == '$' || znak == '+' || znak == '-' ||
                             znak == '?' || znak == '[' || znak == ']' || znak == '{' || znak == '}' || znak == '\\' || znak == '|')
                    {
                        wynik += ".";
                    }
                    else
                    {
                        wynik += znak;
                    }
                }

                // Month names depend on the current culture. Empty entries are dropped and the
                // names are upper-cased so they can be compared with the upper-cased pattern.
                var listaMiesiecy = System.Globalization.CultureInfo.CurrentCulture?.DateTimeFormat?.MonthNames;
                if (listaMiesiecy != null)
                {
                    listaMiesiecy = listaMiesiecy.Where(w => !string.IsNullOrWhiteSpace(w)).Select(s => s.ToUpper()).ToArray();

                    // Only the first occurrence of each month name is found, by plain substring
                    // search, so "MAY" inside "MAYBE" is replaced as well. Replacing from the
                    // highest index down keeps the lower indexes valid while the string grows.
                    var ipmisa = listaMiesiecy.Where(w => wynik.ToUpper().IndexOf(w) >= 0).Select(s => new { Index = wynik.ToUpper().IndexOf(s), Miesiac = s }).ToArray();
                    if (ipmisa.Length > 0)
                    {
                        foreach (var o in ipmisa.OrderByDescending(o => o.Index))
                        {
                            wynik = wynik.Substring(0, o.Index) + "(" + string.Join("|", listaMiesiecy) + ")" + wynik.Substring(o.Index + o.Miesiac.Length);
                        }
                    }
                }

                // Anchoring makes a rule match the whole cleaned title rather than a part of it.
                return $@"^{wynik}$";
            }
            return tytul;
        }
        #endregion

        /// <summary>
        /// Builds a predicate that accepts rows whose title equals the sample's, or whose cleaned
        /// title matches the sample's pattern ignoring case. The pattern is built once here, not
        /// once per row. A sample with an empty or null title matches only rows with the same
        /// title.
        /// </summary>
        public Func<WierszZHistoriiRachunkuBankowegoDoImportu, bool> WierszDoZaimportowaniaPasujeDo(WierszZHistoriiRachunkuBankowegoDoImportu wzorzec)
        {
            string wzorzecPasowania = SpreparujTytulOperacji(wzorzec.Tytul);

            return (wiersz) => wiersz.Tytul == wzorzec.Tytul || (!string.IsNullOrEmpty(wzorzecPasowania) && wiersz.Tytul != null && Regex.IsMatch(OczyscTekst(wiersz.Tytul), wzorzecPasowania, OpcjeDopasowywaniaRegex));
        }

        /// <summary>
        /// Same predicate for payment entities, working through IPlatnoscImport instead of
        /// statement rows.
        /// </summary>
        public Func<IPlatnoscImport, bool> PlatnoscDoZaimportowaniaPasujeDo(IPlatnoscImport wzorzec)
        {
            string wzorzecPasowania = SpreparujTytulOperacji(wzorzec.Tytul);

            return (wiersz) => wiersz.Tytul == wzorzec.Tytul || (!string.IsNullOrEmpty(wzorzecPasowania) && wiersz.Tytul != null && Regex.IsMatch(OczyscTekst(wiersz.Tytul), wzorzecPasowania, OpcjeDopasowywaniaRegex));
        }
    }
}

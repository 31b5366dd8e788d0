/*
 * Holds expenses and incomes read from a file and prepares them for import into the target
 * database. A concrete reader passes parsed records to UstawOdczytaneWydatki or
 * UstawOdczytanePrzychody. Each of these replaces the held list, disables records whose import key
 * is already stored, then links person, savings and category by case-insensitive name. The links
 * use data carried in the file import options. Before the base import runs, records are sorted by
 * creation date, and later rows come first within a date. Category names can be turned into
 * anchored regex patterns, so names that differ only in digits, month names or spacing can be
 * matched together.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImportZPlikow
{
    [AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.Plik)]
    public abstract class BazowyImportZPliku : Import
    {
        /// <summary>
        /// Each concrete reader returns the file extensions it can read.
        /// </summary>
        public abstract string[] ObslugiwaneRozszerzenia();

        /// <summary>
        /// These typed views return the same list instances the base class holds, so filling them
        /// here fills the data the base import works on.
        /// </summary>
        new public List<WydatekImport> Wydatki => base.Wydatki;
        new public List<PrzychodImport> Przychody => base.Przychody;

        /// <summary>
        /// The 'as' cast yields null rather than throwing when the base holds options of another
        /// type.
        /// </summary>
        public new OpcjeImportuZPliku OpcjeImportu => base.OpcjeImportu as OpcjeImportuZPliku;

        /// <summary>
        /// This is null when the options or their program data are missing, and every linking step
        /// below then skips its work.
        /// </summary>
        protected IImportDaneUzywaneWProgramie daneUzywaneWprogramie => OpcjeImportu?.DaneUzywaneWProgramie;

        protected RegexOptions OpcjeDopasowywaniaRegex => RegexOptions.IgnoreCase;

        /// <summary>
        /// PominImportWszystkiego runs first, before anything is read. Both lists then get fresh
        /// empty instances, so Clear and AddRange in the setters never hit null.
        /// </summary>
        public BazowyImportZPliku(BazaDanychSQLite bazaDocelowa, OpcjeImportuZPliku opcjeImportu) : base(bazaDocelowa, opcjeImportu)
        {
            OpcjeImportu.PominImportWszystkiego();
            base.Wydatki = new List<WydatekImport>();
            base.Przychody = new List<PrzychodImport>();
        }

        /// <summary>
        /// The old contents are cleared even when the argument is null, so passing null empties the
        /// list. Enabled is set from the database, and each linking step then scans the whole list
        /// on its own.
        /// </summary>
        public void UstawOdczytaneWydatki(IEnumerable<WydatekImport> wydatki)
        {
            Wydatki.Clear();
            if (wydatki != null)
            {
                this.Wydatki.AddRange(wydatki);
                this.ustawEnabledWydatkom();
                this.ustawOsobyWydatkom();
                this.ustawOszednosciWydatkom();
                this.ustawKategorieWydatkom();
            }
        }

        private void ustawEnabledWydatkom()
        {
            // The filter is built from the group id and the source enum cast to int, so only keys
            // from this group and this source count. If the query returns null, the Enabled flags
            // are left as they came in.
            List<vWydatek> juzZaimportowaneWydatki = base.BazaDocelowa.PobierzvWydatki($"IdGrupaOsob={this.OpcjeImportu.IdGrupaOsob} AND IdImport={((Int32) this.OpcjeImportu.ZrodloImportowanychDanych)}");
            if (juzZaimportowaneWydatki != null)
            {
                // Example: stored keys {A, B} and incoming records with keys A and C give A
                // Enabled=false and C Enabled=true.
                HashSet<string> klucze = new HashSet<string>(juzZaimportowaneWydatki.Select(s => s.ImportKlucz));
                foreach (var w in this.Wydatki)
                    w.Enabled = !klucze.Contains(w.ImportKlucz);
            }
        }

        private void ustawOsobyWydatkom()
        {
            if ((this.daneUzywaneWprogramie?.UzywaneOsoby != null))
            {
                // Grouping by the exact name means each name is looked up once. Names that differ
                // only in case form separate groups, but they resolve to the same person because
                // the lookup ignores case.
                foreach (var grupaWydatkow in this.Wydatki.Where(w => !string.IsNullOrWhiteSpace(w.OsobaNazwaWyswietlana)).GroupBy(g => g.OsobaNazwaWyswietlana))
                {
                    Osoba osoba = this.daneUzywaneWprogramie.UzywaneOsoby.FirstOrDefault(f => string.Compare(f.NazwaWyswietlana, grupaWydatkow.Key, StringComparison.OrdinalIgnoreCase) == 0);
                    // A name with no match leaves Osoba untouched rather than clearing it. Blank
                    // names are filtered out above and never looked up.
                    if (osoba != null)
                    {
                        foreach (var w in grupaWydatkow)
                            w.Osoba = osoba;
                    }
                }
            }
        }

        private void ustawOszednosciWydatkom()
        {
            if ((this.daneUzywaneWprogramie?.UzywaneOszczednosci != null))
            {
                // Savings are matched by Nazwa, ignoring case, and the first match wins. An
                // unmatched name leaves the record's Oszczednosc as it was.
                foreach (var grupaWydatkow in this.Wydatki.Where(w => !string.IsNullOrWhiteSpace(w.NazwaOszczednosci)).GroupBy(g => g.NazwaOszczednosci))
                {
                    vOszczednosc osoba = this.daneUzywaneWprogramie.UzywaneOszczednosci.FirstOrDefault(f => string.Compare(f.Nazwa, grupaWydatkow.Key, StringComparison.OrdinalIgnoreCase) == 0);
                    if (osoba != null)
                    {
                        foreach (var w in grupaWydatkow)
                            w.Oszczednosc = osoba;
                    }
                }
            }
        }

        private void ustawKategorieWydatkom()
        {
            if ((this.daneUzywaneWprogramie?.DrzewoKategoriiWydatkow != null))
            {
                // The lookup scans DrzewoKategoriiWydatkow with FirstOrDefault, so when two
                // categories share a name, the first one listed wins.
                foreach (var grupaWydatkow in this.Wydatki.Where(w => !string.IsNullOrWhiteSpace(w.NazwaKategorii)).GroupBy(g => g.NazwaKategorii))
                {
                    KategoriaWydatkow kategoria = this.daneUzywaneWprogramie.DrzewoKategoriiWydatkow.FirstOrDefault(f => string.Compare(f.NazwaKategorii, grupaWydatkow.Key, StringComparison.OrdinalIgnoreCase) == 0);
                    if (kategoria != null)
                    {
                        foreach (var w in grupaWydatkow)
                            w.KategoriaWydatkow = kategoria;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors UstawOdczytaneWydatki for incomes: null clears the list, and known import keys
        /// disable records before the linking steps run.
        /// </summary>
        public void UstawOdczytanePrzychody(IEnumerable<PrzychodImport> przychody)
        {
            Przychody.Clear();
            if (przychody != null)
            {
                this.Przychody.AddRange(przychody);
                this.ustawEnabledPrzychodom();
                this.ustawOsobyPrzychodom();
                this.ustawOszednosciPrzychodom();
                this.ustawKategoriePrzychodom();
            }
        }

        private void ustawEnabledPrzychodom()
        {
            // Uses the same group and source filter as the expense check, but reads stored
            // incomes.
            List<vPrzychod> juzZaimportowanePrzychody = base.BazaDocelowa.PobierzvPrzychody($"IdGrupaOsob={this.OpcjeImportu.IdGrupaOsob} AND IdImport={((Int32) this.OpcjeImportu.ZrodloImportowanychDanych)}");
            if (juzZaimportowanePrzychody != null)
            {
                HashSet<string> klucze = new HashSet<string>(juzZaimportowanePrzychody.Select(s => s.ImportKlucz));
                foreach (var w in this.Przychody)
                    w.Enabled = !klucze.Contains(w.ImportKlucz);
            }
        }

        private void ustawOsobyPrzychodom()
        {
            if ((this.daneUzywaneWprogramie?.UzywaneOsoby != null))
            {
                // Links people to incomes the same way as for expenses, grouping by exact name and
                // matching case-insensitively.
                foreach (var grupaPrzychodow in this.Przychody.Where(w => !string.IsNullOrWhiteSpace(w.OsobaNazwaWyswietlana)).GroupBy(g => g.OsobaNazwaWyswietlana))
                {
                    Osoba osoba = this.daneUzywaneWprogramie.UzywaneOsoby.FirstOrDefault(f => string.Compare(f.NazwaWyswietlana, grupaPrzychodow.Key, StringComparison.OrdinalIgnoreCase) == 0);
                    if (osoba != null)
                    {
                        foreach (var w in grupaPrzychodow)
                            w.Osoba = osoba;
                    }
                }
            }
        }

        private void ustawOszednosciPrzychodom()
        {
            if ((this.daneUzywaneWprogramie?.UzywaneOszczednosci != null))
            {
                // Links savings to incomes by Nazwa, ignoring case, and leaves unmatched records
                // untouched.
                foreach (var grupaPrzychodow in this.Przychody.Where(w => !string.IsNullOrWhiteSpace(w.NazwaOszczednosci)).GroupBy(g => g.NazwaOszczednosci))
                {
                    vOszczednosc osoba = this.daneUzywaneWprogramie.UzywaneOszczednosci.FirstOrDefault(f => string.Compare(f.Nazwa, grupaPrzychodow.Key, StringComparison.OrdinalIgnoreCase) == 0);
                    if (osoba != null)
                    {
                        foreach (var w in grupaPrzychodow)
                            w.Oszczednosc = osoba;
                    }
                }
            }
        }

        private void ustawKategoriePrzychodom()
        {
            if ((this.daneUzywaneWprogramie?.DrzewoKategoriiPrzychodow != null))
            {
                // Looks up income categories in DrzewoKategoriiPrzychodow, not the expense tree,
                // and the first name match wins.
                foreach (var grupaPrzychodow in this.Przychody.Where(w => !string.IsNullOrWhiteSpace(w.NazwaKategorii)).GroupBy(g => g.NazwaKategorii))
                {
                    KategoriaPrzychodow kategoria = this.daneUzywaneWprogramie.DrzewoKategoriiPrzychodow.FirstOrDefault(f => string.Compare(f.NazwaKategorii, grupaPrzychodow.Key, StringComparison.OrdinalIgnoreCase) == 0);
                    if (kategoria != null)
                    {
                        foreach (var w in grupaPrzychodow)
                            w.KategoriaPrzychodow = kategoria;
                    }
                }
            }
        }

        public override void PolaczZeZrodlemDanych(OpcjeImportuDanych opcjeImportu)
        {
            throw new NotImplementedException();
        }

        public override void WykonajPoPobraniuDanych(OpcjeImportuDanych opcjeImportu)
        {

        }

        /// <summary>
        /// Returns the full list from zwrocWszystkieKrokiOdczytuDanych as steps to skip.
        /// </summary>
        public override List<KrokOdczytuDanych> ZwrocKrokiOdczytuDanychDoPominiecia()
        {
            return zwrocWszystkieKrokiOdczytuDanych();
        }

        protected override void importujWydatki(IEnumerable<WydatekImport> wydatkiDoZaimportowania, int? idHistoriaImportu)
        {
            // Sorts by DataUtworzeniaEncji ascending and by NrWiersza descending within a date, so
            // rows 3 and 7 on the same date go in as 7, then 3. A null input is passed on as null.
            base.importujWydatki(wydatkiDoZaimportowania?.OrderBy(o => o.DataUtworzeniaEncji).ThenByDescending(t => t.NrWiersza), idHistoriaImportu);
        }

        protected override void importujPrzychody(IEnumerable<PrzychodImport> przychodyDoZaimportowania, int? idHistoriaImportu)
        {
            // Uses the same ordering as for expenses: earliest date first, and the higher row
            // number first within a date.
            base.importujPrzychody(przychodyDoZaimportowania?.OrderBy(o => o.DataUtworzeniaEncji).ThenByDescending(t => t.NrWiersza), idHistoriaImportu);
        }

        public override void PoberzWaluty()
        {
            throw new NotImplementedException();
        }

        public override void PobierzDlugi()
        {
            throw new NotImplementedException();
        }

        public override void PobierzGrupyOsob()
        {
            throw new NotImplementedException();
        }

        public override void PobierzHarmonogramyLokat()
        {
            throw new NotImplementedException();
        }

        public override void PobierzHistoriePrzelewow()
        {
            throw new NotImplementedException();
        }

        public override void PobierzHistorieZlecenStalych()
        {
            throw new NotImplementedException();
        }

        public override void PobierzKategoriePrzychodow()
        {
            throw new NotImplementedException();
        }

        public override void PobierzKategorieWydatkow()
        {
            throw new NotImplementedException();
        }

        public override void PobierzLokaty()
        {
            throw new NotImplementedException();
        }

        public override void PobierzMiejscaPrzychodow()
        {
            throw new NotImplementedException();
        }

        public override void PobierzMiejscaWydatkow()
        {
            throw new NotImplementedException();
        }

        public override void PobierzWierzytelnosci()
        {
            throw new NotImplementedException();
        }

        public override void PobierzOgraniczenia()
        {
            throw new NotImplementedException();
        }

        public override void PobierzOsoby()
        {
            throw new NotImplementedException();
        }

        public override void PobierzOszczednosci()
        {
            throw new NotImplementedException();
        }

        public override void PobierzPlanowanePlatnosci()
        {
            throw new NotImplementedException();
        }

        public override void PobierzPrzychody()
        {
            throw new NotImplementedException();
        }

        public override void PobierzWydatki()
        {
            throw new NotImplementedException();
        }

        public override void PobierzZleceniaStale()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Builds an anchored pattern from a category name. Each digit becomes \d, so the digit
        /// count must still match. Parentheses and '*' are escaped, and other regex metacharacters
        /// become '.', so they match any character. A '.' already in the name is not escaped. Null
        /// or empty input comes back unchanged.
        /// </summary>
        public virtual string SpreparujNazweKategorii(string kategoria)
        {
            if (!string.IsNullOrEmpty(kategoria))
            {
                kategoria = OczyscTekst(kategoria);
                string wynik = string.Empty;
                foreach (char item in kategoria)
                {
                    if (char.IsDigit(item))
                        wynik += @"\d";
                    else if (item == '(')
                        wynik += @"[(]";
                    else if (item == ')')
                        wynik += @"[)]";
                    else if (item == '*')
                        wynik += @"\*";
                    else if (item == '^' || item == '$' || item == '+' || item == '-' || item == '?' || item == '[' || item == ']' || item == '{' || item == '}' || item == '\\' || item == '|')
                        wynik += @".";
                    else
                        wynik += item.ToString();
                }

                // MonthNames includes an empty thirteenth entry, which the whitespace filter
                // removes. The result depends on the current culture.
                string[] miesiace = CultureInfo.CurrentCulture?.DateTimeFormat?.MonthNames;
                if (miesiace != null)
                {
                    miesiace = miesiace.Where(w => !string.IsNullOrWhiteSpace(w)).Select(s => s.ToUpper()).ToArray();
                    // IndexOf finds only the first occurrence of each month name in the
                    // upper-cased pattern. Because the names are upper-cased, matching later
                    // relies on IgnoreCase.
                    var miesiacObj = miesiace.Where(w => wynik.ToUpper().IndexOf(w) >= 0).Select(s => new { Index = wynik.ToUpper().IndexOf(s), Miesiac = s }).ToArray();
                    if (miesiacObj.Length > 0)
                    {
                        // Replacing from the highest index down keeps earlier indexes valid. With
                        // an English culture, "Rent March 5" becomes "Rent (JANUARY|...|DECEMBER)
                        // \d". The inserted parentheses form a real group because literal
                        // parentheses were turned into [(] and [)] earlier.
                        foreach (var o in miesiacObj.OrderByDescending(o => o.Index))
                            wynik = wynik.Substring(0, o.Index) + "(" + String.Join("|", miesiace) + ")" + wynik.Substring(o.Index + o.Miesiac.Length);
                    }
                }
                return $"^{wynik}$";
            }
            return kategoria;
        }

        /// <summary>
        /// Trims the text and collapses each run of whitespace into one space. It is applied both
        /// to the pattern source and to each candidate, so spacing differences never block a match.
        /// </summary>
        protected virtual string OczyscTekst(string tekst)
        {
            if (!String.IsNullOrEmpty(tekst))
            {
                tekst = tekst.Trim();
                tekst = Regex.Replace(tekst, @"\s+", " ");
            }
            return tekst;
        }

        /// <summary>
        /// The default does nothing, and subclasses may override it.
        /// </summary>
        public virtual void OczyscWszystkieDaneDoImportu()
        {

        }

        /// <summary>
        /// Only extensions listed by ImportZPlikuExcel map to a source, namely PlikExcel. Any other
        /// extension throws NotSupportedException with the extension in the message.
        /// </summary>
        public static ZrodloImportowanychDanych DobierzZrodloDlaTypuPliku(string sciezkaDoPliku)
        {
            var ext = Plik.PobierzRozszerzenie(sciezkaDoPliku);
            ZrodloImportowanychDanych zrodlo;
            if (ImportZPlikuExcel.ObslugiwaneRozszerzeniaPlikow.Contains(ext))
                zrodlo = ZrodloImportowanychDanych.PlikExcel;
            else
                throw new NotSupportedException($"Nieobsługiwane rozszerzenie pliku {ext}");
            return zrodlo;
        }

        /// <summary>
        /// The pattern is built once and captured by the returned predicate. A record matches on
        /// exact name equality, which covers both names being null, or on a regex match of its
        /// cleaned name. When the pattern name is null or empty, only exact equality can match.
        /// </summary>
        public Func<WydatekImport, bool> PlatnoscDoZaimportowaniaPasujeDo(WydatekImport wzorzec)
        {
            string pattern = this.SpreparujNazweKategorii(wzorzec.NazwaKategorii);
            return new Func<WydatekImport, bool>(wydatek => wydatek.NazwaKategorii == wzorzec.NazwaKategorii || (!string.IsNullOrEmpty(pattern) && wydatek.NazwaKategorii != null && Regex.IsMatch(this.OczyscTekst(wydatek.NazwaKategorii), pattern, this.OpcjeDopasowywaniaRegex)));
        }

        public Func<PrzychodImport, bool> PlatnoscDoZaimportowaniaPasujeDo(PrzychodImport wzorzec)
        {
            string pattern = this.SpreparujNazweKategorii(wzorzec.NazwaKategorii);
            // Works the same way for incomes: exact equality first, then the captured pattern,
            // which is tried only when both the pattern and the candidate name are present.
            return new Func<PrzychodImport, bool>(przychod => przychod.NazwaKategorii == wzorzec.NazwaKategorii || (!string.IsNullOrEmpty(pattern) && przychod.NazwaKategorii != null && Regex.IsMatch(OczyscTekst(przychod.NazwaKategorii), pattern, this.OpcjeDopasowywaniaRegex)));
        }
    }
}

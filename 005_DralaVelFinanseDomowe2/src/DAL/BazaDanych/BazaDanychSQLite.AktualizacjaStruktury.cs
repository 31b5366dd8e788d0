using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <summary>
        /// Uzupełnia tabele istniejącego pliku bazy o kolumny, które polecenia CREATE TABLE
        /// z utworzPoleceniaTworzaceTabele mają, a tabela w pliku jeszcze nie (plik z wcześniejszej
        /// wersji programu). Kolumna NOT NULL bez wartości domyślnej dostaje się bez NOT NULL,
        /// bo SQLite nie doda jej do tabeli z wierszami; klucz główny i UNIQUE są pomijane.
        /// </summary>
        protected override void aktualizujStruktureBazyDanych()
        {
            var polecenia = new List<string>();

            foreach (string sql in utworzPoleceniaTworzaceTabele())
            {
                Match tabela = Regex.Match(sql, @"^\s*CREATE TABLE IF NOT EXISTS ""(\w+)""\s*\((.*)\)\s*;?\s*$", RegexOptions.Singleline);
                if (!tabela.Success)
                    continue;

                string nazwaTabeli = tabela.Groups[1].Value;
                foreach (string definicja in podzielDefinicjeKolumn(tabela.Groups[2].Value))
                {
                    Match kolumna = Regex.Match(definicja, @"^\s*""(\w+)""\s*(.*)$", RegexOptions.Singleline);
                    if (!kolumna.Success || IstniejeKolumnaWTabeli(nazwaTabeli, kolumna.Groups[1].Value))
                        continue;

                    string typ = kolumna.Groups[2].Value.Trim();
                    if (Regex.IsMatch(typ, @"PRIMARY KEY|UNIQUE", RegexOptions.IgnoreCase))
                        continue;
                    if (!Regex.IsMatch(typ, @"DEFAULT", RegexOptions.IgnoreCase))
                        typ = Regex.Replace(typ, @"NOT NULL", string.Empty, RegexOptions.IgnoreCase).Trim();

                    polecenia.Add($"ALTER TABLE \"{nazwaTabeli}\" ADD COLUMN \"{kolumna.Groups[1].Value}\" {typ};");
                }
            }

            if (polecenia.Count > 0)
                _baza.WykonajPoleceniaWTransakcji(polecenia);
        }

        /// <summary>
        /// Dzieli treść polecenia CREATE TABLE na definicje rozdzielone przecinkami, które nie leżą
        /// w nawiasach ani w apostrofach (np. DEFAULT '2,2020-01-01,0').
        /// </summary>
        private static List<string> podzielDefinicjeKolumn(string tresc)
        {
            var wynik = new List<string>();
            int poziom = 0, poczatek = 0;
            bool wApostrofach = false;

            for (int i = 0; i < tresc.Length; i++)
            {
                char znak = tresc[i];
                if (znak == '\'')
                    wApostrofach = !wApostrofach;
                else if (!wApostrofach && znak == '(')
                    poziom++;
                else if (!wApostrofach && znak == ')')
                    poziom--;
                else if (!wApostrofach && poziom == 0 && znak == ',')
                {
                    wynik.Add(tresc.Substring(poczatek, i - poczatek));
                    poczatek = i + 1;
                }
            }
            wynik.Add(tresc.Substring(poczatek));
            return wynik;
        }
    }
}

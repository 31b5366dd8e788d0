/*
 * Prepares data for the expense report built from the "raportPlatnosci.xlsx" template. It takes
 * the displayed expenses and the full expense set, either from an IKolekcjeDoAnalizy source or as
 * lists that were already filtered. ustawDane then fills the base-class summary values: counts,
 * date ranges, amount totals and the currencies used by the displayed expenses. It also builds the
 * category tree and the place groups, both from displayed expenses only. ZwrocDaneDlaWaluty builds
 * a new instance restricted to one currency, which repeats the whole computation on the narrowed
 * lists.
 */
using DevExpress.Spreadsheet;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.AnalizyOparteNaSzablonieXLS
{
    /// <summary>
    /// Modelka do przekazania parametrow do analizy/raportu wydatków
    /// </summary>
    public class DaneNaRaportDlaWydatkow : _BazoweParametryDoRaportuPlatnosci
    {
        public List<vWydatek> WyswietlaneWydatki { get; private set; }
        public List<KategoriaWydatki> KategoriaWydatki { get; private set; }
        public List<MiejsceWydatki> MiejsceWydatki { get; private set; }
        /// <summary>
        /// True only when at least one place group has a non-empty name, for example when none of
        /// the expenses has a place.
        /// </summary>
        public bool PokazNaRaporcieDaneDlaMiejsc => MiejsceWydatki?.Any(a => !string.IsNullOrEmpty(a.Nazwa)) == true;
        private List<vWydatek> wszystkieWydatki;
        protected override string zwrocNazweSzablonuRaportu()
        {
            return "raportPlatnosci.xlsx";
        }

        private DaneNaRaportDlaWydatkow()
        {
        }

        /// <summary>
        /// Used only by ZwrocDaneDlaWaluty; both lists must be non-null, because ustawDane reads
        /// them without null checks.
        /// </summary>
        private DaneNaRaportDlaWydatkow(List<vWydatek> wszystkieWydatki, List<vWydatek> wyswietlaneWydatki) : this()
        {
            WyswietlaneWydatki = wyswietlaneWydatki;
            this.wszystkieWydatki = wszystkieWydatki;
            ustawDane();
        }

        public DaneNaRaportDlaWydatkow(BLL.Interfejsy.IKolekcjeDoAnalizy dane) : this()
        {
            this.dane = dane;
            WyswietlaneWydatki = this.dane.ZwrocWydatkiWyswietlane();
            wszystkieWydatki = this.dane.ZwrocWydatkiWszystkie();
            ustawDane();
        }

        private void ustawDane()
        {
            // Looks up each distinct currency id of the displayed expenses in dane.Waluty. Ids
            // with no match, or a missing dane or Waluty, are dropped instead of throwing.
            WalutyWidocznychPlatnosci = WyswietlaneWydatki.Select(s => s.IdWaluta).Distinct().Select(s => dane?.Waluty?.FirstOrDefault(f => f.IdWaluta == s)).Where(w => w != null).ToList();
            IloscPlatnosciPrzeslanaDoAnalizy = WyswietlaneWydatki.Count;
            IloscWszystkichPlatnosci = wszystkieWydatki.Count;
            // With no displayed expenses, both date bounds fall back to the current time and the
            // amount to 0.
            PrzekazaneDataMin = WyswietlaneWydatki.Any() ? WyswietlaneWydatki.Min(w => w.DataDodania) : DateTime.Now;
            PrzekazaneDataMax = WyswietlaneWydatki.Any() ? WyswietlaneWydatki.Max(w => w.DataDodania) : DateTime.Now;
            WszystkieDataMin = wszystkieWydatki.Any() ? wszystkieWydatki.Min(w => w.DataDodania) : DateTime.Now;
            WszystkieDataMax = wszystkieWydatki.Any() ? wszystkieWydatki.Max(w => w.DataDodania) : DateTime.Now;
            PrzekazaneKwota = WyswietlaneWydatki.Any() ? WyswietlaneWydatki.Sum(w => w.Kwota) : 0;
            // Sum over an empty list already gives 0, so no Any check is needed here.
            WszystkieKwota = wszystkieWydatki.Sum(w => w.Kwota);

            KategoriaWydatki = pogrupujPoKategorii(WyswietlaneWydatki);
            MiejsceWydatki = pogrupujPoMiejscu(WyswietlaneWydatki);
        }

        /// <summary>
        /// Groups in order of first appearance. Expenses without a place name go into one group
        /// whose key is null or empty, and that group is kept.
        /// </summary>
        private List<MiejsceWydatki> pogrupujPoMiejscu(IEnumerable<vWydatek> wydatki)
        {
            List<MiejsceWydatki> wynik = new List<MiejsceWydatki>();
            if (wydatki != null)
                foreach (var grupaWydatkow in wydatki.GroupBy(g => g.NazwaMiejscaWydatku))
                {
                    var miejsce = new MiejsceWydatki
                    {
                        Nazwa = grupaWydatkow.Key,
                        Wydatki = grupaWydatkow.ToList(),
                    };
                    wynik.Add(miejsce);
                }
            return wynik;
        }

        /// <summary>
        /// Builds a two-level tree. A non-empty group name becomes a parent holding all of its
        /// expenses, with one child per different category name, sorted. Example: group "Dom" with
        /// categories Dom, Prad and Gaz gives parent Dom (all expenses) with children Gaz and Prad.
        /// Expenses whose category equals the group name appear only in the parent. Expenses with
        /// no group name become top-level, sorted per-category entries.
        /// </summary>
        private List<KategoriaWydatki> pogrupujPoKategorii(IEnumerable<vWydatek> wydatki)
        {
            List<KategoriaWydatki> wynik = new List<KategoriaWydatki>();
            if (wydatki != null)
                foreach (var grupaWydatkow in wydatki.GroupBy(g => g.KategoriaWydatkowNazwaGrupy))
                {
                    if (!string.IsNullOrEmpty(grupaWydatkow.Key))
                    {
                        var grupa = new KategoriaWydatki
                        {
                            Nazwa = grupaWydatkow.Key,
                            Wydatki = grupaWydatkow.ToList(),
                        };
                        foreach (var podkategoria in grupaWydatkow.Where(w => w.NazwaKategorii != grupaWydatkow.Key)
                            .GroupBy(g => g.NazwaKategorii)
                            .OrderBy(o => o.Key))
                        {
                            grupa.Add(new KategoriaWydatki
                            {
                                Nazwa = podkategoria.Key,
                                Wydatki = podkategoria.ToList(),
                            });
                        }
                        wynik.Add(grupa);
                    }
                    else
                    {
                        foreach (var podkategoria in grupaWydatkow.GroupBy(g => g.NazwaKategorii)
                            .OrderBy(o => o.Key))
                        {
                            wynik.Add(new KategoriaWydatki
                            {
                                Nazwa = podkategoria.Key,
                                Wydatki = podkategoria.ToList(),
                            });
                        }
                    }
                }
            return wynik;
        }

        /// <summary>
        /// Filters both lists by IdWaluta and recomputes every summary for that currency. waluta
        /// must be non-null.
        /// </summary>
        public override _BazoweParametryDoRaportuPlatnosci ZwrocDaneDlaWaluty(Waluta waluta)
        {
            return new DaneNaRaportDlaWydatkow(wszystkieWydatki.Where(w => w.IdWaluta == waluta.IdWaluta).ToList(), WyswietlaneWydatki.Where(w => w.IdWaluta == waluta.IdWaluta).ToList())
            {
                Waluta = waluta
            };
        }
    }

    /// <summary>
    /// The subcategories are held as the list's own items. Suma covers only this node's Wydatki,
    /// and a parent's Wydatki already include its children's expenses.
    /// </summary>
    public class KategoriaWydatki : List<KategoriaWydatki>, IDaneNaRaport
    {
        #region IDaneNaRaport implementation
        public string Nazwa { get; set; }
        public decimal Suma => Wydatki?.Sum(s => s.Kwota) ?? 0;
        public List<vWydatek> Wydatki { get; set; }
        #endregion IDaneNaRaport implementation
    }

    public class MiejsceWydatki : IDaneNaRaport
    {
        #region IDaneNaRaport implementation
        public string Nazwa { get; set; }
        public decimal Suma => Wydatki?.Sum(s => s.Kwota) ?? 0;
        public List<vWydatek> Wydatki { get; set; }
        #endregion IDaneNaRaport implementation
    }
}

/*
 * Builds the figures a spreadsheet report on incomes is filled from, starting from a source that
 * supplies both the displayed incomes and all incomes. The public constructor reads both lists,
 * and ustawDane then derives the currency list, counts, date ranges, sums and the category and
 * place groupings. ZwrocDaneDlaWaluty repeats the same computation on the two lists filtered to
 * one currency. KategoriaPrzychody forms a two-level tree, while MiejscePrzychody is a flat group.
 */
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.AnalizyOparteNaSzablonieXLS
{
    public class DaneNaRaportDlaPrzychodow : _BazoweParametryDoRaportuPlatnosci
    {
        private List<vPrzychod> wszystkiePrzychody;

        public List<vPrzychod> WyswietlanePrzychody { get; private set; }
        public List<KategoriaPrzychody> KategoriaPrzychody { get; private set; }
        public List<MiejscePrzychody> MiejscePrzychody { get; private set; }
        /// <summary>
        /// True only when at least one place group has a non-empty name; null or empty place names
        /// alone give false.
        /// </summary>
        public bool PokazNaRaporcieDaneDlaMiejsc
        {
            get { return MiejscePrzychody?.Any(a => !string.IsNullOrEmpty(a.Nazwa)) ?? false; }
        }


        protected override string zwrocNazweSzablonuRaportu()
        {
            return "raportPlatnosci.xlsx";
        }

        private DaneNaRaportDlaPrzychodow() : base()
        {

        }

        /// <summary>
        /// Used by ZwrocDaneDlaWaluty to build a per-currency copy from lists that are already
        /// filtered.
        /// </summary>
        private DaneNaRaportDlaPrzychodow(List<vPrzychod> wszystkiePrzychody, List<vPrzychod> wyswietlanePrzychody) : this()
        {
            this.WyswietlanePrzychody = wyswietlanePrzychody;
            this.wszystkiePrzychody = wszystkiePrzychody;
            ustawDane();
        }

        /// <summary>
        /// The displayed list drives the groupings and the displayed figures, while the full list
        /// gives only the totals for all incomes.
        /// </summary>
        public DaneNaRaportDlaPrzychodow(IKolekcjeDoAnalizy dane) : this()
        {
            this.dane = dane;
            WyswietlanePrzychody = this.dane.ZwrocPrzychodyWyswietlane();
            wszystkiePrzychody = this.dane.ZwrocPrzychodyWszystkie();
            ustawDane();
        }

        private void ustawDane()
        {
            // Keeps each distinct currency id of the displayed incomes that has a matching entry
            // in dane.Waluty; ids without a match are dropped.
            WalutyWidocznychPlatnosci = WyswietlanePrzychody.Select(s => s.IdWaluta).Distinct()
                                                                                    .Select(s => dane?.Waluty?.FirstOrDefault(f => f.IdWaluta == s))
                                                                                    .Where(w => (w != null)).ToList();


            IloscPlatnosciPrzeslanaDoAnalizy = WyswietlanePrzychody.Count;
            IloscWszystkichPlatnosci = wszystkiePrzychody.Count;

            // An empty list would make Min and Max throw, so the current time is used for an empty
            // range.
            PrzekazaneDataMin = WyswietlanePrzychody.Any() ? WyswietlanePrzychody.Min(w => w.DataDodania) : DateTime.Now;
            PrzekazaneDataMax = WyswietlanePrzychody.Any() ? WyswietlanePrzychody.Max(w => w.DataDodania) : DateTime.Now;
            WszystkieDataMin = wszystkiePrzychody.Any() ? wszystkiePrzychody.Min(w => w.DataDodania) : DateTime.Now;
            WszystkieDataMax = wszystkiePrzychody.Any() ? wszystkiePrzychody.Max(w => w.DataDodania) : DateTime.Now;


            PrzekazaneKwota = wszystkiePrzychody.Any() ? WyswietlanePrzychody.Sum(w => w.Kwota) : 0;
            WszystkieKwota = wszystkiePrzychody.Sum(w => w.Kwota);

            KategoriaPrzychody = pogrupujPoKategorii(WyswietlanePrzychody);
            MiejscePrzychody = pogrupujPoMiejscu(WyswietlanePrzychody);
        }
        /// <summary>
        /// Groups appear in the order their first income appears, and a null or empty place name
        /// still forms its own group.
        /// </summary>
        private List<MiejscePrzychody> pogrupujPoMiejscu(IEnumerable<vPrzychod> przychody)
        {
            var pogrupowane = new List<MiejscePrzychody>();
            if (przychody != null)
            {
                var grupaPrzychodu = przychody.GroupBy(g => g.NazwaMiejscaPrzychodu);

                foreach (var item in grupaPrzychodu)
                {
                    MiejscePrzychody miejscePrzychodu = new MiejscePrzychody() { Nazwa = item.Key, Przychody = item.ToList() };
                    pogrupowane.Add(miejscePrzychodu);
                }
            }

            return pogrupowane;
        }

        /// <summary>
        /// A non-empty group name becomes a parent entry that holds every income of the group. Its
        /// children are the categories whose name differs from the group name, ordered by name. For
        /// example, group "Praca" with categories Praca, Premia and Pensja gives parent Praca
        /// holding all three, with children Pensja and Premia. Incomes whose category equals the
        /// group name are counted only in the parent.
        /// </summary>
        private List<KategoriaPrzychody> pogrupujPoKategorii(IEnumerable<vPrzychod> przychody)
        {
            var pogrupowane = new List<KategoriaPrzychody>();
            if (przychody != null)
            {
                var grupaPrzychodow = przychody.GroupBy(g => g.KategoriaPrzychodowNazwaGrupy);
                foreach (var grupaPrzychodow1 in grupaPrzychodow)
                {
                    if (!string.IsNullOrEmpty(grupaPrzychodow1.Key))
                    {
                        var KategoriaPrzychodow = new KategoriaPrzychody() { Nazwa = grupaPrzychodow1.Key, Przychody = grupaPrzychodow1.ToList() };

                        var podkategorie = grupaPrzychodow1.Where(w => w.NazwaKategorii != grupaPrzychodow1.Key)
                                                            .GroupBy(g => g.NazwaKategorii).OrderBy(o=>o.Key).ToList();
                        foreach (var podgrupa in podkategorie)
                        {
                            KategoriaPrzychodow.Add(new KategoriaPrzychody() { Nazwa = podgrupa.Key, Przychody = podgrupa.ToList() });
                        }
                        pogrupowane.Add(KategoriaPrzychodow);
                    }
                    else
                    {
                        // Without a group name, each category is added as a top-level entry with
                        // no children.
                        var podkategorieGlowne = grupaPrzychodow1.GroupBy(g => g.NazwaKategorii).OrderBy(o=>o.Key).ToList();   //dla wartości null
                        foreach (var podgrupa in podkategorieGlowne)
                        {
                            pogrupowane.Add(new KategoriaPrzychody() { Nazwa = podgrupa.Key, Przychody = podgrupa.ToList() });
                        }
                    }

                }
            }

            return pogrupowane;
        }

        /// <summary>
        /// The result has its Waluta set, so the report can be split into one section per currency.
        /// </summary>
        public override _BazoweParametryDoRaportuPlatnosci ZwrocDaneDlaWaluty(Waluta waluta)
        {
            return new DaneNaRaportDlaPrzychodow(wszystkiePrzychody.Where(w => w.IdWaluta == waluta.IdWaluta).ToList(), WyswietlanePrzychody.Where(w => w.IdWaluta == waluta.IdWaluta).ToList()) { Waluta = waluta };
        }
    }

    /// <summary>
    /// The list base holds the subcategories. Suma covers only Przychody, which for a parent
    /// already includes every child's incomes.
    /// </summary>
    public class KategoriaPrzychody : List<KategoriaPrzychody>, IDaneNaRaport
    {
        public string Nazwa { get; set; }
        public decimal Suma { get => Przychody?.Sum(s => s.Kwota) ?? 0; }
        public List<vPrzychod> Przychody { get; set; }
    }

    public class MiejscePrzychody : IDaneNaRaport
    {
        public string Nazwa { get; set; }
        public decimal Suma { get => Przychody?.Sum(s => s.Kwota) ?? 0; }
        public List<vPrzychod> Przychody { get; set; }
    }
}

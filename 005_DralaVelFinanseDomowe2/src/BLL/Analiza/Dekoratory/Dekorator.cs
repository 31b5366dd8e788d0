/*
 * Wraps a ParametryDoAnalizy in a chain of decorators, and each decorator adds its own pivot
 * fields, a filter expression and a title suffix to the object it wraps. Field lists are rebuilt
 * on every read by merging the wrapped object's list with the decorator's own, and filter criteria
 * are joined with AND, so the outermost decorator sees everything added below it. Display flags
 * and descriptive properties are not stored here: reads and writes pass straight to the wrapped
 * object, so they end up at the innermost plain analysis. The Ustaw* methods walk down the chain
 * to rewrite the filter of the decorator that owns a given field.
 */
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.Dekoratory
{
    /// <summary>
    /// Subclasses fill the d_ fields in their own constructors, which run after this base
    /// constructor has stored the wrapped object, so those constructors may already read
    /// bazoweParametry.
    /// </summary>
    public abstract class Dekorator : ParametryDoAnalizy
    {
        #region Konstruktory

        /// <summary>
        /// Copies the wrapped object's currency, so each level of the chain starts with the same
        /// Waluta. WalutaDekorator overwrites it afterwards with its own code.
        /// </summary>
        protected Dekorator(ParametryDoAnalizy parametry)
        {
            bazoweParametry = parametry;
            Waluta = parametry.Waluta;
        }

        #endregion Konstruktory

        #region Zmienne

        /// <summary>
        /// The wrapped object, which may itself be a Dekorator; the chain ends at a plain
        /// ParametryDoAnalizy.
        /// </summary>
        protected ParametryDoAnalizy bazoweParametry;
        /// <summary>
        /// Own title suffix, appended after the wrapped object's title; an empty or null value adds
        /// nothing once the result is trimmed.
        /// </summary>
        protected string d_tytulAnalizy = string.Empty;
        /// <summary>
        /// Own filter expression; null or blank means this level adds no condition to
        /// KryteriaFiltrowania.
        /// </summary>
        protected string d_kryteriaFiltrowania;
        /// <summary>
        /// Own pivot fields for each area, merged after the wrapped object's fields on every read
        /// of the matching override below.
        /// </summary>
        protected List<PolePivotGrida> d_filtry = new List<PolePivotGrida>();
        protected List<PolePivotGrida> d_wiersze = new List<PolePivotGrida>();
        protected List<PolePivotGrida> d_kolumny = new List<PolePivotGrida>();
        protected List<PolePivotGrida> d_wartosci = new List<PolePivotGrida>();
        public ParametryDoAnalizy BazoweParametry => bazoweParametry;
        /// <summary>
        /// Each read builds a new list: the wrapped object's fields followed by this level's, with
        /// Union dropping elements that compare equal. Adding to the returned list changes neither
        /// source, but the elements are the same objects, so editing one changes the field stored
        /// lower in the chain. The result is null when there is no wrapped object.
        /// </summary>
        public override List<PolePivotGrida> Filtry => bazoweParametry?.Filtry.Union(d_filtry).ToList();
        public override List<PolePivotGrida> Wiersze => bazoweParametry?.Wiersze.Union(d_wiersze).ToList();
        public override List<PolePivotGrida> Kolumny => bazoweParametry?.Kolumny.Union(d_kolumny).ToList();
        public override List<PolePivotGrida> Wartosci => bazoweParametry?.Wartosci.Union(d_wartosci).ToList();

        /// <summary>
        /// Reports the innermost analysis's name, since decorators add none of their own; Nieznana
        /// is returned only when there is no wrapped object.
        /// </summary>
        public override KonkretnaAnaliza NazwaAnalizy
        {
            get
            {
                if (bazoweParametry == null) return KonkretnaAnaliza.Nieznana;
                else return bazoweParametry.NazwaAnalizy;
            }
        }

        /// <summary>
        /// Pokazuje podsumowania z danych filtrów, wierszy, kolumn i wartości
        /// </summary>
        public override bool PokazPodsumowaniaWierszy
        {
            // This getter and setter, like every pair below, forward to the wrapped object, so a
            // value set on the outermost decorator is stored at the bottom of the chain. Without a
            // wrapped object the getter returns a fixed default and the setter does nothing.
            get
            {
                if (bazoweParametry == null) return true;
                return bazoweParametry.PokazPodsumowaniaWierszy;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.PokazPodsumowaniaWierszy = value;
            }
        }

        /// <summary>
        /// Pokazuje podsumowania z danych filtrów, wierszy, kolumn i wartości
        /// </summary>
        public override bool PokazPodsumowaniaKolumn
        {
            get
            {
                if (bazoweParametry == null) return true;
                return bazoweParametry.PokazPodsumowaniaKolumn;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.PokazPodsumowaniaKolumn = value;
            }
        }

        /// <summary>
        /// Pokazuje podsumowania z danych wierszy i wartości
        /// </summary>
        public override bool PokazCalkowitePodsumowaniaKolumn
        {
            get
            {
                if (bazoweParametry == null) return true;
                return bazoweParametry.PokazCalkowitePodsumowaniaKolumn;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.PokazCalkowitePodsumowaniaKolumn = value;
            }
        }

        /// <summary>
        /// Pokazuje podsumowania z danych wierszy i wartości
        /// </summary>
        public override bool PokazCalkowitePodsumowaniaWierszy
        {
            get
            {
                if (bazoweParametry == null) return true;
                return bazoweParametry.PokazCalkowitePodsumowaniaWierszy;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.PokazCalkowitePodsumowaniaWierszy = value;
            }
        }

        /// <summary>
        /// Wyświetla serie danych (roczne, miesięczne) jako kolumny, a nie jako wiersze
        /// Zwykle aktywne w wykresach rocznych i miesięcznych wydatków, jak i wydatków po grupach wydatków
        /// </summary>
        public override bool SerieDanychJakoKolumny
        {
            get
            {
                if (bazoweParametry == null) return true;
                return bazoweParametry.SerieDanychJakoKolumny;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.SerieDanychJakoKolumny = value;
            }
        }

        /// <summary>
        /// Domyślnie postaramy się ukryć combo z najnowszym rokiem
        /// </summary>
        public override bool UkryjComboLat
        {
            get
            {
                if (bazoweParametry == null) return false;
                return bazoweParametry.UkryjComboLat;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.UkryjComboLat = value;
            }
        }

        /// <summary>
        /// Domyślnie postaramy się ukryć combo z najnowszym okresem
        /// </summary>
        public override bool UkryjComboOkresow
        {
            get
            {
                if (bazoweParametry == null) return false;
                return bazoweParametry.UkryjComboOkresow;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.UkryjComboOkresow = value;
            }
        }

        /// <summary>
        /// Na wszelki wypadek domyślnie zawsze ukrywamy combo od waluty
        /// </summary>
        public override bool UkryjComboWalut
        {
            get
            {
                if (bazoweParametry == null) return false;
                return bazoweParametry.UkryjComboWalut;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.UkryjComboWalut = value;
            }
        }

        /// <summary>
        /// Odznaczamy jako true, gdy analiza chce analizować kwoty
        /// </summary>
        public override bool JestemAnalizaDlaOgraniczenWydatkow
        {
            get
            {
                if (bazoweParametry == null) return false;
                return bazoweParametry.JestemAnalizaDlaOgraniczenWydatkow;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.JestemAnalizaDlaOgraniczenWydatkow = value;
            }
        }

        /// <summary>
        /// Kontrolka nie domyślnie nie pokazuje listy pól, ale okno analizy tak przy uruchomieniu - opcja ustawiana manualnie
        /// </summary>
        public override bool OtworzOknoZListaPol
        {
            get
            {
                if (bazoweParametry == null) return false;
                return bazoweParametry.OtworzOknoZListaPol;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.OtworzOknoZListaPol = value;
            }
        }

        public override bool JestemAnalizaDlaKwot
        {
            get
            {
                if (bazoweParametry == null) return false;
                return bazoweParametry.JestemAnalizaDlaKwot;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.JestemAnalizaDlaKwot = value;
            }
        }

        public override WidokOknaAnalizy Widok
        {
            get
            {
                if (bazoweParametry == null) return WidokOknaAnalizy.Pionowo;
                return bazoweParametry.Widok;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.Widok = value;
            }
        }

        public override DXViewType DomyslnyWykres
        {
            get
            {
                if (bazoweParametry == null) return DXViewType.Bar;
                return bazoweParametry.DomyslnyWykres;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.DomyslnyWykres = value;
            }
        }

        public override List<DXViewType> MozliweWykresy
        {
            get
            {
                // A fresh one-element list is built on each read, so changes made to it are not
                // kept.
                if (bazoweParametry == null) return new List<DXViewType>() { DXViewType.Bar };
                return bazoweParametry.MozliweWykresy;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.MozliweWykresy = value;
            }
        }

        public override PaletaKolorowDoAnaliz PaletaKolorow
        {
            get
            {
                if (bazoweParametry == null) return PaletaKolorowDoAnaliz.Domyslna;
                return bazoweParametry.PaletaKolorow;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.PaletaKolorow = value;
            }
        }

        public override bool PokazObszarFiltrow
        {
            get
            {
                if (bazoweParametry == null) return true;
                return bazoweParametry.PokazObszarFiltrow;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.PokazObszarFiltrow = value;
            }
        }

        /// <summary>
        /// Kilogramy, sztuki, km itp.
        /// </summary>
        public override string Jednostka
        {
            get
            {
                if (bazoweParametry == null) return null;
                return bazoweParametry.Jednostka;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.Jednostka = value;
            }
        }

        /// <summary>
        /// Nazwa naszej własnej analizy
        /// </summary>
        public override string MojaAnalizaNazwa
        {
            get
            {
                if (bazoweParametry == null) return null;
                return bazoweParametry.MojaAnalizaNazwa;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.MojaAnalizaNazwa = value;
            }
        }

        /// <summary>
        /// Nazwa kategorii naszej własnej analizy
        /// </summary>
        public override string MojaAnalizaKategoria
        {
            get
            {
                if (bazoweParametry == null) return null;
                return bazoweParametry.MojaAnalizaKategoria;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.MojaAnalizaKategoria = value;
            }
        }

        /// <summary>
        /// Opis naszej własnej analizy
        /// </summary>
        public override string MojaAnalizaOpis
        {
            get
            {
                if (bazoweParametry == null) return null;
                return bazoweParametry.MojaAnalizaOpis;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.MojaAnalizaOpis = value;
            }
        }

        /// <summary>
        /// Data dodania naszej własnej analizy
        /// </summary>
        public override System.DateTime? MojaAnalizaDataDodania
        {
            get
            {
                if (bazoweParametry == null) return null;
                return bazoweParametry.MojaAnalizaDataDodania;
            }
            set
            {
                if (bazoweParametry != null)
                    bazoweParametry.MojaAnalizaDataDodania = value;
            }
        }

        #endregion Zmienne

        #region Metody

        /// <summary>
        /// Appends the own suffix to the wrapped title, so in a chain the suffixes of outer levels
        /// come last. For example, base "X" with suffix "Y" gives "X Y", and base "X" with a null
        /// suffix gives "X " which Trim turns into "X".
        /// </summary>
        public override string TytulAnalizy()
        {
            return $"{bazoweParametry.TytulAnalizy()} {d_tytulAnalizy}".Trim();
        }

        /// <summary>
        /// Joins the wrapped criteria and the own criteria with AND, skipping blank parts. Base "A"
        /// and own "B" give "A AND B"; a blank base and own "B" give "B"; base "A" and a blank own
        /// value give "A"; both blank give null. Because the base call recurses, the result carries
        /// every level's condition, innermost first.
        /// </summary>
        public override string KryteriaFiltrowania()
        {
            string kryteriaDekoratora = null;
            if (string.IsNullOrWhiteSpace(bazoweParametry.KryteriaFiltrowania()))
            {
                if (!string.IsNullOrWhiteSpace(d_kryteriaFiltrowania))
                    kryteriaDekoratora = d_kryteriaFiltrowania;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(d_kryteriaFiltrowania))
                    kryteriaDekoratora = $"{bazoweParametry.KryteriaFiltrowania()} AND {d_kryteriaFiltrowania}";
                else
                    kryteriaDekoratora = bazoweParametry.KryteriaFiltrowania();
            }

            return kryteriaDekoratora;
        }

        /// <summary>
        /// Switches the currency filter across the whole chain. It needs both the new code and the
        /// current Waluta to be non-blank, and a WalutaSkrot field somewhere in the merged Filtry;
        /// otherwise nothing changes and false is returned.
        /// </summary>
        public bool UstawNowaWalute(string waluta)
        {
            bool wynik = false;

            if (!string.IsNullOrWhiteSpace(waluta) && !string.IsNullOrWhiteSpace(Waluta))
            {
                // Filtry is the merged list of the whole chain, so the field may come from any
                // level below, not only from this one.
                if (Filtry.FirstOrDefault(f => f.FieldName == "WalutaSkrot") != null)
                {
                    // This is the exact text WalutaDekorator builds, so Replace only matches a
                    // condition written in that form. For example, with Waluta "PLN" and waluta
                    // "EUR", "[WalutaSkrot] == 'PLN'" becomes "[WalutaSkrot] == 'EUR'".
                    string walutaStara = $"[WalutaSkrot] == '{Waluta}'";
                    string walutaNowa = $"[WalutaSkrot] == '{waluta}'";

                    if (!string.IsNullOrWhiteSpace(d_kryteriaFiltrowania))
                        d_kryteriaFiltrowania = d_kryteriaFiltrowania.Replace(walutaStara, walutaNowa);

                    // Recurses so that lower levels, including the WalutaDekorator that holds the
                    // condition, rewrite theirs too. Each level compares against its own copy of
                    // Waluta, and the result of this recursive call is not used.
                    if (bazoweParametry is Dekorator)
                        (bazoweParametry as Dekorator).UstawNowaWalute(waluta);

                    // Updated only after the Replace, which still needs the old value to build
                    // walutaStara.
                    Waluta = waluta;
                    wynik = true;
                }
            }

            return wynik;
        }

        /// <summary>
        /// Looks down the chain for the OkresDekorator and replaces its expression with an IN list.
        /// An empty list removes the period filter. Returns true only when the stack holds an
        /// OkresDekorator.
        /// </summary>
        public bool UstawNoweOkresy(IEnumerable<string> okresy)
        {
            bool wynik = false;

            if (Filtry.FirstOrDefault(f => f.FieldName == "NazwaOkresu") != null)
            {
                // The OkresDekorator is looked for below this wrapper. If the field comes from a
                // plain base analysis instead, false is returned, so the caller adds the wrapper.
                if (!(this is OkresDekorator))
                    return (bazoweParametry as Dekorator)?.UstawNoweOkresy(okresy) == true;
                else if (this is OkresDekorator)
                {
                    // Builds an IN list of quoted names; for example, "A" and "B" give
                    // "[NazwaOkresu] IN ('A','B')". Setting null leaves this level without a
                    // condition while its NazwaOkresu field stays in Filtry.
                    if (okresy.Any())
                        d_kryteriaFiltrowania = $"[NazwaOkresu] IN ({ string.Join(",", okresy.Select(l => $"'{l}'")) })";
                    else
                        d_kryteriaFiltrowania = null;
                }
                // Reached only on an OkresDekorator, because every other level returns from the
                // recursive call above.
                wynik = true;
            }

            return wynik;
        }

        /// <summary>
        /// Follows the same pattern as UstawNoweOkresy for the year filter. It descends to the
        /// RokDekorator below and rewrites that decorator's criteria, and it returns false when the
        /// RokZNazwyOkresu field comes only from a non-decorator base.
        /// </summary>
        public bool UstawNoweLata(IEnumerable<int> lata)
        {
            bool wynik = false;

            if (Filtry.FirstOrDefault(f => f.FieldName == "RokZNazwyOkresu") != null)
            {
                if (!(this is RokDekorator))
                    return (bazoweParametry as Dekorator)?.UstawNoweLata(lata) == true;
                else if (this is RokDekorator)
                {
                    // Years are quoted like strings, matching the single-year form RokDekorator
                    // builds; an empty set removes the year condition.
                    if (lata.Any())
                        d_kryteriaFiltrowania = $"[RokZNazwyOkresu] IN ({ string.Join(",", lata.Select(l => $"'{l}'")) })";
                    else
                        d_kryteriaFiltrowania = null;
                }

                // Reached only on a RokDekorator, because other levels return from the recursive
                // call above.
                wynik = true;
            }

            return wynik;
        }

        /// <summary>
        /// Returns true when this level or any decorator below it is a RokDekorator or an
        /// OkresDekorator.
        /// </summary>
        public bool CzyIstniejeDekoratorRokuLubOkresu()
        {
            if (this is RokDekorator || this is OkresDekorator) return true;
            // A null or non-decorator base ends the walk with false.
            return bazoweParametry is Dekorator && (bazoweParametry as Dekorator).CzyIstniejeDekoratorRokuLubOkresu();
        }

        /// <summary>
        /// Checks this level first and then walks down the chain. The first non-decorator base
        /// decides at the end, so an IDowolnaAnaliza anywhere in the chain gives true.
        /// </summary>
        public bool ToJestDowolnaAnaliza()
        {
            if (this is IDowolnaAnaliza) return true;
            if (bazoweParametry is Dekorator) return (bazoweParametry as Dekorator).ToJestDowolnaAnaliza();
            if (bazoweParametry is IDowolnaAnaliza) return true;
            return false;
        }

        /// <summary>
        /// Follows the chain down to the innermost non-decorator object and returns the namespace
        /// of that object's type.
        /// </summary>
        public string ZwrocPodstawowaPrzestrzenNazw()
        {
            if (this != null)
            {
                if (bazoweParametry is Dekorator) return (bazoweParametry as Dekorator).ZwrocPodstawowaPrzestrzenNazw();
                return bazoweParametry.GetType().Namespace;
            }
            else
                return GetType().Namespace;
        }

        /// <summary>
        /// Follows the chain down to the innermost non-decorator object and returns the
        /// assembly-qualified name of that object's type.
        /// </summary>
        public string ZwrocNazweKlasyPodstawowej()
        {
            if (this != null)
            {
                if (bazoweParametry is Dekorator) return (bazoweParametry as Dekorator).ZwrocNazweKlasyPodstawowej();
                return bazoweParametry.GetType().AssemblyQualifiedName;
            }
            else
                return GetType().AssemblyQualifiedName;
        }


        #endregion Metody
    }
}

/*
 * Holds the settings of one pivot-grid analysis: which fields act as filters, rows, columns and
 * values, the currency, the summary switches, and the chart types it offers. It is
 * XML-serializable, and derived classes supply the title, the filter text and the analysis name.
 * The currency, year and period changes are passed on only when the instance is a Dekorator. The
 * same check decides what the type, namespace and "any analysis" queries report. Dispose empties
 * and drops the lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using DralaVel.FinanseDomowe2.BLL.Analiza.Dekoratory;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;

namespace DralaVel.FinanseDomowe2.BLL.Analiza
{
    /// <summary>
    /// Serialized under the root element "Parametry"; the get-only members NazwaAnalizy and
    /// PaletaKolorowString are skipped by XmlSerializer because they have no setter.
    /// </summary>
    [XmlRoot("Parametry")]
    public abstract class ParametryDoAnalizy : INotifyPropertyChanged, IDisposable
    {

        #region Metody

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Nothing in this class calls this, since its properties are plain auto-properties; only
        /// derived code that calls it raises PropertyChanged.
        /// </summary>
        protected void onPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Interfejs IDisposable

        /// <summary>
        /// Each list is cleared and then set to null, so after Dispose the list properties read
        /// null and callers must check for it. The null checks make a second call do nothing.
        /// </summary>
        public void Dispose()
        {
            if (this.Filtry != null)
            {
                this.Filtry.Clear();
                this.Filtry = null;
            }

            if (this.Wiersze != null)
            {
                this.Wiersze.Clear();
                this.Wiersze = null;
            }

            if (this.Kolumny != null)
            {
                this.Kolumny.Clear();
                this.Kolumny = null;
            }

            if (this.Wartosci != null)
            {
                this.Wartosci.Clear();
                this.Wartosci = null;
            }

            if (this.MozliweWykresy != null)
            {
                this.MozliweWykresy.Clear();
                this.MozliweWykresy = null;
            }
        }

        #endregion

        #region Właściwości

        /// <summary>
        /// Filtry, tj. pola wykorzystywane jako filtry pivotGrida
        /// </summary>
        [XmlArray("Filtry")]
        [XmlArrayItem("F")]
        public virtual List<PolePivotGrida> Filtry { get; set; }

        /// <summary>
        /// Wiersze, tj. pola wykorzystywane jako wiersze pivotGrida
        /// </summary>
        [XmlArray("Wiersze")]
        [XmlArrayItem("W")]
        public virtual List<PolePivotGrida> Wiersze { get; set; }

        /// <summary>
        /// Kolumny, tj. pola wykorzystywane jako kolumny pivotGrida
        /// </summary>
        [XmlArray("Kolumny")]
        [XmlArrayItem("K")]
        public virtual List<PolePivotGrida> Kolumny { get; set; }

        /// <summary>
        /// Wartosci, tj. pola wykorzystywane jako wyliczenia do wartości komórek pivotGrida
        /// </summary>
        [XmlArray("Wartosci")]
        [XmlArrayItem("W")]
        public virtual List<PolePivotGrida> Wartosci { get; set; }

        /// <summary>
        /// Waluta, w jakiej ma być przedstawiona analiza
        /// </summary>
        public virtual string Waluta { get; set; }

        /// <summary>
        /// Nazwa analizy - musi być unikatowa dla tego samego typu listy
        /// </summary>
        public virtual KonkretnaAnaliza NazwaAnalizy { get; }

        /// <summary>
        /// The constructor sets these four summary switches to true; the remaining flags start
        /// false unless a derived class changes them.
        /// </summary>
        public virtual bool PokazPodsumowaniaWierszy { get; set; }

        public virtual bool PokazPodsumowaniaKolumn { get; set; }

        public virtual bool PokazCalkowitePodsumowaniaWierszy { get; set; }

        public virtual bool PokazCalkowitePodsumowaniaKolumn { get; set; }

        public virtual bool SerieDanychJakoKolumny { get; set; }

        public virtual bool OtworzOknoZListaPol { get; set; }

        public virtual WidokOknaAnalizy Widok { get; set; }

        /// <summary>
        /// The constructor does not set this, so it starts at the enum's default value and is not
        /// checked against MozliweWykresy.
        /// </summary>
        public virtual DXViewType DomyslnyWykres { get; set; }

        /// <summary>
        /// Starts as the full list from ZwrocWykresyWszystkie; derived classes may narrow it with
        /// the other ZwrocWykresy helpers.
        /// </summary>
        [XmlArray("MozliweWykresy")]
        [XmlArrayItem("Wykres")]
        public virtual List<DXViewType> MozliweWykresy { get; set; }

        public virtual bool UkryjComboOkresow { get; set; }

        public virtual bool UkryjComboLat { get; set; }

        public virtual bool UkryjComboWalut { get; set; }

        public virtual PaletaKolorowDoAnaliz PaletaKolorow { get; set; }

        /// <summary>
        /// JestemAnalizaDlaKwot starts true and this starts false. Nothing here keeps the two
        /// exclusive.
        /// </summary>
        public virtual bool JestemAnalizaDlaOgraniczenWydatkow { get; set; }

        public virtual bool JestemAnalizaDlaKwot { get; set; }

        public virtual bool PokazObszarFiltrow { get; set; }

        public virtual string Jednostka { get; set; }
        /// <summary>
        /// Kept as an opaque string; this class neither reads nor checks its content.
        /// </summary>
        public virtual string ZserializowaneUstawieniaPiwotGrida { get; set; }

        /// <summary>
        /// Maps the palette enum to a chart palette name. Domyslna and any unlisted value both give
        /// "Palette 3", so the default branch also covers values added to the enum later.
        /// </summary>
        public string PaletaKolorowString
        {
            get
            {
                switch (PaletaKolorow)
                {
                    case PaletaKolorowDoAnaliz.Domyslna:
                        return "Palette 3";
                    case PaletaKolorowDoAnaliz.DlugiVsOszczednosci:
                        return "Solstice";
                    case PaletaKolorowDoAnaliz.WydatkiVsPrzychody:
                        return "Palette 4";
                    case PaletaKolorowDoAnaliz.SzacowanePrzychody:
                        return "Palette 1";
                    default:
                        return "Palette 3";
                }
            }
        }

        /// <summary>
        /// These describe a user-saved analysis and have no defaults, so they stay null until set.
        /// </summary>
        public virtual string MojaAnalizaNazwa { get; set; }

        public virtual string MojaAnalizaKategoria { get; set; }

        public virtual string MojaAnalizaOpis { get; set; }
        public virtual DateTime? MojaAnalizaDataDodania { get; set; }

        #endregion

        #region Konstruktory

        /// <summary>
        /// Runs before any derived constructor, so a subclass can still replace these list and flag
        /// defaults in its own constructor.
        /// </summary>
        public ParametryDoAnalizy()
        {
            this.Filtry = new List<PolePivotGrida>();
            this.Wiersze = new List<PolePivotGrida>();
            this.Kolumny = new List<PolePivotGrida>();
            this.Wartosci = new List<PolePivotGrida>();
            this.SerieDanychJakoKolumny = true;
            this.PokazPodsumowaniaWierszy = true;
            this.PokazPodsumowaniaKolumn = true;
            this.PokazCalkowitePodsumowaniaWierszy = true;
            this.PokazCalkowitePodsumowaniaKolumn = true;
            this.JestemAnalizaDlaKwot = true;
            this.MozliweWykresy = this.ZwrocWykresyWszystkie();
        }

        #endregion

        /// <summary>
        /// Returns null here; a derived analysis overrides it to supply its own title.
        /// </summary>
        public virtual string TytulAnalizy()
        {
            return null;
        }

        /// <summary>
        /// Returns null here; a derived analysis overrides it to describe its filtering.
        /// </summary>
        public virtual string KryteriaFiltrowania()
        {
            return null;
        }

        /// <summary>
        /// Only a Dekorator can change the currency: it forwards to UstawNowaWalute and returns its
        /// result. Any other instance returns false and leaves Waluta untouched.
        /// </summary>
        public bool ZmienWalute(string waluta)
        {
            if (this is Dekorator dek)
            {
                return dek.UstawNowaWalute(waluta);
            }

            return false;
        }

        /// <summary>
        /// Same pattern as ZmienWalute: the years reach the decorator through UstawNoweLata,
        /// otherwise the result is false.
        /// </summary>
        public bool ZmienLata(IEnumerable<int> lata)
        {
            if (this is Dekorator dek)
            {
                return dek.UstawNoweLata(lata);
            }

            return false;
        }

        /// <summary>
        /// Periods are forwarded to UstawNoweOkresy only for a Dekorator; otherwise nothing changes
        /// and false is returned.
        /// </summary>
        public bool ZmienOkresy(List<string> okresy)
        {
            if (this is Dekorator dek)
            {
                return dek.UstawNoweOkresy(okresy);
            }

            return false;
        }

        /// <summary>
        /// Checks the instance itself for IDowolnaAnaliza first. It then asks a decorator about
        /// what it wraps, so a decorated analysis of that kind still reports true.
        /// </summary>
        public bool JestemDowolnaAnaliza()
        {
            if (this is IDowolnaAnaliza)
            {
                return true;
            }

            if (this is Dekorator dek)
            {
                return dek.ToJestDowolnaAnaliza();
            }

            return false;
        }

        /// <summary>
        /// A decorator reports its base class's namespace, not its own, so the result names the
        /// analysis type and not the decorator.
        /// </summary>
        public string ZwrocPrzestrzenNazw()
        {
            if (this is Dekorator dek)
            {
                return dek.ZwrocPodstawowaPrzestrzenNazw();
            }

            return this.GetType().Namespace;
        }

        /// <summary>
        /// Without a decorator this returns the assembly-qualified name, which includes the
        /// assembly and can be passed to Type.GetType.
        /// </summary>
        public string ZwrocNazweKlasy()
        {
            if (this is Dekorator dek)
            {
                return dek.ZwrocNazweKlasyPodstawowej();
            }

            return this.GetType().AssemblyQualifiedName;
        }

        /// <summary>
        /// Each helper builds a new list on every call, so a caller changing its MozliweWykresy
        /// does not affect other instances.
        /// </summary>
        protected List<DXViewType> ZwrocWykresyLiniowe()
        {
            return new List<DXViewType>
            {
                DXViewType.Bar,
                DXViewType.Line,
                DXViewType.Spline,
                DXViewType.StepLine,
                DXViewType.Area,
                DXViewType.SplineArea

            };
        }

        protected List<DXViewType> ZwrocWykresyKolowe()
        {
            return new List<DXViewType>
            {
                DXViewType.Bar,
                DXViewType.Pie,
                DXViewType.Doughnut
            };
        }

        protected List<DXViewType> ZwrocWykresySlupkowe()
        {
            return new List<DXViewType>
            {
                DXViewType.Bar,
                DXViewType.StackedBar,
                DXViewType.FullStackedBar
            };
        }

        /// <summary>
        /// Holds every chart type offered across the three smaller helpers plus NestedDoughnut,
        /// which only this list contains.
        /// </summary>
        protected List<DXViewType> ZwrocWykresyWszystkie()
        {
            return new List<DXViewType>
            {
                DXViewType.Bar,
                DXViewType.StackedBar,
                DXViewType.FullStackedBar,
                DXViewType.Line,
                DXViewType.Spline,
                DXViewType.StepLine,
                DXViewType.Pie,
                DXViewType.Doughnut,
                DXViewType.NestedDoughnut,
                DXViewType.Area,
                DXViewType.SplineArea

            };
        }
    }
}

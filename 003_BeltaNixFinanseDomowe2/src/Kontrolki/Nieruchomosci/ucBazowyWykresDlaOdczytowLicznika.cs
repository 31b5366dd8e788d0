/*
 * Draws one meter type's readings as line charts. For each tariff it builds a reading series on
 * the primary Y axis and an amount series on a secondary Y axis, plus a dashed average line for
 * the amounts. Readings come from the OdczytyLicznikow binding list: OnLoad and every ListChanged
 * go through odswiezDane. odswiezDane filters by the type from zwrocObslugiwanyTypLicznika, fills
 * the meter-number combo and calls odswiezDaneNaWykresie to rebuild the chart. Three display flags
 * (values, markers, expense series) are shared by chart building, the right-click menu and legend
 * clicks. They are saved with the chart layout as one XML string through UstawieniaKontrolki.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraCharts;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    /// <summary>
    /// Bazowa kontrolka pokazująca dane w postaci wykresu na podstawie listy odczytów licznika. Aby dziedziczyła po niej
    /// kontrolka pokazująca wykres dla odczytów licznika wody, prądu, gazu itp. metoda zwrocObslugiwanyTypLicznika powinna być nadpisana i zwracać
    /// rodzaj licznika dla ktorego będzie pokazywany wykres
    /// </summary>
    public class ucBazowyWykresDlaOdczytowLicznika : BazowaKontrolkaZTlumaczem
    {
        /// <summary>
        /// Wewnętrzna flaga kontrolki, czy serie powinny pokazywać swoje wartości
        /// </summary>
        private bool pokazujWartosci;

        /// <summary>
        /// Wewnętrzna flaga kontrolki, czy serie powinny pokazywać swoje znaczniki
        /// </summary>
        private bool pokazujZnaczniki;

        /// <summary>
        /// Wewnętrzna flaga kontrolki, czy serie z wykresami wydatków powinny być pokazywane z automatu, czy ukryte przy pierwszym rysowaniu wykresu
        /// </summary>
        private bool pokazujWykresWydatkow;

        /// <summary>
        /// Definicja odczytów licznika używana podczas wyświetlania wykresu, zmiana definicji spowoduje ponowne
        /// narysowanie wykresu na nowo
        /// </summary>
        private System.ComponentModel.BindingList<DralaVel.FinanseDomowe2.DAL.Encje.vNieruchomoscOdczytLicznika> _OdczytyLicznikow;

        /// <summary>
        /// Wewnętrzne pole ustawienia kontrolki
        /// </summary>
        private string ustawieniaKontrolki;

        #region Zdarzenia
        /// <summary>
        /// Zdarzenie wysyłane po ruchu kółka myszy na kontrolce
        /// </summary>
        public event EventHandler<MouseEventArgs> OnMouseWheel;

        /// <summary>
        /// Zdarzenie zgłaszane po zmianie wartości MinimumSize klasy kontrolki.
        /// </summary>
        public event EventHandler<EventArgs> OnMinSizeChanged;
        #endregion Zdarzenia

        /// <summary>
        /// Właściwość do odczytu kontrolki wykresu
        /// </summary>
        public DevExpress.XtraCharts.ChartControl ChartControl { get { return chartControl; } }

        /// <summary>
        /// Właściwość wewnętrzna do odczytu diagramu kontrolki wykresu
        /// </summary>
        private DevExpress.XtraCharts.XYDiagram Diagram { get { return ChartControl.Diagram as XYDiagram; } }

        /// <summary>
        /// Właściwość do odczytu typu licznika dla którego ta kontrolka zwraca wykres. jako klasa
        /// pochodna musi być przesłonięta i zwracać typ licznika
        /// </summary>
        [Browsable(false)]
        protected DralaVel.FinanseDomowe2.TypLicznika typLicznika { get { return zwrocObslugiwanyTypLicznika(); } }

        /// <summary>
        /// Właściwość do odczytu listy odczytów licznika używanych do wyświetlania wykresu, wszelkie zmiany
        /// w BindingList spowodują zmiany w wykresie/wyświetlanych danych
        /// </summary>
        [Browsable(false)]
        public System.ComponentModel.BindingList<DralaVel.FinanseDomowe2.DAL.Encje.vNieruchomoscOdczytLicznika> OdczytyLicznikow
        {
            // Returns the stored instance itself, so edits made through it raise ListChanged and
            // redraw the chart.
            get { return _OdczytyLicznikow; }
            set
            {
                // Assigning only stores and subscribes; nothing is redrawn here. The first drawing
                // happens in OnLoad or on the next list change. Assigning null leaves the current
                // chart as it is.
                _OdczytyLicznikow = value;
                if (_OdczytyLicznikow != null)
                {
                    // Any later add, remove, reset or item change on this list calls odswiezDane
                    // with the whole list.
                    _OdczytyLicznikow.ListChanged += _OdczytyLicznikow_ListChanged;
                }
            }
        }

        /// <summary>
        /// Właściwość pomocnicza zwracająca ustawienia nieruchomości dla pierwszej nieruchomości z listy odczytów
        /// </summary>
        private DralaVel.FinanseDomowe2.DAL.Encje.Nieruchomosc.Ustawienia UstawieniaNieruchomosci { get => _OdczytyLicznikow?.Count > 0 ? DralaVel.FinanseDomowe2.DAL.Encje.Nieruchomosc.UstawieniaWszystkichNieruchomosci[_OdczytyLicznikow.First().IdNieruchomosc] : null; }

        /// <summary>
        /// Właściwość do odczytu ustawień całej kontrolki w postaci serializowanej
        /// </summary>
        public string UstawieniaKontrolki
        {
            get
            {
                // The stored string is not returned; the current state is serialized on each read,
                // so menu toggles and legend clicks made since the last load are included.
                return serializujUstawieniaKontrolki();
            }

            private set
            {
                // Equal strings skip the reload, so applying the same settings twice does not
                // reload the chart layout. null compared with null also counts as equal, so a
                // first call with null does nothing.
                if (string.Compare(ustawieniaKontrolki, value) != 0)
                {
                    ustawieniaKontrolki = value;
                    // The field is assigned before parsing because odczytajUstawieniaKontrolki
                    // reads the field, not a parameter.
                    odczytajUstawieniaKontrolki();
                }
            }
        }

        /// <summary>
        /// Konstruktor bezparametrowy
        /// </summary>
        public ucBazowyWykresDlaOdczytowLicznika()
        {
            // Creates the child controls; from here on chartControl exists, so the ChartControl
            // property is non-null.
            InitializeComponent();
        }

        /// <summary>
        /// Override metody odpowiedzialenj za załadowanie kontrolki. W tej metodzie wywołujemy odświeżenie danych na wykresie
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // Order matters: label texts first, then the first full drawing from whatever list was
            // assigned before loading, then wheel forwarding.
            base.OnLoad(e);
            ustawKontrolki();
            odswiezDane(_OdczytyLicznikow);
            // Both the chart and the control itself forward wheel movement, so the event fires
            // whichever of them receives it; sender tells which one did.
            ChartControl.MouseWheel += ChartControl_MouseWheel;
            this.MouseWheel += ChartControl_MouseWheel;
        }

        /// <summary>
        /// Handler wewnętrzny do zgłaszania zdarzenia po ruchnięciu kółkiem myszy
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChartControl_MouseWheel(object sender, MouseEventArgs e)
        {
            // Only forwards the original sender and arguments; the control itself does nothing
            // with the wheel.
            OnMouseWheel?.Invoke(sender, e);
        }

        /// <summary>
        /// Funkcja ustawiająca domyślne ustawienia dla kontrolki
        /// </summary>
        /// <param name="ustawienia"></param>
        internal void UstawUstawieniaKontrolki(string ustawienia)
        {
            // Internal entry for applying stored settings; it goes through the private setter, so
            // an unchanged string is ignored.
            UstawieniaKontrolki = ustawienia;
        }

        /// <summary>
        /// Odczytuje ustawienia kontrolki z ich serializowanej postaci
        /// </summary>
        private void odczytajUstawieniaKontrolki()
        {
            // When deserialization yields null, both the flags and the chart stay unchanged.
            var ustawieniaOdczytane = XMLSerializer.Deserializuj<UstawieniaKontrolkiDoSerializacji>(ustawieniaKontrolki);
            if (ustawieniaOdczytane != null)
            {
                if (ChartControl != null)
                {
                    // The layout text is turned into UTF-8 bytes because LoadFromStream reads a
                    // stream. The saved layout carries no points (see
                    // serializujUstawieniaKontrolki), so it restores look and structure, not
                    // readings.
                    using (MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(ustawieniaOdczytane.UstawieniaWykresu)))
                    {
                        // A MemoryStream built over a byte array already starts at position 0; the
                        // seek only makes the start explicit.
                        ms.Seek(0, System.IO.SeekOrigin.Begin);
                        ChartControl.LoadFromStream(ms);
                    }
                }
                // The flags are read by odswiezDaneNaWykresie and by the context menu. Setting
                // them here does not change series already drawn until the next rebuild.
                pokazujWartosci = ustawieniaOdczytane.PokazujWartosci;
                pokazujZnaczniki = ustawieniaOdczytane.PokazujZnaczniki;
                pokazujWykresWydatkow = ustawieniaOdczytane.PokazujWykresWydatkow;
            }
        }

        /// <summary>
        /// Zapisuje stan kontrolki do postaci serializowanej
        /// </summary>
        private string serializujUstawieniaKontrolki()
        {
            // The three flags are copied first; the chart layout is added to the same object
            // below.
            var ustawieniaSerializacji = new UstawieniaKontrolkiDoSerializacji() { PokazujWartosci = pokazujWartosci, PokazujZnaczniki = pokazujZnaczniki, PokazujWykresWydatkow = pokazujWykresWydatkow };

            using (MemoryStream ms = new MemoryStream())
            {
                ChartControl.SaveToStream(ms);
                // SaveToStream leaves the position at the end, so it is rewound before the reader
                // reads the whole text.
                ms.Position = 0;
                using (StreamReader reader = new StreamReader(ms, System.Text.Encoding.UTF8))
                {
                    var ustawienia = reader.ReadToEnd();
                    // Strips every <Points>…</Points> block so the settings hold layout and style
                    // but no readings. Each pass removes the first remaining block. Example:
                    // "<A><Points><P/></Points></A>" has "<Points>" at index 3 and "</Points>" at
                    // 15. That gives Substring(0,3) + Substring(15+9) = "<A>" + "</A>".
                    while (ustawienia.Contains("<Points>"))
                    {
                        var poczatekPunktow = ustawienia.IndexOf("<Points>");
                        var koniecPunktow = ustawienia.IndexOf("</Points>");
                        ustawienia = ustawienia.Substring(0, poczatekPunktow) + ustawienia.Substring(koniecPunktow + "</Points>".Length);
                    }
                    ustawieniaSerializacji.UstawieniaWykresu = ustawienia;
                }
            }
            // The chart XML travels as a plain string property inside the outer serialized object.
            return XMLSerializer.Serializuj(ustawieniaSerializacji);
        }

        /// <summary>
        /// Wewnętrzny handler zmian listy odczytów
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _OdczytyLicznikow_ListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
        {
            // Every kind of list change redraws the whole chart, including the combo, from the
            // full list.
            odswiezDane(_OdczytyLicznikow);
        }

        /// <summary>
        /// Funkcja wewnętrzna służąca do odświeżenia danych — używa metody odswiezDaneNaWykresie i wykonuje zasadniczą część pracy
        /// do odświeżenia wykresu. Funkcja jest wywoływana automatycznie po zmianie listy odczytów.
        /// </summary>
        /// <param name="odczytyLicznikow"></param>
        protected virtual void odswiezDane(IEnumerable<DralaVel.FinanseDomowe2.DAL.Encje.vNieruchomoscOdczytLicznika> odczytyLicznikow)
        {
            // The handler is detached while items are cleared and EditValue is reset, so none of
            // these steps triggers an extra chart rebuild. The chart is rebuilt once at the end
            // instead, after the handler is attached again.
            comboBoxEditNumerLicznika.EditValueChanged -= comboBoxEditNumerLicznika_EditValueChanged;
            // The user's choice is saved before the items are cleared, so it can be kept if that
            // number still exists.
            var wprowadzonaWartosc = comboBoxEditNumerLicznika.EditValue as string;
            comboBoxEditNumerLicznika.Properties.Items.Clear();
            ChartControl.DataSource = null;
            ChartControl.Series.Clear();
            // The filter is lazy: typLicznika, and so the virtual zwrocObslugiwanyTypLicznika, is
            // called per element only when the sequence is enumerated. A null list stays null.
            odczytyLicznikow = odczytyLicznikow?.Where(w => w.TypLicznika == typLicznika);
            // Distinct, non-blank numbers in ascending order. Example: "B", "A", "A", "" gives
            // ["A", "B"].
            var numeryLicznikow = odczytyLicznikow?.Select(s => s.NumerLicznika).Distinct().Where(w => !string.IsNullOrWhiteSpace(w)).OrderBy(o => o).ToList();
            // A null input becomes an empty list, so the count and Contains checks below need no
            // null handling.
            numeryLicznikow = numeryLicznikow ?? new List<string>();
            comboBoxEditNumerLicznika.Properties.Items.AddRange(numeryLicznikow);
            // The combo is shown only when there are two or more numbers; its VisibleChanged
            // handler makes the label follow.
            comboBoxEditNumerLicznika.Visible = numeryLicznikow.Count > 1; ;
            // Example: for ["A","B"], a previous "B" stays "B", while a previous "C" or null
            // becomes null, meaning all meters. For ["A"] the value becomes "A". For an empty list
            // it is null.
            comboBoxEditNumerLicznika.EditValue = numeryLicznikow.Contains(wprowadzonaWartosc) ? // jeżeli lista numerów liczników zawiera wartość, którą użytkownik wybrał kontynuujemy jej używanie
                wprowadzonaWartosc :
                numeryLicznikow.Count == 1 ? // w przeciwnym wypadku jeżeli lista numerów zawiera tylko 1 wartość ustawiamy tą wartość
                numeryLicznikow.First() :
                null; // w pozostałych przypadkach pokazujemy odczyty wszystkich liczników
            comboBoxEditNumerLicznika.EditValueChanged += comboBoxEditNumerLicznika_EditValueChanged;
            // A null or blank number makes odswiezDaneNaWykresie include the readings of every
            // meter number.
            odswiezDaneNaWykresie(comboBoxEditNumerLicznika.EditValue as string, odczytyLicznikow);

            // null?.Count() > 0 is false, so with no readings of this type the panel hides and its
            // VisibleChanged handler shows the info label. Readings without a meter number still
            // count.
            tableLayoutPanelZKontrolkami.Visible = odczytyLicznikow?.Count() > 0;

            if (base.FindForm() is FormGlowny)
            {
                // Applied only when hosted in FormGlowny: a minimum height of 400 with readings,
                // or 100 without. Width 0 leaves the width unconstrained.
                MinimumSize = new Size(0, odczytyLicznikow?.Count() > 0 ? 400 : 100);
            }

            // Raised on every refresh, even when MinimumSize was not changed.
            OnMinSizeChanged?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Funkcja wewnętrzna służąca do odświeżenia danych — tworzy serie odczytów i kwot dla każdej taryfy
        /// i przypisuje je do wyświetlanego wykresu
        /// </summary>
        /// <param name="numerLicznika"></param>
        /// <param name="odczytyLicznikow"></param>
        private void odswiezDaneNaWykresie(string numerLicznika, IEnumerable<vNieruchomoscOdczytLicznika> odczytyLicznikow)
        {
            // Returns early only when there is no chart control.
            if (ChartControl == null) { return; }
            // Init and series updates are batched; the finally block always ends both, even when
            // building a series throws.
            ChartControl.BeginInit();
            ChartControl.Series.BeginUpdate();
            try
            {
                ChartControl.DataSource = null;
                ChartControl.Series.Clear();
                ChartControl.Titles.Clear();
                // Legend entries get check boxes so the user can hide series; chartControl_MouseUp
                // reads their state afterwards.
                ChartControl.Legend.MarkerMode = LegendMarkerMode.CheckBoxAndMarker;
                // A diagram is created only when none exists, with one secondary Y axis. An
                // existing diagram, for example one restored from settings, is reused. The amount
                // series below use SecondaryAxesY[0], so an existing diagram needs at least one
                // secondary Y axis.
                if (Diagram == null)
                {
                    ChartControl.Diagram = new XYDiagram();
                    Diagram.SecondaryAxesY.Add(new SecondaryAxisY());
                }
                if (Diagram != null)
                {
                    // The unit comes from the property settings of the first reading in the full
                    // list; a blank or missing unit hides the axis title.
                    Diagram.AxisY.Title.Text = UstawieniaNieruchomosci?.JednostkaOdczytu(typLicznika).Trim();
                    Diagram.AxisY.Title.Visibility = string.IsNullOrWhiteSpace(Diagram.AxisY.Title.Text) ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
                }
                // Old average lines are removed from every Y axis first, otherwise each rebuild
                // would add another set.
                wyczyscLinieSredniej();
                if (odczytyLicznikow != null)
                {
                    // Keeps readings of the chosen number (all numbers when it is blank), groups
                    // them by tariff and sorts the groups with DaneGlobalne.String_Comparer.
                    // Grouping uses the raw tariff text, so null, "" and " " form separate groups
                    // even though each gets a null name.
                    var odczytyLicznikowPogrupowaneWgTaryf = odczytyLicznikow.Where(w => string.IsNullOrWhiteSpace(numerLicznika) || w.NumerLicznika == numerLicznika).GroupBy(s => s.Taryfa).Select(s => new { taryfa = string.IsNullOrWhiteSpace(s.Key) ? null : s.Key, numerLicznika = string.IsNullOrWhiteSpace(numerLicznika) ? null : numerLicznika, odczyty = s.ToList() }).OrderBy(o => o.taryfa, DaneGlobalne.String_Comparer);
                    // Each tariff group adds two series, readings then amounts, so their indexes
                    // are taken from Add and not computed.
                    foreach (var taryfaOdczyt in odczytyLicznikowPogrupowaneWgTaryf.ToList())
                    {
                        string taryfa = taryfaOdczyt.taryfa;
                        // Legend names: a blank tariff gives just the translated word; tariff
                        // "Day" gives "Day (" followed by that word and ")".
                        string taryfaOdczytu = string.IsNullOrWhiteSpace(taryfa) ? t("zużycie") : taryfa + $" ({t("zużycie")})";
                        string taryfaKwota = string.IsNullOrWhiteSpace(taryfa) ? t("kwota") : taryfa + $" ({t("kwota")})";
                        // The series is created with the raw tariff name and renamed to
                        // taryfaOdczytu once it is configured.
                        int indexTaryfyOdczytu = ChartControl.Series.Add(new Series(taryfa, ViewType.Line));
                        ChartControl.Series[indexTaryfyOdczytu].CrosshairLabelPattern = (string.IsNullOrWhiteSpace(taryfaOdczyt.taryfa) ? "" : taryfaOdczyt.taryfa) + "\n" + t("Data") + ": {A:d}\n" + t("Odczyt") + ": {V:N2} " + UstawieniaNieruchomosci?.JednostkaOdczytu(typLicznika).Trim();
                        // The label precision comes from the meter type's default, while the
                        // crosshair always shows two decimals. Example: a default of 3 gives the
                        // pattern "{V:N3} " followed by the unit.
                        ChartControl.Series[indexTaryfyOdczytu].Label.TextPattern = "{V:N" + DralaVel.FinanseDomowe2.DAL.Encje.Nieruchomosc.Ustawienia.DomyslnaDokladnoscOdczytu(typLicznika) + "} " + UstawieniaNieruchomosci?.JednostkaOdczytu(typLicznika).Trim();
                        int indexTaryfyKwoty = ChartControl.Series.Add(new Series(taryfaKwota, ViewType.Line));
                        // The symbol comes from the first reading that has a culture name; when
                        // none has one, the current culture's symbol is used.
                        string walutaSeriiKwot = taryfaOdczyt.odczyty.Any(a => a.WydatekWalutaNazwaKultury != null) ?
                                                    taryfaOdczyt.odczyty.First(w => w.WydatekWalutaNazwaKultury != null).WydatekCultureInfo.NumberFormat.CurrencySymbol :
                                                    CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
                        ChartControl.Series[indexTaryfyKwoty].CrosshairLabelPattern = (string.IsNullOrWhiteSpace(taryfaOdczyt.taryfa) ? "" : taryfaOdczyt.taryfa) + "\n" + t("Data") + ": {A:d}\n" + t("Kwota") + ": {V:N2} " + walutaSeriiKwot;
                        // Amount labels always use two decimals. All amount series share
                        // SecondaryAxesY[0], so each tariff in turn overwrites that axis's title
                        // and visibility; the last tariff's currency is the one left showing.
                        ChartControl.Series[indexTaryfyKwoty].Label.TextPattern = "{V:N2} " + walutaSeriiKwot;
                        ((XYDiagramSeriesViewBase)ChartControl.Series[indexTaryfyKwoty].View).AxisY = Diagram.SecondaryAxesY[0];
                        ((XYDiagramSeriesViewBase)ChartControl.Series[indexTaryfyKwoty].View).AxisY.Title.Text = walutaSeriiKwot;
                        ((XYDiagramSeriesViewBase)ChartControl.Series[indexTaryfyKwoty].View).AxisY.Visibility = string.IsNullOrWhiteSpace(walutaSeriiKwot) ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
                        ((XYDiagramSeriesViewBase)ChartControl.Series[indexTaryfyKwoty].View).AxisY.Title.Visibility = string.IsNullOrWhiteSpace(walutaSeriiKwot) ? DevExpress.Utils.DefaultBoolean.False : DevExpress.Utils.DefaultBoolean.True;
                        // Label visibility follows pokazujWartosci for both series of the tariff.
                        if (ChartControl.Series[indexTaryfyOdczytu].Label != null)
                        {
                            ChartControl.Series[indexTaryfyOdczytu].LabelsVisibility = pokazujWartosci ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                        }
                        if (ChartControl.Series[indexTaryfyKwoty].Label != null)
                        {
                            ChartControl.Series[indexTaryfyKwoty].LabelsVisibility = pokazujWartosci ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                        }
                        // Markers can be set only on line views, which is the view type both
                        // series were created with.
                        if (ChartControl.Series[indexTaryfyOdczytu].View is LineSeriesView widok1)
                        {
                            widok1.MarkerVisibility = pokazujZnaczniki ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                        }
                        if (ChartControl.Series[indexTaryfyKwoty].View is LineSeriesView widok2)
                        {
                            widok2.MarkerVisibility = pokazujZnaczniki ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                        }
                        // The final legend names are set after configuration; the average line's
                        // name uses the amount series name.
                        ChartControl.Series[indexTaryfyOdczytu].Name = taryfaOdczytu;
                        ChartControl.Series[indexTaryfyOdczytu].CheckableInLegend = true;
                        ChartControl.Series[indexTaryfyOdczytu].ShowInLegend = true;
                        // Reading series always start checked; amount series start checked only
                        // when pokazujWykresWydatkow is set.
                        ChartControl.Series[indexTaryfyOdczytu].CheckedInLegend = true;
                        ChartControl.Series[indexTaryfyKwoty].Name = taryfaKwota;
                        ChartControl.Series[indexTaryfyKwoty].CheckableInLegend = true;
                        ChartControl.Series[indexTaryfyKwoty].ShowInLegend = true;
                        ChartControl.Series[indexTaryfyKwoty].CheckedInLegend = pokazujWykresWydatkow;
                        // A bool Tag marks the amount series; chartControl_MouseUp finds them by
                        // this tag and stores their checked state in it.
                        ChartControl.Series[indexTaryfyKwoty].Tag = pokazujWykresWydatkow;
                        ChartControl.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
                        // The running total starts again for each tariff.
                        var wartoscSkumulowana = 0m;
                        foreach (vNieruchomoscOdczytLicznika odczyt in taryfaOdczyt.odczyty.OrderBy(o => o.DataOdczytu))
                        {
                            // For bottled gas each reading is an added quantity, so the plotted
                            // value is the running sum. Example: 11, 11, 11 is plotted as 11, 22,
                            // 33. Other meters plot the raw reading. The setting comes from each
                            // reading's own property settings.
                            if (odczyt.UstawieniaNieruchomosci.GazButlowy && odczyt.TypLicznika == TypLicznika.Gaz)
                            {
                                wartoscSkumulowana += odczyt.Odczyt;
                                ChartControl.Series[indexTaryfyOdczytu].Points.Add(new SeriesPoint(odczyt.DataOdczytu, new object[] { wartoscSkumulowana }));
                            }
                            else
                            {
                                ChartControl.Series[indexTaryfyOdczytu].Points.Add(new SeriesPoint(odczyt.DataOdczytu, new object[] { odczyt.Odczyt }));
                            }
                            // An amount point needs both the amount and its date. It is placed at
                            // the expense date, which need not match the reading date.
                            if (odczyt.WydatekKwota.HasValue && odczyt.WydatekDataDodania.HasValue)
                            {
                                ChartControl.Series[indexTaryfyKwoty].Points.Add(new SeriesPoint(odczyt.WydatekDataDodania.Value, new object[] { odczyt.WydatekKwota.Value }));
                            }
                        }
                        var seriaKwot = ChartControl.Series[indexTaryfyKwoty];
                        // With amounts present, an average line is drawn. Otherwise the empty
                        // amount series is removed so it does not appear in the legend. It is the
                        // last series added, so the indexes of earlier series do not change.
                        if (seriaKwot.Points.Count > 0)
                        {
                            narysujLinieSredniej(seriaKwot, walutaSeriiKwot);
                        }
                        else
                        {
                            ChartControl.Series.Remove(seriaKwot);
                        }
                    }
                }
            }
            finally
            {
                // Ends the update and init started at the top in reverse order; this runs on
                // success and on exceptions alike.
                ChartControl.Series.EndUpdate();
                ChartControl.EndInit();
            }
        }

        /// <summary>
        /// Metoda wewnętrzna rysująca linię średniej w istniejącym wykresie na podstawie przekazanej serii danych
        /// </summary>
        /// <param name="seria"></param>
        /// <param name="waluta"></param>
        private void narysujLinieSredniej(Series seria, string waluta)
        {
            // Without an XY diagram there is no axis to hold the line, so nothing is drawn.
            if (Diagram != null)
            {
                // A null point collection counts as zero points, which draws no line and avoids
                // dividing by zero.
                if ((seria.Points?.Count??0) > 0)
                {
                    double suma = 0;
                    foreach (SeriesPoint punkt in seria.Points)
                    {
                        // Adds every value of each point. Example: amounts 100, 150 and 200 sum to
                        // 450, and 450 / 3 gives an average of 150.
                        suma += punkt.Values.Sum();
                    }
                    double srednia = suma / seria.Points.Count;
                    // The line's name joins the series name and the translated word, so each
                    // tariff gets its own legend entry.
                    ConstantLine liniaSredniej = new ConstantLine($"{seria.Name} - {t("Średnia")}");
                    (Diagram.GetAllAxesY()).Last().ConstantLines.Add(liniaSredniej);
                    // The line is placed on the last axis returned by GetAllAxesY, and AxisValue
                    // is measured in that axis's units.
                    liniaSredniej.AxisValue = srednia;
                    liniaSredniej.CheckableInLegend = true;
                    liniaSredniej.Visible = true;
                    liniaSredniej.ShowInLegend = true;
                    liniaSredniej.LegendText = $"{seria.Name} - {t("Średnia")}";
                    liniaSredniej.ShowBehind = false;
                    liniaSredniej.Title.Visible = true;
                    // The title shows the average with two decimals and the series currency, above
                    // the line at its far end.
                    liniaSredniej.Title.Text = $"{t("Średnia")}: {srednia:N2} {waluta}";
                    liniaSredniej.Title.ShowBelowLine = false;
                    liniaSredniej.Title.Alignment = ConstantLineTitleAlignment.Far;
                    liniaSredniej.LineStyle.DashStyle = DashStyle.Dash;
                    liniaSredniej.LineStyle.Thickness = 2;
                    // The line takes the palette color at the series index only when the named
                    // palette exists and has that many entries; otherwise it keeps its default
                    // color. Example: series index 3 with a 2-color palette keeps the default.
                    if (ChartControl.PaletteRepository?.ContainsKey(ChartControl.PaletteName) ?? false)
                    {
                        var paleta = ChartControl.PaletteRepository[ChartControl.PaletteName];
                        int indexSerii = ChartControl.Series.IndexOf(seria);
                        if (indexSerii >= 0 && paleta.Count > indexSerii)
                        {
                            var kolorSerii = paleta[indexSerii].Color;
                            liniaSredniej.Color = kolorSerii;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Czyści linię średniej z wykresu
        /// </summary>
        private void wyczyscLinieSredniej()
        {
            if (Diagram != null)
            {
                // Clears the constant lines on every Y axis, including lines not added by
                // narysujLinieSredniej.
                foreach (Axis2D axis in (Diagram as XYDiagram).GetAllAxesY())
                {
                    if (axis.ConstantLines != null)
                    {
                        axis.ConstantLines.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Funkcja ustawiająca tekst kontrolek korzystających z wykresu — używa tłumaczenia udostępnionego w bazowej klasie
        /// </summary>
        private void ustawKontrolki()
        {
            // Label texts are set at load time, after the designer text.
            labelControl1.Text = t("Numer licznika");
            labelControlInfo.Text = t("Dodaj wskazania licznika");
        }

        /// <summary>
        /// Zwolnienie zasobów
        /// </summary>
        protected override void zwolnijZasoby()
        {
            // Removes the handlers added in OnLoad and by the OdczytyLicznikow setter, then drops
            // the list. Later list changes no longer redraw, and UstawieniaNieruchomosci returns
            // null.
            chartControl.MouseWheel -= ChartControl_MouseWheel;
            this.MouseWheel -= ChartControl_MouseWheel;

            if (_OdczytyLicznikow != null)
            {
                _OdczytyLicznikow.ListChanged -= _OdczytyLicznikow_ListChanged;
                _OdczytyLicznikow = null;
            }
            base.zwolnijZasoby();
        }

        /// <summary>
        /// Funckja do zwracania właściwego typu licznika — ta implementacja powinna być przesłonięta w klasie pochodnej bo dla klasy
        /// bazowej nie będzie zdefiniowana
        /// </summary>
        /// <returns></returns>
        virtual protected TypLicznika zwrocObslugiwanyTypLicznika() { throw new NotImplementedException("Nadpisz mnie w konkretnej implementacji licznika"); }

        /// <summary>
        /// Handler ustawiający etykietę obok comboboxa tak, aby zawsze był wyświetlany jeżeli combobox jest wyświetlany
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEditNumerLicznika_VisibleChanged(object sender, EventArgs e)
        {
            // The label next to the combo follows its visibility, so both are hidden when there
            // are fewer than two meter numbers.
            labelControl1.Visible = comboBoxEditNumerLicznika.Visible;
        }

        /// <summary>
        /// Wewnętrzny handler zmieniający widok wykresu w momencie zmiany numeru licznika
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBoxEditNumerLicznika_EditValueChanged(object sender, EventArgs e)
        {
            var numerLicznika = comboBoxEditNumerLicznika.EditValue as string;
            // Only the chart is rebuilt; the combo items stay. The type filter is applied again to
            // the full list because the filtered sequence from odswiezDane is not kept.
            odswiezDaneNaWykresie(numerLicznika, _OdczytyLicznikow?.Where(w => w.TypLicznika == typLicznika));
        }

        /// <summary>
        /// Handler do obsługi zdarzenia click dla wykresu. Służy do wykrywania naciśnięć na przycisk myszy.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chartControl_MouseUp(object sender, MouseEventArgs e)
        {
            // Writes the pressed button to the debug output.
            System.Diagnostics.Debug.WriteLine(e.Button);
            DevExpress.XtraCharts.ChartControl chart = sender as DevExpress.XtraCharts.ChartControl;

            if (chart != null)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Hit-testing uses the click point; only a left click inside the legend
                    // updates the expense flag.
                    var wybranyFragmentWykresu = ChartControl.CalcHitInfo(e.X, e.Y);
                    if (wybranyFragmentWykresu.InLegend)
                    {
                        // pokazujWykresWydatkow becomes true when at least one amount series is
                        // checked. Example: with two tariffs and one amount series checked, the
                        // flag is true, so the next rebuild checks every amount series.
                        var checkedInLegend = false;
                        for (int i = 0; i < chart.Series.Count; i++)
                        {
                            // Only the amount series carry a bool Tag, so reading series are
                            // skipped; each tag is updated to its series' current checked state.
                            if (chart.Series[i].Tag != null && chart.Series[i].Tag.GetType() == typeof(bool)) // zapamiętujemy czy serie tak oznaczone była domyślnie włączona w legendzie
                            {
                                var stanSeriiWLegendzie = chart.Series[i].CheckedInLegend;
                                chart.Series[i].Tag = stanSeriiWLegendzie;
                                checkedInLegend |= stanSeriiWLegendzie;
                            }
                        }
                        pokazujWykresWydatkow = checkedInLegend;
                    }
                }
                else if (e.Button == MouseButtons.Right)
                {
                    // Right click: the menu opens for the first hit object that qualifies, and the
                    // break below stops the loop so it opens only once.
                    object[] objects = chart.HitTest(e.X, e.Y);
                    foreach (object obj in objects)
                    {
                        // Qualifies on an axis, the legend, the chart itself or a pane (except in
                        // a Gantt diagram).
                        if (obj is Axis || obj is Legend || obj is ChartControl || (obj is XYDiagramPaneBase && !(chart.Diagram is GanttDiagram)))
                        {
                            // A new menu is built for each click, so every item's checked state
                            // reflects the current chart.
                            DevExpress.Utils.Menu.DXPopupMenu popupMenu = new DevExpress.Utils.Menu.DXPopupMenu();
                            if (chart.Diagram is XYDiagram)
                            {
                                if (chart.Series.Count > 0)
                                {
                                    XYDiagramSeriesViewBase view = chart.Series[0].View as XYDiagramSeriesViewBase;
                                    XYDiagramPaneBase pane = chart.Diagram is XYDiagram ? (chart.Diagram as XYDiagram).DefaultPane : null;
                                    // The axis items use the first series' axes, and only when
                                    // that series is in the diagram's default pane.
                                    if (view != null && view.Pane.Equals(pane))
                                    {
                                        Axis2D axisX = view.AxisX;
                                        popupMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuCheckItem(t("Oś X"), axisX.GetVisibilityInPane(pane), null,
                                                            new EventHandler(delegate (object sen, EventArgs ev)
                                                            {
                                                                // The primary X axis is toggled, and each secondary
                                                                // X axis is flipped from its own state, so they can
                                                                // end up opposite to the primary.
                                                                axisX.SetVisibilityInPane(!axisX.GetVisibilityInPane(pane), pane);
                                                                if (((XYDiagram)chart.Diagram).SecondaryAxesX?.Count > 0)
                                                                {
                                                                    for (int i = 0; i < ((XYDiagram)chart.Diagram).SecondaryAxesX.Count; i++)
                                                                    {
                                                                        ((XYDiagram)chart.Diagram).SecondaryAxesX[i].SetVisibilityInPane(!((XYDiagram)chart.Diagram).SecondaryAxesX[i].GetVisibilityInPane(pane), pane);
                                                                    }
                                                                }
                                                            })));
                                        Axis2D axisY = view.AxisY;
                                        popupMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuCheckItem(t("Oś Y"), axisY.GetVisibilityInPane(pane), null,
                                                            new EventHandler(delegate (object sen, EventArgs ev)
                                                            {
                                                                // The same toggle for Y; this includes the secondary
                                                                // axis used by the amount series.
                                                                axisY.SetVisibilityInPane(!axisY.GetVisibilityInPane(pane), pane);
                                                                if (((XYDiagram)chart.Diagram).SecondaryAxesY?.Count > 0)
                                                                {
                                                                    for (int i = 0; i < ((XYDiagram)chart.Diagram).SecondaryAxesY.Count; i++)
                                                                    {
                                                                        ((XYDiagram)chart.Diagram).SecondaryAxesY[i].SetVisibilityInPane(!((XYDiagram)chart.Diagram).SecondaryAxesY[i].GetVisibilityInPane(pane), pane);
                                                                    }
                                                                }
                                                            })));
                                        // Scale breaks are toggled on the primary Y axis, and each
                                        // secondary axis is flipped from its own state.
                                        popupMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuCheckItem(t("Przerwij oś Y"), ((XYDiagram)chart.Diagram).AxisY.AutoScaleBreaks.Enabled, null,
                                                            new EventHandler(delegate (object sen, EventArgs ev)
                                                            {
                                                                ((XYDiagram)chart.Diagram).AxisY.AutoScaleBreaks.Enabled = !((XYDiagram)chart.Diagram).AxisY.AutoScaleBreaks.Enabled;
                                                                if (((XYDiagram)chart.Diagram).SecondaryAxesY?.Count > 0)
                                                                {
                                                                    for (int i = 0; i < ((XYDiagram)chart.Diagram).SecondaryAxesY.Count; i++)
                                                                    {
                                                                        ((XYDiagram)chart.Diagram).SecondaryAxesY[i].AutoScaleBreaks.Enabled = !((XYDiagram)chart.Diagram).SecondaryAxesY[i].AutoScaleBreaks.Enabled;
                                                                    }
                                                                }
                                                            })));
                                        // Toggles logarithmic scale on the first series' Y axis
                                        // and each secondary Y axis, setting base 10 every time.
                                        popupMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuCheckItem(t("Skala logarytmiczna"), ((AxisBase)axisY).Logarithmic, null,
                                                            new EventHandler(delegate (object sen, EventArgs ev)
                                                            {
                                                                ((AxisBase)axisY).Logarithmic = !((AxisBase)axisY).Logarithmic;
                                                                ((AxisBase)axisY).LogarithmicBase = 10;
                                                                if (((XYDiagram)chart.Diagram).SecondaryAxesY?.Count > 0)
                                                                {
                                                                    for (int i = 0; i < ((XYDiagram)chart.Diagram).SecondaryAxesY.Count; i++)
                                                                    {
                                                                        ((AxisBase)((XYDiagram)chart.Diagram).SecondaryAxesY[i]).Logarithmic = !((AxisBase)((XYDiagram)chart.Diagram).SecondaryAxesY[i]).Logarithmic;
                                                                        ((AxisBase)((XYDiagram)chart.Diagram).SecondaryAxesY[i]).LogarithmicBase = 10;
                                                                    }
                                                                }
                                                            })));
                                    }
                                }
                                // Default visibility counts as visible, so the first click hides
                                // the legend.
                                popupMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuCheckItem(t("Legenda"), chart.Legend.Visibility != DevExpress.Utils.DefaultBoolean.False, null,
                                                    new EventHandler(delegate (object sen, EventArgs ev)
                                                    {
                                                        if (chart.Legend.Visibility == DevExpress.Utils.DefaultBoolean.False)
                                                        {
                                                            chart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.True;
                                                        }
                                                        else
                                                        {
                                                            chart.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
                                                        }
                                                    })));
                            }
                            // The flag is flipped and applied to every series with a label. It is
                            // kept for the next rebuild and for serialization.
                            popupMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuCheckItem(t("Pokazuj wartości"), pokazujWartosci, null,
                                                new EventHandler(delegate (object sen, EventArgs ev)
                                                {
                                                    pokazujWartosci = !pokazujWartosci;
                                                    foreach (var serieNaWykresie in chart.Series)
                                                    {
                                                        if (serieNaWykresie != null && serieNaWykresie.Label != null)
                                                        {
                                                            serieNaWykresie.LabelsVisibility = pokazujWartosci ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                                                        }
                                                    }
                                                })));
                            // The same for markers, applied only to line views.
                            popupMenu.Items.Add(new DevExpress.Utils.Menu.DXMenuCheckItem(t("Pokazuj znaczniki"), pokazujZnaczniki, null,
                                                new EventHandler(delegate (object sen, EventArgs ev)
                                                {
                                                    pokazujZnaczniki = !pokazujZnaczniki;
                                                    foreach (var serieNaWykresie in chart.Series)
                                                    {
                                                        if (serieNaWykresie != null)
                                                        {
                                                            if (serieNaWykresie.View is LineSeriesView widok)
                                                            {
                                                                widok.MarkerVisibility = pokazujZnaczniki ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
                                                            }
                                                        }
                                                    }
                                                })));
                            // Shows the menu at the click point, using the control's look and
                            // feel.
                            MenuManagerHelper.ShowMenu(popupMenu, LookAndFeel, null, chart, new Point(e.X, e.Y));
                            // Stops after the first qualifying hit, so overlapping hits do not
                            // open several menus.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handler pokazujący etykietę informacyjną wtedy, gdy panel z wykresem jest ukryty
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tableLayoutPanelZKontrolkami_VisibleChanged(object sender, EventArgs e)
        {
            // The info label is shown whenever the chart panel is hidden, that is, when there are
            // no readings of this type.
            labelControlInfo.Visible = !tableLayoutPanelZKontrolkami.Visible;
        }

        private void ucBazowyWykresDlaOdczytowLicznika_BackColorChanged(object sender, EventArgs e)
        {
            // The panel follows the control's colors, and the info label takes the gray text color
            // of the active skin.
            this.tableLayoutPanelZKontrolkami.BackColor = BackColor;
            this.tableLayoutPanelZKontrolkami.ForeColor = ForeColor;
            Color color = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);
            this.labelControlInfo.ForeColor = color;
        }

        #region Auto Generated
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which holds popupMenu, before the base class cleans
            // up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanelZKontrolkami = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditNumerLicznika = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chartControl = new DevExpress.XtraCharts.ChartControl();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.labelControlInfo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanelZKontrolkami.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditNumerLicznika.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelZKontrolkami
            // 
            this.tableLayoutPanelZKontrolkami.ColumnCount = 2;
            this.tableLayoutPanelZKontrolkami.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelZKontrolkami.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelZKontrolkami.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanelZKontrolkami.Controls.Add(this.comboBoxEditNumerLicznika, 1, 0);
            this.tableLayoutPanelZKontrolkami.Controls.Add(this.chartControl, 0, 1);
            this.tableLayoutPanelZKontrolkami.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelZKontrolkami.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelZKontrolkami.Name = "tableLayoutPanelZKontrolkami";
            this.tableLayoutPanelZKontrolkami.RowCount = 2;
            this.tableLayoutPanelZKontrolkami.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelZKontrolkami.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelZKontrolkami.Size = new System.Drawing.Size(497, 287);
            this.tableLayoutPanelZKontrolkami.TabIndex = 0;
            this.tableLayoutPanelZKontrolkami.VisibleChanged += new System.EventHandler(this.tableLayoutPanelZKontrolkami_VisibleChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 6);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Numer licznika";
            // 
            // comboBoxEditNumerLicznika
            // 
            this.comboBoxEditNumerLicznika.Location = new System.Drawing.Point(76, 3);
            this.comboBoxEditNumerLicznika.Name = "comboBoxEditNumerLicznika";
            this.comboBoxEditNumerLicznika.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditNumerLicznika.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditNumerLicznika.Size = new System.Drawing.Size(202, 20);
            this.comboBoxEditNumerLicznika.TabIndex = 1;
            this.comboBoxEditNumerLicznika.VisibleChanged += new System.EventHandler(this.comboBoxEditNumerLicznika_VisibleChanged);
            // 
            // chartControl
            // 
            this.tableLayoutPanelZKontrolkami.SetColumnSpan(this.chartControl, 2);
            this.chartControl.DataBindings = null;
            this.chartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl.Legend.Name = "Default Legend";
            this.chartControl.Location = new System.Drawing.Point(0, 26);
            this.chartControl.Margin = new System.Windows.Forms.Padding(0);
            this.chartControl.Name = "chartControl";
            this.chartControl.RuntimeHitTesting = true;
            this.chartControl.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControl.Size = new System.Drawing.Size(497, 261);
            this.chartControl.TabIndex = 2;
            this.chartControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chartControl_MouseUp);
            // 
            // popupMenu
            // 
            this.popupMenu.Name = "popupMenu";
            // 
            // labelControlInfo
            // 
            this.labelControlInfo.Appearance.Font = new System.Drawing.Font("Verdana", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControlInfo.Appearance.Options.UseFont = true;
            this.labelControlInfo.Appearance.Options.UseTextOptions = true;
            this.labelControlInfo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlInfo.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControlInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControlInfo.Location = new System.Drawing.Point(0, 0);
            this.labelControlInfo.Name = "labelControlInfo";
            this.labelControlInfo.Size = new System.Drawing.Size(497, 287);
            this.labelControlInfo.TabIndex = 1;
            this.labelControlInfo.Text = "Dodaj wskazania licznika";
            // 
            // ucBazowyWykresDlaOdczytowLicznika
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.tableLayoutPanelZKontrolkami);
            this.Controls.Add(this.labelControlInfo);
            this.Name = "ucBazowyWykresDlaOdczytowLicznika";
            this.Size = new System.Drawing.Size(497, 287);
            this.BackColorChanged += new System.EventHandler(this.ucBazowyWykresDlaOdczytowLicznika_BackColorChanged);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanelZKontrolkami.ResumeLayout(false);
            this.tableLayoutPanelZKontrolkami.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditNumerLicznika.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelZKontrolkami;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditNumerLicznika;
        /// <summary>
        /// The backing field of ChartControl; zwolnijZasoby uses it directly to detach the wheel
        /// handler.
        /// </summary>
        private DevExpress.XtraCharts.ChartControl chartControl;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraEditors.LabelControl labelControlInfo;
        #endregion Auto Generated

        /// <summary>
        /// Pomocnicza struktura do serializacji ustawień tej kontrolki
        /// </summary>
        public class UstawieniaKontrolkiDoSerializacji
        {
            /// <summary>
            /// The chart layout XML with its points stripped, kept as a string inside the outer
            /// XML.
            /// </summary>
            public string UstawieniaWykresu { get; set; }
            public bool PokazujWartosci { get; set; }
            public bool PokazujWykresWydatkow { get; set; }
            /// <summary>
            /// A new instance starts with markers on and values and the expense series off.
            /// </summary>
            public bool PokazujZnaczniki { get; set; } = true;

            /// <summary>
            /// A public parameterless constructor lets the serializer create instances.
            /// </summary>
            public UstawieniaKontrolkiDoSerializacji() { }
        }
    }
}

/*
 * Shows a billing-period picker in a WinForms control built from DevExpress editors. The user
 * picks a period type, an optional start date, a day count (only for the free-length type) and a
 * shift in days. odswiezKontrolkeZOkresami derives the previous, current and next period around
 * the start date (or now), fills the name and date labels, sets the shift range and calls
 * odswiezRamke. odswiezRamke sizes the three blocks in proportion to their day counts and moves a
 * red frame over them by the shift. The six period-bound fields are the state both methods share,
 * so bounds must be computed before the frame is drawn.
 */
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki
{
    [ToolboxItem(true)]
    public class OkresRozliczeniowy : BazowaKontrolkaZTlumaczem, IOkresRozliczeniowy
    {
        #region · Pola ·

        /// <summary>
        /// Filled on first read of CurrentCultureInfo and kept afterwards, so a later change of the
        /// thread culture is not picked up here.
        /// </summary>
        private System.Globalization.CultureInfo _CurrentCultureInfo;

        /// <summary>
        /// Bounds of the previous, current and next period, each end being the last day included.
        /// Only odswiezKontrolkeZOkresami writes them; odswiezRamke and iloscPikseliNaDzien read
        /// them.
        /// </summary>
        private DateTime poprzedniOkresPoczatek;
        private DateTime poprzedniOkresKoniec;
        private DateTime aktualnyOkresPoczatek;
        private DateTime aktualnyOkresKoniec;
        private DateTime nastepnyOkresPoczatek;
        private DateTime nastepnyOkresKoniec;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl labelControl1;
        private LookUpEdit lookUpEditTypOkresu;
        private PanelControl panelControlAktualny;
        private LabelControl labelControlAktualnyNazwa;
        private PanelControl panelControlPo;
        private LabelControl labelControlPoNazwa;
        private LabelControl labelControlAktualnyDataStart;
        private LabelControl labelControlDataStopBegin;
        private LabelControl labelControlAktualnyDataStop;
        private LabelControl labelControl2;
        private SpinEdit spinEditLiczbaDni;
        private PanelControl panelControl;
        private PanelControl panelControlSrodek;
        private PanelControl panelControlPrawy;
        private PanelControl panelControlSrodekDol;
        private PanelControl ramkaGora;
        private PanelControl ramkaDol;
        private PanelControl ramkaLewa;
        private PanelControl ramkaPrawa;
        private LabelControl labelControl3;
        private SpinEdit spinEditIloscPrzesuniecie;
        private LabelControl labelControlDataKoniec;
        private LabelControl labelControlDataPoczatek;
        private PanelControl panelControlPrawyDol;
        private LabelControl labelControlDataStopEnd;
        private PanelControl panelControlLewy;
        private PanelControl panelControlLewyDol;
        private LabelControl labelControlDataStartBegin;
        private LabelControl labelControlDataStartEnd;
        private PanelControl panelControlPrzed;
        private LabelControl labelControlPrzedNazwa;
        private LabelControl labelControl4;
        private DateEdit dateEditDataRozpoczecia;

        #endregion Pola

        #region · Metody ·

        /// <summary>
        /// Runs once the control loads, after the constructor has already computed periods, so the
        /// frame can be laid out with real sizes.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The top padding leaves room above the blocks for the red start and end labels that
            // odswiezRamke places over the frame's top edge.
            panelControl.Padding = new Padding(0, labelControl4.Height, 0, 0);
            // The height is 50 pixels for the blocks plus two label heights: one for the red
            // labels above and one for the date row below.
            panelControl.Height = 50 + labelControl4.Height + labelControl4.Height;

            odswiezRamke();
        }

        /// <summary>
        /// InitializeComponent must run first: ustawPrzetlumaczKontrolki binds the type list and
        /// sets the default type, and that assignment fires the already-wired change handler, which
        /// computes the first set of periods.
        /// </summary>
        public OkresRozliczeniowy()
        {
            InitializeComponent();
            ustawPrzetlumaczKontrolki();
        }

        #endregion Metody

        #region · Właściwości ·

        /// <summary>
        /// Read by the weekly case, which takes the week length from the number of day names in
        /// this culture.
        /// </summary>
        public System.Globalization.CultureInfo CurrentCultureInfo
        {
            get
            {
                if (_CurrentCultureInfo == null)
                {
                    _CurrentCultureInfo = System.Globalization.CultureInfo.CurrentCulture;
                }
                return _CurrentCultureInfo;
            }
        }

        /// <summary>
        /// The spin value is a decimal cast to int. Setting it raises the spin editor's change
        /// event, which recomputes periods and redraws the frame.
        /// </summary>
        public int Offset
        {
            get
            {
                return (int)spinEditIloscPrzesuniecie.Value;
            }
            set
            {
                spinEditIloscPrzesuniecie.Value = value;
            }
        }

        /// <summary>
        /// Unboxes EditValue directly, so it needs a selected value; the constructor sets
        /// Miesieczny before any read.
        /// </summary>
        public OkresUzytkownikaEnum TypOkresuEnum
        {
            get => (OkresUzytkownikaEnum)lookUpEditTypOkresu.EditValue;
            set => lookUpEditTypOkresu.EditValue = value;
        }

        /// <summary>
        /// odswiezKontrolkeZOkresami treats DateTime.MinValue here as no date chosen and uses the
        /// current time instead.
        /// </summary>
        public DateTime DataRozpoczecia
        {
            get => dateEditDataRozpoczecia.DateTime;
            set => dateEditDataRozpoczecia.DateTime = value;
        }

        /// <summary>
        /// Changing visibility raises VisibleChanged, whose handler shows or hides the caption
        /// label with the editor.
        /// </summary>
        public bool PokazujKontrolkeDataRozpoczecia
        {
            get => dateEditDataRozpoczecia.Visible;
            set => dateEditDataRozpoczecia.Visible = value;
        }

        /// <summary>
        /// Returns null for every type except DowolnaLiczbaDni. Setting null stores 30. Either
        /// assignment raises the spin editor's change event, which resets the shift to 0 and
        /// recomputes.
        /// </summary>
        public int? LiczbaDni
        {
            get
            {
                if (TypOkresuEnum != OkresUzytkownikaEnum.DowolnaLiczbaDni)
                {
                    return null;
                }
                return (int?)spinEditLiczbaDni.Value;
            }
            set
            {
                if (value.HasValue)
                {
                    spinEditLiczbaDni.Value = value.Value;
                }
                else
                {
                    spinEditLiczbaDni.Value = 30;
                }
            }
        }

        /// <summary>
        /// Rebuilt on each read: maps every enum value to the translated text of its description,
        /// so the list follows the current translation.
        /// </summary>
        private Dictionary<OkresUzytkownikaEnum, string> wszystkieOkresy
        {
            get
            {
                return Enum.GetValues(typeof(OkresUzytkownikaEnum))
                    .Cast<OkresUzytkownikaEnum>()
                    .ToDictionary(k => k, v => t(((Enum)v).GetEnumDescription()));
            }
        }

        #endregion Właściwości

        #region · Zdarzenia ·

        /// <summary>
        /// The BindingSource over the dictionary exposes KeyValuePair items, which is why the
        /// single column and DisplayMember use Value (translated text) and ValueMember uses Key
        /// (the enum value).
        /// </summary>
        private void ustawPrzetlumaczKontrolki()
        {
            lookUpEditTypOkresu.Properties.DataSource = new BindingSource(wszystkieOkresy, null);
            lookUpEditTypOkresu.Properties.Columns.Clear();
            lookUpEditTypOkresu.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", t("Okresy")));
            lookUpEditTypOkresu.Properties.DisplayMember = "Value";
            lookUpEditTypOkresu.Properties.ValueMember = "Key";

            // The change handler is wired in InitializeComponent, so this assignment also triggers
            // the first computation of periods.
            lookUpEditTypOkresu.EditValue = OkresUzytkownikaEnum.Miesieczny;

            labelControl1.Text = $"{t("Typ okresu")}:";
            labelControl3.Text = $"{t("Przesunięcie")}:";
            labelControl4.Text = $"{t("Data rozpoczęcia")}:";
        }

        /// <summary>
        /// Shared by the type lookup and the day-count spin editor. The shift is zeroed first so a
        /// shift chosen for the old period does not carry over into the new one. Zeroing may itself
        /// trigger a recompute through the shift editor's handler, before the explicit call. The
        /// day-count editor and its label are enabled only for DowolnaLiczbaDni.
        /// </summary>
        private void lookUpEditTypOkresu_EditValueChanged(object sender, EventArgs e)
        {
            spinEditIloscPrzesuniecie.Value = 0;
            odswiezKontrolkeZOkresami();
            labelControl2.Enabled = TypOkresuEnum == OkresUzytkownikaEnum.DowolnaLiczbaDni;
            spinEditLiczbaDni.Enabled = TypOkresuEnum == OkresUzytkownikaEnum.DowolnaLiczbaDni;
        }

        private void spinEditIloscPrzesuniecie_EditValueChanged(object sender, EventArgs e)
        {
            odswiezKontrolkeZOkresami();
        }

        /// <summary>
        /// Width changes alter pixels per day, so only the frame layout is redone; the period
        /// bounds stay as they are.
        /// </summary>
        private void panelControl_Resize(object sender, EventArgs e)
        {
            odswiezRamke();
        }

        /// <summary>
        /// Each case sets all six bounds, the three block names and LiczbaDniProgram, the largest
        /// shift allowed. The shared steps after the switch then apply the shift range, the date
        /// labels and the frame.
        /// </summary>
        private void odswiezKontrolkeZOkresami()
        {
            DateTime dataToday = (DataRozpoczecia > DateTime.MinValue ? DataRozpoczecia : DateTime.Now);
            int LiczbaDniProgram;

            switch (TypOkresuEnum)
            {
                // Periods of N days placed back to back around the base date. With N = 7 and base
                // 10 March: previous 3–9, current 10–16, next 17–23 March. AddDays keeps the base
                // date's time of day.
                case OkresUzytkownikaEnum.DowolnaLiczbaDni:
                    LiczbaDniProgram = (int)spinEditLiczbaDni.Value;
                    poprzedniOkresPoczatek = dataToday.AddDays(-LiczbaDniProgram);
                    poprzedniOkresKoniec = dataToday.AddDays(-1);

                    aktualnyOkresPoczatek = dataToday;
                    aktualnyOkresKoniec = dataToday.AddDays(LiczbaDniProgram - 1);

                    nastepnyOkresPoczatek = dataToday.AddDays(LiczbaDniProgram);
                    nastepnyOkresKoniec = dataToday.AddDays(LiczbaDniProgram * 2 - 1);

                    // A one-day period has equal start and end, so a single date is shown instead
                    // of a range.
                    if (LiczbaDniProgram == 1)
                    {
                        labelControlPrzedNazwa.Text = $"{poprzedniOkresPoczatek.ToShortDateString()}";
                        labelControlAktualnyNazwa.Text = $"{aktualnyOkresPoczatek.ToShortDateString()}";
                        labelControlPoNazwa.Text = $"{nastepnyOkresPoczatek.ToShortDateString()}";
                    }
                    else
                    {
                        labelControlPrzedNazwa.Text = $"{poprzedniOkresPoczatek.ToShortDateString()} - {poprzedniOkresKoniec.ToShortDateString()}";
                        labelControlAktualnyNazwa.Text = $"{aktualnyOkresPoczatek.ToShortDateString()} - {aktualnyOkresKoniec.ToShortDateString()}";
                        labelControlPoNazwa.Text = $"{nastepnyOkresPoczatek.ToShortDateString()} - {nastepnyOkresKoniec.ToShortDateString()}";
                    }
                    break;

                // Calendar months around the base date's month. For 15 March 2024: previous 1–29
                // February, current 1–31 March, next 1–30 April.
                case OkresUzytkownikaEnum.Miesieczny:
                    poprzedniOkresPoczatek = new DateTime(dataToday.AddMonths(-1).Year, dataToday.AddMonths(-1).Month, 1);
                    poprzedniOkresKoniec = poprzedniOkresPoczatek.AddDays(DateTime.DaysInMonth(poprzedniOkresPoczatek.Year, poprzedniOkresPoczatek.Month) - 1);

                    aktualnyOkresPoczatek = new DateTime(dataToday.Year, dataToday.Month, 1);
                    aktualnyOkresKoniec = new DateTime(dataToday.Year, dataToday.Month, DateTime.DaysInMonth(dataToday.Year, dataToday.Month));

                    nastepnyOkresPoczatek = new DateTime(dataToday.AddMonths(1).Year, dataToday.AddMonths(1).Month, 1);
                    nastepnyOkresKoniec = nastepnyOkresPoczatek.AddDays(DateTime.DaysInMonth(nastepnyOkresPoczatek.Year, nastepnyOkresPoczatek.Month) - 1);

                    labelControlPrzedNazwa.Text = poprzedniOkresPoczatek.ToString("MMMM yyyy");
                    labelControlAktualnyNazwa.Text = aktualnyOkresPoczatek.ToString("MMMM yyyy");
                    labelControlPoNazwa.Text = nastepnyOkresPoczatek.ToString("MMMM yyyy");

                    // 28 is the shortest month length, so the shift range is ±28 whatever the
                    // months' lengths.
                    LiczbaDniProgram = 28; //co najmniej!
                    break;

                // Two-month blocks start at the base date's own month, not at fixed calendar
                // pairs. For 15 March 2024: previous 1 January–29 February, current 1 March–30
                // April, next 1 May–30 June.
                case OkresUzytkownikaEnum.Dwumiesieczny:
                    poprzedniOkresPoczatek = new DateTime(dataToday.AddMonths(-2).Year, dataToday.AddMonths(-2).Month, 1);
                    poprzedniOkresKoniec = new DateTime(poprzedniOkresPoczatek.AddMonths(1).Year, poprzedniOkresPoczatek.AddMonths(1).Month, DateTime.DaysInMonth(poprzedniOkresPoczatek.AddMonths(1).Year, poprzedniOkresPoczatek.AddMonths(1).Month));

                    aktualnyOkresPoczatek = new DateTime(dataToday.Year, dataToday.Month, 1);
                    aktualnyOkresKoniec = new DateTime(dataToday.AddMonths(1).Year, dataToday.AddMonths(1).Month, DateTime.DaysInMonth(dataToday.AddMonths(1).Year, dataToday.AddMonths(1).Month));

                    nastepnyOkresPoczatek = new DateTime(dataToday.AddMonths(2).Year, dataToday.AddMonths(2).Month, 1);
                    nastepnyOkresKoniec = new DateTime(nastepnyOkresPoczatek.AddMonths(1).Year, nastepnyOkresPoczatek.AddMonths(1).Month, DateTime.DaysInMonth(nastepnyOkresPoczatek.AddMonths(1).Year, nastepnyOkresPoczatek.AddMonths(1).Month));

                    // The range pattern goes through translation, so the order and separator can
                    // differ per language.
                    labelControlPrzedNazwa.Text = string.Format(t("{0} - {1}"), poprzedniOkresPoczatek.ToString("MMMM"), poprzedniOkresKoniec.ToString("MMMM yyyy"));
                    labelControlAktualnyNazwa.Text = string.Format(t("{0} - {1}"), aktualnyOkresPoczatek.ToString("MMMM"), aktualnyOkresKoniec.ToString("MMMM yyyy"));
                    labelControlPoNazwa.Text = string.Format(t("{0} - {1}"), nastepnyOkresPoczatek.ToString("MMMM"), nastepnyOkresKoniec.ToString("MMMM yyyy"));

                    // End minus start gives one less than the day count because both ends are
                    // included; for January–February 2023 that is 59 days giving 58. The shortest
                    // of the three becomes the shift limit.
                    LiczbaDniProgram = Math.Min((poprzedniOkresKoniec - poprzedniOkresPoczatek).Days, Math.Min((aktualnyOkresKoniec - aktualnyOkresPoczatek).Days, (nastepnyOkresKoniec - nastepnyOkresPoczatek).Days));
                    break;

                // Sunday (DayOfWeek 0) is mapped to 7, so weeks run Monday to Sunday regardless of
                // the culture's first day. For Wednesday 13 March 2024 (day 3, week of 7):
                // previous 4–10, current 11–17, next 18–24 March.
                case OkresUzytkownikaEnum.Tygodniowy:
                    int dniWtygodniu = CurrentCultureInfo.DateTimeFormat.DayNames.Length;
                    int wybranyDzienTygodnia = (int)dataToday.DayOfWeek == 0 ? 7 : (int)dataToday.DayOfWeek;

                    poprzedniOkresPoczatek = dataToday.AddDays(-wybranyDzienTygodnia - dniWtygodniu + 1);
                    poprzedniOkresKoniec = dataToday.AddDays(-wybranyDzienTygodnia);

                    aktualnyOkresPoczatek = dataToday.AddDays(-wybranyDzienTygodnia + 1);
                    aktualnyOkresKoniec = dataToday.AddDays(dniWtygodniu - wybranyDzienTygodnia);

                    nastepnyOkresPoczatek = dataToday.AddDays(dniWtygodniu - wybranyDzienTygodnia + 1);
                    nastepnyOkresKoniec = nastepnyOkresPoczatek.AddDays(dniWtygodniu - 1);

                    // Each name is the translated prefix, then TydzienWRoku of the week's first
                    // day, then that day's year.
                    labelControlPrzedNazwa.Text = $"{t("T")}{poprzedniOkresPoczatek.TydzienWRoku()} {poprzedniOkresPoczatek.Year}";
                    labelControlAktualnyNazwa.Text = $"{t("T")}{aktualnyOkresPoczatek.TydzienWRoku()} {aktualnyOkresPoczatek.Year}";
                    labelControlPoNazwa.Text = $"{t("T")}{nastepnyOkresPoczatek.TydzienWRoku()} {nastepnyOkresPoczatek.Year}";

                    // The shift range for weeks is ±7 in a culture with seven day names.
                    LiczbaDniProgram = dniWtygodniu;
                    break;

                // Kwartal returns the quarter number; values other than 1, 2 and 3 fall into the
                // last branch. The first and last quarters reach into the previous and next year.
                case OkresUzytkownikaEnum.Kwartalny:
                    var numerKwartalu = dataToday.Kwartal();
                    if (numerKwartalu == 1)
                    {
                        poprzedniOkresPoczatek = new DateTime(dataToday.AddYears(-1).Year, 10, 1);
                        poprzedniOkresKoniec = new DateTime(dataToday.AddYears(-1).Year, 12, DateTime.DaysInMonth(dataToday.AddYears(-1).Year, 12));
                        aktualnyOkresPoczatek = new DateTime(dataToday.Year, 1, 1);
                        aktualnyOkresKoniec = new DateTime(dataToday.Year, 3, DateTime.DaysInMonth(dataToday.Year, 3));
                        nastepnyOkresPoczatek = new DateTime(dataToday.Year, 4, 1);
                        nastepnyOkresKoniec = new DateTime(dataToday.Year, 6, DateTime.DaysInMonth(dataToday.Year, 6));
                    }
                    else if (numerKwartalu == 2)
                    {
                        poprzedniOkresPoczatek = new DateTime(dataToday.Year, 1, 1);
                        poprzedniOkresKoniec = new DateTime(dataToday.Year, 3, DateTime.DaysInMonth(dataToday.Year, 3));
                        aktualnyOkresPoczatek = new DateTime(dataToday.Year, 4, 1);
                        aktualnyOkresKoniec = new DateTime(dataToday.Year, 6, DateTime.DaysInMonth(dataToday.Year, 6));
                        nastepnyOkresPoczatek = new DateTime(dataToday.Year, 7, 1);
                        nastepnyOkresKoniec = new DateTime(dataToday.Year, 9, DateTime.DaysInMonth(dataToday.Year, 9));
                    }
                    else if (numerKwartalu == 3)
                    {
                        poprzedniOkresPoczatek = new DateTime(dataToday.Year, 4, 1);
                        poprzedniOkresKoniec = new DateTime(dataToday.Year, 6, DateTime.DaysInMonth(dataToday.Year, 6));
                        aktualnyOkresPoczatek = new DateTime(dataToday.Year, 7, 1);
                        aktualnyOkresKoniec = new DateTime(dataToday.Year, 9, DateTime.DaysInMonth(dataToday.Year, 9));
                        nastepnyOkresPoczatek = new DateTime(dataToday.Year, 10, 1);
                        nastepnyOkresKoniec = new DateTime(dataToday.Year, 12, DateTime.DaysInMonth(dataToday.Year, 12));
                    }
                    else
                    {
                        poprzedniOkresPoczatek = new DateTime(dataToday.Year, 7, 1);
                        poprzedniOkresKoniec = new DateTime(dataToday.Year, 9, DateTime.DaysInMonth(dataToday.Year, 9));
                        aktualnyOkresPoczatek = new DateTime(dataToday.Year, 10, 1);
                        aktualnyOkresKoniec = new DateTime(dataToday.Year, 12, DateTime.DaysInMonth(dataToday.Year, 12));
                        nastepnyOkresPoczatek = new DateTime(dataToday.AddYears(1).Year, 1, 1);
                        nastepnyOkresKoniec = new DateTime(dataToday.AddYears(1).Year, 3, DateTime.DaysInMonth(dataToday.AddYears(1).Year, 3));
                    }
                    labelControlPrzedNazwa.Text = $"{poprzedniOkresPoczatek.KwartalNr()} {poprzedniOkresPoczatek.Year}";
                    labelControlAktualnyNazwa.Text = $"{aktualnyOkresPoczatek.KwartalNr()} {aktualnyOkresPoczatek.Year}";
                    labelControlPoNazwa.Text = $"{nastepnyOkresPoczatek.KwartalNr()} {nastepnyOkresPoczatek.Year}";

                    // For a date in the second quarter of 2023 the differences are 89, 90 and 91,
                    // so the shift range is ±89.
                    LiczbaDniProgram = Math.Min((poprzedniOkresKoniec - poprzedniOkresPoczatek).Days, Math.Min((aktualnyOkresKoniec - aktualnyOkresPoczatek).Days, (nastepnyOkresKoniec - nastepnyOkresPoczatek).Days));
                    break;

                // Whole calendar years; the shift limit becomes 364, or 365 when all three years
                // are leap years, which cannot happen.
                case OkresUzytkownikaEnum.Roczny:

                    poprzedniOkresPoczatek = new DateTime(dataToday.AddYears(-1).Year, 1, 1);
                    poprzedniOkresKoniec = new DateTime(dataToday.AddYears(-1).Year, 12, DateTime.DaysInMonth(dataToday.AddYears(-1).Year, 12));
                    aktualnyOkresPoczatek = new DateTime(dataToday.Year, 1, 1);
                    aktualnyOkresKoniec = new DateTime(dataToday.Year, 12, DateTime.DaysInMonth(dataToday.Year, 12));
                    nastepnyOkresPoczatek = new DateTime(dataToday.AddYears(1).Year, 1, 1);
                    nastepnyOkresKoniec = new DateTime(dataToday.AddYears(1).Year, 12, DateTime.DaysInMonth(dataToday.AddYears(1).Year, 12));

                    labelControlPrzedNazwa.Text = poprzedniOkresPoczatek.ToString("yyyy");
                    labelControlAktualnyNazwa.Text = aktualnyOkresPoczatek.ToString("yyyy");
                    labelControlPoNazwa.Text = nastepnyOkresPoczatek.ToString("yyyy");

                    LiczbaDniProgram = Math.Min((poprzedniOkresKoniec - poprzedniOkresPoczatek).Days, Math.Min((aktualnyOkresKoniec - aktualnyOkresPoczatek).Days, (nastepnyOkresKoniec - nastepnyOkresPoczatek).Days));
                    break;
                default:
                    // Any enum value without a case stops the refresh here with
                    // NotSupportedException.
                    throw new NotSupportedException($"Nieobsługiwany rodzaj okresu rozliczeniowego {TypOkresuEnum}", new Exception("Kontrolka: OkresRozliczeniowy, metoda: odswiezKontrolkeZOkresami"));
            }

            // A zero limit would set both ends of the shift range to 0, so at least ±1 is kept.
            if (LiczbaDniProgram == 0)
            {
                LiczbaDniProgram = 1;
            }

            // The range is symmetric: the frame can move back or forward by at most the limit.
            spinEditIloscPrzesuniecie.Properties.MinValue = -LiczbaDniProgram;
            spinEditIloscPrzesuniecie.Properties.MaxValue = LiczbaDniProgram;

            // Each block's bottom row shows its own first and last day.
            labelControlDataStartBegin.Text = poprzedniOkresPoczatek.ToShortDateString();
            labelControlDataStartEnd.Text = poprzedniOkresKoniec.ToShortDateString();

            labelControlAktualnyDataStart.Text = aktualnyOkresPoczatek.ToShortDateString();
            labelControlAktualnyDataStop.Text = aktualnyOkresKoniec.ToShortDateString();

            labelControlDataStopBegin.Text = nastepnyOkresPoczatek.ToShortDateString();
            labelControlDataStopEnd.Text = nastepnyOkresKoniec.ToShortDateString();

            odswiezRamke();
        }

        /// <summary>
        /// The four thin ramka panels form the red frame. The left and right blocks get widths in
        /// proportion to their day counts; the middle block fills the rest, so its width follows
        /// the current period's share. The frame is drawn around the middle block and moved by the
        /// shift in pixels.
        /// </summary>
        private void odswiezRamke()
        {
            ramkaLewa.Width = 2;
            ramkaPrawa.Width = 2;
            ramkaGora.Height = 2;
            ramkaDol.Height = 2;

            // The bottom rows take the date label's height so that the coloured part above stays
            // the same height in all three blocks.
            panelControlLewyDol.Height = labelControlDataStopBegin.Height;
            panelControlSrodekDol.Height = labelControlDataStopBegin.Height;
            panelControlPrawyDol.Height = labelControlDataStopBegin.Height;

            // Plus one because both ends are included days.
            int iloscDniPoprzedni = (poprzedniOkresKoniec - poprzedniOkresPoczatek).Days + 1;
            int iloscDniNastepny = (nastepnyOkresKoniec - nastepnyOkresPoczatek).Days + 1;
            double iloscPikseli = iloscPikseliNaDzien();

            // With a panel 784 wide and 29 + 31 + 30 days: (784 − 4) / 90 ≈ 8.67 pixels per day,
            // so the left block is 251 and the right block 260 pixels wide.
            panelControlLewy.Width = (int)Math.Round(iloscDniPoprzedni * iloscPikseli);
            panelControlPrawy.Width = (int)Math.Round(iloscDniNastepny * iloscPikseli);

            //ustawienie ramki na offset
            int przesuniecie = obliczPrzesuniecie();

            // The left edge is centred on the middle block's left border and moved by the shift; a
            // shift of 5 at 8.67 pixels per day moves it 43 pixels.
            ramkaLewa.Left = panelControlSrodek.Left - (ramkaLewa.Width / 2) + przesuniecie;
            ramkaLewa.Top = panelControlSrodek.Top + 1;
            ramkaLewa.Height = panelControlAktualny.Height;

            // The right edge sits on the middle block's right border with the same shift. It uses
            // the left edge's width for centring, which matches because both widths are set to 2
            // above.
            ramkaPrawa.Left = panelControlSrodek.Left + panelControlSrodek.Width - (ramkaLewa.Width / 2) + przesuniecie;
            ramkaPrawa.Top = panelControlSrodek.Top + 1;
            ramkaPrawa.Height = panelControlAktualny.Height;

            ramkaGora.Left = ramkaLewa.Left;
            ramkaGora.Top = panelControlSrodek.Top - 1;
            // The top and bottom edges start at the left edge and span the middle block plus one
            // edge width, joining both vertical edges.
            ramkaGora.Width = panelControlSrodek.Width + ramkaLewa.Width;

            ramkaDol.Left = ramkaLewa.Left;
            ramkaDol.Top = panelControlSrodek.Top + panelControlAktualny.Height - (ramkaDol.Height / 2);
            ramkaDol.Width = ramkaGora.Width;

            // The red labels sit just above the top edge, inside the padding set in OnLoad.
            labelControlDataPoczatek.Top = ramkaGora.Top - labelControlDataPoczatek.Height - 1;
            labelControlDataKoniec.Top = ramkaGora.Top - labelControlDataKoniec.Height - 1;
            // AddDays throws ArgumentOutOfRangeException when a result leaves the DateTime range;
            // the catch clears both labels instead of letting the redraw fail.
            try
            {
                // The shifted period runs from the current start plus the shift to the day before
                // the next start plus the shift. For March 2024 with a shift of 5: 6 March to 5
                // April.
                DateTime aktualnyPoczatek = aktualnyOkresPoczatek.AddDays(Offset);
                DateTime aktualnyKoniec = nastepnyOkresPoczatek.AddDays(Offset - 1);
                switch (TypOkresuEnum)
                {
                    // For weeks the labels show weekday names, since a shifted week is read as
                    // from one weekday to another.
                    case OkresUzytkownikaEnum.Tygodniowy:
                        labelControlDataPoczatek.Text = aktualnyPoczatek.ToString("dddd");
                        labelControlDataKoniec.Text = aktualnyKoniec.ToString("dddd");
                        break;

                    default:
                        labelControlDataPoczatek.Text = aktualnyPoczatek.ToShortDateString();
                        labelControlDataKoniec.Text = aktualnyKoniec.ToShortDateString();
                        break;
                }
            }
            catch
            {
                labelControlDataPoczatek.Text = string.Empty;
                labelControlDataKoniec.Text = string.Empty;
            }

            // The start label is put just inside the left edge and the end label just inside the
            // right edge, so both move with the frame.
            labelControlDataPoczatek.Left = ramkaLewa.Left + ramkaLewa.Width;
            labelControlDataKoniec.Left = ramkaPrawa.Left - labelControlDataKoniec.Width - ramkaPrawa.Width;
        }

        /// <summary>
        /// Converts the day shift into a pixel shift by rounding shift × pixels per day.
        /// </summary>
        private int obliczPrzesuniecie()
        {
            return (int)Math.Round(Offset * iloscPikseliNaDzien());
        }

        /// <summary>
        /// Spreads the panel's width across the days of all three periods, each counted with both
        /// ends included.
        /// </summary>
        private double iloscPikseliNaDzien()
        {
            int iloscDniPoprzedni = (poprzedniOkresKoniec - poprzedniOkresPoczatek).Days + 1;
            int iloscDniAktualny = (aktualnyOkresKoniec - aktualnyOkresPoczatek).Days + 1;
            int iloscDniNastepny = (nastepnyOkresKoniec - nastepnyOkresPoczatek).Days + 1;
            double iloscPikseli = (double)(panelControl.Width - 4) / (iloscDniPoprzedni + iloscDniAktualny + iloscDniNastepny);//1 pixel na ramki + 1 pixel ramka panel długość do ramki głównej

            return iloscPikseli;
        }

        /// <summary>
        /// Keeps the caption label's visibility in step with the date editor.
        /// </summary>
        private void dateEditDataRozpoczecia_VisibleChanged(object sender, EventArgs e)
        {
            labelControl4.Visible = dateEditDataRozpoczecia.Visible;
        }

        /// <summary>
        /// A new start date moves all three periods, so they are fully recomputed.
        /// </summary>
        private void dateEditDataRozpoczecia_EditValueChanged(object sender, EventArgs e)
        {
            odswiezKontrolkeZOkresami();
        }

        #endregion Zdarzenia

        #region · Projektant ·

        /// <summary>
        /// Disposes the components container when present, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a four-column, six-row table holding the type lookup and day count,
        /// the start date, the timeline panel spanning all columns, and the shift editor. The
        /// day-count editor is wired to the same handler as the type lookup, and the day-count
        /// editor and its label start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panelControl = new PanelControl();
            this.labelControlDataKoniec = new LabelControl();
            this.labelControlDataPoczatek = new LabelControl();
            this.ramkaGora = new PanelControl();
            this.ramkaLewa = new PanelControl();
            this.ramkaDol = new PanelControl();
            this.ramkaPrawa = new PanelControl();
            this.panelControlSrodek = new PanelControl();
            this.panelControlAktualny = new PanelControl();
            this.labelControlAktualnyNazwa = new LabelControl();
            this.panelControlSrodekDol = new PanelControl();
            this.labelControlAktualnyDataStart = new LabelControl();
            this.labelControlAktualnyDataStop = new LabelControl();
            this.panelControlPrawy = new PanelControl();
            this.panelControlPo = new PanelControl();
            this.labelControlPoNazwa = new LabelControl();
            this.panelControlPrawyDol = new PanelControl();
            this.labelControlDataStopEnd = new LabelControl();
            this.labelControlDataStopBegin = new LabelControl();
            this.panelControlLewy = new PanelControl();
            this.panelControlPrzed = new PanelControl();
            this.labelControlPrzedNazwa = new LabelControl();
            this.panelControlLewyDol = new PanelControl();
            this.labelControlDataStartBegin = new LabelControl();
            this.labelControlDataStartEnd = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.lookUpEditTypOkresu = new LookUpEdit();
            this.labelControl2 = new LabelControl();
            this.spinEditLiczbaDni = new SpinEdit();
            this.labelControl3 = new LabelControl();
            this.spinEditIloscPrzesuniecie = new SpinEdit();
            this.labelControl4 = new LabelControl();
            this.dateEditDataRozpoczecia = new DateEdit();
            ((ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((ISupportInitialize)(this.ramkaGora)).BeginInit();
            ((ISupportInitialize)(this.ramkaLewa)).BeginInit();
            ((ISupportInitialize)(this.ramkaDol)).BeginInit();
            ((ISupportInitialize)(this.ramkaPrawa)).BeginInit();
            ((ISupportInitialize)(this.panelControlSrodek)).BeginInit();
            this.panelControlSrodek.SuspendLayout();
            ((ISupportInitialize)(this.panelControlAktualny)).BeginInit();
            this.panelControlAktualny.SuspendLayout();
            ((ISupportInitialize)(this.panelControlSrodekDol)).BeginInit();
            this.panelControlSrodekDol.SuspendLayout();
            ((ISupportInitialize)(this.panelControlPrawy)).BeginInit();
            this.panelControlPrawy.SuspendLayout();
            ((ISupportInitialize)(this.panelControlPo)).BeginInit();
            this.panelControlPo.SuspendLayout();
            ((ISupportInitialize)(this.panelControlPrawyDol)).BeginInit();
            this.panelControlPrawyDol.SuspendLayout();
            ((ISupportInitialize)(this.panelControlLewy)).BeginInit();
            this.panelControlLewy.SuspendLayout();
            ((ISupportInitialize)(this.panelControlPrzed)).BeginInit();
            this.panelControlPrzed.SuspendLayout();
            ((ISupportInitialize)(this.panelControlLewyDol)).BeginInit();
            this.panelControlLewyDol.SuspendLayout();
            ((ISupportInitialize)(this.lookUpEditTypOkresu.Properties)).BeginInit();
            ((ISupportInitialize)(this.spinEditLiczbaDni.Properties)).BeginInit();
            ((ISupportInitialize)(this.spinEditIloscPrzesuniecie.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEditDataRozpoczecia.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEditDataRozpoczecia.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            this.tableLayoutPanel1.Controls.Add(this.panelControl, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lookUpEditTypOkresu, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.spinEditLiczbaDni, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.spinEditIloscPrzesuniecie, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelControl4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dateEditDataRozpoczecia, 1, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Top;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(2);
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(788, 195);
            this.tableLayoutPanel1.TabIndex = 0;
            //
            // panelControl
            //
            this.panelControl.Appearance.BackColor = Color.Transparent;
            this.panelControl.Appearance.Options.UseBackColor = true;
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tableLayoutPanel1.SetColumnSpan(this.panelControl, 4);
            this.panelControl.Controls.Add(this.labelControlDataKoniec);
            this.panelControl.Controls.Add(this.labelControlDataPoczatek);
            this.panelControl.Controls.Add(this.ramkaGora);
            this.panelControl.Controls.Add(this.ramkaLewa);
            this.panelControl.Controls.Add(this.ramkaDol);
            this.panelControl.Controls.Add(this.ramkaPrawa);
            this.panelControl.Controls.Add(this.panelControlSrodek);
            this.panelControl.Controls.Add(this.panelControlPrawy);
            this.panelControl.Controls.Add(this.panelControlLewy);
            this.panelControl.Dock = DockStyle.Top;
            this.panelControl.Location = new Point(2, 67);
            this.panelControl.Margin = new Padding(0, 0, 0, 10);
            this.panelControl.Name = "panelControl";
            this.panelControl.Padding = new Padding(2, 20, 2, 2);
            this.panelControl.Size = new Size(784, 90);
            this.panelControl.TabIndex = 6;
            this.panelControl.Resize += new EventHandler(this.panelControl_Resize);
            //
            // labelControlDataKoniec
            //
            this.labelControlDataKoniec.Appearance.ForeColor = Color.Firebrick;
            this.labelControlDataKoniec.Appearance.Options.UseForeColor = true;
            this.labelControlDataKoniec.Location = new Point(505, 4);
            this.labelControlDataKoniec.Name = "labelControlDataKoniec";
            this.labelControlDataKoniec.Size = new Size(111, 13);
            this.labelControlDataKoniec.TabIndex = 8;
            this.labelControlDataKoniec.Text = "labelControlDataKoniec";
            //
            // labelControlDataPoczatek
            //
            this.labelControlDataPoczatek.Appearance.ForeColor = Color.Firebrick;
            this.labelControlDataPoczatek.Appearance.Options.UseForeColor = true;
            this.labelControlDataPoczatek.Location = new Point(164, 4);
            this.labelControlDataPoczatek.Name = "labelControlDataPoczatek";
            this.labelControlDataPoczatek.Size = new Size(123, 13);
            this.labelControlDataPoczatek.TabIndex = 7;
            this.labelControlDataPoczatek.Text = "labelControlDataPoczatek";
            //
            // ramkaGora
            //
            this.ramkaGora.Appearance.BackColor = Color.Firebrick;
            this.ramkaGora.Appearance.Options.UseBackColor = true;
            this.ramkaGora.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ramkaGora.Location = new Point(164, 20);
            this.ramkaGora.Name = "ramkaGora";
            this.ramkaGora.Size = new Size(453, 2);
            this.ramkaGora.TabIndex = 6;
            //
            // ramkaLewa
            //
            this.ramkaLewa.Appearance.BackColor = Color.Firebrick;
            this.ramkaLewa.Appearance.Options.UseBackColor = true;
            this.ramkaLewa.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ramkaLewa.Location = new Point(163, 20);
            this.ramkaLewa.Name = "ramkaLewa";
            this.ramkaLewa.Size = new Size(2, 56);
            this.ramkaLewa.TabIndex = 4;
            //
            // ramkaDol
            //
            this.ramkaDol.Appearance.BackColor = Color.Firebrick;
            this.ramkaDol.Appearance.Options.UseBackColor = true;
            this.ramkaDol.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ramkaDol.Location = new Point(164, 74);
            this.ramkaDol.Name = "ramkaDol";
            this.ramkaDol.Size = new Size(453, 2);
            this.ramkaDol.TabIndex = 5;
            //
            // ramkaPrawa
            //
            this.ramkaPrawa.Appearance.BackColor = Color.Firebrick;
            this.ramkaPrawa.Appearance.Options.UseBackColor = true;
            this.ramkaPrawa.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ramkaPrawa.Location = new Point(617, 20);
            this.ramkaPrawa.Name = "ramkaPrawa";
            this.ramkaPrawa.Size = new Size(2, 56);
            this.ramkaPrawa.TabIndex = 3;
            //
            // panelControlSrodek
            //
            this.panelControlSrodek.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlSrodek.Controls.Add(this.panelControlAktualny);
            this.panelControlSrodek.Controls.Add(this.panelControlSrodekDol);
            this.panelControlSrodek.Dock = DockStyle.Fill;
            this.panelControlSrodek.Location = new Point(244, 20);
            this.panelControlSrodek.Margin = new Padding(0);
            this.panelControlSrodek.Name = "panelControlSrodek";
            this.panelControlSrodek.Size = new Size(340, 68);
            this.panelControlSrodek.TabIndex = 2;
            //
            // panelControlAktualny
            //
            this.panelControlAktualny.Appearance.BackColor = Color.DarkSeaGreen;
            this.panelControlAktualny.Appearance.Options.UseBackColor = true;
            this.panelControlAktualny.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlAktualny.Controls.Add(this.labelControlAktualnyNazwa);
            this.panelControlAktualny.Dock = DockStyle.Fill;
            this.panelControlAktualny.Location = new Point(0, 0);
            this.panelControlAktualny.Margin = new Padding(0);
            this.panelControlAktualny.Name = "panelControlAktualny";
            this.panelControlAktualny.Size = new Size(340, 54);
            this.panelControlAktualny.TabIndex = 0;
            //
            // labelControlAktualnyNazwa
            //
            this.labelControlAktualnyNazwa.Appearance.ForeColor = Color.Black;
            this.labelControlAktualnyNazwa.Appearance.Options.UseForeColor = true;
            this.labelControlAktualnyNazwa.Appearance.Options.UseTextOptions = true;
            this.labelControlAktualnyNazwa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlAktualnyNazwa.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlAktualnyNazwa.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControlAktualnyNazwa.Dock = DockStyle.Fill;
            this.labelControlAktualnyNazwa.Location = new Point(0, 0);
            this.labelControlAktualnyNazwa.Name = "labelControlAktualnyNazwa";
            this.labelControlAktualnyNazwa.Size = new Size(340, 54);
            this.labelControlAktualnyNazwa.TabIndex = 5;
            this.labelControlAktualnyNazwa.Text = "NazwaAktualny";
            //
            // panelControlSrodekDol
            //
            this.panelControlSrodekDol.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlSrodekDol.Controls.Add(this.labelControlAktualnyDataStart);
            this.panelControlSrodekDol.Controls.Add(this.labelControlAktualnyDataStop);
            this.panelControlSrodekDol.Dock = DockStyle.Bottom;
            this.panelControlSrodekDol.Location = new Point(0, 54);
            this.panelControlSrodekDol.Margin = new Padding(0);
            this.panelControlSrodekDol.Name = "panelControlSrodekDol";
            this.panelControlSrodekDol.Size = new Size(340, 14);
            this.panelControlSrodekDol.TabIndex = 0;
            //
            // labelControlAktualnyDataStart
            //
            this.labelControlAktualnyDataStart.Appearance.ForeColor = Color.DarkOliveGreen;
            this.labelControlAktualnyDataStart.Appearance.Options.UseForeColor = true;
            this.labelControlAktualnyDataStart.Appearance.Options.UseTextOptions = true;
            this.labelControlAktualnyDataStart.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControlAktualnyDataStart.Dock = DockStyle.Left;
            this.labelControlAktualnyDataStart.Location = new Point(0, 0);
            this.labelControlAktualnyDataStart.Name = "labelControlAktualnyDataStart";
            this.labelControlAktualnyDataStart.Padding = new Padding(2, 2, 0, 0);
            this.labelControlAktualnyDataStart.Size = new Size(108, 15);
            this.labelControlAktualnyDataStart.TabIndex = 4;
            this.labelControlAktualnyDataStart.Text = "AktuanyDataPoczatek";
            //
            // labelControlAktualnyDataStop
            //
            this.labelControlAktualnyDataStop.Appearance.ForeColor = Color.DarkOliveGreen;
            this.labelControlAktualnyDataStop.Appearance.Options.UseForeColor = true;
            this.labelControlAktualnyDataStop.Appearance.Options.UseTextOptions = true;
            this.labelControlAktualnyDataStop.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlAktualnyDataStop.Dock = DockStyle.Right;
            this.labelControlAktualnyDataStop.Location = new Point(244, 0);
            this.labelControlAktualnyDataStop.Name = "labelControlAktualnyDataStop";
            this.labelControlAktualnyDataStop.Padding = new Padding(0, 2, 2, 0);
            this.labelControlAktualnyDataStop.Size = new Size(96, 15);
            this.labelControlAktualnyDataStop.TabIndex = 6;
            this.labelControlAktualnyDataStop.Text = "AktuanyDataKoniec";
            //
            // panelControlPrawy
            //
            this.panelControlPrawy.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlPrawy.Controls.Add(this.panelControlPo);
            this.panelControlPrawy.Controls.Add(this.panelControlPrawyDol);
            this.panelControlPrawy.Dock = DockStyle.Right;
            this.panelControlPrawy.Location = new Point(584, 20);
            this.panelControlPrawy.Margin = new Padding(0);
            this.panelControlPrawy.Name = "panelControlPrawy";
            this.panelControlPrawy.Size = new Size(198, 68);
            this.panelControlPrawy.TabIndex = 1;
            //
            // panelControlPo
            //
            this.panelControlPo.Appearance.BackColor = Color.LightBlue;
            this.panelControlPo.Appearance.Options.UseBackColor = true;
            this.panelControlPo.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlPo.Controls.Add(this.labelControlPoNazwa);
            this.panelControlPo.Dock = DockStyle.Fill;
            this.panelControlPo.Location = new Point(0, 0);
            this.panelControlPo.Margin = new Padding(0);
            this.panelControlPo.Name = "panelControlPo";
            this.panelControlPo.Size = new Size(198, 54);
            this.panelControlPo.TabIndex = 2;
            //
            // labelControlPoNazwa
            //
            this.labelControlPoNazwa.Appearance.ForeColor = Color.Black;
            this.labelControlPoNazwa.Appearance.Options.UseForeColor = true;
            this.labelControlPoNazwa.Appearance.Options.UseTextOptions = true;
            this.labelControlPoNazwa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlPoNazwa.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlPoNazwa.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControlPoNazwa.Dock = DockStyle.Fill;
            this.labelControlPoNazwa.Location = new Point(0, 0);
            this.labelControlPoNazwa.Name = "labelControlPoNazwa";
            this.labelControlPoNazwa.Padding = new Padding(10, 0, 0, 0);
            this.labelControlPoNazwa.Size = new Size(198, 54);
            this.labelControlPoNazwa.TabIndex = 6;
            this.labelControlPoNazwa.Text = "NazwaPo";
            //
            // panelControlPrawyDol
            //
            this.panelControlPrawyDol.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlPrawyDol.Controls.Add(this.labelControlDataStopEnd);
            this.panelControlPrawyDol.Controls.Add(this.labelControlDataStopBegin);
            this.panelControlPrawyDol.Dock = DockStyle.Bottom;
            this.panelControlPrawyDol.Location = new Point(0, 54);
            this.panelControlPrawyDol.Margin = new Padding(0);
            this.panelControlPrawyDol.Name = "panelControlPrawyDol";
            this.panelControlPrawyDol.Size = new Size(198, 14);
            this.panelControlPrawyDol.TabIndex = 6;
            //
            // labelControlDataStopEnd
            //
            this.labelControlDataStopEnd.Appearance.ForeColor = Color.LightSlateGray;
            this.labelControlDataStopEnd.Appearance.Options.UseForeColor = true;
            this.labelControlDataStopEnd.Dock = DockStyle.Right;
            this.labelControlDataStopEnd.Location = new Point(130, 0);
            this.labelControlDataStopEnd.Name = "labelControlDataStopEnd";
            this.labelControlDataStopEnd.Padding = new Padding(0, 2, 2, 0);
            this.labelControlDataStopEnd.Size = new Size(68, 15);
            this.labelControlDataStopEnd.TabIndex = 6;
            this.labelControlDataStopEnd.Text = "PoDataKoniec";
            //
            // labelControlDataStopBegin
            //
            this.labelControlDataStopBegin.Appearance.ForeColor = Color.LightSlateGray;
            this.labelControlDataStopBegin.Appearance.Options.UseForeColor = true;
            this.labelControlDataStopBegin.Appearance.Options.UseTextOptions = true;
            this.labelControlDataStopBegin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControlDataStopBegin.Dock = DockStyle.Left;
            this.labelControlDataStopBegin.Location = new Point(0, 0);
            this.labelControlDataStopBegin.Name = "labelControlDataStopBegin";
            this.labelControlDataStopBegin.Padding = new Padding(2, 2, 0, 0);
            this.labelControlDataStopBegin.Size = new Size(80, 15);
            this.labelControlDataStopBegin.TabIndex = 5;
            this.labelControlDataStopBegin.Text = "PoDataPoczatek";
            //
            // panelControlLewy
            //
            this.panelControlLewy.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLewy.Controls.Add(this.panelControlPrzed);
            this.panelControlLewy.Controls.Add(this.panelControlLewyDol);
            this.panelControlLewy.Dock = DockStyle.Left;
            this.panelControlLewy.Location = new Point(2, 20);
            this.panelControlLewy.Name = "panelControlLewy";
            this.panelControlLewy.Size = new Size(242, 68);
            this.panelControlLewy.TabIndex = 9;
            //
            // panelControlPrzed
            //
            this.panelControlPrzed.Appearance.BackColor = Color.LightBlue;
            this.panelControlPrzed.Appearance.Options.UseBackColor = true;
            this.panelControlPrzed.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlPrzed.Controls.Add(this.labelControlPrzedNazwa);
            this.panelControlPrzed.Dock = DockStyle.Fill;
            this.panelControlPrzed.Location = new Point(0, 0);
            this.panelControlPrzed.Margin = new Padding(0);
            this.panelControlPrzed.Name = "panelControlPrzed";
            this.panelControlPrzed.Size = new Size(242, 54);
            this.panelControlPrzed.TabIndex = 3;
            //
            // labelControlPrzedNazwa
            //
            this.labelControlPrzedNazwa.Appearance.ForeColor = Color.Black;
            this.labelControlPrzedNazwa.Appearance.Options.UseForeColor = true;
            this.labelControlPrzedNazwa.Appearance.Options.UseTextOptions = true;
            this.labelControlPrzedNazwa.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlPrzedNazwa.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControlPrzedNazwa.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControlPrzedNazwa.Dock = DockStyle.Fill;
            this.labelControlPrzedNazwa.Location = new Point(0, 0);
            this.labelControlPrzedNazwa.Name = "labelControlPrzedNazwa";
            this.labelControlPrzedNazwa.Padding = new Padding(10, 0, 0, 0);
            this.labelControlPrzedNazwa.Size = new Size(242, 54);
            this.labelControlPrzedNazwa.TabIndex = 6;
            this.labelControlPrzedNazwa.Text = "NazwaPrzed";
            //
            // panelControlLewyDol
            //
            this.panelControlLewyDol.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlLewyDol.Controls.Add(this.labelControlDataStartBegin);
            this.panelControlLewyDol.Controls.Add(this.labelControlDataStartEnd);
            this.panelControlLewyDol.Dock = DockStyle.Bottom;
            this.panelControlLewyDol.Location = new Point(0, 54);
            this.panelControlLewyDol.Margin = new Padding(0);
            this.panelControlLewyDol.Name = "panelControlLewyDol";
            this.panelControlLewyDol.Size = new Size(242, 14);
            this.panelControlLewyDol.TabIndex = 1;
            //
            // labelControlDataStartBegin
            //
            this.labelControlDataStartBegin.Appearance.ForeColor = Color.LightSlateGray;
            this.labelControlDataStartBegin.Appearance.Options.UseForeColor = true;
            this.labelControlDataStartBegin.Appearance.Options.UseTextOptions = true;
            this.labelControlDataStartBegin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControlDataStartBegin.Dock = DockStyle.Left;
            this.labelControlDataStartBegin.Location = new Point(0, 0);
            this.labelControlDataStartBegin.Name = "labelControlDataStartBegin";
            this.labelControlDataStartBegin.Padding = new Padding(2, 2, 0, 0);
            this.labelControlDataStartBegin.Size = new Size(95, 15);
            this.labelControlDataStartBegin.TabIndex = 4;
            this.labelControlDataStartBegin.Text = "PrzedDataPoczatek";
            //
            // labelControlDataStartEnd
            //
            this.labelControlDataStartEnd.Appearance.ForeColor = Color.LightSlateGray;
            this.labelControlDataStartEnd.Appearance.Options.UseForeColor = true;
            this.labelControlDataStartEnd.Appearance.Options.UseTextOptions = true;
            this.labelControlDataStartEnd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControlDataStartEnd.Dock = DockStyle.Right;
            this.labelControlDataStartEnd.Location = new Point(159, 0);
            this.labelControlDataStartEnd.Name = "labelControlDataStartEnd";
            this.labelControlDataStartEnd.Padding = new Padding(0, 2, 2, 0);
            this.labelControlDataStartEnd.Size = new Size(83, 15);
            this.labelControlDataStartEnd.TabIndex = 6;
            this.labelControlDataStartEnd.Text = "PrzedDataKoniec";
            //
            // labelControl1
            //
            this.labelControl1.Dock = DockStyle.Right;
            this.labelControl1.Location = new Point(34, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new Padding(0, 3, 0, 0);
            this.labelControl1.Size = new Size(57, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Typ okresu:";
            //
            // lookUpEditTypOkresu
            //
            this.lookUpEditTypOkresu.Dock = DockStyle.Fill;
            this.lookUpEditTypOkresu.Location = new Point(97, 5);
            this.lookUpEditTypOkresu.Name = "lookUpEditTypOkresu";
            this.lookUpEditTypOkresu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditTypOkresu.Size = new Size(420, 20);
            this.lookUpEditTypOkresu.TabIndex = 1;
            this.lookUpEditTypOkresu.EditValueChanged += new EventHandler(this.lookUpEditTypOkresu_EditValueChanged);
            //
            // labelControl2
            //
            this.labelControl2.Dock = DockStyle.Fill;
            this.labelControl2.Enabled = false;
            this.labelControl2.Location = new Point(550, 5);
            this.labelControl2.Margin = new Padding(30, 3, 3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new Padding(0, 3, 0, 0);
            this.labelControl2.Size = new Size(50, 20);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Liczba dni:";
            //
            // spinEditLiczbaDni
            //
            this.spinEditLiczbaDni.Dock = DockStyle.Fill;
            this.spinEditLiczbaDni.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditLiczbaDni.Enabled = false;
            this.spinEditLiczbaDni.Location = new Point(606, 5);
            this.spinEditLiczbaDni.Name = "spinEditLiczbaDni";
            this.spinEditLiczbaDni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditLiczbaDni.Properties.IsFloatValue = false;
            this.spinEditLiczbaDni.Properties.Mask.EditMask = "N00";
            this.spinEditLiczbaDni.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
            this.spinEditLiczbaDni.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.spinEditLiczbaDni.Size = new Size(177, 20);
            this.spinEditLiczbaDni.TabIndex = 3;
            this.spinEditLiczbaDni.EditValueChanged += new EventHandler(this.lookUpEditTypOkresu_EditValueChanged);
            //
            // labelControl3
            //
            this.labelControl3.Dock = DockStyle.Right;
            this.labelControl3.Location = new Point(28, 170);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new Padding(0, 3, 0, 0);
            this.labelControl3.Size = new Size(63, 16);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Przesunięcie:";
            //
            // spinEditIloscPrzesuniecie
            //
            this.spinEditIloscPrzesuniecie.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinEditIloscPrzesuniecie.Location = new Point(97, 170);
            this.spinEditIloscPrzesuniecie.Name = "spinEditIloscPrzesuniecie";
            this.spinEditIloscPrzesuniecie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEditIloscPrzesuniecie.Properties.IsFloatValue = false;
            this.spinEditIloscPrzesuniecie.Properties.Mask.EditMask = "N00";
            this.spinEditIloscPrzesuniecie.Size = new Size(77, 20);
            this.spinEditIloscPrzesuniecie.TabIndex = 8;
            this.spinEditIloscPrzesuniecie.EditValueChanged += new EventHandler(this.spinEditIloscPrzesuniecie_EditValueChanged);
            //
            // labelControl4
            //
            this.labelControl4.Location = new Point(5, 41);
            this.labelControl4.Margin = new Padding(3, 3, 3, 10);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new Padding(0, 3, 0, 0);
            this.labelControl4.Size = new Size(86, 16);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Data rozpoczęcia:";
            //
            // dateEditDataRozpoczecia
            //
            this.dateEditDataRozpoczecia.Dock = DockStyle.Fill;
            this.dateEditDataRozpoczecia.EditValue = null;
            this.dateEditDataRozpoczecia.Location = new Point(97, 41);
            this.dateEditDataRozpoczecia.MaximumSize = new Size(150, 0);
            this.dateEditDataRozpoczecia.Name = "dateEditDataRozpoczecia";
            this.dateEditDataRozpoczecia.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditDataRozpoczecia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataRozpoczecia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataRozpoczecia.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEditDataRozpoczecia.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDataRozpoczecia.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEditDataRozpoczecia.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDataRozpoczecia.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateEditDataRozpoczecia.Properties.ShowWeekNumbers = true;
            this.dateEditDataRozpoczecia.Size = new Size(150, 20);
            this.dateEditDataRozpoczecia.TabIndex = 5;
            this.dateEditDataRozpoczecia.EditValueChanged += new EventHandler(this.dateEditDataRozpoczecia_EditValueChanged);
            this.dateEditDataRozpoczecia.VisibleChanged += new EventHandler(this.dateEditDataRozpoczecia_VisibleChanged);
            //
            // OkresRozliczeniowy
            //
            this.AutoSize = true;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "OkresRozliczeniowy";
            this.Size = new Size(788, 195);
            ((ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            ((ISupportInitialize)(this.ramkaGora)).EndInit();
            ((ISupportInitialize)(this.ramkaLewa)).EndInit();
            ((ISupportInitialize)(this.ramkaDol)).EndInit();
            ((ISupportInitialize)(this.ramkaPrawa)).EndInit();
            ((ISupportInitialize)(this.panelControlSrodek)).EndInit();
            this.panelControlSrodek.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControlAktualny)).EndInit();
            this.panelControlAktualny.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControlSrodekDol)).EndInit();
            this.panelControlSrodekDol.ResumeLayout(false);
            this.panelControlSrodekDol.PerformLayout();
            ((ISupportInitialize)(this.panelControlPrawy)).EndInit();
            this.panelControlPrawy.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControlPo)).EndInit();
            this.panelControlPo.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControlPrawyDol)).EndInit();
            this.panelControlPrawyDol.ResumeLayout(false);
            this.panelControlPrawyDol.PerformLayout();
            ((ISupportInitialize)(this.panelControlLewy)).EndInit();
            this.panelControlLewy.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControlPrzed)).EndInit();
            this.panelControlPrzed.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControlLewyDol)).EndInit();
            this.panelControlLewyDol.ResumeLayout(false);
            this.panelControlLewyDol.PerformLayout();
            ((ISupportInitialize)(this.lookUpEditTypOkresu.Properties)).EndInit();
            ((ISupportInitialize)(this.spinEditLiczbaDni.Properties)).EndInit();
            ((ISupportInitialize)(this.spinEditIloscPrzesuniecie.Properties)).EndInit();
            ((ISupportInitialize)(this.dateEditDataRozpoczecia.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEditDataRozpoczecia.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Projektant
    }
}

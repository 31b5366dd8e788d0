/*
 * Hosts three stacked input rows and relabels them for a chosen RodzajPaliwa in one of three
 * modes: average consumption per 100 km, unit price, or refuelled quantity. Every branch of each
 * Ustaw method sets Nazwa, Jednostka, Visible and Enabled on all three rows, so a later call fully
 * replaces the earlier layout. Row 1 carries the main fuel, row 2 a second fuel, AdBlue or
 * electricity, and row 3 is shown only for BenzynaLPGPrad. Typed values are read back through
 * Ilosc1..Ilosc3. Any row edit first runs SprawdzPoprawnoscDanychWKontrolkach to mark empty
 * visible rows in errorProvider, then re-raises EditValueChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using BeltaNix.FinanseDomowe2.Kontrolki;
using DralaVel.FinanseDomowe2;
using static BeltaNix.FinanseDomowe2.Program;


namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy.Spalanie
{
    [ToolboxItem(true)]
    public partial class ucTankowanie : BazowaKontrolkaZTlumaczem
    {
        #region Własności

        /// <summary>
        /// Hands out the first designer row itself through IWierszTankowania, not a snapshot of its
        /// values. Before InitializeComponent has run, the field is null and this returns null.
        /// </summary>
        public IWierszTankowania Tankowanie1 { get { return ucTankowanieWiersz1; } }

        /// <summary>
        /// Pass-through to the first row's amount, with null meaning the row is empty. The Ustaw
        /// methods never touch Ilosc, so a value entered before a fuel change is kept, even if that
        /// change hides the row.
        /// </summary>
        public decimal? Ilosc1 { get { return Tankowanie1.Ilosc; } set { Tankowanie1.Ilosc = value; } }

        /// <summary>
        /// Second row, used for the secondary fuel, AdBlue or electricity, depending on the
        /// RodzajPaliwa last given to an Ustaw method.
        /// </summary>
        public IWierszTankowania Tankowanie2 { get { return ucTankowanieWiersz2; } }

        /// <summary>
        /// Amount of the second row. It is read even while the row is hidden, so callers must check
        /// the row's visibility themselves if a hidden value should be ignored.
        /// </summary>
        public decimal? Ilosc2 { get { return Tankowanie2.Ilosc; } set { Tankowanie2.Ilosc = value; } }

        /// <summary>
        /// Third row, which the Ustaw methods make visible only for RodzajPaliwa.BenzynaLPGPrad,
        /// where it holds electricity.
        /// </summary>
        public IWierszTankowania Tankowanie3 { get { return ucTankowanieWiersz3; } }

        /// <summary>
        /// Amount of the third row. For every fuel kind except BenzynaLPGPrad it is hidden, but it
        /// still returns whatever was last stored in it.
        /// </summary>
        public decimal? Ilosc3 { get { return Tankowanie3.Ilosc; } set { Tankowanie3.Ilosc = value; } }


        #endregion Właściwości


        #region Zdarzenia        
        
        /// <summary>
        /// Nie ma "oficjalnego" wzrocu, że daną wartość można uznać za w pełni  zatwierdzoną. 
        /// Używaj EditValueChanged do sprawdzenia czy należy tymczasowo przeliczyć i wyświetlić inne wyliczane wartośc(np. wynik działania na typie danych decima).
        /// </summary>
        public event EventHandler EditValueChanged;

        #endregion Zdarzenia


        #region Konstruktory

        /// <summary>
        /// Creates the rows through the designer code. No Ustaw method is called here, so the
        /// labels and visibility stay at their designer defaults until a caller picks a mode and
        /// fuel.
        /// </summary>
        public ucTankowanie()
        {
            // Must come first. It creates the three rows and wires their EditValueChanged events,
            // plus this control's BackColorChanged and EnabledChanged, to the handlers below;
            // before it runs, every row field is null and Ilosc1..3 would throw
            // NullReferenceException.
            InitializeComponent();
        }

        #endregion Konstruktory


        #region Tworzenie i zamykanie

        /// <summary>
        /// Runs on this control's BackColorChanged (wired in the designer). It copies the new
        /// colour to each row explicitly, hidden rows included, so a row shown later already
        /// matches; tableLayoutPanel is not changed here.
        /// </summary>
        private void ucSpalanie_BackColorChanged(object sender, EventArgs e)
        {
            ucTankowanieWiersz1.BackColor = BackColor;
            ucTankowanieWiersz2.BackColor = BackColor;
            ucTankowanieWiersz3.BackColor = BackColor;
        }

        /// <summary>
        /// Runs on EnabledChanged. It overwrites the per-row Enabled values chosen by the last
        /// Ustaw call, so re-enabling this control also enables hidden rows (they stay invisible).
        /// Calling an Ustaw method again afterwards restores the per-fuel Enabled pattern.
        /// </summary>
        private void ucSpalanie_EnabledChanged(object sender, EventArgs e)
        {

            // Assigning all three rows makes them follow the container; in WinForms a child of a
            // disabled parent reports Enabled false anyway, so the assignments matter mainly for
            // re-enabling.
            ucTankowanieWiersz1.Enabled = Enabled;
            ucTankowanieWiersz2.Enabled = Enabled;
            ucTankowanieWiersz3.Enabled = Enabled;
        }       

        #endregion Tworzenie i zamykanie


        #region Metody
        
        /// <summary>
        /// Consumption mode: each row shows an average per 100 km. Liquid fuels and hydrogen use
        /// litres/100km and electricity uses kWh/100km. Hidden rows get an empty name but keep the
        /// "/100km" unit, unlike the other two modes, which clear the unit.
        /// </summary>
        public void UstawSpalanieZaleznieOdRodzajuPaliwa(RodzajPaliwa? rodzajPaliwa)
        {
            // A null fuel kind means no fuel has been chosen yet and leads to the placeholder
            // layout in the else branch; any non-null value must match one of the cases below or
            // the method throws.
            if (rodzajPaliwa != null)
            {
                // Each case sets all twelve properties (three rows times four properties), so no
                // label or visibility from an earlier call can survive. When adding a fuel kind,
                // add a case here and in the other two Ustaw methods, or they will throw for it.
                switch (rodzajPaliwa)
                {
                    // Petrol only: row 1 in litres/100km, rows 2 and 3 hidden and disabled.
                    case RodzajPaliwa.Benzyna:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Średnie zużycie benzyny");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów/100km");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = @"/100km";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = @"/100km";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Petrol plus LPG: petrol in row 1 and gas in row 2, both in litres/100km, row
                    // 3 hidden.
                    case RodzajPaliwa.BenzynaLPG:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Średnie zużycie benzyny");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów/100km");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"Średnie zużycie gazu");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"litrów/100km");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = @"/100km";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Petrol plus CNG has the same layout as BenzynaLPG, since both gases are
                    // shown under the same gas label with a litres-based unit.
                    case RodzajPaliwa.BenzynaCNG:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Średnie zużycie benzyny");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów/100km");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"Średnie zużycie gazu");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"litrów/100km");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = @"/100km";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Diesel only: one visible row labelled with diesel consumption, the other two
                    // hidden.
                    case RodzajPaliwa.OlejNapedowy:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Średnie zużycie ropy");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów/100km");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = @"/100km";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = @"/100km";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Diesel plus CNG: diesel in row 1 and gas in row 2, row 3 hidden.
                    case RodzajPaliwa.OlejNapedowyCNG:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Średnie zużycie ropy");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów/100km");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"Średnie zużycie gazu");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"litrów/100km");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = @"/100km";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Diesel plus AdBlue: row 2 holds AdBlue consumption, also in litres/100km, so
                    // SprawdzPoprawnoscDanychWKontrolkach requires a value for it as for a fuel.
                    case RodzajPaliwa.OlejNapedowyAdBlue:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Średnie zużycie ropy");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów/100km");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"Średnie zużycie AdBlue");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"litrów/100km");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = @"/100km";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // LPG alone uses row 1 for gas. The second row is hidden, so Ilosc2 is not
                    // validated in this case.
                    case RodzajPaliwa.LPG:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Średnie zużycie gazu");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów/100km");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = @"/100km";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = @"/100km";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // CNG alone shows the same gas label and unit as LPG.
                    case RodzajPaliwa.CNG:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Średnie zużycie gazu");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów/100km");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = @"/100km";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = @"/100km";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Hydrogen is shown in litres/100km like the liquid fuels; only electricity
                    // gets a kWh unit in this mode.
                    case RodzajPaliwa.Wodor:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Średnie zużycie wodoru");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów/100km");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = @"/100km";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = @"/100km";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Electric only: row 1 switches to kWh/100km, the other rows are hidden.
                    case RodzajPaliwa.Prad:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Średnie zużycie prądu");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"kWh/100km");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = @"/100km";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = @"/100km";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Kerosene only: single visible row in litres/100km.
                    case RodzajPaliwa.Nafta:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Średnie zużycie nafty");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów/100km");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = @"/100km";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = @"/100km";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Petrol plus electricity: row 2 uses kWh/100km while row 1 stays in
                    // litres/100km, so the two amounts are in different units and must not be
                    // added together.
                    case RodzajPaliwa.BenzynaPrad:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Średnie zużycie benzyny");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów/100km");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"Średnie zużycie prądu");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"kWh/100km");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = @"/100km";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Diesel plus electricity, laid out like BenzynaPrad with diesel in row 1.
                    case RodzajPaliwa.OlejNapedowyPrad:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Średnie zużycie ropy");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów/100km");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"Średnie zużycie prądu");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"kWh/100km");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = @"/100km";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Petrol plus LPG plus electricity is the only case that shows all three rows:
                    // row 3 holds electricity in kWh/100km.
                    case RodzajPaliwa.BenzynaLPGPrad:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Średnie zużycie benzyny");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów/100km");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"Średnie zużycie gazu");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"litrów/100km");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = Przetlumacz(@"Średnie zużycie prądu");
                        ucTankowanieWiersz3.Jednostka = Przetlumacz(@"kWh/100km");
                        ucTankowanieWiersz3.Visible = true;
                        ucTankowanieWiersz3.Enabled = true;
                        break;

                    // Reached for any enum value without a case, including an undefined cast
                    // value. For example, (RodzajPaliwa)99 gives a message ending in '99', because
                    // enum formatting of an undefined value prints the number.
                    default:
                        throw new NotSupportedException($"{t("Nieobsługiwany rodzaj paliwa")} '{rodzajPaliwa}'");
                }
            }
            else
            {
                // No fuel chosen: row 1 stays visible but disabled, with a generic consumption
                // label and the bare "/100km" unit, so the layout keeps its height while input is
                // blocked.
                ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Średnie zużycie");
                ucTankowanieWiersz1.Jednostka = @"/100km";
                ucTankowanieWiersz1.Visible = true;
                ucTankowanieWiersz1.Enabled = false;

                ucTankowanieWiersz2.Nazwa = "";
                ucTankowanieWiersz2.Jednostka = @"/100km";
                ucTankowanieWiersz2.Visible = false;
                ucTankowanieWiersz2.Enabled = false;

                ucTankowanieWiersz3.Nazwa = "";
                ucTankowanieWiersz3.Jednostka = @"/100km";
                ucTankowanieWiersz3.Visible = false;
                ucTankowanieWiersz3.Enabled = false;
            }
        }        


        /// <summary>
        /// Price mode: each row shows a unit price, "per litre" for liquids, gases and hydrogen and
        /// "per kWh" for electricity. It is internal, unlike the other two public Ustaw methods,
        /// and hidden rows get empty unit texts.
        /// </summary>
        internal void UstawCeneZaleznieOdRodzajuPaliwa(RodzajPaliwa? rodzajPaliwa)
        {
            // Null again selects a placeholder layout instead of throwing; only a non-null value
            // without a case reaches the exception.
            if (rodzajPaliwa != null)
            {
                // Uses the same row order as the consumption mode, so for a given fuel kind
                // Ilosc1..3 refer to the same fuels whichever of the three modes is active.
                switch (rodzajPaliwa)
                {
                    // Petrol price only, in row 1; rows 2 and 3 hidden with empty name and unit.
                    case RodzajPaliwa.Benzyna:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Benzyna");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"za litr");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = "";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Petrol and gas prices in rows 1 and 2, both per litre.
                    case RodzajPaliwa.BenzynaLPG:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Benzyna");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"za litr");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"Gaz");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"za litr");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Petrol plus CNG is laid out exactly like BenzynaLPG in this mode.
                    case RodzajPaliwa.BenzynaCNG:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Benzyna");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"za litr");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"Gaz");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"za litr");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Diesel price only.
                    case RodzajPaliwa.OlejNapedowy:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Olej napędowy");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"za litr");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = "";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Diesel in row 1 and gas in row 2, both priced per litre.
                    case RodzajPaliwa.OlejNapedowyCNG:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Olej napędowy");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"za litr");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"Gaz");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"za litr");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Diesel and AdBlue prices; AdBlue also takes the per-litre unit.
                    case RodzajPaliwa.OlejNapedowyAdBlue:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Olej napędowy");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"za litr");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"AdBlue");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"za litr");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // LPG price alone, using the shared gas label.
                    case RodzajPaliwa.LPG:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Gaz");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"za litr");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = "";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // CNG price alone, with the same label and unit as LPG.
                    case RodzajPaliwa.CNG:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Gaz");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"za litr");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = "";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Hydrogen priced per litre, the same unit as the liquid fuels here.
                    case RodzajPaliwa.Wodor:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Wodór");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"za litr");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = "";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Electric only: the single row is priced per kWh.
                    case RodzajPaliwa.Prad:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Prąd");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"za kWh");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = "";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Kerosene price only, per litre.
                    case RodzajPaliwa.Nafta:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Nafta");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"za litr");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = "";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Petrol per litre in row 1, electricity per kWh in row 2, so the two rows
                    // hold prices for different units.
                    case RodzajPaliwa.BenzynaPrad:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Benzyna");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"za litr");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"Prąd");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"za kWh");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Diesel per litre plus electricity per kWh, mirroring BenzynaPrad.
                    case RodzajPaliwa.OlejNapedowyPrad:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Olej napędowy");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"za litr");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"Prąd");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"za kWh");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Three prices: petrol, gas and electricity, with row 3 visible only in this
                    // case.
                    case RodzajPaliwa.BenzynaLPGPrad:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Benzyna");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"za litr");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"Gaz");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"za litr");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = Przetlumacz(@"Prąd");
                        ucTankowanieWiersz3.Jednostka = Przetlumacz(@"za kWh");
                        ucTankowanieWiersz3.Visible = true;
                        ucTankowanieWiersz3.Enabled = true;
                        break;

                    // Same failure as the other two methods: an enum value without a case stops
                    // the layout change with NotSupportedException, leaving the rows as they were
                    // before the call.
                    default:
                        throw new NotSupportedException($"{t("Nieobsługiwany rodzaj paliwa")} '{rodzajPaliwa}'");
                }
            }
            else
            {
                // Placeholder for a missing fuel kind: a generic price label with row 1 disabled.
                // Unlike the other texts in this method, the unit literal here is assigned
                // directly, without Przetlumacz.
                ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Cena");
                ucTankowanieWiersz1.Jednostka = @"za litr";
                ucTankowanieWiersz1.Visible = true;
                ucTankowanieWiersz1.Enabled = false;

                ucTankowanieWiersz2.Nazwa = "";
                ucTankowanieWiersz2.Jednostka = "";
                ucTankowanieWiersz2.Visible = false;
                ucTankowanieWiersz2.Enabled = false;

                ucTankowanieWiersz3.Nazwa = "";
                ucTankowanieWiersz3.Jednostka = "";
                ucTankowanieWiersz3.Visible = false;
                ucTankowanieWiersz3.Enabled = false;
            }
        }

        /// <summary>
        /// Quantity mode: rows ask for refuelled amounts, in litres for liquids, gases and hydrogen
        /// and in kWh for electricity. Hidden rows get empty names and units, as in price mode.
        /// </summary>
        public void UstawTankowanieZaleznieOdRodzajuPaliwa(RodzajPaliwa? rodzajPaliwa)
        {
            // Null leads to the disabled "Ilość" placeholder below; non-null values must have a
            // case.
            if (rodzajPaliwa != null)
            {
                // Row assignment matches the other two modes, so code that reads Ilosc1..3 can
                // rely on the same fuel-to-row mapping in all three.
                switch (rodzajPaliwa)
                {
                    // Petrol amount only; rows 2 and 3 hidden and excluded from validation.
                    case RodzajPaliwa.Benzyna:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Benzyna");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = "";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Petrol and gas amounts, both in litres.
                    case RodzajPaliwa.BenzynaLPG:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Benzyna");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"Gaz");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"litrów");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Petrol plus CNG uses the same two-row layout as BenzynaLPG.
                    case RodzajPaliwa.BenzynaCNG:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Benzyna");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"Gaz");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"litrów");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Diesel amount only.
                    case RodzajPaliwa.OlejNapedowy:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Olej napędowy");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = "";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Diesel in row 1 and gas in row 2, both in litres.
                    case RodzajPaliwa.OlejNapedowyCNG:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Olej napędowy");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"Gaz");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"litrów");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Diesel and AdBlue amounts. AdBlue counts as a required second row, so an
                    // empty AdBlue field is marked Critical.
                    case RodzajPaliwa.OlejNapedowyAdBlue:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Olej napędowy");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"AdBlue");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"litrów");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // LPG amount alone, using the gas label.
                    case RodzajPaliwa.LPG:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Gaz");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = "";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // CNG amount alone, with the same label and unit as LPG.
                    case RodzajPaliwa.CNG:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Gaz");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = "";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Hydrogen amount in litres.
                    case RodzajPaliwa.Wodor:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Wodór");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = "";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Electric only: the single row takes kWh.
                    case RodzajPaliwa.Prad:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Prąd");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"kWh");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = "";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Kerosene amount only, in litres.
                    case RodzajPaliwa.Nafta:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Nafta");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = "";
                        ucTankowanieWiersz2.Jednostka = "";
                        ucTankowanieWiersz2.Visible = false;
                        ucTankowanieWiersz2.Enabled = false;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Petrol in litres plus electricity in kWh. The rows use different units, so a
                    // sum of Ilosc1 and Ilosc2 has no single unit.
                    case RodzajPaliwa.BenzynaPrad:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Benzyna");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"Prąd");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"kWh");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // Diesel in litres plus electricity in kWh, mirroring BenzynaPrad.
                    case RodzajPaliwa.OlejNapedowyPrad:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Olej napędowy");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"Prąd");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"kWh");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = "";
                        ucTankowanieWiersz3.Jednostka = "";
                        ucTankowanieWiersz3.Visible = false;
                        ucTankowanieWiersz3.Enabled = false;
                        break;

                    // All three rows active: petrol and gas in litres, electricity in kWh in row
                    // 3.
                    case RodzajPaliwa.BenzynaLPGPrad:
                        ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Benzyna");
                        ucTankowanieWiersz1.Jednostka = Przetlumacz(@"litrów");
                        ucTankowanieWiersz1.Visible = true;
                        ucTankowanieWiersz1.Enabled = true;

                        ucTankowanieWiersz2.Nazwa = Przetlumacz(@"Gaz");
                        ucTankowanieWiersz2.Jednostka = Przetlumacz(@"litrów");
                        ucTankowanieWiersz2.Visible = true;
                        ucTankowanieWiersz2.Enabled = true;

                        ucTankowanieWiersz3.Nazwa = Przetlumacz(@"Prąd");
                        ucTankowanieWiersz3.Jednostka = Przetlumacz(@"kWh");
                        ucTankowanieWiersz3.Visible = true;
                        ucTankowanieWiersz3.Enabled = true;
                        break;

                    // Unhandled enum values fail here as in the other modes; the interpolated
                    // message puts the value between quotes after the text returned by t.
                    default:
                        throw new NotSupportedException($"{t("Nieobsługiwany rodzaj paliwa")} '{rodzajPaliwa}'");
                }
            }
            else
            {
                // No fuel chosen: a single disabled quantity row with no unit. Row 1 stays
                // visible, so SprawdzPoprawnoscDanychWKontrolkach still checks it and can mark it
                // Critical even though it cannot be edited.
                ucTankowanieWiersz1.Nazwa = Przetlumacz(@"Ilość");
                ucTankowanieWiersz1.Jednostka = "";
                ucTankowanieWiersz1.Visible = true;
                ucTankowanieWiersz1.Enabled = false;

                ucTankowanieWiersz2.Nazwa = "";
                ucTankowanieWiersz2.Jednostka = "";
                ucTankowanieWiersz2.Visible = false;
                ucTankowanieWiersz2.Enabled = false;

                ucTankowanieWiersz3.Nazwa = "";
                ucTankowanieWiersz3.Jednostka = "";
                ucTankowanieWiersz3.Visible = false;
                ucTankowanieWiersz3.Enabled = false;
            }
        }

        #endregion Metody

        /// <summary>
        /// The designer attaches all three rows to this one handler, so sender identifies which row
        /// changed. The event is re-raised with that row as sender, not with this control.
        /// </summary>
        private void ucTankowanieWiersz1_EditValueChanged(object sender, EventArgs e)
        {
            // Validation runs before subscribers are notified, so a handler of EditValueChanged
            // already sees the updated error marks.
            SprawdzPoprawnoscDanychWKontrolkach();
            // The null-conditional call skips raising the event when nobody has subscribed,
            // instead of throwing.
            EditValueChanged?.Invoke(sender, e);
        }

        /// <summary>
        /// Marks each visible row whose amount is null as Critical and clears the mark
        /// (ErrorType.None) on visible rows that have a value. For example, with BenzynaLPG, Ilosc1
        /// = 40 and Ilosc2 null, row 1 gets None, row 2 gets Critical, and hidden row 3 is skipped,
        /// so it keeps its previous mark. Every row uses the same message text.
        /// </summary>
        internal void SprawdzPoprawnoscDanychWKontrolkach()
        {
            // The null-conditional with ?? false treats a row that does not exist yet as hidden.
            // WinForms Visible also reports false while this control or any parent is not shown,
            // so calling this before the form is displayed sets no marks at all.
            if (ucTankowanieWiersz1?.Visible ?? false)
            {
                // The mark goes on the row's TextEdit rather than on the row, so the error icon
                // appears next to the editor. Only null counts as missing: a zero amount clears
                // the mark.
                errorProvider.SetError(ucTankowanieWiersz1.TextEdit, t(@"Podaj ilość zatankowanego paliwa"),
                    Ilosc1 == null ? DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical : DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            }
            // Row 2 is checked only when an Ustaw method made it visible, which the three methods
            // do for the two- and three-fuel kinds.
            if (ucTankowanieWiersz2?.Visible ?? false)
            {
                errorProvider.SetError(ucTankowanieWiersz2.TextEdit, t(@"Podaj ilość zatankowanego paliwa"),
                    Ilosc2 == null ? DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical : DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            }
            // Row 3 is visible only for BenzynaLPGPrad, so this branch runs only for that fuel
            // kind.
            if (ucTankowanieWiersz3?.Visible ?? false)
            {
                errorProvider.SetError(ucTankowanieWiersz3.TextEdit, t(@"Podaj ilość zatankowanego paliwa"),
                    Ilosc3 == null ? DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical : DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            }
        }
    }
}

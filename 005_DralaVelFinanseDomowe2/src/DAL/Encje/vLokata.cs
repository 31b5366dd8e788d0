/*
 * Extends the deposit entity Lokata with display data and with the terms of its rate schedule:
 * bank, name, term, unit, annual rate and capitalisation mode. It also estimates the net profit
 * the deposit earns by the end of its term. SzacowanyZyskZLokaty returns null unless both the
 * capitalisation mode and the rate are known; otherwise obliczSzacowanyZyskZLokaty simulates the
 * term period by period on a 360-day year. The static ObliczSzacowanyZyskZLokaty runs the same
 * estimate for a schedule and an amount by filling a temporary instance. Setters notify only on
 * change, and currency or culture changes also announce the formatted amount and profit.
 */
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using System;
using System.Globalization;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Klasa określająca encję związaną z tabelą : vLokata.
    /// </summary>
    public class vLokata : Lokata, IWaluta, IPosiadamWalute, ICloneable
    {
        private int _IdGrupaOsob;
        private int _IdWaluta;
        private string _WalutaSkrot;
        private string _NazwaKultury;
        private string _OsobaNazwaWyswietlana;

        /// <summary>
        /// Terms copied from the deposit's rate schedule, kept nullable. The display name skips
        /// null parts, and a null rate or capitalisation mode makes the profit estimate null.
        /// </summary>
        private string _HarmonogramLokatyBank;
        private string _HarmonogramLokatyNazwa;
        private int? _HarmonogramLokatyOkresDepozytu;
        private JednostkaDepozytu? _HarmonogramLokatyJednostkaDepozytu;
        private decimal? _HarmonogramLokatyOprocentowanieWSkaliRoku;
        private KapitalizacjaOdsetek? _HarmonogramLokatyKapitalizacjaOdsetek;

        private string _NazwaOszczednosci;

        public int IdGrupaOsob
        {
            get
            {
                return _IdGrupaOsob;
            }
            set
            {
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    this.onPropertyChanged("IdGrupaOsob");
                }
            }
        }

        public string KwotaWyswietlana
        {
            get
            {
                return string.Format(this.CultureInfo, "{0:C}", this.Kwota);
            }
        }

        public CultureInfo CultureInfo
        {
            get
            {
                return this.GetCultureInfo(this.NazwaKultury);
            }
        }

        public int IdWaluta
        {
            get
            {
                return _IdWaluta;
            }
            set
            {
                // A currency change also announces KwotaWyswietlana, so bound amount text is
                // re-read.
                if (_IdWaluta != value)
                {
                    _IdWaluta = value;
                    this.onPropertyChanged("IdWaluta");
                    this.onPropertyChanged("KwotaWyswietlana");
                }
            }
        }

        public string WalutaSkrot
        {
            get
            {
                return _WalutaSkrot;
            }
            set
            {
                // Also announces the formatted amount and profit, whose text is built with the
                // entity's culture.
                if (_WalutaSkrot != value)
                {
                    _WalutaSkrot = value;
                    this.onPropertyChanged("WalutaSkrot");
                    this.onPropertyChanged("KwotaWyswietlana");
                    this.onPropertyChanged("SzacowanyZyskZLokatyWyswietlany");
                }
            }
        }

        public string NazwaKultury
        {
            get
            {
                return _NazwaKultury;
            }
            set
            {
                if (_NazwaKultury != value)
                {
                    _NazwaKultury = value;
                    this.onPropertyChanged("NazwaKultury");
                    this.onPropertyChanged("KwotaWyswietlana");
                    this.onPropertyChanged("SzacowanyZyskZLokatyWyswietlany");
                }
            }
        }

        public string OsobaNazwaWyswietlana
        {
            get
            {
                return _OsobaNazwaWyswietlana;
            }
            set
            {
                if (_OsobaNazwaWyswietlana != value)
                {
                    _OsobaNazwaWyswietlana = value;
                    this.onPropertyChanged("OsobaNazwaWyswietlana");
                }
            }
        }

        /// <summary>
        /// Pobiera lub ustawia harmonogram lokaty bank.
        /// </summary>
        /// <value>Bank.</value>
        public string HarmonogramLokatyBank
        {
            get
            {
                return _HarmonogramLokatyBank;
            }
            set
            {
                if (_HarmonogramLokatyBank != value)
                {
                    _HarmonogramLokatyBank = value;
                    this.onPropertyChanged("HarmonogramLokatyBank");
                }
            }
        }

        /// <summary>
        /// Pobiera lub ustawia harmonogram lokaty nazwa.
        /// </summary>
        /// <value>Nazwa.</value>
        public string HarmonogramLokatyNazwa
        {
            get
            {
                return _HarmonogramLokatyNazwa;
            }
            set
            {
                if (_HarmonogramLokatyNazwa != value)
                {
                    _HarmonogramLokatyNazwa = value;
                    this.onPropertyChanged("HarmonogramLokatyNazwa");
                }
            }
        }

        /// <summary>
        /// Pobiera lub ustawia harmonogram lokaty okres depozytu.
        /// </summary>
        /// <value>Okres depozytu.</value>
        public int? HarmonogramLokatyOkresDepozytu
        {
            get
            {
                return _HarmonogramLokatyOkresDepozytu;
            }
            set
            {
                if (_HarmonogramLokatyOkresDepozytu != value)
                {
                    _HarmonogramLokatyOkresDepozytu = value;
                    this.onPropertyChanged("HarmonogramLokatyOkresDepozytu");
                }
            }
        }

        /// <summary>
        /// Pobiera lub ustawia harmonogram lokaty jednostka depozytu.
        /// </summary>
        /// <value>Jednostka depozytu.</value>
        public JednostkaDepozytu? HarmonogramLokatyJednostkaDepozytu
        {
            get
            {
                return _HarmonogramLokatyJednostkaDepozytu;
            }
            set
            {
                if (_HarmonogramLokatyJednostkaDepozytu != value)
                {
                    _HarmonogramLokatyJednostkaDepozytu = value;
                    this.onPropertyChanged("HarmonogramLokatyJednostkaDepozytu");
                }
            }
        }

        /// <summary>
        /// Pobiera lub ustawia harmonogram lokaty oprocentowanie w skali roku.
        /// </summary>
        /// <value>Oprocentowanie w skali roku.</value>
        public decimal? HarmonogramLokatyOprocentowanieWSkaliRoku
        {
            get
            {
                return _HarmonogramLokatyOprocentowanieWSkaliRoku;
            }
            set
            {
                if (_HarmonogramLokatyOprocentowanieWSkaliRoku != value)
                {
                    _HarmonogramLokatyOprocentowanieWSkaliRoku = value;
                    this.onPropertyChanged("HarmonogramLokatyOprocentowanieWSkaliRoku");
                }
            }
        }

        /// <summary>
        /// Pobiera lub ustawia harmonogram lokaty kapitalizacja odsetek.
        /// </summary>
        /// <value>Kapitalizacja odsetek.</value>
        public KapitalizacjaOdsetek? HarmonogramLokatyKapitalizacjaOdsetek
        {
            get
            {
                return _HarmonogramLokatyKapitalizacjaOdsetek;
            }
            set
            {
                if (_HarmonogramLokatyKapitalizacjaOdsetek != value)
                {
                    _HarmonogramLokatyKapitalizacjaOdsetek = value;
                    this.onPropertyChanged("HarmonogramLokatyKapitalizacjaOdsetek");
                }
            }
        }

        /// <summary>
        /// Pobiera nazwę harmonogramu lokaty do wyświetlenia.
        /// </summary>
        public string HarmonogramLokatyNazwaWyswietlana
        {
            // Concatenates the present parts in order: bank, then name (prefixed with "- " only
            // when a bank precedes it), then the term and the rate. For example, bank X, name Y,
            // term 6 and rate 0.045 with no unit give "X - Y 6 (4.5%)". No provider is passed, so
            // the rate uses the current thread culture's separators.
            get
            {
                string nazwa = string.Empty;
                if (!string.IsNullOrWhiteSpace(this.HarmonogramLokatyBank))
                    nazwa += string.Format("{0} ", this.HarmonogramLokatyBank);
                if (!string.IsNullOrWhiteSpace(this.HarmonogramLokatyNazwa))
                    nazwa += string.IsNullOrWhiteSpace(this.HarmonogramLokatyBank) ? string.Format("{0} ", this.HarmonogramLokatyNazwa) : string.Format("- {0} ", this.HarmonogramLokatyNazwa);
                if (this.HarmonogramLokatyOkresDepozytu != null)
                    nazwa += string.Format("{0}", this.HarmonogramLokatyOkresDepozytu.Value);
                if (this.HarmonogramLokatyJednostkaDepozytu != null)
                    nazwa += "{0}";
                // A single space separates the term block from the rate. It is added once if
                // either the term or the unit is present.
                if (this.HarmonogramLokatyOkresDepozytu != null || this.HarmonogramLokatyJednostkaDepozytu != null)
                    nazwa += " ";
                // The rate is held as a fraction and shown multiplied by 100, with up to eleven
                // decimals and no trailing zeros, so 0.045 becomes 4.5%.
                if (this.HarmonogramLokatyOprocentowanieWSkaliRoku != null)
                    nazwa += string.Format("({0:#,##0.###########}%)", this.HarmonogramLokatyOprocentowanieWSkaliRoku.Value * 100.0M);
                return nazwa;
            }
        }

        public string NazwaOszczednosci
        {
            get
            {
                return _NazwaOszczednosci;
            }
            set
            {
                if (_NazwaOszczednosci != value)
                {
                    _NazwaOszczednosci = value;
                    this.onPropertyChanged("NazwaOszczednosci");
                }
            }
        }

        /// <summary>
        /// Pobiera szacowany zysk po zakończeniu okresu depozytu.
        /// </summary>
        public decimal? SzacowanyZyskZLokaty
        {
            get
            {
                // Computed afresh on every read. Both the capitalisation mode and the annual rate
                // must be set; otherwise the result is null.
                if (this.HarmonogramLokatyKapitalizacjaOdsetek != null && this.HarmonogramLokatyOprocentowanieWSkaliRoku != null)
                    return this.obliczSzacowanyZyskZLokaty();
                else
                    return null;
            }
        }

        /// <summary>
        /// Pobiera szacowany zysk po zakończeniu okresu depozytu w formie tekstowej
        /// </summary>
        public string SzacowanyZyskZLokatyWyswietlany
        {
            get
            {
                // A null estimate stays null rather than becoming a zero currency string.
                if (this.SzacowanyZyskZLokaty != null)
                    return string.Format(this.CultureInfo, "{0:C}", this.SzacowanyZyskZLokaty);
                else
                    return null;
            }
        }

        /// <summary>
        /// Oblicza szacowany zysk po zakończeniu okresu depozytu.
        /// </summary>
        /// <returns>szacowany zysk po zakończeniu okresu depozytu.</returns>
        private decimal obliczSzacowanyZyskZLokaty()
        {

            // The term in days is the deposit's own OkresLokaty times the days per unit of its
            // JednostkaDepozytu, with a 30-day month and a 360-day year. For example, 3 months
            // gives 90 days. An unknown unit gives 0 days, so the loop below never runs and the
            // result is 0.
            int lokataOkresVal = this.OkresLokaty;
            int depositVal;
            switch (this.JednostkaDepozytu)
            {
                case JednostkaDepozytu.Dzien:
                    depositVal = 1;
                    break;

                case JednostkaDepozytu.Tydzien:
                    depositVal = 7;
                    break;

                case JednostkaDepozytu.Miesiac:
                    depositVal = 30;
                    break;

                case JednostkaDepozytu.Rok:
                    depositVal = 360;
                    break;

                default:
                    depositVal = 0;
                    break;
            }

            int lokataOkres = lokataOkresVal * depositVal;
            int capitalizationPeriod;

            // Capitalisation period in days. PoOkresieUmowy and unknown modes give 0, which the
            // loop treats as a single interest payment at the end of the term.
            if (this.HarmonogramLokatyKapitalizacjaOdsetek != null)
            {
                switch (this.HarmonogramLokatyKapitalizacjaOdsetek.Value)
                {
                    case KapitalizacjaOdsetek.Dzienna:
                        capitalizationPeriod = 1;
                        this.okresLokatyWDniachDoObliczenZysku();
                        break;

                    case KapitalizacjaOdsetek.Miesieczna:
                        capitalizationPeriod = 30;
                        break;

                    case KapitalizacjaOdsetek.Kwartalna:
                        capitalizationPeriod = 90;
                        break;

                    case KapitalizacjaOdsetek.Roczna:
                        capitalizationPeriod = 360;
                        break;

                    default:
                    case KapitalizacjaOdsetek.PoOkresieUmowy:
                        capitalizationPeriod = 0;
                        break;
                }
            }
            else
            {
                capitalizationPeriod = 0;
            }

            // From here on, lokataRollCaptApproachMoneyCharge is the running balance and
            // PrecChange the gross interest of the current period. Change is the amount deducted
            // from that interest, NetChange what remains, and SumChange the accumulated net profit
            // that is returned.
            decimal oprocentowanie = (decimal)(this.HarmonogramLokatyOprocentowanieWSkaliRoku ?? 0.0M);
            int lokataRoznicaDni = 0;

            decimal lokataRollCaptApproachMoneyCharge = this.Kwota;
            int lokataRoznicaWDniach;
            decimal emCount;
            decimal lokataRollCaptApproachChange;
            decimal lokataRollCaptApproachPrecChange;
            decimal lokataRollCaptApproachNetChange;

            decimal lokataRollCaptApproachSumChange = 0.0M;
            // Each pass covers one capitalisation period and adds its gross interest to the
            // balance, so later periods earn interest on interest. Example: 10000 at 0.06 for 90
            // days, capitalised monthly. Period 1: gross 50, deduction round(9.5) = 10, net 40.
            // Period 2, on 10050: gross 50.25, deduction 10, net 40.25. Period 3, on 10100.25:
            // gross 50.50125, deduction round(51 × 0.19) = 10, net 40.50. Result: 120.75.
            while (lokataRoznicaDni < lokataOkres)
            {
                lokataRollCaptApproachPrecChange = 0.0M;
                lokataRoznicaWDniach = 0;
                emCount = 0.0M;

                // Without capitalisation, interest for the whole term is computed at once. Both
                // counters are then set to the term length, so the loop ends after this pass.
                if (capitalizationPeriod == 0)
                {
                    lokataRoznicaWDniach = lokataOkres;
                    emCount = 1.00M;
                    lokataRollCaptApproachPrecChange = lokataRollCaptApproachMoneyCharge * lokataRoznicaWDniach * oprocentowanie / 360.0m;
                    lokataRoznicaDni = lokataOkres;
                    capitalizationPeriod = lokataOkres;
                }
                else
                {
                    // The last period may be shorter than the capitalisation period. For example,
                    // 45 days capitalised monthly gives 30 days and then 15, and emCount 0.5
                    // scales the last interest to the days actually held.
                    if (lokataRoznicaDni + capitalizationPeriod <= lokataOkres)
                        lokataRoznicaWDniach = capitalizationPeriod;
                    else
                        lokataRoznicaWDniach = lokataOkres - lokataRoznicaDni;

                    emCount = (decimal)lokataRoznicaWDniach / (decimal)capitalizationPeriod;
                    lokataRollCaptApproachPrecChange = lokataRollCaptApproachMoneyCharge * emCount * capitalizationPeriod * oprocentowanie / 360.0m;
                }

                // The deduction is the gross interest rounded to whole units, multiplied by 0.19,
                // and rounded again to whole units; Math.Round on decimal rounds halves to even.
                // The net amount is kept to two decimals. The balance grows by the unrounded gross
                // interest, not by the net.
                lokataRollCaptApproachChange = Math.Round(Math.Round(lokataRollCaptApproachPrecChange) * 0.19M);
                lokataRollCaptApproachNetChange = Math.Round((lokataRollCaptApproachPrecChange - lokataRollCaptApproachChange), 2);
                lokataRollCaptApproachMoneyCharge += lokataRollCaptApproachPrecChange;
                lokataRollCaptApproachSumChange += lokataRollCaptApproachNetChange;
                // After a pass without capitalisation, this moves the day counter past the term
                // and ends the loop.
                lokataRoznicaDni += capitalizationPeriod;
            }
            return lokataRollCaptApproachSumChange;
        }

        /// <summary>
        /// Oblicza szacowany zysk po zakończeniu okresu depozytu.
        /// </summary>
        /// <param name="harmonogram">Harmonogram lokaty.</param>
        /// <param name="kwotaLokaty">Kwota wkładu.</param>
        /// <param name="jednostkaDepozytu">Jednostka okresu.</param>
        /// <param name="okresLokaty">Okres depozytu w jednostkach.</param>
        /// <returns>Szacowany zysk po zakończeniu okresu depozytu.</returns>
        public static decimal ObliczSzacowanyZyskZLokaty(HarmonogramLokaty harmonogram, decimal kwotaLokaty, JednostkaDepozytu jednostkaDepozytu, int okresLokaty)
        {
            // A null schedule yields 0. Only the schedule's capitalisation mode and rate affect
            // the result. The term comes from jednostkaDepozytu and okresLokaty; the schedule's
            // own term fields are copied but not read by the calculation.
            if (harmonogram != null)
            {
                vLokata l = new vLokata()
                {
                    HarmonogramLokatyJednostkaDepozytu = harmonogram.JednostkaDepozytu
                    ,
                    HarmonogramLokatyKapitalizacjaOdsetek = harmonogram.KapitalizacjaOdsetek
                    ,
                    HarmonogramLokatyOkresDepozytu = harmonogram.OkresDepozytu
                    ,
                    HarmonogramLokatyOprocentowanieWSkaliRoku = harmonogram.OprocentowanieWSkaliRoku
                    ,
                    JednostkaDepozytu = jednostkaDepozytu
                    ,
                    Kwota = kwotaLokaty
                    ,
                    OkresLokaty = okresLokaty
                };
                // A null estimate (missing mode or rate) is mapped to 0, so callers always receive
                // a number.
                decimal? d = l.SzacowanyZyskZLokaty;
                if (d == null)
                    return 0.0M;
                else
                    return d.Value;
            }
            else
                return 0.0M;
        }

        /// <summary>
        /// Tworzy płytką kopię obiektu.
        /// </summary>
        /// <returns>Kopia obiektu.</returns>
        public object Clone()
        {
            // MemberwiseClone copies field values only, so any reference-typed members are shared
            // with the original.
            return this.MemberwiseClone() as vLokata;
        }
    }
}

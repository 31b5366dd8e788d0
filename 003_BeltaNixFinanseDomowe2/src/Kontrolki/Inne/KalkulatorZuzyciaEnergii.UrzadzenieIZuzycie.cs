/*
 * Models an energy-use calculator. Urzadzenie holds one device's room, name, power, count and
 * daily run time, and raises a change notification whenever a property gets a new value.
 * ZurzycieEnergii copies a device's values at construction, together with a price per kWh, and
 * from them derives run time, consumption in kWh and cost per day, week, month and year. Edits
 * made to the source device after construction do not reach an existing ZurzycieEnergii, so a new
 * one has to be built to see them. UstawieniaKontrolkiKalkulatorZuzyciaEnergii groups the splitter
 * position, price, currency id and device list in one object.
 */
using DevExpress.XtraGrid.Views.Base;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.Okna;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Inne
{
    public partial class KalkulatorZuzyciaEnergii : BazowaKontrolkaZTlumaczem
    {
        /// <summary>
        /// Device row. Each setter assigns and notifies only when the new value differs, so
        /// assigning an unchanged value raises no onPropertyChanged call.
        /// </summary>
        public class Urzadzenie : Encja
        {
            private string _Pomieszczenie;
            public string Pomieszczenie
            {
                get { return _Pomieszczenie; }
                set
                {
                    if (_Pomieszczenie != value)
                    {
                        _Pomieszczenie = value;
                        this.onPropertyChanged("Pomieszczenie");
                    }
                }
            }

            private int _IdPomieszczenie;
            public int IdPomieszczenie
            {
                get { return _IdPomieszczenie; }
                set
                {
                    if (_IdPomieszczenie != value)
                    {
                        _IdPomieszczenie = value;
                        this.onPropertyChanged("IdPomieszczenie");
                    }
                }
            }

            private string _Nazwa;
            public string Nazwa
            {
                get { return _Nazwa; }
                set
                {
                    if (_Nazwa != value)
                    {
                        _Nazwa = value;
                        this.onPropertyChanged("Nazwa");
                    }
                }
            }

            private decimal _Moc;
            public decimal Moc
            {
                get { return _Moc; }
                set
                {
                    if (_Moc != value)
                    {
                        _Moc = value;
                        this.onPropertyChanged("Moc");
                    }
                }
            }

            private int _Ilosc;
            public int Ilosc
            {
                get { return _Ilosc; }
                set
                {
                    if (_Ilosc != value)
                    {
                        _Ilosc = value;
                        this.onPropertyChanged("Ilosc");
                    }
                }
            }

            private int _CzasPracyGodz;
            public int CzasPracyGodz
            {
                get { return _CzasPracyGodz; }
                set
                {
                    if (_CzasPracyGodz != value)
                    {
                        _CzasPracyGodz = value;
                        this.onPropertyChanged("CzasPracyGodz");
                    }
                }
            }

            private int _CzasPracyMin;
            public int CzasPracyMin
            {
                get { return _CzasPracyMin; }
                set
                {
                    if (_CzasPracyMin != value)
                    {
                        _CzasPracyMin = value;
                        this.onPropertyChanged("CzasPracyMin");
                    }
                }
            }

            /// <summary>
            /// Combines hours and minutes into whole minutes, e.g. 2 h and 15 min give 135; neither
            /// part is range-checked, so 90 minutes is also accepted.
            /// </summary>
            public int LacznyCzasPracyWMin
            {
                get { return CzasPracyGodz * 60 + CzasPracyMin; }
            }

            /// <summary>
            /// A device takes part in calculations only if its IdPomieszczenie is not int.MaxValue
            /// and its count, power and total run time are all positive; any zero or negative value
            /// excludes it.
            /// </summary>
            public bool WybierzDoObliczen()
            {
                return IdPomieszczenie != int.MaxValue
                    && Ilosc > 0
                    && Moc > 0
                    && LacznyCzasPracyWMin > 0;
            }
        }

        public class UstawieniaKontrolkiKalkulatorZuzyciaEnergii
        {
            public int SplitterPosition { get; set; }
            public decimal? Koszt1kWh { get; set; }
            public int IdWaluta { get; set; }
            public List<Urzadzenie> Urzadzenia { get; set; }

        }

        public class ZurzycieEnergii : Urzadzenie
        {
            /// <summary>
            /// Reference to the device this object was built from; the inherited properties hold
            /// copies of its values, not live links to them.
            /// </summary>
            private readonly KalkulatorZuzyciaEnergii.Urzadzenie _urzadzenie;
            public Urzadzenie Urzadzenie
            {
                get { return _urzadzenie; }
            }

            /// <summary>
            /// The month constant equals this year constant divided by 12, so twelve months of
            /// usage add up exactly to one year.
            /// </summary>
            private static readonly decimal ILOSC_DNI_W_ROKU = 365.242199M;
            private static readonly decimal ILOSC_DNI_W_MCU = 30.436849916666666666666666667M;
            private static readonly decimal ILOSC_DNI_W_TYG = 7;



            private decimal _cena1kWh;


            /// <summary>
            /// Daily run time in minutes, the base that every longer period multiplies.
            /// </summary>
            public decimal CzasPracyDzien
            {
                get
                {
                    return this.LacznyCzasPracyWMin;
                }
            }

            /// <summary>
            /// Minutes are turned into hours, multiplied by power and count, then divided by 1000
            /// and rounded to 3 places. For example, 90 min at 2000 with 1 unit gives 1.5 * 2000 /
            /// 1000 = 3.000. A zero or negative power yields null instead of a number.
            /// </summary>
            public decimal? ZuzycieDzien
            {
                get
                {
                    if (this.Moc <= 0)
                        return null;
                    return Math.Round((CzasPracyDzien / 60 * Moc * this.Ilosc) / 1000, 3);
                }
            }
            /// <summary>
            /// Cost uses the already rounded consumption, so it is price times a 3-decimal value,
            /// and it stays null whenever consumption is null.
            /// </summary>
            public decimal? KosztDzien
            {
                get
                {
                    var ZuzycieDzien = this.ZuzycieDzien;
                    if (ZuzycieDzien == null)
                        return null;
                    return this._cena1kWh * ZuzycieDzien;
                }
            }

            public decimal CzasPracyTydzien
            {
                get
                {
                    return this.CzasPracyDzien * KalkulatorZuzyciaEnergii.ZurzycieEnergii.ILOSC_DNI_W_TYG;
                }
            }
            /// <summary>
            /// Rounding is applied to the weekly total, not to seven times the rounded daily value,
            /// so it can differ from 7 * ZuzycieDzien in the third decimal.
            /// </summary>
            public decimal? ZuzycieTydzien
            {
                get
                {
                    if (this.Moc <= 0)
                        return null;
                    return Math.Round((CzasPracyTydzien / 60 * Moc * this.Ilosc) / 1000, 3);
                }
            }
            public decimal? KosztTydzien
            {
                get
                {
                    var ZuzycieTydzien = this.ZuzycieTydzien;
                    if (ZuzycieTydzien == null)
                        return null;
                    return this._cena1kWh * ZuzycieTydzien;
                }
            }


            /// <summary>
            /// Fractional because of the month constant, e.g. 90 min a day gives about 2739.32 min
            /// a month.
            /// </summary>
            public decimal CzasPracyMiesiac
            {
                get
                {
                    return this.CzasPracyDzien * KalkulatorZuzyciaEnergii.ZurzycieEnergii.ILOSC_DNI_W_MCU;
                }
            }
            public decimal? ZuzycieMiesiac
            {
                get
                {
                    if (this.Moc <= 0)
                        return null;
                    return Math.Round((CzasPracyMiesiac / 60 * Moc * this.Ilosc) / 1000, 3);
                }
            }
            public decimal? KosztMiesiac
            {
                get
                {
                    var ZuzycieMiesiac = this.ZuzycieMiesiac;
                    if (ZuzycieMiesiac == null)
                        return null;
                    return this._cena1kWh * ZuzycieMiesiac;
                }
            }


            public decimal CzasPracyRok
            {
                get
                {
                    return this.CzasPracyDzien * KalkulatorZuzyciaEnergii.ZurzycieEnergii.ILOSC_DNI_W_ROKU;
                }
            }
            /// <summary>
            /// Same formula as the daily value, using the yearly minutes, e.g. 60 min at 100 with 1
            /// unit gives about 36.524.
            /// </summary>
            public decimal? ZuzycieRok
            {
                get
                {
                    if (this.Moc <= 0)
                        return null;
                    return Math.Round((CzasPracyRok / 60 * Moc * this.Ilosc) / 1000, 3);
                }
            }
            public decimal? KosztRok
            {
                get
                {
                    var ZuzycieRok = this.ZuzycieRok;
                    if (ZuzycieRok == null)
                        return null;
                    return this._cena1kWh * ZuzycieRok;
                }
            }

            /// <summary>
            /// Copies each field through the inherited setters, so every copied property that
            /// differs from its default fires onPropertyChanged during construction. The price is
            /// fixed for this object's lifetime.
            /// </summary>
            public ZurzycieEnergii(
                        KalkulatorZuzyciaEnergii.Urzadzenie urzadzenie
                        , decimal cena1kWh
                    )
            {
                _urzadzenie = urzadzenie;
                _cena1kWh = cena1kWh;

                this.IdPomieszczenie = urzadzenie.IdPomieszczenie;
                this.Pomieszczenie = urzadzenie.Pomieszczenie;
                this.Ilosc = urzadzenie.Ilosc;
                this.Moc = urzadzenie.Moc;
                this.Nazwa = urzadzenie.Nazwa;
                this.CzasPracyMin = urzadzenie.CzasPracyMin;
                this.CzasPracyGodz = urzadzenie.CzasPracyGodz;
            }

            /// <summary>
            /// Formats minutes as hours and leftover minutes without wrapping into days, e.g. 1530
            /// gives "25h 30m". Fractions of a minute are truncated, so 90.6 shows as "1h 30m".
            /// </summary>
            public static string ZwrocCzasPracyWyswietlany(decimal czasPracyWMin)
            {
                var czasPracy = TimeSpan.FromMinutes((double)czasPracyWMin);
                return $"{(int)czasPracy.TotalHours}h {(int)czasPracy.TotalMinutes - ((int)czasPracy.TotalHours) * 60}m";
            }
        }
    }
}

/*
 * Expense row of a database view, extended with display data joined from its category, group,
 * savings, debt, period, person group and the latest operation-history balance. Most setters raise
 * PropertyChanged only when the value really changes. Icons arrive as byte arrays and become
 * images lazily; the images are cached until new bytes arrive and are disposed with the entity.
 * Read-only properties derive the signed amount, spending-limit percentages and leftovers, bar
 * colours and a period name for analyses. UstawDanePowiazane fills the related-data lists on
 * demand and WyczyscDanePowiazane drops them. vWydatekComparet orders expenses newest first.
 */
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    ///<summary>Widok - [FinanseDomowe2].[dbo].[vWydatek]: wydatek z kategorią, grupą, miejscem, długiem, osobą, walutą i ostatnim saldem z historii operacji</summary>
    public class vWydatek : Wydatek, ICzescWspolna_vWydatekvPrzychodSaldo, ICzescWspolna_vWydatekvPrzychod, IPosiadamWalute, IKluczGlowny, IWaluta, IDaneZHistoriiOperacji
    {
        #region Odziedziczone z Wydatek

        /// <summary>
        /// The generic key is the expense id, so code working through IKluczGlowny sees IdWydatek.
        /// </summary>
        public int IdEncja => IdWydatek;

        #endregion Odziedziczone z Wydatek

        #region vWydatek

        #region Nazwa Kategorii

        private string _NazwaKategorii;
        public string NazwaKategorii
        {
            get { return _NazwaKategorii; }
            set
            {
                // Strings are compared by value, so setting the same text again raises no
                // notification.
                if (_NazwaKategorii != value)
                {
                    _NazwaKategorii = value;
                    onPropertyChanged(nameof(NazwaKategorii));
                }
            }
        }

        #endregion Nazwa Kategorii

        #region Waga Kategorii

        private int _WagaKategorii;
        public int WagaKategorii
        {
            get { return _WagaKategorii; }
            set
            {
                if (_WagaKategorii != value)
                {
                    _WagaKategorii = value;
                    onPropertyChanged(nameof(WagaKategorii));
                }
            }
        }

        #endregion Waga Kategorii

        #region Kolor Kategorii

        private Color _KolorKategorii;
        public Color KolorKategorii
        {
            get { return _KolorKategorii; }
            set
            {
                // Colours are compared by ARGB value because Color equality also compares names: a
                // named colour and the same value built with FromArgb count as unchanged here.
                if (_KolorKategorii.ToArgb() != value.ToArgb())
                {
                    _KolorKategorii = value;
                    onPropertyChanged(nameof(KolorKategorii));
                }
            }
        }

        #endregion Kolor Kategorii

        #region Ikona Kategorii

        private byte[] _IkonaKategoriiBinarnie;
        public byte[] IkonaKategoriiBinarnie
        {
            get => _IkonaKategoriiBinarnie;
            set
            {
                // Three cases change the bytes: new content, first bytes, or bytes removed. Null
                // over null falls through with no effect. Each change drops the cached image so it
                // is rebuilt from the new bytes.
                if (value != null && _IkonaKategoriiBinarnie != null)
                {
                    // SequenceEqual compares content, so a new array holding the same bytes is
                    // treated as no change.
                    if (_IkonaKategoriiBinarnie.SequenceEqual(value))
                        return;
                    else
                    {
                        _IkonaKategoriiBinarnie = value;
                        _IkonaKategorii = null;
                        // The notification names the image property, not the byte property,
                        // because the image is what displays read.
                        onPropertyChanged(nameof(IkonaKategorii));
                    }
                }
                else if (value != null && _IkonaKategoriiBinarnie == null)
                {
                    _IkonaKategoriiBinarnie = value;
                    _IkonaKategorii = null;
                    onPropertyChanged(nameof(IkonaKategorii));
                }
                else if (value == null && _IkonaKategoriiBinarnie != null)
                {
                    _IkonaKategoriiBinarnie = value;
                    _IkonaKategorii = null;
                    onPropertyChanged(nameof(IkonaKategorii));
                }
            }
        }

        private Image _IkonaKategorii;
        public Image IkonaKategorii
        {
            get
            {
                // The image is built on first read and kept. When the conversion gives null, the
                // next read tries again.
                if (_IkonaKategorii == null)
                    _IkonaKategorii = Konwersje.ByteArrayToImage(IkonaKategoriiBinarnie);
                return _IkonaKategorii;
            }
        }

        #endregion Ikona Kategorii

        #region Grupa

        #region Id Grupa

        /// <summary>
        /// Nullable because an expense category may belong to no group.
        /// </summary>
        private int? _IdGrupaKategoriaWydatkow;
        public int? IdGrupaKategoriaWydatkow
        {
            get { return _IdGrupaKategoriaWydatkow; }
            set
            {
                if (_IdGrupaKategoriaWydatkow != value)
                {
                    _IdGrupaKategoriaWydatkow = value;
                    onPropertyChanged(nameof(IdGrupaKategoriaWydatkow));
                }
            }
        }

        #endregion Id Grupa

        #region Nazwa Grupa

        private string _KategoriaWydatkowNazwaGrupy;
        public string KategoriaWydatkowNazwaGrupy
        {
            // A missing group name reads as "(brak kategorii)". The setter compares against the
            // stored field, so that text is never stored and setting null over null does nothing.
            get { return _KategoriaWydatkowNazwaGrupy ?? "(brak kategorii)"; }
            set
            {
                if (_KategoriaWydatkowNazwaGrupy != value)
                {
                    _KategoriaWydatkowNazwaGrupy = value;
                    onPropertyChanged(nameof(KategoriaWydatkowNazwaGrupy));
                }
            }
        }

        #endregion Nazwa Grupa

        #region Ikona Grupa

        private byte[] _KategoriaWydatkowIkonaGrupyBinarnie;
        public byte[] KategoriaWydatkowIkonaGrupyBinarnie
        {
            get => _KategoriaWydatkowIkonaGrupyBinarnie;
            set
            {

                // This follows the same rules as the category icon: an equal array or null-to-null
                // is ignored. Any other change clears the cached group image and notifies
                // KategoriaWydatkowIkonaGrupy.
                if (value != null && _KategoriaWydatkowIkonaGrupyBinarnie != null)
                {
                    // Same content-equality shortcut as for the category icon.
                    if (_KategoriaWydatkowIkonaGrupyBinarnie.SequenceEqual(value))
                        return;
                    else
                    {
                        _KategoriaWydatkowIkonaGrupyBinarnie = value;
                        _KategoriaWydatkowIkonaGrupy = null;
                        onPropertyChanged(nameof(KategoriaWydatkowIkonaGrupy));
                    }
                }
                else if (value != null && _KategoriaWydatkowIkonaGrupyBinarnie == null)
                {
                    _KategoriaWydatkowIkonaGrupyBinarnie = value;
                    _KategoriaWydatkowIkonaGrupy = null;
                    onPropertyChanged(nameof(KategoriaWydatkowIkonaGrupy));
                }
                else if (value == null && _KategoriaWydatkowIkonaGrupyBinarnie != null)
                {
                    _KategoriaWydatkowIkonaGrupyBinarnie = value;
                    _KategoriaWydatkowIkonaGrupy = null;
                    onPropertyChanged(nameof(KategoriaWydatkowIkonaGrupy));
                }
            }
        }

        private Image _KategoriaWydatkowIkonaGrupy;
        public Image KategoriaWydatkowIkonaGrupy
        {
            get
            {
                // Built lazily from KategoriaWydatkowIkonaGrupyBinarnie and cached until those
                // bytes change.
                if (_KategoriaWydatkowIkonaGrupy == null)
                    _KategoriaWydatkowIkonaGrupy = Konwersje.ByteArrayToImage(KategoriaWydatkowIkonaGrupyBinarnie);
                return _KategoriaWydatkowIkonaGrupy;
            }
        }

        #endregion Ikona Grupa

        #region Kolor Grupa

        private Color _KategoriaWydatkowKolorGrupy;
        public Color KategoriaWydatkowKolorGrupy
        {
            get { return _KategoriaWydatkowKolorGrupy; }
            set
            {
                // Compared by ARGB for the same reason as the category colour.
                if (_KategoriaWydatkowKolorGrupy.ToArgb() != value.ToArgb())
                {
                    _KategoriaWydatkowKolorGrupy = value;
                    onPropertyChanged(nameof(KategoriaWydatkowKolorGrupy));
                }
            }
        }

        #endregion Kolor Grupa

        #endregion Grupa

        #region Grupa Osob

        private int _IdGrupaOsob;
        public int IdGrupaOsob
        {
            get { return _IdGrupaOsob; }
            set
            {
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    onPropertyChanged(nameof(IdGrupaOsob));
                }
            }
        }

        #endregion Grupa Osob

        #region Oszczednosc

        private string _NazwaOszczednosci;
        public string NazwaOszczednosci
        {
            get { return _NazwaOszczednosci; }
            set
            {
                if (_NazwaOszczednosci != value)
                {
                    _NazwaOszczednosci = value;
                    onPropertyChanged(nameof(NazwaOszczednosci));
                }
            }
        }

        #endregion Oszczednosc

        #region Okres

        #region Okres - Sprzedaj Dashboard

        private string _NazwaOkresu;
        public string NazwaOkresu
        {
            get { return _NazwaOkresu; }
            set
            {
                if (_NazwaOkresu != value)
                {
                    _NazwaOkresu = value;
                    // Setting the period name also re-derives the year from it and clears the
                    // cached analysis name, so the two cannot drift apart from NazwaOkresu.
                    _RokZNazwyOkresu = wyciagRokZNazwyOkresu(value);
                    _NazwaOkresuDoAnaliz = null;
                    onPropertyChanged(nameof(NazwaOkresu));
                }
            }
        }

        private int _NrOkresuWRoku;
        public int NrOkresuWRoku
        {
            get => _NrOkresuWRoku;
            set
            {
                // No change check and no notification here; the setter only invalidates the cached
                // analysis name, which depends on this number.
                _NrOkresuWRoku = value;
                _NazwaOkresuDoAnaliz = null;
            }
        }


        private string _NazwaOkresuDoAnaliz;
        public string NazwaOkresuDoAnaliz
        {
            get
            {
                // Composed on first read from year, period number and period name, and cached
                // until NazwaOkresu or NrOkresuWRoku is set again.
                if (_NazwaOkresuDoAnaliz is null)
                    _NazwaOkresuDoAnaliz = MenadzerOkresow.ZlozNazweOkresuDlaAnaliz(RokZNazwyOkresu, NrOkresuWRoku, NazwaOkresu);
                return _NazwaOkresuDoAnaliz;
            }
        }


        private int _RokZNazwyOkresu;
        /// <summary>
        /// Read-only: it changes only as a side effect of setting NazwaOkresu.
        /// </summary>
        public int RokZNazwyOkresu
        {
            get { return _RokZNazwyOkresu; }
        }

        #endregion Okres - Sprzedaj Dashboard

        #region Okres - Gource

        /// <summary>
        /// Builds one line in Gource's custom log format (timestamp|user|type|path|colour), with
        /// the person as user, M as type, and a path of optional year, period and currency levels
        /// followed by group, category and displayed amount.
        /// </summary>
        public string LiniaGource(bool lata, bool waluta, bool okres)
        {
            // The colour depends on the amount band: for example, 150 falls in [100, 250) and
            // gives 6EE716. An amount of zero or less keeps the default 008AFF.
            string kolor = "008AFF";
            if (Kwota > 0 && Kwota < 20)
                kolor = "008AFF";
            else if (Kwota >= 20 && Kwota < 100)
                kolor = "00FCFF";
            else if (Kwota >= 100 && Kwota < 250)
                kolor = "6EE716";
            else if (Kwota >= 250 && Kwota < 500)
                kolor = "FFFC00";
            else if (Kwota >= 500 && Kwota < 1000)
                kolor = "FF8A00";
            else if (Kwota >= 1000 && Kwota < 3000)
                kolor = "FF3600";
            else if (Kwota >= 3000)
                kolor = "FF00F0";

            // The epoch takes the same Kind as DataDodania, so the subtraction uses the stored
            // clock value as is, without conversion to UTC; 1970-01-02 00:00 gives 86400.
            DateTime start = new DateTime(1970, 1, 1, 0, 0, 0, this.DataDodania.Kind);
            long timestamp = Convert.ToInt64((this.DataDodania - start).TotalSeconds);

            string lO = lata ? (this.DataDodania.Year + "/") : string.Empty;
            string wA = waluta ? (this.WalutaSkrot + "/") : string.Empty;
            string oK = okres ? (this.NazwaOkresu + "/") : string.Empty;

            // Argument {6} already holds year, then period, then currency, which is the order of
            // the path levels whatever the order of the parameters. With only lata set, the path
            // reads "2023/<group>/<category>/<amount>".
            string liniaGore = String.Format("{0}|{1}|M|{6}{2}/{3}/{4}|{5}",
               timestamp, this.OsobaNazwaWyswietlana, this.KategoriaWydatkowNazwaGrupy, this.NazwaKategorii, this.KwotaWyswietlana, kolor, lO + oK + wA);
            return liniaGore;
        }


        #endregion Okres - Gource

        #endregion Okres

        #region Nazwa Miejsca

        private string _NazwaMiejscaWydatku;
        public string NazwaMiejscaWydatku
        {
            get { return _NazwaMiejscaWydatku; }
            set
            {
                if (_NazwaMiejscaWydatku != value)
                {
                    _NazwaMiejscaWydatku = value;
                    // The literal equals nameof(NazwaMiejscaWydatku), so bindings see the same
                    // property name.
                    onPropertyChanged("NazwaMiejscaWydatku");
                }
            }
        }

        #endregion Nazwa Miejsca

        #region Nazwa Dlugu

        private string _NazwaDlugu;
        /// <summary>
        /// Name of the debt this expense pays off (Dlug.Nazwa through IdDlugSplacany); null when
        /// the expense pays no debt.
        /// </summary>
        public string NazwaDlugu
        {
            get { return _NazwaDlugu; }
            set
            {
                if (_NazwaDlugu != value)
                {
                    _NazwaDlugu = value;
                    onPropertyChanged(nameof(NazwaDlugu));
                }
            }
        }

        #endregion Nazwa Dlugu

        #region ZlecenieStale

        private bool _ZlecenieStale;

        /// <summary>
        /// Together with PlanowanaPlatnosc, this flag decides whether the row is a realised expense
        /// (see Wykonany and JestWydatkiem).
        /// </summary>
        public bool ZlecenieStale
        {
            get { return _ZlecenieStale; }
            set
            {
                if (_ZlecenieStale != value)
                {
                    _ZlecenieStale = value;
                    onPropertyChanged(nameof(ZlecenieStale));
                }
            }
        }

        #endregion ZlecenieStale

        #region PlanowanaPlatnosc

        private bool _PlanowanaPlatnosc;

        public bool PlanowanaPlatnosc
        {
            get { return _PlanowanaPlatnosc; }
            set
            {
                if (_PlanowanaPlatnosc != value)
                {
                    _PlanowanaPlatnosc = value;
                    onPropertyChanged(nameof(PlanowanaPlatnosc));
                }
            }
        }

        #endregion PlanowanaPlatnosc

        #region Odziedziczone z IDaneZHistoriiOperacji

        #region IdHistoriaOperacji

        /// <summary>
        /// This field and the next two are filled from the operation history by
        /// UstawDaneZHistoriiOperacji and cleared by WyczyscDaneZHistoriiOperacji.
        /// </summary>
        private int? _IdHistoriaOperacji;
        public int? IdHistoriaOperacji
        {
            get { return _IdHistoriaOperacji; }
            set
            {
                if (_IdHistoriaOperacji != value)
                {
                    _IdHistoriaOperacji = value;
                    onPropertyChanged(nameof(IdHistoriaOperacji));
                }
            }
        }

        #endregion

        #region HistoriaOperacjiSaldo

        private decimal? _HistoriaOperacjiSaldo;
        public decimal? HistoriaOperacjiSaldo
        {
            get { return _HistoriaOperacjiSaldo; }
            set
            {
                if (_HistoriaOperacjiSaldo != value)
                {
                    _HistoriaOperacjiSaldo = value;
                    onPropertyChanged(nameof(HistoriaOperacjiSaldo));
                }
            }
        }

        #endregion

        #region HistoriaOperacjiWalutaNazwaKultury

        private string _HistoriaOperacjiWalutaNazwaKultury;
        public string HistoriaOperacjiWalutaNazwaKultury
        {
            get { return _HistoriaOperacjiWalutaNazwaKultury; }
            set
            {
                if (_HistoriaOperacjiWalutaNazwaKultury != value)
                {
                    _HistoriaOperacjiWalutaNazwaKultury = value;
                    onPropertyChanged(nameof(HistoriaOperacjiWalutaNazwaKultury));
                }
            }
        }

        /// <summary>
        /// The culture comes from the history entry's currency, which can differ from the expense's
        /// own CultureInfo.
        /// </summary>
        public CultureInfo HistoriaOperacjiCultureInfo => GetCultureInfo(HistoriaOperacjiWalutaNazwaKultury);

        #endregion

        #region HistoriaOperacjiSaldoWyswietlane

        public string HistoriaOperacjiSaldoWyswietlane
        {
            get
            {
                // A missing balance yields null text, not a formatted zero.
                if (HistoriaOperacjiSaldo == null)
                    return null;

                // Formatted as currency in the history culture, so the symbol matches the
                // balance's currency.
                return string.Format(HistoriaOperacjiCultureInfo, "{0:C}", HistoriaOperacjiSaldo.Value);
            }
        }

        #endregion

        #endregion

        #endregion vWydatek

        #region Odziedziczone z ICzescWspolna_vWydatekvPrzychodSaldo

        /// <summary>
        /// A cell renders normally only when the colour's alpha equals that of Color.Transparent,
        /// there is no icon, and the entry is a realised expense. Reading IkonaKategorii here can
        /// trigger the lazy image build.
        /// </summary>
        public bool RenderujKomorkeKategoriiNormalnie => KolorKategorii.A == Color.Transparent.A && IkonaKategorii == null && JestWydatkiem(this);
        /// <summary>
        /// The group cell has the same alpha and icon test as the category cell but no
        /// realised-expense check. Reading KategoriaWydatkowIkonaGrupy may build the cached image.
        /// </summary>
        public bool RenderujKomorkeGrupyNormalnie => KategoriaWydatkowKolorGrupy.A == Color.Transparent.A && KategoriaWydatkowIkonaGrupy == null;

        #endregion Odziedziczone z ICzescWspolna_vWydatekvPrzychodSaldo

        #region Odziedziczone z ICzescWspolna_vWydatekvPrzychod

        /// <summary>
        /// An expense lowers the balance, so its amount is given with a minus sign.
        /// </summary>
        public decimal KwotaZMinusem => -Kwota;
        public string NazwaGrupyKategorii => KategoriaWydatkowNazwaGrupy;
        /// <summary>
        /// True only when the row is neither a standing order nor a planned payment; this is the
        /// same test as JestWydatkiem, done through the properties.
        /// </summary>
        public bool Wykonany => !ZlecenieStale && !PlanowanaPlatnosc;

        #endregion Odziedziczone z ICzescWspolna_vWydatekvPrzychod

        /// <summary>
        /// Wydatek opisany jednym tekstem (np. w zamkniętej liście wyboru wydatku): data, podkategoria
        /// i kwota w walucie wydatku, np. "2023-05-12 Paliwo 150,00 zł".
        /// </summary>
        public string NazwaWydatku => string.Format("{0} {1} {2}", DataDodania.ToShortDateString(), NazwaKategorii, KwotaWyswietlana);

        #region Ograniczenia wydatków

        // Kwoty ustawia OgraniczeniaWydatkow.PoliczOgraniczenia (null, gdy na okres wydatku nie ma ograniczenia);
        // pozostałe wartości są z nich wyliczane.

        public decimal? KwotaOgraniczeniaNaOkres { get; set; }
        /// <summary>
        /// Total limit, paired with KwotaWydatkowLaczna for the cumulative figures below.
        /// </summary>
        public decimal? KwotaOgraniczeniaLaczna { get; set; }
        public decimal? KwotaWydatkowNaOkres { get; set; }
        public decimal? KwotaWydatkowLaczna { get; set; }

        /// <summary>
        /// Wydatki okresu jako procent ograniczenia na okres, np. 30 z 120 daje 25.
        /// </summary>
        public decimal? ProcentWykorzystaniaOgraniczeniaNaOkres => procentWykorzystania(KwotaWydatkowNaOkres, KwotaOgraniczeniaNaOkres);
        /// <summary>
        /// Same calculation as the per-period percentage, over the total limit and total spending.
        /// </summary>
        public decimal? ProcentWykorzystaniaOgraniczeniaLacznego => procentWykorzystania(KwotaWydatkowLaczna, KwotaOgraniczeniaLaczna);
        /// <summary>
        /// Ułamek do pól formatowanych jako procent (25 % to 0,25).
        /// </summary>
        public decimal? ProcentWykorzystaniaOgraniczeniaNaOkres_Przez100 => ProcentWykorzystaniaOgraniczeniaNaOkres / 100;
        /// <summary>
        /// A null percentage stays null after the division.
        /// </summary>
        public decimal? ProcentWykorzystaniaOgraniczeniaLacznego_Przez100 => ProcentWykorzystaniaOgraniczeniaLacznego / 100;

        /// <summary>
        /// Pasek wykorzystania rysowany jest tylko przy dodatnim ograniczeniu.
        /// </summary>
        public bool PokazujWGridzieProcentWykorzystaniaOgraniczeniaNaOkres => KwotaOgraniczeniaNaOkres > 0 && KwotaWydatkowNaOkres.HasValue;
        /// <summary>
        /// Uses the total limit and total spending. A comparison with a null limit is false, so no
        /// bar is shown.
        /// </summary>
        public bool PokazujWGridzieProcentWykorzystaniaOgraniczeniaNaRok => KwotaOgraniczeniaLaczna > 0 && KwotaWydatkowLaczna.HasValue;

        /// <summary>
        /// Null when either amount is null. A limit of 120 with 150 spent gives -30, a negative
        /// leftover.
        /// </summary>
        public decimal? PozostaloDoWykorzystaniaNaOkres => KwotaOgraniczeniaNaOkres - KwotaWydatkowNaOkres;
        public decimal? PozostaloDoWykorzystaniaLacznie => KwotaOgraniczeniaLaczna - KwotaWydatkowLaczna;
        /// <summary>
        /// Formatted in the expense's own CultureInfo; a null leftover gives null text.
        /// </summary>
        public string PozostaloDoWykorzystaniaNaOkresKwotaWyswietlana => PozostaloDoWykorzystaniaNaOkres?.ToString("C", CultureInfo);
        public string PozostaloDoWykorzystaniaLacznieKwotaWyswietlana => PozostaloDoWykorzystaniaLacznie?.ToString("C", CultureInfo);

        private static decimal? procentWykorzystania(decimal? wydatki, decimal? ograniczenie)
        {
            // !(ograniczenie > 0) rejects a null, zero or negative limit, so a division by zero
            // cannot happen.
            if (wydatki == null || !(ograniczenie > 0))
                return null;
            // Multiplying before dividing keeps decimal precision: 30 * 100 / 120 = 25.
            return wydatki.Value * 100 / ograniczenie.Value;
        }

        #endregion Ograniczenia wydatków

        #region K O N S T R U K T O R Y

        public vWydatek() : base() { }

        #endregion K O N S T R U K T O R Y

        #region D i s p o s e

        /// <summary>
        /// Only the lazily built images are disposed; the byte arrays and related-data lists are
        /// left to the garbage collector.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_IkonaKategorii != null)
                {
                    _IkonaKategorii.Dispose();
                    _IkonaKategorii = null;
                }

                if (_KategoriaWydatkowIkonaGrupy != null)
                {
                    _KategoriaWydatkowIkonaGrupy.Dispose();
                    _KategoriaWydatkowIkonaGrupy = null;
                }
            }

            base.Dispose(disposing);
        }

        #endregion D i s p o s e

        #region S t a t i c

        /// <summary>
        /// Kolor wykorzystanej części paska dla procentu wykorzystania: do 50 zielony, do 80 żółty, do 100
        /// pomarańczowy, od 100 czerwony. Gdy im więcej tym lepiej (np. procent spłaty), skala jest odwrócona.
        /// </summary>
        public static Color ProcentToFrontColor(decimal? procent, bool wiecejZnaczyLepiej = false)
        {
            // Band examples: 65 maps to band 1, which gives (240, 200, 60). With
            // wiecejZnaczyLepiej, 65 becomes 35 and maps to band 0.
            switch (progProcentu(procent, wiecejZnaczyLepiej))
            {
                case 0: return Color.FromArgb(92, 184, 92);
                case 1: return Color.FromArgb(240, 200, 60);
                case 2: return Color.FromArgb(240, 150, 50);
                default: return Color.FromArgb(217, 83, 79);
            }
        }

        /// <summary>
        /// Jaśniejszy odcień koloru z ProcentToFrontColor, dla niewykorzystanej części paska.
        /// </summary>
        public static Color ProcentToBackColor(decimal? procent, bool wiecejZnaczyLepiej = false)
        {
            // Uses the same banding as ProcentToFrontColor, so the two colours of a bar always
            // belong to one band.
            switch (progProcentu(procent, wiecejZnaczyLepiej))
            {
                case 0: return Color.FromArgb(212, 237, 212);
                case 1: return Color.FromArgb(252, 243, 207);
                case 2: return Color.FromArgb(252, 226, 200);
                default: return Color.FromArgb(242, 210, 209);
            }
        }

        private static int progProcentu(decimal? procent, bool wiecejZnaczyLepiej)
        {
            // A null percentage counts as 0, so it falls in the lowest band. Reversed, it becomes
            // 100 and falls in the highest band.
            decimal wartosc = procent ?? 0;
            if (wiecejZnaczyLepiej)
                wartosc = 100 - wartosc;
            // Bands are below 50, [50, 80), [80, 100), and 100 or more. Negative values fall into
            // band 0.
            if (wartosc < 50) return 0;
            if (wartosc < 80) return 1;
            if (wartosc < 100) return 2;
            return 3;
        }

        /// <summary>
        /// Odłącza wydatek od encji z nim powiązanej: czyści jego identyfikator i dane, encja zostaje.
        /// </summary>
        public static void UsunPowiazanieZWydatkiem(IEncjaPowiazanaZWydatkiem encja)
        {
            encja.IdWydatek = null;
            encja.WydatekDataDodania = null;
            encja.WydatekKwota = null;
            encja.WydatekWalutaNazwaKultury = null;
            encja.WydatekWalutaSkrot = null;
            // The modification time is stamped in UTC, which marks the unlinked entity as changed.
            encja.DataModyfikacji = DateTime.UtcNow;
        }

        public static bool JestWydatkiem(vWydatek wydatek)
        {
            // Reads the backing fields directly; the result equals Wykonany for the same row.
            return (!wydatek._ZlecenieStale && !wydatek._PlanowanaPlatnosc);
        }

        #endregion S t a t i c


        #region DanePowiazane

        // Dane powiązane z wydatkiem (relacje wiersza w tabeli wydatków), wypełniane przez UstawDanePowiazane.
        public List<vParagon> Paragony { get; set; }
        public List<vPojazd> Pojazdy { get; set; }
        public List<vPojazdTankowanie> PojazdyTankowania { get; set; }
        public List<vPojazdUbezpieczenie> PojazdyUbezpieczenia { get; set; }
        public List<vPojazdSerwis> PojazdySerwisy { get; set; }
        public List<vPojazdPrzeglad> PojazdyPrzeglady { get; set; }
        public List<vNieruchomosc> Nieruchomosci { get; set; }
        public List<vNieruchomoscInwentarz> NieruchomosciInwentarz { get; set; }
        public List<vNieruchomoscOdczytLicznika> NieruchomosciOdczytyLicznikow { get; set; }
        public List<vNieruchomoscRemont> NieruchomosciRemonty { get; set; }
        public List<vNieruchomoscUbezpieczenie> NieruchomosciUbezpieczenia { get; set; }
        public List<Osoba> Osoby { get; set; }

        /// <summary>
        /// Set only by UstawDanePowiazane, and only after it finds at least one non-empty
        /// collection.
        /// </summary>
        private bool saDanePowiazane;
        public bool SaDanePowiazane => saDanePowiazane;

        public void WyczyscDanePowiazane()
        {
            // When the flag is false the method returns at once, so lists assigned directly
            // through their setters are left as they are.
            if (saDanePowiazane == false)
                return;

            Paragony = null;
            Pojazdy = null;
            PojazdyTankowania = null;
            PojazdyUbezpieczenia = null;
            PojazdySerwisy = null;
            PojazdyPrzeglady = null;
            Nieruchomosci = null;
            NieruchomosciInwentarz = null;
            NieruchomosciOdczytyLicznikow = null;
            NieruchomosciRemonty = null;
            NieruchomosciUbezpieczenia = null;
            Osoby = null;

            saDanePowiazane = false;
        }

        /// <summary>
        /// Jak vPrzychod.UstawDanePowiazane: osoby w każdej wersji programu, paragony, pojazdy i nieruchomości
        /// tylko w wersji profesjonalnej; pusta kolekcja zapisywana jest jako null.
        /// </summary>
        public void UstawDanePowiazane(IOknoGlowneView wszystkieDane)
        {
            // With no data source, or with the DanePowiazane module switched off, nothing changes:
            // earlier lists and the flag stay as they were.
            if (wszystkieDane == null || wszystkieDane.ModulJestZalaczony(ModulWProgramie.DanePowiazane) == false)
                return;

            // The data are queried for this single expense id.
            DanePowiazaneZWydatkiem dane = OknoGlownePrezenter.ZwrocDanePowiazaneZWydatkami(new int[] { this.IdWydatek }, wszystkieDane);

            // When all twelve collections are null or empty, the method returns without setting
            // the flag. In a non-professional version, content found only in professional-only
            // collections still sets the flag, even though no list is assigned.
            if (dane.Osoby?.Any() != true && dane.Paragony?.Any() != true && dane.Nieruchomosci?.Any() != true && dane.Pojazdy?.Any() != true
                && dane.PojazdyTankowania?.Any() != true && dane.PojazdyUbezpieczenia?.Any() != true && dane.PojazdySerwisy?.Any() != true && dane.PojazdyPrzeglady?.Any() != true
                && dane.NieruchomosciInwentarze?.Any() != true && dane.NieruchomosciOdczytyLicznikow?.Any() != true && dane.NieruchomosciRemonty?.Any() != true && dane.NieruchomosciUbezpieczenia?.Any() != true)
                return;

            saDanePowiazane = true;
            // ToList stores a new list rather than the returned sequence, and an empty result
            // becomes null.
            Osoby = dane.Osoby?.Any() == true ? dane.Osoby.ToList() : null;

            // Only the professional version fills receipts, vehicles and properties. In other
            // versions those lists keep whatever they held before.
            if (wszystkieDane.ProgramJestWWersji(WersjaProgramu.Profesjonalna) == true)
            {
                Paragony = dane.Paragony?.Any() == true ? dane.Paragony.ToList() : null;
                Pojazdy = dane.Pojazdy?.Any() == true ? dane.Pojazdy.ToList() : null;
                PojazdyTankowania = dane.PojazdyTankowania?.Any() == true ? dane.PojazdyTankowania.ToList() : null;
                PojazdyUbezpieczenia = dane.PojazdyUbezpieczenia?.Any() == true ? dane.PojazdyUbezpieczenia.ToList() : null;
                PojazdySerwisy = dane.PojazdySerwisy?.Any() == true ? dane.PojazdySerwisy.ToList() : null;
                PojazdyPrzeglady = dane.PojazdyPrzeglady?.Any() == true ? dane.PojazdyPrzeglady.ToList() : null;
                Nieruchomosci = dane.Nieruchomosci?.Any() == true ? dane.Nieruchomosci.ToList() : null;
                NieruchomosciInwentarz = dane.NieruchomosciInwentarze?.Any() == true ? dane.NieruchomosciInwentarze.ToList() : null;
                NieruchomosciOdczytyLicznikow = dane.NieruchomosciOdczytyLicznikow?.Any() == true ? dane.NieruchomosciOdczytyLicznikow.ToList() : null;
                NieruchomosciRemonty = dane.NieruchomosciRemonty?.Any() == true ? dane.NieruchomosciRemonty.ToList() : null;
                NieruchomosciUbezpieczenia = dane.NieruchomosciUbezpieczenia?.Any() == true ? dane.NieruchomosciUbezpieczenia.ToList() : null;
            }
        }

        #endregion DanePowiazane

        /// <summary>
        /// Płytka kopia wydatku (np. do edycji kilku wydatków naraz).
        /// </summary>
        public object Clone()
        {
            // The copy is shallow: the related-data lists, icon byte arrays and cached Image
            // objects are shared with the original. Disposing either object therefore disposes the
            // images both of them reference.
            return this.MemberwiseClone() as vWydatek;
        }

        #region HistoriaOperacji

        #region Odziedziczone z IDaneZHistoriiOperacji

        public void WyczyscDaneZHistoriiOperacji()
        {
            // The values are cleared through the setters, so each change that actually happens
            // raises its notification.
            IdHistoriaOperacji = null;
            HistoriaOperacjiSaldo = null;
            HistoriaOperacjiWalutaNazwaKultury = null;
        }

        public void UstawDaneZHistoriiOperacji(vHistoriaOperacji historiaOperacji)
        {
            // Values are taken only from a history entry with AktualizujSaldo set. A null entry,
            // or one without the flag, keeps the current values. The fields are written directly,
            // so no notification is raised.
            if (historiaOperacji?.AktualizujSaldo == true)
            {
                _IdHistoriaOperacji = historiaOperacji.IdHistoriaOperacji;
                _HistoriaOperacjiSaldo = historiaOperacji.Saldo;
                _HistoriaOperacjiWalutaNazwaKultury = historiaOperacji.NazwaKultury;
            }
        }

        #endregion

        #endregion

    }

    /// <summary>
    /// Orders expenses for display, newest first.
    /// </summary>
    public class vWydatekComparet : IComparer<vWydatek>
    {
        public int Compare(vWydatek x, vWydatek y)
        {
            // Null entries sort before any expense.
            if (x == null && y == null) return 0;
            else if (x == null) return -1;
            else if (y == null) return 1;
            else
            {
                // Entries are ordered newest first by DataDodania. Ties go to the higher
                // IdWydatek, and only then to the smaller amount first.
                int retval = y.DataDodania.CompareTo(x.DataDodania);
                // The arguments are swapped for descending order. With equal dates, id 9 sorts
                // before id 5. With equal ids as well, the smaller Kwota comes first.
                if (retval == 0)
                    retval = y.IdWydatek.CompareTo(x.IdWydatek);
                if (retval == 0)
                    return x.Kwota.CompareTo(y.Kwota);
                else
                    return retval;
            }
        }
    }
}

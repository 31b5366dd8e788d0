/*
 * Represents one income row read from the database view and extends the base income entity with
 * the category, category group, person group, savings, period, place and operation-history values
 * that the view joins in. Each setter raises a change notification only when the value really
 * changes. Icon images are decoded from their bytes on first read and cached; the cache is cleared
 * whenever the bytes change and disposed with the entity. Setting the period name recomputes the
 * year taken from it and clears the cached analysis label, which is rebuilt on its next read.
 * Related receipts, vehicles, properties and people are loaded on demand from the main window's
 * data. A separate comparer orders incomes newest first.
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
    ///<summary>Widok - [FinanseDomowe2].[dbo].[vPrzychod]</summary>
    public class vPrzychod : Przychod, ICzescWspolna_vWydatekvPrzychodSaldo, ICzescWspolna_vWydatekvPrzychod, IPosiadamWalute, IKluczGlowny, IWaluta, IDaneZHistoriiOperacji
    {
        #region Odziedziczone z Przychod

        /// <summary>
        /// Exposes the income's own key as the generic entity key.
        /// </summary>
        public int IdEncja => IdPrzychod;

        #endregion Odziedziczone z Przychod

        #region vPrzychod

        #region Nazwa Kategorii

        private string _NazwaKategorii;
        public string NazwaKategorii
        {
            get { return _NazwaKategorii; }
            set
            {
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
                // Colours are compared by their ARGB value, so a named colour and an unnamed
                // colour with the same components count as equal and raise no notification.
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
                // Handles three cases: new bytes replacing other bytes, bytes set for the first
                // time, and bytes cleared. When both old and new are null nothing happens. In each
                // changing case the cached image is dropped so the getter decodes it again. The
                // notification names the image property, not the byte property.
                if (value != null && _IkonaKategoriiBinarnie != null)
                {
                    // Compares the contents rather than the references, so assigning an equal copy
                    // of the array changes nothing.
                    if (_IkonaKategoriiBinarnie.SequenceEqual(value))
                        return;
                    else
                    {
                        _IkonaKategoriiBinarnie = value;
                        _IkonaKategorii = null;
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
                // Decodes lazily from the current bytes. If the conversion gives null, the next
                // read tries again.
                if (_IkonaKategorii == null)
                    _IkonaKategorii = Konwersje.ByteArrayToImage(IkonaKategoriiBinarnie);
                return _IkonaKategorii;
            }
        }

        #endregion Ikona Kategorii

        #region Grupa

        #region Id Grupa

        private int? _IdGrupaKategoriaPrzychodow;
        public int? IdGrupaKategoriaPrzychodow
        {
            get { return _IdGrupaKategoriaPrzychodow; }
            set
            {
                if (_IdGrupaKategoriaPrzychodow != value)
                {
                    _IdGrupaKategoriaPrzychodow = value;
                    onPropertyChanged(nameof(IdGrupaKategoriaPrzychodow));
                }
            }
        }

        #endregion Id Grupa

        #region Nazwa Grupa

        private string _KategoriaPrzychodowNazwaGrupy;
        public string KategoriaPrzychodowNazwaGrupy
        {
            // Shows fallback text when the income has no group name. The setter still compares
            // against the raw field, so assigning null to an already null field raises nothing.
            get { return _KategoriaPrzychodowNazwaGrupy ?? "(brak kategorii)"; }
            set
            {
                if (_KategoriaPrzychodowNazwaGrupy != value)
                {
                    _KategoriaPrzychodowNazwaGrupy = value;
                    onPropertyChanged(nameof(KategoriaPrzychodowNazwaGrupy));
                }
            }
        }

        #endregion Nazwa Grupa

        #region Ikona Grupa

        private byte[] _KategoriaPrzychodowIkonaGrupyBinarnie;
        public byte[] KategoriaPrzychodowIkonaGrupyBinarnie
        {
            get => _KategoriaPrzychodowIkonaGrupyBinarnie;
            set
            {

                // Follows the same three-case rule as the category icon: only a real change in
                // content replaces the bytes and drops the cached group image.
                if (value != null && _KategoriaPrzychodowIkonaGrupyBinarnie != null)
                {
                    if (_KategoriaPrzychodowIkonaGrupyBinarnie.SequenceEqual(value))
                        return;
                    else
                    {
                        _KategoriaPrzychodowIkonaGrupyBinarnie = value;
                        _KategoriaPrzychodowIkonaGrupy = null;
                        onPropertyChanged(nameof(KategoriaPrzychodowIkonaGrupy));
                    }
                }
                else if (value != null && _KategoriaPrzychodowIkonaGrupyBinarnie == null)
                {
                    _KategoriaPrzychodowIkonaGrupyBinarnie = value;
                    _KategoriaPrzychodowIkonaGrupy = null;
                    onPropertyChanged(nameof(KategoriaPrzychodowIkonaGrupy));
                }
                else if (value == null && _KategoriaPrzychodowIkonaGrupyBinarnie != null)
                {
                    _KategoriaPrzychodowIkonaGrupyBinarnie = value;
                    _KategoriaPrzychodowIkonaGrupy = null;
                    onPropertyChanged(nameof(KategoriaPrzychodowIkonaGrupy));
                }
            }
        }

        private Image _KategoriaPrzychodowIkonaGrupy;
        public Image KategoriaPrzychodowIkonaGrupy
        {
            get
            {
                if (_KategoriaPrzychodowIkonaGrupy == null)
                    _KategoriaPrzychodowIkonaGrupy = Konwersje.ByteArrayToImage(KategoriaPrzychodowIkonaGrupyBinarnie);
                return _KategoriaPrzychodowIkonaGrupy;
            }
        }

        #endregion Ikona Grupa

        #region Kolor Grupa

        private Color _KategoriaPrzychodowKolorGrupy;
        public Color KategoriaPrzychodowKolorGrupy
        {
            get { return _KategoriaPrzychodowKolorGrupy; }
            set
            {
                if (_KategoriaPrzychodowKolorGrupy.ToArgb() != value.ToArgb())
                {
                    _KategoriaPrzychodowKolorGrupy = value;
                    onPropertyChanged(nameof(KategoriaPrzychodowKolorGrupy));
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
                    // Keeps the derived year and the cached analysis label in step with the name.
                    // The name setter is the only place that writes the year.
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
                // Unlike the other setters, this one neither compares nor notifies. It always
                // drops the cached analysis label so the label is rebuilt with the new number.
                _NrOkresuWRoku = value;
                _NazwaOkresuDoAnaliz = null;
            }
        }


        private string _NazwaOkresuDoAnaliz;
        public string NazwaOkresuDoAnaliz
        {
            get
            {
                // Built once from the year, the number in the year and the period name, then
                // reused until either the name or the number is set again.
                if (_NazwaOkresuDoAnaliz is null)
                    _NazwaOkresuDoAnaliz = MenadzerOkresow.ZlozNazweOkresuDlaAnaliz(RokZNazwyOkresu, NrOkresuWRoku, NazwaOkresu);
                return _NazwaOkresuDoAnaliz;
            }
        }


        private int _RokZNazwyOkresu;
        public int RokZNazwyOkresu
        {
            get { return _RokZNazwyOkresu; }
        }

        #endregion Okres - Sprzedaj Dashboard

        #region Okres - Gource

        /// <summary>
        /// Builds one pipe-separated line in the Gource custom log format: seconds since the epoch,
        /// the person's display name, the action M, a path and a colour. The flags add optional
        /// leading path segments for the year, the period and the currency.
        /// </summary>
        public string LiniaGource(bool lata, bool waluta, bool okres)
        {
            string kolor = "008AFF";
            // Picks the colour from amount bands. For example, 150 falls in the 100–250 band and
            // gives "6EE716", and 3000 or more gives "FF00F0". Amounts of zero or below keep the
            // initial value, the same as the lowest band.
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

            // The epoch takes the same DateTime kind as the added date, so no time-zone conversion
            // is done. A date one day after the epoch gives 86400.
            DateTime start = new DateTime(1970, 1, 1, 0, 0, 0, this.DataDodania.Kind);
            long timestamp = Convert.ToInt64((this.DataDodania - start).TotalSeconds);

            string lO = lata ? (this.DataDodania.Year + "/") : string.Empty;
            string wA = waluta ? (this.WalutaSkrot + "/") : string.Empty;
            string oK = okres ? (this.NazwaOkresu + "/") : string.Empty;

            // Argument {6} is the prefix, so the path reads
            // year/period/currency/group/category/amount. This order differs from the order of the
            // parameters. With only lata and okres set, it becomes
            // year/period/group/category/amount.
            string liniaGore = String.Format("{0}|{1}|M|{6}{2}/{3}/{4}|{5}",
               timestamp, this.OsobaNazwaWyswietlana, this.KategoriaPrzychodowNazwaGrupy, this.NazwaKategorii, this.KwotaWyswietlana, kolor, lO + oK + wA);
            return liniaGore;
        }


        #endregion Okres - Gource

        #endregion Okres

        #region Nazwa Miejsca

        private string _NazwaMiejscaPrzychodu;
        public string NazwaMiejscaPrzychodu
        {
            get { return _NazwaMiejscaPrzychodu; }
            set
            {
                if (_NazwaMiejscaPrzychodu != value)
                {
                    _NazwaMiejscaPrzychodu = value;
                    onPropertyChanged("NazwaMiejscaPrzychodu");
                }
            }
        }

        #endregion Nazwa Miejsca

        #region ZlecenieStale

        private bool _ZlecenieStale;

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

        public CultureInfo HistoriaOperacjiCultureInfo => GetCultureInfo(HistoriaOperacjiWalutaNazwaKultury);

        #endregion

        #region HistoriaOperacjiSaldoWyswietlane

        public string HistoriaOperacjiSaldoWyswietlane
        {
            get
            {
                if (HistoriaOperacjiSaldo == null)
                    return null;

                return string.Format(HistoriaOperacjiCultureInfo, "{0:C}", HistoriaOperacjiSaldo.Value);
            }
        }

        #endregion

        #endregion

        #endregion vPrzychod

        #region Odziedziczone z ICzescWspolna_vWydatekvPrzychodSaldo

        /// <summary>
        /// The category cell uses plain drawing only when the category colour's alpha equals that
        /// of Transparent (zero, as for a default Color), the category has no icon, and the row is
        /// neither a standing order nor a planned payment. Reading the icon here may trigger its
        /// lazy decode.
        /// </summary>
        public bool RenderujKomorkeKategoriiNormalnie => KolorKategorii.A == Color.Transparent.A && IkonaKategorii == null && JestPrzychodem(this);
        /// <summary>
        /// Applies the same colour and icon test to the group cell, without the income check.
        /// </summary>
        public bool RenderujKomorkeGrupyNormalnie => KategoriaPrzychodowKolorGrupy.A == Color.Transparent.A && KategoriaPrzychodowIkonaGrupy == null;

        #endregion Odziedziczone z ICzescWspolna_vWydatekvPrzychodSaldo

        #region Odziedziczone z ICzescWspolna_vWydatekvPrzychod

        /// <summary>
        /// Incomes are returned with their sign unchanged.
        /// </summary>
        public decimal KwotaZMinusem => Kwota;
        public string NazwaGrupyKategorii => KategoriaPrzychodowNazwaGrupy;
        /// <summary>
        /// Gives the same result as JestPrzychodem(this), but reads the properties instead of the
        /// fields.
        /// </summary>
        public bool Wykonany => !ZlecenieStale && !PlanowanaPlatnosc;

        #endregion Odziedziczone z ICzescWspolna_vWydatekvPrzychod

        #region K O N S T R U K T O R Y

        public vPrzychod() : base() { }

        #endregion K O N S T R U K T O R Y

        #region D i s p o s e

        /// <summary>
        /// Releases only the cached decoded images. The byte arrays remain, so a later read of an
        /// icon would decode it again.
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

                if (_KategoriaPrzychodowIkonaGrupy != null)
                {
                    _KategoriaPrzychodowIkonaGrupy.Dispose();
                    _KategoriaPrzychodowIkonaGrupy = null;
                }
            }

            base.Dispose(disposing);
        }

        #endregion D i s p o s e

        #region S t a t i c

        /// <summary>
        /// Reads the backing fields directly. A null argument throws.
        /// </summary>
        public static bool JestPrzychodem(vPrzychod przychod)
        {
            return (!przychod._ZlecenieStale && !przychod._PlanowanaPlatnosc);
        }

        #endregion S t a t i c

        #region DanePowiazane

        public List<vParagon> Paragony { get; set; }
        public List<vPojazd> Pojazdy { get; set; }
        public List<vNieruchomosc> Nieruchomosci { get; set; }
        public List<Osoba> Osoby { get; set; }

        /// <summary>
        /// Set only by UstawDanePowiazane when at least one kind of related data was found. Cleared
        /// by WyczyscDanePowiazane.
        /// </summary>
        private bool saDanePowiazane;
        public bool SaDanePowiazane => saDanePowiazane;

        public void WyczyscDanePowiazane()
        {
            // Does nothing unless UstawDanePowiazane set the flag, so lists assigned only through
            // the public setters are left untouched.
            if (saDanePowiazane == false)
                return;

            if (Paragony != null)
            {
                Paragony.Clear();
                Paragony = null;
            }

            if (Nieruchomosci != null)
            {
                Nieruchomosci.Clear();
                Nieruchomosci = null;
            }

            if (Pojazdy != null)
            {
                Pojazdy.Clear();
                Pojazdy = null;
            }

            if (Osoby != null)
            {
                Osoby.Clear();
                Osoby = null;
            }

            saDanePowiazane = false;
        }

        public void UstawDanePowiazane(IOknoGlowneView wszystkieDane)
        {
            // Skips loading when there is no main view or when the related-data module is not
            // attached.
            if (wszystkieDane == null || wszystkieDane.ModulJestZalaczony(ModulWProgramie.DanePowiazane) == false)
                return;

            // Asks the presenter for the data linked to this single income id.
            DanePowiazaneZPrzychodem dane = OknoGlownePrezenter.ZwrocDanePowiazaneZPrzychodami(new int[] { this.IdPrzychod }, wszystkieDane);

            // If all four collections are null or empty, returns without changing the flag or any
            // list already held.
            if (dane.Osoby?.Any() != true && dane.Paragony?.Any() != true && dane.Nieruchomosci?.Any() != true && dane.Pojazdy?.Any() != true)
                return;

            saDanePowiazane = true;
            // Lists are copied with ToList, so the entity owns its own instances. Empty results
            // are stored as null.
            Osoby = dane.Osoby?.Any() == true ? dane.Osoby.ToList() : null;

            // Receipts, properties and vehicles are filled only in the Profesjonalna edition. In
            // other editions those three keep whatever values they had before.
            if (wszystkieDane.ProgramJestWWersji(WersjaProgramu.Profesjonalna) == true)
            {
                Paragony = dane.Paragony?.Any() == true ? dane.Paragony.ToList() : null;
                Nieruchomosci = dane.Nieruchomosci?.Any() == true ? dane.Nieruchomosci.ToList() : null;
                Pojazdy = dane.Pojazdy?.Any() == true ? dane.Pojazdy.ToList() : null;
            }
        }

        #endregion DanePowiazane

        #region HistoriaOperacji

        #region Odziedziczone z IDaneZHistoriiOperacji

        /// <summary>
        /// Goes through the property setters, so each cleared value that was not already null
        /// raises a notification.
        /// </summary>
        public void WyczyscDaneZHistoriiOperacji()
        {
            IdHistoriaOperacji = null;
            HistoriaOperacjiSaldo = null;
            HistoriaOperacjiWalutaNazwaKultury = null;
        }

        public void UstawDaneZHistoriiOperacji(vHistoriaOperacji historiaOperacji)
        {
            // Copies the history values only when the operation asks for a balance update. A null
            // operation leaves everything as it is. The backing fields are written directly, so no
            // change notifications are raised.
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
    /// Orders nulls first, then newer added dates before older ones. Equal dates put higher income
    /// ids first, and equal ids fall back to ascending amount.
    /// </summary>
    public class vPrzychodComparet : IComparer<vPrzychod>
    {
        public int Compare(vPrzychod x, vPrzychod y)
        {
            if (x == null && y == null) return 0;
            else if (x == null) return -1;
            else if (y == null) return 1;
            else
            {
                // The arguments are swapped here to get descending order. For example, an income
                // added later compares as smaller and sorts earlier.
                int retval = y.DataDodania.CompareTo(x.DataDodania);
                if (retval == 0)
                    retval = y.IdPrzychod.CompareTo(x.IdPrzychod);
                if (retval == 0)
                    return x.Kwota.CompareTo(y.Kwota);
                else
                    return retval;
            }
        }
    }
}

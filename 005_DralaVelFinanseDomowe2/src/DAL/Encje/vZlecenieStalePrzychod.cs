/*
 * Extends a standing income order with category, group, person, savings, place and currency data
 * for display, and turns a due order into a new income entity. Setters store a value and notify
 * only on a real change. The group icon keeps the raw bytes as its source, with a lazily decoded
 * Image cache that is reset whenever the bytes change and released in Dispose. The two-argument
 * KonwertujNavPrzychod copies the order into a vPrzychod. The overload that takes history runs it
 * first and, when the amount is not positive, replaces the amount with the average of the most
 * recent executions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Zlecenie stałe przychód, ale z kilkoma dodatkowymi, przydatnymi w GUI zmiennymi.
    /// </summary>
    public class vZlecenieStalePrzychod : ZlecenieStalePrzychod, IWaluta, IPosiadamWalute
    {
        #region Prywatne pola

        private string _NazwaKategorii;

        private int _WagaKategorii;

        private int? _IdGrupaKategoriaPrzychodow;

        private string _KategoriaPrzychodowNazwaGrupy;

        /// <summary>
        /// Source of the group icon; changes go through the setter so that the cached image below
        /// is dropped.
        /// </summary>
        private byte[] _KategoriaPrzychodowIkonaGrupyBinarnie;

        /// <summary>
        /// Decoded icon cache, null until the first read or after the bytes change; owned by this
        /// object and disposed in Dispose.
        /// </summary>
        private Image _KategoriaPrzychodowIkonaGrupy;

        private Color _KategoriaPrzychodowKolorGrupy;

        private int _IdGrupaOsob;

        private string _OsobaNazwaWyswietlana;

        private string _NazwaOszczednosci;

        private string _NazwaMiejscaPrzychodow;

        private string _WalutaSkrot;

        private string _NazwaKultury;

        #endregion Prywatne pola

        /// <summary>
        /// Funkcja konwertuje widok z nawigowanymi danymi zlecenia stałego przychodu do nowego obiektu encji klasy dziedziczącej z przychodu.
        /// </summary>
        /// <param name="zlecenieStalePrzychodDoWykonania"></param>
        /// <param name="managerOkresow"></param>
        /// <returns></returns>
        public static vPrzychod KonwertujNavPrzychod(vZlecenieStalePrzychod zlecenieStalePrzychodDoWykonania, MenadzerOkresow managerOkresow = null)
        {
            // The order must not be null. IdZlecenieStale becomes IdPrzychod, which the history
            // overload later uses to match executions. DataDodania is the next execution date
            // passed through AktualizujCzasNaAktualny, or the local DateTime.Now when the order
            // has no next date, while DataModyfikacji uses UTC. The same date expression is
            // evaluated again for NazwaOkresu and NrOkresuWRoku, which fall back to null and 0
            // without managerOkresow. Komentarz falls back to Nazwa when empty, and the income is
            // typed as coming from a standing order, not a planned payment.
            vPrzychod przychod = new vPrzychod
            {
                IdPrzychod = zlecenieStalePrzychodDoWykonania.IdZlecenieStale,
                GUID = zlecenieStalePrzychodDoWykonania.GUID,
                DataModyfikacji = DateTime.UtcNow,
                IdOsoba = zlecenieStalePrzychodDoWykonania.IdOsoba,
                IdOszczednosc = zlecenieStalePrzychodDoWykonania.IdOszczednosc,
                IdGrupaKategoriaPrzychodow = zlecenieStalePrzychodDoWykonania.IdGrupaKategoriaPrzychodow,
                IdGrupaOsob = zlecenieStalePrzychodDoWykonania.IdGrupaOsob,
                IdKategoriaPrzychodow = zlecenieStalePrzychodDoWykonania.IdKategoriaPrzychodow,
                IdWaluta = zlecenieStalePrzychodDoWykonania.IdWaluta,
                IdMiejscePrzychodu = zlecenieStalePrzychodDoWykonania.IdMiejscePrzychodow,
                NazwaMiejscaPrzychodu = zlecenieStalePrzychodDoWykonania.NazwaMiejscaPrzychodow,
                NumerTransakcji = zlecenieStalePrzychodDoWykonania.NumerTransakcji,
                WagaKategorii = zlecenieStalePrzychodDoWykonania.WagaKategorii,
                AktualizujAutomatycznieOszczednosc = zlecenieStalePrzychodDoWykonania.AktualizujAutomatycznieOszczednosc,
                DataDodania = zlecenieStalePrzychodDoWykonania.DataWykonaniaNastepnegoZleceniaTegoTypu?.AktualizujCzasNaAktualny() ?? DateTime.Now,
                NazwaKategorii = zlecenieStalePrzychodDoWykonania.NazwaKategorii,
                KategoriaPrzychodowNazwaGrupy = zlecenieStalePrzychodDoWykonania.KategoriaPrzychodowNazwaGrupy,
                KategoriaPrzychodowIkonaGrupyBinarnie = zlecenieStalePrzychodDoWykonania
                    .KategoriaPrzychodowIkonaGrupyBinarnie,
                KategoriaPrzychodowKolorGrupy = zlecenieStalePrzychodDoWykonania.KategoriaPrzychodowKolorGrupy,
                Kwota = zlecenieStalePrzychodDoWykonania.Kwota,
                WykluczZAnaliz = zlecenieStalePrzychodDoWykonania.WykluczZAnaliz,
                RodzajPlatnosci = RodzajPlatnosci.Przychod,
                NazwaOszczednosci = zlecenieStalePrzychodDoWykonania.NazwaOszczednosci,
                Komentarz = string.IsNullOrEmpty(zlecenieStalePrzychodDoWykonania.Komentarz)
                    ? zlecenieStalePrzychodDoWykonania.Nazwa
                    : zlecenieStalePrzychodDoWykonania.Komentarz,
                Tagi = zlecenieStalePrzychodDoWykonania.Tagi,
                NazwaKultury = zlecenieStalePrzychodDoWykonania.NazwaKultury,
                WalutaSkrot = zlecenieStalePrzychodDoWykonania.WalutaSkrot,
                OsobaNazwaWyswietlana = zlecenieStalePrzychodDoWykonania.OsobaNazwaWyswietlana,
                TypPrzychodu = TypPrzychodu.ZlecenieStale,
                ZlecenieStale = true,
                PlanowanaPlatnosc = false,
                NazwaOkresu = managerOkresow?.ZwrocNazweOkresu(zlecenieStalePrzychodDoWykonania.DataWykonaniaNastepnegoZleceniaTegoTypu?.AktualizujCzasNaAktualny() ?? DateTime.Now),
                NrOkresuWRoku = managerOkresow?.ZwrocNumerOkresuWRoku(zlecenieStalePrzychodDoWykonania.DataWykonaniaNastepnegoZleceniaTegoTypu?.AktualizujCzasNaAktualny() ?? DateTime.Now) ?? 0,
                KolumnaFloat1 = zlecenieStalePrzychodDoWykonania.KolumnaFloat1,
                KolumnaFloat2 = zlecenieStalePrzychodDoWykonania.KolumnaFloat2,
                KolumnaFloat3 = zlecenieStalePrzychodDoWykonania.KolumnaFloat3,
                KolumnaFloat4 = zlecenieStalePrzychodDoWykonania.KolumnaFloat4,
                KolumnaFloat5 = zlecenieStalePrzychodDoWykonania.KolumnaFloat5,
                KolumnaFloat6 = zlecenieStalePrzychodDoWykonania.KolumnaFloat6,
                KolumnaFloat7 = zlecenieStalePrzychodDoWykonania.KolumnaFloat7,
                KolumnaFloat8 = zlecenieStalePrzychodDoWykonania.KolumnaFloat8,
                KolumnaString1 = zlecenieStalePrzychodDoWykonania.KolumnaString1,
                KolumnaString2 = zlecenieStalePrzychodDoWykonania.KolumnaString2,
                KolumnaString3 = zlecenieStalePrzychodDoWykonania.KolumnaString3,
                KolumnaString4 = zlecenieStalePrzychodDoWykonania.KolumnaString4,
                KolumnaString5 = zlecenieStalePrzychodDoWykonania.KolumnaString5,
                KolumnaString6 = zlecenieStalePrzychodDoWykonania.KolumnaString6,
                KolumnaString7 = zlecenieStalePrzychodDoWykonania.KolumnaString7,
                KolumnaString8 = zlecenieStalePrzychodDoWykonania.KolumnaString8,
                //Elementy powiązane bo tworzony jest nowy, a nie przepisywane referencje
                NieruchomosciPowiazaneZPrzychodem = null,
                OsobyPowiazaneZPrzychodem = null,
                ParagonyPowiazaneZPrzychodem = null,
                PojazdyPowiazaneZPrzychodem = null,
                RodzajModyfikacji = zlecenieStalePrzychodDoWykonania.RodzajModyfikacji
            };
            return przychod;
        }

        /// <summary>
        /// Funkcja konwertuje widok z nawigowanymi danymi zlecenia stałego przychodu do nowego obiektu encji klasy dziedziczącej z przychodu.
        /// Jeżeli właściwość Kwota zlecenia stałego równa 0 wyszukiwana jest kwota średnia z poprzednich wykonań..
        /// </summary>
        /// <param name="zlecenieStalePrzychodDoWykonania"></param>
        /// <param name="managerOkresow"></param>
        /// <param name="historiaZlecenStalych"></param>
        /// <returns></returns>
        public static vPrzychod KonwertujNavPrzychod(vZlecenieStalePrzychod zlecenieStalePrzychodDoWykonania, MenadzerOkresow managerOkresow, IEnumerable<vHistoriaZlecenStalych> historiaZlecenStalych)
        {
            // The base conversion runs first, so the check below sees the copied Kwota and the
            // IdPrzychod taken from the order. A zero or a negative amount both trigger the
            // estimate.
            vPrzychod przychod = KonwertujNavPrzychod(zlecenieStalePrzychodDoWykonania, managerOkresow);
            //Brak kwoty, wyciągnij średnią z ostatnich 3 wykonań
            if (przychod.Kwota <= 0)
            {
                // Only income-type history rows of this same order with a known amount count. They
                // are sorted newest first by DataWykonaniaZlecenia, and at most three are kept.
                // historiaZlecenStalych must not be null, because Where is called on it directly.
                List<vHistoriaZlecenStalych> historia = historiaZlecenStalych
                                                        .Where(w => w.TypZleceniaStalego ==
                                                                    TypZleceniaStalego.Przychod &&
                                                                    w.IdZlecenieStale == przychod.IdPrzychod &&
                                                                    w.Kwota != null)
                                                        .OrderByDescending(o => o.DataWykonaniaZlecenia).Take(3)
                                                        .ToList();
                if (historia?.Count > 0)
                {
                    // Plain mean of the kept amounts: 100, 120 and 140 give 360 / 3 = 120, and a
                    // single earlier execution gives its own amount. WartoscSzacowana flags the
                    // amount as estimated. When no matching history exists, neither field is
                    // touched, so the non-positive amount copied from the order remains.
                    przychod.Kwota = historia.Sum(s => s.Kwota.Value) / historia.Count;
                    przychod.WartoscSzacowana = true;
                }
            }
            return przychod;
        }

        #region Publiczne właściwości

        /// <summary>
        /// First tie-breaker in vZlecenieStalePrzychodComparer after the base comparison; the
        /// conversion copies it into the income's NazwaKategorii.
        /// </summary>
        public string NazwaKategorii
        {
            get => _NazwaKategorii;
            set
            {
                if (_NazwaKategorii != value)
                {
                    _NazwaKategorii = value;
                    onPropertyChanged(nameof(NazwaKategorii));
                }
            }
        }

        public int WagaKategorii
        {
            get => _WagaKategorii;
            set
            {
                if (_WagaKategorii != value)
                {
                    _WagaKategorii = value;
                    onPropertyChanged(nameof(WagaKategorii));
                }
            }
        }

        public int? IdGrupaKategoriaPrzychodow
        {
            get => _IdGrupaKategoriaPrzychodow;
            set
            {
                if (_IdGrupaKategoriaPrzychodow != value)
                {
                    _IdGrupaKategoriaPrzychodow = value;
                    onPropertyChanged(nameof(IdGrupaKategoriaPrzychodow));
                }
            }
        }

        /// <summary>
        /// Second tie-breaker in vZlecenieStalePrzychodComparer, compared ignoring case.
        /// </summary>
        public string KategoriaPrzychodowNazwaGrupy
        {
            get => _KategoriaPrzychodowNazwaGrupy;
            set
            {
                if (_KategoriaPrzychodowNazwaGrupy != value)
                {
                    _KategoriaPrzychodowNazwaGrupy = value;
                    onPropertyChanged(nameof(KategoriaPrzychodowNazwaGrupy));
                }
            }
        }

        public byte[] KategoriaPrzychodowIkonaGrupyBinarnie
        {
            get => _KategoriaPrzychodowIkonaGrupyBinarnie;
            set
            {
                // Equal contents in a new array are ignored and the old array is kept; two nulls
                // also change nothing. Any real change, including one to or from null, stores the
                // new array and drops the cached Image so the next read decodes again. It then
                // notifies under KategoriaPrzychodowIkonaGrupy rather than under the byte
                // property.
                if (value != null && _KategoriaPrzychodowIkonaGrupyBinarnie != null)
                {
                    //Porównaj zawartość tablic
                    if (!_KategoriaPrzychodowIkonaGrupyBinarnie.SequenceEqual(value))
                    {
                        _KategoriaPrzychodowIkonaGrupyBinarnie = value;
                        _KategoriaPrzychodowIkonaGrupy = null;
                        onPropertyChanged(nameof(KategoriaPrzychodowIkonaGrupy));
                    }
                }
                else
                {
                    //Może jest null, szybsze sprawdzenie
                    if (value == null && _KategoriaPrzychodowIkonaGrupyBinarnie == null)
                        return;

                    _KategoriaPrzychodowIkonaGrupyBinarnie = value;
                    _KategoriaPrzychodowIkonaGrupy = null;
                    onPropertyChanged(nameof(KategoriaPrzychodowIkonaGrupy));
                }
            }
        }

        public Image KategoriaPrzychodowIkonaGrupy
        {
            get
            {
                // Decoded on the first read through Wspolne.Konwersje.ByteArrayToImage; a null
                // result leaves the cache empty, so each later read converts again.
                if (_KategoriaPrzychodowIkonaGrupy == null)
                {
                    _KategoriaPrzychodowIkonaGrupy = Wspolne.Konwersje.ByteArrayToImage(KategoriaPrzychodowIkonaGrupyBinarnie);
                }
                return _KategoriaPrzychodowIkonaGrupy;
            }
        }

        public Color KategoriaPrzychodowKolorGrupy
        {
            get => _KategoriaPrzychodowKolorGrupy;
            set
            {
                // Compared by ARGB value only, so a named colour and an unnamed one with the same
                // components, such as Color.Red and Color.FromArgb(255, 255, 0, 0), count as equal
                // and raise nothing.
                if (_KategoriaPrzychodowKolorGrupy.ToArgb() != value.ToArgb())
                {
                    _KategoriaPrzychodowKolorGrupy = value;
                    onPropertyChanged(nameof(KategoriaPrzychodowKolorGrupy));
                }
            }
        }

        public int IdGrupaOsob
        {
            get => _IdGrupaOsob;
            set
            {
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    onPropertyChanged(nameof(IdGrupaOsob));
                }
            }
        }

        public string OsobaNazwaWyswietlana
        {
            get => _OsobaNazwaWyswietlana;
            set
            {
                if (_OsobaNazwaWyswietlana != value)
                {
                    _OsobaNazwaWyswietlana = value;
                    onPropertyChanged(nameof(OsobaNazwaWyswietlana));
                }
            }
        }

        public string NazwaOszczednosci
        {
            get => _NazwaOszczednosci;
            set
            {
                if (_NazwaOszczednosci != value)
                {
                    _NazwaOszczednosci = value;
                    onPropertyChanged(nameof(NazwaOszczednosci));
                }
            }
        }

        /// <summary>
        /// The conversion copies this into vPrzychod.NazwaMiejscaPrzychodu, just as
        /// IdMiejscePrzychodow goes into IdMiejscePrzychodu.
        /// </summary>
        public string NazwaMiejscaPrzychodow
        {
            get => _NazwaMiejscaPrzychodow;
            set
            {
                if (_NazwaMiejscaPrzychodow != value)
                {
                    _NazwaMiejscaPrzychodow = value;
                    onPropertyChanged(nameof(NazwaMiejscaPrzychodow));
                }
            }
        }

        #endregion Publiczne właściwości

        #region Metody interfejsów

        /// <summary>
        /// Zwraca obiekt CultureInfo ustawione na NazwaKultury. Jeżeli wartość NazwaKultury jest pusta, zwraca CultureInfo.InvariantCulture.
        /// </summary>
        public System.Globalization.CultureInfo CultureInfo => GetCultureInfo(NazwaKultury);

        /// <summary>
        /// Waluta zlecenia stałego przychodu
        /// </summary>
        public string WalutaSkrot
        {
            get => _WalutaSkrot;
            set
            {
                if (_WalutaSkrot != value)
                {
                    _WalutaSkrot = value;
                    onPropertyChanged(nameof(WalutaSkrot));
                    // KwotaWyswietlana is also announced, so displays of the formatted amount
                    // refresh together with the currency fields.
                    onPropertyChanged(nameof(KwotaWyswietlana));
                }
            }
        }

        /// <summary>
        /// Nazwa kultury waluty przychodu stałego
        /// </summary>
        public string NazwaKultury
        {
            get => _NazwaKultury;
            set
            {
                if (_NazwaKultury != value)
                {
                    _NazwaKultury = value;
                    onPropertyChanged(nameof(NazwaKultury));
                    // The culture decides the currency symbol and separators in KwotaWyswietlana,
                    // hence the second notification.
                    onPropertyChanged(nameof(KwotaWyswietlana));
                }
            }
        }

        /// <summary>
        /// Zwraca Property Kwota + Waluta.
        /// </summary>
        public string KwotaWyswietlana => string.Format(CultureInfo, "{0:C}", Kwota);

        #endregion Metody interfejsów

        protected override void Dispose(bool disposing)
        {
            // Only the cached Image is released, and only on an explicit dispose; the bytes
            // remain, so reading the icon afterwards decodes a new Image.
            if (disposing && _KategoriaPrzychodowIkonaGrupy != null)
            {
                _KategoriaPrzychodowIkonaGrupy.Dispose();
                _KategoriaPrzychodowIkonaGrupy = null;
            }

            base.Dispose(disposing);
        }
    }
}

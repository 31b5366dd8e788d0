/*
 * Extends a standing-order expense with display data taken from its category, category group,
 * person, savings, expense place, debt and currency. Each setter raises a property-change
 * notification only when the value actually changes. The group icon is stored as bytes and decoded
 * into an Image only when first read; that Image is kept until the bytes change or the object is
 * disposed. Static methods turn a standing order into a vWydatek expense for its next run date,
 * and can estimate a missing amount from recent history. A comparer extends the base
 * standing-order ordering with the category name and then the category group name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vZlecenieStaleWydatek : ZlecenieStaleWydatek, IWaluta, IPosiadamWalute
    {
        #region variables

        private string _NazwaKategorii;
        private int _WagaKategorii;
        private int? _IdGrupaKategoriaWydatkow;
        private string _KategoriaWydatkowNazwaGrupy;
        private byte[] _KategoriaWydatkowIkonaGrupyBinarnie;
        /// <summary>
        /// Decoded icon held for reuse. Null means it has not been decoded yet or the byte array
        /// changed since. Dispose releases it because this object creates it.
        /// </summary>
        private Image _KategoriaWydatkowIkonaGrupy;
        private Color _KategoriaWydatkowKolorGrupy;
        private int _IdGrupaOsob;
        private string _OsobaNazwaWyswietlana;
        private string _NazwaOszczednosci;
        private string _NazwaMiejscaWydatkow;
        private string _NazwaDlugu;
        private string _WalutaSkrot;
        private string _NazwaKultury;

        #endregion

        #region properties

        /// <summary>
        /// Like the other scalar setters below, this assigns and notifies only when the new value
        /// differs, so setting the same value again does not refresh bound views.
        /// </summary>
        public string NazwaKategorii
        {
            get { return _NazwaKategorii; }
            set
            {
                if (_NazwaKategorii != value)
                {
                    _NazwaKategorii = value;
                    onPropertyChanged("NazwaKategorii");
                }
            }
        }

        public int WagaKategorii
        {
            get { return _WagaKategorii; }
            set
            {
                if (_WagaKategorii != value)
                {
                    _WagaKategorii = value;
                    onPropertyChanged("WagaKategorii");
                }
            }
        }

        public int? IdGrupaKategoriaWydatkow
        {
            get { return _IdGrupaKategoriaWydatkow; }
            set
            {
                if (_IdGrupaKategoriaWydatkow != value)
                {
                    _IdGrupaKategoriaWydatkow = value;
                    onPropertyChanged("IdGrupaKategoriaWydatkow");
                }
            }
        }

        public string KategoriaWydatkowNazwaGrupy
        {
            get { return _KategoriaWydatkowNazwaGrupy; }
            set
            {
                if (_KategoriaWydatkowNazwaGrupy != value)
                {
                    _KategoriaWydatkowNazwaGrupy = value;
                    onPropertyChanged("KategoriaWydatkowNazwaGrupy");
                }
            }
        }

        public byte[] KategoriaWydatkowIkonaGrupyBinarnie
        {
            get { return _KategoriaWydatkowIkonaGrupyBinarnie; }
            // Compares the icon bytes by content, not by reference: a new array with identical
            // bytes leaves the cached Image and listeners untouched. Null replacing null returns
            // early, and null replacing bytes clears both fields. Any real change notifies under
            // "KategoriaWydatkowIkonaGrupy", because bound views read the decoded image, not the
            // bytes.
            set
            {
                if (value != null)
                {
                    if (_KategoriaWydatkowIkonaGrupyBinarnie != null)
                    {
                        // For example, replacing {1,2,3} with a fresh {1,2,3} is ignored, while
                        // {1,2,4} clears the cache and notifies.
                        if (!_KategoriaWydatkowIkonaGrupyBinarnie.SequenceEqual(value))
                        {
                            _KategoriaWydatkowIkonaGrupyBinarnie = value;
                            // Clearing the cache makes the next getter call decode the new bytes
                            // instead of returning the old picture.
                            _KategoriaWydatkowIkonaGrupy = null;
                            onPropertyChanged("KategoriaWydatkowIkonaGrupy");
                        }
                    }
                    else
                    {
                        _KategoriaWydatkowIkonaGrupyBinarnie = value;
                        _KategoriaWydatkowIkonaGrupy = null;
                        onPropertyChanged("KategoriaWydatkowIkonaGrupy");
                    }
                }
                else
                {
                    if (_KategoriaWydatkowIkonaGrupyBinarnie == null) { return; }
                    _KategoriaWydatkowIkonaGrupyBinarnie = value;
                    _KategoriaWydatkowIkonaGrupy = null;
                    onPropertyChanged("KategoriaWydatkowIkonaGrupy");
                }
            }
        }

        public Image KategoriaWydatkowIkonaGrupy
        {
            get
            {
                // Decoding happens on the first read after the cache is cleared. If the conversion
                // yields null, the next read tries again, because null also marks "not yet
                // decoded".
                if (_KategoriaWydatkowIkonaGrupy == null)
                {
                    _KategoriaWydatkowIkonaGrupy = Konwersje.ByteArrayToImage(KategoriaWydatkowIkonaGrupyBinarnie);
                }
                return _KategoriaWydatkowIkonaGrupy;
            }
        }

        public Color KategoriaWydatkowKolorGrupy
        {
            get { return _KategoriaWydatkowKolorGrupy; }
            set
            {
                // Compares by ARGB value rather than by Color equality. A named color and an
                // unnamed one with the same channels therefore count as unchanged. For example,
                // Color.Red replaced by Color.FromArgb(255, 255, 0, 0) raises nothing and keeps
                // the stored instance.
                if (_KategoriaWydatkowKolorGrupy.ToArgb() != value.ToArgb())
                {
                    _KategoriaWydatkowKolorGrupy = value;
                    onPropertyChanged("KategoriaWydatkowKolorGrupy");
                }
            }
        }

        public int IdGrupaOsob
        {
            get { return _IdGrupaOsob; }
            set
            {
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    onPropertyChanged("IdGrupaOsob");
                }
            }
        }

        public string OsobaNazwaWyswietlana
        {
            get { return _OsobaNazwaWyswietlana; }
            set
            {
                if (_OsobaNazwaWyswietlana != value)
                {
                    _OsobaNazwaWyswietlana = value;
                    onPropertyChanged("OsobaNazwaWyswietlana");
                }
            }
        }

        public string NazwaOszczednosci
        {
            get { return _NazwaOszczednosci; }
            set
            {
                if (_NazwaOszczednosci != value)
                {
                    _NazwaOszczednosci = value;
                    onPropertyChanged("NazwaOszczednosci");
                }
            }
        }

        public string NazwaMiejscaWydatkow
        {
            get { return _NazwaMiejscaWydatkow; }
            set
            {
                if (_NazwaMiejscaWydatkow != value)
                {
                    _NazwaMiejscaWydatkow = value;
                    onPropertyChanged("NazwaMiejscaWydatkow");
                }
            }
        }

        public string NazwaDlugu
        {
            get { return _NazwaDlugu; }
            set
            {
                if (_NazwaDlugu != value)
                {
                    _NazwaDlugu = value;
                    onPropertyChanged("NazwaDlugu");
                }
            }
        }

        /// <summary>
        /// Resolved again on every read, so it always follows the current NazwaKultury without
        /// keeping its own state.
        /// </summary>
        public CultureInfo CultureInfo => GetCultureInfo(NazwaKultury);

        public string WalutaSkrot
        {
            get { return _WalutaSkrot; }
            set
            {
                if (_WalutaSkrot != value)
                {
                    _WalutaSkrot = value;
                    onPropertyChanged("WalutaSkrot");
                    // Also notifies KwotaWyswietlana so that bound views showing the formatted
                    // amount read it again.
                    onPropertyChanged("KwotaWyswietlana");
                }
            }
        }

        public string NazwaKultury
        {
            get { return _NazwaKultury; }
            set
            {
                if (_NazwaKultury != value)
                {
                    _NazwaKultury = value;
                    onPropertyChanged("NazwaKultury");
                    // The culture decides the currency symbol and separators used by
                    // KwotaWyswietlana, so that display is told to refresh as well.
                    onPropertyChanged("KwotaWyswietlana");
                }
            }
        }

        /// <summary>
        /// Formats Kwota as currency under the resolved culture. For example, 1234.5 under pl-PL
        /// gives "1 234,50 zł". The text is built on every read and never stored.
        /// </summary>
        public string KwotaWyswietlana => string.Format(CultureInfo, "{0:C}", Kwota);

        #endregion

        /// <summary>
        /// The cached image is released only on an explicit dispose, not from a finalizer. The
        /// field is then nulled so that a later read would decode the icon again. The base class is
        /// disposed last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_KategoriaWydatkowIkonaGrupy != null)
                {
                    _KategoriaWydatkowIkonaGrupy.Dispose();
                    _KategoriaWydatkowIkonaGrupy = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a new expense from the standing order without saving it. IdWydatek takes the
        /// standing order's id, which the history overload below relies on to match past
        /// executions. The amount is copied as is, even when it is zero or negative.
        /// </summary>
        public static vWydatek KonwertujNavWydatek(vZlecenieStaleWydatek zlecenieStaleWydatekDoWykonania, MenadzerOkresow managerOkresow = null)
        {
            // The date is the order's next execution date passed through AktualizujCzasNaAktualny,
            // or DateTime.Now when there is none. DataDodania is therefore local time, while
            // DataModyfikacji is UTC. An empty or null Komentarz falls back to the order's Nazwa.
            // The related vehicle, property, receipt and person collections start out null.
            // Without a period manager, NazwaOkresu stays null and NrOkresuWRoku becomes 0.
            var nowyWydatek = new vWydatek
            {
                IdWydatek = zlecenieStaleWydatekDoWykonania.IdZlecenieStale,
                GUID = zlecenieStaleWydatekDoWykonania.GUID,
                DataDodania = zlecenieStaleWydatekDoWykonania.DataWykonaniaNastepnegoZleceniaTegoTypu?.AktualizujCzasNaAktualny() ?? DateTime.Now,
                DataModyfikacji = DateTime.UtcNow,
                IdOsoba = zlecenieStaleWydatekDoWykonania.IdOsoba,
                IdOszczednosc = zlecenieStaleWydatekDoWykonania.IdOszczednosc,
                IdGrupaKategoriaWydatkow = zlecenieStaleWydatekDoWykonania.IdGrupaKategoriaWydatkow,
                IdGrupaOsob = zlecenieStaleWydatekDoWykonania.IdGrupaOsob,
                IdKategoriaWydatkow = zlecenieStaleWydatekDoWykonania.IdKategoriaWydatkow,
                IdWaluta = zlecenieStaleWydatekDoWykonania.IdWaluta,
                IdDlugSplacany = zlecenieStaleWydatekDoWykonania.IdDlugSplacany,
                IdMiejsceWydatku = zlecenieStaleWydatekDoWykonania.IdMiejsceWydatkow,
                NazwaDlugu = zlecenieStaleWydatekDoWykonania.NazwaDlugu,
                NazwaMiejscaWydatku = zlecenieStaleWydatekDoWykonania.NazwaMiejscaWydatkow,
                NumerTransakcji = zlecenieStaleWydatekDoWykonania.NumerTransakcji,
                NazwaKategorii = zlecenieStaleWydatekDoWykonania.NazwaKategorii,
                WagaKategorii = zlecenieStaleWydatekDoWykonania.WagaKategorii,
                KategoriaWydatkowNazwaGrupy = zlecenieStaleWydatekDoWykonania.KategoriaWydatkowNazwaGrupy,
                KategoriaWydatkowIkonaGrupyBinarnie = zlecenieStaleWydatekDoWykonania.KategoriaWydatkowIkonaGrupyBinarnie,
                KategoriaWydatkowKolorGrupy = zlecenieStaleWydatekDoWykonania.KategoriaWydatkowKolorGrupy,
                Kwota = zlecenieStaleWydatekDoWykonania.Kwota,
                WykluczZAnaliz = zlecenieStaleWydatekDoWykonania.WykluczZAnaliz,
                RodzajPlatnosci = RodzajPlatnosci.Wydatek,
                NazwaOszczednosci = zlecenieStaleWydatekDoWykonania.NazwaOszczednosci,
                AktualizujAutomatycznieOszczednosc = zlecenieStaleWydatekDoWykonania.AktualizujAutomatycznieOszczednosc,
                Komentarz = string.IsNullOrEmpty(zlecenieStaleWydatekDoWykonania.Komentarz) ?
                            zlecenieStaleWydatekDoWykonania.Nazwa : zlecenieStaleWydatekDoWykonania.Komentarz,
                Tagi = zlecenieStaleWydatekDoWykonania.Tagi,
                NazwaKultury = zlecenieStaleWydatekDoWykonania.NazwaKultury,
                WalutaSkrot = zlecenieStaleWydatekDoWykonania.WalutaSkrot,
                OsobaNazwaWyswietlana = zlecenieStaleWydatekDoWykonania.OsobaNazwaWyswietlana,
                TypWydatku = TypWydatku.ZlecenieStale,
                ZlecenieStale = true,
                PlanowanaPlatnosc = false,
                NazwaOkresu = managerOkresow?.ZwrocNazweOkresu(zlecenieStaleWydatekDoWykonania.DataWykonaniaNastepnegoZleceniaTegoTypu?.AktualizujCzasNaAktualny() ?? DateTime.Now),
                NrOkresuWRoku = managerOkresow?.ZwrocNumerOkresuWRoku(zlecenieStaleWydatekDoWykonania.DataWykonaniaNastepnegoZleceniaTegoTypu?.AktualizujCzasNaAktualny() ?? DateTime.Now) ?? 0,
                KolumnaFloat1 = zlecenieStaleWydatekDoWykonania.KolumnaFloat1,
                KolumnaFloat2 = zlecenieStaleWydatekDoWykonania.KolumnaFloat2,
                KolumnaFloat3 = zlecenieStaleWydatekDoWykonania.KolumnaFloat3,
                KolumnaFloat4 = zlecenieStaleWydatekDoWykonania.KolumnaFloat4,
                KolumnaFloat5 = zlecenieStaleWydatekDoWykonania.KolumnaFloat5,
                KolumnaFloat6 = zlecenieStaleWydatekDoWykonania.KolumnaFloat6,
                KolumnaFloat7 = zlecenieStaleWydatekDoWykonania.KolumnaFloat7,
                KolumnaFloat8 = zlecenieStaleWydatekDoWykonania.KolumnaFloat8,
                KolumnaString1 = zlecenieStaleWydatekDoWykonania.KolumnaString1,
                KolumnaString2 = zlecenieStaleWydatekDoWykonania.KolumnaString2,
                KolumnaString3 = zlecenieStaleWydatekDoWykonania.KolumnaString3,
                KolumnaString4 = zlecenieStaleWydatekDoWykonania.KolumnaString4,
                KolumnaString5 = zlecenieStaleWydatekDoWykonania.KolumnaString5,
                KolumnaString6 = zlecenieStaleWydatekDoWykonania.KolumnaString6,
                KolumnaString7 = zlecenieStaleWydatekDoWykonania.KolumnaString7,
                KolumnaString8 = zlecenieStaleWydatekDoWykonania.KolumnaString8,
                PojazdyPowiazaneZWydatkiem = null,
                NieruchomosciPowiazaneZWydatkiem = null,
                ParagonyPowiazaneZWydatkiem = null,
                OsobyPowiazaneZWydatkiem = null,
                RodzajModyfikacji = zlecenieStaleWydatekDoWykonania.RodzajModyfikacji
            };

            return nowyWydatek;
        }

        /// <summary>
        /// Runs the basic conversion first, then replaces a zero or negative amount with an average
        /// taken from history.
        /// </summary>
        public static vWydatek KonwertujNavWydatek(vZlecenieStaleWydatek zlecenieStaleWydatekDoWykonania,
            MenadzerOkresow managerOkresow, IEnumerable<vHistoriaZlecenStalych> historiaZlecenStalych)
        {
            var nowyWydatek = KonwertujNavWydatek(zlecenieStaleWydatekDoWykonania, managerOkresow);

            // The estimate is attempted only when the converted amount is zero or less and some
            // history was supplied. A positive amount is always kept, and a null or empty history
            // leaves the expense exactly as converted.
            if (nowyWydatek.Kwota <= 0 && historiaZlecenStalych != null && historiaZlecenStalych.Any())
            {
                // Keeps only expense-type entries for this standing order that have an amount.
                // These are ordered newest first by execution date, and at most the three most
                // recent are kept.
                var ostatnieWplywyHistoria =
                    historiaZlecenStalych.Where(w =>
                                                    w.TypZleceniaStalego == TypZleceniaStalego.Wydatek
                                                    && w.IdZlecenieStale == nowyWydatek.IdWydatek
                                                    && w.Kwota != null
                                                ).OrderByDescending(o => o.DataWykonaniaZlecenia).Take(3).ToList();

                if (ostatnieWplywyHistoria?.Count > 0)
                {
                    // Takes the arithmetic mean of the selected amounts. For example, 100, 120 and
                    // 140 give 120; with only two entries, 100 and 150 give 125. WartoscSzacowana
                    // marks the amount as an estimate. When no entry matches, the amount stays as
                    // converted and is not flagged.
                    nowyWydatek.Kwota = ostatnieWplywyHistoria.Sum(s => (decimal)s.Kwota) / ostatnieWplywyHistoria.Count;
                    nowyWydatek.WartoscSzacowana = true;
                }
            }

            return nowyWydatek;
        }
    }

    /// <summary>
    /// Orders standing-order expenses by the base standing-order rules first. Category details are
    /// used only to break ties.
    /// </summary>
    public class vZlecenieStaleWydatekComparer : BazoweZlecenieStaleComparer, IComparer<vZlecenieStaleWydatek>
    {
        /// <summary>
        /// Called with these concrete types, or through IComparer&lt;vZlecenieStaleWydatek&gt; as
        /// a sort does, this overload is chosen; through a base-typed reference, only the base
        /// comparison runs. Nulls are passed straight to the base and then dereferenced here when
        /// the base returns 0.
        /// </summary>
        public int Compare(vZlecenieStaleWydatek x, vZlecenieStaleWydatek y)
        {
            // When the base ordering ties, category names decide, compared ordinally and ignoring
            // case, so "czynsz" equals "Czynsz". If those also tie, the group names decide.
            // string.Compare puts a null name before any non-null one.
            var wynik = base.Compare(x, y);
            if (wynik == 0) { wynik = string.Compare(x.NazwaKategorii, y.NazwaKategorii, StringComparison.OrdinalIgnoreCase); }
            if (wynik == 0) { wynik = string.Compare(x.KategoriaWydatkowNazwaGrupy, y.KategoriaWydatkowNazwaGrupy, StringComparison.OrdinalIgnoreCase); }
            return wynik;
        }
    }
}

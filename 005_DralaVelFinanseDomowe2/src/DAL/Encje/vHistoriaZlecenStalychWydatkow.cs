/*
 * Represents one executed expense standing order, extending the generic standing-order history
 * with expense-specific data: the place, the repaid debt, and the category group's name, icon and
 * colour. UtworzInstancje fills a new record from the add-expense view and the chosen standing
 * order, and marks it as a newly added expense entry with a fresh GUID and a UTC modification
 * time. Each setter stores a value only when it differs and then raises onPropertyChanged, so
 * bound views refresh. The group icon is kept twice: as raw bytes and as a lazily built Image
 * cache. Changing the bytes drops the cache, and Dispose releases it.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System;
using System.Drawing;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Klasa określająca encję związaną z tabelą : vHistoriaZlecenStalychWydatkow.
    /// </summary>
    public class vHistoriaZlecenStalychWydatkow : vHistoriaZlecenStalych, IWaluta, IPosiadamWalute
    {
        /// <summary>
        /// Nullable ids: null means the expense has no place or does not repay a debt.
        /// UtworzInstancje copies them directly from the view.
        /// </summary>
        private int? _IdMiejsceWydatku = null;
        private int? _IdDlugSplacany = null;

        /// <summary>
        /// Category group data taken from the view's category tree. When the category has no group
        /// id, UtworzInstancje leaves the name and icon bytes null and sets the colour to
        /// Transparent.
        /// </summary>
        private int? _IdGrupaKategoriaWydatkow = null;
        private string _KategoriaWydatkowNazwaGrupy = null;
        private byte[] _KategoriaWydatkowIkonaGrupyBinarnie = null;
        /// <summary>
        /// Image built on demand from _KategoriaWydatkowIkonaGrupyBinarnie. Null means it has not
        /// been built yet, or a new byte array has invalidated it.
        /// </summary>
        private Image _KategoriaWydatkowIkonaGrupy = null;
        /// <summary>
        /// Starts as default(Color), whose ARGB value is 0. Assigning any colour with a non-zero
        /// ARGB value, Color.Transparent included, therefore counts as a change and notifies.
        /// </summary>
        private Color _KategoriaWydatkowKolorGrupy;

        private string _NazwaMiejscaWydatku = null;
        private string _NazwaDlugu = null;

        /// <summary>
        /// Tworzy nową instancję klasy : vHistoriaZlecenStalychWydatkow.
        /// </summary>
        /// <param name="widok">Widok.</param>
        /// <param name="zlecenieStaleWydatek">Zlecenie stałe.</param>
        /// <returns>Instancja klasy : vHistoriaZlecenStalychWydatkow.</returns>
        public static vHistoriaZlecenStalychWydatkow UtworzInstancje(IOknoDodajWydatekView widok, vZlecenieStaleWydatek zlecenieStaleWydatek)
        {
            // The group name, icon bytes and colour each search DrzewoKategoriiWydatkow separately
            // with First, so a group id missing from the tree throws InvalidOperationException.
            // With no group id they fall back to null, null and Color.Transparent. The place and
            // debt names become null when the view holds no such object. The last four assignments
            // mark the record as a new expense: type Wydatek, current UTC time, a fresh GUID and
            // RodzajModyfikacji.Dodano.
            vHistoriaZlecenStalychWydatkow retInstancja = new vHistoriaZlecenStalychWydatkow
            {
                DataWykonaniaZlecenia = widok.DataDodania
                ,
                IdGrupaKategoriaWydatkow = widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow
                ,
                KategoriaWydatkowNazwaGrupy = widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow == null ? null : widok.DrzewoKategoriiWydatkow.First(w => w.IdGrupaKategoriaWydatkow == widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.Value).NazwaKategorii
                ,
                KategoriaWydatkowIkonaGrupyBinarnie = widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow == null ? null : widok.DrzewoKategoriiWydatkow.First(w => w.IdGrupaKategoriaWydatkow == widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.Value).IkonaBinarnie
                ,
                KategoriaWydatkowKolorGrupy = widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow == null ? Color.Transparent : widok.DrzewoKategoriiWydatkow.First(w => w.IdGrupaKategoriaWydatkow == widok.KategoriaWydatkow.IdGrupaKategoriaWydatkow.Value).Kolor
                ,
                WalutaSkrot = widok.Oszczednosc.WalutaSkrot
                ,
                WagaKategorii = widok.KategoriaWydatkow.Waga
                ,
                OsobaNazwaWyswietlana = widok.Osoba.NazwaWyswietlana
                ,
                OsobaNazwaGrupy = widok.Osoba.NazwaGrupy
                ,
                NazwaZleceniaStalego = zlecenieStaleWydatek.Nazwa
                ,
                NazwaOszczednosci = widok.Oszczednosc.Nazwa
                ,
                NazwaMiejscaWydatku = widok.MiejsceWydatku == null ? null : widok.MiejsceWydatku.Nazwa
                ,
                NazwaKultury = widok.Oszczednosc.NazwaKultury
                ,
                NazwaKategorii = widok.KategoriaWydatkow.NazwaKategorii
                ,
                Kwota = widok.Kwota
                ,
                Komentarz = widok.Komentarz
                ,
                IdZlecenieStale = zlecenieStaleWydatek.IdZlecenieStale
                ,
                IdWaluta = widok.Oszczednosc.IdWaluta
                ,
                IdOszczednosc = widok.Oszczednosc.IdOszczednosc
                ,
                IdMiejsceWydatku = widok.IdMiejsceWydatku
                ,
                IdOsoba = widok.Osoba.IdOsoba
                ,
                IdKategoriaWydatkow = widok.KategoriaWydatkow.IdKategoriaWydatkow
                ,
                IdGrupaOsob = widok.Osoba.IdGrupaOsob
                ,
                IdDlugSplacany = widok.IdDlugSplacany
                ,
                NazwaDlugu = widok.DlugSplacany == null ? null : widok.DlugSplacany.Nazwa

                ,
                TypZleceniaStalego = TypZleceniaStalego.Wydatek
                ,
                DataModyfikacji = DateTime.UtcNow
                ,
                GUID = Encja.GetNewGuid()
                ,
                RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.Dodano
            };
            return retInstancja;
        }

        /// <summary>
        /// Alias over the inherited IdKategorii: reads and writes go straight to the base value,
        /// but this setter announces the change under the name IdKategoriaWydatkow.
        /// </summary>
        public int IdKategoriaWydatkow
        {
            get
            {
                return this.IdKategorii;
            }
            set
            {
                if (this.IdKategorii != value)
                {
                    this.IdKategorii = value;
                    this.onPropertyChanged("IdKategoriaWydatkow");
                }
            }
        }

        public int? IdMiejsceWydatku
        {
            get
            {
                return _IdMiejsceWydatku;
            }
            set
            {
                // The field is written and onPropertyChanged raised only when the value differs,
                // so assigning the same id again is silent. Nullable comparison treats null as
                // equal to null and unequal to any number.
                if (_IdMiejsceWydatku != value)
                {
                    _IdMiejsceWydatku = value;
                    this.onPropertyChanged("IdMiejsceWydatku");
                }
            }
        }

        public int? IdDlugSplacany
        {
            get
            {
                return _IdDlugSplacany;
            }
            set
            {
                if (_IdDlugSplacany != value)
                {
                    _IdDlugSplacany = value;
                    this.onPropertyChanged("IdDlugSplacany");
                }
            }
        }

        #region vKategoriaWydatkow

        public int? IdGrupaKategoriaWydatkow
        {
            get
            {
                return _IdGrupaKategoriaWydatkow;
            }
            set
            {
                if (_IdGrupaKategoriaWydatkow != value)
                {
                    _IdGrupaKategoriaWydatkow = value;
                    this.onPropertyChanged("IdGrupaKategoriaWydatkow");
                }
            }
        }

        public string KategoriaWydatkowNazwaGrupy
        {
            get
            {
                return _KategoriaWydatkowNazwaGrupy;
            }
            set
            {
                if (_KategoriaWydatkowNazwaGrupy != value)
                {
                    _KategoriaWydatkowNazwaGrupy = value;
                    this.onPropertyChanged("KategoriaWydatkowNazwaGrupy");
                }
            }
        }

        /// <summary>
        /// Pobiera lub ustawia ikonę binarnie.
        /// </summary>
        /// <exception cref="System.ObjectDisposedException"></exception>
        /// <exception cref="System.Runtime.InteropServices.ExternalException"></exception>
        /// <exception cref="System.InvalidOperationException"></exception>
        /// <exception cref="System.IO.FileFormatException"></exception>
        /// <exception cref="System.OutOfMemoryException"></exception>
        /// <exception cref="System.Exception"></exception>
        public byte[] KategoriaWydatkowIkonaGrupyBinarnie
        {
            get
            {
                return _KategoriaWydatkowIkonaGrupyBinarnie;
            }
            set
            {
                // When both arrays exist, contents are compared with SequenceEqual, so a different
                // array holding the same bytes does not count as a change. Only a real content
                // change replaces the array, drops the cached Image and notifies.
                if (value != null && _KategoriaWydatkowIkonaGrupyBinarnie != null)
                {
                    if (!_KategoriaWydatkowIkonaGrupyBinarnie.SequenceEqual(value))
                    {
                        //Ptaszek wielokrotnie ustawiał wartość na tą samą w kategorii wydatków.
                        _KategoriaWydatkowIkonaGrupyBinarnie = value;
                        _KategoriaWydatkowIkonaGrupy = null;
                        this.onPropertyChanged("KategoriaWydatkowIkonaGrupy");
                    }
                }
                else
                {
                    // At least one side is null here. Both null means nothing changed; null to
                    // array and array to null both count as changes.
                    if (value == null && _KategoriaWydatkowIkonaGrupyBinarnie == null)
                        return;//Nic się nie zmieniło, wyjdziemy....

                    _KategoriaWydatkowIkonaGrupyBinarnie = value;
                    // Clearing the cache makes the next read of KategoriaWydatkowIkonaGrupy
                    // convert the new bytes. The notification goes out under the Image property's
                    // name, so listeners bound to it re-read and receive the rebuilt image.
                    _KategoriaWydatkowIkonaGrupy = null;
                    this.onPropertyChanged("KategoriaWydatkowIkonaGrupy");
                }
            }
        }

        /// <summary>
        /// Pobiera ikonę.
        /// </summary>
        /// <exception cref="System.ObjectDisposedException"></exception>
        /// <exception cref="System.Runtime.InteropServices.ExternalException"></exception>
        /// <exception cref="System.InvalidOperationException"></exception>
        /// <exception cref="System.IO.FileFormatException"></exception>
        /// <exception cref="System.OutOfMemoryException"></exception>
        /// <exception cref="System.Exception"></exception>
        public Image KategoriaWydatkowIkonaGrupy
        {
            get
            {
                // Lazy conversion: the Image is built from the bytes on the first read and reused
                // afterwards, until the byte setter or Dispose resets the cache to null.
                if (_KategoriaWydatkowIkonaGrupy == null)
                    _KategoriaWydatkowIkonaGrupy = DralaVel.Wspolne.Konwersje.ByteArrayToImage(this.KategoriaWydatkowIkonaGrupyBinarnie);
                return _KategoriaWydatkowIkonaGrupy;
            }
        }

        public Color KategoriaWydatkowKolorGrupy
        {
            get
            {
                return _KategoriaWydatkowKolorGrupy;
            }
            set
            {
                // Colours are compared by ARGB value rather than by Color equality. A named colour
                // and a Color.FromArgb with the same channels therefore count as equal and raise
                // no notification.
                if (_KategoriaWydatkowKolorGrupy.ToArgb() != value.ToArgb())
                {
                    _KategoriaWydatkowKolorGrupy = value;
                    this.onPropertyChanged("KategoriaWydatkowKolorGrupy");
                }
            }
        }

        #endregion vKategoriaWydatkow

        #region vMiejsceWydatku

        /// <summary>
        /// Copied from the view's place object in UtworzInstancje; null when the expense has no
        /// place.
        /// </summary>
        public string NazwaMiejscaWydatku
        {
            get
            {
                return _NazwaMiejscaWydatku;
            }
            set
            {
                if (_NazwaMiejscaWydatku != value)
                {
                    _NazwaMiejscaWydatku = value;
                    this.onPropertyChanged("NazwaMiejscaWydatku");
                }
            }
        }

        #endregion vMiejsceWydatku

        #region vDlugSplacany

        /// <summary>
        /// Copied from the view's repaid-debt object in UtworzInstancje; null when the expense
        /// repays no debt.
        /// </summary>
        public string NazwaDlugu
        {
            get
            {
                return _NazwaDlugu;
            }
            set
            {
                if (_NazwaDlugu != value)
                {
                    _NazwaDlugu = value;
                    this.onPropertyChanged("NazwaDlugu");
                }
            }
        }

        #endregion vDlugSplacany

        /// <summary>
        /// Zwalnia używane zasoby (jeżeli spełnia warunki).
        /// </summary>
        /// <param name="disposing">Wartość true - zwalnia używane zasoby; w przeciwnym wypadku - false.</param>
        /// <exception cref="System.ObjectDisposedException"></exception>
        /// <exception cref="System.Runtime.InteropServices.ExternalException"></exception>
        /// <exception cref="System.InvalidOperationException"></exception>
        protected override void Dispose(bool disposing)
        {
            // Only the cached Image is released, and only on explicit disposal. Setting it to null
            // means a later read of KategoriaWydatkowIkonaGrupy rebuilds it from the bytes instead
            // of returning a disposed object. base.Dispose runs in both cases.
            if (disposing && _KategoriaWydatkowIkonaGrupy != null)
            {
                _KategoriaWydatkowIkonaGrupy.Dispose();
                _KategoriaWydatkowIkonaGrupy = null;
            }
            base.Dispose(disposing);
        }
    }
}

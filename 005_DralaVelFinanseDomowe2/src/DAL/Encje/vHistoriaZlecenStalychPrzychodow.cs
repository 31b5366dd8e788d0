/*
 * Concrete Przychodow row of vHistoriaZlecenStalych, built from an IOknoDodajPrzychodView form and
 * a vZlecenieStalePrzychod. It adds the place and the category group's id, name, icon and colour,
 * and maps IdKategoriaPrzychodow onto the base IdKategorii. The group icon is kept twice. As
 * bytes, it has a setter that compares by content. As a lazily built Image, it is cleared whenever
 * the bytes change and released in Dispose.
 */
using System.Drawing;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vHistoriaZlecenStalychPrzychodow : vHistoriaZlecenStalych, IWaluta, IPosiadamWalute
    {
        private int? _IdMiejscePrzychodu;
        private int? _IdGrupaKategoriaPrzychodow;
        private string _KategoriaPrzychodowNazwaGrupy;
        private byte[] _KategoriaPrzychodowIkonaGrupyBinarnie;
        /// <summary>
        /// Image cache built from the bytes on first read; null means not yet built or invalidated.
        /// </summary>
        private Image _KategoriaPrzychodowIkonaGrupy;
        private Color _KategoriaPrzychodowKolorGrupy;
        private string _NazwaMiejscaPrzychodu;

        /// <summary>
        /// Tworzy nową instancję na podstawie widoku.
        /// </summary>
        public static vHistoriaZlecenStalychPrzychodow UtworzInstancje(IOknoDodajPrzychodView widok, vZlecenieStalePrzychod zlecenieStalePrzychod)
        {
            // Each group field is looked up in DrzewoKategoriiPrzychodow with First, which throws
            // InvalidOperationException if no entry has the selected group id; the same search
            // runs three times. Without a group id, the name and icon are null and the colour is
            // Color.Transparent. KategoriaPrzychodow, Osoba and Oszczednosc are dereferenced
            // directly and must be set, while MiejscePrzychodu may be null. The row is stamped as
            // a new Przychod record with the current UTC time and a fresh GUID.
            vHistoriaZlecenStalychPrzychodow o = new vHistoriaZlecenStalychPrzychodow()
            {
                DataWykonaniaZlecenia = widok.DataDodania,
                IdGrupaKategoriaPrzychodow = widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow,
                KategoriaPrzychodowNazwaGrupy = widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow == null ? null : widok.DrzewoKategoriiPrzychodow.First(w => w.IdGrupaKategoriaPrzychodow == widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow.Value).NazwaKategorii,
                KategoriaPrzychodowIkonaGrupyBinarnie = widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow == null ? null : widok.DrzewoKategoriiPrzychodow.First(w => w.IdGrupaKategoriaPrzychodow == widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow.Value).IkonaBinarnie,
                KategoriaPrzychodowKolorGrupy = widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow == null ? Color.Transparent : widok.DrzewoKategoriiPrzychodow.First(w => w.IdGrupaKategoriaPrzychodow == widok.KategoriaPrzychodow.IdGrupaKategoriaPrzychodow.Value).Kolor,
                WalutaSkrot = widok.Oszczednosc.WalutaSkrot,
                WagaKategorii = widok.KategoriaPrzychodow.Waga,
                OsobaNazwaWyswietlana = widok.Osoba.NazwaWyswietlana,
                OsobaNazwaGrupy = widok.Osoba.NazwaGrupy,
                NazwaZleceniaStalego = zlecenieStalePrzychod.Nazwa,
                NazwaOszczednosci = widok.Oszczednosc.Nazwa,
                NazwaMiejscaPrzychodu = widok.MiejscePrzychodu == null ? null : widok.MiejscePrzychodu.Nazwa,
                NazwaKultury = widok.Oszczednosc.NazwaKultury,
                NazwaKategorii = widok.KategoriaPrzychodow.NazwaKategorii,
                Kwota = widok.Kwota,
                Komentarz = widok.Komentarz,
                IdZlecenieStale = zlecenieStalePrzychod.IdZlecenieStale,
                IdWaluta = widok.Oszczednosc.IdWaluta,
                IdOszczednosc = widok.Oszczednosc.IdOszczednosc,
                IdMiejscePrzychodu = widok.MiejscePrzychodu?.IdMiejscePrzychodu,
                IdOsoba = widok.Osoba.IdOsoba,
                IdKategoriaPrzychodow = widok.KategoriaPrzychodow.IdKategoriaPrzychodow,
                IdGrupaOsob = widok.Osoba.IdGrupaOsob,
                TypZleceniaStalego = TypZleceniaStalego.Przychod,
                DataModyfikacji = DateTime.UtcNow,
                GUID = GetNewGuid(),
                RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.Dodano
            };
            return o;
        }

        /// <summary>
        /// Stores the value in base IdKategorii, so the two always agree; only
        /// IdKategoriaPrzychodow is named in the notification.
        /// </summary>
        public int IdKategoriaPrzychodow
        {
            get { return base.IdKategorii; }
            set
            {
                if (base.IdKategorii != value)
                {
                    base.IdKategorii = value;
                    this.onPropertyChanged(nameof(IdKategoriaPrzychodow));
                }
            }
        }
        /// <summary>
        /// Null when the form had no MiejscePrzychodu; the factory reads its id with ?. for that
        /// case.
        /// </summary>
        public int? IdMiejscePrzychodu
        {
            get { return _IdMiejscePrzychodu; }
            set
            {
                if (_IdMiejscePrzychodu != value)
                {
                    _IdMiejscePrzychodu = value;
                    this.onPropertyChanged(nameof(IdMiejscePrzychodu));
                }
            }
        }
        public int? IdGrupaKategoriaPrzychodow
        {
            get { return _IdGrupaKategoriaPrzychodow; }
            set
            {
                if (_IdGrupaKategoriaPrzychodow != value)
                {
                    _IdGrupaKategoriaPrzychodow = value;
                    this.onPropertyChanged(nameof(IdGrupaKategoriaPrzychodow));
                }
            }
        }
        public string KategoriaPrzychodowNazwaGrupy
        {
            get { return _KategoriaPrzychodowNazwaGrupy; }
            set
            {
                if (_KategoriaPrzychodowNazwaGrupy != value)
                {
                    _KategoriaPrzychodowNazwaGrupy = value;
                    this.onPropertyChanged(nameof(KategoriaPrzychodowNazwaGrupy));
                }
            }
        }
        public byte[] KategoriaPrzychodowIkonaGrupyBinarnie
        {
            get { return _KategoriaPrzychodowIkonaGrupyBinarnie; }
            set
            {
                // Both non-null: replace only if the contents differ. Two separate arrays holding
                // the same bytes count as equal and keep the cached Image.
                if (value != null && _KategoriaPrzychodowIkonaGrupyBinarnie != null)
                {
                    if (!_KategoriaPrzychodowIkonaGrupyBinarnie.SequenceEqual(value))
                    {
                        _KategoriaPrzychodowIkonaGrupyBinarnie = value;
                        _KategoriaPrzychodowIkonaGrupy = null;
                        // Notification goes out for KategoriaPrzychodowIkonaGrupy, not for the
                        // byte property itself.
                        this.onPropertyChanged(nameof(KategoriaPrzychodowIkonaGrupy));
                    }
                }
                else if (value == null && _KategoriaPrzychodowIkonaGrupyBinarnie == null)
                    return;
                else
                {
                    // Exactly one side is null, so the new reference is stored and the cache
                    // cleared; when both are null the setter returns earlier without a
                    // notification.
                    _KategoriaPrzychodowIkonaGrupyBinarnie = value;
                    _KategoriaPrzychodowIkonaGrupy = null;
                    this.onPropertyChanged(nameof(KategoriaPrzychodowIkonaGrupy));
                }
            }
        }
        public Image KategoriaPrzychodowIkonaGrupy
        {
            get
            {
                // Converted by Konwersje.ByteArrayToImage on the first read after a change, then
                // reused until the bytes change again.
                if (_KategoriaPrzychodowIkonaGrupy == null)
                    _KategoriaPrzychodowIkonaGrupy = Konwersje.ByteArrayToImage(this.KategoriaPrzychodowIkonaGrupyBinarnie);
                return _KategoriaPrzychodowIkonaGrupy;
            }
        }
        public Color KategoriaPrzychodowKolorGrupy
        {
            get { return _KategoriaPrzychodowKolorGrupy; }
            set
            {
                // Compared by ToArgb, so colours with the same ARGB value but different names,
                // such as Color.Red and Color.FromArgb(255, 0, 0), count as unchanged. Color's own
                // equality would treat them as different.
                if (this._KategoriaPrzychodowKolorGrupy.ToArgb() != value.ToArgb())
                {
                    _KategoriaPrzychodowKolorGrupy = value;
                    this.onPropertyChanged(nameof(KategoriaPrzychodowKolorGrupy));
                }
            }
        }
        public string NazwaMiejscaPrzychodu
        {
            get { return _NazwaMiejscaPrzychodu; }
            set
            {
                if (_NazwaMiejscaPrzychodu != value)
                {
                    _NazwaMiejscaPrzychodu = value;
                    this.onPropertyChanged(nameof(NazwaMiejscaPrzychodu));
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only on explicit disposal is the cached Image released and cleared, so a later read
            // would rebuild it from the bytes; the base Dispose runs in both cases.
            if (disposing)
            {
                if (_KategoriaPrzychodowIkonaGrupy != null)
                {
                    _KategoriaPrzychodowIkonaGrupy.Dispose();
                    _KategoriaPrzychodowIkonaGrupy = null;
                }
            }

            base.Dispose(disposing);
        }
    }
}

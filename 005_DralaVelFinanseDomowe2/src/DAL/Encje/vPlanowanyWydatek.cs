/*
 * Wraps one planned-expense row from a view, with the names, icon and colour of its related
 * category, group, place and debt, and can turn that row into an ordinary expense entity. Each
 * setter stores a value and raises a change notification only when the value really differs, so
 * bound views refresh only on real changes. The group icon is held twice: the raw bytes are the
 * source, and an Image is decoded from them on first read and cached. That cache is dropped
 * whenever the bytes change and is released in Dispose. KonwertujNavWydatek copies the whole state
 * into a new vWydatek marked as planned.
 */
using System;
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
    /// Planowany wydatek z widoku. Dane powiązane takie jak jego kategoria, grupa kategorii, nazwa miejsca wydatku, nazwa długu itp.
    /// </summary>
    public class vPlanowanyWydatek : BazowavPlanowanaPlatnosc, IWaluta, IPosiadamWalute
    {
        #region Prywatne pola

        private string _KategoriaWydatkowNazwaKategorii;

        private int? _IdGrupaKategoriaWydatkow;

        private string _KategoriaWydatkowNazwaGrupy;

        /// <summary>
        /// Source of the group icon; the setter of KategoriaWydatkowIkonaGrupyBinarnie keeps this
        /// field and the cached image below in step.
        /// </summary>
        private byte[] _KategoriaWydatkowIkonaGrupyBinarnie;

        /// <summary>
        /// Image decoded from the bytes on first read; null means not decoded yet or reset after
        /// the bytes changed.
        /// </summary>
        private Image _KategoriaWydatkowIkonaGrupy;

        private Color _KategoriaWydatkowKolorGrupy;

        private string _NazwaMiejscaWydatku;

        private string _NazwaDlugu;

        #endregion Prywatne pola

        /// <summary>
        /// Funkcja konwertuje widok z nawigowanymi danymi planowanego wydatku do nowego obiektu encji dziedziczącej z wydatku.
        /// </summary>
        /// <param name="planowanyWydatek"></param>
        /// <param name="managerOkresow"></param>
        /// <returns></returns>
        public static vWydatek KonwertujNavWydatek(vPlanowanyWydatek planowanyWydatek, MenadzerOkresow managerOkresow = null)
        {
            // planowanyWydatek is dereferenced at once, so it must not be null. The planned id
            // becomes the expense id, DataModyfikacji is stamped with the current UTC time, and
            // the planned execution date becomes DataDodania. An empty or null Komentarz falls
            // back to Nazwa, e.g. Komentarz "" with Nazwa "Czynsz" gives "Czynsz". The flags mark
            // the result as planned rather than a standing order. Without managerOkresow,
            // NazwaOkresu stays null and NrOkresuWRoku falls back to 0.
            vWydatek wydatek = new vWydatek
            {
                IdWydatek = planowanyWydatek.IdPlanowanyWydatek,
                GUID = planowanyWydatek.GUID,
                DataModyfikacji = DateTime.UtcNow,
                IdOsoba = planowanyWydatek.IdOsoba,
                IdOszczednosc = planowanyWydatek.IdOszczednosc,
                IdGrupaKategoriaWydatkow = planowanyWydatek.IdGrupaKategoriaWydatkow,
                IdGrupaOsob = planowanyWydatek.IdGrupaOsob,
                IdKategoriaWydatkow = planowanyWydatek.IdKategoriaWydatkow,
                IdWaluta = planowanyWydatek.IdWaluta,
                AktualizujAutomatycznieOszczednosc = planowanyWydatek.AktualizujAutomatycznieOszczednosc,
                DataDodania = planowanyWydatek.PlanowanaDataWykonania,
                NazwaKategorii = planowanyWydatek.KategoriaWydatkowNazwaKategorii,
                KategoriaWydatkowNazwaGrupy = planowanyWydatek.KategoriaWydatkowNazwaGrupy,
                KategoriaWydatkowIkonaGrupyBinarnie = planowanyWydatek.KategoriaWydatkowIkonaGrupyBinarnie,
                KategoriaWydatkowKolorGrupy = planowanyWydatek.KategoriaWydatkowKolorGrupy,
                Kwota = planowanyWydatek.Kwota,
                WykluczZAnaliz = planowanyWydatek.WykluczZAnaliz,
                RodzajPlatnosci = planowanyWydatek.RodzajPlatnosci,
                NazwaOszczednosci = planowanyWydatek.NazwaOszczednosci,
                Komentarz = string.IsNullOrEmpty(planowanyWydatek.Komentarz)
                    ? planowanyWydatek.Nazwa
                    : planowanyWydatek.Komentarz,
                NazwaKultury = planowanyWydatek.NazwaKultury,
                WalutaSkrot = planowanyWydatek.WalutaSkrot,
                OsobaNazwaWyswietlana = planowanyWydatek.OsobaNazwaWyswietlana,
                KolumnaFloat1 = planowanyWydatek.KolumnaFloat1,
                KolumnaFloat2 = planowanyWydatek.KolumnaFloat2,
                KolumnaFloat3 = planowanyWydatek.KolumnaFloat3,
                KolumnaFloat4 = planowanyWydatek.KolumnaFloat4,
                KolumnaFloat5 = planowanyWydatek.KolumnaFloat5,
                KolumnaFloat6 = planowanyWydatek.KolumnaFloat6,
                KolumnaFloat7 = planowanyWydatek.KolumnaFloat7,
                KolumnaFloat8 = planowanyWydatek.KolumnaFloat8,
                KolumnaString1 = planowanyWydatek.KolumnaString1,
                KolumnaString2 = planowanyWydatek.KolumnaString2,
                KolumnaString3 = planowanyWydatek.KolumnaString3,
                KolumnaString4 = planowanyWydatek.KolumnaString4,
                KolumnaString5 = planowanyWydatek.KolumnaString5,
                KolumnaString6 = planowanyWydatek.KolumnaString6,
                KolumnaString7 = planowanyWydatek.KolumnaString7,
                KolumnaString8 = planowanyWydatek.KolumnaString8,
                Tagi = planowanyWydatek.Tagi,
                IdDlugSplacany = planowanyWydatek.IdDlug,
                NazwaDlugu = planowanyWydatek.NazwaDlugu,
                IdMiejsceWydatku = planowanyWydatek.IdMiejsce,
                NazwaMiejscaWydatku = planowanyWydatek.NazwaMiejscaWydatku,
                TypWydatku = TypWydatku.Planowany,
                ZlecenieStale = false,
                PlanowanaPlatnosc = true,
                NazwaOkresu = managerOkresow?.ZwrocNazweOkresu(planowanyWydatek.PlanowanaDataWykonania),
                NrOkresuWRoku = managerOkresow?.ZwrocNumerOkresuWRoku(planowanyWydatek.PlanowanaDataWykonania) ?? 0,
                RodzajModyfikacji = planowanyWydatek.RodzajModyfikacji
            };

            return wydatek;
        }

        #region Publiczne właściwości

        /// <summary>
        /// Alias for the base IdPlanowanaPlatnosc, so both names read and write the same value;
        /// this setter raises no notification of its own.
        /// </summary>
        public int IdPlanowanyWydatek
        {
            get => IdPlanowanaPlatnosc;
            set => IdPlanowanaPlatnosc = value;
        }

        /// <summary>
        /// Exposes the base IdKategorii under an expense-specific name and notifies under this name
        /// only when the id actually changes.
        /// </summary>
        public int IdKategoriaWydatkow
        {
            get => IdKategorii;
            set
            {
                if (IdKategorii != value)
                {
                    IdKategorii = value;
                    onPropertyChanged(nameof(IdKategoriaWydatkow));
                }
            }
        }

        public string KategoriaWydatkowNazwaKategorii
        {
            get => _KategoriaWydatkowNazwaKategorii;
            set
            {
                if (_KategoriaWydatkowNazwaKategorii != value)
                {
                    _KategoriaWydatkowNazwaKategorii = value;
                    onPropertyChanged(nameof(KategoriaWydatkowNazwaKategorii));
                }
            }
        }

        public int? IdGrupaKategoriaWydatkow
        {
            get => _IdGrupaKategoriaWydatkow;
            set
            {
                if (_IdGrupaKategoriaWydatkow != value)
                {
                    _IdGrupaKategoriaWydatkow = value;
                    onPropertyChanged(nameof(IdGrupaKategoriaWydatkow));
                }
            }
        }

        public string KategoriaWydatkowNazwaGrupy
        {
            get => _KategoriaWydatkowNazwaGrupy;
            set
            {
                if (_KategoriaWydatkowNazwaGrupy != value)
                {
                    _KategoriaWydatkowNazwaGrupy = value;
                    onPropertyChanged(nameof(KategoriaWydatkowNazwaGrupy));
                }
            }
        }

        public byte[] KategoriaWydatkowIkonaGrupyBinarnie
        {
            get => _KategoriaWydatkowIkonaGrupyBinarnie;
            set
            {
                // There are three cases. When both arrays are present, their contents are compared
                // element by element, so an equal copy in a new array is ignored and the old array
                // is kept. When both are null, nothing happens. When exactly one is null, the new
                // value is stored. On a real change the cached Image is cleared, and the
                // notification names KategoriaWydatkowIkonaGrupy, the property views show, rather
                // than the byte property.
                if (value != null && _KategoriaWydatkowIkonaGrupyBinarnie != null)
                {
                    //Porównaj zawartość tablic
                    if (!_KategoriaWydatkowIkonaGrupyBinarnie.SequenceEqual(value))
                    {
                        _KategoriaWydatkowIkonaGrupyBinarnie = value;
                        _KategoriaWydatkowIkonaGrupy = null;
                        onPropertyChanged(nameof(KategoriaWydatkowIkonaGrupy));
                    }
                }
                else
                {
                    //Może jest null, szybsze sprawdzenie
                    if (value == null && _KategoriaWydatkowIkonaGrupyBinarnie == null)
                        return;

                    _KategoriaWydatkowIkonaGrupyBinarnie = value;
                    _KategoriaWydatkowIkonaGrupy = null;
                    onPropertyChanged(nameof(KategoriaWydatkowIkonaGrupy));
                }
            }
        }

        public Image KategoriaWydatkowIkonaGrupy
        {
            get
            {
                // Decoding happens on the first read after construction or after the bytes
                // changed; if the conversion yields null, the cache stays empty and the next read
                // tries again.
                if (_KategoriaWydatkowIkonaGrupy == null)
                {
                    _KategoriaWydatkowIkonaGrupy = Wspolne.Konwersje.ByteArrayToImage(KategoriaWydatkowIkonaGrupyBinarnie);
                }
                return _KategoriaWydatkowIkonaGrupy;
            }
        }

        public Color KategoriaWydatkowKolorGrupy
        {
            get => _KategoriaWydatkowKolorGrupy;
            set
            {
                // Colours are compared by ARGB value, so Color.Red and Color.FromArgb(255, 255, 0,
                // 0) count as equal and raise no notification, unlike Color's own equality, which
                // also weighs whether the colour is named.
                if (_KategoriaWydatkowKolorGrupy.ToArgb() != value.ToArgb())
                {
                    _KategoriaWydatkowKolorGrupy = value;
                    // Unlike the other setters in this class, this one notifies through
                    // onPropertyChangedPlusModyfikacja.
                    onPropertyChangedPlusModyfikacja(nameof(KategoriaWydatkowKolorGrupy));
                }
            }
        }

        public string NazwaMiejscaWydatku
        {
            get => _NazwaMiejscaWydatku;
            set
            {
                if (_NazwaMiejscaWydatku != value)
                {
                    _NazwaMiejscaWydatku = value;
                    onPropertyChanged(nameof(NazwaMiejscaWydatku));
                }
            }
        }

        public string NazwaDlugu
        {
            get => _NazwaDlugu;
            set
            {
                if (_NazwaDlugu != value)
                {
                    _NazwaDlugu = value;
                    onPropertyChanged(nameof(NazwaDlugu));
                }
            }
        }

        #endregion Publiczne właściwości

        protected override void Dispose(bool disposing)
        {
            // Only the cached Image is released, and only on an explicit dispose; the byte array
            // stays, so a later read of KategoriaWydatkowIkonaGrupy would decode a fresh image.
            if (disposing && _KategoriaWydatkowIkonaGrupy != null)
            {
                _KategoriaWydatkowIkonaGrupy.Dispose();
                _KategoriaWydatkowIkonaGrupy = null;
            }

            base.Dispose(disposing);
        }

        #region Konstruktory

        public vPlanowanyWydatek()
        {
            // New instances start with the expense payment type, and the conversion copies this
            // RodzajPlatnosci into vWydatek.
            RodzajPlatnosci = RodzajPlatnosci.Wydatek;
        }

        #endregion Konstruktory
    }
}

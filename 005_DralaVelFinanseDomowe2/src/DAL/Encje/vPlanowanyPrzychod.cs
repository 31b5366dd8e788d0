/*
 * Planned income entity built on the shared planned-payment base. It maps the base members
 * IdPlanowanaPlatnosc and IdKategorii to income-named properties and carries category display
 * data: names, icon bytes, colour and place name. KonwertujNavPrzychod turns it into a vPrzychod
 * for the planned date. The icon Image is decoded from its bytes on first read and cached.
 * Replacing the bytes clears that cache, and Dispose releases it.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.Wspolne;
using System;
using System.Drawing;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vPlanowanyPrzychod : BazowavPlanowanaPlatnosc, IWaluta, IPosiadamWalute
    {
        /// <summary>
        /// The planned date becomes DataDodania, and the planned id becomes IdPrzychod.
        /// KolumnaFloat1 to 8 and KolumnaString1 to 8 are copied as they are. When managerOkresow
        /// is null, NazwaOkresu is null and NrOkresuWRoku is 0. Only the icon bytes and colour are
        /// passed on; the decoded Image is not. The result is flagged as Planowany, with
        /// PlanowanaPlatnosc true and ZlecenieStale false.
        /// </summary>
        public static vPrzychod KonwertujNavPrzychod(vPlanowanyPrzychod planowanyPrzychod, MenadzerOkresow managerOkresow = null)
        {
            // Komentarz falls back to the name when it is null or empty. For example, an empty
            // Komentarz with Nazwa "Pensja" gives Komentarz "Pensja".
            return new vPrzychod
            {
                IdPrzychod = planowanyPrzychod.IdPlanowanyPrzychod,
                GUID = planowanyPrzychod.GUID,
                DataModyfikacji = DateTime.UtcNow,
                IdOsoba = planowanyPrzychod.IdOsoba,
                IdOszczednosc = planowanyPrzychod.IdOszczednosc,
                IdGrupaKategoriaPrzychodow = planowanyPrzychod.IdGrupaKategoriaPrzychodow,
                IdGrupaOsob = planowanyPrzychod.IdGrupaOsob,
                IdKategoriaPrzychodow = planowanyPrzychod.IdKategoriaPrzychodow,
                IdWaluta = planowanyPrzychod.IdWaluta,
                AktualizujAutomatycznieOszczednosc = planowanyPrzychod.AktualizujAutomatycznieOszczednosc,
                DataDodania = planowanyPrzychod.PlanowanaDataWykonania,
                NazwaKategorii = planowanyPrzychod.KategoriaPrzychodowNazwaKategorii,
                KategoriaPrzychodowNazwaGrupy = planowanyPrzychod.KategoriaPrzychodowNazwaGrupy,
                KategoriaPrzychodowIkonaGrupyBinarnie = planowanyPrzychod.KategoriaPrzychodowIkonaGrupyBinarnie,
                KategoriaPrzychodowKolorGrupy = planowanyPrzychod.KategoriaPrzychodowKolorGrupy,
                Kwota = planowanyPrzychod.Kwota,
                WykluczZAnaliz = planowanyPrzychod.WykluczZAnaliz,
                RodzajPlatnosci = planowanyPrzychod.RodzajPlatnosci,
                NazwaOszczednosci = planowanyPrzychod.NazwaOszczednosci,
                Komentarz = string.IsNullOrEmpty(planowanyPrzychod.Komentarz) ? planowanyPrzychod.Nazwa : planowanyPrzychod.Komentarz,
                NazwaKultury = planowanyPrzychod.NazwaKultury,
                WalutaSkrot = planowanyPrzychod.WalutaSkrot,
                OsobaNazwaWyswietlana = planowanyPrzychod.OsobaNazwaWyswietlana,
                KolumnaFloat1 = planowanyPrzychod.KolumnaFloat1,
                KolumnaFloat2 = planowanyPrzychod.KolumnaFloat2,
                KolumnaFloat3 = planowanyPrzychod.KolumnaFloat3,
                KolumnaFloat4 = planowanyPrzychod.KolumnaFloat4,
                KolumnaFloat5 = planowanyPrzychod.KolumnaFloat5,
                KolumnaFloat6 = planowanyPrzychod.KolumnaFloat6,
                KolumnaFloat7 = planowanyPrzychod.KolumnaFloat7,
                KolumnaFloat8 = planowanyPrzychod.KolumnaFloat8,
                KolumnaString1 = planowanyPrzychod.KolumnaString1,
                KolumnaString2 = planowanyPrzychod.KolumnaString2,
                KolumnaString3 = planowanyPrzychod.KolumnaString3,
                KolumnaString4 = planowanyPrzychod.KolumnaString4,
                KolumnaString5 = planowanyPrzychod.KolumnaString5,
                KolumnaString6 = planowanyPrzychod.KolumnaString6,
                KolumnaString7 = planowanyPrzychod.KolumnaString7,
                KolumnaString8 = planowanyPrzychod.KolumnaString8,
                Tagi = planowanyPrzychod.Tagi,
                IdMiejscePrzychodu = planowanyPrzychod.IdMiejsce,
                NazwaMiejscaPrzychodu = planowanyPrzychod.NazwaMiejscaPrzychodu,
                TypPrzychodu = TypPrzychodu.Planowany,
                ZlecenieStale = false,
                PlanowanaPlatnosc = true,
                NazwaOkresu = managerOkresow?.ZwrocNazweOkresu(planowanyPrzychod.PlanowanaDataWykonania),
                NrOkresuWRoku = managerOkresow?.ZwrocNumerOkresuWRoku(planowanyPrzychod.PlanowanaDataWykonania) ?? 0,
                RodzajModyfikacji = planowanyPrzychod.RodzajModyfikacji
            };
        }

        /// <summary>
        /// Object initializers run after this constructor, so they can still override
        /// RodzajPlatnosci. The conversion copies whatever value is left.
        /// </summary>
        public vPlanowanyPrzychod()
        {
            RodzajPlatnosci = RodzajPlatnosci.Przychod;
        }


        /// <summary>
        /// This is only an alias of IdPlanowanaPlatnosc and raises no PropertyChanged of its own.
        /// </summary>
        public int IdPlanowanyPrzychod
        {
            get => IdPlanowanaPlatnosc;
            set => IdPlanowanaPlatnosc = value;
        }

        /// <summary>
        /// This stores into the base IdKategorii but announces the change under the income-specific
        /// name.
        /// </summary>
        public int IdKategoriaPrzychodow
        {
            get => IdKategorii;
            set
            {
                if (IdKategorii != value)
                {
                    IdKategorii = value;
                    onPropertyChanged(nameof(IdKategoriaPrzychodow));
                }
            }
        }


        private string _KategoriaPrzychodowNazwaKategorii;



        /// <summary>
        /// Nazwa kategorii przychodów
        /// </summary>
        public string KategoriaPrzychodowNazwaKategorii
        {
            get => _KategoriaPrzychodowNazwaKategorii;
            set
            {
                if (_KategoriaPrzychodowNazwaKategorii != value)
                {
                    _KategoriaPrzychodowNazwaKategorii = value;
                    onPropertyChanged(nameof(KategoriaPrzychodowNazwaKategorii));
                }
            }
        }


        private int? _IdGrupaKategoriaPrzychodow;

        /// <summary>
        /// Identyfikator grupy, do której należy kategoria, do której należy ten wpis 
        /// </summary>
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



        private string _KategoriaPrzychodowNazwaGrupy;

        /// <summary>
        /// Nazwa grupy kategorii przychodów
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


        private byte[] _KategoriaPrzychodowIkonaGrupyBinarnie;

        /// <summary>
        /// Ikona grupy kategorii przychodów
        /// </summary>
        public byte[] KategoriaPrzychodowIkonaGrupyBinarnie
        {
            get => _KategoriaPrzychodowIkonaGrupyBinarnie;
            set
            {
                // Arrays are compared by content. Two nulls mean nothing changed and the setter
                // returns. One null against a non-null array counts as a change. Two arrays count
                // as a change only if SequenceEqual fails.
                bool nastap_zmiana = false;

                if (value != null && _KategoriaPrzychodowIkonaGrupyBinarnie != null)
                {
                    if (!_KategoriaPrzychodowIkonaGrupyBinarnie.SequenceEqual(value))
                        nastap_zmiana = true;
                }
                else if (value == null && _KategoriaPrzychodowIkonaGrupyBinarnie == null)
                    return;
                else nastap_zmiana = true;

                if (nastap_zmiana)
                {
                    // Clearing the cached Image makes the next read of
                    // KategoriaPrzychodowIkonaGrupy decode the new bytes. The notice is raised for
                    // that Image property, not for the byte array.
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
                // If ByteArrayToImage returns null, nothing is cached and each read tries the
                // conversion again.
                if (_KategoriaPrzychodowIkonaGrupy == null)
                {
                    _KategoriaPrzychodowIkonaGrupy =
                        Konwersje.ByteArrayToImage(KategoriaPrzychodowIkonaGrupyBinarnie);
                }

                return _KategoriaPrzychodowIkonaGrupy;
            }
        }


        private Color _KategoriaPrzychodowKolorGrupy;
        public Color KategoriaPrzychodowKolorGrupy
        {
            get => _KategoriaPrzychodowKolorGrupy;
            set
            {
                // Colours are compared by ARGB value, because Color equality also compares names.
                // A named colour and an unnamed one with the same components count as equal, so no
                // notice is raised.
                if (_KategoriaPrzychodowKolorGrupy.ToArgb() != value.ToArgb())
                {
                    _KategoriaPrzychodowKolorGrupy = value;
                    onPropertyChanged(nameof(KategoriaPrzychodowKolorGrupy));
                }
            }
        }

        private string _NazwaMiejscaPrzychodu;

        public string NazwaMiejscaPrzychodu
        {
            get => _NazwaMiejscaPrzychodu;
            set
            {
                if (_NazwaMiejscaPrzychodu != value)
                {
                    _NazwaMiejscaPrzychodu = value;
                    onPropertyChanged(nameof(NazwaMiejscaPrzychodu));
                }
            }
        }

        #region IDisposable

        /// <summary>
        /// The cached Image holds GDI+ resources, so it is disposed and nulled only on explicit
        /// disposal. After that, a later read would decode it again. The base class is disposed
        /// last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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

        #endregion

    }
}

/*
 * Planned income entry built on BazowaPlanowanaPlatnosc. The constructor fixes RodzajPlatnosci to
 * income. Two factories create new entries marked as added with fresh GUIDs: one from the
 * add-planned-income window, and one as a copy of a vPlanowanyPrzychod row, optionally moved to
 * another date. IdPlanowanyPrzychod and IdKategoriaPrzychodow expose inherited fields under
 * income-specific names and notify only on change.
 */
using System;
using System.Xml.Serialization;
using System.Data.Linq.Mapping;

using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class PlanowanyPrzychod : BazowaPlanowanaPlatnosc
    {
        #region Public

        /// <summary>
        /// Object initializers run after this constructor, so any RodzajPlatnosci a factory assigns
        /// overwrites this default. The copy factory takes whatever kind the source row holds.
        /// </summary>
        public PlanowanyPrzychod()
        {
            RodzajPlatnosci = RodzajPlatnosci.Przychod;
        }
        
        /// <summary>
        /// Entries from the window always start as not executed, with the payment reminder on. The
        /// place comes from the window's IdMiejscePrzychodu, and the category is set through
        /// IdKategoriaPrzychodow. DataDodania is taken from the window, not from the clock.
        /// </summary>
        public static PlanowanyPrzychod UtworzInstancje(IOknoDodajPlanowanyPrzychodView widok)
        {            
            return new PlanowanyPrzychod
            {
                IdKategoriaPrzychodow = widok.IdKategoriaPrzychodow,                
                IdOszczednosc = widok.IdOszczednosc,
                IdWaluta = widok.IdWaluta,
                IdOsoba = widok.IdOsoba,
                Nazwa = widok.Nazwa,
                Kwota = widok.Kwota,                
                DataDodania = widok.DataDodania,
                PlanowanaDataWykonania = widok.PlanowanaDataWykonania,
                Wykonany = false,                
                PrzypominajOPlatnosci = true,
                Komentarz = widok.Komentarz,
                KolumnaFloat1 = widok.KolumnaFloat1,
                KolumnaFloat2 = widok.KolumnaFloat2,
                KolumnaFloat3 = widok.KolumnaFloat3,
                KolumnaFloat4 = widok.KolumnaFloat4,
                KolumnaFloat5 = widok.KolumnaFloat5,
                KolumnaFloat6 = widok.KolumnaFloat6,
                KolumnaFloat7 = widok.KolumnaFloat7,
                KolumnaFloat8 = widok.KolumnaFloat8,
                KolumnaString1 = widok.KolumnaString1,
                KolumnaString2 = widok.KolumnaString2,
                KolumnaString3 = widok.KolumnaString3,
                KolumnaString4 = widok.KolumnaString4,
                KolumnaString5 = widok.KolumnaString5,
                KolumnaString6 = widok.KolumnaString6,
                KolumnaString7 = widok.KolumnaString7,
                KolumnaString8 = widok.KolumnaString8,                
                Tagi = widok.Tagi,
                RodzajPlatnosci = RodzajPlatnosci.Przychod,
                IdMiejsce = widok.IdMiejscePrzychodu,

                DataModyfikacji = DateTime.UtcNow,
                GUID = GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            };            
        }

        /// <summary>
        /// Copies a view row into a new entity. When data is given, it replaces both DataDodania
        /// and PlanowanaDataWykonania; when data is null, both come from the source.
        /// IdPlanowanyPrzychod is not copied and the GUID is new, so the result is a separate
        /// record marked as added. Display fields such as OsobaNazwaWyswietlana and WalutaSkrot are
        /// copied as well.
        /// </summary>
        public static PlanowanyPrzychod UtworzInstancje(vPlanowanyPrzychod planowanyPrzychod, DateTime? data = null)
        {            
            return new PlanowanyPrzychod
            {
                AktualizujAutomatycznieOszczednosc = planowanyPrzychod.AktualizujAutomatycznieOszczednosc,
                DataDodania = data ?? planowanyPrzychod.DataDodania,
                IdKategorii = planowanyPrzychod.IdKategorii,
                IdOsoba = planowanyPrzychod.IdOsoba,
                IdOszczednosc = planowanyPrzychod.IdOszczednosc,
                IdWaluta = planowanyPrzychod.IdWaluta,
                ImportKlucz = planowanyPrzychod.ImportKlucz,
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
                Komentarz = planowanyPrzychod.Komentarz,
                Kwota = planowanyPrzychod.Kwota,
                Nazwa = planowanyPrzychod.Nazwa,
                NazwaKultury = planowanyPrzychod.NazwaKultury,
                NumerTransakcji = planowanyPrzychod.NumerTransakcji,
                OsobaNazwaWyswietlana = planowanyPrzychod.OsobaNazwaWyswietlana,
                PlanowanaDataWykonania = data ?? planowanyPrzychod.PlanowanaDataWykonania,
                PrzypominajOPlatnosci = planowanyPrzychod.PrzypominajOPlatnosci,
                RodzajPlatnosci = planowanyPrzychod.RodzajPlatnosci,
                Tagi = planowanyPrzychod.Tagi,
                WalutaSkrot = planowanyPrzychod.WalutaSkrot,
                WykluczZAnaliz = planowanyPrzychod.WykluczZAnaliz,
                Wykonany = planowanyPrzychod.Wykonany,
                Zalacznik = planowanyPrzychod.Zalacznik,
                ZrodloImportowanychDanych = planowanyPrzychod.ZrodloImportowanychDanych,
                IdDlug = planowanyPrzychod.IdDlug,
                IdMiejsce = planowanyPrzychod.IdMiejsce,

                DataModyfikacji = DateTime.UtcNow,
                GUID = GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            };            
        }

        #endregion

        #region Prywatne
        
        /// <summary>
        /// Kolumna o nazwie IdPlanowanaPlatnosc z BD
        /// </summary>
        public int IdPlanowanyPrzychod
        {
            get
            {
                return _IdPlanowanaPlatnosc;
            }
            // Writes the inherited _IdPlanowanaPlatnosc field and notifies under the name
            // IdPlanowanyPrzychod, only when the value actually changes.
            set
            {
                if (_IdPlanowanaPlatnosc != value)
                {
                    _IdPlanowanaPlatnosc = value;
                    onPropertyChangedPlusModyfikacja(nameof(IdPlanowanyPrzychod));
                }
            }
        }
                               
        /// <summary>
        /// Kolumna o nazwie IdKategoriaWydatkow z BD
        /// </summary>
        public int IdKategoriaPrzychodow
        {
            get
            {
                return _IdKategorii;
            }
            // Writes the inherited _IdKategorii field. Equal values raise no notification, and the
            // notification carries this property's name.
            set
            {
                if (_IdKategorii != value)
                {
                    _IdKategorii = value;
                    onPropertyChangedPlusModyfikacja(nameof(IdKategoriaPrzychodow));
                }
            }
        }

        #endregion
    }
}

/*
 * Base for planned-payment view rows: it adds a person-group id, group name and savings name, and
 * exposes category name, category group name and group icon for both expense and income rows. Each
 * stored property's setter calls onPropertyChangedPlusModyfikacja only when the value really
 * changes, so assigning the same value again raises nothing. The category properties store
 * nothing: they read the matching column from whichever concrete subclass the instance is.
 */
using DralaVel.FinanseDomowe2.DAL.Interfejsy;
using System;
using System.Drawing;

namespace DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe
{
    public abstract class BazowavPlanowanaPlatnosc : BazowaPlanowanaPlatnosc, IGrupaOsob
    {
        private int _IdGrupaOsob;
        /// <summary>
        /// An unchanged value is skipped, so reloading identical data does not call
        /// onPropertyChangedPlusModyfikacja.
        /// </summary>
        public int IdGrupaOsob { get => _IdGrupaOsob; set { if (_IdGrupaOsob != value) { _IdGrupaOsob = value; onPropertyChangedPlusModyfikacja(nameof(IdGrupaOsob)); } } }

        private string _NazwaGrupy;
        public string NazwaGrupy { get => _NazwaGrupy; set { if (_NazwaGrupy != value) { _NazwaGrupy = value; onPropertyChangedPlusModyfikacja(nameof(NazwaGrupy)); } } }

        /// <summary>
        /// The getter checks the runtime type: an expense row returns its expense-category column,
        /// an income row its income-category column, and any other subclass throws
        /// NotImplementedException. The two properties below follow the same pattern.
        /// </summary>
        public string NazwaKategorii
        {
            get
            {
                if (this is vPlanowanyWydatek wydatek)
                    return wydatek.KategoriaWydatkowNazwaKategorii;
                if (this is vPlanowanyPrzychod przychod)
                    return przychod.KategoriaPrzychodowNazwaKategorii;
                throw new NotImplementedException("Nieznana planowana płatność");
            }
        }

        public string NazwaGrupyKategorii
        {
            get
            {
                if (this is vPlanowanyWydatek wydatek)
                    return wydatek.KategoriaWydatkowNazwaGrupy;
                if (this is vPlanowanyPrzychod przychod)
                    return przychod.KategoriaPrzychodowNazwaGrupy;
                throw new NotImplementedException("Nieznana planowana płatność");
            }
        }

        public Image IkonaGrupyKategorii
        {
            get
            {
                if (this is vPlanowanyWydatek wydatek)
                    return wydatek.KategoriaWydatkowIkonaGrupy;
                if (this is vPlanowanyPrzychod przychod)
                    return przychod.KategoriaPrzychodowIkonaGrupy;
                throw new NotImplementedException("Nieznana planowana płatność");
            }
        }

        private string _NazwaOszczednosci;
        public string NazwaOszczednosci { get => _NazwaOszczednosci; set { if (_NazwaOszczednosci != value) { _NazwaOszczednosci = value; onPropertyChangedPlusModyfikacja(nameof(NazwaOszczednosci)); } } }
    }
}

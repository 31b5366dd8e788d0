/*
 * Abstract base entity for asset and liability records, holding a name, date added, comment,
 * currency ID and person group ID. Each setter stores the value and calls
 * onPropertyChangedPlusModyfikacja only when it differs from what is already held, so repeated
 * assignment of the same value triggers nothing.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe
{
    public abstract class BazoweAktywaPasywa : Encja
    {
        private string _Nazwa;

        public string Nazwa
        {
            get { return _Nazwa; }
            set
            {
                // String == is an ordinal comparison in which null and "" differ, so changing null
                // to "" counts as a change.
                if (_Nazwa != value)
                {
                    _Nazwa = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private DateTime _DataDodania;

        public DateTime DataDodania
        {
            get
            {
                return _DataDodania;
            }
            set
            {
                // DateTime inequality compares ticks and ignores Kind. The same clock time given
                // with a different Kind is therefore not treated as a change.
                if (_DataDodania != value)
                {
                    _DataDodania = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private string _Komentarz;

        public string Komentarz
        {
            get
            {
                return _Komentarz;
            }
            set
            {
                if (_Komentarz != value)
                {
                    _Komentarz = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private int _IdWaluta;

        public int IdWaluta
        {
            get { return _IdWaluta; }
            set
            {
                if (_IdWaluta != value)
                {
                    _IdWaluta = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }

        private int _IdGrupaOsob;

        public int IdGrupaOsob
        {
            get { return _IdGrupaOsob; }
            set
            {
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
    }
}

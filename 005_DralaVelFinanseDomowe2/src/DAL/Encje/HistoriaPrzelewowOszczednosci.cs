/*
 * Records one transfer between two savings entries, holding the source and target with their
 * currencies, the person, the date, the amount, a multiplier, an optional standing-order link, an
 * attachment, tags, a transaction number and an import link. The two UtworzInstancje overloads
 * build a new, unsaved record from the transfer window; the second calls the first and then adds
 * the standing order's id. Setters store a value and call onPropertyChangedPlusModyfikacja only on
 * a real change. The Zalacznik setter also drops the cached display file name that
 * NazwaPlikuZalacznikaWyswietlana fills lazily. UwzglednijWStanachOszczednosci combines the
 * automatic-update flag with whether an amount is present.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class HistoriaPrzelewowOszczednosci : Encja, IEncjaWplywaNaStanOszczednosci, IZalacznik, IEncjaImportowalna
    {
        private int _IdHistoriaPrzelewow;
        private int _IdOszczednoscZ;
        private int _IdWalutaZ;
        private int _IdOszczednoscNa;
        private int _IdWalutaNa;
        private int _IdOsoba;
        private decimal _Mnoznik;
        /// <summary>
        /// Nullable: a transfer without an amount can be stored, but UwzglednijWStanachOszczednosci
        /// is then false.
        /// </summary>
        private decimal? _KwotaPrzelewu;
        private bool _AktualizujAutomatycznieOszczednosci;
        private DateTime _DataPrzelewu;
        private string _Komentarz;
        private int? _IdZlecenieStale;
        private string _Zalacznik;
        /// <summary>
        /// Cache for NazwaPlikuZalacznikaWyswietlana; null means the name is not computed yet, and
        /// the Zalacznik setter resets it to null.
        /// </summary>
        string nazwaPlikuZalacznikaWyswietlana = null;
        private string _Tagi;
        private string _NumerTransakcji;
        private int? _IdHistoriaImportu;


        //STATYCZNE
        public static HistoriaPrzelewowOszczednosci UtworzInstancje(IOknoPrzelewPieniedzyView widok)
        {
            // Reads OszczednoscZ and OszczednoscNa from the view to take each side's currency, so
            // both must be non-null or this throws NullReferenceException. IdHistoriaPrzelewow
            // stays 0, and IdZlecenieStale and IdHistoriaImportu stay null.
            return new HistoriaPrzelewowOszczednosci()
            {
                DataPrzelewu = widok.Data,
                IdOsoba = widok.IdOsoba,

                IdOszczednoscZ = widok.IdOszczednoscZ,
                IdWalutaZ = widok.OszczednoscZ.IdWaluta,

                IdOszczednoscNa = widok.IdOszczednoscNa,
                IdWalutaNa = widok.OszczednoscNa.IdWaluta,

                KwotaPrzelewu = widok.Kwota,
                Mnoznik = widok.Mnoznik,
                Komentarz = widok.Komentarz,

                AktualizujAutomatycznieOszczednosci = widok.AktualizujAutomatycznieOszczednosci,

                Zalacznik = widok.Zalacznik,
                Tagi = widok.Tagi,
                NumerTransakcji = widok.NumerTransakcji,

                DataModyfikacji = DateTime.UtcNow,
                GUID = Encja.GetNewGuid(),
                RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.Dodano
            };
        }
        /// <summary>
        /// Builds the same record as the single-argument overload and then links it to the standing
        /// order; zlecenieStalePrzelewu must be non-null. The id is assigned after construction, so
        /// it goes through the setter and calls onPropertyChangedPlusModyfikacja unless the id
        /// equals the null default.
        /// </summary>
        public static HistoriaPrzelewowOszczednosci UtworzInstancje(IOknoPrzelewPieniedzyView widok, vZlecenieStalePrzelewu zlecenieStalePrzelewu)
        {
            var wynik = UtworzInstancje(widok);
            wynik.IdZlecenieStale = zlecenieStalePrzelewu.IdZlecenieStale;
            return wynik;
        }

        //PROPERTIES
        public int IdHistoriaPrzelewow
        {
            get { return _IdHistoriaPrzelewow; }
            set
            {
                if (_IdHistoriaPrzelewow != value)
                {
                    _IdHistoriaPrzelewow = value;
                    onPropertyChangedPlusModyfikacja("IdHistoriaPrzelewow");
                }
            }
        }
        public int IdOszczednoscZ
        {
            get { return _IdOszczednoscZ; }
            set
            {
                if (_IdOszczednoscZ != value)
                {
                    _IdOszczednoscZ = value;
                    onPropertyChangedPlusModyfikacja("IdOszczednoscZ");
                }
            }
        }
        public int IdWalutaZ
        {
            get { return _IdWalutaZ; }
            set
            {
                if (_IdWalutaZ != value)
                {
                    _IdWalutaZ = value;
                    onPropertyChangedPlusModyfikacja("IdWalutaZ");
                }
            }
        }
        public int IdOszczednoscNa
        {
            get { return _IdOszczednoscNa; }
            set
            {
                if (_IdOszczednoscNa != value)
                {
                    _IdOszczednoscNa = value;
                    onPropertyChangedPlusModyfikacja("IdOszczednoscNa");
                }
            }
        }
        public int IdWalutaNa
        {
            get { return _IdWalutaNa; }
            set
            {
                if (_IdWalutaNa != value)
                {
                    _IdWalutaNa = value;
                    onPropertyChangedPlusModyfikacja("IdWalutaNa");
                }
            }
        }
        public int IdOsoba
        {
            get { return _IdOsoba; }
            set
            {
                if (_IdOsoba != value)
                {
                    _IdOsoba = value;
                    onPropertyChangedPlusModyfikacja("IdOsoba");
                }
            }
        }
        public decimal Mnoznik
        {
            get { return _Mnoznik; }
            set
            {
                if (_Mnoznik != value)
                {
                    _Mnoznik = value;
                    onPropertyChangedPlusModyfikacja("Mnoznik");
                }
            }
        }
        public decimal? KwotaPrzelewu
        {
            get { return _KwotaPrzelewu; }
            set
            {
                // Lifted inequality treats null as a value: null to null is no change, while null
                // to 0 is a change.
                if (_KwotaPrzelewu != value)
                {
                    _KwotaPrzelewu = value;
                    onPropertyChangedPlusModyfikacja("KwotaPrzelewu");
                }
            }
        }
        public bool AktualizujAutomatycznieOszczednosci
        {
            get { return _AktualizujAutomatycznieOszczednosci; }
            set
            {
                if (_AktualizujAutomatycznieOszczednosci != value)
                {
                    _AktualizujAutomatycznieOszczednosci = value;
                    onPropertyChangedPlusModyfikacja("AktualizujAutomatycznieOszczednosci");
                }
            }
        }
        public DateTime DataPrzelewu
        {
            get { return _DataPrzelewu; }

            set
            {
                if (_DataPrzelewu != value)
                {
                    _DataPrzelewu = value;
                    onPropertyChangedPlusModyfikacja("DataPrzelewu");
                }
            }
        }
        public string Komentarz
        {
            get { return _Komentarz; }
            set
            {
                if (_Komentarz != value)
                {
                    _Komentarz = value;
                    onPropertyChangedPlusModyfikacja("Komentarz");
                }
            }
        }
        public int? IdZlecenieStale
        {
            get { return _IdZlecenieStale; }
            set
            {
                if (_IdZlecenieStale != value)
                {
                    _IdZlecenieStale = value;
                    onPropertyChangedPlusModyfikacja("IdZlecenieStale");
                }
            }
        }
        public string Zalacznik
        {
            get
            {
                return _Zalacznik;
            }
            set
            {
                if (_Zalacznik != value)
                {
                    _Zalacznik = value;
                    // Clearing the cache makes the next read of NazwaPlikuZalacznikaWyswietlana
                    // recompute from the new path; no change is raised for that property itself.
                    nazwaPlikuZalacznikaWyswietlana = null;

                    onPropertyChangedPlusModyfikacja("Zalacznik");
                }
            }
        }
        public string NazwaPlikuZalacznikaWyswietlana
        {
            get
            {
                // The name is computed on the first read after each Zalacznik change. If
                // ZarzadzanieZalacznikami returns null, nothing is cached and the call runs again
                // on every read.
                if (nazwaPlikuZalacznikaWyswietlana == null)
                {
                    nazwaPlikuZalacznikaWyswietlana = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(Zalacznik);
                }

                return nazwaPlikuZalacznikaWyswietlana;
            }
        }
        public string Tagi
        {
            get { return _Tagi; }
            set
            {
                if (_Tagi != value)
                {
                    _Tagi = value;
                    onPropertyChangedPlusModyfikacja("Tagi");
                }
            }
        }
        public string NumerTransakcji
        {
            get { return _NumerTransakcji; }
            set
            {
                if (_NumerTransakcji != value)
                {
                    _NumerTransakcji = value;
                    onPropertyChangedPlusModyfikacja("NumerTransakcji");
                }
            }
        }

        /// <summary>
        /// Example: with the flag set and KwotaPrzelewu 150 this is true; with the flag set and no
        /// amount it is false; with the flag cleared it is false whatever the amount. It is
        /// computed on each read, and no change is raised for it.
        /// </summary>
        public bool UwzglednijWStanachOszczednosci
        {
            get { return AktualizujAutomatycznieOszczednosci && KwotaPrzelewu.HasValue; }
        }
        public int? IdHistoriaImportu
        {
            get { return _IdHistoriaImportu; }
            set
            {
                if (_IdHistoriaImportu != value)
                {
                    _IdHistoriaImportu = value;
                    onPropertyChangedPlusModyfikacja("IdHistoriaImportu");
                }
            }
        }


        //PROTECTED METHODS
        protected int wyciagRokZNazwyOkresu(string nazwaOkresu)
        {
            // Passes the transfer's own year as the second argument; if DataPrzelewu was never
            // set, it is DateTime's default and the year passed is 1.
            return MenadzerOkresow.PobierzRokZNazwyOkresu(nazwaOkresu, DataPrzelewu.Year);
        }
    }
}

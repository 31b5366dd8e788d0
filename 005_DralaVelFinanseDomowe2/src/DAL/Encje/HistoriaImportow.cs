/*
 * Records one data import run: who started it, which source it used, when the record was added,
 * and when the import began and ended. UtworzInstancje builds a fresh record from the import
 * options with the start time set and the end time empty. The setters then let the end time and
 * other values be changed, each one calling onPropertyChangedPlusModyfikacja only on a real
 * change.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class HistoriaImportow : Encja
    {
        private int _IdHistoriaImportu;
        private int _IdOsoba;
        private DateTime _DataDodania;
        private ZrodloImportowanychDanych _ZrodloImportowanychDanych;
        private DateTime _DataRozpoczeciaImportu;
        private DateTime? _DataZakonczeniaImportu;

        /// <summary>
        /// Reads opcje.UzytkownikRobiacyImport.IdOsoba, so a null opcje or a null user throws
        /// NullReferenceException. DataDodania and DataRozpoczeciaImportu each call DateTime.Now
        /// separately in local time and can differ by a few ticks, while DataModyfikacji uses UTC.
        /// </summary>
        public static HistoriaImportow UtworzInstancje(OpcjeImportuDanych opcje)
        {
            // Initializers run in the written order through the setters. DataZakonczeniaImportu =
            // null matches the field's default, so that assignment calls nothing. The base GUID,
            // DataModyfikacji and RodzajModyfikacji are assigned last, after the entity's own
            // setters have run.
            return new HistoriaImportow()
            {
                DataDodania = DateTime.Now,
                IdOsoba = opcje.UzytkownikRobiacyImport.IdOsoba,
                ZrodloImportowanychDanych = opcje.ZrodloImportowanychDanych,
                DataRozpoczeciaImportu = DateTime.Now,
                DataZakonczeniaImportu = null,
                GUID = GetNewGuid(),
                DataModyfikacji = DateTime.UtcNow,
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            };
        }

        public int IdHistoriaImportu
        {
            get => _IdHistoriaImportu;
            set
            {
                if (_IdHistoriaImportu != value)
                {
                    _IdHistoriaImportu = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public int IdOsoba
        {
            get => _IdOsoba;
            set
            {
                if (_IdOsoba != value)
                {
                    _IdOsoba = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public DateTime DataDodania
        {
            get => _DataDodania;
            set
            {
                if (_DataDodania != value)
                {
                    _DataDodania = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public ZrodloImportowanychDanych ZrodloImportowanychDanych
        {
            get => _ZrodloImportowanychDanych;
            set
            {
                if (_ZrodloImportowanychDanych != value)
                {
                    _ZrodloImportowanychDanych = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public DateTime DataRozpoczeciaImportu
        {
            get => _DataRozpoczeciaImportu;
            set
            {
                if (_DataRozpoczeciaImportu != value)
                {
                    _DataRozpoczeciaImportu = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        /// <summary>
        /// Nullable, so a record can carry no end time. The lifted != treats null against null as
        /// equal, and null against any date as a change.
        /// </summary>
        public DateTime? DataZakonczeniaImportu
        {
            get => _DataZakonczeniaImportu;
            set
            {
                if (_DataZakonczeniaImportu != value)
                {
                    _DataZakonczeniaImportu = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
    }
}

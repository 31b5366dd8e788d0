/*
 * Holds one stored document record as an entity that also serves as an attachment. It keeps a
 * name, a person group id, the kind and id of the entity it is linked to, a path to an attached
 * file, tags and the date it was added. Every setter writes its backing field and calls
 * onPropertyChangedPlusModyfikacja only when the value really changes. The attachment path feeds
 * two derived read-only properties: a display name that is built lazily and cached until the path
 * changes, and a file-existence check that runs again on every read.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class Dokument : Encja, IZalacznik
    {
        private int _IdDokument;
        private string _Nazwa;
        private int _IdGrupaOsob;
        private TypEncjiPowiazanejZDokumentem _TypEncjiPowiazanej;
        private int _IdEncjaPowiazana;
        private string _Zalacznik;
        /// <summary>
        /// Cache for NazwaPlikuZalacznikaWyswietlana; null means not built yet, and only the
        /// Zalacznik setter resets it.
        /// </summary>
        private string nazwaPlikuZalacznikaWyswietlana;
        private string _Tagi;
        private DateTime _DataDodania;
        public int IdDokument
        {
            get => _IdDokument;
            set
            {
                // Comparing first means that assigning the same value, such as 5 over 5, leaves
                // the entity untouched and calls nothing.
                if (_IdDokument != value)
                {
                    _IdDokument = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public string Nazwa
        {
            get => _Nazwa;
            set
            {
                if (_Nazwa != value)
                {
                    _Nazwa = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public int IdGrupaOsob
        {
            get => _IdGrupaOsob;
            set
            {
                if (_IdGrupaOsob != value)
                {
                    _IdGrupaOsob = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public TypEncjiPowiazanejZDokumentem TypEncjiPowiazanej
        {
            get => _TypEncjiPowiazanej;
            set
            {
                if (_TypEncjiPowiazanej != value)
                {
                    _TypEncjiPowiazanej = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public int IdEncjaPowiazana
        {
            get => _IdEncjaPowiazana;
            set
            {
                if (_IdEncjaPowiazana != value)
                {
                    _IdEncjaPowiazana = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        public string Zalacznik
        {
            get => _Zalacznik;
            set
            {
                if (_Zalacznik != value)
                {
                    _Zalacznik = value;
                    // The cache is cleared before onPropertyChangedPlusModyfikacja runs, so
                    // anything that reads NazwaPlikuZalacznikaWyswietlana inside that call gets a
                    // name built from the new path.
                    nazwaPlikuZalacznikaWyswietlana = null;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        /// <summary>
        /// Read-only and raises no change notice of its own. If the helper returns null, the lookup
        /// is repeated on each read, because null also marks an empty cache.
        /// </summary>
        public string NazwaPlikuZalacznikaWyswietlana
        {
            get
            {
                // Changing Zalacznik clears the cache, so the name is built again from the new path.
                if (nazwaPlikuZalacznikaWyswietlana == null)
                    nazwaPlikuZalacznikaWyswietlana = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(Zalacznik);
                return nazwaPlikuZalacznikaWyswietlana;
            }
        }
        public string Tagi
        {
            get => _Tagi;
            set
            {
                if (_Tagi != value)
                {
                    _Tagi = value;
                    onPropertyChangedPlusModyfikacja();
                }
            }
        }
        /// <summary>
        /// Not cached: each read calls Plik.SprawdzCzyIstnieje again with the current path, so the
        /// answer reflects the check at the moment of reading rather than when the path was set.
        /// </summary>
        public bool IstniejeZalacznik => Plik.SprawdzCzyIstnieje(Zalacznik);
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
    }
}

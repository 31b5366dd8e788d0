/*
 * Describes a column used in file import: a numeric index, a display name and a letter name that
 * follows the index. KolumnaWPlikuSeparator starts with no letter name. KolumnaWPlikuLubEncja
 * fills all three values from a savings, person, expense-place or income-place entity, and
 * replaces the letter name with the entity's name.
 */
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych
{
    public class KolumnaWPliku
    {
        private int _IndexKolumny;

        public int IndexKolumny
        {
            get
            {
                return _IndexKolumny;
            }
            set
            {
                // The letter name is recomputed only when the value changes, passing index plus
                // one to the converter. Setting 0 on a fresh instance keeps the initial "A".
                if (_IndexKolumny != value)
                {
                    _IndexKolumny = value;
                    _NazwaLiterowa = Konwersje.NumerNaNazweKolumny(value + 1);
                }
            }
        }
        public string NazwaKolumny { get; set; }
        public string NazwaLiterowa { get { return _NazwaLiterowa; } }

        protected string _NazwaLiterowa = "A";
    }

    public class KolumnaWPlikuSeparator : KolumnaWPliku
    {
        public KolumnaWPlikuSeparator()
        {
            // The null letter name stays until IndexKolumny is set to a value other than 0.
            _NazwaLiterowa = null;
        }
    }

    /// <summary>
    /// Klasa przechowuje kolumnę dla Importu do pliku Excel, gdzie mogą pyać się dwa typy obiektów w ramach jednej kolumny: wyliczenie lub obiekt reprezentujący encję
    /// </summary>
    public class KolumnaWPlikuLubEncja : KolumnaWPliku
    {
        private Encja _Encja;

        public Encja Encja
        {
            get
            {
                return _Encja;
            }
            private set 
            { 
                _Encja = value;
                this.ustawDane(value);
            }
        }

        public KolumnaWPlikuLubEncja(Encja encja)
        {
            this.Encja = encja;
        }

        /// <summary>
        /// Each branch sets IndexKolumny before _NazwaLiterowa, because the index setter rewrites
        /// the letter name. Reversing the order would leave converted letters instead of the entity
        /// name.
        /// </summary>
        private void ustawDane(Encja encja)
        {
            if (encja is vOszczednosc oszczednosc)
            {
                this.IndexKolumny = oszczednosc.IdOszczednosc;
                this._NazwaLiterowa = oszczednosc.NazwaWaluta;
                this.NazwaKolumny = oszczednosc.NazwaWaluta;
            }
            else if (encja is Osoba osoba)
            {
                this.IndexKolumny = osoba.IdOsoba;
                this._NazwaLiterowa = osoba.NazwaWyswietlana;
                this.NazwaKolumny = osoba.NazwaWyswietlana;
            }
            else if (encja is MiejsceWydatku miejsceWydatku)
            {
                this.IndexKolumny = miejsceWydatku.IdMiejsceWydatku;
                this._NazwaLiterowa = miejsceWydatku.Nazwa;
                this.NazwaKolumny = miejsceWydatku.Nazwa;
            }
            else if (encja is MiejscePrzychodu miejscePrzychodu)
            {
                this.IndexKolumny = miejscePrzychodu.IdMiejscePrzychodu;
                this._NazwaLiterowa = miejscePrzychodu.Nazwa;
                this.NazwaKolumny = miejscePrzychodu.Nazwa;
            }
            else
            {
                // A null entity also lands here, and encja.GetType() then throws
                // NullReferenceException.
                throw new System.NotSupportedException($"Not supported entity type {encja.GetType().Name}");
            }
        }
    }
}

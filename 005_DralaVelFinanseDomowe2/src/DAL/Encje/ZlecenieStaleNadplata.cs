/*
 * Models an overpayment tied to a standing order (IdZlecenieStale), with amount, currency, date
 * and comment, using the same notify-on-change setters as other entities. The list of settlements
 * against the overpayment is held in memory and persisted through the Zuzycie string, which
 * serializes to XML on read and rebuilds the list on write. KwotaPozostalaDoRozliczenia derives
 * the unsettled remainder from Kwota, the settlements and the Rozliczona flag. RozliczenieNadplaty
 * is one settlement entry: an amount with culture-aware display and a link to the entity that used
 * it.
 */
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class ZlecenieStaleNadplata : DralaVel.BazaDanych._KlasaBazowa.Encja
    {
        private int _IdNadplata;

        public int IdNadplata
        {
            get { return _IdNadplata; }
            set
            {
                if (_IdNadplata != value)
                {
                    _IdNadplata = value;
                    onPropertyChangedPlusModyfikacja("IdNadplata");
                }
            }
        }
        private int _IdZlecenieStale;

        public int IdZlecenieStale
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
        private int _IdOsoba;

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
        private decimal _Kwota;

        public decimal Kwota
        {
            get { return _Kwota; }
            set
            {
                if (_Kwota != value)
                {
                    _Kwota = value;
                    onPropertyChangedPlusModyfikacja("Kwota");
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
                    onPropertyChangedPlusModyfikacja("IdWaluta");
                }
            }
        }
        private DateTime _DataDodania;

        public DateTime DataDodania
        {
            get { return _DataDodania; }
            set
            {
                if (_DataDodania != value)
                {
                    _DataDodania = value;
                    onPropertyChangedPlusModyfikacja("DataDodania");
                }
            }
        }

        private string _Komentarz;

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

        /// <summary>
        /// The single list instance behind Zuzycie, Rozliczenia and DodajRozliczenie. It is
        /// readonly, so its contents are replaced in place, never the list itself.
        /// </summary>
        private readonly List<RozliczenieNadplaty> rozliczenia = new List<RozliczenieNadplaty>();


        public string Zuzycie
        {
            get
            {
                // Serializes the current list on every read, so entries added through Rozliczenia
                // or DodajRozliczenie show up in the next stored value.
                return XMLSerializer.Serializuj(rozliczenia);
            }
            set
            {
                // Unlike the other setters, this one has no equality check. Every assignment
                // rebuilds the list and raises a notification, even when the same XML is written
                // back.
                odswiezRozliczenia(value);
                onPropertyChangedPlusModyfikacja("Zuzycie");
            }
        }

        private void odswiezRozliczenia(string zuzycie)
        {
            // Clearing first means null, empty, or XML that yields no items all leave an empty
            // settlement list.
            rozliczenia.Clear();
            if (string.IsNullOrEmpty(zuzycie) == false)
            {
                List<RozliczenieNadplaty> temp = XMLSerializer.Deserializuj<List<RozliczenieNadplaty>>(zuzycie);
                if (temp != null && temp.Any())
                    rozliczenia.AddRange(temp);
            }
        }

        private bool _Rozliczona;

        public bool Rozliczona
        {
            get { return _Rozliczona; }
            set
            {

                if (_Rozliczona != value)
                {
                    _Rozliczona = value;
                    onPropertyChangedPlusModyfikacja("Rozliczona");
                    // The remaining amount depends on this flag, so its dependent property is
                    // announced too.
                    onPropertyChangedPlusModyfikacja("KwotaPozostalaDoRozliczenia");
                }
            }
        }
        /// <summary>
        /// Returns the live list. Adding to it directly skips the notification and DataModyfikacji
        /// update that DodajRozliczenie performs.
        /// </summary>
        public List<RozliczenieNadplaty> Rozliczenia
        {
            get
            {
                return rozliczenia;
            }
        }

        public decimal KwotaPozostalaDoRozliczenia 
        {
            get
            {
                // A settled overpayment reports nothing left, whatever amounts were recorded.
                if(Rozliczona)
                {
                    return 0;
                }
                else
                {
                  // Otherwise the result is Kwota minus the sum of settlement amounts. For
                  // example, Kwota 100 with settlements 30 and 45 gives 25, and settlements
                  // totalling 120 give -20, since nothing clamps the result.
                  return Kwota - (rozliczenia.Any() ? rozliczenia.Sum(s => s.Kwota) : 0);
                }
            }
        }

        /// <summary>
        /// Plain auto-property with no notification. It is not derived from the settlement list.
        /// </summary>
        public decimal KwotaUzyta { get; set; }

        /// <summary>
        /// Appends a settlement, announces "Rozliczenia" and stamps DataModyfikacji with the
        /// current UTC time. KwotaPozostalaDoRozliczenia is not announced here even though its
        /// value changes.
        /// </summary>
        internal void DodajRozliczenie(RozliczenieNadplaty rozliczenie)
        {
            rozliczenia.Add(rozliczenie);
            onPropertyChangedPlusModyfikacja("Rozliczenia");
            DataModyfikacji = DateTime.UtcNow;
        }
    }

    /// <summary>
    /// One settlement of an overpayment. All members are plain auto-properties, so changing them
    /// raises no notification.
    /// </summary>
    public class RozliczenieNadplaty : DralaVel.BazaDanych._KlasaBazowa.Encja, IWaluta, DralaVel.FinanseDomowe2.BLL.Analiza.IPosiadamWalute
    {
        public CultureInfo CultureInfo => GetCultureInfo(NazwaKultury);

        public string WalutaSkrot { get;  set; }

        public string NazwaKultury { get; set; }

        public decimal Kwota { get; set; }

        public string KwotaWyswietlana
        {
            get
            {
                // Formats Kwota as currency using the culture that NazwaKultury resolves to
                // through GetCultureInfo.
                return string.Format(CultureInfo, "{0:C}", Kwota);
            }
        }

        public DateTime DataDodania { get; set; }

        /// <summary>
        /// Together with TypEncjiPowiazanej, identifies which record this settlement was applied
        /// to.
        /// </summary>
        public int IdEncjaPowiazana { get; set; }

        public TypEncjiPowiazanej TypEncjiPowiazanej { get; set; }
    }
}

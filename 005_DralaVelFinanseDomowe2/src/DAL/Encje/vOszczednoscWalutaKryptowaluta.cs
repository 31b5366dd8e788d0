/*
 * Defines a savings record held in a foreign currency or cryptocurrency, reusing generic columns
 * of vOszczednosc for the exchange rate and the second currency id. UtworzInstancje builds a new
 * added record from the view. The two second-currency description properties are plain in-memory
 * fields with no column behind them.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    public class vOszczednoscWalutaKryptowaluta : vOszczednosc
    {
        /// <summary>
        /// Besides the shared savings fields, it copies KursWymiany and IdWaluta2 from the view. It
        /// fixes the type to WalutaKryptowaluta and Oszczednosc, stamps the UTC modification time
        /// and draws a new GUID.
        /// </summary>
        public static vOszczednoscWalutaKryptowaluta UtworzInstancje(IOknoDodajOszczednoscWalutaKryptowalutaView widok, int idGrupaOsob)
        {
            vOszczednoscWalutaKryptowaluta item = new vOszczednoscWalutaKryptowaluta()
            {
                Nazwa = widok.Nazwa,
                DataDodania = widok.Data,
                IdGrupaOsob = idGrupaOsob,
                IdWaluta = widok.IdWaluta,
                Komentarz = widok.Komentarz,
                KwotaPoczatkowa = widok.KwotaPoczatkowa,
                MozliwoscZaplaty = widok.MozliwoscZaplaty,
                MozliwoscZaplatyZablokowanaDo = widok.MozliwoscZaplatyZablokowanaDo,
                WykluczZAnaliz = widok.WykluczZAnaliz,
                KursWymiany = widok.KursWymiany,
                IdWaluta2 = widok.IdWaluta2,
                NazwaGrupy = widok.NazwaGrupy,
                Aktywna = widok.Aktywna,
                Zalacznik = widok.Zalacznik,
                DataOtwarcia = widok.DataOtwarcia,
                DataZamkniecia = widok.DataZamkniecia,
                RodzajPlatnosci= OszczednosAlboDlug.Oszczednosc,
                TypZasobuFinansowego= TypZasobuFinansowego.WalutaKryptowaluta,
                DataModyfikacji = DateTime.UtcNow,
                GUID = Encja.GetNewGuid(),
                RodzajModyfikacji = RodzajModyfikacji.Dodano
            };
            return item;
        }

        /// <summary>
        /// The exchange rate is stored in KolumnaFloat2. A null column reads as 0, and every
        /// assignment notifies.
        /// </summary>
        public decimal KursWymiany
        {
            get
            {
                return KolumnaFloat2 == null ? 0.0m : KolumnaFloat2.Value;
            }
            set
            {
                KolumnaFloat2 = value;
                onPropertyChanged(nameof(KursWymiany));
            }
        }
        /// <summary>
        /// The second currency id is kept in the numeric column KolumnaFloat3 and cast back to int
        /// on read. A stored 5 returns 5, and a null column returns null.
        /// </summary>
        public int? IdWaluta2
        {
            get
            {
                return KolumnaFloat3 == null ? (int?)null : (int)KolumnaFloat3.Value;
            }
            set
            {
                KolumnaFloat3 = value;
                onPropertyChanged(nameof(IdWaluta2));
            }
        }
        /// <summary>
        /// Abbreviation of the second currency. Unlike the column-backed properties, setting it
        /// raises no change notification.
        /// </summary>
        string _Waluta2Skrot;
        public string Waluta2Skrot
        {
            get
            {
                return _Waluta2Skrot;
            }
            set
            {
                if (_Waluta2Skrot != value)
                {
                    _Waluta2Skrot = value;
                }
            }
        }
        /// <summary>
        /// Culture name of the second currency, held the same way as Waluta2Skrot, with no
        /// notification.
        /// </summary>
        string _Waluta2NazwaKultury;
        public string Waluta2NazwaKultury
        {
            get
            {
                return _Waluta2NazwaKultury;
            }
            set
            {
                if (_Waluta2NazwaKultury != value)
                {
                    _Waluta2NazwaKultury = value;
                }
            }
        }
    }
}

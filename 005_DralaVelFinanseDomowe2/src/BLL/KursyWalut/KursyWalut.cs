namespace DralaVel.FinanseDomowe2.BLL.KursyWalut
{
    #region using...

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using DralaVel.FinanseDomowe2.BLL.KursyWalut.ZrodlaKorsowWalut;
    using DralaVel.FinanseDomowe2.DAL.Encje;

    #endregion

    /// <summary>
    /// Tabela kursów walut z jednego źródła i dnia, a zarazem obiekt, który ją pobiera: PobierzKursyWalut
    /// uruchamia czytnik wybranego źródła, a po pobraniu zgłasza OnPobieranieZakonczone z pobraną tabelą
    /// jako nadawcą (null po anulowaniu, wyjątek po błędzie).
    /// </summary>
    public class KursyWalut : IDisposable
    {
        #region Constructor...

        public KursyWalut()
        {
            Kursy = new List<KursWaluty>();
        }

        public KursyWalut(ZrodloKursowWalut zrodlo, DateTime data, IEnumerable<KursWaluty> kursy, string informacjeDodatkowe)
        {
            Zrodlo = zrodlo;
            Data = data;
            Kursy = kursy?.ToList() ?? new List<KursWaluty>();
            InformacjeDodatkowe = informacjeDodatkowe;
        }

        #endregion

        #region Properties...

        public ZrodloKursowWalut Zrodlo { get; private set; }

        /// <summary>
        /// Dzień pobrania tabeli (UTC), według niego czytnik trzyma tabele w pamięci.
        /// </summary>
        public DateTime Data { get; set; }

        public IEnumerable<KursWaluty> Kursy { get; private set; }

        public string InformacjeDodatkowe { get; set; }

        #endregion

        #region Event...

        public event EventHandler<AsyncCompletedEventArgs> OnPobieranieZakonczone;

        #endregion

        #region Public members...

        /// <summary>
        /// Pobiera kursy z podanego źródła; po zakończeniu zgłasza OnPobieranieZakonczone i wywołuje akcję
        /// z pobraną tabelą (null, gdy pobranie się nie udało).
        /// </summary>
        public void PobierzKursyWalut(ZrodloKursowWalut zrodlo, Waluta domyslnaWaluta, Action<KursyWalut> akcjaWykonywanaPoPobraniuKursow)
        {
            _akcjaPoPobraniu = akcjaWykonywanaPoPobraniuKursow;

            if (_czytnik == null || _czytnik.Zrodlo != zrodlo)
            {
                zwolnijCzytnik();
                _czytnik = UtworzCzytnik(zrodlo);
                if (_czytnik == null)
                {
                    var blad = new NotSupportedException($"Źródło kursów walut {zrodlo} nie jest obsługiwane.");
                    czytnik_OnPobieranieZakonczone(blad, new AsyncCompletedEventArgs(blad, false, null));
                    return;
                }
                _czytnik.OnPobieranieZakonczone += czytnik_OnPobieranieZakonczone;
            }

            _czytnik.PobierzKursyWalut();
        }

        /// <summary>
        /// Czytnik kursów dla źródła; null, gdy źródło nie ma czytnika.
        /// </summary>
        public static KursyWalutReader UtworzCzytnik(ZrodloKursowWalut zrodlo)
        {
            switch (zrodlo)
            {
                case ZrodloKursowWalut.NBP_A:
                    return new KursyWalutNBP_TabA();
                case ZrodloKursowWalut.NBP_B:
                    return new KursyWalutNBP_TabB();
                case ZrodloKursowWalut.NBP_C:
                    return new KursyWalutNBP_TabC();
                default:
                    return null;
            }
        }

        public void Dispose()
        {
            zwolnijCzytnik();
            OnPobieranieZakonczone = null;
            _akcjaPoPobraniu = null;
        }

        #endregion

        #region private members...

        private KursyWalutReader _czytnik;
        private Action<KursyWalut> _akcjaPoPobraniu;

        private void czytnik_OnPobieranieZakonczone(object sender, AsyncCompletedEventArgs e)
        {
            OnPobieranieZakonczone?.Invoke(sender, e);
            _akcjaPoPobraniu?.Invoke(sender as KursyWalut);
        }

        private void zwolnijCzytnik()
        {
            if (_czytnik != null)
            {
                _czytnik.OnPobieranieZakonczone -= czytnik_OnPobieranieZakonczone;
                _czytnik.Dispose();
                _czytnik = null;
            }
        }

        #endregion
    }
}

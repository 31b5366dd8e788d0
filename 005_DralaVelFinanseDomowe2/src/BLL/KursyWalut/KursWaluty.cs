namespace DralaVel.FinanseDomowe2.BLL.KursyWalut
{
    #region using...

    using System;
    using System.Globalization;

    #endregion

    /// <summary>
    /// Jeden kurs średni waluty względem waluty bazowej (dla NBP - PLN), wiersz tabeli kursów.
    /// </summary>
    public class KursWaluty
    {
        #region Constructor...

        /// <param name="pobranyZInternetu">Kurs pochodzi z tabeli pobranej ze źródła kursów walut</param>
        public KursWaluty(bool pobranyZInternetu)
        {
            PobranyZInternetu = pobranyZInternetu;
            Przelicznik = 1;
        }

        #endregion

        #region Properties...

        public bool PobranyZInternetu { get; private set; }

        public string NazwaWaluty { get; set; }

        public string WalutaSkrot { get; set; }

        public string WalutaBazowaSkrot { get; set; }

        public DateTime Data { get; set; }

        /// <summary>
        /// Ile jednostek waluty kosztuje KursSredni waluty bazowej.
        /// </summary>
        public int Przelicznik { get; set; }

        public virtual decimal KursSredni { get; set; }

        public string KursSredniWyswietlany => formatujKurs(KursSredni);

        #endregion

        #region protected members...

        protected string formatujKurs(decimal kurs)
        {
            return string.Format(CultureInfo.CurrentCulture, "{0:0.0000} {1}", kurs, WalutaBazowaSkrot);
        }

        #endregion

        public override string ToString()
        {
            return $"{WalutaSkrot} {KursSredniWyswietlany}";
        }
    }

    /// <summary>
    /// Kurs kupna i sprzedaży waluty (tabela C NBP); kurs średni to średnia z obu.
    /// </summary>
    public class KursWalutyKupnoSprzedaz : KursWaluty
    {
        public KursWalutyKupnoSprzedaz(bool pobranyZInternetu) : base(pobranyZInternetu)
        {
        }

        public decimal KursKupna { get; set; }

        public decimal KursSprzedazy { get; set; }

        public override decimal KursSredni
        {
            get => (KursKupna + KursSprzedazy) / 2;
            set { }
        }

        public string KursKupnaWyswietlany => formatujKurs(KursKupna);

        public string KursSprzedazyWyswietlany => formatujKurs(KursSprzedazy);
    }
}

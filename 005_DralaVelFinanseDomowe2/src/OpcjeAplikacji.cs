using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2
{
    #region Enums
    /// <summary>
    /// Numeric values are explicit and do not follow declaration order (for example, CoDwaTygodnie
    /// is 10 and CoDziennieZWyjatkiemNiedziel is 12). A new member needs an unused number, and
    /// moving members does not change their values.
    /// </summary>
    public enum Czestotliwosc
    {
        /// <summary>
        /// Nigdy is -1, below every real frequency.
        /// </summary>
        [System.ComponentModel.Description("Nigdy")]
        Nigdy = -1,
        [System.ComponentModel.Description("Codziennie")]
        CoDziennie = 0,
        [System.ComponentModel.Description("Codziennie z wyjątkiem sobót i niedziel")]
        CoDziennieZWyjatkiemSobotNiedziel = 1,
        [System.ComponentModel.Description("Codziennie z wyjątkiem niedziel")]
        CoDziennieZWyjatkiemNiedziel = 12,
        [System.ComponentModel.Description("Co tydzień")]
        CoTydzien = 2,
        [System.ComponentModel.Description("Co dwa tygodnie")]
        CoDwaTygodnie = 10,
        [System.ComponentModel.Description("Co miesiąc")]
        CoMiesiac = 3,
        [System.ComponentModel.Description("Co dwa miesiące")]
        CoDwaMiesiace = 4,
        [System.ComponentModel.Description("Co kwartał")]
        CoKwartal = 5,
        [System.ComponentModel.Description("Co pół roku")]
        CoPolRoku = 6,
        [System.ComponentModel.Description("Co rok")]
        CoRok = 7,
        [System.ComponentModel.Description("Uruchamiane ręcznie")]
        UruchamianeRecznie = 8,
        [System.ComponentModel.Description("W określony dzień okresu rozliczeniowego")]
        OkreslonyDzienOkresuRozliczeniowego = 9,
        [System.ComponentModel.Description("Co określoną liczbę dni")]
        CoOkreslonaLiczbeDni = 11
    }


    /// <summary>
    /// Odpowiada za to co ma zostac zrobione z danymi ktore sa bezposrednio powiazane z usuwana encja. Usuwanie rekordu tabeli z referencja (foreign key) na tabele gdzie
    /// istnieje rekord Rekord ktory moze zostac usuniety
    ///     Usuwanie Waluty z tablicy Waluty gdy istnieja powiazane z tym rekordy w tabeli Kredytow
    /// </summary>
    public enum DanePowiazaneZUsuwanaEncja
    {
        /// <summary>
        /// Options for handling records that reference an entity being deleted.
        /// </summary>
        WyczyscInformacjeOPowiazaniu,
        Usun,
        ZamienUsuwanaEncjeNaInna
    }

    /// <summary>
    /// The values are the display durations themselves, so casting the member gives the time to
    /// use.
    /// </summary>
    public enum CzasWyswietlaniaTipa
    {
        /// <summary>
        /// Domyslny czas wyswietlania tipa
        /// </summary>
        Domyslny = 5000,
        /// <summary>
        /// Nieskonczony czas wyswietlania tipa
        /// </summary>
        Nieskonczonosc = 100000000,
    }
    #endregion
}

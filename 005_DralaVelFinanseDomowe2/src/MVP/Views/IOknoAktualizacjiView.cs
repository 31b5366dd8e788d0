namespace DralaVel.FinanseDomowe2.MVP.Views
{
    public interface IOknoAktualizacjiView : IView // nie może być IModel bo wtedy złamana hermetyczność klas, tymczasem poprzez zwykła implementacje IView pozwalam na to tylko oknu z przekazanym przez rodzica Mostem
    {
        ///
        /// <summary> Sparwdź czy jest nowsza wersja aniżeli ta obecnie zainstalowana na komputerze </summary>
        string DostepnaWersjaProgramu { get; set; }

        /// <summary>
        /// Where the update ZIP is downloaded from.
        /// </summary>
        string URLDoPlikuZIPDoSciagniecia { get; set; }
    }
}

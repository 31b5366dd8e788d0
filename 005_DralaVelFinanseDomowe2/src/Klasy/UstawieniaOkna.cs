namespace DralaVel.FinanseDomowe2.Klasy
{
    /// <summary>
    /// Informacje o ostatnim stanie wyglądu i uruchomieniu okna aplikacji
    /// </summary>
    public class UstawieniaOkna
    {
        #region Wygląd

        /// <summary>
        /// Ułożenie kontrolek na poszczególnych zakładkach w formacie XML
        /// </summary>
        public byte[] LayoutXML { get; set; }

        /// <summary>
        /// Pozycja X okna
        /// </summary>
        public int X { get; set; }

        /// <summary>
        /// Pozycja Y okna
        /// </summary>
        public int Y { get; set; }

        /// <summary>
        /// Wysokość okna
        /// </summary>
        public int Wysokosc { get; set; }

        /// <summary>
        /// Szerokość okna
        /// </summary>
        public int Szerokosc { get; set; }

        /// <summary>
        /// Okno jest zmaksymalizowane
        /// </summary>
        public bool JestZmaksymalizowane { get; set; }

        /// <summary>
        /// Ustawienia pierwszej kontrolki na głównym oknie
        /// </summary>
        public byte[] UstawieniaKontrolki1 { get; set; }

        /// <summary>
        /// Ustawienia drugiej kontrolki na głównym oknie
        /// </summary>
        public byte[] UstawieniaKontrolki2 { get; set; }

        #endregion

        #region Zachowanie

        /// <summary>
        /// Uruchom to samo okno po zaknięciu aplikacji
        /// </summary>
        public bool UruchomToSamoOknoPoZamknieciu { get; set; }

        /// <summary>
        /// Ustaw domyślnie aktualną datę i godzinę w oknie dodawania
        /// </summary>
        public bool UstawAktualnaDateGodzine { get; set; }

        /// <summary>
        /// Identyfikator domyślnego rodzaju oszczędności
        /// </summary>
        public int? DomyslnaOszczednosc { get; set; }

        /// <summary>
        /// Identyfikator domyślnej kategorii
        /// </summary>
        public int? DomyslnaKategoria { get; set; }

        #endregion
    }
}

/*
 * Holds display options for a reports control: one bool flag per item saying whether it is shown,
 * and one string per grid or sub-control. The class has no logic beyond a constructor that sets
 * defaults, so a new instance shows most items and holds null strings.
 */
namespace BeltaNix.FinanseDomowe2.Kontrolki
{
    public class UstawieniaKontrolkiRaporty
    {
        /// <summary>
        /// Sets eleven of the thirteen flags to true, and every string property stays null until a
        /// caller assigns it.
        /// </summary>
        public UstawieniaKontrolkiRaporty()
        {
            PokazujWydatki = true;
            PokazujPrzychody = true;
            PokazujHistorieOperacji = true;
            PokazujOszczednosci = true;
            PokazujDlugi = true;
            PokazujLokaty = true;
            PokazujBilans = true;
            PokazujWspolczynnikOszczedzania = true;
            PokazujHistoriePrzelewow = true;
            PokazujPowiadomienia = true;
            PokazujWierzytelnosci = true;
        }

        /// <summary>
        /// Nothing in this class fills or checks the strings, so code that reads them must handle
        /// null.
        /// </summary>
        public string UstawieniaRaportow { get; set; }
        public bool PokazujWydatki { get; set; }
        public bool PokazujPrzychody { get; set; }
        public bool PokazujHistorieOperacji { get; set; }
        public bool PokazujOszczednosci { get; set; }
        public bool PokazujDlugi { get; set; }
        public bool PokazujLokaty { get; set; }
        public bool PokazujBilans { get; set; }
        public bool PokazujWspolczynnikOszczedzania { get; set; }
        public bool PokazujHistoriePrzelewow { get; set; }
        public bool PokazujPowiadomienia { get; set; }
        public bool PokazujWierzytelnosci { get; set; }
        /// <summary>
        /// These two flags are not set in the constructor, so they default to false.
        /// </summary>
        public bool PokazujAnalize { get; set; }
        public bool PokazujTempoWydatkow { get; set; }
        public string UstawieniaGridaWydatki { get; set; }
        public string UstawieniaGridaPrzychody { get; set; }
        public string UstawieniaGridaHistoriaOperacji { get; set; }
        public string UstawieniaGridaOszczednosci { get; set; }
        public string UstawieniaGridaLokaty { get; set; }
        public string UstawieniaGridaDlugi { get; set; }
        public string UstawieniaKontrolkiWspolczynnikOszczedzania { get; set; }
        public string UstawieniaGridaHistoriaPrzelewow { get; set; }
        public string UstawieniaGridaPowiadomienia { get; set; }
        public string UstawieniaGridaWierzytelnosci { get; set; }

        public string UstawieniaKontrolkiAnaliza { get; set; }
    }
}

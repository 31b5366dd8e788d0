/*
 * A plain settings holder with one integer panel width and five string properties, one per grid,
 * and no logic of its own.
 */
namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy
{
    public class UstawieniaKontrolkiKosztyUtrzymaniaPojazdow
    {
        public int SzerokoscPanelaZPojazdami { get; set; }
        /// <summary>
        /// Unset strings stay null and the width stays 0; nothing here checks their values.
        /// </summary>
        public string UstawieniaGridaZPojazdami { get; set; }
        public string UstawieniaGridaZTankowaniami { get; set; }
        public string UstawieniaGridaZSerwisami { get; set; }
        public string UstawieniaGridaZUbezpieczeniami { get; set; }
        public string UstawieniaGridaZPrzegladami { get; set; }
    }
}

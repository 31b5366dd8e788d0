/*
 * Wraps a single attachment reference of a vehicle as its own Pojazd so it can serve as an
 * IZalacznik, copying only the parent's id and addition date. The display name comes from
 * ZarzadzanieZalacznikami.
 */
namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Jedna klasa, wiele ID, wiele NrPliku, Która implementuje IZalacznik
    /// </summary>
    internal class PojazdZalacznik : Pojazd, DralaVel.FinanseDomowe2.Interfejsy.IZalacznik
    {
        #region póblic
        public string Zalacznik { get; set; }


        private string nazwaPlikuZalacznikaWyswietlana = null;
        public string NazwaPlikuZalacznikaWyswietlana
        {
            get
                {
                // Cached after the first non-null result, so later changes to Zalacznik do not
                // refresh it.
                if (nazwaPlikuZalacznikaWyswietlana == null)
                    nazwaPlikuZalacznikaWyswietlana = DralaVel.FinanseDomowe2.BLL.Zalaczniki.ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(Zalacznik);
                return nazwaPlikuZalacznikaWyswietlana;
                }
        }
        #endregion

        #region kontruktor
        public PojazdZalacznik(Pojazd pojazd, string zalacznik)
        {
            DataDodania = pojazd.DataDodania;
            IdPojazd = pojazd.IdPojazd;

            // Zalacznik
            Zalacznik = zalacznik;
        }
        #endregion
    }
}

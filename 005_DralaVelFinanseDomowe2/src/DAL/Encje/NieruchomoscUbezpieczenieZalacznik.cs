/*
 * Wraps one attachment name of an insurance record as an IZalacznik. The constructor copies only
 * DataDodania and IdUbezpieczenie from the parent plus the name, leaving every other inherited
 * property at its default. The display name is fetched from ZarzadzanieZalacznikami on first read
 * and cached, so a later change to Zalacznik does not refresh it, while a null result is fetched
 * again.
 */
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.Interfejsy;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Klasa służąca tylko do zarządzania załącznikami.
    /// </summary>
    internal class NieruchomoscUbezpieczenieZalacznik : NieruchomoscUbezpieczenie, IZalacznik
    {
        #region Konstruktor

        public NieruchomoscUbezpieczenieZalacznik(NieruchomoscUbezpieczenie nieruchomoscUbezpieczenie, string zalacznik)
        {
            DataDodania = nieruchomoscUbezpieczenie.DataDodania;
            IdUbezpieczenie = nieruchomoscUbezpieczenie.IdUbezpieczenie;
            Zalacznik = zalacznik;
        }
        #endregion Konstruktor

        #region Właściwości
        public String Zalacznik { get; set; }

        private String nazwaPlikuZalacznikaWyswietlana;
        public String NazwaPlikuZalacznikaWyswietlana
        {
            get
            {
                if (nazwaPlikuZalacznikaWyswietlana == null)
                    nazwaPlikuZalacznikaWyswietlana = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(Zalacznik);
                return nazwaPlikuZalacznikaWyswietlana;
            }
        }
        #endregion Właściwości
    }
}

/*
 * Wraps one attachment name of a repair record as an IZalacznik, reusing the repair entity as its
 * base class but copying only DataDodania, IdRemont and the name. The display file name is fetched
 * from ZarzadzanieZalacznikami on first read and cached. A null result is fetched again on the
 * next read, and later changes to Zalacznik do not refresh the cached name.
 */
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.Interfejsy;
using System;

namespace DralaVel.FinanseDomowe2.DAL.Encje
{
    /// <summary>
    /// Klasa służąca tylko do zarządzania załącznikami.
    /// </summary>
    internal class NieruchomoscRemontZalacznik : NieruchomoscRemont, IZalacznik
    {
        #region Konstruktor

        public NieruchomoscRemontZalacznik(NieruchomoscRemont nieruchomoscRemont, string zalacznik)
        {
            DataDodania = nieruchomoscRemont.DataDodania;
            IdRemont = nieruchomoscRemont.IdRemont;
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

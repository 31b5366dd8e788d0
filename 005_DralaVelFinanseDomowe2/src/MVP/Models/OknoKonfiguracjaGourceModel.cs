/*
 * Saves the Gource configuration for its configuration window by handing the user's Ustawienie
 * object straight to the database's UpdateUstawienie, with no checks in this class; the database
 * object is required at construction and a null one throws ArgumentNullException.
 */
using DralaVel.Wspolne.Helpers;
using System;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;

namespace DralaVel.FinanseDomowe2.MVP.Models
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoKonfiguracjaGourceModel : BazowyModel
    {
        private readonly BazaDanych _bazaDanych;
        public OknoKonfiguracjaGourceModel(BazaDanych bazaDanych)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");

            _bazaDanych = bazaDanych;
        }

        public void ZapiszKonfiguracjeGource(Ustawienie ustawienieUzytkownika)
        {
            _bazaDanych.UpdateUstawienie(ustawienieUzytkownika);
        }
    }
}

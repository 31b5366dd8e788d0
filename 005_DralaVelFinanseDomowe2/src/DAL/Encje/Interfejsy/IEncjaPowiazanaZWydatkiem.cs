/*
 * Entity that can be linked to an expense through a nullable IdWydatek, with settable fields for
 * that expense's date, amount and currency and read-only culture and display values.
 * DataModyfikacji is write-only, and UsunPowiazanieZWydatkiem removes the link.
 */
using System;
using System.Globalization;

namespace DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy
{
    public interface IEncjaPowiazanaZWydatkiem
    {
        int? IdWydatek { get; set; }

        string WydatekWalutaNazwaKultury { get; set; }

        CultureInfo WydatekCultureInfo { get; }

        DateTime? WydatekDataDodania { get; set; }

        decimal? WydatekKwota { get; set; }

        string WydatekKwotaWyswietlana { get; }

        string WydatekWalutaSkrot { get; set; }

        DateTime? DataModyfikacji { set; }

        void UsunPowiazanieZWydatkiem();
    }
}

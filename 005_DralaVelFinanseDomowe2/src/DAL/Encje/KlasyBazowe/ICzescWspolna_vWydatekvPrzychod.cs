/*
 * Members shared by the expense and income view types, so grouping and analysis code can handle
 * either through one interface. Key and currency come from IKluczGlowny and IPosiadamWalute. The
 * settable members cover amount, category, payment kind, date, comment, tags, transaction number,
 * savings and period names, and free columns. The read-only members are display and grouping
 * values such as the formatted amount, the payment-kind text and the year, quarter, month and week
 * labels.
 */
using System;
using System.Globalization;

using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;

namespace DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe
{
    ///
    /// <summary> Przykładowe wywołanie bazowe: PrzychodyIWydatkiPogrupowaneWgDnia, PrzychodyIWydatkiPogrupowaneWgOkresu </summary>
    public interface ICzescWspolna_vWydatekvPrzychod : IPosiadamWalute, IKluczGlowny
    {
        CultureInfo CultureInfo { get; }

        int IdOszczednosc { get; set; }
        int IdWaluta { get; set; }
        string NazwaKategorii { get; set; }
        decimal Kwota { get; set; }
        string KwotaWyswietlana { get; }
        decimal KwotaZMinusem { get; }
        string RodzajPlatnosciStr { get; }
        RodzajPlatnosci RodzajPlatnosci { get; set; }
        DateTime DataDodania { get; set; }
        string Komentarz { get; set; }
        string Tagi { get; set; }
        string NumerTransakcji { get; set; }
        string OsobaNazwaWyswietlana { get; set; }
        /// <summary>
        /// KolumnaString1..8 and the nullable KolumnaFloat1..8 are generic extra columns; this
        /// interface does not fix what any of them holds.
        /// </summary>
        string KolumnaString1 { get; set; }
        string KolumnaString2 { get; set; }
        string KolumnaString3 { get; set; }
        string KolumnaString4 { get; set; }
        string KolumnaString5 { get; set; }
        string KolumnaString6 { get; set; }
        string KolumnaString7 { get; set; }
        string KolumnaString8 { get; set; }
        decimal? KolumnaFloat1 { get; set; }
        decimal? KolumnaFloat2 { get; set; }
        decimal? KolumnaFloat3 { get; set; }
        decimal? KolumnaFloat4 { get; set; }
        decimal? KolumnaFloat5 { get; set; }
        decimal? KolumnaFloat6 { get; set; }
        decimal? KolumnaFloat7 { get; set; }
        decimal? KolumnaFloat8 { get; set; }

        string NazwaOszczednosci { get; set; }
        /// <summary>
        /// NazwaOkresuDoAnaliz and RokZNazwyOkresu have no setters, while NazwaOkresu can be set.
        /// </summary>
        string NazwaOkresuDoAnaliz { get; }
        string NazwaOkresu { get; set; }
        int RokZNazwyOkresu { get; }

        string NazwaGrupyKategorii { get; }

        string RokKwartalZDatyDodania { get; }
        string RokNrMcaMiesiacZDatyDodania { get; }
        string RokTydzienZDatyDodania { get; }
        int NrOkresuWRoku { get; }
    }
}

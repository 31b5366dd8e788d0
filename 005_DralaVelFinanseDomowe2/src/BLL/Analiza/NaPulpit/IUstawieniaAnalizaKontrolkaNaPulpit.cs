/*
 * Read-only settings for a dashboard analysis control: a date range, whether entries excluded from
 * analyses are taken into account, the currency, and separate grouping choices for expenses,
 * income and balance.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;

namespace DralaVel.FinanseDomowe2.BLL.Analiza.NaPulpit {
    public interface IUstawieniaAnalizaKontrolkaNaPulpit {
        DateTime Poczatek { get; }
        DateTime Koniec { get; }

        bool UwzglednijWykluczZAnaliz { get; }
        Waluta Waluta { get; }
        PodzialWyswietlanychDanych GrupowanieWydatkow { get; }
        PodzialWyswietlanychDanych GrupowaniePrzychodow { get; }
        PodzialWyswietlanychDanych GrupowanieBilansu { get; }
    }
}

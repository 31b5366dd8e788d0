/*
 * View contract for closing a deposit. It binds the deposit, the amount, an income category from a
 * tree, the person, the target savings account, the currency and the end date, plus two options
 * for starting a similar deposit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IOknoZakonczLokate : IView, INotifyPropertyChanged
  {
    vLokata LokataDoZakonczenia { get; set; }
    decimal Kwota { get; set; }
    KategoriaPrzychodow KategoriaPrzychodow { get; set; }
    /// <summary>
    /// Each selected object here pairs with a get-only int id that the presenter reads.
    /// </summary>
    int IdKategoriaPrzychodow { get; }
    List<KategoriaPrzychodow> DrzewoKategoriiPrzychodow { get; set; }

    List<vOsobaUstawienia> DostepneOsobyWGrupie { get; set; }
    vOsobaUstawienia Osoba { get; set; }
    int IdOsoba { get; }

    List<vOszczednosc> DostepneOszczednosci { get; set; }
    vOszczednosc Oszczednosc { get; set; }
    int IdOszczednosc { get; }

    List<Waluta> DostepneWaluty { get; set; }
    Waluta Waluta { get; set; }

    DateTime DataZakonczenia { get; set; }

    bool RozpocznijNowaJakTa { get; set; }
    bool DodajZyskZLokatyNaRozpoczynanaLokate { get; set; }
    bool PrzyciskOKAktywny { get; set; }
  }
}

/*
 * View contract for recording a repayment of a receivable. It shows the lent amount and an
 * optional amount due, and collects the returned amount, the full-return flag, the date, a
 * comment, the savings account and the repaying user.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace DralaVel.FinanseDomowe2.MVP.Views
{
  public interface IOknoZwrotWierzytelnosciView : IView, INotifyPropertyChanged
  {
    vWierzytelnosc WybranaWierzytelnosc { get; set; }
    decimal KwotaPozyczona { set; }
    /// <summary>
    /// Set-only like KwotaPozyczona, but nullable. A separate set-only flag follows for the
    /// matching control.
    /// </summary>
    decimal? KwotaDoZwrotu { set; }
    bool PokazKontrolkeZKwotaDoZwrotu { set; }
    decimal KwotaZwrocona { get; set; }
    bool OddanaWCalosci { get; set; }
    DateTime DataOddania { get; set; }
    string Komentarz { get; set; }

    vOszczednosc Oszczednosc { get; set; }
    int IdOszczednosc { get; }
    int IdWaluta { get; }
    List<vOszczednosc> DostepneOszczednosci { get; set; }

    Uzytkownik OsobaRobiacaZwrot { get; set; }
    int IdOsobaRobiacaZwrot { get; }

    bool PrzyciskOKAktywny { get; set; }
  }
}

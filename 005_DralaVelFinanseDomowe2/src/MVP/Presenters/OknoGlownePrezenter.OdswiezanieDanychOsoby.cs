using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    /// <summary>
    /// Formularz główny hostujący wszystkie pozostałe
    /// </summary>
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region Metody prywatne

        /// <summary>
        /// Odświeża w oknie głównym dane powiązane z osobą podaną w parametrze metody
        /// </summary>
        /// <param name="osobaPoEdycji">Encja osoby, po której edycji odświeżane są dane</param>
        private void odswiezDanePowiazaneZOsoba(Osoba osobaPoEdycji)
        {
            // A null entity ends the refresh at once, so neither the user profile nor any list is
            // touched.
            if (osobaPoEdycji == null) return;
            // Odświeżenie wyświetlanych danych osoby w ustawieniach ogólnych użytkownika o ile są one zwracane
            if (Widok?.ZalogowanyUzytkownik?.IdOsoba == osobaPoEdycji.IdOsoba)
            {
                // This runs only when the edited person is the logged-in user's own person. The
                // null-conditional chain above makes a missing view or user skip this block, and
                // the lists below are still refreshed. The photo bytes are copied along with the
                // names, so the profile shows the edited picture as well.
                Widok.ZalogowanyUzytkownik.UstawieniaProgramu.Imie = osobaPoEdycji.Imie;
                Widok.ZalogowanyUzytkownik.UstawieniaProgramu.Nazwisko = osobaPoEdycji.Nazwisko;
                Widok.ZalogowanyUzytkownik.UstawieniaProgramu.NazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                Widok.ZalogowanyUzytkownik.UstawieniaProgramu.ZdjecieBinarnie = osobaPoEdycji.ZdjecieBinarnie;
            }

            // Every section below works on this one result. Each collection in it may be null or
            // empty, and then that section is skipped along with its ResetBindings call.
            BLL.UsuwanieDanych.DanePowiazaneZOsoba danePowiazane = ZwrocDanePowiazaneZOsoba(osobaPoEdycji);

            #region Operacje na wszystkich pozostałych wyświetlanych danych

            #region Przejazdy

            #region Pojazdy

            // No IdOsoba filter is applied in this section. Every row in the returned collection
            // gets the edited person's display name.
            if (danePowiazane.Pojazdy != null && danePowiazane.Pojazdy.Count() > 0)
            {
                foreach (vPojazd listowanyWiersz in danePowiazane.Pojazdy)
                {
                    // The state is read before BeginUpdate because the rename itself changes it.
                    // Only rows that were unchanged (Brak) get this value back. Rows that were
                    // already Added or Modified keep whatever state the update leaves them in, so
                    // their own pending edits are not lost. The change of display name alone never
                    // marks a clean row as dirty.
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        // EndUpdate sits in finally so a row is never left in update mode, even if
                        // the name setter throws. A throw still stops the rest of the refresh,
                        // because nothing here catches it.
                        listowanyWiersz.EndUpdate();
                    }
                }
                // The list is reset once, after all its rows have been renamed, so the bound grid
                // redraws a single time instead of once per row.
                Widok.Pojazdy.ResetBindings();
            }

            #endregion Pojazdy

            #region Przeglądy

            // This section keeps only the rows whose IdOsoba equals the edited person. The same
            // predicate is evaluated twice, once by Count and once by Where, so the collection is
            // enumerated twice.
            if (danePowiazane.PojazdyPrzeglady != null && danePowiazane.PojazdyPrzeglady.Count(w => w.IdOsoba == osobaPoEdycji.IdOsoba) > 0)
            {
                foreach (vPojazdPrzeglad listowanyWiersz in danePowiazane.PojazdyPrzeglady.Where(w => w.IdOsoba == osobaPoEdycji.IdOsoba))
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                Widok.PojazdyPrzeglady.ResetBindings();
            }

            #endregion Przeglądy

            #region Serwisy

            // This is filtered by IdOsoba in the same way as the inspections above.
            if (danePowiazane.PojazdySerwisy != null && danePowiazane.PojazdySerwisy.Count(w => w.IdOsoba == osobaPoEdycji.IdOsoba) > 0)
            {
                foreach (vPojazdSerwis listowanyWiersz in danePowiazane.PojazdySerwisy.Where(w => w.IdOsoba == osobaPoEdycji.IdOsoba))
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                Widok.PojazdySerwisy.ResetBindings();
            }

            #endregion Serwisy

            #region Tankowania

            // This is filtered by IdOsoba in the same way as the inspections above.
            if (danePowiazane.PojazdyTankowania != null && danePowiazane.PojazdyTankowania.Count(w => w.IdOsoba == osobaPoEdycji.IdOsoba) > 0)
            {
                foreach (vPojazdTankowanie listowanyWiersz in danePowiazane.PojazdyTankowania.Where(w => w.IdOsoba == osobaPoEdycji.IdOsoba))
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                Widok.PojazdyTankowania.ResetBindings();
            }

            #endregion Tankowania

            #region Ubezpieczenia

            // This is filtered by IdOsoba in the same way as the inspections above.
            if (danePowiazane.PojazdyUbezpieczenia != null && danePowiazane.PojazdyUbezpieczenia.Count(w => w.IdOsoba == osobaPoEdycji.IdOsoba) > 0)
            {
                foreach (vPojazdUbezpieczenie listowanyWiersz in danePowiazane.PojazdyUbezpieczenia.Where(w => w.IdOsoba == osobaPoEdycji.IdOsoba))
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                Widok.PojazdyUbezpieczenia.ResetBindings();
            }

            #endregion Ubezpieczenia

            #endregion Przejazdy

            #region Nieruchomości

            #region Odczyty liczników

            // This is filtered by IdOsoba in the same way as the inspections above.
            if (danePowiazane.NieruchomosciOdczytyLicznikow != null && danePowiazane.NieruchomosciOdczytyLicznikow.Count(w => w.IdOsoba == osobaPoEdycji.IdOsoba) > 0)
            {
                foreach (vNieruchomoscOdczytLicznika listowanyWiersz in danePowiazane.NieruchomosciOdczytyLicznikow.Where(w => w.IdOsoba == osobaPoEdycji.IdOsoba))
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                Widok.NieruchomosciOdczytyLicznikow.ResetBindings();
            }

            #endregion Odczyty liczników

            #region Inwentarz

            // This is filtered by IdOsoba in the same way as the inspections above.
            if (danePowiazane.NieruchomosciInwentarze != null && danePowiazane.NieruchomosciInwentarze.Count(w => w.IdOsoba == osobaPoEdycji.IdOsoba) > 0)
            {
                foreach (vNieruchomoscInwentarz listowanyWiersz in danePowiazane.NieruchomosciInwentarze.Where(w => w.IdOsoba == osobaPoEdycji.IdOsoba))
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                // The view's list here is named NieruchomosciInwentarz (singular), unlike the
                // collection, NieruchomosciInwentarze.
                Widok.NieruchomosciInwentarz.ResetBindings();
            }

            #endregion Inwentarz

            #region Ubezpieczenia

            // This is filtered by IdOsoba in the same way as the inspections above.
            if (danePowiazane.NieruchomosciUbezpieczenia != null && danePowiazane.NieruchomosciUbezpieczenia.Count(w => w.IdOsoba == osobaPoEdycji.IdOsoba) > 0)
            {
                foreach (vNieruchomoscUbezpieczenie listowanyWiersz in danePowiazane.NieruchomosciUbezpieczenia.Where(w => w.IdOsoba == osobaPoEdycji.IdOsoba))
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                Widok.NieruchomosciUbezpieczenia.ResetBindings();
            }

            #endregion Ubezpieczenia

            #region Remonty

            // This is filtered by IdOsoba in the same way as the inspections above.
            if (danePowiazane.NieruchomosciRemonty != null && danePowiazane.NieruchomosciRemonty.Count(w => w.IdOsoba == osobaPoEdycji.IdOsoba) > 0)
            {
                foreach (vNieruchomoscRemont listowanyWiersz in danePowiazane.NieruchomosciRemonty.Where(w => w.IdOsoba == osobaPoEdycji.IdOsoba))
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                Widok.NieruchomosciRemonty.ResetBindings();
            }

            #endregion Remonty

            #region Lista nieruchomości

            // This is applied to every returned property, with no IdOsoba filter.
            if (danePowiazane.Nieruchomosci != null && danePowiazane.Nieruchomosci.Count() > 0)
            {
                foreach (vNieruchomosc listowanyWiersz in danePowiazane.Nieruchomosci)
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                Widok.Nieruchomosci.ResetBindings();
            }

            #endregion Lista nieruchomości

            #endregion Nieruchomości

            #region Cenne przedmioty

            // This is applied to every returned valuable, with no IdOsoba filter.
            if (danePowiazane.Aktywa != null && danePowiazane.Aktywa.Count() > 0)
            {
                foreach (vAktywo listowanyWiersz in danePowiazane.Aktywa)
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                Widok.Aktywa.ResetBindings();
            }

            #endregion Cenne przedmioty

            #region Wierzytelności

            #region Historia spłat

            // Repayment history is matched on IdOsobaRobiacaZwrot, the person making the
            // repayment, not on IdOsoba. The name therefore goes into
            // OsobaRobiacaZwrotNazwaWyswietlana.
            if (danePowiazane.HistoriaSplatWierzytelnosci != null && danePowiazane.HistoriaSplatWierzytelnosci.Count(w => w.IdOsobaRobiacaZwrot == osobaPoEdycji.IdOsoba) > 0)
            {
                foreach (vWierzytelnoscHistoriaSplaty listowanyWiersz in danePowiazane.HistoriaSplatWierzytelnosci.Where(w => w.IdOsobaRobiacaZwrot == osobaPoEdycji.IdOsoba))
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        // This sets the repaying person's name. The lender's name on the debt rows
                        // is handled in the next section.
                        listowanyWiersz.OsobaRobiacaZwrotNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                // Repayment history has no list of its own in the view. The debts list is reset
                // instead, and it may be reset a second time just below.
                Widok.Wierzytelnosci.ResetBindings();
            }

            #endregion Historia spłat

            #region Wierzytelności

            // This is applied to every returned debt, with no IdOsoba filter.
            if (danePowiazane.Wierzytelnosci != null && danePowiazane.Wierzytelnosci.Count() > 0)
            {
                foreach (vWierzytelnosc listowanyWiersz in danePowiazane.Wierzytelnosci)
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        // On debts the edited person is written as the lending person
                        // (OsobaPozyczajaca).
                        listowanyWiersz.OsobaPozyczajacaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                Widok.Wierzytelnosci.ResetBindings();
            }

            #endregion Wierzytelności

            #endregion Wierzytelności

            #region Dochody i wydatki

            #region Historia operacji

            // This is applied to every returned operation-history row, with no IdOsoba filter.
            if (danePowiazane.HistoriaOperacji != null && danePowiazane.HistoriaOperacji.Count() > 0)
            {
                foreach (vHistoriaOperacji listowanyWiersz in danePowiazane.HistoriaOperacji)
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                Widok.HistoriaOperacji.ResetBindings();
            }

            #endregion Historia operacji

            #region Historia operacji cyklicznych

            // Standing-order history is filtered by IdOsoba, unlike the general operation history
            // above.
            if (danePowiazane.HistoriaZlecenStalych != null && danePowiazane.HistoriaZlecenStalych.Count(w => w.IdOsoba == osobaPoEdycji.IdOsoba) > 0)
            {
                foreach (vHistoriaZlecenStalych listowanyWiersz in danePowiazane.HistoriaZlecenStalych.Where(w => w.IdOsoba == osobaPoEdycji.IdOsoba))
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                Widok.HistoriaZlecenStalych.ResetBindings();
            }

            #endregion Historia operacji cyklicznych

            #region Lokaty

            // This is applied to every returned deposit, with no IdOsoba filter.
            if (danePowiazane.Lokaty != null && danePowiazane.Lokaty.Count() > 0)
            {
                foreach (vLokata listowanyWiersz in danePowiazane.Lokaty)
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                Widok.Lokaty.ResetBindings();
            }

            #endregion Lokaty

            #region Planowane przychody

            // Planned income shares one view list with planned expenses, so no reset is done here.
            // The shared reset follows the expenses section.
            if (danePowiazane.PlanowanePrzychody != null && danePowiazane.PlanowanePrzychody.Count() > 0)
            {
                foreach (vPlanowanyPrzychod listowanyWiersz in danePowiazane.PlanowanePrzychody.ToList())
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
            }

            #endregion Planowane przychody

            #region Planowane wydatki

            // Planned expenses are renamed without their own reset, for the same reason as planned
            // income.
            if (danePowiazane.PlanowaneWydatki != null && danePowiazane.PlanowaneWydatki.Count() > 0)
            {
                foreach (vPlanowanyWydatek listowanyWiersz in danePowiazane.PlanowaneWydatki.ToList())
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
            }

            // The combined list is reset once if either planned collection had rows. && binds
            // tighter than ||, so each pair of tests is checked as a unit. For example, 0 planned
            // income rows and 3 planned expense rows still trigger the reset.
            if (danePowiazane.PlanowanePrzychody != null && danePowiazane.PlanowanePrzychody.Count() > 0 
             || danePowiazane.PlanowaneWydatki != null && danePowiazane.PlanowaneWydatki.Count() > 0)
            {
                Widok.vPlanowanePlatnosci.ResetBindings();
            }

            #endregion Planowane wydatki

            #region Przelewy między oszczędnościami

            // Transfers between savings are filtered by IdOsoba.
            if (danePowiazane.PrzelewyMiedzyOszczednosciami != null && danePowiazane.PrzelewyMiedzyOszczednosciami.Count(w => w.IdOsoba == osobaPoEdycji.IdOsoba) > 0)
            {
                foreach (vHistoriaPrzelewowOszczednosci listowanyWiersz in danePowiazane.PrzelewyMiedzyOszczednosciami.Where(w => w.IdOsoba == osobaPoEdycji.IdOsoba))
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                Widok.HistoriaPrzelewowOszczednosci.ResetBindings();
            }

            #endregion Przelewy między oszczędnościami

            #region Przychody

            // This is applied to every returned income row, with no IdOsoba filter. The bound list
            // is vPrzychody.
            if (danePowiazane.Przychody != null && danePowiazane.Przychody.Count() > 0)
            {
                foreach (vPrzychod listowanyWiersz in danePowiazane.Przychody)
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                Widok.vPrzychody.ResetBindings();
            }

            #endregion Przychody

            #region Wydatki

            // This is applied to every returned expense row, with no IdOsoba filter. The bound
            // list is vWydatki.
            if (danePowiazane.Wydatki != null && danePowiazane.Wydatki.Count() > 0)
            {
                foreach (vWydatek listowanyWiersz in danePowiazane.Wydatki)
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                Widok.vWydatki.ResetBindings();
            }

            #endregion Wydatki

            #region Zlecenia stałe przychodów

            // This is applied to every returned income standing order, with no IdOsoba filter.
            if (danePowiazane.ZleceniaStalePrzychodow != null && danePowiazane.ZleceniaStalePrzychodow.Count() > 0)
            {
                foreach (vZlecenieStalePrzychod listowanyWiersz in danePowiazane.ZleceniaStalePrzychodow)
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                Widok.ZleceniaStalePrzychodow.ResetBindings();
            }

            #endregion Zlecenia stałe przychodów

            #region Zlecenia stałe wydatków

            // This is applied to every returned expense standing order, with no IdOsoba filter.
            if (danePowiazane.ZleceniaStaleWydatkow != null && danePowiazane.ZleceniaStaleWydatkow.Count() > 0)
            {
                foreach (vZlecenieStaleWydatek listowanyWiersz in danePowiazane.ZleceniaStaleWydatkow)
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                Widok.ZleceniaStaleWydatkow.ResetBindings();
            }

            #endregion Zlecenia stałe wydatków

            #endregion Dochody i wydatki

            #region Wydarzenia na kalendarzu

            // This is applied to every returned calendar event, with no IdOsoba filter.
            if (danePowiazane.Wydarzenia != null && danePowiazane.Wydarzenia.Count() > 0)
            {
                foreach (vWydarzenie listowanyWiersz in danePowiazane.Wydarzenia)
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
                Widok.Wydarzenia.ResetBindings();
            }

            #endregion Wydarzenia na kalendarzu

            #region Paragony

            // Receipts are renamed in place, with no IdOsoba filter. No view list is reset in this
            // section.
            if (danePowiazane.Paragony != null && danePowiazane.Paragony.Count() > 0)
            {
                foreach (vParagon listowanyWiersz in danePowiazane.Paragony)
                {
                    RodzajModyfikacji stanRekordu = listowanyWiersz.RodzajModyfikacji;
                    listowanyWiersz.BeginUpdate();
                    try
                    {
                        listowanyWiersz.OsobaNazwaWyswietlana = osobaPoEdycji.NazwaWyswietlana;
                        // Jeżeli wiersz był unmodified, ustawienie RodzajModyfikacji na BeginUpdate/EndUpdate ustawi go na Modified.
                        // Musi być w tym miejscu, ponieważ robienie tego wcześniej spajnuje acces violation
                        if (stanRekordu == RodzajModyfikacji.BezZmian)
                        {
                            listowanyWiersz.RodzajModyfikacji = stanRekordu;
                        }
                    }
                    finally
                    {
                        listowanyWiersz.EndUpdate();
                    }
                }
            }

            #endregion Paragony

            #endregion Operacje na wszystkich pozostałych wyświetlanych danych

            // Aktywa
            odswiezAktywaWyswietlane();
        }

        #endregion Metody prywatne
    }
}

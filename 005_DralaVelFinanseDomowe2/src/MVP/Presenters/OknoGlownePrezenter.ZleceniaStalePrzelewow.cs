/*
 * Copies the values of the add/edit transfer-order dialog onto an existing standing transfer
 * order, then brings the order's history entries in line with it. The edit writes every field
 * inside one BeginUpdate/EndUpdate block. It takes the currency and display names of both savings
 * accounts, and of the person, from the objects the dialog exposes. Only after that block closes
 * does the refresh fetch the order's related data. It then updates each history entry's comment
 * and person name and resets the bound history list once.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System.Linq;
using System.Runtime.CompilerServices;
using System;
using DralaVel.FinanseDomowe2.BLL;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter
    {
        /// <summary>
        /// The order, and the dialog's Oszczednosc, OszczednoscNa and Osoba, are dereferenced with
        /// no checks and must be non-null.
        /// </summary>
        public void EdytujZlecenieStalePrzelewow(vZlecenieStalePrzelewu zlecenieStalePrzelewowDoEdycji, IOknoDodajZlecenieStalePrzelewuView widok)
        {
            zlecenieStalePrzelewowDoEdycji.BeginUpdate();

            // Because EndUpdate sits in finally, it runs even when an assignment throws, so the
            // order's update block is always closed.
            try
            {
                zlecenieStalePrzelewowDoEdycji.Kwota = widok.Kwota;
                // The source currency id, culture and symbol all come from the selected source
                // savings object, not from a separate currency choice.
                zlecenieStalePrzelewowDoEdycji.IdWaluta = widok.Oszczednosc.IdWaluta;
                zlecenieStalePrzelewowDoEdycji.NazwaKultury = widok.Oszczednosc.NazwaKultury;
                zlecenieStalePrzelewowDoEdycji.WalutaSkrot = widok.Oszczednosc.WalutaSkrot;
                zlecenieStalePrzelewowDoEdycji.IdOszczednosc = widok.IdOszczednosc;
                zlecenieStalePrzelewowDoEdycji.NazwaOszczednosci = widok.Oszczednosc.Nazwa;
                zlecenieStalePrzelewowDoEdycji.DataRozpoczecia = widok.DataDodania;
                zlecenieStalePrzelewowDoEdycji.Komentarz = widok.Komentarz;
                zlecenieStalePrzelewowDoEdycji.IdOsoba = widok.IdOsoba;
                zlecenieStalePrzelewowDoEdycji.OsobaNazwaWyswietlana = widok.Osoba.NazwaWyswietlana;
                zlecenieStalePrzelewowDoEdycji.NumerTransakcji = widok.NumerTransakcji;
                zlecenieStalePrzelewowDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
                zlecenieStalePrzelewowDoEdycji.AktualizujAutomatycznieOszczednosc = widok.AktualizujAutomatycznieOszczednosc;
                zlecenieStalePrzelewowDoEdycji.Aktywne = widok.Aktywne;
                zlecenieStalePrzelewowDoEdycji.Czestotliwosc = widok.Czestotliwosc;
                zlecenieStalePrzelewowDoEdycji.DataZakonczenia = widok.DataZakonczenia;
                zlecenieStalePrzelewowDoEdycji.DzienOkresuRozliczeniowego = widok.DzienOkresuRozliczeniowego;
                // The person group is taken from the selected person, so changing the person also
                // changes the order's group.
                zlecenieStalePrzelewowDoEdycji.IdGrupaOsob = widok.Osoba.IdGrupaOsob;
                zlecenieStalePrzelewowDoEdycji.LiczbaPowtorzenZleceniaStalego = widok.LiczbaPowtorzenZleceniaStalego;
                zlecenieStalePrzelewowDoEdycji.Nazwa = widok.Nazwa;
                zlecenieStalePrzelewowDoEdycji.IdOszczednoscNa = widok.IdOszczednoscNa;
                zlecenieStalePrzelewowDoEdycji.IdWalutaNa = widok.IdWalutaNa;
                zlecenieStalePrzelewowDoEdycji.Mnoznik = widok.Mnoznik;
                zlecenieStalePrzelewowDoEdycji.NazwaOszczednosciNa = widok.OszczednoscNa.Nazwa;
                zlecenieStalePrzelewowDoEdycji.WalutaNaNazwaKultury = widok.OszczednoscNa.NazwaKultury;
                zlecenieStalePrzelewowDoEdycji.WalutaNaSkrot = widok.OszczednoscNa.WalutaSkrot;
                zlecenieStalePrzelewowDoEdycji.DataModyfikacji = DateTime.UtcNow;
            }
            finally
            {
                zlecenieStalePrzelewowDoEdycji.EndUpdate(true);
            }

            // Runs after EndUpdate, so the refresh reads the order's final values.
            odswiezDanePowiazaneZeZleceniemStalymPrzelewow(zlecenieStalePrzelewowDoEdycji);
        }

        private void odswiezDanePowiazaneZeZleceniemStalymPrzelewow(vZlecenieStalePrzelewu zlecenieStalePrzelewowPoEdycji)
        {
            if (zlecenieStalePrzelewowPoEdycji != null)
            {
                // Only the history collection of the related data is used here. When it is null or
                // empty, both the loop and the binding reset are skipped.
                DanePowiazaneZeZleceniemStalymPrzelewow danePowiazaneZPrzelewami = 
                    ZwrocDanePowiazaneZeZleceniemStalymPrzelewow(zlecenieStalePrzelewowPoEdycji);

                if (danePowiazaneZPrzelewami.HistoriaZlecenStalychPrzelewow != null &&
                    danePowiazaneZPrzelewami.HistoriaZlecenStalychPrzelewow.Count() > 0)
                {
                    foreach (vHistoriaPrzelewowOszczednosci history in danePowiazaneZPrzelewami.HistoriaZlecenStalychPrzelewow)
                    {
                        // The mark is read before anything changes in the update block, so it can
                        // be checked afterwards.
                        RodzajModyfikacji zrodlowyRodzajModyfikacji = history.RodzajModyfikacji;

                        history.BeginUpdate();

                        try
                        {
                            // Only a null or empty comment is filled with the order's name. A
                            // comment the user typed is left as it is, even after a rename.
                            if (string.IsNullOrEmpty(history.Komentarz))
                            {
                                history.Komentarz = zlecenieStalePrzelewowPoEdycji.Nazwa;
                            }

                            history.OsobaNazwaWyswietlana = zlecenieStalePrzelewowPoEdycji.OsobaNazwaWyswietlana;

                            // An entry that was BezZmian before these edits has BezZmian written
                            // back as the last step before EndUpdate. Entries in any other state
                            // keep whatever the assignments above leave.
                            if (zrodlowyRodzajModyfikacji == RodzajModyfikacji.BezZmian)
                            {
                                history.RodzajModyfikacji = zrodlowyRodzajModyfikacji;
                            }
                        }
                        finally
                        {
                            history.EndUpdate(false);
                        }
                    }

                    // One reset after the loop refreshes the bound history list for all changed
                    // entries at once, rather than once per entry.
                    Widok.HistoriaZlecenStalych.ResetBindings();
                }
            }
        }
    }
}

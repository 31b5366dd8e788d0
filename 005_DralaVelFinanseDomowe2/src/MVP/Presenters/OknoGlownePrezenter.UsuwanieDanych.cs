/*
 * Deletes a standing expense order picked in a removal dialog and clears what points at it. The
 * dialog view goes to the bin first. When the dialog reports linked data, its linked history,
 * overpayments and expense links are removed. Savings rows that refer to the order lose that
 * reference, and the order is marked and saved. Last, it is dropped from the main view's order
 * list, its displayed expenses and its notifications.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraEditors;

using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.BLL;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter
    {
        public void UsunZlecenieStaleWydatkow(IOknoUsunZlecenieStaleWydatkowView widok)
        {
            // A null dialog view makes the whole call do nothing.
            if (widok != null)
            {
                przeniesDoKosza(widok);

                if (widok.SaDanePowiazaneZeZleceniemStalym)
                {
                    usunKolekcjeHistoriiZlecenStalych(widok.HistoriaZlecenStalychPowiazanychZeZleceniemWydatkow);
                    usunKolekcjeNadplat(widok.NadplatyPowiazaneZeZleceniemWydatkow);
                    usunPowiazanieZWydatkami(widok.WydatkiPowiazaneZHistoriaZleceniaStalego);
                }

                // A savings row can name the order in either of two slots. Each slot is checked on
                // its own, so a row that names it in both has both slots cleared and its
                // modification time set.
                foreach (vOszczednosc oszczednosc in PobierzOszczednosciPowiazaneZeZleceniem(widok.ZlecenieStaleWydatkowDoUsuniecia))
                {
                    oszczednosc.BeginUpdate();

                    try
                    {
                        if (oszczednosc.IdZlecenieStaleWydatkow1 != null &&
                            oszczednosc.IdZlecenieStaleWydatkow1 == widok.ZlecenieStaleWydatkowDoUsuniecia.IdZlecenieStale)
                        {
                            oszczednosc.IdZlecenieStaleWydatkow1 = null;
                            oszczednosc.DataModyfikacji = DateTime.UtcNow;
                        }

                        if (oszczednosc.IdZlecenieStaleWydatkow2 != null &&
                            oszczednosc.IdZlecenieStaleWydatkow2 == widok.ZlecenieStaleWydatkowDoUsuniecia.IdZlecenieStale)
                        {
                            oszczednosc.IdZlecenieStaleWydatkow2 = null;
                            oszczednosc.DataModyfikacji = DateTime.UtcNow;
                        }
                    }
                    finally
                    {
                        oszczednosc.EndUpdate(true);
                    }
                }

                // An order still marked Dodano gets no Usunieto mark and no save; it is only taken
                // out of the lists below.
                if (widok.ZlecenieStaleWydatkowDoUsuniecia.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                {
                    widok.ZlecenieStaleWydatkowDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                    // The mark is saved first: once out of the list the save no longer sees it.
                    ZapiszDane();
                }

                Widok.ZleceniaStaleWydatkow.Remove(widok.ZlecenieStaleWydatkowDoUsuniecia);

                // The shown expense row for a standing order is found by TypWydatku ZlecenieStale
                // with IdWydatek equal to the order's IdZlecenieStale. If no such row is shown,
                // nothing is removed.
                vWydatek wydatkiUsunieteZlecenie = Widok.WydatkiWyswietlane.FirstOrDefault(
                    w => w.TypWydatku == TypWydatku.ZlecenieStale &&
                    w.ZlecenieStale == true &&
                    w.IdWydatek == widok.ZlecenieStaleWydatkowDoUsuniecia.IdZlecenieStale);

                if (wydatkiUsunieteZlecenie != null)
                {
                    Widok.WydatkiWyswietlane.Remove(wydatkiUsunieteZlecenie);
                }

                UsunEncjeZKolekcjiPowiadomien(widok.ZlecenieStaleWydatkowDoUsuniecia);
            }
        }
    }
}

/*
 * Saves a person through the database layer and fetches data linked to a person by handing its id
 * to the id-based overload.
 */
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        private void zapiszOsobe(Osoba osoba)
        {
            // Null is skipped silently: nothing is written and no error is raised.
            if (osoba != null)
                _bazaDanych.UpdateOsoba(osoba);

        }

        public DanePowiazaneZOsoba ZwrocDanePowiazaneZOsoba(Osoba osoba)
        {
            // Null throws ArgumentNullException rather than failing when IdOsoba is read.
            if (osoba != null)
                return ZwrocDanePowiazaneZOsoba(osoba.IdOsoba);
            else
                throw new ArgumentNullException("Osoba", "Błąd w metodzie pobierającej dane zależne od osoby");

        }


    }
}

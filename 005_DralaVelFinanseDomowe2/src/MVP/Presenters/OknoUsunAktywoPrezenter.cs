/*
 * Drives a dialog that confirms deleting one asset (vAktywo). The constructor rejects null inputs,
 * stores them and calls Inicjalizuj, which shows the asset on the view and sets bindings.
 */
using System;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunAktywoPrezenter : BazowyPrezenter<IOknoUsunAktywoView>
    {
        private readonly DanePowiazaneZAktywem _danePowiazaneZAktywem;
        private readonly vAktywo _aktywoDoUsuniecia;

        public OknoUsunAktywoPrezenter(IOknoUsunAktywoView widok, DanePowiazaneZAktywem danePowiazaneZAktywem, vAktywo aktywoDoUsuniecia) : base(widok)
        {
            if (danePowiazaneZAktywem == null) throw new NullReferenceException("DanePowiazaneZAktywem");
            if (aktywoDoUsuniecia == null) throw new ArgumentNullException("AktywoDoUsuniecia");

            _danePowiazaneZAktywem = danePowiazaneZAktywem;
            _aktywoDoUsuniecia = aktywoDoUsuniecia;

            Inicjalizuj();
        }


        protected override void Inicjalizuj()
        {
            Widok.WybraneAktywo = _aktywoDoUsuniecia;

            // A null model is passed because the dialog only displays the asset and needs no
            // lookup data.
            Widok.UstawBindowania(null);
        }
    }
}

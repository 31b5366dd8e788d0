/*
 * Drives the confirmation window for removing one savings transfer history entry. The constructor
 * checks and stores the entry and its related data, then calls Inicjalizuj, which puts the entry
 * on the view and sets up bindings. After that, the attachment check reads the entry back from the
 * view, not from the stored field, so it reflects whatever the view holds at call time.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunHistoriePrzelewowPieniedzyPrezenter : BazowyPrezenter<IOknoUsunHistoriePrzelewowPieniedzyView>
    {
        //data
        private readonly vHistoriaPrzelewowOszczednosci _usuwanaHistoriaPrzelewowOszczednosci;
        private readonly DanePowiazaneZHistoriaPrzelewowPieniedzy _danePowiazaneZHistoriaPrzelewowPieniedzy;

        //construct
        public OknoUsunHistoriePrzelewowPieniedzyPrezenter(IOknoUsunHistoriePrzelewowPieniedzyView widok, DanePowiazaneZHistoriaPrzelewowPieniedzy danePowiazaneZHistoriaPrzelewowPieniedzy, vHistoriaPrzelewowOszczednosci historiaPrzelewowOszczednosciDoUsuniecia) : base(widok)
        {
            // These checks run after the base constructor has already taken the view, but before
            // Inicjalizuj reads the stored entry.
            if (historiaPrzelewowOszczednosciDoUsuniecia == null)
                throw new ArgumentNullException("vHistoriaPrzelewowOszczednosciDoUsuniecia");

            if (danePowiazaneZHistoriaPrzelewowPieniedzy == null)
                throw new ArgumentNullException("DanePowiazaneZHistoriaPrzelewowOszczednosci");

            _usuwanaHistoriaPrzelewowOszczednosci = historiaPrzelewowOszczednosciDoUsuniecia;
            _danePowiazaneZHistoriaPrzelewowPieniedzy = danePowiazaneZHistoriaPrzelewowPieniedzy;

            // This call comes last because Inicjalizuj reads
            // _usuwanaHistoriaPrzelewowOszczednosci; calling it before the assignments would push
            // null to the view.
            Inicjalizuj();
        }

        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            // If the view holds no entry, the ?. passes null to Plik.SprawdzCzyIstnieje, and the
            // result then depends on that method alone.
            return Plik.SprawdzCzyIstnieje(Widok.HistoriaPrzelewowOszczednosci?.Zalacznik);
        }

        //methods
        protected override void Inicjalizuj()
        {
            // The entry is placed on the view before UstawBindowania is called, so it is already
            // there when bindings are set up.
            Widok.HistoriaPrzelewowOszczednosci = _usuwanaHistoriaPrzelewowOszczednosci;

            Widok.UstawBindowania(null);
        }

        //methods
        public bool SaDanePowiazaneZHistoriaPrzelewowOszczednosci()
        {
            return false;
        }
    }
}

/*
 * Feeds the confirmation dialog for deleting a planned expense, handing the view the expense and
 * the expenses linked to it. It mirrors the planned-income variant and works without a database or
 * model.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunPlanowanyWydatekPrezenter : BazowyPrezenter<IOknoUsunPlanowanyWydatekView>
    {
        private readonly vPlanowanyWydatek _vPlanowanyWydatekDoUsuniecia;
        private readonly DanePowiazaneZPlanowanymWydatkiem _danePowiazaneZPlanowanymWydatkiem;

        /// <summary>
        /// A null planned expense or null related data throws before Inicjalizuj runs.
        /// </summary>
        public OknoUsunPlanowanyWydatekPrezenter(IOknoUsunPlanowanyWydatekView widok, vPlanowanyWydatek vPlanowanyWydatekDoUsuniecia, DanePowiazaneZPlanowanymWydatkiem danePowiazaneZPlanowanymWydatkiem) : base(widok)
        {
            if (vPlanowanyWydatekDoUsuniecia == null)
            {
                throw new ArgumentNullException("vPlanowanyWydatekDoUsuniecia");
            }
            if (danePowiazaneZPlanowanymWydatkiem == null)
            {
                throw new ArgumentNullException("DanePowiazaneZPlanowanymWydatkiem");
            }
            _vPlanowanyWydatekDoUsuniecia = vPlanowanyWydatekDoUsuniecia;
            _danePowiazaneZPlanowanymWydatkiem = danePowiazaneZPlanowanymWydatkiem;

            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            Widok.vPlanowanyWydatekDoUsuniecia = _vPlanowanyWydatekDoUsuniecia;
            if (_danePowiazaneZPlanowanymWydatkiem != null)
            {
                // The linked expenses are copied into a new list for the view, or null when
                // Wydatki is null; the view then binds without a model.
                Widok.WydatkiPowiazaneZPlanowanaPlatnoscia = _danePowiazaneZPlanowanymWydatkiem.Wydatki?.ToList();
            }
            Widok.UstawBindowania(null);
        }
    }
}

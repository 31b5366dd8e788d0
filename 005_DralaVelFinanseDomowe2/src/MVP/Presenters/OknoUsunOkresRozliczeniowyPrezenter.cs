/*
 * Prepares the window that confirms deleting a billing period and shows the spending limits and
 * estimated incomes tied to it. Inicjalizuj passes the period and the sorted related data to the
 * view. It then makes each tab visible only when its list has entries. The check methods read
 * those lists back from the view, so they reflect whatever the view currently holds.
 */
using System;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
	public class OknoUsunOkresRozliczeniowyPrezenter : BazowyPrezenter<IOknoUsunOkresRozliczeniowyView>
	{
		private readonly DanePowiazaneZOkresemRozliczeniowym _danePowiazaneZOkresemRozliczeniowym;
		private readonly AbstractOkres _okresRozliczeniowy;
		
		public OknoUsunOkresRozliczeniowyPrezenter(IOknoUsunOkresRozliczeniowyView widok, DanePowiazaneZOkresemRozliczeniowym danePowiazaneZOkresemRozliczeniowym, AbstractOkres okresRozliczeniowy) : base(widok)
		{
			if(danePowiazaneZOkresemRozliczeniowym == null)
				throw new ArgumentNullException("DanePowiazaneZOkresemRozliczeniowym");
			if(okresRozliczeniowy == null)
				throw new ArgumentNullException("AbstractOkres");
			this._danePowiazaneZOkresemRozliczeniowym = danePowiazaneZOkresemRozliczeniowym;
			this._okresRozliczeniowy = okresRozliczeniowy;
			Inicjalizuj();
		}

		protected override void Inicjalizuj()
		{
			Widok.OkresRozliczeniowy = _okresRozliczeniowy;
			if(_danePowiazaneZOkresemRozliczeniowym != null)
			{
				// Limits are sorted by category name, then newest year first, then period start
				// date; estimated incomes by newest year, then period start date. A missing list
				// stays null rather than empty.
				Widok.OgraniczeniaPowiazaneZOkresem = _danePowiazaneZOkresemRozliczeniowym.OgraniczeniaWydatkow != null ? _danePowiazaneZOkresemRozliczeniowym.OgraniczeniaWydatkow.OrderBy(o => o.NazwaKategorii).ThenByDescending(t => t.RokOgraniczenia).ThenBy(t => t.OkresRozliczeniowyDataPoczatkowa).ToList() : null;
				Widok.SzacowanePrzychodyPowiazaneZOkresem = _danePowiazaneZOkresemRozliczeniowym.SzacowanePrzychody != null ? _danePowiazaneZOkresemRozliczeniowym.SzacowanePrzychody.OrderByDescending(o => o.RokSzacowanegoPrzychodu).ThenBy(o => o.OkresRozliczeniowyDataPoczatkowa).ToList() : null;
			}

			// Must run after both lists are set, since the checks read them from the view.
			Widok.PokazujZakladkeOgraniczenia = SaOgraniczeniaPowiazaneZOkresem();
			Widok.PokazujZakladkeSzacowanePrzychody = SaSzacowanePrzychodyPowiazaneZOkresem();

			Widok.UstawBindowania(null);
		}
		#region Własne metody
		public bool SaSzacowanePrzychodyPowiazaneZOkresem()
		{
			return (Widok.SzacowanePrzychodyPowiazaneZOkresem != null && Widok.SzacowanePrzychodyPowiazaneZOkresem.Count > 0) ? true : false;
		}
		public bool SaOgraniczeniaPowiazaneZOkresem()
		{
			return (Widok.OgraniczeniaPowiazaneZOkresem != null && Widok.OgraniczeniaPowiazaneZOkresem.Count > 0) ? true : false;
		}
		public bool SaDanePowiazaneZOkresem()
		{
			// True when either kind of related data exists; a null list and an empty list both
			// count as none.
			return (SaOgraniczeniaPowiazaneZOkresem() == true || SaSzacowanePrzychodyPowiazaneZOkresem() == true) ? true : false;
		}

		#endregion
	}
}

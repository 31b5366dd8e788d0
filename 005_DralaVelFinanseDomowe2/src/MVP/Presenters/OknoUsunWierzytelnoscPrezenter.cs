/*
 * Drives the confirmation window for deleting a receivable. Inicjalizuj shows the chosen record in
 * the view, copies its repayment history from the related-data object, and shows the history tab
 * only when that history is non-empty. The public checks let the caller ask whether related rows
 * or an attachment file exist before it deletes.
 */
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunWierzytelnoscPrezenter : BazowyPrezenter<IOknoUsunWierzytelnoscView>
    {
        #region private field

        private readonly DanePowiazaneZWierzytelnoscia _danePowiazaneZWierzytelnoscia;
        private readonly vWierzytelnosc _wierzytelnoscDoUsuniecia;

        #endregion

        #region public constructor

        /// <summary>
        /// A null related-data object throws NullReferenceException, and a null record throws
        /// ArgumentNullException. Both are stored before Inicjalizuj, which reads them.
        /// </summary>
        public OknoUsunWierzytelnoscPrezenter(IOknoUsunWierzytelnoscView widok, DanePowiazaneZWierzytelnoscia danePowiazaneZWierzytelnoscia, vWierzytelnosc wierzytelnoscDoUsuniecia) : base(widok)
        {
            if (danePowiazaneZWierzytelnoscia == null)
                throw new System.NullReferenceException(nameof(DanePowiazaneZWierzytelnoscia));
            if (wierzytelnoscDoUsuniecia == null)
                throw new System.ArgumentNullException("WierzytelnoscDoUsuniecia");

            _danePowiazaneZWierzytelnoscia = danePowiazaneZWierzytelnoscia;
            _wierzytelnoscDoUsuniecia = wierzytelnoscDoUsuniecia;

            Inicjalizuj();
        }

        #endregion

        #region protected method

        protected override void Inicjalizuj()
        {
            Widok.WybranaWierzytelnosc = _wierzytelnoscDoUsuniecia;

            if (_danePowiazaneZWierzytelnoscia != null)
            {
                // ToList materialises the history so its Count can be checked. When the history is
                // null, the view property stays null.
                Widok.HistoriaSplatPowiazanaZWierzytelnoscia = _danePowiazaneZWierzytelnoscia.HistoriaSplatWierzytelnosci?.ToList();
            }

            // Must run after the history is assigned, because the check reads it back from the
            // view.
            Widok.PokazujZakladkeHistoriaSplatWierzytelnosci = SaHistorieSplatPowiazaneZWierzytelnoscia();

            Widok.UstawBindowania();
        }

        #endregion

        #region public method

        /// <summary>
        /// A null list makes the null-conditional Count null, and null &gt; 0 is false, so only a
        /// list with at least one entry returns true.
        /// </summary>
        public bool SaHistorieSplatPowiazaneZWierzytelnoscia()
        {
            return Widok.HistoriaSplatPowiazanaZWierzytelnoscia?.Count > 0;
        }

        /// <summary>
        /// Related data is judged only by the repayment history.
        /// </summary>
        public bool SaDanePowiazaneZWierzytelnoscia()
        {
            return SaHistorieSplatPowiazaneZWierzytelnoscia();
        }

        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            // Passes the attachment path, or null when no record is selected, to
            // Plik.SprawdzCzyIstnieje and returns its answer.
            return Plik.SprawdzCzyIstnieje(Widok.WybranaWierzytelnosc?.Zalacznik);
        }


        #endregion
    }
}

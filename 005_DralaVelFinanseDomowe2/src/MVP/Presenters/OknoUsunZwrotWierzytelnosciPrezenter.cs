/*
 * Drives the confirmation window for deleting one repayment entry of a receivable. The constructor
 * requires both the related-data object and the entry, then Inicjalizuj hands the entry to the
 * view and sets up its bindings. The caller then uses the public check to decide whether related
 * data exists.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunZwrotWierzytelnosciPrezenter : BazowyPrezenter<IOknoUsunZwrotWierzytelnosciView>
    {
        #region private field

        private readonly DanePowiazaneZWierzytelnoscaHistoriaSplaty _danePowiazaneZWierzytelnoscaHistoriaSplaty;
        private readonly vWierzytelnoscHistoriaSplaty _wierzytelnoscHistoriaSplatyDoUsuniecia;
      
        #endregion

        #region public constructor

        /// <summary>
        /// A null related-data object throws NullReferenceException, and a null entry throws
        /// ArgumentNullException. Both are stored before Inicjalizuj runs.
        /// </summary>
        public OknoUsunZwrotWierzytelnosciPrezenter(IOknoUsunZwrotWierzytelnosciView widok, DanePowiazaneZWierzytelnoscaHistoriaSplaty danePowiazaneZWierzytelnoscaHistoriaSplaty, vWierzytelnoscHistoriaSplaty wierzytelnoscHistoriaSplatyDoUsuniecia) : base(widok)
        {
            if (danePowiazaneZWierzytelnoscaHistoriaSplaty == null)
                throw new System.NullReferenceException(nameof(DanePowiazaneZWierzytelnoscaHistoriaSplaty));
            if (wierzytelnoscHistoriaSplatyDoUsuniecia == null)
                throw new System.ArgumentNullException("WierzytelnoscHistoriaSplatyDoUsuniecia");

            _danePowiazaneZWierzytelnoscaHistoriaSplaty = danePowiazaneZWierzytelnoscaHistoriaSplaty;
            _wierzytelnoscHistoriaSplatyDoUsuniecia = wierzytelnoscHistoriaSplatyDoUsuniecia;

            Inicjalizuj();
        }

        #endregion

        #region protected method

        protected override void Inicjalizuj()
        {
            // The entry is assigned before UstawBindowania so the bindings find it already set.
            Widok.WierzytelnoscHistoriaSplatyDoUsuniecia = _wierzytelnoscHistoriaSplatyDoUsuniecia;

            Widok.UstawBindowania();
        }

        #endregion

        #region public method

        public bool SaDanePowiazaneZeSplataWierzytelnosci()
        {
            return false;
        }

        #endregion
    }
}

/*
 * Backs the confirmation window for deleting a document. The constructor rejects null arguments
 * and stores them, then Inicjalizuj places the document on the view.
 */
namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
    using DralaVel.FinanseDomowe2.DAL.Encje;
    using DralaVel.FinanseDomowe2.MVP.Views;
    using DralaVel.Wspolne.OperacjeNaPlikach;
    using System;
    public class OknoUsunDokumentPrezenter : BazowyPrezenter<IOknoUsunDokumentView>
    {
        private readonly vDokument _usuwanyDokument;
        private readonly DanePowiazaneZDokumentem _danePowiazaneZDokumentem;

        public OknoUsunDokumentPrezenter(IOknoUsunDokumentView widok, vDokument usuwanyDokument, DanePowiazaneZDokumentem danePowiazaneZDokumentem)
            : base(widok)
        {
            if (usuwanyDokument == null)
            {
                throw new ArgumentNullException("UsuwanaLokata");
            }

            if (danePowiazaneZDokumentem == null)
            {
                throw new ArgumentNullException("DanePowiazaneZDokumentem");
            }

            _usuwanyDokument = usuwanyDokument;
            _danePowiazaneZDokumentem = danePowiazaneZDokumentem;
            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {

            Widok.DokumentDoUsuniecia = _usuwanyDokument;

            
            Widok.UstawBindowania(null);
        }


        /// <summary>
        /// Returns false whatever the related data holds, so callers see a document as having no
        /// dependent records.
        /// </summary>
        public bool SaDanePowiazaneZDokumentem()
        {
            return false;
        }


        /// <summary>
        /// Reads the document back from the view; the null-conditional passes null to
        /// Plik.SprawdzCzyIstnieje instead of throwing when no document is set.
        /// </summary>
        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            return Plik.SprawdzCzyIstnieje(Widok.DokumentDoUsuniecia?.Zalacznik);

        }
    }


}

/*
 * Shows a confirmation window for deleting a person's document. The constructor builds the
 * presenter from the document and its linked data, then sets the window texts and icon. The option
 * to delete attachments is offered only when the presenter finds attachments linked to the deleted
 * data. ZwolnijZasoby disposes the presenter before the base cleanup runs.
 */
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Potwierdzenie usunięcia dokumentu osoby (OknoGlownePrezenter.UsunDokument).
    /// </summary>
    public partial class FormUsunDokument : _BazoweOknoUsuwaniaDanych, IOknoUsunDokumentView
    {
        private OknoUsunDokumentPrezenter prezenter;

        public FormUsunDokument(DanePowiazaneZDokumentem danePowiazane, vDokument doUsuniecia)
        {
            prezenter = new OknoUsunDokumentPrezenter(this, doUsuniecia, danePowiazane);

            ustawTeksty("Usuń dokument", "Potwierdź usunięcie dokumentu", "Czy na pewno chcesz usunąć wybrany dokument ?", Properties.Resources.delete_32x32);
            // Must follow the presenter's creation, because the query runs through it.
            PokazujUsunZalaczniki = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();
        }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                prezenter.Dispose();
                // Clearing the field makes a repeated ZwolnijZasoby skip Dispose and go straight
                // to the base cleanup.
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        public void UstawBindowania(IModel model)
        {
        }

        public vDokument DokumentDoUsuniecia { get; set; }

        /// <summary>
        /// Goes through the presenter, so it cannot be read after ZwolnijZasoby.
        /// </summary>
        public bool SaDanePowiazaneZDokumentem => prezenter.SaDanePowiazaneZDokumentem();
    }
}

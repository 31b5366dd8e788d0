/*
 * Prepares the dialog for deleting the data that came in with one import. Four related lists, for
 * expenses, incomes, savings transfer history and receivables, are copied into the view. For each
 * kind, the view gets a presence flag and a matching default delete choice, both taken from the
 * same predicate. The predicates read the lists back from the view, so they depend on Inicjalizuj
 * having assigned them first.
 */
using System;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunZaimportowaneDanePrezenter : BazowyPrezenter<IOknoUsunZaimportowaneDane>
    {
        private readonly DAL.Encje.vHistoriaImportow _historiaImportowDoUsuniecia;
        private readonly DanePowiazaneZHistoriaImportu _danePowiazaneZHistoriaImportu;

        public OknoUsunZaimportowaneDanePrezenter(IOknoUsunZaimportowaneDane widok,
                                                DanePowiazaneZHistoriaImportu danePowiazaneZHistoriaImportu, 
                                                DAL.Encje.vHistoriaImportow historiaImportowDoUsuniecia)
                                                : base(widok)
        {
            if (historiaImportowDoUsuniecia == null)
            {
                throw new ArgumentNullException("historiaImportowDoUsuniecia");
            }

            if(danePowiazaneZHistoriaImportu == null)
            {
                throw new ArgumentNullException("DanePowiazaneZHistoriaImportu");
            }
            
            _historiaImportowDoUsuniecia = historiaImportowDoUsuniecia;
            _danePowiazaneZHistoriaImportu = danePowiazaneZHistoriaImportu;

            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            Widok.HistoriaImportowDoUsuniecia = _historiaImportowDoUsuniecia;

            if (_danePowiazaneZHistoriaImportu != null)
            {
                // ToList gives the view a new list built from the related data. A null source
                // stays null, and the predicates below treat it as no data.
                Widok.Wydatki = _danePowiazaneZHistoriaImportu.Wydatki != null ? _danePowiazaneZHistoriaImportu.Wydatki.ToList() : null;
                Widok.Przychody = _danePowiazaneZHistoriaImportu.Przychody != null ? _danePowiazaneZHistoriaImportu.Przychody.ToList() : null;
                Widok.HistoriaPrzelewowOszczednosci = _danePowiazaneZHistoriaImportu.HistoriaPrzelewowOszczednosci != null ? _danePowiazaneZHistoriaImportu.HistoriaPrzelewowOszczednosci.ToList() : null;
                Widok.Wierzytelnosci = _danePowiazaneZHistoriaImportu.Wierzytelnosci != null ? _danePowiazaneZHistoriaImportu.Wierzytelnosci.ToList() : null;
            }

            // These flags decide which kinds of data the dialog shows as present.
            Widok.SaWydatki = SaWydatki();
            Widok.SaPrzychody = SaPrzychody();
            Widok.JestHistoriaPrzelewowOszczednosci = JestHistoriaPrzelewowOszczednosci();
            Widok.SaWierzytelnosci = SaWierzytelnosci();

            // Each delete choice starts equal to its presence flag. For example, an import with
            // expenses but no receivables starts with UsunWydatki true and UsunWierzytelnosci
            // false.
            Widok.UsunWydatki = SaWydatki();
            Widok.UsunPrzychody = SaPrzychody();
            Widok.UsunHistoriePrzelewowOszczednosci = JestHistoriaPrzelewowOszczednosci();
            Widok.UsunWierzytelnosci = SaWierzytelnosci();
            // The entry in the import history is always preselected for deletion, whatever data is
            // found.
            Widok.UsunWpisZHistoriiImportow = true;

            Widok.UstawBindowania();
        }

        /// <summary>
        /// This predicate and the three after it return false for both a null list and an empty
        /// one.
        /// </summary>
        public bool SaWydatki()
        {
            return Widok.Wydatki != null && Widok.Wydatki.Count > 0;
        }

        public bool SaPrzychody()
        {
            return Widok.Przychody != null && Widok.Przychody.Count > 0;
        }

        public bool JestHistoriaPrzelewowOszczednosci()
        {
            return Widok.HistoriaPrzelewowOszczednosci != null && Widok.HistoriaPrzelewowOszczednosci.Count > 0;
        }

        public bool SaWierzytelnosci()
        {
            return Widok.Wierzytelnosci != null && Widok.Wierzytelnosci.Count > 0;
        }

        public bool SaZaimportowaneDane()
        {
            // True as soon as any of the four lists has at least one element.
            return SaWydatki() || SaPrzychody() || JestHistoriaPrzelewowOszczednosci() || SaWierzytelnosci();
        }
    }
}

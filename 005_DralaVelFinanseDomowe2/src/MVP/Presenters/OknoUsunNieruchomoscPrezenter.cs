/*
 * Sets up the confirmation window for deleting a property together with its related data.
 * Inicjalizuj copies the related inventory, meter readings, renovations, insurance and payments
 * into the view as lists, then sets tab visibility from those lists and attaches bindings. Every
 * check method reads the lists back from the view, so the results follow the view's state.
 * SaZalacznikiPowiazaneZUsuwanymiDanymi looks for attachments on the property first, then on
 * renovations, insurance and inventory, and stops at the first find.
 */
using System;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunNieruchomoscPrezenter : BazowyPrezenter<IOknoUsunNieruchomoscView>
    {
        #region pola klasy

        private readonly DanePowiazaneZNieruchomoscia _danePowiazaneZNieruchomoscia;
        private readonly vNieruchomosc _nieruchomoscDoUsuniecia;

        #endregion pola klasy

        #region metody i funkcje klasy

        #region konstruktor

        public OknoUsunNieruchomoscPrezenter(IOknoUsunNieruchomoscView widok,
            DanePowiazaneZNieruchomoscia danePowiazaneZNieruchomoscia,
            vNieruchomosc nieruchomoscDoUsuniecia)
            : base(widok)
        {
            if (danePowiazaneZNieruchomoscia == null)
            {
                throw new NullReferenceException("DanePowiazaneZNieruchomoscia");
            }

            if (nieruchomoscDoUsuniecia == null)
            {
                throw new ArgumentNullException("nieruchomoscDoUsuniecia");
            }

            _danePowiazaneZNieruchomoscia = danePowiazaneZNieruchomoscia;
            _nieruchomoscDoUsuniecia = nieruchomoscDoUsuniecia;

            Inicjalizuj();
        }

        #endregion konstruktor

        protected override void Inicjalizuj()
        {
            Widok.WybranaNieruchomosc = _nieruchomoscDoUsuniecia;

            if (_danePowiazaneZNieruchomoscia != null)
            {
                #region Inwentarz powiązany z nieruchomością

                // ToList turns each sequence into a list so Count can be used. The ?. keeps a
                // missing sequence as null, and the checks below treat null the same as empty.
                Widok.InwentarzPowiazanyZNieruchomoscia = _danePowiazaneZNieruchomoscia.Inwentarz?.ToList();

                #endregion

                #region Odczyty liczników powiązane z nieruchomością

                Widok.OdczytyLicznikowPowiazaneZNieruchomoscia = _danePowiazaneZNieruchomoscia.OdczytyLicznikow?.ToList();

                #endregion

                #region Remonty powiązany z nieruchomością

                Widok.RemontyPowiazaneZNieruchomoscia = _danePowiazaneZNieruchomoscia.Remonty?.ToList();

                #endregion

                #region Ubezpieczenia powiązane z nieruchomością

                Widok.UbezpieczeniaPowiazaneZNieruchomoscia = _danePowiazaneZNieruchomoscia.Ubezpieczenia?.ToList();

                #endregion

                #region Faktury powiązane z nieruchomością

                // Payments are copied into the view, but none of the tab flags or checks in this
                // class read them.
                Widok.PlatnosciPowiazaneZNieruchomoscia = _danePowiazaneZNieruchomoscia.Platnosci?.ToList();

                #endregion
            }

            // The tab flags are computed only after the lists are assigned, because each check
            // reads its list from the view.
            Widok.PokazujZakladkeInwentarz = JestInwentarzPowiazanyZNieruchomoscia();
            Widok.PokazujZakladkeOdczytyLicznikow = SaOdczytyLicznikowPowiazaneZNieruchomoscia();
            Widok.PokazujZakladkeRemonty = SaRemontyPowiazaneZNieruchomoscia();
            Widok.PokazujZakladkeUbezpieczenia = SaUbezpieczeniaPowiazaneZNieruchomoscia();

            Widok.UstawBindowania(null);
        }

        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            // The property's own attachments are checked first. A null property or a null
            // attachment list yields false.
            var saZalPowiazane = Widok.WybranaNieruchomosc?.ZalacznikiPodzielone?
                                     .Any(a => Plik.SprawdzCzyIstnieje(a)) == true;

            // Each further source is searched only while nothing has been found and its list is
            // non-empty. The count check also keeps Any from running on a null list. For example,
            // if the property has no passing entry but one renovation has, the result is true and
            // insurance and inventory are skipped.
            if (!saZalPowiazane && SaRemontyPowiazaneZNieruchomoscia())
            {
                saZalPowiazane = Widok.RemontyPowiazaneZNieruchomoscia
                    .Any(a => a.ZalacznikiPodzielone?.Any(b => Plik.SprawdzCzyIstnieje(b)) == true);
            }

            if (!saZalPowiazane && SaUbezpieczeniaPowiazaneZNieruchomoscia())
            {
                saZalPowiazane = Widok.UbezpieczeniaPowiazaneZNieruchomoscia
                    .Any(a => a.ZalacznikiPodzielone?.Any(b => Plik.SprawdzCzyIstnieje(b)) == true);
            }

            if (!saZalPowiazane && JestInwentarzPowiazanyZNieruchomoscia())
            {
                saZalPowiazane = Widok.InwentarzPowiazanyZNieruchomoscia
                    .Any(a => a.ZalacznikiPodzielone?.Any(b => Plik.SprawdzCzyIstnieje(b)) == true);
            }

            return saZalPowiazane;
        }

        /// <summary>
        /// A null list and an empty list both count as "none". The three checks below follow the
        /// same rule.
        /// </summary>
        public bool SaUbezpieczeniaPowiazaneZNieruchomoscia()
        {
            return Widok.UbezpieczeniaPowiazaneZNieruchomoscia != null &&
                   Widok.UbezpieczeniaPowiazaneZNieruchomoscia.Count > 0;
        }

        public bool SaRemontyPowiazaneZNieruchomoscia()
        {
            return Widok.RemontyPowiazaneZNieruchomoscia != null && Widok.RemontyPowiazaneZNieruchomoscia.Count > 0;
        }

        public bool SaOdczytyLicznikowPowiazaneZNieruchomoscia()
        {
            return Widok.OdczytyLicznikowPowiazaneZNieruchomoscia != null && 
                   Widok.OdczytyLicznikowPowiazaneZNieruchomoscia.Count > 0;
        }

        public bool JestInwentarzPowiazanyZNieruchomoscia()
        {
            return Widok.InwentarzPowiazanyZNieruchomoscia != null && Widok.InwentarzPowiazanyZNieruchomoscia.Count > 0;
        }

        /// <summary>
        /// True if any of the four lists has items. Payments are not counted.
        /// </summary>
        public bool SaDanePowiazaneZNieruchomoscia()
        {
            return JestInwentarzPowiazanyZNieruchomoscia() ||
                   SaOdczytyLicznikowPowiazaneZNieruchomoscia() ||
                   SaRemontyPowiazaneZNieruchomoscia() ||
                   SaUbezpieczeniaPowiazaneZNieruchomoscia();
        }

        #endregion metody i funkcje klasy
    }
}

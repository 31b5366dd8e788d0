/*
 * Sets up the confirmation window for deleting a single property inventory item. The constructor
 * requires both the related-data object and the item, then calls Inicjalizuj, which puts the item
 * into the view and attaches bindings without a model. SaZalacznikiPowiazaneZUsuwanymiDanymi reads
 * the item back from the view and reports whether any of its attachment entries passes
 * Plik.SprawdzCzyIstnieje.
 */
using System;
using System.Linq;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public class OknoUsunNieruchomoscInwentarzPrezenter : BazowyPrezenter<IOknoUsunNieruchomoscInwentarzView>
    {
        #region pola klasy

        private readonly DanePowiazaneZInwentarzemNieruchomosci _danePowiazaneZInwentarzemNieruchomosci;
        private readonly vNieruchomoscInwentarz _nieruchomoscInwentarzDoUsuniecia;

        #endregion pola klasy

        #region metody i funkcje klasy

        #region konstruktor

        public OknoUsunNieruchomoscInwentarzPrezenter(IOknoUsunNieruchomoscInwentarzView widok,
            DanePowiazaneZInwentarzemNieruchomosci danePowiazaneZInwentarzemNieruchomosci,
            vNieruchomoscInwentarz nieruchomoscInwentarzDoUsuniecia)
            : base(widok)
        {
            // Both arguments are checked before any view setup, so a null argument throws before
            // the view is touched.
            if (danePowiazaneZInwentarzemNieruchomosci == null)
            {
                throw new NullReferenceException("DanePowiazaneZInwentarzemNieruchomosci");
            }

            if (nieruchomoscInwentarzDoUsuniecia == null)
            {
                throw new ArgumentNullException("NieruchomoscInwentarzDoUsuniecia");
            }

            _danePowiazaneZInwentarzemNieruchomosci = danePowiazaneZInwentarzemNieruchomosci;
            _nieruchomoscInwentarzDoUsuniecia = nieruchomoscInwentarzDoUsuniecia;

            Inicjalizuj();
        }

        #endregion konstruktor

        protected override void Inicjalizuj()
        {
            // The item is assigned before UstawBindowania so the bindings see it. Null is passed
            // because this window has no model.
            Widok.WybranyNieruchomoscInwentarz = _nieruchomoscInwentarzDoUsuniecia;

            Widok.UstawBindowania(null);
        }

        public bool SaDanePowiazaneZInwentarzemNieruchomosci()
        {
            return false;
        }

        public bool SaZalacznikiPowiazaneZUsuwanymiDanymi()
        {
            // Reads the item from the view rather than the field, so the check uses whatever the
            // view currently holds. A null item means no attachments.
            var nieruchomoscInwentarz = Widok.WybranyNieruchomoscInwentarz;
            if (nieruchomoscInwentarz == null)
            {
                return false;
            }

            // If ZalacznikiPodzielone is null, the ?. yields null and "== true" turns that into
            // false. Any stops at the first entry that passes. For example, entries a.pdf and
            // b.jpg where only b.jpg passes give true.
            var saNieruchomosciInwentarzSpelniajaceWarunki = nieruchomoscInwentarz.ZalacznikiPodzielone?
                .Any(a => Plik.SprawdzCzyIstnieje(a)) == true;

            return saNieruchomosciInwentarzSpelniajaceWarunki;
        }

        #endregion metody i funkcje klasy
    }
}

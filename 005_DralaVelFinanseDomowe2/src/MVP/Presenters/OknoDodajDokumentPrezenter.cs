/*
 * Drives the window for attaching a document to an entity. The constructor checks and stores the
 * database, the logged-in user, the linked entity and an optional document, then Inicjalizuj
 * builds the model and fills the view. Name and tag suggestions come from the user's IdGrupaOsob,
 * and a non-null document overwrites the defaults with its own values for editing.
 */
namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using DralaVel.FinanseDomowe2.DAL.Encje;
    using DralaVel.FinanseDomowe2.MVP.Models;
    using DralaVel.FinanseDomowe2.MVP.Views;
    using System;
    using System.Collections.Generic;

    public class OknoDodajDokumentPrezenter : BazowyPrezenter<IOknoDodajDokumentView>
    {


        private OknoDodajDokumentModel _model;
        private readonly DAL.BazaDanych.BazaDanych _bazaDanych;
        private readonly BLL.Uzytkownik _zalogowanyUzytkownik;

        /// <summary>
        /// Required, since the constructor rejects null; Inicjalizuj puts it into the view's Encja,
        /// which PrzyciskOKAktywny needs to be non-null.
        /// </summary>
        private readonly BazaDanych._KlasaBazowa.Encja _encjaPowiazanaZDokumentem;

        /// <summary>
        /// Null when adding a new document; when set, Inicjalizuj copies its date, attachment, name
        /// and tags into the view.
        /// </summary>
        private readonly Dokument _edytowanyDokument;
        public Dokument DokumentDoEdycji { get { return _edytowanyDokument; } }
      
        public OknoDodajDokumentPrezenter(IOknoDodajDokumentView widok, DAL.BazaDanych.BazaDanych bazaDanych, BLL.Uzytkownik zalogowanyUzytkownik,
            BazaDanych._KlasaBazowa.Encja encjaPowiazanaZDokumentem,  Dokument edytowanyDokument = null)
            : base(widok)
        {
            if (bazaDanych == null)
            {
                throw new System.ArgumentNullException("BazaDanych");
            }

            if (encjaPowiazanaZDokumentem == null)
            {
                throw new System.ArgumentNullException("encjaPowiazanaZDokumentem");
            }

            if (zalogowanyUzytkownik == null)
            {
                throw new System.ArgumentNullException("Uzytkownik");
            }

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _encjaPowiazanaZDokumentem = encjaPowiazanaZDokumentem;
            _edytowanyDokument = edytowanyDokument;

            Inicjalizuj();
        }

        protected override void Inicjalizuj()
        {
            _model = new OknoDodajDokumentModel(_bazaDanych);

            Widok.DostepneNazwy = _model.PobierzNazwyWDokumentach(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneTagi = _model.PobierzTagiWDokumentach(_zalogowanyUzytkownik.IdGrupaOsob);
            // Today's date with the time cut off is the default; in edit mode the block below
            // replaces it with the stored DataDodania.
            Widok.DataDodania = DateTime.Now.Date;
            Widok.Encja = _encjaPowiazanaZDokumentem;

            if (_edytowanyDokument != null)
            {
                Widok.DataDodania = _edytowanyDokument.DataDodania;
                Widok.Zalacznik = _edytowanyDokument.Zalacznik;
                Widok.Nazwa = _edytowanyDokument.Nazwa;
                Widok.Tagi = _edytowanyDokument.Tagi;
            }



            // Evaluated after every field is filled, so in edit mode the copied name and
            // attachment already count towards enabling OK.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }

        public bool PrzyciskOKAktywny()
        {

            // All three conditions must hold; a whitespace-only name or attachment counts as
            // missing, e.g. Nazwa "  " keeps OK disabled.
            return !string.IsNullOrWhiteSpace(Widok.Nazwa)
                && !string.IsNullOrWhiteSpace(Widok.Zalacznik)
                && Widok.Encja != null;

        }



        /// <summary>
        /// Queries the model again on each call instead of returning the list stored in
        /// DostepneTagi at start-up.
        /// </summary>
        public List<string> Tagi()
        {
            return _model.PobierzTagiWDokumentach(_zalogowanyUzytkownik.IdGrupaOsob);
        }

        protected override void Dispose(bool disposing)
        {
            // _model is set to null after disposal, so a second Dispose call skips it.
            if (disposing && _model != null)
            {
                _model.Dispose();
                _model = null;
            }
            base.Dispose(disposing);
        }
    }
}

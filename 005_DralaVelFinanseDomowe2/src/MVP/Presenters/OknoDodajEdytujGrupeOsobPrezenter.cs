namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using DralaVel.FinanseDomowe2.DAL.Encje;
    using DralaVel.FinanseDomowe2.MVP.Models;
    using DralaVel.FinanseDomowe2.MVP.Views;
    using System;
    using System.Linq;

    /// <summary>
    /// Prezenter udostępniający metody grupujące dane oraz wykonujące akcje na oknie dodaj/edytuj grupę osób.
    /// </summary>
    public class OknoDodajEdytujGrupeOsobPrezenter : BazowyPrezenter<IOknoDodajEdytujGrupeOsob>
    {


        /// <summary>
        /// The model is created in Inicjalizuj and released in Dispose.
        /// </summary>
        private OknoDodajGrupeOsobModel _model;
        private readonly DAL.BazaDanych.BazaDanych _bazaDanych;
        private readonly GrupaOsob _edytowanaGrupaOsob;
        /// <summary>
        /// Inicjalizuje nową instancję klasy <see cref="OknoDodajEdytujGrupeOsobPrezenter"/>.
        /// </summary>
        /// <param name="widok">Widok interfejsu użytkownika ("view" w MVP) mający zostać obsługiwanym przez prezentera.</param>
        /// <param name="bazaDanych">Baza danych.</param>
        /// <param name="edytowanaGrupaOsob">Grupa osob (*null to dodanie grupy osob*, *wartość to edycja grupy osob*).</param>
        /// <exception cref="System.ArgumentNullException">
        /// BazaDanych
        /// </exception>

        public OknoDodajEdytujGrupeOsobPrezenter(IOknoDodajEdytujGrupeOsob widok, DAL.BazaDanych.BazaDanych bazaDanych, GrupaOsob edytowanaGrupaOsob = null)
            : base(widok)
        {
            if (bazaDanych == null)
            {
                throw new System.ArgumentNullException("BazaDanych");
            }
            
            _bazaDanych = bazaDanych;
            _edytowanaGrupaOsob = edytowanaGrupaOsob;
            
            Inicjalizuj();
        }

        /// <summary>
        /// Weryfikuje czy podana nazwa grupy osob nie jest pusta oraz czy nie istnieje w bazie danych
        /// </summary>
        /// <param name="widok">Widok okna.</param>
        public bool SprawdzNazweGrupy(IOknoDodajEdytujGrupeOsob widok)
        {
            // A null view gives false instead of an exception; any failed check throws, so true
            // means the name passed.
            if (widok != null)
            {
                //Sprawdzenie czy pole nie jest puste
                if (string.IsNullOrWhiteSpace(widok.NazwaGrupy))
                {
                    throw new Exception("Nazwa grupy osób nie jest podana");
                }


                // Names are compared against all groups in the database, not only the list shown
                // when the dialog opened.
                var allGrupaOsob = _model.PobierzGrupyOsob(null);

                // -1 marks adding; it assumes no real group has that id.
                int idEdytowanejGrupyOsob = widok.EdytowanaGrupaOsob != null ? widok.EdytowanaGrupaOsob.IdGrupaOsob : -1;

                // When editing, the group's own record is skipped so keeping its current name is
                // allowed. The comparison is exact and case-sensitive, so "Dom" and "dom" count as
                // different names.
                if (allGrupaOsob.FirstOrDefault(w => (idEdytowanejGrupyOsob == -1 || w.IdGrupaOsob != idEdytowanejGrupyOsob) && w.NazwaGrupy == widok.NazwaGrupy) != null)
                {
                    throw new Exception("Istnieje już grupa osób o podanej nazwie");
                }

                return true;
            }
            else
            {
                return false;
            }
        }


        protected override void Inicjalizuj()
        {
            _model = new OknoDodajGrupeOsobModel(_bazaDanych);

            // The group list is loaded before the edited group is set on the view.
            Widok.DostepneGrupy = _model.PobierzGrupyOsob(null);

            Widok.EdytowanaGrupaOsob = _edytowanaGrupaOsob;
            if (_edytowanaGrupaOsob != null)
            {
                Widok.NazwaGrupy = _edytowanaGrupaOsob.NazwaGrupy;
                
            }
          
            // Editing starts with OK enabled because the current name is already filled in; adding
            // starts disabled.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && _model != null)
            {
                _model.Dispose();
                _model = null;
            }
            base.Dispose(disposing);
        }
        public bool PrzyciskOKAktywny()
        {
            // This only checks the name is not blank; uniqueness is left to SprawdzNazweGrupy.
            return !string.IsNullOrWhiteSpace(Widok.NazwaGrupy);

        }
    }
}

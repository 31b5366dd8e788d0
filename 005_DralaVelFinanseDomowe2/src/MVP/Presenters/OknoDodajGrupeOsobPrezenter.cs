/*
 * Backs the dialog for creating a group of people. Inicjalizuj runs from the constructor, builds
 * an OknoDodajGrupeOsobModel from the database and shows the existing groups in the view.
 * SprawdzNazweGrupy checks a proposed name against those groups through the model, and Zapisz
 * writes one group directly through the database object.
 */
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajGrupeOsobPrezenter : BazowyPrezenter<IOknoDodajGrupeOsobView>
    {
        #region Pola prywatne

        private OknoDodajGrupeOsobModel _model;
        private readonly BazaDanych _bazaDanych;

        #endregion Pola prywatne

        #region Konstruktory

        public OknoDodajGrupeOsobPrezenter(IOknoDodajGrupeOsobView widok, BazaDanych bazaDanych) : base(widok)
        {
            if (bazaDanych == null)
            {
                throw new ArgumentNullException("BazaDanych");
            }

            _bazaDanych = bazaDanych;

            Inicjalizuj();
        }

        #endregion Konstruktory

        /// <summary>
        /// Sprawdza istnienie podanej nazwy grupy osob. Jeśli grupa istnieje i zawiera przynajmniej jedną osobę, to rzuca wyjątek.
        /// W przeciwnym wypadku zwraca TRUE
        /// </summary>
        public bool SprawdzNazweGrupy(string nazwaGrupy)
        {
            // A blank name is rejected with an exception rather than a false result; the method
            // never returns false, so callers learn of every rejection through an exception.
            if (string.IsNullOrWhiteSpace(nazwaGrupy))
            {
                throw new Exception("Nazwa grupy osób nie jest podana");
            }

            // Names are matched with ==, an exact case-sensitive comparison, so "Dom" and "dom"
            // count as different groups.
            GrupaOsob grupa = _model.PobierzGrupyOsob().FirstOrDefault(w => w.NazwaGrupy == nazwaGrupy);

            if (grupa != null)
            {
                var osobyZGrupy = _model.PobierzOsobyZGrupy(grupa.IdGrupaOsob);

                // A matching group with no people (a null or empty list) does not block the name,
                // and the method returns true.
                if (osobyZGrupy != null && osobyZGrupy.Any())
                {
                    throw new Exception("Istnieje już grupa osób o podanej nazwie. Aby do niej dołączyć dowolny użytkownik z tej grupy, " + 
                                        "po zalogowaniu się, może cię do niej dopisać");
                }
            }

            return true;
        }

        public void Zapisz(GrupaOsob grupaOsob)
        {
            if (grupaOsob != null)
            {
                // The database call takes a collection, so the single group is wrapped in a
                // one-element array.
                _bazaDanych.ZapiszGrupyOsob(new[] { grupaOsob });
            }
            else
            {
                throw new ArgumentNullException("GrupaOsob", "Błąd podczas zapisywania nowej grupy osób");
            }
        }

        protected override void Inicjalizuj()
        {
            _model = new OknoDodajGrupeOsobModel(_bazaDanych);
            Widok.DostepneGrupy = _model.PobierzGrupyOsob();
        }

        #region Zwalnianie zasobów

        protected override void Dispose(bool disposing)
        {
            if (disposing && _model != null)
            {
                _model.Dispose();
                _model = null;
            }

            base.Dispose(disposing);
        }

        #endregion Zwalnianie zasobów
    }
}

/*
 * Supports the add-person dialog. It validates first and last names, optionally rejects a name
 * pair already present in a group, compares two password entries, and inserts a new person into a
 * group. Duplicate checks go through the OknoDodajOsobeModel built in Inicjalizuj, while saving
 * calls the database directly.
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
    public class OknoDodajOsobePrezenter : BazowyPrezenter<IOknoDodajOsobeView>
    {
        private OknoDodajOsobeModel _model;
        private readonly BazaDanych _bazaDanych;

        public OknoDodajOsobePrezenter(IOknoDodajOsobeView widok, BazaDanych bazaDanych) : base(widok)
        {
            if (bazaDanych == null)
            {
                throw new ArgumentNullException("BazaDanych");
            }

            _bazaDanych = bazaDanych;

            Inicjalizuj();
        }

        /// <summary>
        /// Never returns false: a missing or whitespace-only first name or surname throws an
        /// Exception with a Polish message. The first name is checked before the surname.
        /// </summary>
        public bool SprawdzNazweOsoby(string imie, string nazwisko)
        {
            if (string.IsNullOrWhiteSpace(imie))
            {
                throw new Exception("Imię osoby nie jest podane");
            }
            if (string.IsNullOrWhiteSpace(nazwisko))
            {
                throw new Exception("Nazwisko osoby nie jest podane");
            }
            return true;
        }

        public bool SprawdzNazweOsoby(string imie, string nazwisko, int idGrupyOsob)
        {
            SprawdzNazweOsoby(imie, nazwisko);
            // Loads the group's people and compares names with ordinal, case-sensitive equality,
            // so "Jan Kowalski" and "jan Kowalski" count as different people.
            if (_model.PobierzOsobyZGrupy(idGrupyOsob, null).FirstOrDefault(w => w.Imie == imie && w.Nazwisko == nazwisko) != null)
            {
                throw new Exception("Istnieje już osoba o podanym imieniu i nazwisku");
            }
            return true;
        }

        /// <summary>
        /// Two empty entries (null or "") count as matching. Otherwise string.Compare decides, so
        /// null against "abc" gives false.
        /// </summary>
        public bool CzyPodaneHaslaSaTakieSame(string haslo1, string haslo2)
        {
            if (string.IsNullOrEmpty(haslo1) && string.IsNullOrEmpty(haslo2))
            {
                return true;
            }
            return (string.Compare(haslo1, haslo2) != 0) ? false : true;
        }

        /// <summary>
        /// Requires a group; its IdGrupaOsob is passed to the id overload, which performs the
        /// insert.
        /// </summary>
        public void Zapisz(Osoba osoba, GrupaOsob grupa)
        {
            if (grupa != null)
            {
                Zapisz(osoba, grupa.IdGrupaOsob);
            }
            else
            {
                throw new ArgumentNullException("GrupaOsob", "Błąd podczas zapisywania nowej osoby");
            }
        }

        /// <summary>
        /// Inserts through the database rather than the model; a null person throws before anything
        /// is written.
        /// </summary>
        public void Zapisz(Osoba osoba, int idGrupaOsob)
        {
            if (osoba != null)
            {                
                _bazaDanych.InsertOsobaDoGrupyOsob(osoba, idGrupaOsob);
            }
            else
            {
                throw new ArgumentNullException("Osoba", "Błąd podczas zapisywania nowej osoby");
            }
        }

        protected override void Inicjalizuj()
        {
            _model = new OknoDodajOsobeModel(_bazaDanych);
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
    }
}

/*
 * Drives the login window: it loads all people and all person groups through an
 * OknoLogowaniaModel, preselects a group and a person, enables controls, and then hands the model
 * to the view for binding. A list with exactly one entry has that entry preselected. Otherwise the
 * entry whose id matches the one remembered from the previous selection is preselected. Public
 * methods write a person's remember-password flag or accepted licence version to the database,
 * check the typed password, and tell whether the group chooser should be shown.
 */
using System;
using System.Linq;
using System.ComponentModel;

using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;

using DralaVel.FinanseDomowe2.MVP.Models;

using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoLogowaniaPrezenter : BazowyPrezenter<IOknoLogowaniaView>
    {
        #region Pola prywatne...

        private OknoLogowaniaModel _model;

        private readonly BazaDanych _bazaDanych;

        /// <summary>
        /// The remembered ids are used only in Inicjalizuj when the lists hold other than exactly
        /// one entry; an id with no match leaves that selection null.
        /// </summary>
        private readonly int _idOstatnioWybranaOsoba;
        private readonly int _idOstatnioWybranaGrupa;

        #endregion


        #region Konstruktory...

        public OknoLogowaniaPrezenter(IOknoLogowaniaView widok, BazaDanych bazaDanych, int idOstatnioWybranaOsoba, int idOstatnioWybranaGrupa)
            : base(widok)
        {
            if (bazaDanych == null)
                throw new ArgumentNullException("BazaDanych");

            _bazaDanych = bazaDanych;

            _idOstatnioWybranaOsoba = idOstatnioWybranaOsoba;
            _idOstatnioWybranaGrupa = idOstatnioWybranaGrupa;

            // Runs last, after the database and both remembered ids are stored, because
            // Inicjalizuj reads all three.
            Inicjalizuj();
        }

        #endregion


        #region Metody prywatne...

        protected override void Inicjalizuj()
        {
            // The model is created here rather than in the constructor and is released in Dispose.
            _model = new OknoLogowaniaModel(_bazaDanych);

            Widok.Osoby = new BindingList<vOsobaUstawienia>(_model.PobierzvOsobyUstawienia(null));
            Widok.GrupyOsob = new BindingList<GrupaOsob>(_model.PobierzGrupyOsob(null));

            // With exactly one group it is chosen outright; with zero or several the next step
            // looks for the group whose id equals _idOstatnioWybranaGrupa.
            Widok.WybranaGrupaOsob = Widok.GrupyOsob != null && Widok.GrupyOsob.Count == 1 ? Widok.GrupyOsob.First() : null;

            if (Widok.WybranaGrupaOsob == null)
            {
                Widok.WybranaGrupaOsob = Widok.GrupyOsob.FirstOrDefault(w => w.IdGrupaOsob == _idOstatnioWybranaGrupa);
            }

            // Same rule as for groups: a single person is chosen outright, otherwise the
            // remembered person id is looked up, and no match leaves null.
            Widok.WybranaOsoba = Widok.Osoby != null && Widok.Osoby.Count == 1 ? Widok.Osoby.First() : null;

            if (Widok.WybranaOsoba == null)
            {
                Widok.WybranaOsoba = Widok.Osoby.FirstOrDefault(w => w.IdOsoba == _idOstatnioWybranaOsoba);
            }

            // The person chooser is enabled only when a group is selected.
            Widok.KontrolkaDoWyboruOsobyJestAktywna = Widok.WybranaGrupaOsob != null;
            // The password box is enabled only for a selected person whose PamietajHaslo is false,
            // so a remembered password needs no typing.
            Widok.KontrolkaDoPodaniaHaslaJestAktywna = Widok.WybranaOsoba != null && !Widok.WybranaOsoba.PamietajHaslo;
            // The remember-password box is enabled for any selected person.
            Widok.KontrolkaDoPamietaniaHaslaJestAktywna = Widok.WybranaOsoba != null;

            Widok.UstawBindowania(_model);
        }

        #endregion


        #region Metody publiczne...

        public void ZmienPamietanieHaslaOsobie(int idOsoba, bool pamietajHaslo)
        {
            // Reloads the person by id and writes the whole entity back with one flag changed; an
            // id with no matching person does nothing.
            Osoba osoba = _bazaDanych.PobierzOsoby(String.Format("IdOsoba={0}", idOsoba)).FirstOrDefault();
            
            if (osoba != null)
            {
                osoba.PamietajHaslo = pamietajHaslo;
                _bazaDanych.UpdateOsoba(osoba);
            }
        }

        public void ZmienWersjeZaakceptacjeLicencji(int idOsoba, int wersjaZaakceptowanejLicencji)
        {
            // Same pattern as above, changing only the accepted licence version.
            Osoba osoba = _bazaDanych.PobierzOsoby(String.Format("IdOsoba={0}", idOsoba)).FirstOrDefault();
            
            if (osoba != null)
            {
                osoba.WersjaZaakceptowanejLicencji = wersjaZaakceptowanejLicencji;
                _bazaDanych.UpdateOsoba(osoba);
            }
        }

        public bool PodaneHasloJestPoprawne(IOknoLogowaniaView widok)
        {
            if (widok == null) throw new ArgumentNullException("Widok");

            // With no selected person the result is false without calling the comparison;
            // otherwise the typed text is compared with the person's stored Haslo by
            // Szyfrowanie.PorownajHaslo.
            return widok.WybranaOsoba != null && Szyfrowanie.PorownajHaslo(widok.Haslo, widok.WybranaOsoba.Haslo);
        }

        public bool KontrolkaDoWyboruGrupyJestWidoczna()
        {
            // Shown for two or more groups, or when the list is null; with exactly one group it
            // stays hidden because Inicjalizuj already selected it, and zero groups also hide it.
            return Widok.GrupyOsob == null || Widok.GrupyOsob.Count > 1;
        }

        #endregion


        #region Implementacje metod z IDisposable...

        /// <summary>
        /// Disposes the model only on explicit disposal and clears the field so a repeated call
        /// skips it, then lets the base class release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && _model != null)
            {
                _model.Dispose();
                _model = null;
            }

            base.Dispose(disposing);
        }

        #endregion
    }
}

/*
 * Drives a dialog that both adds a new asset and edits an existing one (vAktywo). Inicjalizuj
 * builds an OknoDodajAktywoModel over the database and loads the people in the user's group and
 * the available currencies into the view. It then preselects the user's own person and currency
 * and dates the entry now. When an asset to edit is given, its values overwrite those defaults.
 * The OK button state is computed only after every field is filled, and the model is bound last.
 * The presenter owns the model and releases it in Dispose.
 */
using System;
using System.Linq;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    using BazaDanych = global::DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;
    public class OknoDodajAktywoPrezenter : BazowyPrezenter<IOknoDodajEdytujAktywoView>
    {
        /// <summary>
        /// Created in Inicjalizuj, not in the constructor, and disposed by Dispose; it is null
        /// after disposal.
        /// </summary>
        private OknoDodajAktywoModel _model;
        private readonly BazaDanych _bazaDanych;
        private readonly BLL.Uzytkownik _zalogowanyUzytkownik;
        /// <summary>
        /// Null means add mode; a non-null value switches Inicjalizuj to edit mode.
        /// </summary>
        private readonly vAktywo _aktywoDoEdycji;

        public OknoDodajAktywoPrezenter(IOknoDodajEdytujAktywoView widok, BazaDanych bazaDanych, BLL.Uzytkownik zalogowanyUzytkownik, vAktywo aktywoDoEdycji) : base(widok)
        {
            if (bazaDanych == null) throw new ArgumentNullException("BazaDanych");
            if (zalogowanyUzytkownik == null) throw new ArgumentNullException("Uzytkownik");

            _bazaDanych = bazaDanych;
            _zalogowanyUzytkownik = zalogowanyUzytkownik;
            _aktywoDoEdycji = aktywoDoEdycji;

            Inicjalizuj();
        }


        protected override void Inicjalizuj()
        {
            _model = new OknoDodajAktywoModel(_bazaDanych);

            // Both lists must be loaded before the default selections below, because those
            // selections look items up in them.
            Widok.DostepneOsobyWGrupie = _model.PobierzOsobyWGrupie(_zalogowanyUzytkownik.IdGrupaOsob);
            Widok.DostepneWaluty = _model.PobierzWaluty();

            Widok.DataDodania = DateTime.Now;
            // Picks the list item whose IdWaluta matches the user's currency. The result is null
            // if the list or the user's currency is missing, or if no item matches.
            Widok.Waluta = Widok.DostepneWaluty != null && _zalogowanyUzytkownik.Waluta != null
                ? Widok.DostepneWaluty.FirstOrDefault(w => w.IdWaluta == _zalogowanyUzytkownik.Waluta.IdWaluta)
                : null;
            Widok.Osoba = Widok.DostepneOsobyWGrupie != null
                ? Widok.DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == _zalogowanyUzytkownik.IdOsoba)
                : null;

            // Edit mode overwrites the defaults set above with the stored asset's values.
            if (_aktywoDoEdycji != null)
            {
                Widok.Nazwa = _aktywoDoEdycji.Nazwa;
                Widok.Komentarz = _aktywoDoEdycji.Komentarz;
                Widok.Kwota = _aktywoDoEdycji.Kwota;

                // Person and currency are looked up by id, so the view receives the same instances
                // its lists hold.
                Widok.Osoba = Widok.DostepneOsobyWGrupie.FirstOrDefault(w=> w.IdOsoba == _aktywoDoEdycji.IdOsoba);
                Widok.Waluta = Widok.DostepneWaluty.FirstOrDefault(w=> w.IdWaluta == _aktywoDoEdycji.IdWaluta);
                Widok.DataDodania = _aktywoDoEdycji.DataDodania;

                // The ten numeric and ten text extra columns are copied one to one from the asset.
                Widok.KolumnaFloat1 = _aktywoDoEdycji.KolumnaFloat1;
                Widok.KolumnaFloat2 = _aktywoDoEdycji.KolumnaFloat2;
                Widok.KolumnaFloat3 = _aktywoDoEdycji.KolumnaFloat3;
                Widok.KolumnaFloat4 = _aktywoDoEdycji.KolumnaFloat4;
                Widok.KolumnaFloat5 = _aktywoDoEdycji.KolumnaFloat5;
                Widok.KolumnaFloat6 = _aktywoDoEdycji.KolumnaFloat6;
                Widok.KolumnaFloat7 = _aktywoDoEdycji.KolumnaFloat7;
                Widok.KolumnaFloat8 = _aktywoDoEdycji.KolumnaFloat8;
                Widok.KolumnaFloat9 = _aktywoDoEdycji.KolumnaFloat9;
                Widok.KolumnaFloat10 = _aktywoDoEdycji.KolumnaFloat10;

                Widok.KolumnaString1 = _aktywoDoEdycji.KolumnaString1;
                Widok.KolumnaString2 = _aktywoDoEdycji.KolumnaString2;
                Widok.KolumnaString3 = _aktywoDoEdycji.KolumnaString3;
                Widok.KolumnaString4 = _aktywoDoEdycji.KolumnaString4;
                Widok.KolumnaString5 = _aktywoDoEdycji.KolumnaString5;
                Widok.KolumnaString6 = _aktywoDoEdycji.KolumnaString6;
                Widok.KolumnaString7 = _aktywoDoEdycji.KolumnaString7;
                Widok.KolumnaString8 = _aktywoDoEdycji.KolumnaString8;
                Widok.KolumnaString9 = _aktywoDoEdycji.KolumnaString9;
                Widok.KolumnaString10 = _aktywoDoEdycji.KolumnaString10;
            }

            // Evaluated after all fields are set, so the button reflects either the defaults or
            // the loaded asset.
            Widok.PrzyciskOKAktywny = PrzyciskOKAktywny();
            Widok.UstawBindowania(_model);
        }


        /// <summary>
        /// All four conditions must hold. For example, Nazwa "Dom" with Kwota 0 gives false,
        /// because the amount must be strictly positive.
        /// </summary>
        public bool PrzyciskOKAktywny()
        {
            return !string.IsNullOrEmpty(Widok.Nazwa) && Widok.Kwota > 0 && Widok.Osoba != null && Widok.Waluta != null;
        }


        /// <summary>
        /// The model is nulled after disposal, so a repeated Dispose call skips it.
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
    }
}

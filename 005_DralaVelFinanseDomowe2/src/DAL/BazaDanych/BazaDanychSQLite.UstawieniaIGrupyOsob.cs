/*
 * Turns person, settings, person-group and membership objects into lists of named SQLite
 * parameters and passes them to the shared _baza helper, which inserts, updates or deletes rows in
 * the Osoba, Ustawienie, GrupaOsob and OsobaGrupaOsob tables. Each private builder maps one
 * entity's properties to parameters named after its columns and returns an empty list when given
 * null. Text goes through KodujTekst, long or XML text through KompresujString, and modification
 * dates through ToUnixTime. After a write the entity's RodzajModyfikacji is set to BezZmian.
 * Deleting a person or a group also deletes the rows that depend on it.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.Wspolne.ObslugaZIP;
using DralaVel.Wspolne.Extensions;
using System.Data.Common;
using DralaVel.Wspolne;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    /// <summary>
    /// Przeprowadza operacje na bazie danych sqlite
    /// </summary>
    public partial class BazaDanychSQLite : DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych
    {               
        /// <summary>
        /// Builds the full column set for an Osoba row. Every parameter name must match a column
        /// name that _baza uses when it builds its statement, so renaming a property here without
        /// renaming the column, or the reverse, breaks the write.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaOsoba(Osoba osoba)
        {
            List<SQLiteParameter> parametry = new List<SQLiteParameter>();

            // A null person gives an empty list instead of an exception, so the caller decides how
            // to treat a write with no values.
            if (osoba != null)
            {
                // Free-text fields are stored in the form KodujTekst returns, so any code that
                // reads these columns gets the encoded form. Flags, numbers and Haslo below are
                // passed as they are.
                parametry.Add(new SQLiteParameter("@Podgrupa", osoba.Podgrupa.KodujTekst()));
                parametry.Add(new SQLiteParameter("@Imie",osoba.Imie.KodujTekst()));
                parametry.Add(new SQLiteParameter("@Nazwisko", osoba.Nazwisko.KodujTekst()));
                parametry.Add(new SQLiteParameter("@NazwaWyswietlana", osoba.NazwaWyswietlana.KodujTekst()));
                parametry.Add(new SQLiteParameter("@Usunieto", osoba.Usunieto));
                parametry.Add(new SQLiteParameter("@Haslo", osoba.Haslo));
                parametry.Add(new SQLiteParameter("@PamietajHaslo", osoba.PamietajHaslo));
                parametry.Add(new SQLiteParameter("@Waga", osoba.Waga));
                // The photo goes in as the raw value of ZdjecieBinarnie, with no encoding or
                // compression.
                parametry.Add(new SQLiteParameter("@Zdjecie", osoba.ZdjecieBinarnie));
                parametry.Add(new SQLiteParameter("@DataDodania", osoba.DataDodania));
                parametry.Add(new SQLiteParameter("@WersjaZaakceptowanejLicencji", osoba.WersjaZaakceptowanejLicencji));
                parametry.Add(new SQLiteParameter("@MaUprawnieniaUzytkownika", osoba.MaUprawnieniaUzytkownika));                

                // Tax IDs, occupation and bank details are encoded the same way as the name fields
                // above.
                parametry.Add(new SQLiteParameter("@NIP", osoba.NIP.KodujTekst()));
                parametry.Add(new SQLiteParameter("@REGON", osoba.REGON.KodujTekst()));
                parametry.Add(new SQLiteParameter("@Zawod", osoba.Zawod.KodujTekst()));
                parametry.Add(new SQLiteParameter("@Bank", osoba.Bank.KodujTekst()));
                parametry.Add(new SQLiteParameter("@NrKonta", osoba.NrKonta.KodujTekst()));

                // Home contact block: properties ending in 1 feed the parameters prefixed Dom. For
                // example, Email1 goes to @DomEmail, FAX11 to @DomFAX1 and Telefon21 to
                // @DomTelefon2. Keep the suffix-to-prefix pairing when adding fields.
                parametry.Add(new SQLiteParameter("@DomEmail", osoba.Email1.KodujTekst()));
                parametry.Add(new SQLiteParameter("@DomFAX1",osoba.FAX11.KodujTekst()));
                parametry.Add(new SQLiteParameter("@DomFAX2", osoba.FAX21.KodujTekst()));
                parametry.Add(new SQLiteParameter("@DomGmina", osoba.Gmina1.KodujTekst()));
                parametry.Add(new SQLiteParameter("@DomKodPocztowy", osoba.KodPocztowy1.KodujTekst()));
                parametry.Add(new SQLiteParameter("@DomUlica", osoba.Ulica1.KodujTekst()));
                parametry.Add(new SQLiteParameter("@DomStronaWWW", osoba.StronaWWW1.KodujTekst()));
                parametry.Add(new SQLiteParameter("@DomTelefon", osoba.Telefon11.KodujTekst()));
                parametry.Add(new SQLiteParameter("@DomKraj", osoba.Kraj1.KodujTekst()));
                parametry.Add(new SQLiteParameter("@DomMiejscowosc", osoba.Miejscowosc1.KodujTekst()));
                parametry.Add(new SQLiteParameter("@DomNrDomu", osoba.NrDomu1.KodujTekst()));
                parametry.Add(new SQLiteParameter("@DomNrLokalu", osoba.NrLokalu1.KodujTekst()));
                parametry.Add(new SQLiteParameter("@DomPowiat", osoba.Powiat1.KodujTekst()));
                parametry.Add(new SQLiteParameter("@DomTelefonWewnetrzny", osoba.Telefon1Wewnetrzny1.KodujTekst()));
                parametry.Add(new SQLiteParameter("@DomTelefon2", osoba.Telefon21.KodujTekst()));
                parametry.Add(new SQLiteParameter("@DomTelefon2Wewnetrzny", osoba.Telefon2Wewnetrzny1.KodujTekst()));
                parametry.Add(new SQLiteParameter("@DomWojewodztwo", osoba.Wojewodztwo1.KodujTekst()));

                // Work contact block: properties ending in 2 feed the parameters prefixed Praca.
                // For example, Email2 goes to @PracaEmail, FAX12 to @PracaFAX1 and Telefon22 to
                // @PracaTelefon2. NazwaFirmy and Stanowisko have no suffix.
                parametry.Add(new SQLiteParameter("@PracaNazwaFirmy", osoba.NazwaFirmy.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PracaStanowisko", osoba.Stanowisko.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PracaEmail", osoba.Email2.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PracaFAX1", osoba.FAX12.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PracaFAX2", osoba.FAX22.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PracaGmina", osoba.Gmina2.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PracaTelefon", osoba.Telefon12.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PracaTelefonWewnetrzny", osoba.Telefon1Wewnetrzny2.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PracaTelefon2", osoba.Telefon22.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PracaTelefon2Wewnetrzny", osoba.Telefon2Wewnetrzny2.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PracaUlica", osoba.Ulica2.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PracaWojewodztwo", osoba.Wojewodztwo2.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PracaKodPocztowy", osoba.KodPocztowy2.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PracaKraj", osoba.Kraj2.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PracaMiejscowosc", osoba.Miejscowosc2.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PracaNrDomu", osoba.NrDomu2.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PracaNrLokalu", osoba.NrLokalu2.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PracaPowiat", osoba.Powiat2.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PracaStronaWWW", osoba.StronaWWW2.KodujTekst()));

                // Name-day and birthday dates and their reminder flags are passed unconverted.
                // This differs from DataModyfikacji below, which is converted.
                parametry.Add(new SQLiteParameter("@DataImienin",osoba.DataImienin));
                parametry.Add(new SQLiteParameter("@PrzypominajOImieninach", osoba.PrzypominajOImieninach));
                parametry.Add(new SQLiteParameter("@DataUrodzin", osoba.DataUrodzin));
                parametry.Add(new SQLiteParameter("@PrzypominajOUrodzinach", osoba.PrzypominajOUrodzinach));
                // There are four fixed reminder slots, each with a show flag, a date and a text.
                // Only the text is encoded, and adding a fifth slot needs new columns.
                parametry.Add(new SQLiteParameter("@PokazujDodatkowePrzypomnienie1", osoba.PokazujDodatkowePrzypomnienie1));
                parametry.Add(new SQLiteParameter("@Przypomnienie1Data", osoba.Przypomnienie1Data));
                parametry.Add(new SQLiteParameter("@Przypomnienie1Tresc", osoba.Przypomnienie1Tresc.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PokazujDodatkowePrzypomnienie2", osoba.PokazujDodatkowePrzypomnienie2));
                parametry.Add(new SQLiteParameter("@Przypomnienie2Data", osoba.Przypomnienie2Data));
                parametry.Add(new SQLiteParameter("@Przypomnienie2Tresc", osoba.Przypomnienie2Tresc.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PokazujDodatkowePrzypomnienie3", osoba.PokazujDodatkowePrzypomnienie3));
                parametry.Add(new SQLiteParameter("@Przypomnienie3Data", osoba.Przypomnienie3Data));
                parametry.Add(new SQLiteParameter("@Przypomnienie3Tresc", osoba.Przypomnienie3Tresc.KodujTekst()));
                parametry.Add(new SQLiteParameter("@PokazujDodatkowePrzypomnienie4", osoba.PokazujDodatkowePrzypomnienie4));
                parametry.Add(new SQLiteParameter("@Przypomnienie4Data", osoba.Przypomnienie4Data));
                parametry.Add(new SQLiteParameter("@Przypomnienie4Tresc", osoba.Przypomnienie4Tresc.KodujTekst()));
                // Notes are compressed with KompresujString rather than encoded with KodujTekst,
                // so this column holds the compressed form.
                parametry.Add(new SQLiteParameter("@Notatki", osoba.Notatki.KompresujString()));

                // GUID is passed unchanged. DataModyfikacji is stored as the value ToUnixTime
                // returns, not as a DateTime, so comparisons on this column must use that same
                // form.
                parametry.Add(new SQLiteParameter("@GUID", osoba.GUID));
                parametry.Add(new SQLiteParameter("@DataModyfikacji", osoba.DataModyfikacji.ToUnixTime()));                
            }            

            return parametry;
        }        
        
        /// <summary>
        /// Usuwa z bazy wskazaną osobę
        /// </summary>
        /// <param name="idOsoba"></param>
        public override void DeleteOsoba(int idOsoba)
        {
            // Both deletes run between BeginTran and EndTran, so the person row and that person's
            // settings row are removed together. The settings table is keyed by the person's id.
            BeginTran();
            _baza.UsunZBazy("Osoba", new SQLiteParameter("@IdOsoba", idOsoba));            

            _baza.UsunZBazy("Ustawienie", new SQLiteParameter("@IdOsoba", idOsoba));

            EndTran();
        }

        /// <summary>
        /// Wprowadza do bazy nowe ustawienia
        /// </summary>
        /// <param name="ustawienie"></param>
        public override void InsertUstawienie(Ustawienie ustawienie)
        {                  
           // No null check here. For a null ustawienie the builder returns an empty list, and the
           // read of IdOsoba below then throws NullReferenceException.
           var parametry = utworzKolekcjeParametrowDlaUstawien(ustawienie);

           // The return value of DodajDoBazy is not read, because the row key IdOsoba is already
           // among the parameters instead of being generated by the insert.
           _baza.DodajDoBazy("Ustawienie", parametry);

            // When IdOsoba is -1, RodzajModyfikacji is left unchanged, so the object keeps
            // whatever modification state it had before the insert. Any other id marks it
            // BezZmian.
            if (ustawienie.IdOsoba != -1)
                    ustawienie.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
        }

        /// <summary>
        /// aktualizuje wskazane ustawienia
        /// </summary>
        /// <param name="ustawienie"></param>
        public override void UpdateUstawienie(Ustawienie ustawienie)
        {
            // A null ustawienie is skipped silently: nothing is written and no exception is
            // raised.
            if (ustawienie != null)
            {
                var parametry = utworzKolekcjeParametrowDlaUstawien(ustawienie);

                // The row is located by IdOsoba, so each person has at most one settings row that
                // this update can target. @IdOsoba also appears in the value list, so the key is
                // rewritten with its own value.
                _baza.ZmienWBazie("Ustawienie", parametry, new SQLiteParameter("@IdOsoba", ustawienie.IdOsoba));

                // Set only after ZmienWBazie returns, so a throw in the write leaves the object
                // marked as modified.
                ustawienie.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// Builds the column set for an Ustawienie row. As with the person builder, parameter names
        /// must match the Ustawienie column names, and null gives an empty list.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaUstawien(Ustawienie ustawienie)
        {
            List<SQLiteParameter> parametry = new List<SQLiteParameter>();

            if (ustawienie != null)
            {
                // IdOsoba is both the owner link and the key used by UpdateUstawienie and
                // DeleteUstawienie.
                parametry.Add(new SQLiteParameter("@IdOsoba", ustawienie.IdOsoba));
                parametry.Add(new SQLiteParameter("@IdWaluta", ustawienie.IdWaluta));
                parametry.Add(new SQLiteParameter("@SprawdzajPolozenieBazyDanych", ustawienie.SprawdzajPolozenieBazyDanych));
                parametry.Add(new SQLiteParameter("@PrzyciagajOknoDoKrawedziEkranu", ustawienie.PrzyciagajOknoDoKrawedziEkranu));

                // Display flags for the expense, income and savings views and for the planner are
                // passed as plain values.
                parametry.Add(new SQLiteParameter("@PokazujPlanowaneWydatkiWWydatkach", ustawienie.PokazujPlanowaneWydatkiWWydatkach));
                parametry.Add(new SQLiteParameter("@PokazujPlanowanePrzychodyWPrzychodach", ustawienie.PokazujPlanowanePrzychodyWPrzychodach));
                parametry.Add(new SQLiteParameter("@PokazujZleceniaStaleWydatkowWWydatkach", ustawienie.PokazujZleceniaStaleWydatkowWWydatkach));
                parametry.Add(new SQLiteParameter("@PokazujZleceniaStalePrzychodowWPrzychodach", ustawienie.PokazujZleceniaStalePrzychodowWPrzychodach));
                parametry.Add(new SQLiteParameter("@PokazujLokatyWOszczednosciach", ustawienie.PokazujLokatyWOszczednosciach));

                parametry.Add(new SQLiteParameter("@PokazujPlanowanePrzychodyWTerminarzu", ustawienie.PokazujPlanowanePrzychodyWTerminarzu));
                parametry.Add(new SQLiteParameter("@PokazujPlanowaneWydatkiWTerminarzu", ustawienie.PokazujPlanowaneWydatkiWTerminarzu));
                parametry.Add(new SQLiteParameter("@PokazujZleceniaStalePrzychodowWTerminarzu", ustawienie.PokazujZleceniaStalePrzychodowWTerminarzu));
                parametry.Add(new SQLiteParameter("@PokazujZleceniaStaleWydatkowWTerminarzu", ustawienie.PokazujZleceniaStaleWydatkowWTerminarzu));
                parametry.Add(new SQLiteParameter("@PokazujZleceniaStalePrzelewowOszczednosciWTerminarzu", ustawienie.PokazujZleceniaStalePrzelewowOszczednosciWTerminarzu));

                // The attachment folder and the category sort settings are stored as they are,
                // with no KodujTekst encoding, unlike the person text fields.
                parametry.Add(new SQLiteParameter("@FolderWskazywaniaZalacznikow", ustawienie.FolderWskazywaniaZalacznikow));
                parametry.Add(new SQLiteParameter("@PokazPanelEdycjiKatPrzychodow", ustawienie.PokazPanelEdycjiKatPrzychodow));
                parametry.Add(new SQLiteParameter("@PokazPanelEdycjiKatWydatkow", ustawienie.PokazPanelEdycjiKatWydatkow));
                parametry.Add(new SQLiteParameter("@SortowanieKategoriiWydatkow", ustawienie.SortowanieKategoriiWydatkow));
                parametry.Add(new SQLiteParameter("@SortowanieKategoriiPrzychodow", ustawienie.SortowanieKategoriiPrzychodow));

                parametry.Add(new SQLiteParameter("@InformujOPlanowanychPlatnosciachPoTerminie", ustawienie.InformujOPlanowanychPlatnosciachPoTerminie));
                parametry.Add(new SQLiteParameter("@InformujOLokatachZblizajacychSieDoKonca", ustawienie.InformujOLokatachZblizajacychSieDoKonca));
                // Table layout settings are passed unchanged, while the analysis and window
                // settings below are compressed. The encoding used per column must stay the same
                // as the code that reads it.
                parametry.Add(new SQLiteParameter("@UstawieniaTabeliWydatki", ustawienie.UstawieniaTabeliWydatki));
                parametry.Add(new SQLiteParameter("@UstawieniaTabeliPrzychody", ustawienie.UstawieniaTabeliPrzychody));
                parametry.Add(new SQLiteParameter("@UstawieniaTabeliOszczednosci", ustawienie.UstawieniaTabeliOszczednosci));
                parametry.Add(new SQLiteParameter("@UstawieniaTabeliDlugi", ustawienie.UstawieniaTabeliDlugi));
                parametry.Add(new SQLiteParameter("@UstawieniaTabeliZleceniaStaleWydatki", ustawienie.UstawieniaTabeliZleceniaStaleWydatki));
                parametry.Add(new SQLiteParameter("@UstawieniaTabeliZleceniaStalePrzychody", ustawienie.UstawieniaTabeliZleceniaStalePrzychody));
                parametry.Add(new SQLiteParameter("@UstawieniaKontrolkiPulpit", ustawienie.UstawieniaKontrolkiPulpit));
                parametry.Add(new SQLiteParameter("@UstawieniaAnaliz", ustawienie.UstawieniaAnaliz.KompresujString()));
                parametry.Add(new SQLiteParameter("@OstatnioWybranaAnaliza", ustawienie.OstatniaAnalizaXML.KompresujString()));
                // Enum values are stored as their int values, so reordering or renumbering the
                // GrupowanieWydatkow and GrupowaniePrzychodow enums changes how existing rows are
                // interpreted.
                parametry.Add(new SQLiteParameter("@GrupowanieWydatkow", (int)ustawienie.GrupowanieWydatkow));
                parametry.Add(new SQLiteParameter("@GrupowaniePrzychodow", (int)ustawienie.GrupowaniePrzychodow));
                // The window-state XML for expenses, incomes and multi-category expenses is
                // compressed before storage.
                parametry.Add(new SQLiteParameter("@UstawieniaOknaWydatki", ustawienie.UstawieniaOknaWydatkiXML.KompresujString()));
                parametry.Add(new SQLiteParameter("@UstawieniaOknaPrzychody", ustawienie.UstawieniaOknaPrzychodyXML.KompresujString()));
                parametry.Add(new SQLiteParameter("@UstawieniaOknaWydatkiWieleKat", ustawienie.UstawieniaOknaWydatkiWieleKatXML.KompresujString()));

                parametry.Add(new SQLiteParameter("@UstawieniaTabeliAktywa", ustawienie.UstawieniaTabeliAktywa));
                parametry.Add(new SQLiteParameter("@UstawieniaTabeliMiejscaWydatkow", ustawienie.UstawieniaTabeliMiejscaWydatkow));
                parametry.Add(new SQLiteParameter("@UstawieniaTabeliMiejscaPrzychodow", ustawienie.UstawieniaTabeliMiejscaPrzychodow));
                parametry.Add(new SQLiteParameter("@UstawieniaTabeliOsoby", ustawienie.UstawieniaTabeliOsoby));
                parametry.Add(new SQLiteParameter("@UstawieniaKontrolkiTrendOszczedzania", ustawienie.UstawieniaKontrolkiTrendOszczedzania));
                parametry.Add(new SQLiteParameter("@PokazujAlerty", ustawienie.PokazujAlerty));
                parametry.Add(new SQLiteParameter("@PokazNaglowek", ustawienie.PokazNaglowek));
                // This column always receives false, whatever the settings object holds.
                parametry.Add(new SQLiteParameter("@PokazujPowiadomieniaONowychWiadomosciach", false));
                parametry.Add(new SQLiteParameter("@KonfiguracjaPrzyciskowSkrotow", ustawienie.KonfiguracjaPrzyciskowSkrotow));
                // The Gource and module configuration XML go in uncompressed, unlike the
                // window-state XML above.
                parametry.Add(new SQLiteParameter("@KonfiguracjaGource", ustawienie.KonfiguracjaGourceXML));
                parametry.Add(new SQLiteParameter("@KonfiguracjaModulow", ustawienie.KonfiguracjaModulowXML));
                // The selected-tab names are text and are encoded with KodujTekst.
                parametry.Add(new SQLiteParameter("@WybranaZakladkaPrzychodow", ustawienie.WybranaZakladkaPrzychodow.KodujTekst()));
                parametry.Add(new SQLiteParameter("@WybranaZakladkaWydatkow", ustawienie.WybranaZakladkaWydatkow.KodujTekst()));
                // The expense entry mode and the exchange-rate source are also stored as int
                // values of their enums.
                parametry.Add(new SQLiteParameter("@TrybDodawaniaWydatku", (int)ustawienie.TrybDodawaniaWydatku));
                parametry.Add(new SQLiteParameter("@ZrodloKursowWalut", (int)ustawienie.ZrodloKursowWalut));
                // The vehicle-cost and property control settings are compressed like the other
                // large text settings.
                parametry.Add(new SQLiteParameter("@UstawieniaKontrolkiKosztyPojazdow", ustawienie.UstawieniaKontrolkiKosztyPojazdow.KompresujString()));
                parametry.Add(new SQLiteParameter("@UstawieniaKontrolkiNieruchomosci", ustawienie.UstawieniaKontrolkiNieruchomosci.KompresujString()));
                parametry.Add(new SQLiteParameter("@WydatkiPrzychodyFormatDatyGodziny", ustawienie.WydatkiPrzychodyFormatDatyGodziny));
                parametry.Add(new SQLiteParameter("@UstawieniaTabeliWierzytelnosci", ustawienie.UstawieniaTabeliWierzytelnosci));
                parametry.Add(new SQLiteParameter("@UstawieniaTabeliHistoriaOperacji", ustawienie.UstawieniaTabeliHistoriaOperacji));
                parametry.Add(new SQLiteParameter("@UstawieniaTabeliHistoriaPrzelewow", ustawienie.UstawieniaTabeliHistoriaPrzelewow));
                parametry.Add(new SQLiteParameter("@UstawieniaTabeliHistoriaSplatWierzytelnosci", ustawienie.UstawieniaTabeliHistoriaSplatWierzytelnosci));
                parametry.Add(new SQLiteParameter("@UstawieniaTabeliHistoriaZlecenStalych", ustawienie.UstawieniaTabeliHistoriaZlecenStalych));
                parametry.Add(new SQLiteParameter("@UstawieniaTabeliKorekty", ustawienie.UstawieniaTabeliKorekty));
                parametry.Add(new SQLiteParameter("@UstawieniaTabeliLokaty", ustawienie.UstawieniaTabeliLokaty));
                parametry.Add(new SQLiteParameter("@UstawieniaTabeliMojeAnalizy", ustawienie.UstawieniaTabeliMojeAnalizy));
                // The two limit display options are passed as plain values.
                parametry.Add(new SQLiteParameter("@Ograniczenia_PokazujNaOkres", ustawienie.Ograniczenia_PokazujNaOkres));
                parametry.Add(new SQLiteParameter("@Ograniczenia_PokazujNaRok", ustawienie.Ograniczenia_PokazujNaRok));
                parametry.Add(new SQLiteParameter("@UstawieniaKontrolkiNadchodzaceWydatki", ustawienie.UstawieniaKontrolkiNadchodzaceWydatki.KompresujString()));
                parametry.Add(new SQLiteParameter("@UstawieniaKontrolkiNadchodzacePrzychody", ustawienie.UstawieniaKontrolkiNadchodzacePrzychody.KompresujString()));

                // The modification date is stored as the value ToUnixTime returns, as in the other
                // builders.
                parametry.Add(new SQLiteParameter("@DataModyfikacji", ustawienie.DataModyfikacji.ToUnixTime()));
            }

            return parametry;
        }


        /// <summary>
        /// Usuwa z bazy ustawienia wskazanej osoby
        /// </summary>
        /// <param name="idOsoba"></param>
        public override void DeleteUstawienie(int idOsoba)
        {
            // Removes only the settings row, with no transaction, unlike DeleteOsoba, which wraps
            // the person and settings deletes together.
            _baza.UsunZBazy("Ustawienie", new SQLiteParameter("@IdOsoba", idOsoba));
        }

        /// <summary>
        /// Wprowadza do bazy nową grupę osób
        /// </summary>
        public override void InsertGrupaOsob(GrupaOsob grupaOsob)
        {
            // No null check: a null grupaOsob produces an empty parameter list, and the
            // assignments below would throw if the insert returned anything but -1.
            var parametry = utworzKolekcjeParametrowDlaGrupaOsob(grupaOsob);

            // The return value is used as the new row id, with -1 meaning no row was added.
            int ret = _baza.DodajDoBazy("GrupaOsob", parametry);

            // On -1 the object keeps its old IdGrupaOsob and its modification state, so it still
            // looks unsaved. For example, a return of 17 sets IdGrupaOsob to 17 and marks the
            // group BezZmian.
            if (ret != -1)
            {
                grupaOsob.IdGrupaOsob = ret;
                grupaOsob.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// Wprowadza zmiany we wskazanej grupie osób
        /// </summary>
        public override void UpdateGrupaOsob(GrupaOsob grupaOsob)
        {
            // A null group is ignored without writing anything.
            if (grupaOsob != null)
            {
                var parametry = utworzKolekcjeParametrowDlaGrupaOsob(grupaOsob);

                // The row is matched by IdGrupaOsob, so the object must carry the id assigned at
                // insert. A group whose insert returned -1 keeps its previous id.
                _baza.ZmienWBazie("GrupaOsob", parametry, new SQLiteParameter("@IdGrupaOsob", grupaOsob.IdGrupaOsob));

                grupaOsob.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }        }

        
        /// <summary>
        /// Builds the column set for a GrupaOsob row. Only the group's name, billing periods,
        /// calculator tab settings, GUID and modification date are written.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaGrupaOsob(GrupaOsob grupaOsob)
        {
            List<SQLiteParameter> parametry = new List<SQLiteParameter>();

            if (grupaOsob != null)
            {
                parametry.Add(new SQLiteParameter("@NazwaGrupy", grupaOsob.NazwaGrupy.KodujTekst()));
                // A null OkresyRozliczeniowe is replaced by the default from
                // MenadzerOkresow.WygenerujDomyslneUstawienieOkresow, so a group saved without
                // periods gets the default setup stored.
                parametry.Add(new SQLiteParameter("@OkresyRozliczeniowe", grupaOsob.OkresyRozliczeniowe ?? MenadzerOkresow.WygenerujDomyslneUstawienieOkresow()));
                // The energy calculator tab settings are compressed before storage.
                parametry.Add(new SQLiteParameter("@UstawieniaZakladkiKalkulatorZuzyciaEnergii", grupaOsob.UstawieniaZakladkiKalkulatorZuzyciaEnergii.KompresujString()));

                parametry.Add(new SQLiteParameter("@GUID", grupaOsob.GUID));
                parametry.Add(new SQLiteParameter("@DataModyfikacji", grupaOsob.DataModyfikacji.ToUnixTime()));
            }            

            return parametry;
        }

        /// <summary>
        /// Usuwa z bazy wskazaną grupę osób
        /// </summary>
        /// <param name="idGrupaOsob"></param>
        public override void DeleteGrupaOsob(int idGrupaOsob)
        {
            // The group row goes first. Its memberships are then found by the filter text built
            // from the id, for example IdGrupaOsob=5, and each is removed by its own
            // IdOsobaGrupaOsob. No transaction wraps these steps, so a failure partway leaves some
            // membership rows behind.
            _baza.UsunZBazy("GrupaOsob", new SQLiteParameter("@IdGrupaOsob", idGrupaOsob));

            // The lookup runs after the group row is deleted, so it must depend only on the
            // membership table's IdGrupaOsob values.
            PobierzOsobyGrupaOsob($"IdGrupaOsob={idGrupaOsob}").ForEach(osoba => DeleteOsobaGrupaOsob(osoba.IdOsobaGrupaOsob));
        }


        /// <summary>
        /// Wprowadza do bazy powiązanie osoby z grupą osób
        /// </summary>
        public override void InsertOsobaGrupaOsob(OsobaGrupaOsob osobaGrupaOsob)
        {
            // No null check: a null osobaGrupaOsob gives an empty parameter list, and the
            // assignments below would throw if the insert returned anything but -1.
            var parametry = utworzKolekcjeParametrowDlaOsobaGrupaOsob(osobaGrupaOsob);

            // As with groups, the return value is the new id, and -1 means the insert added
            // nothing.
            int ret = _baza.DodajDoBazy("OsobaGrupaOsob", parametry);

            // A failed insert leaves IdOsobaGrupaOsob unset and the link still marked as modified.
            // A later DeleteGrupaOsob can remove this row only once it has a real id.
            if (ret != -1)
            {
                osobaGrupaOsob.IdOsobaGrupaOsob = ret;
                osobaGrupaOsob.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }
    }
}

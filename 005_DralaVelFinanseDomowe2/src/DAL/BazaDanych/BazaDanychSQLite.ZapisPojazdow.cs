/*
 * Builds SQLite parameter lists for Pojazd, PojazdPrzeglad and PojazdSerwis objects. It also runs
 * inserts and updates for the PojazdPrzeglad and PojazdSerwis tables, and deletes for all three
 * tables, through the shared _baza helper. Each private builder sends text fields through
 * MetodyStatyczne.KodujTekst and present numbers through date-keyed encoders that use the record's
 * own DataDodania. Some larger fields go through ZIP.KompresujString, and the finished list goes
 * to DodajDoBazy or ZmienWBazie. After a write the object is marked RodzajModyfikacji.BezZmian,
 * and on insert it also gets the new row id, so callers can tell which in-memory objects still
 * need saving.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.ObslugaZIP;
using System.Collections.Generic;
using System.Data.SQLite;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <summary>
        /// Maps a Pojazd to its full parameter list. A null Pojazd yields an empty list instead of
        /// throwing here. Each nullable number is tested with HasValue first, so a missing value
        /// becomes a null parameter and is never handed to an encoder.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaPojazdu(Pojazd pojazd)
        {
            List<SQLiteParameter> wynik = new List<SQLiteParameter>();
            if (!(pojazd is null))
            {
                wynik.Add(new SQLiteParameter("@IdOsoba", pojazd.IdOsoba));
                // TypPojazdu is stored as its integer enum value, so reordering or renumbering the
                // enum members would change the meaning of rows already saved. RodzajSilnika and
                // RodzajPaliwa follow the same rule but stay null when unset.
                wynik.Add(new SQLiteParameter("@TypPojazdu", (int)pojazd.TypPojazdu));
                wynik.Add(new SQLiteParameter("@RodzajSilnika", pojazd.RodzajSilnika.HasValue ? (int?)pojazd.RodzajSilnika : null));
                wynik.Add(new SQLiteParameter("@RodzajPaliwa", pojazd.RodzajPaliwa.HasValue ? (int?)pojazd.RodzajPaliwa : null));
                wynik.Add(new SQLiteParameter("@Nazwa", MetodyStatyczne.KodujTekst(pojazd.Nazwa)));
                // The record's DataDodania is the second argument here, and every numeric encoder
                // in this builder uses that same date. Changing DataDodania therefore changes the
                // stored form of all of this record's encoded numbers on the next write. Example:
                // Przebieg null gives a null parameter, while Przebieg 150000 gives
                // KodujKwoteData(150000, DataDodania).
                wynik.Add(new SQLiteParameter("@Przebieg", pojazd.Przebieg.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(pojazd.Przebieg.Value, pojazd.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@Wlasciciel", MetodyStatyczne.KodujTekst(pojazd.Wlasciciel)));
                wynik.Add(new SQLiteParameter("@AdresWlasciciela", MetodyStatyczne.KodujTekst(pojazd.AdresWlasciciela)));
                wynik.Add(new SQLiteParameter("@Wartosc", pojazd.Wartosc.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(pojazd.Wartosc.Value, pojazd.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@IdWaluta", pojazd.IdWaluta));
                wynik.Add(new SQLiteParameter("@PokazujWAktywach", pojazd.PokazujWAktywach));
                wynik.Add(new SQLiteParameter("@Nowy", pojazd.Nowy));
                wynik.Add(new SQLiteParameter("@Sprzedany", pojazd.Sprzedany));
                wynik.Add(new SQLiteParameter("@Uszkodzony", pojazd.Uszkodzony));
                wynik.Add(new SQLiteParameter("@WSerwisie", pojazd.WSerwisie));
                wynik.Add(new SQLiteParameter("@Pozyczony", pojazd.Pozyczony));
                // RokProdukcji goes through the integer encoder KodujIntaData and stays an int?
                // parameter, unlike the decimal amounts around it.
                wynik.Add(new SQLiteParameter("@RokProdukcji", pojazd.RokProdukcji.HasValue ? (int?)MetodyStatyczne.KodujIntaData(pojazd.RokProdukcji.Value, pojazd.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@Komentarz", MetodyStatyczne.KodujTekst(pojazd.Komentarz)));
                // DataDodania and DataZakupu are passed as they are held on the object, while
                // DataModyfikacji at the end is converted with ToUnixTime. The dates of one row
                // therefore reach the table in different forms.
                wynik.Add(new SQLiteParameter("@DataDodania", pojazd.DataDodania));
                wynik.Add(new SQLiteParameter("@DataZakupu", pojazd.DataZakupu));
                wynik.Add(new SQLiteParameter("@WykluczZAnaliz", pojazd.WykluczZAnaliz));
                // The image bytes are passed unchanged, with no encoding or compression.
                wynik.Add(new SQLiteParameter("@Zdjecie", pojazd.ZdjecieBinarnie));
                wynik.Add(new SQLiteParameter("@KolumnaString1", MetodyStatyczne.KodujTekst(pojazd.KolumnaString1)));
                wynik.Add(new SQLiteParameter("@KolumnaString2", MetodyStatyczne.KodujTekst(pojazd.KolumnaString2)));
                wynik.Add(new SQLiteParameter("@KolumnaString3", MetodyStatyczne.KodujTekst(pojazd.KolumnaString3)));
                wynik.Add(new SQLiteParameter("@KolumnaString4", MetodyStatyczne.KodujTekst(pojazd.KolumnaString4)));
                wynik.Add(new SQLiteParameter("@KolumnaString5", MetodyStatyczne.KodujTekst(pojazd.KolumnaString5)));
                wynik.Add(new SQLiteParameter("@KolumnaString6", MetodyStatyczne.KodujTekst(pojazd.KolumnaString6)));
                wynik.Add(new SQLiteParameter("@KolumnaString7", MetodyStatyczne.KodujTekst(pojazd.KolumnaString7)));
                wynik.Add(new SQLiteParameter("@KolumnaString8", MetodyStatyczne.KodujTekst(pojazd.KolumnaString8)));
                wynik.Add(new SQLiteParameter("@KolumnaString9", MetodyStatyczne.KodujTekst(pojazd.KolumnaString9)));
                wynik.Add(new SQLiteParameter("@KolumnaString10", MetodyStatyczne.KodujTekst(pojazd.KolumnaString10)));
                // The ten numeric extra columns use the same HasValue guard and DataDodania-keyed
                // encoder as Przebieg and Wartosc.
                wynik.Add(new SQLiteParameter("@KolumnaFloat1", pojazd.KolumnaFloat1.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(pojazd.KolumnaFloat1.Value, pojazd.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@KolumnaFloat2", pojazd.KolumnaFloat2.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(pojazd.KolumnaFloat2.Value, pojazd.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@KolumnaFloat3", pojazd.KolumnaFloat3.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(pojazd.KolumnaFloat3.Value, pojazd.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@KolumnaFloat4", pojazd.KolumnaFloat4.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(pojazd.KolumnaFloat4.Value, pojazd.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@KolumnaFloat5", pojazd.KolumnaFloat5.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(pojazd.KolumnaFloat5.Value, pojazd.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@KolumnaFloat6", pojazd.KolumnaFloat6.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(pojazd.KolumnaFloat6.Value, pojazd.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@KolumnaFloat7", pojazd.KolumnaFloat7.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(pojazd.KolumnaFloat7.Value, pojazd.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@KolumnaFloat8", pojazd.KolumnaFloat8.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(pojazd.KolumnaFloat8.Value, pojazd.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@KolumnaFloat9", pojazd.KolumnaFloat9.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(pojazd.KolumnaFloat9.Value, pojazd.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@KolumnaFloat10", pojazd.KolumnaFloat10.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(pojazd.KolumnaFloat10.Value, pojazd.DataDodania) : null));
                // Ustawienia and Notatki are passed through ZIP.KompresujString before storage,
                // while Zalaczniki between them is passed unchanged.
                wynik.Add(new SQLiteParameter("@Ustawienia", ZIP.KompresujString(pojazd.UstawieniaPojazduZserializowane)));
                wynik.Add(new SQLiteParameter("@Zalaczniki", pojazd.Zalaczniki));
                wynik.Add(new SQLiteParameter("@Notatki", ZIP.KompresujString(pojazd.Notatki)));
                wynik.Add(new SQLiteParameter("@GUID", pojazd.GUID));
                // The modification time is written as a Unix time value, and all three builders in
                // this class use the same conversion.
                wynik.Add(new SQLiteParameter("@DataModyfikacji", pojazd.DataModyfikacji.ToUnixTime()));
            }
            return wynik;
        }

        public override void DeletePojazd(int idPojazd)
        {
            _baza.UsunZBazy("Pojazd", new SQLiteParameter("@IdPojazd", idPojazd));
        }

        /// <summary>
        /// Writes a new PojazdPrzeglad row. DodajDoBazy's result is compared with -1, and only when
        /// it differs is the value copied back and the object marked unchanged. Example: a return
        /// of 42 sets IdPrzeglad to 42 and RodzajModyfikacji to BezZmian. A return of -1 leaves
        /// both as they were, so the object still looks unsaved to callers.
        /// </summary>
        public override void InsertPojazdPrzeglad(PojazdPrzeglad przeglad)
        {
            List<SQLiteParameter> parametry = utworzKolekcjeParametrowDlaPrzeglad(przeglad);
            int indeksRekordu = _baza.DodajDoBazy("PojazdPrzeglad", parametry);
            if (indeksRekordu != -1)
            {
                przeglad.IdPrzeglad = indeksRekordu;
                przeglad.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// Rewrites the row whose IdPrzeglad matches; the key travels as a separate parameter, not
        /// inside the column list. A null argument is ignored. The object is marked BezZmian as
        /// soon as ZmienWBazie returns, since no result from it is read.
        /// </summary>
        public override void UpdatePojazdPrzeglad(PojazdPrzeglad przeglad)
        {
            if(!(przeglad is null))
            {
                List<SQLiteParameter> parametry = utworzKolekcjeParametrowDlaPrzeglad(przeglad);
                _baza.ZmienWBazie("PojazdPrzeglad", parametry, new SQLiteParameter("@IdPrzeglad", przeglad.IdPrzeglad));
                przeglad.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// Follows the same pattern as the Pojazd builder: null gives an empty list, text goes
        /// through KodujTekst, and nullable numbers are encoded against this record's own
        /// DataDodania only when present.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaPrzeglad(PojazdPrzeglad przeglad)
        {
            List<SQLiteParameter> wynik = new List<SQLiteParameter>();
            if(!(przeglad is null))
            {
                wynik.Add(new SQLiteParameter("@IdPojazd", przeglad.IdPojazd));
                wynik.Add(new SQLiteParameter("@IdOsoba", przeglad.IdOsoba));
                wynik.Add(new SQLiteParameter("@IdWydatek", przeglad.IdWydatek));
                wynik.Add(new SQLiteParameter("@DataDodania", przeglad.DataDodania));
                // DataDo is passed as held on the object, without encoding.
                wynik.Add(new SQLiteParameter("@DataDo", przeglad.DataDo));
                wynik.Add(new SQLiteParameter("@WykluczZAnaliz", przeglad.WykluczZAnaliz));
                wynik.Add(new SQLiteParameter("@PrzegladPlanowany", przeglad.PrzegladPlanowany));
                // The property InformujGdyKoniec is sent under the different name
                // @PowiadamiajGdyKoniec. A search by the property name will not find this
                // parameter, and the parameter name must stay as it is when the property is
                // renamed.
                wynik.Add(new SQLiteParameter("@PowiadamiajGdyKoniec", przeglad.InformujGdyKoniec));
                wynik.Add(new SQLiteParameter("@MiejscePrzegladu", MetodyStatyczne.KodujTekst(przeglad.MiejscePrzegladu)));
                wynik.Add(new SQLiteParameter("@OpisPrzegladu", MetodyStatyczne.KodujTekst(przeglad.OpisPrzegladu)));
                wynik.Add(new SQLiteParameter("@Komentarz", MetodyStatyczne.KodujTekst(przeglad.Komentarz)));
                // Przebieg follows the same rule as in the Pojazd builder: null stays null,
                // otherwise it is encoded with DataDodania.
                wynik.Add(new SQLiteParameter("@Przebieg", przeglad.Przebieg.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(przeglad.Przebieg.Value, przeglad.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@KolumnaString1", MetodyStatyczne.KodujTekst(przeglad.KolumnaString1)));
                wynik.Add(new SQLiteParameter("@KolumnaString2", MetodyStatyczne.KodujTekst(przeglad.KolumnaString2)));
                wynik.Add(new SQLiteParameter("@KolumnaString3", MetodyStatyczne.KodujTekst(przeglad.KolumnaString3)));
                wynik.Add(new SQLiteParameter("@KolumnaString4", MetodyStatyczne.KodujTekst(przeglad.KolumnaString4)));
                wynik.Add(new SQLiteParameter("@KolumnaString5", MetodyStatyczne.KodujTekst(przeglad.KolumnaString5)));
                wynik.Add(new SQLiteParameter("@KolumnaFloat1", przeglad.KolumnaFloat1.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(przeglad.KolumnaFloat1.Value, przeglad.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@KolumnaFloat2", przeglad.KolumnaFloat2.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(przeglad.KolumnaFloat2.Value, przeglad.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@KolumnaFloat3", przeglad.KolumnaFloat3.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(przeglad.KolumnaFloat3.Value, przeglad.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@KolumnaFloat4", przeglad.KolumnaFloat4.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(przeglad.KolumnaFloat4.Value, przeglad.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@KolumnaFloat5", przeglad.KolumnaFloat5.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(przeglad.KolumnaFloat5.Value, przeglad.DataDodania) : null));
                // Zalaczniki is passed unchanged; unlike the Pojazd builder, this one has no
                // compressed fields.
                wynik.Add(new SQLiteParameter("@Zalaczniki", przeglad.Zalaczniki));
                wynik.Add(new SQLiteParameter("@GUID", przeglad.GUID));
                wynik.Add(new SQLiteParameter("@DataModyfikacji", przeglad.DataModyfikacji.ToUnixTime()));
            }
            return wynik;
        }

        public override void DeletePojazdPrzeglad(int idPrzeglad)
        {
            _baza.UsunZBazy("PojazdPrzeglad", new SQLiteParameter("@IdPrzeglad", idPrzeglad));
        }

        /// <summary>
        /// Uses the same insert flow as InsertPojazdPrzeglad: the value returned by DodajDoBazy is
        /// copied to IdSerwis and BezZmian is set only when that value is not -1.
        /// </summary>
        public override void InsertPojazdSerwis(PojazdSerwis serwis)
        {
            List<SQLiteParameter> parametry = utworzKolekcjeParametrowDlaSerwis(serwis);
            int indeksRekordu = _baza.DodajDoBazy("PojazdSerwis", parametry);
            if(indeksRekordu != -1)
            {
                serwis.IdSerwis = indeksRekordu;
                serwis.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// Updates the row matched by IdSerwis, passed as a separate key parameter. A null argument
        /// does nothing, and the object is marked BezZmian right after ZmienWBazie without reading
        /// any result.
        /// </summary>
        public override void UpdatePojazdSerwis(PojazdSerwis serwis)
        {
            if(!(serwis is null))
            {
                List<SQLiteParameter> parametry = utworzKolekcjeParametrowDlaSerwis(serwis);
                _baza.ZmienWBazie("PojazdSerwis", parametry, new SQLiteParameter("@IdSerwis", serwis.IdSerwis));
                serwis.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// Builds the PojazdSerwis parameter list with the same null, text and nullable-number
        /// rules as the other two builders.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaSerwis(PojazdSerwis serwis)
        {
            List<SQLiteParameter> wynik = new List<SQLiteParameter>();
            if (!(serwis is null))
            {
                wynik.Add(new SQLiteParameter("@IdPojazd", serwis.IdPojazd));
                wynik.Add(new SQLiteParameter("@IdOsoba", serwis.IdOsoba));
                wynik.Add(new SQLiteParameter("@IdWydatek", serwis.IdWydatek));
                // Both free-text descriptions of the repair go through KodujTekst, like every
                // other text column in this class.
                wynik.Add(new SQLiteParameter("@OpisNaprawy", MetodyStatyczne.KodujTekst(serwis.OpisNaprawy)));
                wynik.Add(new SQLiteParameter("@MiejsceNaprawy", MetodyStatyczne.KodujTekst(serwis.MiejsceNaprawy)));
                wynik.Add(new SQLiteParameter("@DataDodania", serwis.DataDodania));
                wynik.Add(new SQLiteParameter("@NaprawaPlanowana", serwis.NaprawaPlanowana));
                wynik.Add(new SQLiteParameter("@NaprawaZakonczona", serwis.NaprawaZakonczona));
                wynik.Add(new SQLiteParameter("@WykluczZAnaliz", serwis.WykluczZAnaliz));
                wynik.Add(new SQLiteParameter("@Przebieg", serwis.Przebieg.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(serwis.Przebieg.Value, serwis.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@KolumnaString1", MetodyStatyczne.KodujTekst(serwis.KolumnaString1)));
                wynik.Add(new SQLiteParameter("@KolumnaString2", MetodyStatyczne.KodujTekst(serwis.KolumnaString2)));
                wynik.Add(new SQLiteParameter("@KolumnaString3", MetodyStatyczne.KodujTekst(serwis.KolumnaString3)));
                wynik.Add(new SQLiteParameter("@KolumnaString4", MetodyStatyczne.KodujTekst(serwis.KolumnaString4)));
                wynik.Add(new SQLiteParameter("@KolumnaString5", MetodyStatyczne.KodujTekst(serwis.KolumnaString5)));
                wynik.Add(new SQLiteParameter("@KolumnaFloat1", serwis.KolumnaFloat1.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(serwis.KolumnaFloat1.Value, serwis.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@KolumnaFloat2", serwis.KolumnaFloat2.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(serwis.KolumnaFloat2.Value, serwis.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@KolumnaFloat3", serwis.KolumnaFloat3.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(serwis.KolumnaFloat3.Value, serwis.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@KolumnaFloat4", serwis.KolumnaFloat4.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(serwis.KolumnaFloat4.Value, serwis.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@KolumnaFloat5", serwis.KolumnaFloat5.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(serwis.KolumnaFloat5.Value, serwis.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@Zalaczniki", serwis.Zalaczniki));
                // PrzebiegPrzypomnienia is encoded against DataDodania, not DataPrzypomnienia, so
                // it shares the date key of this record's other encoded numbers. DataPrzypomnienia
                // itself is passed as held on the object.
                wynik.Add(new SQLiteParameter("@PrzebiegPrzypomnienia", serwis.PrzebiegPrzypomnienia.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(serwis.PrzebiegPrzypomnienia.Value, serwis.DataDodania) : null));
                wynik.Add(new SQLiteParameter("@DataPrzypomnienia", serwis.DataPrzypomnienia));
                // IdNastepnyWykonanySerwis is passed as held on the object, unencoded, like the
                // other id columns.
                wynik.Add(new SQLiteParameter("@IdNastepnyWykonanySerwis", serwis.IdNastepnyWykonanySerwis));
                wynik.Add(new SQLiteParameter("@GUID", serwis.GUID));
                // The Unix-time conversion here matches the other two builders, so DataModyfikacji
                // has one stored form across all three tables.
                wynik.Add(new SQLiteParameter("@DataModyfikacji", serwis.DataModyfikacji.ToUnixTime()));
            }
            return wynik;
        }
    }
}

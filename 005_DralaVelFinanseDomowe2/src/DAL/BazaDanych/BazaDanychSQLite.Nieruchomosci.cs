/*
 * Turns Nieruchomosc records, and the NieruchomoscInwentarz, NieruchomoscOdczytLicznika and
 * NieruchomoscUbezpieczenie records tied to them, into lists of named SQLiteParameter values, and
 * hands those lists to the _baza helper to insert, update or delete rows. Each builder method maps
 * one entity's fields to parameters. Text goes through MetodyStatyczne.KodujTekst, and numbers go
 * through MetodyStatyczne.KodujKwoteData together with a date taken from the same record. Insert
 * and update methods call a builder, pass the list with a table name to _baza, and then set the
 * entity's RodzajModyfikacji to BezZmian. Delete methods need only the row key.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Properties;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.ObslugaZIP;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <summary>
        /// Builds the column parameters for a Nieruchomosc row. A null argument yields an empty
        /// list rather than an exception. The row key is not part of the list, so an update never
        /// rewrites it.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaNieruchomosci(Nieruchomosc nieruchomosc)
        {
            List<SQLiteParameter> listaParametrow = new List<SQLiteParameter>();
            if (nieruchomosc != null)
            {
                listaParametrow.Add(new SQLiteParameter("@IdOsoba", nieruchomosc.IdOsoba));
                listaParametrow.Add(new SQLiteParameter("@IdWaluta", nieruchomosc.IdWaluta));
                // A null Kwota is stored as SQL NULL, and the (decimal?) cast gives the
                // conditional a nullable type so both branches agree. A present value is encoded
                // together with DataDodania, so the stored value depends on the amount and on that
                // date. Changing the date argument therefore changes what is written, even for the
                // same amount.
                listaParametrow.Add(new SQLiteParameter("@Kwota", nieruchomosc.Kwota == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(nieruchomosc.Kwota.Value, nieruchomosc.DataDodania)));
                // Each text column, including the address and extra string columns below, goes
                // through KodujTekst instead of being bound as the raw string.
                listaParametrow.Add(new SQLiteParameter("@Nazwa", MetodyStatyczne.KodujTekst(nieruchomosc.Nazwa)));
                listaParametrow.Add(new SQLiteParameter("@Komentarz", MetodyStatyczne.KodujTekst(nieruchomosc.Komentarz)));
                listaParametrow.Add(new SQLiteParameter("@Adres1", MetodyStatyczne.KodujTekst(nieruchomosc.Adres1)));
                listaParametrow.Add(new SQLiteParameter("@Adres2", MetodyStatyczne.KodujTekst(nieruchomosc.Adres2)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString1", MetodyStatyczne.KodujTekst(nieruchomosc.KolumnaString1)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString2", MetodyStatyczne.KodujTekst(nieruchomosc.KolumnaString2)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString3", MetodyStatyczne.KodujTekst(nieruchomosc.KolumnaString3)));
                // The three spare numeric columns follow the same rule as Kwota: NULL when empty,
                // otherwise encoded with DataDodania.
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat1", nieruchomosc.KolumnaFloat1 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(nieruchomosc.KolumnaFloat1.Value, nieruchomosc.DataDodania)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat2", nieruchomosc.KolumnaFloat2 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(nieruchomosc.KolumnaFloat2.Value, nieruchomosc.DataDodania)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat3", nieruchomosc.KolumnaFloat3 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(nieruchomosc.KolumnaFloat3.Value, nieruchomosc.DataDodania)));
                // DataDodania is bound as a date value as it stands. DataModyfikacji, at the end
                // of the list, is first converted to Unix time, so the two dates are stored in
                // different forms.
                listaParametrow.Add(new SQLiteParameter("@DataDodania", nieruchomosc.DataDodania));
                listaParametrow.Add(new SQLiteParameter("@PokazujWAktywach", nieruchomosc.PokazujWAktywach));
                // The photo bytes are bound directly, with no comparison to a placeholder image,
                // unlike the inventory builder further down.
                listaParametrow.Add(new SQLiteParameter("@Zdjecie", nieruchomosc.ZdjecieBinarnie));
                // Settings and notes are compressed with ZIP.KompresujString rather than encoded
                // with KodujTekst, so these two columns hold compressed data.
                listaParametrow.Add(new SQLiteParameter("@Ustawienia", ZIP.KompresujString(nieruchomosc.UstawieniaNieruchomosciZserializowane)));
                listaParametrow.Add(new SQLiteParameter("@WykluczZAnaliz", nieruchomosc.WykluczZAnaliz));
                listaParametrow.Add(new SQLiteParameter("@Sprzedana", nieruchomosc.Sprzedana));
                listaParametrow.Add(new SQLiteParameter("@Zalaczniki", nieruchomosc.Zalaczniki));
                listaParametrow.Add(new SQLiteParameter("@Notatki", ZIP.KompresujString(nieruchomosc.Notatki)));
                listaParametrow.Add(new SQLiteParameter("@GUID", nieruchomosc.GUID));
                // ToUnixTime turns the modification date into a Unix timestamp before binding.
                listaParametrow.Add(new SQLiteParameter("@DataModyfikacji", nieruchomosc.DataModyfikacji.ToUnixTime()));
            }
            return listaParametrow;
        }

        //---
        //Nieruchomosc inwentarz
        //---
        public override void InsertNieruchomoscInwentarz(NieruchomoscInwentarz nieruchomoscInwentarz)
        {
            // The builder returns an empty list for a null entity, so the table helper receives no
            // column values in that case.
            List<SQLiteParameter> listaParametrow = utworzKolekcjeParametrowDlaNieruchomoscInwentarz(nieruchomoscInwentarz);
            // DodajDoBazy receives the table name and the column parameters and returns an id. The
            // code below treats -1 as the sign that no row was added.
            int IdInwentarz = _baza.DodajDoBazy("NieruchomoscInwentarz", listaParametrow);
            // Only when a row was added does the entity take the generated id and get marked
            // BezZmian. After a -1 it keeps its previous id and modification state.
            if (IdInwentarz != -1)
            {
                nieruchomoscInwentarz.IdInwentarz = IdInwentarz;
                nieruchomoscInwentarz.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        public override void UpdateNieruchomoscInwentarz(NieruchomoscInwentarz nieruchomoscInwentarz)
        {
            // A null entity is skipped: nothing is written and no exception is raised.
            if (nieruchomoscInwentarz != null)
            {
                List<SQLiteParameter> listaParametrow = utworzKolekcjeParametrowDlaNieruchomoscInwentarz(nieruchomoscInwentarz);
                // The key parameter is passed separately from the column list and selects the row
                // to change. Because IdInwentarz is not in the builder's list, the key column
                // itself is not rewritten.
                _baza.ZmienWBazie("NieruchomoscInwentarz", listaParametrow, new SQLiteParameter("@IdInwentarz", nieruchomoscInwentarz.IdInwentarz));
                // The state is reset once ZmienWBazie returns; no result from that call is checked
                // here.
                nieruchomoscInwentarz.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        public override void DeleteNieruchomoscInwentarz(int idInwentarz)
        {
            // Deleting needs only the key, so the caller does not have to load the entity first.
            _baza.UsunZBazy("NieruchomoscInwentarz", new SQLiteParameter("@IdInwentarz", idInwentarz));
        }

        /// <summary>
        /// Builds the column parameters for a NieruchomoscInwentarz row, or an empty list when the
        /// argument is null. It carries five spare text and five spare numeric columns, two more of
        /// each than the Nieruchomosc builder.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaNieruchomoscInwentarz(NieruchomoscInwentarz nieruchomoscInwentarz)
        {
            List<SQLiteParameter> listaParametrow = new List<SQLiteParameter>();
            if (nieruchomoscInwentarz != null)
            {
                listaParametrow.Add(new SQLiteParameter("@IdOsoba", nieruchomoscInwentarz.IdOsoba));
                listaParametrow.Add(new SQLiteParameter("@IdNieruchomosc", nieruchomoscInwentarz.IdNieruchomosc));
                // The currency id is stored only alongside an amount. With Kwota null, IdWaluta
                // becomes NULL even if the entity holds a currency, and the (int?) cast makes that
                // branch type-check.
                listaParametrow.Add(new SQLiteParameter("@IdWaluta", nieruchomoscInwentarz.Kwota == null ? (int?)null : nieruchomoscInwentarz.IdWaluta));
                listaParametrow.Add(new SQLiteParameter("@IdWydatek", nieruchomoscInwentarz.IdWydatek));
                // The amount is encoded with DataDodania, the same date used for the spare numeric
                // columns of this record.
                listaParametrow.Add(new SQLiteParameter("@Kwota", nieruchomoscInwentarz.Kwota == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(nieruchomoscInwentarz.Kwota.Value, nieruchomoscInwentarz.DataDodania)));
                listaParametrow.Add(new SQLiteParameter("@Nazwa", MetodyStatyczne.KodujTekst(nieruchomoscInwentarz.Nazwa)));
                listaParametrow.Add(new SQLiteParameter("@NazwaGrupy", MetodyStatyczne.KodujTekst(nieruchomoscInwentarz.NazwaGrupy)));
                listaParametrow.Add(new SQLiteParameter("@Komentarz", MetodyStatyczne.KodujTekst(nieruchomoscInwentarz.Komentarz)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString1", MetodyStatyczne.KodujTekst(nieruchomoscInwentarz.KolumnaString1)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString2", MetodyStatyczne.KodujTekst(nieruchomoscInwentarz.KolumnaString2)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString3", MetodyStatyczne.KodujTekst(nieruchomoscInwentarz.KolumnaString3)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString4", MetodyStatyczne.KodujTekst(nieruchomoscInwentarz.KolumnaString4)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString5", MetodyStatyczne.KodujTekst(nieruchomoscInwentarz.KolumnaString5)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat1", nieruchomoscInwentarz.KolumnaFloat1 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(nieruchomoscInwentarz.KolumnaFloat1.Value, nieruchomoscInwentarz.DataDodania)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat2", nieruchomoscInwentarz.KolumnaFloat2 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(nieruchomoscInwentarz.KolumnaFloat2.Value, nieruchomoscInwentarz.DataDodania)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat3", nieruchomoscInwentarz.KolumnaFloat3 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(nieruchomoscInwentarz.KolumnaFloat3.Value, nieruchomoscInwentarz.DataDodania)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat4", nieruchomoscInwentarz.KolumnaFloat4 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(nieruchomoscInwentarz.KolumnaFloat4.Value, nieruchomoscInwentarz.DataDodania)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat5", nieruchomoscInwentarz.KolumnaFloat5 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(nieruchomoscInwentarz.KolumnaFloat5.Value, nieruchomoscInwentarz.DataDodania)));
                listaParametrow.Add(new SQLiteParameter("@DataDodania", nieruchomoscInwentarz.DataDodania));
                // The purchase and warranty-end dates are bound as they stand, without Unix-time
                // conversion.
                listaParametrow.Add(new SQLiteParameter("@DataZakupu", nieruchomoscInwentarz.DataZakupu));
                listaParametrow.Add(new SQLiteParameter("@KoniecGwarancji", nieruchomoscInwentarz.KoniecGwarancji));
                // If CompareToImage reports a match with the empty_img_150x150 resource, NULL is
                // stored instead of the bytes. A placeholder image is then never written as if it
                // were a real photo.
                listaParametrow.Add(new SQLiteParameter("@Zdjecie", nieruchomoscInwentarz.Zdjecie.CompareToImage(Resources.empty_img_150x150) ? null : nieruchomoscInwentarz.ZdjecieBinarnie));
                listaParametrow.Add(new SQLiteParameter("@WykluczZAnaliz", nieruchomoscInwentarz.WykluczZAnaliz));
                listaParametrow.Add(new SQLiteParameter("@Zalaczniki", nieruchomoscInwentarz.Zalaczniki));
                listaParametrow.Add(new SQLiteParameter("@GUID", nieruchomoscInwentarz.GUID));
                // As with Nieruchomosc, only DataModyfikacji is converted to Unix time.
                listaParametrow.Add(new SQLiteParameter("@DataModyfikacji", nieruchomoscInwentarz.DataModyfikacji.ToUnixTime()));
            }
            return listaParametrow;
        }

        //---
        //Nieruchomosc odczyt licznika
        //---
        public override void InsertNieruchomoscOdczytLicznika(NieruchomoscOdczytLicznika nieruchomoscOdczytLicznika)
        {
            List<SQLiteParameter> listaParametrow = utworzKolekcjeParametrowDlaNieruchomoscOdczytLicznika(nieruchomoscOdczytLicznika);
            int IdOdczytLicznika = _baza.DodajDoBazy("NieruchomoscOdczytLicznika", listaParametrow);
            if (IdOdczytLicznika != -1)
            {
                nieruchomoscOdczytLicznika.IdOdczytLicznika = IdOdczytLicznika;
                nieruchomoscOdczytLicznika.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        public override void UpdateNieruchomoscOdczytLicznika(NieruchomoscOdczytLicznika nieruchomoscOdczytLicznika)
        {
            if (nieruchomoscOdczytLicznika != null)
            {
                List<SQLiteParameter> listaParametrow = utworzKolekcjeParametrowDlaNieruchomoscOdczytLicznika(nieruchomoscOdczytLicznika);
                _baza.ZmienWBazie("NieruchomoscOdczytLicznika", listaParametrow, new SQLiteParameter("@IdOdczytLicznika", nieruchomoscOdczytLicznika.IdOdczytLicznika));
                nieruchomoscOdczytLicznika.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        public override void DeleteNieruchomoscOdczytLicznika(int idOdczytLicznika)
        {
            _baza.UsunZBazy("NieruchomoscOdczytLicznika", new SQLiteParameter("@IdOdczytLicznika", idOdczytLicznika));
        }

        /// <summary>
        /// Builds the column parameters for a NieruchomoscOdczytLicznika row, or an empty list when
        /// the argument is null. Its numeric values are encoded with DataOdczytu rather than
        /// DataDodania.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaNieruchomoscOdczytLicznika(NieruchomoscOdczytLicznika nieruchomoscOdczytLicznika)
        {
            List<SQLiteParameter> listaParametrow = new List<SQLiteParameter>();
            if (nieruchomoscOdczytLicznika != null)
            {
                listaParametrow.Add(new SQLiteParameter("@IdOsoba", nieruchomoscOdczytLicznika.IdOsoba));
                listaParametrow.Add(new SQLiteParameter("@IdNieruchomosc", nieruchomoscOdczytLicznika.IdNieruchomosc));
                listaParametrow.Add(new SQLiteParameter("@IdWydatek", nieruchomoscOdczytLicznika.IdWydatek));
                listaParametrow.Add(new SQLiteParameter("@NumerLicznika", MetodyStatyczne.KodujTekst(nieruchomoscOdczytLicznika.NumerLicznika)));
                listaParametrow.Add(new SQLiteParameter("@Taryfa", MetodyStatyczne.KodujTekst(nieruchomoscOdczytLicznika.Taryfa)));
                // DataOdczytu is both stored as a column and used as the date argument for every
                // numeric encoding in this builder.
                listaParametrow.Add(new SQLiteParameter("@DataOdczytu", nieruchomoscOdczytLicznika.DataOdczytu));
                // Odczyt is encoded directly with no null branch, so every reading row gets an
                // encoded value for this column.
                listaParametrow.Add(new SQLiteParameter("@Odczyt", MetodyStatyczne.KodujKwoteData(nieruchomoscOdczytLicznika.Odczyt, nieruchomoscOdczytLicznika.DataOdczytu)));
                listaParametrow.Add(new SQLiteParameter("@Komentarz", MetodyStatyczne.KodujTekst(nieruchomoscOdczytLicznika.Komentarz)));
                // The meter type is stored as its integer enum value, so the numbering of the enum
                // members has to stay stable for stored rows to keep their meaning.
                listaParametrow.Add(new SQLiteParameter("@TypLicznika", (int)nieruchomoscOdczytLicznika.TypLicznika));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString1", MetodyStatyczne.KodujTekst(nieruchomoscOdczytLicznika.KolumnaString1)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString2", MetodyStatyczne.KodujTekst(nieruchomoscOdczytLicznika.KolumnaString2)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString3", MetodyStatyczne.KodujTekst(nieruchomoscOdczytLicznika.KolumnaString3)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString4", MetodyStatyczne.KodujTekst(nieruchomoscOdczytLicznika.KolumnaString4)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaString5", MetodyStatyczne.KodujTekst(nieruchomoscOdczytLicznika.KolumnaString5)));
                // The spare numeric columns become NULL when empty; otherwise each is encoded with
                // DataOdczytu. For example, two readings with equal KolumnaFloat1 but different
                // reading dates pass different date arguments to KodujKwoteData.
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat1", nieruchomoscOdczytLicznika.KolumnaFloat1 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(nieruchomoscOdczytLicznika.KolumnaFloat1.Value, nieruchomoscOdczytLicznika.DataOdczytu)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat2", nieruchomoscOdczytLicznika.KolumnaFloat2 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(nieruchomoscOdczytLicznika.KolumnaFloat2.Value, nieruchomoscOdczytLicznika.DataOdczytu)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat3", nieruchomoscOdczytLicznika.KolumnaFloat3 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(nieruchomoscOdczytLicznika.KolumnaFloat3.Value, nieruchomoscOdczytLicznika.DataOdczytu)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat4", nieruchomoscOdczytLicznika.KolumnaFloat4 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(nieruchomoscOdczytLicznika.KolumnaFloat4.Value, nieruchomoscOdczytLicznika.DataOdczytu)));
                listaParametrow.Add(new SQLiteParameter("@KolumnaFloat5", nieruchomoscOdczytLicznika.KolumnaFloat5 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(nieruchomoscOdczytLicznika.KolumnaFloat5.Value, nieruchomoscOdczytLicznika.DataOdczytu)));
                // The three zone values follow the same nullable pattern and use the same reading
                // date.
                listaParametrow.Add(new SQLiteParameter("@Strefa1", nieruchomoscOdczytLicznika.Strefa1 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(nieruchomoscOdczytLicznika.Strefa1.Value, nieruchomoscOdczytLicznika.DataOdczytu)));
                listaParametrow.Add(new SQLiteParameter("@Strefa2", nieruchomoscOdczytLicznika.Strefa2 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(nieruchomoscOdczytLicznika.Strefa2.Value, nieruchomoscOdczytLicznika.DataOdczytu)));
                listaParametrow.Add(new SQLiteParameter("@Strefa3", nieruchomoscOdczytLicznika.Strefa3 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(nieruchomoscOdczytLicznika.Strefa3.Value, nieruchomoscOdczytLicznika.DataOdczytu)));
                listaParametrow.Add(new SQLiteParameter("@WykluczZAnaliz", nieruchomoscOdczytLicznika.WykluczZAnaliz));
                listaParametrow.Add(new SQLiteParameter("@GUID", nieruchomoscOdczytLicznika.GUID));
                // The modification date is stored as Unix time, matching the other builders in
                // this class.
                listaParametrow.Add(new SQLiteParameter("@DataModyfikacji", nieruchomoscOdczytLicznika.DataModyfikacji.ToUnixTime()));
            }
            return listaParametrow;
        }

        //---
        //NieruchomoscUbezpieczenie
        //---
        public override void InsertNieruchomoscUbezpieczenie(NieruchomoscUbezpieczenie nieruchomoscUbezpieczenie)
        {
            // The insurance entry's column parameters come from
            // utworzKolekcjeParametrowDlaNieruchomoscUbezpieczenie.
            List<SQLiteParameter> listaParametrow = utworzKolekcjeParametrowDlaNieruchomoscUbezpieczenie(nieruchomoscUbezpieczenie);
            // The NieruchomoscUbezpieczenie table follows the same rule as the other inserts: -1
            // means no row was added.
            int IdUbezpieczenie = _baza.DodajDoBazy("NieruchomoscUbezpieczenie", listaParametrow);
            if (IdUbezpieczenie != -1)
            {
                // On success the generated id is copied back to the entity, and its state is
                // marked BezZmian.
                nieruchomoscUbezpieczenie.IdUbezpieczenie = IdUbezpieczenie;
                nieruchomoscUbezpieczenie.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        public override void UpdateNieruchomoscUbezpieczenie(NieruchomoscUbezpieczenie nieruchomoscUbezpieczenie)
        {
            // A null insurance entry is ignored, as in the other update methods.
            if (nieruchomoscUbezpieczenie != null)
            {
                List<SQLiteParameter> listaParametrow = utworzKolekcjeParametrowDlaNieruchomoscUbezpieczenie(nieruchomoscUbezpieczenie);
                // The row is selected by the @IdUbezpieczenie key parameter, which is kept out of
                // the column list.
                _baza.ZmienWBazie("NieruchomoscUbezpieczenie", listaParametrow, new SQLiteParameter("@IdUbezpieczenie", nieruchomoscUbezpieczenie.IdUbezpieczenie));
                nieruchomoscUbezpieczenie.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        public override void DeleteNieruchomoscUbezpieczenie(int idUbezpieczenie)
        {
            // Removes the insurance row matching the given key; only the id is needed.
            _baza.UsunZBazy("NieruchomoscUbezpieczenie", new SQLiteParameter("@IdUbezpieczenie", idUbezpieczenie));
        }


    }
}

/*
 * Writes income data to SQLite: income categories, income records and income places. Each write
 * method first turns the entity into a list of named SQLiteParameter objects, then hands the list
 * to the _baza helper under a table name, with the key passed as its own parameter for updates and
 * deletes. After a successful insert or an update, the entity's RodzajModyfikacji is set to
 * BezZmian, marking it as stored. Text fields go through KodujTekst and amounts through
 * KodujKwoteData before they reach the database.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <summary>
        /// Builds the column parameters for a KategoriaPrzychodow row. A null category yields an
        /// empty list rather than an exception, so callers get no columns to write.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaKategoriaPrzychodow(KategoriaPrzychodow kategoriaPrzychodow)
        {
            List<SQLiteParameter> result = new List<SQLiteParameter>();

            if (kategoriaPrzychodow != null)
            {
                // The nullable group ids become DBNull.Value when empty, and their boxed value
                // otherwise. For example, an IdGrupaKategoriaPrzychodow of 5 is stored as 5, and
                // an empty one as a database NULL. The (object) cast lets both branches of the
                // conditional share one type.
                result.Add(new SQLiteParameter("@IdGrupaKategoriaPrzychodow", kategoriaPrzychodow.IdGrupaKategoriaPrzychodow == null ? DBNull.Value : (object)kategoriaPrzychodow.IdGrupaKategoriaPrzychodow.Value));
                result.Add(new SQLiteParameter("@IdTakiejSamejGrupy", kategoriaPrzychodow.IdTakiejSamejGrupy == null ? DBNull.Value : (object)kategoriaPrzychodow.IdTakiejSamejGrupy.Value));
                result.Add(new SQLiteParameter("@IdGrupaOsob", kategoriaPrzychodow.IdGrupaOsob));
                result.Add(new SQLiteParameter("@NazwaKategorii", kategoriaPrzychodow.NazwaKategorii.KodujTekst()));
                result.Add(new SQLiteParameter("@Usuniety", kategoriaPrzychodow.Usuniety));
                result.Add(new SQLiteParameter("@Widocznosc", kategoriaPrzychodow.Widocznosc));
                result.Add(new SQLiteParameter("@Waga", kategoriaPrzychodow.Waga));
                result.Add(new SQLiteParameter("@Ikona", kategoriaPrzychodow.IkonaBinarnie));
                // The colour is stored as a single ARGB integer. For example, opaque red (255,
                // 255, 0, 0) becomes 0xFFFF0000, which is -65536 as Int32.
                result.Add(new SQLiteParameter("@Kolor", kategoriaPrzychodow.Kolor.ToArgb()));
                result.Add(new SQLiteParameter("@DomDlaPrzychoduZLokaty", kategoriaPrzychodow.DomyslnaDlaPrzychoduZLokaty));
                result.Add(new SQLiteParameter("@Skrot", kategoriaPrzychodow.Skrot.KodujTekst()));
                result.Add(new SQLiteParameter("@MoznaDodacPlatnosc", kategoriaPrzychodow.MoznaDodacPlatnosc));
                result.Add(new SQLiteParameter("@Dobroczynnosc_Uwzglednij", kategoriaPrzychodow.Dobroczynnosc_Uwzglednij));
                result.Add(new SQLiteParameter("@GUID", kategoriaPrzychodow.GUID));
                // The modification time is written as a Unix time number, not a DateTime.
                result.Add(new SQLiteParameter("@DataModyfikacji", kategoriaPrzychodow.DataModyfikacji.ToUnixTime()));
            }

            return result;
        }
        /// <summary>
        /// Metoda usuwa z bazy rekord kategorii przychodów o wskazanym Id
        /// </summary>
        public override void DeleteKategoriaPrzychodow(Int32 idKategoriaPrzychodow)
        {
            // The row is picked only by the @IdKategoriaPrzychodow key parameter.
            _baza.UsunZBazy("KategoriaPrzychodow", new SQLiteParameter("@IdKategoriaPrzychodow", idKategoriaPrzychodow));
        }
        /// <summary>
        /// There is no null check here, so a null przychod fails when its properties are read after
        /// the parameter list is built.
        /// </summary>
        public override void InsertPrzychod(Przychod przychod)
        {
            List<SQLiteParameter> parametry = utworzKolekcjeParametrowDlaPrzychodu(przychod);

            // DodajDoBazy returns the new row's id, or -1, which this code treats as no id having
            // been returned.
            Int32 idEncji = _baza.DodajDoBazy("Przychod", parametry);

            // Only a real id is copied back, so on -1 the entity keeps its old id and its pending
            // modification state.
            if (idEncji != -1)
            {
                przychod.IdPrzychod = idEncji;
                przychod.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }
        /// <summary>
        /// A null entity is ignored, and nothing is written.
        /// </summary>
        public override void UpdatePrzychod(Przychod przychod)
        {
            if (przychod != null)
            {
                List<SQLiteParameter> parametry = utworzKolekcjeParametrowDlaPrzychodu(przychod);

                // The full parameter set is written, and the row is selected by @IdPrzychod.
                _baza.ZmienWBazie("Przychod", parametry, new SQLiteParameter("@IdPrzychod", przychod.IdPrzychod));

                // The entity is marked BezZmian after ZmienWBazie returns, whatever that call did.
                przychod.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }
        /// <summary>
        /// Metoda tworzy kolekcję parametrów dla typu encji Przychód
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaPrzychodu(Przychod przychod)
        {
            // An empty list is returned for a null przychod.
            List<SQLiteParameter> result = new List<SQLiteParameter>();

            if (przychod != null)
            {
                result.Add(new SQLiteParameter("@IdKategoriaPrzychodow", przychod.IdKategoriaPrzychodow));
                result.Add(new SQLiteParameter("@IdOszczednosc", przychod.IdOszczednosc));
                result.Add(new SQLiteParameter("@IdMiejscePrzychodu", przychod.IdMiejscePrzychodu));
                result.Add(new SQLiteParameter("@IdOsoba", przychod.IdOsoba));
                // The amount is encoded together with DataDodania. Because of this, the stored
                // value of a row depends on its date as well as its amount.
                result.Add(new SQLiteParameter("@Kwota", MetodyStatyczne.KodujKwoteData(przychod.Kwota, przychod.DataDodania)));
                result.Add(new SQLiteParameter("@DataDodania", przychod.DataDodania));
                result.Add(new SQLiteParameter("@Komentarz", przychod.Komentarz.KodujTekst()));
                result.Add(new SQLiteParameter("@NumerTransakcji", przychod.NumerTransakcji.KodujTekst()));
                result.Add(new SQLiteParameter("@TypPrzychodu", przychod.TypPrzychodu));
                result.Add(new SQLiteParameter("@WykluczZAnaliz", przychod.WykluczZAnaliz));
                result.Add(new SQLiteParameter("@AktualizujOszczednosc", przychod.AktualizujAutomatycznieOszczednosc));
                result.Add(new SQLiteParameter("@Zalacznik", przychod.Zalacznik));
                result.Add(new SQLiteParameter("@IdWaluta", przychod.IdWaluta));

                // The import columns are added only for imported records. When the source is Brak,
                // @IdImport and @ImportKlucz are left out of the list, so it holds two fewer
                // parameters.
                if (przychod.ZrodloImportowanychDanych != BLL.ImportDanych.ZrodloImportowanychDanych.Brak)
                {
                    // The import source enum is stored as its underlying integer.
                    result.Add(new SQLiteParameter("@IdImport", ((Int32)przychod.ZrodloImportowanychDanych)));
                    result.Add(new SQLiteParameter("@ImportKlucz", przychod.ImportKlucz.KodujTekst()));
                }
                result.Add(new SQLiteParameter("@Tagi", przychod.Tagi.KodujTekst()));
                result.Add(new SQLiteParameter("@KolumnaString1", przychod.KolumnaString1.KodujTekst()));
                result.Add(new SQLiteParameter("@KolumnaString2", przychod.KolumnaString2.KodujTekst()));
                result.Add(new SQLiteParameter("@KolumnaString3", przychod.KolumnaString3.KodujTekst()));
                result.Add(new SQLiteParameter("@KolumnaString4", przychod.KolumnaString4.KodujTekst()));
                result.Add(new SQLiteParameter("@KolumnaString5", przychod.KolumnaString5.KodujTekst()));
                result.Add(new SQLiteParameter("@KolumnaString6", przychod.KolumnaString6.KodujTekst()));
                result.Add(new SQLiteParameter("@KolumnaString7", przychod.KolumnaString7.KodujTekst()));
                result.Add(new SQLiteParameter("@KolumnaString8", przychod.KolumnaString8.KodujTekst()));

                // Each optional number keeps null as a plain null parameter value (not
                // DBNull.Value). A set value is encoded with DataDodania in the same way as Kwota.
                // The (decimal?) cast gives both branches a nullable type.
                result.Add(new SQLiteParameter("@KolumnaFloat1", przychod.KolumnaFloat1 == null ? null : (decimal?)przychod.KolumnaFloat1.Value.KodujKwoteData(przychod.DataDodania)));
                result.Add(new SQLiteParameter("@KolumnaFloat2", przychod.KolumnaFloat2 == null ? null : (decimal?)przychod.KolumnaFloat2.Value.KodujKwoteData(przychod.DataDodania)));
                result.Add(new SQLiteParameter("@KolumnaFloat3", przychod.KolumnaFloat3 == null ? null : (decimal?)przychod.KolumnaFloat3.Value.KodujKwoteData(przychod.DataDodania)));
                result.Add(new SQLiteParameter("@KolumnaFloat4", przychod.KolumnaFloat4 == null ? null : (decimal?)przychod.KolumnaFloat4.Value.KodujKwoteData(przychod.DataDodania)));
                result.Add(new SQLiteParameter("@KolumnaFloat5", przychod.KolumnaFloat5 == null ? null : (decimal?)przychod.KolumnaFloat5.Value.KodujKwoteData(przychod.DataDodania)));
                result.Add(new SQLiteParameter("@KolumnaFloat6", przychod.KolumnaFloat6 == null ? null : (decimal?)przychod.KolumnaFloat6.Value.KodujKwoteData(przychod.DataDodania)));
                result.Add(new SQLiteParameter("@KolumnaFloat7", przychod.KolumnaFloat7 == null ? null : (decimal?)przychod.KolumnaFloat7.Value.KodujKwoteData(przychod.DataDodania)));
                result.Add(new SQLiteParameter("@KolumnaFloat8", przychod.KolumnaFloat8 == null ? null : (decimal?)przychod.KolumnaFloat8.Value.KodujKwoteData(przychod.DataDodania)));
                result.Add(new SQLiteParameter("@IdEncjaPowiazana", przychod.IdEncjaPowiazana));
                result.Add(new SQLiteParameter("@IdHistoriaImportu", przychod.IdHistoriaImportu));

                // GUID and DataModyfikacji close the list for every record, whether or not it is
                // imported.
                result.Add(new SQLiteParameter("@GUID", przychod.GUID));
                result.Add(new SQLiteParameter("@DataModyfikacji", przychod.DataModyfikacji.ToUnixTime()));
            }

            return result;
        }
        /// <summary>
        /// Metoda usuwa z bazy rekord przychód o wskazanym Id
        /// </summary>
        public override void DeletePrzychod(Int32 idPrzychod)
        {
            // The record is deleted by its @IdPrzychod key alone.
            _baza.UsunZBazy("Przychod", new SQLiteParameter("@IdPrzychod", idPrzychod));
        }
        /// <summary>
        /// Metoda dodaje nowy rekord Miejsca Przychodu
        /// </summary>
        public override void InsertMiejscePrzychodu(MiejscePrzychodu miejscePrzychodu)
        {
            // The parameter set comes from the income-place builder, and is then inserted into the
            // MiejscePrzychodu table.
            List<SQLiteParameter> parametry = utworzKolekcjeParametrowMiejscPrzychodow(miejscePrzychodu);

            Int32 idEncji = _baza.DodajDoBazy("MiejscePrzychodu", parametry);

            // As with InsertPrzychod, an id of -1 leaves the entity untouched.
            if (idEncji != -1)
            {
                // Unlike InsertPrzychod, the id and state assignments are grouped between
                // BeginUpdate and EndUpdate(true).
                miejscePrzychodu.BeginUpdate();
                miejscePrzychodu.IdMiejscePrzychodu = idEncji;
                miejscePrzychodu.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                miejscePrzychodu.EndUpdate(true);
            }
        }
        /// <summary>
        /// Metoda służąca do modyfikacji rekordu Miejsca Przychodu
        /// </summary>
        public override void UpdateMiejscePrzychodu(MiejscePrzychodu miejscePrzychodu)
        {
            // A null place is ignored.
            if (miejscePrzychodu != null)
            {
                List<SQLiteParameter> parametry = utworzKolekcjeParametrowMiejscPrzychodow(miejscePrzychodu);

                // The update is keyed by @IdMiejscePrzychodu. Afterwards the entity is marked
                // BezZmian directly, without the BeginUpdate/EndUpdate pair used on insert.
                _baza.ZmienWBazie("MiejscePrzychodu", parametry, new SQLiteParameter("@IdMiejscePrzychodu", miejscePrzychodu.IdMiejscePrzychodu));

                miejscePrzychodu.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }
    }
}

/*
 * Turns expense categories, expenses and expense places into lists of SQLite parameters and sends
 * them to the shared _baza helper for insert, update and delete. A private builder per entity
 * fills one parameter for each column, passing text through MetodyStatyczne.KodujTekst, amounts
 * through MetodyStatyczne.KodujKwoteData, and optional ids as DBNull. The public Insert and Update
 * methods call that builder, hand the list to _baza with the table name, and then mark the entity
 * as BezZmian. On insert, the new row id is written back into the entity.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {

        #region Podrzędne funkcje.

        /// <summary>
        /// Returns an empty list when kategoriaWydatkow is null, so callers get no column
        /// parameters rather than an exception. Otherwise it holds one parameter per stored column,
        /// each named "@" plus the column name.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaKategoriaWydatkow(KategoriaWydatkow kategoriaWydatkow)
        {
            List<SQLiteParameter> parametry = new List<SQLiteParameter>();

            if (kategoriaWydatkow != null)
            {
                // The cast to object lets the conditional join an int and DBNull.Value in one
                // expression, so a missing group id is stored as SQL NULL.
                parametry.Add(new SQLiteParameter("@IdGrupaKategoriaWydatkow", kategoriaWydatkow.IdGrupaKategoriaWydatkow.HasValue ? (object)kategoriaWydatkow.IdGrupaKategoriaWydatkow.Value : DBNull.Value));
                parametry.Add(new SQLiteParameter("@IdTakiejSamejGrupy", kategoriaWydatkow.IdTakiejSamejGrupy.HasValue ? (object)kategoriaWydatkow.IdTakiejSamejGrupy.Value : DBNull.Value));
                parametry.Add(new SQLiteParameter("@IdGrupaOsob", kategoriaWydatkow.IdGrupaOsob));
                parametry.Add(new SQLiteParameter("@NazwaKategorii", MetodyStatyczne.KodujTekst(kategoriaWydatkow.NazwaKategorii)));
                parametry.Add(new SQLiteParameter("@Usuniety", kategoriaWydatkow.Usuniety));
                parametry.Add(new SQLiteParameter("@Widocznosc", kategoriaWydatkow.Widocznosc));
                parametry.Add(new SQLiteParameter("@Waga", kategoriaWydatkow.Waga));
                parametry.Add(new SQLiteParameter("@Ikona", kategoriaWydatkow.IkonaBinarnie));
                // ToArgb packs the colour's alpha, red, green and blue channels into a single int
                // for storage.
                parametry.Add(new SQLiteParameter("@Kolor", kategoriaWydatkow.Kolor.ToArgb()));
                parametry.Add(new SQLiteParameter("@DomDlaZlecStalPowiazanegoZKontemBankowym", kategoriaWydatkow.DomyslnaDlaZlecStalegoPowiazanegoZKontemBankowym));
                parametry.Add(new SQLiteParameter("@Skrot", MetodyStatyczne.KodujTekst(kategoriaWydatkow.Skrot)));
                parametry.Add(new SQLiteParameter("@MoznaDodacPlatnosc", kategoriaWydatkow.MoznaDodacPlatnosc));
                parametry.Add(new SQLiteParameter("@Dobroczynnosc_Uwzglednij", kategoriaWydatkow.Dobroczynnosc_Uwzglednij));
                parametry.Add(new SQLiteParameter("@Dobroczynnosc_PomniejszaPrzychody", kategoriaWydatkow.Dobroczynnosc_PomniejszaPrzychody));
                parametry.Add(new SQLiteParameter("@GUID", kategoriaWydatkow.GUID));
                // The modification date is stored as Unix time through the ToUnixTime extension,
                // while date columns elsewhere, such as DataDodania, are passed as DateTime.
                parametry.Add(new SQLiteParameter("@DataModyfikacji", kategoriaWydatkow.DataModyfikacji.ToUnixTime()));
            }

            return parametry;
        }

        #endregion

        #region KategoriaWydatkow

        public override void DeleteKategoriaWydatkow(int idKategoriaWydatkow)
        {
            _baza.UsunZBazy("KategoriaWydatkow",
                new SQLiteParameter("@IdKategoriaWydatkow", idKategoriaWydatkow));
        }

        #endregion

        #region Wydatek

        public override void InsertWydatek(Wydatek wydatek)
        {
            var parametry = utworzKolekcjeParametrowDlaWydatku(wydatek);
            // DodajDoBazy returns the new row id, and this code treats -1 as a failed insert.
            var id = _baza.DodajDoBazy("Wydatek", parametry);

            // After a failed insert the entity keeps its old id and modification state, so it
            // still counts as pending.
            if (id != -1)
            {
                wydatek.IdWydatek = id;
                wydatek.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// The row key is passed apart from the column parameters, so IdWydatek is used to find the
        /// row and is not in the column list. The state is reset to BezZmian after ZmienWBazie
        /// returns, because no result is checked here.
        /// </summary>
        public override void UpdateWydatek(Wydatek wydatek)
        {
            if (wydatek != null)
            {
                var parametry = utworzKolekcjeParametrowDlaWydatku(wydatek);
                _baza.ZmienWBazie("Wydatek", parametry,
                    new SQLiteParameter("@IdWydatek", wydatek.IdWydatek));
                wydatek.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// Returns an empty list for a null wydatek and otherwise builds one parameter per column
        /// of the Wydatek table.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaWydatku(Wydatek wydatek)
        {
            List<SQLiteParameter> parametry = new List<SQLiteParameter>();

            if (wydatek != null)
            {
                parametry.Add(new SQLiteParameter("@IdKategoriaWydatkow", wydatek.IdKategoriaWydatkow));
                parametry.Add(new SQLiteParameter("@IdOszczednosc", wydatek.IdOszczednosc));
                parametry.Add(new SQLiteParameter("@IdDlugSplacany", wydatek.IdDlugSplacany));
                parametry.Add(new SQLiteParameter("@IdOsoba", wydatek.IdOsoba));
                parametry.Add(new SQLiteParameter("@IdMiejsceWydatku", wydatek.IdMiejsceWydatku));
                // The encoded amount depends on both Kwota and DataDodania, so the same date is
                // stored next to it in @DataDodania.
                parametry.Add(new SQLiteParameter("@Kwota", MetodyStatyczne.KodujKwoteData(wydatek.Kwota, wydatek.DataDodania)));
                parametry.Add(new SQLiteParameter("@DataDodania", wydatek.DataDodania));
                parametry.Add(new SQLiteParameter("@Komentarz", MetodyStatyczne.KodujTekst(wydatek.Komentarz)));
                parametry.Add(new SQLiteParameter("@NumerTransakcji", MetodyStatyczne.KodujTekst(wydatek.NumerTransakcji)));
                parametry.Add(new SQLiteParameter("@TypWydatku", wydatek.TypWydatku));
                parametry.Add(new SQLiteParameter("@WykluczZAnaliz", wydatek.WykluczZAnaliz));
                parametry.Add(new SQLiteParameter("@AktualizujOszczednosc", wydatek.AktualizujAutomatycznieOszczednosc));
                parametry.Add(new SQLiteParameter("@Zalacznik", wydatek.Zalacznik));
                parametry.Add(new SQLiteParameter("@IdWaluta", wydatek.IdWaluta));
                // When the source is Brak, @IdImport and @ImportKlucz are left out of the list
                // entirely instead of being passed as null. The enum is stored as its int value.
                if (wydatek.ZrodloImportowanychDanych != BLL.ImportDanych.ZrodloImportowanychDanych.Brak)
                {
                    parametry.Add(new SQLiteParameter("@IdImport", (int)wydatek.ZrodloImportowanychDanych));
                    parametry.Add(new SQLiteParameter("@ImportKlucz", MetodyStatyczne.KodujTekst(wydatek.ImportKlucz)));
                }
                parametry.Add(new SQLiteParameter("@Tagi", MetodyStatyczne.KodujTekst(wydatek.Tagi)));
                parametry.Add(new SQLiteParameter("@KolumnaString1", MetodyStatyczne.KodujTekst(wydatek.KolumnaString1)));
                parametry.Add(new SQLiteParameter("@KolumnaString2", MetodyStatyczne.KodujTekst(wydatek.KolumnaString2)));
                parametry.Add(new SQLiteParameter("@KolumnaString3", MetodyStatyczne.KodujTekst(wydatek.KolumnaString3)));
                parametry.Add(new SQLiteParameter("@KolumnaString4", MetodyStatyczne.KodujTekst(wydatek.KolumnaString4)));
                parametry.Add(new SQLiteParameter("@KolumnaString5", MetodyStatyczne.KodujTekst(wydatek.KolumnaString5)));
                parametry.Add(new SQLiteParameter("@KolumnaString6", MetodyStatyczne.KodujTekst(wydatek.KolumnaString6)));
                parametry.Add(new SQLiteParameter("@KolumnaString7", MetodyStatyczne.KodujTekst(wydatek.KolumnaString7)));
                parametry.Add(new SQLiteParameter("@KolumnaString8", MetodyStatyczne.KodujTekst(wydatek.KolumnaString8)));
                // A null optional number stays null, and only a present value goes through
                // KodujKwoteData with DataDodania, the same way as Kwota. For example, a null
                // KolumnaFloat1 gives a null parameter, and a value gives an encoded one.
                parametry.Add(new SQLiteParameter("@KolumnaFloat1", wydatek.KolumnaFloat1 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(wydatek.KolumnaFloat1.Value, wydatek.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat2", wydatek.KolumnaFloat2 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(wydatek.KolumnaFloat2.Value, wydatek.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat3", wydatek.KolumnaFloat3 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(wydatek.KolumnaFloat3.Value, wydatek.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat4", wydatek.KolumnaFloat4 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(wydatek.KolumnaFloat4.Value, wydatek.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat5", wydatek.KolumnaFloat5 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(wydatek.KolumnaFloat5.Value, wydatek.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat6", wydatek.KolumnaFloat6 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(wydatek.KolumnaFloat6.Value, wydatek.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat7", wydatek.KolumnaFloat7 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(wydatek.KolumnaFloat7.Value, wydatek.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat8", wydatek.KolumnaFloat8 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(wydatek.KolumnaFloat8.Value, wydatek.DataDodania)));
                parametry.Add(new SQLiteParameter("@IdGrupaWydatkow", wydatek.IdGrupaWydatkow));
                parametry.Add(new SQLiteParameter("@IdEncjaPowiazana", wydatek.IdEncjaPowiazana));
                parametry.Add(new SQLiteParameter("@IdHistoriaImportu", wydatek.IdHistoriaImportu));
                parametry.Add(new SQLiteParameter("@GUID", wydatek.GUID));
                parametry.Add(new SQLiteParameter("@DataModyfikacji", wydatek.DataModyfikacji.ToUnixTime()));
            }

            return parametry;
        }

        /// <summary>
        /// Deletes a single expense by its key through the shared UsunZBazy helper, the same way
        /// DeleteKategoriaWydatkow does.
        /// </summary>
        public override void DeleteWydatek(int idWydatek)
        {
            _baza.UsunZBazy("Wydatek",
                new SQLiteParameter("@IdWydatek", idWydatek));
        }

        #endregion

        #region MiejsceWydatku

        /// <summary>
        /// Unlike InsertWydatek, nothing here checks miejsceWydatku for null before the parameters
        /// are built.
        /// </summary>
        public override void InsertMiejsceWydatku(MiejsceWydatku miejsceWydatku)
        {
            var parametry = utworzKolekcjeParametrowMiejscWydatkow(miejsceWydatku);
            int idMiejsceWydatku = _baza.DodajDoBazy("MiejsceWydatku", parametry);

            if (idMiejsceWydatku != -1)
            {
                // The new id and the BezZmian state are set between BeginUpdate and
                // EndUpdate(true). UpdateMiejsceWydatku sets the state directly without these
                // calls.
                miejsceWydatku.BeginUpdate();
                miejsceWydatku.IdMiejsceWydatku = idMiejsceWydatku;
                miejsceWydatku.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                miejsceWydatku.EndUpdate(true);
            }
        }

        /// <summary>
        /// Does nothing for a null place. Otherwise it updates the row found by IdMiejsceWydatku
        /// and marks the entity BezZmian without checking the result of ZmienWBazie.
        /// </summary>
        public override void UpdateMiejsceWydatku(MiejsceWydatku miejsceWydatku)
        {
            if (miejsceWydatku != null)
            {
                var parametry = utworzKolekcjeParametrowMiejscWydatkow(miejsceWydatku);
                _baza.ZmienWBazie("MiejsceWydatku", parametry,
                    new SQLiteParameter("@IdMiejsceWydatku", miejsceWydatku.IdMiejsceWydatku));
                miejsceWydatku.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }
        #endregion
    }
}

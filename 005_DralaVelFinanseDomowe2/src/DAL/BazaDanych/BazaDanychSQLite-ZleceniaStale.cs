/*
 * Turns standing-order entities and their history records into lists of named SQLite parameters,
 * and inserts, updates and deletes history rows through the shared _baza helper. Both builders
 * follow the same pattern: an empty list for null input, otherwise one parameter per stored field.
 * Text fields pass through MetodyStatyczne.KodujTekst. Amounts pass through
 * MetodyStatyczne.KodujKwoteData together with a date from the same record. The history methods
 * build their parameters with the history builder, hand them to _baza with the table name, and
 * then mark the entity as BezZmian.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using System.Collections.Generic;
using System.Data.SQLite;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    partial class BazaDanychSQLite
    {
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaZleceniaStalego(BazoweZlecenieStale zlecenieStale)
        {
            List<SQLiteParameter> parametry = new List<SQLiteParameter>();
            // A null order yields an empty list rather than an exception, so callers must not
            // assume any parameter is present.
            if (zlecenieStale != null)
            {
                if (zlecenieStale is ZlecenieStaleWydatek)
                {
                    parametry.Add(new SQLiteParameter("@IdKategorii", (zlecenieStale as ZlecenieStaleWydatek).IdKategoriaWydatkow));
                    parametry.Add(new SQLiteParameter("@IdMiejsce", (zlecenieStale as ZlecenieStaleWydatek).IdMiejsceWydatkow));
                    parametry.Add(new SQLiteParameter("@IdDlugSplacany", (zlecenieStale as ZlecenieStaleWydatek).IdDlugSplacany));
                }
                else if (zlecenieStale is ZlecenieStalePrzychod)
                {
                    parametry.Add(new SQLiteParameter("@IdKategorii", (zlecenieStale as ZlecenieStalePrzychod).IdKategoriaPrzychodow));
                    parametry.Add(new SQLiteParameter("@IdMiejsce", (zlecenieStale as ZlecenieStalePrzychod).IdMiejscePrzychodow));
                }
                else if (zlecenieStale is ZlecenieStalePrzelewu)
                {
                    // Transfers have no category of their own, so @IdKategorii is filled with the
                    // constant -1 so that the parameter is still supplied.
                    parametry.Add(new SQLiteParameter("@IdKategorii", -1));
                    parametry.Add(new SQLiteParameter("@IdDlugSplacany", (zlecenieStale as ZlecenieStalePrzelewu).IdDlugSplacany));
                    // The multiplier is encoded like an amount, paired with the order's start
                    // date, just as @Kwota is below.
                    parametry.Add(new SQLiteParameter("@Mnoznik", MetodyStatyczne.KodujKwoteData((zlecenieStale as ZlecenieStalePrzelewu).Mnoznik, (zlecenieStale as ZlecenieStalePrzelewu).DataRozpoczecia)));
                }

                parametry.Add(new SQLiteParameter("@IdOszczednosc", zlecenieStale.IdOszczednosc));
                parametry.Add(new SQLiteParameter("@IdOszczednoscNa", zlecenieStale.IdOszczednoscNa));
                parametry.Add(new SQLiteParameter("@IdOsoba", zlecenieStale.IdOsoba));
                parametry.Add(new SQLiteParameter("@Nazwa", MetodyStatyczne.KodujTekst(zlecenieStale.Nazwa)));
                // Every amount-like value of a standing order is encoded together with
                // DataRozpoczecia, so changing the start date changes the inputs to KodujKwoteData
                // for all of them.
                parametry.Add(new SQLiteParameter("@Kwota", MetodyStatyczne.KodujKwoteData(zlecenieStale.Kwota, zlecenieStale.DataRozpoczecia)));
                // Both enums are stored as their underlying int values, so renumbering either enum
                // changes the meaning of existing rows.
                parametry.Add(new SQLiteParameter("@Czestotliwosc", (int)zlecenieStale.Czestotliwosc));
                parametry.Add(new SQLiteParameter("@TypZleceniaStalego", (int)zlecenieStale.TypZleceniaStalego));
                // Start and end dates are passed as DateTime values, while DataModyfikacji at the
                // end is converted with ToUnixTime, so the date columns are not all stored in one
                // format.
                parametry.Add(new SQLiteParameter("@DataRozpoczecia", zlecenieStale.DataRozpoczecia));
                parametry.Add(new SQLiteParameter("@Komentarz", MetodyStatyczne.KodujTekst(zlecenieStale.Komentarz)));
                parametry.Add(new SQLiteParameter("@Tagi", MetodyStatyczne.KodujTekst(zlecenieStale.Tagi)));
                parametry.Add(new SQLiteParameter("@Aktywne", zlecenieStale.Aktywne));
                parametry.Add(new SQLiteParameter("@AktualizujAutomatycznieOszczednosc", zlecenieStale.AktualizujAutomatycznieOszczednosc));
                parametry.Add(new SQLiteParameter("@DzienOkresuRozliczeniowego", zlecenieStale.DzienOkresuRozliczeniowego));
                parametry.Add(new SQLiteParameter("@NumerTransakcji", MetodyStatyczne.KodujTekst(zlecenieStale.NumerTransakcji)));
                parametry.Add(new SQLiteParameter("@WykluczZAnaliz", zlecenieStale.WykluczZAnaliz));
                parametry.Add(new SQLiteParameter("@DataZakonczenia", zlecenieStale.DataZakonczenia));
                parametry.Add(new SQLiteParameter("@LiczbaPowtorzenZleceniaStalego", zlecenieStale.LiczbaPowtorzenZleceniaStalego));
                parametry.Add(new SQLiteParameter("@KolumnaString1", MetodyStatyczne.KodujTekst(zlecenieStale.KolumnaString1)));
                parametry.Add(new SQLiteParameter("@KolumnaString2", MetodyStatyczne.KodujTekst(zlecenieStale.KolumnaString2)));
                parametry.Add(new SQLiteParameter("@KolumnaString3", MetodyStatyczne.KodujTekst(zlecenieStale.KolumnaString3)));
                parametry.Add(new SQLiteParameter("@KolumnaString4", MetodyStatyczne.KodujTekst(zlecenieStale.KolumnaString4)));
                parametry.Add(new SQLiteParameter("@KolumnaString5", MetodyStatyczne.KodujTekst(zlecenieStale.KolumnaString5)));
                parametry.Add(new SQLiteParameter("@KolumnaString6", MetodyStatyczne.KodujTekst(zlecenieStale.KolumnaString6)));
                parametry.Add(new SQLiteParameter("@KolumnaString7", MetodyStatyczne.KodujTekst(zlecenieStale.KolumnaString7)));
                parametry.Add(new SQLiteParameter("@KolumnaString8", MetodyStatyczne.KodujTekst(zlecenieStale.KolumnaString8)));
                // For the eight optional float columns, a null value is passed as a null parameter
                // and is never encoded. Only a present value goes through KodujKwoteData with the
                // start date.
                parametry.Add(new SQLiteParameter("@KolumnaFloat1", zlecenieStale.KolumnaFloat1.HasValue ? MetodyStatyczne.KodujKwoteData(zlecenieStale.KolumnaFloat1.Value, zlecenieStale.DataRozpoczecia) : (decimal?)null));
                parametry.Add(new SQLiteParameter("@KolumnaFloat2", zlecenieStale.KolumnaFloat2.HasValue ? MetodyStatyczne.KodujKwoteData(zlecenieStale.KolumnaFloat2.Value, zlecenieStale.DataRozpoczecia) : (decimal?)null));
                parametry.Add(new SQLiteParameter("@KolumnaFloat3", zlecenieStale.KolumnaFloat3.HasValue ? MetodyStatyczne.KodujKwoteData(zlecenieStale.KolumnaFloat3.Value, zlecenieStale.DataRozpoczecia) : (decimal?)null));
                parametry.Add(new SQLiteParameter("@KolumnaFloat4", zlecenieStale.KolumnaFloat4.HasValue ? MetodyStatyczne.KodujKwoteData(zlecenieStale.KolumnaFloat4.Value, zlecenieStale.DataRozpoczecia) : (decimal?)null));
                parametry.Add(new SQLiteParameter("@KolumnaFloat5", zlecenieStale.KolumnaFloat5.HasValue ? MetodyStatyczne.KodujKwoteData(zlecenieStale.KolumnaFloat5.Value, zlecenieStale.DataRozpoczecia) : (decimal?)null));
                parametry.Add(new SQLiteParameter("@KolumnaFloat6", zlecenieStale.KolumnaFloat6.HasValue ? MetodyStatyczne.KodujKwoteData(zlecenieStale.KolumnaFloat6.Value, zlecenieStale.DataRozpoczecia) : (decimal?)null));
                parametry.Add(new SQLiteParameter("@KolumnaFloat7", zlecenieStale.KolumnaFloat7.HasValue ? MetodyStatyczne.KodujKwoteData(zlecenieStale.KolumnaFloat7.Value, zlecenieStale.DataRozpoczecia) : (decimal?)null));
                parametry.Add(new SQLiteParameter("@KolumnaFloat8", zlecenieStale.KolumnaFloat8.HasValue ? MetodyStatyczne.KodujKwoteData(zlecenieStale.KolumnaFloat8.Value, zlecenieStale.DataRozpoczecia) : (decimal?)null));
                parametry.Add(new SQLiteParameter("@GUID", zlecenieStale.GUID));
                parametry.Add(new SQLiteParameter("@DataModyfikacji", zlecenieStale.DataModyfikacji.ToUnixTime()));
            }
            return parametry;
        }

        #region HistoriaZlecenStalych

        /// <summary>
        /// Unlike the update method, this method has no null check of its own; the entity's id and
        /// state are written back only when the insert reports success.
        /// </summary>
        public override void InsertHistoriaZlecenStalych(HistoriaZlecenStalych historiaZlecenStalych)
        {
            List<SQLiteParameter> parametry = utworzKolekcjeParametrowDlaHistoriiZlecenStalych(historiaZlecenStalych);

            // DodajDoBazy returns the new row id, and the code treats -1 as "no row added". In
            // that case the entity keeps its old id and modification state.
            int idHistoriaZlecenStalych = _baza.DodajDoBazy("HistoriaZlecenStalych", parametry);
            if (idHistoriaZlecenStalych != -1)
            {
                historiaZlecenStalych.IdHistoriaZlecenStalych = idHistoriaZlecenStalych;
                // After a successful write, the in-memory record is marked BezZmian, so it no
                // longer counts as pending a change.
                historiaZlecenStalych.RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.BezZmian;
            }
        }

        public override void UpdateHistoriaZlecenStalych(HistoriaZlecenStalych historiaZlecenStalych)
        {
            // A null record is skipped silently, without touching the database.
            if (historiaZlecenStalych != null)
            {
                List<SQLiteParameter> parametry = utworzKolekcjeParametrowDlaHistoriiZlecenStalych(historiaZlecenStalych);

                // The key parameter is passed separately from the value list and identifies the
                // row to change. The value list itself never contains @IdHistoriaZlecenStalych.
                _baza.ZmienWBazie("HistoriaZlecenStalych", parametry, new SQLiteParameter("@IdHistoriaZlecenStalych", historiaZlecenStalych.IdHistoriaZlecenStalych));
                historiaZlecenStalych.RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.BezZmian;
            }
        }

        public override void DeleteHistoriaZlecenStalych(int idHistoriaZlecenStalych)
        {
            // The delete uses only the id, so no entity instance is needed or updated.
            _baza.UsunZBazy("HistoriaZlecenStalych", new SQLiteParameter("@IdHistoriaZlecenStalych", idHistoriaZlecenStalych));
        }

        private List<SQLiteParameter> utworzKolekcjeParametrowDlaHistoriiZlecenStalych(HistoriaZlecenStalych historiaZlecenStalych)
        {
            List<SQLiteParameter> parametry = new List<SQLiteParameter>();
            if (historiaZlecenStalych != null)
            {
                parametry.Add(new SQLiteParameter("@IdZlecenieStale", historiaZlecenStalych.IdZlecenieStale));
                // History amounts are encoded with DataWykonaniaZlecenia, not with the order's
                // start date. A null Kwota is stored as null without encoding.
                parametry.Add(new SQLiteParameter("@Kwota", historiaZlecenStalych.Kwota.HasValue ? MetodyStatyczne.KodujKwoteData(historiaZlecenStalych.Kwota.Value, historiaZlecenStalych.DataWykonaniaZlecenia) : (decimal?)null));
                parametry.Add(new SQLiteParameter("@IdWaluta", historiaZlecenStalych.IdWaluta));
                parametry.Add(new SQLiteParameter("@IdOsoba", historiaZlecenStalych.IdOsoba));
                parametry.Add(new SQLiteParameter("@IdKategorii", historiaZlecenStalych.IdKategorii));
                parametry.Add(new SQLiteParameter("@IdOszczednosc", historiaZlecenStalych.IdOszczednosc));
                parametry.Add(new SQLiteParameter("@DataWykonaniaZlecenia", historiaZlecenStalych.DataWykonaniaZlecenia));
                parametry.Add(new SQLiteParameter("@Komentarz", MetodyStatyczne.KodujTekst(historiaZlecenStalych.Komentarz)));
                parametry.Add(new SQLiteParameter("@GUID", historiaZlecenStalych.GUID));
                // DataModyfikacji goes in as Unix time, while DataWykonaniaZlecenia above is
                // passed as a DateTime.
                parametry.Add(new SQLiteParameter("@DataModyfikacji", historiaZlecenStalych.DataModyfikacji.ToUnixTime()));
                parametry.Add(new SQLiteParameter("@IdDlugDoZwiekszenia", historiaZlecenStalych.IdDlugDoZwiekszenia));
                // The increase amount follows the same rule as @Kwota: it is encoded with the
                // execution date when present and passed as null otherwise.
                parametry.Add(new SQLiteParameter("@KwotaDoZwiekszenia", historiaZlecenStalych.KwotaDoZwiekszenia.HasValue ? MetodyStatyczne.KodujKwoteData(historiaZlecenStalych.KwotaDoZwiekszenia.Value, historiaZlecenStalych.DataWykonaniaZlecenia) : (decimal?)null));
            }
            return parametry;
        }

        #endregion HistoriaZlecenStalych
    }
}

/*
 * Builds SQLite parameter lists for expense places (MiejsceWydatku) and limits (Ograniczenie),
 * then hands them, with a table name, to the add, change and remove calls on _baza. Text fields
 * such as names, addresses and phones go through MetodyStatyczne.KodujTekst, while amounts and the
 * limit year are encoded together with the entity's DataDodania. DataModyfikacji is stored through
 * the ToUnixTime extension. After an insert the entity gets its new id and
 * RodzajModyfikacji.BezZmian, but only when the returned id is not -1; after an update it gets
 * BezZmian without any check. The constructor passes the connection string and
 * TypBazyDanych.SQLite to the base class, and the otworzPolaczenieZBaza override does nothing.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.SQLite;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;

#endregion

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    /// <summary>
    /// Klasa bazy danych SQLite
    /// </summary>
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <summary>
        /// Maps one MiejsceWydatku to named parameters whose names are the column placeholders used
        /// by the shared insert and update helpers. IdMiejsceWydatku is not among them, so the same
        /// list can serve an insert or, with a separate key parameter, an update. Dates, ids and
        /// GUID pass through as they are; every other text value is encoded first.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowMiejscWydatkow(MiejsceWydatku miejsceWydatku)
        {
            List<SQLiteParameter> parametry = new List<SQLiteParameter>();
            
            // A null place yields an empty list rather than an exception, so callers must not
            // assume the list holds any parameters.
            if (miejsceWydatku != null)
            {
                // DataDodania is stored raw and is also the date passed to KodujKwoteData for
                // every KolumnaFloat value below. A change to this property therefore changes how
                // those amounts are encoded.
                parametry.Add(new SQLiteParameter("@DataDodania", miejsceWydatku.DataDodania));
                parametry.Add(new SQLiteParameter("@IdGrupaOsob", miejsceWydatku.IdGrupaOsob));
                parametry.Add(new SQLiteParameter("@Nazwa", MetodyStatyczne.KodujTekst(miejsceWydatku.Nazwa)));
                parametry.Add(new SQLiteParameter("@Bank", MetodyStatyczne.KodujTekst(miejsceWydatku.Bank1)));
                parametry.Add(new SQLiteParameter("@NrKonta", MetodyStatyczne.KodujTekst(miejsceWydatku.NrKonta1)));
                parametry.Add(new SQLiteParameter("@Email", MetodyStatyczne.KodujTekst(miejsceWydatku.Email1)));
                parametry.Add(new SQLiteParameter("@FAX1", MetodyStatyczne.KodujTekst(miejsceWydatku.FAX11)));
                parametry.Add(new SQLiteParameter("@FAX2", MetodyStatyczne.KodujTekst(miejsceWydatku.FAX21)));
                parametry.Add(new SQLiteParameter("@Gmina", MetodyStatyczne.KodujTekst(miejsceWydatku.Gmina1)));
                parametry.Add(new SQLiteParameter("@KodPocztowy", MetodyStatyczne.KodujTekst(miejsceWydatku.KodPocztowy1)));
                parametry.Add(new SQLiteParameter("@Komentarz", MetodyStatyczne.KodujTekst(miejsceWydatku.Komentarz1)));
                // Parameter names and property names do not match one to one: @Adres is filled
                // from Ulica1 and @KontaktAdres from Ulica2. A column rename must follow these
                // pairs, not the property names.
                parametry.Add(new SQLiteParameter("@Adres", MetodyStatyczne.KodujTekst(miejsceWydatku.Ulica1)));
                parametry.Add(new SQLiteParameter("@StronaWWW", MetodyStatyczne.KodujTekst(miejsceWydatku.StronaWWW1)));
                parametry.Add(new SQLiteParameter("@Telefon", MetodyStatyczne.KodujTekst(miejsceWydatku.Telefon11)));
                parametry.Add(new SQLiteParameter("@Kraj", MetodyStatyczne.KodujTekst(miejsceWydatku.Kraj1)));
                parametry.Add(new SQLiteParameter("@Miejscowosc", MetodyStatyczne.KodujTekst(miejsceWydatku.Miejscowosc1)));
                parametry.Add(new SQLiteParameter("@NIP", MetodyStatyczne.KodujTekst(miejsceWydatku.NIP1)));
                parametry.Add(new SQLiteParameter("@NrDomu", MetodyStatyczne.KodujTekst(miejsceWydatku.NrDomu1)));
                parametry.Add(new SQLiteParameter("@NrLokalu", MetodyStatyczne.KodujTekst(miejsceWydatku.NrLokalu1)));
                parametry.Add(new SQLiteParameter("@REGON", MetodyStatyczne.KodujTekst(miejsceWydatku.REGON1)));
                parametry.Add(new SQLiteParameter("@Powiat", MetodyStatyczne.KodujTekst(miejsceWydatku.Powiat1)));
                parametry.Add(new SQLiteParameter("@TelefonWewnetrzny", MetodyStatyczne.KodujTekst(miejsceWydatku.Telefon1Wewnetrzny1)));
                parametry.Add(new SQLiteParameter("@Telefon2", MetodyStatyczne.KodujTekst(miejsceWydatku.Telefon21)));
                parametry.Add(new SQLiteParameter("@Telefon2Wewnetrzny", MetodyStatyczne.KodujTekst(miejsceWydatku.Telefon2Wewnetrzny1)));
                parametry.Add(new SQLiteParameter("@Wojewodztwo", MetodyStatyczne.KodujTekst(miejsceWydatku.Wojewodztwo1)));
                // Every @Kontakt… parameter takes the property with suffix 2, such as Email2 or
                // Telefon12. The earlier set of parameters takes the matching suffix 1 property.
                parametry.Add(new SQLiteParameter("@KontaktEmail", MetodyStatyczne.KodujTekst(miejsceWydatku.Email2)));
                parametry.Add(new SQLiteParameter("@KontaktFAX1", MetodyStatyczne.KodujTekst(miejsceWydatku.FAX12)));
                parametry.Add(new SQLiteParameter("@KontaktFAX2", MetodyStatyczne.KodujTekst(miejsceWydatku.FAX22)));
                parametry.Add(new SQLiteParameter("@KontaktGmina", MetodyStatyczne.KodujTekst(miejsceWydatku.Gmina2)));
                parametry.Add(new SQLiteParameter("@KontaktTelefon", MetodyStatyczne.KodujTekst(miejsceWydatku.Telefon12)));
                parametry.Add(new SQLiteParameter("@KontaktTelefonWewnetrzny", MetodyStatyczne.KodujTekst(miejsceWydatku.Telefon1Wewnetrzny2)));
                parametry.Add(new SQLiteParameter("@KontaktTelefon2", MetodyStatyczne.KodujTekst(miejsceWydatku.Telefon22)));
                parametry.Add(new SQLiteParameter("@KontaktTelefon2Wewnetrzny", MetodyStatyczne.KodujTekst(miejsceWydatku.Telefon2Wewnetrzny2)));
                parametry.Add(new SQLiteParameter("@KontaktAdres", MetodyStatyczne.KodujTekst(miejsceWydatku.Ulica2)));
                parametry.Add(new SQLiteParameter("@KontaktWojewodztwo", MetodyStatyczne.KodujTekst(miejsceWydatku.Wojewodztwo2)));
                parametry.Add(new SQLiteParameter("@KontaktKodPocztowy", MetodyStatyczne.KodujTekst(miejsceWydatku.KodPocztowy2)));
                parametry.Add(new SQLiteParameter("@KontaktKraj", MetodyStatyczne.KodujTekst(miejsceWydatku.Kraj2)));
                parametry.Add(new SQLiteParameter("@KontaktMiejscowosc", MetodyStatyczne.KodujTekst(miejsceWydatku.Miejscowosc2)));
                parametry.Add(new SQLiteParameter("@KontaktNrDomu", MetodyStatyczne.KodujTekst(miejsceWydatku.NrDomu2)));
                parametry.Add(new SQLiteParameter("@KontaktNrLokalu", MetodyStatyczne.KodujTekst(miejsceWydatku.NrLokalu2)));
                parametry.Add(new SQLiteParameter("@KontaktPowiat", MetodyStatyczne.KodujTekst(miejsceWydatku.Powiat2)));
                parametry.Add(new SQLiteParameter("@KontaktStronaWWW", MetodyStatyczne.KodujTekst(miejsceWydatku.StronaWWW2)));
                // The ten generic string columns go through the same KodujTekst encoding as the
                // named fields.
                parametry.Add(new SQLiteParameter("@KolumnaString1", MetodyStatyczne.KodujTekst(miejsceWydatku.KolumnaString1)));
                parametry.Add(new SQLiteParameter("@KolumnaString2", MetodyStatyczne.KodujTekst(miejsceWydatku.KolumnaString2)));
                parametry.Add(new SQLiteParameter("@KolumnaString3", MetodyStatyczne.KodujTekst(miejsceWydatku.KolumnaString3)));
                parametry.Add(new SQLiteParameter("@KolumnaString4", MetodyStatyczne.KodujTekst(miejsceWydatku.KolumnaString4)));
                parametry.Add(new SQLiteParameter("@KolumnaString5", MetodyStatyczne.KodujTekst(miejsceWydatku.KolumnaString5)));
                parametry.Add(new SQLiteParameter("@KolumnaString6", MetodyStatyczne.KodujTekst(miejsceWydatku.KolumnaString6)));
                parametry.Add(new SQLiteParameter("@KolumnaString7", MetodyStatyczne.KodujTekst(miejsceWydatku.KolumnaString7)));
                parametry.Add(new SQLiteParameter("@KolumnaString8", MetodyStatyczne.KodujTekst(miejsceWydatku.KolumnaString8)));
                parametry.Add(new SQLiteParameter("@KolumnaString9", MetodyStatyczne.KodujTekst(miejsceWydatku.KolumnaString9)));
                parametry.Add(new SQLiteParameter("@KolumnaString10", MetodyStatyczne.KodujTekst(miejsceWydatku.KolumnaString10)));
                // The nullable float columns keep null as a null parameter value. Otherwise the
                // value is cast to Decimal and encoded with DataDodania. The (Object) cast gives
                // both branches of the conditional one common type. For example, KolumnaFloat1 =
                // null stores null, while KolumnaFloat1 = 12.5 stores KodujKwoteData(12.5m,
                // DataDodania).
                parametry.Add(new SQLiteParameter("@KolumnaFloat1", miejsceWydatku.KolumnaFloat1 == null ? null : (Object)MetodyStatyczne.KodujKwoteData((Decimal)miejsceWydatku.KolumnaFloat1, miejsceWydatku.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat2", miejsceWydatku.KolumnaFloat2 == null ? null : (Object)MetodyStatyczne.KodujKwoteData((Decimal)miejsceWydatku.KolumnaFloat2, miejsceWydatku.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat3", miejsceWydatku.KolumnaFloat3 == null ? null : (Object)MetodyStatyczne.KodujKwoteData((Decimal)miejsceWydatku.KolumnaFloat3, miejsceWydatku.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat4", miejsceWydatku.KolumnaFloat4 == null ? null : (Object)MetodyStatyczne.KodujKwoteData((Decimal)miejsceWydatku.KolumnaFloat4, miejsceWydatku.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat5", miejsceWydatku.KolumnaFloat5 == null ? null : (Object)MetodyStatyczne.KodujKwoteData((Decimal)miejsceWydatku.KolumnaFloat5, miejsceWydatku.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat6", miejsceWydatku.KolumnaFloat6 == null ? null : (Object)MetodyStatyczne.KodujKwoteData((Decimal)miejsceWydatku.KolumnaFloat6, miejsceWydatku.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat7", miejsceWydatku.KolumnaFloat7 == null ? null : (Object)MetodyStatyczne.KodujKwoteData((Decimal)miejsceWydatku.KolumnaFloat7, miejsceWydatku.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat8", miejsceWydatku.KolumnaFloat8 == null ? null : (Object)MetodyStatyczne.KodujKwoteData((Decimal)miejsceWydatku.KolumnaFloat8, miejsceWydatku.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat9", miejsceWydatku.KolumnaFloat9 == null ? null : (Object)MetodyStatyczne.KodujKwoteData((Decimal)miejsceWydatku.KolumnaFloat9, miejsceWydatku.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat10", miejsceWydatku.KolumnaFloat10 == null ? null : (Object)MetodyStatyczne.KodujKwoteData((Decimal)miejsceWydatku.KolumnaFloat10, miejsceWydatku.DataDodania)));
                // GUID is passed without encoding, unlike the text fields above.
                parametry.Add(new SQLiteParameter("@GUID", miejsceWydatku.GUID));
                // The modification date is stored as the ToUnixTime result, while DataDodania
                // above is passed as it is.
                parametry.Add(new SQLiteParameter("@DataModyfikacji", miejsceWydatku.DataModyfikacji.ToUnixTime()));
            }

            // The list is new on every call, so a caller may add a key parameter to it without
            // touching any other call's list.
            return parametry;
        }
        /// <inheritdoc />
        public override void DeleteMiejsceWydatku(Int32 idMiejsceWydatku)
        {
            // Deletes from table MiejsceWydatku using only the id as the key parameter. The shown
            // code ignores any result of UsunZBazy.
            _baza.UsunZBazy("MiejsceWydatku", new SQLiteParameter("@IdMiejsceWydatku", idMiejsceWydatku));
        }
        /// <inheritdoc />
        public override void InsertOgraniczenie(Ograniczenie ograniczenie)
        {
            // The parameters hold no IdOgraniczenie, so the new row's id comes only from the
            // DodajDoBazy result.
            List<SQLiteParameter> parametry = utworzKolekcjeParametrowDlaOgraniczenia(ograniczenie);
            Int32 idOgraniczenie = _baza.DodajDoBazy("Ograniczenie", parametry);
            // A result of -1 leaves both IdOgraniczenie and RodzajModyfikacji as they were on the
            // entity. Any other value is taken as the new row's id.
            if (idOgraniczenie != -1)
            {
                ograniczenie.IdOgraniczenie = idOgraniczenie;
                // Resetting to BezZmian marks the entity as matching what was just written.
                ograniczenie.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }
        /// <inheritdoc />
        public override void UpdateOgraniczenie(Ograniczenie ograniczenie)
        {
            // A null limit is skipped silently, with no database call and no exception.
            if (ograniczenie != null)
            {
                List<SQLiteParameter> parametry = utworzKolekcjeParametrowDlaOgraniczenia(ograniczenie);
                // The key goes in as a separate @IdOgraniczenie parameter, apart from the column
                // list. The column parameters carry no id, so the id column itself is never
                // rewritten.
                _baza.ZmienWBazie("Ograniczenie", parametry, new SQLiteParameter("@IdOgraniczenie", ograniczenie.IdOgraniczenie));
                // The state is reset after ZmienWBazie returns, with no check on how many rows
                // were changed.
                ograniczenie.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }
        /// <inheritdoc />
        public override void DeleteOgraniczenie(Int32 idOgraniczenie)
        {
            // Deletes from table Ograniczenie by id alone. As with the expense place delete, no
            // result is read.
            _baza.UsunZBazy("Ograniczenie", new SQLiteParameter("@IdOgraniczenie", idOgraniczenie));
        }

        /// <summary>
        /// Maps one Ograniczenie to column parameters shared by InsertOgraniczenie and
        /// UpdateOgraniczenie. A null limit yields an empty list.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaOgraniczenia(Ograniczenie ograniczenie)
        {
            List<SQLiteParameter> parametry = new List<SQLiteParameter>();
            if (ograniczenie != null)
            {
                // The four foreign ids (person group, period setting, expense category, currency)
                // pass through without encoding.
                parametry.Add(new SQLiteParameter("@IdGrupaOsob", ograniczenie.IdGrupaOsob));
                parametry.Add(new SQLiteParameter("@IdUstawienieOkresu", ograniczenie.IdUstawienieOkresu));
                parametry.Add(new SQLiteParameter("@IdKategoriaWydatkow", ograniczenie.IdKategoriaWydatkow));
                parametry.Add(new SQLiteParameter("@IdWaluta", ograniczenie.IdWaluta));
                // RokOgraniczenia is encoded with KodujIntaData and KwotaOgraniczenia with
                // KodujKwoteData, both using DataDodania. That date must already be set when this
                // runs, because it feeds both encodings and is also stored raw below.
                parametry.Add(new SQLiteParameter("@RokOgraniczenia", MetodyStatyczne.KodujIntaData(ograniczenie.RokOgraniczenia, ograniczenie.DataDodania)));
                parametry.Add(new SQLiteParameter("@KwotaOgraniczenia", MetodyStatyczne.KodujKwoteData(ograniczenie.KwotaOgraniczenia, ograniczenie.DataDodania)));
                // Only the period name is text-encoded. The period start and end dates that follow
                // are stored as they are.
                parametry.Add(new SQLiteParameter("@OkresRozliczeniowyNazwa", MetodyStatyczne.KodujTekst(ograniczenie.OkresRozliczeniowyNazwa)));
                parametry.Add(new SQLiteParameter("@OkresRozliczeniowyDataPoczatkowa", ograniczenie.OkresRozliczeniowyDataPoczatkowa));
                parametry.Add(new SQLiteParameter("@OkresRozliczeniowyDataKoncowa", ograniczenie.OkresRozliczeniowyDataKoncowa));
                parametry.Add(new SQLiteParameter("@DataDodania", ograniczenie.DataDodania));
                // The parameter names are shorter than the properties: @PokazujNaOkres comes from
                // PokazujOgraniczenieOkres and @PokazujNaRok from PokazujOgraniczenieRok.
                parametry.Add(new SQLiteParameter("@PokazujNaOkres", ograniczenie.PokazujOgraniczenieOkres));
                parametry.Add(new SQLiteParameter("@PokazujNaRok", ograniczenie.PokazujOgraniczenieRok));
                parametry.Add(new SQLiteParameter("@GUID", ograniczenie.GUID));
                // As for expense places, the modification date is written as the ToUnixTime
                // result.
                parametry.Add(new SQLiteParameter("@DataModyfikacji", ograniczenie.DataModyfikacji.ToUnixTime()));
            }
            // For a null limit the empty list is returned unchanged.
            return parametry;
        }

        /// <summary>
        /// Tworzy obiekt klasy BazaDanychSQLite
        /// </summary>
        /// <param name="connectionString">Ciąg połączenia</param>
        public BazaDanychSQLite(string connectionString)
            : base(connectionString, TypBazyDanych.SQLite)
        {
        }
        /// <inheritdoc />
        protected override void otworzPolaczenieZBaza(String connectionString)
        {
        }
    }
}

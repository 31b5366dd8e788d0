/*
 * Loads standing orders for income and for transfers between savings from two database views and
 * turns each row into a read-only entity for the data layer. Each method asks the shared `_baza`
 * helper for the whole view, filtered by an optional condition. It maps every row field by field,
 * sending text through `DekodujTekst` and amounts through `DekodujKwoteData` keyed by the start
 * date. It then sorts the list and builds it before the table is disposed. The two methods share
 * no state beyond `_baza` and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych.SQLite;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.Helpers;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {
        #region Metody abstrakcyjne

        #region Zlecenie stałe

        /// <summary>
        /// Returns income standing orders with `TypZleceniaStalego` always set to `Przychod`, since
        /// this view has no type column. Some property names differ from their column names:
        /// `IdKategoriaPrzychodow` reads `IdKategorii`, `IdMiejscePrzychodow` reads `IdMiejsce`,
        /// and `NazwaKultury` reads `WalutaNazwaKultury`. Columns tested with `IsDBNull` become
        /// null, or `Color.Transparent` for the group colour. The other integer, decimal and bool
        /// columns must hold a value, because `Convert.ToInt32` and `Field&lt;T&gt;` throw
        /// `InvalidCastException` on `DBNull`. Text columns read through `Field&lt;string&gt;` come
        /// back as null when empty and are passed to `DekodujTekst` as they are.
        /// </summary>
        public override List<vZlecenieStalePrzychod> PobierzvZleceniaStalePrzychodow
            (string warunek = null)
        {
            // `ToList` runs inside the `using`, so every row is read before the table is disposed.
            // Without it, the deferred query would run later against a disposed table. The sort
            // puts inactive orders first, because false sorts before true. Within each group,
            // orders follow `IloscDniDoWykonania` and then `Kwota`. The colour column holds a
            // packed ARGB integer: the stored value -65536 (0xFFFF0000) gives opaque red. The
            // amount and all eight `KolumnaFloat` values are decoded with the row's
            // `DataRozpoczecia` as the second argument, so that column must not be null.
            // `DataModyfikacji` is stored as an Int64 and converted with `FromUnixTime`.
            using (var _dt = _baza.PobierzZawartoscTabeli
                ("vZlecenieStalePrzychod", warunek, null))
                return _dt.AsEnumerable()
                    .Select(c => new vZlecenieStalePrzychod
                    {
                        IdZlecenieStale = Convert.ToInt32(c["IdZlecenieStale"]),
                        IdKategoriaPrzychodow = Convert.ToInt32(c["IdKategorii"]),
                        NazwaKategorii = MetodyStatyczne
                            .DekodujTekst(c.Field<string>("NazwaKategorii")),
                        WagaKategorii = Convert.ToInt32(c["WagaKategorii"]),
                        IdGrupaKategoriaPrzychodow = Convert
                            .IsDBNull(c["IdGrupaKategoriaPrzychodow"])
                                ? null
                                : (int?) Convert
                                    .ToInt32(c["IdGrupaKategoriaPrzychodow"]),
                        KategoriaPrzychodowNazwaGrupy = MetodyStatyczne
                            .DekodujTekst
                                (c.Field<string>
                                    ("KategoriaPrzychodowNazwaGrupy")),
                        KategoriaPrzychodowIkonaGrupyBinarnie = Convert
                            .IsDBNull(c["KategoriaPrzychodowIkonaGrupy"])
                                ? null
                                : (byte[])
                                (c["KategoriaPrzychodowIkonaGrupy"]),
                        KategoriaPrzychodowKolorGrupy = Convert
                            .IsDBNull(c["KategoriaPrzychodowKolorGrupy"])
                                ? Color.Transparent
                                : Color.FromArgb(Convert
                                    .ToInt32
                                        (c["KategoriaPrzychodowKolorGrupy"])),
                        Kwota = MetodyStatyczne.DekodujKwoteData
                            (c.Field<decimal>("Kwota"),
                                c.Field<DateTime>("DataRozpoczecia")),
                        IdOszczednosc = Convert.ToInt32(c["IdOszczednosc"]),
                        IdOszczednoscNa = Convert.IsDBNull(c["IdOszczednoscNa"])
                            ? default(int?)
                            : Convert.ToInt32(c["IdOszczednoscNa"]),
                        NazwaOszczednosci = MetodyStatyczne
                            .DekodujTekst(c.Field<string>("NazwaOszczednosci")),
                        DataRozpoczecia = c
                            .Field<DateTime>("DataRozpoczecia"),
                        Czestotliwosc = (Czestotliwosc) Convert
                            .ToInt32(c["Czestotliwosc"]),
                        DzienOkresuRozliczeniowego = Convert
                            .IsDBNull(c["DzienOkresuRozliczeniowego"])
                                ? default(int?)
                                : Convert
                                    .ToInt32
                                        (c["DzienOkresuRozliczeniowego"]),
                        Komentarz = MetodyStatyczne
                            .DekodujTekst(c.Field<string>("Komentarz")),
                        IdOsoba = Convert.ToInt32(c["IdOsoba"]),
                        IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                        OsobaNazwaWyswietlana = MetodyStatyczne
                            .DekodujTekst
                                (c.Field<string>("OsobaNazwaWyswietlana")),
                        IdWaluta = Convert.ToInt32(c["IdWaluta"]),
                        WalutaSkrot = c
                            .Field<string>("WalutaSkrot"),
                        NazwaKultury = c
                            .Field<string>("WalutaNazwaKultury"),
                        Aktywne = c
                            .Field<bool>("Aktywne"),
                        Nazwa = MetodyStatyczne
                            .DekodujTekst(c.Field<string>("Nazwa")),
                        AktualizujAutomatycznieOszczednosc = c
                            .Field<bool>("AktualizujAutomatycznieOszczednosc"),
                        NumerTransakcji = MetodyStatyczne
                            .DekodujTekst(c.Field<string>("NumerTransakcji")),
                        WykluczZAnaliz = c
                            .Field<bool>("WykluczZAnaliz"),
                        IdMiejscePrzychodow = Convert
                            .IsDBNull(c["IdMiejsce"])
                                ? default(int?)
                                : Convert.ToInt32
                                    (c["IdMiejsce"]),
                        NazwaMiejscaPrzychodow = MetodyStatyczne
                            .DekodujTekst
                                (c.Field<string>("NazwaMiejscaPrzychodow")),
                        DataZakonczenia = Convert
                            .IsDBNull(c["DataZakonczenia"])
                                ? (DateTime?)
                                null
                                : Convert
                                    .ToDateTime(c["DataZakonczenia"]),
                        LiczbaPowtorzenZleceniaStalego = Convert
                            .IsDBNull(c["LiczbaPowtorzenZleceniaStalego"])
                                ? default(int?)
                                : Convert.ToInt32
                                    (c["LiczbaPowtorzenZleceniaStalego"]),
                        KolumnaFloat1 = Convert
                            .IsDBNull(c["KolumnaFloat1"])
                                ?
                                (decimal?) null
                                : MetodyStatyczne.DekodujKwoteData
                                    (c.Field<decimal>("KolumnaFloat1"),
                                        c
                                            .Field<DateTime>
                                                ("DataRozpoczecia")),
                        KolumnaFloat2 = Convert
                            .IsDBNull(c["KolumnaFloat2"])
                                ?
                                (decimal?) null
                                : MetodyStatyczne.DekodujKwoteData
                                    (c.Field<decimal>("KolumnaFloat2"), c
                                        .Field<DateTime>("DataRozpoczecia")),
                        KolumnaFloat3 = Convert
                            .IsDBNull(c["KolumnaFloat3"])
                                ?
                                (decimal?) null
                                : MetodyStatyczne.DekodujKwoteData
                                    (c.Field<decimal>("KolumnaFloat3"), c
                                        .Field<DateTime>("DataRozpoczecia")),
                        KolumnaFloat4 = Convert
                            .IsDBNull(c["KolumnaFloat4"])
                                ?
                                (decimal?) null
                                : MetodyStatyczne.DekodujKwoteData
                                    (c.Field<decimal>("KolumnaFloat4"), c
                                        .Field<DateTime>("DataRozpoczecia")),
                        KolumnaFloat5 = Convert
                            .IsDBNull(c["KolumnaFloat5"])
                                ?
                                (decimal?) null
                                : MetodyStatyczne.DekodujKwoteData
                                    (c.Field<decimal>("KolumnaFloat5"), c
                                        .Field<DateTime>("DataRozpoczecia")),
                        KolumnaFloat6 = Convert
                            .IsDBNull(c["KolumnaFloat6"])
                                ?
                                (decimal?) null
                                : MetodyStatyczne.DekodujKwoteData
                                    (c.Field<decimal>("KolumnaFloat6"), c
                                        .Field<DateTime>("DataRozpoczecia")),
                        KolumnaFloat7 = Convert
                            .IsDBNull(c["KolumnaFloat7"])
                                ?
                                (decimal?) null
                                : MetodyStatyczne.DekodujKwoteData
                                    (c.Field<decimal>("KolumnaFloat7"), c
                                        .Field<DateTime>("DataRozpoczecia")),
                        KolumnaFloat8 = Convert
                            .IsDBNull(c["KolumnaFloat8"])
                                ?
                                (decimal?) null
                                : MetodyStatyczne.DekodujKwoteData
                                    (c.Field<decimal>("KolumnaFloat8"), c
                                        .Field<DateTime>("DataRozpoczecia")),
                        KolumnaString1 = MetodyStatyczne
                            .DekodujTekst(c.Field<string>("KolumnaString1")),
                        KolumnaString2 = MetodyStatyczne
                            .DekodujTekst(c.Field<string>("KolumnaString2")),
                        KolumnaString3 = MetodyStatyczne
                            .DekodujTekst(c.Field<string>("KolumnaString3")),
                        KolumnaString4 = MetodyStatyczne
                            .DekodujTekst(c.Field<string>("KolumnaString4")),
                        KolumnaString5 = MetodyStatyczne
                            .DekodujTekst(c.Field<string>("KolumnaString5")),
                        KolumnaString6 = MetodyStatyczne
                            .DekodujTekst(c.Field<string>("KolumnaString6")),
                        KolumnaString7 = MetodyStatyczne
                            .DekodujTekst(c.Field<string>("KolumnaString7")),
                        KolumnaString8 = MetodyStatyczne
                            .DekodujTekst(c.Field<string>("KolumnaString8")),
                        Tagi = MetodyStatyczne
                            .DekodujTekst(c.Field<string>("Tagi")),
                        TypZleceniaStalego = TypZleceniaStalego.Przychod,
                        GUID = c.Field<string>("GUID"),
                        DataModyfikacji = Convert
                            .ToInt64
                                (c["DataModyfikacji"]).FromUnixTime(),
                        RodzajModyfikacji = new RodzajModyfikacji()
                    })
                    .OrderBy(o => o.Aktywne)
                    .ThenBy(t => t.IloscDniDoWykonania)
                    .ThenBy(t => t.Kwota).ToList();
        }

        /// <summary>
        /// Returns transfer standing orders, which move money from the savings `IdOszczednosc` to
        /// `IdOszczednoscNa`. Each side carries its own currency id, code and culture name. Unlike
        /// the income view, `IdOszczednoscNa` is read as a required integer here, so a null in that
        /// column throws. `TypZleceniaStalego` is read from the row and cast to the enum rather
        /// than fixed. Only `DzienOkresuRozliczeniowego`, `DataZakonczenia`,
        /// `LiczbaPowtorzenZleceniaStalego` and `IdDlugSplacany` are allowed to be null.
        /// </summary>
        public override List<vZlecenieStalePrzelewu> PobierzvZleceniaStalePrzelewow
            (string warunek = null)
        {
            // `Mnoznik` goes through `DekodujKwoteData` with the start date, just like `Kwota`, so
            // both are decoded the same way. The query is built into a list inside the `using` for
            // the same reason as in the income method. It uses the same order, so callers get both
            // kinds of orders sorted alike: inactive first, then by `IloscDniDoWykonania`, then by
            // amount. The `warunek` argument is passed to `PobierzZawartoscTabeli` unchanged,
            // together with a null third argument.
            using (var _dt = _baza.PobierzZawartoscTabeli
                ("vZlecenieStalePrzelew", warunek, null))
                return _dt
                    .AsEnumerable()
                    .Select(c => new vZlecenieStalePrzelewu
                    {
                        IdZlecenieStale = Convert.ToInt32(c["IdZlecenieStale"]),
                        Kwota = MetodyStatyczne.DekodujKwoteData(
                            c.Field<decimal>("Kwota"), c.Field<DateTime>("DataRozpoczecia")),
                        Mnoznik = MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("Mnoznik"),
                            c.Field<DateTime>("DataRozpoczecia")),
                        IdOszczednosc = Convert.ToInt32(c["IdOszczednosc"]),
                        NazwaOszczednosci = MetodyStatyczne
                            .DekodujTekst(c.Field<string>("NazwaOszczednosci")),
                        IdWaluta = Convert.ToInt32(c["IdWaluta"]),
                        WalutaSkrot = c.Field<string>("WalutaSkrot"),
                        NazwaKultury = c.Field<string>("WalutaNazwaKultury"),
                        IdOszczednoscNa = Convert.ToInt32(c["IdOszczednoscNa"]),
                        NazwaOszczednosciNa = MetodyStatyczne
                            .DekodujTekst(c.Field<string>("NazwaOszczednosciNa")),
                        IdWalutaNa = Convert.ToInt32(c["IdWalutaNa"]),
                        WalutaNaSkrot = c.Field<string>("WalutaNaSkrot"),
                        WalutaNaNazwaKultury = c.Field<string>("WalutaNaNazwaKultury"),
                        DataRozpoczecia = c.Field<DateTime>("DataRozpoczecia"),
                        Czestotliwosc = (Czestotliwosc) Convert.ToInt32(c["Czestotliwosc"]),
                        DzienOkresuRozliczeniowego =
                            Convert.IsDBNull(c["DzienOkresuRozliczeniowego"])
                                ? default(int?)
                                : Convert.ToInt32(c["DzienOkresuRozliczeniowego"]),
                        Komentarz = MetodyStatyczne.DekodujTekst(c.Field<string>("Komentarz")),
                        IdOsoba = Convert.ToInt32(c["IdOsoba"]),
                        IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                        OsobaNazwaWyswietlana = MetodyStatyczne
                            .DekodujTekst(c.Field<string>("OsobaNazwaWyswietlana")),
                        Aktywne = c.Field<bool>("Aktywne"),
                        Nazwa = MetodyStatyczne.DekodujTekst(c.Field<string>("Nazwa")),
                        AktualizujAutomatycznieOszczednosc =
                            c.Field<bool>("AktualizujAutomatycznieOszczednosc"),
                        DataZakonczenia = Convert.IsDBNull(c["DataZakonczenia"])
                            ? default(DateTime?)
                            : Convert.ToDateTime(c["DataZakonczenia"]),
                        LiczbaPowtorzenZleceniaStalego =
                            Convert.IsDBNull(c["LiczbaPowtorzenZleceniaStalego"])
                                ? default(int?)
                                : Convert.ToInt32(c["LiczbaPowtorzenZleceniaStalego"]),
                        IdDlugSplacany = Convert.IsDBNull(c["IdDlugSplacany"])
                            ? default(int?)
                            : Convert.ToInt32(c["IdDlugSplacany"]),
                        Tagi = MetodyStatyczne.DekodujTekst(c.Field<string>("Tagi")),
                        TypZleceniaStalego = (TypZleceniaStalego) Convert
                            .ToInt32(c["TypZleceniaStalego"]),
                        GUID = c.Field<string>("GUID"),
                        DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                        RodzajModyfikacji = new RodzajModyfikacji()
                    })
                    .OrderBy(o => o.Aktywne)
                    .ThenBy(t => t.IloscDniDoWykonania)
                    .ThenBy(t => t.Kwota)
                    .ToList();
        }

        #endregion

        #endregion
    }
}

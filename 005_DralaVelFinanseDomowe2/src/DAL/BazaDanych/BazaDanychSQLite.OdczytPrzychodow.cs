/*
 * Income-related records move between SQLite and domain entities in this part of the partial
 * BazaDanychSQLite class. One helper turns an Aktywo into named command parameters, encoding texts
 * and amounts on the way in. Three read methods load a table or view through
 * _baza.PobierzZawartoscTabeli, passing along an optional warunek filter. Each DataRow becomes an
 * entity, and the DataTable is disposed once the list is built. Read entities get decoded texts
 * and timestamps converted back from Unix time, and are marked RodzajModyfikacji.BezZmian.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using Encje = DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.BazaDanych.SQLite;
using System.Linq;
using System;
using DralaVel.Wspolne.Extensions;
using System.Drawing;
using System.Data;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <summary>
        /// Builds the parameter set for an Aktywo command. The parameter names must match the
        /// placeholders in whatever SQL uses the list.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaAktywa(Encje.Aktywo aktywo)
        {
            // The list is created before the null check, so a null aktywo gives an empty list
            // rather than an exception.
            List<SQLiteParameter> parametry = new List<SQLiteParameter>();

            if (aktywo != null)
            {
                parametry.Add(new SQLiteParameter("@IdOsoba", aktywo.IdOsoba));
                parametry.Add(new SQLiteParameter("@IdWaluta", aktywo.IdWaluta));
                // The amount is encoded together with DataDodania. The float columns below use
                // that same date, which is also stored unchanged in @DataDodania.
                parametry.Add(new SQLiteParameter("@Kwota", MetodyStatyczne.KodujKwoteData(aktywo.Kwota, aktywo.DataDodania)));
                parametry.Add(new SQLiteParameter("@Nazwa", MetodyStatyczne.KodujTekst(aktywo.Nazwa)));
                parametry.Add(new SQLiteParameter("@Komentarz", MetodyStatyczne.KodujTekst(aktywo.Komentarz)));
                parametry.Add(new SQLiteParameter("@KolumnaString1", MetodyStatyczne.KodujTekst(aktywo.KolumnaString1)));
                parametry.Add(new SQLiteParameter("@KolumnaString2", MetodyStatyczne.KodujTekst(aktywo.KolumnaString2)));
                parametry.Add(new SQLiteParameter("@KolumnaString3", MetodyStatyczne.KodujTekst(aktywo.KolumnaString3)));
                parametry.Add(new SQLiteParameter("@KolumnaString4", MetodyStatyczne.KodujTekst(aktywo.KolumnaString4)));
                parametry.Add(new SQLiteParameter("@KolumnaString5", MetodyStatyczne.KodujTekst(aktywo.KolumnaString5)));
                parametry.Add(new SQLiteParameter("@KolumnaString6", MetodyStatyczne.KodujTekst(aktywo.KolumnaString6)));
                parametry.Add(new SQLiteParameter("@KolumnaString7", MetodyStatyczne.KodujTekst(aktywo.KolumnaString7)));
                parametry.Add(new SQLiteParameter("@KolumnaString8", MetodyStatyczne.KodujTekst(aktywo.KolumnaString8)));
                parametry.Add(new SQLiteParameter("@KolumnaString9", MetodyStatyczne.KodujTekst(aktywo.KolumnaString9)));
                parametry.Add(new SQLiteParameter("@KolumnaString10", MetodyStatyczne.KodujTekst(aktywo.KolumnaString10)));
                // A missing float column stays null instead of being encoded. The (decimal?) cast
                // gives both branches of the conditional a shared type, and the same pattern
                // repeats for all ten float columns.
                parametry.Add(new SQLiteParameter("@KolumnaFloat1", aktywo.KolumnaFloat1 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(aktywo.KolumnaFloat1.Value, aktywo.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat2", aktywo.KolumnaFloat2 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(aktywo.KolumnaFloat2.Value, aktywo.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat3", aktywo.KolumnaFloat3 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(aktywo.KolumnaFloat3.Value, aktywo.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat4", aktywo.KolumnaFloat4 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(aktywo.KolumnaFloat4.Value, aktywo.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat5", aktywo.KolumnaFloat5 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(aktywo.KolumnaFloat5.Value, aktywo.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat6", aktywo.KolumnaFloat6 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(aktywo.KolumnaFloat6.Value, aktywo.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat7", aktywo.KolumnaFloat7 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(aktywo.KolumnaFloat7.Value, aktywo.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat8", aktywo.KolumnaFloat8 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(aktywo.KolumnaFloat8.Value, aktywo.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat9", aktywo.KolumnaFloat9 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(aktywo.KolumnaFloat9.Value, aktywo.DataDodania)));
                parametry.Add(new SQLiteParameter("@KolumnaFloat10", aktywo.KolumnaFloat10 == null ? (decimal?)null : MetodyStatyczne.KodujKwoteData(aktywo.KolumnaFloat10.Value, aktywo.DataDodania)));
                // DataDodania is passed as a raw value, while DataModyfikacji is stored as Unix
                // time. That matches the FromUnixTime conversion the read methods apply to
                // DataModyfikacji.
                parametry.Add(new SQLiteParameter("@DataDodania", aktywo.DataDodania));
                parametry.Add(new SQLiteParameter("@GUID", aktywo.GUID));
                parametry.Add(new SQLiteParameter("@DataModyfikacji", aktywo.DataModyfikacji.ToUnixTime()));
            }

            return parametry;
        }

        /// <summary>
        /// Reads the vPrzychod view; each row is mapped by tk.MapujPrzychod.
        /// </summary>
        public override List<Encje.vPrzychod> PobierzvPrzychody(string warunek = null)
        {
            // The warunek argument is forwarded unchanged. ToList inside the using block builds
            // the whole list before the DataTable is disposed.
            using (DataTable dt = _baza.PobierzZawartoscTabeli("vPrzychod", warunek: warunek))
            {
                // A new tk instance is created for every row, and the column mapping happens
                // inside tk.MapujPrzychod.
                return dt.AsEnumerable().Select(dr => new tk().MapujPrzychod(dr)).ToList();
            }
        }

        /// <summary>
        /// Loads income category groups, optionally filtered by warunek, and returns them as
        /// unmodified entities.
        /// </summary>
        public override List<Encje.GrupaKategoriaPrzychodow> PobierzGrupyKategoriiPrzychodow(string warunek = null)
        {
            using (DataTable dt = _baza.PobierzZawartoscTabeli("GrupaKategoriaPrzychodow", warunek: warunek))
            {
                // Convert.ToInt32 accepts whatever integer type the provider returns for these
                // columns. Field<bool> and the text fields expect their columns to be present. A
                // DBNull icon becomes a null array. Kolor is stored as a packed ARGB integer: for
                // example, -16777216 (0xFF000000) yields opaque black.
                return dt.AsEnumerable().Select(dr => new Encje.GrupaKategoriaPrzychodow()
                {
                    IdGrupaKategoriaPrzychodow = Convert.ToInt32(dr["IdGrupaKategoriaPrzychodow"]),
                    IdGrupaOsob = Convert.ToInt32(dr["IdGrupaOsob"]),
                    GUID = dr.Field<string>("GUID"),
                    NazwaGrupy = MetodyStatyczne.DekodujTekst(dr.Field<string>("NazwaGrupy")),
                    Waga = Convert.ToInt32(dr["Waga"]),
                    Widocznosc = dr.Field<bool>("Widocznosc"),
                    IkonaBinarnie = Convert.IsDBNull(dr["Ikona"]) ? null : (byte[])dr["Ikona"],
                    Kolor = Color.FromArgb(Convert.ToInt32(dr["Kolor"])),
                    Skrot = MetodyStatyczne.DekodujTekst(dr.Field<string>("Skrot")),
                    MoznaDodacPlatnosc = dr.Field<bool>("MoznaDodacPlatnosc"),
                    DataModyfikacji = DateTimeExtensions.FromUnixTime(Convert.ToInt64(dr["DataModyfikacji"])),
                    RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.BezZmian,
                }).ToList();
            }
        }

        /// <summary>
        /// Loads income categories, optionally filtered by warunek. Unlike groups, these carry a
        /// deletion flag and two optional links.
        /// </summary>
        public override List<Encje.KategoriaPrzychodow> PobierzKategoriePrzychodow(string warunek = null)
        {
            using (DataTable dt = _baza.PobierzZawartoscTabeli("KategoriaPrzychodow", warunek: warunek))
            {
                // IdGrupaKategoriaPrzychodow and IdTakiejSamejGrupy map DBNull to null, so a
                // category may belong to no group. The column DomDlaPrzychoduZLokaty feeds the
                // differently named property DomyslnaDlaPrzychoduZLokaty; renaming either side
                // breaks this mapping. Text fields go through DekodujTekst, the counterpart of the
                // KodujTekst encoding used when writing.
                return dt.AsEnumerable().Select(dr => new Encje.KategoriaPrzychodow()
                {
                    IdKategoriaPrzychodow = Convert.ToInt32(dr["IdKategoriaPrzychodow"]),
                    IdGrupaKategoriaPrzychodow = Convert.IsDBNull(dr["IdGrupaKategoriaPrzychodow"]) ? (int?)null : Convert.ToInt32(dr["IdGrupaKategoriaPrzychodow"]),
                    IdTakiejSamejGrupy = Convert.IsDBNull(dr["IdTakiejSamejGrupy"]) ? (int?)null : Convert.ToInt32(dr["IdTakiejSamejGrupy"]),
                    IdGrupaOsob = Convert.ToInt32(dr["IdGrupaOsob"]),
                    GUID = dr.Field<string>("GUID"),
                    NazwaKategorii = MetodyStatyczne.DekodujTekst(dr.Field<string>("NazwaKategorii")),
                    Usuniety = dr.Field<bool>("Usuniety"),
                    Widocznosc = dr.Field<bool>("Widocznosc"),
                    Waga = Convert.ToInt32(dr["Waga"]),
                    IkonaBinarnie = Convert.IsDBNull(dr["Ikona"]) ? null : (byte[])dr["Ikona"],
                    Kolor = Color.FromArgb(Convert.ToInt32(dr["Kolor"])),
                    DomyslnaDlaPrzychoduZLokaty = dr.Field<bool>("DomDlaPrzychoduZLokaty"),
                    Skrot = MetodyStatyczne.DekodujTekst(dr.Field<string>("Skrot")),
                    MoznaDodacPlatnosc = dr.Field<bool>("MoznaDodacPlatnosc"),
                    Dobroczynnosc_Uwzglednij = dr.Field<bool>("Dobroczynnosc_Uwzglednij"),
                    DataModyfikacji = DateTimeExtensions.FromUnixTime(Convert.ToInt64(dr["DataModyfikacji"])),
                    RodzajModyfikacji = DralaVel.BazaDanych.RodzajModyfikacji.BezZmian,
                }).ToList();
            }
        }
    }
}

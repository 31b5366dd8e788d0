/*
 * Turns database rows into debt and savings view objects. konwertujDataRowNavDlug fills a
 * caller-chosen vDlug subtype from one row, decoding its text and amount columns.
 * PobierzvOszczednosci reads the "vOszczednosc" table through _baza, using the filter and ordering
 * it was given. It picks a concrete savings subtype for each row from its TypOszczednosci column,
 * hands the row to konwertujDataRowNavOszczednosc, and collects the results in row order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {

        /// <summary>
        /// The generic constraint lets the caller choose which vDlug subtype to build while this
        /// method fills every shared column. Indexing a missing column throws an ArgumentException.
        /// Field&lt;bool&gt; and Field&lt;DateTime&gt; throw when the cell is DBNull, so those
        /// columns must hold values.
        /// </summary>
        private TvDlug konwertujDataRowNavDlug<TvDlug>(DataRow dr) where TvDlug : vDlug, new()
        {
            // RodzajPlatnosci is fixed to Dlug whatever the row contains. TypZasobuFinansowego is
            // taken from TypOszczednosci by a plain integer cast, so an unknown number is stored
            // as is. Only Komentarz, Nazwa, NazwaGrupy and the KolumnaString columns pass through
            // DekodujTekst. WalutaSkrot, the culture name, Zalacznik and GUID are copied as they
            // are read.
            var vDlug = new TvDlug
            {
                
                //vDlug
                IdDlug = Convert.ToInt32(dr["IdDlug"]),
                
                //BazoweAktywaPasywa
                DataDodania = dr.Field<DateTime>("DataDodania"),
                Komentarz = MetodyStatyczne.DekodujTekst(dr.Field<string>("Komentarz")),
                Nazwa = MetodyStatyczne.DekodujTekst(dr.Field<string>("Nazwa")),
                IdGrupaOsob = Convert.ToInt32(dr["IdGrupaOsob"]),
                IdWaluta = Convert.ToInt32(dr["IdWaluta"]),
                
                //vOszczednosc
                WalutaSkrot = dr.Field<string>("WalutaSkrot"),
                NazwaKultury = dr.Field<string>("WalutaNazwaKultury"),

                //CzescWspolnaOszczednosciDlugu
                Aktywna = dr.Field<bool>("Aktywna"),
                Zalacznik = dr.Field<string>("Zalacznik"),
                RodzajPlatnosci = OszczednosAlboDlug.Dlug,
                
                KolumnaFloat1 = !Convert.IsDBNull(dr["KolumnaFloat1"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat1"), dr.Field<DateTime>("DataDodania")) : (decimal?)null,
                KolumnaFloat2 = !Convert.IsDBNull(dr["KolumnaFloat2"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat2"), dr.Field<DateTime>("DataDodania")) : (decimal?)null,
                KolumnaFloat3 = !Convert.IsDBNull(dr["KolumnaFloat3"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat3"), dr.Field<DateTime>("DataDodania")) : (decimal?)null,
                KolumnaFloat4 = !Convert.IsDBNull(dr["KolumnaFloat4"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat4"), dr.Field<DateTime>("DataDodania")) : (decimal?)null,
                KolumnaFloat5 = !Convert.IsDBNull(dr["KolumnaFloat5"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat5"), dr.Field<DateTime>("DataDodania")) : (decimal?)null,
                KolumnaFloat6 = !Convert.IsDBNull(dr["KolumnaFloat6"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat6"), dr.Field<DateTime>("DataDodania")) : (decimal?)null,
                KolumnaFloat7 = !Convert.IsDBNull(dr["KolumnaFloat7"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat7"), dr.Field<DateTime>("DataDodania")) : (decimal?)null,
                KolumnaFloat8 = !Convert.IsDBNull(dr["KolumnaFloat8"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat8"), dr.Field<DateTime>("DataDodania")) : (decimal?)null,
                KolumnaFloat9 = !Convert.IsDBNull(dr["KolumnaFloat9"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat9"), dr.Field<DateTime>("DataDodania")) : (decimal?)null,
                KolumnaFloat10 = !Convert.IsDBNull(dr["KolumnaFloat10"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat10"), dr.Field<DateTime>("DataDodania")) : (decimal?)null,
                KolumnaFloat11 = !Convert.IsDBNull(dr["KolumnaFloat11"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat11"), dr.Field<DateTime>("DataDodania")) : (decimal?)null,
                KolumnaFloat12 = !Convert.IsDBNull(dr["KolumnaFloat12"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat12"), dr.Field<DateTime>("DataDodania")) : (decimal?)null,
                KolumnaFloat13 = !Convert.IsDBNull(dr["KolumnaFloat13"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat13"), dr.Field<DateTime>("DataDodania")) : (decimal?)null,
                KolumnaFloat14 = !Convert.IsDBNull(dr["KolumnaFloat14"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat14"), dr.Field<DateTime>("DataDodania")) : (decimal?)null,
                KolumnaFloat15 = !Convert.IsDBNull(dr["KolumnaFloat15"]) ? MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat15"), dr.Field<DateTime>("DataDodania")) : (decimal?)null,

                KolumnaString1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString1")),
                KolumnaString2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString2")),
                KolumnaString3 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString3")),
                KolumnaString4 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString4")),
                KolumnaString5 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString5")),
                KolumnaString6 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString6")),
                NazwaGrupy = MetodyStatyczne.DekodujTekst(dr.Field<string>("NazwaGrupy")),

                IdZlecenieStalePrzychodow1 = !Convert.IsDBNull(dr["IdZlecenieStalePrzychodow1"]) ? Convert.ToInt32(dr["IdZlecenieStalePrzychodow1"]) : (int?)null,
                IdZlecenieStalePrzychodow2 = !Convert.IsDBNull(dr["IdZlecenieStalePrzychodow2"]) ? Convert.ToInt32(dr["IdZlecenieStalePrzychodow2"]) : (int?)null,
                IdZlecenieStaleWydatkow1 = !Convert.IsDBNull(dr["IdZlecenieStaleWydatkow1"]) ? Convert.ToInt32(dr["IdZlecenieStaleWydatkow1"]) : (int?)null,
                IdZlecenieStaleWydatkow2 = !Convert.IsDBNull(dr["IdZlecenieStaleWydatkow2"]) ? Convert.ToInt32(dr["IdZlecenieStaleWydatkow2"]) : (int?)null,

                WykluczZAnaliz = dr.Field<bool>("WykluczZAnaliz"),
                MozliwoscZaplaty = dr.Field<bool>("MozliwoscZaplaty"),
                TypZasobuFinansowego = (TypZasobuFinansowego)Convert.ToInt32(dr["TypOszczednosci"])


            };

            //data aktualizacji
            vDlug.GUID = dr.Field<string>("GUID");
            // DataModyfikacji is stored as a Unix-time integer and converted back to a DateTime
            // here. An empty cell would make Convert.ToInt64 throw.
            vDlug.DataModyfikacji = Convert.ToInt64(dr["DataModyfikacji"]).FromUnixTime();


            // A row read from the database is unchanged, not a pending change.
            vDlug.RodzajModyfikacji = RodzajModyfikacji.BezZmian;



            return vDlug;

        }

        /// <summary>
        /// warunek and orderBy go straight to PobierzZawartoscTabeli. When both are null, the whole
        /// table is read in whatever order that call returns.
        /// </summary>
        public override List<vOszczednosc> PobierzvOszczednosci(string warunek = null, string orderBy = null)
        {
            var wynik = new List<vOszczednosc>();

            // The using block disposes the DataTable once every row has been converted into its
            // own object, so nothing returned keeps a reference to it.
            using (var dt = _baza.PobierzZawartoscTabeli("vOszczednosc", warunek, orderBy))
            {
                // When the table read returns null, the method returns an empty list, not null, so
                // callers can always enumerate the result.
                if (dt != null)
                {
                    foreach (DataRow dr in dt.AsEnumerable())
                    {
                        vOszczednosc vo;
                        // The switch chooses the concrete type by the stored number cast to the
                        // enum. The cast never fails, even for a number that has no matching
                        // member.
                        switch ((TypZasobuFinansowego)Convert.ToInt32(dr["TypOszczednosci"]))
                        {
                            case TypZasobuFinansowego.KontoBankowe:
                                vo = this.konwertujDataRowNavOszczednosc<vOszczednoscKontoBankowe>(dr);
                                break;
                            case TypZasobuFinansowego.KontoBankoweKredytOdnawialny:
                                vo = this.konwertujDataRowNavOszczednosc<vOszczednoscKontoBankoweKredytOdnawialny>(dr);
                                break;
                            case TypZasobuFinansowego.KartaKredytowa:
                                vo = this.konwertujDataRowNavOszczednosc<vOszczednoscKartaKredytowa>(dr);
                                break;
                            case TypZasobuFinansowego.Kredyt:
                                vo = this.konwertujDataRowNavOszczednosc<vOszczednoscKredyt>(dr);
                                break;
                            case TypZasobuFinansowego.Dlug:
                                vo = this.konwertujDataRowNavOszczednosc<vOszczednoscDlug>(dr);
                                break;
                            case TypZasobuFinansowego.WalutaKryptowaluta:
                                vo = this.konwertujDataRowNavOszczednosc<vOszczednoscWalutaKryptowaluta>(dr);
                                break;
                            // Gotowka shares its branch with default. A row whose TypOszczednosci
                            // matches none of the listed cases, including a number outside the
                            // enum, is still returned, as vOszczednoscGotowka rather than raising
                            // an error.
                            case TypZasobuFinansowego.Gotowka:
                            default:
                                vo = this.konwertujDataRowNavOszczednosc<vOszczednoscGotowka>(dr);
                                break;
                        }

                        // Rows are added one to one in table order, so the list keeps the ordering
                        // asked for with orderBy, and its count equals the row count.
                        wynik.Add(vo);

                    }
                }
            }

            return wynik;
        }
    }
}

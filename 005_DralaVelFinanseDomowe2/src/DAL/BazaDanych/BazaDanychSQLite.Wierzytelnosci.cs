/*
 * Reads debt records and their repayment history from SQLite views into vWierzytelnosc and
 * vWierzytelnoscHistoriaSplaty lists, and also builds a sorted list of distinct debt comments.
 * Each method fetches a DataTable through _baza with an optional warunek, maps the rows inline,
 * and sorts and materialises them inside the using block. Amounts are decoded by
 * MetodyStatyczne.DekodujKwoteData together with a DataDodania date, so each amount column depends
 * on a non-null date column in the same row. Debts are ordered by the integer value of Status
 * ascending, then newest DataPozyczenia, then newest DataDodania. Debts with no DataPozyczenia
 * sort after dated ones within each Status, because null is the smallest DateTime? value. Nothing
 * is cached between calls.
 */
using Newtonsoft.Json;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    /// <summary>
    /// Klasa używająca dostępu do bazy SQLite, zawierająca gotowe metody używane do wyciągania specyficznych widoków z bazy SQLite.
    /// </summary>
    public partial class BazaDanychSQLite : BazaDanych
    {
        #region Metody

        #region vWierzytelnosc

        /// <summary>
        /// Metoda umoliwia pobranie widoku vWierzytelnosc
        /// </summary>
        /// <param name="warunek">Dodatkowy warunek select</param>
        /// <returns></returns>
        public override List<vWierzytelnosc> PobierzvWierzytelnosci(string warunek = null)
        {
            // The warunek argument is passed through as an extra select condition. With null,
            // every row of the view is read.
            using (DataTable dt = _baza.PobierzZawartoscTabeli("vWierzytelnosc", warunek))
            {
                // The whole table is materialised by ToList inside the using block. The DataTable
                // is disposed only after every row has been mapped.
                return (from dr in dt.AsEnumerable()
                        select new vWierzytelnosc
                        {
                            // Nullable dates are tested with IsDBNull before conversion, because
                            // Convert.ToDateTime on DBNull throws. A missing DataOddania or
                            // DataPozyczenia becomes null instead.
                            DataOddania = Convert.IsDBNull(dr["DataOddania"]) ? (DateTime?)null : Convert.ToDateTime(dr["DataOddania"]),
                            DataPozyczenia = Convert.IsDBNull(dr["DataPozyczenia"]) ? (DateTime?)null : Convert.ToDateTime(dr["DataPozyczenia"]),
                            IdWierzytelnosc = Convert.ToInt32(dr["IdWierzytelnosc"]),
                            KwotaPozyczona = MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KwotaPozyczona"), dr.Field<DateTime>("DataDodania")),
                            KwotaDoZwrotu = Convert.IsDBNull(dr["KwotaDoZwrotu"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KwotaDoZwrotu"), dr.Field<DateTime>("DataDodania")),
                            IdOszczednosc = Convert.IsDBNull(dr["IdOszczednosc"]) ? (int?)null : Convert.ToInt32(dr["IdOszczednosc"]),
                            NazwaOszczednosci = MetodyStatyczne.DekodujTekst(dr.Field<string>("NazwaOszczednosci")),
                            DataDodania = dr.Field<DateTime>("DataDodania"),
                            Komentarz = MetodyStatyczne.DekodujTekst(dr.Field<string>("Komentarz")),
                            AktualizujAutomatycznieOszczednosc = dr.Field<bool>("AktualizujOszczednosc"),
                            IdOsobaPozyczajaca = Convert.ToInt32(dr["IdOsobaPozyczajaca"]),
                            KomuPozyczono = MetodyStatyczne.DekodujTekst(dr.Field<string>("KomuPozyczono")),
                            NazwaGrupyOsob = MetodyStatyczne.DekodujTekst(dr.Field<string>("NazwaGrupyOsob")),
                            IdGrupaOsob = Convert.ToInt32(dr["IdGrupaOsob"]),
                            OsobaPozyczajacaNazwaWyswietlana = MetodyStatyczne.DekodujTekst(dr.Field<string>("OsobaPozyczajacaNazwaWyswietlana")),
                            IdWaluta = Convert.IsDBNull(dr["IdWaluta"]) ? (int?)null : Convert.ToInt32(dr["IdWaluta"]),
                            WalutaSkrot = dr.Field<string>("WalutaSkrot"),
                            WalutaNazwaKultury = dr.Field<string>("WalutaNazwaKultury"),
                            KolumnaFloat1 = Convert.IsDBNull(dr["KolumnaFloat1"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat1"), dr.Field<DateTime>("DataDodania")),
                            KolumnaFloat2 = Convert.IsDBNull(dr["KolumnaFloat2"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat2"), dr.Field<DateTime>("DataDodania")),
                            KolumnaFloat3 = Convert.IsDBNull(dr["KolumnaFloat3"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat3"), dr.Field<DateTime>("DataDodania")),
                            KolumnaFloat4 = Convert.IsDBNull(dr["KolumnaFloat4"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat4"), dr.Field<DateTime>("DataDodania")),
                            KolumnaFloat5 = Convert.IsDBNull(dr["KolumnaFloat5"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat5"), dr.Field<DateTime>("DataDodania")),
                            KolumnaFloat6 = Convert.IsDBNull(dr["KolumnaFloat6"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat6"), dr.Field<DateTime>("DataDodania")),
                            KolumnaFloat7 = Convert.IsDBNull(dr["KolumnaFloat7"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat7"), dr.Field<DateTime>("DataDodania")),
                            KolumnaFloat8 = Convert.IsDBNull(dr["KolumnaFloat8"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat8"), dr.Field<DateTime>("DataDodania")),
                            KolumnaFloat9 = Convert.IsDBNull(dr["KolumnaFloat9"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat9"), dr.Field<DateTime>("DataDodania")),
                            KolumnaFloat10 = Convert.IsDBNull(dr["KolumnaFloat10"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat10"), dr.Field<DateTime>("DataDodania")),
                            KolumnaString1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString1")),
                            KolumnaString2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString2")),
                            KolumnaString3 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString3")),
                            KolumnaString4 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString4")),
                            KolumnaString5 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString5")),
                            KolumnaString6 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString6")),
                            KolumnaString7 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString7")),
                            KolumnaString8 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString8")),
                            KolumnaString9 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString9")),
                            KolumnaString10 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString10")),
                            Status = (StatusWierzytelnosci)Convert.ToInt32(dr["Status"]),
                            Zalacznik = dr.Field<string>("Zalacznik"),
                            IdHistoriaImportu = Convert.IsDBNull(dr["IdHistoriaImportu"]) ? (int?)null : Convert.ToInt32(dr["IdHistoriaImportu"]),
                            GUID = dr.Field<string>("GUID"),
                            DataModyfikacji = Convert.ToInt64(dr["DataModyfikacji"]).FromUnixTime(),
                            RodzajModyfikacji = RodzajModyfikacji.BezZmian,
                        })
                    .OrderBy(o => o.Status)
                    .ThenByDescending(w => w.DataPozyczenia)
                    .ThenByDescending(w => w.DataDodania)
                    .ToList();
            }
        }

        #endregion vWierzytelnosc

        #region vWierzytelnoscHistoriaSplaty

        /// <summary>
        /// Metoda umoliwia pobranie widoku vWierzytelnoscHistoriaSplaty
        /// </summary>
        /// <param name="warunek">Dodatkowy warunek select</param>
        /// <returns></returns>
        public override List<vWierzytelnoscHistoriaSplaty> PobierzvWierzytelnosciHistoriaSplat(string warunek = null)
        {
            // With null warunek, the whole repayment history of all debts is read.
            using (DataTable dt = _baza.PobierzZawartoscTabeli("vWierzytelnoscHistoriaSplaty", warunek))
            {
                // Sorting runs in memory after mapping, so any order the view or warunek produces
                // is replaced. The newest DataZwrotu comes first, and ties are broken by the
                // newest DataDodania. OrderByDescending is stable, so rows that are equal on both
                // keys keep the order the DataTable returned them in. Unlike the debt list, Status
                // plays no part here, and DataZwrotu can never be null because Field<DateTime>
                // would already have thrown.
                return (from dr in dt.AsEnumerable()
                        select new vWierzytelnoscHistoriaSplaty
                        {
                            // Two dates are used for decoding. KwotaZwrocona and KolumnaFloat1 to
                            // KolumnaFloat5 belong to the repayment row and are decoded with its
                            // own DataDodania. KwotaPozyczona and KwotaDoZwrotu come from the
                            // parent debt and are decoded with WierzytelnoscDataDodania, the same
                            // date PobierzvWierzytelnosci uses for them. Swapping these dates
                            // would give different amounts. Field<decimal> unboxes directly, so
                            // those columns must reach the DataTable typed as decimal, not double.
                            // The IsDBNull checks must run before each Field<decimal> call,
                            // because a NULL would otherwise throw.
                            IdWierzytelnoscHistoriaSplaty = Convert.ToInt32(dr["IdWierzytelnoscHistoriaSplaty"]),
                            IdWierzytelnosc = Convert.ToInt32(dr["IdWierzytelnosc"]),
                            IdOszczednosc = Convert.IsDBNull(dr["IdOszczednosc"]) ? (int?)null : Convert.ToInt32(dr["IdOszczednosc"]),
                            IdOsobaRobiacaZwrot = Convert.ToInt32(dr["IdOsobaRobiacaZwrot"]),
                            IdWaluta = Convert.IsDBNull(dr["IdWaluta"]) ? (int?)null : Convert.ToInt32(dr["IdWaluta"]),
                            DataZwrotu = dr.Field<DateTime>("DataZwrotu"),
                            KwotaZwrocona = MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KwotaZwrocona"), dr.Field<DateTime>("DataDodania")),
                            Komentarz = MetodyStatyczne.DekodujTekst(dr.Field<string>("Komentarz")),
                            AktualizujAutomatycznieOszczednosc = dr.Field<bool>("AktualizujOszczednosc"),
                            KolumnaFloat1 = Convert.IsDBNull(dr["KolumnaFloat1"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat1"), dr.Field<DateTime>("DataDodania")),
                            KolumnaFloat2 = Convert.IsDBNull(dr["KolumnaFloat2"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat2"), dr.Field<DateTime>("DataDodania")),
                            KolumnaFloat3 = Convert.IsDBNull(dr["KolumnaFloat3"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat3"), dr.Field<DateTime>("DataDodania")),
                            KolumnaFloat4 = Convert.IsDBNull(dr["KolumnaFloat4"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat4"), dr.Field<DateTime>("DataDodania")),
                            KolumnaFloat5 = Convert.IsDBNull(dr["KolumnaFloat5"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat5"), dr.Field<DateTime>("DataDodania")),
                            KolumnaString1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString1")),
                            KolumnaString2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString2")),
                            KolumnaString3 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString3")),
                            KolumnaString4 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString4")),
                            KolumnaString5 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KolumnaString5")),
                            DataDodania = dr.Field<DateTime>("DataDodania"),
                            OddanaWCalosci = dr.Field<bool>("OddanaWCalosci"),
                            NazwaGrupyOsob = MetodyStatyczne.DekodujTekst(dr.Field<string>("NazwaGrupyOsob")),
                            NazwaOszczednosci = MetodyStatyczne.DekodujTekst(dr.Field<string>("NazwaOszczednosci")),
                            IdGrupaOsob = Convert.ToInt32(dr["IdGrupaOsob"]),
                            OsobaRobiacaZwrotNazwaWyswietlana = MetodyStatyczne.DekodujTekst(dr.Field<string>("OsobaRobiacaZwrotNazwaWyswietlana")),
                            WalutaSkrot = dr.Field<string>("WalutaSkrot"),
                            WalutaNazwaKultury = dr.Field<string>("WalutaNazwaKultury"),
                            KwotaPozyczona = MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KwotaPozyczona"), dr.Field<DateTime>("WierzytelnoscDataDodania")),
                            KwotaDoZwrotu = Convert.IsDBNull(dr["KwotaDoZwrotu"]) ? (decimal?)null : MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KwotaDoZwrotu"), dr.Field<DateTime>("WierzytelnoscDataDodania")),
                            KomuPozyczono = MetodyStatyczne.DekodujTekst(dr.Field<string>("KomuPozyczono")),
                            WierzytelnoscDataDodania = dr.Field<DateTime>("WierzytelnoscDataDodania"),
                            WierzytelnoscDataPozyczenia = Convert.IsDBNull(dr["WierzytelnoscDataPozyczenia"]) ? (DateTime?)null : Convert.ToDateTime(dr["WierzytelnoscDataPozyczenia"]),
                            GUID = dr.Field<string>("GUID"),
                            DataModyfikacji = Convert.ToInt64(dr["DataModyfikacji"]).FromUnixTime(),
                            RodzajModyfikacji = RodzajModyfikacji.BezZmian,
                        })
                    .OrderByDescending(o => o.DataZwrotu)
                    .ThenByDescending(w => w.DataDodania)
                    .ToList();
            }
        }

        #endregion vWierzytelnoscHistoriaSplaty

        #region Metody dostosowane do użytku bieżącego

        /// <summary>
        /// Metoda umoliwia pobranie z bazy danych Komentarzy do vWierzytelnosc
        /// </summary>
        /// <param name="warunek">Dodatkowy warunek select</param>
        /// <returns></returns>
        public override List<string> PobierzKomentarzeWierzytelnosci(string warunek = null)
        {
            // Only the Komentarz column is fetched, so the remaining columns of the view are not
            // decoded here.
            using (DataTable dt = _baza.PobierzZawartoscKolumnyZTabeli("Komentarz", "vWierzytelnosc", warunek))
            {
                // Filtering and Distinct run on the stored, still-encoded text, before
                // DekodujTekst. Blank checks and de-duplication therefore apply to the encoded
                // form. Two encoded values that decode to the same comment both survive, and a
                // value that decodes to blank is kept. Moving Distinct after the Select would
                // change the result.
                return base.PobierzKolumneZDataTable(dt, "Komentarz").Where(w => !string.IsNullOrWhiteSpace(w)).Distinct().Select(s => MetodyStatyczne.DekodujTekst(s)).OrderBy(w => w, DaneGlobalne.String_Comparer).ToList();
            }
        }

        #endregion Metody dostosowane do użytku bieżącego

        #endregion Metody
    }
}

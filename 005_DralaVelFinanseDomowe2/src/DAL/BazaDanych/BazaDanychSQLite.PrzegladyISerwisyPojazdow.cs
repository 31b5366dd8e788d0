/*
 * Reads vehicle inspection records from the vPojazdPrzeglad view and vehicle service records from
 * the vPojazdSerwis view, and turns each row into an entity. Text fields are decoded, amounts and
 * mileage are decoded against a date, and the vehicle settings are decompressed from a byte array.
 * Two methods load whole rows through _baza.PobierzZawartoscTabeli. The other methods load a
 * single column through PobierzZawartoscKolumnyZTabeli and reduce it to a sorted list of distinct,
 * decoded, non-blank strings. In every method the optional warunek is passed unchanged to the data
 * layer as the filter, and each DataTable is disposed when the method returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.ObslugaZIP;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    /// <summary>
    /// Implementacja bazy danych w SQLite z zaimplementowanymi wszystkimi metodami
    /// </summary>
    public partial class BazaDanychSQLite : BazaDanych
    {
        #region vPojazdPrzeglad

        /// <summary>
        /// Pobiera przeglądy pojazdów
        /// </summary>
        /// <param name="warunek">filtr ograniczający wyniki zapytania</param>
        /// <returns>Zwraca przeglądy pojazdów</returns>
        public override List<vPojazdPrzeglad> PobierzPrzegladyPojazdow(string warunek = null)
        {
            // The table is disposed when the using block ends, so the lazy Select must be
            // materialised with ToList inside it. Returning the bare query would enumerate rows of
            // a disposed table.
            using (DataTable dt = _baza.PobierzZawartoscTabeli("vPojazdPrzeglad", warunek))
            {
                // Each amount column is decoded together with the row's DataDodania, so an amount
                // is readable only with the date it was stored under. Changing DataDodania without
                // re-encoding the amounts would break their decoding. Nullable amounts are checked
                // with IsDBNull before Field<decimal> is called, because Field<decimal> throws on
                // a database null. The bool and DateTime columns read with Field<T> therefore must
                // never be null in the view. Every row read is RodzajModyfikacji.BezZmian.
                return
                    dt.AsEnumerable()
                        .Select(c => new vPojazdPrzeglad
                        {
                            IdPrzeglad = Convert.ToInt32(c["IdPrzeglad"]),
                            IdPojazd = Convert.ToInt32(c["IdPojazd"]),
                            IdOsoba = Convert.ToInt32(c["IdOsoba"]),
                            IdWydatek = Convert.IsDBNull(c["IdWydatek"]) ? null : (int?)Convert.ToInt32(c["IdWydatek"]),
                            PrzegladPlanowany = c.Field<bool>("PrzegladPlanowany"),
                            OpisPrzegladu = MetodyStatyczne.DekodujTekst(c.Field<string>("OpisPrzegladu")),
                            MiejscePrzegladu = MetodyStatyczne.DekodujTekst(c.Field<string>("MiejscePrzegladu")),
                            DataDodania = c.Field<DateTime>("DataDodania"),
                            WykluczZAnaliz = c.Field<bool>("WykluczZAnaliz"),
                            KolumnaFloat1 = Convert.IsDBNull(c["KolumnaFloat1"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat1"), c.Field<DateTime>("DataDodania")),
                            KolumnaFloat2 = Convert.IsDBNull(c["KolumnaFloat2"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat2"), c.Field<DateTime>("DataDodania")),
                            KolumnaFloat3 = Convert.IsDBNull(c["KolumnaFloat3"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat3"), c.Field<DateTime>("DataDodania")),
                            KolumnaFloat4 = Convert.IsDBNull(c["KolumnaFloat4"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat4"), c.Field<DateTime>("DataDodania")),
                            KolumnaFloat5 = Convert.IsDBNull(c["KolumnaFloat5"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat5"), c.Field<DateTime>("DataDodania")),
                            KolumnaString1 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString1")),
                            KolumnaString2 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString2")),
                            KolumnaString3 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString3")),
                            KolumnaString4 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString4")),
                            KolumnaString5 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString5")),
                            NazwaPojazdu = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaPojazdu")),
                            UstawieniaPojazduZserializowane = ZIP.DekompresujString(Convert.IsDBNull(c["UstawieniaPojazdu"]) ? null : (byte[])c["UstawieniaPojazdu"]),
                            Komentarz = MetodyStatyczne.DekodujTekst(c.Field<string>("Komentarz")),
                            Przebieg = Convert.IsDBNull(c["Przebieg"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("Przebieg"), c.Field<DateTime>("DataDodania")),
                            DataDo = Convert.IsDBNull(c["DataDo"]) ? null : (DateTime?)Convert.ToDateTime(c["DataDo"]),
                            InformujGdyKoniec = c.Field<bool>("PowiadamiajGdyKoniec"),
                            Zalaczniki = c.Field<string>("Zalaczniki"),
                            IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                            OsobaNazwaWyswietlana = MetodyStatyczne.DekodujTekst(c.Field<string>("OsobaNazwaWyswietlana")),
                            NazwaGrupyOsob = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaGrupyOsob")),
                            WydatekWalutaNazwaKultury = c.Field<string>("WydatekWalutaNazwaKultury"),
                            WydatekDataDodania = Convert.IsDBNull(c["WydatekDataDodania"]) ? null : (DateTime?)Convert.ToDateTime(c["WydatekDataDodania"]),
                            WydatekKwota = (Convert.IsDBNull(c["WydatekKwota"]) || Convert.IsDBNull(c["WydatekDataDodania"])) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("WydatekKwota"), c.Field<DateTime>("WydatekDataDodania")),
                            WydatekWalutaSkrot = c.Field<string>("WydatekWalutaSkrot"),
                            GUID = c.Field<string>("GUID"),
                            DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                            RodzajModyfikacji = RodzajModyfikacji.BezZmian
                        })
                        .ToList();
            }
        }

        /// <summary>
        /// Pobiera ciąg różniących wszystkich różniących komentarzy
        /// </summary>
        /// <param name="warunek">warunek where</param>
        /// <returns>Zwraca kolekcję wszystkich różniących komentarzy</returns>
        public override List<string> PobierzPojazdyPrzegladyKomentarze(string warunek = null)
        {
            // Only the Komentarz column of vPojazdPrzeglad is loaded, with warunek as the filter.
            // The null and true arguments are passed to PobierzZawartoscKolumnyZTabeli as they
            // stand. Whatever that call does with them, this method still removes duplicates
            // itself after decoding.
            using (var dt = _baza.PobierzZawartoscKolumnyZTabeli("Komentarz", "vPojazdPrzeglad", warunek, null, true))
            {
                // The blank check runs on the stored, still encoded value, so DekodujTekst is
                // called only for non-blank stored text. Duplicates are removed after decoding
                // with DaneGlobalne.String_Comparer, and the list is sorted with the same
                // comparer. For example, if "Wymiana oleju" is stored twice and "Filtr" once, the
                // result is the comparer's ordering of the two distinct values, each listed once.
                // If no row matches, the result is an empty list rather than null.
                return
                    PobierzKolumneZDataTable(dt, "Komentarz")
                        .Where(w => !string.IsNullOrWhiteSpace(w))
                        .Select(s => MetodyStatyczne.DekodujTekst(s))
                        .Distinct(DaneGlobalne.String_Comparer)
                        .OrderBy(w => w, DaneGlobalne.String_Comparer)
                        .ToList();
            }
        }

        /// <summary>
        /// Pobiera miejsca przeglądów pojazdów
        /// </summary>
        /// <param name="warunek">warunek where</param>
        /// <returns>Zwraca kolekcję wszystkich różniących miejsc przeglądu pojazdów</returns>
        public override List<string> PobierzPojazdyPrzegladyMiejsca(string warunek = null)
        {
            // Loads only the MiejscePrzegladu column of vPojazdPrzeglad, filtered by warunek. The
            // null and true arguments are passed on unchanged, as in
            // PobierzPojazdyPrzegladyKomentarze.
            using (var dt = _baza.PobierzZawartoscKolumnyZTabeli("MiejscePrzegladu", "vPojazdPrzeglad", warunek, null, true))
            {
                // Same reduction as for comments. Stored values that are null, empty or whitespace
                // are skipped before decoding. The decoded places are made distinct and sorted
                // with DaneGlobalne.String_Comparer, so the comparer alone decides which spellings
                // count as the same place.
                return
                    PobierzKolumneZDataTable(dt, "MiejscePrzegladu")
                        .Where(w => !string.IsNullOrWhiteSpace(w))
                        .Select(s => MetodyStatyczne.DekodujTekst(s))
                        .Distinct(DaneGlobalne.String_Comparer)
                        .OrderBy(w => w, DaneGlobalne.String_Comparer)
                        .ToList();
            }
        }

        /// <summary>
        /// Pobiera opisy przeglądów pojazdów
        /// </summary>
        /// <param name="warunek">warunek where</param>
        /// <returns>Zwraca kolekcję wszystkich różniących opisów przeglądu pojazdów</returns>
        public override List<string> PobierzPojazdyPrzegladyOpisy(string warunek = null)
        {
            // Loads only the OpisPrzegladu column of vPojazdPrzeglad, filtered by warunek. The
            // other arguments match the other single-column queries of this view.
            using (var dt = _baza.PobierzZawartoscKolumnyZTabeli("OpisPrzegladu", "vPojazdPrzeglad", warunek, null, true))
            {
                // Blank stored descriptions are dropped, and the remaining ones are decoded,
                // de-duplicated and ordered with DaneGlobalne.String_Comparer. Decoding has to
                // happen before Distinct, because the comparison is meant to apply to readable
                // text, not to the stored form.
                return
                    PobierzKolumneZDataTable(dt, "OpisPrzegladu")
                        .Where(w => !string.IsNullOrWhiteSpace(w))
                        .Select(s => MetodyStatyczne.DekodujTekst(s))
                        .Distinct(DaneGlobalne.String_Comparer)
                        .OrderBy(w => w, DaneGlobalne.String_Comparer)
                        .ToList();
            }
        }

        #endregion

        #region vPojazdSerwis

        /// <summary>
        /// Pobiera serwisy pojazdów
        /// </summary>
        /// <param name="warunek">filtr ograniczający wyniki zapytania</param>
        /// <returns>Zwraca serwisy pojazdów</returns>
        public override List<vPojazdSerwis> PobierzSerwisyPojazdow(string warunek = null)
        {
            // Mirrors PobierzPrzegladyPojazdow for the service view. The table is disposed at the
            // end of the using block, so ToList has to run inside it. The same rules hold here:
            // amount and mileage columns are decoded with the row's DataDodania, and nullable
            // amounts are checked with IsDBNull before Field<decimal>.
            using (DataTable dt = _baza.PobierzZawartoscTabeli("vPojazdSerwis", warunek))
            {
                // Id columns use Convert.ToInt32 and DataModyfikacji uses Convert.ToInt64, which
                // throw on a database null, so these columns must be filled in the view.
                // DataModyfikacji is stored as a Unix time number and turned into a DateTime by
                // FromUnixTime. PrzebiegPrzypomnienia is decoded with DataDodania, like Przebieg.
                // DataPrzypomnienia and IdNastepnyWykonanySerwis stay null when the column is
                // empty. WydatekKwota is decoded with WydatekDataDodania, not DataDodania, and is
                // null when either of them is missing. UstawieniaPojazdu is handed to
                // ZIP.DekompresujString as null when the column is empty. Zalaczniki and the
                // currency columns are read without decoding.
                return
                    dt.AsEnumerable()
                        .Select(c => new vPojazdSerwis
                        {
                            IdSerwis = Convert.ToInt32(c["IdSerwis"]),
                            IdPojazd = Convert.ToInt32(c["IdPojazd"]),
                            IdOsoba = Convert.ToInt32(c["IdOsoba"]),
                            IdWydatek = Convert.IsDBNull(c["IdWydatek"]) ? null : (int?)Convert.ToInt32(c["IdWydatek"]),
                            NaprawaZakonczona = c.Field<bool>("NaprawaZakonczona"),
                            NaprawaPlanowana = c.Field<bool>("NaprawaPlanowana"),
                            OpisNaprawy = MetodyStatyczne.DekodujTekst(c.Field<string>("OpisNaprawy")),
                            DataDodania = c.Field<DateTime>("DataDodania"),
                            WykluczZAnaliz = c.Field<bool>("WykluczZAnaliz"),
                            KolumnaFloat1 = Convert.IsDBNull(c["KolumnaFloat1"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat1"), c.Field<DateTime>("DataDodania")),
                            KolumnaFloat2 = Convert.IsDBNull(c["KolumnaFloat2"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat2"), c.Field<DateTime>("DataDodania")),
                            KolumnaFloat3 = Convert.IsDBNull(c["KolumnaFloat3"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat3"), c.Field<DateTime>("DataDodania")),
                            KolumnaFloat4 = Convert.IsDBNull(c["KolumnaFloat4"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat4"), c.Field<DateTime>("DataDodania")),
                            KolumnaFloat5 = Convert.IsDBNull(c["KolumnaFloat5"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("KolumnaFloat5"), c.Field<DateTime>("DataDodania")),
                            KolumnaString1 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString1")),
                            KolumnaString2 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString2")),
                            KolumnaString3 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString3")),
                            KolumnaString4 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString4")),
                            KolumnaString5 = MetodyStatyczne.DekodujTekst(c.Field<string>("KolumnaString5")),
                            NazwaPojazdu = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaPojazdu")),
                            UstawieniaPojazduZserializowane = ZIP.DekompresujString(Convert.IsDBNull(c["UstawieniaPojazdu"]) ? null : (byte[])c["UstawieniaPojazdu"]),
                            MiejsceNaprawy = MetodyStatyczne.DekodujTekst(c.Field<string>("MiejsceNaprawy")),
                            Przebieg = Convert.IsDBNull(c["Przebieg"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("Przebieg"), c.Field<DateTime>("DataDodania")),
                            Zalaczniki = c.Field<string>("Zalaczniki"),
                            PrzebiegPrzypomnienia = Convert.IsDBNull(c["PrzebiegPrzypomnienia"]) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("PrzebiegPrzypomnienia"), c.Field<DateTime>("DataDodania")),
                            DataPrzypomnienia = Convert.IsDBNull(c["DataPrzypomnienia"]) ? null : (DateTime?)Convert.ToDateTime(c["DataPrzypomnienia"]),
                            IdNastepnyWykonanySerwis = Convert.IsDBNull(c["IdNastepnyWykonanySerwis"]) ? null : (int?)Convert.ToInt32(c["IdNastepnyWykonanySerwis"]),
                            IdGrupaOsob = Convert.ToInt32(c["IdGrupaOsob"]),
                            OsobaNazwaWyswietlana = MetodyStatyczne.DekodujTekst(c.Field<string>("OsobaNazwaWyswietlana")),
                            NazwaGrupyOsob = MetodyStatyczne.DekodujTekst(c.Field<string>("NazwaGrupyOsob")),
                            WydatekWalutaNazwaKultury = c.Field<string>("WydatekWalutaNazwaKultury"),
                            WydatekDataDodania = Convert.IsDBNull(c["WydatekDataDodania"]) ? null : (DateTime?)Convert.ToDateTime(c["WydatekDataDodania"]),
                            WydatekKwota = (Convert.IsDBNull(c["WydatekKwota"]) || Convert.IsDBNull(c["WydatekDataDodania"])) ? null : (decimal?)MetodyStatyczne.DekodujKwoteData(c.Field<decimal>("WydatekKwota"), c.Field<DateTime>("WydatekDataDodania")),
                            WydatekWalutaSkrot = c.Field<string>("WydatekWalutaSkrot"),
                            GUID = c.Field<string>("GUID"),
                            DataModyfikacji = Convert.ToInt64(c["DataModyfikacji"]).FromUnixTime(),
                            RodzajModyfikacji = RodzajModyfikacji.BezZmian
                        })
                        .ToList();
            }
        }

        /// <summary>
        /// Pobiera ciąg różniących wszystkich różniących opisów napraw
        /// </summary>
        /// <param name="warunek">warunek where</param>
        /// <returns>Zwraca kolekcję wszystkich różniących opisów napraw</returns>
        public override List<string> PobierzPojazdySerwisyOpisyNapraw(string warunek = null)
        {
            // Loads only the OpisNaprawy column of vPojazdSerwis, filtered by warunek. The null
            // and true arguments are passed on as in the inspection lookups above.
            using (var dt = _baza.PobierzZawartoscKolumnyZTabeli("OpisNaprawy", "vPojazdSerwis", warunek, null, true))
            {
                // Blank stored repair descriptions are removed before decoding. The decoded texts
                // are then de-duplicated and sorted using DaneGlobalne.String_Comparer. For
                // example, three stored descriptions of which two decode to the same text give a
                // two-element list.
                return
                    PobierzKolumneZDataTable(dt, "OpisNaprawy")
                        .Where(w => !string.IsNullOrWhiteSpace(w))
                        .Select(s => MetodyStatyczne.DekodujTekst(s))
                        .Distinct(DaneGlobalne.String_Comparer)
                        .OrderBy(w => w, DaneGlobalne.String_Comparer)
                        .ToList();
            }
        }

        /// <summary>
        /// Pobiera miejsca napraw pojazdów
        /// </summary>
        /// <param name="warunek">warunek where</param>
        /// <returns>Zwraca kolekcję wszystkich różniących miejsc napraw pojazdów</returns>
        public override List<string> PobierzPojazdySerwisyMiejscaNapraw(string warunek = null)
        {
            // Loads only the MiejsceNaprawy column of vPojazdSerwis, filtered by warunek, with the
            // same extra arguments as the other single-column queries.
            using (var dt = _baza.PobierzZawartoscKolumnyZTabeli("MiejsceNaprawy", "vPojazdSerwis", warunek, null, true))
            {
                // Same pipeline as the other lists: skip blank stored values, decode, drop
                // duplicates, and order, with both the equality and the order taken from
                // DaneGlobalne.String_Comparer. An empty table yields an empty list.
                return
                    PobierzKolumneZDataTable(dt, "MiejsceNaprawy")
                        .Where(w => !string.IsNullOrWhiteSpace(w))
                        .Select(s => MetodyStatyczne.DekodujTekst(s))
                        .Distinct(DaneGlobalne.String_Comparer)
                        .OrderBy(w => w, DaneGlobalne.String_Comparer)
                        .ToList();
            }
        }

        #endregion
    }
}

/*
 * Reads income places, unused income category ids, distinct income text values and estimated
 * incomes from SQLite tables and views through _baza, and writes income category groups and
 * categories back. Each read method fetches a DataTable by table or view name plus an optional
 * warunek string, maps every row into an entity or value, and materializes a list. Stored text
 * passes through DekodujTekst on the way out and through KodujTekst on the way in, and some
 * amounts are decoded against the row's own DataDodania. Each write method builds one
 * SQLiteParameter list from the entity and hands it to _baza. On a successful insert it copies the
 * new id into the entity and sets RodzajModyfikacji to Zmieniono, the same state every loaded
 * entity gets.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <summary>
        /// Builds one MiejscePrzychodu per row of the MiejscePrzychodu table; warunek is forwarded
        /// unchanged, so null leaves the filtering to PobierzZawartoscTabeli. Plain address and
        /// contact columns fill the properties ending in 1, and the Kontakt-prefixed columns fill
        /// those ending in 2 (for example Adres goes to Ulica1 and KontaktAdres to Ulica2). Each
        /// KolumnaFloat column yields null when the cell is DBNull and otherwise a value decoded
        /// with DekodujKwoteData and the same row's DataDodania, so a row with a float value but no
        /// DataDodania throws, because Field&lt;DateTime&gt; cannot return null.
        /// </summary>
        public override List<MiejscePrzychodu> PobierzMiejscaPrzychodow(string warunek = null)
        {
            // The query is lazy, so ToList must run inside this using block to read every row
            // before the table is disposed.
            using (var miejscaPrzychodow = _baza.PobierzZawartoscTabeli("MiejscePrzychodu", warunek))
            {
                //Linq zwraca je w formie DataRow więc trzeba przeszukać DataRow i umieścić w liście encji
                return (from dr in miejscaPrzychodow.AsEnumerable()
                        select new MiejscePrzychodu
                        {
                            // Convert.ToInt32 accepts whichever numeric type the provider returns
                            // for the column, while Field<int> would need the cell to be an exact
                            // Int32.
                            IdMiejscePrzychodu = Convert.ToInt32(dr["IdMiejscePrzychodu"]),
                            IdGrupaOsob = Convert.ToInt32(dr["IdGrupaOsob"]),
                            DataDodania = dr.Field<DateTime>("DataDodania"),
                            GUID = dr.Field<string>("GUID"),
                            Nazwa = MetodyStatyczne.DekodujTekst(dr.Field<string>("Nazwa")),
                            Bank1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("Bank")),
                            NrKonta1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("NrKonta")),
                            Email1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("Email")),
                            FAX11 = MetodyStatyczne.DekodujTekst(dr.Field<string>("FAX1")),
                            FAX21 = MetodyStatyczne.DekodujTekst(dr.Field<string>("FAX2")),
                            Gmina1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("Gmina")),
                            KodPocztowy1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KodPocztowy")),
                            Komentarz1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("Komentarz")),
                            Kraj1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("Kraj")),
                            Miejscowosc1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("Miejscowosc")),
                            NIP1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("NIP")),
                            NrDomu1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("NrDomu")),
                            NrLokalu1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("NrLokalu")),
                            REGON1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("REGON")),
                            Powiat1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("Powiat")),
                            StronaWWW1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("StronaWWW")),
                            Telefon11 = MetodyStatyczne.DekodujTekst(dr.Field<string>("Telefon")),
                            Telefon1Wewnetrzny1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("TelefonWewnetrzny")),
                            Telefon21 = MetodyStatyczne.DekodujTekst(dr.Field<string>("Telefon2")),
                            Telefon2Wewnetrzny1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("Telefon2Wewnetrzny")),
                            Ulica1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("Adres")),
                            Wojewodztwo1 = MetodyStatyczne.DekodujTekst(dr.Field<string>("Wojewodztwo")),
                            Email2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KontaktEmail")),
                            FAX12 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KontaktFAX1")),
                            FAX22 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KontaktFAX2")),
                            Gmina2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KontaktGmina")),
                            Telefon12 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KontaktTelefon")),
                            Telefon1Wewnetrzny2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KontaktTelefonWewnetrzny")),
                            Telefon22 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KontaktTelefon2")),
                            Telefon2Wewnetrzny2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KontaktTelefon2Wewnetrzny")),
                            Ulica2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KontaktAdres")),
                            Wojewodztwo2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KontaktWojewodztwo")),
                            KodPocztowy2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KontaktKodPocztowy")),
                            Kraj2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KontaktKraj")),
                            Miejscowosc2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KontaktMiejscowosc")),
                            NrDomu2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KontaktNrDomu")),
                            NrLokalu2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KontaktNrLokalu")),
                            Powiat2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KontaktPowiat")),
                            StronaWWW2 = MetodyStatyczne.DekodujTekst(dr.Field<string>("KontaktStronaWWW")),
                            KolumnaFloat1 = !Convert.IsDBNull(dr["KolumnaFloat1"]) ? (decimal?)MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat1"), dr.Field<DateTime>("DataDodania")) : null,
                            KolumnaFloat2 = !Convert.IsDBNull(dr["KolumnaFloat2"]) ? (decimal?)MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat2"), dr.Field<DateTime>("DataDodania")) : null,
                            KolumnaFloat3 = !Convert.IsDBNull(dr["KolumnaFloat3"]) ? (decimal?)MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat3"), dr.Field<DateTime>("DataDodania")) : null,
                            KolumnaFloat4 = !Convert.IsDBNull(dr["KolumnaFloat4"]) ? (decimal?)MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat4"), dr.Field<DateTime>("DataDodania")) : null,
                            KolumnaFloat5 = !Convert.IsDBNull(dr["KolumnaFloat5"]) ? (decimal?)MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat5"), dr.Field<DateTime>("DataDodania")) : null,
                            KolumnaFloat6 = !Convert.IsDBNull(dr["KolumnaFloat6"]) ? (decimal?)MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat6"), dr.Field<DateTime>("DataDodania")) : null,
                            KolumnaFloat7 = !Convert.IsDBNull(dr["KolumnaFloat7"]) ? (decimal?)MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat7"), dr.Field<DateTime>("DataDodania")) : null,
                            KolumnaFloat8 = !Convert.IsDBNull(dr["KolumnaFloat8"]) ? (decimal?)MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat8"), dr.Field<DateTime>("DataDodania")) : null,
                            KolumnaFloat9 = !Convert.IsDBNull(dr["KolumnaFloat9"]) ? (decimal?)MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat9"), dr.Field<DateTime>("DataDodania")) : null,
                            KolumnaFloat10 = !Convert.IsDBNull(dr["KolumnaFloat10"]) ? (decimal?)MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("KolumnaFloat10"), dr.Field<DateTime>("DataDodania")) : null,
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
                            DataModyfikacji = Convert.ToInt64(dr["DataModyfikacji"]).FromUnixTime(),
                            //założe że nic nie może zmodyfikować co jest sprawdzane 
                            RodzajModyfikacji = RodzajModyfikacji.Zmieniono
                        }
                        ).ToList();
            }
        }

        /// <summary>
        /// Returns only the IdGrupaKategoriaPrzychodow values listed by the
        /// vNieuzywaneKategoriePrzychodow view, which are group ids rather than category ids; an
        /// empty view gives an empty list.
        /// </summary>
        public override List<int> PobierzNIEuzywaneKategoriePrzychodow(string warunek = null)
        {
            var kategoriaPrzychodow = _baza.PobierzZawartoscTabeli("vNieuzywaneKategoriePrzychodow", warunek);
            //Linq zwraca je w formie DataRow więc trzeba przeszukać DataRow i umieścić w liście encji
            return (from c in kategoriaPrzychodow.AsEnumerable()
                    select Convert.ToInt32(c["IdGrupaKategoriaPrzychodow"])
                    ).ToList();
        }

        /// <summary>
        /// Counterpart of PobierzNIEuzywaneKategoriePrzychodow for the
        /// vNieuzywanePodkategoriePrzychodow view, but it returns IdKategoriaPrzychodow values.
        /// </summary>
        public override List<int> PobierzNIEuzywanePODkategoriePrzychodow(string warunek = null)
        {
            var kategoriaPrzychodow = _baza.PobierzZawartoscTabeli("vNieuzywanePodkategoriePrzychodow", warunek);
            //Linq zwraca je w formie DataRow więc trzeba przeszukać DataRow i umieścić w liście encji
            return (from c in kategoriaPrzychodow.AsEnumerable()
                    select Convert.ToInt32(c["IdKategoriaPrzychodow"])
                    ).ToList();
        }

        /// <summary>
        /// Reads only the Komentarz column of vPrzychod and returns its distinct non-blank
        /// comments, decoded and sorted with DaneGlobalne.String_Comparer.
        /// </summary>
        public override List<string> PobierzKomentarzePrzychody(string warunek = null)
        {
            // Blank filtering and Distinct act on the stored form before DekodujTekst, and
            // ordering acts on the decoded form. Two stored strings that differ only in encoding
            // would both survive Distinct.
            using (var kolumnaTabeli = _baza.PobierzZawartoscKolumnyZTabeli("Komentarz", "vPrzychod", warunek, null, true))
                return (from w in PobierzKolumneZDataTable(kolumnaTabeli, "Komentarz").Where(w => !string.IsNullOrWhiteSpace(w)).Distinct()
                        select MetodyStatyczne.DekodujTekst(w)).OrderBy(w => w, DaneGlobalne.String_Comparer).ToList();
        }

        /// <summary>
        /// Same pipeline as PobierzKomentarzePrzychody, but for the numbered text column chosen by
        /// nrKolumny.
        /// </summary>
        public override List<string> PobierzWartosciWpisaneDoKolumnyTekstowejPrzychody(int nrKolumny, string warunek = null)
        {
            // The column name is built from the number as given, for example nrKolumny 3 gives
            // KolumnaString3, and the same name is used both to fetch and to read the column.
            string kolumna = $"KolumnaString{nrKolumny}";
            using (var kolumnaTabeli = _baza.PobierzZawartoscKolumnyZTabeli(kolumna, "vPrzychod", warunek, null, true))
                return (from w in PobierzKolumneZDataTable(kolumnaTabeli, kolumna).Where(w => !string.IsNullOrWhiteSpace(w)).Distinct()
                        select MetodyStatyczne.DekodujTekst(w)).OrderBy(w => w, DaneGlobalne.String_Comparer).ToList();
        }

        /// <summary>
        /// Collects non-blank Tagi values from vPrzychod, decodes them and passes them, together
        /// with 50, to RozbijTagi, which produces the returned list. Unlike the comment and
        /// text-column methods, no Distinct or ordering happens here.
        /// </summary>
        public override List<string> PobierzTagiPrzychody(string warunek = null)
        {
            // Tag strings are decoded before RozbijTagi sees them, so any splitting inside it
            // works on decoded text.
            using (var kolumnaTabeli = _baza.PobierzZawartoscKolumnyZTabeli("Tagi", "vPrzychod", warunek, null, true))
                return MetodyStatyczne.RozbijTagi(from w in PobierzKolumneZDataTable(kolumnaTabeli, "Tagi").Where(w => !string.IsNullOrWhiteSpace(w))
                                                  select MetodyStatyczne.DekodujTekst(w), 50);
        }

        /// <summary>
        /// Maps each row of the vSzacowanyPrzychod view into vSzacowanyPrzychod. Both
        /// SzacowanaKwotaPrzychodu and RokSzacowanegoPrzychodu are decoded against that row's
        /// DataDodania, so a row's DataDodania and its stored amount and year must be read and
        /// written as a set. DataDodania and both OkresRozliczeniowy dates are read with
        /// Field&lt;DateTime&gt;, which throws on DBNull.
        /// </summary>
        public override List<vSzacowanyPrzychod> PobierzSzacowanePrzychody(string warunek = null)
        {
            using (var szacowanePrzychody = _baza.PobierzZawartoscTabeli("vSzacowanyPrzychod", warunek))
            {
                //Linq zwraca je w formie DataRow więc trzeba przeszukać DataRow i umieścić w liście encji
                return (from dr in szacowanePrzychody.AsEnumerable()
                        select new vSzacowanyPrzychod
                        {
                            // NazwaKultury and WalutaSkrot are taken as stored, while
                            // OkresRozliczeniowyNazwa and OsobaNazwaGrupy pass through
                            // DekodujTekst.
                            IdSzacowanyPrzychod = Convert.ToInt32(dr["IdSzacowanyPrzychod"]),
                            IdGrupaOsob = Convert.ToInt32(dr["IdGrupaOsob"]),
                            IdUstawienieOkresu = Convert.ToInt32(dr["IdUstawienieOkresu"]),
                            IdWaluta = Convert.ToInt32(dr["IdWaluta"]),
                            GUID = dr.Field<string>("GUID"),
                            SzacowanaKwotaPrzychodu = MetodyStatyczne.DekodujKwoteData(dr.Field<decimal>("SzacowanaKwotaPrzychodu"), dr.Field<DateTime>("DataDodania")),
                            OkresRozliczeniowyNazwa = MetodyStatyczne.DekodujTekst(dr.Field<string>("OkresRozliczeniowyNazwa")),
                            RokSzacowanegoPrzychodu = MetodyStatyczne.DekodujIntaData(Convert.ToInt32(dr["RokSzacowanegoPrzychodu"]), dr.Field<DateTime>("DataDodania")),
                            DataDodania = dr.Field<DateTime>("DataDodania"),
                            OkresRozliczeniowyDataKoncowa = dr.Field<DateTime>("OkresRozliczeniowyDataKoncowa"),
                            OkresRozliczeniowyDataPoczatkowa = dr.Field<DateTime>("OkresRozliczeniowyDataPoczatkowa"),
                            OsobaNazwaGrupy = MetodyStatyczne.DekodujTekst(dr.Field<string>("NazwaGrupy")),
                            NazwaKultury = dr.Field<string>("WalutaNazwaKultury"),
                            WalutaSkrot = dr.Field<string>("WalutaSkrot"),
                            DataModyfikacji = Convert.ToInt64(dr["DataModyfikacji"]).FromUnixTime(),
                            //założe że nic nie może zmodyfikować co jest sprawdzane 
                            RodzajModyfikacji = RodzajModyfikacji.Zmieniono
                        }
                        ).ToList();
            }
        }

        /// <summary>
        /// Inserts a group and, when utworzAutomatycznieKategoriePowiazanaZGrupa is true (the
        /// default), also inserts one KategoriaPrzychodow tied to the new group. The group must be
        /// inserted first because its new id is needed for both IdGrupaKategoriaPrzychodow and
        /// IdTakiejSamejGrupy of that category.
        /// </summary>
        public override void InsertGrupaKategoriaPrzychodow(GrupaKategoriaPrzychodow grupaKategoriaPrzychodow,
            bool utworzAutomatycznieKategoriePowiazanaZGrupa = true)
        {
            // The parameter list holds no id column, so DodajDoBazy is relied on to return the id
            // it assigned.
            var listParamInsert = utworzKolekcjeParametrowDlaGrupaKategoriaPrzychodow(grupaKategoriaPrzychodow);
            //pytam kto mi nada id
            int InsertedRowID = _baza.DodajDoBazy("GrupaKategoriaPrzychodow", listParamInsert);

            // A result of -1 is treated as a failed insert: no category is created and the entity
            // keeps its previous id and RodzajModyfikacji.
            if (InsertedRowID != -1)
            {
                //Utworzenie podkategorii z takimi samymi wartosciami jak w kategoriach
                //różnica dotyczy IdTakiejSamejGrupy, Usuniety i NazwaKategorii
                if (utworzAutomatycznieKategoriePowiazanaZGrupa)
                {
                    // The category copies the group's owner, icon, weight, colour, visibility,
                    // short name and MoznaDodacPlatnosc, takes NazwaGrupy as its name, is marked
                    // Usuniety and Dobroczynnosc_Uwzglednij, and gets a fresh GUID and the current
                    // UTC time as DataModyfikacji.
                    KategoriaPrzychodow kategoriaPrzychodow = new KategoriaPrzychodow
                    {
                        IdGrupaKategoriaPrzychodow = InsertedRowID,
                        IdTakiejSamejGrupy = InsertedRowID,
                        IdGrupaOsob = grupaKategoriaPrzychodow.IdGrupaOsob,
                        IkonaBinarnie = grupaKategoriaPrzychodow.IkonaBinarnie,
                        NazwaKategorii = grupaKategoriaPrzychodow.NazwaGrupy,
                        Waga = grupaKategoriaPrzychodow.Waga,
                        Kolor = grupaKategoriaPrzychodow.Kolor,
                        Widocznosc = grupaKategoriaPrzychodow.Widocznosc,
                        Usuniety = true,
                        Skrot = grupaKategoriaPrzychodow.Skrot,
                        MoznaDodacPlatnosc = grupaKategoriaPrzychodow.MoznaDodacPlatnosc,
                        Dobroczynnosc_Uwzglednij = true,
                        DataModyfikacji = DateTime.UtcNow,
                        GUID = Encja.GetNewGuid()
                    };
                    // InsertKategoriaPrzychodow writes the new id into kategoriaPrzychodow only;
                    // its outcome is not checked, so the group still receives its id below even if
                    // this insert returns -1.
                    InsertKategoriaPrzychodow(kategoriaPrzychodow);
                }

                //uzupełniam id i czyszcze modyfikacje
                grupaKategoriaPrzychodow.IdGrupaKategoriaPrzychodow = InsertedRowID;
                // This runs only after a successful group insert, whether or not a category was
                // created.
                grupaKategoriaPrzychodow.RodzajModyfikacji = RodzajModyfikacji.Zmieniono;
            }
        }

        /// <summary>
        /// Updates the row whose IdGrupaKategoriaPrzychodow matches the entity; a null argument
        /// does nothing.
        /// </summary>
        public override void UpdateGrupaKategoriaPrzychodow(GrupaKategoriaPrzychodow grupaKategoriaPrzychodow)
        {
            if (grupaKategoriaPrzychodow != null)
            {
                var listaParam = utworzKolekcjeParametrowDlaGrupaKategoriaPrzychodow(grupaKategoriaPrzychodow);
                // The same parameter list as for insert supplies the new values, and the key
                // travels as a separate parameter, so the id itself is never changed by an update.
                _baza.ZmienWBazie("GrupaKategoriaPrzychodow", listaParam,
                                          new SQLiteParameter("@IdGrupaKategoriaPrzychodow",
                                                              grupaKategoriaPrzychodow.IdGrupaKategoriaPrzychodow));
                //czyszcze modyfikacje
                grupaKategoriaPrzychodow.RodzajModyfikacji = RodzajModyfikacji.Zmieniono;
            }
        }

        /// <summary>
        /// Shared by insert and update, so adding or removing a parameter here changes both
        /// statements. A null entity yields an empty list.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaGrupaKategoriaPrzychodow(GrupaKategoriaPrzychodow grupaKategoriaPrzychodow)
        {
            //utworzenie kolekcji parametrów do wysłania do bazy zamiast wysyłać po kolei
            List<SQLiteParameter> listParamInsert = new List<SQLiteParameter>();
            if (grupaKategoriaPrzychodow != null)
            {
                listParamInsert.Add(new SQLiteParameter("@IdGrupaOsob", grupaKategoriaPrzychodow.IdGrupaOsob));
                // Both NazwaGrupy and Skrot pass through KodujTekst before storage, to match the
                // DekodujTekst used when text is read back.
                listParamInsert.Add(new SQLiteParameter("@NazwaGrupy", grupaKategoriaPrzychodow.NazwaGrupy.KodujTekst()));
                listParamInsert.Add(new SQLiteParameter("@Waga", grupaKategoriaPrzychodow.Waga));
                listParamInsert.Add(new SQLiteParameter("@Widocznosc", grupaKategoriaPrzychodow.Widocznosc));
                listParamInsert.Add(new SQLiteParameter("@Ikona", grupaKategoriaPrzychodow.IkonaBinarnie));
                // The colour is stored as the integer returned by ToArgb.
                listParamInsert.Add(new SQLiteParameter("@Kolor", grupaKategoriaPrzychodow.Kolor.ToArgb()));
                listParamInsert.Add(new SQLiteParameter("@Skrot", grupaKategoriaPrzychodow.Skrot.KodujTekst()));
                listParamInsert.Add(new SQLiteParameter("@MoznaDodacPlatnosc", grupaKategoriaPrzychodow.MoznaDodacPlatnosc));
                listParamInsert.Add(new SQLiteParameter("@GUID", grupaKategoriaPrzychodow.GUID));
                // DataModyfikacji is stored as Unix time, the numeric form the read methods turn
                // back with FromUnixTime.
                listParamInsert.Add(new SQLiteParameter("@DataModyfikacji", grupaKategoriaPrzychodow.DataModyfikacji.ToUnixTime()));
            }
            return listParamInsert;
        }

        /// <summary>
        /// Deletes only the GrupaKategoriaPrzychodow row with the given key; this method sends no
        /// statement for the category that InsertGrupaKategoriaPrzychodow may have created with it.
        /// </summary>
        public override void DeleteGrupaKategoriaPrzychodow(int idGrupaKategoriaPrzychodow)
        {
            _baza.UsunZBazy("GrupaKategoriaPrzychodow",
                                      new SQLiteParameter("@IdGrupaKategoriaPrzychodow", idGrupaKategoriaPrzychodow));
        }

        /// <summary>
        /// Writes a category using the parameters from
        /// utworzKolekcjeParametrowDlaKategoriaPrzychodow. InsertGrupaKategoriaPrzychodow also
        /// calls it for the category created together with a group.
        /// </summary>
        public override void InsertKategoriaPrzychodow(KategoriaPrzychodow kategoriaPrzychodow)
        {
            var listParamInsert = utworzKolekcjeParametrowDlaKategoriaPrzychodow(kategoriaPrzychodow);
            //pytam kto mi nada id
            int InsertedRowID = _baza.DodajDoBazy("KategoriaPrzychodow", listParamInsert);

            // As with groups, -1 means the insert failed and leaves the entity's id and
            // RodzajModyfikacji unchanged.
            if (InsertedRowID != -1)
            {
                //uzupełniam id i czyszcze modyfikacje
                kategoriaPrzychodow.IdKategoriaPrzychodow = InsertedRowID;
                kategoriaPrzychodow.RodzajModyfikacji = RodzajModyfikacji.Zmieniono;
            }
        }

        /// <summary>
        /// Updates the row keyed by IdKategoriaPrzychodow with the same parameter set used for
        /// insert; a null argument does nothing.
        /// </summary>
        public override void UpdateKategoriaPrzychodow(KategoriaPrzychodow kategoriaPrzychodow)
        {
            if (kategoriaPrzychodow != null)
            {
                var listaParam = utworzKolekcjeParametrowDlaKategoriaPrzychodow(kategoriaPrzychodow);
                // The key is passed apart from the value list, so the stored id stays as it was.
                _baza.ZmienWBazie("KategoriaPrzychodow", listaParam,
                                          new SQLiteParameter("@IdKategoriaPrzychodow",
                                                              kategoriaPrzychodow.IdKategoriaPrzychodow));
                //czyszcze modyfikacje
                kategoriaPrzychodow.RodzajModyfikacji = RodzajModyfikacji.Zmieniono;
            }
        }
    }
}

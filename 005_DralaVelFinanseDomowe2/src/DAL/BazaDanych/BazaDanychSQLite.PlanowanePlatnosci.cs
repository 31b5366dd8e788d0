/*
 * Maps planned-payment entities to rows of the PlanowanaPlatnosc table and reads the
 * standing-order expense view back into entities. Insert and update share one parameter builder
 * that encodes text and amounts before they reach the shared _baza helper. Delete needs only the
 * key. The read method turns each view row into a vZlecenieStaleWydatek, decoding the same kinds
 * of fields, and returns the list sorted. Insert and update set the entity's modification state
 * back to BezZmian, which keeps in-memory objects in step with what was written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using System.Drawing;
using DralaVel.FinanseDomowe2.DAL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.BazaDanych;
using System.Data.Common;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {

        #region planowaneplatnosci

        /// <summary>
        /// Builds the column parameters, inserts a row and, on success, copies the new key onto the
        /// entity and marks it unchanged. Unlike update, there is no null check here, so a null
        /// argument still reaches the builder, which returns an empty list.
        /// </summary>
        public override void InsertPlanowanaPlatnosc(BazowaPlanowanaPlatnosc planowanaPlatnosc)
        {
            List<SQLiteParameter> kolekcjaParametrow = utworzKolekcjeParametrowDlaPlanowanejPlatnosci(planowanaPlatnosc);

            int id = _baza.DodajDoBazy("PlanowanaPlatnosc", kolekcjaParametrow);
            // A result of -1 from DodajDoBazy is treated as failure. In that case the entity keeps
            // its old id and modification state, so it still looks unsaved to any code that checks
            // RodzajModyfikacji.
            if (id != -1)
            {
                planowanaPlatnosc.IdPlanowanaPlatnosc = id;
                planowanaPlatnosc.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// A null entity is silently ignored. Otherwise the row is rewritten from the same
        /// parameter set used by insert.
        /// </summary>
        public override void UpdatePlanowanaPlatnosc(BazowaPlanowanaPlatnosc planowanaPlatnosc)
        {
            if (planowanaPlatnosc != null)
            {
                List<SQLiteParameter> kolekcjaParametrow = utworzKolekcjeParametrowDlaPlanowanejPlatnosci(planowanaPlatnosc);

                // The key travels as a separate parameter rather than in the column list, because
                // the builder never includes IdPlanowanaPlatnosc. The row is therefore matched by
                // id and its other columns are overwritten.
                _baza.ZmienWBazie("PlanowanaPlatnosc", kolekcjaParametrow, new SQLiteParameter("@IdPlanowanaPlatnosc", planowanaPlatnosc.IdPlanowanaPlatnosc));
                // No result from ZmienWBazie is checked. The entity is marked unchanged as soon as
                // the call returns.
                planowanaPlatnosc.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }
        }

        /// <summary>
        /// Removes the row by key alone. No entity object is involved, so nothing in memory has its
        /// state reset here.
        /// </summary>
        public override void DeletePlanowanaPlatnosc(int idPlanowanaPlatnosc)
        {
            _baza.UsunZBazy("PlanowanaPlatnosc", new SQLiteParameter("@IdPlanowanaPlatnosc", idPlanowanaPlatnosc));
        }

        /// <summary>
        /// Produces one parameter per stored column, leaving out the primary key: on insert the
        /// database assigns it, and on update it is passed separately. A null entity yields an
        /// empty list rather than an exception.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaPlanowanejPlatnosci(BazowaPlanowanaPlatnosc planowanaPlatnosc)
        {
            List<SQLiteParameter> kolekcjaParametrow = new List<SQLiteParameter>();

            if (planowanaPlatnosc != null)
            {
                kolekcjaParametrow.Add(new SQLiteParameter("@IdKategorii", planowanaPlatnosc.IdKategorii));
                kolekcjaParametrow.Add(new SQLiteParameter("@IdOszczednosc", planowanaPlatnosc.IdOszczednosc));
                kolekcjaParametrow.Add(new SQLiteParameter("@IdOsoba", planowanaPlatnosc.IdOsoba));
                // Text columns are stored through KodujTekst. The read method applies DekodujTekst
                // to its text columns, so any new text column needs the same treatment on both
                // sides.
                kolekcjaParametrow.Add(new SQLiteParameter("@Nazwa", planowanaPlatnosc.Nazwa.KodujTekst()));
                // The amount is encoded with the entity's DataDodania as an extra argument. The
                // stored value therefore depends on that date, and the same DataDodania is also
                // written below.
                kolekcjaParametrow.Add(new SQLiteParameter("@Kwota", planowanaPlatnosc.Kwota.KodujKwoteData(planowanaPlatnosc.DataDodania)));
                kolekcjaParametrow.Add(new SQLiteParameter("@Wykonany", planowanaPlatnosc.Wykonany));
                kolekcjaParametrow.Add(new SQLiteParameter("@PrzypominajOPlatnosci", planowanaPlatnosc.PrzypominajOPlatnosci));
                // The enum is stored by its integer value. Renumbering RodzajPlatnosci members
                // would change how existing rows are interpreted.
                kolekcjaParametrow.Add(new SQLiteParameter("@TypPlanu", (int)planowanaPlatnosc.RodzajPlatnosci));
                kolekcjaParametrow.Add(new SQLiteParameter("@DataDodania", planowanaPlatnosc.DataDodania));
                kolekcjaParametrow.Add(new SQLiteParameter("@PlanowanaDataWykonania", planowanaPlatnosc.PlanowanaDataWykonania));
                kolekcjaParametrow.Add(new SQLiteParameter("@Komentarz", planowanaPlatnosc.Komentarz.KodujTekst()));
                kolekcjaParametrow.Add(new SQLiteParameter("@Tagi", planowanaPlatnosc.Tagi.KodujTekst()));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaString1", planowanaPlatnosc.KolumnaString1.KodujTekst()));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaString2", planowanaPlatnosc.KolumnaString2.KodujTekst()));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaString3", planowanaPlatnosc.KolumnaString3.KodujTekst()));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaString4", planowanaPlatnosc.KolumnaString4.KodujTekst()));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaString5", planowanaPlatnosc.KolumnaString5.KodujTekst()));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaString6", planowanaPlatnosc.KolumnaString6.KodujTekst()));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaString7", planowanaPlatnosc.KolumnaString7.KodujTekst()));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaString8", planowanaPlatnosc.KolumnaString8.KodujTekst()));
                // Each optional numeric column keeps null as a null parameter. A present value is
                // encoded exactly like Kwota, with DataDodania. For example, KolumnaFloat1 = null
                // gives (decimal?)null, while a value goes through KodujKwoteData first.
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat1", planowanaPlatnosc.KolumnaFloat1.HasValue ? planowanaPlatnosc.KolumnaFloat1.Value.KodujKwoteData(planowanaPlatnosc.DataDodania) : (decimal?)null));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat2", planowanaPlatnosc.KolumnaFloat2.HasValue ? planowanaPlatnosc.KolumnaFloat2.Value.KodujKwoteData(planowanaPlatnosc.DataDodania) : (decimal?)null));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat3", planowanaPlatnosc.KolumnaFloat3.HasValue ? planowanaPlatnosc.KolumnaFloat3.Value.KodujKwoteData(planowanaPlatnosc.DataDodania) : (decimal?)null));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat4", planowanaPlatnosc.KolumnaFloat4.HasValue ? planowanaPlatnosc.KolumnaFloat4.Value.KodujKwoteData(planowanaPlatnosc.DataDodania) : (decimal?)null));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat5", planowanaPlatnosc.KolumnaFloat5.HasValue ? planowanaPlatnosc.KolumnaFloat5.Value.KodujKwoteData(planowanaPlatnosc.DataDodania) : (decimal?)null));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat6", planowanaPlatnosc.KolumnaFloat6.HasValue ? planowanaPlatnosc.KolumnaFloat6.Value.KodujKwoteData(planowanaPlatnosc.DataDodania) : (decimal?)null));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat7", planowanaPlatnosc.KolumnaFloat7.HasValue ? planowanaPlatnosc.KolumnaFloat7.Value.KodujKwoteData(planowanaPlatnosc.DataDodania) : (decimal?)null));
                kolekcjaParametrow.Add(new SQLiteParameter("@KolumnaFloat8", planowanaPlatnosc.KolumnaFloat8.HasValue ? planowanaPlatnosc.KolumnaFloat8.Value.KodujKwoteData(planowanaPlatnosc.DataDodania) : (decimal?)null));
                kolekcjaParametrow.Add(new SQLiteParameter("@IdDlug", planowanaPlatnosc.IdDlug));
                kolekcjaParametrow.Add(new SQLiteParameter("@IdMiejsce", planowanaPlatnosc.IdMiejsce));
                // GUID is written as given, with no encoding, unlike the text columns above.
                kolekcjaParametrow.Add(new SQLiteParameter("@GUID", planowanaPlatnosc.GUID));
                // The modification time is stored as a Unix timestamp. The read method converts it
                // back with FromUnixTime after reading it as Int64.
                kolekcjaParametrow.Add(new SQLiteParameter("@DataModyfikacji", planowanaPlatnosc.DataModyfikacji.ToUnixTime()));
            }

            return kolekcjaParametrow;
        }

        #endregion

        /// <summary>
        /// Loads rows from the vZlecenieStaleWydatek view. The optional warunek is passed unchanged
        /// to PobierzZawartoscTabeli, and the default is null.
        /// </summary>
        public override List<vZlecenieStaleWydatek> PobierzvZleceniaStaleWydatkow(string warunek = null)
        {
            // The DataTable is disposed when the using block ends. ToList at the end forces every
            // row to be mapped before that happens.
            using (DataTable dt = _baza.PobierzZawartoscTabeli("vZlecenieStaleWydatek", warunek: warunek))
            {
                // Nullable columns are tested with IsDBNull and become null. A missing group
                // colour becomes Color.Transparent instead. Amounts and optional numeric columns
                // are decoded with the row's DataRozpoczecia, and the Unix-time column is
                // converted back to DateTime. Every result is tagged TypZleceniaStalego.Wydatek
                // and RodzajModyfikacji.BezZmian. Sorting puts Aktywne false before true, then
                // orders by the entity's IloscDniDoWykonania, then by the decoded Kwota. For
                // example, two active orders both due in 3 days are ordered by amount.
                return dt.AsEnumerable()
                    .Select(s => new vZlecenieStaleWydatek
                    {
                        IdZlecenieStale = Convert.ToInt32(s["IdZlecenieStale"]),
                        IdKategoriaWydatkow = Convert.ToInt32(s["IdKategorii"]),
                        NazwaKategorii = s.Field<string>("NazwaKategorii").DekodujTekst(),
                        WagaKategorii = Convert.ToInt32(s["WagaKategorii"]),
                        IdGrupaKategoriaWydatkow = Convert.IsDBNull(s["IdGrupaKategoriaWydatkow"]) ? (int?)null : Convert.ToInt32(s["IdGrupaKategoriaWydatkow"]),
                        KategoriaWydatkowNazwaGrupy = s.Field<string>("KategoriaWydatkowNazwaGrupy").DekodujTekst(),
                        KategoriaWydatkowIkonaGrupyBinarnie = Convert.IsDBNull(s["KategoriaWydatkowIkonaGrupy"]) ? null : (byte[])s["KategoriaWydatkowIkonaGrupy"],
                        KategoriaWydatkowKolorGrupy = Convert.IsDBNull(s["KategoriaWydatkowKolorGrupy"]) ? Color.Transparent : Color.FromArgb(Convert.ToInt32(s["KategoriaWydatkowKolorGrupy"])),
                        Kwota = s.Field<decimal>("Kwota").DekodujKwoteData(s.Field<DateTime>("DataRozpoczecia")),
                        IdOszczednosc = Convert.ToInt32(s["IdOszczednosc"]),
                        IdOszczednoscNa = Convert.IsDBNull(s["IdOszczednoscNa"]) ? (int?)null : Convert.ToInt32(s["IdOszczednoscNa"]),
                        Czestotliwosc = (Czestotliwosc)(Convert.ToInt32(s["Czestotliwosc"])),
                        NazwaOszczednosci = s.Field<string>("NazwaOszczednosci").DekodujTekst(),
                        DataRozpoczecia = s.Field<DateTime>("DataRozpoczecia"),
                        Komentarz = s.Field<string>("Komentarz").DekodujTekst(),
                        IdOsoba = Convert.ToInt32(s["IdOsoba"]),
                        IdGrupaOsob = Convert.ToInt32(s["IdGrupaOsob"]),
                        OsobaNazwaWyswietlana = s.Field<string>("OsobaNazwaWyswietlana").DekodujTekst(),
                        IdWaluta = Convert.ToInt32(s["IdWaluta"]),
                        WalutaSkrot = s.Field<string>("WalutaSkrot"),
                        NazwaKultury = s.Field<string>("WalutaNazwaKultury"),
                        Aktywne = s.Field<bool>("Aktywne"),
                        Nazwa = s.Field<string>("Nazwa").DekodujTekst(),
                        AktualizujAutomatycznieOszczednosc = s.Field<bool>("AktualizujAutomatycznieOszczednosc"),
                        DzienOkresuRozliczeniowego = Convert.IsDBNull(s["DzienOkresuRozliczeniowego"]) ? (int?)null : Convert.ToInt32(s["DzienOkresuRozliczeniowego"]),
                        NumerTransakcji = s.Field<string>("NumerTransakcji").DekodujTekst(),
                        WykluczZAnaliz = s.Field<bool>("WykluczZAnaliz"),
                        IdMiejsceWydatkow = Convert.IsDBNull(s["IdMiejsce"]) ? (int?)null : Convert.ToInt32(s["IdMiejsce"]),
                        NazwaMiejscaWydatkow = s.Field<string>("NazwaMiejscaWydatkow").DekodujTekst(),
                        IdDlugSplacany = Convert.IsDBNull(s["IdDlugSplacany"]) ? (int?)null : Convert.ToInt32(s["IdDlugSplacany"]),
                        NazwaDlugu = s.Field<string>("NazwaDlugu").DekodujTekst(),
                        DataZakonczenia = Convert.IsDBNull(s["DataZakonczenia"]) ? (DateTime?)null : Convert.ToDateTime(s["DataZakonczenia"]),
                        LiczbaPowtorzenZleceniaStalego = Convert.IsDBNull(s["LiczbaPowtorzenZleceniaStalego"]) ? (int?)null : Convert.ToInt32(s["LiczbaPowtorzenZleceniaStalego"]),
                        KolumnaFloat1 = Convert.IsDBNull(s["KolumnaFloat1"]) ? (decimal?)null : s.Field<decimal>("KolumnaFloat1").DekodujKwoteData(s.Field<DateTime>("DataRozpoczecia")),
                        KolumnaFloat2 = Convert.IsDBNull(s["KolumnaFloat2"]) ? (decimal?)null : s.Field<decimal>("KolumnaFloat2").DekodujKwoteData(s.Field<DateTime>("DataRozpoczecia")),
                        KolumnaFloat3 = Convert.IsDBNull(s["KolumnaFloat3"]) ? (decimal?)null : s.Field<decimal>("KolumnaFloat3").DekodujKwoteData(s.Field<DateTime>("DataRozpoczecia")),
                        KolumnaFloat4 = Convert.IsDBNull(s["KolumnaFloat4"]) ? (decimal?)null : s.Field<decimal>("KolumnaFloat4").DekodujKwoteData(s.Field<DateTime>("DataRozpoczecia")),
                        KolumnaFloat5 = Convert.IsDBNull(s["KolumnaFloat5"]) ? (decimal?)null : s.Field<decimal>("KolumnaFloat5").DekodujKwoteData(s.Field<DateTime>("DataRozpoczecia")),
                        KolumnaFloat6 = Convert.IsDBNull(s["KolumnaFloat6"]) ? (decimal?)null : s.Field<decimal>("KolumnaFloat6").DekodujKwoteData(s.Field<DateTime>("DataRozpoczecia")),
                        KolumnaFloat7 = Convert.IsDBNull(s["KolumnaFloat7"]) ? (decimal?)null : s.Field<decimal>("KolumnaFloat7").DekodujKwoteData(s.Field<DateTime>("DataRozpoczecia")),
                        KolumnaFloat8 = Convert.IsDBNull(s["KolumnaFloat8"]) ? (decimal?)null : s.Field<decimal>("KolumnaFloat8").DekodujKwoteData(s.Field<DateTime>("DataRozpoczecia")),
                        KolumnaString1 = s.Field<string>("KolumnaString1").DekodujTekst(),
                        KolumnaString2 = s.Field<string>("KolumnaString2").DekodujTekst(),
                        KolumnaString3 = s.Field<string>("KolumnaString3").DekodujTekst(),
                        KolumnaString4 = s.Field<string>("KolumnaString4").DekodujTekst(),
                        KolumnaString5 = s.Field<string>("KolumnaString5").DekodujTekst(),
                        KolumnaString6 = s.Field<string>("KolumnaString6").DekodujTekst(),
                        KolumnaString7 = s.Field<string>("KolumnaString7").DekodujTekst(),
                        KolumnaString8 = s.Field<string>("KolumnaString8").DekodujTekst(),
                        Tagi = s.Field<string>("Tagi").DekodujTekst(),
                        TypZleceniaStalego = TypZleceniaStalego.Wydatek,
                        GUID = s.Field<string>("GUID"),
                        DataModyfikacji = Convert.ToInt64(s["DataModyfikacji"]).FromUnixTime(),
                        RodzajModyfikacji = RodzajModyfikacji.BezZmian
                    })
                    .OrderBy(o => o.Aktywne)
                    .ThenBy(t => t.IloscDniDoWykonania)
                    .ThenBy(t => t.Kwota)
                    .ToList();
            }
        }
    }
}

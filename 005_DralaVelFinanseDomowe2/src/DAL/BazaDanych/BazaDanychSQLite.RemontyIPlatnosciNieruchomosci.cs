/*
 * Maps property insurance, renovation and property-payment entities to SQLite parameter lists, and
 * reads vehicles from the vPojazd view. Each Insert, Update and Delete method hands a table name
 * and parameters to the shared _baza helper, and some of them update the entity's in-memory state
 * afterwards. Text and optional numeric columns are encoded by MetodyStatyczne before binding.
 * Vehicle rows are turned into concrete vPojazd subclasses chosen by the row's TypPojazdu column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych


{
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <summary>
        /// Builds the bound parameters for an insurance entity, and returns an empty list when the
        /// entity is null. Text fields are passed through KodujTekst. Each optional KolumnaFloat is
        /// encoded with KodujKwoteData, which also receives DataDodania, so the stored form of an
        /// amount depends on that entity's DataDodania.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaNieruchomoscUbezpieczenie(NieruchomoscUbezpieczenie nieruchomoscUbezpieczenie)
        {
            var param = new List<SQLiteParameter>();

            if (nieruchomoscUbezpieczenie != null)
            {
                param.Add(new SQLiteParameter("@IdNieruchomosc", nieruchomoscUbezpieczenie.IdNieruchomosc));
                param.Add(new SQLiteParameter("@IdOsoba", nieruchomoscUbezpieczenie.IdOsoba));
                param.Add(new SQLiteParameter("@IdWydatek", nieruchomoscUbezpieczenie.IdWydatek));
                param.Add(new SQLiteParameter("@DataDodania", nieruchomoscUbezpieczenie.DataDodania));
                param.Add(new SQLiteParameter("@DataOd", nieruchomoscUbezpieczenie.DataOd));
                param.Add(new SQLiteParameter("@DataDo", nieruchomoscUbezpieczenie.DataDo));
                param.Add(new SQLiteParameter("@UbezpieczeniePlanowane", nieruchomoscUbezpieczenie.UbezpieczeniePlanowane));
                // The parameter name differs from the property it reads: @PowiadamiajGdyKoniec is
                // filled from InformujGdyKoniec.
                param.Add(new SQLiteParameter("@PowiadamiajGdyKoniec", nieruchomoscUbezpieczenie.InformujGdyKoniec));
                param.Add(new SQLiteParameter("@WykluczZAnaliz", nieruchomoscUbezpieczenie.WykluczZAnaliz));
                param.Add(new SQLiteParameter("@NumerPolisy", MetodyStatyczne.KodujTekst(nieruchomoscUbezpieczenie.NumerPolisy)));
                param.Add(new SQLiteParameter("@Ubezpieczyciel", MetodyStatyczne.KodujTekst(nieruchomoscUbezpieczenie.Ubezpieczyciel)));
                param.Add(new SQLiteParameter("@ZakresUbezpieczenia", MetodyStatyczne.KodujTekst(nieruchomoscUbezpieczenie.ZakresUbezpieczenia)));
                param.Add(new SQLiteParameter("@Komentarz", MetodyStatyczne.KodujTekst(nieruchomoscUbezpieczenie.Komentarz)));
                param.Add(new SQLiteParameter("@KolumnaString1", MetodyStatyczne.KodujTekst(nieruchomoscUbezpieczenie.KolumnaString1)));
                param.Add(new SQLiteParameter("@KolumnaString2", MetodyStatyczne.KodujTekst(nieruchomoscUbezpieczenie.KolumnaString2)));
                param.Add(new SQLiteParameter("@KolumnaString3", MetodyStatyczne.KodujTekst(nieruchomoscUbezpieczenie.KolumnaString3)));
                param.Add(new SQLiteParameter("@KolumnaString4", MetodyStatyczne.KodujTekst(nieruchomoscUbezpieczenie.KolumnaString4)));
                param.Add(new SQLiteParameter("@KolumnaString5", MetodyStatyczne.KodujTekst(nieruchomoscUbezpieczenie.KolumnaString5)));
                // The (decimal?) cast gives both branches of the conditional a common type, so an
                // empty column binds as a null parameter instead of going through KodujKwoteData.
                param.Add(new SQLiteParameter("@KolumnaFloat1", nieruchomoscUbezpieczenie.KolumnaFloat1.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(nieruchomoscUbezpieczenie.KolumnaFloat1.Value, nieruchomoscUbezpieczenie.DataDodania) : null));
                param.Add(new SQLiteParameter("@KolumnaFloat2", nieruchomoscUbezpieczenie.KolumnaFloat2.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(nieruchomoscUbezpieczenie.KolumnaFloat2.Value, nieruchomoscUbezpieczenie.DataDodania) : null));
                param.Add(new SQLiteParameter("@KolumnaFloat3", nieruchomoscUbezpieczenie.KolumnaFloat3.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(nieruchomoscUbezpieczenie.KolumnaFloat3.Value, nieruchomoscUbezpieczenie.DataDodania) : null));
                param.Add(new SQLiteParameter("@KolumnaFloat4", nieruchomoscUbezpieczenie.KolumnaFloat4.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(nieruchomoscUbezpieczenie.KolumnaFloat4.Value, nieruchomoscUbezpieczenie.DataDodania) : null));
                param.Add(new SQLiteParameter("@KolumnaFloat5", nieruchomoscUbezpieczenie.KolumnaFloat5.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(nieruchomoscUbezpieczenie.KolumnaFloat5.Value, nieruchomoscUbezpieczenie.DataDodania) : null));
                param.Add(new SQLiteParameter("@Zalaczniki", nieruchomoscUbezpieczenie.Zalaczniki));
                param.Add(new SQLiteParameter("@GUID", nieruchomoscUbezpieczenie.GUID));
                // DataModyfikacji is bound as Unix time through the ToUnixTime extension, while
                // DataDodania, DataOd and DataDo above are bound as their raw values.
                param.Add(new SQLiteParameter("@DataModyfikacji", nieruchomoscUbezpieczenie.DataModyfikacji.ToUnixTime()));
            }

            return param;
        }

        /// <summary>
        /// Stores a new renovation row and copies the value returned by DodajDoBazy into IdRemont.
        /// A result of -1 leaves both the id and the modification state of the entity as they were.
        /// </summary>
        public override void InsertNieruchomoscRemont(NieruchomoscRemont nieruchomoscRemont)
        {
            var param = utworzKolekcjeParametrowDlaNieruchomoscRemont(nieruchomoscRemont);
            var wynik = _baza.DodajDoBazy("NieruchomoscRemont", param);
            if (wynik != -1)
            {
                nieruchomoscRemont.IdRemont = wynik;
                // Marking the entity BezZmian after a successful insert records that the object
                // now matches its stored row.
                nieruchomoscRemont.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }

        }

        /// <summary>
        /// Rewrites the renovation row found by IdRemont with the full parameter set, and does
        /// nothing for a null entity. The modification state is reset right after the call, with no
        /// check of any outcome from ZmienWBazie.
        /// </summary>
        public override void UpdateNieruchomoscRemont(NieruchomoscRemont nieruchomoscRemont)
        {
            if (nieruchomoscRemont != null)
            {
                var param = utworzKolekcjeParametrowDlaNieruchomoscRemont(nieruchomoscRemont);
                // The key is passed as a separate parameter from the column values, so IdRemont is
                // not among the columns that get rewritten.
                _baza.ZmienWBazie("NieruchomoscRemont", param, new SQLiteParameter("@IdRemont", nieruchomoscRemont.IdRemont));
                nieruchomoscRemont.RodzajModyfikacji = RodzajModyfikacji.BezZmian;

            }
        }

        public override void DeleteNieruchomoscRemont(int idRemont)
        {
            _baza.UsunZBazy("NieruchomoscRemont", new SQLiteParameter("@IdRemont", idRemont));
        }


        /// <summary>
        /// Builds renovation parameters in the same way as the insurance builder: an empty list for
        /// null, KodujTekst for text fields, and KodujKwoteData keyed by DataDodania for the
        /// optional amounts. It also binds the reminder date and the id of the next completed
        /// renovation.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaNieruchomoscRemont(NieruchomoscRemont nieruchomoscRemont)
        {
            var param = new List<SQLiteParameter>();

            if (nieruchomoscRemont != null)
            {
                param.Add(new SQLiteParameter("@IdNieruchomosc", nieruchomoscRemont.IdNieruchomosc));
                param.Add(new SQLiteParameter("@IdOsoba", nieruchomoscRemont.IdOsoba));
                param.Add(new SQLiteParameter("@IdWydatek", nieruchomoscRemont.IdWydatek));
                param.Add(new SQLiteParameter("@DataDodania", nieruchomoscRemont.DataDodania));
                param.Add(new SQLiteParameter("@WykluczZAnaliz", nieruchomoscRemont.WykluczZAnaliz));
                param.Add(new SQLiteParameter("@RemontPlanowany", nieruchomoscRemont.RemontPlanowany));
                param.Add(new SQLiteParameter("@RemontZakonczony", nieruchomoscRemont.RemontZakonczony));
                param.Add(new SQLiteParameter("@OpisRemontu", MetodyStatyczne.KodujTekst(nieruchomoscRemont.OpisRemontu)));
                param.Add(new SQLiteParameter("@Wykonawca", MetodyStatyczne.KodujTekst(nieruchomoscRemont.Wykonawca)));
                param.Add(new SQLiteParameter("@KolumnaString1", MetodyStatyczne.KodujTekst(nieruchomoscRemont.KolumnaString1)));
                param.Add(new SQLiteParameter("@KolumnaString2", MetodyStatyczne.KodujTekst(nieruchomoscRemont.KolumnaString2)));
                param.Add(new SQLiteParameter("@KolumnaString3", MetodyStatyczne.KodujTekst(nieruchomoscRemont.KolumnaString3)));
                param.Add(new SQLiteParameter("@KolumnaString4", MetodyStatyczne.KodujTekst(nieruchomoscRemont.KolumnaString4)));
                param.Add(new SQLiteParameter("@KolumnaString5", MetodyStatyczne.KodujTekst(nieruchomoscRemont.KolumnaString5)));
                param.Add(new SQLiteParameter("@KolumnaFloat1", nieruchomoscRemont.KolumnaFloat1.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(nieruchomoscRemont.KolumnaFloat1.Value, nieruchomoscRemont.DataDodania) : null));
                param.Add(new SQLiteParameter("@KolumnaFloat2", nieruchomoscRemont.KolumnaFloat2.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(nieruchomoscRemont.KolumnaFloat2.Value, nieruchomoscRemont.DataDodania) : null));
                param.Add(new SQLiteParameter("@KolumnaFloat3", nieruchomoscRemont.KolumnaFloat3.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(nieruchomoscRemont.KolumnaFloat3.Value, nieruchomoscRemont.DataDodania) : null));
                param.Add(new SQLiteParameter("@KolumnaFloat4", nieruchomoscRemont.KolumnaFloat4.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(nieruchomoscRemont.KolumnaFloat4.Value, nieruchomoscRemont.DataDodania) : null));
                param.Add(new SQLiteParameter("@KolumnaFloat5", nieruchomoscRemont.KolumnaFloat5.HasValue ? (decimal?)MetodyStatyczne.KodujKwoteData(nieruchomoscRemont.KolumnaFloat5.Value, nieruchomoscRemont.DataDodania) : null));
                param.Add(new SQLiteParameter("@Zalaczniki", nieruchomoscRemont.Zalaczniki));
                param.Add(new SQLiteParameter("@DataPrzypomnienia", nieruchomoscRemont.DataPrzypomnienia));
                // The link to another renovation is bound as is; its value may be null.
                param.Add(new SQLiteParameter("@IdNastepnyWykonanyRemont", nieruchomoscRemont.IdNastepnyWykonanyRemont));
                param.Add(new SQLiteParameter("@GUID", nieruchomoscRemont.GUID));
                // The only date converted to Unix time here is DataModyfikacji, just as in the
                // insurance builder.
                param.Add(new SQLiteParameter("@DataModyfikacji", nieruchomoscRemont.DataModyfikacji.ToUnixTime()));

            }

            return param;
        }

        /// <summary>
        /// Stores a property-payment link and copies the returned key into IdNieruchomoscPlatnosc.
        /// If DodajDoBazy returns -1, the entity keeps its old id and modification state.
        /// </summary>
        public override void InsertNieruchomoscPlatnosc(NieruchomoscPlatnosc nieruchomoscPlatnosc)
        {
            var param = utworzKolekcjeParametrowDlaNieruchomoscPlatnosc(nieruchomoscPlatnosc);
            var wynik = _baza.DodajDoBazy("NieruchomoscPlatnosc", param);
            if (wynik != -1)
            {
                nieruchomoscPlatnosc.IdNieruchomoscPlatnosc = wynik;
                nieruchomoscPlatnosc.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
            }

        }

        /// <summary>
        /// Rewrites the link row selected by IdNieruchomoscPlatnosc; a null entity is skipped, and
        /// otherwise the state is set to BezZmian after the call.
        /// </summary>
        public override void UpdateNieruchomoscPlatnosc(NieruchomoscPlatnosc nieruchomoscPlatnosc)
        {
            if (nieruchomoscPlatnosc != null)
            {
                var param = utworzKolekcjeParametrowDlaNieruchomoscPlatnosc(nieruchomoscPlatnosc);
                _baza.ZmienWBazie("NieruchomoscPlatnosc", param, new SQLiteParameter("@IdNieruchomoscPlatnosc", nieruchomoscPlatnosc.IdNieruchomoscPlatnosc));
                nieruchomoscPlatnosc.RodzajModyfikacji = RodzajModyfikacji.BezZmian;

            }
        }

        /// <summary>
        /// Deletes one property-payment link by its own key, not by the property or payment id.
        /// </summary>
        public override void DeleteNieruchomoscPlatnosc(int idNieruchomoscPlatnosc)
        {
            _baza.UsunZBazy("NieruchomoscPlatnosc", new SQLiteParameter("@IdNieruchomoscPlatnosc", idNieruchomoscPlatnosc));
        }
        /// <summary>
        /// Returns only the three link columns: property id, payment id and payment kind. A null
        /// entity gives an empty list.
        /// </summary>
        private List<SQLiteParameter> utworzKolekcjeParametrowDlaNieruchomoscPlatnosc(NieruchomoscPlatnosc nieruchomoscPlatnosc)
        {
            var param = new List<SQLiteParameter>();

            if (nieruchomoscPlatnosc != null)
            {
                param.Add(new SQLiteParameter("@IdNieruchomosc", nieruchomoscPlatnosc.IdNieruchomosc));
                param.Add(new SQLiteParameter("@IdPlatnosc", nieruchomoscPlatnosc.IdPlatnosc));
                // The payment kind enum is stored as its underlying int value.
                param.Add(new SQLiteParameter("@RodzajPlatnosci", (int)nieruchomoscPlatnosc.RodzajPlatnosci));
            }

            return param;
        }


        /// <summary>
        /// Reads the vPojazd view, optionally narrowed by warunek, which is passed through
        /// unchanged, and maps each row to a typed vehicle object.
        /// </summary>
        public override List<vPojazd> PobierzPojazdy(string warunek = null)
        {
            using (var odczyt = _baza.PobierzZawartoscTabeli("vPojazd", warunek))
            {
                // ToList runs inside the using block, so every row is converted before the result
                // table is disposed. A lazy Select returned without ToList would enumerate after
                // disposal.
                return odczyt.AsEnumerable().Select(c => konwertujWierszNaPojazd(c)).ToList();
            }
        }

        /// <summary>
        /// Chooses the concrete vehicle class from the row's TypPojazdu column, then lets the
        /// generic ustawWlasciwosciPojazdu fill it from the same row. For example, a row whose type
        /// is Rower produces a vPojazdRower.
        /// </summary>
        private vPojazd konwertujWierszNaPojazd(DataRow dr)
        {
            // Convert.ToInt32 throws on a DBNull value, and an int cast to an enum is not
            // range-checked, so an unknown number only fails in the default branch below.
            TypPojazdu typPojazdu = (TypPojazdu)Convert.ToInt32(dr["TypPojazdu"]);

            switch (typPojazdu)
            {
                case TypPojazdu.Rower:
                    return ustawWlasciwosciPojazdu<vPojazdRower>(dr);

                case TypPojazdu.Motocykl:
                    return ustawWlasciwosciPojazdu<vPojazdMotocykl>(dr);

                case TypPojazdu.SamochodOsobowy:
                    return ustawWlasciwosciPojazdu<vPojazdSamochodOsobowy>(dr);

                case TypPojazdu.SamochodDostawczy:
                    return ustawWlasciwosciPojazdu<vPojazdSamochodDostawczy>(dr);

                case TypPojazdu.SamochodCiezarowy:
                    return ustawWlasciwosciPojazdu<vPojazdSamochodCiezarowy>(dr);

                case TypPojazdu.SamochodTerenowy:
                    return ustawWlasciwosciPojazdu<vPojazdSamochodTerenowy>(dr);

                case TypPojazdu.CiagnikSamochodowy:
                    return ustawWlasciwosciPojazdu<vPojazdCiagnikSamochodowy>(dr);

                case TypPojazdu.CiagnikRolniczy:
                    return ustawWlasciwosciPojazdu<vPojazdCiagnikRolniczy>(dr);

                case TypPojazdu.Naczepa:
                    return ustawWlasciwosciPojazdu<vPojazdNaczepa>(dr);

                case TypPojazdu.Przyczepa:
                    return ustawWlasciwosciPojazdu<vPojazdPrzyczepa>(dr);

                case TypPojazdu.Maszyna:
                    return ustawWlasciwosciPojazdu<vPojazdMaszyna>(dr);

                // An unrecognised type throws NotSupportedException, which stops the whole
                // PobierzPojazdy call instead of skipping that one row.
                default:
                    throw new NotSupportedException($"Nieznanty typ pojazdu {typPojazdu}");

            }
        }

    }

}

/*
 * Builds, without running them, the SQLite statements that create the program's read views. Each
 * view joins a base table to the names, currency codes, culture names and person-group ids that
 * queries need beside the raw ids. The single method fills a list in a fixed order in which every
 * view that reads another view comes after it, such as vWydatek after vHistoriaOperacjiWydatki and
 * vPojazdTankowanie after vWydatek. Every statement uses CREATE VIEW IF NOT EXISTS, so running the
 * list again on a database that already has these views leaves them unchanged. The only values
 * spliced into the SQL are integer casts of TypHistoriiOperacji and TypZleceniaStalego members,
 * which become fixed in each view's text when it is created.
 */
using System.Collections.Generic;

namespace DralaVel.FinanseDomowe2.DAL.BazaDanych
{
    public partial class BazaDanychSQLite : BazaDanych
    {
        /// <summary>
        /// Returns a new list on every call and touches no connection, so the caller that runs the
        /// strings controls when and how they execute. As an override of the BazaDanych member it
        /// may rely on SQLite-only behaviour, such as the bare-column MAX() aggregate used for
        /// vWydatek and vPrzychod.
        /// </summary>
        protected override List<string> utworzPoleceniaTworzaceWidoki()
        {
            // polecenie holds one statement at a time, and each value is added to lstPolecenia
            // before the next assignment overwrites it, so a missing Add would silently drop that
            // view.
            string polecenie;
            // The list keeps insertion order, and each view is added after every view its SELECT
            // names, so running the list front to back never refers to a view that has not been
            // created yet.
            List<string> lstPolecenia = new List<string>();

            // Gives DataOperacji from the table that IdEncjaPowiazana points into for each
            // TypOperacji. Codes 1 and 3 read Wydatek, 4 and 6 Przychod, 7 and 8
            // HistoriaPrzelewowOszczednosci, 10 and 11 Lokata, 12 and 13 Oszczednosc_Korekta, 15,
            // 17 and 18 Wierzytelnosc, 19 HistoriaImportow, and 20 and 21 Aktywo. Codes 2, 5, 9,
            // 14, 16, 22 and any other value give NULL. For example, TypOperacji 4 with
            // IdEncjaPowiazana 17 yields DataDodania of Przychod 17, or NULL if that row does not
            // exist.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vHistoriaOperacji\" AS SELECT HistoriaOperacji.*, Osoba.NazwaWyswietlana AS OsobaNazwaWyswietlana, OsobaGrupaOsob.IdGrupaOsob, Oszczednosc.Nazwa AS NazwaOszczednosci, Waluta.Skrot AS WalutaSkrot, Waluta.NazwaKultury AS WalutaNazwaKultury, CASE TypOperacji  WHEN 1 THEN (SELECT DataDodania FROM Wydatek WHERE Wydatek.IdWydatek = HistoriaOperacji.IdEncjaPowiazana)  WHEN 2 THEN NULL  WHEN 3 THEN (SELECT DataDodania FROM Wydatek WHERE Wydatek.IdWydatek = HistoriaOperacji.IdEncjaPowiazana)  WHEN 4 THEN (SELECT DataDodania FROM Przychod WHERE Przychod.IdPrzychod = HistoriaOperacji.IdEncjaPowiazana)  WHEN 5 THEN NULL  WHEN 6 THEN (SELECT DataDodania FROM Przychod WHERE Przychod.IdPrzychod = HistoriaOperacji.IdEncjaPowiazana)  WHEN 7 THEN (SELECT DataPrzelewu FROM HistoriaPrzelewowOszczednosci WHERE HistoriaPrzelewowOszczednosci.IdHistoriaPrzelewowOszczednosci = HistoriaOperacji.IdEncjaPowiazana)  WHEN 8 THEN (SELECT DataPrzelewu FROM HistoriaPrzelewowOszczednosci WHERE HistoriaPrzelewowOszczednosci.IdHistoriaPrzelewowOszczednosci = HistoriaOperacji.IdEncjaPowiazana)  WHEN 9 THEN NULL  WHEN 10 THEN (SELECT DataRozpoczecia FROM Lokata WHERE Lokata.IdLokata = HistoriaOperacji.IdEncjaPowiazana)  WHEN 11 THEN (SELECT DataRozpoczecia FROM Lokata WHERE Lokata.IdLokata = HistoriaOperacji.IdEncjaPowiazana)  WHEN 14 THEN NULL  WHEN 12 THEN (SELECT DataDodania FROM Oszczednosc_Korekta WHERE Oszczednosc_Korekta.IdKorektaOszczednosci = HistoriaOperacji.IdEncjaPowiazana)  WHEN 13 THEN (SELECT DataDodania FROM Oszczednosc_Korekta WHERE Oszczednosc_Korekta.IdKorektaOszczednosci = HistoriaOperacji.IdEncjaPowiazana)  WHEN 15 THEN (SELECT DataDodania FROM Wierzytelnosc WHERE Wierzytelnosc.IdWierzytelnosc = HistoriaOperacji.IdEncjaPowiazana)  WHEN 16 THEN NULL  WHEN 17 THEN (SELECT DataDodania FROM Wierzytelnosc WHERE Wierzytelnosc.IdWierzytelnosc = HistoriaOperacji.IdEncjaPowiazana)  WHEN 18 THEN (SELECT DataDodania FROM Wierzytelnosc WHERE Wierzytelnosc.IdWierzytelnosc = HistoriaOperacji.IdEncjaPowiazana)  WHEN 19 THEN (SELECT DataRozpoczeciaImportu FROM HistoriaImportow WHERE HistoriaImportow.IdHistoriaImportu = HistoriaOperacji.IdEncjaPowiazana)  WHEN 20 THEN (SELECT DataDodania FROM Aktywo WHERE Aktywo.IdAktywo = HistoriaOperacji.IdEncjaPowiazana)  WHEN 21 THEN (SELECT DataDodania FROM Aktywo WHERE Aktywo.IdAktywo = HistoriaOperacji.IdEncjaPowiazana)  WHEN 22 THEN NULL ELSE NULL END DataOperacji, 2 as WersjaWidoku FROM HistoriaOperacji INNER JOIN Osoba ON HistoriaOperacji.IdOsoba = Osoba.IdOsoba INNER JOIN OsobaGrupaOsob ON OsobaGrupaOsob.IdOsoba = Osoba.IdOsoba LEFT JOIN Oszczednosc ON HistoriaOperacji.IdOszczednosc = Oszczednosc.IdOszczednosc LEFT JOIN Waluta ON HistoriaOperacji.IdWaluta = Waluta.IdWaluta;";
            // In vHistoriaOperacji, Osoba and OsobaGrupaOsob are inner joins, so a history row
            // whose person has no group link drops out of it and every view built on it, and one
            // with two links appears twice. Savings and currency are left joins, leaving their
            // name columns NULL when absent. WersjaWidoku is the constant 2 on every row.
            lstPolecenia.Add(polecenie);

            // Keeps vHistoriaOperacji rows that point at an entity, have AktualizujSaldo = 1 and
            // carry the EdycjaWydatku or DodanieWydatku value. The enum ints are written into the
            // view text, so changing their numbering does not alter a view already stored, because
            // IF NOT EXISTS skips it.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vHistoriaOperacjiWydatki\" AS SELECT vHistoriaOperacji.* FROM vHistoriaOperacji WHERE (IdEncjaPowiazana IS NOT NULL) AND (AktualizujSaldo = 1) AND ((TypOperacji=" + ((int)TypHistoriiOperacji.EdycjaWydatku).ToString() + ") OR (TypOperacji=" + ((int)TypHistoriiOperacji.DodanieWydatku).ToString() + "));";
            lstPolecenia.Add(polecenie);

            // Same filter as the expense history view, but for the DodaniePrzychodu and
            // EdycjaPrzychodu values; vPrzychod reads its latest balance entry from here.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vHistoriaOperacjiPrzychody\" AS SELECT vHistoriaOperacji.* FROM vHistoriaOperacji WHERE (IdEncjaPowiazana IS NOT NULL) AND (AktualizujSaldo = 1) AND ((TypOperacji=" + ((int)TypHistoriiOperacji.DodaniePrzychodu).ToString() + ") OR (TypOperacji=" + ((int)TypHistoriiOperacji.EdycjaPrzychodu).ToString() + "));";
            lstPolecenia.Add(polecenie);

            // H groups vHistoriaOperacjiWydatki by IdEncjaPowiazana. Because SQLite fills bare
            // columns in a MAX() aggregate from the row holding the maximum, Data, Saldo and
            // WalutaNazwaKultury come from the entry with the highest IdHistoriaOperacji. For
            // example, entries 5 and 9 for expense 3 give H.IdHistoriaOperacji 9 with entry 9's
            // date and balance. The LEFT JOIN keeps expenses without such an entry, with NULL H
            // columns. Category, savings, person, currency and group links are inner joins, so an
            // expense missing any of them is dropped.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vWydatek\" AS SELECT Wydatek.*, KategoriaWydatkow.IdGrupaKategoriaWydatkow, KategoriaWydatkow.NazwaKategorii, KategoriaWydatkow.Waga AS WagaKategorii, KategoriaWydatkow.Kolor AS KolorKategorii, KategoriaWydatkow.Ikona AS IkonaKategorii, GrupaKategoriaWydatkow.NazwaGrupy AS KategoriaWydatkowNazwaGrupy, GrupaKategoriaWydatkow.Ikona AS KategoriaWydatkowIkonaGrupy, GrupaKategoriaWydatkow.Kolor AS KategoriaWydatkowKolorGrupy, MiejsceWydatku.Nazwa AS NazwaMiejscaWydatku, Osoba.NazwaWyswietlana AS OsobaNazwaWyswietlana, OsobaGrupaOsob.IdGrupaOsob, Waluta.Skrot AS WalutaSkrot, Waluta.NazwaKultury AS WalutaNazwaKultury, Dlug.Nazwa AS NazwaDlugu, Oszczednosc.Nazwa AS NazwaOszczednosci, H.IdHistoriaOperacji, H.HistoriaOperacjiData, H.HistoriaOperacjiSaldo, H.HistoriaOperacjiWalutaNazwaKultury FROM Wydatek INNER JOIN KategoriaWydatkow ON Wydatek.IdKategoriaWydatkow = KategoriaWydatkow.IdKategoriaWydatkow INNER JOIN Oszczednosc ON Wydatek.IdOszczednosc = Oszczednosc.IdOszczednosc INNER JOIN Osoba ON Wydatek.IdOsoba = Osoba.IdOsoba INNER JOIN Waluta ON Wydatek.IdWaluta = Waluta.IdWaluta INNER JOIN OsobaGrupaOsob ON OsobaGrupaOsob.IdOsoba = Osoba.IdOsoba LEFT JOIN GrupaKategoriaWydatkow ON KategoriaWydatkow.IdGrupaKategoriaWydatkow = GrupaKategoriaWydatkow.IdGrupaKategoriaWydatkow LEFT JOIN MiejsceWydatku ON Wydatek.IdMiejsceWydatku = MiejsceWydatku.IdMiejsceWydatku LEFT JOIN Dlug ON Wydatek.IdDlugSplacany = Dlug.IdDlug LEFT JOIN (SELECT MAX(IdHistoriaOperacji) AS IdHistoriaOperacji, IdEncjaPowiazana AS HistoriaOperacjiIdEncjaPowiazana, Data AS HistoriaOperacjiData, Saldo AS HistoriaOperacjiSaldo, WalutaNazwaKultury AS HistoriaOperacjiWalutaNazwaKultury FROM vHistoriaOperacjiWydatki GROUP BY IdEncjaPowiazana HAVING MAX(IdHistoriaOperacji) = IdHistoriaOperacji) AS H ON Wydatek.IdWydatek = H.HistoriaOperacjiIdEncjaPowiazana;";
            lstPolecenia.Add(polecenie);

            // Mirrors vWydatek for Przychod and takes the newest entry from
            // vHistoriaOperacjiPrzychody in the same bare-column MAX() way. It has no debt join,
            // and because the place is a left join, an income without MiejscePrzychodu keeps a
            // NULL NazwaMiejscaPrzychodu.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vPrzychod\" AS SELECT Przychod.*, KategoriaPrzychodow.IdGrupaKategoriaPrzychodow, KategoriaPrzychodow.NazwaKategorii, KategoriaPrzychodow.Waga AS WagaKategorii, KategoriaPrzychodow.Kolor AS KolorKategorii, KategoriaPrzychodow.Ikona AS IkonaKategorii, GrupaKategoriaPrzychodow.IdGrupaKategoriaPrzychodow, GrupaKategoriaPrzychodow.NazwaGrupy AS KategoriaPrzychodowNazwaGrupy, GrupaKategoriaPrzychodow.Ikona AS KategoriaPrzychodowIkonaGrupy, GrupaKategoriaPrzychodow.Kolor AS KategoriaPrzychodowKolorGrupy, Osoba.NazwaWyswietlana AS OsobaNazwaWyswietlana, OsobaGrupaOsob.IdGrupaOsob, Waluta.Skrot as WalutaSkrot, Waluta.NazwaKultury as WalutaNazwaKultury, Oszczednosc.Nazwa as NazwaOszczednosci, MiejscePrzychodu.Nazwa as NazwaMiejscaPrzychodu, H.IdHistoriaOperacji, H.HistoriaOperacjiData, H.HistoriaOperacjiSaldo, H.HistoriaOperacjiWalutaNazwaKultury FROM Przychod INNER JOIN KategoriaPrzychodow ON Przychod.IdKategoriaPrzychodow = KategoriaPrzychodow.IdKategoriaPrzychodow INNER JOIN Oszczednosc ON Przychod.IdOszczednosc = Oszczednosc.IdOszczednosc INNER JOIN Osoba ON Przychod.IdOsoba = Osoba.IdOsoba INNER JOIN Waluta ON Przychod.IdWaluta = Waluta.IdWaluta INNER JOIN OsobaGrupaOsob ON Osoba.IdOsoba = OsobaGrupaOsob.IdOsoba LEFT JOIN GrupaKategoriaPrzychodow ON KategoriaPrzychodow.IdGrupaKategoriaPrzychodow = GrupaKategoriaPrzychodow.IdGrupaKategoriaPrzychodow LEFT JOIN MiejscePrzychodu ON Przychod.IdMiejscePrzychodu = MiejscePrzychodu.IdMiejscePrzychodu LEFT JOIN (SELECT MAX(IdHistoriaOperacji) AS IdHistoriaOperacji, IdEncjaPowiazana AS HistoriaOperacjiIdEncjaPowiazana, Data AS HistoriaOperacjiData, Saldo AS HistoriaOperacjiSaldo, WalutaNazwaKultury AS HistoriaOperacjiWalutaNazwaKultury FROM vHistoriaOperacjiPrzychody GROUP BY IdEncjaPowiazana HAVING MAX(IdHistoriaOperacji) = IdHistoriaOperacji) AS H ON Przychod.IdPrzychod = H.HistoriaOperacjiIdEncjaPowiazana;";
            lstPolecenia.Add(polecenie);

            // An account whose IdWaluta matches no Waluta row is left out, since the currency join
            // is inner.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vOszczednosc\" AS SELECT Oszczednosc.*, Waluta.Skrot as WalutaSkrot, Waluta.NazwaKultury as WalutaNazwaKultury FROM Oszczednosc INNER JOIN Waluta ON Oszczednosc.IdWaluta = Waluta.IdWaluta;";
            lstPolecenia.Add(polecenie);

            // A correction whose person belongs to two groups yields two rows, one per
            // IdGrupaOsob, so filtering by group finds it under each of them.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vOszczednoscKorekta\" AS SELECT Oszczednosc_Korekta.*, Oszczednosc.Nazwa AS NazwaOszczednosci, Osoba.NazwaWyswietlana AS OsobaNazwaWyswietlana, OsobaGrupaOsob.IdGrupaOsob, Waluta.Skrot as WalutaSkrot, Waluta.NazwaKultury as WalutaNazwaKultury FROM Oszczednosc_Korekta INNER JOIN Oszczednosc ON Oszczednosc_Korekta.IdOszczednosc = Oszczednosc.IdOszczednosc INNER JOIN Waluta ON Oszczednosc_Korekta.IdWaluta = Waluta.IdWaluta INNER JOIN Osoba ON Oszczednosc_Korekta.IdOsoba = Osoba.IdOsoba INNER JOIN OsobaGrupaOsob ON OsobaGrupaOsob.IdOsoba = Osoba.IdOsoba;";
            lstPolecenia.Add(polecenie);

            // vZlecenieStalePrzelew later reads the debt name through this view rather than from
            // Dlug directly.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vDlug\" AS SELECT Dlug.*, Waluta.Skrot as WalutaSkrot, Waluta.NazwaKultury as WalutaNazwaKultury FROM Dlug INNER JOIN Waluta ON Dlug.IdWaluta = Waluta.IdWaluta;";
            lstPolecenia.Add(polecenie);

            // Yields one row per person and group membership, with the group name. A person with
            // no OsobaGrupaOsob row, or whose membership points at a missing GrupaOsob, is absent.
            // Many later views join here to get IdGrupaOsob and NazwaGrupy in one step.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vOsobaWszyscy\" AS SELECT Osoba.*, OsobaGrupaOsob.IdOsobaGrupaOsob, GrupaOsob.IdGrupaOsob, GrupaOsob.NazwaGrupy FROM Osoba INNER JOIN OsobaGrupaOsob ON Osoba.IdOsoba = OsobaGrupaOsob.IdOsoba INNER JOIN GrupaOsob ON OsobaGrupaOsob.IdGrupaOsob = GrupaOsob.IdGrupaOsob;";
            lstPolecenia.Add(polecenie);

            // Narrows vOsobaWszyscy to people with MaUprawnieniaUzytkownika = 1. SELECT * keeps
            // the membership and group columns, so a person still appears once per group.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vOsoba\" AS SELECT * FROM vOsobaWszyscy WHERE vOsobaWszyscy.MaUprawnieniaUzytkownika = 1;";
            lstPolecenia.Add(polecenie);

            // Both joins are inner, so a person without an Ustawienie row, or whose settings point
            // at a missing currency, does not appear here.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vOsobaWszyscyUstawienie\" AS SELECT vOsobaWszyscy.*, Ustawienie.*, Waluta.Skrot as WalutaSkrot, Waluta.NazwaKultury as WalutaNazwaKultury FROM vOsobaWszyscy INNER JOIN Ustawienie ON vOsobaWszyscy.IdOsoba = Ustawienie.IdOsoba INNER JOIN Waluta ON Ustawienie.IdWaluta = Waluta.IdWaluta;";
            lstPolecenia.Add(polecenie);

            // Applies the same MaUprawnieniaUzytkownika = 1 filter as vOsoba, but to the settings
            // view.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vOsobaUstawienie\" AS SELECT * FROM vOsobaWszyscyUstawienie WHERE vOsobaWszyscyUstawienie.MaUprawnieniaUzytkownika = 1;";
            lstPolecenia.Add(polecenie);

            // EXCEPT subtracts, from every group, category-owner and name triple that has at least
            // one income category, the triples where some category has an income. The left join
            // with IS NOT NULL acts as an inner join. For example, group G with category A
            // (IdGrupaOsob 1, with incomes) and B (IdGrupaOsob 2, none) keeps only the row for (G,
            // 2). A group with no categories never appears, and EXCEPT removes duplicates.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vNieuzywaneKategoriePrzychodow\" AS " +
                "select GrupaKategoriaPrzychodow.IdGrupaKategoriaPrzychodow, KategoriaPrzychodow.IdGrupaOsob, GrupaKategoriaPrzychodow.NazwaGrupy " +
                " from GrupaKategoriaPrzychodow inner join KategoriaPrzychodow " +
                "on KategoriaPrzychodow.IdGrupaKategoriaPrzychodow=GrupaKategoriaPrzychodow.IdGrupaKategoriaPrzychodow " +
                "except " +
                "select GrupaKategoriaPrzychodow.IdGrupaKategoriaPrzychodow, KategoriaPrzychodow.IdGrupaOsob, GrupaKategoriaPrzychodow.NazwaGrupy " +
                " from GrupaKategoriaPrzychodow inner join KategoriaPrzychodow " +
                "on KategoriaPrzychodow.IdGrupaKategoriaPrzychodow=GrupaKategoriaPrzychodow.IdGrupaKategoriaPrzychodow " +
                "left join Przychod on KategoriaPrzychodow.IdKategoriaPrzychodow=Przychod.IdKategoriaPrzychodow " +
                "where IdPrzychod is not null;";
            lstPolecenia.Add(polecenie);

            // Works like the income version, but a category also counts as used when an
            // Ograniczenie row refers to it. A group whose only category has a limit and no
            // expenses is therefore not listed.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vNieuzywaneKategorieWydatkow\" AS " +
                "select GrupaKategoriaWydatkow.IdGrupaKategoriaWydatkow, KategoriaWydatkow.IdGrupaOsob, GrupaKategoriaWydatkow.NazwaGrupy " +
                " from GrupaKategoriaWydatkow inner join KategoriaWydatkow " +
                "on KategoriaWydatkow.IdGrupaKategoriaWydatkow=GrupaKategoriaWydatkow.IdGrupaKategoriaWydatkow " +
                "except " +
                "select GrupaKategoriaWydatkow.IdGrupaKategoriaWydatkow, KategoriaWydatkow.IdGrupaOsob, GrupaKategoriaWydatkow.NazwaGrupy " +
                " from GrupaKategoriaWydatkow inner join KategoriaWydatkow " +
                "on KategoriaWydatkow.IdGrupaKategoriaWydatkow=GrupaKategoriaWydatkow.IdGrupaKategoriaWydatkow " +
                "left join Wydatek on KategoriaWydatkow.IdKategoriaWydatkow=Wydatek.IdKategoriaWydatkow " +
                "left join Ograniczenie on Ograniczenie.IdKategoriaWydatkow=KategoriaWydatkow.IdKategoriaWydatkow " +
                "where IdWydatek is not null or IdOgraniczenie is not null;";
            lstPolecenia.Add(polecenie);

            // The left join leaves IdPrzychod NULL only for categories with no income at all. A
            // category with incomes produces only non-NULL rows and is filtered out completely.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vNieuzywanePodkategoriePrzychodow\" AS " +
                "select distinct KategoriaPrzychodow.IdKategoriaPrzychodow, KategoriaPrzychodow.IdGrupaOsob, KategoriaPrzychodow.NazwaKategorii " +
                "from KategoriaPrzychodow " +
                "left join Przychod on KategoriaPrzychodow.IdKategoriaPrzychodow=Przychod.IdKategoriaPrzychodow " +
                "where IdPrzychod is null;";
            lstPolecenia.Add(polecenie);

            // Both conditions must hold, so a category with one limit and no expenses is excluded.
            // DISTINCT collapses the single row the left joins give each unmatched category.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vNieuzywanePodkategorieWydatkow\" AS " +
                "select distinct KategoriaWydatkow.IdKategoriaWydatkow, KategoriaWydatkow.IdGrupaOsob, KategoriaWydatkow.NazwaKategorii " +
                "from KategoriaWydatkow " +
                "left join Wydatek on KategoriaWydatkow.IdKategoriaWydatkow=Wydatek.IdKategoriaWydatkow " +
                "left join Ograniczenie on Ograniczenie.IdKategoriaWydatkow=KategoriaWydatkow.IdKategoriaWydatkow " +
                "where IdWydatek is null and IdOgraniczenie is null;";
            lstPolecenia.Add(polecenie);

            // Currency comes from the savings account (Oszczednosc.IdWaluta), not from the plan
            // row. The person is reached through OsobaGrupaOsob, so a plan shows up once per group
            // its person belongs to, with that group's name.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vPlanowanaPlatnosc\" AS SELECT PlanowanaPlatnosc.*, OsobaGrupaOsob.IdGrupaOsob, Oszczednosc.Nazwa as NazwaOszczednosci, GrupaOsob.NazwaGrupy AS NazwaGrupaOsob, Oszczednosc.IdWaluta, Waluta.Skrot AS WalutaSkrot, Waluta.NazwaKultury AS WalutaNazwaKultury, Osoba.NazwaWyswietlana AS OsobaNazwaWyswietlana FROM PlanowanaPlatnosc INNER JOIN Oszczednosc ON PlanowanaPlatnosc.IdOszczednosc = Oszczednosc.IdOszczednosc INNER JOIN OsobaGrupaOsob ON PlanowanaPlatnosc.IdOsoba = OsobaGrupaOsob.IdOsoba INNER JOIN GrupaOsob ON OsobaGrupaOsob.IdGrupaOsob = GrupaOsob.IdGrupaOsob INNER JOIN Waluta ON Oszczednosc.IdWaluta = Waluta.IdWaluta INNER JOIN Osoba ON OsobaGrupaOsob.IdOsoba = Osoba.IdOsoba;";
            lstPolecenia.Add(polecenie);

            // Rows with TypPlanu = 1 read IdKategorii as an income category and IdMiejsce as an
            // income place. A plan whose IdKategorii matches no KategoriaPrzychodow row is left
            // out by the inner join.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vPlanowanyPrzychod\" AS SELECT vPlanowanaPlatnosc.*, KategoriaPrzychodow.IdKategoriaPrzychodow, KategoriaPrzychodow.NazwaKategorii AS KategoriaPrzychodowNazwaKategorii, GrupaKategoriaPrzychodow.IdGrupaKategoriaPrzychodow, GrupaKategoriaPrzychodow.NazwaGrupy AS KategoriaPrzychodowNazwaGrupy, GrupaKategoriaPrzychodow.Ikona AS KategoriaPrzychodowIkonaGrupy, GrupaKategoriaPrzychodow.Kolor AS KategoriaPrzychodowKolorGrupy, MiejscePrzychodu.Nazwa as NazwaMiejscaPrzychodu FROM vPlanowanaPlatnosc INNER JOIN KategoriaPrzychodow ON vPlanowanaPlatnosc.IdKategorii = KategoriaPrzychodow.IdKategoriaPrzychodow LEFT JOIN GrupaKategoriaPrzychodow ON KategoriaPrzychodow.IdGrupaKategoriaPrzychodow = GrupaKategoriaPrzychodow.IdGrupaKategoriaPrzychodow LEFT JOIN MiejscePrzychodu ON vPlanowanaPlatnosc.IdMiejsce = MiejscePrzychodu.IdMiejscePrzychodu WHERE TypPlanu = 1;";
            lstPolecenia.Add(polecenie);

            // Rows with TypPlanu = 0 read IdKategorii as an expense category and IdMiejsce as an
            // expense place, and may name a debt. A row with any other TypPlanu appears in neither
            // this view nor vPlanowanyPrzychod.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vPlanowanyWydatek\" AS SELECT vPlanowanaPlatnosc.*, KategoriaWydatkow.IdKategoriaWydatkow, KategoriaWydatkow.NazwaKategorii AS KategoriaWydatkowNazwaKategorii, GrupaKategoriaWydatkow.IdGrupaKategoriaWydatkow, GrupaKategoriaWydatkow.NazwaGrupy AS KategoriaWydatkowNazwaGrupy, GrupaKategoriaWydatkow.Ikona AS KategoriaWydatkowIkonaGrupy, GrupaKategoriaWydatkow.Kolor AS KategoriaWydatkowKolorGrupy, MiejsceWydatku.Nazwa AS NazwaMiejscaWydatku, Dlug.Nazwa AS NazwaDlugu FROM vPlanowanaPlatnosc INNER JOIN KategoriaWydatkow ON vPlanowanaPlatnosc.IdKategorii = KategoriaWydatkow.IdKategoriaWydatkow LEFT JOIN GrupaKategoriaWydatkow ON KategoriaWydatkow.IdGrupaKategoriaWydatkow = GrupaKategoriaWydatkow.IdGrupaKategoriaWydatkow LEFT JOIN MiejsceWydatku ON vPlanowanaPlatnosc.IdMiejsce = MiejsceWydatku.IdMiejsceWydatku LEFT JOIN Dlug ON vPlanowanaPlatnosc.IdDlug = Dlug.IdDlug WHERE TypPlanu = 0;";
            lstPolecenia.Add(polecenie);

            // Currency is taken from the order's savings account, not from the order itself. An
            // order whose person has no group link is dropped by the inner join.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vZlecenieStale\" AS SELECT ZlecenieStale.*, Osoba.NazwaWyswietlana AS OsobaNazwaWyswietlana, Oszczednosc.Nazwa AS NazwaOszczednosci, Oszczednosc.IdWaluta, Waluta.Skrot AS WalutaSkrot, Waluta.NazwaKultury AS WalutaNazwaKultury, OsobaGrupaOsob.IdGrupaOsob FROM ZlecenieStale INNER JOIN Osoba ON ZlecenieStale.IdOsoba = Osoba.IdOsoba INNER JOIN Oszczednosc ON ZlecenieStale.IdOszczednosc = Oszczednosc.IdOszczednosc INNER JOIN Waluta ON Oszczednosc.IdWaluta = Waluta.IdWaluta INNER JOIN OsobaGrupaOsob ON OsobaGrupaOsob.IdOsoba = Osoba.IdOsoba;";
            lstPolecenia.Add(polecenie);

            // Keeps only orders of the Wydatek type and resolves IdKategorii against expense
            // categories. Unlike vWydatek, it also exposes the weights of the category and its
            // group.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vZlecenieStaleWydatek\" AS SELECT vZlecenieStale.*, KategoriaWydatkow.NazwaKategorii, KategoriaWydatkow.Waga AS WagaKategorii, GrupaKategoriaWydatkow.IdGrupaKategoriaWydatkow, GrupaKategoriaWydatkow.NazwaGrupy AS KategoriaWydatkowNazwaGrupy, GrupaKategoriaWydatkow.Ikona AS KategoriaWydatkowIkonaGrupy, GrupaKategoriaWydatkow.Waga AS KategoriaWydatkowWagaGrupy, GrupaKategoriaWydatkow.Kolor AS KategoriaWydatkowKolorGrupy, MiejsceWydatku.Nazwa AS NazwaMiejscaWydatkow, Dlug.Nazwa AS NazwaDlugu FROM vZlecenieStale INNER JOIN KategoriaWydatkow ON vZlecenieStale.IdKategorii = KategoriaWydatkow.IdKategoriaWydatkow LEFT JOIN GrupaKategoriaWydatkow ON KategoriaWydatkow.IdGrupaKategoriaWydatkow = GrupaKategoriaWydatkow.IdGrupaKategoriaWydatkow LEFT JOIN MiejsceWydatku ON vZlecenieStale.IdMiejsce = MiejsceWydatku.IdMiejsceWydatku LEFT JOIN Dlug ON vZlecenieStale.IdDlugSplacany = Dlug.IdDlug WHERE TypZleceniaStalego = " + ((int)TypZleceniaStalego.Wydatek).ToString() + ";";
            lstPolecenia.Add(polecenie);

            // Keeps only orders of the Przychod type and resolves IdKategorii and IdMiejsce
            // against the income tables.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vZlecenieStalePrzychod\" AS SELECT vZlecenieStale.*, KategoriaPrzychodow.NazwaKategorii, KategoriaPrzychodow.Waga AS WagaKategorii, GrupaKategoriaPrzychodow.IdGrupaKategoriaPrzychodow, GrupaKategoriaPrzychodow.NazwaGrupy AS KategoriaPrzychodowNazwaGrupy, GrupaKategoriaPrzychodow.Ikona AS KategoriaPrzychodowIkonaGrupy, GrupaKategoriaPrzychodow.Waga AS KategoriaPrzychodowWagaGrupy, GrupaKategoriaPrzychodow.Kolor AS KategoriaPrzychodowKolorGrupy, MiejscePrzychodu.Nazwa AS NazwaMiejscaPrzychodow FROM vZlecenieStale INNER JOIN KategoriaPrzychodow ON vZlecenieStale.IdKategorii = KategoriaPrzychodow.IdKategoriaPrzychodow LEFT JOIN GrupaKategoriaPrzychodow ON KategoriaPrzychodow.IdGrupaKategoriaPrzychodow = GrupaKategoriaPrzychodow.IdGrupaKategoriaPrzychodow LEFT JOIN MiejscePrzychodu ON vZlecenieStale.IdMiejsce = MiejscePrzychodu.IdMiejscePrzychodu WHERE TypZleceniaStalego = " + ((int)TypZleceniaStalego.Przychod).ToString() + ";";
            lstPolecenia.Add(polecenie);

            // Covers both transfer types through IN. The second Oszczednosc alias gives the
            // destination account and its currency, so an order between accounts in different
            // currencies shows WalutaSkrot from the source (via vZlecenieStale) and WalutaNaSkrot
            // from the destination. The debt is optional through vDlug, and WersjaWidoku is the
            // constant 2.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vZlecenieStalePrzelew\" AS SELECT vZlecenieStale.*, OszczednoscNa.IdWaluta AS IdWalutaNa, OszczednoscNa.Nazwa AS NazwaOszczednosciNa, WalutaNa.Skrot AS WalutaNaSkrot, WalutaNa.NazwaKultury AS WalutaNaNazwaKultury, vDlug.Nazwa AS NazwaDlugu, 2 as WersjaWidoku FROM vZlecenieStale INNER JOIN Oszczednosc AS OszczednoscNa ON vZlecenieStale.IdOszczednoscNa = OszczednoscNa.IdOszczednosc INNER JOIN Waluta AS WalutaNa ON OszczednoscNa.IdWaluta = WalutaNa.IdWaluta LEFT JOIN vDlug ON vZlecenieStale.IdDlugSplacany = vDlug.IdDlug WHERE TypZleceniaStalego IN (" + ((int)TypZleceniaStalego.PrzelewMiedzyOszczednosciami).ToString() + ", " + ((int)TypZleceniaStalego.PrzelewMiedzyDlugami).ToString() + ");";
            lstPolecenia.Add(polecenie);

            // Unlike vZlecenieStale, currency comes from the history row's own IdWaluta.
            // TypZleceniaStalego is copied from the order so the two following views can filter by
            // it.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vHistoriaZlecenStalych\" AS SELECT HistoriaZlecenStalych.*, OsobaGrupaOsob.IdGrupaOsob, Osoba.NazwaWyswietlana AS OsobaNazwaWyswietlana, GrupaOsob.NazwaGrupy as OsobaNazwaGrupy, Waluta.Skrot as WalutaSkrot, Waluta.NazwaKultury as WalutaNazwaKultury, Oszczednosc.Nazwa as NazwaOszczednosci, ZlecenieStale.Nazwa as NazwaZleceniaStalego , ZlecenieStale.TypZleceniaStalego FROM HistoriaZlecenStalych INNER JOIN ZlecenieStale ON HistoriaZlecenStalych.IdZlecenieStale = ZlecenieStale.IdZlecenieStale INNER JOIN Oszczednosc ON HistoriaZlecenStalych.IdOszczednosc = Oszczednosc.IdOszczednosc INNER JOIN Waluta ON HistoriaZlecenStalych.IdWaluta = Waluta.IdWaluta INNER JOIN Osoba ON HistoriaZlecenStalych.IdOsoba = Osoba.IdOsoba INNER JOIN OsobaGrupaOsob ON OsobaGrupaOsob.IdOsoba = Osoba.IdOsoba INNER JOIN GrupaOsob ON OsobaGrupaOsob.IdGrupaOsob = GrupaOsob.IdGrupaOsob;";
            lstPolecenia.Add(polecenie);

            // The inner join with vZlecenieStaleWydatek keeps only history of orders present in
            // that view. The category comes from the history row's IdKategorii, while place and
            // debt come from the order's current definition.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vHistoriaZlecenStalychWydatkow\" AS SELECT vHistoriaZlecenStalych.*, KategoriaWydatkow.NazwaKategorii, KategoriaWydatkow.Waga AS WagaKategorii, GrupaKategoriaWydatkow.IdGrupaKategoriaWydatkow, GrupaKategoriaWydatkow.NazwaGrupy AS KategoriaWydatkowNazwaGrupy, GrupaKategoriaWydatkow.Ikona AS KategoriaWydatkowIkonaGrupy, GrupaKategoriaWydatkow.Kolor AS KategoriaWydatkowKolorGrupy, vZlecenieStaleWydatek.IdMiejsce, vZlecenieStaleWydatek.IdDlugSplacany, vZlecenieStaleWydatek.NazwaMiejscaWydatkow, vZlecenieStaleWydatek.NazwaDlugu FROM vHistoriaZlecenStalych INNER JOIN vZlecenieStaleWydatek ON vHistoriaZlecenStalych.IdZlecenieStale = vZlecenieStaleWydatek.IdZlecenieStale INNER JOIN KategoriaWydatkow ON vHistoriaZlecenStalych.IdKategorii = KategoriaWydatkow.IdKategoriaWydatkow LEFT JOIN GrupaKategoriaWydatkow ON KategoriaWydatkow.IdGrupaKategoriaWydatkow = GrupaKategoriaWydatkow.IdGrupaKategoriaWydatkow LEFT JOIN Dlug ON vHistoriaZlecenStalych.IdDlugDoZwiekszenia = Dlug.IdDlug WHERE vHistoriaZlecenStalych.TypZleceniaStalego = " + ((int)TypZleceniaStalego.Wydatek).ToString() + ";";
            lstPolecenia.Add(polecenie);

            // Same pattern for income orders: the category comes from the history row, while the
            // place comes from the order as it is now.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vHistoriaZlecenStalychPrzychodow\" AS SELECT vHistoriaZlecenStalych.*, KategoriaPrzychodow.NazwaKategorii, KategoriaPrzychodow.Waga AS WagaKategorii, GrupaKategoriaPrzychodow.IdGrupaKategoriaPrzychodow, GrupaKategoriaPrzychodow.NazwaGrupy AS KategoriaPrzychodowNazwaGrupy, GrupaKategoriaPrzychodow.Ikona AS KategoriaPrzychodowIkonaGrupy, GrupaKategoriaPrzychodow.Kolor AS KategoriaPrzychodowKolorGrupy, vZlecenieStalePrzychod.IdMiejsce, vZlecenieStalePrzychod.NazwaMiejscaPrzychodow FROM vHistoriaZlecenStalych INNER JOIN vZlecenieStalePrzychod ON vHistoriaZlecenStalych.IdZlecenieStale = vZlecenieStalePrzychod.IdZlecenieStale INNER JOIN KategoriaPrzychodow ON vHistoriaZlecenStalych.IdKategorii = KategoriaPrzychodow.IdKategoriaPrzychodow LEFT JOIN GrupaKategoriaPrzychodow ON KategoriaPrzychodow.IdGrupaKategoriaPrzychodow = GrupaKategoriaPrzychodow.IdGrupaKategoriaPrzychodow WHERE vHistoriaZlecenStalych.TypZleceniaStalego = " + ((int)TypZleceniaStalego.Przychod).ToString() + ";";
            lstPolecenia.Add(polecenie);

            // Two aliases each for savings and currency resolve the source (Z) and destination
            // (Na) sides. NazwaZleceniaStalego is NULL when IdZlecenieStale is empty or points at
            // an order that is not of a transfer type.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vHistoriaPrzelewowOszczednosci\" AS SELECT HistoriaPrzelewowOszczednosci.*, OsobaGrupaOsob.IdGrupaOsob, GrupaOsob.NazwaGrupy as GrupaOsobNazwaGrupy, OszczednoscZ.Nazwa AS NazwaOszczednosciZ, OszczednoscNa.Nazwa AS NazwaOszczednosciNa, WalutaZ.Skrot AS WalutaZSkrot, WalutaZ.NazwaKultury AS WalutaZNazwaKultury, WalutaNa.Skrot AS WalutaNaSkrot, WalutaNa.NazwaKultury AS WalutaNaNazwaKultury, Osoba.NazwaWyswietlana AS OsobaNazwaWyswietlana, vZlecenieStalePrzelew.Nazwa AS NazwaZleceniaStalego FROM HistoriaPrzelewowOszczednosci INNER JOIN Oszczednosc AS OszczednoscZ ON HistoriaPrzelewowOszczednosci.IdOszczednoscZ = OszczednoscZ.IdOszczednosc INNER JOIN Oszczednosc AS OszczednoscNa ON HistoriaPrzelewowOszczednosci.IdOszczednoscNa = OszczednoscNa.IdOszczednosc INNER JOIN Waluta AS WalutaZ ON WalutaZ.IdWaluta = HistoriaPrzelewowOszczednosci.IdWalutaZ INNER JOIN Waluta AS WalutaNa ON WalutaNa.IdWaluta = HistoriaPrzelewowOszczednosci.IdWalutaNa INNER JOIN Osoba ON HistoriaPrzelewowOszczednosci.IdOsoba = Osoba.IdOsoba INNER JOIN OsobaGrupaOsob ON OsobaGrupaOsob.IdOsoba = Osoba.IdOsoba INNER JOIN GrupaOsob ON OsobaGrupaOsob.IdGrupaOsob = GrupaOsob.IdGrupaOsob LEFT JOIN vZlecenieStalePrzelew ON HistoriaPrzelewowOszczednosci.IdZlecenieStale = vZlecenieStalePrzelew.IdZlecenieStale;";
            lstPolecenia.Add(polecenie);

            // The currency comes from the deposit's savings account. The schedule is a left join,
            // so a deposit without IdHarmonogramLokaty keeps NULL HarmonogramLokaty columns.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vLokata\" AS SELECT Lokata.*, Waluta.NazwaKultury as NazwaKultury, Waluta.Skrot as WalutaSkrot, Osoba.NazwaWyswietlana as OsobaNazwaWyswietlana, HarmonogramLokaty.Bank as HarmonogramLokatyBank, HarmonogramLokaty.Nazwa as HarmonogramLokatyNazwa, HarmonogramLokaty.OkresDepozytu as HarmonogramLokatyOkresDepozytu, HarmonogramLokaty.JednostkaDepozytu as HarmonogramLokatyJednostkaDepozytu, HarmonogramLokaty.OprocentowanieWSkaliRoku as HarmonogramLokatyOprocentowanieWSkaliRoku, HarmonogramLokaty.KapitalizacjaOdsetek as HarmonogramLokatyKapitalizacjaOdsetek, Oszczednosc.IdWaluta, Oszczednosc.Nazwa as NazwaOszczednosci, OsobaGrupaOsob.IdGrupaOsob as IdGrupaOsob FROM Lokata INNER JOIN Osoba ON Lokata.IdOsoba = Osoba.IdOsoba INNER JOIN Oszczednosc ON Lokata.IdOszczednosc = Oszczednosc.IdOszczednosc INNER JOIN Waluta ON Oszczednosc.IdWaluta = Waluta.IdWaluta INNER JOIN OsobaGrupaOsob ON OsobaGrupaOsob.IdOsoba = Osoba.IdOsoba LEFT JOIN HarmonogramLokaty ON Lokata.IdHarmonogramLokaty = HarmonogramLokaty.IdHarmonogramLokaty;";
            lstPolecenia.Add(polecenie);

            // The group comes straight from Ograniczenie.IdGrupaOsob rather than from a person,
            // and its name is exposed as NazwaGrupy.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vOgraniczenie\" AS SELECT Ograniczenie.*, KategoriaWydatkow.NazwaKategorii, KategoriaWydatkow.Waga as WagaKategorii, GrupaKategoriaWydatkow.IdGrupaKategoriaWydatkow, GrupaKategoriaWydatkow.NazwaGrupy as KategoriaWydatkowNazwaGrupy, Waluta.Skrot as WalutaSkrot, Waluta.NazwaKultury as WalutaNazwaKultury, GrupaOsob.NazwaGrupy FROM Ograniczenie INNER JOIN KategoriaWydatkow ON Ograniczenie.IdKategoriaWydatkow = KategoriaWydatkow.IdKategoriaWydatkow INNER JOIN GrupaOsob ON Ograniczenie.IdGrupaOsob = GrupaOsob.IdGrupaOsob INNER JOIN Waluta ON Ograniczenie.IdWaluta = Waluta.IdWaluta LEFT JOIN GrupaKategoriaWydatkow ON KategoriaWydatkow.IdGrupaKategoriaWydatkow = GrupaKategoriaWydatkow.IdGrupaKategoriaWydatkow;";
            lstPolecenia.Add(polecenie);

            // An event whose person is in two groups appears once per group.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vWydarzenie\" AS SELECT Wydarzenie.*, OsobaGrupaOsob.IdGrupaOsob, Osoba.NazwaWyswietlana as OsobaNazwaWyswietlana FROM Wydarzenie INNER JOIN Osoba ON Wydarzenie.IdOsoba = Osoba.IdOsoba INNER JOIN OsobaGrupaOsob ON OsobaGrupaOsob.IdOsoba = Osoba.IdOsoba;";
            lstPolecenia.Add(polecenie);

            // Joins through vOsobaWszyscy, so receipts of people without user rights are included,
            // and a receipt appears once per group of its person.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vParagon\" AS SELECT Paragon.*, vOsobaWszyscy.IdGrupaOsob, vOsobaWszyscy.NazwaWyswietlana as OsobaNazwaWyswietlana, vOsobaWszyscy.NazwaGrupy as NazwaGrupyOsob FROM Paragon INNER JOIN vOsobaWszyscy ON Paragon.IdOsoba = vOsobaWszyscy.IdOsoba;";
            lstPolecenia.Add(polecenie);

            // A payment line takes IdGrupaOsob from its receipt, so a receipt listed under two
            // groups doubles each of its payment rows.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vParagonPlatnosc\" AS SELECT ParagonPlatnosc.*, vParagon.IdGrupaOsob FROM ParagonPlatnosc INNER JOIN vParagon ON ParagonPlatnosc.IdParagon = vParagon.IdParagon;";
            lstPolecenia.Add(polecenie);

            // The person is the lender (IdOsobaPozyczajaca). Currency and account are left joins,
            // so a claim without them is kept with NULL names.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vWierzytelnosc\" AS SELECT Wierzytelnosc.*, vOsobaWszyscy.IdGrupaOsob, vOsobaWszyscy.NazwaWyswietlana as OsobaPozyczajacaNazwaWyswietlana, vOsobaWszyscy.NazwaGrupy as NazwaGrupyOsob, Oszczednosc.Nazwa as NazwaOszczednosci, Waluta.Skrot AS WalutaSkrot, Waluta.NazwaKultury AS WalutaNazwaKultury FROM Wierzytelnosc INNER JOIN vOsobaWszyscy ON Wierzytelnosc.IdOsobaPozyczajaca = vOsobaWszyscy.IdOsoba LEFT JOIN Waluta ON Wierzytelnosc.IdWaluta = Waluta.IdWaluta LEFT JOIN Oszczednosc ON Wierzytelnosc.IdOszczednosc = Oszczednosc.IdOszczednosc;";
            lstPolecenia.Add(polecenie);

            // Each repayment row carries its parent claim's amounts and dates. The person shown is
            // the one making the repayment, not the lender.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vWierzytelnoscHistoriaSplaty\" AS SELECT WierzytelnoscHistoriaSplaty.*, Wierzytelnosc.KwotaPozyczona, Wierzytelnosc.KwotaDoZwrotu, Wierzytelnosc.DataDodania as WierzytelnoscDataDodania, Wierzytelnosc.DataPozyczenia as WierzytelnoscDataPozyczenia, Wierzytelnosc.KomuPozyczono, vOsobaWszyscy.IdGrupaOsob, vOsobaWszyscy.NazwaWyswietlana as OsobaRobiacaZwrotNazwaWyswietlana, vOsobaWszyscy.NazwaGrupy as NazwaGrupyOsob, Oszczednosc.Nazwa as NazwaOszczednosci, Waluta.Skrot AS WalutaSkrot, Waluta.NazwaKultury AS WalutaNazwaKultury FROM WierzytelnoscHistoriaSplaty INNER JOIN Wierzytelnosc ON WierzytelnoscHistoriaSplaty.IdWierzytelnosc = Wierzytelnosc.IdWierzytelnosc INNER JOIN vOsobaWszyscy ON WierzytelnoscHistoriaSplaty.IdOsobaRobiacaZwrot = vOsobaWszyscy.IdOsoba LEFT JOIN Waluta ON WierzytelnoscHistoriaSplaty.IdWaluta = Waluta.IdWaluta LEFT JOIN Oszczednosc ON WierzytelnoscHistoriaSplaty.IdOszczednosc = Oszczednosc.IdOszczednosc;";
            lstPolecenia.Add(polecenie);

            // The currency is a left join, so an asset without IdWaluta is kept.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vAktywo\" AS SELECT Aktywo.*, vOsobaWszyscy.IdGrupaOsob, vOsobaWszyscy.NazwaWyswietlana as OsobaNazwaWyswietlana, vOsobaWszyscy.NazwaGrupy as NazwaGrupyOsob, Waluta.Skrot AS WalutaSkrot, Waluta.NazwaKultury AS WalutaNazwaKultury FROM Aktywo INNER JOIN vOsobaWszyscy ON Aktywo.IdOsoba = vOsobaWszyscy.IdOsoba LEFT JOIN Waluta ON Aktywo.IdWaluta = Waluta.IdWaluta;";
            lstPolecenia.Add(polecenie);

            // Follows the same shape as vAktywo, and vNieruchomoscPlatnosc reads IdGrupaOsob from
            // here.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vNieruchomosc\" AS SELECT Nieruchomosc.*, vOsobaWszyscy.IdGrupaOsob, vOsobaWszyscy.NazwaWyswietlana as OsobaNazwaWyswietlana, vOsobaWszyscy.NazwaGrupy as NazwaGrupyOsob, Waluta.Skrot AS WalutaSkrot, Waluta.NazwaKultury AS WalutaNazwaKultury FROM Nieruchomosc INNER JOIN vOsobaWszyscy ON Nieruchomosc.IdOsoba = vOsobaWszyscy.IdOsoba LEFT JOIN Waluta ON Nieruchomosc.IdWaluta = Waluta.IdWaluta;";
            lstPolecenia.Add(polecenie);

            // The item's own currency (WalutaSkrot) is separate from the linked expense's currency
            // (WydatekWalutaSkrot). An item without IdWydatek keeps NULL Wydatek* columns because
            // of the left join to vWydatek.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vNieruchomoscInwentarz\" AS SELECT NieruchomoscInwentarz.*, Nieruchomosc.Nazwa as NazwaNieruchomosci, Nieruchomosc.Ustawienia as UstawieniaNieruchomosci, vOsobaWszyscy.IdGrupaOsob, vOsobaWszyscy.NazwaWyswietlana as OsobaNazwaWyswietlana, vOsobaWszyscy.NazwaGrupy as NazwaGrupyOsob, Waluta.Skrot AS WalutaSkrot, Waluta.NazwaKultury AS WalutaNazwaKultury, vWydatek.WalutaNazwaKultury as WydatekWalutaNazwaKultury, vWydatek.WalutaSkrot as WydatekWalutaSkrot, vWydatek.DataDodania as WydatekDataDodania, vWydatek.Kwota as WydatekKwota FROM NieruchomoscInwentarz INNER JOIN Nieruchomosc ON NieruchomoscInwentarz.IdNieruchomosc = Nieruchomosc.IdNieruchomosc INNER JOIN vOsobaWszyscy ON NieruchomoscInwentarz.IdOsoba = vOsobaWszyscy.IdOsoba LEFT JOIN Waluta ON NieruchomoscInwentarz.IdWaluta = Waluta.IdWaluta LEFT JOIN vWydatek ON NieruchomoscInwentarz.IdWydatek = vWydatek.IdWydatek;";
            lstPolecenia.Add(polecenie);

            // Same expense link as the inventory view, but there is no currency of its own.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vNieruchomoscOdczytLicznika\" AS SELECT NieruchomoscOdczytLicznika.*, Nieruchomosc.Nazwa as NazwaNieruchomosci, Nieruchomosc.Ustawienia as UstawieniaNieruchomosci, vOsobaWszyscy.IdGrupaOsob, vOsobaWszyscy.NazwaWyswietlana as OsobaNazwaWyswietlana, vOsobaWszyscy.NazwaGrupy as NazwaGrupyOsob, vWydatek.WalutaNazwaKultury as WydatekWalutaNazwaKultury, vWydatek.WalutaSkrot as WydatekWalutaSkrot, vWydatek.DataDodania as WydatekDataDodania, vWydatek.Kwota as WydatekKwota FROM NieruchomoscOdczytLicznika INNER JOIN Nieruchomosc ON NieruchomoscOdczytLicznika.IdNieruchomosc = Nieruchomosc.IdNieruchomosc INNER JOIN vOsobaWszyscy ON NieruchomoscOdczytLicznika.IdOsoba = vOsobaWszyscy.IdOsoba LEFT JOIN vWydatek ON NieruchomoscOdczytLicznika.IdWydatek = vWydatek.IdWydatek; ";
            lstPolecenia.Add(polecenie);

            // Same property and optional expense pattern as the meter readings view.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vNieruchomoscUbezpieczenie\" AS SELECT NieruchomoscUbezpieczenie.*, Nieruchomosc.Nazwa as NazwaNieruchomosci, Nieruchomosc.Ustawienia as UstawieniaNieruchomosci, vOsobaWszyscy.IdGrupaOsob, vOsobaWszyscy.NazwaWyswietlana as OsobaNazwaWyswietlana, vOsobaWszyscy.NazwaGrupy as NazwaGrupyOsob, vWydatek.WalutaNazwaKultury as WydatekWalutaNazwaKultury, vWydatek.WalutaSkrot as WydatekWalutaSkrot, vWydatek.DataDodania as WydatekDataDodania, vWydatek.Kwota as WydatekKwota FROM NieruchomoscUbezpieczenie INNER JOIN Nieruchomosc ON NieruchomoscUbezpieczenie.IdNieruchomosc = Nieruchomosc.IdNieruchomosc INNER JOIN vOsobaWszyscy ON NieruchomoscUbezpieczenie.IdOsoba = vOsobaWszyscy.IdOsoba LEFT JOIN vWydatek ON NieruchomoscUbezpieczenie.IdWydatek = vWydatek.IdWydatek; ";
            lstPolecenia.Add(polecenie);

            // Same property and optional expense pattern as the insurance view.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vNieruchomoscRemont\" AS SELECT NieruchomoscRemont.*, Nieruchomosc.Nazwa as NazwaNieruchomosci, Nieruchomosc.Ustawienia as UstawieniaNieruchomosci, vOsobaWszyscy.IdGrupaOsob, vOsobaWszyscy.NazwaWyswietlana as OsobaNazwaWyswietlana, vOsobaWszyscy.NazwaGrupy as NazwaGrupyOsob, vWydatek.WalutaNazwaKultury as WydatekWalutaNazwaKultury, vWydatek.WalutaSkrot as WydatekWalutaSkrot, vWydatek.DataDodania as WydatekDataDodania, vWydatek.Kwota as WydatekKwota FROM NieruchomoscRemont INNER JOIN Nieruchomosc ON NieruchomoscRemont.IdNieruchomosc = Nieruchomosc.IdNieruchomosc INNER JOIN vOsobaWszyscy ON NieruchomoscRemont.IdOsoba = vOsobaWszyscy.IdOsoba LEFT JOIN vWydatek ON NieruchomoscRemont.IdWydatek = vWydatek.IdWydatek; ";
            lstPolecenia.Add(polecenie);

            // The group comes from the property through vNieruchomosc, so payments of a property
            // whose person has no group link are dropped.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vNieruchomoscPlatnosc\" AS SELECT NieruchomoscPlatnosc.*, vNieruchomosc.IdGrupaOsob FROM NieruchomoscPlatnosc INNER JOIN vNieruchomosc ON NieruchomoscPlatnosc.IdNieruchomosc = vNieruchomosc.IdNieruchomosc;";
            lstPolecenia.Add(polecenie);

            // Only IdGrupaOsob is added, and an analysis appears once per group of its person.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vMojaDowolnaAnaliza\" AS SELECT MojaDowolnaAnaliza.*, vOsobaWszyscy.IdGrupaOsob FROM MojaDowolnaAnaliza INNER JOIN vOsobaWszyscy ON MojaDowolnaAnaliza.IdOsoba = vOsobaWszyscy.IdOsoba; ";
            lstPolecenia.Add(polecenie);

            // Joins OsobaGrupaOsob directly instead of going through vOsobaWszyscy, so no matching
            // GrupaOsob row is needed.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vOsobaPlatnosc\" AS SELECT OsobaPlatnosc.*, OsobaGrupaOsob.IdGrupaOsob FROM OsobaPlatnosc INNER JOIN Osoba ON OsobaPlatnosc.IdOsoba = Osoba.IdOsoba INNER JOIN OsobaGrupaOsob ON OsobaGrupaOsob.IdOsoba = Osoba.IdOsoba;";
            lstPolecenia.Add(polecenie);

            // Follows the same shape as vAktywo, and vPojazdPlatnosc reads IdGrupaOsob from here.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vPojazd\" AS SELECT Pojazd.*, vOsobaWszyscy.IdGrupaOsob, vOsobaWszyscy.NazwaWyswietlana as OsobaNazwaWyswietlana, vOsobaWszyscy.NazwaGrupy as NazwaGrupyOsob, Waluta.Skrot AS WalutaSkrot, Waluta.NazwaKultury AS WalutaNazwaKultury FROM Pojazd INNER JOIN vOsobaWszyscy ON Pojazd.IdOsoba = vOsobaWszyscy.IdOsoba LEFT JOIN Waluta ON Pojazd.IdWaluta = Waluta.IdWaluta;";
            lstPolecenia.Add(polecenie);

            // Up to three expenses can be linked through the separate aliases w1, w2 and w3, each
            // a left join. A fill-up with only IdWydatek1 set gets values in the Wydatek1*
            // columns, while Wydatek2* and Wydatek3* stay NULL.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vPojazdTankowanie\" AS SELECT PojazdTankowanie.*, Pojazd.Nazwa as NazwaPojazdu, Pojazd.Ustawienia as UstawieniaPojazdu, vOsobaWszyscy.IdGrupaOsob, vOsobaWszyscy.NazwaWyswietlana as OsobaNazwaWyswietlana, vOsobaWszyscy.NazwaGrupy as NazwaGrupyOsob, w1.WalutaNazwaKultury as Wydatek1WalutaNazwaKultury, w1.WalutaSkrot as Wydatek1WalutaSkrot, w1.DataDodania as Wydatek1DataDodania, w1.Kwota as Wydatek1Kwota, w2.WalutaNazwaKultury as Wydatek2WalutaNazwaKultury, w2.WalutaSkrot as Wydatek2WalutaSkrot, w2.DataDodania as Wydatek2DataDodania, w2.Kwota as Wydatek2Kwota, w3.WalutaNazwaKultury as Wydatek3WalutaNazwaKultury, w3.WalutaSkrot as Wydatek3WalutaSkrot, w3.DataDodania as Wydatek3DataDodania, w3.Kwota as Wydatek3Kwota FROM PojazdTankowanie INNER JOIN Pojazd ON PojazdTankowanie.IdPojazd = Pojazd.IdPojazd INNER JOIN vOsobaWszyscy ON PojazdTankowanie.IdOsoba = vOsobaWszyscy.IdOsoba LEFT JOIN vWydatek w1 ON PojazdTankowanie.IdWydatek1 = w1.IdWydatek LEFT JOIN vWydatek w2 ON PojazdTankowanie.IdWydatek2 = w2.IdWydatek LEFT JOIN vWydatek w3 ON PojazdTankowanie.IdWydatek3 = w3.IdWydatek;";
            lstPolecenia.Add(polecenie);

            // Links a single optional expense, like the property record views.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vPojazdSerwis\" AS SELECT PojazdSerwis.*, Pojazd.Nazwa as NazwaPojazdu, Pojazd.Ustawienia as UstawieniaPojazdu, vOsobaWszyscy.IdGrupaOsob, vOsobaWszyscy.NazwaWyswietlana as OsobaNazwaWyswietlana, vOsobaWszyscy.NazwaGrupy as NazwaGrupyOsob, vWydatek.WalutaNazwaKultury as WydatekWalutaNazwaKultury, vWydatek.WalutaSkrot as WydatekWalutaSkrot, vWydatek.DataDodania as WydatekDataDodania, vWydatek.Kwota as WydatekKwota FROM PojazdSerwis INNER JOIN Pojazd ON PojazdSerwis.IdPojazd = Pojazd.IdPojazd INNER JOIN vOsobaWszyscy ON PojazdSerwis.IdOsoba = vOsobaWszyscy.IdOsoba LEFT JOIN vWydatek ON PojazdSerwis.IdWydatek = vWydatek.IdWydatek; ";
            lstPolecenia.Add(polecenie);

            // Same single optional expense pattern as vPojazdSerwis.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vPojazdPrzeglad\" AS SELECT PojazdPrzeglad.*, Pojazd.Nazwa as NazwaPojazdu, Pojazd.Ustawienia as UstawieniaPojazdu, vOsobaWszyscy.IdGrupaOsob, vOsobaWszyscy.NazwaWyswietlana as OsobaNazwaWyswietlana, vOsobaWszyscy.NazwaGrupy as NazwaGrupyOsob, vWydatek.WalutaNazwaKultury as WydatekWalutaNazwaKultury, vWydatek.WalutaSkrot as WydatekWalutaSkrot, vWydatek.DataDodania as WydatekDataDodania, vWydatek.Kwota as WydatekKwota FROM PojazdPrzeglad INNER JOIN Pojazd ON PojazdPrzeglad.IdPojazd = Pojazd.IdPojazd INNER JOIN vOsobaWszyscy ON PojazdPrzeglad.IdOsoba = vOsobaWszyscy.IdOsoba LEFT JOIN vWydatek ON PojazdPrzeglad.IdWydatek = vWydatek.IdWydatek; ";
            lstPolecenia.Add(polecenie);

            // Same single optional expense pattern as vPojazdSerwis.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vPojazdUbezpieczenie\" AS SELECT PojazdUbezpieczenie.*, Pojazd.Nazwa as NazwaPojazdu, Pojazd.Ustawienia as UstawieniaPojazdu, vOsobaWszyscy.IdGrupaOsob, vOsobaWszyscy.NazwaWyswietlana as OsobaNazwaWyswietlana, vOsobaWszyscy.NazwaGrupy as NazwaGrupyOsob, vWydatek.WalutaNazwaKultury as WydatekWalutaNazwaKultury, vWydatek.WalutaSkrot as WydatekWalutaSkrot, vWydatek.DataDodania as WydatekDataDodania, vWydatek.Kwota as WydatekKwota FROM PojazdUbezpieczenie INNER JOIN Pojazd ON PojazdUbezpieczenie.IdPojazd = Pojazd.IdPojazd INNER JOIN vOsobaWszyscy ON PojazdUbezpieczenie.IdOsoba = vOsobaWszyscy.IdOsoba LEFT JOIN vWydatek ON PojazdUbezpieczenie.IdWydatek = vWydatek.IdWydatek; ";
            lstPolecenia.Add(polecenie);

            // The group comes from the vehicle through vPojazd.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vPojazdPlatnosc\" AS SELECT PojazdPlatnosc.*, vPojazd.IdGrupaOsob FROM PojazdPlatnosc INNER JOIN vPojazd ON PojazdPlatnosc.IdPojazd = vPojazd.IdPojazd;";
            lstPolecenia.Add(polecenie);

            // A note appears once per group of its author.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vNotatka\" AS SELECT Notatka.*, vOsobaWszyscy.IdGrupaOsob, vOsobaWszyscy.NazwaWyswietlana as OsobaNazwaWyswietlana, vOsobaWszyscy.NazwaGrupy as NazwaGrupyOsob FROM Notatka INNER JOIN vOsobaWszyscy ON Notatka.IdOsoba = vOsobaWszyscy.IdOsoba";
            lstPolecenia.Add(polecenie);

            // An import appears once per group of the person who ran it.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vHistoriaImportow\" AS SELECT HistoriaImportow.*, vOsobaWszyscy.IdGrupaOsob, vOsobaWszyscy.NazwaWyswietlana as OsobaNazwaWyswietlana, vOsobaWszyscy.NazwaGrupy as NazwaGrupyOsob FROM HistoriaImportow INNER JOIN vOsobaWszyscy ON HistoriaImportow.IdOsoba = vOsobaWszyscy.IdOsoba";
            lstPolecenia.Add(polecenie);

            // Group and currency come straight from the row, and there is no person join.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vSzacowanyPrzychod\" AS SELECT SzacowanyPrzychod.*, Waluta.Skrot as WalutaSkrot, Waluta.NazwaKultury as WalutaNazwaKultury, GrupaOsob.NazwaGrupy FROM SzacowanyPrzychod INNER JOIN GrupaOsob ON SzacowanyPrzychod.IdGrupaOsob = GrupaOsob.IdGrupaOsob INNER JOIN Waluta ON SzacowanyPrzychod.IdWaluta = Waluta.IdWaluta;";
            lstPolecenia.Add(polecenie);

            // A document is tied only to a group, so only the group name is added.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vDokument\" AS SELECT Dokument.*, GrupaOsob.NazwaGrupy as OsobaNazwaGrupy FROM Dokument INNER JOIN GrupaOsob ON Dokument.IdGrupaOsob = GrupaOsob.IdGrupaOsob;";
            lstPolecenia.Add(polecenie);

            // The join to vZlecenieStaleWydatek adds no columns. It keeps only overpayments whose
            // standing order appears in that view, that is, an order of the Wydatek type whose
            // category, person, account and currency are found.
            polecenie = "CREATE VIEW IF NOT EXISTS \"vZlecenieStaleNadplata\" AS SELECT ZlecenieStaleNadplata.*, Waluta.Skrot as WalutaSkrot, Waluta.NazwaKultury as WalutaNazwaKultury, vOsobaWszyscy.NazwaWyswietlana as OsobaNazwaWyswietlana, vOsobaWszyscy.IdGrupaOsob, vOsobaWszyscy.NazwaGrupy as NazwaGrupyOsob FROM ZlecenieStaleNadplata INNER JOIN vOsobaWszyscy ON ZlecenieStaleNadplata.IdOsoba = vOsobaWszyscy.IdOsoba INNER JOIN Waluta ON ZlecenieStaleNadplata.IdWaluta = Waluta.IdWaluta INNER JOIN vZlecenieStaleWydatek ON ZlecenieStaleNadplata.IdZlecenieStale = vZlecenieStaleWydatek.IdZlecenieStale;";
            lstPolecenia.Add(polecenie);

            // The caller gets the statements in the order they were added.
            return lstPolecenia;
        }
    }
}

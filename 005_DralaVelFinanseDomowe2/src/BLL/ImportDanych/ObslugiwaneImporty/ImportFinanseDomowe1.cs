/*
 * Reads an older SQLite database of this application into the import lists inherited from Import,
 * then corrects savings balances after the base class stores expenses, incomes and transfers.
 * PolaczZeZrodlemDanych opens the source. Each Pobierz method runs select * on one table and maps
 * its rows to import entities, and WykonajPoPobraniuDanych then stamps the chosen person group,
 * the default currency and deposit schedule data onto them. The savings table fills both
 * Oszczednosci and Dlugi, and the income, expense and transfer readers resolve savings category
 * ids against those lists, so PobierzOszczednosci must run before them. PobierzZleceniaStale must
 * likewise run before PobierzHistorieZlecenStalych.
 */
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Properties;
using DralaVel.Wspolne;
using DralaVel.Wspolne.ObslugaRejestru;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty
{
    /// <summary>
    /// Klasa importu danych z aplikacji Finanse Domowe w wersji 1
    /// </summary>
    [AtrybutyKlasyImportujacej(ZrodloImportowanychDanych.FinanseDomowe1)]
    public class ImportFinanseDomowe1 : Import
    {
        #region Konstruktor
        /// <summary>
        /// Inicjalizuje nową instancję klasy <see cref="ImportFinanseDomowe1"/>
        /// </summary>
        public ImportFinanseDomowe1(BazaDanychSQLite bazaDocelowa, OpcjeImportuDanychFD1 opcjeImportu) : base(bazaDocelowa, opcjeImportu)
        {
            // The source has no person groups, currencies, places or receivables of its own, so
            // these option flags are forced on for every instance, whatever the caller passed in;
            // currencies come from the options in PoberzWaluty instead.
            OpcjeImportu.PominImportGrupOsob = true;
            OpcjeImportu.PominImportWalut = true;
            OpcjeImportu.PominImportMiejscWydatkow = true;
            OpcjeImportu.PominImportMiejscPrzychodow = true;
            OpcjeImportu.PominImportWierzytelnosci = true;
        }

        #endregion Konstruktor

        #region Publiczne metody

        /// <summary>
        /// Builds the currency list from OpcjeImportu.Waluty, not from the source database, and
        /// marks every entry as enabled and selected for import while keeping its id, names, symbol
        /// and modification kind.
        /// </summary>
        public override void PoberzWaluty()
        {
            Waluty = OpcjeImportu.Waluty.Select(s => new WalutaImport
            { Enabled = true, Importuj = true, IdWaluta = s.IdWaluta, Nazwa = s.Nazwa, NazwaKultury = s.NazwaKultury, Nr = s.Nr, Skrot = s.Skrot, Symbol = s.Symbol, RodzajModyfikacji = s.RodzajModyfikacji }).ToList();
        }

        /// <summary>
        /// Maps each row of the income category table to a selected, visible-unless-deleted
        /// category that may receive payments, with a fresh GUID and the current UTC time. The
        /// result is sorted by name. A null table leaves KategoriePrzychodow as it was.
        /// </summary>
        public override void PobierzKategoriePrzychodow()
        {
            using (var tabela = bazaDanychZrodlowa.ZwrocWynikZapytania("select * from KategoriePrzychodow"))
            {
                if (tabela != null)
                {
                    // Counter shared by the Select lambda below; each row takes the current value
                    // and increments it once, so every category gets its own pair of tree ids.
                    int iteratorDrzewkoFD1 = 0;
                    // The lazy Select runs in table order when OrderBy buffers the rows, so tree
                    // ids follow table order, not name order. First row: DrzewoId = 2147483647 and
                    // DrzewoIdParent = -2147483648; second row: 2147483646 and -2147483647. The
                    // source deletion flag becomes Widocznosc, and Usuniety is always false, so
                    // deleted categories arrive hidden rather than deleted.
                    KategoriePrzychodow = tabela.AsEnumerable()
                                            .Select(c => new KategoriaPrzychodowImport
                                            {
                                                Importuj = true,
                                                IdKategoriaPrzychodow = Convert.ToInt32(c["Id"]),
                                                NazwaKategorii = c.Field<string>("Opis"),
                                                Widocznosc = !c.Field<bool>("Usuniety"),
                                                Waga = Convert.ToInt32(c["Waga"]),
                                                Usuniety = false,
                                                DrzewoId = int.MaxValue - iteratorDrzewkoFD1,
                                                DrzewoIdParent = int.MinValue + (iteratorDrzewkoFD1++),
                                                MoznaDodacPlatnosc = true,
                                                Dobroczynnosc_Uwzglednij = true,
                                                DataModyfikacji = DateTime.UtcNow,
                                                GUID = Encja.GetNewGuid(),
                                                RodzajModyfikacji = RodzajModyfikacji.Dodano
                                            }).OrderBy(o => o.NazwaKategorii)
                                            .ToList();
                }
            }
        }

        /// <summary>
        /// Same mapping as PobierzKategoriePrzychodow, including the tree id scheme and the sort by
        /// name, but for expense categories and without the Dobroczynnosc_Uwzglednij flag.
        /// </summary>
        public override void PobierzKategorieWydatkow()
        {
            using (var tabela = bazaDanychZrodlowa.ZwrocWynikZapytania("select * from KategorieWydatkow"))
            {
                if (tabela != null)
                {
                    int iteratorDrzewkoFD1 = 0;
                    KategorieWydatkow = tabela.AsEnumerable()
                                            .Select(c => new KategoriaWydatkowImport
                                            {
                                                Importuj = true,
                                                IdKategoriaWydatkow = Convert.ToInt32(c["Id"]),
                                                NazwaKategorii = c.Field<string>("Opis"),
                                                Widocznosc = !c.Field<bool>("Usuniety"),
                                                Waga = Convert.ToInt32(c["Waga"]),
                                                Usuniety = false,
                                                DrzewoId = int.MaxValue - iteratorDrzewkoFD1,
                                                DrzewoIdParent = int.MinValue + (iteratorDrzewkoFD1++),
                                                MoznaDodacPlatnosc = true,
                                                DataModyfikacji = DateTime.UtcNow,
                                                GUID = Encja.GetNewGuid(),
                                                RodzajModyfikacji = RodzajModyfikacji.Dodano
                                            }).OrderBy(o => o.NazwaKategorii)
                                            .ToList();
                }
            }
        }

        /// <summary>
        /// Maps each person row to a selected person. Unlike categories, the source deletion flag
        /// is copied straight into Usunieto. Every person gets a password generated from an empty
        /// string with remember-password on, the bundled 32x32 user picture as a byte array, and
        /// the current local time as the date added.
        /// </summary>
        public override void PobierzOsoby()
        {
            using (var tabela = bazaDanychZrodlowa.ZwrocWynikZapytania("select * from Osoby"))
            {
                if (tabela != null)
                {
                    Osoby = tabela.AsEnumerable()
                                        .Select(c => new OsobaImport
                                        {
                                            Importuj = true,
                                            IdOsoba = Convert.ToInt32(c["Id"]),
                                            Imie = c.Field<string>("Imie"),
                                            Nazwisko = c.Field<string>("Nazwisko"),
                                            Waga = Convert.ToInt32(c["Waga"]),
                                            Usunieto = c.Field<bool>("Usuniety"),
                                            Haslo = Szyfrowanie.GenerujHaslo(string.Empty),
                                            PamietajHaslo = true,
                                            DataDodania = DateTime.Now,
                                            ZdjecieBinarnie = Konwersje.ImageToByteArray(Resources.user1_32x32),
                                            DataModyfikacji = DateTime.UtcNow,
                                            GUID = Encja.GetNewGuid(),
                                            RodzajModyfikacji = RodzajModyfikacji.Dodano
                                        }).ToList();
                }
            }
        }

        /// <summary>
        /// Reads savings categories and savings rows, then pairs each category with its first
        /// savings row and sends the pair either to Dlugi (credit card or plain debt) or to
        /// Oszczednosci (cash). Both lists are rebuilt on every call, and their KolumnaFloat10
        /// values are what the income, expense and transfer readers look up later.
        /// </summary>
        public override void PobierzOszczednosci()
        {
            // KategoriaPrzychodow is only a carrier here: DomyslnaDlaPrzychoduZLokaty holds the
            // MoznaZaplacic column and Usuniety holds whether the Dlug column equals 1, which the
            // loop below reads as the debt flag.
            List<KategoriaPrzychodow> kategorieOszczednosci = null;
            using (var tabela = bazaDanychZrodlowa.ZwrocWynikZapytania("select * from KategorieOszczednosci"))
            {
                if (tabela != null)
                {
                    kategorieOszczednosci = tabela.AsEnumerable()
                                                  .Select(c => new KategoriaPrzychodow
                                                  {
                                                      IdKategoriaPrzychodow = Convert.ToInt32(c["Id"]),
                                                      NazwaKategorii = c.Field<string>("Opis"),
                                                      Widocznosc = !c.Field<bool>("Usuniety"),
                                                      Waga = Convert.ToInt32(c["Waga"]),
                                                      DomyslnaDlaPrzychoduZLokaty = c.Field<bool>("MoznaZaplacic"),
                                                      Usuniety = Convert.ToInt32(c["Dlug"]) == 1,
                                                      RodzajModyfikacji = RodzajModyfikacji.Dodano
                                                  })
                                                  .ToList();
                }
            }

            // Raw savings rows. Ile is read as double and cast to decimal, TypOszczednosci goes
            // into IdWaluta, and the row date serves both as date added and, converted to UTC, as
            // modification date.
            List<OszczednoscImport> oszczednosci = null;
            using (var tabelaOszczednosci = bazaDanychZrodlowa.ZwrocWynikZapytania("select * from Oszczednosci"))
            {
                if (tabelaOszczednosci != null)
                {
                    oszczednosci = tabelaOszczednosci.AsEnumerable()
                                                     .Select(c => new OszczednoscImport
                                                     {
                                                         IdOszczednosc = Convert.ToInt32(c["Id"]),
                                                         IdKategoriaOszczednosci = Convert.ToInt32(c["IdKategoriaOszczednosci"]),
                                                         KwotaAktualna = (decimal)c.Field<double>("Ile"),
                                                         DataDodania = c.Field<DateTime>("Data"),
                                                         Komentarz = c.Field<string>("Komentarz"),
                                                         IdWaluta = Convert.ToInt32(c["TypOszczednosci"]),
                                                         DataModyfikacji = c.Field<DateTime>("Data").ToUniversalTime(),
                                                         GUID = Encja.GetNewGuid(),
                                                         RodzajModyfikacji = RodzajModyfikacji.Dodano
                                                     })
                                                     .ToList();
                }
            }

            // Cleared even when a table is missing, so a failed read leaves empty lists rather
            // than data from an earlier call.
            Oszczednosci = new List<OszczednoscImport>();
            Dlugi = new List<DlugImport>();

            // Both tables are needed for the pairing; if either is null, the method ends with both
            // lists empty.
            if (oszczednosci != null && kategorieOszczednosci != null)
            {
                // Lower Waga values are added first, so Oszczednosci and Dlugi follow the source's
                // weight order.
                foreach (var kategoriaOszczednosciFD1 in kategorieOszczednosci.OrderBy(w => w.Waga))
                {
                    // Only the first savings row whose category id matches is used. Further rows
                    // of the same category are dropped, and a category with no row produces no
                    // entry at all.
                    var istniejacaOszczednosc = oszczednosci.FirstOrDefault(s => s.IdKategoriaOszczednosci == kategoriaOszczednosciFD1.IdKategoriaPrzychodow);
                    if (istniejacaOszczednosc != null)
                    {
                        // Usuniety carries the Dlug column here (1 means debt), not a deletion
                        // flag.
                        if (kategoriaOszczednosciFD1.Usuniety) // dług
                        {
                            if (kategoriaOszczednosciFD1.DomyslnaDlaPrzychoduZLokaty) // działa jak karta kredytowa
                            {
                                // A positive balance becomes KolumnaFloat1 and a negative one
                                // becomes KwotaAktualna, and KolumnaFloat2 always gets the
                                // absolute value. Balance 150 gives KolumnaFloat1 150,
                                // KolumnaFloat2 150 and KwotaAktualna 0; balance -80 gives 0, 80
                                // and -80. The category id goes into KolumnaFloat10 so that
                                // expenses can find this debt.
                                Dlugi.Add(new DlugImport
                                {
                                    Importuj = true,
                                    KolumnaFloat10 = kategoriaOszczednosciFD1.IdKategoriaPrzychodow,
                                    IdDlug = istniejacaOszczednosc.IdOszczednosc,
                                    DataDodania = istniejacaOszczednosc.DataDodania,
                                    Komentarz = istniejacaOszczednosc.Komentarz,
                                    Nazwa = kategoriaOszczednosciFD1.NazwaKategorii,
                                    MozliwoscZaplaty = kategoriaOszczednosciFD1.DomyslnaDlaPrzychoduZLokaty,
                                    KolumnaFloat1 = istniejacaOszczednosc.KwotaAktualna > 0 ? istniejacaOszczednosc.KwotaAktualna : 0,
                                    KolumnaFloat2 = Math.Abs(istniejacaOszczednosc.KwotaAktualna),
                                    KwotaAktualna = istniejacaOszczednosc.KwotaAktualna < 0 ? istniejacaOszczednosc.KwotaAktualna : 0,
                                    TypZasobuFinansowego = TypZasobuFinansowego.KartaKredytowa,
                                    Aktywna = true,
                                    DataModyfikacji = istniejacaOszczednosc.DataModyfikacji,
                                    GUID = istniejacaOszczednosc.GUID,
                                    RodzajModyfikacji = RodzajModyfikacji.Dodano
                                });
                            }
                            else // działa jak zwykły dług
                            {
                                // For a plain debt the signed balance goes unchanged into current
                                // amount, whole debt amount and amount to repay; the GUID and
                                // dates come from the savings row.
                                Dlugi.Add(new DlugImport
                                {
                                    Importuj = true,
                                    IdDlug = istniejacaOszczednosc.IdOszczednosc,
                                    KolumnaFloat10 = kategoriaOszczednosciFD1.IdKategoriaPrzychodow,
                                    DataDodania = istniejacaOszczednosc.DataDodania,
                                    Komentarz = istniejacaOszczednosc.Komentarz,
                                    Nazwa = kategoriaOszczednosciFD1.NazwaKategorii,
                                    MozliwoscZaplaty = kategoriaOszczednosciFD1.DomyslnaDlaPrzychoduZLokaty,
                                    KwotaAktualna = istniejacaOszczednosc.KwotaAktualna,
                                    KwotaCalegoDlugu = istniejacaOszczednosc.KwotaAktualna,
                                    KwotaDoSplacenia = istniejacaOszczednosc.KwotaAktualna,
                                    TypZasobuFinansowego = TypZasobuFinansowego.Dlug,
                                    Aktywna = true,
                                    DataModyfikacji = istniejacaOszczednosc.DataModyfikacji,
                                    GUID = istniejacaOszczednosc.GUID,
                                    RodzajModyfikacji = RodzajModyfikacji.Dodano
                                });
                            }
                        }
                        else
                        {
                            // KwotaPoczatkowa starts equal to the read balance. The
                            // wykonajPoImporcie... overrides later shift it by imported expenses,
                            // incomes and transfers when the matching options are on.
                            Oszczednosci.Add(new OszczednoscImport
                            {
                                Importuj = true,
                                IdOszczednosc = istniejacaOszczednosc.IdOszczednosc,
                                KolumnaFloat10 = kategoriaOszczednosciFD1.IdKategoriaPrzychodow,
                                DataDodania = istniejacaOszczednosc.DataDodania,
                                Komentarz = istniejacaOszczednosc.Komentarz,
                                Nazwa = kategoriaOszczednosciFD1.NazwaKategorii,
                                MozliwoscZaplaty = kategoriaOszczednosciFD1.DomyslnaDlaPrzychoduZLokaty,
                                KwotaAktualna = istniejacaOszczednosc.KwotaAktualna,
                                KwotaPoczatkowa = istniejacaOszczednosc.KwotaAktualna,
                                TypZasobuFinansowego = TypZasobuFinansowego.Gotowka,
                                Aktywna = true,
                                DataModyfikacji = istniejacaOszczednosc.DataModyfikacji,
                                GUID = istniejacaOszczednosc.GUID,
                                RodzajModyfikacji = RodzajModyfikacji.Dodano
                            });

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Splits the plans table into planned expenses and planned incomes, each selected, set to
        /// remind and to update savings automatically, with the plan date cut to midnight as the
        /// planned execution date.
        /// </summary>
        public override void PobierzPlanowanePlatnosci()
        {
            using (var tabela = bazaDanychZrodlowa.ZwrocWynikZapytania("select * from Plany"))
            {
                if (tabela != null)
                {
                    // The lists are replaced only when the table was read; a null table leaves any
                    // earlier lists untouched.
                    PlanowaneWydatki = new List<PlanowanyWydatekImport>();
                    PlanowanePrzychody = new List<PlanowanyPrzychodImport>();

                    foreach (var dane in tabela.AsEnumerable())
                    {
                        // A TypPlanu of 0 marks an expense; any other value, not only 1, is
                        // treated as an income.
                        if (Convert.ToInt32(dane["TypPlanu"]) == 0) // wydatek
                        {
                            // DataDodania is the current local time, not a source value, while
                            // DataModyfikacji is derived from the plan date converted to UTC.
                            PlanowaneWydatki.Add(new PlanowanyWydatekImport
                            {
                                Importuj = true,
                                IdPlanowanyWydatek = Convert.ToInt32(dane["Id"]),
                                IdKategoriaWydatkow = Convert.ToInt32(dane["IdKategorii"]),
                                Nazwa = dane.Field<string>("Nazwa"),
                                Kwota = (decimal)dane.Field<double>("Kwota"),
                                Wykonany = dane.Field<bool>("Wykonany"),
                                DataDodania = DateTime.Now,
                                PlanowanaDataWykonania = dane.Field<DateTime>("Data").Date,
                                Komentarz = dane.Field<string>("Komentarz"),
                                AktualizujAutomatycznieOszczednosc = true,
                                PrzypominajOPlatnosci = true,
                                WykluczZAnaliz = false,
                                DataModyfikacji = dane.Field<DateTime>("Data").ToUniversalTime(),
                                GUID = Encja.GetNewGuid(),
                                RodzajModyfikacji = RodzajModyfikacji.Dodano
                            });
                        }
                        else // przychód
                        {
                            PlanowanePrzychody.Add(new PlanowanyPrzychodImport
                            {
                                Importuj = true,
                                IdPlanowanyPrzychod = Convert.ToInt32(dane["Id"]),
                                IdKategoriaPrzychodow = Convert.ToInt32(dane["IdKategorii"]),
                                Nazwa = dane.Field<string>("Nazwa"),
                                Kwota = (decimal)dane.Field<double>("Kwota"),
                                Wykonany = dane.Field<bool>("Wykonany"),
                                DataDodania = DateTime.Now,
                                PlanowanaDataWykonania = dane.Field<DateTime>("Data").Date,
                                Komentarz = dane.Field<string>("Komentarz"),
                                AktualizujAutomatycznieOszczednosc = true,
                                PrzypominajOPlatnosci = true,
                                WykluczZAnaliz = false,
                                DataModyfikacji = dane.Field<DateTime>("Data").ToUniversalTime(),
                                GUID = Encja.GetNewGuid(),
                                RodzajModyfikacji = RodzajModyfikacji.Dodano
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Depends on Oszczednosci from PobierzOszczednosci: each income is kept only if its
        /// savings category resolves to a savings entry, so with Oszczednosci null or empty no
        /// income is read. The attachment folder is read from a registry value and may be null.
        /// </summary>
        public override void PobierzPrzychody()
        {
            // pobranie danych ze starej aplikacji
            string folderZalacznikow = Rejestr.OdczytajString("Software\\QuaraRen\\FinanseDomowe", "FolderZalacznikow", null);

            using (var tabela = bazaDanychZrodlowa.ZwrocWynikZapytania("select * from Przychody"))
            {
                if (tabela != null)
                {
                    // Reuses the existing list instance so references already handed out see the
                    // new contents.
                    if (Przychody == null)
                    {
                        Przychody = new List<PrzychodImport>();
                    }
                    else
                    {
                        Przychody.Clear();
                    }

                    foreach (var dane in tabela.AsEnumerable())
                    {
                        var idKategoriaOszczednosci = Convert.ToInt32(dane["IdKategoriaOszczednosci"]);
                        // Resolves the source savings category id through KolumnaFloat10 to the
                        // savings entry built in PobierzOszczednosci.
                        var oszczednosc = pobierzOszczednoscDlaIdKategoriiOszczednosci(idKategoriaOszczednosci);
                        // Incomes whose category maps to a debt or to nothing are skipped, since
                        // only savings entries are looked up here.
                        if (oszczednosc != null)
                        {
                            // ImportKlucz holds the source id as text. ZlecenieStale equal to 1
                            // makes a standing-order income, any other value a normal one.
                            // Zalacznik is null when the row's file name or the registry folder is
                            // empty; otherwise they are joined, e.g. folder C:\Z and file a.pdf
                            // give C:\Z\a.pdf.
                            Przychody.Add(new PrzychodImport
                            {
                                Importuj = true,
                                IdPrzychod = Convert.ToInt32(dane["Id"]),
                                ImportKlucz = Convert.ToInt32(dane["Id"]).ToString(),
                                ZrodloImportowanychDanych = ZrodloImportowanychDanych.FinanseDomowe1,
                                IdKategoriaPrzychodow = Convert.ToInt32(dane["IdKategoriaPrzychody"]),
                                IdOszczednosc = oszczednosc != null ? oszczednosc.IdOszczednosc : -1,
                                Kwota = (decimal)dane.Field<double>("Ile"),
                                DataDodania = dane.Field<DateTime>("Data"),
                                IdOsoba = Convert.ToInt32(dane["IdOsoba"]),
                                Komentarz = dane.Field<string>("Komentarz"),
                                TypPrzychodu = Convert.ToInt32(dane["ZlecenieStale"]) == 1 ? TypPrzychodu.ZlecenieStale : TypPrzychodu.Normalny,
                                Zalacznik = string.IsNullOrEmpty(dane.Field<string>("Zalacznik")) || string.IsNullOrEmpty(folderZalacznikow) ? null : Path.Combine(folderZalacznikow, dane.Field<string>("Zalacznik")),
                                AktualizujAutomatycznieOszczednosc = ((OpcjeImportuDanychFD1)OpcjeImportu).DodajPrzychody,
                                DataModyfikacji = dane.Field<DateTime>("Data").ToUniversalTime(),
                                GUID = Encja.GetNewGuid(),
                                RodzajModyfikacji = RodzajModyfikacji.Dodano,
                            });
                        }
                    }

                    // The comparison has y before x, so the list ends sorted newest first by date
                    // added.
                    Przychody.Sort((x, y) => y.DataDodania.CompareTo(x.DataDodania));
                }
            }
        }

        /// <summary>
        /// Like PobierzPrzychody, but an expense may also belong to a debt built in
        /// PobierzOszczednosci, so both Oszczednosci and Dlugi must be filled first. Rows matching
        /// neither are skipped, and the list ends newest first.
        /// </summary>
        public override void PobierzWydatki()
        {
            // pobranie danych ze starej aplikacji
            string folderZalacznikow = Rejestr.OdczytajString("Software\\QuaraRen\\FinanseDomowe", "FolderZalacznikow", null);

            using (var tabela = bazaDanychZrodlowa.ZwrocWynikZapytania("select * from Wydatki"))
            {
                if (tabela != null)
                {
                    if (Wydatki == null)
                    {
                        Wydatki = new List<WydatekImport>();
                    }
                    else
                    {
                        Wydatki.Clear();
                    }

                    foreach (var dane in tabela.AsEnumerable())
                    {
                        var idKategoriaOszczednosci = Convert.ToInt32(dane["IdKategoriaOszczednosci"]);
                        var oszczednosc = pobierzOszczednoscDlaIdKategoriiOszczednosci(idKategoriaOszczednosci);
                        // A category id sits in either Oszczednosci or Dlugi, never both, because
                        // PobierzOszczednosci sends each category to one list only.
                        var dlug = pobierzDlugDlaIdKategoriiOszczednosci(idKategoriaOszczednosci);
                        // Keeps the row when the category resolves to savings or to a debt.
                        if (oszczednosc != null || dlug != null)
                        {
                            // A savings match puts its id into IdOszczednosc and leaves
                            // IdDlugSplacany null. A debt match with WyswietlWOknachWydatkow set
                            // puts the debt id into IdOszczednosc; without that flag IdOszczednosc
                            // is -1 and IdDlugSplacany takes the debt id, so the expense is
                            // recorded as a repayment of that debt.
                            Wydatki.Add(new WydatekImport
                            {
                                Importuj = true,
                                IdWydatek = Convert.ToInt32(dane["Id"]),
                                ImportKlucz = Convert.ToInt32(dane["Id"]).ToString(),
                                ZrodloImportowanychDanych = ZrodloImportowanychDanych.FinanseDomowe1,
                                IdKategoriaWydatkow = Convert.ToInt32(dane["IdKategoriaWydatki"]),
                                IdOszczednosc = oszczednosc != null ? oszczednosc.IdOszczednosc : dlug.WyswietlWOknachWydatkow ? dlug.IdDlug : -1,
                                IdDlugSplacany = oszczednosc == null && (dlug != null && !dlug.WyswietlWOknachWydatkow) ? dlug.IdDlug : (int?)null,
                                Kwota = (decimal)dane.Field<double>("Ile"),
                                DataDodania = dane.Field<DateTime>("Data"),
                                IdOsoba = Convert.ToInt32(dane["IdOsoba"]),
                                Komentarz = dane.Field<string>("Komentarz"),
                                TypWydatku = Convert.ToInt32(dane["ZlecenieStale"]) == 1 ? TypWydatku.ZlecenieStale : TypWydatku.Normalny,
                                Zalacznik = string.IsNullOrEmpty(dane.Field<string>("Zalacznik")) || string.IsNullOrEmpty(folderZalacznikow) ? null : Path.Combine(folderZalacznikow, dane.Field<string>("Zalacznik")),
                                AktualizujAutomatycznieOszczednosc = ((OpcjeImportuDanychFD1)OpcjeImportu).OdejmijWydatki,
                                DataModyfikacji = dane.Field<DateTime>("Data").ToUniversalTime(),
                                GUID = Encja.GetNewGuid(),
                                RodzajModyfikacji = RodzajModyfikacji.Dodano,
                            });
                        }
                    }

                    // Newest first, with the same y-before-x comparison as for incomes.
                    Wydatki.Sort((x, y) => y.DataDodania.CompareTo(x.DataDodania));
                }
            }
        }
        /// <summary>
        /// Returns the first savings entry whose KolumnaFloat10 equals the source savings category
        /// id, or null when none matches or the list is not built yet.
        /// </summary>
        private OszczednoscImport pobierzOszczednoscDlaIdKategoriiOszczednosci(int idKategoriaOszczednosci)
        {
            if (Oszczednosci != null)
            {
                return Oszczednosci.FirstOrDefault(s => s.KolumnaFloat10 == idKategoriaOszczednosci);
            }

            return null;
        }
        /// <summary>
        /// Same lookup as above, reduced to the savings id, with -1 when no entry matches.
        /// </summary>
        private int pobierzIdOszczednoscDlaIdKategoriiOszczednosci(int idKategoriaOszczednosci)
        {
            var oszczednosc = pobierzOszczednoscDlaIdKategoriiOszczednosci(idKategoriaOszczednosci);
            return oszczednosc == null ? -1 : oszczednosc.IdOszczednosc;
        }

        /// <summary>
        /// Debt counterpart of the savings lookup: matches KolumnaFloat10 in Dlugi, and returns
        /// null when Dlugi is null or has no match.
        /// </summary>
        private DlugImport pobierzDlugDlaIdKategoriiOszczednosci(int idKategoriaOszczednosci)
        {
            if (Dlugi != null)
            {
                return Dlugi.FirstOrDefault(s => s.KolumnaFloat10 == idKategoriaOszczednosci);
            }

            return null;
        }

        /// <summary>
        /// Returns the matched debt's id, or -1 when no debt matches.
        /// </summary>
        private int pobierzIdDlugDlaIdKategoriiOszczednosci(int idKategoriaOszczednosci)
        {
            var dlug = pobierzDlugDlaIdKategoriiOszczednosci(idKategoriaOszczednosci);
            return dlug == null ? -1 : dlug.IdDlug;
        }

        /// <summary>
        /// Splits the standing orders table into expense and income orders. IdOszczednosci is
        /// copied as is, not resolved through the savings lists. A null table leaves any earlier
        /// lists untouched.
        /// </summary>
        public override void PobierzZleceniaStale()
        {
            var tabela = bazaDanychZrodlowa.ZwrocWynikZapytania("select * from ZleceniaStale");
            if (tabela != null)
            {
                ZleceniaStaleWydatkow = new List<ZlecenieStaleWydatekImport>();
                ZleceniaStalePrzychodow = new List<ZlecenieStalePrzychodImport>();

                foreach (var dane in tabela.AsEnumerable())
                {
                    // A TypZleceniaStalego of 0 marks an expense; every other value is treated as
                    // an income.
                    if (Convert.ToInt32(dane["TypZleceniaStalego"]) == 0) // wydatek
                    {
                        // A zero or negative amount is stored as 0, e.g. -20 becomes 0 and 35.5
                        // stays 35.5. The start date is cut to midnight, and that midnight
                        // converted to UTC is the modification date.
                        ZleceniaStaleWydatkow.Add(new ZlecenieStaleWydatekImport
                        {
                            Importuj = true,
                            IdZlecenieStale = Convert.ToInt32(dane["Id"]),
                            IdKategoriaWydatkow = Convert.ToInt32(dane["IdKategorii"]),
                            IdOszczednosc = Convert.ToInt32(dane["IdOszczednosci"]),
                            Nazwa = dane.Field<string>("Nazwa"),
                            Kwota = dane.Field<double>("Kwota") <= 0 ? 0 : (decimal)dane.Field<double>("Kwota"),
                            Czestotliwosc = konwertujCzestotliwosc(Convert.ToInt32(dane["Czestotliwosc"])),
                            DataRozpoczecia = dane.Field<DateTime>("Data").Date,
                            Aktywne = dane.Field<bool>("Aktywne"),
                            AktualizujAutomatycznieOszczednosc = true,
                            DataModyfikacji = dane.Field<DateTime>("Data").Date.ToUniversalTime(),
                            GUID = Encja.GetNewGuid(),
                            RodzajModyfikacji = RodzajModyfikacji.Dodano
                        });
                    }
                    else // przychód
                    {
                        ZleceniaStalePrzychodow.Add(new ZlecenieStalePrzychodImport
                        {
                            Importuj = true,
                            IdZlecenieStale = Convert.ToInt32(dane["Id"]),
                            IdKategoriaPrzychodow = Convert.ToInt32(dane["IdKategorii"]),
                            IdOszczednosc = Convert.ToInt32(dane["IdOszczednosci"]),
                            Nazwa = dane.Field<string>("Nazwa"),
                            Kwota = dane.Field<double>("Kwota") <= 0 ? 0 : (decimal)dane.Field<double>("Kwota"),
                            Czestotliwosc = konwertujCzestotliwosc(Convert.ToInt32(dane["Czestotliwosc"])),
                            DataRozpoczecia = dane.Field<DateTime>("Data").Date,
                            Aktywne = dane.Field<bool>("Aktywne"),
                            AktualizujAutomatycznieOszczednosc = true,
                            DataModyfikacji = dane.Field<DateTime>("Data").Date.ToUniversalTime(),
                            GUID = Encja.GetNewGuid(),
                            RodzajModyfikacji = RodzajModyfikacji.Dodano
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Maps the source frequency code to Czestotliwosc: -1 never, 0 daily, 1 weekly, 2 monthly,
        /// 3 every two months, 4 quarterly, 5 half-yearly and 6 yearly.
        /// </summary>
        private Czestotliwosc konwertujCzestotliwosc(int czestotliwosc)
        {
            switch (czestotliwosc)
            {
                case -1: return Czestotliwosc.Nigdy;
                case 0: return Czestotliwosc.CoDziennie;
                case 1: return Czestotliwosc.CoTydzien;
                case 2: return Czestotliwosc.CoMiesiac;
                case 3: return Czestotliwosc.CoDwaMiesiace;
                case 4: return Czestotliwosc.CoKwartal;
                case 5: return Czestotliwosc.CoPolRoku;
                case 6: return Czestotliwosc.CoRok;
                // Any other code, e.g. 7 or -5, becomes an order that is only run by hand.
                default: return Czestotliwosc.UruchamianeRecznie;
            }
        }

        /// <summary>
        /// Reads the history of executed standing orders and attaches each entry to the expense or
        /// income order with the same id. It needs the lists from PobierzZleceniaStale; entries
        /// whose order is in neither list are dropped.
        /// </summary>
        public override void PobierzHistorieZlecenStalych()
        {
            var tabela = bazaDanychZrodlowa.ZwrocWynikZapytania("select * from HistoriaZlecenStalych");
            // HistoriaZlecenStalych is a temporary carrier: its IdWaluta holds the source
            // IdKategorii column and is copied below into the expense or income category id.
            var historia = tabela == null ? null : tabela.AsEnumerable()
                                                   .Select(c => new HistoriaZlecenStalych
                                                   {
                                                       IdHistoriaZlecenStalych = Convert.ToInt32(c["Id"]),
                                                       IdZlecenieStale = Convert.ToInt32(c["IdZleceniaStalego"]),
                                                       DataWykonaniaZlecenia = c.Field<DateTime>("Data"),
                                                       Kwota = (decimal)c.Field<double>("Kwota"),
                                                       IdOsoba = Convert.ToInt32(c["IdOsoba"]),
                                                       Komentarz = c.Field<string>("Komentarz"),
                                                       IdOszczednosc = Convert.ToInt32(c["IdOszczednosci"]),
                                                       IdWaluta = Convert.ToInt32(c["IdKategorii"]),
                                                       DataModyfikacji = c.Field<DateTime>("Data").ToUniversalTime(),
                                                       GUID = Encja.GetNewGuid(),
                                                       RodzajModyfikacji = RodzajModyfikacji.Dodano
                                                   })
                                                   .ToList();
            // Both history lists are rebuilt only when the table was read.
            if (historia != null)
            {
                HistoriaZlecenStalychWydatkow = new List<HistoriaZlecenStalychWydatkowImport>();
                HistoriaZlecenStalychPrzychodow = new List<HistoriaZlecenStalychPrzychodowImport>();

                foreach (var h in historia)
                {
                    // Expense orders are checked first, so an id found among both expense and
                    // income orders is filed as expense history.
                    if (ZleceniaStaleWydatkow != null && ZleceniaStaleWydatkow.Any(a => a.IdZlecenieStale == h.IdZlecenieStale))
                    {
                        HistoriaZlecenStalychWydatkow.Add(new HistoriaZlecenStalychWydatkowImport
                        {
                            Importuj = true,
                            IdHistoriaZlecenStalych = h.IdHistoriaZlecenStalych,
                            IdZlecenieStale = h.IdZlecenieStale,
                            DataWykonaniaZlecenia = h.DataWykonaniaZlecenia,
                            Kwota = h.Kwota,
                            IdOsoba = h.IdOsoba,
                            Komentarz = h.Komentarz,
                            ZlecenieStale = ZleceniaStaleWydatkow.First(f => f.IdZlecenieStale == h.IdZlecenieStale),
                            IdKategoriaWydatkow = h.IdWaluta,
                            IdOszczednosc = h.IdOszczednosc,
                            DataModyfikacji = h.DataWykonaniaZlecenia.ToUniversalTime(),
                            GUID = Encja.GetNewGuid(),
                            RodzajModyfikacji = RodzajModyfikacji.Dodano
                        });
                    }
                    else if (ZleceniaStalePrzychodow != null && ZleceniaStalePrzychodow.Any(a => a.IdZlecenieStale == h.IdZlecenieStale))
                    {
                        HistoriaZlecenStalychPrzychodow.Add(new HistoriaZlecenStalychPrzychodowImport
                        {
                            Importuj = true,
                            IdHistoriaZlecenStalych = h.IdHistoriaZlecenStalych,
                            IdZlecenieStale = h.IdZlecenieStale,
                            DataWykonaniaZlecenia = h.DataWykonaniaZlecenia,
                            Kwota = h.Kwota,
                            IdOsoba = h.IdOsoba,
                            Komentarz = h.Komentarz,
                            ZlecenieStale = ZleceniaStalePrzychodow.First(f => f.IdZlecenieStale == h.IdZlecenieStale),
                            IdKategoriaPrzychodow = h.IdWaluta,
                            IdOszczednosc = h.IdOszczednosc,
                            DataModyfikacji = h.DataWykonaniaZlecenia.ToUniversalTime(),
                            GUID = Encja.GetNewGuid(),
                            RodzajModyfikacji = RodzajModyfikacji.Dodano
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Reads transfers between savings. Both source category ids are resolved through
        /// Oszczednosci, so PobierzOszczednosci must have run, and the existing list instance is
        /// cleared and reused.
        /// </summary>
        public override void PobierzHistoriePrzelewow()
        {
            var tabela = bazaDanychZrodlowa.ZwrocWynikZapytania("select * from HistoriaPrzelewow");
            if (tabela != null)
            {
                if (HistoriaPrzelewowOszczednosci == null)
                {
                    HistoriaPrzelewowOszczednosci = new List<HistoriaPrzelewowOszczednosciImport>();
                }
                else
                {
                    HistoriaPrzelewowOszczednosci.Clear();
                }

                foreach (var dane in tabela.AsEnumerable())
                {
                    var idKategoriaOszczednosciFrom = Convert.ToInt32(dane["IdKategoriaOszczednosciFrom"]);
                    var idKategoriaOszczednosciTo = Convert.ToInt32(dane["IdKategoriaOszczednosciTo"]);
                    var oszczednoscFrom = pobierzOszczednoscDlaIdKategoriiOszczednosci(idKategoriaOszczednosciFrom);
                    var oszczednoscTo = pobierzOszczednoscDlaIdKategoriiOszczednosci(idKategoriaOszczednosciTo);

                    // A transfer is kept only when both ends are savings; one that touches a debt
                    // or an unknown category is dropped.
                    if (oszczednoscFrom != null && oszczednoscTo != null)
                    {
                        // Mnoznik is always 1, and whether savings follow the transfer is taken
                        // from the AktualizujOszczednosciPrzelewami option.
                        HistoriaPrzelewowOszczednosci.Add(new HistoriaPrzelewowOszczednosciImport
                        {
                            Enabled = true,
                            Importuj = true,
                            IdHistoriaPrzelewow = Convert.ToInt32(dane["Id"]),
                            IdOszczednoscZ = oszczednoscFrom.IdOszczednosc,
                            IdOszczednoscNa = oszczednoscTo.IdOszczednosc,
                            KwotaPrzelewu = (decimal)dane.Field<double>("Ile"),
                            DataPrzelewu = dane.Field<DateTime>("Data"),
                            Komentarz = dane.Field<string>("Komentarz"),
                            Mnoznik = 1,
                            AktualizujAutomatycznieOszczednosci = ((OpcjeImportuDanychFD1)OpcjeImportu).AktualizujOszczednosciPrzelewami,
                            DataModyfikacji = dane.Field<DateTime>("Data").ToUniversalTime(),
                            GUID = Encja.GetNewGuid(),
                            RodzajModyfikacji = RodzajModyfikacji.Dodano
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Maps each limit row to a selected expense category limit for its year, with the monthly
        /// amount worked out from the monthly and yearly maxima by zwrocKwoteOgraniczenia.
        /// </summary>
        public override void PobierzOgraniczenia()
        {
            var tabela = bazaDanychZrodlowa.ZwrocWynikZapytania("select * from Ograniczenia");
            if (tabela != null)
            {
                Ograniczenia = tabela.AsEnumerable()
                                  .Select(c => new OgraniczenieImport
                                  {
                                      Importuj = true,
                                      IdOgraniczenie = Convert.ToInt32(c["Id"]),
                                      IdKategoriaWydatkow = Convert.ToInt32(c["IdKategoriiWydatku"]),
                                      KwotaOgraniczenia = zwrocKwoteOgraniczenia(c.Field<double>("MaxMiesiac"), c.Field<double>("MaxRok")),
                                      DataDodania = c.Field<DateTime>("Data"),
                                      RokOgraniczenia = Convert.ToInt32(c["RokOgraniczenia"]),
                                      DataModyfikacji = c.Field<DateTime>("Data").ToUniversalTime(),
                                      GUID = Encja.GetNewGuid(),
                                      RodzajModyfikacji = RodzajModyfikacji.Dodano
                                  })
                                  .ToList();
            }
        }

        /// <summary>
        /// A positive monthly maximum wins; otherwise the yearly maximum is spread over 12 months.
        /// MaxMiesiac 250 gives 250; MaxMiesiac 0 and MaxRok 1200 give 100; both zero give 0.
        /// </summary>
        public decimal zwrocKwoteOgraniczenia(double kwotaMiesiac, double kwotaRok)
        {
            return kwotaMiesiac > 0 ? (decimal)kwotaMiesiac : (decimal)(kwotaRok / 12);
        }

        /// <summary>
        /// Maps each deposit row to a selected, enabled deposit that updates savings automatically,
        /// keeping its schedule id so WykonajPoPobraniuDanych can join it to HarmonogramyLokat.
        /// </summary>
        public override void PobierzLokaty()
        {
            var tabela = bazaDanychZrodlowa.ZwrocWynikZapytania("select * from Lokaty");
            if (tabela != null)
            {
                // Aktywna may arrive as a bool or as a number, so its runtime type is checked: a
                // bool is used directly, and a number counts as active only when it equals 1.
                // JednostkaLokaty is cast straight to the JednostkaDepozytu enum without a range
                // check.
                Lokaty = tabela.AsEnumerable()
                                  .Select(c => new LokataImport
                                  {
                                      Enabled = true,
                                      Importuj = true,
                                      IdLokata = Convert.ToInt32(c["Id"]),
                                      IdHarmonogramLokaty = Convert.ToInt32(c["IdHarmonogramLokaty"]),
                                      Nazwa = c.Field<string>("Nazwa"),
                                      Kwota = (decimal)c.Field<double>("Kwota"),
                                      DataRozpoczecia = c.Field<DateTime>("DataRozpoczecia"),
                                      OkresLokaty = Convert.ToInt32(c["OkresLokaty"]),
                                      Aktywna = c["Aktywna"].GetType() == typeof(bool) ? c.Field<bool>("Aktywna") : Convert.ToInt32(c["Aktywna"]) == 1,
                                      JednostkaDepozytu = (JednostkaDepozytu)Convert.ToInt32(c["JednostkaLokaty"]),
                                      AktualizujAutomatycznieOszczednosc = true,
                                      DataModyfikacji = c.Field<DateTime>("DataRozpoczecia").ToUniversalTime(),
                                      GUID = Encja.GetNewGuid(),
                                      RodzajModyfikacji = RodzajModyfikacji.Dodano
                                  })
                                  .ToList();
            }
        }

        /// <summary>
        /// Maps each deposit schedule row to a selected, enabled schedule with bank, term, interest
        /// and amount limits, converting the capitalisation code with
        /// konwertujKapitalizacjeOdsetek.
        /// </summary>
        public override void PobierzHarmonogramyLokat()
        {
            var tabela = bazaDanychZrodlowa.ZwrocWynikZapytania("select * from HarmonogramyLokat");
            if (tabela != null)
            {
                // The yearly rate is stored in the source as a percentage and divided by 100 here,
                // e.g. 3.5 becomes 0.035.
                HarmonogramyLokat = tabela.AsEnumerable()
                                  .Select(c => new HarmonogramLokatyImport
                                  {
                                      Enabled = true,
                                      Importuj = true,
                                      IdHarmonogramLokaty = Convert.ToInt32(c["Id"]),
                                      Bank = c.Field<string>("Bank"),
                                      Nazwa = c.Field<string>("Nazwa"),
                                      OkresDepozytu = Convert.ToInt32(c["OkresDepozytu"]),
                                      JednostkaDepozytu = (JednostkaDepozytu)Convert.ToInt32(c["JednostkaDepozytu"]),
                                      OprocentowanieStaleWCalymOkresieLokaty = c.Field<bool>("OprocentowanieStaleWCalymOkresieLokaty"),
                                      OprocentowanieWSkaliRoku = (decimal)c.Field<double>("OprocentowanieWSkaliRoku") / 100,
                                      KapitalizacjaOdsetek = konwertujKapitalizacjeOdsetek(Convert.ToInt32(c["Kapitalizacja"])),
                                      KwotaMinimalna = (decimal)c.Field<double>("KwotaMinimalna"),
                                      KwotaMaksymalna = (decimal)c.Field<double>("KwotaMaksymalna"),
                                      WymaganeKontoOsobisteWTymBanku = c.Field<bool>("WymaganeKontoOsobisteWTymBanku"),
                                      MozliwoscWczesniejszegoZerwaniaLokaty = c.Field<bool>("MozliwoscWczesniejszegoZerwaniaLokaty"),
                                      WarunkiWczesniejszegoZerwaniaLokaty = c.Field<string>("WarunkiWczesniejszegoZerwaniaLokaty"),
                                      PozostaleInformacje = c.Field<string>("PozostaleInformacje"),
                                      HarmonogramDodanyPrzezUzytkownika = c.Field<bool>("HarmonogramDodanyPrzezUzytkownika"),
                                      DataDodania = c.Field<DateTime>("DataDodania"),
                                      DataModyfikacji = c.Field<DateTime>("DataDodania").ToUniversalTime(),
                                      GUID = Encja.GetNewGuid(),
                                      RodzajModyfikacji = RodzajModyfikacji.Dodano
                                  })
                                  .ToList();
            }
        }

        /// <summary>
        /// Codes 0 to 3 map to daily, monthly, yearly and quarterly capitalisation; note that 2 is
        /// yearly and 3 is quarterly.
        /// </summary>
        private KapitalizacjaOdsetek konwertujKapitalizacjeOdsetek(int kapitalizacja)
        {
            switch (kapitalizacja)
            {
                case 0: return KapitalizacjaOdsetek.Dzienna;
                case 1: return KapitalizacjaOdsetek.Miesieczna;
                case 2: return KapitalizacjaOdsetek.Roczna;
                case 3: return KapitalizacjaOdsetek.Kwartalna;
                // Any other code, e.g. 4 or -1, means interest is paid at the end of the term.
                default: return KapitalizacjaOdsetek.PoOkresieUmowy;
            }
        }

        /// <summary>
        /// Opens the source named by the options' connection string as SQLite. Every Pobierz method
        /// reads through bazaDanychZrodlowa, so this has to be called first.
        /// </summary>
        public override void PolaczZeZrodlemDanych(OpcjeImportuDanych opcjeImportu)
        {
            bazaDanychZrodlowa = FabrykaBazDanych.UtworzInstancjeBazyDanych(opcjeImportu.ConnString, TypBazyDanych.SQLite);
        }

        /// <summary>
        /// These five steps have no source table, or, for debts, are filled by PobierzOszczednosci.
        /// Skipping them keeps the base import from calling the methods below that throw.
        /// </summary>
        public override List<KrokOdczytuDanych> ZwrocKrokiOdczytuDanychDoPominiecia()
        {
            return new List<KrokOdczytuDanych>()
            {
                KrokOdczytuDanych.OdczytGrupOsob,
                KrokOdczytuDanych.OdczytDlugow,
                KrokOdczytuDanych.OdczytMiejscWydatkow,
                KrokOdczytuDanych.OdczytMiejscPrzychodow,
                KrokOdczytuDanych.OdczytWierzytelnosci,
            };
        }

        /// <summary>
        /// The first version has no person groups, places or receivables, and its debts come from
        /// PobierzOszczednosci: these read steps are skipped (ZwrocKrokiOdczytuDanychDoPominiecia).
        /// </summary>
        public override void PobierzGrupyOsob() { throw new NotImplementedException(); }

        public override void PobierzMiejscaWydatkow() { throw new NotImplementedException(); }

        public override void PobierzMiejscaPrzychodow() { throw new NotImplementedException(); }

        public override void PobierzDlugi() { throw new NotImplementedException(); }

        public override void PobierzWierzytelnosci() { throw new NotImplementedException(); }

        /// <summary>
        /// Finishes the read lists before import. Savings, debts, schedules, categories, deposits,
        /// limits, plans and standing orders get the chosen person group; savings and debts also
        /// get the default currency. Each list is processed only when it is not null.
        /// </summary>
        public override void WykonajPoPobraniuDanych(OpcjeImportuDanych opcjeImportu)
        {
            // Picks, from the currencies loaded by PoberzWaluty, the default one for the current
            // culture.
            var domyslnaWaluta = Waluta.ZwrocDomyslnaWaluteDlaAktualnejKultury(Waluty);

            #region Oszczednosci
            if (Oszczednosci != null)
            {
                Oszczednosci.ForEach(oszczednosc =>
                {
                    oszczednosc.IdGrupaOsob = opcjeImportu.IdGrupaOsob;
                    oszczednosc.Waluta = domyslnaWaluta;
                });
            }
            #endregion Oszczednosci

            #region Dlugi
            if (Dlugi != null)
            {
                Dlugi.ForEach(dlug =>
                {
                    dlug.IdGrupaOsob = opcjeImportu.IdGrupaOsob;
                    dlug.Waluta = domyslnaWaluta;
                });
            }
            #endregion Dlugi

            #region HarmonogramyLokat
            // Schedules receive the group here, so deposits joined to them below see the same
            // group.
            if (HarmonogramyLokat != null)
            {
                HarmonogramyLokat.ForEach(harmonogram =>
                {
                    harmonogram.IdGrupaOsob = opcjeImportu.IdGrupaOsob;
                });
            }
            #endregion HarmonogramyLokat

            #region HistoriaPrzelewowOszczednosci
            if (HistoriaPrzelewowOszczednosci != null)
            {
                HistoriaPrzelewowOszczednosci.ForEach(historia =>
                {
                });
            }
            #endregion HistoriaPrzelewowOszczednosci

            #region HistoriaZlecenStalychWydatkow
            if (HistoriaZlecenStalychWydatkow != null)
            {
                HistoriaZlecenStalychWydatkow.ForEach(historia =>
                {
                });
            }
            #endregion HistoriaZlecenStalychWydatkow

            #region HistoriaZlecenStalychPrzychodow
            if (HistoriaZlecenStalychPrzychodow != null)
            {
                HistoriaZlecenStalychPrzychodow.ForEach(historia =>
                {
                });
            }
            #endregion HistoriaZlecenStalychPrzychodow

            #region KategoriePrzychodow
            if (KategoriePrzychodow != null)
            {
                KategoriePrzychodow.ForEach(kategoria =>
                {
                    kategoria.IdGrupaOsob = opcjeImportu.IdGrupaOsob;
                });
            }
            #endregion KategoriePrzychodow

            #region KategorieWydatkow
            if (KategorieWydatkow != null)
            {
                KategorieWydatkow.ForEach(kategoria =>
                {
                    kategoria.IdGrupaOsob = opcjeImportu.IdGrupaOsob;
                });
            }
            #endregion KategorieWydatkow

            #region Lokaty
            if (Lokaty != null)
            {
                Lokaty.ForEach(lokata =>
                {
                    lokata.IdGrupaOsob = opcjeImportu.IdGrupaOsob;
                    // A deposit with no schedule id, or with HarmonogramyLokat not loaded, gets no
                    // schedule; otherwise the first schedule with the same id is used.
                    var harmonogram = HarmonogramyLokat == null || !lokata.IdHarmonogramLokaty.HasValue ? null : HarmonogramyLokat.FirstOrDefault(f => f.IdHarmonogramLokaty == lokata.IdHarmonogramLokaty.Value);
                    // When the schedule is found, its bank, unit, capitalisation, name, term and
                    // yearly rate are copied onto the deposit, and the schedule object itself is
                    // attached as well.
                    if (harmonogram != null)
                    {
                        lokata.HarmonogramLokatyBank = harmonogram.Bank;
                        lokata.HarmonogramLokatyJednostkaDepozytu = harmonogram.JednostkaDepozytu;
                        lokata.HarmonogramLokatyKapitalizacjaOdsetek = harmonogram.KapitalizacjaOdsetek;
                        lokata.HarmonogramLokatyNazwa = harmonogram.Nazwa;
                        lokata.HarmonogramLokatyOkresDepozytu = harmonogram.OkresDepozytu;
                        lokata.HarmonogramLokatyOprocentowanieWSkaliRoku = harmonogram.OprocentowanieWSkaliRoku;
                        lokata.HarmonogramLokaty = harmonogram;
                    }
                });
            }
            #endregion Lokaty

            #region Ograniczenia
            if (Ograniczenia != null)
            {
                Ograniczenia.ForEach(ograniczenie =>
                {
                    ograniczenie.IdGrupaOsob = opcjeImportu.IdGrupaOsob;
                });
            }
            #endregion Ograniczenia

            #region PlanowanePrzychody
            if (PlanowanePrzychody != null)
            {
                PlanowanePrzychody.ForEach(plan =>
                {
                    plan.IdGrupaOsob = opcjeImportu.IdGrupaOsob;
                });
            }
            #endregion PlanowanePrzychody

            #region PlanowaneWydatki
            if (PlanowaneWydatki != null)
            {
                PlanowaneWydatki.ForEach(plan =>
                {
                    plan.IdGrupaOsob = opcjeImportu.IdGrupaOsob;
                });
            }
            #endregion PlanowaneWydatki

            #region ZleceniaStaleWydatkow
            if (ZleceniaStaleWydatkow != null)
            {
                ZleceniaStaleWydatkow.ForEach(zlecenie =>
                {
                    zlecenie.IdGrupaOsob = opcjeImportu.IdGrupaOsob;
                });
            }
            #endregion ZleceniaStaleWydatkow

            #region ZleceniaStalePrzychodow
            if (ZleceniaStalePrzychodow != null)
            {
                ZleceniaStalePrzychodow.ForEach(zlecenie =>
                {
                    zlecenie.IdGrupaOsob = opcjeImportu.IdGrupaOsob;
                });
            }
            #endregion ZleceniaStalePrzychodow
        }

        #endregion Publiczne metody

        #region Override metody wirtualnej

        /// <summary>
        /// Forces every expense's automatic savings update to the OdejmijWydatki option, overriding
        /// the value set while reading, then passes the expenses to the base import ordered by
        /// DataUtworzeniaEncji.
        /// </summary>
        protected override void importujWydatki(IEnumerable<WydatekImport> wydatkiDoZaimportowania, int? idHistoriaImportu = null)
        {
            if (wydatkiDoZaimportowania != null)
            {
                foreach (var wydatekDoZaimportowania in wydatkiDoZaimportowania)
                {
                    wydatekDoZaimportowania.AktualizujAutomatycznieOszczednosc = ((OpcjeImportuDanychFD1)OpcjeImportu).OdejmijWydatki;
                }
            }

            base.importujWydatki(wydatkiDoZaimportowania.OrderBy(o => o.DataUtworzeniaEncji), idHistoriaImportu);
        }

        /// <summary>
        /// When OdejmijWydatki is on, each savings account's start amount is raised by the total of
        /// its imported expenses and all selected savings are saved again; the base step runs
        /// afterwards in every case.
        /// </summary>
        protected override void wykonajPoImporcieWydatkow()
        {
            if (((OpcjeImportuDanychFD1)OpcjeImportu).OdejmijWydatki)
            {
                // Runs only if at least one savings entry is selected and not replaced by an
                // existing one; a null Oszczednosci makes the count null, and null > 0 is false.
                if (Wydatki != null && Oszczednosci?.Count(c => c.Importuj && c.OszczednoscZastap == null) > 0)
                {
                    // Expenses are grouped by IdOszczednosc; the -1 group of debt-only expenses
                    // finds no savings and is passed over by the null check.
                    foreach (var grupaWydatkow in Wydatki.GroupBy(g => g.IdOszczednosc))
                    {
                        var oszczednoscDoAktualizacji = Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == grupaWydatkow.Key);
                        if (oszczednoscDoAktualizacji != null && oszczednoscDoAktualizacji.Importuj && oszczednoscDoAktualizacji.OszczednoscZastap == null)
                        {
                            // Savings read at 1000 with imported expenses of 120 and 80 gets a
                            // start amount of 1000 + 200 = 1200.
                            oszczednoscDoAktualizacji.KwotaPoczatkowa += grupaWydatkow.Sum(s => s.Kwota);
                        }
                    }

                    // do tego miejsca kwoty były dobierane
                    BazaDocelowa.ZapiszOszczednosci(Oszczednosci.Where(w => w.Importuj));
                }
            }

            // The base step runs whether or not the savings were adjusted.
            base.wykonajPoImporcieWydatkow();
        }

        /// <summary>
        /// Same as importujWydatki for incomes: the option DodajPrzychody overrides each income's
        /// flag, and the base import gets them ordered by DataUtworzeniaEncji.
        /// </summary>
        protected override void importujPrzychody(IEnumerable<PrzychodImport> przychodyDoZaimportowania, int? idHistoriaImportu = null)
        {
            if (przychodyDoZaimportowania != null)
            {
                foreach (var przychodDoZaimportowania in przychodyDoZaimportowania)
                {
                    przychodDoZaimportowania.AktualizujAutomatycznieOszczednosc = ((OpcjeImportuDanychFD1)OpcjeImportu).DodajPrzychody;
                }
            }

            base.importujPrzychody(przychodyDoZaimportowania.OrderBy(o => o.DataUtworzeniaEncji), idHistoriaImportu);
        }

        /// <summary>
        /// When DodajPrzychody is on, each savings account's start amount is lowered by the total
        /// of its imported incomes, then all selected savings are saved again.
        /// </summary>
        protected override void wykonajPoImporciePrzychodow()
        {
            if (((OpcjeImportuDanychFD1)OpcjeImportu).DodajPrzychody)
            {
                // Same guard as for expenses: needs incomes and at least one selected savings
                // entry that is not replaced by an existing one.
                if (Przychody != null && Oszczednosci?.Count(c => c.Importuj && c.OszczednoscZastap == null) > 0)
                {
                    foreach (var grupaPrzychodow in Przychody.GroupBy(g => g.IdOszczednosc))
                    {
                        var oszczednoscDoAktualizacji = Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == grupaPrzychodow.Key);
                        if (oszczednoscDoAktualizacji.Importuj && oszczednoscDoAktualizacji.OszczednoscZastap == null)
                        {
                            // Savings read at 1000 with incomes of 300 and 200 gets a start amount
                            // of 1000 - 500 = 500.
                            oszczednoscDoAktualizacji.KwotaPoczatkowa -= grupaPrzychodow.Sum(s => s.Kwota);
                        }
                    }

                    // do tego miejsca kwoty były dobierane
                    BazaDocelowa.ZapiszOszczednosci(Oszczednosci.Where(w => w.Importuj));
                }
            }

            // The base step runs whether or not the savings were adjusted.
            base.wykonajPoImporciePrzychodow();
        }

        /// <summary>
        /// Forces each transfer's automatic savings update to the AktualizujOszczednosciPrzelewami
        /// option, then passes the transfers to the base import ordered by DataUtworzeniaEncji.
        /// </summary>
        protected override void importujHistoriePrzelewowMiedzyOszczednosciami(IEnumerable<HistoriaPrzelewowOszczednosciImport> historiaPrzelewowOszczednosciDoZaimportowania, int? idHistoriaImportu = null)
        {
            if (historiaPrzelewowOszczednosciDoZaimportowania != null)
            {
                foreach (var historiaPrzelewowOszczednosciDoZaimportowanie in historiaPrzelewowOszczednosciDoZaimportowania)
                {
                    historiaPrzelewowOszczednosciDoZaimportowanie.AktualizujAutomatycznieOszczednosci = ((OpcjeImportuDanychFD1)OpcjeImportu).AktualizujOszczednosciPrzelewami;
                }
            }

            base.importujHistoriePrzelewowMiedzyOszczednosciami(historiaPrzelewowOszczednosciDoZaimportowania.OrderBy(o => o.DataUtworzeniaEncji), idHistoriaImportu);
        }

        /// <summary>
        /// When AktualizujOszczednosciPrzelewami is on, moves start amounts back by each transfer
        /// so the two accounts' start amounts match the balances read, then saves all selected
        /// savings again.
        /// </summary>
        protected override void wykonajPoImporcieHistoriiPrzelewowMiedzyOszczednosciami()
        {
            if (((OpcjeImportuDanychFD1)OpcjeImportu).AktualizujOszczednosciPrzelewami)
            {
                if (HistoriaPrzelewowOszczednosci != null && Oszczednosci?.Count(c => c.Importuj && c.OszczednoscZastap == null) > 0)
                {
                    // Transfers with no amount are left out of the adjustment.
                    foreach (var hist in HistoriaPrzelewowOszczednosci.Where(w => w.KwotaPrzelewu.HasValue))
                    {
                        var oszczednoscDoAktualizacjaZ = Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == hist.IdOszczednoscZ);
                        var oszczednoscDoAktualizacjaNa = Oszczednosci.FirstOrDefault(f => f.IdOszczednosc == hist.IdOszczednoscNa);
                        // Both ends must be selected and not replaced by existing savings;
                        // otherwise the transfer changes neither start amount.
                        if (oszczednoscDoAktualizacjaZ.Importuj && oszczednoscDoAktualizacjaZ.OszczednoscZastap == null &&
                            oszczednoscDoAktualizacjaNa.Importuj && oszczednoscDoAktualizacjaNa.OszczednoscZastap == null)
                        {
                            // A transfer of 50 from A to B adds 50 to A's start amount and takes
                            // 50 from B's, undoing the 50 that the transfer moved between them.
                            oszczednoscDoAktualizacjaZ.KwotaPoczatkowa += hist.KwotaPrzelewu.Value;
                            oszczednoscDoAktualizacjaNa.KwotaPoczatkowa -= hist.KwotaPrzelewu.Value;
                        }
                    }

                    // do tego miejsca kwoty były dobierane
                    BazaDocelowa.ZapiszOszczednosci(Oszczednosci.Where(w => w.Importuj));
                }
            }

            // The base step runs whether or not the savings were adjusted.
            base.wykonajPoImporcieHistoriiPrzelewowMiedzyOszczednosciami();
        }

        #endregion Override metody wirtualnej
    }
}

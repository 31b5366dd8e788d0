/*
 * Saves a set of imported home-finance records into a target database, while subclasses supply the
 * source side: they connect, fill the public lists through the abstract Pobierz methods, then hand
 * over to ZwrocKrokiZapisuDoBazyDanych. That method returns an ordered list of named steps, each a
 * closure that writes one list (or two related lists) with the matching importuj method and then
 * calls its empty, overridable wykonajPoImporcie hook. The steps run in the order they were added,
 * so currencies, groups, persons, categories, places and savings are written before the expenses,
 * incomes, deposits and orders that copy Ids from those same objects. Only items whose Importuj
 * flag is set are written, and most writers wrap their loop in BeginTran/EndTran. Dispose empties
 * and drops every list and disposes the source database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace DralaVel.FinanseDomowe2.BLL.ImportDanych
{
    public abstract partial class Import : IDisposable
    {
        #region Pola
            /// <summary>
            /// Source database the subclass reads from; it is protected so subclasses can assign
            /// it, and Dispose disposes it and sets it back to null.
            /// </summary>
            protected InstancjaBazyDanych bazaDanychZrodlowa;
            /// <summary>
            /// Target database every importuj method writes to. It comes from the constructor and
            /// Dispose leaves it open, so whoever passed it in still owns it.
            /// </summary>
            protected DAL.BazaDanych.BazaDanych BazaDocelowa;
        #endregion
        #region Właściwości
            /// <summary>
            /// Each list below holds the records for one write step. The list must be non-null when
            /// its step runs and is not skipped, because every importuj method throws
            /// ArgumentNullException on a null list; only entries with Importuj set are written.
            /// </summary>
            public List<WalutaImport> Waluty { get; protected set; }
            public List<GrupaOsobImport> GrupyOsob { get; protected set; }
            public List<OsobaImport> Osoby { get; protected set; }
            public List<MiejsceWydatkuImport> MiejscaWydatkow { get; protected set; }
            public List<MiejscePrzychoduImport> MiejscaPrzychodow { get; protected set; }
            public List<KategoriaWydatkowImport> KategorieWydatkow { get; protected set; }
            public List<KategoriaPrzychodowImport> KategoriePrzychodow { get; protected set; }
            public List<OszczednoscImport> Oszczednosci { get; protected set; }
            public List<DlugImport> Dlugi { get; protected set; }
            public List<WydatekImport> Wydatki { get; protected set; }
            public List<PrzychodImport> Przychody { get; protected set; }
            public List<HarmonogramLokatyImport> HarmonogramyLokat { get; protected set; }
            public List<LokataImport> Lokaty { get; protected set; }
            public List<ZlecenieStaleWydatekImport> ZleceniaStaleWydatkow { get; protected set; }
            public List<ZlecenieStalePrzychodImport> ZleceniaStalePrzychodow { get; protected set; }
            public List<PlanowanyWydatekImport> PlanowaneWydatki { get; protected set; }
            public List<PlanowanyPrzychodImport> PlanowanePrzychody { get; protected set; }
            public List<HistoriaZlecenStalychWydatkowImport> HistoriaZlecenStalychWydatkow { get; protected set; }
            public List<HistoriaZlecenStalychPrzychodowImport> HistoriaZlecenStalychPrzychodow { get; protected set; }
            public List<HistoriaPrzelewowOszczednosciImport> HistoriaPrzelewowOszczednosci { get; protected set; }
            public List<OgraniczenieImport> Ograniczenia { get; protected set; }
            public List<WierzytelnoscImport> Wierzytelnosci { get; protected set; }
            /// <summary>
            /// Skip flags, group id, attachment folder and importing user read by the write steps;
            /// it is set once in the constructor and cannot be replaced from outside.
            /// </summary>
            public OpcjeImportuDanych OpcjeImportu { get; private set; }
        #endregion
        /// <summary>
        /// Only stores the target database and options; no source connection is opened here, that
        /// is left to PolaczZeZrodlemDanych.
        /// </summary>
        public Import(DAL.BazaDanych.BazaDanych bazaDocelowa, OpcjeImportuDanych opcjeImportu)
        {
            this.OpcjeImportu = opcjeImportu;
            this.BazaDocelowa = bazaDocelowa;
        }
        #region Metody
            #region Publiczne
                /// <summary>
                /// Subclass opens its source here; the options are passed again rather than read
                /// from OpcjeImportu.
                /// </summary>
                public abstract void PolaczZeZrodlemDanych(OpcjeImportuDanych opcjeImportu);
            #region Zwróć
                /// <summary>
                /// Subclass reports which read steps it will not perform, so callers can compare it
                /// with the full list from zwrocWszystkieKrokiOdczytuDanych.
                /// </summary>
                public abstract List<KrokOdczytuDanych> ZwrocKrokiOdczytuDanychDoPominiecia();
                /// <summary>
                /// Builds, but does not run, the write plan. Each pair carries a KrokZapisuDanych
                /// label and an Action; the caller decides when to invoke them. Steps appear in a
                /// fixed order and a step is added only when its Pomin flag is false, so with all
                /// flags set the list holds just the final AkcjaWykonywanaPoZapisieDanych step.
                /// </summary>
                public List<KeyValuePair<KrokZapisuDanych, Action>> ZwrocKrokiZapisuDoBazyDanych()
                {
                    var kroki = new List<KeyValuePair<KrokZapisuDanych, Action>>();
                    // The history row is inserted now, while the plan is being built, not when a
                    // step runs; every closure below captures this one id. Calling this method
                    // twice therefore inserts two history rows. With logging off the id stays null
                    // and the records are written without a history link.
                    int? idHistoriaImportu = OpcjeImportu.ZalogujImportWHistoriiImportow ? zalogujImportWHistoriiImportow() : (int?)null;
                    // Currencies go first, since later records copy IdWaluta from savings and
                    // deposits that refer to currencies.
                    if (!OpcjeImportu.PominImportWalut)
                        kroki.Add(new KeyValuePair<KrokZapisuDanych, Action>(KrokZapisuDanych.ZapisWalut,
                            () =>
                            {
                                // Each closure reads the property when it runs, not when it is
                                // built, so a list assigned after this method returns is the one
                                // that gets written.
                                importujWaluty(Waluty);
                                wykonajPoImporcieWalut();
                            }));
                    // Person groups are written before persons, since importujOsoby adds each
                    // person to the group OpcjeImportu.IdGrupaOsob.
                    if (!OpcjeImportu.PominImportGrupOsob)
                        kroki.Add(new KeyValuePair<KrokZapisuDanych, Action>(KrokZapisuDanych.ZapisGrupOsob,
                            () =>
                            {
                                importujGrupyOsob(GrupyOsob);
                                wykonajPoImporcieGrupOsob();
                            }));

                    if (!OpcjeImportu.PominImportOsob)
                        kroki.Add(new KeyValuePair<KrokZapisuDanych, Action>(KrokZapisuDanych.ZapisOsob,
                            () =>
                            {
                                importujOsoby(Osoby);
                                wykonajPoImporcieOsob();
                            }));

                    // Categories and places come before expenses, incomes, standing orders and
                    // planned payments, which copy IdKategoria and IdMiejsce from these objects.
                    if (!OpcjeImportu.PominImportKategoriiWydatkow)
                        kroki.Add(new KeyValuePair<KrokZapisuDanych, Action>(KrokZapisuDanych.ZapisKategoriiWydatkow,
                            () =>
                            {
                                importujKategorieWydatkow(KategorieWydatkow);
                                wykonajPoImporcieKategoriiWydatkow();
                            }));

                    if (!OpcjeImportu.PominImportKategoriiPrzychodow)
                        kroki.Add(new KeyValuePair<KrokZapisuDanych, Action>(KrokZapisuDanych.ZapisKategoriiPrzychodow,
                            () =>
                            {
                                importujKategoriePrzychodow(KategoriePrzychodow);
                                wykonajPoImporcieKategoriiPrzychodow();

                            }));

                    if (!OpcjeImportu.PominImportMiejscWydatkow)
                        kroki.Add(new KeyValuePair<KrokZapisuDanych, Action>(KrokZapisuDanych.ZapisMiejscWydatkow,
                            () =>
                            {
                                importujMiejscaWydatkow(MiejscaWydatkow);
                                wykonajPoImporcieMiejscWydatkow();
                            }));

                    if (!OpcjeImportu.PominImportMiejscPrzychodow)
                        kroki.Add(new KeyValuePair<KrokZapisuDanych, Action>(KrokZapisuDanych.ZapisMiejscPrzychodow,
                            () =>
                            {
                                importujMiejscaPrzychodow(MiejscaPrzychodow);
                                wykonajPoImporcieMiejscPrzychodow();
                            }));

                    // Savings come before every step that copies IdOszczednosc or IdWaluta from an
                    // Oszczednosc object.
                    if (!OpcjeImportu.PominImportOszczednosci)
                        kroki.Add(new KeyValuePair<KrokZapisuDanych, Action>(KrokZapisuDanych.ZapisOszczednosci,
                            () =>
                            {
                                importujOszczednosci(Oszczednosci);
                                wykonajPoImporcieOszczednosci();
                            }));

                    if (!OpcjeImportu.PominImportDlugow)
                        kroki.Add(new KeyValuePair<KrokZapisuDanych, Action>(KrokZapisuDanych.ZapisDlugow,
                            () =>
                            {
                                // The savings list is passed along with the debts, although only
                                // the debts list is checked and written by the base
                                // implementation.
                                importujDlugi(Dlugi, Oszczednosci);
                                wykonajPoImporcieDlugow();
                            }));

                    // Only expenses, incomes, transfer history and receivables receive the history
                    // id; the other steps write records without it.
                    if (!OpcjeImportu.PominImportWydatkow)
                        kroki.Add(new KeyValuePair<KrokZapisuDanych, Action>(KrokZapisuDanych.ZapisWydatkow,
                            () =>
                            {
                                importujWydatki(Wydatki, idHistoriaImportu);
                                wykonajPoImporcieWydatkow();
                            }));

                    if (!OpcjeImportu.PominImportPrzychodow)
                        kroki.Add(new KeyValuePair<KrokZapisuDanych, Action>(KrokZapisuDanych.ZapisPrzychodow,
                            () =>
                            {
                                importujPrzychody(Przychody, idHistoriaImportu);
                                wykonajPoImporciePrzychodow();
                            }));

                    // Deposit schedules are written before deposits so importujLokaty can find
                    // them among the schedules already stored for the group.
                    if (!OpcjeImportu.PominImportHarmonogramowLokat)
                        kroki.Add(new KeyValuePair<KrokZapisuDanych, Action>(KrokZapisuDanych.ZapisHarmonogramowLokat,
                            () =>
                            {
                                importujHarmonogramyLokat(HarmonogramyLokat);
                                wykonajPoImporcieHarmonogramowLokat();
                            }));

                    if (!OpcjeImportu.PominImportLokat)
                        kroki.Add(new KeyValuePair<KrokZapisuDanych, Action>(KrokZapisuDanych.ZapisLokat,
                            () =>
                            {
                                importujLokaty(Lokaty);
                                wykonajPoImporcieLokat();
                            }));

                    // One step covers both standing-order lists and is added when either is
                    // wanted; inside, each half checks its own flag. Example:
                    // PominImportZlecenStalychWydatkow true and PominImportZlecenStalychPrzychodow
                    // false adds the step, and running it writes only the income orders.
                    if (!OpcjeImportu.PominImportZlecenStalychWydatkow || !OpcjeImportu.PominImportZlecenStalychPrzychodow)
                        kroki.Add(new KeyValuePair<KrokZapisuDanych, Action>(KrokZapisuDanych.ZapisZlecenStalych,
                            () =>
                            {
                                if (!OpcjeImportu.PominImportZlecenStalychWydatkow)
                                {
                                        importujZleceniaStaleWydatkow(ZleceniaStaleWydatkow);
                                        wykonajPoImporcieZlecenStalychWydatkow();
                                }
                                if (!OpcjeImportu.PominImportZlecenStalychPrzychodow)
                                {
                                        importujZleceniaStalePrzychodow(ZleceniaStalePrzychodow);
                                        wykonajPoImporcieZlecenStalychPrzychodow();
                                }
                            }));

                    // Same pattern as the standing orders: a single ZapisPlanowanychPlatnosci step
                    // whose two halves each obey their own skip flag.
                    if (!OpcjeImportu.PominImportPlanowanychWydatkow || !OpcjeImportu.PominImportPlanowanychPrzychodow)
                        kroki.Add(new KeyValuePair<KrokZapisuDanych, Action>(KrokZapisuDanych.ZapisPlanowanychPlatnosci,
                            () =>
                            {
                                if (!OpcjeImportu.PominImportPlanowanychWydatkow)
                                {
                                    importujPlanowaneWydatki(PlanowaneWydatki);
                                    wykonajPoImporciePlanowanychWydatkow();
                                }
                                if (!OpcjeImportu.PominImportPlanowanychPrzychodow)
                                {
                                    importujPlanowanePrzychody(PlanowanePrzychody);
                                    wykonajPoImporciePlanowanychPrzychodow();
                                }
                            }));

                    // Standing-order history runs after the orders themselves, because each
                    // history row takes IdZlecenieStale from its ZlecenieStale object.
                    if (!OpcjeImportu.PominImportHistoriiZlecenStalychWydatkow || !OpcjeImportu.PominImportHistoriiZlecenStalychPrzychodow)
                        kroki.Add(new KeyValuePair<KrokZapisuDanych, Action>(KrokZapisuDanych.ZapisHistoriiZlecenStalych,
                            () =>
                            {
                                if (!OpcjeImportu.PominImportHistoriiZlecenStalychWydatkow)
                                {
                                    importujHistorieZlecenStalychWydatkow(HistoriaZlecenStalychWydatkow);
                                    wykonajPoImporcieHistoriiZlecenStalychWydatkow();
                                }
                                if (!OpcjeImportu.PominImportHistoriiZlecenStalychPrzychodow)
                                {
                                    importujHistorieZlecenStalychPrzychodow(HistoriaZlecenStalychPrzychodow);
                                    wykonajPoImporcieHistoriiZlecenStalychPrzychodow();
                                }
                            }));

                    // Transfers between savings accounts are written after savings and standing
                    // orders, whose objects supply their Ids.
                    if (!OpcjeImportu.PominImportHistoriiPrzelewowMiedzyOszczednosciami)
                        kroki.Add(new KeyValuePair<KrokZapisuDanych, Action>(KrokZapisuDanych.ZapisHistoriiPrzelewow,
                            () =>
                            {
                                importujHistoriePrzelewowMiedzyOszczednosciami(HistoriaPrzelewowOszczednosci, idHistoriaImportu);
                                wykonajPoImporcieHistoriiPrzelewowMiedzyOszczednosciami();
                            }));

                    if (!OpcjeImportu.PominImportOgraniczenWydatkow)
                        kroki.Add(new KeyValuePair<KrokZapisuDanych, Action>(KrokZapisuDanych.ZapisOgraniczen,
                            () =>
                            {
                                importujOgraniczeniaWydatkow(Ograniczenia);
                                wykonajPoImporcieOgraniczenWydatkow();
                            }));
        
                    if (!OpcjeImportu.PominImportWierzytelnosci)
                        kroki.Add(new KeyValuePair<KrokZapisuDanych, Action>(KrokZapisuDanych.ZapisWierzytelnosci,
                            () =>
                            {
                                importujWierzytelnosci(Wierzytelnosci, idHistoriaImportu);
                                wykonajPoImporcieWierzytelnosci();
                            }));
                    
                    // Added unconditionally, so the closing entry in the operation history is
                    // written even when every data step is skipped.
                    kroki.Add(new KeyValuePair<KrokZapisuDanych, Action>(KrokZapisuDanych.AkcjaWykonywanaPoZapisieDanych,
                        () =>
                        {
                            wykonajPoImporcieDanych(idHistoriaImportu);
                        }));
                    
                    return kroki;
                }

            /// <summary>
            /// Builds the history entity from the options, inserts it and returns the
            /// IdHistoriaImportu read back from that same object after the insert.
            /// </summary>
            int zalogujImportWHistoriiImportow ()
            {
                var historiaImportu = HistoriaImportow.UtworzInstancje(OpcjeImportu);
                BazaDocelowa.InsertHistoriaImportow(historiaImportu);
                return historiaImportu.IdHistoriaImportu;
            }
            /// <summary>
            /// Closing step: inserts one ImportDanych entry into the operation history for the
            /// importing user, linked to the import history row through IdEncjaPowiazana, and then
            /// stamps that row's end date.
            /// </summary>
            protected virtual void wykonajPoImporcieDanych (int? idHistoriaImportu = null)
            {
                var wpis = new vHistoriaOperacji()
                {
                    Data = DateTime.Now, 
                    IdOsoba = OpcjeImportu.UzytkownikRobiacyImport.IdOsoba,
                    TypOperacji = TypHistoriiOperacji.ImportDanych,
                    IdOszczednosc = null,
                    IdEncjaPowiazana = idHistoriaImportu,
                    IdWaluta = null,
                    Kwota = null,
                    Nazwa = null,
                    Saldo = null,
                    GUID = Encja.GetNewGuid(),
                    DataModyfikacji = DateTime.Now,
                    RodzajModyfikacji = RodzajModyfikacji.Dodano
                };
                
                // Inserted before the end-date update, so the entry is written even when no
                // history row exists.
                BazaDocelowa.InsertHistorieOperacji(wpis);
                
                // A lifted comparison: a null id gives false, so an import that was not logged
                // skips the update. With id 7 the filter string is "IdHistoriaImportu=7" and the
                // first match, if any, is updated.
                if (idHistoriaImportu > 0)
                {
                    var import = BazaDocelowa.PobierzHistorieImportow($"IdHistoriaImportu={idHistoriaImportu}").FirstOrDefault();
                    if (import != null)
                    {
                        import.DataZakonczeniaImportu = DateTime.Now;
                        import.DataModyfikacji = DateTime.UtcNow;
                        BazaDocelowa.UpdateHistoriaImportow(import);
                        wpis.DataOperacji = import.DataZakonczeniaImportu;
                    }
                }
            }
            /// <summary>
            /// Writes receivables inside one BeginTran/EndTran pair; the finally block makes
            /// EndTran run even when an insert throws.
            /// </summary>
            protected virtual void importujWierzytelnosci (IEnumerable<WierzytelnoscImport> wierzytelnosciDoZaimportowania, int? idHistoriaImportu = null)
            {
                if (wierzytelnosciDoZaimportowania != null)
                {
                    BazaDocelowa.BeginTran();
                    try
                    {
                            foreach (WierzytelnoscImport wierzytelnoscImport in wierzytelnosciDoZaimportowania.Where (w => w.Importuj))
                            {
                                // A receivable is written only when it has a savings account, a
                                // lending person and a non-empty KomuPozyczono; any other entry is
                                // skipped without an error.
                                if (!(wierzytelnoscImport.Oszczednosc == null || wierzytelnoscImport.Osoba == null || string.IsNullOrEmpty(wierzytelnoscImport.KomuPozyczono)))
                                {
                                    wierzytelnoscImport.IdOszczednosc = wierzytelnoscImport.Oszczednosc.IdOszczednosc;
                                    // Currency is not taken from the import entry itself but from
                                    // the linked savings account, so it always matches that
                                    // account.
                                    wierzytelnoscImport.IdWaluta = wierzytelnoscImport.Oszczednosc.IdWaluta;
                                    wierzytelnoscImport.IdOsobaPozyczajaca = wierzytelnoscImport.Osoba.IdOsoba;
                                    // Stores the history id captured when the plan was built; null
                                    // when the import was not logged.
                                    wierzytelnoscImport.IdHistoriaImportu = idHistoriaImportu;
                                    BazaDocelowa.InsertWierzytelnosc(wierzytelnoscImport);
                                }
                            }
                    }
                    finally
                    {
                        BazaDocelowa.EndTran();
                    }
                }
                else throw new ArgumentNullException (nameof(wierzytelnosciDoZaimportowania));
            }
            protected virtual void wykonajPoImporcieWierzytelnosci()
            {
            }
            protected virtual void importujOgraniczeniaWydatkow (IEnumerable<OgraniczenieImport> ograniczeniaDoZaimportowania)
            {
                if (ograniczeniaDoZaimportowania != null)
                {
                    foreach (OgraniczenieImport ogranieczenie in ograniczeniaDoZaimportowania.Where(w => w.Importuj))
                    {
                        
                    }
                }
                else throw new ArgumentNullException(nameof(ograniczeniaDoZaimportowania));
            }
            protected virtual void wykonajPoImporcieOgraniczenWydatkow()
            {
            }
            /// <summary>
            /// Writes transfers between savings accounts; both ends and the person must be present
            /// or the entry is skipped silently.
            /// </summary>
            protected virtual void importujHistoriePrzelewowMiedzyOszczednosciami (IEnumerable<HistoriaPrzelewowOszczednosciImport> historiaPrzelewowOszczednosciDoZaimportowania, int? idHistoriaImportu = null)
            {
                if (historiaPrzelewowOszczednosciDoZaimportowania != null)
                {
                    BazaDocelowa.BeginTran();
                    try
                    {
                        foreach (HistoriaPrzelewowOszczednosciImport historiaPrzelewuImport in historiaPrzelewowOszczednosciDoZaimportowania.Where (w =>  w.Importuj))
                        {
                            if (!(historiaPrzelewuImport.OszczednoscZ == null || historiaPrzelewuImport.OszczednoscNa == null || historiaPrzelewuImport.Osoba == null))
                            {
                                historiaPrzelewuImport.IdOszczednoscZ = historiaPrzelewuImport.OszczednoscZ.IdOszczednosc;
                                historiaPrzelewuImport.IdOszczednoscNa = historiaPrzelewuImport.OszczednoscNa.IdOszczednosc;
                                // Each side of a transfer keeps its own currency, read from the
                                // account on that side, so a transfer between accounts in two
                                // currencies stores both.
                                historiaPrzelewuImport.IdWalutaZ = historiaPrzelewuImport.OszczednoscZ.IdWaluta;
                                historiaPrzelewuImport.IdWalutaNa = historiaPrzelewuImport.OszczednoscNa.IdWaluta;
                                historiaPrzelewuImport.IdOsoba = historiaPrzelewuImport.Osoba.IdOsoba;
                                historiaPrzelewuImport.IdHistoriaImportu = idHistoriaImportu;
                                // Null-conditional: a transfer that did not come from a standing
                                // order gets a null IdZlecenieStale instead of throwing.
                                historiaPrzelewuImport.IdZlecenieStale = historiaPrzelewuImport.vZlecenieStale?.IdZlecenieStale;
                                BazaDocelowa.InsertHistoriaPrzelewowOszczednosci(historiaPrzelewuImport);
                            }
                        }
                    }
                    finally
                    {
                        BazaDocelowa.EndTran();
                    }
                }
                else throw new ArgumentNullException(nameof(historiaPrzelewowOszczednosciDoZaimportowania));
            }

            protected virtual void wykonajPoImporcieHistoriiPrzelewowMiedzyOszczednosciami()
            {
            }
            /// <summary>
            /// Writes income standing-order history rows, filling missing references from the
            /// parent order.
            /// </summary>
            protected virtual void importujHistorieZlecenStalychPrzychodow (IEnumerable<HistoriaZlecenStalychPrzychodowImport> historiaZlecenStalychPrzychodowDoZaimportowania)
            {
                if (historiaZlecenStalychPrzychodowDoZaimportowania != null)
                {
                    BazaDocelowa.BeginTran();
                    try
                    {
                        foreach (HistoriaZlecenStalychPrzychodowImport historiaZlecenStalychPrzychodow in historiaZlecenStalychPrzychodowDoZaimportowania.Where(w => w.Importuj))
                        {
                            // A row is kept when it has a standing order and, for each of savings,
                            // person and category, either its own value or the order's. Example:
                            // Osoba null but ZlecenieStale.Osoba set passes; both null skips the
                            // row.
                            if (!(historiaZlecenStalychPrzychodow.ZlecenieStale == null || (historiaZlecenStalychPrzychodow.Oszczednosc == null && historiaZlecenStalychPrzychodow.ZlecenieStale.Oszczednosc == null)
                                || (historiaZlecenStalychPrzychodow.Osoba == null && historiaZlecenStalychPrzychodow.ZlecenieStale.Osoba == null) || (historiaZlecenStalychPrzychodow.KategoriaPrzychodow == null
                                && historiaZlecenStalychPrzychodow.ZlecenieStale.KategoriaPrzychodow == null)))
                            {
                                historiaZlecenStalychPrzychodow.IdZlecenieStale = historiaZlecenStalychPrzychodow.ZlecenieStale.IdZlecenieStale;
                                // Each Id prefers the row's own object and falls back to the
                                // order's. Example: row Oszczednosc null, order Oszczednosc set,
                                // so IdWaluta and IdOszczednosc both come from the order's
                                // account.
                                historiaZlecenStalychPrzychodow.IdWaluta = historiaZlecenStalychPrzychodow.Oszczednosc != null ? historiaZlecenStalychPrzychodow.Oszczednosc.IdWaluta : historiaZlecenStalychPrzychodow.ZlecenieStale.Oszczednosc.IdWaluta;
                                historiaZlecenStalychPrzychodow.IdOsoba = historiaZlecenStalychPrzychodow.Osoba != null ? historiaZlecenStalychPrzychodow.Osoba.IdOsoba : historiaZlecenStalychPrzychodow.ZlecenieStale.Osoba.IdOsoba;
                                historiaZlecenStalychPrzychodow.IdKategoriaPrzychodow = historiaZlecenStalychPrzychodow.KategoriaPrzychodow != null ? historiaZlecenStalychPrzychodow.KategoriaPrzychodow.IdKategoriaPrzychodow : historiaZlecenStalychPrzychodow.ZlecenieStale.KategoriaPrzychodow.IdKategoriaPrzychodow;
                                historiaZlecenStalychPrzychodow.IdOszczednosc = historiaZlecenStalychPrzychodow.Oszczednosc != null ? historiaZlecenStalychPrzychodow.Oszczednosc.IdOszczednosc : historiaZlecenStalychPrzychodow.ZlecenieStale.Oszczednosc.IdOszczednosc;
                                BazaDocelowa.InsertHistoriaZlecenStalych(historiaZlecenStalychPrzychodow);
                            }
                        }
                    }
                    finally
                    {
                        BazaDocelowa.EndTran();
                    }
                }
                else throw new ArgumentNullException(nameof(historiaZlecenStalychPrzychodowDoZaimportowania));
            }

            protected virtual void wykonajPoImporcieHistoriiZlecenStalychPrzychodow()
            {
            }
            /// <summary>
            /// Expense twin of the income history writer; the same validation and fallback rules
            /// apply, using KategoriaWydatkow.
            /// </summary>
            protected virtual void importujHistorieZlecenStalychWydatkow (IEnumerable<HistoriaZlecenStalychWydatkowImport> historiaZlecenStalychWydatkowDoZaimportowania)
            {
                if (historiaZlecenStalychWydatkowDoZaimportowania != null)
                {
                    BazaDocelowa.BeginTran();
                    try
                    {
                        foreach (HistoriaZlecenStalychWydatkowImport historiaZlecenStalychWydatkow in historiaZlecenStalychWydatkowDoZaimportowania.Where(w => w.Importuj))
                        {
                            if (!(historiaZlecenStalychWydatkow.ZlecenieStale == null || (historiaZlecenStalychWydatkow.Oszczednosc == null && historiaZlecenStalychWydatkow.ZlecenieStale.Oszczednosc == null)
                                || (historiaZlecenStalychWydatkow.Osoba == null && historiaZlecenStalychWydatkow.ZlecenieStale.Osoba == null) || (historiaZlecenStalychWydatkow.KategoriaWydatkow == null
                                && historiaZlecenStalychWydatkow.ZlecenieStale.KategoriaWydatkow == null)))
                            {
                                historiaZlecenStalychWydatkow.IdZlecenieStale = historiaZlecenStalychWydatkow.ZlecenieStale.IdZlecenieStale;
                                historiaZlecenStalychWydatkow.IdWaluta = historiaZlecenStalychWydatkow.Oszczednosc != null ? historiaZlecenStalychWydatkow.Oszczednosc.IdWaluta : historiaZlecenStalychWydatkow.ZlecenieStale.Oszczednosc.IdWaluta;
                                historiaZlecenStalychWydatkow.IdOsoba = historiaZlecenStalychWydatkow.Osoba != null ? historiaZlecenStalychWydatkow.Osoba.IdOsoba : historiaZlecenStalychWydatkow.ZlecenieStale.Osoba.IdOsoba;
                                historiaZlecenStalychWydatkow.IdKategoriaWydatkow = historiaZlecenStalychWydatkow.KategoriaWydatkow != null ? historiaZlecenStalychWydatkow.KategoriaWydatkow.IdKategoriaWydatkow : historiaZlecenStalychWydatkow.ZlecenieStale.KategoriaWydatkow.IdKategoriaWydatkow;
                                historiaZlecenStalychWydatkow.IdOszczednosc = historiaZlecenStalychWydatkow.Oszczednosc != null ? historiaZlecenStalychWydatkow.Oszczednosc.IdOszczednosc : historiaZlecenStalychWydatkow.ZlecenieStale.Oszczednosc.IdOszczednosc;
                                // Both history writers call the same InsertHistoriaZlecenStalych,
                                // passing the expense or income history entity.
                                BazaDocelowa.InsertHistoriaZlecenStalych(historiaZlecenStalychWydatkow);
                            }
                        }
                    }
                    finally
                    {
                        BazaDocelowa.EndTran();
                    }
                }
                else throw new ArgumentNullException(nameof(historiaZlecenStalychWydatkowDoZaimportowania));
            }

            protected virtual void wykonajPoImporcieHistoriiZlecenStalychWydatkow()
            {
            }
            /// <summary>
            /// Writes planned incomes; each needs a person, a savings account and an income
            /// category, otherwise it is skipped.
            /// </summary>
            protected virtual void importujPlanowanePrzychody (IEnumerable<PlanowanyPrzychodImport> planowanePrzychodyDoZaimportowania)
            {
                if (planowanePrzychodyDoZaimportowania != null)
                {
                    BazaDocelowa.BeginTran();
                    try
                    {
                        foreach (PlanowanyPrzychodImport przychodImport in planowanePrzychodyDoZaimportowania.Where (w => w.Importuj))
                        {
                            if (!(przychodImport.Osoba == null || przychodImport.Oszczednosc == null || przychodImport.KategoriaPrzychodow == null))
                            {
                                przychodImport.IdOsoba = przychodImport.Osoba.IdOsoba;
                                przychodImport.IdOszczednosc = przychodImport.Oszczednosc.IdOszczednosc;
                                przychodImport.IdKategoriaPrzychodow = przychodImport.KategoriaPrzychodow.IdKategoriaPrzychodow;
                                // The currency comes from the savings account, not from the
                                // planned payment.
                                przychodImport.IdWaluta = przychodImport.Oszczednosc.IdWaluta;
                                // Planned incomes and planned expenses both go through
                                // InsertPlanowanaPlatnosc.
                                BazaDocelowa.InsertPlanowanaPlatnosc(przychodImport);
                            }
                        }
                    }
                    finally
                    {
                        BazaDocelowa.EndTran();
                    }
                }
                else throw new ArgumentNullException(nameof(planowanePrzychodyDoZaimportowania));
            }

            protected virtual void wykonajPoImporciePlanowanychPrzychodow()
            {
            }
            /// <summary>
            /// Expense counterpart of importujPlanowanePrzychody, requiring an expense category
            /// instead.
            /// </summary>
            protected virtual void importujPlanowaneWydatki (IEnumerable<PlanowanyWydatekImport> planowaneWydatkiDoZaimportowania)
            {
                if (planowaneWydatkiDoZaimportowania != null)
                {
                    BazaDocelowa.BeginTran();
                    try
                    {
                        foreach (PlanowanyWydatekImport wydatekImport in planowaneWydatkiDoZaimportowania.Where (w => w.Importuj))
                        {
                            if (!(wydatekImport.Osoba == null || wydatekImport.Oszczednosc == null || wydatekImport.KategoriaWydatkow == null))
                            {
                                wydatekImport.IdOsoba = wydatekImport.Osoba.IdOsoba;
                                wydatekImport.IdOszczednosc = wydatekImport.Oszczednosc.IdOszczednosc;
                                wydatekImport.IdKategoriaWydatkow = wydatekImport.KategoriaWydatkow.IdKategoriaWydatkow;
                                wydatekImport.IdWaluta = wydatekImport.Oszczednosc.IdWaluta;
                                BazaDocelowa.InsertPlanowanaPlatnosc(wydatekImport);
                            }
                        }
                    }
                    finally
                    {
                        BazaDocelowa.EndTran();
                    }
                }
                else throw new ArgumentNullException(nameof(planowaneWydatkiDoZaimportowania));
            }

            protected virtual void wykonajPoImporciePlanowanychWydatkow()
            {
            }
            /// <summary>
            /// Writes income standing orders; the entry needs a person, savings account and
            /// category, or it is not inserted.
            /// </summary>
            protected virtual void importujZleceniaStalePrzychodow (IEnumerable<ZlecenieStalePrzychodImport> zleceniaStalePrzychodowDoZaimportowania)
            {
                if (zleceniaStalePrzychodowDoZaimportowania != null)
                {
                    BazaDocelowa.BeginTran();
                    try
                    {
                        foreach (ZlecenieStalePrzychodImport zlecenieImport in zleceniaStalePrzychodowDoZaimportowania.Where (w => w.Importuj))
                        {
                            if (!(zlecenieImport.Osoba == null || zlecenieImport.Oszczednosc == null || zlecenieImport.KategoriaPrzychodow == null))
                            {
                                zlecenieImport.IdOsoba = zlecenieImport.Osoba.IdOsoba;
                                zlecenieImport.IdOszczednosc = zlecenieImport.Oszczednosc.IdOszczednosc;
                                zlecenieImport.IdKategoriaPrzychodow = zlecenieImport.KategoriaPrzychodow.IdKategoriaPrzychodow;
                                zlecenieImport.IdWaluta = zlecenieImport.Oszczednosc.IdWaluta;
                                // Both kinds of standing order use InsertZlecenieStale, so the Id
                                // that the later history, income and expense steps read comes from
                                // this call.
                                BazaDocelowa.InsertZlecenieStale(zlecenieImport);
                            }
                        }
                    }
                    finally
                    {
                        BazaDocelowa.EndTran();
                    }
                }
                else throw new ArgumentNullException(nameof(zleceniaStalePrzychodowDoZaimportowania));
            }

            protected virtual void wykonajPoImporcieZlecenStalychPrzychodow()
            {
            }
            /// <summary>
            /// Expense counterpart of importujZleceniaStalePrzychodow with the same required
            /// references.
            /// </summary>
            protected virtual void importujZleceniaStaleWydatkow (IEnumerable<ZlecenieStaleWydatekImport> zleceniaStaleWydatkowDoZaimportowania)
            {
                if (zleceniaStaleWydatkowDoZaimportowania != null)
                {
                    BazaDocelowa.BeginTran();
                    try
                    {
                        foreach (ZlecenieStaleWydatekImport zlecenieImport in zleceniaStaleWydatkowDoZaimportowania.Where(w => w.Importuj))
                        {
                            if (!(zlecenieImport.Osoba == null || zlecenieImport.Oszczednosc == null || zlecenieImport.KategoriaWydatkow == null))
                            {
                                zlecenieImport.IdOsoba = zlecenieImport.Osoba.IdOsoba;
                                zlecenieImport.IdOszczednosc = zlecenieImport.Oszczednosc.IdOszczednosc;
                                zlecenieImport.IdKategoriaWydatkow = zlecenieImport.KategoriaWydatkow.IdKategoriaWydatkow;
                                zlecenieImport.IdWaluta = zlecenieImport.Oszczednosc.IdWaluta;
                                BazaDocelowa.InsertZlecenieStale(zlecenieImport);
                            }
                        }
                    }
                    finally
                    {
                        BazaDocelowa.EndTran();
                    }
                }
                else throw new ArgumentNullException(nameof(zleceniaStaleWydatkowDoZaimportowania));
            }

            protected virtual void wykonajPoImporcieZlecenStalychWydatkow()
            {
            }
            /// <summary>
            /// Writes deposits, matching or creating their schedule first. The schedules already
            /// stored for OpcjeImportu.IdGrupaOsob are loaded once and kept in a local list for the
            /// whole loop.
            /// </summary>
            protected virtual void importujLokaty (IEnumerable<LokataImport> lokatyDoZaimportowania)
            {
                if (lokatyDoZaimportowania != null)
                {
                    List<DAL.Encje.HarmonogramLokaty> harmonogramy = BazaDocelowa.PobierzHarmonogramyLokat ($"IdGrupaOsob={OpcjeImportu.IdGrupaOsob}");

                    foreach (LokataImport lokata in lokatyDoZaimportowania.Where(w => w.Importuj))
                    {
                        // A deposit without a schedule is still written, with IdHarmonogramLokaty
                        // set to null.
                        if (lokata.HarmonogramLokaty != null)
                        {
                            // A stored schedule matches on equal Id, or on Nazwa and Bank compared
                            // case-insensitively plus equal rate, capitalisation, period and
                            // period unit. Example: stored "Lokata 3M"/"BankA" matches imported
                            // "lokata 3m"/"banka" only if rate, capitalisation and period also
                            // agree.
                            DAL.Encje.HarmonogramLokaty harmonogram = harmonogramy.FirstOrDefault(f => f.IdHarmonogramLokaty == lokata.HarmonogramLokaty.IdHarmonogramLokaty || ( string.Compare (f.Nazwa, lokata.HarmonogramLokaty.Nazwa, StringComparison.OrdinalIgnoreCase) == 0 &&
                                                                                       string.Compare (f.Bank, lokata.HarmonogramLokaty.Bank, StringComparison.OrdinalIgnoreCase) == 0 && f.OprocentowanieWSkaliRoku == lokata.HarmonogramLokaty.OprocentowanieWSkaliRoku &&
                                                                                       f.KapitalizacjaOdsetek == lokata.HarmonogramLokaty.KapitalizacjaOdsetek && f.OkresDepozytu == lokata.HarmonogramLokaty.OkresDepozytu && f.JednostkaDepozytu == lokata.HarmonogramLokaty.JednostkaDepozytu));

                            if (harmonogram == null)
                            {
                                // An unmatched schedule is inserted and added to the local list,
                                // so later deposits in this loop that share it reuse it instead of
                                // inserting it again.
                                BazaDocelowa.InsertHarmonogramLokaty(lokata.HarmonogramLokaty);
                                harmonogramy.Add (lokata.HarmonogramLokaty);
                                harmonogram = lokata.HarmonogramLokaty;
                            }

                            // The schedule Id is read after InsertHarmonogramLokaty, so a new
                            // schedule's Id comes from that insert.
                            lokata.IdHarmonogramLokaty = harmonogram.IdHarmonogramLokaty;
                        }
                        else lokata.IdHarmonogramLokaty = null;

                        // A deposit lacking a person or savings account is skipped, but its
                        // schedule may already have been inserted above.
                        if (!(lokata.Osoba == null || lokata.Oszczednosc == null))
                        {
                            lokata.IdOszczednosc = lokata.Oszczednosc.IdOszczednosc;
                            lokata.IdOsoba = lokata.Osoba.IdOsoba;
                            // For an active deposit marked for automatic update, the amount is
                            // added to the account's starting balance before the deposit row is
                            // written. Example: KwotaPoczatkowa 1000 and Kwota 500 gives 1500, and
                            // the account is updated first.
                            if (lokata.AktualizujAutomatycznieOszczednosc && lokata.Aktywna)
                            {
                                lokata.Oszczednosc.KwotaPoczatkowa += lokata.Kwota;
                                BazaDocelowa.UpdateOszczednosc(lokata.Oszczednosc);
                            }
                            BazaDocelowa.InsertLokata(lokata);
                        }
                    }
                }
                else throw new ArgumentNullException(nameof(lokatyDoZaimportowania));
            }

            protected virtual void wykonajPoImporcieLokat()
            {
            }
            /// <summary>
            /// Schedules are saved in one ZapiszHarmonogramyLokat call, passing the filtered
            /// sequence rather than a looped insert per item.
            /// </summary>
            protected virtual void importujHarmonogramyLokat (IEnumerable<HarmonogramLokatyImport> harmonogramyLokatDoZaimportowania)
            {
                if (harmonogramyLokatDoZaimportowania != null)
                {
                    BazaDocelowa.BeginTran();
                    try
                    {
                         // The Where filter is lazy, so Importuj is read as the save enumerates
                         // it, inside the BeginTran/EndTran pair.
                         BazaDocelowa.ZapiszHarmonogramyLokat (harmonogramyLokatDoZaimportowania.Where (w => w.Importuj));
                    }
                    finally
                    {
                        BazaDocelowa.EndTran();
                    }
                }
                else throw new ArgumentNullException(nameof(harmonogramyLokatDoZaimportowania));
            }

            protected virtual void wykonajPoImporcieHarmonogramowLokat()
            {
            }
            /// <summary>
            /// Writes incomes: copies each attachment into the attachment folder, links
            /// standing-order incomes to a new history row, fills the foreign-key Ids and inserts
            /// the income.
            /// </summary>
            protected virtual void importujPrzychody (IEnumerable<PrzychodImport> przychodyDoZaimportowania, int? idHistoriaImportu)
            {
                if (przychodyDoZaimportowania != null)
                {
                    BazaDocelowa.BeginTran();
                    try
                    {
                        foreach (PrzychodImport przychod in przychodyDoZaimportowania.Where(w => w.Importuj))
                        {
                            // Copying happens only when the source file exists and the target
                            // folder is set and exists. If Plik.Kopiuj returns false, Zalacznik
                            // keeps its original path.
                            if (!string.IsNullOrEmpty(przychod.Zalacznik) && File.Exists(przychod.Zalacznik) && !string.IsNullOrEmpty(this.OpcjeImportu.FolderZapisuZalacznikow) &&
                                Directory.Exists(this.OpcjeImportu.FolderZapisuZalacznikow))
                            {
                                var nazwaPliku = ZarzadzanieZalacznikami.GenerujNazwePlikuZalacznika(przychod.Zalacznik);
                                var sciezka = Path.Combine(OpcjeImportu.FolderZapisuZalacznikow, nazwaPliku);
                                // The attachment is copied before the required-reference check, so
                                // an income skipped for a missing person, account or category can
                                // still leave a copied file.
                                if (Plik.Kopiuj(przychod.Zalacznik, sciezka, true)) przychod.Zalacznik = sciezka;
                            }

                            if (!(przychod.Osoba == null || przychod.Oszczednosc == null || przychod.KategoriaPrzychodow == null))
                            {
                                int? idEncjaPowiazana;
                                // An income from a standing order first gets its own order-history
                                // row; its new Id then becomes the income's IdEncjaPowiazana.
                                if (przychod.vZlecenieStale != null)
                                {
                                    var operacjaZleceniaStale = new vHistoriaZlecenStalychPrzychodow
                                    {
                                        IdZlecenieStale = przychod.vZlecenieStale.IdZlecenieStale,
                                        Kwota = przychod.Kwota,
                                        IdWaluta = przychod.Oszczednosc.IdWaluta,
                                        IdOsoba = przychod.Osoba.IdOsoba,
                                        IdKategoriaPrzychodow = przychod.KategoriaPrzychodow.IdKategoriaPrzychodow,
                                        IdOszczednosc = przychod.Oszczednosc.IdOszczednosc,
                                        DataWykonaniaZlecenia = przychod.DataDodania,
                                        Komentarz = string.IsNullOrEmpty(przychod.vZlecenieStale.Komentarz) ? przychod.vZlecenieStale.Nazwa : przychod.vZlecenieStale.Komentarz,
                                        DataModyfikacji = DateTime.UtcNow,
                                        GUID = Encja.GetNewGuid(),
                                        RodzajModyfikacji = RodzajModyfikacji.Dodano
                                    };
                                    BazaDocelowa.InsertHistoriaZlecenStalych(operacjaZleceniaStale);
                                    idEncjaPowiazana = operacjaZleceniaStale.IdHistoriaZlecenStalych;
                                }
                                else idEncjaPowiazana = null;
                                
                                
                                przychod.IdOsoba = przychod.Osoba.IdOsoba;
                                przychod.IdOszczednosc = przychod.Oszczednosc.IdOszczednosc;
                                przychod.IdWaluta = przychod.Oszczednosc.IdWaluta;
                                przychod.IdKategoriaPrzychodow = przychod.KategoriaPrzychodow.IdKategoriaPrzychodow;
                                // The place is optional; without a MiejscePrzychodu the Id is
                                // null.
                                przychod.IdMiejscePrzychodu = przychod.MiejscePrzychodu?.IdMiejscePrzychodu;
                                przychod.IdHistoriaImportu = idHistoriaImportu;
                                // The ZlecenieStale flag and the TypPrzychodu are both derived
                                // from whether vZlecenieStale is set, so they always agree.
                                przychod.ZlecenieStale = przychod.vZlecenieStale != null;
                                przychod.TypPrzychodu = przychod.vZlecenieStale != null ? TypPrzychodu.ZlecenieStale : TypPrzychodu.Normalny;
                                przychod.IdEncjaPowiazana = idEncjaPowiazana;
                                BazaDocelowa.InsertPrzychod(przychod);
                            }
                        }
                    }
                    finally
                    {
                        BazaDocelowa.EndTran();
                    }
                }
                else throw new ArgumentNullException(nameof(przychodyDoZaimportowania));
            }

            protected virtual void wykonajPoImporciePrzychodow()
            {
            }
            /// <summary>
            /// Expense counterpart of importujPrzychody, adding the optional debt being repaid and
            /// the expense place.
            /// </summary>
            protected virtual void importujWydatki (IEnumerable<WydatekImport> wydatkiDoZaimportowania, int? idHistoriaImportu)
            {
                if (wydatkiDoZaimportowania != null)
                {
                    BazaDocelowa.BeginTran();
                    try
                    {
                        foreach (WydatekImport wydatek in wydatkiDoZaimportowania.Where(w => w.Importuj))
                        {
                            if (!string.IsNullOrEmpty(wydatek.Zalacznik) && File.Exists(wydatek.Zalacznik) && !string.IsNullOrEmpty(this.OpcjeImportu.FolderZapisuZalacznikow) &&
                                    Directory.Exists(this.OpcjeImportu.FolderZapisuZalacznikow))
                            {
                                var nazwaPliku = ZarzadzanieZalacznikami.GenerujNazwePlikuZalacznika(wydatek.Zalacznik);
                                var sciezka = Path.Combine(OpcjeImportu.FolderZapisuZalacznikow, nazwaPliku);
                                if (Plik.Kopiuj(wydatek.Zalacznik, sciezka, true)) wydatek.Zalacznik = sciezka;
                            }

                            if (!(wydatek.Osoba == null || wydatek.Oszczednosc == null || wydatek.KategoriaWydatkow == null))
                            {
                                int? idEncjaPowiazana;
                                // Same linking as for incomes: a standing-order expense first
                                // inserts a history row and points IdEncjaPowiazana at it;
                                // otherwise that Id is null.
                                if (wydatek.vZlecenieStale != null)
                                {
                                    var operacjaZleceniaStale = new vHistoriaZlecenStalychWydatkow
                                    {
                                        IdZlecenieStale = wydatek.vZlecenieStale.IdZlecenieStale,
                                        Kwota = wydatek.Kwota,
                                        IdWaluta = wydatek.Oszczednosc.IdWaluta,
                                        IdOsoba = wydatek.Osoba.IdOsoba,
                                        IdKategoriaWydatkow = wydatek.KategoriaWydatkow.IdKategoriaWydatkow,
                                        IdOszczednosc = wydatek.Oszczednosc.IdOszczednosc,
                                        DataWykonaniaZlecenia = wydatek.DataDodania,
                                        Komentarz = string.IsNullOrEmpty(wydatek.vZlecenieStale.Komentarz) ? wydatek.vZlecenieStale.Nazwa : wydatek.vZlecenieStale.Komentarz,
                                        DataModyfikacji = DateTime.UtcNow,
                                        GUID = Encja.GetNewGuid(),
                                        RodzajModyfikacji = RodzajModyfikacji.Dodano
                                    };
                                    BazaDocelowa.InsertHistoriaZlecenStalych(operacjaZleceniaStale);
                                    idEncjaPowiazana = operacjaZleceniaStale.IdHistoriaZlecenStalych;
                                }
                                else idEncjaPowiazana = null;
                                
                                
                                wydatek.IdOsoba = wydatek.Osoba.IdOsoba;
                                wydatek.IdOszczednosc = wydatek.Oszczednosc.IdOszczednosc;
                                wydatek.IdWaluta = wydatek.Oszczednosc.IdWaluta;
                                wydatek.IdKategoriaWydatkow = wydatek.KategoriaWydatkow.IdKategoriaWydatkow;
                                // Optional references: a missing Dlug or MiejsceWydatku gives a
                                // null Id rather than skipping the expense.
                                wydatek.IdDlugSplacany = wydatek.Dlug?.IdDlug;
                                wydatek.IdMiejsceWydatku = wydatek.MiejsceWydatku?.IdMiejsceWydatku;
                                wydatek.IdHistoriaImportu = idHistoriaImportu;
                                wydatek.ZlecenieStale = wydatek.vZlecenieStale != null;
                                // The ZlecenieStale flag and the TypWydatku are both set from the
                                // presence of vZlecenieStale.
                                wydatek.TypWydatku = wydatek.vZlecenieStale != null ? TypWydatku.ZlecenieStale : TypWydatku.Normalny;
                                wydatek.IdEncjaPowiazana = idEncjaPowiazana;
                                BazaDocelowa.InsertWydatek(wydatek);
                            }
                        }
                    }
                    finally
                    {
                        BazaDocelowa.EndTran();
                    }
                }
                else throw new ArgumentNullException(nameof(wydatkiDoZaimportowania));
            }

            protected virtual void wykonajPoImporcieWydatkow()
            {
            }
            /// <summary>
            /// Debts are saved through ZapiszOszczednosci, the same call used for savings, in a
            /// single batch.
            /// </summary>
            protected virtual void importujDlugi (IEnumerable<DlugImport> dlugiDoZaimportowania, IEnumerable<OszczednoscImport> oszczednosciDoZaimportowania)
            {
                if (dlugiDoZaimportowania != null)
                {
                    BazaDocelowa.BeginTran();
                    try
                    {
                        BazaDocelowa.ZapiszOszczednosci (dlugiDoZaimportowania.Where (w => w.Importuj));
                    }
                    finally
                    {
                        BazaDocelowa.EndTran();
                    }
                }
                else throw new ArgumentNullException(nameof(dlugiDoZaimportowania));
            }

            protected virtual void wykonajPoImporcieDlugow()
            {
            }
            /// <summary>
            /// Savings are saved in a single ZapiszOszczednosci call; the Importuj filter is
            /// evaluated while that call enumerates.
            /// </summary>
            protected virtual void importujOszczednosci (IEnumerable<OszczednoscImport> oszczednosciDoZaimportowania)
            {
                if (oszczednosciDoZaimportowania != null)
                {
                    BazaDocelowa.BeginTran();
                    try
                    {
                        BazaDocelowa.ZapiszOszczednosci(oszczednosciDoZaimportowania.Where (w => w.Importuj));
                    }
                    finally
                    {
                        BazaDocelowa.EndTran();
                    }
                }
                else throw new ArgumentNullException(nameof(oszczednosciDoZaimportowania));
            }

            protected virtual void wykonajPoImporcieOszczednosci()
            {
            }
            /// <summary>
            /// Income places are saved in one batch call inside the BeginTran/EndTran pair.
            /// </summary>
            protected virtual void importujMiejscaPrzychodow (IEnumerable<MiejscePrzychoduImport> miejscaPrzychodowDoZaimportowania)
            {
                if (miejscaPrzychodowDoZaimportowania != null)
                {
                    BazaDocelowa.BeginTran();
                    try
                    {
                        BazaDocelowa.ZapiszMiejscaPrzychodu(miejscaPrzychodowDoZaimportowania.Where (w => w.Importuj));
                    }
                    finally
                    {
                        BazaDocelowa.EndTran();
                    }
                }
                else throw new ArgumentNullException(nameof(miejscaPrzychodowDoZaimportowania));
            }

            protected virtual void wykonajPoImporcieMiejscPrzychodow()
            {
            }
            /// <summary>
            /// Expense places are saved the same way through ZapiszMiejscaWydatku.
            /// </summary>
            protected virtual void importujMiejscaWydatkow (IEnumerable<MiejsceWydatkuImport> miejscaWydatkowDoZaimportowania)
            {
                if (miejscaWydatkowDoZaimportowania != null)
                {
                    BazaDocelowa.BeginTran();
                    try
                    {
                        BazaDocelowa.ZapiszMiejscaWydatku (miejscaWydatkowDoZaimportowania.Where (w => w.Importuj));
                    }
                    finally
                    {
                        BazaDocelowa.EndTran();
                    }
                }
                else throw new ArgumentNullException(nameof(miejscaWydatkowDoZaimportowania));
            }

            protected virtual void wykonajPoImporcieMiejscWydatkow()
            {
            }
            /// <summary>
            /// Income categories are saved in one ZapiszKategoriePrzychodow call.
            /// </summary>
            protected virtual void importujKategoriePrzychodow (IEnumerable<KategoriaPrzychodowImport> kategoriePrzychodowDoZaimportowania)
            {
                if (kategoriePrzychodowDoZaimportowania != null)
                {
                    BazaDocelowa.BeginTran();
                    try
                    {
                        BazaDocelowa.ZapiszKategoriePrzychodow(kategoriePrzychodowDoZaimportowania.Where (w => w.Importuj));
                    }
                    finally
                    {
                        BazaDocelowa.EndTran();
                    }
                }
                else throw new ArgumentNullException(nameof(kategoriePrzychodowDoZaimportowania));
            }

            protected virtual void wykonajPoImporcieKategoriiPrzychodow()
            {
            }
            /// <summary>
            /// Expense categories are saved in one ZapiszKategorieWydatkow call.
            /// </summary>
            protected virtual void importujKategorieWydatkow (IEnumerable<KategoriaWydatkowImport> kategorieWydatkowDoZaimportowania)
            {
                if (kategorieWydatkowDoZaimportowania != null)
                {
                    BazaDocelowa.BeginTran();
                    try
                    {
                        BazaDocelowa.ZapiszKategorieWydatkow(kategorieWydatkowDoZaimportowania.Where (w => w.Importuj));
                    }
                    finally
                    {
                        BazaDocelowa.EndTran();
                    }
                }
                else throw new ArgumentNullException(nameof(kategorieWydatkowDoZaimportowania));
            }

            protected virtual void wykonajPoImporcieKategoriiWydatkow()
            {
            }
            /// <summary>
            /// Each selected person is inserted together with membership in the group
            /// OpcjeImportu.IdGrupaOsob; the loop is not wrapped in BeginTran/EndTran.
            /// </summary>
            protected virtual void importujOsoby (IEnumerable<OsobaImport> osobyDoZaimportowania)
            {
                if (osobyDoZaimportowania != null)
                {
                    foreach (OsobaImport osoba in osobyDoZaimportowania.Where(w => w.Importuj))
                    {
                        BazaDocelowa.InsertOsobaDoGrupyOsob (osoba, OpcjeImportu.IdGrupaOsob);
                    }
                }
                else throw new ArgumentNullException(nameof(osobyDoZaimportowania));
            }

            protected virtual void wykonajPoImporcieOsob()
            {
            }

            /// <summary>
            /// Chosen groups are added, or updated, by their RodzajModyfikacji.
            /// </summary>
            protected virtual void importujGrupyOsob (IEnumerable<GrupaOsobImport> grupyOsobDoZaimportowania)
            {
                // Any RodzajModyfikacji other than Dodano or Zmieniono leaves the group neither
                // inserted nor updated.
                if (grupyOsobDoZaimportowania != null)
                {
                    BazaDocelowa.BeginTran();
                    try
                    {
                        foreach (GrupaOsobImport grupa in grupyOsobDoZaimportowania.Where(w => w.Importuj))
                        {
                            if (grupa.RodzajModyfikacji == RodzajModyfikacji.Dodano)
                                BazaDocelowa.InsertGrupaOsob(grupa);
                            else if (grupa.RodzajModyfikacji == RodzajModyfikacji.Zmieniono)
                                BazaDocelowa.UpdateGrupaOsob(grupa);
                        }
                    }
                    finally
                    {
                        BazaDocelowa.EndTran();
                    }
                }
                else throw new ArgumentNullException(nameof(grupyOsobDoZaimportowania));
            }

            protected virtual void wykonajPoImporcieGrupOsob()
            {
            }

            /// <summary>
            /// Chosen currencies are saved by their RodzajModyfikacji (BazaDanych's currency save
            /// is named ZapiszMiejscaPrzychodu).
            /// </summary>
            protected virtual void importujWaluty (IEnumerable<WalutaImport> walutyDoZaimportowania)
            {
                // Cast<Waluta>() is lazy, so an element that is not a Waluta throws
                // InvalidCastException while the save enumerates, inside the try; EndTran still
                // runs.
                if (walutyDoZaimportowania != null)
                {
                    BazaDocelowa.BeginTran();
                    try
                    {
                        BazaDocelowa.ZapiszMiejscaPrzychodu(walutyDoZaimportowania.Where(w => w.Importuj).Cast<Waluta>());
                    }
                    finally
                    {
                        BazaDocelowa.EndTran();
                    }
                }
                else throw new ArgumentNullException(nameof(walutyDoZaimportowania));
            }

            protected virtual void wykonajPoImporcieWalut()
            {
            }
            #endregion
            #endregion
            #region Prywatne
                /// <summary>
                /// Returns a fresh list on every call, so a caller may remove entries from it
                /// without affecting later calls.
                /// </summary>
                public List<KrokOdczytuDanych> zwrocWszystkieKrokiOdczytuDanych()
                {
                    return new List<KrokOdczytuDanych>
                    {
                        KrokOdczytuDanych.OdczytWalut,
                        KrokOdczytuDanych.OdczytGrupOsob,
                        KrokOdczytuDanych.OdczytOsob,
                        KrokOdczytuDanych.OdczytKategoriiWydatkow,
                        KrokOdczytuDanych.OdczytKategoriiPrzychodow,
                        KrokOdczytuDanych.OdczytMiejscWydatkow,
                        KrokOdczytuDanych.OdczytMiejscPrzychodow,
                        KrokOdczytuDanych.OdczytOszczednosci,
                        KrokOdczytuDanych.OdczytDlugow,
                        KrokOdczytuDanych.OdczytHarmonogramowLokat,
                        KrokOdczytuDanych.OdczytLokat,
                        KrokOdczytuDanych.OdczytZlecenStalych,
                        KrokOdczytuDanych.OdczytHistoriiZlecenStalych,
                        KrokOdczytuDanych.OdczytPlanowanychPlatnosci,
                        KrokOdczytuDanych.OdczytOgraniczen,
                        KrokOdczytuDanych.OdczytWierzytelnosci
                    };
                }
            #endregion
        #endregion
        /// <summary>
        /// Abstract readers each implemented by a subclass; the write steps read only the list
        /// properties, so a reader must leave its list non-null for every write step that is not
        /// skipped.
        /// </summary>
        public abstract void PoberzWaluty();
        public abstract void PobierzGrupyOsob();
        public abstract void PobierzOsoby();
        public abstract void PobierzKategorieWydatkow();
        public abstract void PobierzKategoriePrzychodow();
        public abstract void PobierzMiejscaWydatkow();
        public abstract void PobierzMiejscaPrzychodow();
        public abstract void PobierzOszczednosci();
        public abstract void PobierzDlugi();
        public abstract void PobierzLokaty();
        public abstract void PobierzHarmonogramyLokat();
        /// <summary>
        /// There is one reader for standing orders but two lists, ZleceniaStaleWydatkow and
        /// ZleceniaStalePrzychodow.
        /// </summary>
        public abstract void PobierzZleceniaStale();
        public abstract void PobierzHistorieZlecenStalych();
        public abstract void PobierzPlanowanePlatnosci();
        public abstract void PobierzWydatki();
        public abstract void PobierzPrzychody();
        public abstract void PobierzHistoriePrzelewow();
        public abstract void PobierzOgraniczenia();
        public abstract void PobierzWierzytelnosci();
        /// <summary>
        /// Hook for work after all reads; it receives the options as a parameter, like
        /// PolaczZeZrodlemDanych.
        /// </summary>
        public abstract void WykonajPoPobraniuDanych(OpcjeImportuDanych opcjeImportu);
        /// <summary>
        /// Each list is cleared and then set to null, so any caller still holding a reference to
        /// one of these lists sees it empty. The null checks make a second call do nothing.
        /// </summary>
        public virtual void Dispose()
        {
            if (Waluty != null)
            {
                Waluty.Clear();
                Waluty = null;
            }
            if (GrupyOsob != null)
            {
                GrupyOsob.Clear();
                GrupyOsob = null;
            }
            if (Osoby != null)
            {
                Osoby.Clear();
                Osoby = null;
            }
            if (KategorieWydatkow != null)
            {
                KategorieWydatkow.Clear();
                KategorieWydatkow = null;
            }
            if (KategoriePrzychodow != null)
            {
                KategoriePrzychodow.Clear();
                KategoriePrzychodow = null;
            }
            if (MiejscaWydatkow != null)
            {
                MiejscaWydatkow.Clear();
                MiejscaWydatkow = null;
            }
            if (MiejscaPrzychodow != null)
            {
                MiejscaPrzychodow.Clear();
                MiejscaPrzychodow = null;
            }
            if (Wydatki != null)
            {
                Wydatki.Clear();
                Wydatki = null;
            }
            if (Przychody != null)
            {
                Przychody.Clear();
                Przychody = null;
            }
            if (Oszczednosci != null)
            {
                Oszczednosci.Clear();
                Oszczednosci = null;
            }
            if (Dlugi != null)
            {
                Dlugi.Clear();
                Dlugi = null;
            }
            if (HarmonogramyLokat != null)
            {
                HarmonogramyLokat.Clear();
                HarmonogramyLokat = null;
            }
            if (Lokaty != null)
            {
                Lokaty.Clear();
                Lokaty = null;
            }
            if (ZleceniaStaleWydatkow != null)
            {
                ZleceniaStaleWydatkow.Clear();
                ZleceniaStaleWydatkow = null;
            }
            if (ZleceniaStalePrzychodow != null)
            {
                ZleceniaStalePrzychodow.Clear();
                ZleceniaStalePrzychodow = null;
            }
            if (PlanowaneWydatki != null)
            {
                PlanowaneWydatki.Clear();
                PlanowaneWydatki = null;
            }
            if (PlanowanePrzychody != null)
            {
                PlanowanePrzychody.Clear();
                PlanowanePrzychody = null;
            }
            if (HistoriaZlecenStalychWydatkow != null)
            {
                HistoriaZlecenStalychWydatkow.Clear();
                HistoriaZlecenStalychWydatkow = null;
            }
            if (HistoriaZlecenStalychPrzychodow != null)
            {
                HistoriaZlecenStalychPrzychodow.Clear();
                HistoriaZlecenStalychPrzychodow = null;
            }
            if (HistoriaPrzelewowOszczednosci != null)
            {
                HistoriaPrzelewowOszczednosci.Clear();
                HistoriaPrzelewowOszczednosci = null;
            }
            if (Ograniczenia != null)
            {
                Ograniczenia.Clear();
                Ograniczenia = null;
            }
            if (Wierzytelnosci != null)
            {
                Wierzytelnosci.Clear();
                Wierzytelnosci = null;
            }
            // Only the source database is disposed; BazaDocelowa came from the constructor and is
            // left to its owner.
            if (bazaDanychZrodlowa != null)
            {
                bazaDanychZrodlowa.Dispose();
                bazaDanychZrodlowa = null;
            }
        }
    }
}

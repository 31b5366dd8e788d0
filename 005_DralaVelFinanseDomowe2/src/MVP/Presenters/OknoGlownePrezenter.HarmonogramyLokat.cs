/*
 * Presenter logic that deletes deposit schedules along with their linked deposits, keeps summary
 * vOszczednoscLokata rows in Widok.Oszczednosci in line with the active entries of Widok.Lokaty,
 * and adds or edits expense and income places. After an expense place is edited, its new Nazwa is
 * copied into the linked expenses, standing orders and history rows. Schedule deletion always runs
 * in this order: przeniesDoKosza, then usunKolekcjeLokat for the linked deposits, then the
 * schedules are marked through RodzajModyfikacji, then ZapiszDane, and only then are they taken
 * out of the bound list. Bulk changes to a bound list switch RaiseListChangedEvents off and
 * restore the earlier value in a finally block, so bound controls refresh through ResetBindings
 * rather than once per item. The two Zwroc methods only gather linked data and change nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region Metody

        /// <summary>
        /// Deletes the single schedule chosen in the dialog. A null dialog does nothing. The
        /// schedule is wrapped in a one-element list so it goes through the same path as a bulk
        /// deletion.
        /// </summary>
        public void UsunHarmonogramLokaty(IOknoUsunHarmonogramLokatyView widok)
        {
            if (widok != null)
            {
                // Runs first, while the deposits and the schedule are still in the bound lists and
                // still carry their current modification state.
                przeniesDoKosza(widok);

                // Linked deposits are removed only when the dialog says there are any, and before
                // the schedule itself. zalogujUsuniecieWieluLokat is passed as true even for a
                // single schedule.
                if (widok.SaDanePowiazaneZHarmonogramemLokaty)
                {
                    usunKolekcjeLokat(widok.LokatyZHarmonogramemLokaty, zalogujUsuniecieWieluLokat: true);
                }

                usunKolekcjeHarmonogramowLokat(new List<HarmonogramLokaty> { widok.HarmonogramLokatyDoUsuniecia });
            }
        }
        /// <summary>
        /// Collects the schedules whose Bank matches nazwaBanku, using EqualsUseInvariantCulture,
        /// together with all deposits linked to them. Example: two matching schedules with 3 and 0
        /// linked deposits give both schedules and a list of 3 deposits.
        /// </summary>
        public DanePowiazaneZHarmonogramamiLokat ZwrocDanePowiazaneZHarmonogramamiLokatDlaBanku(string nazwaBanku)
        {
            // The filter is a lazy query over Widok.HarmonogramyLokat. The loop enumerates it, and
            // the same unmaterialised query is passed into the result.
            var harmonogramyLokaty = Widok.HarmonogramyLokat.Where(w => w.Bank.EqualsUseInvariantCulture(nazwaBanku));

            var lokaty = new List<vLokata>();

            foreach (var harmonogramLokaty in harmonogramyLokaty)
            {
                var daneDoUsunieciaString = ZwrocDanePowiazaneZHarmonogramemLokaty(harmonogramLokaty);

                // A schedule whose Lokaty is null is skipped, so AddRange is never given null.
                if (daneDoUsunieciaString.Lokaty != null)
                {
                    lokaty.AddRange(daneDoUsunieciaString.Lokaty);
                }
            }

            return new DanePowiazaneZHarmonogramamiLokat(harmonogramyLokaty, lokaty);
        }

        /// <summary>
        /// Does the same gathering as the bank variant, but over every schedule in the view, and
        /// passes Widok.HarmonogramyLokat itself as the schedule set of the result.
        /// </summary>
        public DanePowiazaneZHarmonogramamiLokat ZwrocDanePowiazaneZeWszystkimiHarmonogramamiLokat()
        {
            var lokaty = new List<vLokata>();

            foreach (var harmonogramLokaty in Widok.HarmonogramyLokat)
            {
                var daneDoUsunieciaString = ZwrocDanePowiazaneZHarmonogramemLokaty(harmonogramLokaty);

                if (daneDoUsunieciaString.Lokaty != null)
                {
                    lokaty.AddRange(daneDoUsunieciaString.Lokaty);
                }
            }

            return new DanePowiazaneZHarmonogramamiLokat(Widok.HarmonogramyLokat, lokaty);
        }

        /// <summary>
        /// Bulk form of UsunHarmonogramLokaty. It uses the same order of steps: przeniesDoKosza,
        /// then the linked deposits, then the schedules listed in the dialog.
        /// </summary>
        public void UsunHarmonogramyLokat(IOknoUsunHarmonogramyLokatView widok)
        {
            if (widok != null)
            {
                przeniesDoKosza(widok);

                if (widok.SaDanePowiazaneZHarmonogramamiLokat)
                {
                    usunKolekcjeLokat(widok.LokatyZHarmonogramamiLokat, zalogujUsuniecieWieluLokat: true);
                }

                usunKolekcjeHarmonogramowLokat(widok.HarmonogramyLokatDoUsuniecia);
            }
        }

        /// <summary>
        /// Deletes in two passes. First, each requested schedule is found in the bound list by
        /// IdHarmonogramLokaty and its RodzajModyfikacji is set. Second, after ZapiszDane, the
        /// found items are removed from the list. The items are therefore still in the list, with
        /// their new state, when ZapiszDane runs. A null argument does nothing, and ids not present
        /// in the list are skipped.
        /// </summary>
        private void usunKolekcjeHarmonogramowLokat(List<HarmonogramLokaty> harmonogramyLokatDoUsuniecia)
        {
            if (harmonogramyLokatDoUsuniecia != null)
            {
                // The earlier flag is kept so that a caller which had already suppressed events
                // still has that setting after the finally block.
                var wczesniejszeWartoscRaiseListChangedEvents = Widok.HarmonogramyLokat.RaiseListChangedEvents;
                Widok.HarmonogramyLokat.RaiseListChangedEvents = false;

                try
                {
                    harmonogramyLokatDoUsuniecia.ForEach(lokata =>
                    {
                        var harmonogramLokaty = Widok.HarmonogramyLokat.FirstOrDefault(w => w.IdHarmonogramLokaty == lokata.IdHarmonogramLokaty);

                        if (harmonogramLokaty != null)
                        {
                            // Any state other than Dodano, BezZmian included, becomes Usunieto. A
                            // schedule still marked Dodano is set to BezZmian instead of Usunieto.
                            if (harmonogramLokaty.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                            {
                                harmonogramLokaty.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            }
                            else
                            {
                                harmonogramLokaty.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                            }
                        }
                    });

                    // Called after the marking and before the removal. If it throws, nothing is
                    // removed from the list, but the new states stay set.
                    ZapiszDane();

                    // Each item is looked up again by id instead of removing the passed object
                    // directly, so a matching item in the bound list is removed even when the
                    // dialog holds a different instance.
                    foreach (var harmonogramLokaty in harmonogramyLokatDoUsuniecia)
                    {
                        var kasowanyHarmonogramLokaty =
                            Widok.HarmonogramyLokat.FirstOrDefault(w => w.IdHarmonogramLokaty == harmonogramLokaty.IdHarmonogramLokaty);

                        if (kasowanyHarmonogramLokaty != null)
                        {
                            Widok.HarmonogramyLokat.Remove(kasowanyHarmonogramLokaty);
                        }
                    }
                }
                finally
                {
                    // Restored even if ZapiszDane or a removal throws. ResetBindings then has
                    // bound controls reload the whole list in one go.
                    Widok.HarmonogramyLokat.RaiseListChangedEvents = wczesniejszeWartoscRaiseListChangedEvents;
                    Widok.HarmonogramyLokat.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Builds one vOszczednoscLokata row per currency, holding the total Kwota of the active
        /// deposits in that currency. Reconciliation needs PokazujLokatyWOszczednosciach on, the
        /// Lokaty module on, at least one active deposit and at least one savings row; when all
        /// hold, it reconciles and returns. In every other case, all vOszczednoscLokata rows are
        /// removed. A null Widok.Lokaty makes the method do nothing.
        /// </summary>
        private void dodajLokatyDoOszczednosci()
        {
            if (Widok.Lokaty != null)
            {
                if (_zalogowanyUzytkownik.UstawieniaProgramu.PokazujLokatyWOszczednosciach &&
                    modulJestZalaczony(ModulWProgramie.Lokaty))
                {
                    var iloscPokazywanychLokat = Widok.Lokaty.Count(w => w.Aktywna);

                    // With no savings rows, the Single currency lookup below would find no match
                    // and throw, so this case falls through to the removal branch instead.
                    if (iloscPokazywanychLokat > 0 && Widok.Oszczednosci.Count > 0)
                    {
                        var wczesniejszaWartoscRaiseListChangedEvents = Widok.Oszczednosci.RaiseListChangedEvents;
                        Widok.Oszczednosci.RaiseListChangedEvents = false;

                        // Set when a row is added or removed, and ResetBindings in the finally
                        // block is called only when it is true.
                        var czyNastapilaWymagajacaZmiana = false;

                        try
                        {
                            // A snapshot of the existing deposit rows. Each row that matches a
                            // currency total is taken out of it, so whatever is left afterwards is
                            // removed from the savings list.
                            var oszczednosciLokaty = Widok.Oszczednosci.OfType<vOszczednoscLokata>().ToList();

                            // Each active deposit takes its currency from the savings row whose
                            // IdOszczednosc equals its own, and Single requires exactly one such
                            // row. ToList runs these lookups once, before the deposits are grouped
                            // by IdWaluta.
                            var grupyAktywnychLokat = Widok.Lokaty.Where(w => w.Aktywna).Select(lokata => new
                            {
                                IdWaluta = Widok.Oszczednosci.Single(oszczednosc => lokata.IdOszczednosc == oszczednosc.IdOszczednosc).IdWaluta,
                                Lokata = lokata
                            }).ToList().GroupBy(g => g.IdWaluta);

                            foreach (var grupaLokat in grupyAktywnychLokat)
                            {
                                // Example: active deposits of 1000 and 500 in currency 1, and one
                                // of 200 in currency 2, give totals of 1500 and 200.
                                var lacznaKwotaLokatWWalucie = grupaLokat.Sum(w => w.Lokata.Kwota);

                                // An existing row is kept only if both its currency and its
                                // KwotaAktualna equal the new total. Example: a row for currency 1
                                // holds 1500, and the 500 deposit stops being active. The new
                                // total of 1000 matches nothing, so a new 1000 row is added, and
                                // the 1500 row stays in the snapshot and is removed below.
                                var oszczednoscLokata = oszczednosciLokaty.FirstOrDefault(w =>
                                    w.IdWaluta == grupaLokat.Key && w.KwotaAktualna == lacznaKwotaLokatWWalucie);

                                if (oszczednoscLokata == null)
                                {
                                    // DataDodania is the earliest DataRozpoczecia in the group,
                                    // and MozliwoscZaplatyZablokowanaDo is the latest
                                    // SzacowanaDataZakonczenia. WalutaSkrot and NazwaKultury come
                                    // from the group's first deposit. A group of one deposit takes
                                    // that deposit's Nazwa; larger groups get the translated group
                                    // name.
                                    oszczednoscLokata = new vOszczednoscLokata
                                    {
                                        IdOszczednosc = -1,
                                        KwotaAktualna = lacznaKwotaLokatWWalucie,
                                        KwotaPoczatkowa = lacznaKwotaLokatWWalucie,
                                        IdWaluta = grupaLokat.Key,
                                        DataDodania = grupaLokat.OrderBy(w => w.Lokata.DataRozpoczecia).First().Lokata.DataRozpoczecia,
                                        Domyslna = false,
                                        IdGrupaOsob = _zalogowanyUzytkownik.IdGrupaOsob,
                                        MozliwoscZaplaty = false,
                                        WykluczZAnaliz = false,
                                        WalutaSkrot = grupaLokat.First().Lokata.WalutaSkrot,
                                        TypZasobuFinansowego = TypZasobuFinansowego.Lokata,
                                        RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc,
                                        NazwaKultury = grupaLokat.First().Lokata.NazwaKultury,
                                        Nazwa = grupaLokat.Count() == 1 ? grupaLokat.First().Lokata.Nazwa : przetlumacz("Lokaty"),
                                        MozliwoscZaplatyZablokowanaDo = grupaLokat.OrderByDescending(w => w.Lokata.SzacowanaDataZakonczenia).First().Lokata.SzacowanaDataZakonczenia,
                                        Aktywna = true,
                                        NazwaGrupy = przetlumacz("Lokaty"),
                                        IdLokat = grupaLokat.Select(s => s.Lokata.IdLokata).ToList(),
                                        RodzajModyfikacji = RodzajModyfikacji.BezZmian
                                    };

                                    Widok.Oszczednosci.Add(oszczednoscLokata);

                                    if (!czyNastapilaWymagajacaZmiana)
                                    {
                                        czyNastapilaWymagajacaZmiana = true;
                                    }
                                }
                                else
                                {
                                    // The matched row is kept in the list and leaves the snapshot,
                                    // so it is not removed below.
                                    oszczednosciLokaty.Remove(oszczednoscLokata);
                                }
                            }

                            // The leftovers are rows whose currency no longer has active deposits,
                            // or whose total has changed.
                            if (oszczednosciLokaty.Any())
                            {
                                foreach (var oszczednoscLokata in oszczednosciLokaty)
                                {
                                    Widok.Oszczednosci.Remove(oszczednoscLokata);
                                }

                                czyNastapilaWymagajacaZmiana = true;
                            }

                        }
                        finally
                        {
                            // Sorting runs even if reconciliation stops part way. It happens
                            // before events are switched back on, so the reorder raises no
                            // per-item notifications.
                            Widok.Oszczednosci.Sort(new vOszczednoscComparer(true));

                            Widok.Oszczednosci.RaiseListChangedEvents = wczesniejszaWartoscRaiseListChangedEvents;

                            if (czyNastapilaWymagajacaZmiana)
                            {
                                Widok.Oszczednosci.ResetBindings();
                            }
                        }

                        // The return skips the removal branch below, which would otherwise delete
                        // the rows that were just reconciled.
                        return;
                    }
                }

                // Reached when the setting or the module is off, or when there are no active
                // deposits or no savings rows. Every deposit-derived row is then removed.
                var listaOszczednosciLokaty = Widok.Oszczednosci.OfType<vOszczednoscLokata>().ToList();

                if (listaOszczednosciLokaty.Count > 0)
                {
                    var wczesniejszeWartoscRaiseListChangedEvents = Widok.Oszczednosci.RaiseListChangedEvents;
                    Widok.Oszczednosci.RaiseListChangedEvents = false;

                    try
                    {
                        foreach (var vOszczednoscLokata in listaOszczednosciLokaty)
                        {
                            Widok.Oszczednosci.Remove(vOszczednoscLokata);
                        }
                    }
                    finally
                    {
                        Widok.Oszczednosci.Sort(new vOszczednoscComparer(true));

                        Widok.Oszczednosci.RaiseListChangedEvents = wczesniejszeWartoscRaiseListChangedEvents;
                        // Called unconditionally here, because reaching this block means at least
                        // one row was removed.
                        Widok.Oszczednosci.ResetBindings();
                    }
                }
            }

        }
        /// <summary>
        /// Dodaje nowe miejsce wydatki
        /// </summary>
        /// <param name="widok">Okno z danymi miejsca wydatku</param>
        /// <param name="idGrupaOsob">Id grupy osób, do której dodawane jest miejsce wydatków</param>
        public void DodajMiejsceWydatku(IOknoDodajEdytujMiejsceWydatkuView widok, int idGrupaOsob)
        {
            // UtworzInstancje builds the entity from the dialog's fields and the given group id.
            var noweMiejsceWydatku = MiejsceWydatku.UtworzInstancje(widok, idGrupaOsob);
            // Written at once, so an expense or income added next gets the place by its id.
            _bazaDanych.InsertMiejsceWydatku(noweMiejsceWydatku);

            // Added to the bound list only after the insert, so a failing insert leaves the list
            // unchanged.
            Widok.MiejscaWydatkow.Add(noweMiejsceWydatku);
        }
        /// <summary>
        /// Dodaje nowe miejsce przychodu
        /// </summary>
        /// <param name="widok">Okno z danymi miejsca przychodu</param>
        /// <param name="idGrupaOsob">Id grupy osób, do której dodawane jest miejsce przychodu</param>
        public void DodajMiejscePrzychodu(IOknoDodajEdytujMiejscePrzychoduView widok, int idGrupaOsob)
        {
            // Same as for expense places: the entity is built from the dialog, written at once,
            // and only then added to the bound list.
            var noweMiejscePrzychodu = MiejscePrzychodu.UtworzInstancje(widok, idGrupaOsob);
            _bazaDanych.InsertMiejscePrzychodu(noweMiejscePrzychodu);

            Widok.MiejscaPrzychodow.Add(noweMiejscePrzychodu);
        }

        /// <summary>
        /// Edytuje miejsce wydatków
        /// </summary>
        /// <param name="wybraneMiejsceWydatku">Obecnie edytowane miejsce wydatków</param>
        /// <param name="widok">Okno, z danymi, po których edycji, wybrane miejsce wydatków zostanie zaktualizowane</param>
        public void EdytujMiejsceWydatku(MiejsceWydatku wybraneMiejsceWydatku, IOknoDodajEdytujMiejsceWydatkuView widok)
        {
            // BeginUpdate and EndUpdate bracket all the field copies. EndUpdate sits in finally,
            // so the update is closed even if a copy throws.
            wybraneMiejsceWydatku.BeginUpdate();

            try
            {
                wybraneMiejsceWydatku.DataDodania = widok.DataDodania;
                wybraneMiejsceWydatku.Nazwa = widok.NazwaMiejsca;
                wybraneMiejsceWydatku.Email1 = widok.Email1;
                wybraneMiejsceWydatku.Email2 = widok.Email2;
                wybraneMiejsceWydatku.FAX11 = widok.FAX11;
                wybraneMiejsceWydatku.FAX12 = widok.FAX12;
                wybraneMiejsceWydatku.FAX21 = widok.FAX21;
                wybraneMiejsceWydatku.FAX22 = widok.FAX22;
                wybraneMiejsceWydatku.Gmina1 = widok.Gmina1;
                wybraneMiejsceWydatku.Gmina2 = widok.Gmina2;
                wybraneMiejsceWydatku.KodPocztowy1 = widok.KodPocztowy1;
                wybraneMiejsceWydatku.KodPocztowy2 = widok.KodPocztowy2;
                wybraneMiejsceWydatku.KolumnaFloat1 = widok.KolumnaFloat1;
                wybraneMiejsceWydatku.KolumnaFloat2 = widok.KolumnaFloat2;
                wybraneMiejsceWydatku.KolumnaFloat3 = widok.KolumnaFloat3;
                wybraneMiejsceWydatku.KolumnaFloat4 = widok.KolumnaFloat4;
                wybraneMiejsceWydatku.KolumnaFloat5 = widok.KolumnaFloat5;
                wybraneMiejsceWydatku.KolumnaFloat6 = widok.KolumnaFloat6;
                wybraneMiejsceWydatku.KolumnaFloat7 = widok.KolumnaFloat7;
                wybraneMiejsceWydatku.KolumnaFloat8 = widok.KolumnaFloat8;
                wybraneMiejsceWydatku.KolumnaFloat9 = widok.KolumnaFloat9;
                wybraneMiejsceWydatku.KolumnaFloat10 = widok.KolumnaFloat10;
                wybraneMiejsceWydatku.KolumnaString1 = widok.KolumnaString1;
                wybraneMiejsceWydatku.KolumnaString2 = widok.KolumnaString2;
                wybraneMiejsceWydatku.KolumnaString3 = widok.KolumnaString3;
                wybraneMiejsceWydatku.KolumnaString4 = widok.KolumnaString4;
                wybraneMiejsceWydatku.KolumnaString5 = widok.KolumnaString5;
                wybraneMiejsceWydatku.KolumnaString6 = widok.KolumnaString6;
                wybraneMiejsceWydatku.KolumnaString7 = widok.KolumnaString7;
                wybraneMiejsceWydatku.KolumnaString8 = widok.KolumnaString8;
                wybraneMiejsceWydatku.KolumnaString9 = widok.KolumnaString9;
                wybraneMiejsceWydatku.KolumnaString10 = widok.KolumnaString10;
                wybraneMiejsceWydatku.Kraj1 = widok.Kraj1;
                wybraneMiejsceWydatku.Kraj2 = widok.Kraj2;
                wybraneMiejsceWydatku.Miejscowosc1 = widok.Miejscowosc1;
                wybraneMiejsceWydatku.Miejscowosc2 = widok.Miejscowosc2;
                wybraneMiejsceWydatku.NIP1 = widok.NIP1;
                wybraneMiejsceWydatku.REGON1 = widok.REGON1;
                wybraneMiejsceWydatku.NrDomu1 = widok.NrDomu1;
                wybraneMiejsceWydatku.NrDomu2 = widok.NrDomu2;
                wybraneMiejsceWydatku.NrLokalu1 = widok.NrLokalu1;
                wybraneMiejsceWydatku.NrLokalu2 = widok.NrLokalu2;
                wybraneMiejsceWydatku.Powiat1 = widok.Powiat1;
                wybraneMiejsceWydatku.Powiat2 = widok.Powiat2;
                wybraneMiejsceWydatku.StronaWWW1 = widok.StronaWWW1;
                wybraneMiejsceWydatku.StronaWWW2 = widok.StronaWWW2;
                wybraneMiejsceWydatku.Telefon11 = widok.Telefon11;
                wybraneMiejsceWydatku.Telefon12 = widok.Telefon12;
                wybraneMiejsceWydatku.Telefon21 = widok.Telefon21;
                wybraneMiejsceWydatku.Telefon22 = widok.Telefon22;
                wybraneMiejsceWydatku.Ulica1 = widok.Ulica1;
                wybraneMiejsceWydatku.Ulica2 = widok.Ulica2;
                wybraneMiejsceWydatku.Bank1 = widok.Bank1;
                wybraneMiejsceWydatku.Komentarz1 = widok.Komentarz1;
                wybraneMiejsceWydatku.NrKonta1 = widok.NrKonta1;
                wybraneMiejsceWydatku.Telefon1Wewnetrzny1 = widok.Telefon1Wewnetrzny1;
                wybraneMiejsceWydatku.Telefon1Wewnetrzny2 = widok.Telefon1Wewnetrzny2;
                wybraneMiejsceWydatku.Telefon2Wewnetrzny1 = widok.Telefon2Wewnetrzny1;
                wybraneMiejsceWydatku.Telefon2Wewnetrzny2 = widok.Telefon2Wewnetrzny2;
                wybraneMiejsceWydatku.Wojewodztwo1 = widok.Wojewodztwo1;
                wybraneMiejsceWydatku.Wojewodztwo2 = widok.Wojewodztwo2;
                // Set in UTC on every edit, even when no field actually changed.
                wybraneMiejsceWydatku.DataModyfikacji = DateTime.UtcNow;
            }
            finally
            {
                wybraneMiejsceWydatku.EndUpdate(true);
            }

            // Runs after EndUpdate, so the linked rows receive the committed Nazwa.
            odswiezDanePowiazaneZMiejscemWydatku(wybraneMiejsceWydatku);
        }

        /// <summary>
        /// Copies the edited place's Nazwa into the expenses, standing expense orders and
        /// standing-order history rows returned by ZwrocDanePowiazaneZMiejscemWydatku. Each
        /// affected list gets one ResetBindings call. A null place does nothing, and each group is
        /// skipped when it is null or empty.
        /// </summary>
        private void odswiezDanePowiazaneZMiejscemWydatku(MiejsceWydatku miejsceWydatkuPoEdycji)
        {
            if (miejsceWydatkuPoEdycji != null)
            {
                var daneMiejscaWydatku = ZwrocDanePowiazaneZMiejscemWydatku(miejsceWydatkuPoEdycji);

                if (daneMiejscaWydatku.Wydatki != null && daneMiejscaWydatku.Wydatki.Count() > 0)
                {
                    foreach (var wydatek in daneMiejscaWydatku.Wydatki)
                    {
                        // The state is read before the name is changed, so it can be restored
                        // afterwards.
                        var wczesniejszeRodzajModyfikacji = wydatek.RodzajModyfikacji;

                        wydatek.BeginUpdate();

                        try
                        {
                            wydatek.NazwaMiejscaWydatku = miejsceWydatkuPoEdycji.Nazwa;

                            // Only rows that were BezZmian get their state written back, so
                            // refreshing the copied name alone does not mark an unchanged row as
                            // modified. Rows in any other state are not reset.
                            if (wczesniejszeRodzajModyfikacji == RodzajModyfikacji.BezZmian)
                            {
                                wydatek.RodzajModyfikacji = wczesniejszeRodzajModyfikacji;
                            }
                        }
                        finally
                        {
                            wydatek.EndUpdate(false);
                        }
                    }

                    // One reset after the loop instead of one notification per row.
                    Widok.vWydatki.ResetBindings();
                }

                if (daneMiejscaWydatku.ZleceniaStaleWydatkow != null && daneMiejscaWydatku.ZleceniaStaleWydatkow.Count() > 0)
                {
                    foreach (var zlecenieStaleWydatek in daneMiejscaWydatku.ZleceniaStaleWydatkow)
                    {
                        // Same state-preserving name copy as for expenses, applied to standing
                        // orders through NazwaMiejscaWydatkow.
                        var wczesniejszeRodzajModyfikacji = zlecenieStaleWydatek.RodzajModyfikacji;

                        zlecenieStaleWydatek.BeginUpdate();

                        try
                        {
                            zlecenieStaleWydatek.NazwaMiejscaWydatkow = miejsceWydatkuPoEdycji.Nazwa;

                            if (wczesniejszeRodzajModyfikacji == RodzajModyfikacji.BezZmian)
                            {
                                zlecenieStaleWydatek.RodzajModyfikacji = wczesniejszeRodzajModyfikacji;
                            }
                        }
                        finally
                        {
                            zlecenieStaleWydatek.EndUpdate(false);
                        }
                    }

                    // Refreshes the standing-order grid once, after all its rows are updated.
                    Widok.ZleceniaStaleWydatkow.ResetBindings();
                }

                if (daneMiejscaWydatku.HistoriaZlecenStalych != null && daneMiejscaWydatku.HistoriaZlecenStalych.Count() > 0)
                {
                    foreach (var historiaZlecenStalychWydatkow in daneMiejscaWydatku.HistoriaZlecenStalych)
                    {
                        // Same pattern for history rows. The name is copied, and a row that was
                        // BezZmian keeps that state.
                        var wczesniejszeRodzajModyfikacji = historiaZlecenStalychWydatkow.RodzajModyfikacji;

                        historiaZlecenStalychWydatkow.BeginUpdate();

                        try
                        {
                            historiaZlecenStalychWydatkow.NazwaMiejscaWydatku = miejsceWydatkuPoEdycji.Nazwa;

                            if (wczesniejszeRodzajModyfikacji == RodzajModyfikacji.BezZmian)
                            {
                                historiaZlecenStalychWydatkow.RodzajModyfikacji = wczesniejszeRodzajModyfikacji;
                            }
                        }
                        finally
                        {
                            historiaZlecenStalychWydatkow.EndUpdate(false);
                        }
                    }

                    // Refreshes the history list once, after all its rows are updated.
                    Widok.HistoriaZlecenStalych.ResetBindings();
                }
            }
        }
        #endregion
    }
}

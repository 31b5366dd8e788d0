/*
 * Handles income and expense places for the main window presenter: editing an income place,
 * finding the records tied to a place, and deleting an expense place. Editing copies each field
 * from the edit dialog into the entity and stamps the change time. It then pushes the new name
 * onto related incomes, income standing orders and standing-order history, and refreshes each
 * bound list it touched. The lookup methods filter collections held by the main view by place id,
 * so they only see what the view has loaded. Deletion runs inside a database transaction that is
 * ended in every case, handles related data as the delete dialog chose, then saves and removes the
 * place from the view's list.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.ServiceModel;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        /// <summary>
        /// Writes the dialog's values into the selected income place. The assignments sit between
        /// BeginUpdate and EndUpdate(true), with EndUpdate in finally so the entity leaves update
        /// mode even if a view getter throws.
        /// </summary>
        public void EdytujMiejscePrzychodu(MiejscePrzychodu wybraneMiejscePrzychodu, IOknoDodajEdytujMiejscePrzychoduView widok)
        {
            wybraneMiejscePrzychodu.BeginUpdate();
            try
            {
                wybraneMiejscePrzychodu.DataDodania = widok.DataDodania;
                wybraneMiejscePrzychodu.Nazwa = widok.NazwaMiejsca;

                wybraneMiejscePrzychodu.Email1 = widok.Email1;
                wybraneMiejscePrzychodu.Email2 = widok.Email2;
                wybraneMiejscePrzychodu.FAX11 = widok.FAX11;
                wybraneMiejscePrzychodu.FAX12 = widok.FAX12;
                wybraneMiejscePrzychodu.FAX21 = widok.FAX21;
                wybraneMiejscePrzychodu.FAX22 = widok.FAX22;
                wybraneMiejscePrzychodu.Gmina1 = widok.Gmina1;
                wybraneMiejscePrzychodu.Gmina2 = widok.Gmina2;
                wybraneMiejscePrzychodu.KodPocztowy1 = widok.KodPocztowy1;
                wybraneMiejscePrzychodu.KodPocztowy2 = widok.KodPocztowy2;
                wybraneMiejscePrzychodu.KolumnaFloat1 = widok.KolumnaFloat1;
                wybraneMiejscePrzychodu.KolumnaFloat2 = widok.KolumnaFloat2;
                wybraneMiejscePrzychodu.KolumnaFloat3 = widok.KolumnaFloat3;
                wybraneMiejscePrzychodu.KolumnaFloat4 = widok.KolumnaFloat4;
                wybraneMiejscePrzychodu.KolumnaFloat5 = widok.KolumnaFloat5;
                wybraneMiejscePrzychodu.KolumnaFloat6 = widok.KolumnaFloat6;
                wybraneMiejscePrzychodu.KolumnaFloat7 = widok.KolumnaFloat7;
                wybraneMiejscePrzychodu.KolumnaFloat8 = widok.KolumnaFloat8;
                wybraneMiejscePrzychodu.KolumnaFloat9 = widok.KolumnaFloat9;
                wybraneMiejscePrzychodu.KolumnaFloat10 = widok.KolumnaFloat10;
                wybraneMiejscePrzychodu.KolumnaString1 = widok.KolumnaString1;
                wybraneMiejscePrzychodu.KolumnaString2 = widok.KolumnaString2;
                wybraneMiejscePrzychodu.KolumnaString3 = widok.KolumnaString3;
                wybraneMiejscePrzychodu.KolumnaString4 = widok.KolumnaString4;
                wybraneMiejscePrzychodu.KolumnaString5 = widok.KolumnaString5;
                wybraneMiejscePrzychodu.KolumnaString6 = widok.KolumnaString6;
                wybraneMiejscePrzychodu.KolumnaString7 = widok.KolumnaString7;
                wybraneMiejscePrzychodu.KolumnaString8 = widok.KolumnaString8;
                wybraneMiejscePrzychodu.KolumnaString9 = widok.KolumnaString9;
                wybraneMiejscePrzychodu.KolumnaString10 = widok.KolumnaString10;
                wybraneMiejscePrzychodu.Kraj1 = widok.Kraj1;
                wybraneMiejscePrzychodu.Kraj2 = widok.Kraj2;
                wybraneMiejscePrzychodu.Miejscowosc1 = widok.Miejscowosc1;
                wybraneMiejscePrzychodu.Miejscowosc2 = widok.Miejscowosc2;
                wybraneMiejscePrzychodu.NIP1 = widok.NIP1;
                wybraneMiejscePrzychodu.REGON1 = widok.REGON1;
                wybraneMiejscePrzychodu.NrDomu1 = widok.NrDomu1;
                wybraneMiejscePrzychodu.NrDomu2 = widok.NrDomu2;
                wybraneMiejscePrzychodu.NrLokalu1 = widok.NrLokalu1;
                wybraneMiejscePrzychodu.NrLokalu2 = widok.NrLokalu2;
                wybraneMiejscePrzychodu.Powiat1 = widok.Powiat1;
                wybraneMiejscePrzychodu.Powiat2 = widok.Powiat2;
                wybraneMiejscePrzychodu.StronaWWW1 = widok.StronaWWW1;
                wybraneMiejscePrzychodu.StronaWWW2 = widok.StronaWWW2;
                wybraneMiejscePrzychodu.Telefon11 = widok.Telefon11;
                wybraneMiejscePrzychodu.Telefon12 = widok.Telefon12;
                wybraneMiejscePrzychodu.Telefon21 = widok.Telefon21;
                wybraneMiejscePrzychodu.Telefon22 = widok.Telefon22;
                wybraneMiejscePrzychodu.Ulica1 = widok.Ulica1;
                wybraneMiejscePrzychodu.Ulica2 = widok.Ulica2;

                wybraneMiejscePrzychodu.Bank1 = widok.Bank1;
                wybraneMiejscePrzychodu.Komentarz1 = widok.Komentarz1;
                wybraneMiejscePrzychodu.NrKonta1 = widok.NrKonta1;
                wybraneMiejscePrzychodu.Telefon1Wewnetrzny1 = widok.Telefon1Wewnetrzny1;
                wybraneMiejscePrzychodu.Telefon1Wewnetrzny2 = widok.Telefon1Wewnetrzny2;
                wybraneMiejscePrzychodu.Telefon2Wewnetrzny1 = widok.Telefon2Wewnetrzny1;
                wybraneMiejscePrzychodu.Telefon2Wewnetrzny2 = widok.Telefon2Wewnetrzny2;
                wybraneMiejscePrzychodu.Wojewodztwo1 = widok.Wojewodztwo1;
                wybraneMiejscePrzychodu.Wojewodztwo2 = widok.Wojewodztwo2;
                // DataModyfikacji takes the current UTC time, not a dialog value, while
                // DataDodania is taken from the dialog.
                wybraneMiejscePrzychodu.DataModyfikacji = DateTime.UtcNow;
            }
            finally
            {
                wybraneMiejscePrzychodu.EndUpdate(true);
            }

            // Runs after the update block has closed, so related records receive the name that was
            // just stored on the entity.
            odswiezDanePowiazaneZMiejscemPrzychodu(wybraneMiejscePrzychodu);
        }

        /// <summary>
        /// Copies the income place's name onto the records that refer to it, in three groups:
        /// incomes, income standing orders and standing-order history entries. A null place does
        /// nothing. Each group is touched only when the lookup returned a non-null, non-empty
        /// sequence, and its bound list is reset once after its loop rather than per item.
        /// </summary>
        private void odswiezDanePowiazaneZMiejscemPrzychodu(MiejscePrzychodu miejscePrzychoduPoEdycji)
        {
            if (miejscePrzychoduPoEdycji != null)
            {
                var dane = ZwrocDanePowiazaneZMiejscemPrzychodu(miejscePrzychoduPoEdycji);
                if (dane.Przychody != null && dane.Przychody.Count() > 0)
                {
                    foreach (var przychod in dane.Przychody)
                    {
                        // The modification mark is read before the update. If it was the default
                        // value, it is written back after the name is set, so copying the name
                        // leaves an untouched record with its default mark. A record that already
                        // had a mark keeps whatever mark it has after the assignment.
                        var stareRmiejscaPrzychodu = przychod.RodzajModyfikacji;
                        przychod.BeginUpdate();
                        try
                        {
                            przychod.NazwaMiejscaPrzychodu = miejscePrzychoduPoEdycji.Nazwa;
                            if (stareRmiejscaPrzychodu == default(RodzajModyfikacji))
                                przychod.RodzajModyfikacji = stareRmiejscaPrzychodu;
                        }
                        finally
                        {
                            przychod.EndUpdate(false);
                        }
                    }
                    // A single reset after the loop makes the bound list show the renamed incomes.
                    Widok.vPrzychody.ResetBindings();
                }

                if (dane.ZleceniaStalePrzychodow != null && dane.ZleceniaStalePrzychodow.Count() > 0)
                {
                    foreach (var zlecenieStaly in dane.ZleceniaStalePrzychodow)
                    {
                        // Same mark-keeping step as for incomes. On the standing-order entity the
                        // name field is NazwaMiejscaPrzychodow.
                        var staryRmiejscaPrzychodu = zlecenieStaly.RodzajModyfikacji;
                        zlecenieStaly.BeginUpdate();
                        try
                        {
                            zlecenieStaly.NazwaMiejscaPrzychodow = miejscePrzychoduPoEdycji.Nazwa;
                            if (staryRmiejscaPrzychodu == default(RodzajModyfikacji))
                                zlecenieStaly.RodzajModyfikacji = staryRmiejscaPrzychodu;
                        }
                        finally
                        {
                            zlecenieStaly.EndUpdate(false);
                        }
                    }
                    Widok.ZleceniaStalePrzychodow.ResetBindings();
                }

                if (dane.HistoriaZlecenStalych != null && dane.HistoriaZlecenStalych.Count() > 0)
                {
                    foreach (var historiaZleceniaStalygo in dane.HistoriaZlecenStalych)
                    {
                        // Same mark-keeping step again, applied to history entries of income
                        // standing orders.
                        var staryRmiejscaPrzychodu = historiaZleceniaStalygo.RodzajModyfikacji;
                        historiaZleceniaStalygo.BeginUpdate();
                        try
                        {
                            historiaZleceniaStalygo.NazwaMiejscaPrzychodu = miejscePrzychoduPoEdycji.Nazwa;
                            if (staryRmiejscaPrzychodu == default(RodzajModyfikacji))
                                historiaZleceniaStalygo.RodzajModyfikacji = staryRmiejscaPrzychodu;
                        }
                        finally
                        {
                            historiaZleceniaStalygo.EndUpdate(false);
                        }
                    }
                    Widok.HistoriaZlecenStalych.ResetBindings();
                }
            }
        }

        /// <summary>
        /// A place object is reduced to its IdMiejsceWydatku. Null raises ArgumentNullException
        /// instead of yielding an empty result.
        /// </summary>
        public DanePowiazaneZMiejscemWydatku ZwrocDanePowiazaneZMiejscemWydatku(MiejsceWydatku miejsceWydatku)
        {
            if (miejsceWydatku != null)
                return ZwrocDanePowiazaneZMiejscemWydatku(miejsceWydatku.IdMiejsceWydatku);

            throw new ArgumentNullException("MiejsceWydatku", "Błąd w metodzie pobierającej dane zależne od miejsca wydatku");
        }

        /// <summary>
        /// Collects everything in the main view tied to one expense place id, and records whose
        /// place id is null never match. The matching standing-order ids are materialized with
        /// ToList, so the history filter checks a fixed list. A history entry is included if it
        /// belongs to one of those standing orders or carries the place id itself. For place 5 with
        /// standing orders 10 and 11, an entry of order 10 with no place is included, and so is an
        /// entry of order 12 that names place 5.
        /// </summary>
        public DanePowiazaneZMiejscemWydatku ZwrocDanePowiazaneZMiejscemWydatku(int idMiejsceWydatku)
        {
            var wydatkiZmiejsceWydatku = Widok.vWydatki.Where(w => w.IdMiejsceWydatku.HasValue && w.IdMiejsceWydatku.Value == idMiejsceWydatku);
            var zleceniaStaleWydatkowZMiejscemWydatku = Widok.ZleceniaStaleWydatkow.Where(w => w.IdMiejsceWydatkow.HasValue && w.IdMiejsceWydatkow.Value == idMiejsceWydatku);
            var idZleceniaStaleWydatkow = zleceniaStaleWydatkowZMiejscemWydatku.Select(w => w.IdZlecenieStale).ToList();
            // HistoriaZlecenStalych holds both expense and income history. The as cast turns
            // income entries into null, and the is object test drops them.
            var historiaZlecenStalychWydatkow = Widok.HistoriaZlecenStalych.Select(s => s as vHistoriaZlecenStalychWydatkow)
                                                                            .Where(s => s is object)
                                                                            .Where(w => idZleceniaStaleWydatkow.Contains(w.IdZlecenieStale) || (w.IdMiejsceWydatku.HasValue && w.IdMiejsceWydatku.Value == idMiejsceWydatku));

            var planowaneWydatkiZMiejscemWydatku = Widok.vPlanowaneWydatki.Where(w => w.IdMiejsce.HasValue && w.IdMiejsce.Value == idMiejsceWydatku);

            return new DanePowiazaneZMiejscemWydatku(wydatkiZmiejsceWydatku, zleceniaStaleWydatkowZMiejscemWydatku, historiaZlecenStalychWydatkow, planowaneWydatkiZMiejscemWydatku);
        }

        /// <summary>
        /// Same guard for income places: null raises ArgumentNullException.
        /// </summary>
        public DanePowiazaneZMiejscemPrzychodu ZwrocDanePowiazaneZMiejscemPrzychodu(MiejscePrzychodu miejscePrzychodu)
        {
            if (miejscePrzychodu != null)
                return ZwrocDanePowiazaneZMiejscemPrzychodu(miejscePrzychodu.IdMiejscePrzychodu);

            throw new ArgumentNullException("MiejsceWydatku", "Błąd w metodzie pobierającej dane zależne od miejsca wydatku");
        }

        /// <summary>
        /// Income counterpart of the expense lookup. Incomes, income standing orders, their history
        /// entries and planned incomes are filtered by place id the same way, with the same
        /// either-or rule for history entries.
        /// </summary>
        public DanePowiazaneZMiejscemPrzychodu ZwrocDanePowiazaneZMiejscemPrzychodu(int idMiejscePrzychodu)
        {
            // The Where queries built here are deferred and read the view's lists only when they
            // are enumerated.
            var przychodyZmiejscePrzychodu = Widok.vPrzychody.Where(w => w.IdMiejscePrzychodu.HasValue && w.IdMiejscePrzychodu.Value == idMiejscePrzychodu);
            var zleceniaStalePrzychodowZMiejscemPrzychodu = Widok.ZleceniaStalePrzychodow.Where(w => w.IdMiejscePrzychodow.HasValue && w.IdMiejscePrzychodow.Value == idMiejscePrzychodu);

            var idZleceniaStalePrzychodow = zleceniaStalePrzychodowZMiejscemPrzychodu.Select(w => w.IdZlecenieStale).ToList();

            var historiaZlecenStalychPrzychodow = Widok.HistoriaZlecenStalych.Select(s => s as vHistoriaZlecenStalychPrzychodow)
                                                        .Where(s => s is object)
                                                        .Where(w => idZleceniaStalePrzychodow.Contains(w.IdZlecenieStale) || (w.IdMiejscePrzychodu.HasValue && w.IdMiejscePrzychodu.Value == idMiejscePrzychodu));

            var planowanePrzychodyZMiejscemPrzychodu = Widok.vPlanowanePrzychody.Where(w => w.IdMiejsce.HasValue && w.IdMiejsce.Value == idMiejscePrzychodu);

            return new DanePowiazaneZMiejscemPrzychodu(przychodyZmiejscePrzychodu, zleceniaStalePrzychodowZMiejscemPrzychodu,
                historiaZlecenStalychPrzychodow, planowanePrzychodyZMiejscemPrzychodu);
        }

        /// <summary>
        /// Deletes an expense place as set up in the delete dialog, and a null dialog does nothing.
        /// The transaction opened first is ended in finally, so EndTran is still reached when any
        /// step throws, including an unknown choice.
        /// </summary>
        public void UsunMiejsceWydatkow(IOknoUsunMiejsceWydatkuView widok)
        {
            if (widok != null)
            {
                try
                {
                    _bazaDanych.BeginTran();

                    // przeniesDoKosza is called with the dialog inside the transaction, before any
                    // related data is handled.
                    przeniesDoKosza(widok);

                    // Related data is handled only when the dialog reports that some exists.
                    if (widok.SaDanePowiazaneZMiejscemWydatku)
                    {
                        switch (widok.CoZrobicZDanymiZaleznymiOdMiejsc)
                        {
                            // Clearing and replacing both go through ustawMiejsceEncjomPowiazanym:
                            // null clears the link, while MiejsceDoPodmiany points the related
                            // records at another place.
                            case DanePowiazaneZUsuwanaEncja.WyczyscInformacjeOPowiazaniu:
                                ustawMiejsceEncjomPowiazanym(widok, null);
                                break;

                            case DanePowiazaneZUsuwanaEncja.ZamienUsuwanaEncjeNaInna:
                                ustawMiejsceEncjomPowiazanym(widok, widok.MiejsceDoPodmiany);
                                break;

                            case DanePowiazaneZUsuwanaEncja.Usun:
                                // Removes expenses, passing the dialog's attachment choice. Then
                                // it removes history entries before the standing orders they
                                // reference by IdZlecenieStale, and finally planned expenses.
                                usunKolekcjeWydatkow(widok.WydatkiZMiejscemWydatku, widok.UsunZalaczniki, true, true);
                                usunKolekcjeHistoriiZlecenStalych(widok.HistoriaZlecenStalych);
                                usunKolekcjeZlecenStalychWydatkow(widok.ZleceniaStaleWydatkowZMiejscemWydatku);
                                usunKolekcjePlanowanychWydatkow(widok.PlanowaneWydatkiZMiejscemWydatku);
                                break;

                            default:
                                // Any other enum value throws, and the finally block still ends
                                // the transaction.
                                throw new NotSupportedException("Nieznana akcja " + widok.CoZrobicZDanymiZaleznymiOdMiejsc.ToString());
                        }
                    }

                    // A place marked Dodano skips the Usunieto mark and the save, and is only
                    // taken out of the list.
                    if (widok.MiejsceWydatkuDoUsuniecia.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                    {
                        widok.MiejsceWydatkuDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                        // The mark is saved first: once out of the list the save no longer sees it.
                        ZapiszDane();
                    }

                    // Every place is removed from the view's list, after the save when one was
                    // made.
                    Widok.MiejscaWydatkow.Remove(widok.MiejsceWydatkuDoUsuniecia);
                }
                finally
                {
                    _bazaDanych.EndTran();
                }
            }
        }
    }
}

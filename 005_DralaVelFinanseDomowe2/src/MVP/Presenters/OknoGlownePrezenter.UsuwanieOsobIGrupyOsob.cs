/*
 * Deletes a person from the household-finance database and manages person groups, keeping the
 * view's bound lists (Widok.Osoby, Widok.GrupyOsob, Widok.OsobyPlatnosci) in step with the
 * database. UsunOsobe opens a transaction and first calls przeniesDoKosza. When the view reports
 * related data, it then calls a fixed chain of removal helpers. After that it deletes the person
 * and lowers the member counter of the person's group. In that chain, dependent records such as
 * histories, payments, inventories and insurance are removed before the collection they belong to.
 * The group methods insert, edit and look up related data for a group, each going through
 * _bazaDanych and then updating the view.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SQLite;
using System.Data.SqlClient;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region publiczne metody
        /// <summary>
        /// Metoda usuwa osobę z bazy danych albo przenosi na wybraną osobę powiązane dane.
        /// </summary>
        /// <param name="widok">Widok zawierający informację o osobie usuwanej i osobie osobie na, którą należy przenieść powiązane dane.</param>
        public void UsunOsobe(IOknoUsunOsobeView widok)
        {
            // A null view does nothing, and no transaction is opened.
            if (widok != null)
            {
                // There is no catch, so an exception from any step reaches the caller, but the
                // finally block still closes the transaction first.
                try
                {
                    // The transaction is opened before the first change, so every deletion below
                    // runs inside the same transaction.
                    _bazaDanych.BeginTran();
                    //Przenosimy wszelkie dane do kosza
                    przeniesDoKosza(widok);
                    //Jeżeli istnieją jakiekolwiek dane z nią powiązane to je przenosimy
                    if (widok.SaDanePowiazaneZOsoba)
                    {
                        // The UsunZalaczniki flag from the view is forwarded to each helper whose
                        // records can carry attachments.
                        usunKolekcjeWydatkow(widok.WydatkiPowiazaneZOsoba, widok.UsunZalaczniki, false, true);
                        usunKolekcjePrzychodow(widok.PrzychodyPowiazaneZOsoba, widok.UsunZalaczniki, false, true);
                        usunKolekcjePlanowanychWydatkow(widok.PlanowaneWydatkiPowiazaneZOsoba);
                        usunKolekcjePlanowanychPrzychodow(widok.PlanowanePrzychodyPowiazaneZOsoba);
                        // The history of standing orders is removed before the standing orders
                        // themselves on the next lines.
                        usunKolekcjeHistoriiZlecenStalych(widok.HistoriaZlecenStalychPowiazanychZOsoba);
                        usunKolekcjeZlecenStalychWydatkow(widok.ZleceniaStaleWydatkowPowiazaneZOsoba);
                        usunKolekcjeZlecenStalychPrzychodow(widok.ZleceniaStalePrzychodowPowiazaneZOsoba);
                        usunKolekcjeZlecenStalychPrzelewow(widok.ZleceniaStalePrzelewowPowiazaneZOsoba);
                        usunKolekcjePrzelewowMiedzyOszczednosciami(widok.PrzelewyMiedzyOszczednosciamiPowiazaneZOsoba, widok.UsunZalaczniki);
                        usunKolekcjeLokat(widok.LokatyPowiazaneZOsoba, false);
                        usunKolekcjeHistoriiOperacji(widok.HistoriaOperacjiPowiazaneZOsoba);
                        usunKolekcjeWydarzen(widok.WydarzeniaPowiazaneZOsoba);
                        // Receipt-payment links are removed before the receipts they point to.
                        usunKolekcjeParagonPlatnosc(widok.ParagonyPlatnosciPowiazaneZOsoba);
                        usunKolekcjeParagonow(widok.ParagonyPowiazaneZOsoba, widok.UsunZalaczniki);
                        usunKolekcjeKorektOszczednosci(widok.KorektyOszczednosciPowiazaneZOsoba);
                        // Repayment history goes before the debts on the next line.
                        usunKolekcjeHistoriiSplatWierzytelnosci(widok.WierzytelnosciHistoriaSplat);
                        usunKolekcjeWierzytelnosci(widok.WierzytelnosciPowiazaneZOsoba, widok.UsunZalaczniki, false);

                        usunKolekcjeAktywow(widok.AktywaPowiazaneZOsoba, false);

                        // Property inventories, meter readings, insurance, renovations and
                        // payments are removed before the properties at the end of this group.
                        usunKolekcjeInwentarzyNieruchomosci(widok.InwentarzeNieruchomosciPowiazanychZOsoba, widok.UsunZalaczniki);
                        usunKolekcjeOdczytowLicznikowNieruchomosci(widok.OdczytyLicznikowNieruchomosciPowiazanychZOsoba);
                        usunKolekcjeUbezpieczenNieruchomosci(widok.UbezpieczeniaNieruchomosciPowiazanychZOsoba, widok.UsunZalaczniki);
                        usunKolekcjeRemontowNieruchomosci(widok.RemontyNieruchomosciPowiazanychZOsoba, widok.UsunZalaczniki);
                        usunKolekcjePlatnosciNieruchomosci(widok.PlatnosciNieruchomosciPowiazanychZOsoba);
                        usunKolekcjeNieruchomosci(widok.NieruchomosciPowiazaneZOsoba, widok.UsunZalaczniki);

                        usunKolekcjeUstawienAnaliz(widok.UstawieniaAnalizPowiazaneZOsoba);
                        usunKolekcjeOsobaPlatnosc(widok.OsobaPlatnoscPowiazaneZOsoba);

                        // Vehicle refuelings, services, insurance, inspections and payments are
                        // removed before the vehicles themselves.
                        usunKolekcjeTankowanPojazdow(widok.TankowaniaPojazdowPowiazaneZOsoba);
                        usunKolekcjeSerwisowPojazdow(widok.SerwisyPojazdowPowiazaneZOsoba, widok.UsunZalaczniki);
                        usunKolekcjeUbezpieczenPojazdow(widok.UbezpieczeniaPojazdowPowiazaneZOsoba, widok.UsunZalaczniki);
                        usunKolekcjePrzegladowPojazdow(widok.PrzegladyPojazdowPowiazaneZOsoba, widok.UsunZalaczniki);
                        usunKolekcjePlatnosciPojazdu(widok.PlatnosciPojazdowPowiazaneZOsoba);
                        usunKolekcjePojazdow(widok.PojazdyPowiazaneZOsoba);

                        usunKolekcjeNotatek(widok.NotatkiPowiazaneZOsoba);

                        usunKolekcjeHistoriiImportow(widok.HistoriaImportowPowiazanaZOsoba);

                        // Trash entries of the removed person are not deleted; they are reassigned
                        // to the person id of the logged-in user. This only happens when the view
                        // reports related data.
                        przeniesKoszNaInnaOsobe(widok.KoszPowiazanyZOsoba, Widok.ZalogowanyUzytkownik.IdOsoba);
                    }

                    //Po przeniesieniu danych oznaczamy osobę do usunięcia jako usuniętą 
                    if (widok.WybranaOsoba.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                        widok.WybranaOsoba.RodzajModyfikacji = RodzajModyfikacji.Usunieto;

                    // Just before this line, a person still in the Dodano state keeps that state,
                    // so only an already stored person is flagged Usunieto. The single person is
                    // wrapped in a list to reuse the helper. Afterwards Single throws unless the
                    // group id occurs exactly once in Widok.GrupyOsob. That still happens inside
                    // the try, so EndTran runs.
                    usunKolekcjeOsob(new List<Osoba> { widok.WybranaOsoba });

                    //Zmniejszenie licznika osób w grupie
                    Widok.GrupyOsob.Single(s => s.IdGrupaOsob == widok.GrupaOsob.IdGrupaOsob).IloscOsobWGrupie -= 1;
                }
                finally
                {
                    // EndTran runs on both the normal path and the exception path, so the
                    // transaction opened above is always closed.
                    _bazaDanych.EndTran();
                }
            }
        }
        #endregion
        #region prywatne

        #region metody pomocnicze do usuwania osoby z bazy danych
        /// <summary>
        /// A null list is ignored. Each person is deleted from the database first and only then
        /// removed from the bound Widok.Osoby list.
        /// </summary>
        private void usunKolekcjeOsob(List<Osoba> osobyDoUsuniecia)
        {
            if (osobyDoUsuniecia != null)
            {
                osobyDoUsuniecia.ForEach(osoba =>
                {
                    _bazaDanych.DeleteOsoba(osoba);
                    Widok.Osoby.Remove(osoba);
                });
            }
        }

        /// <summary>
        /// Works in two passes over the same input: the first sets modification flags and saves,
        /// the second removes the matched items from the bound list.
        /// </summary>
        private void usunKolekcjeOsobaPlatnoscPowiazanychZOsoba(IEnumerable<OsobaPlatnosc> platnosciPowiazaneZOsobaDoUsuniecia)
        {
            if (platnosciPowiazaneZOsobaDoUsuniecia != null)
            {
                // The current setting is kept so the finally block can restore it instead of
                // forcing it on.
                var raiseListChangedEvents = Widok.OsobyPlatnosci.RaiseListChangedEvents;
                Widok.OsobyPlatnosci.RaiseListChangedEvents = false;
                try
                {
                    foreach (var platnosc in platnosciPowiazaneZOsobaDoUsuniecia)
                    {
                        // Items are matched by IdOsobaPlatnosc rather than by reference. An id
                        // that is not in Widok.OsobyPlatnosci is skipped.
                        var platnoscItem = Widok.OsobyPlatnosci.FirstOrDefault(w => w.IdOsobaPlatnosc == platnosc.IdOsobaPlatnosc);
                        if (platnoscItem != null)
                        {
                            // A record that was added but never saved is reset to BezZmian instead
                            // of being flagged Usunieto. Any other state becomes Usunieto.
                            if (platnoscItem.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                                platnoscItem.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            else
                                platnoscItem.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                        }
                    }
                    // The whole Widok.OsobyPlatnosci collection is passed, not only the matched
                    // items.
                    _bazaDanych.ZapiszOsobyPlatnosc(Widok.OsobyPlatnosci);

                    // Removal happens only after the save. Removing earlier would drop the flagged
                    // items from the collection handed to ZapiszOsobyPlatnosc.
                    foreach (var platnosc in platnosciPowiazaneZOsobaDoUsuniecia)
                    {
                        var platnoscItem = Widok.OsobyPlatnosci.FirstOrDefault(w => w.IdOsobaPlatnosc == platnosc.IdOsobaPlatnosc);
                        if (platnoscItem != null)
                        {
                            Widok.OsobyPlatnosci.Remove(platnoscItem);
                        }
                    }
                }
                finally
                {
                    // The earlier event setting is restored, and ResetBindings then refreshes
                    // bound controls once, rather than once per removed item.
                    Widok.OsobyPlatnosci.RaiseListChangedEvents = raiseListChangedEvents;
                    Widok.OsobyPlatnosci.ResetBindings();
                }
            }

        }

        #endregion

        #region metody do obsługi notatek
        /// <summary>
        /// Metoda zapisuje aktualizację dla osoby
        /// </summary>
        /// <param name="osoba">Osoba dla której dodajemy notatkę</param>
        /// <param name="widok">Widok dla notatki</param>
        public void ZapiszNotatki(Osoba osoba, IOknoDodajEdytujNotatkeView widok)
        {
            // The person's existing notes are replaced entirely by the view's text, not appended
            // to, and the change is stored through zapiszOsobe.
            osoba.Notatki = widok.Tresc;
            zapiszOsobe(osoba);
        }

        #endregion

        #region metody do obsługi grup osob
        /// <summary>
        /// Metoda dodaje nową grupę osób.
        /// </summary>
        /// <param name="widok">Widok dla nowej grupy do dodania</param>
        public void DodajGrupeOsob(IOknoDodajEdytujGrupeOsob widok)
        {
            // Builds the entity from the view's data and delegates to the overload below, which
            // does the insert.
            var noweGrupa = GrupaOsob.UtworzInstancje(widok);
            DodajGrupeOsob(noweGrupa);
        }
        /// <summary>
        /// Metoda dodaje nową grupę osób do bazy danych.
        /// </summary>
        /// <param name="grupa"></param>
        public void DodajGrupeOsob(GrupaOsob grupa)
        {
            // A null group is ignored without error.
            if (grupa != null)
            {
                _bazaDanych.InsertGrupaOsob(grupa);
                // The bound list is created on demand, so the first group added also initialises
                // Widok.GrupyOsob.
                if (Widok.GrupyOsob == null)
                {
                    Widok.GrupyOsob = new BindingList<GrupaOsob>();
                }
                Widok.GrupyOsob.Add(grupa);
            }
        }
        /// <summary>
        /// Metoda edytuje wybraną grupę.
        /// </summary>
        /// <param name="wybranaGrupaOsob">Wybrana grupa do aktualizacji</param>
        /// <param name="widok">Widok z danymi grupy</param>
        public void EdytujGrupeOsob(GrupaOsob wybranaGrupaOsob, IOknoDodajEdytujGrupeOsob widok)
        {
            // The name and modification time, which is set in UTC, are changed between BeginUpdate
            // and EndUpdate(true).
            wybranaGrupaOsob.BeginUpdate();
            try
            {
                wybranaGrupaOsob.NazwaGrupy = widok.NazwaGrupy;
                wybranaGrupaOsob.DataModyfikacji = DateTime.UtcNow;
            }
            finally
            {
                // Because both calls are in the finally block, EndUpdate and the database update
                // run even if an assignment above throws. After a successful update, data
                // depending on the group is refreshed.
                wybranaGrupaOsob.EndUpdate(true);
                _bazaDanych.UpdateGrupaOsob(wybranaGrupaOsob);
            }
            //Odświeżamy wszystkie dane zależne od grupy osób
            odswiezDanePowiazaneZGrupaOsob(wybranaGrupaOsob);
        }

        /// <summary>
        /// Metoda danych do usunięcia dla danej grupy.
        /// </summary>
        /// <param name="grupaOsob">Grupa osób do zwrócenia powiązanych danych.</param>
        /// <returns>Dane powiązane z grupą.</returns>
        public BLL.UsuwanieDanych.DanePowiazaneZGrupaOsob ZwrocDanePowiazaneZGrupaOsob(GrupaOsob grupaOsob)
        {
            if (grupaOsob != null)
            {
                // Delegates to the overload that takes the group id.
                return ZwrocDanePowiazaneZGrupaOsob(grupaOsob.IdGrupaOsob);
            }
            else
            {
                // A null group throws an ArgumentNullException instead of returning an empty
                // result.
                throw new ArgumentNullException("Osoba", "Błąd w metodzie pobierającej dane zależne od grupy osób");
            }

        }

        #endregion


        #endregion
    }
}

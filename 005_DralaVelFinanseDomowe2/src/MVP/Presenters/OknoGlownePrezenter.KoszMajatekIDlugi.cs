/*
 * Moves records chosen in delete dialogs to the trash, permanently removes trash entries, and adds
 * or edits debts and credit cards. Each przeniesDoKosza overload takes one dialog view and
 * converts the chosen record, plus its dependent records when the view reports any, into IKosz
 * items with the matching ...NaKosz helpers. It then hands the whole batch to dodajDoKosza in one
 * call. UsunElementyZKosza works on the trash list the main view shows, inside one database
 * transaction, with list-change notifications switched off until the end. The debt methods build
 * or update vDlug-based objects from dialog fields, save them through dodajEdytujOszczednosc, and
 * after an edit refresh the data tied to that debt.
 */
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>,
        INotifyPropertyChanged
    {
        /// <summary>
        /// The overload runs by the compile-time type of the dialog view. A null view returns at
        /// once, so dodajDoKosza is not called. Here, if SaDanePowiazaneZeZleceniemStalym is set,
        /// the linked savings-transfer history goes into the batch before the standing order
        /// itself.
        /// </summary>
        private void przeniesDoKosza(IOknoUsunZlecenieStalePrzelewowView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            // Related history is collected only when the view's flag is set. If the flag is false,
            // its collection is not read at all.
            if (widok.SaDanePowiazaneZeZleceniemStalym)
            {
                doUsuniecia.AddRange(
                    historiaPrzelewowOszczednosciNaKosz(
                        widok.HistoriaPrzelewowPowiazanychZeZleceniemPrzelewu));
            }

            if (widok.ZlecenieStalePrzelewuDoUsuniecia != null)
            {
                doUsuniecia
                    .Add(zlecenieStalePrzelewuNaKosz(
                        widok.ZlecenieStalePrzelewuDoUsuniecia));
            }

            // dodajDoKosza gets the list even when it is empty, for example when the flag is false
            // and no standing order was chosen.
            dodajDoKosza(doUsuniecia);
        }

        /// <summary>
        /// Same pattern for a single deposit schedule: the linked deposits go into the batch first,
        /// then the schedule, if one was chosen.
        /// </summary>
        private void przeniesDoKosza(IOknoUsunHarmonogramLokatyView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.SaDanePowiazaneZHarmonogramemLokaty)
            {
                doUsuniecia.AddRange(
                    lokatyNaKosz(widok.LokatyZHarmonogramemLokaty));
            }

            if (widok.HarmonogramLokatyDoUsuniecia != null)
            {
                doUsuniecia
                    .Add(harmonogramLokatyNaKosz(
                        widok.HarmonogramLokatyDoUsuniecia));
            }

            dodajDoKosza(doUsuniecia);
        }

        /// <summary>
        /// Handles several schedules at once. The linked deposits depend on the flag, but the
        /// schedules are always passed to harmonogramyLokatNaKosz, with no flag or null check here.
        /// </summary>
        private void przeniesDoKosza(IOknoUsunHarmonogramyLokatView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.SaDanePowiazaneZHarmonogramamiLokat)
            {
                doUsuniecia.AddRange(
                    lokatyNaKosz(widok.LokatyZHarmonogramamiLokat));
            }
            
            // Nothing here guards the collection itself, so whatever harmonogramyLokatNaKosz
            // returns for this input is added as is.
            doUsuniecia.AddRange(
                harmonogramyLokatNaKosz(widok.HarmonogramyLokatDoUsuniecia));

            dodajDoKosza(doUsuniecia);
        }

        private void przeniesDoKosza(IOknoUsunLokateView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.LokataDoUsuniecia != null) 
            { 
                doUsuniecia.Add(lokataNaKosz(widok.LokataDoUsuniecia));
            }

            dodajDoKosza(doUsuniecia);
        }

        /// <summary>
        /// The collection form of lokatyNaKosz converts every chosen deposit, with no flag or null
        /// check in this method.
        /// </summary>
        private void przeniesDoKosza(IOknoUsunLokatyView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            doUsuniecia.AddRange(lokatyNaKosz(widok.LokatyDoUsuniecia));

            dodajDoKosza(doUsuniecia);
        }

        private void przeniesDoKosza(IOknoUsunKorekteOszczednosciView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.WybranaKorektaOszczednosci != null)
            {
                doUsuniecia
                    .Add(korektaOszczednosciNaKosz(
                        widok.WybranaKorektaOszczednosci));
            }

            dodajDoKosza(doUsuniecia);
        }

        private void przeniesDoKosza(IOknoUsunHistorieOperacjiView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.HistoriaOperacji != null)
            {
                doUsuniecia
                    .Add(historiaOperacjiNaKosz(
                        widok.HistoriaOperacji));
            }

            dodajDoKosza(doUsuniecia);
        }

        /// <summary>
        /// Clearing history passes the view's HistoriaOperacji to the collection form of
        /// historiaOperacjiNaKosz. The single-record dialog above uses the one-item form and checks
        /// for null first.
        /// </summary>
        private void przeniesDoKosza(IOknoWyczyscHistorieOperacjiView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            doUsuniecia.AddRange(historiaOperacjiNaKosz(widok.HistoriaOperacji));

            dodajDoKosza(doUsuniecia);
        }

        private void przeniesDoKosza(IOknoUsunParagonView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.WybranyParagon != null)
            {
                doUsuniecia.Add(paragonNaKosz(widok.WybranyParagon));
            }

            dodajDoKosza(doUsuniecia);
        }

        /// <summary>
        /// The repayment history tied to the receivable comes first, and only when
        /// SaDanePowiazaneZWierzytelnoscia is set. The receivable is added after it.
        /// </summary>
        private void przeniesDoKosza(IOknoUsunWierzytelnoscView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.SaDanePowiazaneZWierzytelnoscia)
            {
                doUsuniecia.AddRange(
                    historiaSplatWierzytelnosciNaKosz(
                        widok.HistoriaSplatPowiazanaZWierzytelnoscia));
            }

            if (widok.WybranaWierzytelnosc != null)
            {
                doUsuniecia.Add(wierzytelnoscNaKosz(widok.WybranaWierzytelnosc));
            }

            dodajDoKosza(doUsuniecia);
        }

        /// <summary>
        /// Moves one repayment record of a receivable, using the single-record form of
        /// historiaSplatWierzytelnosciNaKosz.
        /// </summary>
        private void przeniesDoKosza(IOknoUsunZwrotWierzytelnosciView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.WierzytelnoscHistoriaSplatyDoUsuniecia != null)
            {
                doUsuniecia
                    .Add(historiaSplatWierzytelnosciNaKosz(
                        widok.WierzytelnoscHistoriaSplatyDoUsuniecia));
            }

            dodajDoKosza(doUsuniecia);
        }

        private void przeniesDoKosza(IOknoUsunAktywoView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.WybraneAktywo != null)
            {
                doUsuniecia.Add(aktywoNaKosz(widok.WybraneAktywo));
            }

            dodajDoKosza(doUsuniecia);
        }

        private void przeniesDoKosza(IOknoUsunNieruchomoscInwentarzView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.WybranyNieruchomoscInwentarz != null)
            {
                doUsuniecia
                    .Add(inwentarzNieruchomosciNaKosz(
                        widok.WybranyNieruchomoscInwentarz));
            }

            dodajDoKosza(doUsuniecia);
        }

        private void przeniesDoKosza(IOknoUsunNieruchomoscOdczytLicznikaView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.WybranyNieruchomoscOdczytLicznika != null)
            {
                doUsuniecia
                    .Add(odczytLicznikaNieruchomosciNaKosz(
                        widok.WybranyNieruchomoscOdczytLicznika));
            }

            dodajDoKosza(doUsuniecia);
        }

        private void przeniesDoKosza(IOknoUsunNieruchomoscUbezpieczenieView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.WybraneNieruchomoscUbezpieczenie != null)
            {
                doUsuniecia
                    .Add(ubezpieczenieNieruchomosciNaKosz(
                        widok.WybraneNieruchomoscUbezpieczenie));
            }

            dodajDoKosza(doUsuniecia);
        }

        private void przeniesDoKosza(IOknoUsunNieruchomoscRemontView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.WybranyNieruchomoscRemont != null)
            {
                doUsuniecia
                    .Add(remontNieruchomosciNaKosz(widok.WybranyNieruchomoscRemont));
            }
            
            dodajDoKosza(doUsuniecia);
        }

        /// <summary>
        /// When the property has related data, four collections go into the batch in this order:
        /// inventory, meter readings, insurance policies, renovations. The property itself is
        /// appended last.
        /// </summary>
        private void przeniesDoKosza(IOknoUsunNieruchomoscView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.SaDanePowiazaneZNieruchomoscia)
            {
                doUsuniecia
                    .AddRange(
                        inwentarzeNieruchomosciNaKosz(
                            widok.InwentarzPowiazanyZNieruchomoscia));

                doUsuniecia
                    .AddRange(
                        odczytyLicznikowNieruchomosciNaKosz(
                            widok.OdczytyLicznikowPowiazaneZNieruchomoscia));

                doUsuniecia
                    .AddRange(
                        ubezpieczeniaNieruchomosciNaKosz(
                            widok.UbezpieczeniaPowiazaneZNieruchomoscia));

                doUsuniecia
                    .AddRange(
                        remontyNieruchomosciNaKosz(
                            widok.RemontyPowiazaneZNieruchomoscia));
            }

            // The property is added only if one is selected. This allows a batch that holds just
            // the dependent records.
            if (widok.WybranaNieruchomosc != null) 
            { 
                doUsuniecia.Add( nieruchomoscNaKosz(widok.WybranaNieruchomosc));
            }

            dodajDoKosza(doUsuniecia);
        }

        private void przeniesDoKosza(IOknoUsunPojazdTankowanieView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.WybranyPojazdTankowanie != null)
            {
                doUsuniecia
                    .Add(tankowaniePojazduNaKosz(widok.WybranyPojazdTankowanie));
            }

            dodajDoKosza(doUsuniecia);
        }

        private void przeniesDoKosza(IOknoUsunPojazdSerwisView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.WybranyPojazdSerwis != null)
            {
                doUsuniecia.Add(serwisPojazduNaKosz(widok.WybranyPojazdSerwis));
            }

            dodajDoKosza(doUsuniecia);
        }

        private void przeniesDoKosza(IOknoUsunPojazdPrzegladView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.WybranyPojazdPrzeglad != null)
            {
                doUsuniecia
                    .Add(przegladPojazduNaKosz(widok.WybranyPojazdPrzeglad));
            }

            dodajDoKosza(doUsuniecia);
        }

        private void przeniesDoKosza(IOknoUsunPojazdUbezpieczenieView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.WybranyPojazdUbezpieczenie != null)
            {
                doUsuniecia
                    .Add(ubezpieczeniePojazduNaKosz(widok.WybranyPojazdUbezpieczenie));
            }

            dodajDoKosza(doUsuniecia);
        }

        /// <summary>
        /// Same shape as the property case. Refuellings, services, insurance policies and
        /// inspections come before the vehicle itself.
        /// </summary>
        private void przeniesDoKosza(IOknoUsunPojazdView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.SaDanePowiazaneZPojazdem)
            {
                doUsuniecia
                    .AddRange(
                        tankowaniaPojazdowNaKosz(
                            widok.TankowaniaPowiazaneZPojazdem));

                doUsuniecia
                    .AddRange(
                        serwisyPojazdowNaKosz(
                            widok.SerwisyPowiazaneZPojazdem));

                doUsuniecia
                    .AddRange(
                        ubezpieczeniaPojazdowNaKosz(
                            widok.UbezpieczeniaPowiazaneZPojazdem));

                doUsuniecia
                    .AddRange(
                        przegladyPojazdowNaKosz(
                            widok.PrzegladyPowiazaneZPojazdem));
            }
            
            if (widok.WybranyPojazd != null) 
            { 
                doUsuniecia.Add(pojazdNaKosz(widok.WybranyPojazd));
            }

            dodajDoKosza(doUsuniecia);
        }

        private void przeniesDoKosza(IOknoUsunNotatkeView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.WybranaNotatka != null)
            {
                doUsuniecia.Add(notatkaNaKosz(widok.WybranaNotatka));
            }

            dodajDoKosza(doUsuniecia);
        }

        private void przeniesDoKosza(IOknoUsunDokumentView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.DokumentDoUsuniecia != null)
            {
                doUsuniecia.Add(dokumentNaKosz(widok.DokumentDoUsuniecia));
            }

            dodajDoKosza(doUsuniecia);
        }

        /// <summary>
        /// The single savings-transfer history record uses the same helper name as the
        /// standing-order case, but with one record instead of a collection.
        /// </summary>
        private void przeniesDoKosza(IOknoUsunHistoriePrzelewowPieniedzyView widok)
        {
            if (widok == null) return;

            var doUsuniecia = new List<IKosz>();

            if (widok.HistoriaPrzelewowOszczednosci != null)
            {
                doUsuniecia
                    .Add(historiaPrzelewowOszczednosciNaKosz(
                        widok.HistoriaPrzelewowOszczednosci));
            }

            dodajDoKosza(doUsuniecia);
        }

        /// <summary>
        /// Permanently deletes the given trash entries. For example, if IdKosz values 1, 2 and 3
        /// are passed but only 1 and 3 are in Widok.Kosz, those two are marked and removed, 2 is
        /// skipped, ZapiszDane runs once, and bindings reset once.
        /// </summary>
        public void UsunElementyZKosza(IEnumerable<vKosz> doUsuniecia)
        {
            // A null argument gives null, which is not equal to true, and an empty one gives
            // false. Both return before the transaction starts or the notification flag is
            // touched.
            if (doUsuniecia?.Any() != true) return;

            // The current flag value is stored so the finally block can restore it, rather than
            // forcing it to true.
            var raiseListChangedEventsOldValue = 
                Widok.Kosz.RaiseListChangedEvents;

            // With notifications off, each Remove below does not refresh bound controls one item
            // at a time. A single ResetBindings at the end does that instead.
            Widok.Kosz.RaiseListChangedEvents = false;

            // All updates share one transaction. EndTran sits in the outer finally, so it runs
            // even if an update or ZapiszDane throws.
            _bazaDanych.BeginTran();
            
            try
            {
                foreach (var kosz in doUsuniecia)
                {
                    // Entries are matched by IdKosz against the view's own list, not taken from
                    // the argument. This means the object that gets updated and removed is the one
                    // the view shows. The search is linear for each passed entry.
                    var element = 
                        Widok.Kosz
                        .FirstOrDefault(w => w.IdKosz == kosz.IdKosz);

                    if (element != null)
                    {
                        // BeginUpdate and EndUpdate are paired through the inner finally, so the
                        // update scope closes even when UpdateKosz throws.
                        element.BeginUpdate();

                        try
                        {
                            // The entry is flagged as deleted for good and its Encja reference is
                            // cleared, with a UTC modification time. All of this happens before it
                            // is written with UpdateKosz.
                            element.UsunietoNaZawsze = true;
                            element.Encja = null;
                            element.DataModyfikacji = DateTime.UtcNow;

                            _bazaDanych.UpdateKosz(element);

                            // Removal from the displayed list happens only after UpdateKosz
                            // returns. If the update throws, the entry stays visible.
                            Widok.Kosz.Remove(element);
                        }
                        finally
                        {
                            element.EndUpdate(false);
                        }
                    }
                }

                // ZapiszDane is skipped if any entry throws, because the exception leaves the try
                // block first.
                ZapiszDane();
            }
            finally
            {
                _bazaDanych.EndTran();

                // The previous notification setting is restored before ResetBindings, so the reset
                // reaches bound controls whenever notifications were on before.
                Widok.Kosz.RaiseListChangedEvents = 
                    raiseListChangedEventsOldValue;

                Widok.Kosz.ResetBindings();
            }
        }

        /// <summary>
        /// vDlug.UtworzInstancje is chosen by the view type and tags the new debt with the group
        /// id. It is saved through the same path as other savings. Unlike the credit card and loan
        /// variants, this one returns the created object.
        /// </summary>
        public vDlug DodajDlug(IOknoDodajDlugView widok, int idGrupaOsob) 
        {
            var dlug =
                vDlug.UtworzInstancje(widok, idGrupaOsob);

            dodajEdytujOszczednosc(dlug);

            return dlug;
        }

        /// <summary>
        /// Builds a credit card as a vDlug from the card dialog and saves it. Nothing is returned.
        /// </summary>
        public void DodajDlugKartaKredytowa(
            IOknoDodajKarteKredytowaView widok,
            int idGrupaOsob)
        {
            var karta =
                vDlug.UtworzInstancje(widok, idGrupaOsob);

            dodajEdytujOszczednosc(karta);
        }

        /// <summary>
        /// The loan dialog has its own UtworzInstancje overload. Saving is the same as for the
        /// other debt types.
        /// </summary>
        public void DodajDlugKredyt(IOknoDodajKredytView widok, int idGrupaOsob)
        {
            var dlug =
                vDlug.UtworzInstancje(widok, idGrupaOsob);

            dodajEdytujOszczednosc(dlug);
        }

        /// <summary>
        /// The fields are copied from the dialog inside BeginUpdate. Saving is also inside the try,
        /// so EndUpdate(true) runs even if dodajEdytujOszczednosc throws. In that case the refresh
        /// of related data after the finally is skipped.
        /// </summary>
        public void EdytujDlug(vOszczednoscDlug dlugDoEdycji, IOknoDodajDlugView widok)
        {
            dlugDoEdycji.BeginUpdate();

            try
            {
                dlugDoEdycji.Nazwa = widok.Nazwa;
                dlugDoEdycji.KwotaDoSplacenia = widok.KwotaDoSplacenia;
                dlugDoEdycji.KwotaCalegoDlugu = widok.KwotaCalegoDlugu;
                dlugDoEdycji.IdWaluta = widok.IdWaluta;
                // The dialog's Data value is written to DataDodania, which overwrites the stored
                // add date on every edit.
                dlugDoEdycji.DataDodania = widok.Data;
                dlugDoEdycji.Komentarz = widok.Komentarz;
                dlugDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
                dlugDoEdycji.MozliwoscZaplaty = widok.MozliwoscZaplaty;
                dlugDoEdycji.NazwaGrupy = widok.NazwaGrupy;
                dlugDoEdycji.Aktywna = widok.Aktywna;
                dlugDoEdycji.Pozyczkodawca = widok.Pozyczkodawca;
                dlugDoEdycji.Zalacznik = widok.Zalacznik;
                // The modification time is set last, in UTC, just before the object is saved.
                dlugDoEdycji.DataModyfikacji = DateTime.UtcNow;

                dodajEdytujOszczednosc(dlugDoEdycji);
            }
            finally
            {
                dlugDoEdycji.EndUpdate(true);
            }

            // The refresh runs after EndUpdate, once the update scope on the debt is closed.
            odswiezDanePowiazaneZDlugiem(dlugDoEdycji);
        }

        /// <summary>
        /// Mirrors EdytujDlug, but copies PozostaloDoWykorzystania and LimitKredytowy where a plain
        /// debt uses KwotaDoSplacenia and KwotaCalegoDlugu.
        /// </summary>
        public void EdytujDlugKartaKredytowa(
            vOszczednoscKartaKredytowa kartaKredytowaDoEdycji,
            IOknoDodajKarteKredytowaView widok)
        {
            kartaKredytowaDoEdycji.BeginUpdate();

            try
            {
                kartaKredytowaDoEdycji.Nazwa = widok.Nazwa;
                kartaKredytowaDoEdycji.PozostaloDoWykorzystania = widok.PozostaloDoWykorzystania;
                kartaKredytowaDoEdycji.LimitKredytowy = widok.LimitKredytowy;
                kartaKredytowaDoEdycji.IdWaluta = widok.IdWaluta;
                kartaKredytowaDoEdycji.DataDodania = widok.Data;
                kartaKredytowaDoEdycji.Komentarz = widok.Komentarz;
                kartaKredytowaDoEdycji.MozliwoscZaplaty = widok.MozliwoscZaplaty;
                kartaKredytowaDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
                kartaKredytowaDoEdycji.NazwaGrupy = widok.NazwaGrupy;
                kartaKredytowaDoEdycji.Aktywna = widok.Aktywna;
                kartaKredytowaDoEdycji.Pozyczkodawca = widok.Pozyczkodawca;
                kartaKredytowaDoEdycji.Zalacznik = widok.Zalacznik;
                kartaKredytowaDoEdycji.DataModyfikacji = DateTime.UtcNow;

                dodajEdytujOszczednosc(kartaKredytowaDoEdycji);
            }
            finally
            {
                kartaKredytowaDoEdycji.EndUpdate(true);
            }

            // The same refresh helper serves both plain debts and credit cards, so it accepts
            // either object type.
            odswiezDanePowiazaneZDlugiem(kartaKredytowaDoEdycji);
        }
    }
}

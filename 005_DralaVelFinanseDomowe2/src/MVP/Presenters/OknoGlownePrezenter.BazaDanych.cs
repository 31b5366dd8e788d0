/*
 * Handles vehicles, their refuelings and their services for the main window presenter. The public
 * delete methods wrap their work in a database transaction and call przeniesDoKosza. They then
 * hand the records to the usunKolekcje helpers, which mark the bound rows, call ZapiszDane once
 * and then take the rows out of the view's binding list. The add and edit methods fill a view
 * model from the dialog and pass it to a shared dodajEdytuj helper. That helper inserts or updates
 * the database, reloads the row through _model, puts the fresh copy into the bound list and links
 * its expenses to the vehicle. odswiezPrzebiegiPojazdow works out each vehicle's highest known
 * mileage from its own value and its related records.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    /// <summary>
    /// Prezenter widoku / panelu OknoGlowny
    /// </summary>
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>
    {
        #region Pojazdy

        /// <summary>
        /// Usuwa pojazd
        /// </summary>
        /// <param name="widok">widok</param>
        public void UsunPojazd(IOknoUsunPojazdView widok)
        {
            // BeginTran sits inside the try, so EndTran in the finally block runs whether the
            // deletion finishes or throws.
            try
            {
                _bazaDanych.BeginTran();
                // With a null view, the transaction is still opened and closed but nothing is
                // deleted.
                if (widok != null)
                {
                    // przeniesDoKosza runs before any record is marked or taken out of the bound
                    // lists.
                    przeniesDoKosza(widok);

                    // Refuelings, services, insurances and inspections are deleted only when the
                    // view reports related data. The view's UsunZalaczniki flag goes to the three
                    // helpers that deal with attachments.
                    if (widok.SaDanePowiazaneZPojazdem)
                    {
                        usunKolekcjeTankowanPojazdow(widok.TankowaniaPowiazaneZPojazdem);
                        usunKolekcjeSerwisowPojazdow(widok.SerwisyPowiazaneZPojazdem, widok.UsunZalaczniki);
                        usunKolekcjeUbezpieczenPojazdow(widok.UbezpieczeniaPowiazaneZPojazdem, widok.UsunZalaczniki);
                        usunKolekcjePrzegladowPojazdow(widok.PrzegladyPowiazaneZPojazdem, widok.UsunZalaczniki);
                    }

                    // Payments are removed whether or not SaDanePowiazaneZPojazdem is set. The
                    // vehicle itself comes last, after the records that refer to it.
                    usunKolekcjePlatnosciPojazdu(widok.PlatnosciPowiazaneZPojazdem);
                    // The selected vehicle is cast to Pojazd and wrapped in a one-item list, so
                    // the same collection helper serves single and batch deletion.
                    usunKolekcjePojazdow(new List<Pojazd> { (Pojazd)widok.WybranyPojazd });
                }
            }
            finally
            {
                _bazaDanych.EndTran();
            }
        }

        /// <summary>
        /// Marks each matching row in Widok.Pojazdy for deletion, saves once through ZapiszDane,
        /// then removes the rows from the bound list. A null collection does nothing.
        /// </summary>
        private void usunKolekcjePojazdow(IEnumerable<Pojazd> pojazdyDoUsuniecia)
        {
            if (pojazdyDoUsuniecia != null)
            {
                // The earlier notification setting is kept so the finally block restores it
                // instead of forcing it on.
                Boolean poprzedniRaiseListChangedEvents = Widok.Pojazdy.RaiseListChangedEvents;
                Widok.Pojazdy.RaiseListChangedEvents = false;

                try
                {
                    foreach (Pojazd pojazd in pojazdyDoUsuniecia)
                    {
                        // Rows are matched by IdPojazd. A vehicle that is not in the bound list is
                        // skipped in both passes.
                        vPojazd vpojazd = Widok.Pojazdy.FirstOrDefault(w => w.IdPojazd == pojazd.IdPojazd);

                        if (vpojazd != null)
                        {
                            // A row still marked Dodano is set to BezZmian. Any other state, such
                            // as Zmieniono or BezZmian, becomes Usunieto.
                            if (vpojazd.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                            {
                                vpojazd.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            }
                            else
                            {
                                vpojazd.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                            }
                        }
                    }

                    // The save happens before anything leaves the list. If ZapiszDane throws, the
                    // rows stay bound and the finally block still restores notifications.
                    ZapiszDane();

                    // The rows are looked up again by id rather than reused from the first pass.
                    foreach (Pojazd pojazd in pojazdyDoUsuniecia)
                    {
                        vPojazd vpojazd = Widok.Pojazdy.FirstOrDefault(w => w.IdPojazd == pojazd.IdPojazd);
                        if (vpojazd != null)
                        {
                            Widok.Pojazdy.Remove(vpojazd);
                        }
                    }
                }
                finally
                {
                    // Notifications are off during the batch, so one ResetBindings refreshes the
                    // bound controls after all removals.
                    Widok.Pojazdy.RaiseListChangedEvents = poprzedniRaiseListChangedEvents;
                    Widok.Pojazdy.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Odswieza przebiegi pojazdow
        /// </summary>
        /// <param name="widok">widok</param>
        private void odswiezPrzebiegiPojazdow(IOknoGlowneView widok)
        {
            // A null view, a null vehicle list or an empty vehicle list leaves every computed
            // mileage untouched.
            if (widok != null && widok.Pojazdy?.Count > 0)
            {
                foreach (vPojazd pojazd in widok.Pojazdy)
                {
                    // BeginUpdate and EndUpdate(false) bracket the change to PrzebiegWyliczony for
                    // each vehicle.
                    pojazd.BeginUpdate();

                    List<decimal> przebiegi = new List<decimal>();

                    // Przebieg is nullable. The lifted comparison is false for null, so a missing,
                    // zero or negative own mileage is ignored.
                    if (pojazd.Przebieg > 0m)
                    {
                        przebiegi.Add(pojazd.Przebieg.Value);
                    }

                    // The guard counts records with any value, zero included, but the following
                    // Where keeps only positive ones. A vehicle whose refuelings all read 0
                    // therefore adds nothing. Example: own 120000, refuelings 121500 and 0,
                    // service 119000 give the list 120000, 121500, 119000.
                    if (widok.PojazdyTankowania?.Count(c => c.IdPojazd == pojazd.IdPojazd && c.Przebieg.HasValue) > 0)
                    {
                        przebiegi.AddRange(widok.PojazdyTankowania.Where(c => c.IdPojazd == pojazd.IdPojazd && c.Przebieg.HasValue && c.Przebieg.Value > 0m).Select(s => s.Przebieg.Value));
                    }

                    if (widok.PojazdySerwisy?.Count(c => c.IdPojazd == pojazd.IdPojazd && c.Przebieg.HasValue) > 0)
                    {
                        przebiegi.AddRange(widok.PojazdySerwisy.Where(c => c.IdPojazd == pojazd.IdPojazd && c.Przebieg.HasValue && c.Przebieg.Value > 0m).Select(s => s.Przebieg.Value));
                    }

                    if (widok.PojazdyUbezpieczenia?.Count(c => c.IdPojazd == pojazd.IdPojazd && c.Przebieg.HasValue) > 0)
                    {
                        przebiegi.AddRange(widok.PojazdyUbezpieczenia.Where(c => c.IdPojazd == pojazd.IdPojazd && c.Przebieg.HasValue && c.Przebieg.Value > 0m).Select(s => s.Przebieg.Value));
                    }

                    if (widok.PojazdyPrzeglady?.Count(c => c.IdPojazd == pojazd.IdPojazd && c.Przebieg.HasValue) > 0)
                    {
                        przebiegi.AddRange(widok.PojazdyPrzeglady.Where(c => c.IdPojazd == pojazd.IdPojazd && c.Przebieg.HasValue && c.Przebieg.Value > 0m).Select(s => s.Przebieg.Value));
                    }

                    // Max is taken only from a non-empty list. In the example above the result is
                    // 121500, and with no positive mileage at all PrzebiegWyliczony becomes null.
                    pojazd.PrzebiegWyliczony = przebiegi.Any() ? przebiegi.Max() : (Decimal?)null;
                    pojazd.EndUpdate(false);
                }
            }
        }
        #endregion

        #region PojazdyTankowania
        /// <summary>
        /// Dodaje nowe tankowanie pojazdu
        /// </summary>
        public void DodajPojazdTankowanie(IOknoDodajEdytujPojazdTankowanie widok)
        {
            // A new view model is built from the dialog's values and handed to the shared add/edit
            // path. A null view does nothing.
            if (widok != null)
            {
                vPojazdTankowanie vpojazd = vPojazdTankowanie.UtworzInstancje(widok);
                dodajEdytujPojazdTankowanie(vpojazd);
            }
        }

        /// <summary>
        /// Edytuje wybrane tankowanie pojadzu
        /// </summary>
        /// <param name="tankowanieDoEdycji">tankowanie do edycji</param>
        /// <param name="widok">widok</param>
        public void EdytujPojazdTankowanie(vPojazdTankowanie tankowanieDoEdycji, IOknoDodajEdytujPojazdTankowanie widok)
        {
            if (tankowanieDoEdycji != null && widok != null)
            {
                // All fields are copied between BeginUpdate and EndUpdate(false). Both the closing
                // call and the save sit in the finally block, so the save runs even if an
                // assignment throws.
                tankowanieDoEdycji.BeginUpdate();

                try
                {
                    tankowanieDoEdycji.Tankowanie1 = widok.Tankowanie1;
                    tankowanieDoEdycji.Tankowanie2 = widok.Tankowanie2;
                    tankowanieDoEdycji.Tankowanie3 = widok.Tankowanie3;
                    tankowanieDoEdycji.CenaPaliwa1 = widok.CenaPaliwa1;
                    tankowanieDoEdycji.CenaPaliwa2 = widok.CenaPaliwa2;
                    tankowanieDoEdycji.CenaPaliwa3 = widok.CenaPaliwa3;
                    tankowanieDoEdycji.Komentarz = widok.Komentarz;
                    tankowanieDoEdycji.DataDodania = widok.DataDodania;
                    tankowanieDoEdycji.IdWydatek1 = widok.IdWydatek1;
                    tankowanieDoEdycji.IdWydatek2 = widok.IdWydatek2;
                    tankowanieDoEdycji.IdWydatek3 = widok.IdWydatek3;
                    tankowanieDoEdycji.Przebieg = widok.Przebieg;
                    tankowanieDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
                    tankowanieDoEdycji.RodzajTankowania1 = widok.RodzajTankowania1;
                    tankowanieDoEdycji.RodzajTankowania2 = widok.RodzajTankowania2;
                    tankowanieDoEdycji.RodzajTankowania3 = widok.RodzajTankowania3;
                    tankowanieDoEdycji.StacjaPaliw = widok.StacjaPaliw;
                    tankowanieDoEdycji.KolumnaFloat1 = widok.KolumnaFloat1;
                    tankowanieDoEdycji.KolumnaFloat2 = widok.KolumnaFloat2;
                    tankowanieDoEdycji.KolumnaFloat3 = widok.KolumnaFloat3;
                    tankowanieDoEdycji.KolumnaString1 = widok.KolumnaString1;
                    tankowanieDoEdycji.KolumnaString2 = widok.KolumnaString2;
                    tankowanieDoEdycji.KolumnaString3 = widok.KolumnaString3;
                    // The modification time is stored in UTC, not local time.
                    tankowanieDoEdycji.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    tankowanieDoEdycji.EndUpdate(false);
                    dodajEdytujPojazdTankowanie(tankowanieDoEdycji);
                }
            }
        }

        /// <summary>
        /// Dodaje, edytuje tankowanie pojadzu
        /// </summary>
        private void dodajEdytujPojazdTankowanie(PojazdTankowanie tankowanie)
        {
            // Writes the record according to its RodzajModyfikacji and reloads it through _model.
            // The fresh copy replaces any bound row with the same id, and each set expense id is
            // linked to the vehicle.
            if (tankowanie != null)
            {
                try
                {
                    // Unlike the delete helpers, the finally block sets notifications back to true
                    // rather than to their earlier value.
                    Widok.PojazdyTankowania.RaiseListChangedEvents = false;

                    // Only Dodano and Zmieniono reach the database. Any other state skips the
                    // write but still reloads and rebinds the row.
                    switch (tankowanie.RodzajModyfikacji)
                    {
                        case RodzajModyfikacji.Dodano:
                            _bazaDanych.InsertPojazdTankowanie(tankowanie);
                            break;
                        // After an update, the old row with this IdTankowanie is removed so the
                        // reloaded copy can take its place.
                        case RodzajModyfikacji.Zmieniono:
                            _bazaDanych.UpdatePojazdTankowanie(tankowanie);
                            vPojazdTankowanie tankowanieUsun = Widok.PojazdyTankowania.FirstOrDefault(f => f.IdTankowanie == tankowanie.IdTankowanie);
                            if (tankowanieUsun != null)
                            {
                                Widok.PojazdyTankowania.Remove(tankowanieUsun);
                            }
                            break;
                    }
                    // The row is read back by IdTankowanie. If _model returns null, the list is
                    // not refreshed and no expenses are linked.
                    vPojazdTankowanie pojazdTankowanieModel = _model.PobierzvPojazdTankowanie(tankowanie.IdTankowanie);

                    if (pojazdTankowanieModel != null)
                    {
                        // Any row still carrying the same id is removed first, so the list holds
                        // one row per IdTankowanie after the Add.
                        vPojazdTankowanie vTankowanie = Widok.PojazdyTankowania.FirstOrDefault(f => f.IdTankowanie == pojazdTankowanieModel.IdTankowanie);
                        if (vTankowanie != null)
                        {
                            Widok.PojazdyTankowania.Remove(vTankowanie);
                        }

                        Widok.PojazdyTankowania.Add(pojazdTankowanieModel);

                        // Each of the up to three expense ids is linked on its own to this
                        // refueling's vehicle. Empty ids are skipped.
                        if (pojazdTankowanieModel.IdWydatek1.HasValue)
                        {
                            powiazWydatekZPojazdami(pojazdTankowanieModel.IdWydatek1.Value, new[] { pojazdTankowanieModel.IdPojazd });
                        }

                        if (pojazdTankowanieModel.IdWydatek2.HasValue)
                        {
                            powiazWydatekZPojazdami(pojazdTankowanieModel.IdWydatek2.Value, new[] { pojazdTankowanieModel.IdPojazd });
                        }

                        if (pojazdTankowanieModel.IdWydatek3.HasValue)
                        {
                            powiazWydatekZPojazdami(pojazdTankowanieModel.IdWydatek3.Value, new[] { pojazdTankowanieModel.IdPojazd });
                        }
                    }
                }
                finally
                {
                    Widok.PojazdyTankowania.RaiseListChangedEvents = true;
                    Widok.PojazdyTankowania.ResetBindings();
                }
            }
        }
        /// <summary>
        /// Zwraca dane powiazane z tankowaniem pojazdow
        /// </summary>
        /// <param name="pojazdTankowanie">tankowanie pojazdu</param>
        /// <returns></returns>
        public DanePowiazaneZTankowaniemPojazdu ZwrocDanePowiazaneZTankowaniemPojazdu(vPojazdTankowanie pojazdTankowanie)
        {
            // The object overload passes the tankowanie's IdTankowanie to the int overload. For
            // null it throws ArgumentNullException naming "PojazdTankowanie".
            if (pojazdTankowanie != null)
            {
                return ZwrocDanePowiazaneZTankowaniemPojazdu(pojazdTankowanie.IdTankowanie);
            }

            throw new ArgumentNullException("PojazdTankowanie", "Błąd w metodzie pobierającej dane powiązane z tankowaniem pojazdu");
        }

        /// <summary>
        /// Zwraca dane powiazane z tankowaniem pojazdow
        /// </summary>
        /// <param name="idTankowanie">identyfikator tankowania pojdzu</param>
        /// <returns></returns>
        public DanePowiazaneZTankowaniemPojazdu ZwrocDanePowiazaneZTankowaniemPojazdu(int idTankowanie)
        {
            DanePowiazaneZTankowaniemPojazdu danePowiazaneZTankowaniemPojazdu = new DanePowiazaneZTankowaniemPojazdu();

            return danePowiazaneZTankowaniemPojazdu;
        }

        /// <summary>
        /// Usuwa pojazd tankowanie
        /// </summary>
        /// <param name="widok">widok</param>
        public void UsunPojazdTankowanie(IOknoUsunPojazdTankowanieView widok)
        {
            // Follows the same transaction pattern as UsunPojazd but removes only the single
            // selected refueling, with no cascade.
            try
            {
                _bazaDanych.BeginTran();
                if (widok != null)
                {
                    przeniesDoKosza(widok);

                    // The selected item is cast to PojazdTankowanie and wrapped in a one-item list
                    // for the collection helper.
                    usunKolekcjeTankowanPojazdow(new List<PojazdTankowanie> { (PojazdTankowanie)widok.WybranyPojazdTankowanie });
                }
            }
            finally
            {
                _bazaDanych.EndTran();
            }
        }

        /// <summary>
        /// Mirrors usunKolekcjePojazdow for Widok.PojazdyTankowania, matching rows by IdTankowanie:
        /// mark, save once, then remove.
        /// </summary>
        private void usunKolekcjeTankowanPojazdow(IEnumerable<PojazdTankowanie> tankowaniaPojazdowDoUsuniecia)
        {
            if (tankowaniaPojazdowDoUsuniecia != null)
            {
                Boolean poprzedniRaiseListChangedEvents = Widok.PojazdyTankowania.RaiseListChangedEvents;
                Widok.PojazdyTankowania.RaiseListChangedEvents = false;

                try
                {
                    foreach (PojazdTankowanie pojazdTankowanie in tankowaniaPojazdowDoUsuniecia)
                    {
                        vPojazdTankowanie vTankowanie = Widok.PojazdyTankowania.FirstOrDefault(w => w.IdTankowanie == pojazdTankowanie.IdTankowanie);
                        if (vTankowanie != null)
                        {
                            // An unsaved Dodano row becomes BezZmian. Every other state becomes
                            // Usunieto.
                            if (vTankowanie.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                            {
                                vTankowanie.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                            }
                            else
                            {
                                vTankowanie.RodzajModyfikacji = RodzajModyfikacji.BezZmian;
                            }
                        }
                    }

                    // The save runs before removal, so a failed save leaves the refuelings bound.
                    ZapiszDane();

                    foreach (PojazdTankowanie pojazdTankowanie in tankowaniaPojazdowDoUsuniecia)
                    {
                        vPojazdTankowanie vTankowanie = Widok.PojazdyTankowania.FirstOrDefault(w => w.IdTankowanie == pojazdTankowanie.IdTankowanie);
                        if (vTankowanie != null)
                        {
                            Widok.PojazdyTankowania.Remove(vTankowanie);
                        }
                    }
                }
                finally
                {
                    // The earlier notification setting is restored, then a single reset refreshes
                    // the grid for the whole batch.
                    Widok.PojazdyTankowania.RaiseListChangedEvents = poprzedniRaiseListChangedEvents;
                    Widok.PojazdyTankowania.ResetBindings();
                }
            }
        }
        #endregion

        #region PojazdySerwisy

        /// <summary>
        /// Dodaje nowy serwis pojazdu
        /// </summary>
        public Int32? DodajPojazdSerwis(IOknoDodajEdytujPojazdSerwisView widok)
        {
            // Returns the service id produced by the shared add/edit path, or null when nothing
            // was reloaded.
            if (widok != null)
            {
                vPojazdSerwis vpojazd = vPojazdSerwis.UtworzInstancje(widok);
                return dodajEdytujPojazdSerwis(vpojazd);
            }

            // A null view gives null without touching the database.
            return null;
        }

        /// <summary>
        /// Edytuje wybrany serwis pojadzu
        /// </summary>
        /// <param name="serwisDoEdycji">serwis do edycji</param>
        /// <param name="widok">widok</param>
        public void EdytujPojazdSerwis(vPojazdSerwis serwisDoEdycji, IOknoDodajEdytujPojazdSerwisView widok)
        {
            if (serwisDoEdycji != null && widok != null)
            {
                // The return value of dodajEdytujPojazdSerwis is discarded on the edit path.
                serwisDoEdycji.BeginUpdate();

                try
                {
                    serwisDoEdycji.OpisNaprawy = widok.OpisNaprawy;
                    serwisDoEdycji.MiejsceNaprawy = widok.MiejsceNaprawy;
                    serwisDoEdycji.NaprawaPlanowana = widok.NaprawaPlanowana;
                    serwisDoEdycji.NaprawaZakonczona = widok.NaprawaZakonczona;
                    serwisDoEdycji.Przebieg = widok.Przebieg;
                    serwisDoEdycji.DataDodania = widok.DataDodania;
                    serwisDoEdycji.IdWydatek = widok.IdWydatek;
                    serwisDoEdycji.WykluczZAnaliz = widok.WykluczZAnaliz;
                    // The expense's date, currency, culture name and amount come from
                    // WybranyWydatek through null-conditional access. With no selected expense
                    // they become null, while IdWydatek is taken from widok.IdWydatek on its own.
                    serwisDoEdycji.WydatekDataDodania = widok.WybranyWydatek?.DataDodania;
                    serwisDoEdycji.WydatekWalutaSkrot = widok.WybranyWydatek?.WalutaSkrot;
                    serwisDoEdycji.WydatekWalutaNazwaKultury = widok.WybranyWydatek?.NazwaKultury;
                    serwisDoEdycji.WydatekKwota = widok.WybranyWydatek?.Kwota;
                    // The attachment list from the dialog is assigned to ZalacznikiPodzielone.
                    serwisDoEdycji.ZalacznikiPodzielone = widok.Zalaczniki;

                    // Reminder date and reminder mileage are copied straight from the dialog.
                    serwisDoEdycji.DataPrzypomnienia = widok.DataPrzypomnienia;
                    serwisDoEdycji.PrzebiegPrzypomnienia = widok.PrzebiegPrzypomnienia;

                    serwisDoEdycji.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    serwisDoEdycji.EndUpdate(false);
                    dodajEdytujPojazdSerwis(serwisDoEdycji);
                }
            }
        }

        /// <summary>
        /// Dodaje, edytuje serwis pojadzu
        /// </summary>
        private Int32? dodajEdytujPojazdSerwis(PojazdSerwis serwis)
        {
            // Same flow as dodajEdytujPojazdTankowanie, keyed by IdSerwis and with a single
            // expense id. It also returns the id when the reload succeeds.
            if (serwis != null)
            {
                try
                {
                    // Notifications are forced back to true in the finally block, not restored to
                    // their earlier value.
                    Widok.PojazdySerwisy.RaiseListChangedEvents = false;

                    // Only Dodano and Zmieniono write to the database. Other states just reload
                    // and rebind the row.
                    switch (serwis.RodzajModyfikacji)
                    {
                        case RodzajModyfikacji.Dodano:
                            _bazaDanych.InsertPojazdSerwis(serwis);
                            break;
                        case RodzajModyfikacji.Zmieniono:
                            _bazaDanych.UpdatePojazdSerwis(serwis);
                            vPojazdSerwis vSerwisUsun = Widok.PojazdySerwisy.FirstOrDefault(f => f.IdSerwis == serwis.IdSerwis);
                            if (vSerwisUsun != null)
                            {
                                Widok.PojazdySerwisy.Remove(vSerwisUsun);
                            }
                            break;
                    }
                    // A null result skips the rebinding and the expense link, and the method falls
                    // through to return null.
                    vPojazdSerwis pojazdSerwisModel = _model.PobierzvPojazdSerwis(serwis.IdSerwis);

                    if (pojazdSerwisModel != null)
                    {
                        // Any remaining row with the same IdSerwis is removed so the Add leaves
                        // exactly one.
                        vPojazdSerwis vSerwis = Widok.PojazdySerwisy.FirstOrDefault(f => f.IdSerwis == pojazdSerwisModel.IdSerwis);
                        if (vSerwis != null)
                        {
                            Widok.PojazdySerwisy.Remove(vSerwis);
                        }

                        Widok.PojazdySerwisy.Add(pojazdSerwisModel);

                        // The expense is linked only when IdWydatek has a value, always to this
                        // service's vehicle.
                        if (pojazdSerwisModel.IdWydatek.HasValue)
                        {
                            powiazWydatekZPojazdami(pojazdSerwisModel.IdWydatek.Value, new[] { pojazdSerwisModel.IdPojazd });
                        }

                        // The id is returned only after a successful reload and rebinding. The
                        // finally block still resets the bindings first.
                        return serwis.IdSerwis;
                    }
                }
                finally
                {
                    Widok.PojazdySerwisy.RaiseListChangedEvents = true;
                    Widok.PojazdySerwisy.ResetBindings();
                }
            }

            // Reached for a null service or when _model found no row.
            return null;
        }

        #endregion
    }
}

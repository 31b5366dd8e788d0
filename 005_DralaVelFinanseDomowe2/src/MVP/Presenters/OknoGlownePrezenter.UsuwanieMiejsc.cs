/*
 * Removes expense and income places from the main window's data and either repoints or clears the
 * records that reference them. UsunMiejscePrzychodow runs inside a database transaction: it passes
 * the dialog view to przeniesDoKosza, applies the dialog's chosen action to the related data, and
 * then marks and drops the place itself. The related data is either relinked through
 * ustawMiejsceEncjomPowiazanym or deleted through the usunKolekcje helpers. The helpers share one
 * pattern over the main view's binding lists: suspend ListChanged events, find each row by id,
 * change it, call ZapiszDane, then restore the saved event flag in finally and reset bindings. The
 * deletion helpers first set each row's final state, save, and only then take the rows out of the
 * lists.
 */
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    /// <summary>
    /// Prezenter głównego okna programu
    /// </summary>
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region Ogólnoprogramowe funkcje

        /// <summary>
        /// Expense-place variant of the relinking helper. It walks the four related collections the
        /// dialog view gathered (expenses, standing-order history, standing orders and planned
        /// expenses) and points each matching row in the main view at miejsceDoUstawienia. Passing
        /// null clears both the id and the name, because every assignment reads the place through
        /// ?.. Each collection that has rows gets its own ZapiszDane call, so up to four saves can
        /// run in one call.
        /// </summary>
        private void ustawMiejsceEncjomPowiazanym(IOknoUsunMiejsceWydatkuView widok, MiejsceWydatku miejsceDoUstawienia)
        {
            // A null collection makes ?.Count null, and the lifted comparison null > 0 is false.
            // So a null or an empty collection skips the block, and no save happens for it.
            if (widok.WydatkiZMiejscemWydatku?.Count > 0)
            {
                // Both lists that show expenses are silenced while rows change. The old flags are
                // kept so that the finally block restores whatever the caller had, rather than
                // forcing true.
                var raiseListChangedEvents = Widok.WydatkiWyswietlane.RaiseListChangedEvents;
                Widok.WydatkiWyswietlane.RaiseListChangedEvents = false;
                var raiseListChangedEvents1 = Widok.vWydatki.RaiseListChangedEvents;
                Widok.vWydatki.RaiseListChangedEvents = false;
                try
                {
                    foreach (var wydatek in widok.WydatkiZMiejscemWydatku)
                    {
                        // Dialog rows are matched to vWydatki by IdWydatek. An id that has no row
                        // in vWydatki is skipped without error.
                        var wydatekBindingDoFinansow = Widok.vWydatki
                            .FirstOrDefault(w => w.IdWydatek == wydatek.IdWydatek);

                        if (wydatekBindingDoFinansow != null)
                        {
                            wydatekBindingDoFinansow.IdMiejsceWydatku = miejsceDoUstawienia?.IdMiejsceWydatku;
                            wydatekBindingDoFinansow.NazwaMiejscaWydatku = miejsceDoUstawienia?.Nazwa;
                            // The modification stamp is UTC and is read separately for each row.
                            wydatekBindingDoFinansow.DataModyfikacji = DateTime.UtcNow;
                        }
                    }

                    // The save runs while events are still off. The grids learn of the changes
                    // only from the ResetBindings calls in finally.
                    ZapiszDane();
                }
                finally
                {
                    // Flags are restored in reverse order of suspension, and the resets follow.
                    // Being in finally, they run even when ZapiszDane throws.
                    Widok.vWydatki.RaiseListChangedEvents = raiseListChangedEvents1;
                    Widok.WydatkiWyswietlane.RaiseListChangedEvents = raiseListChangedEvents;

                    Widok.vWydatki.ResetBindings();
                    Widok.WydatkiWyswietlane.ResetBindings();
                }
            }

            // Standing-order history rows get the same place id, name and stamp, with their own
            // save.
            if (widok.HistoriaZlecenStalych?.Count > 0)
            {
                var raiseListChangedEvents1 = Widok.HistoriaZlecenStalych.RaiseListChangedEvents;
                Widok.HistoriaZlecenStalych.RaiseListChangedEvents = false;
                try
                {
                    foreach(var historia in widok.HistoriaZlecenStalych)
                    {
                        // The income variant below reads this same HistoriaZlecenStalych list and
                        // casts it to the income type. Here the as cast yields null for entries
                        // that are not vHistoriaZlecenStalychWydatkow. Such entries, and ids with
                        // no row, fall through the null check untouched.
                        var historiaBindingDoFinansow = Widok.HistoriaZlecenStalych.FirstOrDefault(w =>
                            w.IdHistoriaZlecenStalych == historia.IdHistoriaZlecenStalych) as vHistoriaZlecenStalychWydatkow;

                        if (historiaBindingDoFinansow != null)
                        {
                            historiaBindingDoFinansow.IdMiejsceWydatku = miejsceDoUstawienia?.IdMiejsceWydatku;
                            historiaBindingDoFinansow.NazwaMiejscaWydatku = miejsceDoUstawienia?.Nazwa;
                            historiaBindingDoFinansow.DataModyfikacji = DateTime.UtcNow;
                        }
                    }

                    ZapiszDane();
                }
                finally
                {
                    Widok.HistoriaZlecenStalych.RaiseListChangedEvents = raiseListChangedEvents1;
                    Widok.HistoriaZlecenStalych.ResetBindings();
                }
            }

            if (widok.ZleceniaStaleWydatkowZMiejscemWydatku?.Count > 0)
            {
                var raiseListChangedEvents1 = Widok.ZleceniaStaleWydatkow.RaiseListChangedEvents;
                Widok.ZleceniaStaleWydatkow.RaiseListChangedEvents = false;
                try
                {
                    foreach (var zlecenie in widok.ZleceniaStaleWydatkowZMiejscemWydatku)
                    {
                        // Expense standing orders store the place in IdMiejsceWydatkow and
                        // NazwaMiejscaWydatkow, set from the same place id and name.
                        var zlecenieBindingDoFinansow = Widok.ZleceniaStaleWydatkow
                            .FirstOrDefault(w => w.IdZlecenieStale == zlecenie.IdZlecenieStale);
                        if (zlecenieBindingDoFinansow != null)
                        {
                            zlecenieBindingDoFinansow.IdMiejsceWydatkow = miejsceDoUstawienia?.IdMiejsceWydatku;
                            zlecenieBindingDoFinansow.NazwaMiejscaWydatkow = miejsceDoUstawienia?.Nazwa;
                            zlecenieBindingDoFinansow.DataModyfikacji = DateTime.UtcNow;
                        }
                    }

                    ZapiszDane();
                }
                finally
                {
                    Widok.ZleceniaStaleWydatkow.RaiseListChangedEvents = raiseListChangedEvents1;
                    Widok.ZleceniaStaleWydatkow.ResetBindings();
                }
            }

            if (widok.PlanowaneWydatkiZMiejscemWydatku?.Count > 0)
            {
                // Planned expenses are edited in vPlanowaneWydatki, but vPlanowanePlatnosci is
                // silenced as well. Both lists stay quiet during the edits and the save.
                var raiseListChangedEvents1 = Widok.vPlanowanePlatnosci.RaiseListChangedEvents;
                Widok.vPlanowanePlatnosci.RaiseListChangedEvents = false;
                var raiseListChangedEvents = Widok.vPlanowaneWydatki.RaiseListChangedEvents;
                Widok.vPlanowaneWydatki.RaiseListChangedEvents = false;
                try
                {
                    foreach (var planowanyWydatek in widok.PlanowaneWydatkiZMiejscemWydatku)
                    {
                        var planowanyWydatekBind = Widok.vPlanowaneWydatki
                            .FirstOrDefault(w => w.IdPlanowanyWydatek == planowanyWydatek.IdPlanowanyWydatek);

                        if (planowanyWydatekBind != null)
                        {
                            planowanyWydatekBind.IdMiejsce = miejsceDoUstawienia?.IdMiejsceWydatku;
                            planowanyWydatekBind.NazwaMiejscaWydatku = miejsceDoUstawienia?.Nazwa;
                            planowanyWydatekBind.DataModyfikacji = DateTime.UtcNow;
                        }
                    }

                    ZapiszDane();
                }
                finally
                {
                    Widok.vPlanowaneWydatki.RaiseListChangedEvents = raiseListChangedEvents;
                    Widok.vPlanowanePlatnosci.RaiseListChangedEvents = raiseListChangedEvents1;
                    // In this block vPlanowanePlatnosci gets a ResetBindings call, while
                    // vPlanowaneWydatki only gets its event flag back.
                    Widok.vPlanowanePlatnosci.ResetBindings();
                }
            }
        }

        #endregion

        #region Funkcje panelu Przychody

        /// <summary>
        /// Usuwa wskazane w danych binding source <see cref="Widok"/>.MiejscaPrzychodow miejsca przychodu.
        /// </summary>
        /// <param name="widok">Dane miejsc przychodu do usunięcia.</param>
        public void UsunMiejscePrzychodow(IOknoUsunMiejscePrzychoduView widok)
        {
            // A null dialog view makes the whole call do nothing; no transaction is opened.
            if (widok != null)
            {
                try
                {
                    // BeginTran and EndTran bracket every step below, including przeniesDoKosza
                    // and the saves made by the helpers. EndTran sits in finally, so it runs even
                    // when a step throws.
                    _bazaDanych.BeginTran();

                    przeniesDoKosza(widok);

                    // The action chosen in the dialog is read only when
                    // SaDanePowiazaneZMiejscemPrzychodu reports related data.
                    if (widok.SaDanePowiazaneZMiejscemPrzychodu)
                    {
                        switch (widok.CoZrobicZDanymiZaleznymiOdMiejsc)
                        {
                            // Clearing passes null, which the helper turns into a null place id
                            // and name on each related row.
                            case DanePowiazaneZUsuwanaEncja.WyczyscInformacjeOPowiazaniu:
                                ustawMiejsceEncjomPowiazanym(widok, null);
                                break;
                            // Swapping uses MiejsceDoPodmiany from the dialog. If that is null,
                            // the result is the same as clearing.
                            case DanePowiazaneZUsuwanaEncja.ZamienUsuwanaEncjeNaInna:
                                ustawMiejsceEncjomPowiazanym(widok, widok.MiejsceDoPodmiany);
                                break;
                            // Deleting removes, in order, income, standing-order history, income
                            // standing orders and planned income. UsunZalaczniki and the two true
                            // flags are passed on to usunKolekcjePrzychodow.
                            case DanePowiazaneZUsuwanaEncja.Usun:
                                usunKolekcjePrzychodow(widok.PrzychodyZMiejscemPrzychodu, widok.UsunZalaczniki, true, true);
                                usunKolekcjeHistoriiZlecenStalych(widok.HistoriaZlecenStalych);
                                usunKolekcjeZlecenStalychPrzychodow(widok.ZleceniaStalePrzychodowZMiejscemPrzychodu);
                                usunKolekcjePlanowanychPrzychodow(widok.PlanowanePrzychodyZMiejscemPrzychodu);
                                break;
                            default:
                                // An action outside the three handled cases throws. The finally
                                // still closes the transaction, and the place stays in
                                // MiejscaPrzychodow because its removal comes later.
                                throw new NotSupportedException($"Nieznana akcja {widok.CoZrobicZDanymiZaleznymiOdMiejsc}");
                        }
                    }

                    // A place in state BezZmian is set to Usunieto and saved before removal. A
                    // place in state Dodano skips both steps and is only taken out of the list.
                    if (widok.MiejscePrzychoduDoUsuniecia.RodzajModyfikacji != RodzajModyfikacji.Dodano)
                    {
                        widok.MiejscePrzychoduDoUsuniecia.RodzajModyfikacji = RodzajModyfikacji.Usunieto;
                        // The mark is saved first: once out of the list the save no longer sees it.
                        ZapiszDane();
                    }
                    // The binding list is changed last. If anything above threw, this line is not
                    // reached and the place stays listed.
                    Widok.MiejscaPrzychodow.Remove(widok.MiejscePrzychoduDoUsuniecia);
                }
                finally
                {
                    _bazaDanych.EndTran();
                }
            }
        }

        /// <summary>
        /// Income-place twin of the expense helper above. It has the same four-block shape over
        /// income, income standing-order history, income standing orders and planned income. Each
        /// non-empty block gets its own save, and null clears the link.
        /// </summary>
        private void ustawMiejsceEncjomPowiazanym(IOknoUsunMiejscePrzychoduView widok, MiejscePrzychodu miejsceDoUstawienia)
        {
            if (widok.PrzychodyZMiejscemPrzychodu?.Count > 0)
            {
                // The two income lists are silenced together, and their previous flags are kept
                // for the finally block.
                var raiseListChangedEvents = Widok.PrzychodyWyswietlane.RaiseListChangedEvents;
                Widok.PrzychodyWyswietlane.RaiseListChangedEvents = false;
                var raiseListChangedEvents1 = Widok.vPrzychody.RaiseListChangedEvents;
                Widok.vPrzychody.RaiseListChangedEvents = false;
                try
                {
                    foreach (var przychod in widok.PrzychodyZMiejscemPrzychodu)
                    {
                        // Rows are matched in vPrzychody by IdPrzychod; rows absent there are
                        // skipped.
                        var przychodBindingDoFinansow = Widok.vPrzychody
                            .FirstOrDefault(w => w.IdPrzychod == przychod.IdPrzychod);

                        if (przychodBindingDoFinansow != null)
                        {
                            przychodBindingDoFinansow.IdMiejscePrzychodu = miejsceDoUstawienia?.IdMiejscePrzychodu;
                            przychodBindingDoFinansow.NazwaMiejscaPrzychodu = miejsceDoUstawienia?.Nazwa;
                            przychodBindingDoFinansow.DataModyfikacji = DateTime.UtcNow;
                        }
                    }

                    // The save happens before events are re-enabled, so the bound grids refresh
                    // once through the resets below.
                    ZapiszDane();
                }
                finally
                {
                    Widok.vPrzychody.RaiseListChangedEvents = raiseListChangedEvents1;
                    Widok.PrzychodyWyswietlane.RaiseListChangedEvents = raiseListChangedEvents;

                    Widok.vPrzychody.ResetBindings();
                    Widok.PrzychodyWyswietlane.ResetBindings();
                }
            }

            // A null or empty history collection skips this block and its save.
            if (widok.HistoriaZlecenStalych?.Count > 0)
            {
                var raiseListChangedEvents1 = Widok.HistoriaZlecenStalych.RaiseListChangedEvents;
                Widok.HistoriaZlecenStalych.RaiseListChangedEvents = false;
                try
                {
                    foreach (var historia in widok.HistoriaZlecenStalych)
                    {
                        // The as vHistoriaZlecenStalychPrzychodow cast limits the edit to income
                        // history entries. Entries of another type cast to null and are skipped.
                        var historiaBindingDoFinansow = Widok.HistoriaZlecenStalych
                            .FirstOrDefault(w => w.IdHistoriaZlecenStalych == historia.IdHistoriaZlecenStalych)
                            as vHistoriaZlecenStalychPrzychodow;

                        if (historiaBindingDoFinansow != null)
                        {
                            historiaBindingDoFinansow.IdMiejscePrzychodu = miejsceDoUstawienia?.IdMiejscePrzychodu;
                            historiaBindingDoFinansow.NazwaMiejscaPrzychodu = miejsceDoUstawienia?.Nazwa;
                            historiaBindingDoFinansow.DataModyfikacji = DateTime.UtcNow;
                        }
                    }

                    ZapiszDane();
                }
                finally
                {
                    Widok.HistoriaZlecenStalych.RaiseListChangedEvents = raiseListChangedEvents1;
                    Widok.HistoriaZlecenStalych.ResetBindings();
                }
            }

            // Income standing orders are handled like expense ones, matched by IdZlecenieStale.
            if (widok.ZleceniaStalePrzychodowZMiejscemPrzychodu?.Count > 0)
            {
                var raiseListChangedEvents1 = Widok.ZleceniaStalePrzychodow.RaiseListChangedEvents;
                Widok.ZleceniaStalePrzychodow.RaiseListChangedEvents = false;
                try
                {
                    foreach (var zlecenie in widok.ZleceniaStalePrzychodowZMiejscemPrzychodu)
                    {
                        var zlecenieBindingDoFinansow = Widok.ZleceniaStalePrzychodow
                            .FirstOrDefault(w => w.IdZlecenieStale == zlecenie.IdZlecenieStale);
                        if (zlecenieBindingDoFinansow != null)
                        {
                            // Income standing orders keep the place in IdMiejscePrzychodow and
                            // NazwaMiejscaPrzychodow.
                            zlecenieBindingDoFinansow.IdMiejscePrzychodow = miejsceDoUstawienia?.IdMiejscePrzychodu;
                            zlecenieBindingDoFinansow.NazwaMiejscaPrzychodow = miejsceDoUstawienia?.Nazwa;
                            zlecenieBindingDoFinansow.DataModyfikacji = DateTime.UtcNow;
                        }
                    }

                    ZapiszDane();
                }
                finally
                {
                    Widok.ZleceniaStalePrzychodow.RaiseListChangedEvents = raiseListChangedEvents1;
                    Widok.ZleceniaStalePrzychodow.ResetBindings();
                }
            }

            if (widok.PlanowanePrzychodyZMiejscemPrzychodu?.Count > 0)
            {
                // As in the expense variant, vPlanowanePlatnosci is silenced together with
                // vPlanowanePrzychody. Only vPlanowanePlatnosci is reset in finally.
                var raiseListChangedEvents1 = Widok.vPlanowanePlatnosci.RaiseListChangedEvents;
                Widok.vPlanowanePlatnosci.RaiseListChangedEvents = false;
                var raiseListChangedEvents = Widok.vPlanowanePrzychody.RaiseListChangedEvents;
                Widok.vPlanowanePrzychody.RaiseListChangedEvents = false;
                try
                {
                    foreach (var planowanyPrzychod in widok.PlanowanePrzychodyZMiejscemPrzychodu)
                    {
                        var planowanyPrzychodBind = Widok.vPlanowanePrzychody
                            .FirstOrDefault(w => w.IdPlanowanyPrzychod == planowanyPrzychod.IdPlanowanyPrzychod);

                        if (planowanyPrzychodBind != null)
                        {
                            planowanyPrzychodBind.IdMiejsce = miejsceDoUstawienia?.IdMiejscePrzychodu;
                            planowanyPrzychodBind.NazwaMiejscaPrzychodu = miejsceDoUstawienia?.Nazwa;
                            planowanyPrzychodBind.DataModyfikacji = DateTime.UtcNow;
                        }
                    }

                    ZapiszDane();
                }
                finally
                {
                    Widok.vPlanowanePrzychody.RaiseListChangedEvents = raiseListChangedEvents;
                    Widok.vPlanowanePlatnosci.RaiseListChangedEvents = raiseListChangedEvents1;
                    Widok.vPlanowanePlatnosci.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Deletes a set of expense places from MiejscaWydatkow in two passes around one
        /// ZapiszDane. The first pass gives every matching row its final state; after the save, the
        /// second pass takes the rows out of the list. A null list skips everything, while an empty
        /// one still reaches the save and the reset.
        /// </summary>
        private void usunKolekcjeMiejscWydatkow(List<MiejsceWydatku> miejscaWydatkowDoUsuniecia)
        {
            if (miejscaWydatkowDoUsuniecia != null)
            {
                var raiseListChangedEvents = Widok.MiejscaWydatkow.RaiseListChangedEvents;
                Widok.MiejscaWydatkow.RaiseListChangedEvents = false;
                try
                {
                    miejscaWydatkowDoUsuniecia.ForEach(miejsce =>
                    {
                        var miejsceBindingDoFinansow = Widok.MiejscaWydatkow
                            .FirstOrDefault(w => w.IdMiejsceWydatku == miejsce.IdMiejsceWydatku);
                        if (miejsceBindingDoFinansow != null)
                        {
                            // Any row still in Dodano drops back to BezZmian, and any other state
                            // becomes Usunieto. Example: places A (Dodano) and B (BezZmian) end as
                            // A = BezZmian and B = Usunieto before the save.
                            miejsceBindingDoFinansow.RodzajModyfikacji = miejsceBindingDoFinansow.RodzajModyfikacji ==
                                                                         RodzajModyfikacji.Dodano
                                ? RodzajModyfikacji.BezZmian
                                : RodzajModyfikacji.Usunieto;
                        }
                    });

                    ZapiszDane();

                    // Removal uses the row found in MiejscaWydatkow, not the input object. Ids
                    // with no row in the list are ignored.
                    foreach (var miejsce in miejscaWydatkowDoUsuniecia)
                    {
                        var miejsceBindingDoFinansow = Widok.MiejscaWydatkow
                            .FirstOrDefault(w => w.IdMiejsceWydatku == miejsce.IdMiejsceWydatku);
                        if (miejsceBindingDoFinansow != null)
                        {
                            Widok.MiejscaWydatkow.Remove(miejsceBindingDoFinansow);
                        }
                    }
                }
                finally
                {
                    // Restoring the saved flag and calling ResetBindings lets bound grids rebuild
                    // once after all the removals.
                    Widok.MiejscaWydatkow.RaiseListChangedEvents = raiseListChangedEvents;
                    Widok.MiejscaWydatkow.ResetBindings();
                }
            }
        }

        /// <summary>
        /// The same two-pass delete for income places over MiejscaPrzychodow. It uses the same rule
        /// (Dodano becomes BezZmian, any other state Usunieto), one save, then removal. A null list
        /// skips everything, while an empty one still saves.
        /// </summary>
        private void usunKolekcjeMiejscPrzychodow(List<MiejscePrzychodu> miejscaPrzychodowDoUsuniecia)
        {
            if (miejscaPrzychodowDoUsuniecia != null)
            {
                var raiseListChangedEvents = Widok.MiejscaPrzychodow.RaiseListChangedEvents;
                Widok.MiejscaPrzychodow.RaiseListChangedEvents = false;
                try
                {
                    miejscaPrzychodowDoUsuniecia.ForEach(miejsce =>
                    {
                        var miejsceBindingDoFinansow = Widok.MiejscaPrzychodow
                            .FirstOrDefault(w => w.IdMiejscePrzychodu == miejsce.IdMiejscePrzychodu);
                        if (miejsceBindingDoFinansow != null)
                        {
                            miejsceBindingDoFinansow.RodzajModyfikacji = miejsceBindingDoFinansow.RodzajModyfikacji ==
                                                                         RodzajModyfikacji.Dodano
                                ? RodzajModyfikacji.BezZmian
                                : RodzajModyfikacji.Usunieto;
                        }
                    });

                    ZapiszDane();

                    foreach (var miejsce in miejscaPrzychodowDoUsuniecia)
                    {
                        var miejsceBindingDoFinansow = Widok.MiejscaPrzychodow
                            .FirstOrDefault(w => w.IdMiejscePrzychodu == miejsce.IdMiejscePrzychodu);
                        if (miejsceBindingDoFinansow != null)
                        {
                            Widok.MiejscaPrzychodow.Remove(miejsceBindingDoFinansow);
                        }
                    }
                }
                finally
                {
                    Widok.MiejscaPrzychodow.RaiseListChangedEvents = raiseListChangedEvents;
                    Widok.MiejscaPrzychodow.ResetBindings();
                }
            }
        }

        /// <summary>
        /// Deletes expense standing orders. Unlike the place helpers, it needs a non-empty list,
        /// and it clears each order's overpayments before marking the order. It saves once, then
        /// removes each order both from ZleceniaStaleWydatkow and from the displayed expenses.
        /// </summary>
        private void usunKolekcjeZlecenStalychWydatkow(List<vZlecenieStaleWydatek> zleceniaStaleWydatkowDoUsuniecia)
        {
            if (zleceniaStaleWydatkowDoUsuniecia?.Count > 0)
            {
                var raiseListChangedEvents = Widok.ZleceniaStaleWydatkow.RaiseListChangedEvents;
                Widok.ZleceniaStaleWydatkow.RaiseListChangedEvents = false;
                try
                {
                    zleceniaStaleWydatkowDoUsuniecia.ForEach(zlecenie =>
                    {
                        var zlecenieBindingDoFinansow = Widok.ZleceniaStaleWydatkow
                            .FirstOrDefault(w => w.IdZlecenieStale == zlecenie.IdZlecenieStale);
                        if (zlecenieBindingDoFinansow != null)
                        {
                            // BeginUpdate and EndUpdate(false) wrap the overpayment cleanup and
                            // the state change on the row. EndUpdate is in finally, so the row
                            // leaves update mode even when usunKolekcjeNadplat throws.
                            zlecenieBindingDoFinansow.BeginUpdate();
                            try
                            {
                                // This local is true only when Nadplaty is non-null and has an
                                // element. A null collection gives null from ?.Any(), which is not
                                // == true, so usunKolekcjeNadplat is skipped.
                                var raiseListChangedEvents1 =
                                    zlecenieBindingDoFinansow.Nadplaty?.Any() == true;
                                if (raiseListChangedEvents1)
                                {
                                    usunKolekcjeNadplat(zlecenieBindingDoFinansow.Nadplaty);
                                }

                                // The same state rule as for places applies: Dodano becomes
                                // BezZmian, and anything else becomes Usunieto.
                                zlecenieBindingDoFinansow.RodzajModyfikacji =
                                    zlecenieBindingDoFinansow.RodzajModyfikacji == RodzajModyfikacji.Dodano
                                        ? RodzajModyfikacji.BezZmian
                                        : RodzajModyfikacji.Usunieto;
                            }
                            finally
                            {
                                zlecenieBindingDoFinansow.EndUpdate(false);
                            }
                        }
                    });

                    // One save covers every order's new state and the overpayment changes made in
                    // the loop above.
                    ZapiszDane();

                    foreach (var zlecenie in zleceniaStaleWydatkowDoUsuniecia)
                    {
                        var zlecenieBindingDoFinansow = Widok.ZleceniaStaleWydatkow
                            .FirstOrDefault(w => w.IdZlecenieStale == zlecenie.IdZlecenieStale);
                        if (zlecenieBindingDoFinansow != null)
                        {
                            Widok.ZleceniaStaleWydatkow.Remove(zlecenieBindingDoFinansow);
                            // After leaving the list, the order row is also passed to
                            // UsunEncjeZKolekcjiPowiadomien.
                            UsunEncjeZKolekcjiPowiadomien(zlecenieBindingDoFinansow);
                        }

                        // A displayed expense row is removed when TypWydatku is ZlecenieStale, the
                        // ZlecenieStale flag is set and IdWydatek equals the order's
                        // IdZlecenieStale. This lookup runs even when the order had no row in
                        // ZleceniaStaleWydatkow. This method does not suspend the events of
                        // WydatkiWyswietlane.
                        var wydatekBindingDoFinansow = Widok.WydatkiWyswietlane
                            .FirstOrDefault(w => w.TypWydatku == TypWydatku.ZlecenieStale && w.ZlecenieStale &&
                                                w.IdWydatek == zlecenie.IdZlecenieStale);
                        if (wydatekBindingDoFinansow != null)
                        {
                            Widok.WydatkiWyswietlane.Remove(wydatekBindingDoFinansow);
                        }
                    }
                }
                finally
                {
                    // Only ZleceniaStaleWydatkow gets its saved flag back and a ResetBindings call
                    // here.
                    Widok.ZleceniaStaleWydatkow.RaiseListChangedEvents = raiseListChangedEvents;
                    Widok.ZleceniaStaleWydatkow.ResetBindings();
                }
            }
        }

        #endregion
    }
}

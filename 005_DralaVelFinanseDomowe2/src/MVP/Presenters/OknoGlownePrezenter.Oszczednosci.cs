/*
 * Keeps the main window's savings data in step with the database. After a savings account is
 * edited, its new name and currency are copied into every related row already bound to the window.
 * After an add or change, the account and its subaccounts are written and the whole savings list
 * is reloaded. Transfers between savings accounts are inserted or edited here, and each such
 * change ends with a recalculation of current amounts through obliczAktualneKwotyOszczednosci.
 * Bound lists are filled with their ListChanged events switched off and get one ResetBindings in a
 * finally block, so each grid redraws once. Balance histories are read through
 * _managerStanowZasobowFinansowych, the same manager the transfer edit uses to regenerate them.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DralaVel.BazaDanych.SQLite;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.StanyZasobowFinansowych;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using DralaVel.BazaDanych;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace DralaVel.FinanseDomowe2.MVP.Presenters
{
    public partial class OknoGlownePrezenter : BazowyPrezenter<IOknoGlowneView>, INotifyPropertyChanged
    {
        #region Metody prywatne

        /// <summary>
        /// Copies the edited account's name and currency into the related rows the window already
        /// holds, so grids show the new values without a reload from the database. Each group of
        /// related rows is patched in place, and then the bound list that shows it gets one
        /// ResetBindings.
        /// </summary>
        private void odswiezDanePowiazaneZOszczednoscia(vOszczednosc oszczednoscPoEdycji)
        {
            // A null account does nothing at all: no lookup, no patching and no reset.
            if (oszczednoscPoEdycji != null)
            {
                // All related groups come from this one call. The blocks below only read and patch
                // what it returns and do not query anything themselves.
                var oszczednosciPowiazane = ZwrocDanePowiazaneZOszczednoscia(oszczednoscPoEdycji);

                #region Popraw odwołania do innych list

                // Each group is skipped when it is null or empty, so no reset fires for it. Some
                // groups are also filtered by account id inside the loop, while others are patched
                // row by row without a filter.
                if (oszczednosciPowiazane.HistoriaSplatWierzytelnosci != null && oszczednosciPowiazane.HistoriaSplatWierzytelnosci.Count() > 0)
                {
                    // Only repayment history rows whose IdOszczednosc equals the edited account's
                    // id are patched. Rows for other accounts that share this collection keep
                    // their old values.
                    foreach (var wierzytelnoscHistoriaSplaty in oszczednosciPowiazane.HistoriaSplatWierzytelnosci.Where(w => w.IdOszczednosc == oszczednoscPoEdycji.IdOszczednosc))
                    {
                        #region Popraw nazwe, walutę

                        // The flag is read before any property is set. If it was BezZmian, it is
                        // written back after the edits, so a row that was unchanged still reads
                        // BezZmian when EndUpdate runs, whatever the setters did to it. A row
                        // already flagged otherwise keeps whatever the setters left. The same
                        // pattern repeats in every loop below.
                        var modyfikacja = wierzytelnoscHistoriaSplaty.RodzajModyfikacji;

                        // BeginUpdate and EndUpdate are paired through try/finally, so a row
                        // always leaves update mode, even if a setter throws partway.
                        wierzytelnoscHistoriaSplaty.BeginUpdate();
                        try
                        {
                            wierzytelnoscHistoriaSplaty.NazwaOszczednosci = oszczednoscPoEdycji.Nazwa;

                            // Only the currency shortcut and culture name are copied for these
                            // rows. IdWaluta and DataModyfikacji are not set, unlike in the
                            // operation, income, expense and transfer groups below.
                            wierzytelnoscHistoriaSplaty.WalutaSkrot = oszczednoscPoEdycji.WalutaSkrot;
                            wierzytelnoscHistoriaSplaty.WalutaNazwaKultury = oszczednoscPoEdycji.NazwaKultury;

                            if (modyfikacja == RodzajModyfikacji.BezZmian)
                            {
                                wierzytelnoscHistoriaSplaty.RodzajModyfikacji = modyfikacja;
                            }
                        }
                        finally
                        {
                            // Every loop in this method passes false to EndUpdate, while the
                            // transfer edit further down passes true.
                            wierzytelnoscHistoriaSplaty.EndUpdate(false);
                        }

                        #endregion
                    }

                    // Both this group and the debts group below reset Widok.Wierzytelnosci. When
                    // both are non-empty, that list is reset twice.
                    Widok.Wierzytelnosci.ResetBindings();
                }

                if (oszczednosciPowiazane.Wierzytelnosci != null && oszczednosciPowiazane.Wierzytelnosci.Count() > 0)
                {
                    // Every debt returned is patched, with no filter on IdOszczednosc.
                    foreach (var wierzytelnosc in oszczednosciPowiazane.Wierzytelnosci)
                    {
                        #region Popraw nazwe, walutę

                        var modyfikacja = wierzytelnosc.RodzajModyfikacji;

                        wierzytelnosc.BeginUpdate();
                        try
                        {
                            wierzytelnosc.NazwaOszczednosci = oszczednoscPoEdycji.Nazwa;

                            wierzytelnosc.WalutaSkrot = oszczednoscPoEdycji.WalutaSkrot;
                            wierzytelnosc.WalutaNazwaKultury = oszczednoscPoEdycji.NazwaKultury;

                            if (modyfikacja == RodzajModyfikacji.BezZmian)
                            {
                                wierzytelnosc.RodzajModyfikacji = modyfikacja;
                            }
                        }
                        finally
                        {
                            wierzytelnosc.EndUpdate(false);
                        }

                        #endregion
                    }

                    Widok.Wierzytelnosci.ResetBindings();
                }

                if (oszczednosciPowiazane.HistoriaOperacji != null && oszczednosciPowiazane.HistoriaOperacji.Count() > 0)
                {
                    foreach (var operacja in oszczednosciPowiazane.HistoriaOperacji)
                    {
                        #region Popraw nazwe, walutę

                        var modyfikacja = operacja.RodzajModyfikacji;

                        operacja.BeginUpdate();
                        try
                        {
                            operacja.NazwaOszczednosci = oszczednoscPoEdycji.Nazwa;
                            // From this group on, most rows also get IdWaluta and a
                            // DataModyfikacji set to the current UTC time. Their modification time
                            // therefore records when the propagation ran, not the user's last edit
                            // of that row.
                            operacja.IdWaluta = oszczednoscPoEdycji.IdWaluta;
                            operacja.WalutaSkrot = oszczednoscPoEdycji.WalutaSkrot;
                            operacja.NazwaKultury = oszczednoscPoEdycji.NazwaKultury;
                            operacja.DataModyfikacji = DateTime.UtcNow;

                            if (modyfikacja == RodzajModyfikacji.BezZmian)
                            {
                                operacja.RodzajModyfikacji = modyfikacja;
                            }
                        }
                        finally
                        {
                            operacja.EndUpdate(false);
                        }
                        #endregion
                    }

                    // One reset per group, done after the loop so the operation history grid is
                    // not refreshed once for each row.
                    Widok.HistoriaOperacji.ResetBindings();
                }

                if (oszczednosciPowiazane.HistoriaZlecenStalych != null && oszczednosciPowiazane.HistoriaZlecenStalych.Count() > 0)
                {
                    // As with the repayment history, only executed standing orders whose
                    // IdOszczednosc matches the edited account are touched.
                    foreach (var wykonaneZlecenieStale in oszczednosciPowiazane.HistoriaZlecenStalych.Where(w => w.IdOszczednosc == oszczednoscPoEdycji.IdOszczednosc))
                    {
                        #region Popraw nazwe, walutę

                        var modyfikacja = wykonaneZlecenieStale.RodzajModyfikacji;

                        wykonaneZlecenieStale.BeginUpdate();
                        try
                        {
                            wykonaneZlecenieStale.NazwaOszczednosci = oszczednoscPoEdycji.Nazwa;
                            wykonaneZlecenieStale.IdWaluta = oszczednoscPoEdycji.IdWaluta;
                            wykonaneZlecenieStale.WalutaSkrot = oszczednoscPoEdycji.WalutaSkrot;
                            wykonaneZlecenieStale.NazwaKultury = oszczednoscPoEdycji.NazwaKultury;
                            wykonaneZlecenieStale.DataModyfikacji = DateTime.UtcNow;

                            if (modyfikacja == RodzajModyfikacji.BezZmian)
                            {
                                wykonaneZlecenieStale.RodzajModyfikacji = modyfikacja;
                            }
                        }
                        finally
                        {
                            wykonaneZlecenieStale.EndUpdate(false);
                        }
                        #endregion
                    }

                    Widok.HistoriaZlecenStalych.ResetBindings();
                }

                if (oszczednosciPowiazane.Lokaty != null && oszczednosciPowiazane.Lokaty.Count() > 0)
                {
                    foreach (var lokata in oszczednosciPowiazane.Lokaty)
                    {
                        #region Popraw nazwe, walutę

                        var modyfikacja = lokata.RodzajModyfikacji;

                        lokata.BeginUpdate();
                        try
                        {
                            // Deposits receive only the name, currency shortcut and culture name.
                            // No DataModyfikacji is written for them.
                            lokata.NazwaOszczednosci = oszczednoscPoEdycji.Nazwa;

                            //Nie edytuje walut bo na pewno jest to zgodne
                            lokata.WalutaSkrot = oszczednoscPoEdycji.WalutaSkrot;
                            lokata.NazwaKultury = oszczednoscPoEdycji.NazwaKultury;

                            if (modyfikacja == RodzajModyfikacji.BezZmian)
                            {
                                lokata.RodzajModyfikacji = modyfikacja;
                            }
                        }
                        finally
                        {
                            lokata.EndUpdate(false);
                        }

                        #endregion
                    }

                    // Reset only when at least one deposit was patched.
                    Widok.Lokaty.ResetBindings();
                }

                if (oszczednosciPowiazane.PlanowanePrzychody != null && oszczednosciPowiazane.PlanowanePrzychody.Count() > 0)
                {
                    // Planned incomes have no reset of their own. Their grid is refreshed by the
                    // combined check after the planned expenses block.
                    foreach (var planowanyPrzychod in oszczednosciPowiazane.PlanowanePrzychody)
                    {
                        #region Popraw nazwe, walutę

                        var modyfikacja = planowanyPrzychod.RodzajModyfikacji;

                        planowanyPrzychod.BeginUpdate();
                        try
                        {
                            planowanyPrzychod.NazwaOszczednosci = oszczednoscPoEdycji.Nazwa;

                            planowanyPrzychod.IdWaluta = oszczednoscPoEdycji.IdWaluta;
                            planowanyPrzychod.WalutaSkrot = oszczednoscPoEdycji.WalutaSkrot;
                            planowanyPrzychod.NazwaKultury = oszczednoscPoEdycji.NazwaKultury;
                            planowanyPrzychod.DataModyfikacji = DateTime.UtcNow;

                            if (modyfikacja == RodzajModyfikacji.BezZmian)
                            {
                                planowanyPrzychod.RodzajModyfikacji = modyfikacja;
                            }
                        }
                        finally
                        {
                            planowanyPrzychod.EndUpdate(false);
                        }
                        #endregion
                    }
                }

                if (oszczednosciPowiazane.PlanowaneWydatki != null && oszczednosciPowiazane.PlanowaneWydatki.Count() > 0)
                {
                    // Planned expenses follow the same steps as planned incomes, including
                    // IdWaluta and a fresh UTC DataModyfikacji.
                    foreach (var planowanyWydatek in oszczednosciPowiazane.PlanowaneWydatki)
                    {
                        #region Popraw nazwe, walutę

                        var modyfikacja = planowanyWydatek.RodzajModyfikacji;

                        planowanyWydatek.BeginUpdate();
                        try
                        {
                            planowanyWydatek.NazwaOszczednosci = oszczednoscPoEdycji.Nazwa;

                            planowanyWydatek.IdWaluta = oszczednoscPoEdycji.IdWaluta;
                            planowanyWydatek.WalutaSkrot = oszczednoscPoEdycji.WalutaSkrot;
                            planowanyWydatek.NazwaKultury = oszczednoscPoEdycji.NazwaKultury;
                            planowanyWydatek.DataModyfikacji = DateTime.UtcNow;

                            if (modyfikacja == RodzajModyfikacji.BezZmian)
                            {
                                planowanyWydatek.RodzajModyfikacji = modyfikacja;
                            }
                        }
                        finally
                        {
                            planowanyWydatek.EndUpdate(false);
                        }

                        #endregion
                    }
                }

                // Planned incomes and expenses share one vPlanowanePlatnosci list, so one reset
                // covers both. It fires when either group has rows: for example, 2 incomes and 0
                // expenses still reset it exactly once.
                if ((oszczednosciPowiazane.PlanowanePrzychody != null && oszczednosciPowiazane.PlanowanePrzychody.Count() > 0) ||
                    (oszczednosciPowiazane.PlanowaneWydatki != null && oszczednosciPowiazane.PlanowaneWydatki.Count() > 0))
                {
                    Widok.vPlanowanePlatnosci.ResetBindings();
                }

                if (oszczednosciPowiazane.PrzelewyMiedzyOszczednosciamiPrzychodzace != null && oszczednosciPowiazane.PrzelewyMiedzyOszczednosciamiPrzychodzace.Count() > 0)
                {
                    // Incoming transfers are matched by IdOszczednoscNa, and only their
                    // target-side fields (the ones ending in Na) are rewritten. The source side
                    // describes another account and stays as it was.
                    foreach (var przelewPrzychodzacy in oszczednosciPowiazane.PrzelewyMiedzyOszczednosciamiPrzychodzace.Where(w => w.IdOszczednoscNa == oszczednoscPoEdycji.IdOszczednosc))
                    {
                        #region Popraw nazwe, walutę

                        var modyfikacja = przelewPrzychodzacy.RodzajModyfikacji;

                        przelewPrzychodzacy.BeginUpdate();
                        try
                        {
                            przelewPrzychodzacy.NazwaOszczednosciNa = oszczednoscPoEdycji.Nazwa;
                            przelewPrzychodzacy.IdWalutaNa = oszczednoscPoEdycji.IdWaluta;
                            przelewPrzychodzacy.WalutaNaSkrot = oszczednoscPoEdycji.WalutaSkrot;
                            przelewPrzychodzacy.WalutaNaNazwaKultury = oszczednoscPoEdycji.NazwaKultury;
                            przelewPrzychodzacy.DataModyfikacji = DateTime.UtcNow;

                            if (modyfikacja == RodzajModyfikacji.BezZmian)
                            {
                                przelewPrzychodzacy.RodzajModyfikacji = modyfikacja;
                            }
                        }
                        finally
                        {
                            przelewPrzychodzacy.EndUpdate(false);
                        }

                        #endregion
                    }
                }

                if (oszczednosciPowiazane.PrzelewyMiedzyOszczednosciamiWychodzace != null && oszczednosciPowiazane.PrzelewyMiedzyOszczednosciamiWychodzace.Count() > 0)
                {
                    // Outgoing transfers are matched by IdOszczednoscZ, and only their source-side
                    // fields (the ones ending in Z) are rewritten. The loop variable's name is
                    // shared with the incoming loop, but here it holds outgoing transfers.
                    foreach (var przelewPrzychodzacy in oszczednosciPowiazane.PrzelewyMiedzyOszczednosciamiWychodzace.Where(w => w.IdOszczednoscZ == oszczednoscPoEdycji.IdOszczednosc))
                    {
                        #region Popraw nazwe, walutę

                        var modyfikacja = przelewPrzychodzacy.RodzajModyfikacji;

                        przelewPrzychodzacy.BeginUpdate();
                        try
                        {
                            przelewPrzychodzacy.NazwaOszczednosciZ = oszczednoscPoEdycji.Nazwa;
                            przelewPrzychodzacy.IdWalutaZ = oszczednoscPoEdycji.IdWaluta;
                            przelewPrzychodzacy.WalutaZSkrot = oszczednoscPoEdycji.WalutaSkrot;
                            przelewPrzychodzacy.WalutaZNazwaKultury = oszczednoscPoEdycji.NazwaKultury;
                            przelewPrzychodzacy.DataModyfikacji = DateTime.UtcNow;

                            if (modyfikacja == RodzajModyfikacji.BezZmian)
                            {
                                przelewPrzychodzacy.RodzajModyfikacji = modyfikacja;
                            }
                        }
                        finally
                        {
                            przelewPrzychodzacy.EndUpdate(false);
                        }

                        #endregion
                    }
                }

                // Both transfer directions are shown in one HistoriaPrzelewowOszczednosci list, so
                // it is reset once if either direction had rows.
                if ((oszczednosciPowiazane.PrzelewyMiedzyOszczednosciamiPrzychodzace != null && oszczednosciPowiazane.PrzelewyMiedzyOszczednosciamiPrzychodzace.Count() > 0) ||
                    (oszczednosciPowiazane.PrzelewyMiedzyOszczednosciamiWychodzace != null && oszczednosciPowiazane.PrzelewyMiedzyOszczednosciamiWychodzace.Count() > 0))
                {
                    Widok.HistoriaPrzelewowOszczednosci.ResetBindings();
                }

                if (oszczednosciPowiazane.Przychody != null && oszczednosciPowiazane.Przychody.Count() > 0)
                {
                    // Every income returned is patched, with no filter by account id. This relies
                    // on the collection holding only rows that belong to the edited account.
                    foreach (var przychod in oszczednosciPowiazane.Przychody)
                    {
                        #region Popraw nazwe, walutę

                        var modyfikacja = przychod.RodzajModyfikacji;

                        przychod.BeginUpdate();
                        try
                        {
                            przychod.NazwaOszczednosci = oszczednoscPoEdycji.Nazwa;
                            przychod.IdWaluta = oszczednoscPoEdycji.IdWaluta;
                            przychod.WalutaSkrot = oszczednoscPoEdycji.WalutaSkrot;
                            przychod.NazwaKultury = oszczednoscPoEdycji.NazwaKultury;
                            przychod.DataModyfikacji = DateTime.UtcNow;

                            if (modyfikacja == RodzajModyfikacji.BezZmian)
                            {
                                przychod.RodzajModyfikacji = modyfikacja;
                            }
                        }
                        finally
                        {
                            przychod.EndUpdate(false);
                        }

                        #endregion
                    }
                    // Reset of vPrzychody happens inside the non-empty check, so an account with
                    // no incomes leaves that grid alone.
                    Widok.vPrzychody.ResetBindings();
                }

                if (oszczednosciPowiazane.Wydatki != null && oszczednosciPowiazane.Wydatki.Count() > 0)
                {
                    // Expenses mirror incomes field for field.
                    foreach (var wydatek in oszczednosciPowiazane.Wydatki)
                    {
                        #region Popraw nazwe, walutę

                        var modyfikacja = wydatek.RodzajModyfikacji;

                        wydatek.BeginUpdate();
                        try
                        {
                            wydatek.NazwaOszczednosci = oszczednoscPoEdycji.Nazwa;
                            wydatek.IdWaluta = oszczednoscPoEdycji.IdWaluta;
                            wydatek.WalutaSkrot = oszczednoscPoEdycji.WalutaSkrot;
                            wydatek.NazwaKultury = oszczednoscPoEdycji.NazwaKultury;
                            wydatek.DataModyfikacji = DateTime.UtcNow;

                            if (modyfikacja == RodzajModyfikacji.BezZmian)
                            {
                                wydatek.RodzajModyfikacji = modyfikacja;
                            }
                        }
                        finally
                        {
                            wydatek.EndUpdate(false);
                        }

                        #endregion
                    }
                    Widok.vWydatki.ResetBindings();
                }

                if (oszczednosciPowiazane.ZleceniaStalePrzychodow != null && oszczednosciPowiazane.ZleceniaStalePrzychodow.Count() > 0)
                {
                    // Standing income orders are patched without a filter on account id, unlike
                    // the executed standing order history above.
                    foreach (var zlecenieStalePrzychod in oszczednosciPowiazane.ZleceniaStalePrzychodow)
                    {
                        #region Popraw nazwe, walutę

                        var modyfikacja = zlecenieStalePrzychod.RodzajModyfikacji;

                        zlecenieStalePrzychod.BeginUpdate();
                        try
                        {
                            zlecenieStalePrzychod.NazwaOszczednosci = oszczednoscPoEdycji.Nazwa;
                            zlecenieStalePrzychod.IdWaluta = oszczednoscPoEdycji.IdWaluta;
                            zlecenieStalePrzychod.WalutaSkrot = oszczednoscPoEdycji.WalutaSkrot;
                            zlecenieStalePrzychod.NazwaKultury = oszczednoscPoEdycji.NazwaKultury;
                            zlecenieStalePrzychod.DataModyfikacji = DateTime.UtcNow;

                            if (modyfikacja == RodzajModyfikacji.BezZmian)
                            {
                                zlecenieStalePrzychod.RodzajModyfikacji = modyfikacja;
                            }
                        }
                        finally
                        {
                            zlecenieStalePrzychod.EndUpdate(false);
                        }
                        #endregion
                    }
                    Widok.ZleceniaStalePrzychodow.ResetBindings();
                }

                if (oszczednosciPowiazane.ZleceniaStaleWydatkow != null && oszczednosciPowiazane.ZleceniaStaleWydatkow.Count() > 0)
                {
                    // Standing expense orders follow the same steps and get their own reset.
                    foreach (var zlecenieStaleWydatek in oszczednosciPowiazane.ZleceniaStaleWydatkow)
                    {
                        #region Popraw nazwe, walutę

                        var modyfikacja = zlecenieStaleWydatek.RodzajModyfikacji;

                        zlecenieStaleWydatek.BeginUpdate();
                        try
                        {
                            zlecenieStaleWydatek.NazwaOszczednosci = oszczednoscPoEdycji.Nazwa;
                            zlecenieStaleWydatek.IdWaluta = oszczednoscPoEdycji.IdWaluta;
                            zlecenieStaleWydatek.WalutaSkrot = oszczednoscPoEdycji.WalutaSkrot;
                            zlecenieStaleWydatek.NazwaKultury = oszczednoscPoEdycji.NazwaKultury;
                            zlecenieStaleWydatek.DataModyfikacji = DateTime.UtcNow;

                            if (modyfikacja == RodzajModyfikacji.BezZmian)
                            {
                                zlecenieStaleWydatek.RodzajModyfikacji = modyfikacja;
                            }
                        }
                        finally
                        {
                            zlecenieStaleWydatek.EndUpdate(false);
                        }
                        #endregion
                    }
                    Widok.ZleceniaStaleWydatkow.ResetBindings();
                }

                if (oszczednosciPowiazane.KorektyOszczednosci != null && oszczednosciPowiazane.KorektyOszczednosci.Count() > 0)
                {
                    // Balance corrections are the last group. They also get IdWaluta and a fresh
                    // DataModyfikacji.
                    foreach (var korekta in oszczednosciPowiazane.KorektyOszczednosci)
                    {
                        #region Popraw nazwe, walutę

                        var modyfikacja = korekta.RodzajModyfikacji;

                        korekta.BeginUpdate();
                        try
                        {
                            korekta.NazwaOszczednosci = oszczednoscPoEdycji.Nazwa;
                            korekta.IdWaluta = oszczednoscPoEdycji.IdWaluta;
                            korekta.WalutaSkrot = oszczednoscPoEdycji.WalutaSkrot;
                            korekta.NazwaKultury = oszczednoscPoEdycji.NazwaKultury;
                            korekta.DataModyfikacji = DateTime.UtcNow;

                            if (modyfikacja == RodzajModyfikacji.BezZmian)
                            {
                                korekta.RodzajModyfikacji = modyfikacja;
                            }
                        }
                        finally
                        {
                            korekta.EndUpdate(false);
                        }

                        #endregion
                    }
                    // Only the groups that had rows are reset. An account with no related data
                    // causes no grid refresh from this method.
                    Widok.KorektyOszczednosci.ResetBindings();
                }
                #endregion
            }
        }

        /// <summary>
        /// Writes the given account and its subaccounts to the database according to their
        /// modification flags, then rebuilds Widok.Oszczednosci from a fresh read. A null argument
        /// skips the writes but still reloads the list, so it also works as a plain refresh.
        /// </summary>
        private void dodajEdytujOszczednosc(vOszczednosc oszczednosc)
        {
            if (oszczednosc != null)
            {
                // Only Dodano and Zmieniono reach the database. Any other flag, such as BezZmian,
                // leaves the account's row as it is.
                switch (oszczednosc.RodzajModyfikacji)
                {
                    case RodzajModyfikacji.Dodano:
                        _bazaDanych.InsertOszczednosc(oszczednosc);
                        break;
                    case RodzajModyfikacji.Zmieniono:
                        _bazaDanych.UpdateOszczednosc(oszczednosc);
                        break;
                }

                // The ?.Any() == true test is false for both a null and an empty Subkonta, so
                // subaccounts are optional. Each subaccount follows its own flag, not its
                // parent's. For example, an unchanged parent with one added subaccount inserts
                // only the subaccount.
                if (oszczednosc.Subkonta?.Any() == true)
                {
                    foreach (var subkontoOszczednosci in oszczednosc.Subkonta)
                    {
                        switch (subkontoOszczednosci.RodzajModyfikacji)
                        {
                            case RodzajModyfikacji.Dodano:
                                _bazaDanych.InsertOszczednosc(subkontoOszczednosci);
                                break;
                            case RodzajModyfikacji.Zmieniono:
                                _bazaDanych.UpdateOszczednosc(subkontoOszczednosci);
                                break;
                        }
                    }
                }
            }

            // The read happens after the writes, so it includes rows just inserted or updated. It
            // is scoped to the person group of _zalogowanyUzytkownik.
            var listaVoszczednosci = _model.PobierzvOszczednosciDlaGrupyOsob(_zalogowanyUzytkownik.IdGrupaOsob);

            // The bound list is created only when it is missing and reused after that, so the grid
            // keeps binding to the same list object across reloads.
            if (Widok.Oszczednosci == null)
            {
                Widok.Oszczednosci = new BindingList<vOszczednosc>();

            }

            // With events off, Clear and each Add do not notify the grid one at a time. The single
            // ResetBindings in finally replaces all of those notifications.
            Widok.Oszczednosci.RaiseListChangedEvents = false;
            Widok.Oszczednosci.Clear();

            try
            {
                // Rows are added first, then current amounts are recalculated over the full list
                // with false, and the list is sorted last with vOszczednoscComparer(true).
                listaVoszczednosci.ForEach(o => Widok.Oszczednosci.Add(o));
                obliczAktualneKwotyOszczednosci(false);
                Widok.Oszczednosci.Sort(new vOszczednoscComparer(true), false);
            }
            finally
            {
                // Events are turned back on and one full reset is raised in finally, so the grid
                // is refreshed even if loading or sorting fails. On it onChange builds again the
                // deposits' row, which the file does not hold.
                Widok.Oszczednosci.RaiseListChangedEvents = true;
                Widok.Oszczednosci.ResetBindings();
            }
        }
        #endregion
        #region Metody publiczne
        /// <summary>
        /// Wykonuje przelew, pobiera argumenty z widoku
        /// </summary>
        public void PrzelejPieniadzeMiedzyOszczednosciami(IOknoPrzelewPieniedzyView widok)
        {
            // The transfer entity is built from the dialog's values by UtworzInstancje. Saving,
            // list updates and logging are all done by the overload that takes the entity.
            HistoriaPrzelewowOszczednosci przelew = HistoriaPrzelewowOszczednosci.UtworzInstancje(widok);

            PrzelejPieniadzeMiedzyOszczednosciami(przelew);
        }

        /// <summary>
        /// Wykonuje przelew, tutaj przesyła się przelew z odpowiednimi parametrami w środku
        /// </summary>
        public void PrzelejPieniadzeMiedzyOszczednosciami(HistoriaPrzelewowOszczednosci przelew)
        {
            // The insert runs before the bound list is touched; if it throws, the list is left as
            // it was. The view row is then looked up by przelew.IdHistoriaPrzelewow, so that id
            // must hold the inserted row's key by then.
            _bazaDanych.InsertHistoriaPrzelewowOszczednosci(przelew);

            // Events are switched off before the add and sort, so the grid sees one reset instead
            // of an add followed by a reorder.
            Widok.HistoriaPrzelewowOszczednosci.RaiseListChangedEvents = false;

            try
            {
                var res = _model.PobierzvHistoriaPrzelewowOszczednosci(przelew.IdHistoriaPrzelewow);
                // The row added is the view row read back from the model, not the entity that was
                // inserted. The grid therefore gets the joined names and currencies that the view
                // row carries.
                Widok.HistoriaPrzelewowOszczednosci.Add(res);

                // Keeps newest transfers first. The new row is appended at the end, and the
                // descending sort by DataPrzelewu moves it into place; a transfer dated before the
                // top rows lands below them.
                Widok.HistoriaPrzelewowOszczednosci.SortDescending(p => p.DataPrzelewu, false);

                // Amounts are recalculated with true once the list holds the new transfer, and
                // only then is the transfer logged. An exception from either call still reaches
                // finally, which turns events back on and resets the grid.
                obliczAktualneKwotyOszczednosci(true);
                
                zalogujPrzelewPieniedzy(przelew);
            }
            finally
            {
                Widok.HistoriaPrzelewowOszczednosci.RaiseListChangedEvents = true;
                Widok.HistoriaPrzelewowOszczednosci.ResetBindings();
            }
        }
        /// <summary>
        /// Edytuje istniejący już przelew
        /// </summary>
        /// <param name="przelewDoEdycji"></param>
        /// <param name="widok"></param>
        public void EdytujPrzelewPieniadzyMiedzyOszczednosciami(vHistoriaPrzelewowOszczednosci przelewDoEdycji, IOknoPrzelewPieniedzyView widok)
        {
            // Both the edited row and the dialog are required. If either is null, nothing changes,
            // no balances are regenerated and nothing is logged.
            if (przelewDoEdycji != null && widok != null)
            {
                // The four ids are collected before the row is overwritten, so the accounts the
                // transfer used to touch and the ones it touches now all get their balances
                // regenerated. For example, old Na 3, new Na 3, old Z 5 and new Z 7 regenerate 3,
                // 5 and 7, each once after Distinct.
                int[] zmienioneOszczednosciDoUaktualnieniaStanu = new int[]
                {
                    przelewDoEdycji.IdOszczednoscNa,
                    widok.IdOszczednoscNa,
                    przelewDoEdycji.IdOszczednoscZ,
                    widok.IdOszczednoscZ
                };

                // All fields are set inside one BeginUpdate/EndUpdate pair. Names, currencies and
                // person data are copied from the objects selected on the dialog (OszczednoscNa,
                // OszczednoscZ, Osoba), not looked up again.
                przelewDoEdycji.BeginUpdate();
                try
                {
                    przelewDoEdycji.DataPrzelewu = widok.Data;
                    przelewDoEdycji.IdOsoba = widok.IdOsoba;
                    przelewDoEdycji.IdOszczednoscNa = widok.IdOszczednoscNa;
                    przelewDoEdycji.IdOszczednoscZ = widok.IdOszczednoscZ;
                    przelewDoEdycji.IdWalutaNa = widok.OszczednoscNa.IdWaluta;
                    przelewDoEdycji.IdWalutaZ = widok.OszczednoscZ.IdWaluta;
                    przelewDoEdycji.Komentarz = widok.Komentarz;
                    przelewDoEdycji.KwotaPrzelewu = widok.Kwota;
                    przelewDoEdycji.Mnoznik = widok.Mnoznik;
                    przelewDoEdycji.NazwaGrupy = widok.Osoba.NazwaGrupy;
                    przelewDoEdycji.NazwaOszczednosciNa = widok.OszczednoscNa.Nazwa;
                    przelewDoEdycji.NazwaOszczednosciZ = widok.OszczednoscZ.Nazwa;
                    przelewDoEdycji.OsobaNazwaWyswietlana = widok.Osoba.NazwaWyswietlana;
                    przelewDoEdycji.WalutaNaNazwaKultury = widok.OszczednoscNa.NazwaKultury;
                    przelewDoEdycji.WalutaNaSkrot = widok.OszczednoscNa.WalutaSkrot;
                    przelewDoEdycji.WalutaZNazwaKultury = widok.OszczednoscZ.NazwaKultury;
                    przelewDoEdycji.WalutaZSkrot = widok.OszczednoscZ.WalutaSkrot;
                    przelewDoEdycji.AktualizujAutomatycznieOszczednosci = widok.AktualizujAutomatycznieOszczednosci;
                    przelewDoEdycji.Zalacznik = widok.Zalacznik;
                    przelewDoEdycji.Tagi = widok.Tagi;
                    przelewDoEdycji.NumerTransakcji = widok.NumerTransakcji;
                    // DataModyfikacji records the time of this edit in UTC, matching the
                    // timestamps written by the propagation above.
                    przelewDoEdycji.DataModyfikacji = DateTime.UtcNow;
                }
                finally
                {
                    // This is the only EndUpdate call in the file that passes true. Regeneration
                    // and recalculation sit in finally, so balances are rebuilt even if a setter
                    // threw partway through the copy.
                    przelewDoEdycji.EndUpdate(true);

                    foreach (var idOszczednosc in zmienioneOszczednosciDoUaktualnieniaStanu.Distinct())
                    {
                        // Regenerates the balance history of each affected account once. Running
                        // it for the old ids as well stops a transfer that was moved away from an
                        // account from still counting in that account's history.
                        _managerStanowZasobowFinansowych.WygenerujStany(idOszczednosc);
                    }

                    // Current amounts are recalculated once, after every affected account has its
                    // regenerated history.
                    obliczAktualneKwotyOszczednosci(true);
                }

                // Logging sits outside finally, so it runs only when all setters and the
                // regeneration finished without an exception.
                zalogujZmianePrzelewuMiedzyOszczednosciami(przelewDoEdycji);
            }
        }

        /// <summary>
        /// Zwraca stany oszczędności o podanym Id
        /// </summary>
        /// <param name="idOszczednosc"></param>
        /// <returns></returns>
        public BindingList<StanOszczednosci> PobierzStanyOszczednosci(int idOszczednosc)
        {
            // Calls WygenerujStany, the same call the transfer edit uses to rebuild balances, and
            // keeps only items that are StanOszczednosci; others are dropped before the cast. Each
            // call returns a new BindingList that is not shared with the view.
            return new BindingList<StanOszczednosci>(
                _managerStanowZasobowFinansowych.WygenerujStany(idOszczednosc)
                .Where(w => w is StanOszczednosci).Select(s => s as StanOszczednosci).ToList());
        }
        
        /// <summary>
        /// Zwraca stany podanej oszczędności, lub pustą listę, jeśli brak
        /// </summary>
        /// <param name="oszczednosc"></param>
        /// <returns></returns>
        public BindingList<StanOszczednosci> PobierzStanyOszczednosci(vOszczednosc oszczednosc)
        {
            // A null account gives a new empty list instead of an exception, so callers can bind
            // the result directly.
            if (oszczednosc != null)
            {
                return PobierzStanyOszczednosci(oszczednosc.IdOszczednosc);
            }

            return new BindingList<StanOszczednosci>();
        }

        /// <summary>
        /// Zwraca stany podanej oszczędności do grida, lub pustą listę, jeśli brak
        /// </summary>
        /// <param name="oszczednosc"></param>
        /// <returns></returns>
        public List<decimal> PobierzStanyDoGridaOszczednosci(vOszczednosc oszczednosc)
        {
            if (oszczednosc != null)
            {
                // Delegates to the overload that takes an id.
                return PobierzStanyDoGridaOszczednosci(oszczednosc.IdOszczednosc);
            }

            // A null account yields a new empty list, which matches the null handling of
            // PobierzStanyOszczednosci.
            return new List<decimal>();
        }

        #endregion
    }
}

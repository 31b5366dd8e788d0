/*
 * Builds the savings and debt analysis menus of the pivot tab and sends every analysis menu click
 * to PrzekazDoAnalizy. The two BeforePopup handlers rebuild their submenus from KolekcjaDanych
 * each time the popup opens, so the entries follow the current savings and debts without any
 * separate refresh step. Every other handler answers one menu item: it asks Analizator for a
 * dataset and passes it on with a TypAnalizy and RodzajDanychDoAnalizy.Wszystkie. Most handlers
 * first call UstalPoczatkowaWaluteDlaAnalizy with the same TypAnalizy they later hand to
 * PrzekazDoAnalizy, and pass that currency to Analizator. The per-currency percentage handlers and
 * the single-account menu entries skip that step.
 */
namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    using DevExpress.XtraBars;
    using DralaVel.FinanseDomowe2;
    using DralaVel.FinanseDomowe2.BLL.Analiza;
    using DralaVel.FinanseDomowe2.DAL.Encje;
    using DralaVel.Wspolne.Helpers;
    using System.ComponentModel;
    using System.Linq;

    public partial class ZakladkaAnalizaPivot : BazowaKontrolkaNaZakladke, IZakladka
    {
        /// <summary>
        /// Rebuilds the savings submenu on each opening. It adds an entry for all savings together,
        /// then a separator, then one entry for each top-level savings account that is not a
        /// Lokata, ordered by name. An account with subaccounts becomes a nested submenu, and the
        /// parent's own click handler is attached to that submenu item as well.
        /// </summary>
        private void popupMenuAnalizaOszczednosci_BeforePopup(object sender, CancelEventArgs e)
        {
            // Handlers and links are both dropped on every popup. Without Clear, each opening
            // would append another copy of every entry. The handlers are removed first, while the
            // links are still in the collection.
            this.StanyOszczednosciWCzasieBarSubItem.ItemLinks.RemoveAllEventHandlers();
            this.StanyOszczednosciWCzasieBarSubItem.ItemLinks.Clear();

            // The label is t("wszystkie") in parentheses, and this entry is always added first,
            // before any account.
            BarButtonItem wszystkie = new BarButtonItem(this.barManager, $"({t("wszystkie")})");
            wszystkie.ItemClick += (sen, ev) =>
            {
                // The starting currency for StanWszystkichOszczednosci is resolved when the item
                // is clicked, not when the popup is built.
                this.PrzekazDoAnalizy(Analizator.StanyWszystkichOszczednosciWCzasie(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.StanWszystkichOszczednosci, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.StanWszystkichOszczednosci, RodzajDanychDoAnalizy.Wszystkie);
            };

            this.StanyOszczednosciWCzasieBarSubItem.ItemLinks.Add(wszystkie);

            // Deposits (TypZasobuFinansowego.Lokata) are skipped, and so are savings with
            // IdOszczednoscNadrzedna set; the nested level is built from each parent's Subkonta
            // instead. Example: top-level accounts named B and A are listed as A, then B.
            foreach (var item in KolekcjaDanych.ZwrocOszczednosciWszystkie().Where(w => w.TypZasobuFinansowego != TypZasobuFinansowego.Lokata && !w.IdOszczednoscNadrzedna.HasValue).OrderBy(o => o.Nazwa))
            {
                // A submenu is created only when Subkonta is non-null and non-empty. The cast to
                // BarItem gives both branches of the conditional a common type.
                DevExpress.XtraBars.BarItem currentItem = item.Subkonta?.Any() == true ? new BarSubItem(this.barManager, item.Nazwa) : new BarButtonItem(this.barManager, item.Nazwa) as DevExpress.XtraBars.BarItem;

                // C# gives each foreach iteration its own item variable, so each lambda analyses
                // the account it was created for, not the last one in the loop.
                currentItem.ItemClick += (sen, ev) =>
                {
                    this.PrzekazDoAnalizy(Analizator.StanyOszczednosciWCzasie(item), TypAnalizy.StanOszczednosci, RodzajDanychDoAnalizy.Wszystkie);
                };

                if (item.Subkonta?.Any() == true)
                {
                    // This is the same condition as when currentItem was created, so currentItem
                    // is a BarSubItem here and the cast below cannot yield null. Lokata
                    // subaccounts are filtered out at this level too.
                    foreach (var subkonto in item.Subkonta.Where(w => w.TypZasobuFinansowego != TypZasobuFinansowego.Lokata).OrderBy(o => o.Nazwa))
                    {
                        BarButtonItem sb = new BarButtonItem(this.barManager, subkonto.Nazwa);
                        sb.ItemClick += (sen, ev) =>
                        {
                            // A subaccount is analysed on its own, with the same
                            // TypAnalizy.StanOszczednosci as a top-level account.
                            this.PrzekazDoAnalizy(Analizator.StanyOszczednosciWCzasie(subkonto), TypAnalizy.StanOszczednosci, RodzajDanychDoAnalizy.Wszystkie);
                        };

                        (currentItem as DevExpress.XtraBars.BarSubItem).ItemLinks.Add(sb);
                    }
                }

                this.StanyOszczednosciWCzasieBarSubItem.ItemLinks.Add(currentItem);
                // Count reaches 2 only when the first account is added after the (wszystkie)
                // entry, so the separator is set once, between that entry and the accounts. With
                // no qualifying savings the menu holds only the (wszystkie) entry and no
                // separator.
                if (this.StanyOszczednosciWCzasieBarSubItem.ItemLinks.Count == 2)
                    this.StanyOszczednosciWCzasieBarSubItem.ItemLinks[1].BeginGroup = true;

            }
        }

        /// <summary>
        /// Works like the savings menu, but debts are neither filtered nor nested: every debt
        /// returned by ZwrocDlugiWszystkie gets one button, ordered by Nazwa.
        /// </summary>
        private void popupMenuAnalizaDlugi_BeforePopup(object sender, CancelEventArgs e)
        {
            this.StanyDlugowWCzasieBarSubItem.ItemLinks.RemoveAllEventHandlers();
            this.StanyDlugowWCzasieBarSubItem.ItemLinks.Clear();

            BarButtonItem wszystkie = new BarButtonItem(this.barManager, $"({t("wszystkie")})");
            wszystkie.ItemClick += (sen, ev) =>
            {
                // The currency is resolved for StanWszystkichDlugow at click time, mirroring the
                // all-savings entry.
                this.PrzekazDoAnalizy(Analizator.StanyWszystkichDlugowWCzasie(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.StanWszystkichDlugow, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.StanWszystkichDlugow, RodzajDanychDoAnalizy.Wszystkie);
            };

            this.StanyDlugowWCzasieBarSubItem.ItemLinks.Add(wszystkie);

            foreach (var item in KolekcjaDanych.ZwrocDlugiWszystkie().OrderBy(o => o.Nazwa))
            {
                BarButtonItem currentItem = new BarButtonItem(this.barManager, item.Nazwa);

                currentItem.ItemClick += (sen, ev) =>
                {
                    // A single debt is analysed as StanDlugu, with no starting currency passed to
                    // Analizator.
                    this.PrzekazDoAnalizy(Analizator.StanyDluguWCzasie(item), TypAnalizy.StanDlugu, RodzajDanychDoAnalizy.Wszystkie);
                };

                this.StanyDlugowWCzasieBarSubItem.ItemLinks.Add(currentItem);
                // Same separator rule as the savings menu: BeginGroup is set once, on the first
                // debt link.
                if (this.StanyDlugowWCzasieBarSubItem.ItemLinks.Count == 2)
                    this.StanyDlugowWCzasieBarSubItem.ItemLinks[1].BeginGroup = true;

            }
        }

        private void oszczednosciWProcentachDlaWalutBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This per-currency variant passes no starting currency to Analizator, unlike
            // oszczednosciWProcentachbarButtonItem_ItemClick below.
            this.PrzekazDoAnalizy(Analizator.OszczednosciProcentowoDlaWalut(), TypAnalizy.Oszczednosci, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void oszczednosciWProcentachbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // TypAnalizy.Oszczednosci is used both for the currency choice and for the view, so
            // the currency picked matches the analysis type that is shown.
            this.PrzekazDoAnalizy(Analizator.OszczednosciProcentowo(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Oszczednosci, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Oszczednosci, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void dlugiWProcentachbarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // TypAnalizy.Dlug drives both the currency choice and the view, in the same way as the
            // savings percentage handler.
            this.PrzekazDoAnalizy(Analizator.DlugiProcentowo(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Dlug, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Dlug, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void dlugiWProcentachDlaWalutBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This per-currency debt view shares TypAnalizy.Dlug with the handler above, so
            // PrzekazDoAnalizy receives the same type for both debt percentage views.
            this.PrzekazDoAnalizy(Analizator.DlugiProcentowoDlaWalut(), TypAnalizy.Dlug, RodzajDanychDoAnalizy.Wszystkie);
        }

        /// <summary>
        /// All expense handlers from here on pass TypAnalizy.Wydatek both when choosing the
        /// currency and to the pivot view. The starting currency is therefore picked by the same
        /// rule for every expense analysis, and only the Analizator method differs.
        /// </summary>
        private void WydNaOkresBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrzekazDoAnalizy(Analizator.WydatkiNaOkres(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydNaOkresMalejacoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The descending and ascending handlers (this pair and the WydNaOsobe pair) differ
            // only in the Analizator method called; the currency and TypAnalizy arguments are the
            // same.
            this.PrzekazDoAnalizy(Analizator.WydatkiNaOkresPosortowanePoKwocieMalejaco(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydNaOkresRosnacoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrzekazDoAnalizy(Analizator.WydatkiNaOkresPosortowanePoKwocieRosnaco(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydNaOkresDlaKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Kategorii and Podkategorii handlers come in pairs throughout this list. Each pair
            // calls two separate Analizator methods with the same arguments, so a change to one
            // usually applies to its partner.
            this.PrzekazDoAnalizy(Analizator.WydatkiNaOkresDlaKategorii(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydNaOkresDlaPodKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrzekazDoAnalizy(Analizator.WydatkiNaOkresDlaPodkategorii(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydWRokuDlaKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The WRoku handlers follow the same pattern as the NaOkres ones; only the Analizator
            // method changes.
            this.PrzekazDoAnalizy(Analizator.WydatkiWRokuDlaKategorii(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydWRokuDlaPodKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrzekazDoAnalizy(Analizator.WydatkiWRokuDlaPodKategorii(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydPoKatMalejacoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrzekazDoAnalizy(Analizator.WydatkiDlaKategoriiMalejaco(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydPoPodKatMalejacoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrzekazDoAnalizy(Analizator.WydatkiDlaPodKategoriiMalejaco(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydDlaKatNaOkresBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrzekazDoAnalizy(Analizator.WydatkiDlaKategoriiNaOkres(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydDlaPodKatNaOkresBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrzekazDoAnalizy(Analizator.WydatkiDlaPodKategoriiNaOkres(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydUzywKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This handler also resolves and passes a starting currency, like every other expense
            // handler.
            this.PrzekazDoAnalizy(Analizator.WydatkiUzywalnoscKategoriiPosortowanePoIlosciMalejaco(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydUzywPodKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrzekazDoAnalizy(Analizator.WydatkiUzywalnoscPodKategoriiPosortowanePoIlosciMalejaco(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void NaCoWydanoPodKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The NaCoWydano handlers (PK, K and Razem) differ only in the Analizator method; all
            // three use TypAnalizy.Wydatek for both the currency and the view.
            this.PrzekazDoAnalizy(Analizator.WydatkiNaCoWydanoPKPosortowanePoKwocieMalejaco(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void NaCoWydanoKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrzekazDoAnalizy(Analizator.WydatkiNaCoWydanoKPosortowanePoKwocieMalejaco(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void NaCoWydanoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrzekazDoAnalizy(Analizator.WydatkiNaCoWydanoRazem(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydNaOsobeMalejacoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrzekazDoAnalizy(Analizator.WydatkiNaOsobePosortowanePoKwocieMalejaco(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydNaOsobeRosnacoBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrzekazDoAnalizy(Analizator.WydatkiNaOsobePosortowanePoKwocieRosnaco(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydPoMiejscachBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The Miejsce handlers form a group of three: overall, per category and per
            // subcategory, each with identical arguments.
            this.PrzekazDoAnalizy(Analizator.WydatkiMiejsce(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydPoMiejscachDlaKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrzekazDoAnalizy(Analizator.WydatkiMiejsceDlaKategorii(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydPoMiejscachDlaPodKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrzekazDoAnalizy(Analizator.WydatkiMiejsceDlaPodkategorii(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydIloscBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // WydIlosc and WydKwota differ only in the Analizator method called, and both pass the
            // same starting currency.
            this.PrzekazDoAnalizy(Analizator.WydatkiIloscNaDzienTygodnia(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydKwotaBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PrzekazDoAnalizy(Analizator.WydatkiKwotaNaDzienTygodnia(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydKwotaNaDzienBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The currency is resolved again on every click, because
            // UstalPoczatkowaWaluteDlaAnalizy is called inside the handler and not cached.
            this.PrzekazDoAnalizy(Analizator.WydatkiNaDzien(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

        private void WydNaRokBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Like the rest, this handler calls UstalPoczatkowaWaluteDlaAnalizy once per click and
            // passes the result straight to Analizator.
            this.PrzekazDoAnalizy(Analizator.WydatkiNaRok(this.UstalPoczatkowaWaluteDlaAnalizy(TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie)), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
        }

    }
}

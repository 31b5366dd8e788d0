/*
 * Builds the right-click menu and draws the footer cells of the grid that lists imported
 * bank-history rows. The menu handler reads which row and column were clicked and adds items only
 * for that column. Each item's action edits many rows of importHRB.WierszeDoZaimportowania at
 * once, with list-change events turned off, then resets bindings and refreshes the view. Most
 * items then call importBank_OdswiezAktywnoscPrzyciskuNEXT. The footer handler counts rows in the
 * grid's BindingList data source for the operation type stored in each summary item's Tag, and
 * writes those counts as the cell text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    /// <summary>
    /// Kontrolka wspomagająca importowanie historii rachunku bankowego
    /// </summary>
    public partial class ImportHistoriaRachunkuBankowego : ImportKontrolkaBazowa
    {
        #region --METODY PRYWATNE --
        #region .. zdarzenia kontrolek wyświetlających dane ..
        /// <summary>
        /// Po pojawieniu się menu w gridzie 'gridViewTypOperacji' ze 
        /// spisem możliwych typów operacji z historii rachunku bankowego
        /// </summary>
        /// <param name="sender">obiekt wywołujący zdarzenie</param>
        /// <param name="e">argumenty zdarzenia</param>
        private void gridViewTypOperacji_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // The nested guards let the handler add items only for a right-click on a data cell
            // whose row object is WierszZHistoriiRachunkuBankowegoDoImportu. In any other case the
            // menu stays as the grid built it.
            if (sender is GridView view)
            {
                if (e.Menu != null)
                {
                    if (e.HitInfo != null)
                    {
                        if (e.HitInfo.InRowCell)
                        {
                            // A handle that does not resolve to an import row, such as a group
                            // row, fails this pattern test, so no items are added.
                            if (view.GetRow(e.HitInfo.RowHandle) is WierszZHistoriiRachunkuBankowegoDoImportu wybranyWiersz)
                            {
                                // dodaje pozycję do menu kontekstowego gridu
                                void DodajPozycjeMenu(string tekst, Action akcja, bool? nowaGrupa = null)
                                {
                                    // BeginGroup defaults to true when the menu already holds
                                    // items, which puts a separator before the first added item.
                                    // An explicit nowaGrupa overrides that default: false keeps an
                                    // item in the previous group, and true always starts a new
                                    // one.
                                    DXMenuItem pozycja = new DXMenuItem
                                    {
                                        BeginGroup = nowaGrupa ?? e.Menu.Items.Count > 0,
                                        Caption = tekst,
                                        Enabled = e.HitInfo.HitTest == GridHitTest.RowCell
                                    };
                                    // Visible follows Enabled, so an item whose hit test is not
                                    // RowCell is hidden rather than shown greyed out.
                                    pozycja.Visible = pozycja.Enabled;
                                    // The lambda captures wybranyWiersz, view and e as they were
                                    // when the menu opened, so the action works on the row that
                                    // was right-clicked, not on whatever is focused at click time.
                                    pozycja.Click += (sen, ev) => akcja();
                                    e.Menu.Items.Add(pozycja);
                                }

                                // zmienia wiersze do zaimportowania bez odświeżania powiązań po każdej zmianie
                                void ZmienWierszeDoZaimportowania(Action zmiana)
                                {
                                    // When the list is null the change is skipped entirely, but
                                    // the view is still refreshed below.
                                    if (importHRB.WierszeDoZaimportowania != null)
                                    {
                                        // With notifications off, a loop over N rows does not send
                                        // N separate ListChanged events to the grid.
                                        importHRB.WierszeDoZaimportowania.RaiseListChangedEvents = false;
                                        zmiana();
                                        // Events must be turned back on before ResetBindings. If
                                        // they stayed off, the single Reset notification would be
                                        // suppressed as well.
                                        importHRB.WierszeDoZaimportowania.RaiseListChangedEvents = true;
                                        importHRB.WierszeDoZaimportowania.ResetBindings();
                                    }
                                    // RefreshData makes the grid reread the rows, so the cells and
                                    // the footer counts drawn by
                                    // gridViewTypOperacji_CustomDrawFooterCell show the new
                                    // values.
                                    view.RefreshData();
                                }

                                #region Pozycja [ustaw Typ importowanej operacji dla pozostałych wierszy] (z kategorię 'Typ operacji')
                                // The operation-type column offers to copy the clicked row's type
                                // to every row whose type is still null. Rows that already have a
                                // type are left alone. Example: A, null, B, null becomes A, A, B,
                                // A.
                                if (e.HitInfo.Column == gridColumnTOtypOperacji)
                                {
                                    if (wybranyWiersz.RodzajOperacji != null)
                                    {
                                        DodajPozycjeMenu(t("Ustaw wybrany typ operacji wszystkim transakcjom gdzie typ jest pusty"), () =>
                                        {
                                            ZmienWierszeDoZaimportowania(() =>
                                            {
                                                foreach (WierszZHistoriiRachunkuBankowegoDoImportu wiersz in importHRB.WierszeDoZaimportowania.Where(w => w.RodzajOperacji == null))
                                                {
                                                    wiersz.RodzajOperacji = wybranyWiersz.RodzajOperacji;
                                                }
                                            });
                                            // This call runs after ZmienWierszeDoZaimportowania
                                            // returns, so it sees the rows after the change and
                                            // after the bindings were reset.
                                            importBank_OdswiezAktywnoscPrzyciskuNEXT();
                                        });
                                    }
                                }
                                #endregion
                                #region Pozycja [...grupa: ustaw wybrany typ z transakcji o tym opisie] (z kategorię 'Opis transakcji')
                                // The description column copies the clicked row's type to every
                                // row whose OpisTransakcji is exactly equal to it. The comparison
                                // is an ordinal, case-sensitive string ==. Unlike the type-column
                                // item, this one overwrites types that rows already have.
                                if (e.HitInfo.Column == gridColumnTOopisTransakcji)
                                {
                                    // Requiring a non-empty description stops the item from
                                    // matching every row whose description is null or empty.
                                    if (wybranyWiersz.RodzajOperacji != null && !string.IsNullOrEmpty(wybranyWiersz.OpisTransakcji))
                                    {
                                        // The caption reads: "Ustaw wszystkim", then the quoted
                                        // description, then the type column's caption in lower
                                        // case, then the quoted, translated type name.
                                        DodajPozycjeMenu(string.Format("{0} '{1}' {2} '{3}'",
                                            t("Ustaw wszystkim"),
                                            wybranyWiersz.OpisTransakcji,
                                            gridColumnTOtypOperacji.Caption.ToLower(),
                                            t(wybranyWiersz.RodzajOperacji.GetEnumDescription())), () =>
                                        {
                                            ZmienWierszeDoZaimportowania(() =>
                                            {
                                                foreach (WierszZHistoriiRachunkuBankowegoDoImportu wiersz in importHRB.WierszeDoZaimportowania.Where(w => w.OpisTransakcji == wybranyWiersz.OpisTransakcji))
                                                {
                                                    wiersz.RodzajOperacji = wybranyWiersz.RodzajOperacji;
                                                }
                                            });
                                            importBank_OdswiezAktywnoscPrzyciskuNEXT();
                                        });
                                    }
                                }
                                #endregion
                                #region Pozycja [...grupa: ustaw wybrany typ z transakcji o tym tytule] (z kategorię 'Kategoria')
                                // On the category column, the rows changed are those that pass the
                                // predicate importHRB.WierszDoZaimportowaniaPasujeDo builds for
                                // the clicked row. The item appears only when that row has a type
                                // and a non-empty Tytul, which the caption quotes.
                                if (e.HitInfo.Column == gridColumnTOkategoria)
                                {
                                    if (wybranyWiersz.RodzajOperacji != null && !string.IsNullOrEmpty(wybranyWiersz.Tytul))
                                    {
                                        DodajPozycjeMenu(string.Format("{0} '{1}' {2} '{3}'",
                                            t("Ustaw wszystkim"),
                                            wybranyWiersz.Tytul,
                                            gridColumnTOtypOperacji.Caption.ToLower(),
                                            t(wybranyWiersz.RodzajOperacji.GetEnumDescription())), () =>
                                        {
                                            ZmienWierszeDoZaimportowania(() =>
                                            {
                                                foreach (WierszZHistoriiRachunkuBankowegoDoImportu wiersz in importHRB.WierszeDoZaimportowania.Where(importHRB.WierszDoZaimportowaniaPasujeDo(wybranyWiersz)))
                                                {
                                                    wiersz.RodzajOperacji = wybranyWiersz.RodzajOperacji;
                                                }
                                            });
                                            importBank_OdswiezAktywnoscPrzyciskuNEXT();
                                        });
                                    }
                                }
                                #endregion
                                #region Pozycja [wszystkie wiersze] (z kategorię 'Importuj')
                                // The Importuj column gets three items: clear the flag on every
                                // row, set it on every row, and set it on every visible row from
                                // the top down to the focused row.
                                if (e.HitInfo.Column == gridColumnTOimportuj)
                                {
                                    DodajPozycjeMenu(t("Pomiń wszystkie"), () =>
                                    {
                                        ZmienWierszeDoZaimportowania(() =>
                                        {
                                            foreach (WierszZHistoriiRachunkuBankowegoDoImportu wiersz in importHRB.WierszeDoZaimportowania)
                                            {
                                                wiersz.Importuj = false;
                                            }
                                        });
                                        importBank_OdswiezAktywnoscPrzyciskuNEXT();
                                    });
                                    DodajPozycjeMenu(t("Wybierz wszystkie"), () =>
                                    {
                                        ZmienWierszeDoZaimportowania(() =>
                                        {
                                            foreach (WierszZHistoriiRachunkuBankowegoDoImportu wiersz in importHRB.WierszeDoZaimportowania)
                                            {
                                                wiersz.Importuj = true;
                                            }
                                        });
                                        importBank_OdswiezAktywnoscPrzyciskuNEXT();
                                    });
                                    // Passing false keeps this item in the same group as the two
                                    // before it, with no separator.
                                    DodajPozycjeMenu(t("Wybierz wszystkie od tego w górę"), () =>
                                    {
                                        ZmienWierszeDoZaimportowania(() =>
                                        {
                                            // uchwyty widocznych wierszy od pierwszego do zaznaczonego włącznie
                                            List<int> uchwytyWierszy = new List<int>();
                                            // The loop walks visible rows in display order, so
                                            // sorting and filtering decide which rows are "above".
                                            // RowCount is read once, at the start. Negative
                                            // handles, such as group rows, are skipped. The loop
                                            // stops after reaching FocusedRowHandle, or covers
                                            // every visible row if that handle is never met.
                                            // Example: visible handles 5, -1, 2, 7 with row 2
                                            // focused gives 5, 2.
                                            for (int liczbaWierszy = view.RowCount, indeks = 0; indeks < liczbaWierszy; indeks++)
                                            {
                                                int uchwyt = view.GetVisibleRowHandle(indeks);
                                                if (uchwyt > -1)
                                                {
                                                    uchwytyWierszy.Add(uchwyt);
                                                }
                                                if (uchwyt == view.FocusedRowHandle)
                                                {
                                                    break;
                                                }
                                            }
                                            // Rows are resolved through the view, not by list
                                            // index, so rows hidden by a filter are not touched.
                                            uchwytyWierszy.ForEach(uchwyt =>
                                            {
                                                if (view.GetRow(uchwyt) is WierszZHistoriiRachunkuBankowegoDoImportu wiersz)
                                                {
                                                    wiersz.Importuj = true;
                                                }
                                            });
                                        });
                                        importBank_OdswiezAktywnoscPrzyciskuNEXT();
                                    }, false);
                                }
                                #endregion
                                #region Pozycja [wszystkie wiersze] (z kategorię 'Komentarz')
                                // The comment column gets three items: clear every comment, copy
                                // each row's Tytul into its comment, or copy each row's
                                // OpisTransakcji into its comment. These items do not call
                                // importBank_OdswiezAktywnoscPrzyciskuNEXT.
                                if (e.HitInfo.Column == gridColumnTOkomentarz)
                                {
                                    DodajPozycjeMenu(t("Wyczyść wszystkie komentarze"), () =>
                                    {
                                        ZmienWierszeDoZaimportowania(() =>
                                        {
                                            foreach (WierszZHistoriiRachunkuBankowegoDoImportu wiersz in importHRB.WierszeDoZaimportowania)
                                            {
                                                wiersz.Komentarz = null;
                                            }
                                        });
                                        // The width is computed after ZmienWierszeDoZaimportowania
                                        // has reset the bindings and refreshed the view, so it
                                        // measures the new comment texts.
                                        gridColumnTOkomentarz.Width = view.CalcColumnBestWidth(gridColumnTOkomentarz);
                                    });
                                    DodajPozycjeMenu(t("Ustaw komentarze takie same jak tytuł operacji"), () =>
                                    {
                                        ZmienWierszeDoZaimportowania(() =>
                                        {
                                            foreach (WierszZHistoriiRachunkuBankowegoDoImportu wiersz in importHRB.WierszeDoZaimportowania)
                                            {
                                                wiersz.Komentarz = wiersz.Tytul;
                                            }
                                        });
                                        gridColumnTOkomentarz.Width = view.CalcColumnBestWidth(gridColumnTOkomentarz);
                                    }, true);
                                    DodajPozycjeMenu(t("Ustaw komentarze takie same jak opis transakcji"), () =>
                                    {
                                        ZmienWierszeDoZaimportowania(() =>
                                        {
                                            foreach (WierszZHistoriiRachunkuBankowegoDoImportu wiersz in importHRB.WierszeDoZaimportowania)
                                            {
                                                wiersz.Komentarz = wiersz.OpisTransakcji;
                                            }
                                        });
                                        gridColumnTOkomentarz.Width = view.CalcColumnBestWidth(gridColumnTOkomentarz);
                                    }, true);
                                }
                                #endregion
                                #region Pozycja [saldo wyliczone z salda poprzedniej operacji] (z kategorię 'Saldo')
                                // The balance item computes the clicked row's Saldo from the next
                                // element in the list, which is treated as the previous operation.
                                // The item is offered only when the row has a type and is found in
                                // the list, but is not its last element.
                                if (e.HitInfo.Column == gridColumnTOsaldo)
                                {
                                    if (wybranyWiersz.RodzajOperacji != null)
                                    {
                                        // The index is taken when the menu opens and reused when
                                        // the item is clicked. The action reads the neighbour at
                                        // that same index plus one.
                                        int wierszWWidokuZRODZAJ_OPERACJI = importHRB.WierszeDoZaimportowania.IndexOf(wybranyWiersz);
                                        // pokaż tylko gdy istnieje poprzednia operacja na rachunku
                                        if (wierszWWidokuZRODZAJ_OPERACJI >= 0 && wierszWWidokuZRODZAJ_OPERACJI < importHRB.WierszeDoZaimportowania.Count - 1)
                                        {
                                            // Only Przychod counts as money coming in. Every other
                                            // type subtracts the amount.
                                            bool zasilenie = wybranyWiersz.RodzajOperacji.Value == RodzajImportowanejOperacji.Przychod;
                                            DodajPozycjeMenu(t(zasilenie
                                                ? "Ustaw dodając kwotę tej operacji do salda poprzedniej operacji"
                                                : "Ustaw odejmując kwotę tej operacji z salda poprzedniej operacji"), () =>
                                            {
                                                // A null Saldo on the previous row counts as 0.
                                                decimal saldo = importHRB.WierszeDoZaimportowania[wierszWWidokuZRODZAJ_OPERACJI + 1].Saldo.GetValueOrDefault();
                                                if (wybranyWiersz.RodzajOperacji.Value == RodzajImportowanejOperacji.Przychod)
                                                {
                                                    // Math.Abs ignores the sign stored in Kwota; only
                                                    // the operation type decides the direction. Example:
                                                    // previous balance 1000 and Kwota -250 give 1250 for
                                                    // Przychod and 750 for any other type.
                                                    saldo += Math.Abs(wybranyWiersz.Kwota);
                                                }
                                                else
                                                {
                                                    saldo -= Math.Abs(wybranyWiersz.Kwota);
                                                }
                                                // The row is set directly, not through
                                                // ZmienWierszeDoZaimportowania. There is no binding
                                                // reset, view refresh or button update here, unlike
                                                // the other items.
                                                wybranyWiersz.Saldo = saldo;
                                            });
                                        }
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                }
            }
        }
        #endregion
        #region .. rysowanie stopki dla gridów ..
        /// <summary>
        /// Rysowanie komórek stopki gridu: liczba wierszy danego typu operacji
        /// oraz liczba wierszy wybranych do importu
        /// </summary>
        /// <param name="sender">Wywołujący zdarzenie (gridView)</param>
        /// <param name="e">argumenty zdarzenia tutaj istotna właściwość Info i odpowiednie obliczone summaryTemp</param>
        private void gridViewTypOperacji_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            // Only footer cells backed by a GridColumnSummaryItem are rewritten. Each item's Tag
            // is read as a nullable RodzajImportowanejOperacji that names the category the cell
            // stands for.
            if (e.Info.SummaryItem is GridColumnSummaryItem summaryTemp)
            {
                if (sender is GridView view)
                {
                    // Footer cells of any other column keep the text the grid computed.
                    if (e.Column == gridColumnTOtypOperacji)
                    {
                        #region Pozycja: [ilość wszystkich wierszy] => [ilość wybranych wierszy] (z kolumny z kategorią imporetowanej operacji)
                        // The counts come from the whole BindingList behind the grid, not from the
                        // view, so filtering does not change them.
                        if (view.GridControl.DataSource is BindingList<WierszZHistoriiRachunkuBankowegoDoImportu> wierszeDoZaimportowania)
                        {
                            RodzajImportowanejOperacji? rodzajOperacji = (RodzajImportowanejOperacji?)summaryTemp.Tag;

                            // A null Tag matches rows that have no type, and their label becomes
                            // "(brak danych)". Example: Tag Przychod with three such rows gives
                            // "<translated name>: 3".
                            int liczbaWierszyDoImportuDlaPodanejKategorii =
                                wierszeDoZaimportowania.Count(w => w.RodzajOperacji == rodzajOperacji);

                            // Setting DisplayText replaces the value the summary item computed
                            // itself, so only this count is shown.
                            e.Info.DisplayText = string.Format("{0}: {1}",
                                t(rodzajOperacji != null ? rodzajOperacji.GetEnumDescription() : "(brak danych)"),
                                liczbaWierszyDoImportuDlaPodanejKategorii);
                        }
                        #endregion
                    }
                    #region Pozycja: [wszystkie wiersze] => [ilość wybranych wierszy] (z kolumny z kategorią 'Importuj')
                    else if (e.Column == gridColumnTOimportuj)
                    {
                        if (view.GridControl.DataSource is BindingList<WierszZHistoriiRachunkuBankowegoDoImportu> wierszeDoZaimportowania)
                        {
                            RodzajImportowanejOperacji? rodzajOperacji = (RodzajImportowanejOperacji?)summaryTemp.Tag;
                            // In this column, a null Tag stands for all rows rather than untyped
                            // rows, unlike in the type column.
                            if (rodzajOperacji != null)
                            {
                                int iloscWszystkichRekordowWGridzie_WTymDlaKategorii =
                                    wierszeDoZaimportowania.Count(w => w.RodzajOperacji == rodzajOperacji);

                                int liczbaWybranychWierszyDlaKategorii =
                                    wierszeDoZaimportowania.Count(w => w.RodzajOperacji == rodzajOperacji && w.Importuj);

                                // The text shows selected over total for one category. Example:
                                // two of five Przychod rows marked for import gives "<name>: 2/5".
                                e.Info.DisplayText = string.Format("{0}: {1}/{2}",
                                    t(rodzajOperacji.GetEnumDescription()),
                                    liczbaWybranychWierszyDlaKategorii,
                                    iloscWszystkichRekordowWGridzie_WTymDlaKategorii);
                            }
                            else
                            {
                                // Rows are counted as selected by the Importuj flag alone,
                                // whatever their type. Example: seven of ten rows marked gives
                                // "Wszystkie wiersze: 7/10".
                                int liczbaWybranychWierszyDlaKategorii =
                                    wierszeDoZaimportowania.Count(w => w.Importuj);
                                e.Info.DisplayText = string.Format("{0}: {1}/{2}",
                                    t("Wszystkie wiersze"),
                                    liczbaWybranychWierszyDlaKategorii,
                                    wierszeDoZaimportowania.Count);
                            }
                        } 
                        #endregion

                    }
                }
            }
        }
        #endregion
        #endregion
    }
}

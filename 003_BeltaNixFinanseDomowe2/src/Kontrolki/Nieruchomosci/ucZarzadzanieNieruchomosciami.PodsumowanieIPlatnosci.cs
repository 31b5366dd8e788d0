/*
 * Builds the summary texts, the accordion panels and the payments tab of the property management
 * control. Meter consumption and inventory value come out as lines joined by "<br>", for a label
 * that renders that tag. Each of the four meter accordion panels gets a translated title, an icon
 * and the same readings list for its chart. Payments for one property are gathered from expenses
 * and incomes into platnosciWyswietlane. Check buttons whose Tag parses to RodzajPlatnosci drive
 * both the grid's kind icons and its filter, and the click handler lets at most one of them stay
 * checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using DralaVel.Okna;
using DralaVel.Okna.ObslugaXtraGrida;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Charts.Native;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.Charts.Model;
using DevExpress.Utils.Drawing;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    public partial class ucZarzadzanieNieruchomosciami : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
    {
        /// <summary>
        /// Returns one line per meter group, or an empty string when the list is null or empty. The
        /// title is the meter type's enum description. The meter number and tariff are added only
        /// when more than one number or tariff is shown for that type, so a lone electricity meter
        /// reads just its type plus the consumption formatted with N and the property's reading
        /// unit.
        /// </summary>
        private string zwrocZuzycie(List<vNieruchomoscOdczytLicznika> odczytyDlaNieruchomosci)
        {
            string komentarz = string.Empty;
            if (odczytyDlaNieruchomosci?.Count > 0)
            {
                // GroupBy keeps groups in the order their keys first appear, so sorting first
                // makes the lines come out in ascending meter-summary id.
                var grp_IdLicznika_IloscRodzaj = odczytyDlaNieruchomosci.OrderBy(o => o.IdLicznikaDoPodsumowania).GroupBy(g => g.IdLicznikaDoPodsumowania);
                foreach (var item in grp_IdLicznika_IloscRodzaj)
                {
                    // The separator goes only between entries, so the text never starts with
                    // "<br>".
                    if (!string.IsNullOrEmpty(komentarz))
                    {
                        komentarz += "<br>";
                    }
                    var pierwszyElementList = item.First();
                    var typLicznika = pierwszyElementList.TypLicznika;
                    string title = pierwszyElementList.TypLicznika.GetEnumDescription();

                    // Example: with two electricity meters displayed, a reading for meter "A1"
                    // gets the title of the type followed by " A1". With one meter, the number is
                    // left off.
                    if (numeryLicznikowDlaOdczytowWyswietlanych(typLicznika).Length > 1 && !string.IsNullOrWhiteSpace(pierwszyElementList.NumerLicznika))
                    {
                        title += " " + pierwszyElementList.NumerLicznika;
                    }
                    if (taryfyLicznikowDlaOdczytowWyswietlanych(typLicznika).Length > 1 && !string.IsNullOrWhiteSpace(pierwszyElementList.Taryfa))
                    {
                        title += " " + pierwszyElementList.Taryfa;
                    }

                    // The first reading of the group supplies the property settings for the
                    // consumption count and the property id used to look up the unit.
                    komentarz += $"{title}: {OdczytyLicznikowHelper.PoliczIloscZuzytychJednostek(item, pierwszyElementList.UstawieniaNieruchomosci):N} {Nieruchomosc.UstawieniaWszystkichNieruchomosci[pierwszyElementList.IdNieruchomosc].JednostkaOdczytu(typLicznika)}";
                }
            }

            return komentarz;
        }

        /// <summary>
        /// Sums the inventory amounts of one property per currency and formats each total as
        /// currency in the first item's culture. Example: items of 100 and 50 in one currency give
        /// a single line of 150 in that culture's currency format.
        /// </summary>
        private string zwrocKwoteInwentarza(Nieruchomosc nieruchomosc)
        {
            string komentarz = string.Empty;
            if (nieruchomosc != null)
            {
                if (inwentarz?.Count > 0)
                {
                    var dataSource = inwentarz
                        .Where(w => w.IdNieruchomosc == nieruchomosc.IdNieruchomosc)
                        .ToList();

                    var grp_Waluta_IdRodzajuInwentarza = dataSource.GroupBy(g => g.IdWaluta);
                    foreach (var item in grp_Waluta_IdRodzajuInwentarza)
                    {
                        if (!string.IsNullOrEmpty(komentarz))
                        {
                            komentarz += "<br>";
                        }

                        // The total of the group, not of single items, decides whether it is
                        // shown.
                        var sumaKwotDlaGrupy = item.Sum(s => s.Kwota);

                        // Zero or negative totals are not printed.
                        if (sumaKwotDlaGrupy > 0)
                        {
                            komentarz += string.Format(item.First().CultureInfo, "{0:C}", sumaKwotDlaGrupy);
                        }
                    }
                }
            }

            // The translated placeholder covers a null property, no inventory, no items for this
            // property and totals that were all not positive.
            if (string.IsNullOrEmpty(komentarz))
            {
                komentarz = t("(brak danych)");
            }

            return komentarz;
        }

        /// <summary>
        /// Sets up the accordion. The summary element gets a title, an icon and the height of the
        /// summary table. The four meter elements (electricity, gas, water, heat) each get a title
        /// and icon for their type, and their chart gets the shared odczytyLicznikowWyswietlane
        /// list and the wheel handler. Each container starts at its chart's minimum height.
        /// </summary>
        private void ustawKontrolkeAkordeona()
        {
            accordionControlElementPodsumowanie.Text = $"<b><size=+3>{t("Informacje")}</size></b>";
            accordionControlElementPodsumowanie.Image = Properties.Resources.info_16x16;
            // The container takes the table's height as it is at this moment. Later size changes
            // of the table are not followed here.
            accordionContentContainerPodsumowanie.Height = tableLayoutPanelPodsumowanie.Height;

            accordionControlElementLicznikPradu.Text = $"<b><size=+3>{zwrocTytulWykresu(TypLicznika.Prad)}</size></b>";
            accordionControlElementLicznikPradu.Image = PobierzObrazekDlaTypuLicznika(TypLicznika.Prad);
            ucWykresDlaOdczytowLicznikaPradu.OdczytyLicznikow = odczytyLicznikowWyswietlane;
            ucWykresDlaOdczytowLicznikaPradu.OnMouseWheel += UcWykresDlaOdczytowLicznika_OnMouseWheel;
            accordionContentContainerLicznikPradu.Height = ucWykresDlaOdczytowLicznikaPradu.MinimumSize.Height;

            accordionControlElementLicznikGazu.Text = $"<b><size=+3>{zwrocTytulWykresu(TypLicznika.Gaz)}</size></b>";
            accordionControlElementLicznikGazu.Image = PobierzObrazekDlaTypuLicznika(TypLicznika.Gaz);
            ucWykresDlaOdczytowLicznikaGazu.OdczytyLicznikow = odczytyLicznikowWyswietlane;
            ucWykresDlaOdczytowLicznikaGazu.OnMouseWheel += UcWykresDlaOdczytowLicznika_OnMouseWheel;
            accordionContentContainerLicznikGazu.Height = ucWykresDlaOdczytowLicznikaGazu.MinimumSize.Height;

            accordionControlElementLicznikWody.Text = $"<b><size=+3>{zwrocTytulWykresu(TypLicznika.Woda)}</size></b>";
            accordionControlElementLicznikWody.Image = PobierzObrazekDlaTypuLicznika(TypLicznika.Woda);
            ucWykresDlaOdczytowLicznikaWody.OdczytyLicznikow = odczytyLicznikowWyswietlane;
            ucWykresDlaOdczytowLicznikaWody.OnMouseWheel += UcWykresDlaOdczytowLicznika_OnMouseWheel;
            accordionContentContainerLicznikWody.Height = ucWykresDlaOdczytowLicznikaWody.MinimumSize.Height;

            accordionControlElementLicznikCiepla.Text = $"<b><size=+3>{zwrocTytulWykresu(TypLicznika.Cieplo)}</size></b>";
            accordionControlElementLicznikCiepla.Image = PobierzObrazekDlaTypuLicznika(TypLicznika.Cieplo);
            ucWykresDlaOdczytowLicznikaCiepla.OdczytyLicznikow = odczytyLicznikowWyswietlane;
            ucWykresDlaOdczytowLicznikaCiepla.OnMouseWheel += UcWykresDlaOdczytowLicznika_OnMouseWheel;
            accordionContentContainerLicznikCiepla.Height = ucWykresDlaOdczytowLicznikaCiepla.MinimumSize.Height;
        }

        private void UcWykresDlaOdczytowLicznika_OnMouseWheel(object sender, MouseEventArgs e)
        {
            //nie ma na co reagować
        }

        /// <summary>
        /// A click on the summary table moves focus to the accordion control.
        /// </summary>
        private void tableLayoutPanelPodsumowanie_Click(object sender, EventArgs e)
        {
            ActiveControl = accordionControl;
        }

        /// <summary>
        /// Keeps an accordion container as tall as its chart's minimum height whenever that minimum
        /// changes. Senders not placed directly in an AccordionContentContainer are ignored.
        /// </summary>
        private void ucWykresDlaOdczytowLicznika_OnMinSizeChanged(object sender, EventArgs e)
        {
            if ((sender as Control)?.Parent is DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer)
            {
                accordionContentContainer.Height = (sender as Control).MinimumSize.Height;
            }
        }

        /// <summary>
        /// The caption label is shown and hidden together with the comment label.
        /// </summary>
        private void labelControlKomentarz_VisibleChanged(object sender, EventArgs e)
        {
            labelControlKomentarzEtykieta.Visible = labelControlKomentarz.Visible;
        }

        /// <summary>
        /// Rebuilds the payment kind icons and combo items from the filter buttons, in the order
        /// they sit in the panel. Both lists are cleared first, so calling this again does not
        /// duplicate entries.
        /// </summary>
        private void ustawGridViewPlatnosci()
        {
            imageCollectionPlatnosci.Images.Clear();
            rodzajPlatnosciRepositoryItemImageComboBox.Items.Clear();

            var rodzajePlatnosci = new List<RodzajPlatnosci>();
            foreach (Control control in tableLayoutPanelPlatnosciPzyciskiFiltrow.Controls)
            {
                if (control is DevExpress.XtraEditors.CheckButton chkBtton)
                {
                    // Buttons whose Tag does not parse to RodzajPlatnosci are skipped. Note that
                    // TryParse also accepts numeric strings.
                    if (Enum.TryParse(chkBtton.Tag?.ToString(), out RodzajPlatnosci rp))
                    {
                        rodzajePlatnosci.Add(rp);
                    }
                }
            }
            foreach (var rodzajPlatnosci in rodzajePlatnosci)
            {
                // A kind other than Wydatek or Przychod makes the image lookup throw
                // NotSupportedException. Count - 1 then points the combo item at the image just
                // added.
                imageCollectionPlatnosci.Images.Add(PobierzObrazekDlaRodzajuPlatnosci(rodzajPlatnosci), rodzajPlatnosci.ToString());
                rodzajPlatnosciRepositoryItemImageComboBox.Items.Add(
                    rodzajPlatnosci.GetEnumDescription(),
                    rodzajPlatnosci,
                    imageCollectionPlatnosci.Images.Count - 1);
            }

            kategoriaPlatnoscGridColumn.Caption = t("Kategoria");
            kwotaPlatnoscGridColumn.Caption = t("Kwota");
            dataPlatnoscGridColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // The user's date-time format wins when it is not blank. Otherwise the current
            // culture's short date and long time are joined by a space, e.g. "M/d/yyyy h:mm:ss tt"
            // under en-US.
            dataPlatnoscGridColumn.DisplayFormat.FormatString = string.IsNullOrWhiteSpace(dane?.ZalogowanyUzytkownik?.UstawieniaProgramu?.WydatkiPrzychodyFormatDatyGodziny)
                ? $"{System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}"
                : dane.ZalogowanyUzytkownik.UstawieniaProgramu.WydatkiPrzychodyFormatDatyGodziny;
            dataPlatnoscGridColumn.Caption = t("Data dodania");
            komentarzPlatnoscGridColumn.Caption = t("Komentarz");
            osobaPlatnoscGridColumn.Caption = t("Kto");
            oszczednoscPlatnoscGridColumn.Caption = t("Oszczędność");
            grupaKategoriiPlatnoscGridColumn.Caption = t("Kategoria nadrzędna");
            rodzajPlatnoscGridColumn.Caption = t("Rodzaj");
        }

        /// <summary>
        /// Expands a collapsed split container and sets CollapsePanel to None, so neither side can
        /// be collapsed afterwards. The payments tab is selected only for a non-null property. The
        /// list itself is not reloaded here.
        /// </summary>
        internal void PokazPlatnosciDlaNieruchomosci(vNieruchomosc nieruchomosc)
        {
            if (splitContainerControl.Collapsed)
            {
                splitContainerControl.Collapsed = false;
                splitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.None;
            }
            if (nieruchomosc != null)
            {
                zakladkiXtraTabControl.SelectedTabPage = platnosciXtraTabPage;
            }
        }

        /// <summary>
        /// Reloads the payment list for one property with list-change events off, so the grid does
        /// not redraw after every row. The finally block turns events back on and calls
        /// ResetBindings, so the grid gets one full refresh even when loading throws.
        /// </summary>
        private void odswiezPlatnosciDlaNieruchomosci(vNieruchomosc nieruchomosc, bool odswiezPodsumowanieDlaNieruchomosci = true)
        {
            platnosciWyswietlane.RaiseListChangedEvents = false;
            try
            {
                platnosciWyswietlane.Clear();

                // The ids go into a HashSet so that each Contains check over the expense view is a
                // hash lookup, not a scan of the payments list.
                HashSet<int> idWydatkow = new HashSet<int>(
                    platnosci
                    .Where(w => w.IdNieruchomosc == nieruchomosc?.IdNieruchomosc && w.RodzajPlatnosci == RodzajPlatnosci.Wydatek)
                    .Select(s => s.IdPlatnosc));
                var wydatki = dane.vWydatki
                    .Where(w => idWydatkow.Contains(w.IdWydatek))
                    .ToList();
                ManagerOkresow.UstawNazwyOkresowWydatkom(wydatki, false);

                HashSet<int> idPrzychodow = new HashSet<int>(
                    platnosci
                    .Where(w => w.IdNieruchomosc == nieruchomosc?.IdNieruchomosc && w.RodzajPlatnosci == RodzajPlatnosci.Przychod)
                    .Select(s => s.IdPlatnosc));
                var przychody = dane.vPrzychody
                    .Where(w => idPrzychodow.Contains(w.IdPrzychod))
                    .ToList();
                ManagerOkresow.UstawNazwyOkresowPrzychodom(przychody, false);

                // Union drops rows that are equal under default equality. The merged rows are
                // ordered newest DataDodania first.
                platnosciWyswietlane.AddRange(wydatki.Cast<ICzescWspolna_vWydatekvPrzychod>().Union(przychody.Cast<ICzescWspolna_vWydatekvPrzychod>())
                    .OrderByDescending(o => o.DataDodania)
                    , false);
            }
            finally
            {
                platnosciWyswietlane.RaiseListChangedEvents = true;
                platnosciWyswietlane.ResetBindings();
            }

            // No row is focused after a reload. The grid and filter buttons are hidden when the
            // property has no payments.
            gridViewPlatnosci.FocusedRowHandle = DevExpress.XtraGrid.GridControl.InvalidRowHandle;
            gridControlPlatnosci.Visible = platnosciWyswietlane.Count > 0;
            tableLayoutPanelPlatnosciPzyciskiFiltrow.Visible = platnosciWyswietlane.Count > 0;

            if (odswiezPodsumowanieDlaNieruchomosci)
            {
                // Summary refresh is optional, with true as the default. The summary is asked to
                // refresh with false as its second argument.
                this.odswiezPodsumowanieDlaNieruchomosci(nieruchomosc, false);
            }
        }

        /// <summary>
        /// A checked button shows a red pin, and an unchecked one gets back its payment kind icon.
        /// The grid filter is rebuilt on every change, including the ones caused by
        /// odznaczWszystkiePrzyciskiFiltrPlatnosci.
        /// </summary>
        private void checkButtonWydatki_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is DevExpress.XtraEditors.CheckButton checkButton)
            {
                if (checkButton.Checked)
                {
                    checkButton.Image = Properties.Resources.pin_red_16x16;
                }
                else
                {
                    checkButton.Image = pobierzObrazekDlaRodzajuPlatnosci(checkButton);
                }
            }

            ustawFiltrNaGridzieZPlatnosciami();
        }

        /// <summary>
        /// Returns null when the button or its Tag is null, or when the Tag does not parse to
        /// RodzajPlatnosci.
        /// </summary>
        private Image pobierzObrazekDlaRodzajuPlatnosci(DevExpress.XtraEditors.CheckButton chkButton)
        {
            if (chkButton?.Tag != null && Enum.TryParse(chkButton.Tag?.ToString(), out RodzajPlatnosci rp))
            {
                return PobierzObrazekDlaRodzajuPlatnosci(rp);
            }

            return null;
        }

        private static Image PobierzObrazekDlaRodzajuPlatnosci(RodzajPlatnosci rp)
        {
            switch (rp)
            {
                case RodzajPlatnosci.Wydatek:
                    return Properties.Resources.minus_16x16;
                case RodzajPlatnosci.Przychod:
                    return Properties.Resources.add_16x16;
                default:
                    throw new NotSupportedException($"Nieobsługiwany rodzaj płatności");
            }
        }

        /// <summary>
        /// Rebuilds the filter from the checked buttons, joined with OR. Example: with both kinds
        /// checked, the string is "[RodzajPlatnosci] = ##ToString#Wydatek# OR [RodzajPlatnosci] =
        /// ##ToString#Przychod#".
        /// </summary>
        private void ustawFiltrNaGridzieZPlatnosciami()
        {
            gridViewPlatnosci.ActiveFilter.Clear();
            string filter = string.Empty;
            for (int i = 0; i < tableLayoutPanelPlatnosciPzyciskiFiltrow.Controls.Count; i++)
            {
                Control control = tableLayoutPanelPlatnosciPzyciskiFiltrow.Controls[i];
                if (control is DevExpress.XtraEditors.CheckButton chkBtton)
                {
                    if (Enum.TryParse(chkBtton.Tag?.ToString(), out RodzajPlatnosci rp))
                    {
                        if ((control as DevExpress.XtraEditors.CheckButton).Checked)
                        {
                            if (!string.IsNullOrEmpty(filter))
                            {
                                filter += " OR ";
                            }
                            filter += $"[RodzajPlatnosci] = ##ToString#{rp}#";
                        }
                    }
                }
            }

            // With nothing checked, the filter stays cleared and every payment is shown.
            if (!string.IsNullOrEmpty(filter))
            {
                gridViewPlatnosci.ActiveFilterString = filter;
            }
        }

        /// <summary>
        /// Keeps the clicked button's current Checked value, unchecks every filter button, then
        /// puts that value back. At most this one button stays checked, and clicking a checked
        /// button leaves none checked.
        /// </summary>
        private void checkButtonWydatki_Click(object sender, EventArgs e)
        {
            if (sender is DevExpress.XtraEditors.CheckButton chkButton)
            {
                var ostatniStan = chkButton.Checked;
                odznaczWszystkiePrzyciskiFiltrPlatnosci();
                chkButton.Checked = ostatniStan;
            }
        }

        private void simpleButton_WszystkiePlatnosci_Click(object sender, EventArgs e)
        {
            wyczyscFiltrNaGridzieZPlatnosciami();
        }

        /// <summary>
        /// UsunFiltrowanie clears the grid filter first. Unchecking the buttons then raises
        /// CheckedChanged, which rebuilds an empty filter.
        /// </summary>
        private void wyczyscFiltrNaGridzieZPlatnosciami()
        {
            gridViewPlatnosci.UsunFiltrowanie();
            odznaczWszystkiePrzyciskiFiltrPlatnosci();
        }

        /// <summary>
        /// Only buttons whose Tag parses to RodzajPlatnosci are unchecked. Other check buttons in
        /// the panel keep their state.
        /// </summary>
        private void odznaczWszystkiePrzyciskiFiltrPlatnosci()
        {
            for (int i = 0; i < tableLayoutPanelPlatnosciPzyciskiFiltrow.Controls.Count; i++)
            {
                Control control = tableLayoutPanelPlatnosciPzyciskiFiltrow.Controls[i];
                if (control is DevExpress.XtraEditors.CheckButton chkBtton)
                {
                    if (Enum.TryParse(chkBtton.Tag?.ToString(), out RodzajPlatnosci rp))
                    {
                        (control as DevExpress.XtraEditors.CheckButton).Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Sorts the amount column by the numeric Kwota of the two rows. Setting Handled is what
        /// makes the grid use Result. All other columns keep the grid's own sorting.
        /// </summary>
        private void gridViewPlatnosci_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == kwotaPlatnoscGridColumn)
            {
                var wiersz1 = e.RowObject1 as ICzescWspolna_vWydatekvPrzychod;
                var wiersz2 = e.RowObject2 as ICzescWspolna_vWydatekvPrzychod;

                e.Handled = true; // Handle the event. 
                e.Result = wiersz1.Kwota.CompareTo(wiersz2.Kwota); // Get the result.
            }
        }
    }
}

/*
 * Builds the renovation grid's per-currency cost totals, opens the file attached to a focused
 * renovation attachment, and fills the summary accordion for the selected property, including
 * meter consumption lines and insurance expiry. The summary refresh reads the shared collections
 * ubezpieczeniaWyswietlane, odczytyLicznikowWyswietlane and Nieruchomosci, so it shows whatever
 * they hold when it is called. The four consumption helpers filter the displayed meter readings by
 * meter type and pass them to zwrocZuzycie. The refresh helper,
 * odswiezPodsumowanieDlaNieruchomosci, wraps its label updates in transitionManager animations and
 * suspended table layouts.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPivotGrid;
using BeltaNix.FinanseDomowe2.Okna.Nieruchomosci;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Okna.ObslugaXtraGrida;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci
{
    public partial class ucZarzadzanieNieruchomosciami : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
    {



        /// <summary>
        /// Gives each summary item of the cost column the total for one currency. Each item's Tag
        /// holds a currency abbreviation. Example: displayed rows PLN 100, PLN 50 and EUR 20 give
        /// the item tagged "PLN" the text for 150 and the item tagged "EUR" the text for 20.
        /// </summary>
        private void remontyGridView_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
        {
            // Only the Finalize stage of total summaries is handled, and the total is computed
            // from scratch there. Start and Calculate stages and group summaries are left to the
            // grid.
            if (e.IsTotalSummary && e.SummaryProcess == CustomSummaryProcess.Finalize)
            {
                GridView view = sender as GridView;
                // The collection is compared by reference, so only summary items belonging to the
                // cost column are handled and other columns' summaries are left untouched.
                if ((e.Item as GridColumnSummaryItem)?.Collection == gridColumnNieruchomoscSerwisKoszt.SummaryItem.Collection
                    &&
                    view != null)
                {
                    // Rows that do not map to a vNieruchomoscRemont yield null and are dropped, so
                    // only real renovation rows are summed.
                    var widoki = view
                        .PobierzUchwytyWyswietlanychWierszy()
                        .Select(s => view.GetRow(s) as vNieruchomoscRemont)
                        .Where(w => w != null)
                        .ToList();

                    foreach (GridColumnSummaryItem summaryItem in gridColumnNieruchomoscSerwisKoszt.SummaryItem.Collection)
                    {
                        // Only the item currently being calculated is filled. An item without a
                        // Tag keeps the grid's default value.
                        if (ReferenceEquals(summaryItem, e.Item) && summaryItem.Tag != null)
                        {
                            string wydatekWalutaSkrot = summaryItem.Tag as string;
                            // Rows without an amount are excluded, so they neither add to the sum
                            // nor supply the culture used for formatting.
                            var wybrane = widoki
                                .Where(w =>
                                    w.WydatekWalutaSkrot == wydatekWalutaSkrot
                                    &&
                                    w.WydatekKwota.HasValue)
                                .ToList();

                            // With no matching rows, TotalValue is not assigned and the grid keeps
                            // its own value for that item.
                            if (wybrane.Count > 0)
                            {
                                // TotalValue becomes a preformatted string. The first matching
                                // row's culture sets the currency symbol and separators for the
                                // whole sum.
                                e.TotalValue = string.Format(
                                    wybrane.First().WydatekCultureInfo,
                                    "{0:C}",
                                    wybrane.Sum(w => w.WydatekKwota));
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the attachment focused in the detail grid of the selected renovation. Relation
        /// index 0 is the only detail level queried. If nothing is focused, the click does nothing.
        /// </summary>
        private void repositoryItemButtonEditRemontZalacznik_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            vNieruchomoscRemont zaznaczonyRemont = WybranyRemont;
            int zaznaczonyRemontHandle = gridViewRemonty.FindRow(zaznaczonyRemont);

            GridView detailView = gridViewRemonty.GetDetailView(zaznaczonyRemontHandle, 0) as GridView;
            // int.MinValue marks "no usable focused row" when the detail view is missing or its
            // focused handle is invalid.
            int zaznaczonyZalacznikHandle = detailView != null && detailView.IsValidRowHandle(detailView.FocusedRowHandle)
                ? detailView.FocusedRowHandle
                : int.MinValue;
            // Requiring a handle of zero or more rules out the sentinel and other negative
            // handles, so GetFocusedRow is only called for an ordinary data row.
            EncjaZZalacznikiem zaznaczonyZalacznik = zaznaczonyZalacznikHandle >= 0
                ? detailView.GetFocusedRow() as EncjaZZalacznikiem
                : null;
            if (zaznaczonyZalacznik != null)
            {
                // A missing file produces a translated error box instead of an attempt to launch
                // it.
                if (Plik.SprawdzCzyIstnieje(zaznaczonyZalacznik.Zalacznik))
                {
                    Wspolne.UruchomPlikWDomyslnymProgramie(zaznaczonyZalacznik.Zalacznik);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(t("Plik nie istnieje"), t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Resets every summary label to its empty default, then fills it from the given property.
        /// A null property hides the summary and meter sections and shows a prompt instead. When
        /// pokazAnimacje is true, both the hiding and the reappearing of the accordion are
        /// animated.
        /// </summary>
        private void odswiezPodsumowanieDlaNieruchomosci(vNieruchomosc nieruchomosc, bool pokazAnimacje)
        {
            // Ends any running transition first, so the StartTransition calls below do not overlap
            // an unfinished one.
            if (transitionManager.IsTransition)
            {
                transitionManager.EndTransition();
            }

            if (pokazAnimacje)
            {
                // Captures the accordion's current look before it is hidden, so the change can be
                // animated. The finally block ends this transition.
                transitionManager.StartTransition(accordionControl);
            }
            // Suspends layout so the many label changes cause one relayout. Both panels are
            // resumed in reverse order in the finally block.
            tableLayoutPanelPodsumowanie.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            try
            {
                // The accordion stays hidden while labels are rebuilt and is made visible again in
                // the finally block.
                accordionControl.Visible = false;
                accordionControlElementPodsumowanie.Visible = nieruchomosc != null;
                accordionControlElementPodsumowanie.Expanded = true;
                // These defaults stop text from a previously shown property from remaining when
                // the new one lacks a value.
                labelControlInformacja.Text = string.Empty;
                labelControlWartoscNieruchomosci.Text = t("(brak danych)");
                labelControlWartoscInwentarza.Text = t("(brak danych)");
                labelControlUbezpieczenieNieruchomosci.Text = string.Empty;
                labelControlKomentarz.Visible = false;
                labelControlKomentarzEtykieta.Visible = false;
                labelControlTekst.Visible = false;
                labelControlLiczba.Visible = false;
                labelControl1.Visible = false;
                labelControlZuzyciePrad.Visible = false;
                labelControlZuzycieWoda.Visible = false;
                labelControlZuzycieGaz.Visible = false;
                labelControlZuzycieCieplo.Visible = false;

                if (nieruchomosc != null)
                {
                    labelControlInformacja.Text = string.Format("<b><size=+3>{0}</size></b><br>{1}", nieruchomosc.Nazwa, nieruchomosc.AdresWyswietlany);
                    labelControlWartoscNieruchomosciEtykieta.Text = string.Format("{0}:", t("Wartość"));
                    // A null display amount falls back to the translated "(brak danych)" text.
                    labelControlWartoscNieruchomosci.Text = nieruchomosc.KwotaWyswietlana ?? t("(brak danych)");
                    labelControlWartoscInwentarzaEtykieta.Text = string.Format("{0}:", t("Wartość inwentarza"));
                    labelControlWartoscInwentarza.Text = zwrocKwoteInwentarza(nieruchomosc);

                    labelControlKomentarzEtykieta.Text = string.Format("{0}:", t("Komentarz"));
                    labelControlKomentarz.Text = nieruchomosc.Komentarz;
                    // The comment and its caption are shown together, and only when the comment is
                    // not blank.
                    labelControlKomentarz.Visible = !string.IsNullOrWhiteSpace(nieruchomosc.Komentarz);
                    labelControlKomentarzEtykieta.Visible = !string.IsNullOrWhiteSpace(nieruchomosc.Komentarz);

                    StringBuilder sb = new StringBuilder();
                    // Each non-blank custom text column becomes one line, in order. If all are
                    // blank, the label is empty and hidden.
                    if (!string.IsNullOrWhiteSpace(nieruchomosc.KolumnaString1)) sb.AppendLine(nieruchomosc.KolumnaString1);
                    if (!string.IsNullOrWhiteSpace(nieruchomosc.KolumnaString2)) sb.AppendLine(nieruchomosc.KolumnaString2);
                    if (!string.IsNullOrWhiteSpace(nieruchomosc.KolumnaString3)) sb.AppendLine(nieruchomosc.KolumnaString3);
                    labelControlTekst.Text = sb.ToString();
                    labelControlTekst.Visible = !string.IsNullOrWhiteSpace(labelControlTekst.Text);

                    sb = new StringBuilder();
                    // Values use the current culture's ToString. With KolumnaFloat1 = 2.5 and
                    // KolumnaFloat3 = 10 the label gets two lines. Under a comma-decimal culture
                    // the first reads "2,5".
                    if (nieruchomosc.KolumnaFloat1.HasValue) sb.AppendLine(nieruchomosc.KolumnaFloat1.Value.ToString());
                    if (nieruchomosc.KolumnaFloat2.HasValue) sb.AppendLine(nieruchomosc.KolumnaFloat2.Value.ToString());
                    if (nieruchomosc.KolumnaFloat3.HasValue) sb.AppendLine(nieruchomosc.KolumnaFloat3.Value.ToString());
                    labelControlLiczba.Text = sb.ToString();
                    labelControlLiczba.Visible = !string.IsNullOrWhiteSpace(labelControlLiczba.Text);

                    // Consumption texts are built only when the property has at least one meter
                    // type. Otherwise they are cleared so the visibility checks below hide them.
                    if (nieruchomosc.UstawieniaNieruchomosci.TypyLicznikowWNieruchomosci.Count > 0)
                    {
                        labelControl1.Text = string.Format("<b>{0}</b>:", t("Zużycie"));
                        labelControlZuzycieGaz.Text = zwrocZuzycieGazu(nieruchomosc);
                        labelControlZuzyciePrad.Text = zwrocZuzyciePradu(nieruchomosc);
                        labelControlZuzycieWoda.Text = zwrocZuzycieWody(nieruchomosc);
                        labelControlZuzycieCieplo.Text = zwrocZuzycieCiepla(nieruchomosc);
                    }
                    else
                    {
                        labelControlZuzycieGaz.Text = null;
                        labelControlZuzyciePrad.Text = null;
                        labelControlZuzycieWoda.Text = null;
                        labelControlZuzycieCieplo.Text = null;
                    }

                    labelControl1.Visible = nieruchomosc.UstawieniaNieruchomosci.TypyLicznikowWNieruchomosci.Count > 0;
                    // Visibility follows the text, so a meter whose helper returned an empty
                    // string stays hidden even when other meters are shown.
                    labelControlZuzycieGaz.Visible = !string.IsNullOrEmpty(labelControlZuzycieGaz.Text);
                    labelControlZuzyciePrad.Visible = !string.IsNullOrEmpty(labelControlZuzyciePrad.Text);
                    labelControlZuzycieWoda.Visible = !string.IsNullOrEmpty(labelControlZuzycieWoda.Text);
                    labelControlZuzycieCieplo.Visible = !string.IsNullOrEmpty(labelControlZuzycieCieplo.Text);

                    // The insurance line is filled only when MoznaDodacUbezpieczenie allows it.
                    // Otherwise it is cleared.
                    if (nieruchomosc.MoznaDodacUbezpieczenie())
                    {
                        labelControlUbezpieczenieNieruchomosci.Text = string.Format("{0}: ", t("Ubezpieczenie ważne do"));
                        // Sorting ascending and taking the last item gives the latest end date
                        // among the displayed policies. An empty list gives null, which leads to
                        // "(brak danych)".
                        DateTime? dataDo = ubezpieczeniaWyswietlane.OrderBy(d => d.DataDo).LastOrDefault()?.DataDo;
                        if (dataDo.HasValue)
                        {
                            // An expired policy shows its date in red with the days elapsed.
                            // TimeSpan.Days truncates, so a date ten and a half days past shows
                            // 10.
                            if (dataDo < DateTime.Now)
                            {
                                labelControlUbezpieczenieNieruchomosci.Text += string.Format(
                                    "<color=red>{0}</color> ({1}: {2})",
                                    dataDo.Value.ToShortDateString(),
                                    t("liczba dni po terminie"),
                                    (DateTime.Now - dataDo.Value).Days);
                            }
                            else
                            {
                                // Days truncates here too, so an end date later today shows 0 days
                                // remaining.
                                labelControlUbezpieczenieNieruchomosci.Text += string.Format(
                                    "{0} ({1}: {2})",
                                    dataDo.Value.ToShortDateString(),
                                    t("liczba dni do końca"),
                                    (dataDo.Value - DateTime.Now).Days);
                            }
                        }
                        else
                        {
                            labelControlUbezpieczenieNieruchomosci.Text += t("(brak danych)");
                        }
                    }
                    else
                    {
                        labelControlUbezpieczenieNieruchomosci.Text = string.Empty;
                    }
                }

                tableLayoutPanelPodsumowanie.Visible = nieruchomosc != null;

                // Each meter section follows its own flag from the property settings. The
                // null-conditional chain hides every section when no property is selected. The
                // sections are re-expanded on every refresh.
                accordionControlElementLicznikPradu.Visible = nieruchomosc?.UstawieniaNieruchomosci?.PosiadaLicznikPadu ?? false;
                accordionControlElementLicznikPradu.Expanded = true;
                accordionControlElementLicznikGazu.Visible = nieruchomosc?.UstawieniaNieruchomosci?.PosiadaLicznikGazu ?? false;
                accordionControlElementLicznikGazu.Expanded = true;
                accordionControlElementLicznikWody.Visible = nieruchomosc?.UstawieniaNieruchomosci?.PosiadaLicznikWody ?? false;
                accordionControlElementLicznikWody.Expanded = true;
                accordionControlElementLicznikCiepla.Visible = nieruchomosc?.UstawieniaNieruchomosci?.PosiadaLicznikCiepla ?? false;
                accordionControlElementLicznikCiepla.Expanded = true;

                // A null Nieruchomosci list counts as empty, so the prompt then asks the user to
                // add a property rather than pick one.
                if (Nieruchomosci?.Count > 0)
                {
                    labelControlBrakNieruchomosci.Text = t("Wybierz nieruchomość z listy obok");
                }
                else
                {
                    labelControlBrakNieruchomosci.Text = t("Dodaj nieruchomość");
                }
                labelControlBrakNieruchomosci.Visible = nieruchomosc == null;
            }
            finally
            {
                // Runs even if the body throws, so the transition started above is always ended
                // and both layouts are resumed.
                transitionManager.EndTransition();
                tableLayoutPanel5.ResumeLayout();
                tableLayoutPanelPodsumowanie.ResumeLayout();
                // Set after layout resumes so the container takes the table's recomputed height
                // and the summary content fits.
                accordionContentContainerPodsumowanie.Height = tableLayoutPanelPodsumowanie.Height;

                // A second transition animates the accordion reappearing. Without animation its
                // visibility is set directly.
                if (pokazAnimacje)
                {
                    transitionManager.StartTransition(accordionControl);
                    try
                    {
                        accordionControl.Visible = nieruchomosc != null;
                    }
                    finally
                    {
                        transitionManager.EndTransition();
                    }
                }
                else
                {
                    accordionControl.Visible = nieruchomosc != null;
                }
            }
        }

        /// <summary>
        /// Returns an empty string when there is no property or no gas meter, so the caller hides
        /// the label. It returns "description: (brak danych)" when no gas readings are displayed,
        /// and otherwise the zwrocZuzycie text for the gas readings.
        /// </summary>
        private string zwrocZuzycieGazu(vNieruchomosc nieruchomosc)
        {
            string tekst;

            if (nieruchomosc != null && nieruchomosc.UstawieniaNieruchomosci.PosiadaLicznikGazu)
            {
                // The readings come from odczytyLicznikowWyswietlane, so the result depends on
                // what that collection currently holds.
                var odczyty = odczytyLicznikowWyswietlane
                    .Where(w => w.TypLicznika == TypLicznika.Gaz)
                    .ToList() ?? new List<vNieruchomoscOdczytLicznika>();
                if (odczyty.Count > 0)
                {
                    tekst = zwrocZuzycie(odczyty);
                }
                else
                {
                    tekst = string.Format(
                        "{0}: ({1})",
                        TypLicznika.Gaz.GetEnumDescription(),
                        t("brak danych"));
                }
            }
            else
            {
                tekst = string.Empty;
            }

            return tekst;
        }

        /// <summary>
        /// Same pattern as the gas helper for electricity. The result is empty without a property
        /// or electricity meter, a "(brak danych)" line without readings, and otherwise
        /// zwrocZuzycie over the electricity readings.
        /// </summary>
        private string zwrocZuzyciePradu(vNieruchomosc nieruchomosc)
        {
            string tekst;

            if (nieruchomosc != null && nieruchomosc.UstawieniaNieruchomosci.PosiadaLicznikPadu)
            {
                var odczyty = odczytyLicznikowWyswietlane
                    .Where(w => w.TypLicznika == TypLicznika.Prad)
                    .ToList() ?? new List<vNieruchomoscOdczytLicznika>();
                if (odczyty.Count > 0)
                {
                    tekst = zwrocZuzycie(odczyty);
                }
                else
                {
                    tekst = string.Format(
                        "{0}: ({1})",
                        TypLicznika.Prad.GetEnumDescription(),
                        t("brak danych"));
                }
            }
            else
            {
                tekst = string.Empty;
            }

            return tekst;
        }

        /// <summary>
        /// Same pattern for water. The result is empty without a property or water meter, a "(brak
        /// danych)" line when no water readings are displayed, and otherwise zwrocZuzycie over
        /// them.
        /// </summary>
        private string zwrocZuzycieWody(vNieruchomosc nieruchomosc)
        {
            string tekst;

            if (nieruchomosc != null && nieruchomosc.UstawieniaNieruchomosci.PosiadaLicznikWody)
            {
                var odczyty = odczytyLicznikowWyswietlane
                    .Where(w => w.TypLicznika == TypLicznika.Woda)
                    .ToList() ?? new List<vNieruchomoscOdczytLicznika>();
                if (odczyty.Count > 0)
                {
                    tekst = zwrocZuzycie(odczyty);
                }
                else
                {
                    tekst = string.Format(
                        "{0}: ({1})",
                        TypLicznika.Woda.GetEnumDescription(),
                        t("brak danych"));
                }
            }
            else
            {
                tekst = string.Empty;
            }

            return tekst;
        }

        /// <summary>
        /// Same pattern for heat. The result is empty without a property or heat meter, a "(brak
        /// danych)" line when no heat readings are displayed, and otherwise zwrocZuzycie over them.
        /// </summary>
        private string zwrocZuzycieCiepla(vNieruchomosc nieruchomosc)
        {
            string tekst;

            if (nieruchomosc != null && nieruchomosc.UstawieniaNieruchomosci.PosiadaLicznikCiepla)
            {
                var odczyty = odczytyLicznikowWyswietlane
                    .Where(w => w.TypLicznika == TypLicznika.Cieplo)
                    .ToList() ?? new List<vNieruchomoscOdczytLicznika>();
                if (odczyty.Count > 0)
                {
                    tekst = zwrocZuzycie(odczyty);
                }
                else
                {
                    tekst = string.Format(
                        "{0}: ({1})",
                        TypLicznika.Cieplo.GetEnumDescription(),
                        t("brak danych"));
                }
            }
            else
            {
                tekst = string.Empty;
            }

            return tekst;
        }
    }
}

/*
 * Rebuilds the summary panel for one selected vehicle, or clears it when none is selected. It
 * fills the labels with the vehicle's value and mileage, the validity of its insurance and
 * technical inspection, its maintenance costs per category and currency, and its average fuel
 * consumption. It reads the display collections kept elsewhere in this class (insurances,
 * inspections, fuelings, services, payments), so those must already hold the selected vehicle's
 * data before it runs. Expense ids gathered while summing each category keep the same payment from
 * being counted again under "Pozostałe", and the full id list is then passed to the cost chart.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraSpreadsheet.Design;
using DevExpress.XtraTreeList;
using DevExpress.XtraWizard;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Wspolne;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
namespace BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy
{
    public partial class ucKosztyUtrzymaniaPojazdow : BazowaKontrolkaZTlumaczem, IKolekcjeDoAnalizy
    {
        #region Metody prywatne
        #region Odświeżanie

        /// <summary>
        /// Layout of three panels is suspended while labels change, and a transition can be started
        /// before and after the rebuild; when pokazAnimacje is false the panel's visibility is
        /// simply switched at the end.
        /// </summary>
        private void odswiezPodsumowanieDlaPojazdu(vPojazd pojazd, bool pokazAnimacje)
        {
            // The scrollable area is shown only for a selected vehicle; with null, only the
            // warning label further down conveys anything.
            xtraScrollableControl.Visible = pojazd != null;
            // A transition still running from an earlier refresh is ended before a new one is
            // started on the same panel.
            if (transitionManager.IsTransition)
            {
                transitionManager.EndTransition();
            }
            if (pokazAnimacje)
            {
                transitionManager.StartTransition(tableLayoutPanelPodsumowanie);
            }

            // Layout stays suspended while many label texts change; the finally block resumes the
            // panels in reverse order, even if filling the labels throws.
            tableLayoutPanelPodsumowanie.SuspendLayout();
            tableLayoutPanelPrzyciski.SuspendLayout();
            tableLayoutPanelPodsumowaniePojazdu.SuspendLayout();
            try
            {
                // The panel stays hidden while it is rebuilt; its final visibility is set in the
                // finally block from whether a vehicle is selected.
                tableLayoutPanelPodsumowanie.Visible = false;
                // Defaults are reset first, so a null vehicle or a missing value never leaves text
                // from the previously shown vehicle.
                labelControlWartoscPojazdu.Text = t("(brak danych)");
                labelControlPrzebiegPojazdu.Text = t("(brak danych)");
                labelControlUbezpieczeniePojazdu.Text = string.Empty;
                labelControlPrzegladPojazdu.Text = string.Empty;
                if (pojazd != null)
                {
                    // The label uses DevExpress HTML-like tags: the name in bold and three sizes
                    // larger, with the owner on the next line.
                    labelControlInformacja.Text = $"<b><size=+3>{pojazd.Nazwa}</size></b><br>{pojazd.Wlasciciel}";

                    labelControlWartoscPojazdu.Text = pojazd.WartoscWyswietlana ?? t("(brak danych)");
                    labelControlPrzebiegPojazdu.Text = pojazd.PrzebiegWyliczonyWyswietlany ?? t("(brak danych)");
                    //Ubezpieczenie
                    if (pojazd.MoznaDodacUbezpieczenie())
                    {
                        labelControlUbezpieczeniePojazdu.Text = $"{t("Ubezpieczenie ważne do")}: ";
                        // Ordering by end date and taking the last item yields the latest DataDo,
                        // e.g. 2024-03-01 and 2024-09-01 give 2024-09-01; an empty list gives null
                        // and falls through to "(brak danych)".
                        DateTime? dataDo = ubezpieczeniaWyswietlane
                            .OrderBy(d => d.DataDo)
                            .LastOrDefault()
                            ?.DataDo;
                        if (dataDo.HasValue)
                        {
                            // The comparison includes the time of day. TimeSpan.Days truncates, so
                            // an insurance that expired 36 hours ago shows 1 day overdue, and one
                            // expiring in 10 hours shows 0 days left.
                            if (dataDo < DateTime.Now)
                            {
                                labelControlUbezpieczeniePojazdu.Text += $"<color=red>{dataDo.Value.ToShortDateString()}</color> ({t("liczba dni po terminie")}: {(DateTime.Now - dataDo.Value).Days})";
                            }
                            else
                            {
                                labelControlUbezpieczeniePojazdu.Text += $"{dataDo.Value.ToShortDateString()} ({t("liczba dni do końca")}: {(dataDo.Value - DateTime.Now).Days})";
                            }
                        }
                        else
                        {
                            labelControlUbezpieczeniePojazdu.Text += t("(brak danych)");
                        }
                    }
                    else
                    {
                        // Vehicles that cannot take insurance get an empty line instead of a "no
                        // data" message.
                        labelControlUbezpieczeniePojazdu.Text = string.Empty;
                    }
                    //Badanie techniczne
                    if (pojazd.MoznaDodacPrzeglad())
                    {
                        labelControlPrzegladPojazdu.Text = $"{t("Badanie techniczne ważne do")}: ";
                        // Same rule as for insurance: the latest inspection end date decides
                        // between red overdue text and the days remaining.
                        DateTime? dataDo = przegladyWyswietlane
                            .OrderBy(d => d.DataDo)
                            .LastOrDefault()
                            ?.DataDo;
                        if (dataDo.HasValue)
                        {
                            if (dataDo < DateTime.Now)
                            {
                                labelControlPrzegladPojazdu.Text += $"<color=red>{dataDo.Value.ToShortDateString()}</color> ({t("liczba dni po terminie")}: {(DateTime.Now - dataDo.Value).Days})";
                            }
                            else
                            {
                                labelControlPrzegladPojazdu.Text += $"{dataDo.Value.ToShortDateString()} ({t("liczba dni do końca")}: {(dataDo.Value - DateTime.Now).Days})";
                            }
                        }
                        else
                        {
                            labelControlPrzegladPojazdu.Text += t("(brak danych)");
                        }
                    }
                    else
                    {
                        labelControlPrzegladPojazdu.Text = string.Empty;
                    }
                    //Koszty pojazdu
                    var idWydatkow = new List<int>();

                    labelControlKosztyPojazdu.Text = $"<b>{t("Łączne koszty utrzymania pojazdu")}</b>";
                    if (pojazd.MoznaDodacTankowanie())
                    {
                        // Only fuelings with a positive total contribute, so a fuel type without
                        // any linked cost adds no "Tankowania" line.
                        if (tankowaniaWyswietlane.Count(w => w.LacznaKwotaWydatkow > 0) > 0)
                        {
                            labelControlKosztyPojazdu.Text += $"<br>{t("Tankowania")}";
                            // Totals are grouped by currency symbol because amounts in different
                            // currencies cannot be added together.
                            var grup = tankowaniaWyswietlane
                                .Where(w => w.LacznaKwotaWydatkow > 0)
                                .GroupBy(g => g.LacznaWalutaSkrot);
                            foreach (var group in grup)
                            {
                                // With one currency the total follows the category name after a
                                // colon; with several, each currency total gets its own indented
                                // line, e.g. "Tankowania", then "    100,00 zł", then "    20,00
                                // €".
                                if (grup.Count() > 1)
                                {
                                    labelControlKosztyPojazdu.Text += "<br>    ";
                                }
                                else
                                {
                                    labelControlKosztyPojazdu.Text += ": ";
                                }
                                // The currency is formatted with the culture of the group's first
                                // item, so the symbol and the separators match that currency.
                                labelControlKosztyPojazdu.Text += string.Format(group.First().LaczneCultureInfo, "{0:c}", group.Sum(s => s.LacznaKwotaWydatkow));
                                // A single fueling can link up to three expenses, and every linked
                                // id is recorded so none of them reappears under "Pozostałe".
                                foreach (var item in group)
                                {
                                    if (item.IdWydatek1.HasValue)
                                    {
                                        idWydatkow.Add(item.IdWydatek1.Value);
                                    }
                                    if (item.IdWydatek2.HasValue)
                                    {
                                        idWydatkow.Add(item.IdWydatek2.Value);
                                    }
                                    if (item.IdWydatek3.HasValue)
                                    {
                                        idWydatkow.Add(item.IdWydatek3.Value);
                                    }
                                }
                            }
                        }
                    }
                    // Services count only when both the expense id and the amount are set, which
                    // also guarantees that the id's Value below is safe to read.
                    if (serwisyWyswietlane.Count(w => w.IdWydatek.HasValue && w.WydatekKwota.HasValue) > 0)
                    {
                        labelControlKosztyPojazdu.Text += $"<br>{t("Serwisy")}";
                        var grup = serwisyWyswietlane
                            .Where(w => w.IdWydatek.HasValue && w.WydatekKwota.HasValue)
                            .GroupBy(g => g.WydatekWalutaSkrot);
                        foreach (var group in grup)
                        {
                            if (grup.Count() > 1)
                            {
                                labelControlKosztyPojazdu.Text += "<br>    ";
                            }
                            else
                            {
                                labelControlKosztyPojazdu.Text += ": ";
                            }
                            // Sum over nullable amounts; the filter above ensures that none of
                            // them is null.
                            labelControlKosztyPojazdu.Text += string.Format(group.First().WydatekCultureInfo, "{0:c}", group.Sum(s => s.WydatekKwota));
                            idWydatkow.AddRange(group.Select(s => s.IdWydatek.Value));
                        }
                    }
                    // Same pattern as for services: only insurances with a linked expense and an
                    // amount are summed.
                    if (ubezpieczeniaWyswietlane.Count(w => w.IdWydatek.HasValue && w.WydatekKwota.HasValue) > 0)
                    {
                        labelControlKosztyPojazdu.Text += $"<br>{t("Ubezpieczenia")}";
                        var grup = ubezpieczeniaWyswietlane
                            .Where(w => w.IdWydatek.HasValue && w.WydatekKwota.HasValue)
                            .GroupBy(g => g.WydatekWalutaSkrot);
                        foreach (var group in grup)
                        {
                            if (grup.Count() > 1)
                            {
                                labelControlKosztyPojazdu.Text += "<br>    ";
                            }
                            else
                            {
                                labelControlKosztyPojazdu.Text += ": ";
                            }
                            labelControlKosztyPojazdu.Text += string.Format(group.First().WydatekCultureInfo, "{0:c}", group.Sum(s => s.WydatekKwota));
                            idWydatkow.AddRange(group.Select(s => s.IdWydatek.Value));
                        }
                    }
                    // Technical inspections follow the same pattern and add their expense ids to
                    // the shared list.
                    if (przegladyWyswietlane.Count(w => w.IdWydatek.HasValue && w.WydatekKwota.HasValue) > 0)
                    {
                        labelControlKosztyPojazdu.Text += $"<br>{t("Badania techniczne")}";
                        var grup = przegladyWyswietlane
                            .Where(w => w.IdWydatek.HasValue && w.WydatekKwota.HasValue)
                            .GroupBy(g => g.WydatekWalutaSkrot);
                        foreach (var group in grup)
                        {
                            if (grup.Count() > 1)
                            {
                                labelControlKosztyPojazdu.Text += "<br>    ";
                            }
                            else
                            {
                                labelControlKosztyPojazdu.Text += ": ";
                            }
                            labelControlKosztyPojazdu.Text += string.Format(group.First().WydatekCultureInfo, "{0:c}", group.Sum(s => s.WydatekKwota));
                            idWydatkow.AddRange(group.Select(s => s.IdWydatek.Value));
                        }
                    }
                    // "Pozostałe" covers only payments that are vWydatek and whose id was not
                    // already counted in an earlier category; unlike those categories, these are
                    // grouped by currency id.
                    if (platnosciWyswietlane.Count(w => w is vWydatek && !idWydatkow.Contains((w as vWydatek).IdWydatek)) > 0)
                    {
                        labelControlKosztyPojazdu.Text += $"<br>{t("Pozostałe")}";
                        var grup = platnosciWyswietlane
                            .Where(w => w is vWydatek && !idWydatkow.Contains((w as vWydatek).IdWydatek))
                            .GroupBy(g => g.IdWaluta);
                        foreach (var group in grup)
                        {
                            if (grup.Count() > 1)
                            {
                                labelControlKosztyPojazdu.Text += "<br>    ";
                            }
                            else
                            {
                                labelControlKosztyPojazdu.Text += ": ";
                            }
                            labelControlKosztyPojazdu.Text += string.Format(group.First().CultureInfo, "{0:c}", group.Sum(s => s.Kwota));
                            // These ids are added as well, so the chart below receives every
                            // expense shown in the summary.
                            idWydatkow.AddRange(group.Select(s => (s as vWydatek).IdWydatek));
                        }
                    }
                    // When no category contributed anything, the accumulated header is replaced by
                    // one bold "no data" line.
                    if (idWydatkow.Count == 0)
                    {
                        labelControlKosztyPojazdu.Text = $"<b>{t("Łączne koszty utrzymania pojazdu")}: {t("(brak danych)")}</b>";
                    }
                    pokazKosztyNaWykresie(idWydatkow);
                    //Spalanie
                    {
                        // Consumption is calculated from the tankowania collection filtered to
                        // this vehicle; if tankowania is null, null is passed on and the "no data"
                        // branch applies.
                        var spalanie = policzSrednieSpalanie(tankowania?.Where(w => w.IdPojazd == pojazd.IdPojazd).ToList(), pojazd);
                        // The consumption block is shown only if at least one fuel has a positive
                        // average; after that, every entry is listed, including entries with zero.
                        if (spalanie != null && spalanie.Count(c => c.Value > decimal.Zero) > 0)
                        {
                            labelControlSpalaniePojazdu.Text = $"<b>{t("Średnie spalanie pojazdu")}</b>";
                            foreach (var paliwo in spalanie)
                            {
                                // Each line shows the translated fuel description and the average
                                // to two decimals per the vehicle's mileage unit, e.g. "Benzyna:
                                // 6,45/km"; "km" is used when no unit is configured.
                                labelControlSpalaniePojazdu.Text += string.Format("<br>{0}: {1:N2}/{2}", t(paliwo.Key.GetEnumDescription()), paliwo.Value, pojazd?.UstawieniaPojazdu?.JednostkaPrzebiegu ?? "km");
                            }
                        }
                        else
                        {
                            labelControlSpalaniePojazdu.Text = $"<b>{t("Średnie spalanie pojazdu")}: {t("(brak danych lub za mało danych)")}</b>";
                        }
                        pokazSpalanieNaWykresie(tankowania?.Where(w => w.IdPojazd == pojazd.IdPojazd).ToList(), pojazd);
                    }
                }
                #region Ostrzeżenie
                // A null Pojazdy makes the condition false, so the user is asked to add a vehicle
                // rather than pick one.
                if (Pojazdy?.Count > 0)
                {
                    labelControlBrakPojazdow.Text = t("Wybierz pojazd z listy obok");
                }
                else
                {
                    labelControlBrakPojazdow.Text = t("Dodaj pojazd");
                }
                // The hint is visible only when no vehicle is selected, so it takes the place of
                // the hidden summary.
                labelControlBrakPojazdow.Visible = pojazd == null;
                #endregion Ostrzeżenie
            }
            finally
            {
                // Ends the transition started before the rebuild, if any, before layout resumes.
                transitionManager.EndTransition();
                tableLayoutPanelPodsumowaniePojazdu.ResumeLayout();
                tableLayoutPanelPrzyciski.ResumeLayout();
                tableLayoutPanelPodsumowanie.ResumeLayout();
                // A second transition animates revealing or hiding the panel after the layout has
                // been restored; its own finally ends it even if setting Visible throws.
                if (pokazAnimacje)
                {
                    transitionManager.StartTransition(tableLayoutPanelPodsumowanie);
                    try
                    {
                        tableLayoutPanelPodsumowanie.Visible = pojazd != null;
                    }
                    finally
                    {
                        transitionManager.EndTransition();
                    }
                }
                else
                {
                    // Without animation the panel is shown or hidden directly, according to the
                    // same null check.
                    tableLayoutPanelPodsumowanie.Visible = pojazd != null;
                }
            }
        }

        #endregion Odświeżanie
        #endregion Metody prywatne
    }
}

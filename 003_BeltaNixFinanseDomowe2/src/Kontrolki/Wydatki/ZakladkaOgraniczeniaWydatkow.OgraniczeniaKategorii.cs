/*
 * Rebuilds the spending-limit editors whenever the focused expense category in the tree changes.
 * Limits for the focused category and the chosen year are fetched, the old dynamic controls are
 * disposed, and the summary amount fields and show checkboxes are filled in. One panel is then
 * built per billing period, holding one amount editor per currency, and the panels are widened to
 * a common size. Each editor saves its limit through OgraniczeniaWydatkow after a buffered pause
 * in typing, then refreshes the bars and the tree's has-limit column. KategoriaWydatkow, the
 * selected year and the currency lookups act as shared state for all of these steps.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.FinanseDomowe2.BLL.OgraniczeniaWydatkow;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.Kontrolki;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Wydatki
{


    public partial class ZakladkaOgraniczeniaWydatkow : BazowaKontrolkaNaZakladke, IZakladka
    {
        #region Metody

        private void ograniczeniaKatWydTreeList_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            ograniczeniaNazwaKatTextEdit.EditValue = KategoriaWydatkow?.NazwaKategorii;

            // The left panel is enabled only when a category is focused and the billing-periods
            // tab is open.
            tableLayoutPanelLewy.Enabled = lewyPanelAktywny();

            // If OgraniczeniaWydatkow is null, or the call returns null, the list is empty. No
            // period panels are then built, both summary fields stay empty and both checkboxes end
            // up checked.
            List<vOgraniczenie> ograniczenia = OgraniczeniaWydatkow?.PobierzOgraniczeniaDlaKategoriiWRoku(KategoriaWydatkow, dateEditRokOgraniczenia.DateTime.Year) ?? new List<vOgraniczenie>();

            // Old controls are disposed before the collection is cleared, because Clear only
            // detaches them and would leave their handles and fonts alive.
            zwolnijKontrolki(flowLayoutPanelOgraniczenia.Controls);
            flowLayoutPanelOgraniczenia.Controls.Clear();

            ustawKontrolkiZKwotami(ograniczenia);
            ustawCheckBoxyPokazywania(ograniczenia);

            // The counter grows once per currency editor and once per period, so generated names
            // stay unique. Example: with two currencies in the first period, the panel is named 1,
            // the editors 1 and 2, the progress bar 3, and the next period starts at 4.
            int kontrolka = 1;
            int maxSzerokoscEtykietyOkresu = 0;

            // Rows sharing a period name and start date form one panel, and panels are ordered by
            // start date.
            foreach (var grupaOkresow in ograniczenia.GroupBy(g => new { g.OkresRozliczeniowyNazwa, g.OkresRozliczeniowyDataPoczatkowa }).OrderBy(o => o.Key.OkresRozliczeniowyDataPoczatkowa))
            {
                // The starting height is 120 plus 20 per limit in the period, for example 160 for
                // two currencies. AutoSize can still grow it.
                PanelControl panelOgraniczenZWaluta = new PanelControl { Height = 120 + (grupaOkresow.Count() * 20), Width = 200, Name = $"ograniczeniaParentPanelControl{kontrolka}", AutoSize = true };
                PanelControl panelEtykietZwaluty = new PanelControl { Dock = DockStyle.Top, BorderStyle = BorderStyles.NoBorder, AutoSize = true };

                panelOgraniczenZWaluta.Controls.Add(panelEtykietZwaluty);

                PanelControl panelOgraniczen = new PanelControl { Dock = DockStyle.Top, BorderStyle = BorderStyles.NoBorder, Padding = new Padding(10, 0, 10, 10), AutoSize = true };

                panelEtykietZwaluty.Controls.Add(panelOgraniczen);

                CommonSkins.GetSkin(UserLookAndFeel.Default.ActiveLookAndFeel);
                // The skin's text and window colours are used for editors whose limit is zero, so
                // unset limits blend in with the theme.
                Color kolorText = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.WindowText);
                Color kolorBack = LookAndFeelHelper.GetSystemColor(UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.Window);

                foreach (var ogr in grupaOkresow.OrderBy(w => w.WalutaSkrot))
                {
                    PanelControl panelWaluta = new PanelControl { Dock = DockStyle.Top, BorderStyle = BorderStyles.NoBorder, Padding = new Padding(10, 0, 10, 5), AutoSize = true };

                    panelOgraniczen.Controls.Add(panelWaluta);

                    // Tag keeps the limit row itself, which the change handler compares against
                    // and updates. A positive amount gets a light green background.
                    ButtonEdit textEditKwotaOgraniczeniaNaOkres = new ButtonEdit
                    {
                        Dock = DockStyle.Top,
                        Tag = ogr,
                        EditValue = ogr.KwotaOgraniczenia,
                        Name = $"ograniczeniaKwotaTextEdit_{ ogr.IdWaluta}_{ kontrolka}",
                        BackColor = ogr.KwotaOgraniczenia > 0 ? Color.FromArgb(204, 255, 204) : kolorBack,
                        ForeColor = ogr.KwotaOgraniczenia > 0 ? Color.Black : kolorText
                    };

                    // The editor's first button is moved to the left and drawn as a delete glyph.
                    // Clicking it sets the value to 0 (see the ButtonClick handler).
                    textEditKwotaOgraniczeniaNaOkres.Properties.Buttons[0].IsLeft = true;
                    textEditKwotaOgraniczeniaNaOkres.Properties.Buttons[0].Image = Resources.delete_10x10;
                    textEditKwotaOgraniczeniaNaOkres.Properties.Buttons[0].Kind = ButtonPredefines.Glyph;

                    textEditKwotaOgraniczeniaNaOkres.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
                    textEditKwotaOgraniczeniaNaOkres.Properties.Mask.MaskType = MaskType.Numeric;
                    textEditKwotaOgraniczeniaNaOkres.Properties.Mask.EditMask = "f2";
                    // Buffered firing with a 3000 ms delay means the save runs after a pause in
                    // typing, not on every keystroke.
                    textEditKwotaOgraniczeniaNaOkres.Properties.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
                    textEditKwotaOgraniczeniaNaOkres.Properties.EditValueChangedDelay = 3000;
                    textEditKwotaOgraniczeniaNaOkres.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;

                    textEditKwotaOgraniczeniaNaOkres.CustomDisplayText += (sen, ev) => textEditKwotaOgraniczeniaNaOkres_CustomDisplayText(sen, ev);
                    textEditKwotaOgraniczeniaNaOkres.EditValueChanged += (sen, ev) =>
                    {
                        var txt = sen as TextEdit;
                        // The text is parsed as double and cast to decimal. A null value counts as
                        // 0.
                        decimal kwota = txt.EditValue != null ? (decimal)txt.EditValue.ToString().ToDouble() : 0;

                        if (kwota >= 0)
                        {
                            // Saving happens only when the amount differs from the tagged row, so
                            // re-entering the same value causes no write.
                            if (((sen as TextEdit).Tag is vOgraniczenie ograniczenie) && kwota != ograniczenie.KwotaOgraniczenia)
                            {
                                // The row is updated in place before saving. Because ogr below is
                                // the same object, the colours then reflect the new amount.
                                ograniczenie.KwotaOgraniczenia = kwota;

                                OgraniczeniaWydatkow?.ZapiszOgraniczenie(ograniczenie);

                                odswiezPaskiZWielkosciaOgraniczen();

                                // The tree cell receives the lowercase string "true" or "false",
                                // depending on whether the category has a limit in any currency
                                // for the year.
                                ograniczeniaKatWydTreeList.FocusedNode?.SetValue(ograniczeniaWydJestOgraniczenieTreeListColumn, (OgraniczeniaWydatkow?.JestOgraniczenieDlaKategoriiWDowolnejWalucie(KategoriaWydatkow, dateEditRokOgraniczenia.DateTime.Year) ?? false).ToString().ToLower());
                            }

                            txt.BackColor = ogr.KwotaOgraniczenia > 0 ? Color.FromArgb(204, 255, 204) : kolorBack;
                            txt.ForeColor = ogr.KwotaOgraniczenia > 0 ? Color.Black : kolorText;
                        }
                        else
                        {
                            // A negative amount is replaced with 0 and the background is reset to
                            // white.
                            txt.EditValue = 0;
                            txt.BackColor = Color.White;
                        }
                    };

                    textEditKwotaOgraniczeniaNaOkres.ButtonClick += (sen, ev) => (sen as TextEdit).EditValue = 0;
                    textEditKwotaOgraniczeniaNaOkres.KeyDown += (sen, ev) =>
                    {
                        // Return validates the editor right away.
                        if (ev.KeyCode == Keys.Return)
                        {
                            (sen as TextEdit).DoValidate(PopupCloseMode.Normal);
                        }
                    };
                    // On entry, a zero value is cleared so the user starts typing into an empty
                    // box.
                    textEditKwotaOgraniczeniaNaOkres.Enter += (sen, ev) => { if ((sen as TextEdit).EditValue != null && (sen as TextEdit).EditValue.ToString().ToDouble() == 0) (sen as TextEdit).EditValue = null; };

                    panelWaluta.Controls.Add(textEditKwotaOgraniczeniaNaOkres);

                    kontrolka++;
                }

                // The wording depends on whether KategoriaWydatkow.IdTakiejSamejGrupy has a value.
                LabelControl labelNazwaTypuOgraniczenia = new LabelControl
                {
                    Text = KategoriaWydatkow.IdTakiejSamejGrupy.HasValue ? t("max. kwota wydatków dla wybranej kategorii w tym okresie") : t("max. kwota wydatków dla wybranej podkategorii w tym okresie"),
                    Dock = DockStyle.Top,
                    Padding = new Padding(10, 10, 10, 2),
                    AutoSizeMode = LabelAutoSizeMode.Vertical,
                    Font = new Font(Font, FontStyle.Regular)
                };
                labelNazwaTypuOgraniczenia.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                labelNazwaTypuOgraniczenia.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
                panelEtykietZwaluty.Controls.Add(labelNazwaTypuOgraniczenia);

                // The period name is shown bold and larger through DevExpress HTML formatting.
                LabelControl labelNazwaOkresu = new LabelControl
                {
                    Text = $"<size=+3><b>{grupaOkresow.Key.OkresRozliczeniowyNazwa}</b><size>",
                    Dock = DockStyle.Top,
                    Padding = new Padding(10, 20, 10, 10),
                    AutoSizeMode = LabelAutoSizeMode.Vertical,
                    Font = new Font(Font, FontStyle.Regular),
                    AllowHtmlString = true
                };
                labelNazwaOkresu.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
                panelEtykietZwaluty.Controls.Add(labelNazwaOkresu);

                // The widest period label, padding included, is tracked so every period panel can
                // later be given the same minimum width.
                if (labelNazwaOkresu.CalcBestSize().Width + labelNazwaOkresu.Padding.Left + labelNazwaOkresu.Padding.Right > maxSzerokoscEtykietyOkresu)
                {
                    maxSzerokoscEtykietyOkresu = labelNazwaOkresu.CalcBestSize().Width + labelNazwaOkresu.Padding.Left + labelNazwaOkresu.Padding.Right;
                }

                // A vertical progress bar is added only when the period holds exactly one
                // currency.
                if (grupaOkresow.Select(s => s.IdWaluta).Distinct().Count() == 1)
                {
                    ProgressBarControl progressBar = new ProgressBarControl
                    {
                        Dock = DockStyle.Right,
                        Width = 10,
                        Name = $"ograniczeniaProgressBarControl{kontrolka}"
                    };
                    progressBar.Properties.ProgressKind = ProgressKind.Vertical;

                    panelOgraniczenZWaluta.Controls.Add(progressBar);
                }

                // The panel is at least as wide as its label area, so labels are not clipped.
                panelOgraniczenZWaluta.MinimumSize = new Size(panelEtykietZwaluty.Size.Width, 0);

                flowLayoutPanelOgraniczenia.Controls.Add(panelOgraniczenZWaluta);

                kontrolka++;
            }

            // Any panel narrower than the widest label plus 20 is widened to that size. Example: a
            // 150 px label makes every panel at least 170 px wide.
            foreach (Control control in flowLayoutPanelOgraniczenia.Controls)
            {
                if ((control is PanelControl) && (control as PanelControl).Width < maxSzerokoscEtykietyOkresu + 20)
                {
                    (control as PanelControl).MinimumSize = new Size(maxSzerokoscEtykietyOkresu + 20, (control as PanelControl).MinimumSize.Height);
                }
            }

            // Bars are refreshed only after all panels exist.
            odswiezPaskiZWielkosciaOgraniczen();

            // Dependent expense analysis is refreshed only while its tab is the selected one.
            if (xtraTabControlOgraniczenia.SelectedTabPage == xtraTabPageOgraniczeniaWydatkiDlaKategorii)
            {
                OnOdswiezWydatkiDlaKategoriiNaOkres?.Invoke(this, new AnalizaDanychEventArgs(analizaDanychOgraniczeniaWydatkiDlaKategorii, KategoriaWydatkow));
            }
        }
        #endregion

        #region Metody pomocnicze

        private bool lewyPanelAktywny()
        {
            return KategoriaWydatkow != null && xtraTabControlOgraniczenia.SelectedTabPage == xtraTabPageOgraniczeniaOkresyRozliczeniowe;
        }

        /// <summary>
        /// Children are disposed depth-first. The collection is copied first because disposing a
        /// control removes it from its parent's Controls.
        /// </summary>
        private void zwolnijKontrolki(Control.ControlCollection kontrolki)
        {
            foreach (Control kontrolka in kontrolki.Cast<Control>().ToList())
            {
                zwolnijKontrolki(kontrolka.Controls);
                // Fonts of labels are captured before disposal and freed afterwards; the labels
                // built above each get their own new Font.
                Font czcionka = kontrolka is LabelControl ? kontrolka.Font : null;
                kontrolka.Dispose();
                czcionka?.Dispose();
            }
        }

        private void ustawKontrolkiZKwotami(List<vOgraniczenie> ograniczenia)
        {
            // Both fields are cleared first, so stale totals vanish when the new data fills
            // neither of them.
            calcEditKwotaOgraniczeniaNaOkres.EditValue = null;
            calcEditKwotaOgraniczeniaNaRok.EditValue = null;

            ustawKwotyOgraniczen(ograniczenia);
        }

        /// <summary>
        /// If every limit in the period currency has one shared positive amount, that amount goes
        /// to the period field and the year gets amount times count. Example: 12 periods at 500
        /// give 500 and 6000. Otherwise the year field gets a sum in the year currency, but only
        /// when every limit there is positive. Example: 500 and 600 give 1100, while any zero
        /// leaves the field empty.
        /// </summary>
        private void ustawKwotyOgraniczen(List<vOgraniczenie> ograniczenia)
        {
            if (ograniczenia != null && ograniczenia.Any())
            {
                Waluta walutaOkres = lookUpEditWalutaOkres.EditValue as Waluta;
                decimal? kwotaRok = null;

                if (walutaOkres != null)
                {
                    List<IGrouping<decimal, vOgraniczenie>> grupaOkres = ograniczenia.Where(w => w.IdWaluta == walutaOkres.IdWaluta).GroupBy(g => g.KwotaOgraniczenia).ToList();

                    // A single group means all limits in this currency share the same amount.
                    if (grupaOkres.Count == 1 && grupaOkres.First().Key > 0)
                    {
                        kwotaRok = grupaOkres.First().Key;

                        calcEditKwotaOgraniczeniaNaOkres.EditValue = grupaOkres.First().Key;
                    }
                }

                if (kwotaRok.HasValue)
                {
                    calcEditKwotaOgraniczeniaNaRok.EditValue = kwotaRok.Value * ograniczenia.Count(w => w.IdWaluta == walutaOkres.IdWaluta);
                }
                else
                {
                    Waluta walutaRok = lookUpEditWalutaRok.EditValue as Waluta;

                    if (walutaRok != null)
                    {
                        List<vOgraniczenie> ogr = ograniczenia.Where(w => w.IdWaluta == walutaRok.IdWaluta).ToList();

                        if (ogr.Any())
                        {
                            if (ogr.All(a => a.KwotaOgraniczenia > 0))
                            {
                                calcEditKwotaOgraniczeniaNaRok.EditValue = ogr.Sum(s => s.KwotaOgraniczenia);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The handlers are detached while the checkboxes are set from data, so the assignments do
        /// not run them, and they are reattached afterwards.
        /// </summary>
        private void ustawCheckBoxyPokazywania(List<vOgraniczenie> ograniczenia)
        {
            checkEditPokazNaOkres.CheckedChanged -= checkEditPokazNaOkres_CheckedChanged;
            checkEditPokazNaRok.CheckedChanged -= checkEditPokazNaRok_CheckedChanged;

            // When any limit is positive, a box is checked only if every row has its show flag
            // set. With no positive limit, or an empty list, both boxes default to checked.
            checkEditPokazNaOkres.Checked = ograniczenia.Any(a => a.KwotaOgraniczenia > 0) ? ograniczenia.All(a => a.PokazujOgraniczenieOkres) : true;
            checkEditPokazNaRok.Checked = ograniczenia.Any(a => a.KwotaOgraniczenia > 0) ? ograniczenia.All(a => a.PokazujOgraniczenieRok) : true;

            checkEditPokazNaOkres.CheckedChanged += checkEditPokazNaOkres_CheckedChanged;
            checkEditPokazNaRok.CheckedChanged += checkEditPokazNaRok_CheckedChanged;
        }

        #endregion
    }
}

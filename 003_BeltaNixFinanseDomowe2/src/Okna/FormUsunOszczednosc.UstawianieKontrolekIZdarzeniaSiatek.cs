/*
 * Builds and drives the confirmation window for deleting a saving. ustawKontrolki sets the
 * captions and picks one of two layouts from SaDanePowiazaneZOszczednoscia: a compact window sized
 * to its message, or a tabbed view of the linked records with a row count in each tab caption. The
 * Load handler sizes the grid columns to their content. The CustomColumnDisplayText handlers map
 * ListSourceRowIndex back into the bound collections to rewrite cell text, and the
 * CustomColumnSort handlers compare the raw amounts through base entity casts. ZwolnijZasoby
 * detaches the event handler and disposes the presenter before the base cleanup runs.
 */
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;
using System.Windows.Forms;
using DralaVel.Wspolne.Extensions;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunOszczednosc
    {
        /// <summary>
        /// Sets the captions and then adjusts the layout. The window title, messages and button
        /// captions are filled first because both layout branches below measure controls whose size
        /// depends on that text.
        /// </summary>
        private void ustawKontrolki()
        {
            Text = t("Usuń oszczędność");
            group_Zawartosc.Text = t("Potwierdź usunięcie wybranej oszczędności");
            // The name of the saving being deleted is put into the question through the inner
            // string.Format, and the warning line is appended after a <br> tag.
            labelControl1.Text = string.Format("{0}<br>{1}", string.Format(t("Czy na pewno chcesz usunąć oszczędność <b>{0}</b>?"), WybranaOszczednosc.Nazwa), t("Operacja jest nieodwracalna."));
            labelControl2.Text = string.Format("<b>{0}</b>", t("Poniższe dane powiązane są z usuwaną oszczędnością"));
            labelControl3.Text = t("Dane powiązane z usuwaną oszczędnością");
            checkEditUsunDane.Text = string.Format("{0} <b><color=red>({1})</color></b>", t("usuń"), t("niezalecane"));
            checkEditUsunZalaczniki.Text = t("Usuń pliki załączników do kosza");
            // The attachment checkbox appears only when the presenter reports attachments linked
            // to the data being deleted, regardless of which layout branch runs below.
            checkEditUsunZalaczniki.Visible = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();
            btn_OK.Text = t("Usuń");
            btn_Cancel.Text = t("Anuluj");

            if (!SaDanePowiazaneZOszczednoscia) //Edycja skonfigurowania okna gdy nie istnieją żadne dane powiązane, aby okno by od razu wyśrodkowane i nie miało scrollbarów
            {
                // Resetting MinimumSize to an empty size lets the ClientSize assignment below
                // shrink the window below its designer minimum.
                MinimumSize = new System.Drawing.Size();
                MaximizeBox = false;
                // With Top docking and AutoSize, the panel and group take their natural height, so
                // group_Zawartosc.Height read below reflects the visible content and not the
                // window size.
                tableLayoutPanel1.Dock = DockStyle.Top;
                tableLayoutPanel1.AutoSize = true;

                labelControl2.Visible = false;
                labelControl3.Visible = false;
                checkEditUsunDane.Visible = false;
                xtraTabControl.Visible = false;
                group_Zawartosc.Dock = DockStyle.Top;
                group_Zawartosc.AutoSize = true;
                // Width is the picture box with its margins, plus the label, plus 10% of the
                // label. For example, margins 3/3, picture 32 and label 300 give 3*2+32+3+300+30 =
                // 371. Height is the group plus 1.5 times the button panel: group 120 and panel 40
                // give 120+40+20 = 180.
                ClientSize = new System.Drawing.Size(pictureBox1.Margin.Left* 2 + pictureBox1.Width + pictureBox1.Margin.Right + labelControl1.Width + (int)(labelControl1.Width* 0.1), group_Zawartosc.Height + pan_DolnePrzyciski.Height + (int)(pan_DolnePrzyciski.Height * 0.5));
                // The measured size becomes the minimum, so the user cannot shrink the compact
                // window further.
                MinimumSize = Size;
                // Fill docking is restored only after the measurement, so the group and panel
                // stretch when the window is resized.
                group_Zawartosc.Dock = DockStyle.Fill;
                tableLayoutPanel1.Dock = DockStyle.Fill;
            }
            else//Gdy istnieją jakieś dane wiązane to edytuj wygląd i zawartość okna
            {
                // These controls are made visible explicitly, so this layout does not depend on
                // the designer defaults.
                labelControl2.Visible = true;
                labelControl3.Visible = true;
                checkEditUsunDane.Visible = true;
                xtraTabControl.Visible = true;

                // The base captions are assigned fresh on every call, so the count suffixes added
                // below never pile up if this method runs again.
                wydatkiXtraTabPage.Text = t("Wydatki");
                przychodyXtraTabPage.Text = t("Przychody");
                przelewyWychodzaceXtraTabPage.Text = t("Przelewy wychodzące");
                przelewyPrzychodzaceXtraTabPage.Text = t("Przelewy przychodzące");
                planowaneWydatkiXtraTabPage.Text = t("Planowane wydatki");
                planowanePrzychodyXtraTabPage.Text = t("Planowane przychody");
                zleceniaStaleWydatkowXtraTabPage.Text = t("Zlecenia stałe wydatków");
                zleceniaStalePrzychodowXtraTabPage.Text = t("Zlecenia stałe przychodów");
                zleceniaStalePrzelewowXtraTabPage.Text = t("Zlecenia stałe przelewów");
                historiaZlecenStalychXtraTabPage.Text = t("Historia zleceń stałych");
                historiaOperacjiXtraTabPage.Text = t("Historia operacji");
                lokatyXtraTabPage.Text = t("Lokaty");
                korektyXtraTabPage.Text = t("Korekty");
                wierzytelnosciXtraTabPage.Text = t("Wierzytelności");
                wierzytelnosciHistoriaSplatXtraTabPage.Text = t("Historia spłat wierzytelności");

                // The count is appended only when the presenter reports linked rows. For example,
                // three linked expenses give the caption "Wydatki (3)"; tabs with no rows keep the
                // bare caption.
                if (prezenter.SaWydatkiPowiazaneZOszczednoscia())
                    wydatkiXtraTabPage.Text += " (" + WydatkiPowiazaneZOszczednoscia.Count().ToString() + ")";
                if (prezenter.SaPrzychodyPowiazaneZOszczednoscia())
                    przychodyXtraTabPage.Text += " (" + PrzychodyPowiazaneZOszczednoscia.Count().ToString() + ")";
                if (prezenter.SaPlanowaneWydatkiPowiazaneZOszczednoscia())
                    planowaneWydatkiXtraTabPage.Text += " (" + PlanowaneWydatkiPowiazaneZOszczednoscia.Count().ToString() + ")";
                if (prezenter.SaPlanowanePrzychodyPowiazaneZOszczednoscia())
                    planowanePrzychodyXtraTabPage.Text += " (" + PlanowanePrzychodyPowiazaneZOszczednoscia.Count().ToString() + ")";
                if (prezenter.SaPrzelewyWychodzacePowiazaneZOszczednoscia())
                    przelewyWychodzaceXtraTabPage.Text += " (" + PrzelewyMiedzyOszczednosciamiWychodzace.Count().ToString() + ")";
                if (prezenter.SaPrzelewyPrzychodzacePowiazaneZOszczednoscia())
                    przelewyPrzychodzaceXtraTabPage.Text += " (" + PrzelewyMiedzyOszczednosciamiPrzychodzace.Count().ToString() + ")";
                if (prezenter.SaZleceniaStaleWydatkowPowiazaneZOszczednoscia())
                    zleceniaStaleWydatkowXtraTabPage.Text += " (" + ZleceniaStaleWydatkowPowiazaneZOszczednoscia.Count().ToString() + ")";
                if (prezenter.SaZleceniaStalePrzychodowPowiazaneZOszczednoscia())
                    zleceniaStalePrzychodowXtraTabPage.Text += " (" + ZleceniaStalePrzychodowPowiazaneZOszczednoscia.Count().ToString() + ")";
                if (prezenter.SaZleceniaStalePrzelewowPowiazaneZOszczednoscia())
                    zleceniaStalePrzelewowXtraTabPage.Text += " (" + ZleceniaStalePrzelewowPowiazaneZOszczednoscia.Count().ToString() + ")";
                if (prezenter.SaHistorieZlecenStalychPowiazaneZOszczednoscia())
                    historiaZlecenStalychXtraTabPage.Text += " (" + HistoriaZlecenStalychPowiazanychZOszczednoscia.Count().ToString() + ")";
                if (prezenter.SaHistorieOperacjiPowiazaneZOszczednoscia())
                    historiaOperacjiXtraTabPage.Text += " (" + HistoriaOperacjiPowiazanychZOszczednoscia.Count().ToString() + ")";
                if (prezenter.SaLokatyPowiazaneZOszczednoscia())
                    lokatyXtraTabPage.Text += " (" + LokatyPowiazaneZOszczednoscia.Count().ToString() + ")";
                if (prezenter.SaKorektyOszczednosciPowiazaneZOszczednoscia())
                    korektyXtraTabPage.Text += " (" + KorektyOszczednosciPowiazaneZOszczednoscia.Count().ToString() + ")";
                if (prezenter.SaWierzytelnosciPowiazaneZOszczednoscia())
                    wierzytelnosciXtraTabPage.Text += " (" + WierzytelnosciPowiazaneZOszczednoscia.Count().ToString() + ")";
                if (prezenter.SaHistorieSplatwierzytelnosci())
                    wierzytelnosciHistoriaSplatXtraTabPage.Text += " (" + WierzytelnosciHistoriaSplat.Count().ToString() + ")";
                
                //Uzupełnianie listy komboboxa dla typu operacji dla tabeli historia operacji
                repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.Items.Clear();
                // One combo item is added per TypHistoriiOperacji value. The icon index comes from
                // looking up the image under the key returned by HistoriaOperacjiHelper, and the
                // item value is the enum member name from ToString.
                foreach (TypHistoriiOperacji typHistoriiOperacji in Enum.GetValues(typeof(TypHistoriiOperacji)))
                {
                    var indexIkony = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images[HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(typHistoriiOperacji)]);
                    DevExpress.XtraEditors.Controls.ImageComboBoxItem comboBoxItem = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(t(typHistoriiOperacji.GetEnumDescription()), typHistoriiOperacji.ToString(), indexIkony);
                    repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.Items.Add(comboBoxItem);
                }

                //Dostosowywanie rozmiaru okna aby wyglądał poprawnie przy większych rozmiarach czcionki.
                Size = new System.Drawing.Size(Width + (int)(Math.Abs(Font.Size - 8.25) * 39), Height + (int)(Math.Abs(Font.Size - 8.25) * 13));
            }
        }

        /// <summary>
        /// Fits the columns of all fifteen grid views to their content when the form loads.
        /// </summary>
        private void FormUsunOszczednosc_Load(object sender, System.EventArgs e)
        {
            wydatkiGridView.BestFitColumns();
            przychodyGridView.BestFitColumns();
            przelewyWychodzaceGridView.BestFitColumns();
            przelewyPrzychodzaceGridView.BestFitColumns();
            planowaneWydatkiGridView.BestFitColumns();
            planowanePrzychodyGridView.BestFitColumns();
            zleceniaStaleWydatkowGridView.BestFitColumns();
            zleceniaStalePrzychodowGridView.BestFitColumns();
            zlecStalPrzelOszczGridView.BestFitColumns();
            historiaZlecenStalychGridView.BestFitColumns();
            historiaOperacjiGridView.BestFitColumns();
            lokatyGridView.BestFitColumns();
            korektyGridView.BestFitColumns();
            gridViewWierzytelnosci.BestFitColumns();
            gridViewHistoriaSplatWierzytelnosci.BestFitColumns();
        }

        /// <summary>
        /// Detaches FormUsunOszczednosc_PropertyChanged and disposes the presenter. Setting
        /// prezenter to null makes a repeated call skip the Dispose.
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            //Odpinanie od zdarzeń.
            PropertyChanged -= FormUsunOszczednosc_PropertyChanged;
            
            //Zwalnianie prezentera.
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }

            base.ZwolnijZasoby(); //Zawsze zwalniaj zasoby na końcu
        }

        /// <summary>
        /// Replaces the text in the deposit unit and schedule columns with enum descriptions. The
        /// bounds check skips row indexes outside LokatyPowiazaneZOszczednoscia, which leaves the
        /// default text.
        /// </summary>
        private void lokatyGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < LokatyPowiazaneZOszczednoscia.Count)
            {
                vLokata lokata = LokatyPowiazaneZOszczednoscia[e.ListSourceRowIndex];
                if (lokata != null)
                {
                    // The unit comes from casting the row to Lokata. For the schedule,
                    // HarmonogramLokatyNazwaWyswietlana is used as a format string filled with the
                    // first character of the unit description passed through t. When the schedule
                    // has no unit, the grid's own text stays.
                    if (e.Column == gridColumnLokataJednostka)
                        e.DisplayText = t(((Lokata)lokata).JednostkaDepozytu.GetEnumDescription());
                    else if (e.Column == gridColumnLokataHarmonogram)
                        e.DisplayText = lokata.HarmonogramLokatyJednostkaDepozytu.HasValue ? string.Format(lokata.HarmonogramLokatyNazwaWyswietlana, t(lokata.HarmonogramLokatyJednostkaDepozytu.Value.GetEnumDescription()).First()) : e.DisplayText;
                }
            }
        }

        /// <summary>
        /// Shows the enum descriptions for frequency and end type, and blanks or rewrites the
        /// day-count and amount cells of expense standing orders based on the row object at
        /// ListSourceRowIndex.
        /// </summary>
        private void zleceniaStaleWydatkowGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gridColumnZlecStalWydCzestotliwosc)
            {
                // A null cell is shown as Nigdy, so the column always gets a translated
                // description.
                var czestotliwoscEnum = e.Value != null ? (Czestotliwosc)e.Value : Czestotliwosc.Nigdy;
                e.DisplayText = t(czestotliwoscEnum.GetEnumDescription());
            }
            else if (e.Column == gridColumnZlecStalWydKoniecZlecenia)
            {
                // A null end type is shown as Nieskonczonosc, so this column, like the frequency
                // column, always gets a description.
                var koniecZleceniaEnum = e.Value != null ? (KoniecZleceniaStalego)e.Value : KoniecZleceniaStalego.Nieskonczonosc;
                e.DisplayText = t(koniecZleceniaEnum.GetEnumDescription());
            }
            else if (e.Column == gridColumnZlecStalWydIloscDniDoWykonania)
            {
                // The day count is blank for orders with frequency Nigdy or UruchamianeRecznie,
                // and for rows whose IloscDniDoWykonania has no value. Otherwise it is the number
                // read through the BazoweZlecenieStale cast.
                if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStaleWydatkowPowiazaneZOszczednoscia.Count)
                {
                    vZlecenieStaleWydatek vZlecStalWyd = ZleceniaStaleWydatkowPowiazaneZOszczednoscia[e.ListSourceRowIndex];
                    if (vZlecStalWyd != null)
                    {
                        if (vZlecStalWyd.Czestotliwosc == Czestotliwosc.Nigdy || vZlecStalWyd.Czestotliwosc == Czestotliwosc.UruchamianeRecznie)
                            e.DisplayText = null;
                        else
                            e.DisplayText = ((BazoweZlecenieStale)vZlecStalWyd).IloscDniDoWykonania.HasValue ? ((BazoweZlecenieStale)vZlecStalWyd).IloscDniDoWykonania.Value.ToString() : null;
                    }
                    else
                        e.DisplayText = null;
                }
            }
            else if (e.Column == gridColumnZlecStalWydKwota)
            {
                // An amount of zero or less is shown as the zmienna text. For example, Kwota 0
                // displays "zmienna" and Kwota 120 keeps e.Value as string.
                if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStaleWydatkowPowiazaneZOszczednoscia.Count)
                {
                    vZlecenieStaleWydatek vZlecStalWyd = ZleceniaStaleWydatkowPowiazaneZOszczednoscia[e.ListSourceRowIndex];
                    if (vZlecStalWyd != null)
                        e.DisplayText = ((BazoweZlecenieStale)vZlecStalWyd).Kwota <= 0 ? t("zmienna") : (e.Value as string);
                    else
                        e.DisplayText = null;
                }
            }
        }

        /// <summary>
        /// Applies the same display rules as the expense handler to the income standing-order grid,
        /// reading rows from ZleceniaStalePrzychodowPowiazaneZOszczednoscia.
        /// </summary>
        private void zleceniaStalePrzychodowGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gridColumnZlecStalPrzychCzestotliwosc)
            {
                // Same rules as the expense standing orders: a null frequency is shown as
                // Nigdy.
                var czestotliwoscEnum = e.Value != null ? (Czestotliwosc)e.Value : Czestotliwosc.Nigdy;
                e.DisplayText = t(czestotliwoscEnum.GetEnumDescription());
            }
            else if (e.Column == gridColumnZlecStalPrzychKoniecZlecenia)
            {
                // A null end type falls back to Nieskonczonosc, as in the expense grid.
                var koniecZleceniaEnum = e.Value != null ? (KoniecZleceniaStalego)e.Value : KoniecZleceniaStalego.Nieskonczonosc;
                e.DisplayText = t(koniecZleceniaEnum.GetEnumDescription());
            }
            else if (e.Column == gridColumnZlecStalPrzychIloscDniDoWykonania)
            {
                // Blank for Nigdy and UruchamianeRecznie, otherwise the IloscDniDoWykonania value,
                // if there is one.
                if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStalePrzychodowPowiazaneZOszczednoscia.Count)
                {
                    vZlecenieStalePrzychod vZlecStalPrzych = ZleceniaStalePrzychodowPowiazaneZOszczednoscia[e.ListSourceRowIndex];
                    if (vZlecStalPrzych != null)
                    {
                        if (vZlecStalPrzych.Czestotliwosc == Czestotliwosc.Nigdy || vZlecStalPrzych.Czestotliwosc == Czestotliwosc.UruchamianeRecznie)
                            e.DisplayText = null;
                        else
                            e.DisplayText = ((BazoweZlecenieStale)vZlecStalPrzych).IloscDniDoWykonania.HasValue ? ((BazoweZlecenieStale)vZlecStalPrzych).IloscDniDoWykonania.Value.ToString() : null;
                    }
                    else
                        e.DisplayText = null;
                }
            }
            else if (e.Column == gridColumnZlecStalPrzychKwota)
            {
                // Non-positive amounts show the zmienna text instead of a number.
                if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStalePrzychodowPowiazaneZOszczednoscia.Count)
                {
                    vZlecenieStalePrzychod vZlecStalPrzych = ZleceniaStalePrzychodowPowiazaneZOszczednoscia[e.ListSourceRowIndex];
                    if (vZlecStalPrzych != null)
                        e.DisplayText = ((BazoweZlecenieStale)vZlecStalPrzych).Kwota <= 0 ? t("zmienna") : (e.Value as string);
                    else
                        e.DisplayText = null;
                }
            }
        }

        /// <summary>
        /// Replaces the description column with the text built by HistoriaOperacjiHelper from the
        /// row's TypOperacji and Nazwa, with t passed in as the text function. Out-of-range indexes
        /// keep the default text.
        /// </summary>
        private void historiaOperacjiGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gridColumnHistOpOpis && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < HistoriaOperacjiPowiazanychZOszczednoscia.Count)
            {
                vHistoriaOperacji vHistOp = HistoriaOperacjiPowiazanychZOszczednoscia[e.ListSourceRowIndex];
                if (vHistOp != null)
                    e.DisplayText = HistoriaOperacjiHelper.NazwaOperacjiDlaTypuHistoriiOperacji(vHistOp.TypOperacji, vHistOp.Nazwa, t);
            }
        }

        /// <summary>
        /// Sorts the amount column by the numeric Kwota and not by the display text, because the
        /// display handler replaces non-positive amounts with a word. Setting Handled tells the
        /// grid to use Result in place of its own comparison, so a Kwota 0 row still sorts below
        /// one with 50.
        /// </summary>
        private void zleceniaStaleWydatkowGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnZlecStalWydKwota)
            {
                var zlecStalWyd1 = e.RowObject1 as vZlecenieStaleWydatek;
                var zlecStalWyd2 = e.RowObject2 as vZlecenieStaleWydatek;
                e.Handled = true;
                e.Result = ((BazoweZlecenieStale)zlecStalWyd1).Kwota.CompareTo(((BazoweZlecenieStale)zlecStalWyd2).Kwota);
            }
        }

        private void zleceniaStalePrzychodowGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnZlecStalPrzychKwota)
            {
                var zlecStalPrzych1 = e.RowObject1 as vZlecenieStalePrzychod;
                var zlecStalPrzych2 = e.RowObject2 as vZlecenieStalePrzychod;
                e.Handled = true;
                e.Result = ((BazoweZlecenieStale)zlecStalPrzych1).Kwota.CompareTo(((BazoweZlecenieStale)zlecStalPrzych2).Kwota);
            }
        }

        /// <summary>
        /// Compares expense rows by Kwota read through the BazowaPlatnosc cast, so the amount
        /// column sorts numerically.
        /// </summary>
        private void wydatkiGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnWydKwota)
            {
                var wydatek1 = e.RowObject1 as vWydatek;
                var wydatek2 = e.RowObject2 as vWydatek;
                e.Handled = true;
                e.Result = ((BazowaPlatnosc)wydatek1).Kwota.CompareTo(((BazowaPlatnosc)wydatek2).Kwota);
            }
        }

        /// <summary>
        /// Compares income rows by Kwota read through the BazowaPlatnosc cast, as in the expense
        /// grid.
        /// </summary>
        private void przychodyGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnPrzychKwota)
            {
                var przychod1 = e.RowObject1 as vPrzychod;
                var przychod2 = e.RowObject2 as vPrzychod;
                e.Handled = true;
                e.Result = ((BazowaPlatnosc)przychod1).Kwota.CompareTo(((BazowaPlatnosc)przychod2).Kwota);
            }
        }

        /// <summary>
        /// Sorts both kwotaHistPrzelewowGridColumn and gridColumn12 by KwotaPrzelewu. When either
        /// row has no amount, Result is 0 and the two rows count as equal. For example, 100 against
        /// 250 gives a negative result, while 100 against a missing amount gives 0.
        /// </summary>
        private void historiaPrzelewowOszczednosciGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == kwotaHistPrzelewowGridColumn || e.Column == gridColumn12)
            {
                var histPrzelew1 = e.RowObject1 as vHistoriaPrzelewowOszczednosci;
                var histPrzelew2 = e.RowObject2 as vHistoriaPrzelewowOszczednosci;
                e.Handled = true;
                e.Result = ((HistoriaPrzelewowOszczednosci)histPrzelew1).KwotaPrzelewu.HasValue && ((HistoriaPrzelewowOszczednosci)histPrzelew2).KwotaPrzelewu.HasValue ? ((HistoriaPrzelewowOszczednosci)histPrzelew1).KwotaPrzelewu.Value.CompareTo(((HistoriaPrzelewowOszczednosci)histPrzelew2).KwotaPrzelewu.Value) : 0;
            }
        }
    }
}

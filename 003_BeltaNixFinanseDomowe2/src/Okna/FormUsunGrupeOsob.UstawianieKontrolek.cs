/*
 * Sets the captions and layout of the confirmation dialog for deleting a group of persons.
 * ustawKontrolki passes each caption through t, then branches on SaDanePowiazaneZGrupaOsob.
 * Without related data, it hides the related-data controls and shrinks the window to a compact
 * message box sized from its remaining controls. With related data, it shows the tab control, adds
 * a record count to each affected tab, fills the operation-type combo items and enlarges the
 * window for the current font. It reads the prezenter's Sa… checks and the view's
 * …PowiazaneZGrupaOsob collections, so both must be ready before it runs.
 */
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.Helpery;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DralaVel.Wspolne.Extensions;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunGrupeOsob :
			BazoweOknoOKCancel,
			IOknoUsunGropeOsobView,
			IUsuniecieDanychZawierajacychZalaczniki,
            INotifyPropertyChanged
    {
		#region Private methods

        private void ustawKontrolki()
		{
			Text = t("Usuń grupę osób");

			group_Zawartosc.Text = t("Potwierdź usunięcie wybranej grupy osób");
			// The question and the irreversibility warning are joined with a newline so they
			// appear as two lines in one label.
			labelControl1.Text = String.Format("{0}\n{1}", t("Czy na pewno chcesz usunąć wybraną grupę osób ?"), t("Operacja jest nieodwracalna."));
			// The translated heading is wrapped in bold markup rather than given a bold font, so
			// only the text inside the tags is emphasised.
			labelControl2.Text = String.Format("<b>{0}</b>", t("Poniższe dane powiązane są z usuwaną grupą osób"));
			labelControl3.Text = t("Dane powiązane z usuwaną grupą osób");

			// The checkbox caption is built from two translated pieces: the action word, then a
			// bold red parenthesised remark, formatted as "{0} ({1})".
			checkEditUsunDane.Text = String.Format("{0} <b><color=red>({1})</color></b>", t("usuń"), t("niezalecane"));
            checkEditUsunZalaczniki.Text = t("Usuń pliki załączników do kosza");

            btn_OK.Text = t("Usuń");
			btn_Cancel.Text = t("Anuluj");

			// Everything below depends on this flag. The first branch produces the short
			// confirmation. The second lays out the full list of related data and, unlike the
			// first, recomputes the window size from the font.
			if (!SaDanePowiazaneZGrupaOsob)
			{
                // The minimum size is cleared first so the ClientSize assignment below may shrink
                // the form under its designer minimum; it is set again once the compact size is
                // known.
                MinimumSize = new Size(0, 0);
                MaximizeBox = false;

                // Docking to Top with AutoSize lets the panel and group collapse to their content
                // height, so group_Zawartosc.Height read in the size formula reflects only the
                // visible message.
                tableLayoutPanel1.Dock = DockStyle.Top;
                tableLayoutPanel1.AutoSize = true;

				// These controls only make sense when related records exist, so they are hidden
				// rather than left empty.
				labelControl2.Visible = false;
				labelControl3.Visible = false;
				checkEditUsunDane.Visible = false;
				xtraTabControl.Visible = false;
				checkEditUsunZalaczniki.Visible = false;
				group_Zawartosc.Dock = DockStyle.Top;
				group_Zawartosc.AutoSize = true;


				// Width is the picture's left margin twice, plus its width and right margin, plus
				// the label width, plus 10% of it. For example, margins 3 and 3, picture 48 and
				// label 300 give 6+48+3+300+30 = 387. Height adds half of the button panel as
				// spacing, so group 100 and panel 40 give 100+40+20 = 160. The casts truncate
				// fractions.
				ClientSize =
					new Size(
						pictureBox1.Margin.Left * 2 + pictureBox1.Width + pictureBox1.Margin.Right + labelControl1.Width + (int)((labelControl1.Width * 0.1)),
						group_Zawartosc.Height + pan_DolnePrzyciski.Height + (int)(pan_DolnePrzyciski.Height * 0.5));

                // Width and Height are the outer size, including borders, after ClientSize was
                // set, so the user cannot shrink the dialog below the computed layout.
                MinimumSize = new Size(Width, Height);

				// Once measuring is done, docking returns to Fill so the group and panel stretch
				// with the form instead of staying at their measured height.
				group_Zawartosc.Dock = DockStyle.Fill;
                tableLayoutPanel1.Dock = DockStyle.Fill;
            }
			else
			{
				labelControl2.Visible = true;
				labelControl3.Visible = true;
				checkEditUsunDane.Visible = true;
				xtraTabControl.Visible = true;
				// The attachment option appears only when the presenter reports attachments tied
				// to the data being deleted, even though the other related-data controls are
				// always shown in this branch.
				checkEditUsunZalaczniki.Visible = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();

				// Tab captions are assigned here before the counts below, because the counts are
				// appended with +=. Reversing the order would let these assignments wipe the
				// counts.
				osobyXtraTabPage.Text = t("Osoby");
				wydatkiXtraTabPage.Text = t("Wydatki");
				przychodyXtraTabPage.Text = t("Przychody");
				oszczednosciXtraTabPage.Text = t("Oszczędności");
				przelewyXtraTabPage.Text = t("Przelewy");
				dlugitraXtraTabPage.Text = t("Długi");
				kategorieWydatkowXtraTabPage.Text = t("Kategorie wydatków");
				kategoriePrzychodowXtraTabPage.Text = t("Kategorie przychodów");
				planowaneWydatkiXtraTabPage.Text = t("Planowane wydatki");
				planowanePrzychodyXtraTabPage.Text = t("Planowane przychody");
				zleceniaStaleWydatkowXtraTabPage.Text = t("Zlecenia stałe wydatków");
				zleceniaStalePrzychodowXtraTabPage.Text = t("Zlecenia stałe przychodów");
				zleceniaStalePrzelewowXtraTabPage.Text = t("Zlecenia stałe przelewów");
				historiaZlecenStalychXtraTabPage.Text = t("Historia zleceń stałych");
				lokatyXtraTabPage.Text = t("Lokaty");
				harmonogramyLokatXtraTabPage.Text = t("Harmonogramy lokat");
				historiaOperacjiXtraTabPage.Text = t("Historia operacji");
				miejscaWydatkowXtraTabPage.Text = t("Miejsca wydatków");
				miejscaPzychodowXtraTabPage.Text = t("Miejsca przychodów");
				ograniczeniaXtraTabPage.Text = t("Ograniczenia wydatków");
				szacowaniePrzychodowXtraTabPage.Text = t("Kwoty szacowanych przychodów");
				wydarzeniaXtraTabPage.Text = t("Wydarzenia");
                paragonyXtraTabPage.Text = t("Paragony");
				korektyXtraTabPage.Text = t("Korekty");
                wierzytelnosciXtraTabPage.Text = t("Wierzytelności");
                wierzytelnosciHistoriaSplatXtraTabPage.Text = t("Historia spłat wierzytelności");

                aktywaXtraTabPage.Text = t("Aktywa");
                nieruchomosciXtraTabPage.Text = t("Nieruchomości");
                inwentarzXtraTabPage.Text = t("Inwentarz");
                xtraTabPageOdczytyLicznikow.Text = t("Odczyty liczników");
                xtraTabPageNieruchomosciRemonty.Text = t("Remonty, naprawy, serwisy");
                xtraTabPageNieruchomosciUbezpieczenia.Text = t("Ubezpieczenia");

                xtraTabPagePojazdy.Text = t("Pojazdy");
                xtraTabPagePojazdyTankowania.Text = t("Tankowania");
                xtraTabPagePojazdySerwisy.Text = t("Serwisy/Naprawy");
                xtraTabPagePojazdyUbezpieczenia.Text = t("Ubezpieczenia");
                xtraTabPagePojazdyPrzeglady.Text = t("Przeglądy");

                xtraTabPageNotatki.Text = t("Notatki");

                // Each tab gets " (n)" only when the matching presenter check is true, so a tab
                // with nothing related keeps its plain caption, e.g. "Osoby (3)" versus "Wydatki".
                // Count() enumerates the view's sequence at this point, so the collection must
                // already be filled.
                if (prezenter.SaOsobyPowiazaneZGrupaOsob())
                    osobyXtraTabPage.Text += " (" + OsobyPowiazaneZGrupaOsob.Count().ToString() + ")";

                if (prezenter.SaWydatkiPowiazaneZGrupaOsob())
                    wydatkiXtraTabPage.Text += " (" + WydatkiPowiazaneZGrupaOsob.Count().ToString() + ")";

                if (prezenter.SaPrzychodyPowiazaneZGrupaOsob())
                    przychodyXtraTabPage.Text += " (" + PrzychodyPowiazaneZGrupaOsob.Count().ToString() + ")";

                if (prezenter.SaOszczednosciPowiazaneZGrupaOsob())
                    oszczednosciXtraTabPage.Text += " (" + OszczednosciPowiazaneZGrupaOsob.Count().ToString() + ")";

                if (prezenter.SaPrzelewyMiedzyOszczednosciamiPowiazaneZGrupaOsob())
					przelewyXtraTabPage.Text += " (" + PrzelewyMiedzyOszczednosciamiPowiazaneZGrupaOsob.Count().ToString() + ")";

                if (prezenter.SaDlugiPowiazaneZGrupaOsob())
					dlugitraXtraTabPage.Text += " (" + DlugiPowiazaneZGrupaOsob.Count().ToString() + ")";

				if(prezenter.SaKategorieWydatkowPowiazaneZGrupaOsob())
					kategorieWydatkowXtraTabPage.Text += " (" + DrzewoKategoriiWydatkowPowiazanychZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaKategoriePrzychodowPowiazaneZGrupaOsob())
					kategoriePrzychodowXtraTabPage.Text += " (" + DrzewoKategoriiPrzychodowPowiazanychZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaPlanowaneWydatkiPowiazaneZGrupaOsob())
					planowaneWydatkiXtraTabPage.Text += " (" + PlanowaneWydatkiPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaPlanowanePrzychodyPowiazaneZGrupaOsob())
					planowanePrzychodyXtraTabPage.Text += " (" + PlanowanePrzychodyPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaZleceniaStaleWydatkowPowiazaneZGrupaOsob())
					zleceniaStaleWydatkowXtraTabPage.Text += " (" + ZleceniaStaleWydatkowPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaZleceniaStalePrzychodowPowiazaneZGrupaOsob())
					zleceniaStalePrzychodowXtraTabPage.Text += " (" + ZleceniaStalePrzychodowPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaZleceniaStalePrzelewowPowiazaneZGrupaOsob())
					zleceniaStalePrzelewowXtraTabPage.Text += " (" + ZleceniaStalePrzelewowPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaHistorieZlecenStalychPowiazaneZGrupaOsob())
					historiaZlecenStalychXtraTabPage.Text += " (" + HistoriaZlecenStalychPowiazanychZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaLokatyPowiazaneZGrupaOsob())
					lokatyXtraTabPage.Text += " (" + LokatyPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaHarmonogramyLokatPowiazaneZGrupaOsob())
					harmonogramyLokatXtraTabPage.Text += " (" + HarmonogramyLokatPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaHistorieOperacjiPowiazaneZGrupaOsob())
					historiaOperacjiXtraTabPage.Text += " (" + HistoriaOperacjiPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaMiejscaWydatkowPowiazaneZGrupaOsob())
					miejscaWydatkowXtraTabPage.Text += " (" + MiejscaWydatkowPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaMiejscaPrzychodowPowiazaneZGrupaOsob())
					miejscaPzychodowXtraTabPage.Text += " (" + MiejscaPrzychodowPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaOgraniczeniaPowiazaneZGrupaOsob())
					ograniczeniaXtraTabPage.Text += " (" + OgraniczeniaPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaSzacowanePrzychodyPowiazaneZGrupaOsob())
					szacowaniePrzychodowXtraTabPage.Text += " (" + SzacowanePrzychodyPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaWydarzeniaPowiazaneZGrupaOsob())
					wydarzeniaXtraTabPage.Text += " (" + WydarzeniaPowiazaneZGrupaOsob.Count().ToString() + ")";

                if (prezenter.SaParagonyPowiazaneZGrupaOsob())
                    paragonyXtraTabPage.Text += " (" + ParagonyPowiazaneZGrupaOsob.Count().ToString() + ")";

                if (prezenter.SaKorektyOszczednosciPowiazaneZGrupaOsob())
					korektyXtraTabPage.Text += " (" + KorektyOszczednosciPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaWierzytelnosciPowiazaneZGrupaOsob())
					wierzytelnosciXtraTabPage.Text += " (" + WierzytelnosciPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaHistorieSplatwierzytelnosci())
					wierzytelnosciHistoriaSplatXtraTabPage.Text += " (" + WierzytelnosciHistoriaSplat.Count().ToString() + ")";

				if (prezenter.SaAktywaPowiazaneZGrupaOsob())
					aktywaXtraTabPage.Text += " (" + AktywaPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaNieruchomosciPowiazaneZGrupaOsob())
					nieruchomosciXtraTabPage.Text += " (" + NieruchomosciPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaInwentarzeNieruchomosciPowiazanychZGrupaOsob())
					inwentarzXtraTabPage.Text += " (" + InwentarzeNieruchomosciPowiazanychZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaOdczytyLicznikowNieruchomosciPowiazanychZGrupaOsob())
					xtraTabPageOdczytyLicznikow.Text += " (" + OdczytyLicznikowNieruchomosciPowiazanychZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaRemontyNieruchomosciPowiazanychZGrupaOsob())
					xtraTabPageNieruchomosciRemonty.Text += " (" + RemontyNieruchomosciPowiazanychZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaUbezpieczeniaNieruchomosciPowiazanychZGrupaOsob())
					xtraTabPageNieruchomosciUbezpieczenia.Text += " (" + UbezpieczeniaNieruchomosciPowiazanychZGrupaOsob.Count().ToString() + ")";

				// The vehicle tabs follow the same pattern. The check names and the collection
				// names are worded differently, so each pair must be kept in step by hand when a
				// tab is added.
				if (prezenter.SaPojazdyPowiazaneZGrupaOsob())
					xtraTabPagePojazdy.Text += " (" + PojazdyPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaPojazdyTankowaniaPowiazaneZGrupaOsob())
					xtraTabPagePojazdyTankowania.Text += " (" + TankowaniaPojazdowPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaPojazdySerwisyPowiazaneZGrupaOsob())
					xtraTabPagePojazdySerwisy.Text += " (" + SerwisyPojazdowPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaPojazdyUbezpieczeniaPowiazaneZGrupaOsob())
					xtraTabPagePojazdyUbezpieczenia.Text += " (" + UbezpieczeniaPojazdowPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaPojazdyPrzegladyPowiazaneZGrupaOsob())
					xtraTabPagePojazdyPrzeglady.Text += " (" + PrzegladyPojazdowPowiazaneZGrupaOsob.Count().ToString() + ")";

				if (prezenter.SaNotatkiPowiazaneZGrupaOsob())
					xtraTabPageNotatki.Text += " (" + NotatkiPowiazaneZGrupaOsob.Count().ToString() + ")";



                #region repositoryItemImageComboBoxHistoriaOperacjiTypOperacji

                // The items are cleared before refilling so that calling ustawKontrolki again does
                // not duplicate entries in the combo editor.
                repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.Items.Clear();
				// One item is created for every value of TypHistoriiOperacji, in declaration
				// order, so a new enum member appears automatically as long as
				// HistoriaOperacjiHelper supplies an icon key for it.
				foreach (TypHistoriiOperacji typOperacji in Enum.GetValues(typeof(TypHistoriiOperacji)))
				{
					string icon = HistoriaOperacjiHelper.IkonaDlaTypyHistoriiOperacji(typOperacji);
					// The image is looked up by the key returned from the helper and turned into a
					// position, because ImageComboBoxItem takes an image index rather than a key.
					int index = imageCollection10x10.Images.IndexOf(imageCollection10x10.Images[icon]);

					// The shown text is the translated enum description, while the stored value is
					// the enum name as a string. A grid cell is matched to this item only when its
					// value equals that name.
					ImageComboBoxItem item = new ImageComboBoxItem(t(typOperacji.GetEnumDescription()), typOperacji.ToString(), index);
					repositoryItemImageComboBoxHistoriaOperacjiTypOperacji.Items.Add(item);
				}

                #endregion

                // The window grows by 19 px in width and 13 px in height per point of difference
                // from 8.25. For example, a 9.75 font differs by 1.5, adding 28 px (28.5
                // truncated) and 19 px (19.5 truncated). Math.Abs makes a smaller font enlarge the
                // window too. This resizing happens only in the related-data branch.
                Size = new Size(
                        Width + (int)(Math.Abs(Font.Size - 8.25) * 19),
                        Height + (int)(Math.Abs(Font.Size - 8.25) * 13));

            }

        }

        #endregion

    }
}

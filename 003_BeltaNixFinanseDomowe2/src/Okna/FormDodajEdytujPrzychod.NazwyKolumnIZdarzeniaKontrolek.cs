/*
 * Event handling and setup for the add/edit income window. It labels sixteen user-named text and
 * number fields from a dictionary of column names, reads window settings on load and saves them on
 * close, and drives the category tree lookup. Its add-category and add-subcategory dialogs save
 * through the presenter, then rebuild the tree and select the new entry. It also drives the
 * property, vehicle and person pickers. Two flags link handlers: zaznaczonoPierwszy joins the
 * tree's KeyDown to its close and value-change events, and zamknijOsoby lets the person grid's
 * MouseDown decide whether QueryCloseUp may close the popup.
 */
using DevExpress.Images;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit.UI;
using DevExpress.XtraTreeList.Nodes;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Debug = System.Diagnostics.Debug;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormDodajEdytujPrzychod : BazoweOknoOKCancel, IOknoDodajPrzychodView
    {
        /// <summary>
        /// Gives each of the eight text slots and eight number slots its label. For a key such as
        /// "KolumnaFloat2" it takes the dictionary value, or t("Tekst")/t("Liczba") plus the slot
        /// number when the key is missing or blank. It writes that name with a trailing colon as
        /// the caption and without the colon as the customization-form text. Example:
        /// {"KolumnaFloat2": "Przebieg"} puts "Przebieg:" on layoutControlItem22. The dictionary
        /// must not be null, since ContainsKey is called on it directly.
        /// </summary>
        private void odczytajNazwyWlasciwosciUzytkownika(Dictionary<String, String> kolumnyGridaPrzychody)
        {
            ///Konfiguracja nazw własności dynamicznych
            //String właściwości tekstowe
            String nazwa = null;

            nazwa = kolumnyGridaPrzychody.ContainsKey("KolumnaString1") ? kolumnyGridaPrzychody["KolumnaString1"] : null;
            // IsNullOrWhiteSpace makes an empty or spaces-only name count as unset, exactly like a
            // missing key, so the slot still gets the numbered default.
            nazwa = String.IsNullOrWhiteSpace(nazwa) ? String.Format("{0}1", t("Tekst")) : nazwa;
            layoutControlItem16.Text = String.Format("{0}:", nazwa);
            // The customization form lists items by this text, so it gets the bare name while the
            // caption on the form carries the colon.
            layoutControlItem16.CustomizationFormText = nazwa;

            nazwa = kolumnyGridaPrzychody.ContainsKey("KolumnaString2") ? kolumnyGridaPrzychody["KolumnaString2"] : null;
            nazwa = String.IsNullOrWhiteSpace(nazwa) ? String.Format("{0}2", t("Tekst")) : nazwa;
            layoutControlItem18.Text = String.Format("{0}:", nazwa);
            layoutControlItem18.CustomizationFormText = nazwa;

            nazwa = kolumnyGridaPrzychody.ContainsKey("KolumnaString3") ? kolumnyGridaPrzychody["KolumnaString3"] : null;
            nazwa = String.IsNullOrWhiteSpace(nazwa) ? String.Format("{0}3", t("Tekst")) : nazwa;
            layoutControlItem19.Text = String.Format("{0}:", nazwa);
            layoutControlItem19.CustomizationFormText = nazwa;

            nazwa = kolumnyGridaPrzychody.ContainsKey("KolumnaString4") ? kolumnyGridaPrzychody["KolumnaString4"] : null;
            nazwa = String.IsNullOrWhiteSpace(nazwa) ? String.Format("{0}4", t("Tekst")) : nazwa;
            layoutControlItem20.Text = String.Format("{0}:", nazwa);
            layoutControlItem20.CustomizationFormText = nazwa;

            nazwa = kolumnyGridaPrzychody.ContainsKey("KolumnaString5") ? kolumnyGridaPrzychody["KolumnaString5"] : null;
            nazwa = String.IsNullOrWhiteSpace(nazwa) ? String.Format("{0}5", t("Tekst")) : nazwa;
            layoutControlItem21.Text = String.Format("{0}:", nazwa);
            layoutControlItem21.CustomizationFormText = nazwa;

            // The layout item numbers do not follow the slot numbers (text slot 5 is item 21, slot
            // 6 is item 26), so each pairing has to be checked against the designer when slots
            // change.
            nazwa = kolumnyGridaPrzychody.ContainsKey("KolumnaString6") ? kolumnyGridaPrzychody["KolumnaString6"] : null;
            nazwa = String.IsNullOrWhiteSpace(nazwa) ? String.Format("{0}6", t("Tekst")) : nazwa;
            layoutControlItem26.Text = String.Format("{0}:", nazwa);
            layoutControlItem26.CustomizationFormText = nazwa;

            nazwa = kolumnyGridaPrzychody.ContainsKey("KolumnaString7") ? kolumnyGridaPrzychody["KolumnaString7"] : null;
            nazwa = String.IsNullOrWhiteSpace(nazwa) ? String.Format("{0}7", t("Tekst")) : nazwa;
            layoutControlItem27.Text = String.Format("{0}:", nazwa);
            layoutControlItem27.CustomizationFormText = nazwa;

            nazwa = kolumnyGridaPrzychody.ContainsKey("KolumnaString8") ? kolumnyGridaPrzychody["KolumnaString8"] : null;
            nazwa = String.IsNullOrWhiteSpace(nazwa) ? String.Format("{0}8", t("Tekst")) : nazwa;
            layoutControlItem28.Text = String.Format("{0}:", nazwa);
            layoutControlItem28.CustomizationFormText = nazwa;

            //Właściwości liczbowe
            nazwa = kolumnyGridaPrzychody.ContainsKey("KolumnaFloat1") ? kolumnyGridaPrzychody["KolumnaFloat1"] : null;
            // Number slots use the same fallback rule as the text slots, with t("Liczba") in place
            // of t("Tekst"); for example a missing KolumnaFloat1 gives that text followed by "1".
            nazwa = String.IsNullOrWhiteSpace(nazwa) ? String.Format("{0}1", t("Liczba")) : nazwa;
            layoutControlItem17.Text = String.Format("{0}:", nazwa);
            layoutControlItem17.CustomizationFormText = nazwa;

            nazwa = kolumnyGridaPrzychody.ContainsKey("KolumnaFloat2") ? kolumnyGridaPrzychody["KolumnaFloat2"] : null;
            nazwa = String.IsNullOrWhiteSpace(nazwa) ? String.Format("{0}2", t("Liczba")) : nazwa;
            layoutControlItem22.Text = String.Format("{0}:", nazwa);
            layoutControlItem22.CustomizationFormText = nazwa;

            nazwa = kolumnyGridaPrzychody.ContainsKey("KolumnaFloat3") ? kolumnyGridaPrzychody["KolumnaFloat3"] : null;
            nazwa = String.IsNullOrWhiteSpace(nazwa) ? String.Format("{0}3", t("Liczba")) : nazwa;
            layoutControlItem23.Text = String.Format("{0}:", nazwa);
            layoutControlItem23.CustomizationFormText = nazwa;

            nazwa = kolumnyGridaPrzychody.ContainsKey("KolumnaFloat4") ? kolumnyGridaPrzychody["KolumnaFloat4"] : null;
            nazwa = String.IsNullOrWhiteSpace(nazwa) ? String.Format("{0}4", t("Liczba")) : nazwa;
            layoutControlItem24.Text = String.Format("{0}:", nazwa);
            layoutControlItem24.CustomizationFormText = nazwa;

            nazwa = kolumnyGridaPrzychody.ContainsKey("KolumnaFloat5") ? kolumnyGridaPrzychody["KolumnaFloat5"] : null;
            nazwa = String.IsNullOrWhiteSpace(nazwa) ? String.Format("{0}5", t("Liczba")) : nazwa;
            layoutControlItem25.Text = String.Format("{0}:", nazwa);
            layoutControlItem25.CustomizationFormText = nazwa;

            nazwa = kolumnyGridaPrzychody.ContainsKey("KolumnaFloat6") ? kolumnyGridaPrzychody["KolumnaFloat6"] : null;
            nazwa = String.IsNullOrWhiteSpace(nazwa) ? String.Format("{0}6", t("Liczba")) : nazwa;
            layoutControlItem29.Text = String.Format("{0}:", nazwa);
            layoutControlItem29.CustomizationFormText = nazwa;

            nazwa = kolumnyGridaPrzychody.ContainsKey("KolumnaFloat7") ? kolumnyGridaPrzychody["KolumnaFloat7"] : null;
            nazwa = String.IsNullOrWhiteSpace(nazwa) ? String.Format("{0}7", t("Liczba")) : nazwa;
            layoutControlItem30.Text = String.Format("{0}:", nazwa);
            layoutControlItem30.CustomizationFormText = nazwa;

            nazwa = kolumnyGridaPrzychody.ContainsKey("KolumnaFloat8") ? kolumnyGridaPrzychody["KolumnaFloat8"] : null;
            nazwa = String.IsNullOrWhiteSpace(nazwa) ? String.Format("{0}8", t("Liczba")) : nazwa;
            layoutControlItem31.Text = String.Format("{0}:", nazwa);
            layoutControlItem31.CustomizationFormText = nazwa;
        }

        /// <summary>
        /// Opens the layout customization form for layoutControl, where the user can move, hide and
        /// rename the field items at run time.
        /// </summary>
        private void zmienLayoutBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            layoutControl.ShowCustomizationForm();
        }

        /// <summary>
        /// Saves window settings when the form closes, passing zapiszUstawienieLayouta as false.
        /// Any exception is written to the event log and not rethrown, so a failed save cannot
        /// interrupt closing.
        /// </summary>
        private void FormDodajEdytujPrzychod_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                zapiszUstawieniaOkna(zapiszUstawienieLayouta: false);
            }
            catch (Exception ex)
            {
                Program.Ustawienia.DziennikZdarzen.DodajBlad(String.Format("{0}.\n{1}", t("Błąd podczas zapisu ustawień okna"), ex.Message), ex);
            }
        }

        /// <summary>
        /// base.OnLoad runs first. The z-order, the column field choice and the settings read share
        /// one try block, so a failure there is logged, and module-dependent setup and initial
        /// focus still run afterwards.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            try
            {
                // Both OK buttons go to the back of the z-order, so any control overlapping them
                // in the same container is drawn on top.
                OKDropDownButton.SendToBack();
                btn_OK.SendToBack();

                // When SaKategorieTakaSamaNazwa returns true for the current tree, both tree
                // columns bind to NazwaKategoriiIGrupy instead of NazwaKategorii, and entries are
                // shown with their group part. This is decided once per load, from the tree as it
                // is at that moment.
                var czyDrzewoMaTazaSamaNazwe = BazowaKategoria.SaKategorieTakaSamaNazwa(DrzewoKategoriiPrzychodow);
                treeListColumnKategoriaPrzychodowNazwa.FieldName = czyDrzewoMaTazaSamaNazwe ? nameof(BazowaKategoria.NazwaKategoriiIGrupy) : nameof(BazowaKategoria.NazwaKategorii);
                treeListColumnDomyslnaKategoriaPrzychodowNazwa.FieldName = czyDrzewoMaTazaSamaNazwe ? nameof(BazowaKategoria.NazwaKategoriiIGrupy) : nameof(BazowaKategoria.NazwaKategorii);

                // A full read: the saved layout, window state, size and defaults.
                odczytajUstawieniaOkna(tylkoLayout: false, kolumnyGridaPrzychody: _kolumnyGridaPrzychody);
            }
            catch (Exception ex)
            {
                Program.Ustawienia.DziennikZdarzen.DodajBlad(String.Format("{0}.\n{1}", t("Błąd podczas odczytu ustawień okna"), ex.Message), ex);
            }

            // This call sits outside the try block, so an exception thrown here is not caught or
            // logged by this method.
            ustawKontrolkiZaleznieOdZalaczonychModulow();

            //Ustawienie domyślnego aktywnego pola
            ActiveControl = calcEditKwota;
        }

        /// <summary>
        /// Centers the window once the form is first displayed, after OnLoad has applied the saved
        /// settings.
        /// </summary>
        private void FormDodajEdytujPrzychod_Shown(object sender, EventArgs e)
        {
            wysrodkujOkno();
        }

        /// <summary>
        /// The editor's second button (index 1) opens the add-category popup menu at the mouse
        /// pointer; other buttons are left to the editor's default handling.
        /// </summary>
        private void treeListLookUpEditKategorie_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                dodajKatPopupMenu.ShowPopup(Cursor.Position);
                return;
            }
        }

        /// <summary>
        /// Adds a new top-level category group. On OK the presenter saves the group for the user's
        /// IdGrupaOsob, and the model is queried for categories with the new group id. The first
        /// result and the group are appended to the local lists, the tree is rebuilt and that
        /// category becomes the selection. If the query returns no category, neither list nor the
        /// selection is changed.
        /// </summary>
        private void dodajKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var okno = new FormDodajKategorie(grupa: GrupyKategoriiPrzychodow, kategoria: KategoriePrzychodow, tryb: TrybPracy.DodawanieGrupy))
            {
                okno.UstawIkoneGrupy(global::BeltaNix.FinanseDomowe2.Properties.Resources.grupa_kat_przych_32x32);
                okno.Ikona = global::BeltaNix.FinanseDomowe2.Properties.Resources.grupa_kat_przych_32x32;
                okno.Waga = Int32.MinValue;
                okno.PodanaNazwa = null;
                okno.Text = t("Dodaj kategorię przychodów");
                okno.UstawTytulGrupy(t("Nowa kategoria przychodów"));

                // Saving happens only after OK; Cancel closes the dialog without touching the
                // database or the local lists.
                if (okno.ShowDialog(owner: this) == DialogResult.OK)
                {
                    GrupaKategoriaPrzychodow nowaGrupa = prezenter.DodajDoBazyGrupeKategoriiPrzychodow(widok: okno, idGrupaOsob: _zalogowanyUzytkownik.IdGrupaOsob);

                    //Ponowne pobranie danych z bazy...
                    KategoriaPrzychodow nowaKategoria = model.PobierzKategoriePrzychodow(String.Format("IdGrupaKategoriaPrzychodow={0}", nowaGrupa.IdGrupaKategoriaPrzychodow)).FirstOrDefault();

                    if (nowaGrupa != null && nowaKategoria != null)
                    {
                        //Wsadzenie danych w tabelę
                        KategoriePrzychodow.Add(nowaKategoria);

                        //Wsadzenie danych w tabelę
                        GrupyKategoriiPrzychodow.Add(nowaGrupa);
                        // The tree is rebuilt from both full lists rather than patched, with the
                        // user's sort setting and visibility applied. The selection is assigned
                        // only afterwards, so the new category already exists in the tree when it
                        // is selected.
                        DrzewoKategoriiPrzychodow = KategoriaPrzychodow.UtworzDrzewo(grupy: GrupyKategoriiPrzychodow, wszystkieKategorie: KategoriePrzychodow, sortowanieKategorii: _zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow, uwzglednijWidocznosc: true);
                        KategoriaPrzychodow = nowaKategoria;
                    }
                }
            }
        }

        /// <summary>
        /// Adds a subcategory under an existing group. The dialog opens with the group of the
        /// currently chosen category preselected, when there is one. On OK the presenter saves the
        /// entry, it is appended to KategoriePrzychodow, the tree is rebuilt and the new entry
        /// becomes the selection.
        /// </summary>
        private void dodajPodKatBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {

            using (var okno = new FormDodajKategorie(grupa: GrupyKategoriiPrzychodow, kategoria: KategoriePrzychodow, tryb: TrybPracy.DodawanieKategorii))
            {
                okno.UstawIkoneGrupy(global::BeltaNix.FinanseDomowe2.Properties.Resources.puzzle_green_32x32);
                okno.Ikona = global::BeltaNix.FinanseDomowe2.Properties.Resources.puzzle_green_32x32;
                okno.Waga = Int32.MinValue;
                okno.PodanaNazwa = null;

                // Preselection needs both a current category and its group id; if
                // GrupyKategoriiPrzychodow is null or has no matching group, WybranaGrupa is set
                // to null.
                if (KategoriaPrzychodow != null && KategoriaPrzychodow.IdGrupaKategoriaPrzychodow != null)
                    okno.WybranaGrupa = GrupyKategoriiPrzychodow?.FirstOrDefault(w => w.IdGrupaKategoriaPrzychodow == KategoriaPrzychodow.IdGrupaKategoriaPrzychodow.Value);

                okno.Text = t("Dodaj podkategorię przychodów");
                okno.UstawTytulGrupy(t("Nowa podkategoria przychodów"));

                if (okno.ShowDialog(owner: this) == DialogResult.OK)
                {
                    var nowaPodKategoria = prezenter.DodajDoBazyKategoriePrzychodow(widok: okno, idGrupaOsob: _zalogowanyUzytkownik.IdGrupaOsob);

                    //Wsadzenie danych w tabelę
                    KategoriePrzychodow.Add(nowaPodKategoria);
                    DrzewoKategoriiPrzychodow = KategoriaPrzychodow.UtworzDrzewo(grupy: GrupyKategoriiPrzychodow, wszystkieKategorie: KategoriePrzychodow, sortowanieKategorii: _zalogowanyUzytkownik.UstawieniaProgramu.SortowanieKategoriiPrzychodow, uwzglednijWidocznosc: true);
                    //Po ustawieniu DrzewoKategoriiPrzychodow
                    KategoriaPrzychodow = nowaPodKategoria;
                }
            }
        }

        private void l1TextEdit_Enter(object sender, EventArgs e)
        {
            if (((TextEdit)sender).EditValue != null && ((TextEdit)sender).EditValue.ToString().ToDouble() == 0)
                ((TextEdit)sender).EditValue = null;
        }

        /// <summary>
        /// The closed editor shows only the category's own NazwaKategorii, even while the tree
        /// columns show NazwaKategoriiIGrupy. A null value or any other type falls back to
        /// NullText.
        /// </summary>
        private void treeListLookUpEditKategorie_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var pozKat = e.Value as KategoriaPrzychodow;

            e.DisplayText = pozKat?.NazwaKategorii ?? treeListLookUpEditKategorie.Properties.NullText;
        }

        private void treeListLookUpEditKategorie_Enter(object sender, EventArgs e)
        {
            treeListLookUpEditKategorie.SelectAll();
        }

        /// <summary>
        /// A click on the editor selects its text and opens the drop-down straight away, without
        /// the user pressing the arrow button.
        /// </summary>
        private void treeListLookUpEditKategorie_MouseUp(object sender, MouseEventArgs e)
        {
            treeListLookUpEditKategorie.SelectAll();
            treeListLookUpEditKategorie.ShowPopup();
        }

        /// <summary>
        /// Only the first Down arrow after the popup opens is taken over here. It moves to the next
        /// visible node, selects it, marks the key handled and sets zaznaczonoPierwszy. Later Down
        /// presses then reach the tree's own navigation, until closing the popup or changing the
        /// value clears the flag.
        /// </summary>
        private void treeListLookUpEditKategorieTreeList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down && treeListLookUpEditKategorie.IsPopupOpen && !zaznaczonoPierwszy && treeListLookUpEditKategorieTreeList.VisibleNodesCount > 0)
            {
                var noweZaznaczenieWDrzewie = treeListLookUpEditKategorieTreeList.MoveNext();

                if (noweZaznaczenieWDrzewie != null)
                {
                    treeListLookUpEditKategorieTreeList.ClearFocusedColumn();
                    treeListLookUpEditKategorieTreeList.SelectNode(noweZaznaczenieWDrzewie);
                    e.Handled = true;
                    zaznaczonoPierwszy = true;
                }
            }
        }

        /// <summary>
        /// Clearing the flag here means the next time the popup opens, its first Down arrow is
        /// again handled by the KeyDown handler above.
        /// </summary>
        private void treeListLookUpEditKategorie_QueryCloseUp(object sender, CancelEventArgs e)
        {
            zaznaczonoPierwszy = false;
        }

        /// <summary>
        /// After clearing the flag, it forwards the same sender and arguments to the currency
        /// handler, so a category change also runs that handler's logic.
        /// </summary>
        private void treeListLookUpEditKategorie_EditValueChanged(object sender, EventArgs e)
        {
            zaznaczonoPierwszy = false;

            lookUpEditWaluty_EditValueChanged(sender, e);
        }

        /// <summary>
        /// Selects the last two characters of the date text; for a 10-character text that is
        /// positions 8 and 9. If the text is shorter than 2 characters the start becomes 0. The
        /// selection is queued with BeginInvoke so it runs after Enter has finished.
        /// </summary>
        private void dateEditData_Enter(object sender, EventArgs e)
        {
            var dateEdit = sender as DateEdit;

            //Bez invoke nie działa
            BeginInvoke(new MethodInvoker(() =>
            {
                dateEdit.SelectionStart = dateEdit.Text.Length - 2 >= 0 ? dateEdit.Text.Length - 2 : 0;
                dateEdit.SelectionLength = 2;
            }));
        }

        private void dateEditData_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button index 1 puts today's date in the editor, with the time part at midnight.
            if (e.Button.Index == 1)
            {
                (sender as DateEdit).DateTime = DateTime.Now.Date;
                return;
            }
        }

        /// <summary>
        /// Button index 1 clears the property selection. The popup is closed first, the value set
        /// to null, and RefreshEditValue updates the shown text.
        /// </summary>
        private void checkedComboBoxEditNieruchomosci_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                checkedComboBoxEditNieruchomosci.ClosePopup();
                checkedComboBoxEditNieruchomosci.EditValue = null;
                checkedComboBoxEditNieruchomosci.RefreshEditValue();
            }
        }

        /// <summary>
        /// Each item is matched to a property by IdNieruchomosc; an item with no match, or a null
        /// item, keeps the default colour.
        /// </summary>
        private void checkedComboBoxEditNieruchomosci_DrawListBoxItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
        {
            // A property already sold stays on the list, so older incomes keep their link, but is
            // drawn greyed out.
            var item = e.Item as DevExpress.XtraEditors.Controls.CheckedListBoxItem;
            var nieruchomosc = Nieruchomosci?.FirstOrDefault(n => item != null && Equals(n.IdNieruchomosc, item.Value));
            if (nieruchomosc != null && nieruchomosc.Sprzedana)
                e.Appearance.ForeColor = System.Drawing.SystemColors.GrayText;
        }

        /// <summary>
        /// Empty or whitespace-only text is turned into null, and Handled stops the default
        /// parsing, so "no selection" is stored as null and not as an empty string.
        /// </summary>
        private void checkedComboBoxEditNieruchomosci_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value == null || String.IsNullOrWhiteSpace(e.Value.ToString()))
            {
                e.Value = null;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only the empty case is overridden, with NullText; any other value keeps the display text
        /// the editor built itself.
        /// </summary>
        private void checkedComboBoxEditNieruchomosci_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value == null || String.IsNullOrWhiteSpace(e.Value.ToString()))
            {
                e.DisplayText = checkedComboBoxEditNieruchomosci.Properties.NullText;
                return;
            }
        }

        /// <summary>
        /// kliknietoOK is set before btn_OK is clicked, so any code run by that click already sees
        /// the flag as true.
        /// </summary>
        private void OKDropDownButton_Click(object sender, EventArgs e)
        {
            kliknietoOK = true;
            btn_OK.PerformClick();
        }

        /// <summary>
        /// The drop-down OK button takes the caption of the check item whose down state just
        /// changed, so its text shows the chosen option.
        /// </summary>
        private void zamknijBarButtonItem_DownChanged(object sender, ItemClickEventArgs e)
        {
            OKDropDownButton.Text = (sender as BarCheckItem).Caption;
        }

        private void timeEditGodzina_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button index 1 puts the current time of day in the editor.
            if (e.Button.Index == 1)
            {
                (sender as TimeEdit).Time = DateTime.Now;
                return;
            }
        }

        /// <summary>
        /// Each time the tree's filter is applied, the first visible node gets focus and selection,
        /// so the top match is ready to pick. An empty result changes nothing.
        /// </summary>
        private void treeListLookUpEdit1TreeList_SubstituteFilter(object sender, DevExpress.Data.SubstituteFilterEventArgs e)
        {
            if (treeListLookUpEditKategorieTreeList.VisibleNodesCount > 0)
            {
                var noweZaznaczenieWDrzewie = treeListLookUpEditKategorieTreeList.MoveFirst();

                if (noweZaznaczenieWDrzewie != null)
                {
                    treeListLookUpEditKategorieTreeList.ClearFocusedColumn();
                    treeListLookUpEditKategorieTreeList.SelectNode(noweZaznaczenieWDrzewie);
                }
            }
        }

        /// <summary>
        /// Shows the place's Nazwa, or NullText when the value is null or not a MiejscePrzychodu.
        /// </summary>
        private void gridLookUpEditMiejscaPrzychodu_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var pozMiejsce = e.Value as MiejscePrzychodu;

            e.DisplayText = pozMiejsce?.Nazwa ?? gridLookUpEditMiejscaPrzychodu.Properties.NullText;
        }

        /// <summary>
        /// Opens the popup on a click anywhere except an editor button, so the buttons keep their
        /// own actions and do not also open the list.
        /// </summary>
        private void gridLookUpEditMiejscaPrzychodu_MouseUp(object sender, MouseEventArgs e)
        {
            var GLUedit = sender as GridLookUpEdit;

            var info = GLUedit.GetViewInfo() as DevExpress.XtraEditors.ViewInfo.BaseEditViewInfo;
            if (info != null && info.CalcHitInfo(e.Location).HitTest != DevExpress.XtraEditors.ViewInfo.EditHitTest.Button)
            {
                GLUedit.SelectAll();
                GLUedit.ShowPopup();
            }
        }

        private void gridLookUpEditMiejscaPrzychodu_Enter(object sender, EventArgs e)
        {
            gridLookUpEditMiejscaPrzychodu.SelectAll();
        }

        /// <summary>
        /// A saved layout is loaded only when its version equals layoutControl.LayoutVersion.
        /// Raising LayoutVersion after changing the form makes older saved layouts be skipped, and
        /// the designer layout is used instead.
        /// </summary>
        private void layoutControl_BeforeLoadLayout(object sender, DevExpress.Utils.LayoutAllowEventArgs e)
        {
            e.Allow = e.PreviousVersion == layoutControl.LayoutVersion;
        }

        /// <summary>
        /// Builds the text from the people marked Wybrany; for example, selected names "A" and "B"
        /// show as "A, B". With nobody selected, or a null list, NullText is shown.
        /// </summary>
        private void gridLookUpEditOsoby_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var wartosci = DostepneOsobyWGrupie?.Where(w => w.Wybrany)?.Select(s => s.NazwaWyswietlana)?.ToArray();

            if (wartosci == null)
                wartosci = new String[0];

            e.DisplayText = wartosci.Length > 0 ? String.Join(", ", wartosci) : gridLookUpEditOsoby.Properties.NullText;
        }

        /// <summary>
        /// A click in the selection column toggles that person's Wybrany and sets zamknijOsoby to
        /// false, so QueryCloseUp keeps the popup open for further ticks. Any other click sets it
        /// to true. Both the view and the editor are refreshed, so the checkbox and the joined
        /// display text update together.
        /// </summary>
        private void gridLookUpEditOsobyView_MouseDown(object sender, MouseEventArgs e)
        {
            var hitInfo = gridLookUpEditOsobyView.CalcHitInfo(e.Location);

            if (hitInfo != null && hitInfo.InRowCell)
            {
                //Dał link, oznaczenie checkboxa
                if (hitInfo.Column == gridColumnOsobyWybor)
                {
                    zamknijOsoby = false;

                    var doZmiany = gridLookUpEditOsobyView.GetRow(hitInfo.RowHandle) as vOsobaUstawienia;

                    if (doZmiany != null)
                    {
                        doZmiany.Wybrany = !doZmiany.Wybrany;
                    }

                }
                else
                {
                    zamknijOsoby = true;
                }
            }
            else
            {
                zamknijOsoby = true;
            }

            gridLookUpEditOsobyView.RefreshData();
            gridLookUpEditOsoby.Refresh();
        }

        /// <summary>
        /// The popup may close only when the last click allowed it; after a tick in the selection
        /// column, closing is cancelled.
        /// </summary>
        private void gridLookUpEditOsoby_QueryCloseUp(object sender, CancelEventArgs e)
        {
            e.Cancel = !zamknijOsoby;
        }

        private void gridLookUpEditOsoby_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button index 1 unticks every person and allows the popup to close.
            // DostepneOsobyWGrupie must not be null here, since ForEach is called on it directly.
            if (e.Button.Index == 1)
            {
                DostepneOsobyWGrupie.ForEach(f => f.Wybrany = false);
                zamknijOsoby = true;
                gridLookUpEditOsobyView.RefreshData();
                gridLookUpEditOsoby.Refresh();
            }
        }

        /// <summary>
        /// Uses the layout-save handler for this button, passing null event arguments.
        /// </summary>
        private void simpleButtonZapiszUstawienia_Click(object sender, EventArgs e)
        {
            zapiszLayoutBarButtonItem_ItemClick(sender, null);
        }

        /// <summary>
        /// Button index 1 clears the vehicle selection in the same order as the property picker:
        /// close the popup, set null, refresh the shown value.
        /// </summary>
        private void checkedComboBoxEditPojazdy_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                checkedComboBoxEditPojazdy.ClosePopup();
                checkedComboBoxEditPojazdy.EditValue = null;
                checkedComboBoxEditPojazdy.RefreshEditValue();
            }
        }

        /// <summary>
        /// As with properties, empty or whitespace-only text is stored as null, and the default
        /// parsing is skipped.
        /// </summary>
        private void checkedComboBoxEditPojazdy_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value == null || String.IsNullOrWhiteSpace(e.Value.ToString()))
            {
                e.Value = null;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only an empty value is replaced with NullText; a real selection keeps the editor's own
        /// text.
        /// </summary>
        private void checkedComboBoxEditPojazdy_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value == null || String.IsNullOrWhiteSpace(e.Value.ToString()))
            {
                e.DisplayText = checkedComboBoxEditPojazdy.Properties.NullText;
                return;
            }
        }
    }
}

/*
 * Holds the part of an income add/edit dialog that connects its DevExpress editors to a presenter.
 * The presenter reaches the form through DataContext and reads or writes every field through the
 * explicit IDodajPlatnosc properties. Lookup-based properties turn an editor key into an id, or an
 * id back into a key, by finding the matching DataRow with Helpers.GetRowByKeyValue, either in
 * global tables or in the _DataRows array. The event handlers manage focus and popups, fill date
 * and time from the server, build the category context menu, preview the savings balance, switch
 * the OK button's mode and render the text of the multi-select lists.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.Model;
using DralaVel.FinanseDomowe2;
using DralaVel.Okna;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Kontrolki;
using DralaVel.Wspolne;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraScheduler.Drawing;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DevExpress.Utils;
using DevExpress.XtraBars;

namespace BeltaNix.FinanseDomowe2.Okna
{
	public partial class FormDodajEdytujPrzychod : 
		BazoweOknoOKCancel,
		IOknoDodajPrzychodView, 
		IDodajPlatnosc,
		IView,
		System.ComponentModel.INotifyPropertyChanged
	{
		#region Pola prywatne

        
		/// <summary>
		/// Tables for the lookup editors, indexed by the int value of enum members such as
		/// _EMiejscaPrzychodu.Dane, _EOsoby.Dane and _EListyWyboruJakoDane.Oszczednosci. It must be
		/// filled before any property or handler that indexes it runs.
		/// </summary>
		DataTable[] _DataRows = null;


		decimal _aktualnyStan = 0;

        
		decimal _wartoscPrzychodu = 0;


		EmbeddedMiejscaPrzychodu _miejscaPrzychodu = null;
        
		EmbeddedOsoby _osoby = null;

		/// <summary>
		/// Keeps the delegate attached to dodajKatBarButtonItem so that the next Ctrl+click can
		/// detach it before attaching a new one.
		/// </summary>
		ItemClickEventHandler _dodajKatHandler = null;

		/// <summary>
		/// Same role as _dodajKatHandler, for dodajPodKatBarButtonItem.
		/// </summary>
		ItemClickEventHandler _dodajPodKatHandler = null;

		
		#endregion
                
		#region Konstruktory ------------------------------------------------------------------

		public FormDodajEdytujPrzychod()
		{
			InitializeComponent();
			W3.GetPorownajResult += W3_GetPorownajResult;
		}

		#endregion

		#region IView Members  ------------------------------------------------------------------

		/// <summary>
		/// The presenter is handed over through this property; a value that is not a
		/// BazaPresenterOknoDodajPlatnosc&lt;IOknoDodajPrzychodView&gt; throws InvalidCastException
		/// in the cast.
		/// </summary>
		public object DataContext
		{
			get { return Presenter; }
			set { Presenter = (BazaPresenterOknoDodajPlatnosc<IOknoDodajPrzychodView>)value; }
		}
		
		#endregion

		#region IDodajPlatnosc Members

		DateTime IDodajPlatnosc.Data
		{
			get { return dateEditData.DateTime; }
			set { dateEditData.DateTime = value; }
		}

		/// <summary>
		/// The getter keeps only the time of day from the editor. The setter formats the span as
		/// hh:mm:ss and parses it back into a DateTime; for example 1.02:30:00 becomes "02:30:00",
		/// so whole days are dropped.
		/// </summary>
		TimeSpan IDodajPlatnosc.Time
		{
			get { return timeEditGodzina.Time.TimeOfDay; }
			set { timeEditGodzina.Time = Convert.ToDateTime(value.ToString(@"hh\:mm\:ss")); }
		}
		string IDodajPlatnosc.Tytul
		{
			get { return treeListLookUpEditKategorie.Text; }
			set { treeListLookUpEditKategorie.Text = value; }
		}

		string IDodajPlatnosc.Opis
		{
			get { return comboBoxEditKomentarz.Text; }
			set { comboBoxEditKomentarz.Text = value; }
		}

		/// <summary>
		/// The getter maps the editor key to the row in KategorieUzytkownika and returns its
		/// KategoriaPrzychodowPlatnosciId, or 0 when nothing is selected. The setter uses the
		/// incoming value as a key and stores that row's PrzychodPlatnosciId, and it ignores values
		/// of 0 or less.
		/// </summary>
		int IDodajPlatnosc.Kategoria 
		{
			get
			{
				if (treeListLookUpEditKategorie.EditValue != null)
					return Convert.ToInt32(DralaVel.FinanseDomowe2.Helpers.GetRowByKeyValue(Globalne._FinanseDomowe.KategorieUzytkownika, treeListLookUpEditKategorie.EditValue).Field<int>("KategoriaPrzychodowPlatnosciId"));
				else
					return 0;
			}
			set
			{
				if (value > 0)
					treeListLookUpEditKategorie.EditValue = Convert.ToInt32(DralaVel.FinanseDomowe2.Helpers.GetRowByKeyValue(Globalne._FinanseDomowe.KategorieUzytkownika, value).Field<int>("PrzychodPlatnosciId"));
			}
		}

		decimal IDodajPlatnosc.Suma
		{
			get { return calcEditKwota.Value; }
			set { calcEditKwota.Value = value; }
		}

		/// <summary>
		/// Reads KoszyczekOszczednosciId from the selected savings row when getting, and writes the
		/// row's OszczednoscId when setting. A value of 0 or less leaves the current selection
		/// unchanged.
		/// </summary>
		int IDodajPlatnosc.Oszczednosc 
		{
			get
			{
				if (lookUpEditOszczednosc.EditValue != null)
					return Convert.ToInt32(DralaVel.FinanseDomowe2.Helpers.GetRowByKeyValue(Globalne._FinanseDomowe.Oszczednosci, lookUpEditOszczednosc.EditValue).Field<int>("KoszyczekOszczednosciId"));
				else
					return 0;
			}
			set
			{
				if (value > 0)
					lookUpEditOszczednosc.EditValue = Convert.ToInt32(Helpers.GetRowByKeyValue(Globalne._FinanseDomowe.Oszczednosci, value).Field<int>("OszczednoscId"));
			}
		}
		string IDodajPlatnosc.Plik
		{
			get { return btneZalacznik.Text; }
			set { btneZalacznik.Text = value; }
		}

		string IDodajPlatnosc.NumerTransakcji
		{
			get { return textEditNumerTransakcji.Text; }
			set { textEditNumerTransakcji.Text = value; }
		}

		bool IDodajPlatnosc.WykluczZAnaliz
		{
			get { return toggleSwitchWykluczZAnaliz.IsOn; }
			set { toggleSwitchWykluczZAnaliz.IsOn = value; }
		}

		/// <summary>
		/// The getter always returns -1 and the setter discards its value, so this form keeps no
		/// system payment place.
		/// </summary>
		int IDodajPlatnosc.SystemoweMiejscaPlatnosci 
		{
			get
			{
				return -1;
			}
			set
			{
			}
		}

		/// <summary>
		/// The getter reads the id as int?, so a row with a null MiejsceRozliczeniaId goes through
		/// Convert.ToInt32(null) and gives 0.
		/// </summary>
		int IDodajPlatnosc.MiejscaPrzychodu 
		{
			get
			{
				if (gridLookUpEditMiejscaPrzychodu.EditValue != null)
					return Convert.ToInt32(DralaVel.FinanseDomowe2.Helpers.GetRowByKeyValue(_DataRows[(int)_EMiejscaPrzychodu.Dane], gridLookUpEditMiejscaPrzychodu.EditValue).Field<int?>("MiejsceRozliczeniaId"));
				else
					return 0;
			}
			set
			{
				if (value > 0)
					gridLookUpEditMiejscaPrzychodu.EditValue = Convert.ToInt32(Helpers.GetRowByKeyValue(_DataRows[(int)_EMiejscaPrzychodu.Dane], value).Field<int>("MiejsceRozliczeniaId"));
			}
		}

		/// <summary>
		/// The getter treats EditValue as an EmbeddedDatyIczasy sequence and returns each item's
		/// _ID.
		/// </summary>
		List<int> IDodajPlatnosc.Nieruchomosci
		{
			get
			{
				return ((EmbeddedDatyIczasy)checkedComboBoxEditNieruchomosci.EditValue).Select(datyIczasy => datyIczasy._ID).ToList();
			}
			// The setter edits EditValue as text made of "item; " segments, adding each item whose
			// _ID is wanted and removing each one that is not. For example, with value [5], items
			// A(5) and B(7) and the text "B; ", A is appended to give "B; A; ", then B is removed
			// to leave "A; ". A null list removes every item.
			set
			{
				foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in checkedComboBoxEditNieruchomosci.Properties.Items)
				{
					var pozycja = (EmbeddedDatyIczasy)item.Value;
					if (value != null && value.Contains(pozycja._ID) && !Convert.ToString(checkedComboBoxEditNieruchomosci.EditValue).Contains(pozycja.ToString()))
						checkedComboBoxEditNieruchomosci.SetEditValue(Convert.ToString(checkedComboBoxEditNieruchomosci.EditValue) + pozycja.ToString() + "; ");
					else if (value == null || !value.Contains(pozycja._ID))
						checkedComboBoxEditNieruchomosci.SetEditValue(Convert.ToString(checkedComboBoxEditNieruchomosci.EditValue).Replace(pozycja.ToString() + "; ", ""));
				}
			}
		}

		/// <summary>
		/// Works like Nieruchomosci, over the vehicle items of checkedComboBoxEditPojazdy.
		/// </summary>
		List<int> IDodajPlatnosc.Pojazdy
		{
			get
			{
				return ((EmbeddedDatyIczasy)checkedComboBoxEditPojazdy.EditValue).Select(datyIczasy => datyIczasy._ID).ToList();
			}
			set
			{
				foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in checkedComboBoxEditPojazdy.Properties.Items)
				{
					var pozycja = (EmbeddedDatyIczasy)item.Value;
					if (value != null && value.Contains(pozycja._ID) && !Convert.ToString(checkedComboBoxEditPojazdy.EditValue).Contains(pozycja.ToString()))
						checkedComboBoxEditPojazdy.SetEditValue(Convert.ToString(checkedComboBoxEditPojazdy.EditValue) + pozycja.ToString() + "; ");
					else if (value == null || !value.Contains(pozycja._ID))
						checkedComboBoxEditPojazdy.SetEditValue(Convert.ToString(checkedComboBoxEditPojazdy.EditValue).Replace(pozycja.ToString() + "; ", ""));
				}
			}
		}

		int IDodajPlatnosc.Placacy
		{
			get
			{
				// EditValue may hold either an EmbeddedOsoby object or a plain id, so both forms
				// are turned into an int.
				if (gridLookUpEditOsoby.EditValue != null)
					return gridLookUpEditOsoby.EditValue is EmbeddedOsoby ? Convert.ToInt32(((EmbeddedOsoby)gridLookUpEditOsoby.EditValue)._ID) : Convert.ToInt32(gridLookUpEditOsoby.EditValue);
				else
					return 0;
			}
			set
			{
				if (value > 0)
					gridLookUpEditOsoby.EditValue = Convert.ToInt32(((EmbeddedOsoby)Helpers.GetRowByKeyValue(_DataRows[(int)_EOsoby.Dane], value))._ID);
			}
		}

		/// <summary>
		/// Looks up the person row in the same _EOsoby.Dane table that Placacy uses, and maps to
		/// and from its OsobaId column.
		/// </summary>
		int IDodajPlatnosc.OsobaDebetowa
		{
			get
			{
				if (lookUpEditOsoba.EditValue != null)
					return Convert.ToInt32(DralaVel.FinanseDomowe2.Helpers.GetRowByKeyValue(_DataRows[(int)_EOsoby.Dane], lookUpEditOsoba.EditValue).Field<int>("OsobaId"));
				else
					return 0;
			}
			set
			{
				if (value > 0)
					lookUpEditOsoba.EditValue = Convert.ToInt32(Helpers.GetRowByKeyValue(_DataRows[(int)_EOsoby.Dane], value).Field<int>("OsobaId"));
			}
		}

		/// <summary>
		/// The getter returns the values of the selected tokens only.
		/// </summary>
		IList<string> IDodajPlatnosc.Tagi
		{
			get
			{
				return tagiTokenEdit.SelectedItems.Cast<TokenEditToken>().Select(token => token.Value as string).ToList();
			}
			// The setter expects a non-null list. It replaces all tokens with one per tag, using
			// the tag as both description and value, then sets EditValue to the comma-joined tags
			// so each new token starts selected. The copy into tmp enumerates the input only once.
			set
			{
				tagiTokenEdit.Properties.Tokens.Clear();
				var tmp = new List<string>();
				foreach (var item in value)
				{
					tmp.Add(item);
				}
				foreach (var tag in tmp)
				{
					tagiTokenEdit.Properties.Tokens.Add(new TokenEditToken(tag, tag));
				}
				tagiTokenEdit.EditValue = string.Join(",", tmp);
			}
		}

		string IDodajPlatnosc.Waluta
		{
			get
			{
				return  lookUpEditWaluty.Text;
			}
			set
			{
				// An empty string keeps the currency already shown; null is not equal to "" and is
				// assigned.
				if (value != "")
					lookUpEditWaluty.Text = value;
			}
		}

		string IDodajPlatnosc.WartoscAtomowa
		{
			get
			{
				return t1TextEdit.Text;
			}
			set
			{
				t1TextEdit.Text = value;
			}
		}

		/// <summary>
		/// Each numeric slot from here on goes through Convert.ToDecimal. A null EditValue reads as
		/// 0, and text that is not a number throws FormatException.
		/// </summary>
		decimal IDodajPlatnosc.WartoscAtomowa1
		{
			get
			{
				return Convert.ToDecimal(l1TextEdit.EditValue);
			}
			set
			{
				l1TextEdit.EditValue = value;
			}
		}

		string IDodajPlatnosc.WartoscAtomowa2
		{
			get
			{
				return t2TextEdit.Text;
			}
			set
			{

				t2TextEdit.Text =value;
			}
		}

		decimal IDodajPlatnosc.WartoscAtomowa3
		{
			get
			{
				return Convert.ToDecimal(l2TextEdit.EditValue);
			}
			set
			{
				l2TextEdit.EditValue = value;
			}
		}

		string IDodajPlatnosc.WartoscAtomowa4
		{
			get
			{
				return t3TextEdit.Text;
			}
			set
			{

				t3TextEdit.Text = value;
			}
		}

		decimal IDodajPlatnosc.WartoscAtomowa5
		{
			get
			{
				return Convert.ToDecimal(l3TextEdit.EditValue);
			}
			set
			{
				l3TextEdit.EditValue = value;
			}
		}

		string IDodajPlatnosc.WartoscAtomowa6
		{
			get
			{
				return t4TextEdit.Text;
			}
			set
			{

				t4TextEdit.Text = value;
			}
		}

		decimal IDodajPlatnosc.WartoscAtomowa7
		{
			get
			{
				return Convert.ToDecimal(l4TextEdit.EditValue);
			}
			set
			{
				l4TextEdit.EditValue = value;
			}
		}

		string IDodajPlatnosc.WartoscTekstowa
		{
			get
			{
				return t5TextEdit.Text;
			}
			set
			{
				t5TextEdit.Text = value;
			}
		}

		decimal IDodajPlatnosc.WartoscAtomowa9
		{
			get
			{
				return Convert.ToDecimal(l5TextEdit.EditValue);
			}
			set
			{
				l5TextEdit.EditValue = value;
			}
		}

		string IDodajPlatnosc.WartoscAtomowa10
		{
			get
			{
				return t6TextEdit.Text;
			}
			set
			{

				t6TextEdit.Text = value;
			}
		}

		decimal IDodajPlatnosc.WartoscAtomowa11
		{
			get
			{
				return Convert.ToDecimal(l6TextEdit.EditValue);
			}
			set
			{
				l6TextEdit.EditValue = value;
			}
		}

		string IDodajPlatnosc.WartoscAtomowa12
		{
			get
			{
				return t7TextEdit.Text;
			}
			set
			{

				t7TextEdit.Text = value;
			}
		}

		decimal IDodajPlatnosc.WartoscAtomowa13
		{
			get
			{
				return Convert.ToDecimal(l7TextEdit.EditValue);
			}
			set
			{
				l7TextEdit.EditValue = value;
			}
		}

		string IDodajPlatnosc.WartoscAtomowa14
		{
			get
			{
				return t8TextEdit.Text;
			}
			set
			{

				t8TextEdit.Text = value;
			}
		}

		decimal IDodajPlatnosc.WartoscAtomowa15
		{
			get
			{
				return Convert.ToDecimal(l8TextEdit.EditValue);
			}
			set
			{
				l8TextEdit.EditValue = value;
			}
		}
		#endregion

		#region IOknoDodajPrzychodView Members

		void IOknoDodajPrzychodView.AktualizujInterfejs()
		{
			AktualizujInterfejs();
		}

		#endregion

        #region Zdarzenia publiczne


		/// <summary>
		/// Button index 1 sets the date from Helpers.GetServerDate rather than from the local
		/// clock.
		/// </summary>
		private void dateEditData_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Index == 1)
			{
				dateEditData.DateTime = Helpers.GetServerDate(Presenter);
			}
		}

		private void timeEditGodzina_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Index == 1)
			{
				timeEditGodzina.EditValue = Helpers.GetServerDate(Presenter);
			}
		}

		
		private void treeListLookUpEditKategorie_Enter(object sender, EventArgs e)
		{
			OblsugaFokusa(sender as TreeListLookUpEdit);
		}


		private void treeListLookUpEditKategorie_MouseUp(object sender, MouseEventArgs e)
		{
			treeListLookUpEditKategorie.ShowPopup();
		}

		/// <summary>
		/// Button index 0 clears a non-empty category. The reflection lookup only finds a public
		/// property named Tytul; the explicit IDodajPlatnosc.Tytul above is not one, so the block
		/// runs only if the class declares a public Tytul.
		/// </summary>
		private void treeListLookUpEditKategorie_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Index == 0 && !String.IsNullOrWhiteSpace((sender as TreeListLookUpEdit).Text))
			{
				(sender as TreeListLookUpEdit).ClosePopup();
				(sender as TreeListLookUpEdit).EditValue = null;
				if (this.GetType().GetProperty("Tytul") != null)
				{
					string propNazwa = "Tytul";
					System.Reflection.PropertyInfo propInfo = this.GetType().GetProperty(propNazwa);
					propInfo.SetValue(this, null, null);
					this.NotifyPropertyChanged(propNazwa);
				}
			}
			else if (e.Button.Index == 3 && ModifierKeys == Keys.Control)
			{
				// Ctrl with button index 3 rebuilds both menu handlers. Detaching the old delegate
				// first keeps repeated Ctrl+clicks from stacking handlers that would call the
				// presenter several times.
				dodajKatBarButtonItem.ItemClick -= _dodajKatHandler;
				_dodajKatHandler = async delegate (object sender1, ItemClickEventArgs e1)
				{
					// Here sender is the captured editor from the outer event, not sender1; the
					// presenter receives the selected row's KategoriaPrzychodowPlatnosciId.
					if (sender is TreeListLookUpEdit && treeListLookUpEditKategorie.EditValue != null)
					{
						int idKat = Convert.ToInt32(DralaVel.FinanseDomowe2.Helpers.GetRowByKeyValue(Globalne._FinanseDomowe.KategorieUzytkownika, ((TreeListLookUpEdit)sender).EditValue).Field<int>("KategoriaPrzychodowPlatnosciId"));
						await Presenter.DodajKategoriePlatnosciAsync_click(idKat);
					}
				};
				dodajKatBarButtonItem.ItemClick += _dodajKatHandler;
				dodajPodKatBarButtonItem.ItemClick -= _dodajPodKatHandler;
				// Same lookup as the handler above, but it passes the id to the subcategory
				// presenter call.
				_dodajPodKatHandler = async delegate (object sender1, ItemClickEventArgs e1)
				{
					if (sender is TreeListLookUpEdit && treeListLookUpEditKategorie.EditValue != null)
					{
						int idKat = Convert.ToInt32(DralaVel.FinanseDomowe2.Helpers.GetRowByKeyValue(Globalne._FinanseDomowe.KategorieUzytkownika, ((TreeListLookUpEdit)sender).EditValue).Field<int>("KategoriaPrzychodowPlatnosciId"));
						await Presenter.DodajPodKategorieWydatkowPlatnosciAsync_click(idKat);
					}
				};
				dodajPodKatBarButtonItem.ItemClick += _dodajPodKatHandler;
				// The add-category menu opens 8 pixels below the cursor so it does not cover the
				// field's button.
				dodajKatPopupMenu.ShowPopup(new Point(Cursor.Position.X, Cursor.Position.Y + 8));
			}
		}


		private void gridLookUpEditOsobyView_MouseDown(object sender, MouseEventArgs e)
		{
			// A click on a cell in the selection column closes the people popup, so one click both
			// ticks a row and finishes the choice.
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).CalcHitInfo(e.X, e.Y);
			if (info.InRowCell && info.Column == gridColumnOsobyWybor)
				gridLookUpEditOsoby.ClosePopup();
		}

		
		private void gridLookUpEditMiejscaPrzychodu_Enter(object sender, EventArgs e)
		{
			OblsugaFokusa(sender as GridLookUpEdit);
		}


		private void gridLookUpEditMiejscaPrzychodu_MouseUp(object sender, MouseEventArgs e)
		{
			gridLookUpEditMiejscaPrzychodu.ShowPopup();
		}

		/// <summary>
		/// Changing the currency resets the caption image of group_Zawartosc to index 0, as
		/// clearing the attachment does.
		/// </summary>
		private void lookUpEditWaluty_EditValueChanged(object sender, EventArgs e)
		{
			group_Zawartosc.CaptionImageOptions.ImageIndex = 0;
		}

		/// <summary>
		/// Button index 0 asks the presenter to prepare the open dialog; any other button clears
		/// the attachment text and resets the group caption image.
		/// </summary>
		private async void btneZalacznik_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (e.Button.Index == 0)
			{
				await Presenter.PrzygotujOknoOtwierania();
			}
			else
			{
				group_Zawartosc.CaptionImageOptions.ImageIndex = 0;
				btneZalacznik.Text = null;
			}
		}

		/// <summary>
		/// The popup is opened and then closed through BeginInvoke, so the close runs only after
		/// the messages already queued for the editor have been handled.
		/// </summary>
		private void dateEditData_Enter(object sender, EventArgs e)
		{
			dateEditData.ShowPopup();
			dateEditData.BeginInvoke(new MethodInvoker(() =>
			{
				dateEditData.ClosePopup();
			}));

			OblsugaFokusa(dateEditData);
		}

		private void l1TextEdit_Enter(object sender, EventArgs e)
		{
			(sender as TextEdit)?.SelectAll();

			OblsugaFokusa(sender as TextEdit);
		}

		private void MouseDownForm(object sender, MouseEventArgs e)
		{
		}
		


		private void layoutControl_BeforeLoadLayout(object sender, DevExpress.Utils.LayoutAllowEventArgs e)
		{
		}


		/// <summary>
		/// Shows the savings balance, taken from the row's Kwota with a missing row or null Kwota
		/// counted as 0. When an amount is entered, the preview adds it and turns blue; for example
		/// Kwota 1000 and Suma 250 show 1250 in C2 format. With no savings selected it shows "-".
		/// </summary>
		private void lookUpEditOszczednosc_EditValueChanged(object sender, EventArgs e)
		{
			decimal kwota;

			if (lookUpEditOszczednosc.EditValue != null)
			{
				// The row is found in _DataRows under _EListyWyboruJakoDane.Oszczednosci, not in
				// the global table that the Oszczednosc property reads.
				DataRow row = DralaVel.FinanseDomowe2.Helpers.GetRowByKeyValue(_DataRows[(int)_EListyWyboruJakoDane.Oszczednosci], lookUpEditOszczednosc.EditValue);
				kwota = row?.Field<decimal?>("Kwota") ?? 0;

				if (((IDodajPlatnosc)this).Suma != 0)
				{
					labelStanOszczednosci.ForeColor = _kolorNiebieski;
					labelStanOszczednosci.Text = (kwota + ((IDodajPlatnosc)this).Suma).ToString("C2", _nfi);
				}
				else
				{
					labelStanOszczednosci.ForeColor = Color.Black;
					labelStanOszczednosci.Text = kwota.ToString("C2", _nfi);
				}
			}
			else
			{
				labelStanOszczednosci.ForeColor = Color.Black;
				labelStanOszczednosci.Text = "-";
			}
		}

		/// <summary>
		/// The chosen menu item's caption becomes the OK button text, and its tag is stored on the
		/// button's parent. The tag "BTN1" selects DodawanieIedycja, any other tag selects
		/// TylkoEdycja, and the menu closes in both cases.
		/// </summary>
		private void zamknijBarButtonItem_DownChanged(object sender, ItemClickEventArgs e)
		{
			((DevExpress.XtraEditors.BaseButton)OKDropDownButton).Text = e.Item.Caption;

			OKDropDownButton.Parent.Tag = e.Item.Tag;

			if (Equals(e.Item.Tag, "BTN1"))
			{
				_stan = EStanOknoDodajPlatnosc.DodawanieIedycja;
				dodajPopupMenu.CloseRoot();
			}
			else
			{
				_stan = EStanOknoDodajPlatnosc.TylkoEdycja;
				dodajPopupMenu.CloseRoot();
			}
		}

		private void checkedComboBoxEditNieruchomosci_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Button index 1 sets EditValue to null, which clears every checked property.
			if (e.Button.Index == 1)
			{
				checkedComboBoxEditNieruchomosci.EditValue = null;
			}
		}

		private void calcEditKwota_Enter(object sender, EventArgs e)
		{
			(sender as MyCalcEdit).SelectAll();
			OblsugaFokusa(sender as MyCalcEdit);
		}

		/// <summary>
		/// Enter is marked handled and replaced by a TAB keystroke, so pressing Enter in the amount
		/// moves focus on instead of reaching the dialog's default handling.
		/// </summary>
		private void calcEditKwota_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Enter)
			{
				e.Handled = true;
				SendKeys.Send("{TAB}");
				
			}
		}



		/// <summary>
		/// A token with a space is rejected and a warning is shown, which keeps each tag a single
		/// word.
		/// </summary>
		private void tagiTokenEdit_ValidateToken(object sender, TokenEditValidateTokenEventArgs e)
		{
			if (e.Value.ToString().Contains(" "))
			{
				showMSG("UWAGA", "Pojedyncze tagi nie mogą zawierać spacji!", Komunikaty.klikniecie1.ToString());
				e.IsValid = false;
			}
		}


		#endregion

		#region Zdarzenia prywatne

		private void treeListLookUpEditKategorie_EditValueChanged(object sender, EventArgs e)
		{
			// Focus moves to the savings lookup only when the new key matches a category row; a
			// cleared or unknown value leaves focus where it is.
			if (DralaVel.FinanseDomowe2.Helpers.GetRowByKeyValue(Globalne._FinanseDomowe.KategorieUzytkownika, treeListLookUpEditKategorie.EditValue) != null)
			{
				lookUpEditOszczednosc.Select();
			}

			_ostatnioUzywanaSama = true;	// Oznaczamy, że jako ostatnia używana (zmieniana) została kategoria budżetowa i pomijamy autouzupełnianie

		}

		#endregion
		

		/// <summary>
		/// Renders the checked property ids as "address; " segments in the order of
		/// _DataNieruchomosci. When e.Value is not a List&lt;int&gt;, no row matches and the text
		/// is empty; for example ids [2, 4] give "street 2; street 4; ".
		/// </summary>
		private void checkedComboBoxEditNieruchomosci_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
		{
			List<int> wybrane = e.Value as List<int>;
			List<DataRow> rows = DaneStatyczne._DataNieruchomosci.AsEnumerable()
				?.Where(RowNieruchomosci => wybrane != null && wybrane.Contains(RowNieruchomosci.Field<int>("NieruchomoscId")))
				?.ToList();

			string display = "";
			foreach (var item in rows)
			{
				display = display + $"{item.Field<string>("UlicaMiejscowoscNrDomu")}; ";
			}
			e.DisplayText = display;
		}

		/// <summary>
		/// Works like the property version, but shows each chosen vehicle's Marka from
		/// _DataPojazdy, matched by PojazdId.
		/// </summary>
		private void checkedComboBoxEditPojazdy_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
		{
			List<int> wybrane = e.Value as List<int>;
			List<DataRow> rows = DaneStatyczne._DataPojazdy.AsEnumerable()
				?.Where(rowHandle => wybrane != null && wybrane.Contains(rowHandle.Field<int>("PojazdId")))
				?.ToList();

			string display = "";
			foreach (var item in rows)
			{
				display = display + $"{item.Field<string>("Marka")}; ";
			}
			e.DisplayText = display;
		}

	}
}

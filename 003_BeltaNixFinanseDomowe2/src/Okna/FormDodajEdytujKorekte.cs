/*
 * A dialog for adding or editing a correction to a savings or debt balance: the user enters a new
 * amount, a date and time and a comment, and the form shows how large the resulting correction is.
 * The form hands itself to a presenter as its view, and most view properties read and write the
 * editor controls directly. Each setter raises PropertyChanged. The form's own handler then
 * refreshes the currency, the balance and correction-size labels, and asks the presenter again
 * whether OK should be enabled. Input is checked on two paths: SprawdzPoprawnoscDanychWKontrolkach
 * marks controls through the error provider after edits, and SprawdzeniePoprawnoscKorekty is given
 * to the base class as a check that returns a message or null.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using BeltaNix.FinanseDomowe2;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Kontrolki;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using vOZ = DralaVel.FinanseDomowe2.DAL.Encje.vOszczednosc;
namespace BeltaNix.FinanseDomowe2.Okna
{
	public class FormDodajEdytujKorekte : BazoweOknoOKCancel, IOknoDodajEdytujKorekteView, IView, INotifyPropertyChanged
	{
		/// <summary>
		/// Raised by onChange from the setters of Kwota, DataDodania, Oszczednosc, Waluta and
		/// PrzyciskOKAktywny; the bindings made in UstawBindowania listen to it.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Set to null in ZwolnijZasoby, after which PrzyciskOKAktywny reads as false.
		/// </summary>
		private OknoDodajEdytujKorektePrezenter prezenter;

		/// <summary>
		/// Null when UstawBindowania receives a model of another type.
		/// </summary>
		private OknoDodajKorekteModel model;

		private TrybPracyOkna _trybPracy;

		/// <summary>Korekta w edycji: jej wielkość jest już w kwocie aktualnej oszczędności.</summary>
		private readonly DralaVel.FinanseDomowe2.DAL.Encje.vKorekta korektaDoEdycji;

		/// <summary>
		/// Disposed in Dispose only when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

		private DevExpress.XtraEditors.LabelControl labelControl1;

		private DevExpress.XtraEditors.LookUpEdit lookUpEditOszczednosc;

		private System.Windows.Forms.PictureBox pictureBox2;

		private DevExpress.XtraEditors.LabelControl labelStanOszczednosci;

		private DevExpress.XtraEditors.LabelControl labelControl2;

		private DralaVel.Kontrolki.MyCalcEdit calcEditKwota;

		private DevExpress.XtraEditors.LookUpEdit lookUpEditWaluty;

		private DevExpress.XtraEditors.LabelControl labelControl8;

		private DevExpress.XtraEditors.DateEdit dateEditData;

		private DevExpress.XtraEditors.LabelControl labelControl7;

		private DralaVel.Kontrolki.MyMRUEdit comboBoxEditKomentarz;

		private System.Windows.Forms.PictureBox pictureBox3;

		private System.Windows.Forms.PictureBox pictureBox4;

		private DevExpress.XtraEditors.LabelControl labelControlWielkoscKorekty;

		private DevExpress.XtraEditors.TimeEdit timeEditGodzina;

		private void onChange(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Keeps the labels and the currency in step with the selected item. When an item is
		/// selected, the currency editor is always set to the entry of DostepneWaluty with the same
		/// IdWaluta, or null if none matches. Then only the label for the changed property is
		/// rewritten: "Oszczednosc" rewrites the balance, "Kwota" rewrites the correction size, and
		/// other names change neither label.
		/// </summary>
		private void FormDodajEdytujKorekteOszczednosci_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Used when nothing is selected, so labels and messages fall back to the savings
			// wording.
			OszczednosAlboDlug oszczednosAlboDlug = OszczednosAlboDlug.Oszczednosc;
			if (this.Oszczednosc != null)
			{
				oszczednosAlboDlug = this.Oszczednosc.RodzajPlatnosci;
				this.lookUpEditWaluty.EditValue = ((this.DostepneWaluty != null && this.Oszczednosc != null) ? (from w in this.DostepneWaluty
				where w.IdWaluta == this.Oszczednosc.IdWaluta
				select w).FirstOrDefault() : null);
				if (e.PropertyName == "Oszczednosc")
				{
					this.labelStanOszczednosci.Text = $"{((oszczednosAlboDlug != 0) ? this.t("Pozostało do spłacenia") : this.t("Kwota aktualna"))}: {this.Oszczednosc.KwotaAktualnaWyswietlana}";
				}
				else if (e.PropertyName == "Kwota")
				{
					if (this.Waluta != null)
					{
						// With a currency, the amount uses that currency's culture and currency
						// format; without one, it uses the current culture's number format.
						this.labelControlWielkoscKorekty.Text = string.Format(this.Waluta.CultureInfo, "{0}: {1:C}", this.t("Wielkość korekty"), this.WielkoscKorekty);
					}
					else
					{
						this.labelControlWielkoscKorekty.Text = $"{this.t("Wielkość korekty")}: {this.WielkoscKorekty:N}";
					}
				}
			}
			else
			{
				// With nothing selected, both labels are set to a single space and the currency is
				// cleared.
				this.labelControlWielkoscKorekty.Text = " ";
				this.labelStanOszczednosci.Text = " ";
				this.lookUpEditWaluty.EditValue = null;
			}
			// Redraws the amount so calcEditKwota_CustomDisplayText formats it with the currency
			// that may just have changed.
			this.calcEditKwota.Refresh();
			// OK asks the presenter again after each change (its Enabled binding hears only the
			// setter of PrzyciskOKAktywny).
			if (e.PropertyName != nameof(PrzyciskOKAktywny))
				this.PrzyciskOKAktywny = this.prezenter?.PrzyciskOKAktywny() ?? false;
		}

		/// <summary>
		/// Throws NullReferenceException when korygowanyZasobFinansowy is null, after the controls
		/// are already created. The handler is subscribed only after the presenter exists, so
		/// changes made while the presenter is being built skip it. The explicit onChange("Kwota")
		/// that follows then fills the correction-size label once.
		/// </summary>
		public FormDodajEdytujKorekte(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vOZ korygowanyZasobFinansowy, IList<vOZ> wszystkieOszczednosci, DralaVel.FinanseDomowe2.DAL.Encje.vKorekta wybranaKorektaDoEdycji = null)
		{
			this.InitializeComponent();
			this._trybPracy = trybPracy;
			this.korektaDoEdycji = wybranaKorektaDoEdycji;
			if (korygowanyZasobFinansowy == null)
			{
				throw new NullReferenceException("KorygowanyZasobFinansowy");
			}
			this.ustawKontrolki(trybPracy, korygowanyZasobFinansowy);
			this.prezenter = new OknoDodajEdytujKorektePrezenter(this, db, zalogowanyUzytkownik, korygowanyZasobFinansowy, wszystkieOszczednosci, wybranaKorektaDoEdycji);
			this.PropertyChanged += this.FormDodajEdytujKorekteOszczednosci_PropertyChanged;
			// The amount the presenter set (an edited correction's balance) shows its correction size at once.
			this.onChange("Kwota");
			// The check returns null when input is acceptable, otherwise a message.
			base.SprawdzenieHandler = SprawdzeniePoprawnoscKorekty;
		}

		/// <summary>
		/// Sets captions, lookup columns and sizes, choosing savings or debt wording from the
		/// corrected item's kind. Modes other than adding and editing throw NotSupportedException.
		/// </summary>
		private void ustawKontrolki(TrybPracyOkna trybPracy, vOZ korygowanyZasobFinansowy)
		{
			OszczednosAlboDlug rodzajPlatnosci = korygowanyZasobFinansowy.RodzajPlatnosci;
			base.Text = ((rodzajPlatnosci == OszczednosAlboDlug.Oszczednosc) ? this.t("Korekta oszczędności") : this.t("Korekta długu"));
			switch (trybPracy)
			{
			case TrybPracyOkna.Dodawanie:
				this.group_Zawartosc.Text = ((rodzajPlatnosci == OszczednosAlboDlug.Oszczednosc) ? this.t("Korekta oszczędności") : this.t("Korekta długu"));
				break;
			case TrybPracyOkna.Edycja:
				this.group_Zawartosc.Text = this.t("Zmiana korekty");
				break;
			default:
				throw new NotSupportedException($"Nieznany tryb pracy {trybPracy}");
			}
			this.labelControl1.Text = $"{((rodzajPlatnosci == OszczednosAlboDlug.Oszczednosc) ? this.t("Korygowana oszczędność") : this.t("Korygowany dług"))}:";
			this.labelControl2.Text = $"{this.t("Nowa kwota")}:";
			this.labelControl8.Text = $"{this.t("Data")}:";
			this.labelControl7.Text = $"{this.t("Komentarz")}:";
			this.lookUpEditOszczednosc.Properties.NullText = $"[{((rodzajPlatnosci == OszczednosAlboDlug.Oszczednosc) ? this.t("wybierz oszczędność") : this.t("wybierz dług"))}]";
			this.lookUpEditOszczednosc.Properties.Columns.Clear();
			this.lookUpEditOszczednosc.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", (rodzajPlatnosci == OszczednosAlboDlug.Oszczednosc) ? this.t("Oszczędności") : this.t("Długi")));
			LookUpColumnInfo lookUpColumnInfo = new LookUpColumnInfo("DostepneSrodkiWyswietlane", this.t("Dostępne środki"));
			lookUpColumnInfo.AllowSort = DefaultBoolean.False;
			lookUpColumnInfo.Alignment = DevExpress.Utils.HorzAlignment.Far;
			this.lookUpEditOszczednosc.Properties.Columns.Add(lookUpColumnInfo);
			this.lookUpEditOszczednosc.Properties.DisplayMember = "Nazwa";
			this.lookUpEditWaluty.Properties.NullText = "[" + this.t("wybierz walutę") + "]";
			this.lookUpEditWaluty.Properties.Columns.Clear();
			this.lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Skrot", this.t("Waluta")));
			this.lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", this.t("Nazwa")));
			this.lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Symbol", this.t("Symbol")));
			this.lookUpEditWaluty.Properties.DisplayMember = "Skrot";
			// The 55-pixel currency width is adjusted by how much wider " PLN " is in the form's
			// font than in the default font. Example: 30 px in the default font and 36 px in the
			// form's font give 55 + 36 - 30 = 61.
			int num = 55;
			string text = " PLN ";
			int width = TextRenderer.MeasureText(base.CreateGraphics(), text, UstawieniaProgramu.DomyslnaCzcionka).Width;
			int width2 = TextRenderer.MeasureText(base.CreateGraphics(), text, base.Font).Width;
			this.lookUpEditWaluty.MaximumSize = new Size(num + width2 - width, 0);
			this.lookUpEditWaluty.Width = this.lookUpEditWaluty.MaximumSize.Width;
			this.comboBoxEditKomentarz.Properties.NullText = "[" + this.t("dodatkowy komentarz") + "]";
			this.calcEditKwota.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
			this.comboBoxEditKomentarz.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
			// Grows the window by 15 px in width and 11 px in height per point of difference from
			// 8.25. Because of Math.Abs, a smaller font also enlarges it. Example: a font of size
			// 10 gives 1.75 * 15 = 26 and 1.75 * 11 = 19 extra pixels.
			base.Size = new Size(base.Width + (int)(Math.Abs((double)base.Font.Size - 8.25) * 15.0), base.Height + (int)(Math.Abs((double)base.Font.Size - 8.25) * 11.0));
		}

		/// <summary>
		/// Without a currency the amount shows group separators and up to eleven decimals, with no
		/// trailing zeros.
		/// </summary>
		private void calcEditKwota_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			if (this.Waluta != null)
			{
				e.DisplayText = string.Format(this.Waluta.CultureInfo, "{0:C}", this.Kwota);
			}
			else
			{
				e.DisplayText = $"{this.Kwota:#,##0.###########}";
			}
		}

		/// <summary>
		/// Enter closes the calculator popup and is consumed. The operator characters open the
		/// popup and are sent on as keypad keys, so typing an operator in the box starts a
		/// calculation.
		/// </summary>
		private void calcEditKwota_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				((CalcEdit)sender).ClosePopup();
				e.Handled = true;
				return;
			}
			if (e.KeyChar == '+' || e.KeyChar == '-' || e.KeyChar == '*' || e.KeyChar == '/')
			{
				((CalcEdit)sender).ShowPopup();
				if (e.KeyChar == '+')
				{
					((CalcEdit)sender).SendKey(new KeyEventArgs(Keys.Add));
				}
				if (e.KeyChar == '-')
				{
					((CalcEdit)sender).SendKey(new KeyEventArgs(Keys.Subtract));
				}
				if (e.KeyChar == '/')
				{
					((CalcEdit)sender).SendKey(new KeyEventArgs(Keys.Divide));
				}
				if (e.KeyChar == '*')
				{
					((CalcEdit)sender).SendKey(new KeyEventArgs(Keys.Multiply));
				}
			}
		}

		/// <summary>
		/// Clears a zero amount on entering the editor so typing starts from an empty box.
		/// </summary>
		private void calcEditKwota_Enter(object sender, EventArgs e)
		{
			if (((CalcEdit)sender).Value == 0m)
			{
				((CalcEdit)sender).EditValue = null;
			}
		}

		/// <summary>
		/// Null, text that does not parse as a decimal, and zero all become null, so a zero amount
		/// is never kept as a value.
		/// </summary>
		private void calcEditKwota_ParseEditValue(object sender, ConvertEditValueEventArgs e)
		{
			if (e.Value == null || !decimal.TryParse(e.Value.ToString(), out decimal _) || e.Value.ToString().ToDecimal() == 0m)
			{
				e.Value = null;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Calls the handler directly rather than through onChange, so other PropertyChanged
		/// subscribers are not told. It then runs the control checks.
		/// </summary>
		private void lookUpEditOszczednosc_EditValueChanged(object sender, EventArgs e)
		{
			this.FormDodajEdytujKorekteOszczednosci_PropertyChanged(sender, new PropertyChangedEventArgs("Oszczednosc"));
			this.lookUpEditWaluty_EditValueChanged(sender, e);
		}

		/// <summary>
		/// Also attached to calcEditKwota.EditValueChanged, so every amount edit runs the checks
		/// again.
		/// </summary>
		private void lookUpEditWaluty_EditValueChanged(object sender, EventArgs e)
		{
			this.SprawdzPoprawnoscDanychWKontrolkach();
		}

		/// <summary>
		/// The order matters: the empty-list error comes after the selection check and overwrites
		/// it on the same control. The amount gets a warning, not an error, when
		/// CultureInfoHelper.KwotyTakieSame reports that the amount shown in the currency's culture
		/// differs from the amount entered.
		/// </summary>
		protected override void SprawdzPoprawnoscDanychWKontrolkach()
		{
			base.SprawdzPoprawnoscDanychWKontrolkach();
			OszczednosAlboDlug oszczednosAlboDlug = this.Oszczednosc?.RodzajPlatnosci ?? OszczednosAlboDlug.Oszczednosc;
			this.errorProvider.SetError(this.lookUpEditOszczednosc, (oszczednosAlboDlug == OszczednosAlboDlug.Oszczednosc) ? this.t("Wybierz oszczędność") : this.t("Wybierz dług"), (this.lookUpEditOszczednosc.EditValue == null) ? ErrorType.Critical : ErrorType.None);
			if (this.DostepneOszczednosci == null || this.DostepneOszczednosci.Count == 0)
			{
				this.errorProvider.SetError(this.lookUpEditOszczednosc, (oszczednosAlboDlug == OszczednosAlboDlug.Oszczednosc) ? this.t("Brak oszczędności. Dodaj nową oszczędność.") : this.t("Brak długów. Dodaj nowy dług."), ErrorType.Critical);
			}
			this.errorProvider.SetError(this.lookUpEditWaluty, (oszczednosAlboDlug == OszczednosAlboDlug.Oszczednosc) ? this.t("Wybierz oszczędność") : this.t("Wybierz dług"), (this.lookUpEditWaluty.EditValue == null) ? ErrorType.Critical : ErrorType.None);
			this.errorProvider.SetError(this.dateEditData, this.t("Ustaw datę"), (this.dateEditData.EditValue == null) ? ErrorType.Critical : ErrorType.None);
			if (CultureInfoHelper.KwotyTakieSame(this.Kwota, this.Waluta?.CultureInfo))
			{
				this.errorProvider.SetError(this.calcEditKwota, string.Empty, ErrorType.None);
			}
			else
			{
				this.errorProvider.SetError(this.calcEditKwota, this.t("Kwota wyświetlana i wpisana są różne - różnica wynika z zaokrąglenia"), ErrorType.Warning);
			}
		}

		/// <summary>
		/// The person is checked first, then the item and currency together. The message is a
		/// heading and an instruction separated by a blank line.
		/// </summary>
		private string SprawdzeniePoprawnoscKorekty()
		{
			OszczednosAlboDlug oszczednosAlboDlug = this.Oszczednosc?.RodzajPlatnosci ?? OszczednosAlboDlug.Oszczednosc;
			string text = (oszczednosAlboDlug == OszczednosAlboDlug.Oszczednosc) ? this.t("Błąd podczas korekty oszczędności") : this.t("Błąd podczas korekty długu");
			if (this.Osoba == null)
			{
				return $"{text}.\n\n{this.t("Wybierz osobę")}.";
			}
			if (this.Oszczednosc == null || this.Waluta == null)
			{
				return $"{text}.\n\n{((oszczednosAlboDlug == OszczednosAlboDlug.Oszczednosc) ? this.t("Wybierz oszczędność") : this.t("Wybierz dług"))}.";
			}
			return null;
		}

		/// <summary>
		/// Detaches the handler before disposing the presenter, then lets the base class release
		/// its resources.
		/// </summary>
		protected override void ZwolnijZasoby()
		{
			this.PropertyChanged -= this.FormDodajEdytujKorekteOszczednosci_PropertyChanged;
			if (this.prezenter != null)
			{
				prezenter.Dispose();
				this.prezenter = null;
			}
			this.model = null;
			base.ZwolnijZasoby();
		}

		/// <summary>
		/// Binds controls to this form's own properties. The bindings update from PropertyChanged
		/// and write back on every change. A cleared date writes DateTime.Now back to DataDodania.
		/// </summary>
		public void UstawBindowania(IModel model)
		{
			this.model = (model as OknoDodajKorekteModel);
			this.calcEditKwota.DataBindings.Add("Value", this, "Kwota", true, DataSourceUpdateMode.OnPropertyChanged);
			this.lookUpEditWaluty.DataBindings.Add("EditValue", this, "Waluta", true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
			this.lookUpEditOszczednosc.DataBindings.Add("EditValue", this, "Oszczednosc", true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
			this.dateEditData.DataBindings.Add("DateTime", this, "DataDodania", true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = DateTime.Now;
			// OK follows PrzyciskOKAktywny, so it changes only when that setter raises its event.
			base.btn_OK.DataBindings.Add("Enabled", this, "PrzyciskOKAktywny", true, DataSourceUpdateMode.OnPropertyChanged);
		}

		/// <summary>
		/// Setting the amount raises "Kwota", which rewrites the correction-size label.
		/// </summary>
		public decimal Kwota
		{
			get
			{
				return this.calcEditKwota.Value;
			}
			set
			{
				this.calcEditKwota.EditValue = value;
				this.onChange("Kwota");
			}
		}

		/// <summary>
		/// A value that is not a string reads as null. Setting it raises no event.
		/// </summary>
		public string Komentarz
		{
			get
			{
				return this.comboBoxEditKomentarz.EditValue as string;
			}
			set
			{
				this.comboBoxEditKomentarz.EditValue = value;
			}
		}

		/// <summary>
		/// Takes the date part from the date editor and the hours, minutes and seconds from the
		/// time editor, so milliseconds are dropped. The setter writes the full value to both
		/// editors.
		/// </summary>
		public DateTime DataDodania
		{
			get
			{
				return new DateTime(this.dateEditData.DateTime.Year, this.dateEditData.DateTime.Month, this.dateEditData.DateTime.Day, this.timeEditGodzina.Time.Hour, this.timeEditGodzina.Time.Minute, this.timeEditGodzina.Time.Second, CultureInfo.InvariantCulture.Calendar);
			}
			set
			{
				this.dateEditData.DateTime = value;
				this.timeEditGodzina.Time = value;
				this.onChange("DataDodania");
			}
		}

		public vOZ Oszczednosc
		{
			get
			{
				return this.lookUpEditOszczednosc.EditValue as vOZ;
			}
			set
			{
				this.lookUpEditOszczednosc.EditValue = value;
				this.onChange("Oszczednosc");
			}
		}

		/// <summary>
		/// -1 when nothing is selected; IdOsoba and IdGrupaOsob below do the same when no person is
		/// set.
		/// </summary>
		public int IdOszczednosc
		{
			get
			{
				if (this.Oszczednosc == null)
				{
					return -1;
				}
				return this.Oszczednosc.IdOszczednosc;
			}
		}

		public DralaVel.FinanseDomowe2.DAL.Encje.Waluta Waluta
		{
			get
			{
				return this.lookUpEditWaluty.EditValue as DralaVel.FinanseDomowe2.DAL.Encje.Waluta;
			}
			set
			{
				this.lookUpEditWaluty.EditValue = value;
				this.onChange("Waluta");
			}
		}

		/// <summary>
		/// Not tied to any control; SprawdzeniePoprawnoscKorekty rejects the input while it is
		/// null.
		/// </summary>
		public DralaVel.FinanseDomowe2.DAL.Encje.vOsobaUstawienia Osoba
		{
			get;
			set;
		}

		public int IdOsoba
		{
			get
			{
				if (this.Osoba == null)
				{
					return -1;
				}
				return this.Osoba.IdOsoba;
			}
		}

		public int IdGrupaOsob
		{
			get
			{
				if (this.Osoba == null)
				{
					return -1;
				}
				return this.Osoba.IdGrupaOsob;
			}
		}

		/// <summary>
		/// Reads as null when the lookup's data source is not a List of vOZ, which the checks treat
		/// like an empty list.
		/// </summary>
		public List<vOZ> DostepneOszczednosci
		{
			get
			{
				return this.lookUpEditOszczednosc.Properties.DataSource as List<vOZ>;
			}
			set
			{
				this.lookUpEditOszczednosc.Properties.DataSource = value;
			}
		}

		/// <summary>
		/// Write-only: replaces all suggestions, and null leaves the list empty.
		/// </summary>
		public List<string> DostepneKomentarze
		{
			set
			{
				this.comboBoxEditKomentarz.Properties.Items.Clear();
				if (value != null)
				{
					this.comboBoxEditKomentarz.Properties.Items.AddRange(value);
				}
			}
		}

		public List<DralaVel.FinanseDomowe2.DAL.Encje.vOsobaUstawienia> DostepneOsobyWGrupie
		{
			get;
			set;
		}

		public List<DralaVel.FinanseDomowe2.DAL.Encje.Waluta> DostepneWaluty
		{
			get
			{
				return this.lookUpEditWaluty.Properties.DataSource as List<DralaVel.FinanseDomowe2.DAL.Encje.Waluta>;
			}
			set
			{
				this.lookUpEditWaluty.Properties.DataSource = value;
			}
		}

		/// <summary>
		/// The getter asks the presenter on every read. The setter touches the button and raises
		/// the event only when the value changes. Because the handler skips this property name, the
		/// setter cannot trigger itself again.
		/// </summary>
		public bool PrzyciskOKAktywny
		{
			get
			{
				return this.prezenter?.PrzyciskOKAktywny() ?? false;
			}
			set
			{
				if (base.btn_OK.Enabled != value)
				{
					base.btn_OK.Enabled = value;
					this.onChange("PrzyciskOKAktywny");
				}
			}
		}

		/// <summary>
		/// Zero when nothing is selected.
		/// </summary>
		public decimal WielkoscKorekty
		{
			get
			{
				if (this.Oszczednosc == null)
				{
					return 0m;
				}
				// Savings give the new amount minus the current one. Debts negate it, so a lower
				// remaining debt counts as positive. Example: debt 1000, new 800 gives (800 -
				// 1000) * -1 = 200. An edited correction is already in the current amount, so its
				// old size is added back: balance 1200 with a correction of 200, new 900 gives -100.
				return (this.Kwota - this.Oszczednosc.KwotaAktualna) * ((this.Oszczednosc.RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc) ? 1m : (-1m))
					+ (this.korektaDoEdycji?.WielkoscKorekty ?? 0m);
			}
		}

		/// <summary>
		/// Releases the designer components before the base class disposes the rest of the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays the editors out in a five-column, eight-row table whose first and last rows take
		/// the spare height. The currency and item lookups are read-only and skip tab stops, so
		/// they change only through code.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDodajEdytujKorekte));
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.lookUpEditWaluty = new DevExpress.XtraEditors.LookUpEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.lookUpEditOszczednosc = new DevExpress.XtraEditors.LookUpEdit();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.labelStanOszczednosci = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.calcEditKwota = new DralaVel.Kontrolki.MyCalcEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.dateEditData = new DevExpress.XtraEditors.DateEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditKomentarz = new DralaVel.Kontrolki.MyMRUEdit();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.labelControlWielkoscKorekty = new DevExpress.XtraEditors.LabelControl();
			this.timeEditGodzina = new DevExpress.XtraEditors.TimeEdit();
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
			this.group_Zawartosc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
			this.pan_DolnePrzyciski.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluty.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditOszczednosc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditKwota.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditKomentarz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditGodzina.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
			this.btn_Cancel.Location = new System.Drawing.Point(276, 10);
			this.btn_Cancel.Size = new System.Drawing.Size(85, 36);
			// 
			// group_Zawartosc
			// 
			this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
			this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
			this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.plus_minus_32x32;
			this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
			this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
			this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
			this.group_Zawartosc.Size = new System.Drawing.Size(514, 235);
			this.group_Zawartosc.Text = "Korekta oszczędności";
			// 
			// pan_DolnePrzyciski
			// 
			this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 235);
			this.pan_DolnePrzyciski.Size = new System.Drawing.Size(514, 56);
			// 
			// btn_OK
			// 
			this.btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.btn_OK.Appearance.Options.UseFont = true;
			this.btn_OK.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.btn_OK.AppearanceDisabled.Options.UseFont = true;
			this.btn_OK.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.btn_OK.AppearanceHovered.Options.UseFont = true;
			this.btn_OK.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.btn_OK.AppearancePressed.Options.UseFont = true;
			this.btn_OK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.ImageOptions.Image")));
			this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.btn_OK.ImageOptions.ImageToTextIndent = 10;
			this.btn_OK.Location = new System.Drawing.Point(379, 10);
			this.btn_OK.Size = new System.Drawing.Size(85, 36);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 5;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.lookUpEditWaluty, 4, 3);
			this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.lookUpEditOszczednosc, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.pictureBox2, 4, 1);
			this.tableLayoutPanel1.Controls.Add(this.labelStanOszczednosci, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.labelControl2, 1, 3);
			this.tableLayoutPanel1.Controls.Add(this.calcEditKwota, 2, 3);
			this.tableLayoutPanel1.Controls.Add(this.labelControl8, 1, 5);
			this.tableLayoutPanel1.Controls.Add(this.dateEditData, 2, 5);
			this.tableLayoutPanel1.Controls.Add(this.labelControl7, 1, 6);
			this.tableLayoutPanel1.Controls.Add(this.comboBoxEditKomentarz, 2, 6);
			this.tableLayoutPanel1.Controls.Add(this.pictureBox3, 4, 5);
			this.tableLayoutPanel1.Controls.Add(this.pictureBox4, 4, 6);
			this.tableLayoutPanel1.Controls.Add(this.labelControlWielkoscKorekty, 2, 4);
			this.tableLayoutPanel1.Controls.Add(this.timeEditGodzina, 3, 5);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 43);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 8;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(510, 190);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// lookUpEditWaluty
			// 
			this.lookUpEditWaluty.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lookUpEditWaluty.Location = new System.Drawing.Point(406, 67);
			this.lookUpEditWaluty.Margin = new System.Windows.Forms.Padding(3, 4, 50, 3);
			this.lookUpEditWaluty.Name = "lookUpEditWaluty";
			this.lookUpEditWaluty.Properties.AllowFocused = false;
			this.lookUpEditWaluty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEditWaluty.Properties.NullText = "[wybierz walutę]";
			this.lookUpEditWaluty.Properties.ReadOnly = true;
			this.lookUpEditWaluty.Size = new System.Drawing.Size(54, 20);
			this.lookUpEditWaluty.TabIndex = 5;
			this.lookUpEditWaluty.TabStop = false;
			this.lookUpEditWaluty.EditValueChanged += new System.EventHandler(this.lookUpEditWaluty_EditValueChanged);
			// 
			// labelControl1
			// 
			this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelControl1.Location = new System.Drawing.Point(30, 22);
			this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(127, 13);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Korygowana oszczędność:";
			// 
			// lookUpEditOszczednosc
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.lookUpEditOszczednosc, 2);
			this.lookUpEditOszczednosc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lookUpEditOszczednosc.Location = new System.Drawing.Point(163, 19);
			this.lookUpEditOszczednosc.Name = "lookUpEditOszczednosc";
			this.lookUpEditOszczednosc.Properties.AllowFocused = false;
			this.lookUpEditOszczednosc.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.lookUpEditOszczednosc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.lookUpEditOszczednosc.Properties.NullText = "[wybierz oszczędność]";
			this.lookUpEditOszczednosc.Properties.ReadOnly = true;
			this.lookUpEditOszczednosc.Size = new System.Drawing.Size(237, 20);
			this.lookUpEditOszczednosc.TabIndex = 1;
			this.lookUpEditOszczednosc.TabStop = false;
			this.lookUpEditOszczednosc.EditValueChanged += new System.EventHandler(this.lookUpEditOszczednosc_EditValueChanged);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Dock = System.Windows.Forms.DockStyle.Left;
			this.pictureBox2.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.piggy_bank_16x16;
			this.pictureBox2.Location = new System.Drawing.Point(406, 19);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(18, 20);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox2.TabIndex = 13;
			this.pictureBox2.TabStop = false;
			// 
			// labelStanOszczednosci
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.labelStanOszczednosci, 3);
			this.labelStanOszczednosci.Dock = System.Windows.Forms.DockStyle.Left;
			this.labelStanOszczednosci.Location = new System.Drawing.Point(163, 42);
			this.labelStanOszczednosci.Margin = new System.Windows.Forms.Padding(3, 0, 3, 8);
			this.labelStanOszczednosci.Name = "labelStanOszczednosci";
			this.labelStanOszczednosci.Size = new System.Drawing.Size(7, 13);
			this.labelStanOszczednosci.TabIndex = 2;
			this.labelStanOszczednosci.Text = "_";
			// 
			// labelControl2
			// 
			this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelControl2.Location = new System.Drawing.Point(94, 70);
			this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(63, 13);
			this.labelControl2.TabIndex = 3;
			this.labelControl2.Text = "Nowa kwota:";
			// 
			// calcEditKwota
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.calcEditKwota, 2);
			this.calcEditKwota.Dock = System.Windows.Forms.DockStyle.Fill;
			this.calcEditKwota.Location = new System.Drawing.Point(163, 66);
			this.calcEditKwota.Name = "calcEditKwota";
			this.calcEditKwota.Properties.AllowMouseWheel = false;
			this.calcEditKwota.Properties.AllowSecondAction = false;
			editorButtonImageOptions2.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.calc_16x16;
			this.calcEditKwota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.calcEditKwota.Properties.ShowCloseButton = true;
			this.calcEditKwota.Size = new System.Drawing.Size(237, 22);
			this.calcEditKwota.TabIndex = 4;
			this.calcEditKwota.EditValueChanged += new System.EventHandler(this.lookUpEditWaluty_EditValueChanged);
			this.calcEditKwota.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.calcEditKwota_ParseEditValue);
			this.calcEditKwota.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.calcEditKwota_CustomDisplayText);
			this.calcEditKwota.Enter += new System.EventHandler(this.calcEditKwota_Enter);
			this.calcEditKwota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calcEditKwota_KeyPress);
			// 
			// labelControl8
			// 
			this.labelControl8.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelControl8.Location = new System.Drawing.Point(130, 118);
			this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(27, 13);
			this.labelControl8.TabIndex = 7;
			this.labelControl8.Text = "Data:";
			// 
			// dateEditData
			// 
			this.dateEditData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dateEditData.EditValue = null;
			this.dateEditData.Location = new System.Drawing.Point(163, 115);
			this.dateEditData.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.dateEditData.Name = "dateEditData";
			this.dateEditData.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dateEditData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditData.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
			this.dateEditData.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateEditData.Properties.EditFormat.FormatString = "yyyy-MM-dd";
			this.dateEditData.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dateEditData.Properties.Mask.EditMask = "yyyy-MM-dd";
			this.dateEditData.Properties.ShowWeekNumbers = true;
			this.dateEditData.Size = new System.Drawing.Size(129, 20);
			this.dateEditData.TabIndex = 8;
			// 
			// labelControl7
			// 
			this.labelControl7.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelControl7.Location = new System.Drawing.Point(102, 149);
			this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(55, 13);
			this.labelControl7.TabIndex = 10;
			this.labelControl7.Text = "Komentarz:";
			// 
			// comboBoxEditKomentarz
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.comboBoxEditKomentarz, 2);
			this.comboBoxEditKomentarz.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBoxEditKomentarz.Location = new System.Drawing.Point(163, 146);
			this.comboBoxEditKomentarz.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
			this.comboBoxEditKomentarz.Name = "comboBoxEditKomentarz";
			this.comboBoxEditKomentarz.Properties.NullText = "[dodatkowy komentarz]";
			this.comboBoxEditKomentarz.Size = new System.Drawing.Size(237, 20);
			this.comboBoxEditKomentarz.TabIndex = 11;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Left;
			this.pictureBox3.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.date_16x16;
			this.pictureBox3.Location = new System.Drawing.Point(406, 117);
			this.pictureBox3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(16, 26);
			this.pictureBox3.TabIndex = 22;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Left;
			this.pictureBox4.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.comment_16x16;
			this.pictureBox4.Location = new System.Drawing.Point(406, 148);
			this.pictureBox4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(16, 26);
			this.pictureBox4.TabIndex = 23;
			this.pictureBox4.TabStop = false;
			// 
			// labelControlWielkoscKorekty
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.labelControlWielkoscKorekty, 3);
			this.labelControlWielkoscKorekty.Location = new System.Drawing.Point(163, 91);
			this.labelControlWielkoscKorekty.Margin = new System.Windows.Forms.Padding(3, 0, 3, 8);
			this.labelControlWielkoscKorekty.Name = "labelControlWielkoscKorekty";
			this.labelControlWielkoscKorekty.Size = new System.Drawing.Size(7, 13);
			this.labelControlWielkoscKorekty.TabIndex = 6;
			this.labelControlWielkoscKorekty.Text = "_";
			// 
			// timeEditGodzina
			// 
			this.timeEditGodzina.Dock = System.Windows.Forms.DockStyle.Fill;
			this.timeEditGodzina.EditValue = new System.DateTime(2014, 4, 24, 0, 0, 0, 0);
			this.timeEditGodzina.Location = new System.Drawing.Point(298, 115);
			this.timeEditGodzina.Name = "timeEditGodzina";
			this.timeEditGodzina.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.timeEditGodzina.Size = new System.Drawing.Size(102, 20);
			this.timeEditGodzina.TabIndex = 9;
			// 
			// FormDodajEdytujKorekte
			// 
			this.ClientSize = new System.Drawing.Size(514, 291);
			this.MinimumSize = new System.Drawing.Size(360, 310);
			this.Name = "FormDodajEdytujKorekte";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Korekta oszczędności";
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
			this.group_Zawartosc.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
			this.pan_DolnePrzyciski.ResumeLayout(false);
			this.pan_DolnePrzyciski.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluty.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditOszczednosc.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditKwota.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditKomentarz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timeEditGodzina.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}

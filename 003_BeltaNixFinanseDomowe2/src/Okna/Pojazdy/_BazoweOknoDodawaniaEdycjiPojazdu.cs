/*
 * Base dialog for adding or editing a vehicle, whose derived forms supply the vehicle type,
 * control setup, validation and the presenter. The enabled state of OK is kept in step with the
 * presenter: any PropertyChanged other than PrzyciskOKAktywny asks the presenter again and writes
 * the answer to the button. The class also has handlers for calculator editors: they clear zero
 * values, format the display and turn operator keys into calculator input. ZwolnijZasoby removes
 * the event hook and disposes the presenter.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BeltaNix.FinanseDomowe2.Kontrolki;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.Wspolne;
using DralaVel.Kontrolki;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna.Pojazdy
{
	public class _BazoweOknoDodawaniaEdycjiPojazdu : BeltaNix.FinanseDomowe2.Okna.BazoweOknoOKCancel
	{
		/// <summary>
		/// Typed dynamic, so PrzyciskOKAktywny() and Dispose() are resolved at run time; it stays
		/// null until a derived class assigns it.
		/// </summary>
		protected dynamic prezenter;
		protected DralaVel.FinanseDomowe2.TrybPracyOkna _trybPracy;

		private System.ComponentModel.IContainer components;

		public _BazoweOknoDodawaniaEdycjiPojazdu()
		{
			InitializeComponent();
			// Hooked in the parameterless constructor so the other constructor gets it too through
			// this().
			PropertyChanged += FormDodajEdytujPojazd_PropertyChanged;
		}
		
		/// <summary>
		/// Checks the database and user, stores the mode and registers vehicle validation; no
		/// presenter is created here.
		/// </summary>
		public _BazoweOknoDodawaniaEdycjiPojazdu(DralaVel.FinanseDomowe2.TrybPracyOkna trybPracy,
		                                                 BazaDanych db,
		                                                 Uzytkownik zalogowanyUzytkownik,
		                                                 Dictionary<string, string> kolumnyGridaPojazdy,
		                                                 vPojazd pojazdDoEdycji = null) : this()
		{
			if (db is null)
				throw new NullReferenceException("Baza danych");
			if (zalogowanyUzytkownik is null)
				throw new NullReferenceException("Zalogowany użytkownik");

			_trybPracy = trybPracy;

			SprawdzenieHandler = SprawdzeniePoprawnosciPojazdu;
		}

		/// <summary>
		/// The handler is removed before the presenter goes, and prezenter is set to null, so a
		/// later read of PrzyciskOKAktywny returns false.
		/// </summary>
		protected override void ZwolnijZasoby()
		{
			PropertyChanged -= FormDodajEdytujPojazd_PropertyChanged;
			if (prezenter != null)
			{
				prezenter.Dispose();
				prezenter = null;
			}

			base.ZwolnijZasoby();
		}

		/// <summary>
		/// Only add mode relabels OK; edit mode keeps the existing caption, and any other mode
		/// throws NotSupportedException.
		/// </summary>
		protected virtual void ustawKontrolki(DralaVel.FinanseDomowe2.TrybPracyOkna trybPracy,
		                                      Dictionary<string, string> kolumnyGridaOdczytyLicznikow,
		                                      Uzytkownik zalogowanyUzytkownik,
		                                      ZarzadzanieZalacznikami zarzadzanieZalacznikami)
		{
			switch (trybPracy)
			{
				case DralaVel.FinanseDomowe2.TrybPracyOkna.Dodawanie:
					btn_OK.Text = t("Dodaj");
					break;
				case DralaVel.FinanseDomowe2.TrybPracyOkna.Edycja:
					break;
				default:
					throw new NotSupportedException("Nieznany tryb pracy");
			}
		}

		/// <summary>
		/// Default validation returns an empty string; derived forms override it with their own
		/// checks.
		/// </summary>
		protected virtual string SprawdzeniePoprawnosciPojazdu()
		{
			return string.Empty;
		}
		
		/// <summary>
		/// Throws unless overridden, so reading TypPojazdu on a form that does not override it
		/// throws as well.
		/// </summary>
		protected virtual DralaVel.FinanseDomowe2.TypPojazdu zwrocObslugiwanyTypPojazdu()
		{
			throw new NotImplementedException("Nadpisz mnie w konkretnej implementacji pojazdu");
		}
		
		[Browsable(false)]
		public DralaVel.FinanseDomowe2.TypPojazdu TypPojazdu
		{
			get { return zwrocObslugiwanyTypPojazdu(); }
		}
		
		[Browsable(false)]
		public bool PrzyciskOKAktywny
		{
			// The getter asks the presenter and never reads the button; with no presenter, or a
			// null result, it gives false.
			get { return prezenter?.PrzyciskOKAktywny() ?? false; }
			// The button changes and the event fires only when the value actually differs.
			set { if (btn_OK.Enabled != value) { btn_OK.Enabled = value; onChange("PrzyciskOKAktywny"); } }
		}

		/// <summary>
		/// Ignoring PrzyciskOKAktywny itself stops the setter's own onChange from calling this
		/// handler again in a loop.
		/// </summary>
		protected virtual void FormDodajEdytujPojazd_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName != nameof(PrzyciskOKAktywny))
				PrzyciskOKAktywny = prezenter?.PrzyciskOKAktywny() ?? false;
		}

		[Browsable(false)]
		public bool WykluczZAnaliz { get; set; }
		
		[Browsable(false)]
		public DateTime DataDodania { get; set; }
		
		[Browsable(false)]
		public int IdOsoba { get; set; }

		[Browsable(false)]
		public int IdGrupaOsob { get; set; }

		[Browsable(false)]
		public List<vOsobaUstawienia> DostepneOsobyWGrupie { get; set; }

		[Browsable(false)]
		public event PropertyChangedEventHandler PropertyChanged;
		protected void onChange(string propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
		/// <summary>
		/// Binds the button's Enabled to PrzyciskOKAktywny, so the bound value comes from the
		/// presenter through the getter.
		/// </summary>
		public virtual void UstawBindowania(IModel model)
		{
			btn_OK.DataBindings.Add("Enabled",
			                        this,
			                        "PrzyciskOKAktywny",
			                        true,
			                        DataSourceUpdateMode.OnPropertyChanged);
		}
		
		protected virtual void calcEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
		{
			// Thousands separators and up to 11 decimals with no trailing zeros: 1234.5 shows as
			// 1,234.5 under a culture that uses a comma for thousands and a dot for decimals; a
			// null value shows nothing.
			e.DisplayText = e.Value is not null ? string.Format("{0:#,##0.###########}", e.Value) : null;
		}
		
		protected void calcEdit_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter closes the calculator popup and is marked handled.
			if (e.KeyChar == '\r')
			{
				((CalcEdit)sender).ClosePopup();
				e.Handled = true;
			}
			// An operator key opens the popup and sends the matching numeric-keypad key, so the
			// calculation continues in the popup.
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
		/// A zero value is cleared when the editor is entered, so typing starts from blank.
		/// </summary>
		protected void calcEdit_Enter(object sender, EventArgs e)
		{
			if (((CalcEdit)sender).Value == 0)
				((CalcEdit)sender).EditValue = null;
		}

		/// <summary>
		/// A null value, text that decimal.TryParse rejects, or text whose ToDecimal() is zero all
		/// become null; zero and empty are stored alike.
		/// </summary>
		protected void calcEdit_ParseEditValue(object sender, ConvertEditValueEventArgs e)
		{
			decimal ParseResult;
			if (e.Value is null || !decimal.TryParse(e.Value.ToString(), out ParseResult) || (e.Value.ToString().ToDecimal() == 0))
			{
				e.Value = null;
				e.Handled = true;
			}
		}

		/// <summary>
		/// Ignores null; each call adds all four handlers, so call it once per editor.
		/// </summary>
		protected void przypnijZdarzeniaDoKalkulatora(MyCalcEdit calcEdit)
		{
			if (calcEdit is not null)
			{
				calcEdit.CustomDisplayText += calcEdit_CustomDisplayText;
				calcEdit.KeyPress += calcEdit_KeyPress;
				calcEdit.Enter += calcEdit_Enter;
				calcEdit.ParseEditValue += calcEdit_ParseEditValue;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates only the component container and a caption; derived forms add their own
		/// controls.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Text = "FormBazowyDodajEdytujPojazd";
		}
		
	}
}

/*
 * Dialog that adds or edits one billing period, with its values held in the embedded period
 * control. The constructor picks the mode from whether an existing period is passed in. It loads
 * that period's values, or defaults, into the control, sets the captions and creates the presenter
 * with this form as its view. It then gives the base dialog a validation callback and an OK
 * callback. Validation rejects a period whose start date plus offset falls on the same day as
 * another period of the logged-in user's group. OK passes the work to the presenter.
 */
#pragma warning disable 1591
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna.Okresy
{
	public class FormDodajEdytujOkresy : BazoweOknoOKCancel, IOknoDodajEdytujOkresView, IOkresRozliczeniowy
	{
		Uzytkownik zalogowanyUzytkownik;
		OknoDodajEdytujOkresPrezenter prezenter;
		OknoDodajOkresModel model;

		private System.ComponentModel.IContainer components;
		private BeltaNix.FinanseDomowe2.Kontrolki.OkresRozliczeniowy ucOkresRozliczeniowy;

		public DralaVel.FinanseDomowe2.TrybPracyOkna TrybPracy { get; set; }

		public FormDodajEdytujOkresy(BazaDanych bazaDanych, Uzytkownik zalogowanyUzytkownik, MenadzerOkresow manager, int? indexOkresu, AbstractOkres okres = null)
		{
			InitializeComponent();

			this.zalogowanyUzytkownik = zalogowanyUzytkownik;

			// Edit mode copies the existing period into the control through the property setters,
			// so each copy raises PropertyChanged; the index is kept so validation can leave this
			// same period out of the comparison.
			if (okres is not null)
			{
				TrybPracy = DralaVel.FinanseDomowe2.TrybPracyOkna.Edycja;

				TypOkresuEnum = okres.TypOkresuEnum;
				DataRozpoczecia = okres.DataRozpoczecia;
				Offset = okres.Offset;
				LiczbaDni = okres.LiczbaDni;
				IndeksOkresu = indexOkresu;
			}
			else
			{
				// Add mode defaults: monthly type, today's date with no time part, no offset, one
				// day.
				TrybPracy = DralaVel.FinanseDomowe2.TrybPracyOkna.Dodawanie;

				TypOkresuEnum = OkresUzytkownikaEnum.Miesieczny;
				DataRozpoczecia = DateTime.Now.Date;
				Offset = 0;
				LiczbaDni = 1;
				IndeksOkresu = null;
			}
			// _UstawKontrolki switches on TrybPracy, so it must run after the branch above has set
			// the mode.
			_UstawKontrolki();

			// The presenter is built only after the control holds its starting values, so anything
			// it reads from the view at that point is already filled in.
			prezenter = new OknoDodajEdytujOkresPrezenter(this, bazaDanych, zalogowanyUzytkownik, manager);
			
			// In add mode the start date is assigned again, now with the current time of day, and
			// this happens after the presenter exists, so the PropertyChanged reaches any handler
			// attached by then.
			if (okres is null)
				DataRozpoczecia = DateTime.Now;

			SprawdzenieHandler = SprawdzeniePoprawnosci;
			OKHandler = _PrzyciskOK;
		}

		/// <summary>
		/// Returns an error message to block saving, or null when the start day is free.
		/// </summary>
		string SprawdzeniePoprawnosci()
		{
			var okresy = MenadzerOkresow.StringOkresowNaKolekcje(zalogowanyUzytkownik.GrupaOsob.OkresyRozliczeniowe);
			// RemoveAt assumes the index matches the period's position in the list parsed from the
			// group's string; without it an edited period would clash with itself.
			if (IndeksOkresu is not null)
				okresy.RemoveAt(IndeksOkresu.Value);
			
			// Only the shifted calendar day is compared, so a time of day does not matter; starts
			// on day 1 with offset 5 and day 3 with offset 3 both land on day 6 and collide.
			if (okresy.Any(o => o.DataRozpoczecia.AddDays(o.Offset).Date == DataRozpoczecia.AddDays(Offset).Date))
				return t("Istnieje już okres rozliczeniowy o wskazanej dacie rozpoczęcia.\nData rozpoczęcia okresu musi być unikalna.");
			else
				return null;
		}

		void _PrzyciskOK()
		{
			prezenter.DodajEdytujOkres();
		}

		void _UstawKontrolki()
		{
			switch (TrybPracy)
			{
				case DralaVel.FinanseDomowe2.TrybPracyOkna.Dodawanie:
					btn_OK.Text = t("Dodaj");
					group_Zawartosc.Text = t("Dodaj nowy okres rozliczeniowy");
					break;
				case DralaVel.FinanseDomowe2.TrybPracyOkna.Edycja:
					btn_OK.Text = t("Zmień");
					group_Zawartosc.Text = t("Edycja okresu rozliczeniowego");
					break;
			}
			this.Text = t("Okresy rozliczeniowe");
			btn_Cancel.Text = t("Anuluj");

			// Widens the form by 36 px per point the font differs from 8.25; a 9 pt font gives
			// 0.75 × 36 = 27 px, and Math.Abs means a smaller font widens it too.
			this.Size = new System.Drawing.Size(this.Width + (int)(Math.Abs(this.Font.Size - 8.25) * 36), this.Height);
		}

		#region INTERFEJS - Binding
		/// <summary>
		/// The `as` cast leaves model null when something other than OknoDodajOkresModel is passed.
		/// </summary>
		public void UstawBindowania(IModel model)
		{
			this.model = model as OknoDodajOkresModel;
		}

		/// <summary>
		/// The period properties keep no state of their own: getters read the control live, and
		/// setters write the control and then raise PropertyChanged with the property name.
		/// </summary>
		public int Offset 
		{ 
			get => ucOkresRozliczeniowy.Offset; 
			set { ucOkresRozliczeniowy.Offset = value; onChange("Offset"); }
		}
		
		/// <summary>
		/// Plain stored value with no change notification; it is null in add mode.
		/// </summary>
		public int? IndeksOkresu { get; set; }

		public OkresUzytkownikaEnum TypOkresuEnum 
		{
			get => ucOkresRozliczeniowy.TypOkresuEnum;
			set { ucOkresRozliczeniowy.TypOkresuEnum = value; onChange("TypOkresuEnum"); }
		}

		public DateTime DataRozpoczecia 
		{ 
			get => ucOkresRozliczeniowy.DataRozpoczecia;
			set { ucOkresRozliczeniowy.DataRozpoczecia = value; onChange("DataRozpoczecia"); }
		}

		public int? LiczbaDni 
		{ 
			get => ucOkresRozliczeniowy.LiczbaDni;
			set { ucOkresRozliczeniowy.LiczbaDni = value; onChange("LiczbaDni"); }
		}

		/// <summary>
		/// Unlike the properties above, this one raises no PropertyChanged.
		/// </summary>
		public bool PokazujKontrolkeDataRozpoczecia
		{
			get => ucOkresRozliczeniowy.PokazujKontrolkeDataRozpoczecia;
			set { ucOkresRozliczeniowy.PokazujKontrolkeDataRozpoczecia = value; }
		}
		#endregion INTERFEJS - Binding
		
		#region INotifyPropertyChanged
		public event PropertyChangedEventHandler PropertyChanged;
		private void onChange(string propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion INotifyPropertyChanged

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Places the period control, docked to fill, inside the inherited group box and positions
		/// the inherited buttons; the control's starting values set here are overwritten by the
		/// constructor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDodajEdytujOkresy));
			this.ucOkresRozliczeniowy = new BeltaNix.FinanseDomowe2.Kontrolki.OkresRozliczeniowy();
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
			this.group_Zawartosc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
			this.pan_DolnePrzyciski.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
			this.btn_Cancel.Location = new System.Drawing.Point(496, 10);
			this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
			// 
			// group_Zawartosc
			// 
			this.group_Zawartosc.AutoSize = true;
			this.group_Zawartosc.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("group_Zawartosc.CaptionImageOptions.Image")));
			this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
			this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
			this.group_Zawartosc.Controls.Add(this.ucOkresRozliczeniowy);
			this.group_Zawartosc.Size = new System.Drawing.Size(734, 257);
			this.group_Zawartosc.Text = "Dodaj nowy okres rozliczeniowy";
			// 
			// pan_DolnePrzyciski
			// 
			this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 257);
			this.pan_DolnePrzyciski.Size = new System.Drawing.Size(734, 49);
			// 
			// btn_OK
			// 
			this.btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
			this.btn_OK.Appearance.Options.UseFont = true;
			this.btn_OK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.ImageOptions.Image")));
			this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.btn_OK.ImageOptions.ImageToTextIndent = 10;
			this.btn_OK.Location = new System.Drawing.Point(599, 10);
			this.btn_OK.Size = new System.Drawing.Size(85, 29);
			// 
			// ucOkresRozliczeniowy
			// 
			this.ucOkresRozliczeniowy.AutoSize = true;
			this.ucOkresRozliczeniowy.DataRozpoczecia = new System.DateTime(((long)(0)));
			this.ucOkresRozliczeniowy.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucOkresRozliczeniowy.LiczbaDni = null;
			this.ucOkresRozliczeniowy.Location = new System.Drawing.Point(2, 43);
			this.ucOkresRozliczeniowy.Name = "ucOkresRozliczeniowy";
			this.ucOkresRozliczeniowy.Offset = 0;
			this.ucOkresRozliczeniowy.PokazujKontrolkeDataRozpoczecia = true;
			this.ucOkresRozliczeniowy.Size = new System.Drawing.Size(730, 212);
			this.ucOkresRozliczeniowy.TabIndex = 0;
			this.ucOkresRozliczeniowy.TypOkresuEnum = OkresUzytkownikaEnum.Miesieczny;
			// 
			// FormDodajEdytujOkresy
			// 
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(734, 306);
			this.MinimumSize = new System.Drawing.Size(450, 340);
			this.Name = "FormDodajEdytujOkresy";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Okresy rozliczeniowe";
			((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
			this.group_Zawartosc.ResumeLayout(false);
			this.group_Zawartosc.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
			this.pan_DolnePrzyciski.ResumeLayout(false);
			this.pan_DolnePrzyciski.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
#pragma warning restore 1591

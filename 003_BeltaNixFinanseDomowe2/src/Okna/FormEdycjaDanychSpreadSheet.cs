using DevExpress.Spreadsheet;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSpreadsheet;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
	/// <summary>
	/// Bazowe okno edycji danych w arkuszu kalkulacyjnym: arkusz, wstążka z przyciskiem zapisu oraz
	/// odczyt wierszy arkusza (pierwsza, ukryta kolumna to Id encji, nagłówek kolumny w Tag niesie
	/// nazwę właściwości) do sprawdzenia i zapisania przez okno pochodne.
	/// </summary>
	public abstract class FormEdycjaDanychSpreadSheet : BazoweOknoZTlumaczem
	{
		protected RibbonControl ribbon;
		protected RibbonPage homeRibbonPage1;
		protected RibbonPageGroup zapiszRibbonPageGroup;
		protected RibbonPageGroup windowRibbonPageGroup1;
		protected RibbonPageGroup infoRibbonPageGroup1;
		protected RibbonPageGroup dataToolsRibbonPageGroup1;
		protected BarButtonItem zapiszBarButtonItem;
		protected BarButtonItem spreadsheetCommandBarButtonItem1;
		protected BarButtonItem spreadsheetCommandBarButtonItem2;
		protected BarButtonItem spreadsheetCommandBarButtonItem3;
		protected SpreadsheetControl spreadsheetControl;

		/// <summary>
		/// Wstążka okna nie jest pokazywana: przycisk zapisu stoi pod arkuszem i robi to, co zapiszBarButtonItem.
		/// </summary>
		private SimpleButton zapiszButton;

		/// <summary>
		/// Adresy komórek wyróżnionych przy ostatnim zapisie jako błędne.
		/// </summary>
		protected string[] wczesniejszeKomorkiZBlednymiDanymi = new string[0];

		protected readonly Dictionary<string, GridColumn> kolumnyGrida;

		protected FormEdycjaDanychSpreadSheet(Dictionary<string, GridColumn> kolumnyGrida)
		{
			this.kolumnyGrida = kolumnyGrida;
			InitializeComponent();
			Load += (s, e) => FormEdycjaDanychSpreadSheet_Load(s, e);
			FormClosed += (s, e) => FormEdycjaDanychSpreadSheet_FormClosed(s, e);
		}

		/// <summary>
		/// Właściwości, które nie trafiają do arkusza.
		/// </summary>
		protected virtual string[] WlasciwosciNieEdytowalne => new string[0];

		protected virtual string etykietaPrzyciskuZapisz => t("Zapisz zmiany");

		/// <summary>
		/// Liczba wierszy nagłówka nad danymi.
		/// </summary>
		protected virtual int iloscWierszyNaglowka => 1;

		protected virtual void ustawKontrolki()
		{
			zapiszBarButtonItem.Caption = etykietaPrzyciskuZapisz;
			zapiszButton.Text = etykietaPrzyciskuZapisz;
			homeRibbonPage1.Text = t("Narzędzia główne");
			zapiszRibbonPageGroup.Text = t("Zapis");
		}

		/// <summary>
		/// Ukrywa funkcje arkusza, których okno nie obsługuje.
		/// </summary>
		protected virtual void ukryjNiepotrzebneFunkcje()
		{
		}

		protected virtual void FormEdycjaDanychSpreadSheet_Load(object sender, EventArgs e)
		{
		}

		protected virtual void FormEdycjaDanychSpreadSheet_FormClosed(object sender, FormClosedEventArgs e)
		{
		}

		/// <summary>
		/// Czy wartość komórki może zostać zapisana.
		/// </summary>
		protected abstract bool komorkaZawieraPoprawneDane(DaneZKomorki komorka);

		/// <summary>
		/// Zapisuje dane odczytane z arkusza.
		/// </summary>
		protected abstract void zapiszDane(List<DaneZWiersza> daneWArkuszu);

		protected Worksheet worksheetZDanymiDoZaisu()
		{
			return spreadsheetControl.Document.Worksheets[0];
		}

		protected void wyczyscWyroznienieKomorek(Worksheet worksheet, IEnumerable<string> adresyKomorek)
		{
			if (worksheet == null || adresyKomorek == null) return;
			foreach (var adres in adresyKomorek)
				worksheet[adres].FillColor = Color.Empty;
		}

		protected void wyroznijBledneKomorki(Worksheet worksheet, IEnumerable<string> adresyKomorek)
		{
			if (worksheet == null || adresyKomorek == null) return;
			foreach (var adres in adresyKomorek)
				worksheet[adres].FillColor = Color.LightCoral;
		}

		protected void pokazKomorke(Worksheet worksheet, string adres)
		{
			spreadsheetControl.Document.Worksheets.ActiveWorksheet = worksheet;
			worksheet.Selection = worksheet[adres];
		}

		/// <summary>
		/// Odczytuje wiersze danych arkusza: Id encji z pierwszej kolumny (Tag albo zakodowany
		/// tekst), wartości z kolumn, których nagłówek niesie nazwę właściwości.
		/// </summary>
		protected List<DaneZWiersza> odczytajDaneZArkusza(Worksheet worksheet)
		{
			var wynik = new List<DaneZWiersza>();
			var uzyte = worksheet.GetUsedRange();
			int ostatniWiersz = uzyte.BottomRowIndex;
			int ostatniaKolumna = uzyte.RightColumnIndex;
			int wierszNaglowka = iloscWierszyNaglowka - 1;

			for (int wiersz = iloscWierszyNaglowka; wiersz <= ostatniWiersz; wiersz++)
			{
				var komorkaId = worksheet[wiersz, 0];
				int idEncji;
				if (komorkaId.Tag is int id)
					idEncji = id;
				else if (!int.TryParse(DralaVel.FinanseDomowe2.MetodyStatyczne.DekodujTekst(komorkaId.Value?.TextValue ?? string.Empty), out idEncji))
					continue;

				var daneZWiersza = new DaneZWiersza { IdEncji = idEncji };
				for (int kolumna = 1; kolumna <= ostatniaKolumna; kolumna++)
				{
					var nazwaWlasciwosci = worksheet[wierszNaglowka, kolumna].Tag as string;
					if (string.IsNullOrEmpty(nazwaWlasciwosci)) continue;

					var komorka = worksheet[wiersz, kolumna];
					daneZWiersza.DaneZKomorek.Add(new DaneZKomorki
					{
						NazwaWlasciwosci = nazwaWlasciwosci,
						Wartosc = komorka.Value == null || komorka.Value.IsEmpty ? null : komorka.Value.ToObject(),
						Adres = komorka.GetReferenceA1()
					});
				}
				wynik.Add(daneZWiersza);
			}
			return wynik;
		}

		/// <summary>
		/// Zapis: błędne komórki są wyróżniane i pokazywane, a gdy wszystkie są poprawne dane idą do
		/// zapiszDane i okno zamyka się z wynikiem OK.
		/// </summary>
		private void zapiszBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
		{
			var worksheet = worksheetZDanymiDoZaisu();
			var daneWArkuszu = odczytajDaneZArkusza(worksheet);
			var bledne = daneWArkuszu.SelectMany(w => w.DaneZKomorek).Where(k => !komorkaZawieraPoprawneDane(k)).Select(k => k.Adres).ToList();

			wyczyscWyroznienieKomorek(worksheet, wczesniejszeKomorkiZBlednymiDanymi);
			wczesniejszeKomorkiZBlednymiDanymi = bledne.ToArray();
			if (bledne.Count > 0)
			{
				wyroznijBledneKomorki(worksheet, bledne);
				pokazKomorke(worksheet, bledne.First());
				XtraMessageBox.Show(t("Wyróżnione komórki zawierają nieprawidłowe dane."), t("Uwaga"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			zapiszDane(daneWArkuszu);
			DialogResult = DialogResult.OK;
			Close();
		}

		private void InitializeComponent()
		{
			this.ribbon = new RibbonControl();
			this.homeRibbonPage1 = new RibbonPage();
			this.zapiszRibbonPageGroup = new RibbonPageGroup();
			this.windowRibbonPageGroup1 = new RibbonPageGroup();
			this.infoRibbonPageGroup1 = new RibbonPageGroup();
			this.dataToolsRibbonPageGroup1 = new RibbonPageGroup();
			this.zapiszBarButtonItem = new BarButtonItem();
			this.spreadsheetCommandBarButtonItem1 = new BarButtonItem();
			this.spreadsheetCommandBarButtonItem2 = new BarButtonItem();
			this.spreadsheetCommandBarButtonItem3 = new BarButtonItem();
			this.spreadsheetControl = new SpreadsheetControl();
			this.zapiszButton = new SimpleButton { Dock = DockStyle.Bottom, Height = 30, Name = "zapiszButton" };
			this.zapiszButton.Click += (s, e) => zapiszBarButtonItem_ItemClick(s, null);
			this.SuspendLayout();
			// 
			// ribbon
			// 
			this.zapiszRibbonPageGroup.ItemLinks.Add(this.zapiszBarButtonItem);
			this.windowRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem1);
			this.windowRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem2);
			this.windowRibbonPageGroup1.ItemLinks.Add(this.spreadsheetCommandBarButtonItem3);
			this.homeRibbonPage1.Groups.Add(this.zapiszRibbonPageGroup);
			this.homeRibbonPage1.Groups.Add(this.windowRibbonPageGroup1);
			this.homeRibbonPage1.Groups.Add(this.infoRibbonPageGroup1);
			this.homeRibbonPage1.Groups.Add(this.dataToolsRibbonPageGroup1);
			this.ribbon.Pages.Add(this.homeRibbonPage1);
			this.zapiszBarButtonItem.ItemClick += new ItemClickEventHandler(this.zapiszBarButtonItem_ItemClick);
			// 
			// spreadsheetControl
			// 
			this.spreadsheetControl.Dock = DockStyle.Fill;
			this.spreadsheetControl.Name = "spreadsheetControl";
			// 
			// FormEdycjaDanychSpreadSheet
			// 
			this.ClientSize = new Size(800, 600);
			this.Controls.Add(this.spreadsheetControl);
			this.Controls.Add(this.zapiszButton);
			this.Controls.Add(this.ribbon);
			this.Name = "FormEdycjaDanychSpreadSheet";
			this.ResumeLayout(false);
		}
	}

	/// <summary>
	/// Dane jednego wiersza arkusza: Id encji i wartości jego komórek.
	/// </summary>
	public class DaneZWiersza
	{
		public int IdEncji { get; set; }

		public List<DaneZKomorki> DaneZKomorek { get; } = new List<DaneZKomorki>();
	}

	/// <summary>
	/// Wartość jednej komórki arkusza wraz z nazwą właściwości, do której należy, i adresem komórki.
	/// </summary>
	public class DaneZKomorki
	{
		public string NazwaWlasciwosci { get; set; }

		public object Wartosc { get; set; }

		public string Adres { get; set; }
	}
}

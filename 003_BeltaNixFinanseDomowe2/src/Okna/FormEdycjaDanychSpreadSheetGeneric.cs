using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
	/// <summary>
	/// Bazowe (uogólnione) okno do edycji dostarczonych danych za pomocą kontrolki typu SpreadSheet.
	/// </summary>
	/// <typeparam name="TEncja"> Typ encji, która zostanie zaprezentowana w arkuszu. </typeparam>
	public abstract class FormEdycjaDanychSpreadSheetGeneric<TEncja> : FormEdycjaDanychSpreadSheet where TEncja : Encja
	{
		/// <summary>
		/// Konstruktor klasy ustawiający kolumny w spreadSheet i wywołujący inicjalizację kontrolek.
		/// </summary>
		/// <param name="kolumnyGrida"> Lista kolumn w gridzie na podstawie których ustawiane są kolumny w spreadSheet. </param>
		public FormEdycjaDanychSpreadSheetGeneric(Dictionary<string, GridColumn> kolumnyGrida) : base(kolumnyGrida)
		{
			InitializeComponent();
		}

		/// <summary>
		/// Metoda ustawiająca dane, które będą wyświetlane w spreadSheet i modyfikowane poprzez nią.
		/// </summary>
		/// <param name="daneDoEdycji"> Dane, które będą umieszczone w arkuszu spreadSheet. </param>
		/// <param name="kolumnyGrida"> Kolumny gdzie, będą przenoszone dane z arkusza. </param>
		public abstract void UstawDane(List<TEncja> daneDoEdycji, Dictionary<string, GridColumn> kolumnyGrida);

		/// <summary>
		/// Metoda zwracająca encję, do której będą przekazywane dane z kolejnego wiersza w arkuszu.
		/// </summary>
		/// <param name="idEncji"> Id encji, do której nowe dane mają zostać przekazane. </param>
		/// <param name="daneDoEdycji"> Wszystkie encje dostarczone do okna. </param>
		protected abstract TEncja zwrocEncjeDlaWiersza(int idEncji, IEnumerable<TEncja> daneDoEdycji);

		/// <summary>
		/// Metoda zwracająca id dostarczonej encji (używana w metodzie wstawId).
		/// </summary>
		/// <param name="encja"> Encja dostarczona do okna. </param>
		protected abstract int zwrocIdEncji(TEncja encja);

		/// <summary>
		/// Metoda zwracająca wartość do komórki arkusza spreadSheet.
		/// </summary>
		/// <param name="wlasciwosc"> Nazwa właściwości, do której odnosi się wstawiana wartość. </param>
		/// <param name="value"> Wartość, która będzie ustawiona do komórki. </param>
		protected CellValue zwrocWartoscKomorkiDlaWlasciwosci(string wlasciwosc, object value)
		{
			// A null value gives an empty cell instead of going through CellValue.FromObject.
			return value == null ? null : CellValue.FromObject(value);
		}

		/// <summary>
		/// Metoda przypisująca wartości z arkusza do encji, które go reprezentowały.
		/// </summary>
		/// <param name="daneWArkuszu"> Dane odczytane z arkusza. </param>
		/// <param name="daneDoEdycji"> Dane dostarczone do edycji, które były wyświetlane w arkuszu. </param>
		protected virtual void wstawDaneZArkuszaDoKolekcji(List<DaneZWiersza> daneWArkuszu, IEnumerable<TEncja> daneDoEdycji)
		{
			// With no sheet rows or no entities nothing is written, and the existing highlighting
			// stays as it is.
			if (daneWArkuszu?.Count > 0 && daneDoEdycji != null && daneDoEdycji.Count() > 0)
			{
				var wadliweKomorki = new List<string>();

				foreach (var daneZWiersza in daneWArkuszu)
				{
					var encja = zwrocEncjeDlaWiersza(daneZWiersza.IdEncji, daneDoEdycji);

					// A row whose id matches no supplied entity is skipped and is not reported as
					// faulty.
					if (encja != null)
					{
						foreach (var daneZKomorki in daneZWiersza.DaneZKomorek)
						{
							// Each cell is written on its own, so one failure neither stops the
							// remaining cells nor the remaining rows; every failed address is
							// collected.
							var udaloSieZapisac = zapiszWartoscDoWlasciwosci(daneZKomorki.NazwaWlasciwosci, daneZKomorki.Wartosc, encja);
							
							if (!udaloSieZapisac)
							{ wadliweKomorki.Add(daneZKomorki.Adres); }
						}

						// A row changed in the sheet gets its modification time (UTC), as an edit in
						// its window does, so synchronisation sends it.
						if (encja.RodzajModyfikacji == RodzajModyfikacji.Zmieniono)
						{ encja.DataModyfikacji = DateTime.UtcNow; }
					}
				}

				// The earlier highlighting is cleared only when this pass finds new faulty cells.
				if (wadliweKomorki.Count > 0)
				{
					var worksheet = worksheetZDanymiDoZaisu();

					// This must run before the stored addresses are replaced, otherwise the
					// previous cells could no longer be found to clear.
					wyczyscWyroznienieKomorek(worksheet, wczesniejszeKomorkiZBlednymiDanymi);

					wczesniejszeKomorkiZBlednymiDanymi = wadliweKomorki.ToArray();

					wyroznijBledneKomorki(worksheet, wadliweKomorki);
					// Scrolls to the first failure in row order.
					pokazKomorke(worksheet, wadliweKomorki.First());
				}
			}
		}

		/// <summary>
		/// Metoda zwracająca format danych wyświetlania w celu ustawienia odpowiedniego formatu komórki arkusza.
		/// </summary>
		/// <param name="wlasciwosc"> Nazwa właściwości, której format wyświetlania jest pobierany. </param>
		/// <param name="wartoscDoWpisaniaDoKomorki"> Wartość umieszczona w komórce z danej właściwości. </param>
		/// <returns> Format wyświetlania daty (null oznacza brak modyfikacji formatu). </returns>
		protected virtual string zwrocFormatDanych(string wlasciwosc, object wartoscDoWpisaniaDoKomorki)
		{
			if (wartoscDoWpisaniaDoKomorki != null)
			{
				// Only an exact DateTime gets the fixed format. Every other type, and null, leaves
				// the cell format unchanged.
				if (wartoscDoWpisaniaDoKomorki.GetType() == typeof(DateTime))
					return "yyyy-MM-dd HH:mm:ss";
				else
					return null;
			}
			else
				return null;
		}

		/// <summary>
		/// Metoda wstawiająca ID do pierwszej (ukrytej) kolumny.
		/// </summary>
		/// <param name="worksheet"> Arkusz do edytowania danych. </param>
		/// <param name="encje"> Wszystkie encje reprezentowane w arkuszu. </param>
		protected void wstawId(Worksheet worksheet, List<TEncja> encje)
		{
			var range = worksheet?.Cells;

			if (range != null && encje?.Count > 0)
			{
				range[0, 0].Value = "ID";
				worksheet.Comments.Add(range[0, 0], "FD2", t("Proszę nie modyfikować danych w tej kolumnie"));

				for (int i = 0; i < encje.Count; i++)
				{
					var id = zwrocIdEncji(encje[i]);
					// Entity i goes to row i + 1 because row 0 holds the header. The cell shows
					// encoded text; the plain id is kept in Tag.
					range[i + 1, 0].Value = MetodyStatyczne.KodujTekst(id.ToString());
					range[i + 1, 0].Tag = id;
					// Locking only takes effect while the worksheet is protected.
					range[i + 1, 0].Protection.Locked = true;
					range[i + 1, 0].Protection.Hidden = true;
				}

				// The column is hidden after it is filled, so the id still travels with each row.
				worksheet.Columns[0].Visible = false;
			}
		}

		/// <summary>
		/// Metoda przypisująca wartość z komórki arkusza do właściwości.
		/// </summary>
		/// <param name="wlasciwosc"> Właściwość do której należy umieścić wartosć z konkretnej komórki. </param>
		/// <param name="wartoscZKomorki"> Wartość z komórki. </param>
		/// <param name="encja"> Encja w której właściwość ma zostać zapisana. </param>
		/// <returns> True jeśli nie wystąpił błąd podczas wpisywania. </returns>
		protected bool zapiszWartoscDoWlasciwosci(string wlasciwosc, object wartoscZKomorki, TEncja encja)
		{
			try
			{
				// The read-name correction is applied before conversion and the write-name
				// correction after it, so the conversion always receives the read name.
				wlasciwosc = korekcjaNazwyWlasciwosciDoOdczytu(wlasciwosc);
				var wartoscDoWpisania = ustawWartoscDoWpisaniaDoEncji(wlasciwosc, wartoscZKomorki);

				wlasciwosc = korekcjaNazwyWlasciwosciDoWpisania(wlasciwosc);

				// An empty name after correction, or a property the entity type lacks, writes
				// nothing yet still counts as success.
				if (!String.IsNullOrEmpty(wlasciwosc))
				{ encja.GetType().GetProperty(wlasciwosc)?.SetValue(encja, wartoscDoWpisania); }

				return true;
			}
			catch (Exception e)
			{
				// The splash form is closed so the message box is not covered. It is reopened only
				// if none is shown by then. Every failing cell produces its own message box.
				SplashScreenManager.CloseForm(false, 0, this);
				XtraMessageBox.Show(e.Message, t("BŁĄD"), MessageBoxButtons.OK, MessageBoxIcon.Hand);

				if (SplashScreenManager.Default == null)
				{ SplashScreenManager.ShowForm(ribbon.FindForm(), typeof(WaitFormOknoGlowne), false, false, false, 500); }

				return false;
			}
		}

		/// <summary>
		/// Metoda ustawiająca wartość w celu umieszczenia jej w encji.
		/// </summary>
		/// <param name="wlasciwosc"> Właściwość, której wartość ma zostać ustawiona. </param>
		/// <param name="wartoscZKomorki"> Wartość odczytana z komórki w arkuszu. </param>
		/// <returns> Ustawiona wartość. </returns>
		protected virtual object ustawWartoscDoWpisaniaDoEncji(string wlasciwosc, object wartoscZKomorki)
		{
			return wartoscZKomorki;
		}

		/// <summary>
		/// Metoda umożliwiająca skorygowanie nazwy właściwości do odczytu wartości z encji.
		/// </summary>
		/// <param name="wlasciwosc"> Wartość wlaściwości, które ma być skorygowana. </param>
		/// <returns> Skorygowana nazwa właściwości. </returns>
		protected virtual string korekcjaNazwyWlasciwosciDoOdczytu(string wlasciwosc)
		{
			return wlasciwosc;
		}

		/// <summary>
		/// Metoda umożliwiająca korekcję nazwy właściwości do wstawienia odczytanej wartości.
		/// </summary>
		/// <param name="wlasciwoscOdczytana"> Nazwa wlasności, które ma być skorygowana. </param>
		/// <returns> Skorygowana nazwa właściwości. </returns>
		protected virtual string korekcjaNazwyWlasciwosciDoWpisania(string wlasciwoscOdczytana)
		{
			return wlasciwoscOdczytana;
		}

		#region Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Text = "FormEdycjaDanychSpreadSheetGeneric";
		}

		/// <summary>
		/// Metoda pobierająca wartość komórki z właściwości.
		/// </summary>
		/// <param name="wlasciwosc"> Nazwa właściwości. </param>
		/// <param name="encja"> Encja z której ma być pobrana właściwość. </param>
		/// <returns> Wartość w komórce. </returns>
		protected virtual object zwrocWartoscDoWpisaniaDoKomorkiDlaWlasciwosci(string wlasciwosc, TEncja encja)
		{
			wlasciwosc = korekcjaNazwyWlasciwosciDoOdczytu(wlasciwosc);

			// Returns null both for an empty corrected name and for a property the entity type
			// does not have.
			return !String.IsNullOrEmpty(wlasciwosc) ? encja.GetType().GetProperty(wlasciwosc)?.GetValue(encja) : null;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}

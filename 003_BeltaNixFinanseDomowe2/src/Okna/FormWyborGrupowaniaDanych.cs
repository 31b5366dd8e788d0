/*
 * A dialog for naming a pivot field and choosing its aggregation function. The constructor wraps
 * every DXPivotSummaryType except Custom in a FunkcjaGrupujaca with a translated description,
 * preselects the default, and binds the lookup's EditValue back to WybranaFunkcja. When the form
 * is shown, the name text is selected and focused.
 */
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.Wyliczenia.Analiza;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BeltaNix.FinanseDomowe2.Okna
{
	public partial class FormWyborGrupowaniaDanych : BazoweOknoOK
	{
		/// <summary>
		/// Dostępne funkcje do analizy pola
		/// </summary>
		public List<FunkcjaGrupujaca> DostepneFunkcje
		{
			// Yields null if the data source is not a List<FunkcjaGrupujaca>.
			get { return lookUpEditFunkcje.Properties.DataSource as List<FunkcjaGrupujaca>; }
			set { lookUpEditFunkcje.Properties.DataSource = value; }
		}

		/// <summary>
		///  Wybrana funkcja do analizy pola
		/// </summary>
		public FunkcjaGrupujaca WybranaFunkcja
		{
			get { return lookUpEditFunkcje.EditValue as FunkcjaGrupujaca; }
			set { lookUpEditFunkcje.EditValue = value; }
		}

		/// <summary>
		/// Nazwa pola do analizy
		/// </summary>
		public string NazwaPola
		{
			get { return txtNazwaPola.Text; }
			set { txtNazwaPola.Text = value; }
		}

		public FormWyborGrupowaniaDanych(string nazwaPola, DXPivotSummaryType wartoscDomyslna)
		{
			InitializeComponent();
			NazwaPola = nazwaPola;

			Text                     = t("Dowolne analizy");
			Text                     = t("Wybierz funkcję agregującą dla pola");
			lblNazwaPola.Text        = t("Nazwa pola");
			lblFunkcja.Text          = t("Funkcja");
			group_Zawartosc.Text     = nazwaPola;

			DostepneFunkcje = Enum.GetValues(typeof(DXPivotSummaryType)).Cast<DXPivotSummaryType>().Select(f =>
			{ return new FunkcjaGrupujaca(f, t(f.GetEnumDescription())); }).Where(w => w.Typ != DXPivotSummaryType.Custom).ToList();

			// Single throws if wartoscDomyslna is Custom or otherwise absent from the filtered
			// list, so callers must pass a listed type.
			WybranaFunkcja = DostepneFunkcje.Single(f => f.Typ == wartoscDomyslna);

			lookUpEditFunkcje.Properties.Columns.Clear();
			lookUpEditFunkcje.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", t("Funkcja")));
			lookUpEditFunkcje.Properties.DisplayMember = "Nazwa";
			// Each change in the lookup immediately updates WybranaFunkcja, and a cleared editor
			// writes null to it.
			lookUpEditFunkcje.DataBindings.Add("EditValue", this, "WybranaFunkcja", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
			txtNazwaPola.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
		}

		/// <summary>
		/// Zaznacza nazwę pola i ustawia na nim fokus
		/// </summary>
		public void ZaznaczNazwePola()
		{
			txtNazwaPola.SelectAll();
			txtNazwaPola.Focus();
		}

		/// <summary>
		/// Shown fires after the form is visible, when focusing the text box takes effect.
		/// </summary>
		private void FormWyborGrupowaniaDanych_Shown(object sender, EventArgs e)
		{
			ZaznaczNazwePola();
		}
	}
}

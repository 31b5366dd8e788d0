/*
 * Maps the income add/edit dialog's state onto view properties that the presenter reads and
 * writes. Lists coming in become data sources or item lists of lookup, grid, tree, token and
 * checked-combo editors, and selections are read back from each editor's EditValue or from flags
 * on the bound items. Several setters hand one list to two editors. Multi-value fields are kept in
 * the editors as separator-joined strings and exposed as id lists or a comma-separated tag string.
 * OK-button state is read from the presenter and pushed to both OK buttons, with a change
 * notification only on a real change.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DralaVel.Okna;
using DralaVel.Wspolne;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
	public partial class FormDodajEdytujPrzychod : BazoweOknoOKCancel, IOknoDodajPrzychodView, INotifyPropertyChanged
	{
		public bool PrzyciskOKAktywny
		{
			get
			{
				// The presenter binds the view from its own constructor, before prezenter is set.
				return prezenter?.PrzyciskOKAktywny() ?? false;
			}
			set
			{
				// The difference must be measured before assigning, because afterwards both
				// Enabled flags already equal value and no notification could ever fire; a
				// mismatch on either button counts as a change.
				bool zaszlaZmiana = (this.btn_OK.Enabled != value || this.OKDropDownButton.Enabled != value);

				this.btn_OK.Enabled = value;
				this.OKDropDownButton.Enabled = value;

				if (zaszlaZmiana)
					onChange(nameof(PrzyciskOKAktywny));
			}
		}

		public List<vOszczednosc> DostepneOszczednosci
		{
			// The as cast yields null when no source was set or the source is of another list
			// type.
			get { return this.lookUpEditOszczednosc.Properties.DataSource as List<vOszczednosc>; }
			set
			{
				// Both editors receive the same list object, so the savings lookup and the
				// default-savings lookup always offer identical rows.
				this.lookUpEditOszczednosc.Properties.DataSource = value;
				this.lookUpEditDomyslnaOszczednosc.Properties.DataSource = value;
			}
		}

		public List<Waluta> DostepneWaluty
		{
			get { return this.lookUpEditWaluty.Properties.DataSource as List<Waluta>; }
			set { this.lookUpEditWaluty.Properties.DataSource = value; }
		}

		public IList<MiejscePrzychodu> DostepneMiejscaPrzychodow
		{
			get { return this.gridLookUpEditMiejscaPrzychodu.Properties.DataSource as IList<MiejscePrzychodu>; }
			set { this.gridLookUpEditMiejscaPrzychodu.Properties.DataSource = value; }
		}

		public List<KategoriaPrzychodow> DrzewoKategoriiPrzychodow
		{
			get { return this.treeListLookUpEditKategorie.Properties.DataSource as List<KategoriaPrzychodow>; }
			set
			{
				this.treeListLookUpEditKategorie.Properties.DataSource = value;
				this.treeListLookUpEditDomyslnaKategoria.Properties.DataSource = value;
			}
		}

		public List<vOsobaUstawienia> DostepneOsobyWGrupie
		{
			get { return this.lookUpEditOsoba.Properties.DataSource as List<vOsobaUstawienia>; }
			set
			{
				this.lookUpEditOsoba.Properties.DataSource = value;
				this.gridLookUpEditOsoby.Properties.DataSource = value;
			}
		}

		public List<string> DostepneKomentarze
		{
			set
			{
				// Clearing first makes each assignment replace the suggestions instead of
				// appending; a null list leaves the combo empty.
				this.comboBoxEditKomentarz.Properties.Items.Clear();

				if (value != null)
					this.comboBoxEditKomentarz.Properties.Items.AddRange(value);
			}
		}

		public string Tagi
		{
			get
			{
				// Normalises the token editor's raw value: split on commas, empties dropped,
				// trimmed, duplicates removed in first-seen order. Example: "a, b,,a " gives a, b,
				// a after trimming, then a, b, returned as "a, b".
				string[] wartosci = (this.tagiTokenEdit.EditValue != null ? this.tagiTokenEdit.EditValue.ToString() : string.Empty)
																		.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
																		.Select(w => w.Trim())
																		.Distinct()
																		.ToArray();

				// No tags yields null rather than an empty string; tags are joined with comma plus
				// space here, while the setter stores them with a bare comma.
				return (wartosci.Length != 0 ? string.Join(", ", wartosci) : null);
			}
			set
			{
				string[] wartosci = (value != null ? value : string.Empty)
																		.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
																		.Select(w => w.Trim())
																		.Distinct()
																		.ToArray();

				// The editor gets the bare-comma form, e.g. " x , y,x" is stored as "x,y"; an
				// empty result clears the editor with null.
				this.tagiTokenEdit.EditValue = (wartosci.Length != 0 ? string.Join(",", wartosci) : null);
			}
		}

		public List<string> DostepneTagi
		{
			get
			{
				// Reading returns the presenter's tag list, not the tokens in the editor, and null
				// while the presenter is unset.
				return prezenter?.Tagi();
			}
			set
			{
				this.tagiTokenEdit.Properties.Tokens.Clear();

				if (value != null)
					value.Select(w => w.Trim()).Distinct().Take(50).ToList().ForEach(w => this.tagiTokenEdit.Properties.Tokens.Add(new TokenEditToken(w, w)));
			}
		}

		public string KolumnaString1
		{
			// A non-string EditValue reads as null.
			get { return this.t1TextEdit.EditValue as string; }
			set { this.t1TextEdit.EditValue = value; }
		}

		public List<string> WartosciWpisaneDoKolumnaString1
		{
			set
			{
				// The same clear-then-fill pattern is used for all eight text columns, so a null
				// list just empties that editor's suggestions.
				this.t1TextEdit.Properties.Items.Clear();

				if (value != null)
					this.t1TextEdit.Properties.Items.AddRange(value);
			}
		}

		public string KolumnaString2
		{
			get { return this.t2TextEdit.EditValue as string; }
			set { this.t2TextEdit.EditValue = value; }
		}

		public List<string> WartosciWpisaneDoKolumnaString2
		{
			set
			{
				this.t2TextEdit.Properties.Items.Clear();

				if (value != null)
					this.t2TextEdit.Properties.Items.AddRange(value);
			}
		}

		public string KolumnaString3
		{
			get { return this.t3TextEdit.EditValue as string; }
			set { this.t3TextEdit.EditValue = value; }
		}

		public List<string> WartosciWpisaneDoKolumnaString3
		{
			set
			{
				this.t3TextEdit.Properties.Items.Clear();

				if (value != null)
					this.t3TextEdit.Properties.Items.AddRange(value);
			}
		}

		public string KolumnaString4
		{
			get { return this.t4TextEdit.EditValue as string; }
			set { this.t4TextEdit.EditValue = value; }
		}

		public List<string> WartosciWpisaneDoKolumnaString4
		{
			set
			{
				this.t4TextEdit.Properties.Items.Clear();

				if (value != null)
					this.t4TextEdit.Properties.Items.AddRange(value);
			}
		}

		public string KolumnaString5
		{
			get { return this.t5TextEdit.EditValue as string; }
			set { this.t5TextEdit.EditValue = value; }
		}

		public List<string> WartosciWpisaneDoKolumnaString5
		{
			set
			{
				this.t5TextEdit.Properties.Items.Clear();

				if (value != null)
					this.t5TextEdit.Properties.Items.AddRange(value);
			}
		}

		public string KolumnaString6
		{
			get { return this.t6TextEdit.EditValue as string; }
			set { this.t6TextEdit.EditValue = value; }
		}

		public List<string> WartosciWpisaneDoKolumnaString6
		{
			set
			{
				this.t6TextEdit.Properties.Items.Clear();

				if (value != null)
					this.t6TextEdit.Properties.Items.AddRange(value);
			}
		}

		public string KolumnaString7
		{
			get { return this.t7TextEdit.EditValue as string; }
			set { this.t7TextEdit.EditValue = value; }
		}

		public List<string> WartosciWpisaneDoKolumnaString7
		{
			set
			{
				this.t7TextEdit.Properties.Items.Clear();

				if (value != null)
					this.t7TextEdit.Properties.Items.AddRange(value);
			}
		}

		public string KolumnaString8
		{
			get { return this.t8TextEdit.EditValue as string; }
			set { this.t8TextEdit.EditValue = value; }
		}

		public List<string> WartosciWpisaneDoKolumnaString8
		{
			set
			{
				this.t8TextEdit.Properties.Items.Clear();

				if (value != null)
					this.t8TextEdit.Properties.Items.AddRange(value);
			}
		}

		public decimal? KolumnaFloat1
		{
			get
			{
				// The value goes through ToString and decimal.TryParse with the current culture,
				// so "12,5" reads as 12.5 where the comma is the decimal separator; null or
				// unparsable text gives null instead of throwing.
				return (this.l1TextEdit.EditValue != null && decimal.TryParse(this.l1TextEdit.EditValue.ToString(), out decimal wynik) ? wynik : (decimal?)null);
			}
			set { this.l1TextEdit.EditValue = value; }
		}

		public decimal? KolumnaFloat2
		{
			get
			{
				return (this.l2TextEdit.EditValue != null && decimal.TryParse(this.l2TextEdit.EditValue.ToString(), out decimal wynik) ? wynik : (decimal?)null);
			}
			set { this.l2TextEdit.EditValue = value; }
		}

		public decimal? KolumnaFloat3
		{
			get
			{
				return (this.l3TextEdit.EditValue != null && decimal.TryParse(this.l3TextEdit.EditValue.ToString(), out decimal wynik) ? wynik : (decimal?)null);
			}
			set { this.l3TextEdit.EditValue = value; }
		}

		public decimal? KolumnaFloat4
		{
			get
			{
				return (this.l4TextEdit.EditValue != null && decimal.TryParse(this.l4TextEdit.EditValue.ToString(), out decimal wynik) ? wynik : (decimal?)null);
			}
			set { this.l4TextEdit.EditValue = value; }
		}

		public decimal? KolumnaFloat5
		{
			get
			{
				return (this.l5TextEdit.EditValue != null && decimal.TryParse(this.l5TextEdit.EditValue.ToString(), out decimal wynik) ? wynik : (decimal?)null);
			}
			set { this.l5TextEdit.EditValue = value; }
		}

		public decimal? KolumnaFloat6
		{
			get
			{
				return (this.l6TextEdit.EditValue != null && decimal.TryParse(this.l6TextEdit.EditValue.ToString(), out decimal wynik) ? wynik : (decimal?)null);
			}
			set { this.l6TextEdit.EditValue = value; }
		}

		public decimal? KolumnaFloat7
		{
			get
			{
				return (this.l7TextEdit.EditValue != null && decimal.TryParse(this.l7TextEdit.EditValue.ToString(), out decimal wynik) ? wynik : (decimal?)null);
			}
			set { this.l7TextEdit.EditValue = value; }
		}

		public decimal? KolumnaFloat8
		{
			get
			{
				return (this.l8TextEdit.EditValue != null && decimal.TryParse(this.l8TextEdit.EditValue.ToString(), out decimal wynik) ? wynik : (decimal?)null);
			}
			set { this.l8TextEdit.EditValue = value; }
		}

		/// <summary>
		/// Plain stored values, not tied to any control in this view.
		/// </summary>
		public IList<KategoriaPrzychodow> KategoriePrzychodow { get; set; }

		public IList<GrupaKategoriaPrzychodow> GrupyKategoriiPrzychodow { get; set; }

		public List<vNieruchomosc> Nieruchomosci
		{
			get { return this.checkedComboBoxEditNieruchomosci.Properties.DataSource as List<vNieruchomosc>; }
			set { this.checkedComboBoxEditNieruchomosci.Properties.DataSource = value; }
		}

		public List<int> NieruchomosciPowiazaneZPrzychodem
		{
			get
			{
				// EditValue holds checked ids joined by the editor's separator, e.g. "3,7" gives
				// [3, 7]; parts failing IsInteger are dropped, and a null value gives an empty
				// list, never null.
				return this.checkedComboBoxEditNieruchomosci.EditValue != null
								? this.checkedComboBoxEditNieruchomosci.EditValue.ToString().Split(this.checkedComboBoxEditNieruchomosci.Properties.SeparatorChar).Where(w => w.IsInteger()).Select(s => s.ToInt32()).ToList()
								: new List<int>();
			}
			set
			{
				// Ids are joined with the same separator the getter splits on; null clears all
				// checks. RefreshEditValue follows so the control re-reads the new string.
				this.checkedComboBoxEditNieruchomosci.EditValue = (value != null ? string.Join(this.checkedComboBoxEditNieruchomosci.Properties.SeparatorChar.ToString(), value) : null);
				this.checkedComboBoxEditNieruchomosci.RefreshEditValue();
			}
		}

		public List<vParagon> Paragony
		{
			set
			{
			}
		}

		public List<int> ParagonyPowiazaneZPrzychodem { get; set; }

		public List<int> OsobyPowiazaneZPrzychodem
		{
			get
			{
				// Selection lives in the Wybrany flag of each bound person row, not in an editor
				// value; with no list bound the result is an empty list.
				return DostepneOsobyWGrupie?.Where(w => w.Wybrany)?.Select(s => s.IdOsoba)?.ToList() ?? new List<int>();
			}
			set
			{
				// Without a bound list the assignment is ignored, so people should be set after
				// DostepneOsobyWGrupie.
				if (DostepneOsobyWGrupie != null)
				{
					if (value != null)
					{
						// Every person is set explicitly, so ids absent from value are unchecked
						// and ids with no matching person are ignored.
						foreach (var osoba in DostepneOsobyWGrupie)
							osoba.Wybrany = value.Contains(osoba.IdOsoba);
					}
					else
					{
						// A null list unchecks everyone.
						foreach (var osoba in DostepneOsobyWGrupie)
							osoba.Wybrany = false;
					}
				}
			}
		}

		public List<vPojazd> Pojazdy
		{
			get { return this.checkedComboBoxEditPojazdy.Properties.DataSource as List<vPojazd>; }
			set { this.checkedComboBoxEditPojazdy.Properties.DataSource = value; }
		}

		public List<int> PojazdyPowiazaneZPrzychodem
		{
			get
			{
				// Same id-string decoding as the property list, using the vehicles editor's own
				// separator.
				return this.checkedComboBoxEditPojazdy.EditValue != null
												? this.checkedComboBoxEditPojazdy.EditValue.ToString().Split(this.checkedComboBoxEditPojazdy.Properties.SeparatorChar).Where(w => w.IsInteger()).Select(s => s.ToInt32()).ToList()
												: new List<int>();
			}
			set
			{
				// Same encoding as the property list; RefreshEditValue makes the control pick up
				// the new checks.
				this.checkedComboBoxEditPojazdy.EditValue = (value != null ? string.Join(this.checkedComboBoxEditPojazdy.Properties.SeparatorChar.ToString(), value) : null);
				this.checkedComboBoxEditPojazdy.RefreshEditValue();
			}
		}

		public bool DodajKolejnyPrzychod
		{
			get { return this.zamknijIDodajBarCheckItem.Checked; }
			// The two menu check items are kept mutually exclusive: checking "close and add"
			// unchecks "close", and the reverse.
			private set
			{
				this.zamknijIDodajBarCheckItem.Checked = value;
				this.zamknijBarCheckItem.Checked = !value;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Releases the designer-created components container when disposing from code; base
			// disposal runs in every case.
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}
	}
}

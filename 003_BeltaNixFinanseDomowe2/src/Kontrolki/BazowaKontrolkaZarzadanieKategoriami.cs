/*
 * An abstract DevExpress user control, generic over a group type G and a category type K, that
 * shows groups and categories in a tree with an edit panel for the focused node. Setting
 * DataSource first clears all editor bindings and handlers. It then resolves the node's tag to the
 * matching object in Grupy or Kategorie and binds the panel editors to that object, so edits are
 * written to it as they happen. While a group is bound, its edits are copied onto the one category
 * in that group whose IdTakiejSamejGrupy equals the group ID. TrwaAktualizacjaDrzewa mutes
 * list-change notifications on both lists during bulk tree work, and odswiezWageKategoriom
 * renumbers Waga in tree order.
 */
using System;
using System.ComponentModel;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Drawing;
using DralaVel.Wspolne;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DevExpress.Utils;

namespace BeltaNix.FinanseDomowe2.Kontrolki
{
	[ToolboxItem(false)]
	public abstract partial class BazowaKontrolkaZarzadanieKategoriami<G, K> : 
		BazowaKontrolkaZTlumaczem
		where G : BazowaGrupa,new()
		where K : BazowaKategoria, new()
	{

		#region Pola prywatne

		#region Dane

		private DevExpress.XtraTreeList.Nodes.TreeListNode _DataSource;
		protected G _grupaKategorii;
		protected K _kategoria;

		#endregion Dane

		#region Drag&Drop

		private bool robiszDragDrop = false;

		#endregion Drag&Drop

		#region Stan

		private bool _trwaAktualizacjaDrzewa = false;

		#endregion Stan

		#region Kontrolki

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		protected DevExpress.XtraEditors.PictureEdit pictureBoxGrupa;
		private DevExpress.XtraEditors.TextEdit nazwaGrupyTextEdit;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.CheckEdit checkEditWidocznoscKat;
		private DevExpress.XtraEditors.TextEdit nazwaKatTextEdit;
		protected DevExpress.XtraEditors.PictureEdit pictureBoxKategoria;
		private System.Windows.Forms.PictureBox pictureBoxZarowka1;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		protected DevExpress.XtraEditors.LookUpEdit lookUpEditGrupy;
		protected DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditWidocznosc;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemKatWydComboBoxTree;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraTreeList.TreeList treeListKatPokaz;
		protected System.Windows.Forms.ImageList imageList;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnNazwa;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnWidocznosc;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnWaga;
		private DevExpress.XtraEditors.SimpleButton zmienIkoneGrupySimpleButton;
		private DevExpress.XtraEditors.SimpleButton zmienIkoneKategoriiSimpleButton;
		private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl;
		private DevExpress.XtraEditors.CheckEdit checkEditWidocznoscGr;
		private System.Windows.Forms.PictureBox pictureBoxZarowka2;
		protected DevExpress.XtraEditors.CheckEdit pinCheckEdit;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.ColorPickEdit kolorGrupyColorPickEdit;
		private DevExpress.XtraEditors.ColorPickEdit kolorKategoriiColorPickEdit;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnKolor;
		private DevExpress.XtraEditors.PanelControl panelControlGrupa;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelKategoria;
		private DevExpress.XtraEditors.PanelControl panelControlKategoria;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanelPodkategoria;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PictureEdit pictureEdit1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.PictureEdit pictureEdit2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
		private DevExpress.XtraEditors.PictureEdit pictureEdit3;
		private DevExpress.XtraEditors.PictureEdit pictureEdit4;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.LabelControl labelControl11;
		private DevExpress.XtraEditors.CheckEdit checkEditMoznaDodacPlatnoscZGrupa;
		private DevExpress.XtraEditors.CheckEdit checkEditMoznaDodacPlatnoscKategoria;
		private DevExpress.XtraEditors.ButtonEdit skrotGrupyTextEdit;
		private DevExpress.XtraEditors.ButtonEdit skrotKatTextEdit;

		#endregion Kontrolki

		#endregion Pola prywatne

		#region Konstruktor

		public BazowaKontrolkaZarzadanieKategoriami()
		{
			// InitializeComponent must run first, because it creates the editors whose MaxLength
			// is set below.
			InitializeComponent();

			// The name and shortcut editors for groups and categories, and the tree's combo
			// editor, all share one length limit taken from the program settings.
			nazwaGrupyTextEdit.Properties.MaxLength	= Program.Ustawienia.MaksymalnaDlugoscNazw;
			skrotGrupyTextEdit.Properties.MaxLength	= Program.Ustawienia.MaksymalnaDlugoscNazw;
			nazwaKatTextEdit.Properties.MaxLength	= Program.Ustawienia.MaksymalnaDlugoscNazw;
			skrotKatTextEdit.Properties.MaxLength	= Program.Ustawienia.MaksymalnaDlugoscNazw;

			repositoryItemKatWydComboBoxTree.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
		}

		#endregion Konstruktor

		#region Właściwości

		#region Dane

		/// <summary>
		/// Zalogowany użytkownik
		/// </summary>
		[Browsable(false)]
		public DralaVel.FinanseDomowe2.BLL.Uzytkownik ZalogowanyUzytkownik { get; set; }

		[Browsable(false)]
		protected DevExpress.XtraTreeList.Nodes.TreeListNode DataSource
		{
			set
			{
				// The node is stored before the panel is rebuilt. There is no getter, so derived
				// classes can only push a node in, never read it back here.
				_DataSource = value;
				ustawDaneIKontrolki(value);
			}
		}

		[Browsable(false)]
		public BindingList<G> Grupy
		{
			get
			{
				// The as cast yields null when the lookup's data source is not a BindingList<G>,
				// including before any list has been assigned.
				return lookUpEditGrupy.Properties.DataSource as BindingList<G>;
			}
			set
			{
				lookUpEditGrupy.Properties.DataSource = value;
			}
		}

		[Browsable(false)]
		public BindingList<K> Kategorie { get; set; }

		[Browsable(false)]
		public G ZaznaczonaGrupa
		{
			get
			{
				// Returns null when no node has focus, and also when the focused tag is not a G
				// (for example a category), because of the as cast.
				if (JestZaznaczonyNod == false)
				{
					return null;
				}
				return this.FocusedNode.Tag as G;
			}
		}

		[Browsable(false)]
		public K ZaznaczonaKategoria
		{
			get
			{
				if (JestZaznaczonyNod == false)
				{
					return null;
				}
				return this.FocusedNode.Tag as K;
			}
		}

		[Browsable(false)]
		public BazaDanych BazaDanych { get; set; }

		#endregion Dane

		#region Stan

		public bool PokazPanelEdycji
		{
			get
			{
				return !splitContainerControl.Collapsed;
			}
			set
			{
				// The pin checkbox is set together with the collapse state so the two stay in step
				// whichever one the caller changes.
				splitContainerControl.Collapsed = !value;
				pinCheckEdit.Checked = value;
			}
		}

		protected DevExpress.XtraTreeList.Nodes.TreeListNode FocusedNode
		{
			get
			{
				// Returns null while the tree field itself is null, so JestZaznaczonyNod and the
				// Zaznaczona properties report no selection instead of throwing.
				if(treeListKatPokaz == null) { return null; }

				return treeListKatPokaz.FocusedNode;
			}
		}

		public DevExpress.XtraTreeList.TreeList TreeList
		{
			get
			{
				return treeListKatPokaz;
			}
		}


		public bool JestZaznaczonyNod
		{
			get
			{
				return FocusedNode != null;
			}
		}

		[Browsable(false)]
		protected bool  TrwaAktualizacjaDrzewa
		{
			get
			{ 
				return _trwaAktualizacjaDrzewa; 
			}
			private set
			{
				// Setting true turns off RaiseListChangedEvents on each non-null list so bulk
				// edits do not refresh bound controls item by item. Setting false turns them back
				// on and calls ResetBindings so those controls reload once. The flag is stored
				// last.
				if (this.Grupy != null)
				{
					this.Grupy.RaiseListChangedEvents = !value;
                    if (value == false)
                    {
						this.Grupy.ResetBindings();
                    }
				}
				if (this.Kategorie != null)
				{ 
					this.Kategorie.RaiseListChangedEvents = !value; 
                    if (value == false)
                    {
						this.Kategorie.ResetBindings();
                    }
				}
				_trwaAktualizacjaDrzewa = value;
			}
		}

		#endregion Stan

		#endregion Właściwości

		#region Zdarzenia

		public event EventHandler<EventArgs> OnWcisnietoPrzyciskDelNaDrzewkuKategorii;

		#endregion Zdarzenia

		#region Wywołanie

		protected override void OnLoad(EventArgs e)
		{
			// The base runs first, then the image list is cleared and refilled, so the default
			// icon from the derived class is the first image in it.
			base.OnLoad(e);

			imageList.Images.Clear();
			dodajDomyslnaIkoneDoListy();

			// The tooltip text depends on the pin state as it stands at load time.
			ustawTipDoCheckBoxa();

			// Both layout panels are undocked and pinned near the bottom of their host panels at
			// full width. For example, a host 120 high with a picture 40 high puts the layout
			// panel's top at 80.
			tableLayoutPanel3.Dock = DockStyle.None;
			tableLayoutPanel3.Left = 0;
			tableLayoutPanel3.Top = this.panelControl1.Height - this.pictureEdit1.Height;
			tableLayoutPanel3.Width = this.panelControl1.Width;
			tableLayoutPanel4.Dock = DockStyle.None;
			tableLayoutPanel4.Left = 0;
			tableLayoutPanel4.Top = this.panelControl2.Height - this.pictureEdit2.Height;
			tableLayoutPanel4.Width = this.panelControl2.Width;
		}

		protected override void zwolnijZasoby()
		{
			this.BazaDanych = null;

			base.zwolnijZasoby();
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			// Captions are translated again on every visibility change, so a change of language
			// shows up the next time the control is shown.
			base.OnVisibleChanged(e);

			labelControl3.Text = t("Kategoria");
			labelControl1.Text = t("Nazwa");
			labelControl7.Text = t("Ikona");
			labelControl8.Text = t("Kolor");
			labelControl10.Text = t("Skrót");
			checkEditWidocznoscGr.Text = t("Widoczność");
			checkEditMoznaDodacPlatnoscZGrupa.Text = t("Można dodawać płatności z kategorią");

			labelControl2.Text = t("Podkategoria");
			labelControl6.Text = t("Kategoria");
			labelControl4.Text = t("Nazwa");
			labelControl5.Text = t("Ikona");
			labelControl9.Text = t("Kolor");
			labelControl11.Text = t("Skrót");
			checkEditWidocznoscKat.Text = t("Widoczność");
			checkEditMoznaDodacPlatnoscKategoria.Text = t("Można dodawać płatności z podkategorią");

			// Only the lookup's first column is given a caption. The text typed into it is matched
			// against NazwaGrupy, and an empty value shows the translated word in parentheses.
			lookUpEditGrupy.Properties.Columns[0].Caption = t("Nazwy kategorii głównych");
			lookUpEditGrupy.Properties.DisplayMember = "NazwaGrupy";
			lookUpEditGrupy.Properties.NullText = string.Format("({0})", t("brak"));

			treeListColumnNazwa.Caption = t("Nazwa");
			treeListColumnWidocznosc.Caption = t("Widoczność");
			treeListColumnWaga.Caption = t("Waga");
			treeListColumnKolor.Caption = t("Kolor");
            treeListColumnKolor.Width = 40;
			zmienIkoneGrupySimpleButton.Text = t("Zmień ikonę kategorii");
			zmienIkoneKategoriiSimpleButton.Text = t("Zmień ikonę podkategorii");
		}

		private void ustawTipDoCheckBoxa()
		{
			if (pinCheckEdit.Checked)
			{
				// A checked pin gets the "visible after editing is enabled" text, and an unchecked
				// pin gets "always visible".
				pinCheckEdit.SuperTip = utworzSuperTip(this.t("Informacja"), this.t("Widoczny po załączeniu edycji"));
			}
			else
			{
				pinCheckEdit.SuperTip = utworzSuperTip(this.t("Informacja"), this.t("Zawsze widoczny"));
			}
		}

		#region Dane

		protected abstract void dodajDomyslnaIkoneDoListy();


		private void ustawDane(DevExpress.XtraTreeList.Nodes.TreeListNode node)
		{
			// Both fields are reset first, so a null node or a node without a tag leaves nothing
			// selected, and ustawBindowania then binds nothing.
			this._grupaKategorii = null;
			this._kategoria = null;

			if (node != null && node.Tag != null)
			{
				// A group node fills only the group field. Any other tag is treated as a category,
				// and its parent node is resolved as the group, so both fields end up set.
				if (node.Tag is G)
				{
					ustawGrupeZDanychNoda(node);
				}
				else
				{
					var parentNode = node.ParentNode;
					if (parentNode != null)
					{
						ustawGrupeZDanychNoda(parentNode);
					}
					ustawKategorieZDanychNoda(node);
				}
			}
			ustawBindowania(_grupaKategorii, _kategoria);
		}

		private void ustawBindowania(G grupa, K kategoria)
		{
			// The group editors are bound only when a group is selected without a category. When a
			// category is set, only the category editors are bound, even though its parent group
			// is also resolved.
			if (grupa != null && kategoria == null)
			{
				// The name editor is not data-bound. Its value is copied in once and checked
				// through Validating, and ustawDaneIKontrolki removes the handler before each
				// rebind so it is never attached twice.
				nazwaGrupyTextEdit.Validating += nazwaTextEdit_Validating;
				this.nazwaGrupyTextEdit.EditValue = grupa.NazwaGrupy;
				// OnPropertyChanged writes every editor change into the object at once, and the
				// false argument turns off formatting for these bindings.
				this.checkEditWidocznoscGr.DataBindings.Add("Checked", grupa, "Widocznosc", false, DataSourceUpdateMode.OnPropertyChanged);
				this.kolorGrupyColorPickEdit.DataBindings.Add("Color", grupa, "Kolor", false, DataSourceUpdateMode.OnPropertyChanged);
				this.skrotGrupyTextEdit.DataBindings.Add("EditValue", grupa, "Skrot", false, DataSourceUpdateMode.OnPropertyChanged);
				this.checkEditMoznaDodacPlatnoscZGrupa.DataBindings.Add("Checked", grupa, "MoznaDodacPlatnosc", false, DataSourceUpdateMode.OnPropertyChanged);

				grupa.PropertyChanged += grupa_PropertyChanged;
				return;
			}

			if (kategoria != null)
			{
				nazwaKatTextEdit.Validating += nazwaTextEdit_Validating;
				this.nazwaKatTextEdit.EditValue = kategoria.NazwaKategorii;
				this.checkEditWidocznoscKat.DataBindings.Add("Checked", kategoria, "Widocznosc", false, DataSourceUpdateMode.OnPropertyChanged);
				this.kolorKategoriiColorPickEdit.DataBindings.Add("Color", kategoria, "Kolor", false, DataSourceUpdateMode.OnPropertyChanged);
				this.skrotKatTextEdit.DataBindings.Add("EditValue", kategoria, "Skrot", false, DataSourceUpdateMode.OnPropertyChanged);
				this.checkEditMoznaDodacPlatnoscKategoria.DataBindings.Add("Checked", kategoria, "MoznaDodacPlatnosc", false, DataSourceUpdateMode.OnPropertyChanged);

				// The lookup binds to the group-ID property that matches the concrete category
				// type. Formatting is on and DataSourceNullValue is null, so clearing the lookup
				// writes null into that ID.
				if (kategoria is KategoriaWydatkow)
				{
					this.lookUpEditGrupy.DataBindings.Add("EditValue", kategoria, "IdGrupaKategoriaWydatkow", true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
				}
				else if (kategoria is KategoriaPrzychodow)
				{
					this.lookUpEditGrupy.DataBindings.Add("EditValue", kategoria, "IdGrupaKategoriaPrzychodow", true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
				}
			}
		}

		private void grupa_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var grupa = sender as G;
			if(grupa != null)
			{ 
				// Changes to the group's ID and to RodzajModyfikacji are not copied. Every other
				// property change is mirrored onto the group's twin category.
				if(e.PropertyName != nameof(GrupaKategoriaWydatkow.IdGrupaKategoriaWydatkow) 
					&& e.PropertyName != nameof(GrupaKategoriaPrzychodow.IdGrupaKategoriaPrzychodow)
					&& e.PropertyName != nameof(grupa.RodzajModyfikacji))
				{
					var idGrupy = BazowaGrupa.PobierzIDGrupy(grupa);
					// Single throws unless exactly one category in the group has
					// IdTakiejSamejGrupy equal to the group's ID. Each group must therefore have
					// one twin category.
					var podkategoriaGrupy = pobierzKategorieZGrupy(idGrupy, true).Single(w=> w.IdTakiejSamejGrupy.HasValue == true && w.IdTakiejSamejGrupy.Value == idGrupy );

					podkategoriaGrupy.Widocznosc = grupa.Widocznosc;
					podkategoriaGrupy.IkonaBinarnie = grupa.IkonaBinarnie;
					podkategoriaGrupy.Kolor = grupa.Kolor;
					podkategoriaGrupy.NazwaKategorii = grupa.NazwaGrupy;
					podkategoriaGrupy.Skrot = grupa.Skrot;
					podkategoriaGrupy.MoznaDodacPlatnosc = grupa.MoznaDodacPlatnosc;
					// The twin's modification time is stamped in UTC.
					podkategoriaGrupy.DataModyfikacji = DateTime.UtcNow;
				}
			}
		}

		private void ustawKategorieZDanychNoda(DevExpress.XtraTreeList.Nodes.TreeListNode node)
		{
			if (node  != null)
			{
				if (node.Tag is KategoriaWydatkow)
				{
					KategoriaWydatkow kw = node.Tag as KategoriaWydatkow;

					if (kw!= null && this.Kategorie != null)
					{
						// First throws InvalidOperationException when no item in Kategorie matches
						// the tag with ==, so the node's tag must come from that list.
						this._kategoria = this.Kategorie.First(w => w == kw);
					}
				}
				else if (node.Tag is KategoriaPrzychodow)
				{
					KategoriaPrzychodow kp = node.Tag as KategoriaPrzychodow;
					if (kp != null && this.Kategorie != null)
					{
						this._kategoria = this.Kategorie.First(w => w == kp);
					}
				}
				else
				{
					this._kategoria = null;
				}
			}
			else
			{
				this._kategoria = null;
			}

			// Without an icon, the category picture falls back to the group picture's ErrorImage,
			// the same fallback the group picture uses.
			if (_kategoria != null && _kategoria.Ikona != null)
			{
				pictureBoxKategoria.Image = _kategoria.Ikona;
			}
			else
			{
				pictureBoxKategoria.Image = this.pictureBoxGrupa.Properties.ErrorImage;
			}
		}

		private void ustawGrupeZDanychNoda(DevExpress.XtraTreeList.Nodes.TreeListNode node)
		{
			if (node != null)
			{
				if (node.Tag is GrupaKategoriaWydatkow)
				{
					GrupaKategoriaWydatkow gkw = node.Tag as GrupaKategoriaWydatkow;

					if (gkw != null && Grupy != null)
					{
						// The match is made by ID, so a tag that is a different instance with the
						// same ID still resolves to the instance held in Grupy. No match leaves
						// the field null and shows the error image.
						_grupaKategorii = Grupy.FirstOrDefault(W => (W as GrupaKategoriaWydatkow).IdGrupaKategoriaWydatkow == gkw.IdGrupaKategoriaWydatkow);
					}
				}
				else if (node.Tag is GrupaKategoriaPrzychodow)
				{
					GrupaKategoriaPrzychodow gkp = node.Tag as GrupaKategoriaPrzychodow;
					if (gkp != null && Grupy != null)
					{
						_grupaKategorii = Grupy.FirstOrDefault(W=>(W as GrupaKategoriaPrzychodow).IdGrupaKategoriaPrzychodow == gkp.IdGrupaKategoriaPrzychodow);
					}
				}
				else
				{
					this._grupaKategorii = null;
				}
			}
			else
			{
				this._grupaKategorii = null;
			}

			if (_grupaKategorii != null && _grupaKategorii.Ikona != null)
			{
				pictureBoxGrupa.Image = _grupaKategorii.Ikona;
			}
			else
			{
				pictureBoxGrupa.Image = this.pictureBoxGrupa.Properties.ErrorImage;
			}
		}

		private void ustawDaneIKontrolki(DevExpress.XtraTreeList.Nodes.TreeListNode node)
		{
			// This teardown must come before ustawDane. WinForms throws when a second binding is
			// added for the same control property, and handlers left attached would fire once per
			// earlier rebind.
			nazwaGrupyTextEdit.Validating -= nazwaTextEdit_Validating;
            nazwaGrupyTextEdit.EditValueChanged -= nazwaTextEdit_EditValueChanged;
            this.nazwaGrupyTextEdit.DataBindings.Clear();
			this.nazwaGrupyTextEdit.EditValue = null;
			this.skrotGrupyTextEdit.DataBindings.Clear();
			this.skrotGrupyTextEdit.EditValue = null;

			nazwaKatTextEdit.Validating -= nazwaTextEdit_Validating;
            nazwaKatTextEdit.EditValueChanged -= nazwaTextEdit_EditValueChanged;
            this.kolorGrupyColorPickEdit.DataBindings.Clear();
			this.kolorGrupyColorPickEdit.Color = Color.Transparent;
			this.skrotKatTextEdit.DataBindings.Clear();
			this.skrotKatTextEdit.EditValue = null;

			this.lookUpEditGrupy.DataBindings.Clear();
			this.lookUpEditGrupy.EditValue = null;

			this.nazwaKatTextEdit.DataBindings.Clear();
			this.nazwaKatTextEdit.EditValue = null;
			this.kolorKategoriiColorPickEdit.DataBindings.Clear();
			this.kolorKategoriiColorPickEdit.EditValue = null;
			this.checkEditWidocznoscKat.DataBindings.Clear();
			// The handler is detached while the box is unchecked, so resetting the editor does not
			// run the change logic, and it is attached again right after.
			checkEditWidocznoscKat.CheckedChanged			-= checkEditWidocznoscKat_CheckedChanged;
			this.checkEditWidocznoscKat.Checked				= false;
			checkEditWidocznoscKat.CheckedChanged			+= checkEditWidocznoscKat_CheckedChanged;

			this.checkEditWidocznoscGr.DataBindings.Clear();
			checkEditWidocznoscGr.CheckedChanged			-= checkEditWidocznoscGr_CheckedChanged;
			this.checkEditWidocznoscGr.Checked				= false;
			checkEditWidocznoscGr.CheckedChanged			+= checkEditWidocznoscGr_CheckedChanged;

			this.checkEditMoznaDodacPlatnoscZGrupa.DataBindings.Clear();
			checkEditMoznaDodacPlatnoscZGrupa.CheckedChanged -= checkEditMoznaDodacPlatnoscZGrupa_CheckedChanged;
			this.checkEditMoznaDodacPlatnoscZGrupa.Checked = false;
			checkEditMoznaDodacPlatnoscZGrupa.CheckedChanged += checkEditMoznaDodacPlatnoscZGrupa_CheckedChanged;

			this.checkEditMoznaDodacPlatnoscKategoria.DataBindings.Clear();
			checkEditMoznaDodacPlatnoscKategoria.CheckedChanged -= checkEditMoznaDodacPlatnoscKategoria_CheckedChanged;
			this.checkEditMoznaDodacPlatnoscKategoria.Checked = false;
			checkEditMoznaDodacPlatnoscKategoria.CheckedChanged += checkEditMoznaDodacPlatnoscKategoria_CheckedChanged;


			// After the reset, the node is resolved and bound, and then only the panel for the
			// node's kind is shown.
			ustawDane(node);
			if (node != null)
			{ 
				if (node.Tag != null)
				{
					if (node.Tag is G)
					{
						this.panelControlKategoria.Visible = false;
						this.panelControlGrupa.Visible = true;
						// EditValueChanged is hooked only after the initial value is set in
						// ustawBindowania, so loading a node does not raise it.
						nazwaGrupyTextEdit.EditValueChanged += nazwaTextEdit_EditValueChanged;
					}
					else
					{
						this.panelControlGrupa.Visible = false;
						this.panelControlKategoria.Visible = true;
						nazwaKatTextEdit.EditValueChanged += nazwaTextEdit_EditValueChanged;
					}
				}
				else
				{
					this.panelControlGrupa.Visible = false;
					this.panelControlKategoria.Visible = false;
				}
			}
			else
			{
				this.panelControlGrupa.Visible = false;
				this.panelControlKategoria.Visible = false;
			}
		}

		#endregion Dane

		#region Operacje na danych

		protected void odswiezWageKategoriom()
		{
			// Numbering starts from 0, so the first node to get a weight receives 1.
			int licznik = 0;
			odswiezWageNodom(this.treeListKatPokaz.Nodes, licznik);
		}

		private int odswiezWageNodom(DevExpress.XtraTreeList.Nodes.TreeListNodes nody, int wagaStartowa)
		{
			int waga = wagaStartowa;
			foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in nody)
			{
				// A node with children has its subtree numbered first and takes the next number
				// after it. For example, root A with children a1 and a2, then root B, gives a1=1,
				// a2=2, A=3, B=4.
				if (node.HasChildren == true)
				{
					waga = odswiezWageNodom(node.Nodes, waga);
					var dane = node.Tag;
					if (dane != null)
					{
						if (dane is G)
						{
							G gkw = dane as G;
							gkw.BeginUpdate();
							// The pre-increment gives each node the next unused weight. The write
							// is wrapped in BeginUpdate and EndUpdate(false).
							gkw.Waga = ++waga;
							gkw.EndUpdate(false);
						}
						else if (dane is K)
						{
							K kw = dane as K;
							kw.BeginUpdate();
							kw.Waga = ++waga;
							kw.EndUpdate(false);
						}
					}
				}
				else
				{
					var dane = node.Tag;
					if (dane != null)
					{
						if (dane is G)
						{
							G gkw = dane as G;
							gkw.BeginUpdate();
							gkw.Waga = ++waga;
							gkw.EndUpdate(false);
						}
						else if (dane is K)
						{
							K kw = dane as K;
							kw.BeginUpdate();
							kw.Waga = ++waga;
							kw.EndUpdate(false);
						}
					}
				}
			}
			// The last weight given out is returned, so the caller goes on numbering from there.
			return waga;
		}


        public abstract void DodajGrupe();

        public abstract void DodajKategorie();

        #endregion Operacje na danych

        #endregion Metody prywatne
    }
}

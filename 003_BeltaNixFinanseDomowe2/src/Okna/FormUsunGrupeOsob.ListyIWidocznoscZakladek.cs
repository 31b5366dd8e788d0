/*
 * Implements the IOknoUsunGropeOsobView members of this form. Most list properties pass their list
 * straight into a grid's DataSource, so the grid itself holds the state and reading the property
 * returns what the grid currently shows. The two category-tree properties work differently: each
 * keeps its list in a field and rebuilds a two-level tree with icons on every set. The boolean
 * setters show or hide one tab page each. SaDanePowiazaneZGrupaOsob asks the presenter afresh on
 * every read, and onChange raises this class's own PropertyChanged event.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTab;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid;
using System.Drawing;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunGrupeOsob : BazoweOknoOKCancel, IOknoUsunGropeOsobView
	{
	    #region IOknoUsunGropeOsobView Members
		/// <summary>
		/// The getter and setter work on the grid's DataSource directly, with no copy kept in the
		/// form. The as-cast returns null when the grid is unbound or bound to an object of another
		/// type. The other grid-backed list properties below follow this same pattern.
		/// </summary>
		public List<vHistoriaOperacji> HistoriaOperacjiPowiazaneZGrupaOsob
		{
			get
			{
				return historiaOperacjiGridControl.DataSource as List<vHistoriaOperacji>;
			}

			set
			{
				historiaOperacjiGridControl.DataSource = value;
			}
		}
		public List<vOszczednosc> OszczednosciPowiazaneZGrupaOsob
		{
			get
			{
				return oszczednosciGridControl.DataSource as List<vOszczednosc>;
			}
			set
			{
				oszczednosciGridControl.DataSource = value;
			}
		}
		public List<vDlug> DlugiPowiazaneZGrupaOsob
		{
			get
			{
				return dlugiGridControl.DataSource as List<vDlug>;
			}
			set
			{
				dlugiGridControl.DataSource = value;
			}
		}
		public List<vOgraniczenie> OgraniczeniaPowiazaneZGrupaOsob
		{
			get
			{
				return ograniczeniaWydatkowGridControl.DataSource as List<vOgraniczenie>;
			}
			set
			{
				ograniczeniaWydatkowGridControl.DataSource = value;
			}
		}
		public List<vSzacowanyPrzychod> SzacowanePrzychodyPowiazaneZGrupaOsob
		{
			get
			{
				return szacowaniePrzychodowGridControl.DataSource as List<vSzacowanyPrzychod>;
			}
			set
			{
				szacowaniePrzychodowGridControl.DataSource = value;
			}
		}
		/// <summary>
		/// The setter stores the list before drawing, so the getter returns the same reference.
		/// Changing that list afterwards does not redraw the tree until the property is set again.
		/// </summary>
		public List<KategoriaWydatkow> DrzewoKategoriiWydatkowPowiazanychZGrupaOsob
		{
			get
			{
				return _kategorieWydatkow;
			}

			set
			{
				_kategorieWydatkow = value;
				narysujDrzewoKategoriiWydatkow(value);
			}
		}

		/// <summary>
		/// Rebuilds the tree from scratch on every call. Entries with DrzewoIdParent below zero
		/// become roots, and entries whose DrzewoIdParent equals a root's DrzewoId become that
		/// root's children. Only these two levels are drawn, so an entry whose parent is itself a
		/// child gets no node. Each node keeps its category object as the tag and shows
		/// NazwaKategorii in the name column. A null list makes Where throw after the nodes have
		/// already been cleared, and the finally block still ends the update.
		/// </summary>
		void narysujDrzewoKategoriiWydatkow(List<KategoriaWydatkow> kategorieWydatkow)
		{
			// BeginUpdate stops repainting while many nodes are appended. The matching EndUpdate
			// sits in finally so the tree is not left frozen if building throws.
			kategorieWydatkowTreeList.BeginUpdate();
			try
			{
				kategorieWydatkowTreeList.Nodes.Clear();
				// A new 24x24 image list on every call makes icon indexes start at zero for this
				// build. Without it, indexes could point into images added by an earlier call.
				var _imageList = new System.Windows.Forms.ImageList();
				_imageList.ImageSize = new Size(24, 24);
				kategorieWydatkowTreeList.StateImageList = _imageList;
				// ToList takes the roots as a fixed list before any nodes are appended. Example:
				// entries with DrzewoIdParent -1 and DrzewoId 5 and 8 become two root nodes, in
				// list order.
				foreach (var kategoria in kategorieWydatkow.Where(w => w.DrzewoIdParent < 0).ToList())
				{
					var nodeParent = this.kategorieWydatkowTreeList.AppendNode(kategoria.NazwaKategorii, null, kategoria);		
					nodeParent.SetValue(katWydNazwaKatTreeListColumn, kategoria.NazwaKategorii);
					if (kategoria.Ikona != null)
					{
						_imageList.Images.Add(kategoria.Ikona);
						// Each icon is appended to the end of the list and gets the last index, so
						// icons are numbered in drawing order. For example, the root icon is 0 and
						// the first child with an icon is 1. Nodes without an icon get no state
						// image index assigned here.
						nodeParent.StateImageIndex = _imageList.Images.Count - 1;
					}

					// For a root with DrzewoId 5, this picks every entry with DrzewoIdParent 5.
					// Except removes the root itself, so an entry whose DrzewoIdParent equals its
					// own DrzewoId is not appended as its own child.
					var child = (from w in kategorieWydatkow where w.DrzewoIdParent == kategoria.DrzewoId select w).Except(new List<KategoriaWydatkow> { kategoria });
					// The query is deferred, so both Count and the following foreach run it over
					// the whole list. When nothing matches, the root stays a leaf.
					if (child.Count() > 0)
					{
						foreach (var item in child)
						{
							var childNode = kategorieWydatkowTreeList.AppendNode(item.NazwaKategorii, nodeParent, item);
							childNode.SetValue(katWydNazwaKatTreeListColumn, item.NazwaKategorii);
							if (item.Ikona != null)
							{
								_imageList.Images.Add(item.Ikona);
								childNode.StateImageIndex = _imageList.Images.Count - 1;
							}
						}
					}

				}
			}
			finally
			{
				// These three steps run even when building fails. The tree is repainted, every
				// node is expanded, and no node is left focused, so nothing starts out selected.
				kategorieWydatkowTreeList.EndUpdate();
				kategorieWydatkowTreeList.ExpandAll();
				kategorieWydatkowTreeList.FocusedNode = null;
			}
		}

		/// <summary>
		/// Follows the same store-then-draw order as DrzewoKategoriiWydatkowPowiazanychZGrupaOsob.
		/// The getter returns the exact list last passed in, and every set redraws
		/// kategoriePrzychodowTreeList.
		/// </summary>
		public List<KategoriaPrzychodow> DrzewoKategoriiPrzychodowPowiazanychZGrupaOsob
		{
			get
			{
				return _kategoriePrzychodow;
			}

			set
			{
				_kategoriePrzychodow = value;
				narysujDrzewoKategoriiPrzychodow(value);
			}
		}

		/// <summary>
		/// Mirrors narysujDrzewoKategoriiWydatkow using kategoriePrzychodowTreeList and
		/// katPrzychNazwaKatTreeListColumn. It keeps the same clear-then-rebuild order, the same
		/// two-level limit, the same per-call image list and the same behaviour on a null list.
		/// </summary>
		void narysujDrzewoKategoriiPrzychodow(List<KategoriaPrzychodow> kategoriePrzychodow)
		{
			kategoriePrzychodowTreeList.BeginUpdate();
			try
			{
				kategoriePrzychodowTreeList.Nodes.Clear();
				var _imageList = new System.Windows.Forms.ImageList();
				_imageList.ImageSize = new Size(24, 24);
				kategoriePrzychodowTreeList.StateImageList = _imageList;
				foreach (var kategoria in kategoriePrzychodow.Where(w => w.DrzewoIdParent < 0).ToList())
				{
					var nodeParent = this.kategoriePrzychodowTreeList.AppendNode(kategoria.NazwaKategorii, null, kategoria);
					nodeParent.SetValue(katPrzychNazwaKatTreeListColumn, kategoria.NazwaKategorii);
					if (kategoria.Ikona != null)
					{
						_imageList.Images.Add(kategoria.Ikona);
						nodeParent.StateImageIndex = _imageList.Images.Count - 1;
					}

					var child = (from w in kategoriePrzychodow where w.DrzewoIdParent == kategoria.DrzewoId select w).Except(new List<KategoriaPrzychodow> { kategoria });
					if (child.Count() > 0)
					{
						foreach (var item in child)
						{
							var childNode = kategoriePrzychodowTreeList.AppendNode(item.NazwaKategorii, nodeParent, item);
							childNode.SetValue(katPrzychNazwaKatTreeListColumn, item.NazwaKategorii);
							if (item.Ikona != null)
							{
								_imageList.Images.Add(item.Ikona);
								childNode.StateImageIndex = _imageList.Images.Count - 1;
							}
						}
					}

				}
			}
			finally
			{
				kategoriePrzychodowTreeList.EndUpdate();
				kategoriePrzychodowTreeList.ExpandAll();
				kategoriePrzychodowTreeList.FocusedNode = null;
			}
		}


        /// <summary>
        /// These two are auto-properties, so their lists are only held in the property and are not
        /// placed into any control by these accessors.
        /// </summary>
        public List<GrupaKategoriaWydatkow> GrupyKategoriiWydatkowPowiazanychZGrupaOsob { get; set; }
        public List<GrupaKategoriaPrzychodow> GrupyKategoriiPrzychodowPowiazanychZGrupaOsob { get; set; }
        /// <summary>
        /// Setting null here, as with the other grid-backed lists, leaves the grid with no data
        /// source, and the getter then returns null.
        /// </summary>
        public List<HarmonogramLokaty> HarmonogramyLokatPowiazaneZGrupaOsob
		{
			get
			{
				return harmonogramyLokatGridControl.DataSource as List<HarmonogramLokaty>;
			}

			set
			{
				harmonogramyLokatGridControl.DataSource = value;
			}
		}

		/// <summary>
		/// Uses historiaOperacjiGridControl, the same grid as HistoriaOperacjiPowiazaneZGrupaOsob.
		/// Whichever of the two was set last determines what both getters return.
		/// </summary>
		public List<vHistoriaOperacji> HistoriaOperacjiPowiazanaZGrupaOsob
		{
			get
			{
				return historiaOperacjiGridControl.DataSource as List<vHistoriaOperacji>;
			}

			set
			{
				historiaOperacjiGridControl.DataSource = value;
			}
		}

		public List<MiejsceWydatku> MiejscaWydatkowPowiazaneZGrupaOsob
		{
			get
			{
				return miejscaWydGridControl.DataSource as List<MiejsceWydatku>;
			}

			set
			{
				miejscaWydGridControl.DataSource = value;
			}
		}

		public List<MiejscePrzychodu> MiejscaPrzychodowPowiazaneZGrupaOsob
		{
			get
			{
				return miejscaPrzychGridControl.DataSource as List<MiejscePrzychodu>;
			}

			set
			{
				miejscaPrzychGridControl.DataSource = value;
			}
		}

		public List<vWydarzenie> WydarzeniaPowiazaneZGrupaOsob
		{
			get
			{
				return wydarzeniaGridControl.DataSource as List<vWydarzenie>;
			}

			set
			{
				wydarzeniaGridControl.DataSource = value;
			}
		}

		public List<vParagon> ParagonyPowiazaneZGrupaOsob
		{
			get
			{
				return managerParagonowGridControl.DataSource as List<vParagon>;
			}

			set
			{
				managerParagonowGridControl.DataSource = value;
			}
		}

		public List<vKorekta> KorektyOszczednosciPowiazaneZGrupaOsob
		{
			get
			{
				return korektyGridControl.DataSource as List<vKorekta>;
			}

			set
			{
				korektyGridControl.DataSource = value;
			}
		}

		public List<vWierzytelnosc> WierzytelnosciPowiazaneZGrupaOsob
		{
			get
			{
				return gridControlWierzytelnosci.DataSource as List<vWierzytelnosc>;
			}

			set
			{
				gridControlWierzytelnosci.DataSource = value;
			}
		}


		public List<vWierzytelnoscHistoriaSplaty> WierzytelnosciHistoriaSplat
		{
			get
			{
				return gridControlHistoriaSplatWierzytelnosci.DataSource as List<vWierzytelnoscHistoriaSplaty>;
			}

			set
			{
				gridControlHistoriaSplatWierzytelnosci.DataSource = value;
			}
		}

		public List<vAktywo> AktywaPowiazaneZGrupaOsob
		{
			get
			{
				return gridControlAktywa.DataSource as List<vAktywo>;
			}

			set
			{
				gridControlAktywa.DataSource = value;
			}
		}

		public List<vNieruchomosc> NieruchomosciPowiazaneZGrupaOsob
		{
			get
			{
				return gridControlNieruchomosci.DataSource as List<vNieruchomosc>;
			}

			set
			{
				gridControlNieruchomosci.DataSource = value;
			}
		}

		public List<vNieruchomoscInwentarz> InwentarzeNieruchomosciPowiazanychZGrupaOsob
		{
			get
			{
				return gridControlInwentaryzacja.DataSource as List<vNieruchomoscInwentarz>;
			}

			set
			{
				gridControlInwentaryzacja.DataSource = value;
			}
		}

		public List<vNieruchomoscOdczytLicznika> OdczytyLicznikowNieruchomosciPowiazanychZGrupaOsob
		{
			get
			{
				return gridControlWskazaniaLicznikow.DataSource as List<vNieruchomoscOdczytLicznika>;
			}

			set
			{
				gridControlWskazaniaLicznikow.DataSource = value;
			}
		}

		public List<vNieruchomoscRemont> RemontyNieruchomosciPowiazanychZGrupaOsob
		{
			get
			{
				return gridControlNieruchomosciRemonty.DataSource as List<vNieruchomoscRemont>;
			}

			set
			{
				gridControlNieruchomosciRemonty.DataSource = value;
			}
		}

		public List<vNieruchomoscUbezpieczenie> UbezpieczeniaNieruchomosciPowiazanychZGrupaOsob
		{
			get
			{
				return gridControlNieruchomosciUbezpieczenia.DataSource as List<vNieruchomoscUbezpieczenie>;
			}

			set
			{
				gridControlNieruchomosciUbezpieczenia.DataSource = value;
			}
		}

		/// <summary>
		/// These four are plain stored values, like the GrupyKategorii lists, and are not tied to a
		/// grid.
		/// </summary>
		public List<vNieruchomoscPlatnosc> PlatnosciNieruchomosciPowiazanychZGrupaOsob { get; set; }
        public List<vMojaDowolnaAnaliza> UstawieniaAnalizPowiazaneZGrupaOsob { get; set; }
        public List<vParagonPlatnosc> ParagonyPlatnosciPowiazaneZGrupaOsob { get; set; }
        public List<vOsobaPlatnosc> OsobaPlatnoscPowiazaneZGrupaOsob { get; set; }

		public List<vPojazd> PojazdyPowiazaneZGrupaOsob
		{
			get
			{
				return pojazdyGridControl.DataSource as List<vPojazd>;
			}

			set
			{
				pojazdyGridControl.DataSource = value;
			}
		}

		public List<vPojazdTankowanie> TankowaniaPojazdowPowiazaneZGrupaOsob
		{
			get
			{
				return tankowaniaGridControl.DataSource as List<vPojazdTankowanie>;
			}

			set
			{
				tankowaniaGridControl.DataSource = value;
			}
		}

		public List<vPojazdSerwis> SerwisyPojazdowPowiazaneZGrupaOsob
		{
			get
			{
				return serwisyGridControl.DataSource as List<vPojazdSerwis>; 
			}

			set
			{
				serwisyGridControl.DataSource = value;
			}
		}

		public List<vPojazdUbezpieczenie> UbezpieczeniaPojazdowPowiazaneZGrupaOsob
		{
			get
			{
				return ubezpieczeniaGridControl.DataSource as List<vPojazdUbezpieczenie>;
			}

			set
			{
				ubezpieczeniaGridControl.DataSource = value;
			}
		}

		public List<vPojazdPrzeglad> PrzegladyPojazdowPowiazaneZGrupaOsob
		{
			get
			{
				return przegladyGridControl.DataSource as List<vPojazdPrzeglad>;
			}

			set
			{
				przegladyGridControl.DataSource = value;
			}
		}
		/// <summary>
		/// Only stored, with no grid behind it, unlike the neighbouring vehicle lists.
		/// </summary>
		public List<vPojazdPlatnosc> PlatnosciPojazdowPowiazaneZGrupaOsob { get; set; }

		public List<vNotatka> NotatkiPowiazaneZGrupaOsob
		{
			get
			{
				return gridControlNotatki.DataSource as List<vNotatka>;
			}

			set
			{
				gridControlNotatki.DataSource = value;
			}
		}

		/// <summary>
		/// These four are held only in their auto-properties, with no control reading them through
		/// these accessors.
		/// </summary>
		public List<vHistoriaImportow> HistoriaImportowPowiazanaZGrupaOsob { get; set; }
        public List<vWiadomoscZeStronyWWW> WiadomosciZeStronyWWWPowiazaneZGrupaOsob { get; set; }
        public List<vDokument> DokumentyPowiazaneZGrupaOsob { get; set; }
        public List<vKosz> KoszPowiazanyZGrupaOsob { get; set; }

        /// <summary>
        /// This setter is write-only. Setting false hides the tab page through PageVisible, and
        /// setting true shows it again. The other Pokazuj setters below map one flag to one page in
        /// the same way.
        /// </summary>
        public bool PokazujZakladkeWydatki
		{
			set
			{
				wydatkiXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkePrzychody
		{
			set
			{
				przychodyXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkePrzelewyMiedzyOszczednosciami
		{
			set
			{
				przelewyXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkePlanowaneWydatki
		{
			set
			{
				planowaneWydatkiXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkePlanowanePrzychody
		{
			set
			{
				planowanePrzychodyXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeZleceniaStaleWydatkow
		{
			set
			{
				zleceniaStaleWydatkowXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeZleceniaStalePrzychodow
		{
			set
			{
				zleceniaStalePrzychodowXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeHistoriaZlecenStalych
		{
			set
			{
				historiaZlecenStalychXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeLokaty
		{
			set
			{
				lokatyXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeDnie
		{
			set
			{
			}
		}

		public bool PokazujZakladkeHistoriaOperacji
		{
			set
			{
				historiaOperacjiXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeOsoby
		{
			set
			{
				osobyXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeOszczednosci
		{
			set
			{
				oszczednosciXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeDlugi
		{
			set
			{
				dlugitraXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeOgraniczenia
		{
			set
			{
				ograniczeniaXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeSzacowanePrzychody
		{
			set
			{
				szacowaniePrzychodowXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeKategorieWydatkow
		{
			set
			{
				kategorieWydatkowXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeKategoriePrzychodow
		{
			set
			{
				kategoriePrzychodowXtraTabPage.PageVisible = value;
			}
		}

        
		public bool PokazujZakladkeZleceniaStalePrzelewow
		{
			set
			{
				zleceniaStalePrzelewowXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeHarmonogramyLokat
		{
			set
			{
				harmonogramyLokatXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeMiejscaWydatkow
		{
			set
			{
				miejscaWydatkowXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeMiejscaPrzychodow
		{
			set
			{
				miejscaPzychodowXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeWydarzenia
		{
			set
			{
				wydarzeniaXtraTabPage.PageVisible = value;
			}
		}

		/// <summary>
		/// The result is not stored. Each read calls prezenter.SaDanePowiazaneZGrupaOsob, so it
		/// reflects the presenter's state at that moment, and repeated reads repeat the call.
		/// </summary>
		public bool SaDanePowiazaneZGrupaOsob
		{
			get
			{
				return prezenter.SaDanePowiazaneZGrupaOsob();
			}
		}


		public bool PokazujZakladkeParagony
		{
			set
			{
				paragonyXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeKorektyOszczednosci
		{
			set
			{
				korektyXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeWierzytelnosci
		{
			set
			{
				wierzytelnosciXtraTabPage.PageVisible = value;
			}
		}


		public bool PokazujZakladkeWierzytelnosciHistoriaSplat
		{
			set
			{
				wierzytelnosciHistoriaSplatXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeAktywa
		{
			set
			{
				aktywaXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeNieruchomosci
		{
			set
			{
				nieruchomosciXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeNieruchomosciInwentarz
		{
			set
			{
				inwentarzXtraTabPage.PageVisible = value;
			}
		}

		public bool PokazujZakladkeNieruchomosciOdczytyLicznikow
		{
			set
			{
				xtraTabPageOdczytyLicznikow.PageVisible = value;
			}
		}

		public bool PokazujZakladkeNieruchomosciRemonty
		{
			set
			{
				xtraTabPageNieruchomosciRemonty.PageVisible = value;
			}
		}

		public bool PokazujZakladkeNieruchomosciUbezpieczenia
		{
			set
			{
				xtraTabPageNieruchomosciUbezpieczenia.PageVisible = value;
			}
		}

		public bool PokazujZakladkePojazdy
		{
			set
			{
				xtraTabPagePojazdy.PageVisible = value;
			}
		}

		public bool PokazujZakladkePojazdyTankowania
		{
			set
			{
				xtraTabPagePojazdyTankowania.PageVisible = value;
			}
		}

		public bool PokazujZakladkePojazdySerwisy
		{
			set
			{
				xtraTabPagePojazdySerwisy.PageVisible = value;
			}
		}

		public bool PokazujZakladkePojazdyUbezpieczenia
		{
			set
			{
				xtraTabPagePojazdyUbezpieczenia.PageVisible = value;
			}
		}

		public bool PokazujZakladkePojazdyPrzeglady
		{
			set
			{
				xtraTabPagePojazdyPrzeglady.PageVisible = value;
			}
		}

		public bool PokazujZakladkeNotatki
		{
			set
			{
				xtraTabPageNotatki.PageVisible = value;
			}
		}


		public void UstawBindowania(IModel model)
		{
		}

		#endregion

		/// <summary>
		/// Declared with new, so it hides any PropertyChanged event of the base window. onChange
		/// raises only this event, so handlers attached through a base-type reference are not
		/// called by it.
		/// </summary>
		public new event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		///  Tworzy zdarzenie o zmianie właściwości ViewModelu
		/// </summary>
		/// <param name="propertyName">Nazwa właściwości, której zmiana wartości stworzyła zdarzenie</param>
		void onChange(string propertyName)
		{
			// The null check skips raising the event when no handler is attached. Invoking a null
			// delegate would throw NullReferenceException.
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}


        /// <summary>
        /// Pobiera lub ustawia informację Usuwać załączniki czy nie
        /// </summary>
        public bool UsunZalaczniki { get => checkEditUsunZalaczniki.Checked; set => checkEditUsunZalaczniki.Checked = value; }
    }
}

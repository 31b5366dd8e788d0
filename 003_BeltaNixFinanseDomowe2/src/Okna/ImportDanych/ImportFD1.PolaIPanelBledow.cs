/*
 * Holds the control fields of ImportFD1 and the code that sizes its error panel. The fields
 * declare one WizardControl with a WelcomeWizardPage, a CompletionWizardPage and a run of
 * WizardPages, each followed by its own layout panel, label, picture, check boxes and grid. Each
 * grid comes with its view, its columns and the repository items for its editors. The error
 * panel's width follows its label and button whenever its visibility changes. Its inner layout
 * follows the panel's size, and Dispose frees the component container before the base class.
 */
namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DralaVel.Kontrolki;
    using DralaVel.Wspolne;

    public partial class ImportFD1 : ImportKontrolkaBazowa
    {
        /// <summary>
        /// Dispose below handles this container directly, and only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// This field and the three after it are the error panel parts sized by the two handlers
        /// below. The panel's width is built from the label's and the button's widths, and
        /// tableLayoutPanel15 is stretched to the panel's size.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControlBledy;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        /// <summary>
        /// Its text width drives the panel width. The shown handlers remeasure it only when the
        /// panel's visibility changes, so new text set while the panel stays visible keeps the old
        /// width.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlBledneWiersze;
        private DevExpress.XtraEditors.SimpleButton simpleButtonNastepnyBlad;
        /// <summary>
        /// The page fields that follow, from welcomeWizardPage to
        /// wyborPrzelewowMiedzyOszczednosciamiWizardPage, are each followed by the fields of their
        /// own content.
        /// </summary>
        private DevExpress.XtraWizard.WizardControl wizardControl;
        /// <summary>
        /// WelcomeWizardPage is the DevExpress opening page type. Its group of fields is one layout
        /// panel, a label and a ButtonEdit.
        /// </summary>
        private DevExpress.XtraWizard.WelcomeWizardPage welcomeWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// A ButtonEdit is a text editor with side buttons, so its value is read through EditValue
        /// or Text, as with a plain text editor.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit sciezkaDoPlikuZDanymiButtonEdit;
        /// <summary>
        /// A plain WizardPage with one grid, its view, two columns and an image combo item. Unlike
        /// the selection pages after it, it has no skip CheckEdit.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage odczytDanychZPlikuWizardPage;
        private DevExpress.XtraGrid.GridControl odczytDanychGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView odczytDanychGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOdczytDanych;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKrokStan;
        /// <summary>
        /// An image combo repository item paints each cell value as an image and a caption from its
        /// item list. The ImageCollection declared next is the type such items draw their images
        /// from.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox stanRepositoryItemImageComboBox;
        private DevExpress.Utils.ImageCollection stanImageCollection;
        /// <summary>
        /// A ToolTipController sets how and when tooltips appear for the controls that use it.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController;
        /// <summary>
        /// CompletionWizardPage is the DevExpress closing page type, and pictureBox13 is declared
        /// with it.
        /// </summary>
        private DevExpress.XtraWizard.CompletionWizardPage koniecWizardPage;
        private System.Windows.Forms.PictureBox pictureBox13;
        /// <summary>
        /// First of the selection pages. Each such page declares the same parts in varying order: a
        /// TableLayoutPanel, a LabelControl, a PictureBox and a skip CheckEdit. It also has a
        /// GridControl with its GridView, an import column backed by a RepositoryItemCheckEdit,
        /// data columns, and a replacement or reference column backed by a lookup item.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wyborOsobWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.GridControl osobyGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView osobyGridView;
        /// <summary>
        /// Each selection grid has its own RepositoryItemCheckEdit for its import column rather
        /// than one shared item, so settings changed on one grid's item leave the others untouched.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOsobaImportuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditOsobaImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOsoabImie;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditOsobaDane;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOsobaNazwisko;
        /// <summary>
        /// On this page the replacement column's editor is a flat RepositoryItemLookUpEdit, as on
        /// the savings and debt pages. The category pages use tree lookups instead.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZastapOsoba;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditOsobaZastap;
        private DevExpress.XtraEditors.CheckEdit checkEditNieImportujOsob;
        private System.Windows.Forms.PictureBox pictureBox6;
        /// <summary>
        /// Besides the import and replacement items, this group declares a second lookup item for
        /// currency and three more items: a sparkline, a check edit and a text edit named as empty.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wyborOszczednosciWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraGrid.GridControl oszczednosciGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView oszczednosciGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOszczImportuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditOszczednoscImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOszczNazwa;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditOszczednoscNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOszczKwotaAktualna;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOszczWaluta;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWalutaOszczednosci;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOszczStanNaDzien;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZastapOszczednosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditOszczednoscZastap;
        /// <summary>
        /// RepositoryItemSparklineEdit draws a small line chart inside a grid cell from a series of
        /// numbers.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit repositoryItemSparklineEditStanOszczednosci;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkOszczDomyslnaRepositoryItemCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit pustyEdytorRepositoryItemTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.CheckEdit checkEditNieImportujOszczednosci;
        /// <summary>
        /// The category pages swap the flat replacement lookup for a
        /// RepositoryItemTreeListLookUpEdit. Its drop-down is a TreeList, and that TreeList is
        /// declared right after it with one name column.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wyborKategoriiWydatkowWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.PictureBox pictureBox4;
        private DevExpress.XtraGrid.GridControl gridControlKategorieWydatkow;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKategorieWydatkow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKatWydImportuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditKatWydImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKatWydNazwa;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditNazwaKatWyd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKatWydZastap;
        private DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit repositoryItemTreeListLookUpEditDrzewoKatWyd;
        private DevExpress.XtraTreeList.TreeList treeListDrzewoKategoriiWydatkow;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnNazwaKategoriiWydatkow;
        private DevExpress.XtraEditors.CheckEdit checkEditPominImportKategoriiWyd;
        /// <summary>
        /// Same shape as the expense category page, with its own tree lookup item, TreeList and
        /// name column.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wyborKategoriiPrzychodowWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private DevExpress.XtraGrid.GridControl gridControlKategoriePrzychodow;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKategoriePrzychodow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKatPrzychImportuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditKatPrzychImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKatPrzychNazwa;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditNazwaKatPrzych;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKatPrzychZastap;
        private DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit repositoryItemTreeListLookUpEditDrzewoKatPrzych;
        private DevExpress.XtraTreeList.TreeList treeListDrzewoKategoriiPrzychodow;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnNazwaKategoriiPrzychodow;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.PictureBox pictureBox5;
        private DevExpress.XtraEditors.CheckEdit checkEditPominImportKategoriiPrzych;
        /// <summary>
        /// The expense grid uses a tree lookup for its category column and flat lookups for
        /// savings, person and repaid debt. It also uses two RepositoryItemButtonEdit items, one
        /// for the attachment column.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wyborWydatkowWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.CheckEdit checkEditPominImportWydatkow;
        private DevExpress.XtraGrid.GridControl wydatkiGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView wydatkiGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydImportuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditWydatekImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNaCo;
        /// <summary>
        /// This tree lookup and its TreeList are separate instances from those on the expense
        /// category page, so the two drop-downs can be set up apart.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd;
        private DevExpress.XtraTreeList.TreeList treeListWydatekDrzewoKategoriiWydatkow;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnWydatekNazwaKategoriiWydatkow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydCzymZaplacono;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWydatekOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKto;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWydatekOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKoment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydZalacznik;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit zalacznikDoWydatkuRepositoryItemButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydWaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydDlugSplacany;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWydatekSplacanyDlug;
        /// <summary>
        /// Declared as RepositoryItemButtonEdit even though its name ends in TextEdit, so it has
        /// the ButtonEdit members.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit wydatkiPustyRepositoryItemTextEdit;
        /// <summary>
        /// A second CheckEdit next to the page's skip box; the income page declares a matching one,
        /// checkEditAktualizujOszczednosciPrzych.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditAktualizujOszczednosciWyd;
        /// <summary>
        /// Mirrors the expense page with a tree lookup for income categories, flat lookups for
        /// savings and person, and two button edits, but it has no debt column.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wyborPrzychodowWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.PictureBox pictureBox2;
        private DevExpress.XtraEditors.CheckEdit checkEditPominImportPrzychodow;
        private DevExpress.XtraGrid.GridControl przychodyGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView przychodyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychImportuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditPrzychodImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychTytulPrzych;
        private DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych;
        private DevExpress.XtraTreeList.TreeList treeListPrzychodDrzewoKategoriiPrzychodow;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPrzychodNazwaKategoriiPrzychodow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychWplaconoNa;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditPrzychodOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKto;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditPrzychodOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychKoment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychZalacznik;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit zalacznikDoPrzychoduRepositoryItemButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrzychWaluta;
        /// <summary>
        /// Like its expense counterpart, this is a RepositoryItemButtonEdit despite the TextEdit
        /// ending.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit przychodyPustyRepositoryItemTextEdit;
        private DevExpress.XtraEditors.CheckEdit checkEditAktualizujOszczednosciPrzych;
        /// <summary>
        /// Debt page fields match the savings page one for one, with a currency lookup, a
        /// replacement lookup, and sparkline, check edit and text edit items named with the numbers
        /// 1 and 2.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wyborDlugowWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private DevExpress.XtraGrid.GridControl dlugiGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView dlugiGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugImportuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditDlugImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugNazwa;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditDlugNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugKwotaAktualna;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugWaluta;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditWalutaDlugu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDlugStanNaDzien;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZastapDlug;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditDlugZastap;
        private DevExpress.XtraEditors.Repository.RepositoryItemSparklineEdit repositoryItemSparklineEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.PictureBox pictureBox7;
        private DevExpress.XtraEditors.CheckEdit checkEditPominImportDlugow;
        /// <summary>
        /// The standing expense order grid has a tree lookup for category and flat lookups for
        /// savings and person. Its amount, frequency, date, active and currency columns have no
        /// repository item of their own among these fields.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wyborZlecenStalychWydatkowWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraGrid.GridControl zlecStalWydGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView zlecStalWydGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydImportuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditZlecStalWydImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydNaCo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit repositoryItemTreeListLookUpEditZlecStalWydDrzewoKatWyd;
        private DevExpress.XtraTreeList.TreeList repositoryItemTreeListLookUpEditTreeListZlecStalWydDrzewoKatWyd;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnZlecStalWydNazwaKategoriiWydatkow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydCzymZaplacono;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditZlecStaleWydOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydCzestotliwosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydDataDodania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydAktywne;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydOsoba;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditZlecStalWydOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydWaluta;
        private System.Windows.Forms.PictureBox pictureBox8;
        private DevExpress.XtraEditors.CheckEdit checkEditPominImportZlecStalWyd;
        /// <summary>
        /// The standing income order fields follow the standing expense order layout one for one,
        /// with an income category tree in place of the expense one.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wyborZlecenStalychPrzychodowWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private DevExpress.XtraGrid.GridControl zlecStalPrzychGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView zlecStalPrzychGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychImportuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditZlecStalPrzychImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychTytulPrzychodu;
        private DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit repositoryItemTreeListLookUpEditZlecStalPrzychDrzewoKatPrzych;
        private DevExpress.XtraTreeList.TreeList repositoryItemTreeListLookUpEditTreeListZlecStalPrzychDrzewoKatPrzych;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnZlecStalPrzychNazwaKategoriiPrzychodow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychWplaconoNa;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditZlecStalePrzychOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychCzestotliwosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychDataDodania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychAktywne;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychOsoba;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditZlecStalPrzychOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalPrzychWaluta;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private System.Windows.Forms.PictureBox pictureBox9;
        private DevExpress.XtraEditors.CheckEdit checkEditPominImportZlecStalPrzych;
        /// <summary>
        /// The planned expense group adds an image combo repository item, the same type as the one
        /// declared for the file-reading page's grid.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wyborPlanowanychWydatkowWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.PictureBox pictureBox10;
        private DevExpress.XtraEditors.CheckEdit checkEditPominImportPlanowanychWydatkow;
        private DevExpress.XtraGrid.GridControl planowaneWydatkiGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView planowaneWydatkiGridView;
        private DevExpress.XtraGrid.Columns.GridColumn importujPlanWydGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditPlanWydImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn nazwaPlanWydGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn kategoriaPlanWydGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit repositoryItemTreeListLookUpEditPlanWydDrzewoKatWyd;
        private DevExpress.XtraTreeList.TreeList repositoryItemTreeListLookUpEditPlanWydDrzewoKatPrzychTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPlanWydWydNazwaKategoriiWydatkow;
        private DevExpress.XtraGrid.Columns.GridColumn kwotaPlanWydGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn oszczednoscPlanWydGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditPlanowaneWydOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn osobaPlanWydGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditPlanowaneWydOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn dataPlanWydGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn komentarzPlanWydGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn wykonanyPlanWydGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn walutaPlanWydGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox rodzajPlanowanejPlatnosciRepositoryItemImageComboBox;
        /// <summary>
        /// Planned income mirrors planned expenses. Its image combo item is named
        /// repositoryItemImageComboBox1.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wyborPlanowanychPrzychodowWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private System.Windows.Forms.PictureBox pictureBox11;
        private DevExpress.XtraEditors.CheckEdit checkEditPominImportPlanowanychPrzychodow;
        private DevExpress.XtraGrid.GridControl planowanePrzychodyGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView planowanePrzychodyGridView;
        private DevExpress.XtraGrid.Columns.GridColumn importujPlanPrzychGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditPlanPrzychImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn nazwaPlanPrzychGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn kategoriaPlanPrzychGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzych;
        private DevExpress.XtraTreeList.TreeList repositoryItemTreeListLookUpEditPlanPrzychDrzewoKatPrzychTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnPlanPrzychWydNazwaKategoriiPrzychodow;
        private DevExpress.XtraGrid.Columns.GridColumn kwotaPlanPrzychGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn oszczednoscPlanPrzychGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditPlanowanePrzychOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn osobaPlanPrzychGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditPlanowanePrzychodyOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn dataPlanPrzychGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn komentarzPlanPrzychGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn wykonanyPlanPrzychGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn walutaPlanPrzychGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        /// <summary>
        /// The only page with a tab control, holding one tab for deposits and one for deposit
        /// schedules, each with its own grid and view.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wyborLokatWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.PictureBox pictureBox12;
        private DevExpress.XtraEditors.CheckEdit checkEditPominImportLokat;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlLokaty;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageLokaty;
        private DevExpress.XtraGrid.GridControl lokatyGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView lokatyGridView;
        /// <summary>
        /// The deposit grid declares many columns, but it has repository items only for import,
        /// savings and person.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataImportuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditLokataImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataOszczednosc;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditLokataOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataOsoba;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditLokataOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataDataRozpoczecia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataOkresLokaty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataJednostka;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataHarmonogram;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataIloscDniDoKonca;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataSzacowanaDataZakonczenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataSzacowanyZysk;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataWaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataHarmOproc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataZakonczona;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataAktywna;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLokataStan;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageHarmLokat;
        /// <summary>
        /// The schedule grid's only repository items are its import check edit and one text edit,
        /// repositoryItemTextEditHarmLok.
        /// </summary>
        private DevExpress.XtraGrid.GridControl harmonogramyLokatGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView harmonogramyLokatGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokImportuj;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditHarmLokImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokBank;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokOkresDepozytu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokJednostkaDepozytu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokProcWSkaliRoku;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokKapitalizacja;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokKwotaMin;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokKwotaMax;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokOprocentowanie;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditHarmLok;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokWymaganeKontoOsob;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokMozliwoscZerwania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokWarunkiZerwania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokPozostaleInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHarmLokDataDodania;
        /// <summary>
        /// Transfers between savings use two separate savings lookup items, one for the Z column
        /// and one for the Na column, plus a person lookup.
        /// </summary>
        private DevExpress.XtraWizard.WizardPage wyborPrzelewowMiedzyOszczednosciamiWizardPage;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private System.Windows.Forms.PictureBox pictureBox14;
        private DevExpress.XtraEditors.CheckEdit checkEditPominImportPrzelewowMiedzyOszczednosciami;
        private DevExpress.XtraGrid.GridControl historiaPrzelewowOszczednosciGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView historiaPrzelewowOszczednosciGridView;
        private DevExpress.XtraGrid.Columns.GridColumn importujHistPrzelewowGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditHisPrzelewuImportuj;
        private DevExpress.XtraGrid.Columns.GridColumn oszczZhistPrzelewowGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditHistPrzelOszczednoscZ;
        private DevExpress.XtraGrid.Columns.GridColumn oszczNaHistPrzelewowGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditHistPrzelOszczednoscNa;
        private DevExpress.XtraGrid.Columns.GridColumn kwotaHistPrzelewowGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn dataPrzelewuHistPrzelewowGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn osobaHistPrzelewowGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEditHistPrzelOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn komentarzHistPrzelewowGridColumn;
        /// <summary>
        /// As on the expense and income pages, a CheckEdit declared in addition to the page's skip
        /// box.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditAktualizujOszczednosciPrzelewy;

        /// <summary>
        /// VisibleChanged fires on both showing and hiding, so the width is recomputed each time
        /// the panel appears or disappears.
        /// </summary>
        private void panelControlBledy_VisibleChanged(object sender, EventArgs e)
        {
            //Nie pytając, po prostu musiałem zrobić mały sztuczny trick.
            labelControlBledneWiersze.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            // Sizes the panel to the label's width plus the button's width plus a 20-pixel margin,
            // e.g. a 180-pixel label and 75-pixel button give 275. The label is switched to
            // Default auto-size first so its Width reflects the current text, then back to
            // Horizontal.
            this.panelControlBledy.Width = this.labelControlBledneWiersze.Width + this.simpleButtonNastepnyBlad.Width + 20;
            labelControlBledneWiersze.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
        }

        /// <summary>
        /// Setting panelControlBledy.Width in the handler above changes the client width, which
        /// raises ClientSizeChanged. When this handler is wired to that event, the inner layout
        /// then takes the new size.
        /// </summary>
        private void panelControlBledy_ClientSizeChanged(object sender, EventArgs e)
        {
            // Pins the inner layout to the panel's top-left corner; the next line copies the
            // panel's Size, not its client size, so the layout covers the whole panel even when
            // the panel has a border.
            tableLayoutPanel15.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel15.Size = panelControlBledy.Size;
        }

        /// <summary> Zwolnij wszystkie używane zasoby. </summary>
        /// <param name="disposing"> true, jeżeli zarządzane zasoby powinny zostać zlikwidowane; false w przeciwnym wypadku. </param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no container-owned components, so the
            // check avoids a null dereference.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes each component registered in it.
                components.Dispose();
            }

            // Always runs, whether or not disposing is true, so the base control frees its own
            // resources.
            base.Dispose(disposing);
        }
    }
}

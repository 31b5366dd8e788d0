/*
 * Hosts a tab of pivot-based analyses and hands the rest of the window a set of DevExpress popup
 * menus, an embedded AnalizaDanych control, its settings and its printable control. The
 * constructor builds the designer layout only in design mode, so at run time every field declared
 * here is still null when construction ends. Each PopupMenu getter therefore calls OnLoad while
 * its backing field is null and then returns that field. KolekcjaDanych, WszystkieDane and
 * BazaDanych are injected from outside through setters and can be read only inside the class.
 * UstawieniaAnaliz and KontrolkaDoWydruku both go through analizaDanychControl and tolerate it
 * being null.
 */
using DevExpress.XtraLayout;

using DralaVel.FinanseDomowe2.BLL.Interfejsy;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;

using System.Diagnostics.SymbolStore;

using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.MVP.Views;


namespace BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych
{
    [ToolboxItem(true)]
    public partial class ZakladkaAnalizaPivot : BazowaKontrolkaNaZakladke, IZakladka
    {
        /// <summary>
        /// Container for designer-created components, filled by InitializeComponent, which this
        /// class calls only in design mode.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Embedded analysis control; UstawieniaAnaliz falls back to the user's settings and
        /// KontrolkaDoWydruku returns null while this field is null.
        /// </summary>
        private AnalizaDanych analizaDanychControl;
        /// <summary>
        /// Bar manager that holds the popup menus and bar items below; the four dock controls that
        /// follow are the docking areas it uses on each edge of the control.
        /// </summary>
        private BarManager barManager;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        /// <summary>
        /// This and every other PopupMenu field in the class backs exactly one public getter in the
        /// Kontrolki region, and that getter calls OnLoad whenever the field is null.
        /// </summary>
        private PopupMenu popupMenuAnalizaWydatki;
        private PopupMenu popupMenuAnalizaPrzychody;
        private PopupMenu popupMenuAnalizaDlugi;
        private PopupMenu popupMenuAnalizaOszczednosci;
        /// <summary>
        /// Menu entries for the individual analyses; the code here only declares them, and none is
        /// created or placed in a menu here.
        /// </summary>
        private BarButtonItem WydNaOkresBarButtonItem;
        private BarButtonItem oszczednosciWProcentachDlaWalutBarButtonItem;
        private BarButtonItem oszczednosciWProcentachbarButtonItem;
        /// <summary>
        /// BarSubItem entries open a nested submenu instead of acting as a single entry.
        /// </summary>
        private BarSubItem StanyOszczednosciWCzasieBarSubItem;
        private BarButtonItem dlugiWProcentachDlaWalutBarButtonItem;
        private BarButtonItem dlugiWProcentachbarButtonItem;
        private BarSubItem StanyDlugowWCzasieBarSubItem;
        private BarButtonItem WydNaOkresMalejacoBarButtonItem;
        private BarButtonItem WydNaOkresRosnacoBarButtonItem;
        private BarButtonItem WydNaOkresDlaKatBarButtonItem;
        private BarButtonItem WydNaOkresDlaPodKatBarButtonItem;
        private BarButtonItem WydWRokuDlaKatBarButtonItem;
        private BarButtonItem WydWRokuDlaPodKatBarButtonItem;
        private BarButtonItem WydPoKatMalejacoBarButtonItem;
        private BarButtonItem WydPoPodKatMalejacoBarButtonItem;
        private BarButtonItem WydDlaKatNaOkresBarButtonItem;
        private BarButtonItem WydDlaPodKatNaOkresBarButtonItem;
        private BarButtonItem WydUzywKatBarButtonItem;
        private BarButtonItem WydUzywPodKatBarButtonItem;
        private BarButtonItem NaCoWydanoPodKatBarButtonItem;
        private BarButtonItem NaCoWydanoKatBarButtonItem;
        private BarButtonItem WydNaOsobeMalejacoBarButtonItem;
        private BarButtonItem WydNaOsobeRosnacoBarButtonItem;
        private BarButtonItem WydPoMiejscachBarButtonItem;
        private BarButtonItem WydPoMiejscachDlaKatBarButtonItem;
        private BarButtonItem WydPoMiejscachDlaPodKatBarButtonItem;
        private BarButtonItem WydIloscBarButtonItem;
        private BarButtonItem WydKwotaBarButtonItem;
        private BarButtonItem WydKwotaNaDzienBarButtonItem;
        private BarButtonItem PrzyNaOkresBarButtonItem;
        private BarButtonItem PrzyNaOkresMalejacoBarButtonItem;
        private BarButtonItem PrzyNaOkresRosnacoBarButtonItem;
        private BarButtonItem PrzyNaOkresDlaKatBarButtonItem;
        private BarButtonItem PrzyNaOkresDlaPodKatBarButtonItem;
        private BarButtonItem PrzyWRokuDlaKatBarButtonItem;
        private BarButtonItem PrzyWRokuDlaPodKatBarButtonItem;
        private BarButtonItem PrzyPoKatMalejacoBarButtonItem;
        private BarButtonItem PrzyPoPodKatMalejacoBarButtonItem;
        private BarButtonItem PrzyDlaKatNaOkresBarButtonItem;
        private BarButtonItem PrzyDlaPodKatNaOkresBarButtonItem;
        private BarButtonItem UzywKatPrzyBarButtonItem;
        private BarButtonItem UzywPodKatPrzyBarButtonItem;
        private BarButtonItem SkadOtrzymanoPodKatBarButtonItem;
        private BarButtonItem SkadOtrzymanoKatBarButtonItem;
        private BarButtonItem PrzyPoMiejscachBarButtonItem;
        private BarButtonItem PrzyPoMiejscachDlaKatBarButtonItem;
        private BarButtonItem PrzyPoMiejscachDlaPodKatBarButtonItem;
        private BarButtonItem IloscPrzyNaDzienBarButtonItem;
        private BarButtonItem KwotaPrzyNaDzienBarButtonItem;
        private BarButtonItem PrzychodyNaDzienBarButtonItem;
        private PopupMenu popupMenuWydatkiVsPrzychody;
        private PopupMenu popupMenuDlugiVsOszczednosci;
        private PopupMenu popupMenuHistOperacji;
        private PopupMenu popupMenuDowolnaAnaliza;
        private BarButtonItem wydatkiVsPrzychodyBarButtonItem;
        private BarButtonItem wydPrzySrednieBarButtonItem;
        private BarButtonItem wydatkiVsPrzychodyWykresbarButtonItem;
        private BarButtonItem wydatkiVsPrzychodyRozniceBarButtonItem;
        private BarButtonItem dlugiVsOszczBarButtonItem;
        private BarButtonItem dlugiVsOszczSredniaNaDzienBarButtonItem;
        private BarButtonItem dlugiVsOszczWykresBarButtonItem;
        private BarButtonItem dlugiVsOszczRozniceBarButtonItem;
        private BarButtonItem histOperKwotaBarButtonItem;
        private BarButtonItem histOperIloscBarButtonItem;
        private BarButtonItem analizaDowolneWydatkiBarButtonItem;
        private BarButtonItem analizaDowolnePrzychodyBarButtonItem;
        private BarButtonItem analizaDowolneOszczednosciBarButtonItem;
        private BarButtonItem analizaDowolneDlugiBarButtonItem;
        private BarButtonItem analizaDowolneHistorieOperacjiBarButtonItem;
        private BarButtonItem analizaDowolneWydatkiVsPrzychodyBarButtonItem;
        private BarButtonItem WydOgraniczeniaDlaKatBarButtonItem;
        private BarButtonItem WydOgraniczeniaDlaPodKatBarButtonItem;
        private BarButtonItem bilansWierzytelnosciAnalizaBarButtonItem;
        private BarButtonItem czasTrwaniaPozyczekAnalizaBarButtonItem;
        private BarButtonItem najwiekszePozyczkiAnalizaBarButtonItem;
        private BarButtonItem najwiekszeNiesplaconePozyczkiAnalizaBarButtonItem;
        private BarButtonItem ktoNajczesciejPozyczaAnalizaBarButtonItem;
        private BarButtonItem wierzytelnosciNaOkresBarButtonItem;
        private BarButtonItem analizaDowolneWierzytelnosciBarButtonItem;
        private BarButtonItem NaCoWydanoBarButtonItem;
        private BarButtonItem SkadOtrzymanoBarButtonItem;
        private PopupMenu popupMenuAnalizaNieruchomosci;
        /// <summary>
        /// Four submenu fields, one per prefix (prad, woda, gaz, cieplo); each prefix has
        /// RozniceOdczytow, ZuzycieNaOkres and ZuzycieNaOkresKwotowo buttons below, and prad also
        /// has a Strefy variant.
        /// </summary>
        private BarSubItem licznikPraduBarSubItem;
        private BarSubItem licznikWodyBarSubItem;
        private BarSubItem licznikGazuBarSubItem;
        private BarSubItem licznikCieplaBarSubItem;
        private BarButtonItem pradRozniceOdczytowBarButtonItem;
        private BarButtonItem pradZuzycieNaOkresBarButtonItem;
        private BarButtonItem wodaRozniceOdczytowBarButtonItem;
        private BarButtonItem wodaZuzycieNaOkresBarButtonItem;
        private BarButtonItem gazRozniceOdczytowBarButtonItem;
        private BarButtonItem gazZuzycieNaOkresBarButtonItem;
        private BarButtonItem cieploRozniceOdczytowBarButtonItem;
        private BarButtonItem cieploZuzycieNaOkresBarButtonItem;
        private BarButtonItem mojeAnalizyBarButtonItem;
        private BarButtonItem zapiszAnalizeBarButtonItem;
        private BarButtonItem wydatkiVsPrzychodyDlaKategoriiBarButtonItem;
        private BarButtonItem wydatkiVsPrzychodyDlaPodkategoriiBarButtonItem;
        private BarButtonItem wydatkiVsPrzychodyKategoriePodkategorieBarButtonItem;
        private BarButtonItem PrzychNaOsobeMalejacoBarButtonItem;
        private BarButtonItem PrzychNaOsobeRosnacoBarButtonItem;
        private BarButtonItem pradZuzycieNaOkresKwotowoBarButtonItem;
        private BarButtonItem wodaZuzycieNaOkresKwotowoBarButtonItem;
        private BarButtonItem gazZuzycieNaOkresKwotowoBarButtonItem;
        private BarButtonItem cieploZuzycieNaOkresKwotowoBarButtonItem;
        private PopupMenu popupMenuAnalizaPojazdy;
        /// <summary>
        /// Per-period variants for the Wyd and Przychody entries, named by Rok, Kwartal, Miesiac
        /// and Tydzien.
        /// </summary>
        private BarButtonItem WydNaKwartalBarButtonItem;
        private BarButtonItem WydNaRokBarButtonItem;
        private BarButtonItem WydNaMiesiacBarButtonItem;
        private BarButtonItem WydNaTydzienBarButtonItem;
        private BarButtonItem PrzychodyNaRokBarButtonItem;
        private BarButtonItem PrzychodyNaKwartalBarButtonItem;
        private BarButtonItem PrzychodyNaMiesiacBarButtonItem;
        private BarButtonItem PrzychodyNaTydzienBarButtonItem;
        private BarButtonItem pradStrefyZuzycieNaOkresBarButtonItem;
        private BarButtonItem aktywaWProcentachBarButtonItem;
        private BarButtonItem aktywaWProcentachDlaWalutBarButtonItem;
        private BarButtonItem PrzychodySzacowaneBarButtonItem;
        private PopupMenu popupMenuHistoriaPrzelewow;
        private BarButtonItem barButtonItemHistPrzelewIloscNaMiesiac;
        private BarButtonItem analizaDowolneHistoriePrzelewowBarButtonItem;
        private BarButtonItem wydatkiVsPrzychodyPorownanieBarButtonItem;

        /// <summary>
        /// Hidden from the designer's property grid; the public setter lets the owner inject the
        /// collections, while the private getter keeps reads inside this class.
        /// </summary>
        [Browsable(false)]
        public IKolekcjeDoAnalizy KolekcjaDanych { private get; set; }
        /// <summary>
        /// Same injection pattern as KolekcjaDanych: writable by the owner, readable only here.
        /// </summary>
        [Browsable(false)]
        public IOknoGlowneView WszystkieDane { private get; set; }
        /// <summary>
        /// Database handle injected the same way; the designer never shows or sets it.
        /// </summary>
        [Browsable(false)]
        public DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych BazaDanych { private get; set; }

        #region Konstruktory

        /// <summary>
        /// At run time this constructor does nothing, so the popup menus, bar items and
        /// analizaDanychControl all remain null when it returns.
        /// </summary>
        public ZakladkaAnalizaPivot() {
            // Builds the layout only when JestWTrybieProjektowania is true, so the designer has
            // controls to render; ustawKontrolki runs after InitializeComponent in that branch.
            if (JestWTrybieProjektowania) {
                InitializeComponent();
                ustawKontrolki();
            }
        }

        #endregion


        public event EventHandler<EventArgs> PrzejdzNaAnalizy_ZakladkaPivotGrid;

        #region Kontrolki

        /// <summary>
        /// Returns the menu, first calling OnLoad with empty EventArgs if the field is null, so the
        /// tab can be initialized on demand when a menu is asked for before it has loaded. If
        /// OnLoad leaves the field unset, the getter returns null, and every later access calls
        /// OnLoad again.
        /// </summary>
        public PopupMenu PopupMenuWydatki {
            get {
                if (popupMenuAnalizaWydatki == null) {
                    OnLoad(new EventArgs());
                }
                // Read after the OnLoad call, so a field assigned during that call is returned
                // rather than the null seen at the check.
                return this.popupMenuAnalizaWydatki;
            }
        }

        /// <summary>
        /// Same lazy pattern as PopupMenuWydatki; each getter below differs only in the field it
        /// checks and returns.
        /// </summary>
        public PopupMenu PopupMenuPrzychody {
            get {
                if (popupMenuAnalizaPrzychody == null) {
                    OnLoad(new EventArgs());
                }
                return this.popupMenuAnalizaPrzychody;
            }
        }

        public PopupMenu PopupMenuDlugi {
            get {
                if (popupMenuAnalizaDlugi == null) {
                    OnLoad(new EventArgs());
                }
                return this.popupMenuAnalizaDlugi;
            }
        }

        public PopupMenu PopupMenuNieruchomosci {
            get {
                if (popupMenuAnalizaNieruchomosci == null) {
                    OnLoad(new EventArgs());
                }
                return this.popupMenuAnalizaNieruchomosci;
            }
        }

        public PopupMenu PopupMenuPojazdy {
            get {
                if (popupMenuAnalizaPojazdy == null) {
                    OnLoad(new EventArgs());
                }
                return this.popupMenuAnalizaPojazdy;
            }
        }

        public PopupMenu PopupMenuOszczednosci {
            get {
                if (popupMenuAnalizaOszczednosci == null) {
                    OnLoad(new EventArgs());
                }
                return this.popupMenuAnalizaOszczednosci;
            }
        }

        public PopupMenu PopupMenuWydatkiVsPrzychody {
            get {
                if (popupMenuWydatkiVsPrzychody == null) {
                    OnLoad(new EventArgs());
                }
                return this.popupMenuWydatkiVsPrzychody;
            }
        }

        /// <summary>
        /// The property name reverses the field's order: this returns popupMenuDlugiVsOszczednosci.
        /// </summary>
        public PopupMenu PopupMenuOszczednosciVsDlugi {
            get {
                if (popupMenuDlugiVsOszczednosci == null) {
                    OnLoad(new EventArgs());
                }
                return this.popupMenuDlugiVsOszczednosci;
            }
        }

        public PopupMenu PopupMenuHistoriaOperacji {
            get {
                if (popupMenuHistOperacji == null) {
                    OnLoad(new EventArgs());
                }
                return this.popupMenuHistOperacji;
            }
        }

        /// <summary>
        /// Returns popupMenuDowolnaAnaliza, whose name is singular while the property's is plural.
        /// </summary>
        public PopupMenu PopupMenuDowolneAnalizy {
            get {
                if (popupMenuDowolnaAnaliza == null) {
                    OnLoad(new EventArgs());
                }
                return this.popupMenuDowolnaAnaliza;
            }
        }

        /// <summary>
        /// Last of the lazy getters, following the same check, OnLoad call and return.
        /// </summary>
        public PopupMenu PopupMenuHistoriaPrzelewow {
            get {
                if (popupMenuHistoriaPrzelewow == null) {
                    OnLoad(new EventArgs());
                }

                return this.popupMenuHistoriaPrzelewow;
            }
        }

        #endregion

        /// <summary>
        /// Prefers the embedded control's UstawieniaKontrolki. If the control is null or that value
        /// is null, it falls back to the logged-in user's UstawieniaProgramu.UstawieniaAnaliz, and
        /// it yields null when KolekcjaDanych, the user or the program settings are missing.
        /// Example: with analizaDanychControl still null and a user whose settings hold a string,
        /// that string is returned; once the control exists and reports a non-null value, the
        /// user's value is ignored.
        /// </summary>
        public string UstawieniaAnaliz => analizaDanychControl?.UstawieniaKontrolki ?? KolekcjaDanych?.ZalogowanyUzytkownik?.UstawieniaProgramu?.UstawieniaAnaliz;

       
        /// <summary>
        /// Hidden from the property grid; null until analizaDanychControl exists, and after that
        /// whatever that control reports as its printable control.
        /// </summary>
        [Browsable(false)]
        public Control KontrolkaDoWydruku => analizaDanychControl?.KontrolkaDoWydruku;
    }
}

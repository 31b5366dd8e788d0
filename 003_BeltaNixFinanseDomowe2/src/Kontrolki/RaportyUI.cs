/*
 * Builds a dashboard of report widgets on a DevExpress WidgetView. Each of the thirteen
 * designer-created Document objects is shown or removed according to whether its program module is
 * enabled and whether the user chose to show it. The host passes the saved settings string through
 * DeserializujIUstawUstawieniaKontrolki and the data source through DataSource before Load,
 * because Load parses the settings, rebuilds the document collection, restores the layout XML and
 * then applies the module flags. Widget contents are created lazily by reflection in QueryControl,
 * and ControlShown then hands each new control its saved grid settings. User choices and layout
 * are collected into one serialized string by UstawieniaKontrolki.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit;
using System.IO;
using DralaVel.Wspolne;
using BeltaNix.FinanseDomowe2;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Docking2010.Views;

namespace BeltaNix.FinanseDomowe2.Kontrolki
{
    public partial class RaportyUI : BazowaKontrolkaZTlumaczem
    {
        #region PolaPrywatne

        /// <summary>
        /// Identifies each widget. ustawDokument stores the value in Document.Tag, and
        /// pokazDokument, ukryjDokument and widgetView_DocumentClosing find or classify documents
        /// by that tag. A new member needs a case in ustawDokument and in ustawTytulDokumentu,
        /// because both throw NotSupportedException for a value they do not handle.
        /// </summary>
        private enum TypDokumentu
        {
            OstatnieWydatki,
            OstatniePrzychody,
            HistoriaOperacji,
            Oszczednosci,
            Dlugi,
            Lokaty,
            Bilans,
            WspolczynnikOszczedzania,
            HistoriaPrzelewow,
            /// <summary>
            /// Corresponds to the documentPowiadomienia field and the ucNadchodzacePowiadomienia
            /// control.
            /// </summary>
            NadchodzacePowiadomienia,
            Wierzytelnosci,
            Analiza,
            TempoWydatkow,
        }

        /// <summary>
        /// When true, serializujUstawieniaKontrolki returns null instead of the serialized settings
        /// string.
        /// </summary>
        private bool wystapilBlad = false;
        /// <summary>
        /// Holds the user's show and hide choices, each widget's saved grid or control settings and
        /// the layout XML. It starts with default values and is replaced by odczytajUstawienia only
        /// when a stored string deserializes to a non-null object. The menu handlers, the closing
        /// handler and serialization all read and write this same instance, so a change made in one
        /// place is what the others see.
        /// </summary>
        private UstawieniaKontrolkiRaporty ustawieniaKontrolki = new UstawieniaKontrolkiRaporty();
        /// <summary>
        /// Raw settings text from the host, kept until ustawDokumenty parses it through
        /// odczytajUstawienia. Null or empty text leaves the default settings object in place.
        /// </summary>
        private string zserializowaneUstawienia = null;
        /// <summary>
        /// Passed to the widget constructors. While it is null, QueryControl skips its main
        /// creation path and no widget gets real content.
        /// </summary>
        private IDaneDlaRaportowNaPulpit _DataSource = null;
        /// <summary>
        /// Module flags, all false until RaportyUI_Load sets them from modulJestZalaczony. A
        /// module-gated widget is shown only when its flag and the matching user setting in
        /// ustawieniaKontrolki are both true, and it gets a context menu item only when its flag is
        /// true. Widgets without such a flag depend on the user setting alone.
        /// </summary>
        private bool _PokazujHistorieOperacji = false;
        private bool _PokazujDlugi = false;
        private bool _PokazujLokaty = false;
        private bool _PokazujWspolczynnikaOszczedzania = false;
        private bool _PokazujHistoriePrzelewow = false;
        private bool _PokazujWierzytelnosci = false;
        private bool _PokazujAnalize = false;

        #endregion

        #region PolaPubliczne

        /// <summary>
        /// Write-only. It must be assigned before the view asks for widget controls, because
        /// QueryControl reads it at that moment and hands it to each constructed control.
        /// </summary>
        public IDaneDlaRaportowNaPulpit DataSource
        {
            set
            {
                _DataSource = value;
            }
        }

        /// <summary>
        /// Each setter of this kind stores the module flag, immediately adds or removes the
        /// matching document through its odswiezWidocznosc method, and then re-applies translated
        /// captions to all documents.
        /// </summary>
        public bool PokazujHistorieOperacji
        {
            set
            {
                _PokazujHistorieOperacji = value;
                // Runs before the module flag is reflected anywhere else, so the view changes at
                // once rather than on the next Load.
                odswiezWidocznoscHistorieOperacji();
                przetlumaczInterfejs();
            }
        }

        public bool PokazujDlugi
        {
            set
            {
                _PokazujDlugi = value;
                odswiezWidocznoscDlugow();
                przetlumaczInterfejs();
            }
        }

        public bool PokazujLokaty
        {
            set
            {
                _PokazujLokaty = value;
                odswiezWidocznoscLokat();
                przetlumaczInterfejs();
            }
        }

        public bool PokazujWspolczynnikaOszczedzania
        {
            set
            {
                _PokazujWspolczynnikaOszczedzania = value;
                odswiezWidocznoscWspolczynnikaOszczedzania();
                przetlumaczInterfejs();
            }
        }

        public bool PokazujHistoriePrzelewow
        {
            set
            {
                _PokazujHistoriePrzelewow = value;
                odswiezWidocznoscHistoriaPrzelewow();
                przetlumaczInterfejs();
            }
        }

        public bool PokazujWierzytelnosci
        {
            set
            {
                _PokazujWierzytelnosci = value;
                odswiezWidocznoscWierzytelnosci();
                przetlumaczInterfejs();
            }
        }

        /// <summary>
        /// Storing false here also makes serializujUstawieniaKontrolki clear the saved analysis
        /// settings on the next read.
        /// </summary>
        public bool PokazujAnalize
        {
            set
            {
                _PokazujAnalize = value;
                odswiezWidocznoscAnalizy();
                przetlumaczInterfejs();
            }
        }

        /// <summary>
        /// Właściwość zwraca ustawienia kontrolki w postaci tekstowej
        /// </summary>
        public string UstawieniaKontrolki
        {
            // Every read rebuilds the string and also writes current grid settings and layout XML
            // into ustawieniaKontrolki. Reading it therefore changes the shared settings object as
            // well as returning it.
            get
            {
                return serializujUstawieniaKontrolki();
            }
        }

        /// <summary>
        /// Właściwość zwraca widok WidgetView
        /// </summary>
        public DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView WidgetView
        {
            get
            {
                // Returns null when the manager's current view is not a WidgetView.
                return documentManager.View as DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView;
            }
        }

        #endregion

        #region Konstruktor

        /// Konstruktor
        public RaportyUI()
        {
            // InitializeComponent only creates the documents and wires the events. Which documents
            // are in the view, and with which controls, is decided later in Load.
            InitializeComponent();
        }

        #endregion

        #region ZdarzeniaFormatki

        /// Zdarzenie jest wykonywane przy pierwszym załadowaniu formatki
        private void RaportyUI_Load(object sender, EventArgs e)
        {
            // BeginUpdate and EndUpdate batch all document additions and removals below. The
            // finally block runs EndUpdate even if setup throws, so the view is not left in update
            // mode.
            try
            {
                widgetView.BeginUpdate();
                // Runs while every module flag is still false. ustawDokumenty adds module-gated
                // documents by user setting only, and the setters below then remove those whose
                // module is disabled. Setting a flag to true when the document is already present
                // adds nothing, because pokazDokument finds exactly one match.
                ustawDokumenty();
                this.PokazujHistorieOperacji = modulJestZalaczony(ModulWProgramie.HistoriaOperacji);
                this.PokazujDlugi = modulJestZalaczony(ModulWProgramie.EwidencjaDlugow);
                this.PokazujLokaty = modulJestZalaczony(ModulWProgramie.Lokaty);
                this.PokazujWspolczynnikaOszczedzania = modulJestZalaczony(ModulWProgramie.TrendOszczedzania);
                // Transfer history is shown when either of the two transfer modules is enabled.
                this.PokazujHistoriePrzelewow = modulJestZalaczony(ModulWProgramie.PrzelewyMiedzyDlugami) || modulJestZalaczony(ModulWProgramie.PrzelewyMiedzyOszczednosciami);
                this.PokazujWierzytelnosci = modulJestZalaczony(ModulWProgramie.Wierzytelnosci);
                // The analysis widget needs any one of the four analysis modules.
                this.PokazujAnalize = modulJestZalaczony(ModulWProgramie.AnalizaSzczegolowa) || modulJestZalaczony(ModulWProgramie.AnalizaZbiorcza) || modulJestZalaczony(ModulWProgramie.DowolneAnalizy) || modulJestZalaczony(ModulWProgramie.RozszerzoneAnalizy);
            }
            finally
            {
                widgetView.EndUpdate();
            }
        }

        private void RaportyUI_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every paint and asks the view to release its deferred-load controls, so
            // widgets that are still waiting for content get it once the control is drawn.
            documentManager.View.ReleaseDeferredLoadControls(true, false);
        }

        #endregion

        #region Metody

        private bool modulJestZalaczony(ModulWProgramie modul)
        {
            // Without program settings or a module manager, every module counts as disabled, and
            // all module-gated widgets are hidden.
            if (Program.Ustawienia == null || Program.Ustawienia.ManagerModulow == null) return false;
            return Program.Ustawienia.ManagerModulow[modul];
        }

        private void ustawDokumenty()
        {
            // Starts from an empty collection, so repeated calls leave no stale or duplicate
            // documents. The document fields survive and are reconfigured by ustawDokument.
            widgetView.Documents.Clear();
            // Must run before any visibility check, because every branch below reads
            // ustawieniaKontrolki.
            odczytajUstawienia();

            odswiezWidocznoscWydatkow();

            odswiezWidocznoscPrzychodow();

            odswiezWidocznoscOszczednosci();

            // Module-gated widgets are added here on the user setting alone. The Pokazuj setters
            // called from Load then remove them when the module is off. The order of the calls
            // here sets the initial order of the collection, which the restored layout may then
            // change.
            if (ustawieniaKontrolki.PokazujDlugi)
            {
                dodajDokument(TypDokumentu.Dlugi);
            }

            if (ustawieniaKontrolki.PokazujLokaty)
            {
                dodajDokument(TypDokumentu.Lokaty);
            }

            if (ustawieniaKontrolki.PokazujHistorieOperacji)
            {
                dodajDokument(TypDokumentu.HistoriaOperacji);
            }

            odswiezWidocznoscBilansu();

            if (ustawieniaKontrolki.PokazujWspolczynnikOszczedzania)
            {
                dodajDokument(TypDokumentu.WspolczynnikOszczedzania);
            }

            if (ustawieniaKontrolki.PokazujHistoriePrzelewow)
            {
                dodajDokument(TypDokumentu.HistoriaPrzelewow);
            }

            odswiezWidocznoscPowiadomienia();

            if (ustawieniaKontrolki.PokazujWierzytelnosci)
            {
                dodajDokument(TypDokumentu.Wierzytelnosci);
            }

            if (ustawieniaKontrolki.PokazujAnalize)
            {
                dodajDokument(TypDokumentu.Analiza);
            }

            odswiezWidocznoscTempaWydatkow();

            // Re-applies translated titles to every document, including those added directly
            // through dodajDokument above, which does not do it itself.
            przetlumaczInterfejs();
            // Done last so the saved layout XML is applied to the documents already in the view
            // rather than to an empty collection.
            odczytajUstawieniaDocumentManager();
        }

        /// <summary>
        /// Writes a translated caption to all thirteen document fields, including ones not
        /// currently in the view, so a document added later already has its title. This replaces
        /// the designer captions. For example, documentWspolczynnikOszczedzania gets the key "Trend
        /// oszczędzania" instead of "Współczynnik oszczędzania", and documentWierzytelnosci loses
        /// the words "do spłacenia".
        /// </summary>
        private void przetlumaczInterfejs()
        {
            documentOstatnieWydatki.Caption = ustawTytulDokumentu(TypDokumentu.OstatnieWydatki);
            documentOstatniePrzychody.Caption = ustawTytulDokumentu(TypDokumentu.OstatniePrzychody);
            documentHistoriaOperacji.Caption = ustawTytulDokumentu(TypDokumentu.HistoriaOperacji);
            documentOszczednosci.Caption = ustawTytulDokumentu(TypDokumentu.Oszczednosci);
            documentDlugi.Caption = ustawTytulDokumentu(TypDokumentu.Dlugi);
            documentLokaty.Caption = ustawTytulDokumentu(TypDokumentu.Lokaty);
            documentBilans.Caption = ustawTytulDokumentu(TypDokumentu.Bilans);
            documentWspolczynnikOszczedzania.Caption = ustawTytulDokumentu(TypDokumentu.WspolczynnikOszczedzania);
            documentHistoriaPrzelewow.Caption = ustawTytulDokumentu(TypDokumentu.HistoriaPrzelewow);
            documentPowiadomienia.Caption = ustawTytulDokumentu(TypDokumentu.NadchodzacePowiadomienia);            
            documentWierzytelnosci.Caption = ustawTytulDokumentu(TypDokumentu.Wierzytelnosci);
            documentAnaliza.Caption = ustawTytulDokumentu(TypDokumentu.Analiza);
            documentTempoWydatkow.Caption = ustawTytulDokumentu(TypDokumentu.TempoWydatkow);
        }

        /// <summary>
        /// Zdarzenie wykonuje się przy każdej zmianie rodzica kontrolki i przenosi ostatni przycisk kontenera na drugą pozycję
        /// </summary>
        private void Control_ParentChanged(object sender, EventArgs e)
        {
            // Hooked only to controls created on the main path of widgetView_QueryControl. It does
            // nothing unless the new parent is a WidgetContainer whose button panel holds at least
            // one button.
            WidgetContainer container = (sender as Control).Parent as WidgetContainer;
            if (container != null && container.ButtonsPanel.Buttons.Count > 0)
            {
                // Moves the last button to index 1. For example, buttons [A, B, C] become [A, C,
                // B].
                IBaseButton przycisk = container.ButtonsPanel.Buttons[container.ButtonsPanel.Buttons.Count - 1];
                container.ButtonsPanel.Buttons.Remove(przycisk);
                container.ButtonsPanel.Buttons.Insert(1, przycisk);
            }
        }

        /// Metoda zwraca postać serializowaną ustawień kontrolki
        private string serializujUstawieniaKontrolki()
        {
            // Only widgets whose content already exists contribute. For the others the value is
            // null and the stored setting below is left unchanged.
            string ustawieniaGridaDlugi = documentDlugi.Control != null ? (documentDlugi.Control as ucDlugi).ZwrocUstawieniaGrida() : null;
            string ustawieniaGridaHO = documentHistoriaOperacji.Control != null ? (documentHistoriaOperacji.Control as ucHistoriaOperacji).ZwrocUstawieniaGrida() : null;
            string ustawieniaGridaLokaty = documentLokaty.Control != null ? (documentLokaty.Control as ucLokaty).ZwrocUstawieniaGrida() : null;
            string ustawieniaGridaOszczednosci = documentOszczednosci.Control != null ? (documentOszczednosci.Control as ucOszczednosci).ZwrocUstawieniaGrida() : null;
            string ustawieniaGridaPrzychody = documentOstatniePrzychody.Control != null ? (documentOstatniePrzychody.Control as ucOstatniePrzychody).ZwrocUstawieniaGrida() : null;
            string ustawieniaGridaWydatki = documentOstatnieWydatki.Control != null ? (documentOstatnieWydatki.Control as ucOstatnieWydatki).ZwrocUstawieniaGrida() : null;
            // The savings-rate and analysis widgets return whole control settings through
            // ZwrocUstawieniaKontrolki; the rest return grid settings.
            string ustawieniaKontrolkiWOZ = documentWspolczynnikOszczedzania.Control != null ? (documentWspolczynnikOszczedzania.Control as ucWspolczynnikOszczedzania).ZwrocUstawieniaKontrolki() : null;
            string ustawieniaGridaHP = documentHistoriaPrzelewow.Control != null ? (documentHistoriaPrzelewow.Control as ucHistoriaPrzelewow).ZwrocUstawieniaGrida() : null;
            string ustawieniaGridaPowiadomienia = documentPowiadomienia.Control != null ? (documentPowiadomienia.Control as ucNadchodzacePowiadomienia).ZwrocUstawieniaGrida() : null;
            string ustawieniaGridaWierzytelnosci = documentWierzytelnosci.Control != null ? (documentWierzytelnosci.Control as ucWierzytelnosci).ZwrocUstawieniaGrida() : null;
            string ustawieniaKontrolkiAnaliza = documentAnaliza.Control != null ? (documentAnaliza.Control as ucAnaliza).ZwrocUstawieniaKontrolki() : null;

            // Analysis settings are kept only while both the module and the user setting are on;
            // otherwise they are cleared and will not be restored. An empty result from a shown
            // analysis widget also keeps the old value.
            if (_PokazujAnalize && ustawieniaKontrolki.PokazujAnalize)
            {
                if(!string.IsNullOrEmpty(ustawieniaKontrolkiAnaliza)) ustawieniaKontrolki.UstawieniaKontrolkiAnaliza = ustawieniaKontrolkiAnaliza;
            }
            else
            {
                ustawieniaKontrolki.UstawieniaKontrolkiAnaliza = null;
            }

            // A non-empty value overwrites the stored one. A null or empty value, as from a widget
            // never loaded in this session, keeps what was read from the previous settings string,
            // so unopened widgets do not lose their settings.
            if(!string.IsNullOrEmpty(ustawieniaGridaWierzytelnosci)) ustawieniaKontrolki.UstawieniaGridaWierzytelnosci = ustawieniaGridaWierzytelnosci;
            if(!string.IsNullOrEmpty(ustawieniaGridaPowiadomienia)) ustawieniaKontrolki.UstawieniaGridaPowiadomienia = ustawieniaGridaPowiadomienia;
            if(!string.IsNullOrEmpty(ustawieniaKontrolkiWOZ)) ustawieniaKontrolki.UstawieniaKontrolkiWspolczynnikOszczedzania = ustawieniaKontrolkiWOZ;
            if(!string.IsNullOrEmpty(ustawieniaGridaDlugi)) ustawieniaKontrolki.UstawieniaGridaDlugi = ustawieniaGridaDlugi;
            if(!string.IsNullOrEmpty(ustawieniaGridaHO)) ustawieniaKontrolki.UstawieniaGridaHistoriaOperacji = ustawieniaGridaHO;
            if(!string.IsNullOrEmpty(ustawieniaGridaLokaty)) ustawieniaKontrolki.UstawieniaGridaLokaty = ustawieniaGridaLokaty;
            if(!string.IsNullOrEmpty(ustawieniaGridaOszczednosci)) ustawieniaKontrolki.UstawieniaGridaOszczednosci = ustawieniaGridaOszczednosci;
            if(!string.IsNullOrEmpty(ustawieniaGridaPrzychody)) ustawieniaKontrolki.UstawieniaGridaPrzychody = ustawieniaGridaPrzychody;
            if(!string.IsNullOrEmpty(ustawieniaGridaWydatki)) ustawieniaKontrolki.UstawieniaGridaWydatki = ustawieniaGridaWydatki;
            if(!string.IsNullOrEmpty(ustawieniaGridaHP)) ustawieniaKontrolki.UstawieniaGridaHistoriaPrzelewow = ustawieniaGridaHP;

            // The layout is saved into a memory stream and read back as text. The stream is
            // rewound first, because writing leaves its position at the end.
            if (documentManager.View != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    (documentManager.View as BaseView).SaveLayoutToXml(ms);
                    ms.Position = 0;
                    using (System.IO.StreamReader sr = new System.IO.StreamReader(ms))
                    {
                        // This text is later turned back into bytes with UTF-8 in
                        // odczytajUstawieniaDocumentManager and fed to RestoreLayoutFromXml.
                        ustawieniaKontrolki.UstawieniaRaportow = sr.ReadToEnd();
                    }
                }
            }
            else
            {
                ustawieniaKontrolki.UstawieniaRaportow = null;
            }

            // Serializes the whole settings object into one XML string: the user's show flags
            // changed by the menu and closing handlers, the grid settings and the layout.
            return !this.wystapilBlad ? XMLSerializer.Serializuj(this.ustawieniaKontrolki) : null;
        }

        /// Metoda zapamiętuje postać serializowaną ustawień kontrolki, odczytywaną przy ustawianiu dokumentów
        public void DeserializujIUstawUstawieniaKontrolki(string zserializowaneUstawienia)
        {
            // Only stores the text. Parsing happens in ustawDokumenty during Load, so this must be
            // called before Load to affect which widgets appear and how they are laid out.
            this.zserializowaneUstawienia = zserializowaneUstawienia;
        }

        private void odczytajUstawienia()
        {
            try
            {
                if(!string.IsNullOrEmpty(this.zserializowaneUstawienia))
                {
                    // Any exception from deserialization is swallowed by the empty catch, and a
                    // null result is ignored. Malformed text therefore keeps the settings object
                    // that was already there.
                    UstawieniaKontrolkiRaporty uk = XMLSerializer.Deserializuj<UstawieniaKontrolkiRaporty>(this.zserializowaneUstawienia);
                    if (uk != null) this.ustawieniaKontrolki = uk;
                }
            }
            catch { }
        }

        private void odczytajUstawieniaDocumentManager()
        {
            try
            {
                // Skips the restore when there is no saved layout text. Any failure inside
                // RestoreLayoutFromXml is swallowed, which leaves the order produced by
                // ustawDokumenty.
                if (ustawieniaKontrolki != null && documentManager.View != null && !string.IsNullOrWhiteSpace(ustawieniaKontrolki.UstawieniaRaportow))
                {
                    using (MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(ustawieniaKontrolki.UstawieniaRaportow)))
                    {
                        ms.Position = 0;
                        documentManager.View.RestoreLayoutFromXml(ms);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Widgets without a module switch, like this one, follow the user setting alone.
        /// pokazDokument adds only when the document is missing, and ukryjDokument removes only
        /// when it is present, so calling this twice changes nothing.
        /// </summary>
        private void odswiezWidocznoscPowiadomienia()
        {
            if (ustawieniaKontrolki.PokazujPowiadomienia)
                pokazDokument(TypDokumentu.NadchodzacePowiadomienia);
            else
                ukryjDokument(TypDokumentu.NadchodzacePowiadomienia);
        }

        /// <summary>
        /// Module-gated: shown only when the module flag and the user setting are both true.
        /// Turning either one off removes the document.
        /// </summary>
        private void odswiezWidocznoscHistoriaPrzelewow()
        {
            if(this._PokazujHistoriePrzelewow && ustawieniaKontrolki.PokazujHistoriePrzelewow)
                pokazDokument(TypDokumentu.HistoriaPrzelewow);
            else
                ukryjDokument(TypDokumentu.HistoriaPrzelewow);
        }

        private void odswiezWidocznoscOszczednosci()
        {
            if (ustawieniaKontrolki.PokazujOszczednosci)
                pokazDokument(TypDokumentu.Oszczednosci);
            else
                ukryjDokument(TypDokumentu.Oszczednosci);
        }

        private void odswiezWidocznoscPrzychodow()
        {
            if (ustawieniaKontrolki.PokazujPrzychody)
                pokazDokument(TypDokumentu.OstatniePrzychody);
            else
                ukryjDokument(TypDokumentu.OstatniePrzychody);
        }

        private void odswiezWidocznoscWydatkow()
        {
            if (ustawieniaKontrolki.PokazujWydatki)
                pokazDokument(TypDokumentu.OstatnieWydatki);
            else
                ukryjDokument(TypDokumentu.OstatnieWydatki);
        }

        /// <summary>
        /// Called from the PokazujHistorieOperacji setter, so it runs again every time the module
        /// flag is assigned.
        /// </summary>
        private void odswiezWidocznoscHistorieOperacji()
        {
            if (this._PokazujHistorieOperacji && ustawieniaKontrolki.PokazujHistorieOperacji)
                pokazDokument(TypDokumentu.HistoriaOperacji);
            else
                ukryjDokument(TypDokumentu.HistoriaOperacji);
        }

        private void odswiezWidocznoscDlugow()
        {
            if (this._PokazujDlugi && ustawieniaKontrolki.PokazujDlugi)
                pokazDokument(TypDokumentu.Dlugi);
            else
                ukryjDokument(TypDokumentu.Dlugi);
        }

        private void odswiezWidocznoscLokat()
        {
            if (this._PokazujLokaty && ustawieniaKontrolki.PokazujLokaty)
                pokazDokument(TypDokumentu.Lokaty);
            else
                ukryjDokument(TypDokumentu.Lokaty);
        }

        private void odswiezWidocznoscWierzytelnosci()
        {
            if (this._PokazujWierzytelnosci && ustawieniaKontrolki.PokazujWierzytelnosci)
                pokazDokument(TypDokumentu.Wierzytelnosci);
            else
                ukryjDokument(TypDokumentu.Wierzytelnosci);
        }

        private void odswiezWidocznoscBilansu()
        {
            if (ustawieniaKontrolki.PokazujBilans)
                pokazDokument(TypDokumentu.Bilans);
            else
                ukryjDokument(TypDokumentu.Bilans);
        }

        private void odswiezWidocznoscWspolczynnikaOszczedzania()
        {
            if (this._PokazujWspolczynnikaOszczedzania && ustawieniaKontrolki.PokazujWspolczynnikOszczedzania)
                pokazDokument(TypDokumentu.WspolczynnikOszczedzania);
            else
                ukryjDokument(TypDokumentu.WspolczynnikOszczedzania);
        }

        private void odswiezWidocznoscAnalizy()
        {
            if (this._PokazujAnalize && ustawieniaKontrolki.PokazujAnalize)
                pokazDokument(TypDokumentu.Analiza);
            else
                ukryjDokument(TypDokumentu.Analiza);
        }

        private void odswiezWidocznoscTempaWydatkow()
        {
            if (ustawieniaKontrolki.PokazujTempoWydatkow)
                pokazDokument(TypDokumentu.TempoWydatkow);
            else
                ukryjDokument(TypDokumentu.TempoWydatkow);
        }

        /// <summary>
        /// Drops the first built-in menu item and starts a group at the next one. It then inserts
        /// one check item per widget at index 0, so the last inserted item ends up on top. The
        /// resulting order from the top is Tempo wydatków, Nadchodzące powiadomienia, Wydatki,
        /// Przychody, Oszczędności, Wierzytelności, Długi, Lokaty, Historia operacji, Historia
        /// przelewów, Bilans, Trend oszczędzania, Szybka analiza danych, followed by the remaining
        /// built-in items. Module-gated entries are left out when their module is off.
        /// </summary>
        private void widgetView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.Menu != null)
            {
                // The count checks keep a menu with zero or one item from throwing.
                if (e.Menu.Items.Count > 0) e.Menu.Items.RemoveAt(0);
                if (e.Menu.Items.Count > 0) e.Menu.Items[0].BeginGroup = true;

                DXMenuCheckItem daneDoChecka;

                // The menu shows a module-gated widget only when its module flag is true, because
                // otherwise the visibility methods would keep it hidden whatever the user checked.
                if (this._PokazujAnalize)
                {
                    daneDoChecka = new DXMenuCheckItem() { Caption = this.ustawTytulDokumentu(TypDokumentu.Analiza), Checked = ustawieniaKontrolki.PokazujAnalize };
                    // Checking or unchecking stores the choice in ustawieniaKontrolki, which the
                    // next serialization saves, and adds or removes the document at once. The
                    // lambda reads the new state from the sender rather than from daneDoChecka,
                    // because that variable is reassigned for each later item.
                    daneDoChecka.CheckedChanged += (sen, ev) =>
                    {
                        bool pokaz = (sen as DXMenuCheckItem).Checked;
                        ustawieniaKontrolki.PokazujAnalize = pokaz;
                        this.pokazUkryjDokument(TypDokumentu.Analiza, pokaz);
                    };
                    (e.Menu as DXSubMenuItem).Items.Insert(0, daneDoChecka);
                }

                if (this._PokazujWspolczynnikaOszczedzania)
                {
                    daneDoChecka = new DXMenuCheckItem() { Caption = this.ustawTytulDokumentu(TypDokumentu.WspolczynnikOszczedzania), Checked = ustawieniaKontrolki.PokazujWspolczynnikOszczedzania };
                    daneDoChecka.CheckedChanged += (sen, ev) =>
                    {
                        bool pokaz = (sen as DXMenuCheckItem).Checked;
                        ustawieniaKontrolki.PokazujWspolczynnikOszczedzania = pokaz;
                        this.pokazUkryjDokument(TypDokumentu.WspolczynnikOszczedzania, pokaz);
                    };
                    (e.Menu as DXSubMenuItem).Items.Insert(0, daneDoChecka);
                }

                // Bilans, Oszczędności, Przychody, Wydatki, Powiadomienia and Tempo wydatków have
                // no module switch, so their items are always added.
                daneDoChecka = new DXMenuCheckItem() { Caption = this.ustawTytulDokumentu(TypDokumentu.Bilans), Checked = ustawieniaKontrolki.PokazujBilans };
                daneDoChecka.CheckedChanged += (sen, ev) =>
                {
                    bool pokaz = (sen as DXMenuCheckItem).Checked;
                    ustawieniaKontrolki.PokazujBilans = pokaz;
                    this.pokazUkryjDokument(TypDokumentu.Bilans, pokaz);
                };
                (e.Menu as DXSubMenuItem).Items.Insert(0, daneDoChecka);

                if (this._PokazujHistoriePrzelewow)
                {
                    daneDoChecka = new DXMenuCheckItem() { Caption = this.ustawTytulDokumentu(TypDokumentu.HistoriaPrzelewow), Checked = ustawieniaKontrolki.PokazujHistoriePrzelewow };
                    daneDoChecka.CheckedChanged += (sen, ev) =>
                    {
                        bool pokaz = (sen as DXMenuCheckItem).Checked;
                        ustawieniaKontrolki.PokazujHistoriePrzelewow = pokaz;
                        this.pokazUkryjDokument(TypDokumentu.HistoriaPrzelewow, pokaz);
                    };
                    (e.Menu as DXSubMenuItem).Items.Insert(0, daneDoChecka);
                }

                if (this._PokazujHistorieOperacji)
                {
                    daneDoChecka = new DXMenuCheckItem() { Caption = this.ustawTytulDokumentu(TypDokumentu.HistoriaOperacji), Checked = ustawieniaKontrolki.PokazujHistorieOperacji };
                    daneDoChecka.CheckedChanged += (sen, ev) =>
                    {
                        bool pokaz = (sen as DXMenuCheckItem).Checked;
                        ustawieniaKontrolki.PokazujHistorieOperacji = pokaz;
                        this.pokazUkryjDokument(TypDokumentu.HistoriaOperacji, pokaz);
                    };
                    (e.Menu as DXSubMenuItem).Items.Insert(0, daneDoChecka);
                }

                if (this._PokazujLokaty)
                {
                    daneDoChecka = new DXMenuCheckItem() { Caption = this.ustawTytulDokumentu(TypDokumentu.Lokaty), Checked = ustawieniaKontrolki.PokazujLokaty };
                    daneDoChecka.CheckedChanged += (sen, ev) =>
                    {
                        bool pokaz = (sen as DXMenuCheckItem).Checked;
                        ustawieniaKontrolki.PokazujLokaty = pokaz;
                        this.pokazUkryjDokument(TypDokumentu.Lokaty, pokaz);
                    };
                    (e.Menu as DXSubMenuItem).Items.Insert(0, daneDoChecka);
                }

                if (this._PokazujDlugi)
                {
                    daneDoChecka = new DXMenuCheckItem() { Caption = this.ustawTytulDokumentu(TypDokumentu.Dlugi), Checked = ustawieniaKontrolki.PokazujDlugi };
                    daneDoChecka.CheckedChanged += (sen, ev) =>
                    {
                        bool pokaz = (sen as DXMenuCheckItem).Checked;
                        ustawieniaKontrolki.PokazujDlugi = pokaz;
                        this.pokazUkryjDokument(TypDokumentu.Dlugi, pokaz);
                    };
                    (e.Menu as DXSubMenuItem).Items.Insert(0, daneDoChecka);
                }

                if (this._PokazujWierzytelnosci)
                {
                    daneDoChecka = new DXMenuCheckItem() { Caption = this.ustawTytulDokumentu(TypDokumentu.Wierzytelnosci), Checked = ustawieniaKontrolki.PokazujWierzytelnosci };
                    daneDoChecka.CheckedChanged += (sen, ev) =>
                    {
                        bool pokaz = (sen as DXMenuCheckItem).Checked;
                        ustawieniaKontrolki.PokazujWierzytelnosci = pokaz;
                        this.pokazUkryjDokument(TypDokumentu.Wierzytelnosci, pokaz);
                    };
                    (e.Menu as DXSubMenuItem).Items.Insert(0, daneDoChecka);
                }

                daneDoChecka = new DXMenuCheckItem() { Caption = this.ustawTytulDokumentu(TypDokumentu.Oszczednosci), Checked = ustawieniaKontrolki.PokazujOszczednosci };
                daneDoChecka.CheckedChanged += (sen, ev) =>
                {
                    bool pokaz = (sen as DXMenuCheckItem).Checked;
                    ustawieniaKontrolki.PokazujOszczednosci = pokaz;
                    this.pokazUkryjDokument(TypDokumentu.Oszczednosci, pokaz);
                };
                (e.Menu as DXSubMenuItem).Items.Insert(0, daneDoChecka);

                daneDoChecka = new DXMenuCheckItem() { Caption = this.ustawTytulDokumentu(TypDokumentu.OstatniePrzychody), Checked = ustawieniaKontrolki.PokazujPrzychody };
                daneDoChecka.CheckedChanged += (sen, ev) =>
                {
                    bool pokaz = (sen as DXMenuCheckItem).Checked;
                    ustawieniaKontrolki.PokazujPrzychody = pokaz;
                    this.pokazUkryjDokument(TypDokumentu.OstatniePrzychody, pokaz);
                };
                (e.Menu as DXSubMenuItem).Items.Insert(0, daneDoChecka);

                daneDoChecka = new DXMenuCheckItem() { Caption = this.ustawTytulDokumentu(TypDokumentu.OstatnieWydatki), Checked = ustawieniaKontrolki.PokazujWydatki };
                daneDoChecka.CheckedChanged += (sen, ev) =>
                {
                    bool pokaz = (sen as DXMenuCheckItem).Checked;
                    ustawieniaKontrolki.PokazujWydatki = pokaz;
                    this.pokazUkryjDokument(TypDokumentu.OstatnieWydatki, pokaz);
                };
                (e.Menu as DXSubMenuItem).Items.Insert(0, daneDoChecka);

                daneDoChecka = new DXMenuCheckItem() { Caption = this.ustawTytulDokumentu(TypDokumentu.NadchodzacePowiadomienia), Checked = ustawieniaKontrolki.PokazujPowiadomienia };
                daneDoChecka.CheckedChanged += (sen, ev) =>
                {
                    bool pokaz = (sen as DXMenuCheckItem).Checked;
                    ustawieniaKontrolki.PokazujPowiadomienia = pokaz;
                    this.pokazUkryjDokument(TypDokumentu.NadchodzacePowiadomienia, pokaz);
                };
                (e.Menu as DXSubMenuItem).Items.Insert(0, daneDoChecka);

                daneDoChecka = new DXMenuCheckItem() { Caption = this.ustawTytulDokumentu(TypDokumentu.TempoWydatkow), Checked = ustawieniaKontrolki.PokazujTempoWydatkow };
                daneDoChecka.CheckedChanged += (sen, ev) =>
                {
                    bool pokaz = (sen as DXMenuCheckItem).Checked;
                    ustawieniaKontrolki.PokazujTempoWydatkow = pokaz;
                    this.pokazUkryjDokument(TypDokumentu.TempoWydatkow, pokaz);
                };
                (e.Menu as DXSubMenuItem).Items.Insert(0, daneDoChecka);
            }
        }

        /// <summary>
        /// Runs when a deferred widget control is first shown and passes it the settings saved for
        /// it. Bilans and Tempo wydatków have no branch and get none. The type checks skip any
        /// control of another type, such as the empty Control from QueryControl.
        /// </summary>
        private void widgetView_ControlShown(object sender, DeferredControlLoadEventArgs e)
        {
            if (documentHistoriaOperacji != null && e.Control == documentHistoriaOperacji.Control)
            {
                // A null saved value is passed on unchanged; what the widget does with it is up to
                // its OdczytajUstawienia.
                if (documentHistoriaOperacji.Control is ucHistoriaOperacji)
                    (documentHistoriaOperacji.Control as ucHistoriaOperacji).OdczytajUstawienia(this.ustawieniaKontrolki.UstawieniaGridaHistoriaOperacji);
            }
            else if (documentDlugi != null && e.Control == documentDlugi.Control)
            {
                if (documentDlugi.Control is ucDlugi)
                    (documentDlugi.Control as ucDlugi).OdczytajUstawienia(this.ustawieniaKontrolki.UstawieniaGridaDlugi);
            }
            else if (documentLokaty != null && e.Control == documentLokaty.Control)
            {
                if (documentLokaty.Control is ucLokaty)
                    (documentLokaty.Control as ucLokaty).OdczytajUstawienia(this.ustawieniaKontrolki.UstawieniaGridaLokaty);
            }
            else if (documentOszczednosci != null && e.Control == documentOszczednosci.Control)
            {
                if (documentOszczednosci.Control is ucOszczednosci)
                    (documentOszczednosci.Control as ucOszczednosci).OdczytajUstawienia(this.ustawieniaKontrolki.UstawieniaGridaOszczednosci);
            }
            else if (documentOstatniePrzychody != null && e.Control == documentOstatniePrzychody.Control)
            {
                if (documentOstatniePrzychody.Control is ucOstatniePrzychody)
                    (documentOstatniePrzychody.Control as ucOstatniePrzychody).OdczytajUstawienia(this.ustawieniaKontrolki.UstawieniaGridaPrzychody);
            }
            else if (documentOstatnieWydatki != null && e.Control == documentOstatnieWydatki.Control)
            {
                if (documentOstatnieWydatki.Control is ucOstatnieWydatki)
                    (documentOstatnieWydatki.Control as ucOstatnieWydatki).OdczytajUstawienia(this.ustawieniaKontrolki.UstawieniaGridaWydatki);
            }
            else if (documentWspolczynnikOszczedzania != null && e.Control == documentWspolczynnikOszczedzania.Control)
            {
                if (documentWspolczynnikOszczedzania.Control is ucWspolczynnikOszczedzania)
                    (documentWspolczynnikOszczedzania.Control as ucWspolczynnikOszczedzania).OdczytajUstawienia(this.ustawieniaKontrolki.UstawieniaKontrolkiWspolczynnikOszczedzania);
            }
            else if (documentHistoriaPrzelewow != null && e.Control == documentHistoriaPrzelewow.Control)
            {
                if (documentHistoriaPrzelewow.Control is ucHistoriaPrzelewow)
                    (documentHistoriaPrzelewow.Control as ucHistoriaPrzelewow).OdczytajUstawienia(this.ustawieniaKontrolki.UstawieniaGridaHistoriaPrzelewow);
            }
            else if (documentPowiadomienia != null && e.Control == documentPowiadomienia.Control)
            {
                if (documentPowiadomienia.Control is ucNadchodzacePowiadomienia)
                    (documentPowiadomienia.Control as ucNadchodzacePowiadomienia).OdczytajUstawienia(this.ustawieniaKontrolki.UstawieniaGridaPowiadomienia);
            }
            else if (documentWierzytelnosci != null && e.Control == documentWierzytelnosci.Control)
            {
                if (documentWierzytelnosci.Control is ucWierzytelnosci)
                    (documentWierzytelnosci.Control as ucWierzytelnosci).OdczytajUstawienia(this.ustawieniaKontrolki.UstawieniaGridaWierzytelnosci);
            }
            else if (documentAnaliza != null && e.Control == documentAnaliza.Control)
            {
                if (documentAnaliza.Control is ucAnaliza)
                    (documentAnaliza.Control as ucAnaliza).OdczytajUstawienia(this.ustawieniaKontrolki.UstawieniaKontrolkiAnaliza);
            }
        }

        private void widgetView_DocumentAdded(object sender, DocumentEventArgs e)
        {
            // Only widget Documents are handled; other document kinds pass through unchanged.
            if (e.Document is Document)
            {
                var document = e.Document as Document;
                // Removing before adding leaves exactly one subscription per handler, even when a
                // hidden document is added again. Removing a handler that is not attached has no
                // effect.
                document.Maximized -= new EventHandler(document_Maximized);
                document.Restored -= new EventHandler(document_Restored);
                // Acts only when the document already has its control. Otherwise the caption comes
                // from przetlumaczInterfejs and the colour from ustawDokument.
                this.ustawTytulDokumentu(document);
                document.Maximized += new EventHandler(document_Maximized);
                document.Restored += new EventHandler(document_Restored);
            }
        }

        private void widgetView_DocumentRemoved(object sender, DocumentEventArgs e)
        {
        }

        private void widgetView_DocumentClosing(object sender, DocumentCancelEventArgs e)
        {
            // The close is always cancelled. The document is instead taken out of the collection
            // by ukryjDokument below, and its field keeps the object, so the menu or a later Load
            // can show it again.
            e.Cancel = true;

            if (e.Document is Document)
            {
                var document = e.Document as Document;
                document.Maximized -= new EventHandler(document_Maximized);
                document.Restored -= new EventHandler(document_Restored);
                // A Tag that is missing or is not a TypDokumentu gives null. That matches no
                // branch, changes no setting and skips the removal.
                var typDokumentu = document.Tag as TypDokumentu?;

                // Clearing the user setting makes the widget stay hidden after the next
                // serialization and Load, and unchecks its menu item.
                if (typDokumentu == TypDokumentu.OstatnieWydatki)
                    ustawieniaKontrolki.PokazujWydatki = false;
                else if (typDokumentu == TypDokumentu.OstatniePrzychody)
                    ustawieniaKontrolki.PokazujPrzychody = false;
                else if (typDokumentu == TypDokumentu.Dlugi)
                    ustawieniaKontrolki.PokazujDlugi = false;
                else if (typDokumentu == TypDokumentu.HistoriaOperacji)
                    ustawieniaKontrolki.PokazujHistorieOperacji = false;
                else if (typDokumentu == TypDokumentu.Oszczednosci)
                    ustawieniaKontrolki.PokazujOszczednosci = false;
                else if (typDokumentu == TypDokumentu.Lokaty)
                    ustawieniaKontrolki.PokazujLokaty = false;
                else if (typDokumentu == TypDokumentu.Bilans)
                    ustawieniaKontrolki.PokazujBilans = false;
                else if (typDokumentu == TypDokumentu.WspolczynnikOszczedzania)
                    ustawieniaKontrolki.PokazujWspolczynnikOszczedzania = false;
                else if (typDokumentu == TypDokumentu.HistoriaPrzelewow)
                    ustawieniaKontrolki.PokazujHistoriePrzelewow = false;
                else if (typDokumentu == TypDokumentu.NadchodzacePowiadomienia)
                    ustawieniaKontrolki.PokazujPowiadomienia = false;
                else if (typDokumentu == TypDokumentu.Wierzytelnosci)
                    ustawieniaKontrolki.PokazujWierzytelnosci = false;
                else if (typDokumentu == TypDokumentu.Analiza)
                    ustawieniaKontrolki.PokazujAnalize = false;
                else if (typDokumentu == TypDokumentu.TempoWydatkow)
                    ustawieniaKontrolki.PokazujTempoWydatkow = false;

                // The handlers were detached above. ustawDokument and DocumentAdded attach them
                // again if the document is shown later.
                if (typDokumentu.HasValue) this.ukryjDokument(typDokumentu.Value);
            }
        }

        /// <summary>
        /// Supplies widget content. The main path needs the type name set by ustawDokument and a
        /// data source; it builds the control by reflection and hooks ParentChanged, which reorders
        /// the container's buttons. The second path creates a fresh instance from an existing
        /// control's name and type. Otherwise an empty Control is returned, so the view always
        /// receives a control.
        /// </summary>
        private void widgetView_QueryControl(object sender, QueryControlEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.Document.ControlTypeName) && _DataSource != null)
            {
                e.Control = utworzKontrolkeNaPodstawieNazwy(e.Document);
                e.Control.ParentChanged += Control_ParentChanged;
            }
            else if (e.Document?.Control != null)
            {
                // Here the control's Name chooses the constructor arguments instead of the
                // document's ControlName. A name that matches no case leads to the parameterless
                // constructor.
                e.Control = utworzKontrolkeNaPodstawieNazwy(e.Document.Control.Name, e.Document.Control.GetType().FullName);
            }
            else
            {
                e.Control = new Control();
            }
            
        }

        private void widgetView_QueryMaximizedControl(object sender, QueryControlEventArgs e)
        {
            // The maximized view gets its own new control, built by the same rules as the normal
            // widget content.
            widgetView_QueryControl(sender, e);
        }

        private Control utworzKontrolkeNaPodstawieNazwy(DevExpress.XtraBars.Docking2010.Views.BaseDocument document)
        {
            return utworzKontrolkeNaPodstawieNazwy(document.ControlName, document.ControlTypeName);
        }

        private Control utworzKontrolkeNaPodstawieNazwy(string nazwaKontrolki, string nazwaTypuKontrolki)
        {
            object[] parametryKonstruktora;
            // ControlName selects the constructor arguments, and ControlTypeName the type to
            // create. Three widgets take one collection from the data source, which must then
            // implement IOknoGlowneView, or the cast throws InvalidCastException. The listed
            // widgets take the data source itself, and any other name gets no arguments.
            switch (nazwaKontrolki)
            {
                case "ucHistoriaPrzelewow":
                    parametryKonstruktora = new object[] { ((IOknoGlowneView)_DataSource).HistoriaPrzelewowOszczednosci };
                    break;
                case "ucHistoriaOperacji":
                    parametryKonstruktora = new object[] { ((IOknoGlowneView)_DataSource).HistoriaOperacji };
                    break;
                case "ucLokaty":
                    parametryKonstruktora = new object[] { ((IOknoGlowneView)_DataSource).Lokaty };
                    break;
                case "ucOstatniePrzychody":
                case "ucBilans":
                case "ucOstatnieWydatki":
                case "ucOszczednosci":
                case "ucDlugi":
                case "ucWspolczynnikOszczedzania":
                case "ucNadchodzacePowiadomienia":
                case "ucWierzytelnosci":
                case "ucAnaliza":
                case "ucTempoWydatkow":
                    parametryKonstruktora = new object[] { _DataSource };
                    break;
                default:
                    parametryKonstruktora = new object[] { };
                    break;
            }
            // Type.GetType with a name that carries no assembly part searches only the calling
            // assembly and the core library, so widget types must live in this assembly. A null
            // type makes CreateInstance throw, and so does a type without a constructor that
            // matches the argument list.
            return Activator.CreateInstance(Type.GetType(nazwaTypuKontrolki), parametryKonstruktora) as Control;
        }

        /// Metoda ustawia właściwości dokumentu i zwraca obiekt (jako referencję) tego dokumentu.
        private Document ustawDokument(TypDokumentu typDokumentu)
        {
            // Stays null when the designer field is null, and dodajDokument then skips the add.
            Document rezultat = null;
            switch (typDokumentu)
            {
                case TypDokumentu.OstatnieWydatki:
                    if (documentOstatnieWydatki != null)
                    {
                        // Each case detaches before attaching, so repeated calls from
                        // ustawDokumenty and pokazDokument leave one handler of each kind.
                        // ControlName and ControlTypeName replace the designer values and drive
                        // control creation in QueryControl, and Tag lets every lookup find the
                        // document.
                        documentOstatnieWydatki.Maximized -= new EventHandler(document_Maximized);
                        documentOstatnieWydatki.Restored -= new EventHandler(document_Restored);
                        documentOstatnieWydatki.ControlName = "ucOstatnieWydatki";
                        documentOstatnieWydatki.ControlTypeName = typeof(ucOstatnieWydatki).FullName;
                        // The inactive and active caption colours come from program-wide colour
                        // settings. Lokaty and Wierzytelności use fixed colours instead, and
                        // Bilans, the savings rate, notifications, analysis and spending pace keep
                        // the default.
                        documentOstatnieWydatki.AppearanceCaption.BackColor = UstawieniaProgramu.KolorWydatkow;
                        documentOstatnieWydatki.AppearanceActiveCaption.BackColor = UstawieniaProgramu.KolorWydatkow;
                        documentOstatnieWydatki.Tag = typDokumentu;
                        documentOstatnieWydatki.Maximized += new EventHandler(document_Maximized);
                        documentOstatnieWydatki.Restored += new EventHandler(document_Restored);
                        rezultat = documentOstatnieWydatki;
                    }
                    break;
                case TypDokumentu.OstatniePrzychody:
                    if (documentOstatniePrzychody != null)
                    {
                        documentOstatniePrzychody.Maximized -= new EventHandler(document_Maximized);
                        documentOstatniePrzychody.Restored -= new EventHandler(document_Restored);
                        documentOstatniePrzychody.ControlName = "ucOstatniePrzychody";
                        documentOstatniePrzychody.ControlTypeName = typeof(ucOstatniePrzychody).FullName;
                        documentOstatniePrzychody.AppearanceCaption.BackColor = UstawieniaProgramu.KolorPrzychodow;
                        documentOstatniePrzychody.AppearanceActiveCaption.BackColor = UstawieniaProgramu.KolorPrzychodow;
                        documentOstatniePrzychody.Tag = typDokumentu;
                        documentOstatniePrzychody.Maximized += new EventHandler(document_Maximized);
                        documentOstatniePrzychody.Restored += new EventHandler(document_Restored);
                        rezultat = documentOstatniePrzychody;
                    }
                    break;
                case TypDokumentu.HistoriaOperacji:
                    if (documentHistoriaOperacji != null)
                    {
                        documentHistoriaOperacji.Maximized -= new EventHandler(document_Maximized);
                        documentHistoriaOperacji.Restored -= new EventHandler(document_Restored);
                        documentHistoriaOperacji.ControlName = "ucHistoriaOperacji";
                        documentHistoriaOperacji.ControlTypeName = typeof(ucHistoriaOperacji).FullName;
                        documentHistoriaOperacji.AppearanceCaption.BackColor = UstawieniaProgramu.KolorPrzelewZ;
                        documentHistoriaOperacji.AppearanceActiveCaption.BackColor = UstawieniaProgramu.KolorPrzelewZ;
                        documentHistoriaOperacji.Tag = typDokumentu;
                        documentHistoriaOperacji.Maximized += new EventHandler(document_Maximized);
                        documentHistoriaOperacji.Restored += new EventHandler(document_Restored);
                        rezultat = documentHistoriaOperacji;
                    }
                    break;
                case TypDokumentu.Oszczednosci:
                    if (documentOszczednosci != null)
                    {
                        documentOszczednosci.Maximized -= new EventHandler(document_Maximized);
                        documentOszczednosci.Restored -= new EventHandler(document_Restored);
                        documentOszczednosci.ControlName = "ucOszczednosci";
                        documentOszczednosci.ControlTypeName = typeof(ucOszczednosci).FullName;
                        documentOszczednosci.AppearanceCaption.BackColor = UstawieniaProgramu.KolorOszczednosci;
                        documentOszczednosci.AppearanceActiveCaption.BackColor = UstawieniaProgramu.KolorOszczednosci;
                        documentOszczednosci.Tag = typDokumentu;
                        documentOszczednosci.Maximized += new EventHandler(document_Maximized);
                        documentOszczednosci.Restored += new EventHandler(document_Restored);
                        rezultat = documentOszczednosci;
                    }
                    break;
                case TypDokumentu.Dlugi:
                    if (documentDlugi != null)
                    {
                        documentDlugi.Maximized -= new EventHandler(document_Maximized);
                        documentDlugi.Restored -= new EventHandler(document_Restored);
                        documentDlugi.ControlName = "ucDlugi";
                        documentDlugi.ControlTypeName = typeof(ucDlugi).FullName;
                        documentDlugi.AppearanceCaption.BackColor = UstawieniaProgramu.KolorDlugow;
                        documentDlugi.AppearanceActiveCaption.BackColor = UstawieniaProgramu.KolorDlugow;
                        documentDlugi.Tag = typDokumentu;
                        documentDlugi.Maximized += new EventHandler(document_Maximized);
                        documentDlugi.Restored += new EventHandler(document_Restored);
                        rezultat = documentDlugi;
                    }
                    break;
                case TypDokumentu.Lokaty:
                    if (documentLokaty != null)
                    {
                        documentLokaty.Maximized -= new EventHandler(document_Maximized);
                        documentLokaty.Restored -= new EventHandler(document_Restored);
                        documentLokaty.ControlName = "ucLokaty";
                        documentLokaty.ControlTypeName = typeof(ucLokaty).FullName;
                        // The same fixed colour is set again in ustawTytulDokumentu when the
                        // control is known, so both places must change together.
                        documentLokaty.AppearanceCaption.BackColor = Color.Yellow;
                        documentLokaty.AppearanceActiveCaption.BackColor = Color.Yellow;
                        documentLokaty.Tag = typDokumentu;
                        documentLokaty.Maximized += new EventHandler(document_Maximized);
                        documentLokaty.Restored += new EventHandler(document_Restored);
                        rezultat = documentLokaty;
                    }
                    break;
                case TypDokumentu.Bilans:
                    if (documentBilans != null)
                    {
                        documentBilans.Maximized -= new EventHandler(document_Maximized);
                        documentBilans.Restored -= new EventHandler(document_Restored);
                        documentBilans.ControlName = "ucBilans";
                        documentBilans.ControlTypeName = typeof(ucBilans).FullName;
                        documentBilans.Tag = typDokumentu;
                        documentBilans.Maximized += new EventHandler(document_Maximized);
                        documentBilans.Restored += new EventHandler(document_Restored);
                        rezultat = documentBilans;
                    }
                    break;
                case TypDokumentu.WspolczynnikOszczedzania:
                    if (documentWspolczynnikOszczedzania != null)
                    {
                        documentWspolczynnikOszczedzania.Maximized -= new EventHandler(document_Maximized);
                        documentWspolczynnikOszczedzania.Restored -= new EventHandler(document_Restored);
                        documentWspolczynnikOszczedzania.ControlName = "ucWspolczynnikOszczedzania";
                        documentWspolczynnikOszczedzania.ControlTypeName = typeof(ucWspolczynnikOszczedzania).FullName;
                        documentWspolczynnikOszczedzania.Tag = typDokumentu;
                        documentWspolczynnikOszczedzania.Maximized += new EventHandler(document_Maximized);
                        documentWspolczynnikOszczedzania.Restored += new EventHandler(document_Restored);
                        rezultat = documentWspolczynnikOszczedzania;
                    }
                    break;
                case TypDokumentu.HistoriaPrzelewow:
                    if (documentHistoriaPrzelewow != null)
                    {
                        documentHistoriaPrzelewow.Maximized -= new EventHandler(document_Maximized);
                        documentHistoriaPrzelewow.Restored -= new EventHandler(document_Restored);
                        documentHistoriaPrzelewow.ControlName = "ucHistoriaPrzelewow";
                        documentHistoriaPrzelewow.ControlTypeName = typeof(ucHistoriaPrzelewow).FullName;
                        documentHistoriaPrzelewow.AppearanceCaption.BackColor = UstawieniaProgramu.KolorPrzelewNa;
                        documentHistoriaPrzelewow.AppearanceActiveCaption.BackColor = UstawieniaProgramu.KolorPrzelewNa;
                        documentHistoriaPrzelewow.Tag = typDokumentu;
                        documentHistoriaPrzelewow.Maximized += new EventHandler(document_Maximized);
                        documentHistoriaPrzelewow.Restored += new EventHandler(document_Restored);
                        rezultat = documentHistoriaPrzelewow;
                    }
                    break;
                case TypDokumentu.NadchodzacePowiadomienia:
                    if (documentPowiadomienia != null)
                    {
                        documentPowiadomienia.Maximized -= new EventHandler(document_Maximized);
                        documentPowiadomienia.Restored -= new EventHandler(document_Restored);
                        documentPowiadomienia.ControlName = "ucNadchodzacePowiadomienia";
                        documentPowiadomienia.ControlTypeName = typeof(ucNadchodzacePowiadomienia).FullName;
                        documentPowiadomienia.Tag = typDokumentu;
                        documentPowiadomienia.Maximized += new EventHandler(document_Maximized);
                        documentPowiadomienia.Restored += new EventHandler(document_Restored);
                        rezultat = documentPowiadomienia;
                    }
                    break;
                case TypDokumentu.Wierzytelnosci:
                    if (documentWierzytelnosci != null)
                    {
                        documentWierzytelnosci.Maximized -= new EventHandler(document_Maximized);
                        documentWierzytelnosci.Restored -= new EventHandler(document_Restored);
                        documentWierzytelnosci.ControlName = "ucWierzytelnosci";
                        documentWierzytelnosci.ControlTypeName = typeof(ucWierzytelnosci).FullName;
                        documentWierzytelnosci.AppearanceCaption.BackColor = Color.AliceBlue;
                        documentWierzytelnosci.AppearanceActiveCaption.BackColor = Color.AliceBlue;
                        documentWierzytelnosci.Tag = typDokumentu;
                        documentWierzytelnosci.Maximized += new EventHandler(document_Maximized);
                        documentWierzytelnosci.Restored += new EventHandler(document_Restored);
                        rezultat = documentWierzytelnosci;
                    }
                    break;
                case TypDokumentu.Analiza:
                    if (documentAnaliza != null)
                    {
                        documentAnaliza.Maximized -= new EventHandler(document_Maximized);
                        documentAnaliza.Restored -= new EventHandler(document_Restored);
                        documentAnaliza.ControlName = "ucAnaliza";
                        documentAnaliza.ControlTypeName = typeof(ucAnaliza).FullName;
                        documentAnaliza.Tag = typDokumentu;
                        documentAnaliza.Maximized += new EventHandler(document_Maximized);
                        documentAnaliza.Restored += new EventHandler(document_Restored);
                        rezultat = documentAnaliza;
                    }
                    break;
                case TypDokumentu.TempoWydatkow:
                    if (documentTempoWydatkow != null)
                    {
                        documentTempoWydatkow.Maximized -= new EventHandler(document_Maximized);
                        documentTempoWydatkow.Restored -= new EventHandler(document_Restored);
                        documentTempoWydatkow.ControlName = "ucTempoWydatkow";
                        documentTempoWydatkow.ControlTypeName = typeof(ucTempoWydatkow).FullName;
                        documentTempoWydatkow.Tag = typDokumentu;
                        documentTempoWydatkow.Maximized += new EventHandler(document_Maximized);
                        documentTempoWydatkow.Restored += new EventHandler(document_Restored);
                        rezultat = documentTempoWydatkow;
                    }
                    break;
                default:
                    // Reached only for an enum value with no case here.
                    throw new NotSupportedException(string.Format("Nieobsługiwany typ dokumentu {0}", typDokumentu));
            }
            return rezultat;
        }

        /// Metoda powoduje dodanie do kolekcji dokumentów nowego dokumentu.
        private void dodajDokument(TypDokumentu typDokumentu)
        {
            // No duplicate check here. ustawDokumenty relies on starting from a cleared
            // collection, and other callers go through pokazDokument.
            Document dokument = ustawDokument(typDokumentu);
            if (dokument != null) widgetView.Documents.Add(dokument);
        }

        private void pokazDokument(TypDokumentu typDokumentu)
        {
            // Adds only when the number of documents with this tag is not one. For example, a
            // count of 0 adds the document and a count of 1 does nothing. Captions are re-applied
            // after the add, because dodajDokument does not set them.
            if (widgetView.Documents.Where(f => (f.Tag != null && (TypDokumentu)f.Tag == typDokumentu)).Count() != 1)
            {
                dodajDokument(typDokumentu);
                przetlumaczInterfejs();
            }
        }

        private void ukryjDokument(TypDokumentu typDokumentu)
        {
            // SingleOrDefault throws InvalidOperationException if two documents carry the same
            // tag. Removal only takes the document out of the view; the designer field still holds
            // it, so pokazDokument can add it again.
            Document document = widgetView.Documents.Where(f => (f.Tag != null && (TypDokumentu)f.Tag == typDokumentu)).SingleOrDefault() as Document;
            if (document != null)
            {
                widgetView.Documents.Remove(document);
            }
        }

        /// <summary>
        /// Shared by every context menu check item, so all toggles go through the same duplicate
        /// check and lookup.
        /// </summary>
        private void pokazUkryjDokument(TypDokumentu typDokumentu, bool pokaz)
        {
            if (pokaz)
            {
                this.pokazDokument(typDokumentu);
            }
            else
            {
                this.ukryjDokument(typDokumentu);
            }
        }

        /// <summary>
        /// Sets caption and colour from the actual type of the control, and is used from
        /// DocumentAdded when a document is added with its control already created. A document
        /// without a control is left unchanged, and a control of an unlisted type matches no
        /// branch.
        /// </summary>
        private void ustawTytulDokumentu(Document dokument)
        {
            if (dokument != null && dokument.Control != null)
            {
                if (dokument.Control is ucOstatnieWydatki)
                {
                    dokument.Caption = ustawTytulDokumentu(TypDokumentu.OstatnieWydatki);
                    dokument.AppearanceCaption.BackColor = UstawieniaProgramu.KolorWydatkow;
                    dokument.AppearanceActiveCaption.BackColor = UstawieniaProgramu.KolorWydatkow;
                }
                else if (dokument.Control is ucOstatniePrzychody)
                {
                    dokument.Caption = ustawTytulDokumentu(TypDokumentu.OstatniePrzychody);
                    dokument.AppearanceCaption.BackColor = UstawieniaProgramu.KolorPrzychodow;
                    dokument.AppearanceActiveCaption.BackColor = UstawieniaProgramu.KolorPrzychodow;
                }
                else if (dokument.Control is ucOszczednosci)
                {
                    dokument.Caption = ustawTytulDokumentu(TypDokumentu.Oszczednosci);
                    dokument.AppearanceCaption.BackColor = UstawieniaProgramu.KolorOszczednosci;
                    dokument.AppearanceActiveCaption.BackColor = UstawieniaProgramu.KolorOszczednosci;
                }
                else if (dokument.Control is ucDlugi)
                {
                    dokument.Caption = ustawTytulDokumentu(TypDokumentu.Dlugi);
                    dokument.AppearanceCaption.BackColor = UstawieniaProgramu.KolorDlugow;
                    dokument.AppearanceActiveCaption.BackColor = UstawieniaProgramu.KolorDlugow;
                }
                else if (dokument.Control is ucLokaty)
                {
                    dokument.Caption = ustawTytulDokumentu(TypDokumentu.Lokaty);
                    dokument.AppearanceCaption.BackColor = Color.Yellow;
                    dokument.AppearanceActiveCaption.BackColor = Color.Yellow;
                }
                else if (dokument.Control is ucHistoriaOperacji)
                {
                    dokument.Caption = ustawTytulDokumentu(TypDokumentu.HistoriaOperacji);
                    dokument.AppearanceCaption.BackColor = UstawieniaProgramu.KolorPrzelewZ;
                    dokument.AppearanceActiveCaption.BackColor = UstawieniaProgramu.KolorPrzelewZ;
                }
                else if (dokument.Control is ucBilans)
                {
                    dokument.Caption = ustawTytulDokumentu(TypDokumentu.Bilans);
                }
                else if (dokument.Control is ucWspolczynnikOszczedzania)
                {
                    dokument.Caption = ustawTytulDokumentu(TypDokumentu.WspolczynnikOszczedzania);
                }
                else if (dokument.Control is ucHistoriaPrzelewow)
                {
                    dokument.Caption = ustawTytulDokumentu(TypDokumentu.HistoriaPrzelewow);
                    dokument.AppearanceCaption.BackColor = UstawieniaProgramu.KolorPrzelewNa;
                    dokument.AppearanceActiveCaption.BackColor = UstawieniaProgramu.KolorPrzelewNa;
                }
                else if (dokument.Control is ucNadchodzacePowiadomienia)
                {
                    dokument.Caption = ustawTytulDokumentu(TypDokumentu.NadchodzacePowiadomienia);
                }
                else if (dokument.Control is ucWierzytelnosci)
                {
                    dokument.Caption = ustawTytulDokumentu(TypDokumentu.Wierzytelnosci);
                    dokument.AppearanceCaption.BackColor = Color.AliceBlue;
                    dokument.AppearanceActiveCaption.BackColor = Color.AliceBlue;
                }
                else if (dokument.Control is ucAnaliza)
                {
                    dokument.Caption = ustawTytulDokumentu(TypDokumentu.Analiza);
                }
                else if (dokument.Control is ucTempoWydatkow)
                {
                    dokument.Caption = ustawTytulDokumentu(TypDokumentu.TempoWydatkow);
                }
            }
        }

        /// <summary>
        /// A maximized document cannot be closed. Restored sets AllowClose back to Default, which
        /// hands the decision to the view's own setting.
        /// </summary>
        private void document_Maximized(object sender, EventArgs e)
        {
            Document doc = sender as Document;
            if (doc != null)
            {
                doc.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            }
        }

        private void document_Restored(object sender, EventArgs e)
        {
            Document doc = sender as Document;
            if (doc != null)
            {
                doc.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.Default;
            }
        }

        /// <summary>
        /// Returns a translated title through t(), with the Polish text as the key. Some keys
        /// differ from the designer captions, for example Analiza uses "Szybka analiza danych". Any
        /// value without a case throws, so every enum member needs one.
        /// </summary>
        private string ustawTytulDokumentu(TypDokumentu typDokumentu)
        {
            switch (typDokumentu)
            {
                case TypDokumentu.OstatnieWydatki:
                    return this.t("Wydatki");
                case TypDokumentu.OstatniePrzychody:
                    return this.t("Przychody");
                case TypDokumentu.HistoriaOperacji:
                    return this.t("Historia operacji");
                case TypDokumentu.Oszczednosci:
                    return this.t("Oszczędności");
                case TypDokumentu.Dlugi:
                    return this.t("Długi");
                case TypDokumentu.Lokaty:
                    return this.t("Lokaty");
                case TypDokumentu.Bilans:
                    return this.t("Bilans");
                case TypDokumentu.WspolczynnikOszczedzania:
                    return this.t("Trend oszczędzania");
                case TypDokumentu.HistoriaPrzelewow:
                    return this.t("Historia przelewów");
                case TypDokumentu.NadchodzacePowiadomienia:
                    return this.t("Nadchodzące powiadomienia");
                case TypDokumentu.Wierzytelnosci:
                    return this.t("Wierzytelności");
                case TypDokumentu.Analiza:
                    return this.t("Szybka analiza danych");
                case TypDokumentu.TempoWydatkow:
                    return this.t("Tempo wydatków");
                default:
                    throw new NotSupportedException(string.Format("Nieobsługiwany typ dokumentu {0}", typDokumentu));
            }
        }

        #endregion
    }
}

/*
 * Provides a base WinForms control for data importers. It builds lookup lists for binding in
 * import screens the first time each is read, then caches them: currencies, accounts, people,
 * places, debts, standing orders, category trees and distinct comments, all taken from the
 * main-window view in dane. Derived controls must override RodzjaImportera and may override the
 * account filter, step naming and control setup. They fill krokiOdczytuDanych with steps, which
 * odczytajDaneDoImportu runs in list order, each step reporting its state through PropertyChanged.
 * Every getter reads dane, so dane must be assigned before the first read.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using BeltaNix.FinanseDomowe2.Kontrolki;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    /// <summary>
    /// Bazowy formant importera danych
    /// </summary>
    /// <seealso cref="BeltaNix.FinanseDomowe2.Kontrolki.BazowaKontrolkaZTlumaczem" />
    public class ImportKontrolkaBazowa : BazowaKontrolkaZTlumaczem, IImportDaneUzywaneWProgramie
    {
        #region Właściwości
        /// <summary>
        /// Pobiera rodzaj importera danych
        /// </summary>
        /// <exception cref="Exception">nadpisz mnie</exception>
        public virtual ImporterDanych RodzjaImportera
        {
            // Every read throws unless a derived class overrides this property, so the base
            // control has no importer kind of its own.
            get { throw new Exception("nadpisz mnie"); }
        }
        public BindingList<Waluta> Waluty
        {
            get
            {
                // Built once on the first read and then reused, so later changes in dane.Waluty
                // are not seen by this list. ToList makes a new list, so editing the BindingList
                // does not change the source collection.
                if (_Waluty == null)
                {
                    _Waluty = new BindingList<Waluta>(dane.Waluty.ToList());
                }

                return _Waluty;
            }
        }
        public BindingList<vOszczednosc> UzywaneOszczednosci
        {
            get
            {
                if (_UzywaneOszczednosci == null)
                {
                    // Only accounts accepted by the virtual filtrujOszczednosci are kept. By
                    // default these are the ones flagged to be shown in the bank-statement
                    // importer.
                    _UzywaneOszczednosci = new BindingList<vOszczednosc>(dane.Oszczednosci.Where(w => filtrujOszczednosci(w)).ToList());
                }

                return _UzywaneOszczednosci;
            }
        }
        public BindingList<vOszczednosc> UzywaneOszczednosciWPrzelewach
        {
            get
            {
                if (_UzywaneOszczednosciWPrzelewach == null)
                {
                    // Starts from a copy of the filtered accounts, so the accounts added below do
                    // not appear in UzywaneOszczednosci itself.
                    _UzywaneOszczednosciWPrzelewach = new BindingList<vOszczednosc>(UzywaneOszczednosci.ToList());

                    if (UzywaneZleceniaStalePrzelewow?.Any() == true)
                    {
                        // Collects the source account of every standing transfer and each non-null
                        // target account. For example, orders 1→3, 2→none and 1→4 give ids {1, 2,
                        // 3, 4}.
                        var ids = UzywaneZleceniaStalePrzelewow.Select(s => s.IdOszczednosc).Union(UzywaneZleceniaStalePrzelewow.Where(x => x.IdOszczednoscNa != null).Select(s => s.IdOszczednoscNa.Value)).Distinct().ToList();

                        // Accounts that appear in standing orders as a source or a target and are
                        // not already in the filtered account list are added here.
                        _UzywaneOszczednosciWPrzelewach.AddRange(dane.Oszczednosci.Where(w => ids.Contains(w.IdOszczednosc) && !UzywaneOszczednosci.Any(a => a.IdOszczednosc == w.IdOszczednosc)), false); 
                    }
                }
                
                // Once built, this list is returned as it is, even if the standing orders or the
                // filter change later.
                return _UzywaneOszczednosciWPrzelewach; 
            }
        }
        public BindingList<Osoba> UzywaneOsoby
        {
            get
            {
                if (_UzywaneOsoby == null)
                {
                    // People, places, debts and the standing-order lists below follow the same
                    // pattern: an unfiltered snapshot taken on the first read and kept for the
                    // life of the control.
                    _UzywaneOsoby = new BindingList<Osoba>(dane.Osoby.ToList());
                }
                return _UzywaneOsoby;
            }
        }
        public BindingList<MiejsceWydatku> UzywaneMiejscaWydatkow
        {
            get
            {
                if (_UzywaneMiejscaWydatkow == null)
                {
                    _UzywaneMiejscaWydatkow = new BindingList<MiejsceWydatku>(dane.MiejscaWydatkow.ToList());
                }
                return _UzywaneMiejscaWydatkow;
            }
        }
        public BindingList<MiejscePrzychodu> UzywaneMiejscaPrzychodow
        {
            get
            {
                if (_UzywaneMiejscaPrzychodow == null)
                {
                    _UzywaneMiejscaPrzychodow = new BindingList<MiejscePrzychodu>(dane.MiejscaPrzychodow.ToList());
                }
                return _UzywaneMiejscaPrzychodow;
            }
        }
        public BindingList<vDlug> UzywaneDlugi
        {
            get
            {
                if (_UzywaneDlugi == null)
                {
                    _UzywaneDlugi = new BindingList<vDlug>(dane.vDlugi.ToList());
                }
                return _UzywaneDlugi;
            }
        }
        public BindingList<vZlecenieStaleWydatek> UzywaneZleceniaStaleWydatkow
        {
            get
            {
                if (_UzywaneZleceniaStaleWydatkow == null)
                {
                    _UzywaneZleceniaStaleWydatkow = new BindingList<vZlecenieStaleWydatek>(dane.ZleceniaStaleWydatkow.ToList());
                }
                return _UzywaneZleceniaStaleWydatkow;
            }
        }
        public BindingList<vZlecenieStalePrzychod> UzywaneZleceniaStalePrzychodow
        {
            get
            {
                if (_UzywaneZleceniaStalePrzychodow == null)
                {
                    _UzywaneZleceniaStalePrzychodow = new BindingList<vZlecenieStalePrzychod>(dane.ZleceniaStalePrzychodow.ToList());
                }
                return _UzywaneZleceniaStalePrzychodow;
            }
        }

        public BindingList<vZlecenieStalePrzelewu> UzywaneZleceniaStalePrzelewow
        {
            get
            {
                if (_UzywaneZleceniaStalePrzelewow == null)
                {
                    // This cache also decides which extra accounts UzywaneOszczednosciWPrzelewach
                    // adds, so reading that property builds this list as a side effect.
                    _UzywaneZleceniaStalePrzelewow = new BindingList<vZlecenieStalePrzelewu>(dane.ZleceniaStalePrzelewow.ToList());
                }
                return _UzywaneZleceniaStalePrzelewow;
            }
        }
        public List<KategoriaWydatkow> DrzewoKategoriiWydatkow
        {
            get
            {
                if (_DrzewoKategoriiWydatkow == null)
                {
                    // Sort order comes from the logged-in user's program settings, cast to
                    // Ustawienie; the cast throws if the settings object is of another type. The
                    // tree stays cached until zwolnijZasoby clears it.
                    _DrzewoKategoriiWydatkow = KategoriaWydatkow.UtworzDrzewo(dane.GrupyKategoriiWydatkow, dane.KategorieWydatkow, ((Ustawienie)dane.ZalogowanyUzytkownik.UstawieniaProgramu).SortowanieKategoriiWydatkow, false);
                }
                return _DrzewoKategoriiWydatkow;
            }
        }
        public List<KategoriaPrzychodow> DrzewoKategoriiPrzychodow
        {
            get
            {
                if (_DrzewoKategoriiPrzychodow == null)
                {
                    // Same as the expense tree, using the income groups, income categories and the
                    // income sorting setting.
                    _DrzewoKategoriiPrzychodow = KategoriaPrzychodow.UtworzDrzewo(dane.GrupyKategoriiPrzychodow, dane.KategoriePrzychodow, ((Ustawienie)dane.ZalogowanyUzytkownik.UstawieniaProgramu).SortowanieKategoriiPrzychodow, false);
                }
                return _DrzewoKategoriiPrzychodow;
            }
        }
        /// <summary>
        /// Używane opisy w wydatkach
        /// </summary>
        public List<string> UzywaneKomentarzeWWydatkach
        {
            get
            {
                if (_UzywaneKomentarzeWWydatkach == null)
                {
                    // Null and empty comments are dropped, but whitespace-only ones are kept.
                    // Sorting runs before Distinct, and Distinct keeps the first of each equal
                    // group, so the result stays sorted: "Rent", "Food", "Rent" gives "Food",
                    // "Rent". Equality and order both use DaneGlobalne.String_Comparer.
                    _UzywaneKomentarzeWWydatkach = dane.vWydatki
                        .Where(w => !string.IsNullOrEmpty(w.Komentarz))
                        .Select(s => s.Komentarz)
                        .OrderBy(o => o, DaneGlobalne.String_Comparer)
                        .Distinct(DaneGlobalne.String_Comparer)
                        .ToList();
                }
                return _UzywaneKomentarzeWWydatkach;
            }
        }
        /// <summary>
        /// Używane opisy w przychodach
        /// </summary>
        public List<string> UzywaneKomentarzeWPrzychodach
        {
            get
            {
                if (_UzywaneKomentarzeWPrzychodach == null)
                {
                    // Same distinct, sorted comment list as for expenses, taken from the income
                    // records.
                    _UzywaneKomentarzeWPrzychodach = dane.vPrzychody
                        .Where(w => !string.IsNullOrEmpty(w.Komentarz))
                        .Select(s => s.Komentarz)
                        .OrderBy(o => o, DaneGlobalne.String_Comparer)
                        .Distinct(DaneGlobalne.String_Comparer)
                        .ToList();
                }
                return _UzywaneKomentarzeWPrzychodach;
            }
        }
        /// <summary>
        /// Używane opisy w przelewach
        /// </summary>
        public List<string> UzywaneKomentarzeWPrzelewach
        {
            get
            {
                if (_UzywaneKomentarzeWPrzelewach == null)
                {
                    // Same pattern, taken from the savings transfer history.
                    _UzywaneKomentarzeWPrzelewach = dane.HistoriaPrzelewowOszczednosci
                        .Where(w => !string.IsNullOrEmpty(w.Komentarz))
                        .Select(s => s.Komentarz)
                        .OrderBy(o => o, DaneGlobalne.String_Comparer)
                        .Distinct(DaneGlobalne.String_Comparer)
                        .ToList();
                }
                return _UzywaneKomentarzeWPrzelewach;
            }
        }
        /// <summary>
        /// Używane opisy we wierzytelnościach
        /// </summary>
        public List<string> UzywaneKomentarzeWWierzytelnosciach
        {
            get
            {
                if (_UzywaneKomentarzeWWierzytelnosciach == null)
                {
                    // Same pattern, taken from the claims collection.
                    _UzywaneKomentarzeWWierzytelnosciach = dane.Wierzytelnosci
                        .Where(w => !string.IsNullOrEmpty(w.Komentarz))
                        .Select(s => s.Komentarz)
                        .OrderBy(o => o, DaneGlobalne.String_Comparer)
                        .Distinct(DaneGlobalne.String_Comparer)
                        .ToList();
                }
                return _UzywaneKomentarzeWWierzytelnosciach;
            }
        }

        protected Import import
        {
            get
            {
                // Returns null instead of throwing when no importer is assigned, so callers of
                // import must handle null.
                if (importer == null)
                    return null;
                return importer.Imp;
            }
        }
        #endregion

        #region Pola prywatne
        /// <summary>
        /// Backing fields for the cached lists. Null means the list has not been built yet, and
        /// only the two category-tree fields are reset to null again.
        /// </summary>
        private BindingList<Waluta> _Waluty;
        private BindingList<vOszczednosc> _UzywaneOszczednosci;
        private BindingList<vOszczednosc> _UzywaneOszczednosciWPrzelewach;
        private BindingList<Osoba> _UzywaneOsoby;
        private BindingList<MiejsceWydatku> _UzywaneMiejscaWydatkow;
        private BindingList<MiejscePrzychodu> _UzywaneMiejscaPrzychodow;
        private BindingList<vDlug> _UzywaneDlugi;
        private BindingList<vZlecenieStaleWydatek> _UzywaneZleceniaStaleWydatkow;
        private BindingList<vZlecenieStalePrzychod> _UzywaneZleceniaStalePrzychodow;
        private BindingList<vZlecenieStalePrzelewu> _UzywaneZleceniaStalePrzelewow;
        private List<KategoriaWydatkow> _DrzewoKategoriiWydatkow;
        private List<KategoriaPrzychodow> _DrzewoKategoriiPrzychodow;
        private List<string> _UzywaneKomentarzeWWydatkach;
        private List<string> _UzywaneKomentarzeWPrzychodach;
        private List<string> _UzywaneKomentarzeWPrzelewach;
        private List<string> _UzywaneKomentarzeWWierzytelnosciach;
        /// <summary>
        /// Holds the components created in InitializeComponent, including the error provider.
        /// Dispose releases it.
        /// </summary>
        private IContainer components;
        #endregion

        /// <summary>
        /// Używany importer
        /// </summary>
        protected Importer importer;
        /// <summary>
        /// Baza danych
        /// </summary>
        protected BazaDanych bazaDanych;
        /// <summary>
        /// The source for every lookup list. Once zwolnijZasoby sets it to null, only caches that
        /// were already built can still be read.
        /// </summary>
        protected IOknoGlowneView dane;
        /// <summary>
        /// Kept as a BindingList so a bound view can show the steps. odczytajDaneDoImportu runs
        /// them in index order.
        /// </summary>
        protected BindingList<KrokOdczytuDanychDoInterfejsu> krokiOdczytuDanych = new BindingList<KrokOdczytuDanychDoInterfejsu>();
        /// <summary>
        /// Tworzy kontrolkę
        /// </summary>
        public ImportKontrolkaBazowa()
        {
            // Creates the component container and the DevExpress error provider that the designer
            // code attaches to this control.
            InitializeComponent();
        }

        /// <summary>
        /// Zwalnia kontrolkę bazową
        /// </summary>
        protected override void zwolnijZasoby()
        {
            // Only the two category trees are emptied. Clear empties the list for anyone still
            // holding the same reference, and setting the field to null lets the tree be rebuilt
            // on the next read.
            if (_DrzewoKategoriiWydatkow != null)
            {
                _DrzewoKategoriiWydatkow.Clear();
                _DrzewoKategoriiWydatkow = null;
            }

            if (_DrzewoKategoriiPrzychodow != null)
            {
                _DrzewoKategoriiPrzychodow.Clear();
                _DrzewoKategoriiPrzychodow = null;
            }
            
            // The other cached lists are not cleared here. The base release runs last, after this
            // class's references are dropped.
            bazaDanych = null;
            dane = null;          

            base.zwolnijZasoby();
        }

        /// <summary>
        /// Wczytuje do importera potrzebne dane do importu
        /// </summary>
        protected virtual void odczytajDaneDoImportu()
        {
            // Count is read again on each pass, so steps appended while the loop runs are executed
            // as well. Null entries are skipped. A failing step records its error and does not
            // stop the steps after it.
            if (krokiOdczytuDanych != null && krokiOdczytuDanych.Count > 0)
            {
                for (int i = 0; i < krokiOdczytuDanych.Count; i++)
                {
                    // A step that is not in the Brak state ignores UruchomAkcje, so calling this
                    // method again reruns no finished or failed step.
                    var krokOdczytuDanych = krokiOdczytuDanych[i];
                    if (krokOdczytuDanych != null)
                    {
                        //zmien stan wyswietlania
                        krokOdczytuDanych.UruchomAkcje();
                    }
                }
            }
        }

        /// <summary>
        /// Tłumaczy nazwę kroku na inną
        /// </summary>
        /// <param name="krokOdczytuDanych">The krok odczytu danych.</param>
        /// <returns></returns>
        /// <exception cref="NotSupportedException"></exception>
        protected virtual string przetlumaczNazweKroku(KrokOdczytuDanych krokOdczytuDanych)
        {
            // Maps each step kind to a display label passed through the translator t. A value not
            // listed here throws NotSupportedException with the value in its message, so a new
            // step kind needs a case here or in an override.
            switch (krokOdczytuDanych)
            {
                case KrokOdczytuDanych.PoloczenieZeZrodlemDanych:
                    return t("Łączenie z bazą danych");
                case KrokOdczytuDanych.OdczytWalut:
                    return t("Odczyt walut");
                case KrokOdczytuDanych.OdczytGrupOsob:
                    return t("Odczyt grup osób");
                case KrokOdczytuDanych.OdczytOsob:
                    return t("Odczyt osób");
                case KrokOdczytuDanych.OdczytKategoriiWydatkow:
                    return t("Odczyt kategorii wydatków");
                case KrokOdczytuDanych.OdczytKategoriiPrzychodow:
                    return t("Odczyt kategorii przychodów");
                case KrokOdczytuDanych.OdczytMiejscWydatkow:
                    return t("Odczyt miejsc wydatków");
                case KrokOdczytuDanych.OdczytMiejscPrzychodow:
                    return t("Odczyt miejsc przychodów");
                case KrokOdczytuDanych.OdczytOszczednosci:
                    return t("Odczyt oszczędności");
                case KrokOdczytuDanych.OdczytDlugow:
                    return t("Odczyt długów");
                case KrokOdczytuDanych.OdczytHarmonogramowLokat:
                    return t("Odczyt harmonogramów lokat");
                case KrokOdczytuDanych.OdczytLokat:
                    return t("Odczyt lokat");
                case KrokOdczytuDanych.OdczytZlecenStalych:
                    return t("Odczyt zleceń stałych");
                case KrokOdczytuDanych.OdczytHistoriiZlecenStalych:
                    return t("Odczyt historii zleceń stałych");
                case KrokOdczytuDanych.OdczytPlanowanychPlatnosci:
                    return t("Odczyt planowanych płatności");
                case KrokOdczytuDanych.OdczytWydatkow:
                    return t("Odczyt wydatków");
                case KrokOdczytuDanych.OdczytPrzychodow:
                    return t("Odczyt przychodów");
                case KrokOdczytuDanych.OdczytHistoriiPrzelewow:
                    return t("Odczyt historii przelewów");
                case KrokOdczytuDanych.OdczytOgraniczen:
                    return t("Odczyt ograniczeń");
                case KrokOdczytuDanych.OdczytWierzytelnosci:
                    return t("Odczyt wierzytelności");
                case KrokOdczytuDanych.AkcjaWykonywanaPoOdczycieDanych:
                    return t("Analiza danych przed importem");
                default:
                    throw new NotSupportedException(String.Format("Nieznany krok importera {0}", krokOdczytuDanych));
            }
        }
        /// <summary>
        /// Ustawia właściwości kontrolek oraz tłumaczy interfejs
        /// </summary>
        protected virtual void ustawKontrolkiPrzetlumaczInterfejs()
        {
            //do nadpisania
        }
        /// <summary>
        /// Filtruje wyświetlanie oszczędności w importerze
        /// </summary>
        /// <param name="oszczednosc">Oszczędność do filtrowania</param>
        /// <returns></returns>
        protected virtual Boolean filtrujOszczednosci(DralaVel.FinanseDomowe2.DAL.Encje.vOszczednosc oszczednosc)
        {
            // Default filter: an account is shown only when its
            // PokazWImporterzeDanychZWyciaguBankowego flag is true. Derived importers can override
            // this to widen or narrow the list.
            return oszczednosc.PokazWImporterzeDanychZWyciaguBankowego;
        }

        /// <summary>
        /// Procesowanie wciśniętego klawisza
        /// </summary>
        /// <param name="msg">Message object, passed by reference, that represents the Win32 message to process.</param>
        /// <param name="keyData">One of the <see cref="T:System.Windows.Forms.Keys" /> values that represents the key to process.</param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //jak dam Keys.Escape to restart sciagania danych
            if (keyData == Keys.Escape || keyData == Keys.Return)
            {
                // Returning true marks Escape and Return as handled, so the control does not pass
                // these keys on. Every other key goes through the normal processing.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Zwalnia zasoby kontrolki
        /// </summary>
        /// <param name="disposing">true, jeżeli zarządzane zasoby powinny zostać wyzwolone; w przeciwnym wypadku false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer components only on an explicit dispose, and then always calls
            // the base Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.errorProvider = new global::DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            base.SuspendLayout();
            base.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            base.Name = "ImportKontrolkaBazowa";
            ((global::System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            base.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Opisuje postęp odczytu danych, używany w interfejsie
        /// </summary>
        /// <seealso cref="System.ComponentModel.INotifyPropertyChanged" />
        protected class KrokOdczytuDanychDoInterfejsu : INotifyPropertyChanged
        {
            /// <summary>
            /// The default value is Brak, so a newly created step is ready to run exactly once.
            /// </summary>
            private StanOdczytuDanych _Stan;

            /// <summary>
            /// Nazwa kroku wyświetlana w interfejsie
            /// </summary>
            public string NazwaKroku { get; set; }
            /// <summary>
            /// Type of the step
            /// </summary>
            public KrokOdczytuDanych KrokOdczytuDanych { get; set; }
            /// <summary>
            /// The action to use in this step
            /// </summary>
            public Action Akcja { get; set; }
            /// <summary>
            /// Błąd, który wystąpił podczas wykonywania kroku
            /// </summary>
            public Exception Error { get; set; }
            /// <summary>
            /// Gets or sets the stan.
            /// </summary>
            public StanOdczytuDanych Stan
            {
                get
                {
                    return _Stan;
                }
                private set
                {
                    // PropertyChanged is raised only when the state really changes. The setter is
                    // private, so only UruchomAkcje moves a step through its states.
                    if (_Stan != value)
                    {
                        _Stan = value;
                        onChange("Stan");
                    }
                }
            }

            /// <summary>
            /// Zaistniała zmiana.
            /// </summary>
            public event PropertyChangedEventHandler PropertyChanged;
            private void onChange(String propertyName)
            {
                // Without subscribers, nothing is raised and no event arguments are created.
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Uruchamia akcję
            /// </summary>
            public void UruchomAkcje()
            {
                // The state moves Rozpoczeto, then TrwaPobieranieDanych only when Akcja is set,
                // then Zakonczono. With a null Akcja the step goes straight from Rozpoczeto to
                // Zakonczono. An exception from the action or from a PropertyChanged handler is
                // stored in Error and the state becomes Blad; it is not rethrown. Because the
                // state never returns to Brak, a failed step cannot be run again through this
                // method.
                if (Stan == StanOdczytuDanych.Brak)
                {
                    try
                    {
                        //pokaż że rozpoczęto pobieranie
                        Stan = StanOdczytuDanych.Rozpoczeto;

                        if (Akcja != null)
                        {
                            //wystaw że coś się dzieje w tym kroku
                            Stan = StanOdczytuDanych.TrwaPobieranieDanych;

                            //wykonaj akcję w danym kroku
                            Akcja();
                        }

                        //wyswietl że zakończyło się pobieranie ponieważ było ok
                        Stan = StanOdczytuDanych.Zakonczono;
                    }
                    catch (Exception ex)
                    {
                        //wystaw wyjątek do stanu
                        Error = ex;
                        //stan ustaw jako błąd
                        Stan = StanOdczytuDanych.Blad;
                    }
                }
            }
        }
        /// <summary>
        /// Stan odczytu danych
        /// </summary>
        protected enum StanOdczytuDanych
        {
            /// <summary>
            /// Brak uruchomienia
            /// </summary>
            Brak,
            /// <summary>
            /// Rozpoczęto odczytywać
            /// </summary>
            Rozpoczeto,
            /// <summary>
            /// Trwa odczyt danych
            /// </summary>
            TrwaPobieranieDanych,
            /// <summary>
            /// Zakończono
            /// </summary>
            Zakonczono,
            /// <summary>
            /// Błąd
            /// </summary>
            Blad
        }
    }
}

/*
 * Shows the 20 incomes with the highest IdPrzychod in a read-only DevExpress grid. The constructor
 * taking data binds to the shared list, hooks its ListChanged event so that every change rebuilds
 * the top-20 snapshot, and Dispose detaches that handler. Captions are translated in the
 * parameterless constructor. The amount and balance columns sort by their numeric values. Grid
 * layout round-trips as an XML string, and a saved layout is applied only when its version matches
 * the grid's current LayoutVersion.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Okna;

namespace BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit
{
    public partial class ucOstatniePrzychody : BazowaKontrolkaZTlumaczem
    {
        /// <summary>
        /// Set only by the constructor taking data. After the parameterless constructor alone it
        /// stays null, which is why Dispose checks it before detaching.
        /// </summary>
        private readonly BindingList<vPrzychod> wszystkiePrzychody;
        private readonly IDaneDlaRaportowNaPulpit _dane;

        public ucOstatniePrzychody()
        {
            InitializeComponent();
            #region Tłumaczenie

            ((ColumnViewOptionsFind)przychodyGridView.OptionsFind).FindNullPrompt = t("Wprowadź tekst do wyszukania") + "...";

            gridColumnPrzychKwota.Caption = t("Kwota");
            gridColumnPrzychTytulPrzych.Caption = $"{t("Podkategoria")} ({t("Tytuł przychodu")})";
            gridColumnPrzychWplaconoNa.Caption = t("Wpłacono na");
            gridColumnPrzychKiedy.Caption = t("Kiedy");
            gridColumnPrzychKiedy.DisplayFormat.FormatType = FormatType.DateTime;
            // Date and time come from the current culture, e.g. en-US gives "M/d/yyyy h:mm:ss tt".
            // OdczytajUstawienia may later replace this with the user's own format.
            gridColumnPrzychKiedy.DisplayFormat.FormatString = $"{System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}";
            gridColumnPrzychKto.Caption = t("Kto");
            gridColumnPrzychKoment.Caption = t("Komentarz");
            gridColumnPrzychZalacznik.Caption = t("Załącznik");
            gridColumnPrzychWaluta.Caption = t("Waluta");
            gridColumnPrzychWykluczZAnaliz.Caption = t("Wyklucz z analiz");
            gridColumnPrzychNrTransakcji.Caption = t("Numer transakcji");
            gridColumnPrzychAktualizujAutomatycznieOszczednosc.Caption = t("Dodaj do oszczędności");
            gridColumnPrzychMiejscePrzych.Caption = t("Miejsce przychodu");
            gridColumnPrzychKategoriaPrzychodowNazwaGrupy.Caption = t("Kategoria");
            // Numbered captions put the digit after the translated word, e.g. "Tekst" + 1 gives
            // "Tekst1".
            gridColumnPrzychT1.Caption = $"{t("Tekst")}1";
            gridColumnPrzychT2.Caption = $"{t("Tekst")}2";
            gridColumnPrzychT3.Caption = $"{t("Tekst")}3";
            gridColumnPrzychT4.Caption = $"{t("Tekst")}4";
            gridColumnPrzychT5.Caption = $"{t("Tekst")}5";
            gridColumnPrzychL1.Caption = $"{t("Liczba")}1";
            gridColumnPrzychL2.Caption = $"{t("Liczba")}2";
            gridColumnPrzychL3.Caption = $"{t("Liczba")}3";
            gridColumnPrzychL4.Caption = $"{t("Liczba")}4";
            gridColumnPrzychL5.Caption = $"{t("Liczba")}5";
            gridColumnPrzychTagi.Caption = t("Znaczniki");

            #endregion Tłumaczenie
        }

        public ucOstatniePrzychody(IDaneDlaRaportowNaPulpit dane) : this()
        {
            _dane = dane;
            // Without a data source an empty local list is used, so the grid stays empty and no
            // change events ever arrive.
            wszystkiePrzychody = _dane?.vPrzychody ?? new BindingList<vPrzychod>();
            wszystkiePrzychody.ListChanged += wszystkiePrzychody_ListChanged;
            odswiezDane();
        }

        private void wszystkiePrzychody_ListChanged(object sender, ListChangedEventArgs e)
        {
            odswiezDane();
        }

        /// <summary>
        /// Rebuilds the whole view on each call: sort by IdPrzychod descending, keep 20, copy to a
        /// new list. With ids 1 to 25 the grid shows 25 down to 6. With fewer than 20 rows it shows
        /// them all.
        /// </summary>
        private void odswiezDane()
        {
            przychodyGridControl.DataSource = wszystkiePrzychody
                .OrderByDescending(w => w.IdPrzychod)
                .Take(20)
                .ToList();
        }

        /// <summary>
        /// Both columns are bound to display fields but set to Custom sort mode in the designer, so
        /// this compares the underlying Kwota and HistoriaOperacjiSaldo values instead.
        /// </summary>
        private void przychodyGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnPrzychKwota)
            {
                var row1 = e.RowObject1 as vPrzychod;
                var row2 = e.RowObject2 as vPrzychod;
                e.Handled = true;
                e.Result = row1.Kwota.CompareTo(row2.Kwota);
            }
            else if (e.Column == gridColumnPrzychSaldoPoOperacji)
            {
                var row1 = e.RowObject1 as vPrzychod;
                var row2 = e.RowObject2 as vPrzychod;
                e.Handled = true;
                // A missing balance counts as smaller than any value, so in ascending order rows
                // without one come first. Two missing balances compare equal.
                if (!row1.HistoriaOperacjiSaldo.HasValue && !row2.HistoriaOperacjiSaldo.HasValue)
                {
                    e.Result = 0;
                }
                else if (!row1.HistoriaOperacjiSaldo.HasValue)
                {
                    e.Result = -1;
                }
                else if (!row2.HistoriaOperacjiSaldo.HasValue)
                {
                    e.Result = 1;
                }
                else
                {
                    e.Result = row1.HistoriaOperacjiSaldo.Value.CompareTo(row2.HistoriaOperacjiSaldo.Value);
                }
            }
        }

        private void ucOstatniePrzychody_Load(object sender, EventArgs e)
        {
            // Sizes columns to their content once the control loads.
            przychodyGridView.BestFitColumns();
        }

        /// <summary>
        /// Zwraca ustawienia w formie XML
        /// </summary>
        public string ZwrocUstawieniaGrida()
        {
            using (var stream = new MemoryStream())
            {
                przychodyGridView.SaveLayoutToStream(stream);
                // Rewinds to the start. Without this, ReadToEnd would begin at the end of the
                // written layout and return an empty string.
                stream.Position = 0;
                using (var reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Odczytuje ustawienia z formatu XML
        /// </summary>
        public void OdczytajUstawienia(string ustawieniaWFormieXML)
        {
            // Null or empty input leaves the current layout untouched.
            if (!string.IsNullOrEmpty(ustawieniaWFormieXML))
            {
                using (MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(ustawieniaWFormieXML)))
                {
                    stream.Position = 0;
                    przychodyGridView.RestoreLayoutFromStream(stream);

                    // Restoring the layout also restores the saved display format, so the date
                    // format is applied again afterwards. The user's format is used when it is not
                    // blank, otherwise the culture pattern.
                    gridColumnPrzychKiedy.DisplayFormat.FormatString =
                        string.IsNullOrWhiteSpace(_dane?.ZalogowanyUzytkownik?.UstawieniaProgramu?.WydatkiPrzychodyFormatDatyGodziny)
                        ? $"{System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}"
                        : _dane.ZalogowanyUzytkownik.UstawieniaProgramu.WydatkiPrzychodyFormatDatyGodziny;
                }
            }
        }

        private void przychodyGridView_BeforeLoadLayout(object sender, LayoutAllowEventArgs e)
        {
            // Rejects any saved layout whose version differs from LayoutVersion, so the grid keeps
            // its designer layout instead.
            e.Allow = (e as LayoutUpgradeEventArgs).PreviousVersion == przychodyGridView.OptionsLayout.LayoutVersion;
        }
    }
}

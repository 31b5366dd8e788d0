/*
 * Shows currency exchange rates in a grid, with a lookup for choosing the rate source and a button
 * that starts a fetch. The button and UstawKontrolkiNaZakladke disable the layout, show a loader
 * image and raise OdswiezKursyWalut_OnClick. The host does the fetching and must call
 * WykonajPoPobraniuKursow to re-enable the controls and show the summary text. Setting DataSource
 * or WybraneZrodloKursowWalut runs ustawKontrolki, which rebinds the grid and lookup, sets
 * captions, restores the saved grid layout and then picks columns by the data's type. At runtime
 * the child controls are created in OnLoad, not in the constructor, so ustawKontrolki and
 * ustawKolumnyGrida do nothing while GridControl is still null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.KursyWalut;
using DralaVel.Okna;
using DralaVel.Okna.ObslugaXtraGrida;

namespace BeltaNix.FinanseDomowe2.Kontrolki.Narzedzia
{
    [ToolboxItem(true)]
    public partial class ZakladkaKursyWalut : BazowaKontrolkaNaZakladke, IZakladka
    {
        #region pola prywatne

        /// <summary>
        /// Przechowuje ustawienia grida
        /// </summary>
        private string ustawieniaGrida;

        /// <summary>
        /// Źródła kursów walut
        /// </summary>
        private BindingSource _zrodlaKursowWalut;

        /// <summary>
        /// Wybrane źródło kusów walut
        /// </summary>
        private ZrodloKursowWalut _wybraneZrodloKursowWalut;

        /// <summary>
        /// Wewnętrzene źródło danych
        /// </summary>
        private BindingList<KursWaluty> dataSource;

        #endregion pola prywatne

        #region zdarzenia publiczne

        /// <summary>
        /// Wywoływane, gdy użytkownik chce odświeżyć kursy walut
        /// </summary>
        public event EventHandler<EventArgs> OdswiezKursyWalut_OnClick;

        #endregion zdarzenia publiczne

        #region właściwości publiczne

        /// <summary>
        /// Serializuje i deserializuje właściwość zawierającą ustawienia grida
        /// </summary>
        [Browsable(false)]
        public string UstawieniaGrida
        {
            // Returns the live grid layout when the serializer gives a string, and otherwise the
            // stored ustawieniaGrida.
            get => GridView.SerializujUstawieniaGrida() ?? ustawieniaGrida;

            private set
            {
                if (string.Compare(ustawieniaGrida, value) != 0)
                {
                    ustawieniaGrida = value;
                    ustawKontrolki();
                }
            }
        }

        /// <summary>
        /// Obsługuje grida
        /// </summary>
        public GridControl GridControl => kursyWalutGridControl;

        /// <summary>
        /// Obsługuje widok grida
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView => kursyWalutGridView;

        /// <summary>
        /// Dostępne kursy wlut
        /// </summary>
        public Dictionary<ZrodloKursowWalut, string> ZrodlaKursowWalut
        {
            set
            {
                if (value != null)
                {
                    // Builds a new dictionary with the same keys and each value passed through t,
                    // wrapped in a BindingSource. The lookup binds its display to Value and its
                    // selection to Key. The lookup only receives this source on the next
                    // ustawKontrolki run, because this setter does not call it.
                    _zrodlaKursowWalut = new BindingSource(value.ToDictionary(v => v.Key, v => t(v.Value)), null);
                }
                else
                {
                    _zrodlaKursowWalut = null;
                }
            }
        }

        /// <summary>
        /// Wybrane źródło kursów walut
        /// </summary>
        public ZrodloKursowWalut WybraneZrodloKursowWalut
        {
            // Before InitializeComponent, or while the editor is empty, this falls back to the
            // backing field. A source set before OnLoad is therefore kept and later pushed into
            // the editor by ustawKontrolki.
            get => lookUpEditZrodloKursowWalu?.EditValue == null
                ? _wybraneZrodloKursowWalut
                : (ZrodloKursowWalut)lookUpEditZrodloKursowWalu.EditValue;
            set
            {
                // Compares against the getter, that is, against what the editor currently holds,
                // so an unchanged value does no work.
                if (WybraneZrodloKursowWalut != value)
                {
                    _wybraneZrodloKursowWalut = value;
                    if (lookUpEditZrodloKursowWalu != null)
                    {
                        // The editor's EditValueChanged handler clears DataSource and the info
                        // label, so choosing a source discards rows from the previous source.
                        lookUpEditZrodloKursowWalu.EditValue = value;
                    }
                    ustawKontrolki();
                }
            }
        }

        /// <summary>
        /// Źródło danych zawiera zestaw kursów walut
        /// </summary>
        [Browsable(false)]
        public BindingList<KursWaluty> DataSource
        {
            get => dataSource;
            set
            {
                // Detaches the handler from the old list before it is replaced, so the old list no
                // longer drives column visibility.
                if (dataSource != null && !ReferenceEquals(dataSource, value))
                {
                    dataSource.ListChanged -= DataSource_ListChanged;
                }

                // Assigning the same list again is a no-op, which also prevents subscribing the
                // handler twice. A null list is allowed and leaves the grid unbound.
                if (!ReferenceEquals(dataSource, value))
                {
                    dataSource = value;
                    if (dataSource != null)
                    {
                        dataSource.ListChanged += DataSource_ListChanged;
                    }

                    ustawKontrolki();
                }
            }
        }
        #endregion właściwości publiczne

        #region metody zdarzeń i delegatów

        /// <summary>
        /// Wywoływane gdy nastąpiła zmiana źródła danych
        /// </summary>
        private void DataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Each add, remove, clear or reset re-evaluates which columns are shown, so the layout
            // follows the type of the first row as data arrives.
            ustawKolumnyGrida();
        }
        #endregion metody zdarzeń

        #region konstruktor klasy

        /// <summary>
        /// Konstruktor klasy
        /// </summary>
        public ZakladkaKursyWalut()
        {
            // In the designer the controls are built immediately. At runtime this waits for
            // OnLoad.
            if (JestWTrybieProjektowania)
            {
                InitializeComponent();
                ustawKontrolki();
            }
        }

        #endregion konstruktor klasy

        #region metody prywatne

        /// <summary>
        /// Metoda odświeża zawartość kontrolek i wywołuje metody zewnętrzne
        /// </summary>
        private void ustawKontrolki()
        {
            // These header settings are applied on every run, even before the controls exist.
            TekstNaglowka = t("Kursy walut");
            PokazPrzyciskZamknij = false;

            if (GridControl != null)
            {
                // Rebinding on every call keeps the grid on the current DataSource, and shows no
                // rows when it is null.
                GridControl.DataSource = DataSource;

                labelControl21.Text = t("Źródło informacji o kursach wymiany walut");


                // Clears the columns first because this method runs repeatedly, and adding alone
                // would stack duplicate lookup columns.
                lookUpEditZrodloKursowWalu.Properties.Columns.Clear();
                lookUpEditZrodloKursowWalu.Properties.Columns.Add(new LookUpColumnInfo("Value", t("Źródła")));
                lookUpEditZrodloKursowWalu.Properties.DataSource = _zrodlaKursowWalut;

                // Pushes the remembered source into the editor, because the getter falls back to
                // the field when the editor is empty.
                lookUpEditZrodloKursowWalu.EditValue = WybraneZrodloKursowWalut;

                simpleButtonPobierzKursyWalut.Text = t("Pobierz");
                // Refits only the width to the caption just set. The height stays as laid out.
                simpleButtonPobierzKursyWalut.Size =
                    new System.Drawing.Size(simpleButtonPobierzKursyWalut.CalcBestSize().Width,
                        simpleButtonPobierzKursyWalut.Height);

                gridColumnKursyNazwaWaluty.Caption = t("Nazwa waluty");
                gridColumnKursyKodWaluty.Caption = t("Kod waluty");
                gridColumnKursyKursSredni.Caption = t("Kurs średni");
                gridColumnKursyPrzelicznik.Caption = t("Przelicznik");
                gridColumnKursyKupno.Caption = t("Kurs kupna");
                gridColumnKursySprzedaz.Caption = t("Kurs sprzedaży");

                // Restores the saved layout before ustawKolumnyGrida, so the visibility chosen
                // from the data type overrides any visibility stored in the layout.
                GridView.DeserializujIUstawUstawieniaGrida(ustawieniaGrida);
                
                ustawKolumnyGrida();

                UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }

        /// <summary>
        /// Ustawia wyświetlane kolumny w zależności od typu danych w kolekcji
        /// </summary>
        private void ustawKolumnyGrida()
        {
            if (GridControl != null)
            {

                // Checks only the first element, and only for the exact type. A null or empty list
                // falls to the else branch, which shows the average rate and the conversion
                // factor.
                if (dataSource?.FirstOrDefault()?.GetType() == typeof(KursWalutyKupnoSprzedaz))
                {
                    gridColumnKursyKupno.Visible = true;
                    gridColumnKursySprzedaz.Visible = true;
                    // Columns.Count includes hidden columns. With the six designer columns this
                    // sets index 5, which puts the sell column last.
                    gridColumnKursySprzedaz.VisibleIndex = GridView.Columns.Count - 1;
                    gridColumnKursyKursSredni.Visible = false;
                    gridColumnKursyPrzelicznik.Visible = false;
                }
                else
                {
                    gridColumnKursyKursSredni.Visible = true;
                    gridColumnKursyPrzelicznik.Visible = true;

                    gridColumnKursyKupno.Visible = false;
                    gridColumnKursySprzedaz.Visible = false;
                }
            }
        }

        #endregion metody prywatne

        #region metody przesłonięte

        /// <inheritdoc />
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The design-mode constructor has already created the controls, so this check keeps
            // them from being built twice.
            if (GridControl == null)
            {
                InitializeComponent();
            }
            ustawKontrolki();
        }

        #endregion przesłonięte metody

        #region metody publiczne

        /// <summary>
        /// Ustawia dostępność i widoczność kontrolek na zakładkach w zależności od wybranych modułów
        /// </summary>
        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
        }

        /// <summary>
        /// Ustawia kontrolki na zakładce i uruchamia pobieranie kursów walut
        /// </summary>
        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();
            // Opening the tab starts a fetch exactly like a button click. Subscribers then receive
            // a null sender and null event args.
            simpleButtonPobierzKursyWalut_Click(null, null);
        }

        #endregion

        #region zdarzenia
        /// <summary>
        /// Wywoływane, gdy użytkownik chce posortować po kolumnie z kursem
        /// </summary>
        /// <param name="sender">Nadawca zdarzenia</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void kursyWalutGridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnKursyKursSredni)
            {
                KursWaluty kursSredni1 = e.RowObject1 as KursWaluty;
                KursWaluty kursSredni2 = e.RowObject2 as KursWaluty;

                // Marking the event handled makes the grid use Result instead of comparing the
                // bound display field.
                e.Handled = true;

                // Orders rows by the KursSredni values themselves, not by KursSredniWyswietlany,
                // which the column displays.
                e.Result = kursSredni1.KursSredni.CompareTo(kursSredni2.KursSredni);
            }
            else if (e.Column == gridColumnKursyKupno)
            {
                KursWalutyKupnoSprzedaz kursKupna1 = e.RowObject1 as KursWalutyKupnoSprzedaz;
                KursWalutyKupnoSprzedaz kursKupna2 = e.RowObject2 as KursWalutyKupnoSprzedaz;

                e.Handled = true;

                e.Result = kursKupna1.KursKupna.CompareTo(kursKupna2.KursKupna);
            }
            else if (e.Column == gridColumnKursySprzedaz)
            {
                KursWalutyKupnoSprzedaz kursSprzedazy1 = e.RowObject1 as KursWalutyKupnoSprzedaz;
                KursWalutyKupnoSprzedaz kursSprzedazy2 = e.RowObject2 as KursWalutyKupnoSprzedaz;

                e.Handled = true;

                e.Result = kursSprzedazy1.KursSprzedazy.CompareTo(kursSprzedazy2.KursSprzedazy);
            }
        }

        /// <summary>
        /// Wywoływane, gdy użytkownik chce pobrać kursy walut
        /// </summary>
        /// <param name="sender">Nadawca zdarzenia</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void simpleButtonPobierzKursyWalut_Click(object sender, EventArgs e)
        {
            // Disabling the whole panel blocks the lookup and the button while a fetch runs. They
            // stay disabled until the host calls WykonajPoPobraniuKursow.
            tableLayoutPanelKursyWalut.Enabled = false;
            simpleButtonPobierzKursyWalut.Enabled = false;
            labelControlInformacjeOKursach.Text = " ";
            simpleButtonPobierzKursyWalut.Image = Resources.loader_16x16;

            // Passes sender and e through unchanged. They are both null when this is called from
            // UstawKontrolkiNaZakladke.
            OdswiezKursyWalut_OnClick?.Invoke(sender, e);
        }

        /// <summary>
        /// Metoda wykonywana na zakończenie pobierania kursów walut z internetu
        /// </summary>
        /// <param name="kursyWalut">Kursy walut pobrane z banku lub internetu</param>
        public void WykonajPoPobraniuKursow(KursyWalut kursyWalut)
        {
            // Runs after the host has filled DataSource, so the columns are sized to the rows that
            // were loaded.
            kursyWalutGridView.BestFitColumns();

            tableLayoutPanelKursyWalut.Enabled = true;
            simpleButtonPobierzKursyWalut.Enabled = true;
            simpleButtonPobierzKursyWalut.Image = Resources.arrow_down_16x16;

            // The label has AllowHtmlString set, so the size and bold tags are rendered. When
            // kursyWalut is null the interpolation gives an empty string inside the tags.
            labelControlInformacjeOKursach.Text = $"<size=+1><b>{kursyWalut?.InformacjeDodatkowe}</b></size>";

            ActiveControl = kursyWalutGridControl;
        }



        /// <summary>
        /// Wywoływane, gdy zmienia się kolor tła kontrolki
        /// </summary>
        /// <param name="sender">Nadawca zdarzenia</param>
        /// <param name="e">Parametry zdarzenia</param>
        private void ZakladkaKursyWalut_BackColorChanged(object sender, EventArgs e)
        {
            // Keeps the split container and the layout panel matching the control's own background
            // whenever it changes.
            kursyWalutSplitContainerControl.BackColor = this.BackColor;
            tableLayoutPanelKursyWalut.BackColor = this.BackColor;
        }
        #endregion zdarzenia

        private void lookUpEditZrodloKursowWalu_EditValueChanged(object sender, EventArgs e)
        {
            if (DataSource != null)
            {
                // Clear raises ListChanged, so ustawKolumnyGrida runs on an empty list and
                // switches back to the average-rate columns until new rows arrive.
                DataSource.Clear();
            }
            labelControlInformacjeOKursach.Text = " ";
        }
    }
}

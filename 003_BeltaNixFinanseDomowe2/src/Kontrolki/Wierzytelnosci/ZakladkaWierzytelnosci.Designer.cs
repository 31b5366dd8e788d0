namespace BeltaNix.FinanseDomowe2.Kontrolki.Wierzytelnosci
{
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DralaVel.Okna.ObslugaXtraGrida;
    using DralaVel.Wspolne.Extensions;

    [System.ComponentModel.ToolboxItem(true)]
    public class ZakladkaWierzytelnosci : BazowaKontrolkaNaZakladke
    {
        #region Pola

        private string ustawieniaGrida;
        private System.ComponentModel.BindingList<DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc> dataSource;

        #endregion

        #region Zdarzenia

        /// <summary>
        /// Zdarzenie generowane podczas wybierania opcji edycji wierszy w grid'zie.
        /// </summary>
        public event System.EventHandler<DralaVel.FinanseDomowe2.EventArgsDlaEncji.WierzytelnoscEventArgs> EdytujWierzytelnosc;

        public event System.EventHandler<PopupMenuShowingEventArgs> GridView_OnPopupMenuShowing;

        public event System.EventHandler<System.EventArgs> GridView_OnRowCountChanged;

        public event System.EventHandler<System.Windows.Forms.KeyEventArgs> GridView_OnKeyDown;

        public event System.EventHandler<System.EventArgs> GridView_OnFocusedRowChanged;

        public event System.EventHandler<DralaVel.FinanseDomowe2.EventArgsDlaEncji.WierzytelnosciEventArgs> GridView_OnSelectionChanged;

        #endregion

        #region Konstruktory

        /// <summary>
        /// <para>Konstruktor domyślny</para>
        /// <para>Domyślny konstruktor musi istnieć dla designera. <br />
        /// </para>
        /// </summary>
        public ZakladkaWierzytelnosci()
        {
            if (!this.JestWTrybieProjektowania)
            {
                return;
            }

            this.InitializeComponent();
            this.ustawKontrolki();
        }

        #endregion

        #region Właściwości

        /// <summary>
        /// Wybrana wierzytelność w gridzie.
        /// </summary>
        public DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc WybranaWierzytelnosc
            => (this.GridView?.IsValidRowHandle(this.GridView.FocusedRowHandle) ?? false ? this.GridView.FocusedRowHandle : int.MinValue) < 0 ? null : this.GridView?.GetFocusedRow() as DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc;

        /// <summary>
        /// Ustawienia używane do wyświetlenia elementu w gridzie.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public string UstawieniaGrida
        {
            // Pobranie ustawień przekształconych do postaci XML.
            get => this.GridView.SerializujUstawieniaGrida() ?? this.ustawieniaGrida;

            private set
            {
                if (string.Compare(this.ustawieniaGrida, value /* wartość właściwości ustawiana przez operator przypisania "=" */) != 0 /* wartości pól obu ciągów znakowych są różne */)
                {
                    // Przypisanie wartości do pola klasy.
                    this.ustawieniaGrida = value;

                    // Ustawienie kontrolek.
                    this.ustawKontrolki();
                }
            }
        }

        /// <summary>
        /// Kontrolka zawierająca grid'a
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl => this.gridControlWierzytelnosci;

        /// <summary>
        /// Element zawierający dane na temat sposobu wyświetlania danych zawartych
        /// w grid'zie.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView => this.gridViewWierzytelnosci;

        /// <summary>
        /// Ustawia źródło danych dla grid'a.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public System.ComponentModel.BindingList<DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc> DataSource
        {
            get => this.dataSource;

            set
            {
                if (this.dataSource != value)
                {
                    // Ustawienie pola klasy.
                    this.dataSource = value;

                    // Ustawienie kontrolek.
                    this.ustawKontrolki();
                }
            }
        }

        #endregion

        #region Metody

        private void ustawKontrolki()
        {
            this.TekstNaglowka = this.t("Wierzytelności");
            this.PokazPrzyciskZamknij = true;

            if (this.GridControl != null)
            {
                // Ustawienie źródła danych
                this.GridControl.DataSource = this.dataSource;

                // Nazwy pól w gridzie.
                this.gridColumnWierzytelnoscKomuPoz.Caption = this.t("Komu pożyczono");
                this.gridColumnWierzytelnoscKwota.Caption = this.t("Kwota pożyczki");
                this.gridColumnWierzytelnoscDataPozyczenia.Caption = this.t("Data pożyczenia");
                this.gridColumnWierzytelnoscDataPozyczenia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.gridColumnWierzytelnoscDataPozyczenia.DisplayFormat.FormatString =
                    string.Format("{0}",
                        System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern
                        );
                this.gridColumnWierzytelnoscDataOddania.Caption = this.t("Data zwrotu");
                this.gridColumnWierzytelnoscDataOddania.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                this.gridColumnWierzytelnoscDataOddania.DisplayFormat.FormatString =
                    string.Format("{0}",
                        System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern
                        );
                this.gridColumnWierzytelnoscKomentarz.Caption = this.t("Komentarz");
                this.gridColumnWierzytelnoscOszczednosc.Caption = this.t("Źródło finansowania");
                this.gridColumnWierzytelnoscOsoba.Caption = this.t("Osoba");
                this.gridColumnWierzytelnoscStatus.Caption = this.t("Status");
                this.gridColumnWierzytelnoscKwotaZwrocona.Caption = this.t("Kwota zwrócona");
                this.gridColumnWierzytelnoscKwotaDoZwrotu.Caption = this.t("Kwota do zwrotu");
                this.gridColumnWierzytelnoscZalacznik.Caption = this.t("Załącznik");
                this.gridColumnWierzytelnoscProcentSplaty.Caption = this.t("% spłaty");

                // Deserializacja ustawień grida dla wyświetlania.
                this.GridView.DeserializujIUstawUstawieniaGrida(this.ustawieniaGrida);

                // Podsumowanie wartości poniżej grida
                this.GridView.GroupSummary.Clear();
                this.GridView.GroupSummary.AddRange
                (
                    new GridSummaryItem[]
                    {
                        new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "KomuPozyczono", null, string.Format("({0}: {{0}})", this.t("Ilość"))), 
                        new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KwotaPozostalaDoZwrotu", null, string.Format("({0}: {{0:#,##0.###########}})", this.t("Suma"))), 
                    }
                );

                // Ustawienie kontrolek w zależności od zainstalowanych modułów.
                this.UstawKontrolkiZaleznieOdWybranychModulow();
            }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);

            if (this.GridControl == null /* obiekt nie został zainicjowany w konstruktorze */)
            {
                this.InitializeComponent();
            }

            this.ustawKontrolki();
        }

        /// <summary>
        /// Ustawia kontrolki na zakładce w zależności od zainstalowanych modułów.
        /// </summary>
        public void UstawKontrolkiZaleznieOdWybranychModulow()
        {
        }

        public override void UstawKontrolkiNaZakladce()
        {
            base.UstawKontrolkiNaZakladce();
            
            this.GridView?.BestFitColumns();
            this.RozwinWszystkieGrupy();
            
            // Ustawienie focus'a na grid'a.
            this.ActiveControl = this.GridControl;
        }

        private void gridView_RowCountChanged(object sender, System.EventArgs e)
        {
            this.gridColumnWierzytelnoscKwota.Summary.Clear();

            if (this.dataSource?.Count > 0)
            {
                // Tworzy sumę dla każdej waluty.
                foreach (var grupaWaluty in this.dataSource.GroupBy(w => w.IdWaluta))
                    this.gridColumnWierzytelnoscKwota.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem
                    {
                        FieldName = this.gridColumnWierzytelnoscKwota.FieldName /* nazwa kolumny, która ma być sumowana */,
                        SummaryType = DevExpress.Data.SummaryItemType.Custom /* typ własny zostanie obsłużony w zdarzeniu gridView_CustomSummaryCalculate */,
                        Tag = grupaWaluty.Key ?? -1 /* w to pole zapisano idWaluta */,
                        DisplayFormat = "{0}"                     
                    });

                // Podłączenie sumowania wartości.
                this.GridView?.UpdateTotalSummary();
            }

            this.GridView_OnRowCountChanged?.Invoke(sender, e);
        }

        private void gridView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (sender is GridView gridView && e.Menu != null && e.HitInfo != null)
            {
                // Blokowanie menu podsumowania dla kolumny z kwotą pożyczki.
                e.Allow = e.MenuType != GridMenuType.Summary || e.HitInfo.Column != this.gridColumnWierzytelnoscKwota;

                if (e.Allow)
                {
                    // Zdarzenie zewnętrzne.
                    this.GridView_OnPopupMenuShowing?.Invoke(sender, e);
                }
            }
        }

        private void gridView_DoubleClick(object sender, System.EventArgs e)
        {
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView gridView)
            {
                var pt = gridView.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
                var info = gridView.CalcHitInfo(pt);
                if (info != null && info.InRowCell)
                {
                    this.EdytujWierzytelnosc?.Invoke(sender, new DralaVel.FinanseDomowe2.EventArgsDlaEncji.WierzytelnoscEventArgs(this.WybranaWierzytelnosc));
                }
            }
        }

        private void gridView_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.GridView_OnKeyDown?.Invoke(sender, e);
        }

        private void gridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            // Sortowanie kwoty pożyczonej.
            if (e.Column == this.gridColumnWierzytelnoscKwota)
            {
                /* Obiekty łączące. */
                var w1 = e.RowObject1 as DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc;
                var w2 = e.RowObject2 as DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc;

                e.Handled = true;
                e.Result = w1.KwotaPozyczona.CompareTo(w2.KwotaPozyczona);
            }

            // Sortowanie kwoty zwróconej.
            if (e.Column == this.gridColumnWierzytelnoscKwotaZwrocona)
            {
                /* Obiekty łączące. */
                var w1 = e.RowObject1 as DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc;
                var w2 = e.RowObject2 as DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc;

                e.Handled = true;

                if (!w1.KwotaZwrocona.HasValue && !w2.KwotaZwrocona.HasValue)
                {
                    e.Result = 0;
                    return;
                }

                if (!w1.KwotaZwrocona.HasValue)
                {
                    e.Result = -1;
                    return;
                }

                if (!w2.KwotaZwrocona.HasValue)
                {
                    e.Result = 1;
                    return;
                }

                e.Result = w1.KwotaZwrocona.Value.CompareTo(w2.KwotaZwrocona.Value);
            }

            // Sortowanie kwoty do zwrotu.
            if (e.Column == this.gridColumnWierzytelnoscKwotaDoZwrotu)
            {
                /* Obiekty łączące. */
                var w1 = e.RowObject1 as DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc;
                var w2 = e.RowObject2 as DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc;

                e.Handled = true;

                if (!w1.KwotaDoZwrotu.HasValue && !w2.KwotaDoZwrotu.HasValue)
                {
                    e.Result = 0;
                    return;
                }

                if (!w1.KwotaDoZwrotu.HasValue)
                {
                    e.Result = -1;
                    return;
                }

                if (!w2.KwotaDoZwrotu.HasValue)
                {
                    e.Result = 1;
                    return;
                }

                e.Result = w1.KwotaDoZwrotu.Value.CompareTo(w2.KwotaDoZwrotu.Value);
            }

            // Sortowanie kwoty pozostałą do zwrotu.
            if (e.Column == this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia)
            {
                /* Obiekty łączące. */
                var w1 = e.RowObject1 as DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc;
                var w2 = e.RowObject2 as DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc;

                e.Handled = true;

                if (!w1.KwotaPozostalaDoZwrotu.HasValue && !w2.KwotaPozostalaDoZwrotu.HasValue)
                {
                    e.Result = 0;
                    return;
                }

                if (!w1.KwotaPozostalaDoZwrotu.HasValue)
                {
                    e.Result = -1;
                    return;
                }

                if (!w2.KwotaPozostalaDoZwrotu.HasValue)
                {
                    e.Result = 1;
                    return;
                }

                e.Result = w1.KwotaPozostalaDoZwrotu.Value.CompareTo(w2.KwotaPozostalaDoZwrotu.Value);
            }

            // Sortowanie po nazwie załącznika.
            if (e.Column == this.gridColumnWierzytelnoscZalacznik)
            {
                /* Obiekty łączące. */
                var o1 = e.RowObject1 as DralaVel.FinanseDomowe2.Interfejsy.IZalacznik;
                var o2 = e.RowObject2 as DralaVel.FinanseDomowe2.Interfejsy.IZalacznik;

                e.Handled = true;

                var result = (o1.NazwaPlikuZalacznikaWyswietlana ?? string.Empty).CompareTo(o2.NazwaPlikuZalacznikaWyswietlana ?? string.Empty);
                if (result == 0 /* obiekty są sobie równe */)
                {
                    result = (o1.Zalacznik ?? string.Empty).CompareTo(o2.Zalacznik ?? string.Empty);
                }

                e.Result = result;
            }
        }

        /// <summary>
        /// Zwraca ID wyświetlanych wierszy.
        /// </summary>
        /// <returns>Tablica z zakresu wierszy w danym gridzie.</returns>
        public int[] WyswietlaneWiersze() => this.GridView.PobierzUchwytyWyswietlanychWierszy();

        /// <summary>
        /// Zwraca ID wybranych wierszy.
        /// </summary>
        /// <returns>Tablica z zakresu wierszy w danym gridzie.</returns>
        public int[] WybraneWiersze() => this.GridView?.GetSelectedRows() ?? new int[0];

        private void gridView_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            if (e.Info.SummaryItem is GridColumnSummaryItem gridColumnSummaryItem && sender is GridView gridView)
            {
                if (e.Column == this.gridColumnWierzytelnoscKwota && gridColumnSummaryItem.Tag != null /* suma dla pojedynczej waluty */)
                {
                    var wysweitlaneWiersze = this.WyswietlaneWiersze();
                    List<DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc> wierszeZWalutaPodsumowania = new System.Collections.Generic.List<DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc>();
                    for (int i = 0; i < wysweitlaneWiersze.Length; i++)
                    {
                        var w = gridView.GetRow(wysweitlaneWiersze[i]) as DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc;
                        if (w != null)
                        {
                            wierszeZWalutaPodsumowania.Add(w);
                        }
                    }

                    int idWaluta = (int)gridColumnSummaryItem.Tag;
                    var pozycjeZWalutaPodsumowania = wierszeZWalutaPodsumowania.Where(w => idWaluta != -1 ? w.IdWaluta == idWaluta : w.IdWaluta == null).ToList();

                    if (pozycjeZWalutaPodsumowania.Count > 0)
                        e.Info.DisplayText = idWaluta != -1 
                            ? string.Format(pozycjeZWalutaPodsumowania.First().CultureInfo, "{0:C}", pozycjeZWalutaPodsumowania.Sum(w => w.KwotaPozyczona)) 
                            : string.Format("{0:#,##0.###########}", pozycjeZWalutaPodsumowania.Sum(w => w.KwotaPozyczona));
                    else
                        e.Info.DisplayText = null;
                }
            }
        }

        public void UstawUstawieniaGrida(string ustawieniaGrida, DralaVel.FinanseDomowe2.DAL.Encje.Ustawienie ustawienieProgramu)
        {
            this.UstawieniaGrida = ustawieniaGrida;
        }

        /// <summary>
        /// Dodaje sumę dla każdej waluty.
        /// </summary>
        private void gridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            if (e.IsTotalSummary && e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize /* obliczenia sum */)
            {
                if (!(sender is DevExpress.XtraGrid.Views.Grid.GridView view)) return;

                if (e.Item is GridColumnSummaryItem) // sumujemy według grupy waluty
                {
                    // Tworzy sumę dla każdej waluty.
                    List<DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc> wierszeGrida = this.WyswietlaneWiersze().Select(s => view.GetRow(s) as DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc).Where(w => w != null).ToList();
                    foreach (GridColumnSummaryItem summaryItem in this.gridColumnWierzytelnoscKwota.SummaryItem.Collection)
                    {
                        if (summaryItem.Tag != null && summaryItem == e.Item) // suma dla pojedyńczej waluty
                        {
                            int idWaluta = (int)summaryItem.Tag;
                            var pozycjeZWalutaPodsumowania = wierszeGrida.Where(w => idWaluta != -1 ? w.IdWaluta == idWaluta : w.IdWaluta == null).ToList();

                            if (pozycjeZWalutaPodsumowania.Count > 0)
                                e.TotalValue = idWaluta != -1 
                                    ? string.Format(pozycjeZWalutaPodsumowania.First().CultureInfo, "{0:C}", pozycjeZWalutaPodsumowania.Sum(w => w.KwotaPozyczona)) 
                                    : string.Format("{0:#,##0.###########}", pozycjeZWalutaPodsumowania.Sum(w => w.KwotaPozyczona));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rozwija wszystkie grupy.
        /// </summary>
        public void RozwinWszystkieGrupy()
        {
            this.GridView?.ExpandAllGroups();
        }

        private void gridViewgridViewWierzytelnosci_CustomDrawGroupRow(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
        {
            if (e.Info is DevExpress.XtraGrid.Views.Grid.ViewInfo.GridGroupRowInfo gridGroupRowInfo && gridGroupRowInfo.Column == this.gridColumnWierzytelnoscStatus)
            {
                gridGroupRowInfo.GroupText = this.t(((DralaVel.FinanseDomowe2.StatusWierzytelnosci)gridGroupRowInfo.EditValue).GetEnumDescription());
                e.DefaultDraw();
                e.Handled = true;
            }
        }

        private void gridViewgridViewWierzytelnosci_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Pominięcie wiersza nowego elementu oraz wiersza filtra.
            if (e.FocusedRowHandle == DevExpress.XtraGrid.GridControl.NewItemRowHandle /* -2147483647 */ || e.FocusedRowHandle == DevExpress.XtraGrid.GridControl.AutoFilterRowHandle /* -2147483646 */)
            {
                return;
            }

            int idRow = -1;
            var gridView = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            if (e.FocusedRowHandle < 0)
            {
                if (e.PrevFocusedRowHandle == int.MinValue)
                {
                    idRow = 0;
                }
                else if (System.Windows.Forms.Control.MouseButtons == System.Windows.Forms.MouseButtons.Right ||
                         System.Windows.Forms.Control.MouseButtons == System.Windows.Forms.MouseButtons.Left)
                {
                    idRow = e.PrevFocusedRowHandle;
                }
                else
                {
                    int prev = gridView.GetVisibleIndex(e.PrevFocusedRowHandle);
                    int curr = gridView.GetVisibleIndex(e.FocusedRowHandle);
                    if (prev > curr)
                    {
                        idRow = e.PrevFocusedRowHandle - 1;
                    }
                    else
                    {
                        idRow = e.PrevFocusedRowHandle + 1;
                    }

                    if (idRow < 0)
                    {
                        idRow = 0;
                    }

                    if (idRow >= gridView.DataRowCount)
                    {
                        idRow = gridView.DataRowCount - 1;
                    }
                }

                gridView.FocusedRowHandle = idRow < 0 ? 0 : idRow;
            }

            this.GridView_OnFocusedRowChanged?.Invoke(sender, e);
        }

        private void gridViewgridViewWierzytelnosci_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            if (sender is DevExpress.XtraGrid.Views.Grid.GridView gridView)
            {
                if (gridView.IsRowVisible(e.RowHandle) != RowVisibleState.Hidden /* wiersz może nie być widoczny z powodu grupowania */ &&
                    gridView.GetRow(e.RowHandle) is DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc wierzytelnosc &&
                    wierzytelnosc.Status == DralaVel.FinanseDomowe2.StatusWierzytelnosci.Oddana)
                {
                    DevExpress.Skins.Skin skin = DevExpress.Skins.CommonSkins.GetSkin(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel);
                    Color disabledColor = skin.Colors.Contains(DevExpress.Skins.CommonColors.ReadOnly) ? skin.Colors[DevExpress.Skins.CommonColors.ReadOnly] : System.Drawing.Color.LightGray;                    
                    Color controlTextColor = DevExpress.LookAndFeel.LookAndFeelHelper.GetSystemColor(DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveLookAndFeel, SystemColors.GrayText);

                    e.Appearance.BackColor = disabledColor;
                    if (disabledColor == controlTextColor)
                    {
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        e.Appearance.ForeColor = controlTextColor;
                    }
                }
            }
        }

        /// <summary>
        /// Zwraca kolekcję wierzytelności wyświetlaną na pulpicie.
        /// </summary>
        public List<DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc> ZwrocWierzytelnosciWyswietlane()
            => new List<DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc>(this.WyswietlaneWiersze()
                                             ?.Where(w => this.GridView.IsValidRowHandle(w))
                                             .Select(w => this.GridView.GetRow(w) as DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc)
                                         ?? new DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc[] { });

        /// <summary>
        /// Zwraca kolekcję zaznaczonych wierzytelności zaznaczonych na pulpicie.
        /// </summary>
        public List<DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc> ZwrocWierzytelnosciWybrane()
            => new List<DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc>(this.WybraneWiersze()
                                           ?.Where(w => this.GridView.IsValidRowHandle(w))
                                           .Select(w => this.GridView.GetRow(w) as DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc)
                                       ?? new DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc[] { });

        /// <summary>
        /// Zaznacza w gridzie komórkę identyfikowaną poprzez PK.
        /// </summary>
        public void ZaznaczWGridzie(int idWierzytelnosc)
            => this.ustawFocusNaWierszuWGridzie<DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc>(this.GridView, (pk) => pk.IdWierzytelnosc == idWierzytelnosc);

        private void zalacznikRepositoryItemButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.WybranaWierzytelnosc != null)
            {
                if (System.IO.File.Exists(this.WybranaWierzytelnosc.Zalacznik))
                {
                    DralaVel.Wspolne.Wspolne.UruchomPlikWDomyslnymProgramie(this.WybranaWierzytelnosc.Zalacznik);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(this.t("Plik załączony do wierzytelności nie istnieje"),
                        this.t("BŁĄD !!!"),
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        private void gridViewWierzytelnosci_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column == this.gridColumnWierzytelnoscZalacznik)
            {
                DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc wierzytelnosc = this.GridView.GetRow(e.RowHandle) as DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc;
                if (wierzytelnosc != null)
                {
                    if (string.IsNullOrEmpty(wierzytelnosc.Zalacznik))
                    {
                        e.RepositoryItem = this.pustyRepositoryItemButtonEdit;
                    }
                }
                else
                {
                    e.RepositoryItem = this.pustyRepositoryItemButtonEdit;
                }
            }
        }

        private void gridViewWierzytelnosci_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            var max = 100;
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            var wierzytelnosc = view.GetRow(e.RowHandle) as DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc;
            if (wierzytelnosc != null)
            {
                if (e.Column == this.gridColumnWierzytelnoscProcentSplaty)
                {
                    var rc = e.Bounds;
                    rc.Inflate(-2, -2);

                    System.Drawing.Rectangle wypelnienie = System.Drawing.Rectangle.Empty;                    
                    System.Drawing.Rectangle pozostalaCzescBezWypelnienia = System.Drawing.Rectangle.Empty;

                    Color frontColor = Color.Transparent;
                    Color backColor = Color.Transparent;

                    string first = string.Empty;
                    string second = string.Empty;
                    string text = string.Empty;
                    if (wierzytelnosc.ProcentSplaty != null)
                    {
                        if (wierzytelnosc.ProcentSplaty >= 100)
                        {
                            wypelnienie = new Rectangle(rc.X, rc.Y, rc.Width, rc.Height);
                            pozostalaCzescBezWypelnienia = new Rectangle(0, 0, 0, 0);
                        }
                        else if (wierzytelnosc.ProcentSplaty == 0)
                        {
                            wypelnienie = new Rectangle(0, 0, 0, 0);
                            pozostalaCzescBezWypelnienia = new Rectangle(rc.X, rc.Y, rc.Width, rc.Height);
                        }
                        else
                        {
                            int width1 = (int)((rc.Width * wierzytelnosc.ProcentSplaty) / max);
                            int width2 = rc.Width - width1;
                            wypelnienie = new Rectangle(rc.X, rc.Y, width1, rc.Height);
                            pozostalaCzescBezWypelnienia = new Rectangle(rc.X + width1, rc.Y, width2, rc.Height);
                        }

                        frontColor = DralaVel.FinanseDomowe2.DAL.Encje.vWydatek.ProcentToFrontColor(wierzytelnosc.ProcentSplaty, true);
                        backColor = DralaVel.FinanseDomowe2.DAL.Encje.vWydatek.ProcentToBackColor(wierzytelnosc.ProcentSplaty, true);
                        text = string.Format("{0:P1}", (wierzytelnosc.ProcentSplaty / 100));
                    }                    

                    e.Graphics.FillRectangle(new SolidBrush(frontColor), wypelnienie);
                    e.Graphics.FillRectangle(new SolidBrush(backColor), pozostalaCzescBezWypelnienia);

                    using (StringFormat gridStringFormat = new StringFormat())
                    {
                        gridStringFormat.LineAlignment = StringAlignment.Center;
                        float firstTextLength = e.Graphics.MeasureString(first, view.Appearance.Row.Font).Width;
                        float secondTextLength = e.Graphics.MeasureString(second, view.Appearance.Row.Font).Width;
                        float percentLength = e.Graphics.MeasureString(text, view.Appearance.Row.Font).Width;

                        if (percentLength < rc.Width)
                        {
                            gridStringFormat.Alignment = StringAlignment.Center;
                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(text, view.Appearance.Row.Font, Brushes.Black, rc, gridStringFormat);
                        }

                        if (firstTextLength + 5 < (rc.Width - percentLength) / 2d)
                        {
                            gridStringFormat.Alignment = StringAlignment.Near;
                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(first, view.Appearance.Row.Font, Brushes.Black, rc, gridStringFormat);
                        }

                        if (secondTextLength + 5 < (rc.Width - percentLength) / 2d)
                        {
                            gridStringFormat.Alignment = StringAlignment.Far;
                            e.Graphics.TextRenderingHint = UstawieniaProgramu.TextRenderingHint;
                            e.Graphics.DrawString(second, view.Appearance.Row.Font, Brushes.Black, rc, gridStringFormat);
                        }
                    }

                    e.Handled = true;
                }
            }
        }

        private void gridViewWierzytelnosci_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            GridView view = sender as GridView;
            var zaznaczone = view.GetSelectedRows().Where(w => view.IsValidRowHandle(w)).Select(w => view.GetRow(w) as DralaVel.FinanseDomowe2.DAL.Encje.vWierzytelnosc).ToList();
            this.GridView_OnSelectionChanged?.Invoke(sender, new DralaVel.FinanseDomowe2.EventArgsDlaEncji.WierzytelnosciEventArgs(zaznaczone));
        }

        internal void OdswiezGrida()
        {
            this.GridView?.UpdateGroupSummary();
        }

        private void gridViewWierzytelnosci_BeforeLoadLayout(object sender, DevExpress.Utils.LayoutAllowEventArgs e)
        {
            DevExpress.XtraGrid.Views.Base.ColumnView view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;

            e.Allow = e.PreviousVersion == view?.OptionsLayout?.LayoutVersion;
        }

        #region Metody powstałe w projektancie

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Wymagana metoda wspomagania projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControlWierzytelnosci = new DevExpress.XtraGrid.GridControl();
            this.gridViewWierzytelnosci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWierzytelnoscStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscKomuPoz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscDataPozyczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscKwotaDoZwrotu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscDataOddania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscKwotaZwrocona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWierzytelnoscZalacznik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zalacznikRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnWierzytelnoscProcentSplaty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pustyRepositoryItemButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).BeginInit();
            this.panelControlKontener.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWierzytelnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWierzytelnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikRepositoryItemButtonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pustyRepositoryItemButtonEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlKontener
            // 
            this.panelControlKontener.Controls.Add(this.gridControlWierzytelnosci);
            this.panelControlKontener.Size = new System.Drawing.Size(647, 328);
            // 
            // gridControlWierzytelnosci
            // 
            this.gridControlWierzytelnosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlWierzytelnosci.Location = new System.Drawing.Point(0, 0);
            this.gridControlWierzytelnosci.MainView = this.gridViewWierzytelnosci;
            this.gridControlWierzytelnosci.Name = "gridControlWierzytelnosci";
            this.gridControlWierzytelnosci.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.zalacznikRepositoryItemButtonEdit,
            this.pustyRepositoryItemButtonEdit});
            this.gridControlWierzytelnosci.Size = new System.Drawing.Size(647, 328);
            this.gridControlWierzytelnosci.TabIndex = 0;
            this.gridControlWierzytelnosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWierzytelnosci});
            // 
            // gridViewWierzytelnosci
            // 
            this.gridViewWierzytelnosci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWierzytelnoscStatus,
            this.gridColumnWierzytelnoscKomuPoz,
            this.gridColumnWierzytelnoscKwota,
            this.gridColumnWierzytelnoscDataPozyczenia,
            this.gridColumnWierzytelnoscKwotaDoZwrotu,
            this.gridColumnWierzytelnoscDataOddania,
            this.gridColumnWierzytelnoscKwotaZwrocona,
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia,
            this.gridColumnWierzytelnoscKomentarz,
            this.gridColumnWierzytelnoscOszczednosc,
            this.gridColumnWierzytelnoscOsoba,
            this.gridColumnWierzytelnoscZalacznik,
            this.gridColumnWierzytelnoscProcentSplaty});
            this.gridViewWierzytelnosci.GridControl = this.gridControlWierzytelnosci;
            this.gridViewWierzytelnosci.GroupCount = 2;
            this.gridViewWierzytelnosci.Name = "gridViewWierzytelnosci";
            this.gridViewWierzytelnosci.OptionsLayout.LayoutVersion = "2";
            this.gridViewWierzytelnosci.OptionsSelection.MultiSelect = true;
            this.gridViewWierzytelnosci.OptionsView.ShowFooter = true;
            this.gridViewWierzytelnosci.OptionsView.ShowGroupPanel = false;
            this.gridViewWierzytelnosci.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnWierzytelnoscStatus, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnWierzytelnoscKomuPoz, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewWierzytelnosci.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewWierzytelnosci_CustomDrawCell);
            this.gridViewWierzytelnosci.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.gridView_CustomDrawFooterCell);
            this.gridViewWierzytelnosci.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridViewgridViewWierzytelnosci_CustomDrawGroupRow);
            this.gridViewWierzytelnosci.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewgridViewWierzytelnosci_RowStyle);
            this.gridViewWierzytelnosci.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewWierzytelnosci_CustomRowCellEdit);
            this.gridViewWierzytelnosci.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridView_PopupMenuShowing);
            this.gridViewWierzytelnosci.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridView_CustomSummaryCalculate);
            this.gridViewWierzytelnosci.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewWierzytelnosci_SelectionChanged);
            this.gridViewWierzytelnosci.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewgridViewWierzytelnosci_FocusedRowChanged);
            this.gridViewWierzytelnosci.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridView_CustomColumnSort);
            this.gridViewWierzytelnosci.BeforeLoadLayout += new DevExpress.Utils.LayoutAllowEventHandler(this.gridViewWierzytelnosci_BeforeLoadLayout);
            this.gridViewWierzytelnosci.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_KeyDown);
            this.gridViewWierzytelnosci.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            this.gridViewWierzytelnosci.RowCountChanged += new System.EventHandler(this.gridView_RowCountChanged);
            // 
            // gridColumnWierzytelnoscStatus
            // 
            this.gridColumnWierzytelnoscStatus.Caption = "Status";
            this.gridColumnWierzytelnoscStatus.FieldName = "Status";
            this.gridColumnWierzytelnoscStatus.Name = "gridColumnWierzytelnoscStatus";
            this.gridColumnWierzytelnoscStatus.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscStatus.OptionsColumn.AllowFocus = false;
            this.gridColumnWierzytelnoscStatus.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnWierzytelnoscStatus.OptionsColumn.AllowMove = false;
            this.gridColumnWierzytelnoscStatus.OptionsColumn.AllowShowHide = false;
            this.gridColumnWierzytelnoscStatus.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscStatus.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnWierzytelnoscStatus.Visible = true;
            this.gridColumnWierzytelnoscStatus.VisibleIndex = 0;
            // 
            // gridColumnWierzytelnoscKomuPoz
            // 
            this.gridColumnWierzytelnoscKomuPoz.Caption = "Komu pożyczono";
            this.gridColumnWierzytelnoscKomuPoz.FieldName = "KomuPozyczono";
            this.gridColumnWierzytelnoscKomuPoz.Name = "gridColumnWierzytelnoscKomuPoz";
            this.gridColumnWierzytelnoscKomuPoz.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKomuPoz.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscKomuPoz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscKomuPoz.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "KomuPozyczono", "{0}")});
            this.gridColumnWierzytelnoscKomuPoz.Visible = true;
            this.gridColumnWierzytelnoscKomuPoz.VisibleIndex = 0;
            // 
            // gridColumnWierzytelnoscKwota
            // 
            this.gridColumnWierzytelnoscKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwota.Caption = "Kwota pożyczki";
            this.gridColumnWierzytelnoscKwota.FieldName = "KwotaPozyczonaWyswietlana";
            this.gridColumnWierzytelnoscKwota.Name = "gridColumnWierzytelnoscKwota";
            this.gridColumnWierzytelnoscKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscKwota.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWierzytelnoscKwota.Visible = true;
            this.gridColumnWierzytelnoscKwota.VisibleIndex = 0;
            // 
            // gridColumnWierzytelnoscDataPozyczenia
            // 
            this.gridColumnWierzytelnoscDataPozyczenia.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscDataPozyczenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscDataPozyczenia.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscDataPozyczenia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscDataPozyczenia.Caption = "Data pożyczenia";
            this.gridColumnWierzytelnoscDataPozyczenia.FieldName = "DataPozyczenia";
            this.gridColumnWierzytelnoscDataPozyczenia.Name = "gridColumnWierzytelnoscDataPozyczenia";
            this.gridColumnWierzytelnoscDataPozyczenia.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscDataPozyczenia.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscDataPozyczenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscDataPozyczenia.Visible = true;
            this.gridColumnWierzytelnoscDataPozyczenia.VisibleIndex = 1;
            // 
            // gridColumnWierzytelnoscKwotaDoZwrotu
            // 
            this.gridColumnWierzytelnoscKwotaDoZwrotu.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.Caption = "Kwota do zwrotu";
            this.gridColumnWierzytelnoscKwotaDoZwrotu.FieldName = "KwotaDoZwrotuWyswietlana";
            this.gridColumnWierzytelnoscKwotaDoZwrotu.Name = "gridColumnWierzytelnoscKwotaDoZwrotu";
            this.gridColumnWierzytelnoscKwotaDoZwrotu.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.Visible = true;
            this.gridColumnWierzytelnoscKwotaDoZwrotu.VisibleIndex = 2;
            // 
            // gridColumnWierzytelnoscDataOddania
            // 
            this.gridColumnWierzytelnoscDataOddania.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscDataOddania.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscDataOddania.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscDataOddania.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscDataOddania.Caption = "Data zwrotu";
            this.gridColumnWierzytelnoscDataOddania.FieldName = "DataOddania";
            this.gridColumnWierzytelnoscDataOddania.Name = "gridColumnWierzytelnoscDataOddania";
            this.gridColumnWierzytelnoscDataOddania.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscDataOddania.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscDataOddania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscDataOddania.Visible = true;
            this.gridColumnWierzytelnoscDataOddania.VisibleIndex = 3;
            // 
            // gridColumnWierzytelnoscKwotaZwrocona
            // 
            this.gridColumnWierzytelnoscKwotaZwrocona.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwotaZwrocona.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwotaZwrocona.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwotaZwrocona.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwotaZwrocona.Caption = "Kwota zwrócona";
            this.gridColumnWierzytelnoscKwotaZwrocona.FieldName = "KwotaZwroconaWyswietlana";
            this.gridColumnWierzytelnoscKwotaZwrocona.Name = "gridColumnWierzytelnoscKwotaZwrocona";
            this.gridColumnWierzytelnoscKwotaZwrocona.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKwotaZwrocona.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscKwotaZwrocona.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWierzytelnoscKwotaZwrocona.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWierzytelnoscKwotaZwrocona.Visible = true;
            this.gridColumnWierzytelnoscKwotaZwrocona.VisibleIndex = 4;
            // 
            // gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia
            // 
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.Caption = "Pozostało do zwrotu";
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.FieldName = "KwotaPozostalaDoZwrotuWyswietlana";
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.Name = "gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia";
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.Visible = true;
            this.gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia.VisibleIndex = 5;
            // 
            // gridColumnWierzytelnoscKomentarz
            // 
            this.gridColumnWierzytelnoscKomentarz.Caption = "Komentarz";
            this.gridColumnWierzytelnoscKomentarz.FieldName = "Komentarz";
            this.gridColumnWierzytelnoscKomentarz.Name = "gridColumnWierzytelnoscKomentarz";
            this.gridColumnWierzytelnoscKomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscKomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscKomentarz.Visible = true;
            this.gridColumnWierzytelnoscKomentarz.VisibleIndex = 6;
            // 
            // gridColumnWierzytelnoscOszczednosc
            // 
            this.gridColumnWierzytelnoscOszczednosc.Caption = "Źródło finansowania";
            this.gridColumnWierzytelnoscOszczednosc.FieldName = "NazwaOszczednosci";
            this.gridColumnWierzytelnoscOszczednosc.Name = "gridColumnWierzytelnoscOszczednosc";
            this.gridColumnWierzytelnoscOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Excel;
            this.gridColumnWierzytelnoscOszczednosc.Visible = true;
            this.gridColumnWierzytelnoscOszczednosc.VisibleIndex = 7;
            // 
            // gridColumnWierzytelnoscOsoba
            // 
            this.gridColumnWierzytelnoscOsoba.Caption = "Osoba";
            this.gridColumnWierzytelnoscOsoba.FieldName = "OsobaPozyczajacaNazwaWyswietlana";
            this.gridColumnWierzytelnoscOsoba.Name = "gridColumnWierzytelnoscOsoba";
            this.gridColumnWierzytelnoscOsoba.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscOsoba.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscOsoba.Visible = true;
            this.gridColumnWierzytelnoscOsoba.VisibleIndex = 8;
            // 
            // gridColumnWierzytelnoscZalacznik
            // 
            this.gridColumnWierzytelnoscZalacznik.Caption = "Załącznik";
            this.gridColumnWierzytelnoscZalacznik.ColumnEdit = this.zalacznikRepositoryItemButtonEdit;
            this.gridColumnWierzytelnoscZalacznik.FieldName = "NazwaPlikuZalacznikaWyswietlana";
            this.gridColumnWierzytelnoscZalacznik.Name = "gridColumnWierzytelnoscZalacznik";
            this.gridColumnWierzytelnoscZalacznik.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscZalacznik.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWierzytelnoscZalacznik.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnWierzytelnoscZalacznik.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnWierzytelnoscZalacznik.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            // 
            // zalacznikRepositoryItemButtonEdit
            // 
            this.zalacznikRepositoryItemButtonEdit.AutoHeight = false;
            this.zalacznikRepositoryItemButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.zalacznikRepositoryItemButtonEdit.Name = "zalacznikRepositoryItemButtonEdit";
            this.zalacznikRepositoryItemButtonEdit.ReadOnly = true;
            this.zalacznikRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.zalacznikRepositoryItemButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.zalacznikRepositoryItemButtonEdit_ButtonClick);
            // 
            // gridColumnWierzytelnoscProcentSplaty
            // 
            this.gridColumnWierzytelnoscProcentSplaty.Caption = "% spłaty";
            this.gridColumnWierzytelnoscProcentSplaty.FieldName = "ProcentSplaty";
            this.gridColumnWierzytelnoscProcentSplaty.Name = "gridColumnWierzytelnoscProcentSplaty";
            this.gridColumnWierzytelnoscProcentSplaty.OptionsColumn.AllowEdit = false;
            this.gridColumnWierzytelnoscProcentSplaty.OptionsColumn.ReadOnly = true;
            this.gridColumnWierzytelnoscProcentSplaty.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWierzytelnoscProcentSplaty.Visible = true;
            this.gridColumnWierzytelnoscProcentSplaty.VisibleIndex = 9;
            // 
            // pustyRepositoryItemButtonEdit
            // 
            this.pustyRepositoryItemButtonEdit.AutoHeight = false;
            this.pustyRepositoryItemButtonEdit.Name = "pustyRepositoryItemButtonEdit";
            this.pustyRepositoryItemButtonEdit.ReadOnly = true;
            this.pustyRepositoryItemButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // ZakladkaWierzytelnosci
            // 
            this.Name = "ZakladkaWierzytelnosci";
            this.Size = new System.Drawing.Size(647, 340);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlKontener)).EndInit();
            this.panelControlKontener.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlWierzytelnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWierzytelnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zalacznikRepositoryItemButtonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pustyRepositoryItemButtonEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion

        #endregion
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControlWierzytelnosci;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWierzytelnosci;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscKomuPoz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscDataPozyczenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscDataOddania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscKwotaZwrocona;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscKwotaDoZwrotu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscKwotaPozostalaDoZwrocenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscZalacznik;
        RepositoryItemButtonEdit zalacznikRepositoryItemButtonEdit;
        RepositoryItemButtonEdit pustyRepositoryItemButtonEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWierzytelnoscProcentSplaty;
    }
}

// Stand-in for DevExpress XtraGrid: the layout view (one card per row); the grid's table shows its rows as a plain grid does.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;

namespace DevExpress.XtraGrid.Views.Layout
{
    public enum LayoutViewMode { SingleRecord, Row, Column, MultiRow, MultiColumn, Carousel }
    public enum LayoutCardArrangeRule { ShowWholeCards, AllowPartialCards }
    public enum FieldTextAlignMode { AlignGlobal, AlignInGroups, AlignInLayoutControl, AutoSize, CustomSize }
    public enum CardsAlignment { Near, Center, Far }
    public enum LayoutViewSizeConstraintsType { Default, SupportHorzAlignment, Custom }

    public class LayoutView : ColumnView
    {
        public LayoutView()
        {
            OptionsView = new LayoutViewOptionsView();
            OptionsBehavior = new LayoutViewOptionsBehavior();
            OptionsSelection = new LayoutViewOptionsSelection();
            OptionsItemText = new LayoutViewOptionsItemText();
            OptionsMultiRecordMode = new LayoutViewOptionsMultiRecordMode();
            OptionsSingleRecordMode = new LayoutViewOptionsSingleRecordMode();
            OptionsCarouselMode = new LayoutViewOptionsCarouselMode();
            OptionsCustomization = new LayoutViewOptionsCustomization();
            OptionsHeaderPanel = new LayoutViewOptionsHeaderPanel();
            OptionsFind = new Base.ColumnViewOptionsFind();
            OptionsFilter = new Grid.GridOptionsFilter();
            Appearance = new LayoutViewAppearances();
            TemplateCard = new LayoutViewCard();
        }
        public LayoutView(GridControl grid) : this() { grid.MainView = this; }

        public LayoutViewOptionsView OptionsView { get; private set; }
        public LayoutViewOptionsBehavior OptionsBehavior { get; private set; }
        public LayoutViewOptionsSelection OptionsSelection { get; private set; }
        public LayoutViewOptionsItemText OptionsItemText { get; private set; }
        public LayoutViewOptionsMultiRecordMode OptionsMultiRecordMode { get; private set; }
        public LayoutViewOptionsSingleRecordMode OptionsSingleRecordMode { get; private set; }
        public LayoutViewOptionsCarouselMode OptionsCarouselMode { get; private set; }
        public LayoutViewOptionsCustomization OptionsCustomization { get; private set; }
        public LayoutViewOptionsHeaderPanel OptionsHeaderPanel { get; private set; }
        public Base.ColumnViewOptionsFind OptionsFind { get; private set; }
        public Grid.GridOptionsFilter OptionsFilter { get; private set; }
        public LayoutViewAppearances Appearance { get; private set; }
        public LayoutViewCard TemplateCard { get; set; }
        public Size CardMinSize { get; set; }
        public int CardHorzInterval { get; set; }
        public int CardVertInterval { get; set; }
        public string CardCaptionFormat { get; set; }
        public new LayoutViewColumnCollection Columns { get { return (LayoutViewColumnCollection)base.Columns; } }
        internal override bool IsMultiSelect { get { return OptionsSelection.MultiSelect; } }
        /// <summary>
        /// Reading and writing this moves the focused row, while in DevExpress VisibleRecordIndex
        /// is the first card shown, and setting it scrolls without focusing.
        /// </summary>
        public int VisibleRecordIndex { get { return FocusedRowHandle; } set { FocusedRowHandle = value; } }

        public event LayoutViewCustomDrawCardCaptionEventHandler CustomDrawCardCaption;
        public event LayoutViewCustomDrawCardBackgroundEventHandler CustomDrawCardBackground;
        public event EventHandler CardClick;
        /// <summary>Raised when the card customization opens (the stand-in has no customization window).</summary>
        public event EventHandler ShowCustomization;

        protected override GridColumnCollection CreateColumnCollection() { return new LayoutViewColumnCollection(this); }
        internal protected override GridColumn CreateColumn() { return new LayoutViewColumn(); }

        /// <summary>The columns made visible, else those whose field the card template holds (the designer writes no Visible for card fields).</summary>
        internal override List<GridColumn> GetShownColumns()
        {
            var shown = base.GetShownColumns();
            return shown.Count > 0 ? shown : Columns.OfType<LayoutViewColumn>().Where(c => TemplateCard != null && TemplateCard.Items.Contains(c.LayoutViewField)).Cast<GridColumn>().ToList();
        }

        public LayoutViewHitInfo CalcHitInfo(Point pt)
        {
            var hit = new LayoutViewHitInfo { View = this, HitPoint = pt };
            if (GridControl == null) return hit;
            // Only a point over a table cell is resolved, always as FieldValue with that row and
            // column, while DevExpress also tells card captions, field captions, expand buttons
            // and the header panel apart; every other point keeps HitTest None and an invalid row
            // handle.
            var t = GridControl.HitTest(pt);
            if (t.Type == DataGridViewHitTestType.Cell)
            {
                hit.RowHandle = t.RowIndex;
                hit.Column = GridControl.Table.Columns[t.ColumnIndex].Tag as GridColumn;
                hit.HitTest = LayoutViewHitTest.FieldValue;
            }
            return hit;
        }
        public LayoutViewHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        /// <summary>
        /// This body is empty, so no find panel appears, while DevExpress shows the find panel
        /// above the cards.
        /// </summary>
        public void ShowFindPanel() { }
        /// <summary>
        /// This only clears the find filter and hides nothing, since the find panel is never shown.
        /// </summary>
        public void HideFindPanel() { ApplyFindFilter(null); }
        /// <summary>
        /// This body is empty, so no card is scrolled into view, while DevExpress scrolls the view
        /// until the given card is visible.
        /// </summary>
        public void MakeRowVisible(int rowHandle) { }
        public string GetCardCaption(int rowHandle)
        {
            var text = string.IsNullOrEmpty(CardCaptionFormat) ? "Record {0} of {1}" : CardCaptionFormat;
            try { return string.Format(text, rowHandle + 1, RowCount); }
            catch (FormatException) { return text; }
        }
    }

    public class LayoutViewColumnCollection : GridColumnCollection
    {
        internal LayoutViewColumnCollection(LayoutView view) : base(view) { }
        public new LayoutViewColumn this[int index] { get { return (LayoutViewColumn)base[index]; } }
        public new LayoutViewColumn this[string fieldName] { get { return (LayoutViewColumn)base[fieldName]; } }
        public new LayoutViewColumn ColumnByFieldName(string fieldName) { return (LayoutViewColumn)base.ColumnByFieldName(fieldName); }
        public void AddRange(LayoutViewColumn[] columns) { foreach (var c in columns) Add(c); }
    }

    /// <summary>The place of a column's editor and caption on the card: a layout item of the card template (held for the designer).</summary>
    public class LayoutViewField : DevExpress.XtraLayout.LayoutControlItem
    {
        public LayoutViewField() { }
        public LayoutViewColumn Column { get; set; }
        public string ColumnName { get; set; }
        public int EditorPreferredWidth { get; set; }
        public int TextToControlDistance { get; set; }
        public ContentAlignment ImageAlignment { get; set; }
    }

    /// <summary>The card template: a layout group of the fields laid out on it (held for the designer).</summary>
    public class LayoutViewCard : DevExpress.XtraLayout.LayoutControlGroup
    {
        public bool AllowDrawBackground { get; set; } = true;
        public GroupElementLocation HeaderButtonsLocation { get; set; }
        public LayoutViewOptionsItemText OptionsItemText { get; } = new LayoutViewOptionsItemText();
    }

    public class LayoutViewOptionsView
    {
        public LayoutViewMode ViewMode { get; set; } = LayoutViewMode.SingleRecord;
        public int DefaultColumnCount { get; set; } = 1;
        public ContentAlignment ContentAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public LayoutCardArrangeRule CardArrangeRule { get; set; }
        public CardsAlignment CardsAlignment { get; set; } = CardsAlignment.Center;
        public bool ShowCardCaption { get; set; } = true;
        public bool ShowCardExpandButton { get; set; } = true;
        public bool ShowCardLines { get; set; } = true;
        public bool ShowHeaderPanel { get; set; } = true;
        public bool ShowFieldHints { get; set; } = true;
        public bool ShowFilterPanelMode { get; set; }
        public bool ShowCardFieldBorders { get; set; }
        public bool ShowEmptyFields { get; set; } = true;
        public bool AllowHotTrackFields { get; set; } = true;
        public bool FocusRectStyle { get; set; }
        public DefaultBoolean ShowFieldBorders { get; set; }
        public DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle FocusRectStyleMode { get; set; }
        /// <summary>
        /// Only ViewMode, ShowCardCaption and ShowHeaderPanel go back to their defaults, while
        /// DevExpress Reset restores every option of the object.
        /// </summary>
        public void Reset() { ViewMode = LayoutViewMode.SingleRecord; ShowCardCaption = true; ShowHeaderPanel = true; }
    }

    public class LayoutViewOptionsBehavior
    {
        public bool AllowExpandCollapse { get; set; } = true;
        public bool AllowPanCards { get; set; } = true;
        public bool AllowSwitchViewModes { get; set; } = true;
        public bool AllowRuntimeCustomization { get; set; } = true;
        public bool AutoFocusCardOnScrolling { get; set; }
        public bool AutoFocusNewCard { get; set; }
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowAddRows { get; set; }
        public DefaultBoolean AllowDeleteRows { get; set; }
        public DevExpress.Utils.EditorShowMode EditorShowMode { get; set; }
        public bool ScrollVisibility { get; set; }
    }

    public class LayoutViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool EnableAppearanceFocusedCard { get; set; } = true;
    }

    public class LayoutViewOptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
        public FieldTextAlignMode AlignMode { get; set; }
    }

    public class LayoutViewOptionsMultiRecordMode
    {
        public int MaxCardColumns { get; set; } = -1;
        public int MaxCardRows { get; set; } = -1;
        public bool StretchCardToViewWidth { get; set; }
        public bool StretchCardToViewHeight { get; set; }
        public CardsAlignment MultiColumnScrollBarOrientation { get; set; }
    }

    public class LayoutViewOptionsSingleRecordMode
    {
        public bool StretchCardToViewWidth { get; set; }
        public bool StretchCardToViewHeight { get; set; }
        public CardsAlignment CardAlignment { get; set; }
    }

    public class LayoutViewOptionsCarouselMode
    {
        public int CardCount { get; set; } = 10;
        public int InterpolationMode { get; set; }
    }

    public class LayoutViewOptionsCustomization
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ShowGroupCardCaptions { get; set; } = true;
        public bool ShowGroupCards { get; set; } = true;
        public bool ShowGroupFields { get; set; } = true;
        public bool ShowGroupHiddenItems { get; set; } = true;
        public bool ShowGroupLayout { get; set; } = true;
        public bool ShowGroupLayoutTreeView { get; set; } = true;
        public bool ShowGroupView { get; set; } = true;
        public bool ShowResetShrinkButtons { get; set; } = true;
        public bool ShowSaveLoadLayoutButtons { get; set; } = true;
    }

    public class LayoutViewOptionsHeaderPanel
    {
        public bool EnableCarouselModeButton { get; set; } = true;
        public bool EnableColumnModeButton { get; set; } = true;
        public bool EnableCustomizeButton { get; set; } = true;
        public bool EnableMultiColumnModeButton { get; set; } = true;
        public bool EnableMultiRowModeButton { get; set; } = true;
        public bool EnablePanButton { get; set; } = true;
        public bool EnableRowModeButton { get; set; } = true;
        public bool EnableSingleModeButton { get; set; } = true;
        public bool ShowCarouselModeButton { get; set; } = true;
        public bool ShowColumnModeButton { get; set; } = true;
        public bool ShowCustomizeButton { get; set; } = true;
        public bool ShowMultiColumnModeButton { get; set; } = true;
        public bool ShowMultiRowModeButton { get; set; } = true;
        public bool ShowPanButton { get; set; } = true;
        public bool ShowRowModeButton { get; set; } = true;
        public bool ShowSingleModeButton { get; set; } = true;
    }

    public class LayoutViewAppearances
    {
        public AppearanceObject Card { get; } = new AppearanceObject();
        public AppearanceObject CardCaption { get; } = new AppearanceObject();
        public AppearanceObject FocusedCardCaption { get; } = new AppearanceObject();
        public AppearanceObject SelectedCardCaption { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionCardCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldCaption { get; } = new AppearanceObject();
        public AppearanceObject FieldValue { get; } = new AppearanceObject();
        public AppearanceObject FieldEditingValue { get; } = new AppearanceObject();
        public AppearanceObject FocusedCardCaptionText { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject ViewBackground { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject SeparatorLine { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraGrid.Views.Layout.Events
{
    public class LayoutViewCustomDrawCardCaptionEventArgs : CustomDrawEventArgs
    {
        public LayoutViewCustomDrawCardCaptionEventArgs(GraphicsCache cache, int rowHandle, Rectangle bounds, AppearanceObject appearance)
            : base(cache, bounds, appearance) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public string CardCaption { get; set; }
        public Rectangle CaptionBounds { get { return Bounds; } }
    }
    public delegate void LayoutViewCustomDrawCardCaptionEventHandler(object sender, LayoutViewCustomDrawCardCaptionEventArgs e);

    public class LayoutViewCustomDrawCardBackgroundEventArgs : CustomDrawEventArgs
    {
        public LayoutViewCustomDrawCardBackgroundEventArgs(GraphicsCache cache, int rowHandle, Rectangle bounds, AppearanceObject appearance)
            : base(cache, bounds, appearance) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }
    public delegate void LayoutViewCustomDrawCardBackgroundEventHandler(object sender, LayoutViewCustomDrawCardBackgroundEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    public enum LayoutViewHitTest { None, Card, CardCaption, CardExpandButton, Field, FieldCaption, FieldValue, FieldPopupActionArea, LayoutItem, HeaderPanel, CloseZoomButton, PanButton, SingleModeButton, FilterPanel }

    public class LayoutViewHitInfo : DevExpress.XtraGrid.Views.Base.ViewInfo.BaseHitInfo
    {
        public LayoutView View { get; set; }
        public LayoutViewHitTest HitTest { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public bool InCard { get { return RowHandle >= 0; } }
        public bool InCardCaption { get { return HitTest == LayoutViewHitTest.CardCaption; } }
        public bool InField { get { return HitTest == LayoutViewHitTest.Field || InFieldValue || HitTest == LayoutViewHitTest.FieldCaption; } }
        public bool InFieldValue { get { return HitTest == LayoutViewHitTest.FieldValue; } }
        public bool InLayoutItem { get { return InField; } }
        public bool InHeaderArea { get { return HitTest == LayoutViewHitTest.HeaderPanel; } }
    }
}

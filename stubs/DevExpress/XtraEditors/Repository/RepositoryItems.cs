// Stand-in for DevExpress (DevExpress.XtraEditors.Repository): the settings of each editor kind.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView { Default, Classic, Vista, TouchUI }
    public enum CalendarSelectionMode { Single, Multiple }
    public enum TrackBarRangeKind { Default }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit() { Mask = new MaskProperties(); }
        public MaskProperties Mask { get; private set; }
        public int MaxLength { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public char PasswordChar { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ShowNullValuePromptWhenFocused { get; set; }
        public bool HideSelection { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; }
        public TextCaseMode TextCaseMode { get; set; }
        public bool AutoSize { get; set; }

        protected internal override string GetItemText(object value, FormatInfo format)
        {
            if (value == null || value == DBNull.Value) return NullText ?? string.Empty;
            if (format.IsEmpty && Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask)
                && (Mask.MaskType == MaskType.Numeric || Mask.MaskType == MaskType.DateTime || Mask.MaskType == MaskType.DateTimeAdvancingCaret))
                return new FormatInfo(Mask.MaskType == MaskType.Numeric ? FormatType.Numeric : FormatType.DateTime, Mask.EditMask).GetDisplayText(value);
            return base.GetItemText(value, format);
        }

        protected internal override BaseEdit CreateEditorCore() { return new TextEdit(this); }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(); Buttons.Add(new EditorButton()); }
        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get; set; }
        public BorderStyles ButtonsStyle { get; set; }
        public int ActionButtonIndex { get; set; }
        public bool UseReadOnlyAppearance { get; set; } = true;

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(sender, e); }

        /// <summary>The designer lists every button, the default one too: its AddRange between BeginInit and EndInit replaces the default buttons.</summary>
        public override void BeginInit() { base.BeginInit(); Buttons.ReplaceOnAddRange = true; }
        public override void EndInit() { Buttons.ReplaceOnAddRange = false; base.EndInit(); }

        protected internal override BaseEdit CreateEditorCore() { return new ButtonEdit(this); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { Buttons.Clear(); Buttons.Add(new EditorButton(ButtonPredefines.Combo)); AppearanceDropDown = new AppearanceObject(); }
        public ShowDropDown ShowDropDown { get; set; }
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool ShowPopupShadow { get; set; } = true;
        public bool ShowPopupCloseButton { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public ResizeMode PopupResizeMode { get; set; }
        public bool ImmediatePopup { get; set; }
        public AppearanceObject AppearanceDropDown { get; private set; }

        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event EventHandler Popup;

        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); }
        internal void RaiseClosed(object sender, ClosedEventArgs e) { Closed?.Invoke(sender, e); }
        internal void RaiseQueryPopUp(object sender, CancelEventArgs e) { QueryPopUp?.Invoke(sender, e); }
        internal void RaiseQueryCloseUp(object sender, CancelEventArgs e) { QueryCloseUp?.Invoke(sender, e); }
        internal void RaisePopup(object sender, EventArgs e) { Popup?.Invoke(sender, e); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(); Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; private set; }
        public bool Sorted { get; set; }
        public int DropDownRows { get; set; } = 7;
        public bool CaseSensitiveSearch { get; set; }
        public bool AutoComplete { get; set; } = true;
        public bool UseCtrlScroll { get; set; }
        public DefaultBoolean HighlightedItemStyle { get; set; }
        public event ListBoxDrawItemEventHandler DrawItem;
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        internal void RaiseSelectedIndexChanged(object sender, EventArgs e) { SelectedIndexChanged?.Invoke(sender, e); SelectedValueChanged?.Invoke(sender, e); }
        protected internal override BaseEdit CreateEditorCore() { return new ComboBoxEdit(this); }
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        public int MaxItemCount { get; set; } = 10;
        public bool AllowRemoveMRUItems { get; set; } = true;
        public event RemovingMRUItemEventHandler RemovingMRUItem;
        public event AddingMRUItemEventHandler AddingMRUItem;

        /// <summary>Puts <paramref name="value"/> first in the list, dropping the oldest beyond MaxItemCount.</summary>
        public void AddItem(object value)
        {
            if (value == null || (value is string s && s.Length == 0)) return;
            var e = new AddingMRUItemEventArgs(value);
            AddingMRUItem?.Invoke(OwnerEdit ?? (object)this, e);
            if (e.Cancel) return;
            Items.BeginUpdate();
            int i = Items.IndexOf(e.Item);
            if (i >= 0) Items.RemoveAt(i);
            Items.Insert(0, e.Item);
            while (MaxItemCount > 0 && Items.Count > MaxItemCount) Items.RemoveAt(Items.Count - 1);
            Items.EndUpdate();
        }

        internal bool RaiseRemovingMRUItem(object sender, object item)
        {
            var e = new RemovingMRUItemEventArgs(item); RemovingMRUItem?.Invoke(sender, e); return !e.Cancel;
        }
        protected internal override BaseEdit CreateEditorCore() { return new MRUEdit(this); }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { Items = new ImageComboBoxItemCollection(); Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public new ImageComboBoxItemCollection Items { get; private set; }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }

        protected internal override string GetItemText(object value, FormatInfo format)
        {
            var item = Items.GetItem(value);
            if (item != null) return item.Description;
            return base.GetItemText(value, format);
        }
        protected internal override BaseEdit CreateEditorCore() { return new ImageComboBoxEdit(this); }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public RepositoryItemCheckedComboBoxEdit() { Items = new CheckedListBoxItemCollection(); }
        public CheckedListBoxItemCollection Items { get; private set; }
        private object _dataSource;
        public object DataSource { get { return _dataSource; } set { _dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public char SeparatorChar { get; set; } = ',';
        public bool ItemAutoHeight { get; set; }
        public string SelectAllItemCaption { get; set; }
        public bool SelectAllItemVisible { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool AllowMultiSelect { get; set; }
        public bool IncrementalSearch { get; set; }
        public int DropDownRows { get; set; } = 7;
        protected internal override BaseEdit CreateEditorCore() { return new CheckedComboBoxEdit(this); }
    }

    public class CheckedListBoxItemCollection : System.Collections.ObjectModel.Collection<CheckedListBoxItem>
    {
        public event EventHandler CollectionChanged;
        private int _lock;
        // base.Add: within this class Add(item) would pick Add(object) and call itself.
        public CheckedListBoxItem Add(object value) { var i = value as CheckedListBoxItem ?? new CheckedListBoxItem(value); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, bool isChecked) { var i = new CheckedListBoxItem(value, isChecked); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, string description) { var i = new CheckedListBoxItem(value, description); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, string description, CheckState state, bool enabled) { var i = new CheckedListBoxItem(value, description, state, enabled); base.Add(i); return i; }
        public void AddRange(CheckedListBoxItem[] items) { BeginUpdate(); foreach (var i in items) base.Add(i); EndUpdate(); }
        public void AddRange(object[] values) { BeginUpdate(); foreach (var v in values) base.Add(v is CheckedListBoxItem c ? c : new CheckedListBoxItem(v)); EndUpdate(); }
        // An int picks this one (by position), not the by-value one below.
        public new CheckedListBoxItem this[int index] { get { return base[index]; } set { base[index] = value; } }
        public CheckedListBoxItem this[object value] { get { return this.FirstOrDefault(i => Equals(i.Value, value)); } }
        public object[] GetCheckedValues() { return this.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Value).ToArray(); }
        public void BeginUpdate() { _lock++; }
        public void EndUpdate() { if (_lock > 0 && --_lock == 0) CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void InsertItem(int index, CheckedListBoxItem item) { base.InsertItem(index, item); if (_lock == 0) CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); if (_lock == 0) CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); if (_lock == 0) CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Settings shared by lookups: the rows come from DataSource; DisplayMember is shown, ValueMember is the edit value.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object _dataSource;
        private string _displayMember = string.Empty, _valueMember = string.Empty;

        public object DataSource { get { return _dataSource; } set { _dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return _displayMember; } set { _displayMember = value ?? string.Empty; OnPropertiesChanged(); } }
        public string ValueMember { get { return _valueMember; } set { _valueMember = value ?? string.Empty; OnPropertiesChanged(); } }
        public PopupFilterMode PopupFilterMode { get; set; }
        public bool CaseSensitiveSearch { get; set; }
        public int PopupWidth { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public bool ThrowExceptionOnInvalidLookUpEditValueType { get; set; }

        public event ProcessNewValueEventHandler ProcessNewValue;
        internal bool RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e) { ProcessNewValue?.Invoke(sender, e); return e.Handled; }

        /// <summary>The rows of DataSource (a list, a DataTable/DataView, or a list source).</summary>
        public IList GetRows()
        {
            object ds = _dataSource;
            if (ds is IListSource ls) ds = ls.GetList();
            if (ds is IList list) return list;
            if (ds is IEnumerable en) return en.Cast<object>().ToList();
            return new object[0];
        }

        /// <summary>The value of <paramref name="member"/> of a row (a DataRowView column or a property); the row itself when member is empty.</summary>
        public static object GetMemberValue(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            if (row is System.Data.DataRowView drv) return drv.Row.Table.Columns.Contains(member) ? drv[member] : null;
            if (row is System.Data.DataRow dr) return dr.Table.Columns.Contains(member) ? dr[member] : null;
            var prop = TypeDescriptor.GetProperties(row).Find(member, true);
            return prop?.GetValue(row);
        }

        /// <summary>The row whose ValueMember equals <paramref name="keyValue"/>, or null.</summary>
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue == DBNull.Value) return null;
            foreach (var row in GetRows())
                if (KeysEqual(GetMemberValue(row, ValueMember), keyValue)) return row;
            return null;
        }

        public object GetDataSourceRowByDisplayValue(object displayValue)
        {
            foreach (var row in GetRows())
                if (KeysEqual(GetMemberValue(row, DisplayMember), displayValue)) return row;
            return null;
        }

        public object GetDisplayValueByKeyValue(object keyValue) { var row = GetDataSourceRowByKeyValue(keyValue); return row == null ? null : GetMemberValue(row, DisplayMember); }
        public object GetKeyValueByDisplayValue(object displayValue) { var row = GetDataSourceRowByDisplayValue(displayValue); return row == null ? null : GetMemberValue(row, ValueMember); }
        public object GetKeyValueByDisplayText(string displayText) { return GetKeyValueByDisplayValue(displayText); }
        public object GetDataSourceValue(string fieldName, int rowIndex) { var rows = GetRows(); return rowIndex >= 0 && rowIndex < rows.Count ? GetMemberValue(rows[rowIndex], fieldName) : null; }
        public int GetDataSourceRowIndex(string fieldName, object value) { var rows = GetRows(); for (int i = 0; i < rows.Count; i++) if (KeysEqual(GetMemberValue(rows[i], fieldName), value)) return i; return -1; }

        internal static bool KeysEqual(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a == DBNull.Value || b == DBNull.Value) return false;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch { return false; }
            }
            return false;
        }

        protected internal override string GetItemText(object value, FormatInfo format)
        {
            if (value == null || value == DBNull.Value) return NullText ?? string.Empty;
            var row = GetDataSourceRowByKeyValue(value);
            if (row == null) return _dataSource == null ? base.GetItemText(value, format) : (NullText ?? string.Empty);
            var display = GetMemberValue(row, DisplayMember);
            return format.IsEmpty ? Convert.ToString(display, CultureInfo.CurrentCulture) : format.GetDisplayText(display);
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public RepositoryItemLookUpEdit() { Columns = new LookUpColumnInfoCollection(); }
        public LookUpColumnInfoCollection Columns { get; private set; }
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public int DropDownItemHeight { get; set; }
        public SearchMode SearchMode { get; set; }
        public bool AutoSearchColumnIndex { get; set; }
        public string SortColumnIndex { get; set; }
        public bool HeaderClickMode { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        public event GetNotInListValueEventHandler GetNotInListValue;
        public event ListBoxDrawItemEventHandler DrawItem;
        private DevExpress.XtraEditors.Popup.LookUpCustomDrawCellEventHandler _customDrawCell;
        /// <summary>Raised for each entry the drop-down draws; the handler may change its text or draw it itself (Handled).</summary>
        public event DevExpress.XtraEditors.Popup.LookUpCustomDrawCellEventHandler CustomDrawCell
        {
            add { _customDrawCell += value; OnPropertiesChanged(); }
            remove { _customDrawCell -= value; OnPropertiesChanged(); }
        }
        internal bool HasCustomDrawCell { get { return _customDrawCell != null; } }
        internal void RaiseCustomDrawCell(object sender, DevExpress.XtraEditors.Popup.LookUpCustomDrawCellArgs e) { _customDrawCell?.Invoke(sender, e); }
        /// <summary>Adds a column for every property of the rows.</summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            var rows = GetRows();
            if (rows.Count == 0) return;
            foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(rows)) Columns.Add(new LookUpColumnInfo(p.Name, p.DisplayName));
        }
        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, where it makes the editor finish its
        /// initialization.
        /// </summary>
        public void ForceInitialize() { }
        protected internal override BaseEdit CreateEditorCore() { return new LookUpEdit(this); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public RepositoryItemCheckEdit() { ValueChecked = true; ValueUnchecked = false; }
        public string Caption { get; set; } = "Check";
        public CheckStyles CheckStyle { get; set; }
        public object ValueChecked { get; set; }
        public object ValueUnchecked { get; set; }
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public VertAlignment GlyphVAlignment { get; set; }
        public NullStyles NullStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
        public Image PictureGrayed { get; set; }
        public bool FullFocusRect { get; set; }
        public bool AutoWidth { get; set; }
        public VertAlignment GlyphVerticalAlignment { get { return GlyphVAlignment; } set { GlyphVAlignment = value; } }
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        internal void RaiseCheckedChanged(object sender, EventArgs e) { CheckedChanged?.Invoke(sender, e); CheckStateChanged?.Invoke(sender, e); }

        /// <summary>The check state a value stands for.</summary>
        public CheckState GetCheckState(object value)
        {
            if (RepositoryItemLookUpEditBase.KeysEqual(value, ValueChecked)) return CheckState.Checked;
            if (RepositoryItemLookUpEditBase.KeysEqual(value, ValueUnchecked)) return CheckState.Unchecked;
            if (value is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
            return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
        }

        public object GetValueByState(CheckState state)
        {
            return state == CheckState.Checked ? ValueChecked : state == CheckState.Unchecked ? ValueUnchecked : ValueGrayed;
        }

        protected internal override string GetItemText(object value, FormatInfo format)
        {
            var state = GetCheckState(value);
            return state == CheckState.Checked ? "Checked" : state == CheckState.Unchecked ? "Unchecked" : "Indeterminate";
        }
        protected internal override BaseEdit CreateEditorCore() { return new CheckEdit(this); }
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
        public bool ShowText { get; set; } = true;
        protected internal override string GetItemText(object value, FormatInfo format) { return GetCheckState(value) == CheckState.Checked ? OnText : OffText; }
        protected internal override BaseEdit CreateEditorCore() { return new ToggleSwitch(this); }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            MinValue = DateTime.MinValue; MaxValue = DateTime.MinValue;
            CalendarTimeProperties = new RepositoryItemTimeEdit();
        }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public CalendarView CalendarView { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public VistaCalendarInitialViewStyle VistaCalendarInitialViewStyle { get; set; }
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
        public bool ShowWeekNumbers { get; set; }
        public bool ShowToday { get; set; } = true;
        public bool ShowClear { get; set; } = true;
        public DefaultBoolean ShowOk { get; set; }
        public DateTime NullDate { get; set; }
        public bool HighlightHolidays { get; set; } = true;
        public DayOfWeek FirstDayOfWeek { get; set; } = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
        public CalendarSelectionMode SelectionMode { get; set; }

        protected internal override string GetItemText(object value, FormatInfo format)
        {
            // Only DateTime.MinValue counts as empty here, and NullDate is never read. DevExpress
            // instead shows NullText for values equal to NullDate, so changing NullDate has no
            // effect in this stub.
            if (value is DateTime dt && dt == DateTime.MinValue) return NullText ?? string.Empty;
            if (value is DateTime && format.IsEmpty) return ((DateTime)value).ToString("d", CultureInfo.CurrentCulture);
            return base.GetItemText(value, format);
        }
        protected internal override BaseEdit CreateEditorCore() { return new DateEdit(this); }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit() { Buttons.Clear(); Buttons.Add(new EditorButton(ButtonPredefines.SpinUp)); }
        public DateTime MinValue { get; set; }
        public DateTime MaxValue { get; set; }
        public bool TimeEditStyle { get; set; }
        protected internal override string GetItemText(object value, FormatInfo format)
        {
            if (value is DateTime dt && format.IsEmpty) return dt.ToString("T", CultureInfo.CurrentCulture);
            if (value is TimeSpan ts && format.IsEmpty) return ts.ToString();
            return base.GetItemText(value, format);
        }
        protected internal override BaseEdit CreateEditorCore() { return new TimeEdit(this); }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit() { Buttons.Clear(); Buttons.Add(new EditorButton(ButtonPredefines.SpinUp)); Increment = 1; }
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; }
        public bool IsFloatValue { get; set; } = true;
        public event SpinEventHandler Spin;
        internal void RaiseSpin(object sender, SpinEventArgs e) { Spin?.Invoke(sender, e); }
        protected internal override BaseEdit CreateEditorCore() { return new SpinEdit(this); }
    }

    public class RepositoryItemCalcEdit : RepositoryItemPopupBase
    {
        public int Precision { get; set; } = 6;
        public bool ShowCloseButton { get; set; }
        public bool AllowSecondAction { get; set; } = true;
        public bool IsFloatValue { get; set; } = true;
        protected internal override BaseEdit CreateEditorCore() { return new CalcEdit(this); }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public bool WordWrap { get; set; } = true;
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public int LinesCount { get; set; }
        protected internal override BaseEdit CreateEditorCore() { return new MemoEdit(this); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public bool ShowMenu { get; set; } = true;
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public Padding Padding { get; set; }
        public Image ErrorImage { get; set; }
        public Image InitialImage { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public int ZoomPercent { get; set; } = 100;
        public bool ReadOnlyPicture { get; set; }
        protected internal override string GetItemText(object value, FormatInfo format) { return string.Empty; }
        protected internal override BaseEdit CreateEditorCore() { return new PictureEdit(this); }
    }

    public class RepositoryItemBaseProgressBar : RepositoryItem
    {
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public ProgressKind ProgressKind { get; set; }
        public int Step { get; set; } = 10;
        public bool FlowAnimationEnabled { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItemBaseProgressBar
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        protected internal override string GetItemText(object value, FormatInfo format)
        {
            if (!PercentView || value == null || value == DBNull.Value) return base.GetItemText(value, format);
            double v; if (!double.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out v)) return string.Empty;
            int range = Maximum - Minimum;
            return range <= 0 ? string.Empty : ((int)Math.Round((v - Minimum) * 100.0 / range)) + "%";
        }
        protected internal override BaseEdit CreateEditorCore() { return new ProgressBarControl(this); }
    }

    /// <summary>
    /// No CreateEditorCore override, so CreateEditor gives a plain TextEdit, unlike DevExpress,
    /// which creates a MarqueeProgressBarControl.
    /// </summary>
    public class RepositoryItemMarqueeProgressBar : RepositoryItemBaseProgressBar { }

    /// <summary>
    /// CreateEditorCore is inherited, so CreateEditor gives a ButtonEdit here, unlike DevExpress,
    /// which creates a HyperLinkEdit.
    /// </summary>
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public string Caption { get; set; }
        public bool SingleClick { get; set; }
        public Color LinkColor { get; set; }
        public event OpenLinkEventHandler OpenLink;
        internal void RaiseOpenLink(object sender, OpenLinkEventArgs e) { OpenLink?.Invoke(sender, e); }
    }

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    /// <summary>
    /// CreateEditorCore is not overridden, so CreateEditor gives a plain TextEdit with new
    /// settings, unlike DevExpress, which creates a RichTextEdit.
    /// </summary>
    public class RepositoryItemRichTextEdit : RepositoryItem
    {
        public int DocumentFormat { get; set; }
        public bool ShowCaretInReadOnly { get; set; } = true;
        public bool CustomHeight { get; set; }
        public int MaxHeight { get; set; }
        /// <summary>Plain text of RTF content.</summary>
        protected internal override string GetItemText(object value, FormatInfo format)
        {
            var s = value as string;
            if (s == null || !s.TrimStart().StartsWith("{\\rtf", StringComparison.Ordinal)) return base.GetItemText(value, format);
            using (var box = new RichTextBox()) { try { box.Rtf = s; return box.Text; } catch (ArgumentException) { return s; } }
        }
    }

    /// <summary>
    /// CreateEditorCore is inherited, so CreateEditor gives a ButtonEdit here, unlike DevExpress,
    /// which creates a ColorEdit.
    /// </summary>
    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public Color AutomaticColor { get; set; } = Color.Black;
        public bool StoreColorAsInteger { get; set; }
        public bool ShowColorDialog { get; set; } = true;
    }

    public class RepositoryItemColorPickEdit : RepositoryItemColorEdit
    {
        protected internal override BaseEdit CreateEditorCore() { return new ColorPickEdit(this); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(); Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get; set; }
        public bool ItemAutoHeight { get; set; }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public bool EnableFocusRect { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender, EventArgs e) { SelectedIndexChanged?.Invoke(sender, e); }
        protected internal override string GetItemText(object value, FormatInfo format)
        {
            int i = Items.GetItemIndexByValue(value);
            return i >= 0 ? Items[i].Description : base.GetItemText(value, format);
        }
        protected internal override BaseEdit CreateEditorCore() { return new RadioGroup(this); }
    }

    public class TrackBarRange
    {
        public TrackBarRange() { }
        public TrackBarRange(int minimum, int maximum) { Minimum = minimum; Maximum = maximum; }
        public int Minimum { get; set; }
        public int Maximum { get; set; }
    }

    public class TrackBarLabel
    {
        public TrackBarLabel() { }
        public TrackBarLabel(string label, int value) { Label = label; Value = value; }
        public string Label { get; set; }
        public int Value { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        public RepositoryItemTrackBar() { Labels = new System.Collections.ObjectModel.Collection<TrackBarLabel>(); LabelAppearance = new AppearanceObject(); }
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
        public int SmallChange { get; set; } = 1;
        public int LargeChange { get; set; } = 5;
        public int TickFrequency { get; set; } = 1;
        public TickStyle TickStyle { get; set; } = TickStyle.BottomRight;
        public Orientation Orientation { get; set; }
        public bool ShowValueToolTip { get; set; }
        public bool ShowLabels { get; set; }
        public bool HighlightSelectedRange { get; set; }
        public bool AllowUseMaskAsDisplayFormat { get; set; }
        public System.Collections.ObjectModel.Collection<TrackBarLabel> Labels { get; private set; }
        public AppearanceObject LabelAppearance { get; private set; }
        public bool AutoSize { get; set; } = true;
        public event TrackBarValueToolTipEventHandler BeforeShowValueToolTip;
        internal void RaiseBeforeShowValueToolTip(object sender, TrackBarValueToolTipEventArgs e) { BeforeShowValueToolTip?.Invoke(sender, e); }
        protected internal override BaseEdit CreateEditorCore() { return new TrackBarControl(this); }
    }

    /// <summary>
    /// CreateEditorCore is inherited, so CreateEditor gives a TrackBarControl, unlike DevExpress,
    /// which creates a RangeTrackBarControl.
    /// </summary>
    public class RepositoryItemRangeTrackBar : RepositoryItemTrackBar { }

    /// <summary>
    /// CreateEditorCore is inherited, so CreateEditor gives a TrackBarControl, unlike DevExpress,
    /// which creates a ZoomTrackBarControl.
    /// </summary>
    public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar { }

    public class RepositoryItemTokenEdit : RepositoryItemTextEdit
    {
        public RepositoryItemTokenEdit() { Tokens = new TokenEditTokenCollection(); Separators = new System.Collections.Generic.List<string>(); }
        public TokenEditTokenCollection Tokens { get; private set; }
        public System.Collections.Generic.List<string> Separators { get; private set; }
        public TokenEditMode EditMode { get; set; }
        public TokenEditPopupFilterMode PopupFilterMode { get; set; }
        public bool ShowDropDown { get; set; } = true;
        public int MaxExpandLines { get; set; }
        public DefaultBoolean ShowRemoveTokenButtons { get; set; }
        public char EditValueSeparatorChar { get; set; } = ',';
        public TokenEditValueType EditValueType { get; set; }
        /// <summary>How typed tokens are taken: whether repeats stay, whether a comma also separates.</summary>
        public TokenEditValidationRules ValidationRules { get; set; }
        public event TokenEditValidateTokenEventHandler ValidateToken;
        internal void RaiseValidateToken(object sender, TokenEditValidateTokenEventArgs e) { ValidateToken?.Invoke(sender, e); }
        protected internal override BaseEdit CreateEditorCore() { return new TokenEdit(this); }
    }

    public enum TokenEditValueType { String, List, Enum }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        public bool CloseOnLostFocus { get; set; } = true;
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        internal void RaiseQueryResultValue(object sender, QueryResultValueEventArgs e) { QueryResultValue?.Invoke(sender, e); }
        internal void RaiseQueryDisplayText(object sender, QueryDisplayTextEventArgs e) { QueryDisplayText?.Invoke(sender, e); }
        protected internal override BaseEdit CreateEditorCore() { return new PopupContainerEdit(this); }
    }

    public class QueryResultValueEventArgs : EventArgs { public object Value { get; set; } }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);
    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
        public object EditValue { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    /// <summary>
    /// No CreateEditorCore override, so CreateEditor gives a plain TextEdit with new settings,
    /// unlike DevExpress, which creates a CalendarControl.
    /// </summary>
    public class RepositoryItemCalendar : RepositoryItem { }
}

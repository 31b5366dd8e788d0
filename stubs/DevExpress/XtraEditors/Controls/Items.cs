// Stand-in for DevExpress (DevExpress.XtraEditors.Controls): editor buttons and the item kinds of combo boxes, lookups, lists and radio groups.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonImageOptions : ImageOptions
    {
        public ImageLocation Location { get; set; }
    }

    /// <summary>A button of a button edit (combo arrow, ellipsis, delete, glyph).</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind)
        {
            Kind = kind;
            ImageOptions = new EditorButtonImageOptions();
            Appearance = new SerializableAppearanceObject(); AppearanceHovered = new SerializableAppearanceObject();
            AppearancePressed = new SerializableAppearanceObject(); AppearanceDisabled = new SerializableAppearanceObject();
            Shortcut = KeyShortcut.Empty;
        }
        public EditorButton(ButtonPredefines kind, string caption) : this(kind) { Caption = caption; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, SerializableAppearanceObject appearance, SerializableAppearanceObject appearanceHovered,
            SerializableAppearanceObject appearancePressed, SerializableAppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind)
        {
            Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            if (imageOptions != null) ImageOptions = imageOptions;
            Shortcut = shortcut ?? KeyShortcut.Empty;
            if (appearance != null) Appearance = appearance;
            if (appearanceHovered != null) AppearanceHovered = appearanceHovered;
            if (appearancePressed != null) AppearancePressed = appearancePressed;
            if (appearanceDisabled != null) AppearanceDisabled = appearanceDisabled;
            ToolTip = toolTip; Tag = tag; SuperTip = superTip; ToolTipAnchor = toolTipAnchor;
        }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image,
            KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind, caption, width, enabled, visible, isLeft, new EditorButtonImageOptions { Image = image, Location = imageLocation }, shortcut, appearance, null, null, null, toolTip, tag, superTip, toolTipAnchor) { }
        public EditorButton(object tag, ButtonPredefines kind) : this(kind) { Tag = tag; }

        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; }
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; } }
        public SerializableAppearanceObject Appearance { get; private set; }
        public SerializableAppearanceObject AppearanceHovered { get; private set; }
        public SerializableAppearanceObject AppearancePressed { get; private set; }
        public SerializableAppearanceObject AppearanceDisabled { get; private set; }
        public EditorButtonCollection Collection { get; internal set; }
        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }

        /// <summary>The text a plain WinForms button shows for this kind.</summary>
        public string DisplayText
        {
            get
            {
                // DevExpress paints predefined button kinds with skin glyphs rather than text. In
                // this stub, a non-empty Caption is shown as is; otherwise the kind maps to one
                // text character. Kinds not listed below, such as Glyph, Separator and SpinDown,
                // give an empty string.
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "▾";
                    case ButtonPredefines.Ellipsis: return "…";
                    case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "✕";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "−";
                    case ButtonPredefines.OK: return "✓";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "▴";
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "◂";
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return "▸";
                    case ButtonPredefines.Search: return "⌕";
                    case ButtonPredefines.Redo: return "↻";
                    case ButtonPredefines.Undo: return "↺";
                    default: return string.Empty;
                }
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public event EventHandler CollectionChanged;
        public EditorButton this[ButtonPredefines kind] { get { return this.FirstOrDefault(b => b.Kind == kind); } }
        // Declared here too, so Buttons[0] means the first button, not the kind with value 0.
        public new EditorButton this[int index] { get { return base[index]; } set { base[index] = value; } }
        /// <summary>Set while the owner is being initialised: the next AddRange replaces the buttons, so e.Button.Index counts the listed buttons.</summary>
        internal bool ReplaceOnAddRange { get; set; }
        public void AddRange(EditorButton[] buttons) { if (ReplaceOnAddRange) { ReplaceOnAddRange = false; Clear(); } foreach (var b in buttons) Add(b); }
        public int VisibleCount { get { return this.Count(b => b.Visible); } }
        public void Assign(EditorButtonCollection source) { Clear(); if (source != null) foreach (var b in source) Add(b); }
        protected override void InsertItem(int index, EditorButton item) { item.Collection = this; base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>Items of a combo box; BeginUpdate/EndUpdate hold the change notification.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        private int _lock;
        public event EventHandler CollectionChanged;
        public void BeginUpdate() { _lock++; }
        public void EndUpdate() { if (_lock > 0 && --_lock == 0) OnChanged(); }
        public void AddRange(ICollection items) { BeginUpdate(); foreach (var i in items) Add(i); EndUpdate(); }
        public void AddRange(object[] items) { AddRange((ICollection)items); }
        public void Assign(ComboBoxItemCollection source) { BeginUpdate(); Clear(); if (source != null) foreach (var i in source) Add(i); EndUpdate(); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void SetItem(int index, object item) { base.SetItem(index, item); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        protected void OnChanged() { if (_lock == 0) CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() : this(string.Empty, null, -1) { }
        public ImageComboBoxItem(object value) : this(Convert.ToString(value), value, -1) { }
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }
        public ImageComboBoxItem(object value, int imageIndex) : this(Convert.ToString(value), value, imageIndex) { }
        public ImageComboBoxItem(string description, int imageIndex) : this(description, description, imageIndex) { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() { return Description; }
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] { get { return (ImageComboBoxItem)base[index]; } }
        public void AddRange(ImageComboBoxItem[] items) { AddRange((ICollection)items); }
        public void Add(ImageComboBoxItem item) { base.Add(item); }
        public void Add(string description, object value, int imageIndex) { Add(new ImageComboBoxItem(description, value, imageIndex)); }
        public ImageComboBoxItem GetItem(object value) { return this.OfType<ImageComboBoxItem>().FirstOrDefault(i => Equals(i.Value, value)); }
        public int IndexOfValue(object value) { var i = GetItem(value); return i == null ? -1 : IndexOf(i); }
        /// <summary>Adds one item per value of <paramref name="enumType"/>.</summary>
        public void AddEnum(Type enumType) { BeginUpdate(); foreach (var v in Enum.GetValues(enumType)) Add(new ImageComboBoxItem(v.ToString(), v)); EndUpdate(); }
        public void AddEnum<T>() { AddEnum(typeof(T)); }
    }

    /// <summary>A column shown in a lookup's drop-down.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() : this(string.Empty) { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 20) { }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName, fieldName, width) { }
        public LookUpColumnInfo(string fieldName, string caption, int width) { FieldName = fieldName; Caption = caption; Width = width; Visible = true; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, Data.ColumnSortOrder sortOrder)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment) { SortOrder = sortOrder; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, sortOrder) { AllowSort = allowSort; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public HorzAlignment Alignment { get; set; }
        public Data.ColumnSortOrder SortOrder { get; set; }
        public DefaultBoolean AllowSort { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
        public int VisibleCount { get { return this.Count(c => c.Visible); } }
    }

    public class ListBoxItem
    {
        public ListBoxItem() { }
        public ListBoxItem(object value) { Value = value; }
        public ListBoxItem(object value, object tag) { Value = value; Tag = tag; }
        public object Value { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return Convert.ToString(Value); }
    }

    public class CheckedListBoxItem : ListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) : base(value) { }
        public CheckedListBoxItem(object value, bool isChecked) : base(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) : base(value) { Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState state) : this(value, description) { CheckState = state; }
        public CheckedListBoxItem(object value, string description, CheckState state, bool enabled) : this(value, description, state) { Enabled = enabled; }
        public CheckedListBoxItem(object value, CheckState state) : base(value) { CheckState = state; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Checked { get { return CheckState == CheckState.Checked; } set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; } }
        public override string ToString() { return Description ?? Convert.ToString(Value); }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() { return Description; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        public event EventHandler CollectionChanged;
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
        public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i; return -1; }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); CollectionChanged?.Invoke(this, EventArgs.Empty); }
    }
}

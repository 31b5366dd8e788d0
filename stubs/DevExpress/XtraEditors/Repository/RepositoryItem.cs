// Stand-in for DevExpress (DevExpress.XtraEditors.Repository): the settings object behind each editor, shared by stand-alone editors and grid/tree columns.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor. A column's ColumnEdit uses the same object to turn cell values into text
    /// (<see cref="GetDisplayText(object)"/>) and to create the editor that edits them (<see cref="CreateEditor"/>).</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;
        private int _updateLock;

        public RepositoryItem()
        {
            Appearance = new AppearanceObject(); AppearanceDisabled = new AppearanceObject();
            AppearanceFocused = new AppearanceObject(); AppearanceReadOnly = new AppearanceObject();
            DisplayFormat = new FormatInfo(); EditFormat = new FormatInfo();
            LookAndFeel = new UserLookAndFeel(this);
            AutoHeight = true; AllowFocused = true; AllowMouseWheel = true;
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string EditorTypeName { get { return GetType().Name.Replace("RepositoryItem", string.Empty); } }
        public BaseEdit OwnerEdit { get; internal set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public FormatInfo DisplayFormat { get; private set; }
        public FormatInfo EditFormat { get; private set; }
        public bool AutoHeight { get; set; }
        public bool AllowFocused { get; set; }
        public bool AllowMouseWheel { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public ExportMode ExportMode { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public string NullText { get; set; } = string.Empty;

        public bool ReadOnly
        {
            get { return _readOnly; }
            set { if (_readOnly == value) return; _readOnly = value; OnPropertiesChanged(); }
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event ConvertEditValueEventHandler FormatEditValue;
        public event ConvertEditValueEventHandler ParseEditValue;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event CancelEventHandler Validating;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        /// <summary>Raised when a setting the editor shows changes.</summary>
        public event EventHandler PropertiesChanged;

        public virtual void BeginInit() { }
        public virtual void EndInit() { OnPropertiesChanged(); }
        public void BeginUpdate() { _updateLock++; }
        public void EndUpdate() { if (_updateLock > 0 && --_updateLock == 0) OnPropertiesChanged(); }
        public void CancelUpdate() { if (_updateLock > 0) _updateLock--; }
        public bool IsLockUpdate { get { return _updateLock > 0; } }

        protected void OnPropertiesChanged() { if (_updateLock == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>The text shown for <paramref name="value"/>: the kind's own text (lookup display member, combo description...),
        /// formatted by DisplayFormat, then passed through CustomDisplayText.</summary>
        public string GetDisplayText(object value) { return GetDisplayText(DisplayFormat, value); }

        public string GetDisplayText(FormatInfo format, object value)
        {
            string text = GetItemText(value, format ?? DisplayFormat);
            if (CustomDisplayText != null)
            {
                var e = new CustomDisplayTextEventArgs(value, text);
                CustomDisplayText(OwnerEdit ?? (object)this, e);
                text = e.DisplayText;
            }
            return text;
        }

        /// <summary>Text for a value before CustomDisplayText; each kind answers in its own way.</summary>
        protected internal virtual string GetItemText(object value, FormatInfo format)
        {
            if (value == null || value == DBNull.Value) return NullText ?? string.Empty;
            return format.IsEmpty ? Convert.ToString(value, CultureInfo.CurrentCulture) : format.GetDisplayText(value);
        }

        /// <summary>A new editor of this kind, using (not copying) these settings.</summary>
        public BaseEdit CreateEditor()
        {
            var edit = CreateEditorCore();
            return edit;
        }

        /// <summary>
        /// Kinds that do not override this get a TextEdit with a new RepositoryItemTextEdit, so
        /// this item's settings and events go unused. DevExpress instead creates the editor of the
        /// item's own kind.
        /// </summary>
        protected internal virtual BaseEdit CreateEditorCore() { return new TextEdit(new RepositoryItemTextEdit()); }

        /// <summary>Copies the common settings of <paramref name="item"/>.</summary>
        public void Assign(RepositoryItem item)
        {
            if (item == null) return;
            // Only these common settings are copied. Events, AppearanceDisabled,
            // AppearanceFocused, AppearanceReadOnly, LookAndFeel and the settings that subclasses
            // add stay as they were, unlike DevExpress, whose Assign copies all settings and event
            // handlers. ReadOnly is written through its field, so PropertiesChanged is not raised.
            Name = item.Name; Tag = item.Tag; NullText = item.NullText; _readOnly = item._readOnly;
            Appearance.Assign(item.Appearance); DisplayFormat.Assign(item.DisplayFormat); EditFormat.Assign(item.EditFormat);
            AutoHeight = item.AutoHeight; AllowFocused = item.AllowFocused; BorderStyle = item.BorderStyle;
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        internal object RaiseFormatEditValue(object sender, object value)
        {
            if (FormatEditValue == null) return value;
            var e = new ConvertEditValueEventArgs(value); FormatEditValue(sender, e); return e.Value;
        }
        internal bool RaiseParseEditValue(object sender, ref object value)
        {
            if (ParseEditValue == null) return false;
            var e = new ConvertEditValueEventArgs(value); ParseEditValue(sender, e); value = e.Value; return e.Handled;
        }
        internal void RaiseClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
        internal void RaiseDoubleClick(object sender, EventArgs e) { DoubleClick?.Invoke(sender, e); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        internal void RaiseKeyUp(object sender, KeyEventArgs e) { KeyUp?.Invoke(sender, e); }
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
        internal void RaiseEnter(object sender, EventArgs e) { Enter?.Invoke(sender, e); }
        internal void RaiseLeave(object sender, EventArgs e) { Leave?.Invoke(sender, e); }
        internal void RaiseValidating(object sender, CancelEventArgs e) { Validating?.Invoke(sender, e); }
        internal void RaiseMouseDown(object sender, MouseEventArgs e) { MouseDown?.Invoke(sender, e); }
        public event MouseEventHandler MouseWheel;
        internal void RaiseMouseWheel(object sender, MouseEventArgs e) { MouseWheel?.Invoke(sender, e); }
        internal void RaiseMouseUp(object sender, MouseEventArgs e) { MouseUp?.Invoke(sender, e); }
    }

    public enum ExportMode { Default, Value, DisplayText }

    public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
    {
        public RepositoryItem this[string name] { get { return this.FirstOrDefault(i => i.Name == name); } }
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public RepositoryItem Add(string editorTypeName)
        {
            var t = typeof(RepositoryItem).Assembly.GetType("DevExpress.XtraEditors.Repository.RepositoryItem" + editorTypeName);
            var item = t == null ? new RepositoryItemTextEdit() : (RepositoryItem)Activator.CreateInstance(t);
            Add(item);
            return item;
        }
    }

    /// <summary>Holds repository items shared by several controls.</summary>
    public class PersistentRepository : Component
    {
        public PersistentRepository() { Items = new RepositoryItemCollection(); }
        public PersistentRepository(IContainer container) : this() { container?.Add(this); }
        public RepositoryItemCollection Items { get; private set; }
    }

    /// <summary>Holder of repository items of a grid-like control.</summary>
    public class EditorsRepositoryBase : Component
    {
        public EditorsRepositoryBase() { Items = new RepositoryItemCollection(); }
        public RepositoryItemCollection Items { get; private set; }
    }
}

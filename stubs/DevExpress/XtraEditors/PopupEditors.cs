// Stand-in for DevExpress (DevExpress.XtraEditors): drop-down editors (ComboBoxEdit, MRUEdit, ImageComboBoxEdit, LookUpEdit,
// CheckedComboBoxEdit, PopupContainerEdit, ColorPickEdit) built on a WinForms ComboBox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>An editor with a drop-down: ShowPopup/ClosePopup raise QueryPopUp, Popup, QueryCloseUp, CloseUp and Closed.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        private bool _popupOpen;

        public PopupBaseEdit() : this(new RepositoryItemPopupBase(), true) { }
        protected internal PopupBaseEdit(RepositoryItemPopupBase properties, bool createTextBox) : base(properties, createTextBox) { }

        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)PropertiesCore; } }
        public bool IsPopupOpen { get { return _popupOpen; } }

        public event CancelEventHandler QueryPopUp { add { Properties.QueryPopUp += value; } remove { Properties.QueryPopUp -= value; } }
        public event EventHandler Popup { add { Properties.Popup += value; } remove { Properties.Popup -= value; } }
        public event CloseUpEventHandler CloseUp { add { Properties.CloseUp += value; } remove { Properties.CloseUp -= value; } }
        public event ClosedEventHandler Closed { add { Properties.Closed += value; } remove { Properties.Closed -= value; } }
        public event CancelEventHandler QueryCloseUp { add { Properties.QueryCloseUp += value; } remove { Properties.QueryCloseUp -= value; } }

        public void ShowPopup()
        {
            if (_popupOpen || Properties.ReadOnly) return;
            var e = new CancelEventArgs();
            Properties.RaiseQueryPopUp(this, e);
            if (e.Cancel) return;
            _popupOpen = true;
            OpenDropDown(true);
            Properties.RaisePopup(this, EventArgs.Empty);
        }

        public void ClosePopup() { ClosePopup(PopupCloseMode.Normal); }

        public void ClosePopup(PopupCloseMode mode)
        {
            if (!_popupOpen) return;
            var q = new CancelEventArgs();
            Properties.RaiseQueryCloseUp(this, q);
            if (q.Cancel) return;
            _popupOpen = false;
            OpenDropDown(false);
            var e = new CloseUpEventArgs(mode == PopupCloseMode.Cancel ? EditValue : PopupResultValue(), mode != PopupCloseMode.Cancel, mode);
            Properties.RaiseCloseUp(this, e);
            if (e.AcceptValue && !Equals(e.Value, EditValue)) EditValue = e.Value;
            Properties.RaiseClosed(this, new ClosedEventArgs(mode));
        }

        public void CancelPopup() { ClosePopup(PopupCloseMode.Cancel); }

        /// <summary>The value chosen in the drop-down, handed to CloseUp.</summary>
        protected virtual object PopupResultValue() { return EditValue; }

        /// <summary>Drops the inner control's list down or up.</summary>
        protected virtual void OpenDropDown(bool open) { }

        /// <summary>Lets a drop-down the user opened go through the same events.</summary>
        protected void OnInnerDropDown(bool open)
        {
            if (open && !_popupOpen) { _popupOpen = true; Properties.RaisePopup(this, EventArgs.Empty); }
            else if (!open && _popupOpen)
            {
                _popupOpen = false;
                var e = new CloseUpEventArgs(EditValue, true);
                Properties.RaiseCloseUp(this, e);
                if (e.AcceptValue && !Equals(e.Value, EditValue)) EditValue = e.Value;
                Properties.RaiseClosed(this, new ClosedEventArgs(PopupCloseMode.Normal));
            }
        }

        /// <summary>The arrow and the button at ActionButtonIndex (a calculator's glyph) open the drop-down.</summary>
        protected override void OnButtonClick(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown || button.Index == Properties.ActionButtonIndex) { if (_popupOpen) ClosePopup(); else ShowPopup(); }
        }

        /// <summary>F4 and Alt+Down in the text box open the drop-down or close it, as the arrow does (and before the window takes Alt+Down
        /// as an arrow moving the focus); a ComboBox-based editor (no text box) leaves them to its inner ComboBox.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (TextBox == null || (keyData != Keys.F4 && keyData != (Keys.Alt | Keys.Down))) return base.ProcessCmdKey(ref msg, keyData);
            if (_popupOpen) ClosePopup(); else ShowPopup();
            return true;
        }
    }

    /// <summary>Base of the editors whose value is picked from a ComboBox list.</summary>
    public class ComboBoxBasedEdit : PopupBaseEdit
    {
        private readonly InnerComboBox _combo;
        private bool _filling;
        private int _indexAtDropDown;

        protected internal ComboBoxBasedEdit(RepositoryItemPopupBase properties) : base(properties, false)
        {
            _combo = new InnerComboBox { FormattingEnabled = false, IntegralHeight = false, Klawisz = ListKey };
            // an entry moved to in the dropped list is taken when the list closes (Enter, a click), as the real drop-down does
            _combo.SelectedIndexChanged += (s, e) => { if (!_filling && !_combo.DroppedDown) TakeEntry(); };
            _combo.TextChanged += (s, e) => { if (!_filling) { if (_combo.DropDownStyle == ComboBoxStyle.DropDown && _combo.SelectedIndex < 0) ReadValueFromInner(); OnTextChanged(e); } };
            _combo.DropDown += (s, e) => { if (HasOwnPopup) BeginInvoke((Action)(() => { _combo.DroppedDown = false; ShowPopup(); })); else { _indexAtDropDown = _combo.SelectedIndex; OnInnerDropDown(true); } };
            _combo.DropDownClosed += (s, e) => { if (HasOwnPopup) return; if (_combo.SelectedIndex != _indexAtDropDown) TakeEntry(); OnInnerDropDown(false); };
            SetInnerControl(_combo);
        }

        protected ComboBox ComboBox { get { return _combo; } }

        private void TakeEntry() { _indexAtDropDown = _combo.SelectedIndex; ReadValueFromInner(); OnSelectedIndexChanged(); }

        /// <summary>A key the dropped list got: Enter closes it taking the entry moved to, Escape closes it showing the value again.</summary>
        private bool ListKey(Keys key)
        {
            if (key != Keys.Enter && key != Keys.Escape) return false;
            if (key == Keys.Escape) WriteValueToInner(EditValue);
            _combo.DroppedDown = false;
            return true;
        }

        /// <summary>The inner ComboBox: while its list is dropped it takes Enter and Escape before the window does (a form or a
        /// control that keeps these keys for itself, as the import wizard does, left the list open). A click gives it the focus,
        /// as a click does on Windows (Mono gives it only while its window holds the focus: after the import wizard's wait form had
        /// closed, a list there opened by a click got no keys).</summary>
        private sealed class InnerComboBox : ComboBox
        {
            internal Func<Keys, bool> Klawisz;
            protected override bool ProcessCmdKey(ref Message msg, Keys keyData) { return DroppedDown && Klawisz(keyData) || base.ProcessCmdKey(ref msg, keyData); }
            protected override void OnMouseDown(MouseEventArgs e) { Focus(); base.OnMouseDown(e); }
        }

        public int SelectedIndex
        {
            get { return _combo.SelectedIndex; }
            set { _combo.SelectedIndex = value < _combo.Items.Count ? value : -1; if (value < 0) ReadValueFromInner(); }
        }

        public object SelectedItem
        {
            get { return _combo.SelectedIndex < 0 ? null : ItemAt(_combo.SelectedIndex); }
            set { EditValue = ValueOfItem(value); }
        }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        protected virtual void OnSelectedIndexChanged()
        {
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            (PropertiesCore as RepositoryItemComboBox)?.RaiseSelectedIndexChanged(this, EventArgs.Empty);
        }

        /// <summary>The list entries, in order.</summary>
        protected virtual IList ListItems { get { return new object[0]; } }
        /// <summary>The edit value that an entry stands for.</summary>
        protected virtual object ValueOfItem(object item) { return item; }
        /// <summary>The text shown for an entry.</summary>
        protected virtual string TextOfItem(object item) { return Convert.ToString(item, CultureInfo.CurrentCulture); }
        protected object ItemAt(int index) { var items = ListItems; return index >= 0 && index < items.Count ? items[index] : null; }

        /// <summary>Fills the ComboBox from ListItems and shows the current value.</summary>
        protected void RefillList()
        {
            _filling = true;
            try
            {
                _combo.BeginUpdate();
                _combo.Items.Clear();
                foreach (var item in ListItems) _combo.Items.Add(TextOfItem(item) ?? string.Empty);
                _combo.EndUpdate();
            }
            finally { _filling = false; }
            WriteValueToInner(EditValue);
        }

        protected override object ReadValueFromInnerCore()
        {
            int i = _combo.SelectedIndex;
            if (i >= 0) return ValueOfItem(ItemAt(i));
            return _combo.DropDownStyle == ComboBoxStyle.DropDown ? ValueOfText(_combo.Text) : null;
        }

        /// <summary>The value for text typed that matches no entry.</summary>
        protected virtual object ValueOfText(string text) { return text.Length == 0 ? null : text; }

        protected override void WriteValueToInner(object value)
        {
            _filling = true;
            try
            {
                var items = ListItems;
                int index = -1;
                for (int i = 0; i < items.Count; i++)
                    if (RepositoryItemLookUpEditBase.KeysEqual(ValueOfItem(items[i]), value)) { index = i; break; }
                if (_combo.Items.Count != items.Count) { _combo.Items.Clear(); foreach (var it in items) _combo.Items.Add(TextOfItem(it) ?? string.Empty); }
                _combo.SelectedIndex = index;
                if (index < 0) _combo.Text = _combo.DropDownStyle == ComboBoxStyle.DropDown && value != null ? Properties.GetDisplayText(value) : string.Empty;
            }
            finally { _filling = false; }
        }

        protected override void OnPropertiesChanged()
        {
            _combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard && AllowsTyping ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            RefillList();
            base.OnPropertiesChanged();
        }

        /// <summary>Whether text not in the list may be typed.</summary>
        protected virtual bool AllowsTyping { get { return true; } }

        protected override void ApplyReadOnly() { _combo.Enabled = !Properties.ReadOnly; }

        /// <summary>Whether the drop-down shows <see cref="PopupContent"/> (a grid or tree of the rows) instead of the list.</summary>
        protected virtual bool HasOwnPopup { get { return false; } }
        /// <summary>The control the drop-down shows when <see cref="HasOwnPopup"/>.</summary>
        protected virtual Control PopupContent() { return null; }
        private PopupHost _popupHost;
        /// <summary>A key the open drop-down got (it holds the keyboard): true when the editor used it.</summary>
        protected virtual bool PopupKey(Keys key) { return false; }

        protected override void OpenDropDown(bool open)
        {
            if (!HasOwnPopup) { if (_combo.IsHandleCreated) _combo.DroppedDown = open; return; }
            if (!open) { _popupHost?.Close(); return; }
            var content = PopupContent();
            if (content == null) return;
            if (_popupHost == null)
            {
                _popupHost = new PopupHost { AutoClose = true, Padding = Padding.Empty, Klawisz = PopupKey };
                // shut from outside (a click elsewhere), it asks QueryCloseUp first: a Cancel keeps it shown, as DevExpress does
                _popupHost.Closing += (s, e) => { if (e.CloseReason != ToolStripDropDownCloseReason.CloseCalled) { var q = new CancelEventArgs(); Properties.RaiseQueryCloseUp(this, q); e.Cancel = q.Cancel; } };
                _popupHost.Closed += (s, e) => { if (IsPopupOpen) ClosePopup(PopupCloseMode.Cancel); };
            }
            if (_popupHost.Items.Count == 0 || ((ToolStripControlHost)_popupHost.Items[0]).Control != content)
            {
                _popupHost.Items.Clear();
                _popupHost.Items.Add(new ToolStripControlHost(content) { AutoSize = false, Size = content.Size, Margin = Padding.Empty, Padding = Padding.Empty });
            }
            if (IsHandleCreated) _popupHost.Show(this, new Point(0, Height));
        }

        /// <summary>The drop-down (and the grid it holds) goes with its editor, not later on the finalizer thread.</summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) _popupHost?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>So too when its window has closed (its handle gone, not re-created), though the window is never disposed.</summary>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (!RecreatingHandle) { _popupHost?.Dispose(); _popupHost = null; }
            base.OnHandleDestroyed(e);
        }

        /// <summary>Shut by a pick, the drop-down lets go of the keyboard as Escape makes it (Mono's Close() leaves it the keyboard
        /// capture, which, disposed with its window, ended the program at the next click).</summary>
        private sealed class PopupHost : ToolStripDropDown
        {
            internal Func<Keys, bool> Klawisz;
            protected override bool ProcessCmdKey(ref Message msg, Keys keyData) { return Klawisz(keyData) || base.ProcessCmdKey(ref msg, keyData); }
            protected override void OnClosed(ToolStripDropDownClosedEventArgs e) { base.OnClosed(e); ProcessDialogKey(Keys.Escape); }
        }

        public override string Text { get { return _combo.Text; } set { EditValue = value; } }
    }

    /// <summary>A combo box: the value is one of Properties.Items (or typed text).</summary>
    public class ComboBoxEdit : ComboBoxBasedEdit
    {
        public ComboBoxEdit() : this(new RepositoryItemComboBox()) { }
        protected internal ComboBoxEdit(RepositoryItemComboBox properties) : base(properties)
        {
            properties.Items.CollectionChanged += (s, e) => RefillList();
            ComboBox.DrawItem += DrawEntry;
            RefillList();
        }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)PropertiesCore; } }
        protected override IList ListItems { get { return Properties.Items; } }
        protected override bool AllowsTyping { get { return true; } }

        /// <summary>A box without typing draws its own entries, so that a value not among its items still shows its text (a
        /// list-only ComboBox shows none).</summary>
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var mode = ComboBox.DropDownStyle == ComboBoxStyle.DropDownList ? DrawMode.OwnerDrawFixed : DrawMode.Normal;
            if (ComboBox.DrawMode != mode) ComboBox.DrawMode = mode;
        }

        /// <summary>The value's display text, also for a value not among the items (which the box draws).</summary>
        public override string Text
        {
            get { return ComboBox.DropDownStyle == ComboBoxStyle.DropDownList && ComboBox.SelectedIndex < 0 && EditValue != null ? Properties.GetDisplayText(EditValue) : base.Text; }
            set { base.Text = value; }
        }

        /// <summary>Draws an entry, or in the box (no entry picked) the value's display text.</summary>
        private void DrawEntry(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            var text = e.Index >= 0 ? Convert.ToString(ComboBox.Items[e.Index]) : Text;
            TextRenderer.DrawText(e.Graphics, text, e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            e.DrawFocusRectangle();
        }
    }

    /// <summary>A combo box that remembers the values entered, newest first.</summary>
    public class MRUEdit : ComboBoxEdit
    {
        public MRUEdit() : this(new RepositoryItemMRUEdit()) { }
        protected internal MRUEdit(RepositoryItemMRUEdit properties) : base(properties) { }
        public new RepositoryItemMRUEdit Properties { get { return (RepositoryItemMRUEdit)PropertiesCore; } }

        public event RemovingMRUItemEventHandler RemovingMRUItem { add { Properties.RemovingMRUItem += value; } remove { Properties.RemovingMRUItem -= value; } }
        public event AddingMRUItemEventHandler AddingMRUItem { add { Properties.AddingMRUItem += value; } remove { Properties.AddingMRUItem -= value; } }

        /// <summary>Adds the value in the editor to the list when the editor is left.</summary>
        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            if (EditValue != null) Properties.AddItem(EditValue);
        }

        /// <summary>Removes an item (when RemovingMRUItem allows it).</summary>
        public bool RemoveItem(object item)
        {
            if (!Properties.AllowRemoveMRUItems || !Properties.RaiseRemovingMRUItem(this, item)) return false;
            return Properties.Items.Remove(item);
        }
    }

    /// <summary>A combo box of ImageComboBoxItems: shows the Description, holds the Value.</summary>
    public class ImageComboBoxEdit : ComboBoxBasedEdit
    {
        public ImageComboBoxEdit() : this(new RepositoryItemImageComboBox()) { }
        protected internal ImageComboBoxEdit(RepositoryItemImageComboBox properties) : base(properties)
        {
            properties.Items.CollectionChanged += (s, e) => RefillList();
            RefillList();
        }
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)PropertiesCore; } }
        protected override IList ListItems { get { return Properties.Items; } }
        protected override object ValueOfItem(object item) { return item is ImageComboBoxItem i ? i.Value : item; }
        protected override string TextOfItem(object item) { return item is ImageComboBoxItem i ? i.Description : base.TextOfItem(item); }
        protected override bool AllowsTyping { get { return false; } }
        public new ImageComboBoxItem SelectedItem { get { return base.SelectedItem as ImageComboBoxItem; } set { EditValue = value?.Value; } }
    }

    public class LookUpEditBase : ComboBoxBasedEdit
    {
        protected internal LookUpEditBase(RepositoryItemLookUpEditBase properties) : base(properties) { }
        public new RepositoryItemLookUpEditBase Properties { get { return (RepositoryItemLookUpEditBase)PropertiesCore; } }
        public event ProcessNewValueEventHandler ProcessNewValue { add { Properties.ProcessNewValue += value; } remove { Properties.ProcessNewValue -= value; } }
        protected override IList ListItems { get { return Properties.GetRows(); } }
        protected override object ValueOfItem(object item) { return RepositoryItemLookUpEditBase.GetMemberValue(item, Properties.ValueMember); }
        protected override string TextOfItem(object item)
        {
            var v = RepositoryItemLookUpEditBase.GetMemberValue(item, Properties.DisplayMember);
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }
        protected override bool AllowsTyping { get { return false; } }

        /// <summary>Ctrl+Delete and Ctrl+0 clear the value when Properties.AllowNullInput is True (the drop-down closed: an open one keeps its keys).</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((keyData != (Keys.Control | Keys.Delete) && keyData != (Keys.Control | Keys.D0)) || Properties.AllowNullInput != DefaultBoolean.True || Properties.ReadOnly || IsPopupOpen) return base.ProcessCmdKey(ref msg, keyData);
            EditValue = null;
            return true;
        }

        /// <summary>The data-source row of the current value.</summary>
        public object GetSelectedDataRow() { return Properties.GetDataSourceRowByKeyValue(EditValue); }
        public object GetColumnValue(string fieldName) { return RepositoryItemLookUpEditBase.GetMemberValue(GetSelectedDataRow(), fieldName); }
    }

    /// <summary>A lookup: lists the DataSource rows by DisplayMember and holds the ValueMember of the chosen row.</summary>
    public class LookUpEdit : LookUpEditBase
    {
        public LookUpEdit() : this(new RepositoryItemLookUpEdit()) { }
        protected internal LookUpEdit(RepositoryItemLookUpEdit properties) : base(properties) { ComboBox.DrawItem += DrawEntry; }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)PropertiesCore; } }

        /// <summary>The list draws its own entries while Properties.CustomDrawCell has a handler.</summary>
        protected override void OnPropertiesChanged()
        {
            var mode = Properties.HasCustomDrawCell ? DrawMode.OwnerDrawFixed : DrawMode.Normal;
            if (ComboBox.DrawMode != mode) ComboBox.DrawMode = mode;
            base.OnPropertiesChanged();
        }

        /// <summary>Hands each entry to CustomDrawCell (row, DisplayMember, its text, colours of its state) and draws it as usual unless handled.</summary>
        private void DrawEntry(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            var row = ItemAt(e.Index);
            var appearance = (AppearanceObject)Properties.AppearanceDropDown.Clone();
            if (appearance.ForeColor.IsEmpty || (e.State & DrawItemState.Selected) != 0) appearance.ForeColor = e.ForeColor;
            if (appearance.BackColor.IsEmpty || (e.State & DrawItemState.Selected) != 0) appearance.BackColor = e.BackColor;
            var args = new Popup.LookUpCustomDrawCellArgs(e.Graphics, e.Bounds, appearance, row, Properties.DisplayMember, TextOfItem(row));
            Properties.RaiseCustomDrawCell(this, args);
            if (!args.Handled) args.DefaultDraw();
            e.DrawFocusRectangle();
        }
        public int ItemIndex
        {
            get { return SelectedIndex; }
            set { EditValue = value < 0 ? null : ValueOfItem(ItemAt(value)); }
        }
        public object GetDataSourceRowByKeyValue(object keyValue) { return Properties.GetDataSourceRowByKeyValue(keyValue); }
        public object GetDisplayValueByKeyValue(object keyValue) { return Properties.GetDisplayValueByKeyValue(keyValue); }
    }

    /// <summary>A drop-down of check boxes; EditValue is the checked values joined by the separator.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit, IMessageFilter
    {
        private readonly CheckedListBox _list;

        public CheckedComboBoxEdit() : this(new RepositoryItemCheckedComboBoxEdit()) { }
        protected internal CheckedComboBoxEdit(RepositoryItemCheckedComboBoxEdit properties) : base(properties, true)
        {
            _list = new InnerList { CheckOnClick = true, Visible = false, IntegralHeight = false, Height = 120, Klawisz = ListKey };
            // a click away closes the list taking its checks; a click on the editor gives the list the keyboard back (its drop-down button closes it)
            _list.Leave += (s, e) => { if (MouseButtons != MouseButtons.None && RectangleToScreen(ClientRectangle).Contains(MousePosition)) BeginInvoke((Action)(() => _list.Focus())); else ClosePopup(); };
            // as in DevExpress, the edit value (and text) follows the checks of the items added
            properties.Items.CollectionChanged += (s, e) => { RefillList(); EditValue = JoinChecked(); };
            TextBox.ReadOnly = true;
            RefillList();
        }

        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)PropertiesCore; } }
        /// <summary>Owner drawing of the list's items (the WinForms checked list draws its own items).</summary>
        public event ListBoxDrawItemEventHandler DrawListBoxItem;

        private IList<CheckedListBoxItem> AllItems()
        {
            if (Properties.DataSource == null) return Properties.Items;
            var rb = new RepositoryItemLookUpEditBase { DataSource = Properties.DataSource };
            return rb.GetRows().Cast<object>().Select(r => new CheckedListBoxItem(RepositoryItemLookUpEditBase.GetMemberValue(r, Properties.ValueMember),
                Convert.ToString(RepositoryItemLookUpEditBase.GetMemberValue(r, Properties.DisplayMember)))).ToList();
        }

        private void RefillList()
        {
            _list.Items.Clear();
            foreach (var item in AllItems()) _list.Items.Add(item, item.CheckState == CheckState.Checked);
        }

        // A DataSource set after the editor was made (the expense window's links) fills the list at once, so the
        // checked names show before the list is opened.
        protected override void OnPropertiesChanged() { if (_list != null) RefillList(); base.OnPropertiesChanged(); }

        /// <summary>The list's checks read back into the items, once, as the list closes accepted (or CheckAll).</summary>
        protected override object PopupResultValue()
        {
            for (int i = 0; i < _list.Items.Count; i++) ((CheckedListBoxItem)_list.Items[i]).CheckState = _list.GetItemCheckState(i);
            return JoinChecked();
        }

        /// <summary>A key the open list got: Enter (F4, Alt+Down) closes it taking the checks (as a click away does), Escape without them; the list stays
        /// open while items are ticked.</summary>
        private bool ListKey(Keys key)
        {
            if (key != Keys.Enter && key != Keys.Escape && key != Keys.F4 && key != (Keys.Alt | Keys.Down)) return false;
            ClosePopup(key == Keys.Escape ? PopupCloseMode.Cancel : PopupCloseMode.Normal);
            return true;
        }

        /// <summary>The list takes Enter and Escape before the window does (the expense window's OK button).</summary>
        private sealed class InnerList : CheckedListBox
        {
            internal Func<Keys, bool> Klawisz;
            protected override bool ProcessCmdKey(ref Message msg, Keys keyData) { return Visible && Klawisz(keyData) || base.ProcessCmdKey(ref msg, keyData); }
        }

        /// <summary>While the list is open, a mouse-down outside it and outside the editor (a label, a title, a blank part of the window)
        /// closes it taking the checks, as DevExpress closes a popup on a click anywhere outside it; the click goes on as well.</summary>
        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            var c = FromHandle(m.HWnd);
            if (new[] { 0x201, 0x204, 0x207, 0xA1, 0xA4, 0xA7 }.Contains(m.Msg) && c != _list && !_list.Contains(c) && c != this && !Contains(c)) ClosePopup();
            return false;
        }

        private string JoinChecked()
        {
            return string.Join(Properties.SeparatorChar + " ", _list.Items.Cast<CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value, CultureInfo.CurrentCulture)));
        }

        protected override object ReadValueFromInnerCore() { return EditValue; }

        protected override void WriteValueToInner(object value)
        {
            if (_list == null) return; // the base constructor writes the value before the list exists
            var parts = new HashSet<string>((Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty).Split(Properties.SeparatorChar).Select(p => p.Trim()).Where(p => p.Length > 0));
            for (int i = 0; i < _list.Items.Count; i++)
            {
                var item = (CheckedListBoxItem)_list.Items[i];
                bool check = parts.Contains(Convert.ToString(item.Value, CultureInfo.CurrentCulture));
                item.CheckState = check ? CheckState.Checked : CheckState.Unchecked;
                _list.SetItemChecked(i, check);
            }
            if (TextBox != null) TextBox.Text = string.Join(Properties.SeparatorChar + " ", _list.Items.Cast<CheckedListBoxItem>().Where(i => i.Checked).Select(i => i.ToString()));
        }

        /// <summary>Checks every item (or none).</summary>
        public void CheckAll() { for (int i = 0; i < _list.Items.Count; i++) _list.SetItemChecked(i, true); EditValue = PopupResultValue(); }
        public void SetEditValue(object value) { EditValue = value; }

        protected override void OpenDropDown(bool open)
        {
            var form = FindForm();
            if (form == null) return;
            if (open)
            {
                // A DataSource set after the editor was made (the income window's properties) is read when the list opens.
                RefillList(); WriteValueToInner(EditValue);
                _list.Width = Math.Max(Width, 120);
                var p = form.PointToClient(PointToScreen(new Point(0, Height)));
                _list.Location = p;
                if (_list.Parent != form) form.Controls.Add(_list);
                _list.BringToFront(); _list.Visible = true; _list.Focus();
                Application.AddMessageFilter(this);
            }
            else { Application.RemoveMessageFilter(this); if (_list.Focused) Focus(); _list.Visible = false; } // closed, it gives the editor the keyboard back
        }
    }

    /// <summary>An editor whose drop-down is a PopupContainerControl of the form's own controls.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        public PopupContainerEdit() : this(new RepositoryItemPopupContainerEdit()) { }
        protected internal PopupContainerEdit(RepositoryItemPopupContainerEdit properties) : base(properties, true) { TextBox.ReadOnly = true; }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)PropertiesCore; } }
        public event QueryResultValueEventHandler QueryResultValue { add { Properties.QueryResultValue += value; } remove { Properties.QueryResultValue -= value; } }
        public event QueryDisplayTextEventHandler QueryDisplayText { add { Properties.QueryDisplayText += value; } remove { Properties.QueryDisplayText -= value; } }

        protected override void OpenDropDown(bool open)
        {
            var popup = Properties.PopupControl;
            var form = FindForm();
            if (popup == null || form == null) return;
            if (open)
            {
                if (popup.Parent != form) form.Controls.Add(popup);
                popup.Location = form.PointToClient(PointToScreen(new Point(0, Height)));
                popup.Width = Math.Max(popup.Width, Width); // at least as wide as its editor, as a drop-down is
                popup.Left = Math.Max(0, Math.Min(popup.Left, form.ClientSize.Width - popup.Width)); // moved left into the window, as a drop-down stays on the screen
                popup.OwnerEdit = this;
                popup.BringToFront(); popup.Visible = true;
                // as a drop-down it takes the keyboard, and a click outside it (the focus gone from it and the editor) closes it
                popup.Leave -= PopupLeave; popup.Leave += PopupLeave;
                popup.SelectNextControl(null, true, true, true, false);
            }
            else
            {
                if (popup.ContainsFocus) Focus(); // closed, it lets go of the keyboard
                popup.Visible = false;
                var e = new QueryResultValueEventArgs { Value = EditValue };
                Properties.RaiseQueryResultValue(this, e);
                EditValue = e.Value;
                Refresh();
            }
        }

        private void PopupLeave(object sender, EventArgs e) { BeginInvoke((Action)(() => { if (IsPopupOpen && !Properties.PopupControl.ContainsFocus && !ContainsFocus) ClosePopup(); })); }

        /// <summary>Shows the text again (CustomDisplayText may give another for the same value).</summary>
        public override void Refresh() { WriteValueToInner(EditValue); base.Refresh(); }

        protected override void WriteValueToInner(object value)
        {
            var e = new QueryDisplayTextEventArgs(value, Properties.GetDisplayText(value));
            Properties.RaiseQueryDisplayText(this, e);
            if (TextBox != null) TextBox.Text = e.DisplayText ?? string.Empty;
        }

        protected override object ReadValueFromInnerCore() { return EditValue; }
    }

    /// <summary>The panel shown as a PopupContainerEdit's drop-down.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }
        public PopupContainerEdit OwnerEdit { get; internal set; }
    }

    /// <summary>A colour picker; EditValue is a Color.</summary>
    public class ColorPickEdit : PopupBaseEdit
    {
        public ColorPickEdit() : this(new RepositoryItemColorPickEdit()) { }
        protected internal ColorPickEdit(RepositoryItemColorPickEdit properties) : base(properties, true) { TextBox.ReadOnly = true; EditValue = Color.Empty; }
        public new RepositoryItemColorPickEdit Properties { get { return (RepositoryItemColorPickEdit)PropertiesCore; } }
        public Color Color { get { return EditValue is Color c ? c : Color.Empty; } set { EditValue = value; } }

        protected override void OpenDropDown(bool open)
        {
            if (!open) return;
            using (var dlg = new ColorDialog { Color = Color })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) EditValue = dlg.Color;
            ClosePopup();
        }

        protected override void WriteValueToInner(object value)
        {
            if (TextBox == null) return;
            var c = value is Color col ? col : Color.Empty;
            TextBox.BackColor = c.IsEmpty || c.A < 255 ? SystemColors.Window : c;
            TextBox.Text = c.IsEmpty ? string.Empty : (c.IsNamedColor ? c.Name : ColorTranslator.ToHtml(c));
        }

        protected override object ReadValueFromInnerCore() { return EditValue; }
    }
}

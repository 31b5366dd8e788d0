// Stand-in for DevExpress (DevExpress.XtraEditors): the base control and the base editor, which wraps a WinForms control
// and keeps EditValue in step with it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public interface IStyleController
    {
        AppearanceObject Appearance { get; }
        UserLookAndFeel LookAndFeel { get; }
    }

    /// <summary>A control with a look and feel and tool tips.</summary>
    public class BaseControl : Control, ISupportLookAndFeel
    {
        private string _toolTip;
        private ToolTipController _toolTipController;

        public BaseControl()
        {
            LookAndFeel = new UserLookAndFeel(this);
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
        bool ISupportLookAndFeel.IgnoreChildren { get { return false; } }
        public IStyleController StyleController { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }
        public SuperToolTip SuperTip { get { return _superTip; } set { _superTip = value; if (value != null) ToolTip = value.ToString(); } }
        private SuperToolTip _superTip;

        public string ToolTip
        {
            get { return _toolTip; }
            set { _toolTip = value; (ToolTipController ?? Utils.ToolTipController.DefaultController).SetToolTip(this, value); }
        }

        public ToolTipController ToolTipController
        {
            get { return _toolTipController; }
            set { _toolTipController = value; value?.AddClientControl(this); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) LookAndFeel.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Raises a property-changed event (EditValueChanged, CheckedChanged...) as .NET sees it for data
        /// bindings: Mono's Binding stays subscribed after it is removed from DataBindings and would write the new
        /// value into its old data source, so bindings no longer in DataBindings are skipped.</summary>
        protected void RaiseChanged(EventHandler handler)
        {
            if (handler == null) return;
            foreach (EventHandler h in handler.GetInvocationList())
                if (!(h.Target is Binding b) || DataBindings.Cast<Binding>().Contains(b)) h(this, EventArgs.Empty);
        }
    }

    /// <summary>A base control with an appearance and a border.</summary>
    public class BaseStyleControl : BaseControl
    {
        public BaseStyleControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => OnAppearanceChanged();
        }
        public AppearanceObject Appearance { get; private set; }
        public BorderStyles BorderStyle { get; set; }
        protected void OnAppearanceChanged() { Appearance.ApplyTo(this); Invalidate(); }
    }

    /// <summary>An editor: Properties hold its settings, EditValue its value. The value lives in an inner WinForms control;
    /// when the user changes that control the editor reads it back (<see cref="ReadValueFromInner"/>) and raises
    /// EditValueChanging / EditValueChanged; setting EditValue writes it to the control (<see cref="WriteValueToInner"/>).</summary>
    public class BaseEdit : BaseControl
    {
        private object _editValue;
        private bool _writing;
        private Timer _buffer;
        private ErrorProvider _errorProvider;

        public BaseEdit() : this(new RepositoryItemTextEdit()) { }

        protected BaseEdit(RepositoryItem properties)
        {
            PropertiesCore = properties ?? new RepositoryItemTextEdit();
            PropertiesCore.OwnerEdit = this;
            PropertiesCore.PropertiesChanged += (s, e) => OnPropertiesChanged();
            PropertiesCore.Appearance.Changed += (s, e) => ApplyAppearance();
            SetStyle(ControlStyles.Selectable, true);
            Size = new Size(100, 20);
        }

        protected RepositoryItem PropertiesCore { get; private set; }
        public RepositoryItem Properties { get { return PropertiesCore; } }

        /// <summary>The WinForms control that shows and edits the value.</summary>
        public Control InnerControl { get; private set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event CustomDisplayTextEventHandler CustomDisplayText
        {
            add { PropertiesCore.CustomDisplayText += value; }
            remove { PropertiesCore.CustomDisplayText -= value; }
        }
        public event ConvertEditValueEventHandler FormatEditValue
        {
            add { PropertiesCore.FormatEditValue += value; }
            remove { PropertiesCore.FormatEditValue -= value; }
        }
        public event ConvertEditValueEventHandler ParseEditValue
        {
            add { PropertiesCore.ParseEditValue += value; }
            remove { PropertiesCore.ParseEditValue -= value; }
        }
        public event InvalidValueExceptionEventHandler InvalidValue;
        public event EventHandler Modified;

        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }
        public bool IsEditorActive { get { return ContainsFocus; } }
        public bool EditorContainsFocus { get { return ContainsFocus; } }
        public Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public bool InplaceType { get; set; }
        public bool ReadOnly { get { return PropertiesCore.ReadOnly; } set { PropertiesCore.ReadOnly = value; } }
        public BorderStyles BorderStyle { get { return PropertiesCore.BorderStyle; } set { PropertiesCore.BorderStyle = value; } }

        public object EditValue
        {
            get { return _editValue; }
            // A binding under Mono formats a null source as DBNull: a date editor holds it as null (no date), as the code reads it.
            set { SetEditValue(value == DBNull.Value && this is DateEdit ? null : value, true); }
        }

        /// <summary>Stores a new value; raises EditValueChanged when it differs from the old one.</summary>
        protected void SetEditValue(object value, bool writeToInner)
        {
            if (Equals(value, _editValue) && !(value == null && _editValue != null))
            {
                if (writeToInner) WriteToInner();
                return;
            }
            OldEditValue = _editValue;
            _editValue = value;
            if (writeToInner) WriteToInner();
            if (!writeToInner && PropertiesCore.EditValueChangedFiringMode == EditValueChangedFiringMode.Buffered) raiseBuffered();
            else OnEditValueChanged();
        }

        /// <summary>Typed changes of a Buffered editor are raised once, the delay after the last one (or on leaving it).</summary>
        private void raiseBuffered()
        {
            if (_buffer == null) { _buffer = new Timer(); _buffer.Tick += (s, e) => OnEditValueChanged(); }
            _buffer.Stop();
            _buffer.Interval = Math.Max(1, PropertiesCore.EditValueChangedDelay);
            _buffer.Start();
        }

        /// <summary>Shows a value without raising the change events (an in-place editor opening on a grid cell).</summary>
        internal void LoadEditValue(object value) { OldEditValue = _editValue; _editValue = value; WriteToInner(); IsModified = false; }

        protected void OnEditValueChanged()
        {
            _buffer?.Stop();
            IsModified = true;
            RaiseChanged(EditValueChanged);
            PropertiesCore.RaiseEditValueChanged(this, EventArgs.Empty);
            Modified?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Asks EditValueChanging whether the new value may stand.</summary>
        protected bool OnEditValueChanging(object newValue)
        {
            var e = new ChangingEventArgs(_editValue, newValue);
            EditValueChanging?.Invoke(this, e);
            PropertiesCore.RaiseEditValueChanging(this, e);
            return !e.Cancel;
        }

        /// <summary>Takes the value the user entered in the inner control.</summary>
        protected void ReadValueFromInner()
        {
            if (_writing) return;
            object value = ReadValueFromInnerCore();
            PropertiesCore.RaiseParseEditValue(this, ref value);
            if (Equals(value, _editValue)) return;
            if (!OnEditValueChanging(value)) { WriteToInner(); return; }
            SetEditValue(value, false);
        }

        private void WriteToInner()
        {
            if (InnerControl == null) return;
            _writing = true;
            try { WriteValueToInner(PropertiesCore.RaiseFormatEditValue(this, _editValue)); }
            finally { _writing = false; }
        }

        /// <summary>The value as the inner control holds it; each editor kind reads its own control.</summary>
        protected virtual object ReadValueFromInnerCore() { return _editValue; }
        /// <summary>Shows the value in the inner control; each editor kind writes its own control.</summary>
        protected virtual void WriteValueToInner(object value) { }
        /// <summary>Called when Properties change (items, data source, read-only...).</summary>
        protected virtual void OnPropertiesChanged() { WriteToInner(); ApplyReadOnly(); }
        protected virtual void ApplyReadOnly() { }

        /// <summary>Puts <paramref name="inner"/> inside the editor, filling it, and passes its events on as the editor's.</summary>
        protected void SetInnerControl(Control inner)
        {
            InnerControl = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled) PropertiesCore.RaiseKeyDown(this, e); if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter) { Parent?.SelectNextControl(this, true, true, true, true); e.Handled = true; } };
            inner.KeyUp += (s, e) => { OnKeyUp(e); PropertiesCore.RaiseKeyUp(this, e); };
            inner.KeyPress += (s, e) => { OnKeyPress(e); PropertiesCore.RaiseKeyPress(this, e); };
            inner.Click += (s, e) => { OnClick(e); PropertiesCore.RaiseClick(this, e); };
            inner.DoubleClick += (s, e) => { OnDoubleClick(e); PropertiesCore.RaiseDoubleClick(this, e); };
            inner.MouseDown += (s, e) => { OnMouseDown(e); PropertiesCore.RaiseMouseDown(this, e); };
            inner.MouseUp += (s, e) => { OnMouseUp(e); PropertiesCore.RaiseMouseUp(this, e); };
            inner.MouseMove += (s, e) => OnMouseMove(e);
            inner.MouseWheel += (s, e) => { OnMouseWheel(e); PropertiesCore.RaiseMouseWheel(this, e); };
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
            ApplyAppearance();
            WriteToInner();
            ApplyReadOnly();
        }

        protected override void OnEnter(EventArgs e) { base.OnEnter(e); PropertiesCore.RaiseEnter(this, e); }
        protected override void OnLeave(EventArgs e) { if (_buffer?.Enabled == true) OnEditValueChanged(); base.OnLeave(e); PropertiesCore.RaiseLeave(this, e); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); PropertiesCore.RaiseValidating(this, e); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); OnPropertiesChanged(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); InnerControl?.Focus(); }

        private void ApplyAppearance()
        {
            if (InnerControl == null) return;
            PropertiesCore.Appearance.ApplyTo(InnerControl);
            if (InnerControl is TextBox tb && PropertiesCore.Appearance.Options.UseTextOptions)
                tb.TextAlign = PropertiesCore.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
                    : PropertiesCore.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
        }

        /// <summary>The text shown for the current value.</summary>
        public virtual string DisplayText { get { return PropertiesCore.GetDisplayText(_editValue); } }

        [Browsable(true)]
        public override string Text
        {
            get { return InnerControl is TextBoxBase tb ? tb.Text : DisplayText; }
            set { EditValue = value; }
        }

        public string ErrorText
        {
            get { return _errorProvider?.GetError(this) ?? string.Empty; }
            set
            {
                if (string.IsNullOrEmpty(value)) { _errorProvider?.SetError(this, string.Empty); return; }
                if (_errorProvider == null) _errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                _errorProvider.SetError(this, value);
            }
        }
        public Image ErrorImage { get; set; }
        public Image ErrorIcon { get; set; }

        /// <summary>Takes typed text the inner control has not parsed yet into the value (a spin editor's).</summary>
        internal virtual void ParseText() { }
        public bool DoValidate() { var e = new CancelEventArgs(); OnValidating(e); if (!e.Cancel) OnValidated(EventArgs.Empty); return !e.Cancel; }
        public bool DoValidate(PopupCloseMode closeMode) { return DoValidate(); }
        public void SelectAll() { (InnerControl as TextBoxBase)?.SelectAll(); }
        public void DeselectAll() { if (InnerControl is TextBoxBase tb) tb.SelectionLength = 0; }
        public void Reset() { EditValue = null; IsModified = false; }
        public void RefreshEditValue() { WriteToInner(); }
        public void SendKey(Message msg, KeyEventArgs e) { SendKey(e); }
        /// <summary>Handles a key as if it were pressed in the editor.</summary>
        public void SendKey(KeyEventArgs e) { ProcessSentKey(e); }
        protected virtual void ProcessSentKey(KeyEventArgs e) { OnKeyDown(e); if (!e.Handled) PropertiesCore.RaiseKeyDown(this, e); }
        public void SendMouse(MouseEventArgs e) { }
        public void CancelEditValue() { }
        public void ShowToolTip() { }
        /// <summary>Where the editor shows what; CalcHitInfo tells which part a point is over.</summary>
        public virtual object GetViewInfo() { return new ViewInfo.BaseEditViewInfo(this); }

        internal void RaiseInvalidValue(InvalidValueExceptionEventArgs e) { InvalidValue?.Invoke(this, e); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { _errorProvider?.Dispose(); _buffer?.Dispose(); }
            base.Dispose(disposing);
        }
    }
}

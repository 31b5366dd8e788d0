// Stand-in for DevExpress (DevExpress.XtraEditors): check box, toggle, picture, progress, radio group, track bar and token editors.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A check box; EditValue is ValueChecked / ValueUnchecked (true/false by default).</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox _check;

        public CheckEdit() : this(new RepositoryItemCheckEdit()) { }
        protected internal CheckEdit(RepositoryItemCheckEdit properties) : base(properties)
        {
            _check = new CheckBox { AutoCheck = true, Text = properties.Caption };
            // a ticked radio-style one (RadioGroupIndex ≥ 0) stays ticked on a click or Space, as DevExpress's does: only ticking a mate unticks it
            _check.CheckStateChanged += (s, e) => { if (Properties.RadioGroupIndex >= 0 && Checked && _check.CheckState != CheckState.Checked) RefreshEditValue(); else ReadValueFromInner(); };
            // a click gives it the focus (for Space) even where its window holds none, as the combo box's does
            _check.MouseDown += (s, e) => _check.Focus();
            SetInnerControl(_check);
            EditValue = properties.ValueUnchecked;
            EditValueChanged += (s, e) => { UncheckGroupMates(); RaiseCheckedChanged(); };
        }

        protected CheckBox CheckBox { get { return _check; } }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)PropertiesCore; } }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;

        public bool Checked
        {
            get { return Properties.GetCheckState(EditValue) == CheckState.Checked; }
            set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        }

        public CheckState CheckState
        {
            get { return Properties.GetCheckState(EditValue); }
            set { EditValue = Properties.GetValueByState(value); }
        }

        protected override object ReadValueFromInnerCore() { return Properties.GetValueByState(_check.CheckState); }

        protected override void WriteValueToInner(object value)
        {
            _check.ThreeState = Properties.AllowGrayed;
            _check.CheckState = Properties.GetCheckState(value);
        }

        /// <summary>The check-box events follow every change of the value.</summary>
        protected override void OnPropertiesChanged() { _check.Text = CaptionShown; _check.ThreeState = Properties.AllowGrayed; fitWidth(); base.OnPropertiesChanged(); }
        protected override void ApplyReadOnly() { _check.AutoCheck = !Properties.ReadOnly; }

        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; _check.Text = CaptionShown; fitWidth(); } }

        /// <summary>With AutoWidth the editor takes the width its caption needs (a longer caption set in code is not cut).</summary>
        private void fitWidth() { if (Properties.AutoWidth) Width = TextRenderer.MeasureText(_check.Text, _check.Font).Width + 24 + Width - ClientSize.Width + Padding.Horizontal; }

        /// <summary>The caption the check box shows: with AllowHtmlDraw, without its tags.</summary>
        private string CaptionShown
        {
            get { return Properties.AllowHtmlDraw == DefaultBoolean.True && Properties.Caption != null ? LabelControl.StripHtml(Properties.Caption) : Properties.Caption; }
        }

        internal void RaiseCheckedChanged()
        {
            RaiseChanged(CheckedChanged);
            RaiseChanged(CheckStateChanged);
            Properties.RaiseCheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>Radio-style check boxes of one RadioGroupIndex uncheck each other.</summary>
        private void UncheckGroupMates()
        {
            if (Properties.RadioGroupIndex < 0 || Parent == null || !Checked) return;
            foreach (Control c in Parent.Controls)
                if (c != this && c is CheckEdit other && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex && other.Checked) other.Checked = false;
        }
    }

    /// <summary>An on/off switch (a check box showing OnText / OffText).</summary>
    public class ToggleSwitch : CheckEdit
    {
        public ToggleSwitch() : this(new RepositoryItemToggleSwitch()) { }
        protected internal ToggleSwitch(RepositoryItemToggleSwitch properties) : base(properties)
        {
            CheckBox.Appearance = Appearance.Button;
            EditValueChanged += (s, e) => CheckBox.Text = Checked ? Properties.OnText : Properties.OffText;
            CheckBox.Text = properties.OffText;
        }
        public new RepositoryItemToggleSwitch Properties { get { return (RepositoryItemToggleSwitch)PropertiesCore; } }
        public bool IsOn { get { return Checked; } set { Checked = value; } }
        public event EventHandler Toggled { add { CheckedChanged += value; } remove { CheckedChanged -= value; } }
        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); CheckBox.Text = Checked ? Properties.OnText : Properties.OffText; }
    }

    /// <summary>A picture box; EditValue is an Image (or the bytes of one).</summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox _picture;

        public PictureEdit() : this(new RepositoryItemPictureEdit()) { }
        protected internal PictureEdit(RepositoryItemPictureEdit properties) : base(properties)
        {
            _picture = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
            SetInnerControl(_picture);
        }

        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)PropertiesCore; } }

        public Image Image
        {
            get { return _picture.Image; }
            set { EditValue = value; }
        }

        protected override object ReadValueFromInnerCore() { return EditValue; }

        protected override void WriteValueToInner(object value)
        {
            if (value is Image img) _picture.Image = img;
            else if (value is byte[] bytes && bytes.Length > 0)
            {
                try { _picture.Image = Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { _picture.Image = Properties.ErrorImage; }
            }
            else _picture.Image = null;
        }

        protected override void OnPropertiesChanged()
        {
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Clip: _picture.SizeMode = PictureBoxSizeMode.Normal; break;
                case PictureSizeMode.Stretch: case PictureSizeMode.StretchHorizontal: case PictureSizeMode.StretchVertical: _picture.SizeMode = PictureBoxSizeMode.StretchImage; break;
                default: _picture.SizeMode = PictureBoxSizeMode.Zoom; break;
            }
            base.OnPropertiesChanged();
        }

        public void LoadImage() { using (var dlg = new OpenFileDialog()) if (dlg.ShowDialog(FindForm()) == DialogResult.OK) EditValue = Image.FromFile(dlg.FileName); }
        public void CopyImage() { if (Image != null) Clipboard.SetImage(Image); }
        public void PasteImage() { if (Clipboard.ContainsImage()) EditValue = Clipboard.GetImage(); }
        public void CutImage() { CopyImage(); EditValue = null; }
        /// <summary>
        /// This stub's SaveImage has an empty body and does nothing, unlike DevExpress's
        /// PictureEdit, where SaveImage opens a save-file dialog and writes the shown image to the
        /// chosen file.
        /// </summary>
        public void SaveImage() { }
    }

    /// <summary>A progress bar; EditValue is the position.</summary>
    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar _bar;

        public ProgressBarControl() : this(new RepositoryItemProgressBar()) { }
        protected internal ProgressBarControl(RepositoryItemProgressBar properties) : base(properties)
        {
            _bar = new ProgressBar();
            SetInnerControl(_bar);
            EditValue = 0;
        }

        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)PropertiesCore; } }

        public int Position
        {
            get { return EditValue == null || EditValue == DBNull.Value ? 0 : Convert.ToInt32(EditValue, CultureInfo.CurrentCulture); }
            set { EditValue = value; }
        }

        public void PerformStep() { Position = Math.Min(Properties.Maximum, Position + Properties.Step); }
        public void Increment(int value) { Position = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, Position + value)); }

        protected override object ReadValueFromInnerCore() { return EditValue; }
        protected override void WriteValueToInner(object value)
        {
            _bar.Minimum = Properties.Minimum; _bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum); _bar.Step = Properties.Step;
            int v = value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value, CultureInfo.CurrentCulture);
            _bar.Value = Math.Max(_bar.Minimum, Math.Min(_bar.Maximum, v));
        }
    }

    /// <summary>A group of radio buttons, one per Properties.Items entry; EditValue is the Value of the chosen one.</summary>
    public class RadioGroup : BaseEdit
    {
        private readonly FlowLayoutPanel _panel;
        private bool _building;

        public RadioGroup() : this(new RepositoryItemRadioGroup()) { }
        protected internal RadioGroup(RepositoryItemRadioGroup properties) : base(properties)
        {
            _panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = true };
            SetInnerControl(_panel);
            properties.Items.CollectionChanged += (s, e) => Build();
            Build();
            EditValueChanged += (s, e) => RaiseSelectedIndexChanged();
        }

        /// <summary>The size that shows every item.</summary>
        public Size CalcBestSize() { var s = _panel.GetPreferredSize(Size.Empty); return new Size(s.Width + 4, s.Height + 4); }
        public int CalcMinHeight() { return CalcBestSize().Height; }

        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)PropertiesCore; } }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        private void Build()
        {
            _building = true;
            _panel.Controls.Clear();
            _panel.FlowDirection = Properties.Columns == 1 || Properties.ItemsLayout != RadioGroupItemsLayout.Flow && Properties.Columns == 0 ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            foreach (var item in Properties.Items)
            {
                var rb = new RadioButton { Text = item.Description, Enabled = item.Enabled, Visible = item.Visible, Tag = item, AutoSize = true };
                rb.CheckedChanged += (s, e) => { if (!_building && ((RadioButton)s).Checked) ReadValueFromInner(); };
                _panel.Controls.Add(rb);
            }
            _building = false;
            WriteValueToInner(EditValue);
        }

        protected override object ReadValueFromInnerCore()
        {
            var rb = _panel.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);
            return rb == null ? null : ((RadioGroupItem)rb.Tag).Value;
        }

        protected override void WriteValueToInner(object value)
        {
            if (_panel == null) return;
            bool was = _building; _building = true;
            var first = _panel.Controls.OfType<RadioButton>().FirstOrDefault(rb => RepositoryItemLookUpEditBase.KeysEqual(((RadioGroupItem)rb.Tag).Value, value));
            foreach (var rb in _panel.Controls.OfType<RadioButton>()) rb.Checked = rb == first;
            _building = was;
        }

        protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); }
        protected override void ApplyReadOnly() { if (_panel != null) foreach (Control c in _panel.Controls) c.Enabled = !Properties.ReadOnly && ((RadioGroupItem)c.Tag).Enabled; }

        /// <summary>An arrow key on an item (or on the group entered by Tab: its ticked item) chooses the next (Right, Down) or previous
        /// (Left, Up) visible, enabled item, round the group, as .NET's radio buttons do; Mono's container would move the focus out instead.</summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            var rb = _panel.Controls.OfType<RadioButton>().FirstOrDefault(r => _panel.Focused ? r.Checked : r.Focused);
            if (rb == null || keyData < Keys.Left || keyData > Keys.Down) return base.ProcessDialogKey(keyData);
            var items = _panel.Controls.OfType<RadioButton>().Where(r => r.CanSelect).ToList();
            var next = items[(items.IndexOf(rb) + (keyData > Keys.Up ? 1 : items.Count - 1)) % items.Count];
            next.Focus(); next.Checked = true;
            return true;
        }

        internal void RaiseSelectedIndexChanged() { SelectedIndexChanged?.Invoke(this, EventArgs.Empty); Properties.RaiseSelectedIndexChanged(this, EventArgs.Empty); }
    }

    public class TrackBarValueToolTipEventArgs : EventArgs
    {
        public TrackBarValueToolTipEventArgs(ToolTipControllerShowEventArgs showArgs) { ShowArgs = showArgs; }
        public bool Cancel { get; set; }
        public ToolTipControllerShowEventArgs ShowArgs { get; private set; }
    }
    public delegate void TrackBarValueToolTipEventHandler(object sender, TrackBarValueToolTipEventArgs e);

    /// <summary>A track bar; EditValue is its position.</summary>
    public class TrackBarControl : BaseEdit, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { WriteValueToInner(EditValue); }
        private readonly TrackBar _bar;

        public TrackBarControl() : this(new RepositoryItemTrackBar()) { }
        protected internal TrackBarControl(RepositoryItemTrackBar properties) : base(properties)
        {
            _bar = new TrackBar();
            _bar.ValueChanged += (s, e) => { ReadValueFromInner(); ValueChanged?.Invoke(this, EventArgs.Empty); };
            _bar.Scroll += (s, e) => ShowValueToolTip();
            SetInnerControl(_bar);
            EditValue = 0;
        }

        public new RepositoryItemTrackBar Properties { get { return (RepositoryItemTrackBar)PropertiesCore; } }
        public event EventHandler ValueChanged;
        public event TrackBarValueToolTipEventHandler BeforeShowValueToolTip { add { Properties.BeforeShowValueToolTip += value; } remove { Properties.BeforeShowValueToolTip -= value; } }
        private readonly ToolTip _valueTip = new ToolTip();

        /// <summary>Shows the value as a tool tip while the thumb moves, unless BeforeShowValueToolTip cancels it or changes its text.</summary>
        private void ShowValueToolTip()
        {
            if (!Properties.ShowValueToolTip) return;
            var show = new ToolTipControllerShowEventArgs { ToolTip = Properties.GetDisplayText(EditValue) };
            var e = new TrackBarValueToolTipEventArgs(show);
            Properties.RaiseBeforeShowValueToolTip(this, e);
            if (e.Cancel) { _valueTip.Hide(_bar); return; }
            _valueTip.Show(show.ToolTip, _bar, _bar.Width / 2, -20, 1500);
        }
        public int Value
        {
            get { return EditValue == null || EditValue == DBNull.Value ? 0 : Convert.ToInt32(EditValue, CultureInfo.CurrentCulture); }
            set { EditValue = value; }
        }

        protected override object ReadValueFromInnerCore() { return _bar.Value; }
        protected override void WriteValueToInner(object value)
        {
            ApplySettings();
            int v = value == null || value == DBNull.Value ? 0 : Convert.ToInt32(value, CultureInfo.CurrentCulture);
            _bar.Value = Math.Max(_bar.Minimum, Math.Min(_bar.Maximum, v));
        }

        private void ApplySettings()
        {
            _bar.Minimum = Properties.Minimum; _bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            _bar.SmallChange = Properties.SmallChange; _bar.LargeChange = Properties.LargeChange;
            _bar.TickFrequency = Math.Max(1, Properties.TickFrequency); _bar.TickStyle = Properties.TickStyle; _bar.Orientation = Properties.Orientation;
        }

        protected override void ApplyReadOnly() { _bar.Enabled = !Properties.ReadOnly; }
    }

    public class RangeTrackBarControl : TrackBarControl
    {
        public RangeTrackBarControl() : base(new RepositoryItemRangeTrackBar()) { }
        public new TrackBarRange Value
        {
            get { return EditValue as TrackBarRange ?? new TrackBarRange(Properties.Minimum, Properties.Minimum); }
            set { EditValue = value; }
        }

        // The inner bar has one thumb: it shows and moves the range's upper end.
        protected override object ReadValueFromInnerCore() { return new TrackBarRange(Value.Minimum, (int)base.ReadValueFromInnerCore()); }
        protected override void WriteValueToInner(object value) { base.WriteValueToInner((value as TrackBarRange)?.Maximum ?? value); }
    }

    public class TokenEditToken
    {
        public TokenEditToken() { }
        public TokenEditToken(string description, object value) { Description = description; Value = value; }
        public TokenEditToken(object value) : this(Convert.ToString(value), value) { }
        public string Description { get; set; }
        public object Value { get; set; }
        public override string ToString() { return Description; }
    }

    public class TokenEditTokenCollection : Collection<TokenEditToken>
    {
        public TokenEditToken Add(string description, object value) { var t = new TokenEditToken(description, value); Add(t); return t; }
        public void AddRange(IEnumerable<TokenEditToken> tokens) { foreach (var t in tokens) Add(t); }
        public TokenEditToken GetTokenByValue(object value) { return this.FirstOrDefault(t => Equals(t.Value, value)); }
    }

    public class TokenEditValidateTokenEventArgs : EventArgs
    {
        public TokenEditValidateTokenEventArgs(string description) { Description = description; }
        public string Description { get; private set; }
        public object Value { get; set; }
        public bool IsValid { get; set; }
    }
    public delegate void TokenEditValidateTokenEventHandler(object sender, TokenEditValidateTokenEventArgs e);

    /// <summary>An editor of tokens typed or picked, separated by the separators; EditValue is their values joined by the separator char.</summary>
    public class TokenEdit : TextEdit
    {
        public TokenEdit() : this(new RepositoryItemTokenEdit()) { }
        protected internal TokenEdit(RepositoryItemTokenEdit properties) : base(properties) { }
        public new RepositoryItemTokenEdit Properties { get { return (RepositoryItemTokenEdit)PropertiesCore; } }

        public event TokenEditValidateTokenEventHandler ValidateToken { add { Properties.ValidateToken += value; } remove { Properties.ValidateToken -= value; } }

        /// <summary>The tokens now in the editor.</summary>
        public IList<TokenEditToken> GetTokenList() { return SelectedItems; }

        /// <summary>The tokens in the editor; in Manual mode each typed word is checked by ValidateToken (asked for the
        /// tokens there, the editor gives those before the word checked).</summary>
        public IList<TokenEditToken> SelectedItems
        {
            get
            {
                if (_checked != null) return _checked;
                var result = _checked = new List<TokenEditToken>();
                try { readTokens(result); }
                finally { _checked = null; }
                return result;
            }
        }

        private List<TokenEditToken> _checked;

        private void readTokens(List<TokenEditToken> result)
        {
            bool distinct = (Properties.ValidationRules & TokenEditValidationRules.DistinctTokens) != 0 && (Properties.ValidationRules & TokenEditValidationRules.AllowDuplicates) == 0;
            foreach (var part in SplitText())
            {
                if (distinct && result.Any(t => string.Equals(t.Description, part, StringComparison.CurrentCultureIgnoreCase))) continue;
                var known = Properties.Tokens.FirstOrDefault(t => string.Equals(t.Description, part, StringComparison.CurrentCultureIgnoreCase));
                if (known != null) { result.Add(known); continue; }
                if (Properties.EditMode == TokenEditMode.Manual)
                {
                    var e = new TokenEditValidateTokenEventArgs(part) { Value = part };
                    Properties.RaiseValidateToken(this, e);
                    if (e.IsValid) result.Add(new TokenEditToken(part, e.Value));
                }
            }
        }

        private IEnumerable<string> SplitText()
        {
            var seps = Properties.Separators.Count > 0 ? Properties.Separators.ToList() : new List<string> { Properties.EditValueSeparatorChar.ToString() };
            if ((Properties.ValidationRules & TokenEditValidationRules.CommaDelimitedS) != 0 && !seps.Contains(",")) seps.Add(",");
            return (Text ?? string.Empty).Split(seps.ToArray(), StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()).Where(p => p.Length > 0);
        }

        protected override object ReadValueFromInnerCore()
        {
            return string.Join(Properties.EditValueSeparatorChar + " ", SelectedItems.Select(t => Convert.ToString(t.Value, CultureInfo.CurrentCulture)));
        }
    }
}

// Stand-in for DevExpress (DevExpress.XtraEditors): text-based editors (TextEdit, ButtonEdit, MemoEdit, SpinEdit, CalcEdit, TimeEdit, DateEdit)
// built on TextBox, NumericUpDown and MonthCalendar (a date's drop-down).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A one-line text editor over a TextBox; EditValue is the text (or, with a numeric/date mask, the parsed value).</summary>
    public class TextEdit : BaseEdit
    {
        private readonly TextBox _box;

        public TextEdit() : this(new RepositoryItemTextEdit()) { }
        protected internal TextEdit(RepositoryItemTextEdit properties) : this(properties, true) { }

        /// <summary>Editors whose value lives in another control (combo box, date picker) pass false and call SetInnerControl themselves.</summary>
        protected internal TextEdit(RepositoryItemTextEdit properties, bool createTextBox) : base(properties)
        {
            if (!createTextBox) return;
            // At least 1x1: Mono unmaps a child laid out at no width (a button editor narrower than its buttons), and keeps it
            // unmapped when the X server's late report of its earlier size gives it that size back before the next layout asks for it.
            _box = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, MinimumSize = new Size(1, 1) };
            // A typed text that EditValueChanging refuses is put back with the caret where it was before the keystroke.
            _box.TextChanged += (s, e) => { var wpisany = _box.Text; var kursor = _box.SelectionStart; OnInnerTextChanged(); ReadValueFromInner(); if (_box.Text != wpisany) _box.SelectionStart = Math.Max(0, kursor - (wpisany.Length - _box.Text.Length)); };
            // A numeric mask takes the '.' key (and the keypad's decimal key) as the culture's decimal separator.
            _box.KeyPress += (s, e) => { if (e.KeyChar == '.' && Properties.Mask.MaskType == MaskType.Numeric) e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0]; };
            SetInnerControl(_box);
        }

        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)PropertiesCore; } }
        protected TextBox TextBox { get { return _box; } }
        public MaskBox MaskBox { get { return new MaskBox(_box); } }

        public int SelectionStart { get { return _box?.SelectionStart ?? 0; } set { if (_box != null) _box.SelectionStart = value; } }
        public int SelectionLength { get { return _box?.SelectionLength ?? 0; } set { if (_box != null) _box.SelectionLength = value; } }
        public string SelectedText { get { return _box?.SelectedText ?? string.Empty; } set { if (_box != null) _box.SelectedText = value; } }
        public void Select(int start, int length) { _box?.Select(start, length); }
        public void ScrollToCaret() { _box?.ScrollToCaret(); }
        public void Copy() { _box?.Copy(); }
        public void Paste() { _box?.Paste(); }
        public void Cut() { _box?.Cut(); }
        public void Undo() { _box?.Undo(); }

        public event EventHandler InnerTextChanged;
        protected void OnInnerTextChanged() { InnerTextChanged?.Invoke(this, EventArgs.Empty); OnTextChanged(EventArgs.Empty); }

        protected override object ReadValueFromInnerCore()
        {
            if (_box == null) return EditValue;
            string text = _box.Text;
            var mask = Properties.Mask;
            if (text.Length == 0) return EditValue is string ? (object)string.Empty : (EditValue == null ? null : (object)string.Empty);
            if (mask.MaskType == MaskType.Numeric)
            {
                decimal d;
                if (decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return ConvertNumber(d, EditValue);
                return EditValue;
            }
            if (mask.MaskType == MaskType.DateTime || mask.MaskType == MaskType.DateTimeAdvancingCaret)
            {
                DateTime dt;
                if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt)) return dt;
                return EditValue;
            }
            return text;
        }

        /// <summary>A typed number in the type the editor already holds (int stays int).</summary>
        internal static object ConvertNumber(decimal d, object current)
        {
            try
            {
                if (current is int) return (int)d;
                if (current is long) return (long)d;
                if (current is double) return (double)d;
                if (current is float) return (float)d;
                if (current is short) return (short)d;
            }
            catch (OverflowException) { }
            return d;
        }

        protected override void WriteValueToInner(object value)
        {
            if (_box == null) return;
            string text;
            if (value == null || value == DBNull.Value) text = string.Empty;
            else if (value is string s) text = s;
            else if (Properties.Mask.MaskType == MaskType.Numeric && !string.IsNullOrEmpty(Properties.Mask.EditMask))
                text = new FormatInfo(FormatType.Numeric, Properties.Mask.EditMask).GetDisplayText(value);
            else if (!Properties.EditFormat.IsEmpty) text = Properties.EditFormat.GetDisplayText(value);
            else text = Convert.ToString(value, CultureInfo.CurrentCulture);
            if (_box.Text != text) _box.Text = text;
        }

        protected override void OnPropertiesChanged()
        {
            if (_box == null) { base.OnPropertiesChanged(); return; }
            _box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            _box.CharacterCasing = Properties.CharacterCasing;
            if (Properties.PasswordChar != '\0') _box.PasswordChar = Properties.PasswordChar;
            _box.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            base.OnPropertiesChanged();
        }

        protected override void ApplyReadOnly() { if (_box != null) _box.ReadOnly = Properties.ReadOnly; }

        public override string Text
        {
            get { return _box != null ? _box.Text : base.Text; }
            set { EditValue = value; }
        }
    }

    /// <summary>The inner text box of a text editor.</summary>
    public class MaskBox
    {
        private readonly TextBox _box;
        public MaskBox(TextBox box) { _box = box; }
        public string MaskBoxText { get { return _box.Text; } set { _box.Text = value; } }
        public int SelectionStart { get { return _box.SelectionStart; } set { _box.SelectionStart = value; } }
        public int MaskBoxSelectionStart { get { return _box.SelectionStart; } set { _box.SelectionStart = value; } }
        public void MaskBoxSelectAll() { _box.SelectAll(); }
    }

    /// <summary>A text editor with buttons at its side; a button raises ButtonClick and ButtonPressed.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel _buttonPanel;

        public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }
        protected internal ButtonEdit(RepositoryItemButtonEdit properties) : this(properties, true) { }
        protected internal ButtonEdit(RepositoryItemButtonEdit properties, bool createTextBox) : base(properties, createTextBox)
        {
            _buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Controls.Add(_buttonPanel);
            properties.Buttons.CollectionChanged += (s, e) => BuildButtons();
            BuildButtons();
        }

        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)PropertiesCore; } }

        /// <summary>True while ZatwierdzTekst takes the typed text: a date or time editor then also reads the culture's forms.</summary>
        protected bool Zatwierdzanie { get; private set; }

        /// <summary>Takes the typed text as on leaving the field and shows the value's text back (a date or time editor's ParseText).</summary>
        protected void ZatwierdzTekst()
        {
            Zatwierdzanie = true;
            try { ReadValueFromInner(); }
            finally { Zatwierdzanie = false; }
            RefreshEditValue();
        }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>Acts as a click on <paramref name="button"/>.</summary>
        public void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled) return;
            var e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, e);
            Properties.RaiseButtonPressed(this, e);
            OnButtonClick(button);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }

        /// <summary>What a button does besides raising its events (a combo arrow opens the list).</summary>
        protected virtual void OnButtonClick(EditorButton button) { }

        private void BuildButtons()
        {
            if (_buttonPanel == null) return;
            _buttonPanel.Controls.Clear();
            foreach (var b in Properties.Buttons)
            {
                // Without a text box the inner control (combo box, date picker) has its own drop-down arrow.
                if (!b.Visible || (TextBox == null && b.Kind == ButtonPredefines.Combo)) continue;
                // A button with a caption shows it beside its picture and takes the width it needs.
                bool captioned = !string.IsNullOrEmpty(b.Caption);
                var btn = new Button { Text = b.Image == null || captioned ? b.DisplayText : string.Empty, Image = b.Image, TextImageRelation = TextImageRelation.ImageBeforeText, AutoSize = captioned && b.Width <= 0, Enabled = b.Enabled, Width = b.Width > 0 ? b.Width : 20, Dock = DockStyle.Right, Margin = Padding.Empty, FlatStyle = FlatStyle.Flat, TabStop = false, Tag = b };
                btn.FlatAppearance.BorderSize = 0;
                var eb = b;
                btn.Click += (s, e) => PerformClick(eb);
                _buttonPanel.Controls.Add(btn);
            }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (TextBox != null) TextBox.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
        }

        protected override void ApplyReadOnly()
        {
            if (TextBox != null) TextBox.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
        }

        /// <summary>A text that cannot be typed is never edited: it shows the value's display text (CustomDisplayText's).</summary>
        protected override void WriteValueToInner(object value)
        {
            if (TextBox == null || Properties.TextEditStyle == TextEditStyles.Standard || value == null || value == DBNull.Value) base.WriteValueToInner(value);
            else TextBox.Text = Properties.GetDisplayText(value);
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit() : this(new RepositoryItemMemoEdit()) { }
        protected internal MemoEdit(RepositoryItemMemoEdit properties) : base(properties)
        {
            TextBox.Multiline = true;
            TextBox.AcceptsReturn = true;
            TextBox.ScrollBars = properties.ScrollBars;
            TextBox.WordWrap = properties.WordWrap;
            Size = new Size(100, 96);
        }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)PropertiesCore; } }
        public string[] Lines { get { return TextBox.Lines; } set { TextBox.Lines = value; } }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            TextBox.ScrollBars = Properties.ScrollBars;
            TextBox.WordWrap = Properties.WordWrap;
        }
    }

    /// <summary>A numeric editor over a NumericUpDown; EditValue is a decimal.</summary>
    public class SpinEdit : ButtonEdit
    {
        private readonly SpinBox _spin;

        public SpinEdit() : this(new RepositoryItemSpinEdit()) { }
        protected internal SpinEdit(RepositoryItemSpinEdit properties) : base(properties, false)
        {
            _spin = new SpinBox { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, DecimalPlaces = 0 };
            _spin.ValueChanged += (s, e) => ReadValueFromInner();
            _spin.TextChanged += (s, e) => OnTextChanged(e);
            SetInnerControl(_spin);
            EditValue = 0m;
        }

        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)PropertiesCore; } }
        public event SpinEventHandler Spin { add { Properties.Spin += value; } remove { Properties.Spin -= value; } }

        public decimal Value
        {
            get { return EditValue == null || EditValue == DBNull.Value ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); }
            set { EditValue = value; }
        }

        protected override object ReadValueFromInnerCore() { return _spin.Value; }

        /// <summary>The spinner parses typed text only when it loses focus: a grid posting the cell has it parsed first.</summary>
        internal override void ParseText() { _spin.Parse(); }

        private sealed class SpinBox : NumericUpDown
        {
            internal void Parse() { ValidateEditText(); }
            // A numeric mask with decimals takes the '.' key (and the keypad's decimal key) as the culture's decimal separator.
            protected override void OnTextBoxKeyPress(object source, KeyPressEventArgs e) { if (e.KeyChar == '.' && DecimalPlaces > 0) e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0]; base.OnTextBoxKeyPress(source, e); }
        }

        protected override void WriteValueToInner(object value)
        {
            decimal d = 0m;
            if (value != null && value != DBNull.Value)
            {
                if (value is string s) decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out d);
                else try { d = Convert.ToDecimal(value, CultureInfo.CurrentCulture); } catch (InvalidCastException) { }
            }
            _spin.Value = Math.Max(_spin.Minimum, Math.Min(_spin.Maximum, d));
        }

        protected override void OnPropertiesChanged()
        {
            bool limited = Properties.MinValue != 0m || Properties.MaxValue != 0m;
            _spin.Minimum = limited ? Properties.MinValue : decimal.MinValue;
            _spin.Maximum = limited ? Math.Max(Properties.MinValue, Properties.MaxValue) : decimal.MaxValue;
            _spin.Increment = Properties.Increment;
            _spin.DecimalPlaces = Properties.IsFloatValue ? DecimalsOf(Properties) : 0;
            base.OnPropertiesChanged();
        }

        private static int DecimalsOf(RepositoryItemSpinEdit p)
        {
            string mask = p.Mask.EditMask ?? string.Empty;
            int dot = mask.IndexOf('.');
            if (mask.StartsWith("n", StringComparison.OrdinalIgnoreCase) || mask.StartsWith("c", StringComparison.OrdinalIgnoreCase) || mask.StartsWith("f", StringComparison.OrdinalIgnoreCase))
            { int n; return mask.Length > 1 && int.TryParse(mask.Substring(1), out n) ? n : 2; }
            if (dot >= 0) return mask.Length - dot - 1;
            return 2;
        }

        protected override void ApplyReadOnly() { _spin.ReadOnly = Properties.ReadOnly; _spin.Increment = Properties.ReadOnly ? 0 : Properties.Increment; }
        public override string Text { get { return _spin.Text; } set { EditValue = value; } }
    }

    /// <summary>A calculator editor: a numeric text box; EditValue is a decimal.</summary>
    public class CalcEdit : PopupBaseEdit
    {
        public CalcEdit() : this(new RepositoryItemCalcEdit()) { }
        protected internal CalcEdit(RepositoryItemCalcEdit properties) : base(properties, true) { Properties.Mask.MaskType = MaskType.Numeric; EditValue = 0m; EditValueChanged += (s, e) => ValueChanged?.Invoke(this, e); }
        /// <summary>Raised with EditValueChanged: a data binding on Value hears typed amounts through it.</summary>
        public event EventHandler ValueChanged;
        public new RepositoryItemCalcEdit Properties { get { return (RepositoryItemCalcEdit)PropertiesCore; } }
        public decimal Value
        {
            get { return EditValue == null || EditValue == DBNull.Value ? 0m : Convert.ToDecimal(EditValue, CultureInfo.CurrentCulture); }
            set { EditValue = value; }
        }
        protected override object ReadValueFromInnerCore()
        {
            string text = TextBox.Text;
            decimal d;
            if (text.Length == 0) return 0m;
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? Math.Round(d, Math.Max(0, Math.Min(28, Properties.Precision))) : EditValue;
        }

        // The calculator while the popup is open: an operator key (SendKey(Keys.Add) etc.) takes the value typed so far and
        // waits for the next operand; closing the popup gives the result.
        private decimal _accumulator;
        private Keys _operator = Keys.None;

        protected override void OpenDropDown(bool open) { if (open) _operator = Keys.None; }

        protected override void ProcessSentKey(KeyEventArgs e)
        {
            if (!IsPopupOpen || !(e.KeyCode == Keys.Add || e.KeyCode == Keys.Subtract || e.KeyCode == Keys.Multiply || e.KeyCode == Keys.Divide)) { base.ProcessSentKey(e); return; }
            _accumulator = _operator == Keys.None ? Value : Calculate();
            _operator = e.KeyCode;
            TextBox.Text = string.Empty;
            e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // An operator typed while the calculator is open is not part of the number.
            if (IsPopupOpen && "+-*/".IndexOf(e.KeyChar) >= 0) e.Handled = true;
        }

        private decimal Calculate()
        {
            decimal operand = Value;
            switch (_operator)
            {
                case Keys.Add: return _accumulator + operand;
                case Keys.Subtract: return _accumulator - operand;
                case Keys.Multiply: return _accumulator * operand;
                case Keys.Divide: return operand == 0 ? _accumulator : _accumulator / operand;
                default: return operand;
            }
        }

        protected override object PopupResultValue()
        {
            if (_operator == Keys.None) return EditValue;
            var result = Math.Round(Calculate(), Math.Max(0, Math.Min(28, Properties.Precision)));
            _operator = Keys.None;
            return result;
        }
    }

    /// <summary>A time editor: a text box taking the time typed in its format (the edit mask, else the long time); Up and Down
    /// change the hour, minute or second the caret is in. EditValue is a DateTime, its date kept as it was.</summary>
    public class TimeEdit : ButtonEdit
    {

        public TimeEdit() : this(new RepositoryItemTimeEdit()) { }
        protected internal TimeEdit(RepositoryItemTimeEdit properties) : base(properties, true)
        {
            // Leaving the field takes the time typed in any form the culture reads, or puts the value's text back.
            TextBox.Leave += (s, e) => ParseText();
            TextBox.KeyDown += (s, e) =>
            {
                if ((e.KeyCode != Keys.Up && e.KeyCode != Keys.Down) || TextBox.ReadOnly || !(EditValue is DateTime t)) return;
                int kursor = TextBox.SelectionStart;
                int czesc = TextBox.Text.Substring(0, Math.Min(kursor, TextBox.Text.Length)).Split(new[] { CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator }, StringSplitOptions.None).Length - 1;
                var krok = czesc == 0 ? TimeSpan.FromHours(1) : czesc == 1 ? TimeSpan.FromMinutes(1) : TimeSpan.FromSeconds(1);
                EditValue = t.Date + (e.KeyCode == Keys.Up ? t + krok : t - krok).TimeOfDay;
                TextBox.SelectionStart = kursor;
                e.Handled = true;
            };
        }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)PropertiesCore; } }
        public DateTime Time { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }

        private string Format { get { return !string.IsNullOrEmpty(Properties.Mask.EditMask) ? Properties.Mask.EditMask : "T"; } }

        /// <summary>While typing, a whole time in the format; on leaving, also a time in the culture's forms.</summary>
        protected override object ReadValueFromInnerCore()
        {
            DateTime d;
            string tekst = TextBox.Text.Trim();
            if (DateTime.TryParseExact(tekst, Format, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out d)
                || (Zatwierdzanie && DateTime.TryParse(tekst, CultureInfo.CurrentCulture, DateTimeStyles.NoCurrentDateDefault, out d)))
                return (EditValue is DateTime stara ? stara.Date : DateTime.Today) + d.TimeOfDay;
            return EditValue;
        }

        internal override void ParseText() { ZatwierdzTekst(); }

        protected override void WriteValueToInner(object value)
        {
            if (value is TimeSpan ts) value = DateTime.Today.Add(ts);
            TextBox.Text = value is DateTime d ? d.ToString(Format, CultureInfo.CurrentCulture) : string.Empty;
        }
    }

    /// <summary>A date editor: a text box taking the date typed in its format, and a month calendar dropping down from its
    /// arrow to pick it; EditValue is a DateTime or null (no text).</summary>
    public class DateEdit : PopupBaseEdit
    {
        private readonly MonthCalendar _kalendarz = new MonthCalendar { MaxSelectionCount = 1 };
        private readonly ToolStripDropDown _lista = new ToolStripDropDown { Padding = Padding.Empty };
        private DateTime? _wybrana;

        public DateEdit() : this(new RepositoryItemDateEdit()) { }
        protected internal DateEdit(RepositoryItemDateEdit properties) : base(properties, true)
        {
            _kalendarz.DateSelected += (s, e) => { _wybrana = e.Start; ClosePopup(); };
            _lista.Items.Add(new ToolStripControlHost(_kalendarz) { Margin = Padding.Empty, Padding = Padding.Empty });
            // closed by a click outside it: nothing picked
            _lista.Closed += (s, e) => { if (IsPopupOpen) CancelPopup(); };
            // Leaving the field takes the date typed in any form the culture reads, or puts the value's text back.
            TextBox.Leave += (s, e) => ParseText();
        }

        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)PropertiesCore; } }

        public DateTime DateTime
        {
            get { return EditValue is DateTime d ? d : DateTime.MinValue; }
            set { EditValue = value; }
        }
        public DateTime DateTimeOffset { get { return DateTime; } }

        /// <summary>The format the date is shown and typed in: the edit mask, else the edit or display format, else the short date.</summary>
        private string Format
        {
            get
            {
                string f = !string.IsNullOrEmpty(Properties.Mask.EditMask) ? Properties.Mask.EditMask : Properties.EditFormat.FormatString;
                if (string.IsNullOrEmpty(f)) f = Properties.DisplayFormat.FormatString;
                return string.IsNullOrEmpty(f) ? "d" : f;
            }
        }

        private bool EdycjaCzasu { get { return Properties.CalendarTimeEditing == DefaultBoolean.True || Properties.VistaEditTime == DefaultBoolean.True; } }

        /// <summary>While typing, a whole date in the format; on leaving, also a date in the culture's forms, and no text for no date.</summary>
        protected override object ReadValueFromInnerCore()
        {
            string tekst = TextBox.Text.Trim();
            DateTime d;
            if (DateTime.TryParseExact(tekst, Format, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)
                || (Zatwierdzanie && DateTime.TryParse(tekst, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)))
                return d < Properties.MinValue || (Properties.MaxValue > Properties.MinValue && d > Properties.MaxValue) ? EditValue : EdycjaCzasu ? d : d.Date;
            return Zatwierdzanie && tekst.Length == 0 && Properties.AllowNullInput != DefaultBoolean.False ? null : EditValue;
        }

        internal override void ParseText() { ZatwierdzTekst(); }

        protected override void WriteValueToInner(object value)
        {
            DateTime d;
            if (value is string s && DateTime.TryParse(s, out d)) value = d;
            TextBox.Text = value is DateTime dt && dt != DateTime.MinValue ? dt.ToString(Format, CultureInfo.CurrentCulture) : string.Empty;
        }

        protected override void OnPropertiesChanged()
        {
            _kalendarz.MinDate = Properties.MinValue > DateTimePicker.MinimumDateTime ? Properties.MinValue : DateTimePicker.MinimumDateTime;
            _kalendarz.MaxDate = Properties.MaxValue > _kalendarz.MinDate ? Properties.MaxValue : DateTimePicker.MaximumDateTime;
            base.OnPropertiesChanged();
        }

        /// <summary>Drops the month calendar down below the field, in the field's font, on the date it holds (or today).</summary>
        protected override void OpenDropDown(bool open)
        {
            if (!open) { _lista.Close(); return; }
            _wybrana = null;
            _kalendarz.Font = CzcionkaKalendarza.Dopasuj(Font);
            var d = EditValue is DateTime dt && dt >= _kalendarz.MinDate && dt <= _kalendarz.MaxDate ? dt : DateTime.Today;
            _kalendarz.SetDate(d.Date);
            _lista.Show(this, new Point(0, Height));
        }

        /// <summary>The day picked, at the time of day the value had when the time is edited too.</summary>
        protected override object PopupResultValue()
        {
            if (_wybrana == null) return EditValue;
            return EdycjaCzasu && EditValue is DateTime stara ? _wybrana.Value.Date + stara.TimeOfDay : _wybrana.Value.Date;
        }

        public override string Text { get { return EditValue == null ? string.Empty : Properties.GetDisplayText(EditValue); } set { EditValue = value; } }
    }
}

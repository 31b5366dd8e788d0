// Stand-in for DevExpress XtraWizard: a wizard control showing one page at a time, with Back, Next, Cancel and Finish buttons and their events.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWizard
{
    public enum Direction { Forward, Backward }
    public enum WizardStyle { Wizard97, WizardAero }

    public class WizardCommandButtonClickEventArgs : CancelEventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; private set; }
        public bool Handled { get { return Cancel; } set { Cancel = value; } }
    }
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class WizardButtonClickEventArgs : CancelEventArgs
    {
        public WizardButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; private set; }
    }
    public delegate void WizardButtonClickEventHandler(object sender, WizardButtonClickEventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; private set; }
        public BaseWizardPage Page { get; private set; }
        public Direction Direction { get; private set; }
    }
    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);

    public class WizardPageChangingEventArgs : WizardPageChangedEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) : base(prevPage, page, direction) { }
        public bool Cancel { get; set; }
        public new BaseWizardPage Page { get; set; }
    }
    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

    /// <summary>One command button of the wizard as CustomizeCommandButtons hands it out.</summary>
    public class WizardButton
    {
        private readonly Button _button;
        internal WizardButton(Button button) { _button = button; }
        public string Text { get { return _button.Text; } set { _button.Text = value; } }
        public bool Visible { get { return _button.Visible; } set { _button.Visible = value; } }
        public bool Enabled { get { return _button.Enabled; } set { _button.Enabled = value; } }
        public Button Button { get { return _button; } }
    }

    public class CustomizeCommandButtonsEventArgs : EventArgs
    {
        internal CustomizeCommandButtonsEventArgs(WizardControl wizard)
        {
            Page = wizard.SelectedPage;
            PrevButton = new WizardButton(wizard.PrevButton);
            NextButton = new WizardButton(wizard.NextButton);
            CancelButton = new WizardButton(wizard.CancelButtonControl);
            FinishButton = new WizardButton(wizard.FinishButton);
            // HelpButton wraps a new Button that is never put on the wizard, so changes made
            // through it show nowhere in this stub, unlike DevExpress, where it is the wizard's
            // own Help button.
            HelpButton = new WizardButton(new Button());
        }
        public BaseWizardPage Page { get; private set; }
        public WizardButton PrevButton { get; private set; }
        public WizardButton NextButton { get; private set; }
        public WizardButton CancelButton { get; private set; }
        public WizardButton FinishButton { get; private set; }
        public WizardButton HelpButton { get; private set; }
    }
    public delegate void WizardCustomizeCommandButtonsEventHandler(object sender, CustomizeCommandButtonsEventArgs e);

    public class WizardAppearanceCollection
    {
        public AppearanceObject PageTitle { get; } = new AppearanceObject();
        public AppearanceObject Page { get; } = new AppearanceObject();
        public AppearanceObject ExteriorPage { get; } = new AppearanceObject();
    }

    public class BaseWizardPage : XtraUserControl
    {
        private bool _allowNext = true, _allowBack = true, _allowCancel = true, _allowFinish = true;
        private bool _hidden;
        public BaseWizardPage() { Dock = DockStyle.Fill; }
        internal WizardControl Wizard { get { return Parent as WizardControl; } }
        /// <summary>False takes the page out of the wizard's way: it does not open on it and Next/Back pass it by.
        /// Kept apart from the control's own visibility, which the wizard uses to show one page at a time.</summary>
        public new bool Visible
        {
            get { return !_hidden; }
            set { if (_hidden == !value) return; _hidden = !value; Wizard?.PageHiddenChanged(this); }
        }
        internal bool Hidden { get { return _hidden; } }
        internal void Show(bool show) { base.Visible = show; }
        public bool AllowNext { get { return _allowNext; } set { _allowNext = value; Wizard?.UpdateButtons(); } }
        public bool AllowBack { get { return _allowBack; } set { _allowBack = value; Wizard?.UpdateButtons(); } }
        public bool AllowCancel { get { return _allowCancel; } set { _allowCancel = value; Wizard?.UpdateButtons(); } }
        public bool AllowFinish { get { return _allowFinish; } set { _allowFinish = value; Wizard?.UpdateButtons(); } }
        public event WizardPageValidatingEventHandler PageValidating;
        public event EventHandler PageInit;
        public event EventHandler PageCommit;
        public event EventHandler PageRollback;
        internal bool Validate(Direction d)
        {
            var e = new WizardPageValidatingEventArgs(d);
            PageValidating?.Invoke(this, e);
            if (!e.Valid && !string.IsNullOrEmpty(e.ErrorText)) XtraMessageBox.Show(e.ErrorText);
            return e.Valid;
        }
        internal void RaiseInit() { PageInit?.Invoke(this, EventArgs.Empty); }
        internal void RaiseCommit() { PageCommit?.Invoke(this, EventArgs.Empty); }
        internal void RaiseRollback() { PageRollback?.Invoke(this, EventArgs.Empty); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Wizard?.ShowTexts(); }
    }

    public class WizardPageValidatingEventArgs : EventArgs
    {
        public WizardPageValidatingEventArgs(Direction direction) { Direction = direction; }
        public Direction Direction { get; private set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void WizardPageValidatingEventHandler(object sender, WizardPageValidatingEventArgs e);

    public class WizardPage : BaseWizardPage
    {
        private string _description;
        public string DescriptionText { get { return _description; } set { _description = value; Wizard?.ShowTexts(); } }
    }

    public class WelcomeWizardPage : BaseWizardPage
    {
        private string _introduction, _proceed;
        public string IntroductionText { get { return _introduction; } set { _introduction = value; Wizard?.ShowTexts(); } }
        public string ProceedText { get { return _proceed; } set { _proceed = value; Wizard?.ShowTexts(); } }
    }

    public class CompletionWizardPage : BaseWizardPage
    {
        private string _finish, _proceed;
        public string FinishText { get { return _finish; } set { _finish = value; Wizard?.ShowTexts(); } }
        public string ProceedText { get { return _proceed; } set { _proceed = value; Wizard?.ShowTexts(); } }
    }

    /// <summary>Shows its pages one at a time, in the order they were added (Pages.AddRange sets it), whatever the
    /// controls' z-order; Back and Next move between the pages not hidden, Finish and Cancel end.</summary>
    public class WizardControl : Control, ISupportInitialize
    {
        private readonly Panel _buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
        internal readonly Button PrevButton = new Button { Text = "< Back" };
        internal readonly Button NextButton = new Button { Text = "Next >" };
        internal readonly Button CancelButtonControl = new Button { Text = "Cancel" };
        internal readonly Button FinishButton = new Button { Text = "Finish" };
        private readonly Button _helpButton = new Button { Text = "Help", Visible = false };
        private BaseWizardPage _selected;
        private BaseWizardPage _nextPage;
        private readonly List<BaseWizardPage> _pages = new List<BaseWizardPage>();
        // The shown page's texts, around the page as the wizard draws them: its title (Text) and description
        // (IntroductionText, FinishText on a welcome or completion page) above it, the proceed text below it.
        private readonly LabelControl _title = new LabelControl { AutoSize = false, Dock = DockStyle.Top, Padding = new Padding(8, 8, 8, 0) };
        private readonly LabelControl _text = new LabelControl { AutoSize = false, Dock = DockStyle.Top, Padding = new Padding(20, 4, 8, 4) };
        private readonly LabelControl _proceed = new LabelControl { AutoSize = false, Dock = DockStyle.Bottom, Padding = new Padding(8, 4, 8, 4) };

        public WizardControl()
        {
            Dock = DockStyle.Fill;
            // The buttons keep to the right edge, as the wizard draws them, so a control the page set puts at the
            // bottom left (an error note) does not cover them.
            int x = 4;
            _buttons.Width = 5 * 86 + 4;
            foreach (var b in new[] { _helpButton, PrevButton, NextButton, FinishButton, CancelButtonControl }) { b.SetBounds(x, 8, 80, 24); x += 86; _buttons.Controls.Add(b); }
            // Placed on each resize, not anchored: Mono's layout leaves hidden controls where they were (Finish, hidden
            // until the last page, stayed at the left under the page or behind Back).
            _buttons.Resize += (s, e) => { int left = _buttons.ClientSize.Width - 5 * 86; foreach (Control b in _buttons.Controls) { b.Left = left; left += 86; } };
            _title.Font = new Font(_title.Font, FontStyle.Bold);
            base.Controls.Add(_proceed);
            base.Controls.Add(_text);
            base.Controls.Add(_title);
            base.Controls.Add(_buttons);
            PrevButton.Click += (s, e) => PerformBack();
            NextButton.Click += (s, e) => PerformNext();
            CancelButtonControl.Click += (s, e) => PerformCancel();
            FinishButton.Click += (s, e) => PerformFinish();
            _helpButton.Click += (s, e) => HelpClick?.Invoke(this, new WizardButtonClickEventArgs(_selected));
        }

        /// <summary>
        /// Title, Image, ImageLayout and WizardStyle are only stored, and nothing here reads them,
        /// unlike DevExpress, where they change how the wizard is drawn (WizardStyle switches
        /// between the Wizard 97 and Aero looks).
        /// </summary>
        public string Title { get; set; }
        public Image Image { get; set; }
        public ImageLayout ImageLayout { get; set; }
        public WizardStyle WizardStyle { get; set; }
        public string NextText { get { return NextButton.Text; } set { NextButton.Text = value; } }
        public string PreviousText { get { return PrevButton.Text; } set { PrevButton.Text = value; } }
        public string CancelText { get { return CancelButtonControl.Text; } set { CancelButtonControl.Text = value; } }
        public string FinishText { get { return FinishButton.Text; } set { FinishButton.Text = value; } }
        public bool UseCancelButton { get { return CancelButtonControl.Visible; } set { CancelButtonControl.Visible = value; } }
        public bool UseNextButton { get { return NextButton.Visible; } set { NextButton.Visible = value; } }
        /// <summary>
        /// UseAcceptButton and UseCancelButtonForEscape have no effect in this stub: Enter and Esc
        /// are never tied to Next, Finish or Cancel, unlike DevExpress, which uses them for the
        /// form's accept and cancel keys.
        /// </summary>
        public bool UseAcceptButton { get; set; } = true;
        public bool UseCancelButtonForEscape { get; set; } = true;
        /// <summary>
        /// AllowPagePadding, ShowHeaderImage, ImageWidth, Appearance and LookAndFeel are stored but
        /// never used for layout or drawing here, unlike DevExpress.
        /// </summary>
        public bool AllowPagePadding { get; set; } = true;
        private bool _allowHtmlText;
        /// <summary>True takes the markup tags out of the pages' texts shown, as a LabelControl with AllowHtmlString does.</summary>
        public bool AllowHtmlText { get { return _allowHtmlText; } set { _allowHtmlText = value; ShowTexts(); } }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(null);
        public WizardAppearanceCollection Appearance { get; } = new WizardAppearanceCollection();
        public bool ShowHeaderImage { get; set; } = true;
        public int ImageWidth { get; set; }
        private bool _helpVisible;
        public bool HelpVisible { get { return _helpVisible; } set { _helpVisible = value; _helpButton.Visible = value; } }
        public string HelpText { get { return _helpButton.Text; } set { _helpButton.Text = value; } }
        public bool CancelButtonCausesValidation { get { return CancelButtonControl.CausesValidation; } set { CancelButtonControl.CausesValidation = value; } }

        /// <summary>The pages, in the order they were added (hidden ones included).</summary>
        public WizardPageCollection Pages { get { return new WizardPageCollection(this, _pages); } }

        /// <summary>The wizard's pages; AddRange adds pages to the wizard and puts them, in the order given, after the others.</summary>
        public class WizardPageCollection : System.Collections.ObjectModel.ReadOnlyCollection<BaseWizardPage>
        {
            private readonly WizardControl _owner;
            internal WizardPageCollection(WizardControl owner, IList<BaseWizardPage> pages) : base(pages) { _owner = owner; }
            public void AddRange(BaseWizardPage[] pages)
            {
                foreach (var p in pages)
                {
                    if (!_owner.Controls.Contains(p)) _owner.Controls.Add(p);
                    _owner._pages.Remove(p);
                    _owner._pages.Add(p);
                }
                _owner.UpdateButtons();
            }
        }

        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler CancelClick;
        public event CancelEventHandler FinishClick;
        public event WizardButtonClickEventHandler HelpClick;
        public event WizardCustomizeCommandButtonsEventHandler CustomizeCommandButtons;

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BaseWizardPage page)
            {
                if (!_pages.Contains(page)) _pages.Add(page);
                var first = _selected == null && !page.Hidden;
                page.Show(first);
                if (first) _selected = page;
                _proceed.SendToBack();
                _text.SendToBack();
                _title.SendToBack();
                _buttons.SendToBack();
                UpdateButtons();
            }
        }

        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            if (e.Control is BaseWizardPage page && _pages.Remove(page))
            {
                if (_selected == page) { _selected = null; SelectQuietly(_pages.FirstOrDefault(p => !p.Hidden)); }
                UpdateButtons();
            }
        }

        /// <summary>A page hidden while it is the one shown gives way to the next page not hidden (else the one before),
        /// as the wizard's opening page; a page shown again where none is selected becomes the selected one.</summary>
        internal void PageHiddenChanged(BaseWizardPage page)
        {
            if (page.Hidden && page == _selected)
                SelectQuietly(Shown(IndexOf(page), 1) ?? Shown(IndexOf(page), -1));
            else if (!page.Hidden && _selected == null)
                SelectQuietly(page);
            else
                UpdateButtons();
        }

        private void SelectQuietly(BaseWizardPage page)
        {
            _selected?.Show(false);
            _selected = page;
            if (page != null) { page.Show(true); page.BringToFront(); }
            UpdateButtons();
        }

        /// <summary>The first page not hidden after (step 1) or before (step -1) the page at index from.</summary>
        private BaseWizardPage Shown(int from, int step)
        {
            for (var i = from + step; i >= 0 && i < _pages.Count; i += step)
                if (!_pages[i].Hidden) return _pages[i];
            return null;
        }

        public BaseWizardPage SelectedPage
        {
            get { return _selected; }
            set { ChangePage(value, IndexOf(value) >= IndexOf(_selected) ? Direction.Forward : Direction.Backward); }
        }

        public int SelectedPageIndex { get { return IndexOf(_selected); } set { var p = Pages; if (value >= 0 && value < p.Count) SelectedPage = p[value]; } }

        private int IndexOf(BaseWizardPage page) { return page == null ? -1 : _pages.IndexOf(page); }

        /// <summary>The page the next Next press goes to, once (instead of the following one).</summary>
        public void SetNextPage(BaseWizardPage page) { _nextPage = page; }
        /// <summary>Goes back one page, as Back does, without raising PrevClick.</summary>
        public void SetPreviousPage() { ChangePage(Shown(IndexOf(_selected), -1), Direction.Backward); }
        /// <summary>Goes on one page, as Next does, without raising NextClick.</summary>
        public void SetNextPage() { ChangePage(TakeNextPage(), Direction.Forward); }

        private BaseWizardPage TakeNextPage()
        {
            var target = _nextPage;
            _nextPage = null;
            return target ?? Shown(IndexOf(_selected), 1);
        }

        private void ChangePage(BaseWizardPage page, Direction direction)
        {
            if (page == null || page == _selected) return;
            var changing = new WizardPageChangingEventArgs(_selected, page, direction);
            SelectedPageChanging?.Invoke(this, changing);
            if (changing.Cancel) return;
            page = changing.Page ?? page;
            var prev = _selected;
            if (prev != null) { if (direction == Direction.Forward) prev.RaiseCommit(); else prev.RaiseRollback(); prev.Show(false); }
            _selected = page;
            page.Show(true);
            page.BringToFront();
            page.RaiseInit();
            UpdateButtons();
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, page, direction));
        }

        /// <summary>Shows the selected page's texts, each label as high as its text wrapped to the wizard's width.</summary>
        internal void ShowTexts()
        {
            var p = _selected;
            _title.Text = p?.Text;
            _text.Text = (p as WizardPage)?.DescriptionText ?? (p as WelcomeWizardPage)?.IntroductionText ?? (p as CompletionWizardPage)?.FinishText;
            _proceed.Text = (p as WelcomeWizardPage)?.ProceedText ?? (p as CompletionWizardPage)?.ProceedText;
            foreach (var l in new[] { _title, _text, _proceed })
            {
                l.AllowHtmlString = _allowHtmlText;
                l.Height = l.Text.Length == 0 ? 0 : TextRenderer.MeasureText(l.Text, l.Font, new Size(Math.Max(1, ClientSize.Width - l.Padding.Horizontal), int.MaxValue), TextFormatFlags.WordBreak).Height + l.Padding.Vertical + 4;
            }
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); ShowTexts(); }

        internal void UpdateButtons()
        {
            ShowTexts();
            var i = IndexOf(_selected);
            PrevButton.Enabled = i > 0 && (_selected?.AllowBack ?? true);
            var last = Shown(i, 1) == null;
            NextButton.Visible = !last;
            FinishButton.Visible = last || _selected is CompletionWizardPage;
            NextButton.Enabled = _selected?.AllowNext ?? true;
            FinishButton.Enabled = _selected?.AllowFinish ?? true;
            CancelButtonControl.Enabled = _selected?.AllowCancel ?? true;
            CustomizeCommandButtons?.Invoke(this, new CustomizeCommandButtonsEventArgs(this));
        }

        public void PerformNext()
        {
            if (_selected != null && (!_selected.AllowNext || !_selected.Validate(Direction.Forward))) return;
            var e = new WizardCommandButtonClickEventArgs(_selected);
            NextClick?.Invoke(this, e);
            if (e.Handled) return;
            ChangePage(TakeNextPage(), Direction.Forward);
        }

        public void PerformBack()
        {
            if (_selected != null && !_selected.AllowBack) return;
            var e = new WizardCommandButtonClickEventArgs(_selected);
            PrevClick?.Invoke(this, e);
            if (e.Handled) return;
            ChangePage(Shown(IndexOf(_selected), -1), Direction.Backward);
        }

        private void PerformCancel()
        {
            var e = new CancelEventArgs();
            CancelClick?.Invoke(this, e);
            if (!e.Cancel) FindForm()?.Close();
        }

        private void PerformFinish()
        {
            if (_selected != null && !_selected.Validate(Direction.Forward)) return;
            var e = new CancelEventArgs();
            FinishClick?.Invoke(this, e);
            var form = FindForm();
            if (!e.Cancel && form != null) { form.DialogResult = DialogResult.OK; form.Close(); }
        }

        public void BeginInit() { }
        public void EndInit() { UpdateButtons(); }
        // Sized while its layout was suspended (as a designer does): the pages and buttons are laid out when it is created.
        protected override void OnCreateControl() { base.OnCreateControl(); PerformLayout(); }
    }
}

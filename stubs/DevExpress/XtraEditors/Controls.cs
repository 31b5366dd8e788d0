// Stand-in for DevExpress (DevExpress.XtraEditors): forms, panels, labels, buttons, split container and list boxes, built on their WinForms kin.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form, ISupportLookAndFeel
    {
        public XtraForm() { LookAndFeel = new UserLookAndFeel(this); Appearance = new AppearanceObject(); }
        public UserLookAndFeel LookAndFeel { get; private set; }
        bool ISupportLookAndFeel.IgnoreChildren { get { return false; } }
        public AppearanceObject Appearance { get; private set; }
        public bool AllowFormSkin { get; set; } = true;
        public DefaultBoolean AllowMdiBar { get; set; }
        public DefaultBoolean ShowMdiChildCaptionInParentTitle { get; set; }
        public ImageOptions IconOptions { get { return _iconOptions ?? (_iconOptions = new ImageOptions()); } }
        private ImageOptions _iconOptions;
        /// <summary>
        /// Tags are dropped from the title here, so its formatting is lost. DevExpress draws HTML
        /// formatting in the form's caption.
        /// </summary>
        public string HtmlText { get { return Text; } set { Text = value == null ? null : Regex.Replace(value, "<[^>]+>", string.Empty); } }

        // A modal window disables the others until it closes; without a window manager Mono activates none of them then, so the
        // keyboard focus goes back here to the control that had it.
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); if (Enabled) ActiveControl?.Focus(); }
    }

    public class XtraUserControl : UserControl, ISupportLookAndFeel
    {
        public XtraUserControl() { LookAndFeel = new UserLookAndFeel(this); Appearance = new AppearanceObject(); }
        public UserLookAndFeel LookAndFeel { get; private set; }
        bool ISupportLookAndFeel.IgnoreChildren { get { return false; } }
        public AppearanceObject Appearance { get; private set; }
    }

    public class XtraScrollableControl : ScrollableControl, ISupportLookAndFeel
    {
        public XtraScrollableControl() { LookAndFeel = new UserLookAndFeel(this); Appearance = new AppearanceObject(); AutoScroll = true; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        bool ISupportLookAndFeel.IgnoreChildren { get { return false; } }
        public AppearanceObject Appearance { get; private set; }
        public bool FireScrollEventOnMouseWheel { get; set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; } = true;
    }

    public class PanelControl : Panel, ISupportLookAndFeel, ISupportInitialize
    {
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(); }
        public PanelControl()
        {
            LookAndFeel = new UserLookAndFeel(this);
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public UserLookAndFeel LookAndFeel { get; private set; }
        bool ISupportLookAndFeel.IgnoreChildren { get { return false; } }
        public AppearanceObject Appearance { get; private set; }
        public new BorderStyles BorderStyle
        {
            get { return _border; }
            // Every style but NoBorder becomes one plain single line here. DevExpress draws each
            // border style in its own way.
            set { _border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        private BorderStyles _border;
        public bool ContentImage { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
    }

    public class GroupCaptionCustomDrawEventArgs : EventArgs
    {
        public GroupCaptionCustomDrawEventArgs(Utils.Drawing.GraphicsCache cache, Rectangle bounds, AppearanceObject appearance, string caption)
        { Cache = cache; CaptionBounds = bounds; Appearance = appearance; Caption = caption; }
        public Utils.Drawing.GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public Rectangle CaptionBounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public string Caption { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void GroupCaptionCustomDrawEventHandler(object sender, GroupCaptionCustomDrawEventArgs e);

    /// <summary>A panel with a caption bar; Text is the caption.</summary>
    public class GroupControl : PanelControl
    {
        public GroupControl()
        {
            AppearanceCaption = new AppearanceObject();
            CaptionImageOptions = new GroupCaptionImageOptions();
            Padding = new Padding(2, 22, 2, 2);
        }
        public AppearanceObject AppearanceCaption { get; private set; }
        public GroupCaptionImageOptions CaptionImageOptions { get; private set; }
        public Image CaptionImage { get { return CaptionImageOptions.Image; } set { CaptionImageOptions.Image = value; Invalidate(); } }
        public bool ShowCaption { get { return _showCaption; } set { _showCaption = value; Padding = new Padding(2, value ? 22 : 2, 2, 2); Invalidate(); } }
        private bool _showCaption = true;
        public Locations CaptionLocation { get; set; }
        public event GroupCaptionCustomDrawEventHandler CustomDrawCaption;

        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!_showCaption) return;
            // the caption is as high as its picture (drawn 16 high) with the picture's padding above and below, at least 20
            var wysokosc = Math.Max(20, 16 + CaptionImageOptions.Padding.Vertical);
            // The caption always runs across the top and its picture always sits at its left,
            // whatever CaptionLocation and CaptionImageOptions.Location say. DevExpress places
            // them by those settings.
            var bounds = new Rectangle(0, 0, Width, wysokosc);
            var args = new GroupCaptionCustomDrawEventArgs(new Utils.Drawing.GraphicsCache(e.Graphics), bounds, AppearanceCaption, Text);
            CustomDrawCaption?.Invoke(this, args);
            if (Padding.Top < wysokosc + 2) Padding = new Padding(Padding.Left, wysokosc + 2, Padding.Right, Padding.Bottom);
            if (args.Handled) return;
            using (var b = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(b, bounds);
            var img = CaptionImageOptions.Image;
            int x = 4;
            if (img != null) { e.Graphics.DrawImage(img, new Rectangle(x, (bounds.Height - 16) / 2, 16, 16)); x += 20; }
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.FontIsSet ? AppearanceCaption.Font : Font, new Rectangle(x, 0, Width - x, bounds.Height), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class GroupCaptionImageOptions : ImageOptions
    {
        public GroupElementLocation Location { get; set; }
        public Padding Padding { get; set; }
    }

    /// <summary>A label; with AllowHtmlString the HTML tags are taken out of the text shown.</summary>
    public class LabelControl : Label
    {
        private string _rawText;

        public LabelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => ApplyAppearance();
            ImageOptions = new ImageOptions();
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceHovered { get { return _hovered ?? (_hovered = new AppearanceObject()); } }
        private AppearanceObject _hovered;
        public AppearanceObject AppearanceDisabled { get { return _disabled ?? (_disabled = new AppearanceObject()); } }
        private AppearanceObject _disabled;
        public ImageOptions ImageOptions { get; private set; }
        public ImageAlignToText ImageAlignToText { get; set; }
        public int IndentBetweenImageAndText { get; set; }
        public bool AllowHtmlString { get { return _allowHtml; } set { _allowHtml = value; base.Text = Shown(_rawText); } }
        private bool _allowHtml;
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return _autoSizeMode; }
            set { _autoSizeMode = value; base.AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical; if (value == LabelAutoSizeMode.Vertical) MaximumSize = new Size(Width, 0); }
        }
        private LabelAutoSizeMode _autoSizeMode;
        /// <summary>
        /// LineOrientation down to ShowLineShadow are only held here, so no line is drawn.
        /// DevExpress draws a line beside the text when LineVisible is set.
        /// </summary>
        public LineOrientation LineOrientation { get; set; }
        public bool LineVisible { get; set; }
        public LineStyle LineStyle { get; set; }
        public Color LineColor { get; set; }
        public bool ShowLineShadow { get; set; }
        public string ToolTip { get { return _toolTip; } set { _toolTip = value; ToolTipController.DefaultController.SetToolTip(this, value); } }
        private string _toolTip;
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get { return _ttc; } set { _ttc = value; value?.AddClientControl(this); } }
        private ToolTipController _ttc;
        public ToolTipIconType ToolTipIconType { get; set; }
        public string ToolTipTitle { get; set; }
        public IStyleController StyleController { get; set; }
        public bool AllowFocus { get; set; }
        public new Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; base.Image = value; } }

        public event HyperlinkClickEventHandler HyperlinkClick;

        /// <summary>The text shown (WinForms paints and sizes the label by Text): with AllowHtmlString, without its tags.</summary>
        [Browsable(true)]
        public override string Text
        {
            get { return base.Text ?? string.Empty; }
            set { _rawText = value; base.Text = Shown(value); }
        }

        /// <summary>The text as displayed (tags removed when AllowHtmlString is on).</summary>
        public string DisplayText { get { return base.Text; } }

        private string Shown(string text)
        {
            // With AllowHtmlString the tags are only removed here, so bold, colour or size markup
            // shows as plain text. DevExpress draws that formatting.
            if (text == null || !_allowHtml) return text;
            return StripHtml(text);
        }

        /// <summary>HTML-formatted text as plain text: &lt;br&gt; becomes a line break, the other tags are taken out.</summary>
        internal static string StripHtml(string text)
        {
            return Regex.Replace(Regex.Replace(text, "<br\\s*/?>", "\n", RegexOptions.IgnoreCase), "<[^>]+>", string.Empty);
        }

        /// <summary>A click on a label holding an &lt;href&gt; link raises HyperlinkClick with that link.</summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (HyperlinkClick == null || _rawText == null) return;
            // Any click on the label reports the first link in the text here. DevExpress raises
            // HyperlinkClick only for a click on a link and names the link that was clicked.
            var m = Regex.Match(_rawText, "<href\\s*=\\s*\"?([^\">]*)\"?\\s*>(.*?)</href>", RegexOptions.IgnoreCase);
            if (m.Success) HyperlinkClick(this, new HyperlinkClickEventArgs { Link = m.Groups[1].Value, Text = m.Groups[2].Value });
        }

        private void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseTextOptions) TextAlign = Appearance.TextOptions.ToContentAlignment();
            if (Appearance.Image != null) base.Image = Appearance.Image;
        }

        public Size CalcBestSize() { return GetPreferredSize(Size.Empty); }
    }

    public enum LineOrientation { Default, Horizontal, Vertical }
    public enum LineStyle { Solid, Dash, Dot }

    public class HyperlinkLabelControl : LabelControl
    {
        public HyperlinkLabelControl() { Cursor = Cursors.Hand; AllowHtmlString = true; }
    }

    public class SimpleButtonImageOptions : ImageOptions
    {
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
        public ImageLocation Location { get; set; }
        public object ImageList { get { return Images; } set { Images = value; } }
    }

    /// <summary>The base of the editors' buttons.</summary>
    public class BaseButton : Button { }

    /// <summary>A push button; AllowHtmlDraw takes the tags out of the caption shown.</summary>
    public class SimpleButton : BaseButton
    {
        private string _rawText;

        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            ImageOptions = new SimpleButtonImageOptions();
            LookAndFeel = new UserLookAndFeel(this);
            UseVisualStyleBackColor = true;
        }

        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// Only Appearance reaches the button here; the hovered, pressed and disabled appearances
        /// are kept without effect. DevExpress applies each of them in its state.
        /// </summary>
        public AppearanceObject AppearanceHovered { get { return _hov ?? (_hov = new AppearanceObject()); } }
        private AppearanceObject _hov;
        public AppearanceObject AppearancePressed { get { return _pr ?? (_pr = new AppearanceObject()); } }
        private AppearanceObject _pr;
        public AppearanceObject AppearanceDisabled { get { return _dis ?? (_dis = new AppearanceObject()); } }
        private AppearanceObject _dis;
        public SimpleButtonImageOptions ImageOptions { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public BorderStyles ButtonStyle { get; set; }
        public DefaultBoolean AllowHtmlDraw { get { return _allowHtml; } set { _allowHtml = value; base.Text = Shown(_rawText); } }
        private DefaultBoolean _allowHtml;
        public bool AllowFocus { get { return TabStop; } set { TabStop = value; SetStyle(ControlStyles.Selectable, value); } }
        public bool AutoWidthInLayoutControl { get; set; }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get { return _toolTip; } set { _toolTip = value; (ToolTipController ?? ToolTipController.DefaultController).SetToolTip(this, value); } }
        private string _toolTip;
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public SuperToolTip SuperTip { get { return _superTip; } set { _superTip = value; if (value != null) ToolTip = value.ToString(); } }
        private SuperToolTip _superTip;
        public ToolTipController ToolTipController { get { return _ttc; } set { _ttc = value; value?.AddClientControl(this); } }
        private ToolTipController _ttc;
        public new Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; base.Image = value; } }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public PaintStyles PaintStyle { get; set; }

        [Browsable(true)]
        public override string Text { get { return base.Text ?? string.Empty; } set { _rawText = value; base.Text = Shown(value); } }

        private string Shown(string text)
        {
            if (text == null || _allowHtml != DefaultBoolean.True) return text;
            return LabelControl.StripHtml(text);
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (base.Image == null && ImageOptions.GetImage() != null) { base.Image = ImageOptions.GetImage(); TextImageRelation = TextImageRelation.ImageBeforeText; }
        }

        public Size CalcBestSize() { return GetPreferredSize(Size.Empty); }

        /// <summary>
        /// The Click handlers run before the form takes the button's DialogResult, as on Windows:
        /// Mono raises the form's closing the moment its DialogResult is set.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            var wynik = DialogResult;
            var form = FindForm();
            if (wynik == DialogResult.None || form == null) { base.OnClick(e); return; }

            var przed = form.DialogResult;
            DialogResult = DialogResult.None;
            try { base.OnClick(e); }
            finally { DialogResult = wynik; }
            if (form.DialogResult == przed) form.DialogResult = wynik;
        }
    }

    public enum PaintStyles { Default, Light }

    /// <summary>A button that stays down when pressed; buttons of one GroupIndex act as radio buttons.</summary>
    public class CheckButton : SimpleButton
    {
        private bool _checked;
        public bool Checked
        {
            get { return _checked; }
            set
            {
                if (_checked == value) return;
                _checked = value;
                FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
                if (value && GroupIndex >= 0 && Parent != null)
                    foreach (var other in Parent.Controls.OfType<CheckButton>()) if (other != this && other.GroupIndex == GroupIndex) other.Checked = false;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public int GroupIndex { get; set; } = -1;
        public bool AllowAllUnchecked { get; set; }
        public event EventHandler CheckedChanged;
        protected override void OnClick(EventArgs e)
        {
            if (!_checked || GroupIndex < 0 || AllowAllUnchecked) Checked = !_checked;
            base.OnClick(e);
        }
    }

    /// <summary>A button with a drop-down menu (DropDownControl: a PopupMenu, a DXPopupMenu or a ContextMenuStrip).</summary>
    public class DropDownButton : SimpleButton
    {
        public Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownPressed { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownDisabled { get; } = new AppearanceObject();
        public object DropDownControl { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public bool ActAsDropDown { get; set; }
        public event EventHandler ArrowButtonClick;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A click that closed its window (OK of a dialog) opens no menu over the window below.
            var form = FindForm();
            if (IsDisposed || form != null && (form.IsDisposed || form.DialogResult != DialogResult.None || !form.Visible)) return;
            // A click anywhere on the button opens the menu here when the arrow is shown or left
            // at Default, and ArrowButtonClick comes with every menu shown. DevExpress opens the
            // menu from the main part only with ActAsDropDown and otherwise from the arrow alone.
            if (ActAsDropDown || DropDownArrowStyle == DropDownArrowStyle.Show || DropDownArrowStyle == DropDownArrowStyle.Default) ShowDropDown();
        }

        public void ShowDropDown()
        {
            ArrowButtonClick?.Invoke(this, EventArgs.Empty);
            var pt = new Point(0, Height);
            if (DropDownControl is Utils.Menu.DXPopupMenu dx) Utils.Menu.MenuManagerHelper.ShowMenu(dx, null, null, this, pt);
            else if (DropDownControl is ContextMenuStrip cms) cms.Show(this, pt);
            else if (DropDownControl is IDropDownShow show) show.ShowDropDown(this, PointToScreen(pt));
        }
    }

    /// <summary>A drop-down that a DropDownButton can open (bars' PopupMenu).</summary>
    public interface IDropDownShow
    {
        void ShowDropDown(Control owner, Point screenLocation);
    }

    /// <summary>One side of a SplitContainerControl.</summary>
    public class SplitGroupPanel : XtraScrollableControl
    {
        public SplitGroupPanel() { AutoScroll = false; }
        /// <summary>The least size (width or height along the split) the panel keeps when the splitter moves.</summary>
        public int MinSize { get { return Owner == null ? 0 : Owner.GetPanelMinSize(this); } set { Owner?.SetPanelMinSize(this, value); } }
        internal SplitContainerControl Owner { get; set; }
        public bool ShowCaption { get; set; }
        public string Caption { get { return Text; } set { Text = value; } }
    }

    public class SplitGroupPanelCollapsedEventArgs : EventArgs
    {
        public SplitGroupPanelCollapsedEventArgs(SplitGroupPanel panel, bool collapsed) { Panel = panel; Collapsed = collapsed; }
        public SplitGroupPanel Panel { get; private set; }
        public bool Collapsed { get; private set; }
    }
    public delegate void SplitGroupPanelCollapsedEventHandler(object sender, SplitGroupPanelCollapsedEventArgs e);

    /// <summary>Two panels with a movable splitter, on a WinForms SplitContainer.</summary>
    public class SplitContainerControl : ContainerControl, ISupportInitialize
    {
        private readonly SplitContainer _split;
        private bool _collapsed;

        public SplitContainerControl()
        {
            _split = new SplitContainer { Dock = DockStyle.Fill, FixedPanel = System.Windows.Forms.FixedPanel.Panel1 };   // DevExpress keeps Panel1's size by default
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel1.Owner = this; Panel2.Owner = this;
            _split.Panel1.Controls.Add(Panel1);
            _split.Panel2.Controls.Add(Panel2);
            _split.SplitterMoved += (s, e) => SplitterPositionChanged?.Invoke(this, EventArgs.Empty);
            _split.SplitterMoving += (s, e) => _position = -1;
            Controls.Add(_split);
            LookAndFeel = new UserLookAndFeel(this);
            Size = new Size(300, 200);
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
        public SplitGroupPanel Panel1 { get; private set; }
        public SplitGroupPanel Panel2 { get; private set; }
        public SplitCollapsePanel CollapsePanel { get; set; }
        public SplitFixedPanel FixedPanel
        {
            get { return _split.FixedPanel == System.Windows.Forms.FixedPanel.Panel2 ? SplitFixedPanel.Panel2 : _split.FixedPanel == System.Windows.Forms.FixedPanel.Panel1 ? SplitFixedPanel.Panel1 : SplitFixedPanel.None; }
            set { _split.FixedPanel = value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : System.Windows.Forms.FixedPanel.None; }
        }
        public bool Horizontal
        {
            get { return _split.Orientation == Orientation.Vertical; }
            set { _split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }
        public bool IsSplitterFixed { get { return _split.IsSplitterFixed; } set { _split.IsSplitterFixed = value; } }
        /// <summary>
        /// ShowCaption and AllowHtmlDraw are only held here, so no panel caption is drawn.
        /// DevExpress shows the panels' captions when ShowCaption is set.
        /// </summary>
        public bool ShowCaption { get; set; }
        public bool AllowHtmlDraw { get; set; }

        /// <summary>Size of the fixed panel (Panel1 unless FixedPanel is Panel2).</summary>
        public int SplitterPosition
        {
            get { return _position >= 0 ? _position : FixedPanel == SplitFixedPanel.Panel2 ? (Horizontal ? _split.Width : _split.Height) - _split.SplitterDistance - _split.SplitterWidth : _split.SplitterDistance; }
            set { _position = value; takePosition(); }
        }

        // The position while the panels cannot show it yet (set before the control has its size, as designers do under
        // SuspendLayout, or Panel1 cut down while the control is too small for it): taken again on each layout until it
        // fits; a drag of the splitter drops it.
        private int _position = -1;
        private void takePosition()
        {
            int total = Horizontal ? _split.Width : _split.Height;
            int d = FixedPanel == SplitFixedPanel.Panel2 ? total - _position - _split.SplitterWidth : _position;
            try { if (d > 0) _split.SplitterDistance = d; } catch (InvalidOperationException) { }
            if (_split.SplitterDistance == d) _position = -1;
        }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Mono's SplitContainer lets a fixed Panel1 push Panel2 out of a control that got smaller
            if (_position < 0 && FixedPanel == SplitFixedPanel.Panel1 && _split.SplitterDistance > (Horizontal ? _split.Width : _split.Height) - _split.SplitterWidth - _split.Panel2MinSize)
                _position = _split.SplitterDistance;
            if (_position >= 0) takePosition();
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return _split.Panel1Collapsed ? SplitPanelVisibility.Panel2 : _split.Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both; }
            set
            {
                _split.Panel1Collapsed = value == SplitPanelVisibility.Panel2;
                _split.Panel2Collapsed = value == SplitPanelVisibility.Panel1;
            }
        }

        /// <summary>Hides the CollapsePanel side (or shows it again).</summary>
        public bool Collapsed
        {
            get { return _collapsed; }
            set
            {
                if (_collapsed == value) return;
                _collapsed = value;
                if (CollapsePanel == SplitCollapsePanel.Panel1) _split.Panel1Collapsed = value;
                else if (CollapsePanel == SplitCollapsePanel.Panel2) _split.Panel2Collapsed = value;
                var panel = CollapsePanel == SplitCollapsePanel.Panel1 ? Panel1 : Panel2;
                SplitGroupPanelCollapsed?.Invoke(this, new SplitGroupPanelCollapsedEventArgs(panel, value));
            }
        }

        internal int GetPanelMinSize(SplitGroupPanel p) { return p == Panel1 ? _split.Panel1MinSize : _split.Panel2MinSize; }
        internal void SetPanelMinSize(SplitGroupPanel p, int value)
        {
            try { if (p == Panel1) _split.Panel1MinSize = value; else _split.Panel2MinSize = value; } catch (InvalidOperationException) { }
        }

        /// <summary>Writes the splitter position, the collapsed state and which panels are shown, as XML text (callers keep it as a string).</summary>
        public void SaveLayoutToStream(Stream stream)
        {
            new System.Xml.Linq.XElement("SplitContainer", new System.Xml.Linq.XAttribute("SplitterPosition", SplitterPosition),
                new System.Xml.Linq.XAttribute("Collapsed", Collapsed), new System.Xml.Linq.XAttribute("PanelVisibility", (int)PanelVisibility)).Save(stream);
        }

        public void RestoreLayoutFromStream(Stream stream)
        {
            var e = System.Xml.Linq.XElement.Load(stream);
            // Only the three attributes that SaveLayoutToStream writes are read, and a missing one
            // throws on its cast. A layout saved by DevExpress itself therefore does not load
            // here.
            var position = (int)e.Attribute("SplitterPosition"); var collapsed = (bool)e.Attribute("Collapsed"); var visibility = (SplitPanelVisibility)(int)e.Attribute("PanelVisibility");
            SplitterPosition = position; Collapsed = collapsed; PanelVisibility = visibility;
        }

        public event SplitGroupPanelCollapsedEventHandler SplitGroupPanelCollapsed;
        public event EventHandler SplitterPositionChanged;
        public event EventHandler SplitterMoved { add { SplitterPositionChanged += value; } remove { SplitterPositionChanged -= value; } }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(Utils.Drawing.GraphicsCache cache, AppearanceObject appearance, Rectangle bounds, object item, int index, DrawItemState state)
        { Cache = cache; Appearance = appearance; Bounds = bounds; Item = item; Index = index; State = state; }
        public Utils.Drawing.GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public AppearanceObject Appearance { get; private set; }
        public Rectangle Bounds { get; private set; }
        public object Item { get; private set; }
        public int Index { get; private set; }
        public DrawItemState State { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    /// <summary>A list box of items (values, ListBoxItems or the rows of DataSource shown by DisplayMember).</summary>
    public class BaseListBoxControl : ListBox, ISupportInitialize
    {
        public BaseListBoxControl() { Appearance = new AppearanceObject(); LookAndFeel = new UserLookAndFeel(this); IntegralHeight = false; }
        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        /// <summary>
        /// HotTrackItems is only held here, so items do not highlight under the mouse as they do in
        /// DevExpress.
        /// </summary>
        public bool HotTrackItems { get; set; }
        public IStyleController StyleController { get; set; }
        public object GetItem(int index) { return index >= 0 && index < Items.Count ? Items[index] : null; }
        public object GetItemValue(int index)
        {
            var item = GetItem(index);
            if (item is ListBoxItem lbi) return lbi.Value;
            return string.IsNullOrEmpty(ValueMember) ? item : Repository.RepositoryItemLookUpEditBase.GetMemberValue(item, ValueMember);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ListBoxControl : BaseListBoxControl { }

    public class ImageListBoxControl : BaseListBoxControl { public object ImageList { get; set; } }

    /// <summary>A list of check boxes; Items holds CheckedListBoxItems, ItemCheck reports each change.</summary>
    public class CheckedListBoxControl : ContainerControl, ISupportInitialize
    {
        private readonly CheckedListBox _list;
        private bool _filling;

        public CheckedListBoxControl()
        {
            _list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
            Items = new CheckedListBoxItemCollectionOwned(this);
            _list.ItemCheck += onInnerItemCheck;
            _list.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            Controls.Add(_list);
            Appearance = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel(this);
        }

        public AppearanceObject Appearance { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public CheckedListBoxItemCollectionOwned Items { get; private set; }
        public bool CheckOnClick { get { return _list.CheckOnClick; } set { _list.CheckOnClick = value; } }
        public int SelectedIndex { get { return _list.SelectedIndex; } set { _list.SelectedIndex = value; } }
        public object SelectedValue { get { var i = GetItem(_list.SelectedIndex) as CheckedListBoxItem; return i?.Value; } }
        public int ItemCount { get { return Items.Count; } }
        public CheckedListBox InnerList { get { return _list; } }

        public event Controls.ItemCheckEventHandler ItemCheck;
        public event ItemCheckingEventHandler ItemChecking;
        public event EventHandler SelectedIndexChanged;

        public object GetItem(int index) { return index >= 0 && index < Items.Count ? Items[index] : null; }
        public object GetItemValue(int index) { return (GetItem(index) as CheckedListBoxItem)?.Value; }
        public string GetItemText(int index) { return GetItem(index)?.ToString(); }
        public bool GetItemChecked(int index) { return GetItemCheckState(index) == CheckState.Checked; }
        public CheckState GetItemCheckState(int index) { return (GetItem(index) as CheckedListBoxItem)?.CheckState ?? CheckState.Unchecked; }
        public void SetItemChecked(int index, bool value) { SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked); }
        public void SetItemCheckState(int index, CheckState state) { if (index >= 0 && index < _list.Items.Count) _list.SetItemCheckState(index, state); }
        public void CheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, false); }
        public IEnumerable<object> CheckedItems { get { return Items.Where(i => i.CheckState == CheckState.Checked).Cast<object>(); } }
        public IEnumerable<int> CheckedIndices { get { for (int i = 0; i < Items.Count; i++) if (Items[i].CheckState == CheckState.Checked) yield return i; } }

        private void onInnerItemCheck(object sender, System.Windows.Forms.ItemCheckEventArgs e)
        {
            if (_filling) return;
            var item = Items[e.Index];
            var checking = new ItemCheckingEventArgs(e.Index, e.NewValue, e.CurrentValue);
            ItemChecking?.Invoke(this, checking);
            if (checking.Cancel || !item.Enabled) { e.NewValue = e.CurrentValue; return; }
            item.CheckState = e.NewValue;
            ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(e.Index, e.NewValue));
        }

        internal void Refill()
        {
            _filling = true;
            try
            {
                _list.BeginUpdate();
                _list.Items.Clear();
                foreach (var item in Items) _list.Items.Add(item.ToString(), item.CheckState);
                _list.EndUpdate();
            }
            finally { _filling = false; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        public class CheckedListBoxItemCollectionOwned : Repository.CheckedListBoxItemCollection
        {
            private readonly CheckedListBoxControl _owner;
            internal CheckedListBoxItemCollectionOwned(CheckedListBoxControl owner) { _owner = owner; CollectionChanged += (s, e) => _owner.Refill(); }
            public CheckedListBoxItem Add(object value, string description, CheckState state, bool enabled, bool dummy) { return Add(value, description, state, enabled); }
            public CheckedListBoxItem Add(object value, CheckState state, bool enabled) { var i = new CheckedListBoxItem(value, null, state, enabled); Add(i); return i; }
            public new CheckedListBoxItem Add(object value, string description, CheckState state, bool enabled) { var i = new CheckedListBoxItem(value, description, state, enabled); Add(i); return i; }
        }
    }

    /// <summary>Program-wide editor settings held for the program to read back.</summary>
    public static class WindowsFormsSettings
    {
        public static Font DefaultFont { get; set; } = Control.DefaultFont;
        public static Font DefaultMenuFont { get; set; } = Control.DefaultFont;
        public static Font DefaultPrintFont { get; set; } = Control.DefaultFont;
        public static DefaultBoolean AllowDpiScale { get; set; }
        public static DefaultBoolean AllowHoverAnimation { get; set; }
        public static DefaultBoolean AllowAutoFilterConditionChange { get; set; }
        public static DefaultBoolean AllowDefaultSvgImages { get; set; }
        public static DefaultBoolean ShowTouchScrollBarOnMouseMove { get; set; }
        public static ScrollUIMode ScrollUIMode { get; set; }
        public static DefaultBoolean UseDXDialogs { get; set; }
        public static void EnableFormSkins() { Skins.SkinManager.EnableFormSkins(); }
        /// <summary>
        /// EnableMdiFormSkins down to LoadApplicationSettings do nothing here. In DevExpress they
        /// turn on MDI skins, DirectX drawing and DPI awareness, and load the program's settings.
        /// </summary>
        public static void EnableMdiFormSkins() { }
        public static void ForceDirectXPaint() { }
        public static void SetDPIAware() { }
        public static void SetPerMonitorDpiAware() { }
        public static void LoadApplicationSettings() { }
        public static DefaultBoolean ThickBorderWidth { get; set; }
    }

    public enum ScrollUIMode { Default, Desktop, Touch, Fluent }

    /// <summary>Message boxes: shows a WinForms MessageBox and returns its answer.</summary>
    public static class XtraMessageBox
    {
        public static DefaultBoolean AllowHtmlText { get; set; }
        public static bool AllowCustomLookAndFeel { get; set; }

        public static DialogResult Show(string text) { return Show(null, text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption) { return Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return Show(null, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return Show(null, text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return Show(owner, text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return Show(owner, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(UserLookAndFeel lookAndFeel, IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return Show(owner, text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtmlText) { return Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, DefaultBoolean allowHtmlText) { return Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, DefaultBoolean allowHtmlText) { return Show(owner, text, caption, buttons, icon, defaultButton); }

        public static DialogResult Show(XtraMessageBoxArgs args) { return args == null ? DialogResult.None : Show(args.Owner, args.Text, args.Caption, args.Buttons, args.Icon, args.DefaultButton); }

        /// <summary>Shows the box; the text loses any HTML tags. A test or a run without a user may answer through <see cref="Answer"/>.</summary>
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            // Tags are dropped here whatever AllowHtmlText or an allowHtmlText argument says, so
            // formatting is lost. DevExpress draws the HTML formatting where it is allowed.
            string plain = text == null ? string.Empty : Regex.Replace(text, "<[^>]+>", string.Empty);
            LastText = plain; LastCaption = caption;
            if (Answer != null) return Answer(plain, caption, buttons);
            var noIgnoreKey = new NoIgnoreKey();
            if (buttons != MessageBoxButtons.AbortRetryIgnore) Application.AddMessageFilter(noIgnoreKey);
            try { return owner == null ? MessageBox.Show(plain, caption ?? string.Empty, buttons, icon, defaultButton) : MessageBox.Show(owner, plain, caption ?? string.Empty, buttons, icon, defaultButton); }
            finally { Application.RemoveMessageFilter(noIgnoreKey); }
        }

        /// <summary>Drops "i" typed into a box without an Ignore button, which the real box ignores; Mono's box takes it for its third button unchecked and fails where there is none.</summary>
        private sealed class NoIgnoreKey : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m) { return (m.Msg == 0x102 || m.Msg == 0x106) && char.ToUpperInvariant((char)(int)m.WParam) == 'I'; }
        }

        /// <summary>When set, answers in place of the user (for unattended runs).</summary>
        public static Func<string, string, MessageBoxButtons, DialogResult> Answer { get; set; }
        public static string LastText { get; private set; }
        public static string LastCaption { get; private set; }
    }

    public class XtraMessageBoxArgs
    {
        public XtraMessageBoxArgs() { }
        public XtraMessageBoxArgs(IWin32Window owner, string text, string caption) { Owner = owner; Text = text; Caption = caption; }
        public IWin32Window Owner { get; set; }
        public string Text { get; set; }
        public string Caption { get; set; }
        public MessageBoxButtons Buttons { get; set; }
        public MessageBoxIcon Icon { get; set; }
        public MessageBoxDefaultButton DefaultButton { get; set; }
    }
}

// Stand-in for DevExpress (DevExpress.Utils): rich tool tips and the controller that shows them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class BaseToolTipItem
    {
        public object Tag { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public ToolTipItem() { Appearance = new AppearanceObject(); }
        public string Text { get; set; }
        public Image Image { get; set; }
        public ToolTipIconType Icon { get; set; }
        public int LeftIndent { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public ImageOptions ImageOptions { get { return _imageOptions ?? (_imageOptions = new ImageOptions()); } }
        private ImageOptions _imageOptions;
    }

    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public ToolTipItem Add(string text) { var item = new ToolTipItem { Text = text }; Add(item); return item; }
        public ToolTipTitleItem AddTitle(string text) { var item = new ToolTipTitleItem { Text = text }; Add(item); return item; }
        public ToolTipSeparatorItem AddSeparator() { var item = new ToolTipSeparatorItem(); Add(item); return item; }
    }

    public class SuperToolTipSetupArgs
    {
        public SuperToolTipSetupArgs() { Title = new ToolTipItem(); Contents = new ToolTipItem(); Footer = new ToolTipItem(); }
        public ToolTipItem Title { get; private set; }
        public ToolTipItem Contents { get; private set; }
        public ToolTipItem Footer { get; private set; }
        public bool ShowFooterSeparator { get; set; }
        public bool AllowHtmlText { get; set; }
    }

    public class SuperToolTip
    {
        public SuperToolTip() { Items = new ToolTipItemCollection(); }
        public ToolTipItemCollection Items { get; private set; }
        public int MaxWidth { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public bool FixedTooltipWidth { get; set; }

        public void Setup(SuperToolTipSetupArgs args)
        {
            Items.Clear();
            if (args == null) return;
            if (!string.IsNullOrEmpty(args.Title.Text)) Items.Add(new ToolTipTitleItem { Text = args.Title.Text, Image = args.Title.Image });
            if (!string.IsNullOrEmpty(args.Contents.Text)) Items.Add(new ToolTipItem { Text = args.Contents.Text, Image = args.Contents.Image });
            if (!string.IsNullOrEmpty(args.Footer.Text))
            {
                if (args.ShowFooterSeparator) Items.Add(new ToolTipSeparatorItem());
                Items.Add(new ToolTipItem { Text = args.Footer.Text, Image = args.Footer.Image });
            }
        }

        /// <summary>The tool tip as plain text, one item a line.</summary>
        public override string ToString()
        {
            return string.Join(Environment.NewLine, Items.OfType<ToolTipItem>().Select(i => i.Text).Where(t => !string.IsNullOrEmpty(t)));
        }

        public bool IsEmpty { get { return !Items.OfType<ToolTipItem>().Any(i => !string.IsNullOrEmpty(i.Text)); } }
    }

    /// <summary>What to show for an object under the mouse.</summary>
    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public ToolTipControlInfo(object obj, string text, string title) : this(obj, text) { Title = title; }
        public ToolTipControlInfo(object obj, string text, ToolTipIconType iconType) : this(obj, text) { IconType = iconType; }
        public ToolTipControlInfo(object obj, string text, string title, ToolTipIconType iconType) : this(obj, text, title) { IconType = iconType; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public ToolTipIconType IconType { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public bool ImmediateToolTip { get; set; }
        public Point ToolTipPosition { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
    }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object selectedObject, ToolTipControlInfo info, Point controlMousePosition)
        { SelectedControl = control; SelectedObject = selectedObject; Info = info; ControlMousePosition = controlMousePosition; }
        public Control SelectedControl { get; private set; }
        public object SelectedObject { get; set; }
        public ToolTipControlInfo Info { get; set; }
        public Point ControlMousePosition { get; private set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public ToolTipControllerShowEventArgs() { }
        public ToolTipControllerShowEventArgs(Control control, object obj, string text) { SelectedControl = control; SelectedObject = obj; ToolTip = text; }
        public Control SelectedControl { get; set; }
        public object SelectedObject { get; set; }
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public bool Show { get; set; } = true;
        public bool ShowBeak { get; set; }
        public bool Rounded { get; set; }
        public int AutoHide { get; set; }
        public ToolTipController.ToolTipAppearances Appearance { get; set; }
    }
    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    /// <summary>Shows tool tips for the controls it serves, through a WinForms ToolTip.</summary>
    public class ToolTipController : Component
    {
        private static ToolTipController _default;
        private readonly ToolTip _toolTip = new ToolTip();
        private readonly HashSet<Control> _controls = new HashSet<Control>();
        private readonly Dictionary<Control, string> _texts = new Dictionary<Control, string>();

        public ToolTipController() { Appearance = new AppearanceObject(); AppearanceTitle = new AppearanceObject(); }
        public ToolTipController(IContainer container) : this() { container?.Add(this); }

        public static ToolTipController DefaultController { get { return _default ?? (_default = new ToolTipController()); } }

        public class ToolTipAppearances : AppearanceObject { }

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceTitle { get; private set; }
        public bool AllowHtmlText { get; set; }
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public bool ShowShadow { get; set; }
        public bool Active { get { return _toolTip.Active; } set { _toolTip.Active = value; } }
        public int AutoPopDelay { get { return _toolTip.AutoPopDelay; } set { _toolTip.AutoPopDelay = value; } }
        public int InitialDelay { get { return _toolTip.InitialDelay; } set { _toolTip.InitialDelay = value; } }
        public int ReshowDelay { get { return _toolTip.ReshowDelay; } set { _toolTip.ReshowDelay = value; } }
        public bool KeepWhileHovered { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public int CloseOnClick { get; set; }

        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        public event ToolTipControllerBeforeShowEventHandler BeforeShow;
        public event EventHandler HyperlinkClick;

        /// <summary>Lets the controller serve <paramref name="control"/>: on mouse move it asks GetActiveObjectInfo what to show.</summary>
        public void AddClientControl(Control control)
        {
            if (control == null || !_controls.Add(control)) return;
            control.MouseMove += onClientMouseMove;
            control.MouseLeave += (s, e) => HideHint();
        }

        public void RemoveClientControl(Control control)
        {
            if (control == null || !_controls.Remove(control)) return;
            control.MouseMove -= onClientMouseMove;
        }

        /// <summary>
        /// Text is shown verbatim, so HTML tags show as plain characters even when AllowHtmlText is
        /// set, unlike DevExpress, which renders the markup.
        /// </summary>
        public void SetToolTip(Control control, string text) { _texts[control] = text; _toolTip.SetToolTip(control, text); }
        public string GetToolTip(Control control) { string t; return _texts.TryGetValue(control, out t) ? t : null; }
        /// <summary>
        /// The super tip is flattened to its items' text, one item a line, and shown as a plain
        /// tool tip, so titles, images and separators are lost, unlike DevExpress, which shows the
        /// rich tool tip.
        /// </summary>
        public void SetSuperTip(Control control, SuperToolTip tip) { SetToolTip(control, tip?.ToString()); }
        /// <summary>
        /// These three setters do nothing, so a control's title, icon and HTML setting never reach
        /// its tool tip, unlike DevExpress, which stores them for each control and uses them when
        /// the hint is shown.
        /// </summary>
        public void SetTitle(Control control, string title) { }
        public void SetToolTipIconType(Control control, ToolTipIconType type) { }
        public void SetAllowHtmlText(Control control, DefaultBoolean value) { }

        private object _lastObject;
        private void onClientMouseMove(object sender, MouseEventArgs e)
        {
            var control = sender as Control;
            if (GetActiveObjectInfo == null || control == null) return;
            var args = new ToolTipControllerGetActiveObjectInfoEventArgs(control, null, null, e.Location);
            GetActiveObjectInfo(this, args);
            if (args.Info == null) { if (_lastObject != null) HideHint(); _lastObject = null; return; }
            if (Equals(args.Info.Object, _lastObject)) return;
            _lastObject = args.Info.Object;
            ShowHint(args.Info);
        }

        public void ShowHint(ToolTipControlInfo info)
        {
            if (info == null) return;
            string text = info.SuperTip != null ? info.SuperTip.ToString() : info.Text;
            ShowHint(text, info.Title, Control.MousePosition);
        }

        public void ShowHint(string text) { ShowHint(text, null, Control.MousePosition); }
        public void ShowHint(string text, Point location) { ShowHint(text, null, location); }
        public void ShowHint(string text, string title) { ShowHint(text, title, Control.MousePosition); }
        /// <summary>
        /// Rounded, ShowBeak, ShowShadow, the appearances and the icon type are never applied, and
        /// the tip is drawn only over the active form, unlike DevExpress, which draws the hint in
        /// its own window with these settings.
        /// </summary>
        public void ShowHint(string text, string title, Point screenLocation)
        {
            var args = new ToolTipControllerShowEventArgs { ToolTip = text, Title = title };
            BeforeShow?.Invoke(this, args);
            if (!args.Show || string.IsNullOrEmpty(args.ToolTip)) return;
            var form = Form.ActiveForm;
            if (form == null) return;
            _toolTip.ToolTipTitle = args.Title ?? string.Empty;
            _toolTip.Show(args.ToolTip, form, form.PointToClient(screenLocation), AutoPopDelay > 0 ? AutoPopDelay : 5000);
            LastShownText = args.ToolTip;
        }

        public void ShowHint(ToolTipControllerShowEventArgs args) { if (args != null) ShowHint(args.ToolTip, args.Title, Control.MousePosition); }
        public void ShowHint(ToolTipControllerShowEventArgs args, Point location) { if (args != null) ShowHint(args.ToolTip, args.Title, location); }

        /// <summary>Text of the last tool tip shown.</summary>
        public string LastShownText { get; private set; }

        public void HideHint()
        {
            var form = Form.ActiveForm;
            if (form != null) _toolTip.Hide(form);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}

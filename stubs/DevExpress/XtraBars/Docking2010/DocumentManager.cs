// Stand-in for DevExpress XtraBars.Docking2010: a document manager whose widget view shows its documents' controls as tiles in a flow panel, asking for each control when it is first shown;
// a tile maximized fills the panel; a tile is at least as big as its control's MinimumSize.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars.Docking2010.Views
{
    public enum PropertiesRestoreMode { None, All }

    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document) { Document = document; }
        public BaseDocument Document { get; private set; }
    }
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public class DocumentCancelEventArgs : DocumentEventArgs
    {
        public DocumentCancelEventArgs(BaseDocument document) : base(document) { }
        public bool Cancel { get; set; }
    }
    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);

    public class QueryControlEventArgs : DocumentEventArgs
    {
        public QueryControlEventArgs(BaseDocument document) : base(document) { }
        public Control Control { get; set; }
    }
    public delegate void QueryControlEventHandler(object sender, QueryControlEventArgs e);

    public class DeferredControlLoadEventArgs : DocumentEventArgs
    {
        public DeferredControlLoadEventArgs(BaseDocument document, Control control) : base(document) { Control = control; }
        public Control Control { get; private set; }
    }
    public delegate void DeferredControlLoadEventHandler(object sender, DeferredControlLoadEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(DXPopupMenu menu) { Menu = menu; }
        public DXPopupMenu Menu { get; private set; }
        public bool Cancel { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class BaseViewOptionsLayout
    {
        public PropertiesRestoreMode PropertiesRestoreMode { get; set; }
        public string LayoutVersion { get; set; }
    }

    /// <summary>A document: a caption and the control shown for it, made on request from ControlName/ControlTypeName.</summary>
    public class BaseDocument : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private string _caption;
        public string Caption { get { return _caption; } set { _caption = value; if (Host != null) Host.Text = value; } }
        public string ControlName { get; set; }
        public string ControlTypeName { get; set; }
        public Control Control { get; internal set; }
        public object Tag { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceActiveCaption { get; } = new AppearanceObject();
        public BaseView View { get; internal set; }
        public bool IsVisible { get { return Host != null && Host.Visible; } }
        internal Widget.WidgetContainer Host { get; set; }
        public override string ToString() { return Caption ?? ControlName ?? base.ToString(); }
    }

    public class DocumentCollection : List<BaseDocument>
    {
        private readonly BaseView _view;
        internal DocumentCollection(BaseView view) { _view = view; }
        public new void Add(BaseDocument d) { if (Contains(d)) return; d.View = _view; base.Add(d); _view.OnDocumentAdded(d); }
        public new void AddRange(IEnumerable<BaseDocument> docs) { foreach (var d in docs) Add(d); }
        public new bool Remove(BaseDocument d) { if (!base.Remove(d)) return false; _view.OnDocumentRemoved(d); return true; }
        public new void Clear() { foreach (var d in this.ToList()) Remove(d); }
    }

    /// <summary>A view of documents: each one a captioned box in a flow panel holding its control.</summary>
    public class BaseView : Component, ISupportInitialize
    {
        private int _update;
        internal readonly FlowLayoutPanel Panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };

        public BaseView()
        {
            Documents = new DocumentCollection(this);
            var menuStrip = new ContextMenuStrip();
            Panel.ContextMenuStrip = menuStrip;
            menuStrip.Opening += (s, e) =>
            {
                e.Cancel = true;
                // The view's menu belongs to the panel and the documents' frames; a right click inside a document's
                // control (e.g. a grid row) reaches the panel only because that control has no menu of its own.
                if (Documents.Any(d => d.Control != null && d.Control.Visible && d.Control.RectangleToScreen(d.Control.ClientRectangle).Contains(Cursor.Position))) return;
                var menu = new DXPopupMenu();
                var args = new PopupMenuShowingEventArgs(menu);
                PopupMenuShowing?.Invoke(this, args);
                if (!args.Cancel && menu.Items.Count > 0) MenuManagerHelper.ShowMenu(menu, null, null, Panel, Panel.PointToClient(Cursor.Position));
            };
        }

        public DocumentCollection Documents { get; private set; }
        public BaseViewOptionsLayout OptionsLayout { get; } = new BaseViewOptionsLayout();
        public DocumentManager Manager { get; internal set; }

        public event QueryControlEventHandler QueryControl;
        public event DeferredControlLoadEventHandler ControlShown;
        public event DocumentEventHandler DocumentAdded;
        public event DocumentEventHandler DocumentRemoved;
        public event DocumentCancelEventHandler DocumentClosing;
        public event PopupMenuShowingEventHandler PopupMenuShowing;

        public void BeginUpdate() { _update++; Panel.SuspendLayout(); }
        public void EndUpdate() { if (_update > 0) _update--; Panel.ResumeLayout(); }
        public void BeginInit() { }
        public void EndInit() { }

        internal virtual void OnDocumentAdded(BaseDocument d)
        {
            var box = new Widget.WidgetContainer { Text = d.Caption, Width = 320, Height = 240 };
            var close = PrzyciskNaglowka(box, "×", 24);
            close.Click += (s, e) => { if (!(d is Widget.Document w) || w.Properties.AllowClose != DefaultBoolean.False) CloseDocument(d); };
            box.Controls.Add(close);
            if (d.Control != null) box.Controls.Add(d.Control);
            d.Host = box;
            Panel.Controls.Add(box);
            DocumentAdded?.Invoke(this, new DocumentEventArgs(d));
            // one added to a view already shown is shown at once: its control is asked for now, not at the owner's next paint
            if (d.Control == null && _update == 0 && Panel.IsHandleCreated) ReleaseDeferredLoadControls(true, false);
        }

        /// <summary>A button on a box's caption (a small font: Mono draws no text that does not fit).</summary>
        internal static Button PrzyciskNaglowka(Control box, string tekst, int odPrawej)
        {
            return new Button { Text = tekst, Width = 20, Height = 20, Font = new Font(FontFamily.GenericSansSerif, 7f), FlatStyle = FlatStyle.Flat, Anchor = AnchorStyles.Top | AnchorStyles.Right, Location = new Point(box.Width - odPrawej, 0) };
        }

        internal void OnDocumentRemoved(BaseDocument d)
        {
            (d as Widget.Document)?.Restore();
            if (d.Host != null) { Panel.Controls.Remove(d.Host); d.Host = null; }
            DocumentRemoved?.Invoke(this, new DocumentEventArgs(d));
        }

        /// <summary>Asks for the controls of documents that have none yet, puts them in place and reports each shown control.</summary>
        public void ReleaseDeferredLoadControls(bool visibleOnly, bool forceLoad)
        {
            foreach (var d in Documents.ToList())
            {
                if (d.Control != null) continue;
                var e = new QueryControlEventArgs(d);
                QueryControl?.Invoke(this, e);
                if (e.Control == null) continue;
                d.Control = e.Control;
                e.Control.Dock = DockStyle.Fill;
                d.Host?.Controls.Add(e.Control);
                ControlShown?.Invoke(this, new DeferredControlLoadEventArgs(d, e.Control));
            }
        }

        /// <summary>Closes a document (its box's close item) unless DocumentClosing cancels it.</summary>
        internal bool CloseDocument(BaseDocument d)
        {
            var e = new DocumentCancelEventArgs(d);
            DocumentClosing?.Invoke(this, e);
            if (e.Cancel) return false;
            return Documents.Remove(d);
        }

        /// <summary>Saves which documents are shown (by control name) and in what order.</summary>
        public void SaveLayoutToXml(Stream stream)
        {
            new XElement("View", new XAttribute("Version", OptionsLayout.LayoutVersion ?? string.Empty),
                Documents.Select((d, i) => new XElement("Document", new XAttribute("ControlName", d.ControlName ?? string.Empty), new XAttribute("Index", i))))
                .Save(stream);
        }

        /// <summary>Puts the documents in the saved order.</summary>
        public void RestoreLayoutFromXml(Stream stream)
        {
            var order = XElement.Load(stream).Elements("Document").Select(e => (string)e.Attribute("ControlName")).ToList();
            var sorted = Documents.OrderBy(d => { var i = order.IndexOf(d.ControlName); return i < 0 ? int.MaxValue : i; }).ToList();
            for (int i = 0; i < sorted.Count; i++) if (sorted[i].Host != null) Panel.Controls.SetChildIndex(sorted[i].Host, i);
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public enum LayoutMode { StackLayout, TableLayout, FlowLayout, FreeLayout }

    public class Document : BaseDocument
    {
        public Document() { }
        public Document(IContainer container) { container?.Add(this); }
        public int ColumnIndex { get; set; }
        public DocumentProperties Properties { get; } = new DocumentProperties();
        public int RowIndex { get; set; }
        internal bool _max;
        /// <summary>The control QueryMaximizedControl gave, shown instead of Control while maximized.</summary>
        internal Control MaximizedControl;
        public event EventHandler Maximized;
        public event EventHandler Restored;
        public void Maximize() { if (_max) return; _max = true; (View as WidgetView)?.Maksymalizuj(this); Maximized?.Invoke(this, EventArgs.Empty); }
        public void Restore() { if (!_max) return; _max = false; (View as WidgetView)?.Maksymalizuj(this); Restored?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>The captioned box a document's control sits in, with its header buttons.</summary>
    public class WidgetContainer : GroupBox
    {
        public DevExpress.XtraEditors.ButtonPanel.ButtonsPanel ButtonsPanel { get; } = new DevExpress.XtraEditors.ButtonPanel.ButtonsPanel();

        /// <summary>The box takes at least its control's MinimumSize with its frame (also when that changes), so no part of the control lies past its edge.</summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            foreach (Control c in Controls) if (c.Dock == DockStyle.Fill) MinimumSize = c.MinimumSize + Size - DisplayRectangle.Size;
            base.OnLayout(e);
        }
    }

    public class DocumentProperties
    {
        public DefaultBoolean AllowClose { get; set; }
        public DefaultBoolean AllowMaximize { get; set; }
    }

    public class RootContainer
    {
        public object Element { get; set; }
        public Orientation Orientation { get; set; }
    }

    public class FlowLayoutProperties
    {
        public List<Document> FlowLayoutItems { get; } = new List<Document>();
    }

    public class WidgetView : BaseView
    {
        private readonly List<Control> _ukryte = new List<Control>();
        private Size _rozmiar;

        public WidgetView() { Panel.Resize += (s, e) => Dopasuj(); }
        public WidgetView(IContainer container) : this() { container?.Add(this); }
        public RootContainer RootContainer { get; } = new RootContainer();
        public LayoutMode LayoutMode { get; set; }
        public FlowLayoutProperties FlowLayoutProperties { get; } = new FlowLayoutProperties();
        public int DocumentSpacing { get; set; }
        public DefaultBoolean AllowStartupAnimation { get; set; }
        public event QueryControlEventHandler QueryMaximizedControl;

        /// <summary>A box gets a maximize/restore button beside its close button; one added while another is maximized stays hidden until restore.</summary>
        internal override void OnDocumentAdded(BaseDocument d)
        {
            base.OnDocumentAdded(d);
            var w = d as Document;
            if (w == null) return;
            var max = PrzyciskNaglowka(d.Host, "□", 46);
            max.Click += (s, e) => { if (w._max) w.Restore(); else w.Maximize(); max.Text = w._max ? "❐" : "□"; };
            d.Host.Controls.Add(max);
            if (Documents.OfType<Document>().Any(o => o._max)) { d.Host.Visible = false; _ukryte.Add(d.Host); }
        }

        /// <summary>Maximized, the document's box fills the view (the others hidden) and shows the control QueryMaximizedControl gives;
        /// restored, every box is back as it was.</summary>
        internal void Maksymalizuj(Document d)
        {
            if (d.Host == null) return;
            if (d._max)
            {
                if (d.MaximizedControl == null)
                {
                    var e = new QueryControlEventArgs(d);
                    QueryMaximizedControl?.Invoke(this, e);
                    d.MaximizedControl = e.Control;
                }
                foreach (Control b in Panel.Controls) if (b != d.Host) { b.Visible = false; _ukryte.Add(b); }
                _rozmiar = d.Host.Size;
            }
            else
            {
                foreach (var b in _ukryte) b.Visible = true;
                _ukryte.Clear();
                d.Host.Size = _rozmiar;
            }
            if (d.MaximizedControl != null)
            {
                d.MaximizedControl.Dock = DockStyle.Fill;
                d.Host.Controls.Add(d.MaximizedControl);
                d.MaximizedControl.Visible = d._max;
                if (d.Control != null) d.Control.Visible = !d._max;
            }
            Dopasuj();
        }

        private void Dopasuj()
        {
            var d = Documents.OfType<Document>().FirstOrDefault(o => o._max && o.Host != null);
            if (d != null) d.Host.Size = Panel.ClientSize - d.Host.Margin.Size;
        }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    using DevExpress.XtraBars.Docking2010.Views;

    public class ViewCollection : List<BaseView>
    {
        public new void AddRange(IEnumerable<BaseView> views) { foreach (var v in views) Add(v); }
    }

    /// <summary>Puts its view's panel into the container control.</summary>
    public class DocumentManager : Component, ISupportInitialize
    {
        private BaseView _view;
        private ContainerControl _container;
        public DocumentManager() { }
        public DocumentManager(IContainer container) { container?.Add(this); }

        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public DefaultBoolean ShowThumbnailsInTaskBar { get; set; }
        public BaseView View
        {
            get { return _view; }
            set { _view = value; if (value != null) value.Manager = this; Attach(); }
        }
        public ContainerControl ContainerControl
        {
            get { return _container; }
            set { _container = value; Attach(); }
        }

        private void Attach()
        {
            if (_view == null || _container == null || _container.Controls.Contains(_view.Panel)) return;
            _container.Controls.Add(_view.Panel);
        }

        public void BeginInit() { }
        public void EndInit() { Attach(); }
    }
}

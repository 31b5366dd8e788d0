// Stand-in for DevExpress XtraBars.Ribbon: a ribbon form (an XtraForm) and a ribbon holding pages and groups (plain holders).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonPageGroup
    {
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Text { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; private set; }
    }

    public class RibbonPage
    {
        public RibbonPage() { Groups = new List<RibbonPageGroup>(); }
        public RibbonPage(string text) : this() { Text = text; }
        public string Text { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; } = true;
        public List<RibbonPageGroup> Groups { get; private set; }
    }

    /// <summary>The ribbon: its pages and the one selected; raises SelectedPageChanged.</summary>
    public class RibbonControl : Control
    {
        private RibbonPage _selected;
        /// <summary>
        /// The ribbon draws nothing and has zero height in this stub, so it takes no room on the
        /// form, unlike DevExpress, where the ribbon paints its page tabs and groups across the
        /// top.
        /// </summary>
        public RibbonControl() { Pages = new List<RibbonPage>(); Dock = DockStyle.Top; Height = 0; }
        public List<RibbonPage> Pages { get; private set; }
        public RibbonPage SelectedPage
        {
            get { return _selected ?? Pages.FirstOrDefault(p => p.Visible); }
            set { if (_selected == value) return; _selected = value; SelectedPageChanged?.Invoke(this, EventArgs.Empty); }
        }
        public event EventHandler SelectedPageChanged;
    }
}

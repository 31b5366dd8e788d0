// Stand-in for DevExpress XtraTreeList: tree list columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith }

    public class TreeListColumn : Component
    {
        bool visible;
        int visibleIndex = -1;

        public TreeList TreeList { get; internal set; }
        public string Name { get; set; }
        public string FieldName { get; set; }
        string caption;
        public string Caption { get { return caption ?? FieldName; } set { caption = value; } }
        public object Tag { get; set; }
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; } = 20;
        public DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public Type UnboundType { get; set; }
        public UnboundColumnType UnboundDataType { get; set; }
        public System.Windows.Forms.SortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public bool Fixed { get; set; }
        public string ToolTip { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public TreeListOptionsColumnFilter OptionsFilter { get; } = new TreeListOptionsColumnFilter();
        public SummaryItemType SummaryFooter { get; set; } = SummaryItemType.None;
        public string SummaryFooterStrFormat { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        /// <summary>The column's index in its tree list's Columns.</summary>
        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                if (visible && visibleIndex < 0) visibleIndex = TreeList == null ? 0 : TreeList.Columns.Count(c => c != this && c.Visible);
                if (!visible) visibleIndex = -1;
                TreeList?.Odswiez();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                // Only this column's index is stored here and the other columns keep theirs, so
                // two visible columns can end up with the same VisibleIndex, whereas DevExpress
                // moves the column among the visible ones and renumbers the rest.
                visibleIndex = value;
                visible = value >= 0;
                TreeList?.Odswiez();
            }
        }

        /// <summary>
        /// BestFit has an empty body in this stub, so Width keeps its value, whereas DevExpress
        /// resizes the column to fit its header and cell content.
        /// </summary>
        public void BestFit() { }

        public override string ToString() { return Caption; }
    }

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ShowCaption { get; set; } = true;
        public DefaultBoolean AllowIncrementalSearch { get; set; }
    }

    public class TreeListOptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public DevExpress.XtraTreeList.FilterPopupMode FilterPopupMode { get; set; }
    }

    public class TreeListColumnCollection : CollectionBase, IEnumerable<TreeListColumn>
    {
        readonly TreeList owner;
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }

        public TreeListColumn this[int index] { get { return (TreeListColumn)List[index]; } }

        public TreeListColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName); }
        }

        public TreeListColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        public TreeListColumn ColumnByName(string name) { return this.FirstOrDefault(c => c.Name == name); }

        public TreeListColumn Add()
        {
            var c = new TreeListColumn();
            List.Add(c);
            return c;
        }

        public TreeListColumn AddField(string fieldName)
        {
            var c = new TreeListColumn { FieldName = fieldName, Caption = fieldName };
            List.Add(c);
            return c;
        }

        public void Add(TreeListColumn column) { List.Add(column); }
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) List.Add(c); }
        public void Remove(TreeListColumn column) { List.Remove(column); }
        public int IndexOf(TreeListColumn column) { return List.IndexOf(column); }

        protected override void OnInsertComplete(int index, object value)
        {
            ((TreeListColumn)value).TreeList = owner;
            owner.Odswiez();
        }

        protected override void OnRemoveComplete(int index, object value)
        {
            ((TreeListColumn)value).TreeList = null;
            owner.Odswiez();
        }

        IEnumerator<TreeListColumn> IEnumerable<TreeListColumn>.GetEnumerator()
        {
            foreach (TreeListColumn c in List) yield return c;
        }
    }
}

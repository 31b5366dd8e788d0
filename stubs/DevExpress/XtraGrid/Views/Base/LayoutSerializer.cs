// Stand-in for DevExpress XtraGrid: writes and reads a view's layout (columns' order, width, visibility, sort; the filter) as XML.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// The layout XML: an XtraSerializer root whose "Columns" property holds one item per column, each
    /// item holding Name, FieldName, Caption, Visible, VisibleIndex, Width, SortOrder, SortIndex and GroupIndex.
    /// </summary>
    internal static class ViewLayoutSerializer
    {
        private static XElement prop(string name, object value)
        {
            return new XElement("property", new XAttribute("name", name), Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Of OptionsLayout, only LayoutVersion is read here, so the DevExpress OptionsLayout store
        /// flags that choose which options and appearances a layout holds have no effect on what
        /// this stub writes.
        /// </summary>
        public static void Save(ColumnView view, Stream stream)
        {
            var columns = new XElement("property", new XAttribute("name", "Columns"), new XAttribute("iskey", "true"), new XAttribute("value", view.Columns.Count));
            int n = 0;
            foreach (GridColumn c in view.Columns)
            {
                columns.Add(new XElement("property", new XAttribute("name", "Item" + (++n)), new XAttribute("isnull", "true"), new XAttribute("iskey", "true"),
                    prop("Name", c.Name), prop("FieldName", c.FieldName), prop("Caption", c.Caption),
                    prop("Visible", c.Visible ? "true" : "false"), prop("VisibleIndex", c.VisibleIndex), prop("Width", c.Width),
                    prop("SortOrder", c.SortOrder), prop("SortIndex", c.SortIndex), prop("GroupIndex", c.GroupIndex)));
            }
            var root = new XElement("XtraSerializer", new XAttribute("version", "1.0"), new XAttribute("application", "View"),
                prop("#LayoutVersion", view.OptionsLayout.LayoutVersion ?? string.Empty),
                columns,
                prop("ActiveFilterString", view.ActiveFilterString));
            var doc = new XDocument(new XDeclaration("1.0", "utf-8", null), root);
            var settings = new System.Xml.XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true, CloseOutput = false };
            using (var writer = System.Xml.XmlWriter.Create(stream, settings)) doc.Save(writer);
        }

        private static string value(XElement parent, string name)
        {
            return parent.Elements("property").FirstOrDefault(e => (string)e.Attribute("name") == name)?.Value;
        }

        public static void Restore(ColumnView view, Stream stream)
        {
            XDocument doc;
            try { doc = XDocument.Load(stream); }
            catch (System.Xml.XmlException) { return; }
            var root = doc.Root;
            if (root == null) return;
            string version = value(root, "#LayoutVersion") ?? string.Empty;
            string current = view.OptionsLayout.LayoutVersion ?? string.Empty;
            if (version != current && !view.AllowLayout(version)) return;

            var items = root.Elements("property").Where(e => (string)e.Attribute("name") == "Columns").SelectMany(e => e.Elements("property")).ToList();
            view.BeginUpdate();
            view.BeginSort();
            try
            {
                foreach (GridColumn c in view.Columns) c.SortOrder = ColumnSortOrder.None;
                var restored = new System.Collections.Generic.List<Tuple<GridColumn, int>>();
                foreach (var item in items)
                {
                    string name = value(item, "Name"), field = value(item, "FieldName");
                    var column = (!string.IsNullOrEmpty(name) ? view.Columns.ColumnByName(name) : null) ?? view.Columns.ColumnByFieldName(field);
                    if (column == null) continue;
                    var caption = value(item, "Caption");
                    if (caption != null) column.Caption = caption;
                    int width, visibleIndex, sortIndex, groupIndex;
                    if (int.TryParse(value(item, "Width"), NumberStyles.Integer, CultureInfo.InvariantCulture, out width)) column.Width = width;
                    int.TryParse(value(item, "VisibleIndex"), NumberStyles.Integer, CultureInfo.InvariantCulture, out visibleIndex);
                    bool visible = value(item, "Visible") == "true";
                    column.Visible = false;
                    if (visible) restored.Add(Tuple.Create(column, visibleIndex));
                    if (int.TryParse(value(item, "GroupIndex"), NumberStyles.Integer, CultureInfo.InvariantCulture, out groupIndex)) column.GroupIndex = groupIndex;
                    ColumnSortOrder order;
                    if (Enum.TryParse(value(item, "SortOrder"), out order) && order != ColumnSortOrder.None)
                    {
                        column.SortOrder = order;
                        if (int.TryParse(value(item, "SortIndex"), NumberStyles.Integer, CultureInfo.InvariantCulture, out sortIndex) && sortIndex >= 0)
                            column.RawSortIndex = sortIndex;
                    }
                }
                foreach (var r in restored.OrderBy(r => r.Item2)) r.Item1.VisibleIndex = r.Item2;
                var filter = value(root, "ActiveFilterString");
                if (filter != null) view.ActiveFilterString = filter;
            }
            finally
            {
                view.EndSort();
                view.EndUpdate();
            }
            view.LayoutRestored();
        }
    }
}

// Stand-in for DevExpress Sparkline: the sparkline views and the grid cell editor that shows a row's series of numbers.
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using DevExpress.Sparkline;
using DevExpress.Utils;

namespace DevExpress.Sparkline
{
    public abstract class SparklineViewBase
    {
        public bool HighlightStartPoint { get; set; }
        public bool HighlightEndPoint { get; set; }
        public bool HighlightMinPoint { get; set; }
        public bool HighlightMaxPoint { get; set; }
    }

    public class LineSparklineView : SparklineViewBase { }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>A cell editor for a series of numbers; the stand-in shows the numbers as text.</summary>
    public class RepositoryItemSparklineEdit : RepositoryItem
    {
        public SparklineViewBase View { get; set; } = new LineSparklineView();

        protected internal override string GetItemText(object value, FormatInfo format)
        {
            if (value is IEnumerable liczby && !(value is string))
                return string.Join(" ", liczby.Cast<object>().Select(v => Convert.ToString(v, CultureInfo.CurrentCulture)));
            return base.GetItemText(value, format);
        }
    }
}

// Stand-in for DevExpress XtraPivotGrid (Data): one value listed in a field's filter popup.
namespace DevExpress.XtraPivotGrid.Data
{
    public class PivotGridFilterItem
    {
        public PivotGridFilterItem(object value, string text, bool? isChecked)
        {
            Value = value;
            Text = text;
            IsChecked = isChecked;
        }
        public object Value { get; }
        public string Text { get; }
        public bool? IsChecked { get; set; }
        public override string ToString() { return Text; }
    }
}

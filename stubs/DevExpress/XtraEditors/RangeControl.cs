// Stand-in for DevExpress XtraEditors RangeControl: holds the selected range of its client (a chart or scheduler) and raises RangeChanged when it moves.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class RangeControlRange
    {
        public RangeControlRange() { }
        public RangeControlRange(object minimum, object maximum) { Minimum = minimum; Maximum = maximum; }
        public object Minimum { get; set; }
        public object Maximum { get; set; }
        public RangeControl Owner { get; set; }
    }

    public class RangeControlRangeEventArgs : EventArgs
    {
        public RangeControlRangeEventArgs(RangeControlRange range) { Range = range; }
        public RangeControlRange Range { get; private set; }
    }
    public delegate void RangeChangedEventHandler(object sender, RangeControlRangeEventArgs range);

    public class RangeControl : Control, ISupportInitialize
    {
        private RangeControlRange _selected = new RangeControlRange();
        /// <summary>The control whose range is chosen (a chart or scheduler).</summary>
        public object Client { get; set; }
        public double VisibleRangeMaximumScaleFactor { get; set; } = double.PositiveInfinity;
        public double VisibleRangeScaleFactor { get; set; } = 1;
        public bool ShowLabels { get; set; } = true;
        public bool AllowSelection { get; set; } = true;

        public RangeControlRange SelectedRange
        {
            get { return _selected; }
            set
            {
                _selected = value ?? new RangeControlRange();
                _selected.Owner = this;
                RangeChanged?.Invoke(this, new RangeControlRangeEventArgs(_selected));
            }
        }

        public event RangeChangedEventHandler RangeChanged;

        public void BeginInit() { }
        public void EndInit() { }
    }
}

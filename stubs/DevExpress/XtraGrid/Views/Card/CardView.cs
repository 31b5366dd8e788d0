// Stand-in for DevExpress XtraGrid: the card view (one card per row); the table shows its rows as a plain grid does.
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : ColumnView
    {
        public CardView() { }
        public CardView(GridControl grid) : this() { grid.MainView = this; }
        public string CardCaptionFormat { get; set; }
        public int CardWidth { get; set; } = 200;
        public int MaximumCardColumns { get; set; } = -1;
        public int MaximumCardRows { get; set; } = -1;
        public bool MultiSelect { get; set; }
        internal override bool IsMultiSelect { get { return MultiSelect; } }
    }
}

namespace DevExpress.XtraGrid.Views.Card.ViewInfo
{
    public enum CardHitTest { None, Card, CardCaption, Field, FieldCaption, FieldValue, CardExpandButton, CardUpButton, CardDownButton }

    /// <summary>What is under a point of a card view.</summary>
    public class CardHitInfo : DevExpress.XtraGrid.Views.Base.ViewInfo.BaseHitInfo
    {
        public CardView View { get; set; }
        public CardHitTest HitTest { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; set; }
        public bool InCard { get { return RowHandle >= 0; } }
        public bool InField { get { return HitTest == CardHitTest.Field || HitTest == CardHitTest.FieldValue || HitTest == CardHitTest.FieldCaption; } }
    }
}

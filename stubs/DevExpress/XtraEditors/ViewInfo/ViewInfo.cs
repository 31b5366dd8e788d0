// Stand-in for DevExpress XtraEditors.ViewInfo: an editor's view info and hit test (which part of the editor a point is over).
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.ViewInfo
{
    public enum EditHitTest { None, MaskBox, Button, Image, Link }

    public class EditHitInfo
    {
        public EditHitInfo(Point point, EditHitTest hitTest, object hitObject) { HitPoint = point; HitTest = hitTest; HitObject = hitObject; }
        public Point HitPoint { get; private set; }
        public EditHitTest HitTest { get; private set; }
        /// <summary>The EditorButton under the point, when HitTest is Button.</summary>
        public object HitObject { get; private set; }
    }

    /// <summary>What an editor shows where: finds the child control at a point (an editor button or the text box).</summary>
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(BaseEdit owner) { OwnerEdit = owner; }
        public BaseEdit OwnerEdit { get; private set; }
        public Rectangle Bounds { get { return OwnerEdit.ClientRectangle; } }

        public EditHitInfo CalcHitInfo(Point point)
        {
            if (!OwnerEdit.ClientRectangle.Contains(point)) return new EditHitInfo(point, EditHitTest.None, null);
            Control at = OwnerEdit;
            var p = point;
            while (true)
            {
                var child = at.GetChildAtPoint(p, GetChildAtPointSkip.Invisible);
                if (child == null) break;
                p = new Point(p.X - child.Left, p.Y - child.Top);
                at = child;
            }
            if (at is Button b) return new EditHitInfo(point, EditHitTest.Button, b.Tag);
            if (at is TextBoxBase) return new EditHitInfo(point, EditHitTest.MaskBox, null);
            if (at is PictureBox) return new EditHitInfo(point, EditHitTest.Image, null);
            return new EditHitInfo(point, EditHitTest.None, null);
        }
    }
}

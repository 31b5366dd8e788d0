// Stand-in for DevExpress XtraEditors.ButtonPanel: the header buttons of a panel (a widget tile), held in order.
using System.Collections.Generic;

namespace DevExpress.XtraEditors.ButtonPanel
{
    public interface IBaseButton
    {
        string Caption { get; set; }
        bool Visible { get; set; }
    }

    public class BaseButton : IBaseButton
    {
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
    }

    public class BaseButtonCollection : List<IBaseButton> { }

    public class ButtonsPanel
    {
        public BaseButtonCollection Buttons { get; } = new BaseButtonCollection();
    }
}

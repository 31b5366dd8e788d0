// Stand-in for DevExpress XtraBars.Docking: the project's files only name the namespace; the dock styles it has.
namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
}

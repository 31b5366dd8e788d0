// Stand-in for DevExpress XtraBars.Alerter: the project's files only name the namespace; where alert windows show.
namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormLocation { TopLeft, TopRight, BottomLeft, BottomRight }
}

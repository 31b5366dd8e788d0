// Stand-in for DevExpress (DevExpress.Utils): the plain enumerations the project names.
namespace DevExpress.Utils
{
    // Default first: a property not set reads Default, as the editors and options expect.
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum HKeyPrefix { Default, None, Show, Hide }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }
    public enum Locations { Default, Top, Bottom, Left, Right }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
    public enum ContextItemVisibility { Auto, Visible, Hidden }
    public enum ContextItemAlignment { TopNear, TopFar, BottomNear, BottomFar, NearTop, NearBottom, FarTop, FarBottom, Center, CenterTop, CenterBottom, CenterNear, CenterFar }
    /// <summary>
    /// Inside DevExpress.Utils this name hides System.Drawing.Drawing2D.LinearGradientMode, the
    /// type DevExpress uses for GradientMode; the members keep the same order and values.
    /// </summary>
    public enum LinearGradientMode { Horizontal, Vertical, ForwardDiagonal, BackwardDiagonal }
}

// Stand-in for DevExpress (DevExpress.XtraEditors.Controls): editor enumerations.
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Separator = -2, Glyph = -1, Close = 0, Right, Left, Up, Down, Ellipsis, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, Minus, Plus, Redo, Undo, OK, Delete, DropDown, Clear, Search, OpenText }
    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16, Glyph, Style3D, StyleFlat, UserDefined1, UserDefined2, Default }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, HideTextEditor, DisableTextEditor }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum TextCaseMode { Default, UpperCase, LowerCase, SentenceCase, TitleCase }
    public enum ProgressViewStyle { Broken, Solid }
    public enum ProgressKind { Horizontal, Vertical }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum CalendarSelectionBehavior { Simple, OutlookStyle }
    public enum PopupCloseMode { Normal, Immediate, ButtonClick, CloseUpKey, Cancel }
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }
    public enum SearchMode { None, OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }
    public enum NullStyles { Unchecked, Grayed, Inactive }
    public enum PictureStoreMode { Default, Image, ByteArray }
    public enum PictureAlignment { TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ResizeMode { Default, FrameResize, LiveResize }
    public enum ItemCheckingEventsOrder { Default }
    public enum DetailLevel { Minimum, Full }
}

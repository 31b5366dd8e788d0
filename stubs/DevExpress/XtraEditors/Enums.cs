// Stand-in for DevExpress (DevExpress.XtraEditors): editor-level enumerations.
namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }
    public enum DropDownArrowStyle { Default, Show, Hide, SplitButton }
    public enum VistaCalendarViewStyle { Default = 0, MonthView = 1, YearView = 2, YearsGroupView = 4, CenturyView = 8, QuarterView = 16, All = 31 }
    public enum VistaCalendarInitialViewStyle { MonthView, YearView, YearsGroupView, CenturyView, QuarterView }
    public enum TokenEditMode { Default, Manual, TokenList }
    public enum TokenEditPopupFilterMode { Default, StartWith, Contains }
    /// <summary>How a token editor takes typed tokens. Tokens are always trimmed and split at the separators (so none starts
    /// with white space or a separator) and, in Manual mode, ValidateToken decides which are valid; DistinctTokens drops repeats
    /// unless AllowDuplicates is also set; CommaDelimitedS makes a comma a separator too.</summary>
    [System.Flags]
    public enum TokenEditValidationRules { None = 0, AllowDuplicates = 1, AllowValidTokens = 2, IgnoreLeadingWhiteSpace = 4, TokenCannotStartWithSeparatorCharacter = 8, DistinctTokens = 16, CommaDelimitedS = 32 }
    public enum RadioGroupItemsLayout { Default, Column, Flow }
    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }
    public enum FormatConditionComparisonType { Greater, GreaterOrEqual }
    public enum FormatConditionValueType { Automatic, Number, Percent }
    public enum HighlightStyle { Default, Standard, Skinned }
    public enum PopupBorderStyles { Default, NoBorder, Simple, Flat, Style3D }
    public enum TextEditAutoHeight { Default }
}

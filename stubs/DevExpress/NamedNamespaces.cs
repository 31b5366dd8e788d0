// Stand-in for DevExpress: namespaces that the project's files name in using lines (and the few of their types they use); each holds at least one small type of that namespace so the lines resolve.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Filtering
{
    /// <summary>
    /// This stub lists only the basic comparison clauses; the DevExpress enumeration also has
    /// AnyOf, NoneOf and a set of date-range clauses.
    /// </summary>
    public enum ClauseType { Equals, DoesNotEqual, Greater, GreaterOrEqual, Less, LessOrEqual, Between, NotBetween, Contains, DoesNotContain, BeginsWith, EndsWith, Like, NotLike, IsNull, IsNotNull }
}

namespace DevExpress.XtraEditors.Drawing
{
    public enum EditorButtonPainterState { Normal, Hot, Pressed, Disabled }
}

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>Asks for the text of one cell of a lookup's drop-down.</summary>
    public class LookUpCustomDrawCellArgs : EventArgs
    {
        public LookUpCustomDrawCellArgs(System.Drawing.Graphics graphics, System.Drawing.Rectangle bounds, Utils.AppearanceObject appearance, object row, string fieldName, string displayText)
        { Graphics = graphics; Bounds = bounds; Appearance = appearance; Row = row; FieldName = fieldName; DisplayText = displayText; }
        public System.Drawing.Graphics Graphics { get; private set; }
        public System.Drawing.Rectangle Bounds { get; private set; }
        public Utils.AppearanceObject Appearance { get; private set; }
        public object Row { get; private set; }
        public string FieldName { get; private set; }
        public string DisplayText { get; set; }
        public bool Handled { get; set; }

        /// <summary>Draws the cell as it would be without the handler: background, then the text.</summary>
        public void DefaultDraw()
        {
            var back = Appearance.BackColor.IsEmpty ? System.Drawing.SystemColors.Window : Appearance.BackColor;
            var fore = Appearance.ForeColor.IsEmpty ? System.Drawing.SystemColors.WindowText : Appearance.ForeColor;
            using (var b = new System.Drawing.SolidBrush(back)) Graphics.FillRectangle(b, Bounds);
            TextRenderer.DrawText(Graphics, DisplayText, Appearance.FontIsSet ? Appearance.Font : Control.DefaultFont, Bounds, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public delegate void LookUpCustomDrawCellEventHandler(object sender, LookUpCustomDrawCellArgs e);

    /// <summary>The window an editor's drop-down opens in.</summary>
    public class PopupBaseForm : Form
    {
        public PopupBaseForm() { FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual; }
    }
}

namespace DevExpress.XtraEditors.Container
{
    /// <summary>A control that hosts in-place editors.</summary>
    public class EditorContainer : Control { }
}

namespace DevExpress.Utils.Win
{
    /// <summary>A control that shows a drop-down window.</summary>
    public interface IPopupControl
    {
        Control PopupWindow { get; }
        void ClosePopup();
    }
}

namespace DevExpress.Utils.Internal
{
    public static class DXControlHelper
    {
        /// <summary>Whether a control and its parents are all visible.</summary>
        public static bool IsVisible(Control c) { for (; c != null; c = c.Parent) if (!c.Visible) return false; return true; }
    }
}

namespace DevExpress.Utils.Extensions
{
    public static class ControlExtensions
    {
        /// <summary>Runs an action on the control's thread.</summary>
        public static void InvokeIfRequired(this Control c, Action action) { if (c.InvokeRequired) c.Invoke(action); else action(); }
    }
}

namespace DevExpress.Utils.Serializing
{
    /// <summary>
    /// Unlike the DevExpress attribute, whose constructors take serialization settings such as
    /// visibility, this stub has only the parameterless form and holds no settings.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class XtraSerializableProperty : Attribute { }
}

namespace DevExpress.Utils.Serializing.Helpers
{
    /// <summary>
    /// This stub has only None and DefaultValue, while the DevExpress flags enumeration has further
    /// members.
    /// </summary>
    public enum XtraSerializationFlags { None = 0, DefaultValue = 1 }
}

namespace DevExpress.Utils.Behaviors
{
    /// <summary>Holds the behaviours attached to controls of a form (none are attached in the project).</summary>
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { container?.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraRichEdit
{
    /// <summary>A rich-text editor (a WinForms RichTextBox).</summary>
    public class RichEditControl : RichTextBox { }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public enum ParagraphAlignment { Left, Right, Center, Justify }
}

namespace DevExpress.XtraRichEdit.UI
{
    public class RichEditBarController : Component
    {
        public XtraRichEdit.RichEditControl Control { get; set; }
    }
}

namespace DevExpress.XtraRichEdit.Layout
{
    public enum LayoutType { Page, Column, Row, Box }
}

namespace DevExpress.XtraSpellChecker
{
    public enum SpellCheckMode { OnDemand, AsYouType }
}

namespace DevExpress.XtraExport
{
    public enum ExportCacheCellType { Text, Number, DateTime, Boolean }
}

namespace DevExpress.Printing.Preview
{
    public enum PreviewCommand { Print, PrintDirect, ExportFile, Close }
}

namespace DevExpress.XtraLayout.Customization
{
    public enum CustomizationModes { Default, Quick }
}

namespace DevExpress.XtraLayout.Converter
{
    public enum ConvertMode { Default }
}

namespace DevExpress.Office.Utils
{
    /// <summary>Unit conversions (documents are 1/300 inch).</summary>
    public static class Units
    {
        public static float DocumentsToPixelsF(float value, float dpi) { return value * dpi / 300f; }
        public static float PixelsToDocumentsF(float value, float dpi) { return value * 300f / dpi; }
    }
}

// Namespaces that the project's files name only in using lines (no type of theirs is used): each holds one small
// type so the lines resolve.
namespace DevExpress.Charts.Native { public enum ChartDataMemberType { Argument, Value } }
namespace DevExpress.Charts.Model { public enum ChartModelElementKind { Chart, Series, Axis, Legend } }
namespace DevExpress.XtraCharts.Native { public enum ChartNativeUnit { Pixel, Percent } }
namespace DevExpress.XtraCharts.UserDesigner { public enum ChartDesignerPage { Series, Diagram, Appearance } }
namespace DevExpress.Data.PivotGrid.CriteriaFunctions { public enum PivotCriteriaFunction { Rank, Total } }
namespace DevExpress.XtraPivotGrid.ViewInfo { public enum PivotGridViewInfoArea { Cell, FieldHeader, FieldValue } }
namespace DevExpress.XtraPivotGrid.Localization { public enum PivotGridStringId { GrandTotal, Total, FilterShowAll } }
namespace DevExpress.XtraScheduler.Native { public enum SchedulerNativeInterval { Day, Week, Month } }
namespace DevExpress.XtraScheduler.Internal.UI { public enum SchedulerInternalDialog { Appointment, Recurrence } }
namespace DevExpress.XtraScheduler.Localization { public enum SchedulerStringId { Caption_Appointment, Caption_Recurrence } }
namespace DevExpress.XtraGrid.Export { public enum GridExportTarget { Xls, Xlsx, Csv } }
namespace DevExpress.XtraGrid.Selection { public enum GridSelectionKind { Row, Cell } }
namespace DevExpress.XtraGrid.Repository { public enum GridRepositoryKind { Default } }
namespace DevExpress.XtraSpreadsheet.Commands { public enum SpreadsheetCommandId { None, FileSave, FileSaveAs, FilePrint } }
namespace DevExpress.XtraSpreadsheet.Services { public interface ISpreadsheetCommandFactoryService { } }
namespace DevExpress.XtraSpreadsheet.Services.Implementation { public class SpreadsheetCommandFactoryService : Services.ISpreadsheetCommandFactoryService { } }
namespace DevExpress.XtraSpreadsheet.Model { public enum SpreadsheetModelUnit { Document, Pixel } }
namespace DevExpress.XtraSpreadsheet.Forms { public enum SpreadsheetFormKind { FormatCells, Find } }
namespace DevExpress.XtraSpreadsheet.Utils { public enum SpreadsheetUtilsKind { Default } }
namespace DevExpress.XtraSpreadsheet.Design { public enum SpreadsheetDesignKind { Default } }
namespace DevExpress.XtraSpreadsheet.Menu { public enum SpreadsheetMenuType { Cell, Row, Column, Sheet } }
namespace DevExpress.XtraSpreadsheet.Localization { public enum XtraSpreadsheetStringId { Caption_FormatCells, Caption_Find } }
namespace DevExpress.XtraSpreadsheet.Export { public enum SpreadsheetExportKind { Xls, Xlsx, Csv } }

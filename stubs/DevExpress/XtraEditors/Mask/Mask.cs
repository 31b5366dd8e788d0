// Stand-in for DevExpress (DevExpress.XtraEditors.Mask): input mask settings of text editors.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan, DateOnly, TimeOnly }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = string.Empty;
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool IgnoreMaskBlank { get; set; } = true;
        public bool SaveLiteral { get; set; } = true;
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool BeepOnError { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public CultureInfo Culture { get; set; }

        /// <summary>True when the typed text fits the mask (numeric: a number; RegEx: the whole text matches).</summary>
        public bool IsMatch(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            switch (MaskType)
            {
                case MaskType.Numeric:
                    decimal d; return decimal.TryParse(text, NumberStyles.Any, Culture ?? CultureInfo.CurrentCulture, out d);
                case MaskType.RegEx:
                case MaskType.Regular:
                    try { return Regex.IsMatch(text, "^(?:" + EditMask + ")$"); } catch (ArgumentException) { return true; }
                case MaskType.DateTime:
                case MaskType.DateTimeAdvancingCaret:
                    DateTime dt; return DateTime.TryParse(text, Culture ?? CultureInfo.CurrentCulture, DateTimeStyles.None, out dt);
                default: return true;
            }
        }

        /// <summary>
        /// Copies only MaskType, EditMask and three display flags. PlaceHolder, BeepOnError,
        /// AutoComplete and Culture keep their own values, unlike DevExpress, whose Assign copies
        /// all mask settings.
        /// </summary>
        public void Assign(MaskProperties source)
        {
            if (source == null) return;
            MaskType = source.MaskType; EditMask = source.EditMask; UseMaskAsDisplayFormat = source.UseMaskAsDisplayFormat;
            IgnoreMaskBlank = source.IgnoreMaskBlank; SaveLiteral = source.SaveLiteral; ShowPlaceHolders = source.ShowPlaceHolders;
        }
    }
}

// Stand-in for DevExpress Spreadsheet: a cell's value (empty, number, date, text, boolean or error).
using System;
using System.Globalization;

namespace DevExpress.Spreadsheet
{
    public sealed class CellValue : IEquatable<CellValue>
    {
        readonly object value;

        CellValue(CellValueType type, object value) { Type = type; this.value = value; }

        public static readonly CellValue Empty = new CellValue(CellValueType.None, null);

        public CellValueType Type { get; }
        public bool IsEmpty => Type == CellValueType.None;
        public bool IsNumeric => Type == CellValueType.Numeric;
        public bool IsDateTime => Type == CellValueType.DateTime;
        public bool IsText => Type == CellValueType.Text;
        public bool IsBoolean => Type == CellValueType.Boolean;
        public bool IsError => Type == CellValueType.Error;

        public double NumericValue => Type == CellValueType.Numeric ? (double)value : Type == CellValueType.DateTime ? ((DateTime)value).ToOADate() : Type == CellValueType.Boolean ? ((bool)value ? 1 : 0) : 0;
        public DateTime DateTimeValue => Type == CellValueType.DateTime ? (DateTime)value : Type == CellValueType.Numeric ? DateTime.FromOADate((double)value) : DateTime.MinValue;
        public string TextValue => Type == CellValueType.Text ? (string)value : null;
        public bool BooleanValue => Type == CellValueType.Boolean && (bool)value;
        /// <summary>
        /// Gives the error as a plain string, or null for other types; in DevExpress, ErrorValue is
        /// an ErrorValueInfo object.
        /// </summary>
        public string ErrorValue => Type == CellValueType.Error ? (string)value : null;

        internal object Raw => value;

        public static CellValue FromObject(object value)
        {
            switch (value)
            {
                case null: return Empty;
                case CellValue cv: return cv;
                case string s: return s.Length == 0 ? Empty : new CellValue(CellValueType.Text, s);
                case bool b: return new CellValue(CellValueType.Boolean, b);
                case DateTime d: return new CellValue(CellValueType.DateTime, d);
                case char c: return new CellValue(CellValueType.Text, c.ToString());
                case Enum e: return new CellValue(CellValueType.Text, e.ToString());
                case IConvertible conv when isNumber(value): return new CellValue(CellValueType.Numeric, conv.ToDouble(CultureInfo.InvariantCulture));
                default: return new CellValue(CellValueType.Text, Convert.ToString(value, CultureInfo.CurrentCulture));
            }
        }

        internal static CellValue Error(string code) => new CellValue(CellValueType.Error, code);

        static bool isNumber(object v) => v is double || v is float || v is decimal || v is int || v is long || v is short || v is byte || v is uint || v is ulong || v is ushort || v is sbyte;

        public object ToObject() => value;

        public override string ToString() => ToString(CultureInfo.CurrentCulture);

        public string ToString(IFormatProvider provider)
        {
            switch (Type)
            {
                case CellValueType.None: return string.Empty;
                case CellValueType.Numeric: return ((double)value).ToString(provider);
                case CellValueType.DateTime: return ((DateTime)value).ToString(provider);
                case CellValueType.Boolean: return (bool)value ? "TRUE" : "FALSE";
                default: return (string)value;
            }
        }

        public bool Equals(CellValue other) => !ReferenceEquals(other, null) && Type == other.Type && Equals(value, other.value);
        public override bool Equals(object obj) => Equals(obj as CellValue);
        public override int GetHashCode() => value?.GetHashCode() ?? 0;

        public static implicit operator CellValue(string v) => FromObject(v);
        public static implicit operator CellValue(double v) => FromObject(v);
        public static implicit operator CellValue(int v) => FromObject(v);
        public static implicit operator CellValue(long v) => FromObject(v);
        public static implicit operator CellValue(float v) => FromObject(v);
        public static implicit operator CellValue(decimal v) => FromObject(v);
        public static implicit operator CellValue(bool v) => FromObject(v);
        public static implicit operator CellValue(DateTime v) => FromObject(v);
        public static implicit operator CellValue(char v) => FromObject(v);
    }
}

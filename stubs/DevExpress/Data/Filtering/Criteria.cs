// Stand-in for DevExpress (DevExpress.Data.Filtering): filter criteria as objects that can test a row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public enum FunctionOperatorType { None, Contains, StartsWith, EndsWith, IsNullOrEmpty, Upper, Lower, Len, Trim, Iif, IsNull }
    /// <summary>
    /// Holds only comparison operators and Like; DevExpress's BinaryOperatorType also has
    /// arithmetic and bitwise operators such as Plus and BitwiseAnd, which cannot be built here.
    /// </summary>
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like }
    public enum GroupOperatorType { And, Or }
    public enum UnaryOperatorType { Not, IsNull, Minus, Plus }

    /// <summary>A filter criterion. <see cref="Evaluate"/> works it out for one row, reading fields through the given reader.</summary>
    public abstract class CriteriaOperator
    {
        public abstract object Evaluate(Func<string, object> field);

        /// <summary>True when the criterion holds for the row (a null criterion holds for every row).</summary>
        public static bool Fit(CriteriaOperator criteria, Func<string, object> field)
        {
            if (ReferenceEquals(criteria, null)) return true;
            return criteria.Evaluate(field) is bool b && b;
        }

        /// <summary>
        /// Always wraps the operands in a new GroupOperator, even when only one or none is
        /// non-null; DevExpress returns the single operand, or null when every operand is null.
        /// </summary>
        public static CriteriaOperator And(params CriteriaOperator[] operands) { return new GroupOperator(GroupOperatorType.And, operands); }
        public static CriteriaOperator Or(params CriteriaOperator[] operands) { return new GroupOperator(GroupOperatorType.Or, operands); }
        public static string ToString(CriteriaOperator criteria) { return ReferenceEquals(criteria, null) ? string.Empty : criteria.ToString(); }
        public static bool IsNull(CriteriaOperator criteria) { return ReferenceEquals(criteria, null); }

        internal static string Text(object value) { return value == null || value == DBNull.Value ? null : Convert.ToString(value, CultureInfo.CurrentCulture); }

        internal static int Compare(object a, object b)
        {
            if (a == null || a == DBNull.Value) return b == null || b == DBNull.Value ? 0 : -1;
            if (b == null || b == DBNull.Value) return 1;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try { return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b)); } catch { }
            }
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(Text(a), Text(b), StringComparison.CurrentCulture);
        }
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue() { }
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }
        public override object Evaluate(Func<string, object> field) { return Value; }
        /// <summary>
        /// Formats numbers with the current culture, so 1.5 prints as 1,5 under a Polish culture;
        /// DevExpress writes criteria text the same way whatever the culture.
        /// </summary>
        public override string ToString() { return Value is string s ? "'" + s.Replace("'", "''") + "'" : Text(Value) ?? "null"; }
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty() { }
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
        public override object Evaluate(Func<string, object> field) { return field?.Invoke(PropertyName); }
        public override string ToString() { return "[" + PropertyName + "]"; }
    }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands = new List<CriteriaOperator>(operands ?? new CriteriaOperator[0]); }
        public FunctionOperator(FunctionOperatorType type, IEnumerable<CriteriaOperator> operands) : this(type, operands.ToArray()) { }
        public FunctionOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; private set; }

        public override object Evaluate(Func<string, object> field)
        {
            var v = Operands.Select(o => ReferenceEquals(o, null) ? null : o.Evaluate(field)).ToArray();
            string a = v.Length > 0 ? Text(v[0]) : null, b = v.Length > 1 ? Text(v[1]) : null;
            switch (OperatorType)
            {
                case FunctionOperatorType.Contains: return a != null && b != null && a.IndexOf(b, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case FunctionOperatorType.StartsWith: return a != null && b != null && a.StartsWith(b, StringComparison.CurrentCultureIgnoreCase);
                case FunctionOperatorType.EndsWith: return a != null && b != null && a.EndsWith(b, StringComparison.CurrentCultureIgnoreCase);
                case FunctionOperatorType.IsNullOrEmpty: return string.IsNullOrEmpty(a);
                case FunctionOperatorType.IsNull: return v.Length > 0 && (v[0] == null || v[0] == DBNull.Value);
                case FunctionOperatorType.Upper: return a?.ToUpper();
                case FunctionOperatorType.Lower: return a?.ToLower();
                case FunctionOperatorType.Len: return a?.Length;
                case FunctionOperatorType.Trim: return a?.Trim();
                case FunctionOperatorType.Iif: return v.Length > 2 ? (v[0] is bool c && c ? v[1] : v[2]) : null;
                default: return null;
            }
        }

        public override string ToString() { return OperatorType + "(" + string.Join(", ", Operands.Select(o => CriteriaOperator.ToString(o))) + ")"; }
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type) { LeftOperand = left; RightOperand = right; OperatorType = type; }
        public BinaryOperator(string propertyName, object value) : this(new OperandProperty(propertyName), new OperandValue(value), BinaryOperatorType.Equal) { }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type) : this(new OperandProperty(propertyName), new OperandValue(value), type) { }
        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }

        public override object Evaluate(Func<string, object> field)
        {
            object l = LeftOperand?.Evaluate(field), r = RightOperand?.Evaluate(field);
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal: return Compare(l, r) == 0;
                case BinaryOperatorType.NotEqual: return Compare(l, r) != 0;
                case BinaryOperatorType.Greater: return Compare(l, r) > 0;
                case BinaryOperatorType.Less: return Compare(l, r) < 0;
                case BinaryOperatorType.GreaterOrEqual: return Compare(l, r) >= 0;
                case BinaryOperatorType.LessOrEqual: return Compare(l, r) <= 0;
                case BinaryOperatorType.Like:
                    string t = Text(l), p = Text(r);
                    if (t == null || p == null) return false;
                    var rx = "^" + System.Text.RegularExpressions.Regex.Escape(p).Replace("%", ".*").Replace("_", ".") + "$";
                    return System.Text.RegularExpressions.Regex.IsMatch(t, rx, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            return false;
        }

        /// <summary>
        /// Writes the enum name, as in [Price] Greater 5, where DevExpress writes the criteria
        /// symbol, as in [Price] &gt; 5.
        /// </summary>
        public override string ToString() { return CriteriaOperator.ToString(LeftOperand) + " " + OperatorType + " " + CriteriaOperator.ToString(RightOperand); }
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands = new List<CriteriaOperator>((operands ?? new CriteriaOperator[0]).Where(o => !ReferenceEquals(o, null))); }
        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands) : this(type, operands.ToArray()) { }
        public GroupOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; private set; }

        public override object Evaluate(Func<string, object> field)
        {
            if (OperatorType == GroupOperatorType.And) return Operands.All(o => Fit(o, field));
            return Operands.Count == 0 || Operands.Any(o => Fit(o, field));
        }

        public override string ToString() { return "(" + string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", Operands.Select(o => o.ToString())) + ")"; }
    }

    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand) { OperatorType = type; Operand = operand; }
        public UnaryOperator(UnaryOperatorType type, string propertyName) : this(type, new OperandProperty(propertyName)) { }
        public UnaryOperatorType OperatorType { get; set; }
        public CriteriaOperator Operand { get; set; }

        public override object Evaluate(Func<string, object> field)
        {
            object v = Operand?.Evaluate(field);
            switch (OperatorType)
            {
                case UnaryOperatorType.Not: return !(v is bool b && b);
                case UnaryOperatorType.IsNull: return v == null || v == DBNull.Value;
                case UnaryOperatorType.Minus: return v == null ? null : (object)(-Convert.ToDecimal(v));
                default: return v;
            }
        }

        public override string ToString() { return OperatorType + " " + CriteriaOperator.ToString(Operand); }
    }

    public class InOperator : CriteriaOperator
    {
        public InOperator(string propertyName, IEnumerable values) { LeftOperand = new OperandProperty(propertyName); Operands = values.Cast<object>().Select(v => (CriteriaOperator)new OperandValue(v)).ToList(); }
        public InOperator(CriteriaOperator left, params CriteriaOperator[] operands) { LeftOperand = left; Operands = operands.ToList(); }
        public CriteriaOperator LeftOperand { get; set; }
        public List<CriteriaOperator> Operands { get; private set; }
        /// <summary>
        /// Does not override ToString, so its text, also inside a GroupOperator, is the type name
        /// rather than the [Field] In (...) form that DevExpress writes.
        /// </summary>
        public override object Evaluate(Func<string, object> field)
        {
            object l = LeftOperand?.Evaluate(field);
            return Operands.Any(o => Compare(l, o?.Evaluate(field)) == 0);
        }
    }
}

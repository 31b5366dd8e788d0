// Stand-in for DevExpress XtraGrid: reads a view's filter string (and the pivot grid's prefilter) ([Field] = 'x' AND ..., #dates#, Contains(...)) and tests rows against it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DevExpress.XtraGrid.FilterEvaluation
{
    /// <summary>A parsed filter string; Fit tells whether a row (read through a field reader) passes it.</summary>
    internal abstract class FilterExpression
    {
        public abstract object Evaluate(Func<string, object> field);

        public bool Fit(Func<string, object> field) { return FilterValues.IsTrue(Evaluate(field)); }

        public static FilterExpression Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            var parser = new Parser(text);
            var result = parser.ParseOr();
            parser.SkipSpaces();
            if (!parser.AtEnd) throw new FormatException("Unexpected text in filter: " + text.Substring(parser.Position));
            return result;
        }

        private sealed class Constant : FilterExpression
        {
            public readonly object Value;
            public Constant(object value) { Value = value; }
            public override object Evaluate(Func<string, object> field) { return Value; }
        }

        private sealed class Property : FilterExpression
        {
            private readonly string _name;
            public Property(string name) { _name = name; }
            public override object Evaluate(Func<string, object> field) { return field(_name); }
        }

        private sealed class Logical : FilterExpression
        {
            private readonly bool _and;
            private readonly List<FilterExpression> _operands;
            public Logical(bool and, List<FilterExpression> operands) { _and = and; _operands = operands; }
            public override object Evaluate(Func<string, object> field)
            {
                foreach (var o in _operands)
                {
                    bool v = FilterValues.IsTrue(o.Evaluate(field));
                    if (_and && !v) return false;
                    if (!_and && v) return true;
                }
                return _and;
            }
        }

        private sealed class Not : FilterExpression
        {
            private readonly FilterExpression _operand;
            public Not(FilterExpression operand) { _operand = operand; }
            public override object Evaluate(Func<string, object> field) { return !FilterValues.IsTrue(_operand.Evaluate(field)); }
        }

        private sealed class Binary : FilterExpression
        {
            private readonly string _op;
            private readonly FilterExpression _left, _right;
            public Binary(string op, FilterExpression left, FilterExpression right) { _op = op; _left = left; _right = right; }
            public override object Evaluate(Func<string, object> field)
            {
                object l = _left.Evaluate(field), r = _right.Evaluate(field);
                switch (_op)
                {
                    case "=": return FilterValues.AreEqual(l, r);
                    case "<>": return !FilterValues.AreEqual(l, r);
                    case "LIKE": return FilterValues.Like(l, r);
                }
                if (FilterValues.IsNull(l) || FilterValues.IsNull(r)) return false;
                int c = FilterValues.Compare(l, r);
                switch (_op)
                {
                    case ">": return c > 0;
                    case ">=": return c >= 0;
                    case "<": return c < 0;
                    case "<=": return c <= 0;
                }
                return false;
            }
        }

        private sealed class Function : FilterExpression
        {
            private readonly string _name;
            private readonly List<FilterExpression> _args;
            public Function(string name, List<FilterExpression> args) { _name = name.ToUpperInvariant(); _args = args; }
            public override object Evaluate(Func<string, object> field)
            {
                var a = _args.ConvertAll(x => x.Evaluate(field));
                string s0 = a.Count > 0 ? FilterValues.Text(a[0]) : null;
                string s1 = a.Count > 1 ? FilterValues.Text(a[1]) : null;
                switch (_name)
                {
                    case "CONTAINS": return s0 != null && s1 != null && s0.IndexOf(s1, StringComparison.CurrentCultureIgnoreCase) >= 0;
                    case "STARTSWITH": return s0 != null && s1 != null && s0.StartsWith(s1, StringComparison.CurrentCultureIgnoreCase);
                    case "ENDSWITH": return s0 != null && s1 != null && s0.EndsWith(s1, StringComparison.CurrentCultureIgnoreCase);
                    case "ISNULL": return a.Count == 1 ? (object)FilterValues.IsNull(a[0]) : (FilterValues.IsNull(a[0]) ? a[1] : a[0]);
                    case "ISNULLOREMPTY": return string.IsNullOrEmpty(s0);
                    case "UPPER": return s0?.ToUpper();
                    case "LOWER": return s0?.ToLower();
                    case "TRIM": return s0?.Trim();
                    case "LEN": return s0?.Length;
                    case "TOSTR": return s0;
                    case "BETWEEN": return !FilterValues.IsNull(a[0]) && FilterValues.Compare(a[0], a[1]) >= 0 && FilterValues.Compare(a[0], a[2]) <= 0;
                    case "IN": for (int i = 1; i < a.Count; i++) if (FilterValues.AreEqual(a[0], a[i])) return true; return false;
                    case "IIF": return FilterValues.IsTrue(a[0]) ? a[1] : a[2];
                    case "GETDATE": return FilterValues.IsNull(a[0]) ? null : (object)Convert.ToDateTime(a[0]).Date;
                    case "GETYEAR": return FilterValues.IsNull(a[0]) ? null : (object)Convert.ToDateTime(a[0]).Year;
                    case "GETMONTH": return FilterValues.IsNull(a[0]) ? null : (object)Convert.ToDateTime(a[0]).Month;
                    case "LOCALDATETIMETODAY": return DateTime.Today;
                    case "NOW": return DateTime.Now;
                    case "TODAY": return DateTime.Today;
                }
                throw new FormatException("Unknown filter function " + _name);
            }
        }

        private sealed class Parser
        {
            private readonly string _s;
            public int Position;
            public Parser(string s) { _s = s; }
            public bool AtEnd { get { return Position >= _s.Length; } }

            public void SkipSpaces() { while (!AtEnd && char.IsWhiteSpace(_s[Position])) Position++; }

            private bool keyword(string word)
            {
                SkipSpaces();
                if (Position + word.Length > _s.Length || string.Compare(_s, Position, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
                int end = Position + word.Length;
                if (end < _s.Length && (char.IsLetterOrDigit(_s[end]) || _s[end] == '_')) return false;
                Position = end;
                return true;
            }

            private bool symbol(string sym)
            {
                SkipSpaces();
                if (string.Compare(_s, Position, sym, 0, sym.Length, StringComparison.Ordinal) != 0) return false;
                Position += sym.Length;
                return true;
            }

            private void expect(string sym) { if (!symbol(sym)) throw new FormatException("Expected '" + sym + "' at " + Position + " in filter: " + _s); }

            public FilterExpression ParseOr()
            {
                var items = new List<FilterExpression> { parseAnd() };
                while (keyword("OR") || symbol("||")) items.Add(parseAnd());
                return items.Count == 1 ? items[0] : new Logical(false, items);
            }

            private FilterExpression parseAnd()
            {
                var items = new List<FilterExpression> { parseNot() };
                while (keyword("AND") || symbol("&&")) items.Add(parseNot());
                return items.Count == 1 ? items[0] : new Logical(true, items);
            }

            private FilterExpression parseNot()
            {
                if (keyword("NOT") || symbol("!")) return new Not(parseNot());
                return parseComparison();
            }

            private FilterExpression parseComparison()
            {
                var left = parsePrimary();
                if (keyword("IS"))
                {
                    bool not = keyword("NOT");
                    if (!keyword("NULL")) throw new FormatException("Expected NULL in filter: " + _s);
                    FilterExpression isNull = new Function("IsNull", new List<FilterExpression> { left });
                    return not ? new Not(isNull) : isNull;
                }
                bool negate = keyword("NOT");
                if (keyword("BETWEEN"))
                {
                    expect("(");
                    var from = ParseOr(); expect(","); var to = ParseOr(); expect(")");
                    FilterExpression between = new Function("Between", new List<FilterExpression> { left, from, to });
                    return negate ? new Not(between) : between;
                }
                if (keyword("IN"))
                {
                    expect("(");
                    var args = new List<FilterExpression> { left };
                    if (!symbol(")")) { do args.Add(ParseOr()); while (symbol(",")); expect(")"); }
                    FilterExpression inList = new Function("In", args);
                    return negate ? new Not(inList) : inList;
                }
                if (keyword("LIKE"))
                {
                    FilterExpression like = new Binary("LIKE", left, parsePrimary());
                    return negate ? new Not(like) : like;
                }
                if (negate) throw new FormatException("Unexpected NOT in filter: " + _s);
                foreach (var op in new[] { "==", "<>", "!=", ">=", "<=", "=", ">", "<" })
                {
                    if (symbol(op))
                    {
                        string norm = op == "==" ? "=" : op == "!=" ? "<>" : op;
                        return new Binary(norm, left, parsePrimary());
                    }
                }
                return left;
            }

            private FilterExpression parsePrimary()
            {
                SkipSpaces();
                if (AtEnd) throw new FormatException("Filter ends too early: " + _s);
                char c = _s[Position];
                if (c == '(') { Position++; var inner = ParseOr(); expect(")"); return inner; }
                if (c == '[')
                {
                    int end = _s.IndexOf(']', Position);
                    if (end < 0) throw new FormatException("Missing ] in filter: " + _s);
                    string name = _s.Substring(Position + 1, end - Position - 1);
                    Position = end + 1;
                    return new Property(name);
                }
                if (c == '\'') return new Constant(readQuoted());
                if (c == '#')
                {
                    if (Position + 1 < _s.Length && _s[Position + 1] == '#')
                    {
                        // ##Type#Value#: a typed literal; the value is kept as its text.
                        int typeEnd = _s.IndexOf('#', Position + 2);
                        int valueEnd = typeEnd < 0 ? -1 : _s.IndexOf('#', typeEnd + 1);
                        if (valueEnd < 0) throw new FormatException("Bad typed literal in filter: " + _s);
                        string value = _s.Substring(typeEnd + 1, valueEnd - typeEnd - 1);
                        Position = valueEnd + 1;
                        return new Constant(value);
                    }
                    int close = _s.IndexOf('#', Position + 1);
                    if (close < 0) throw new FormatException("Missing # in filter: " + _s);
                    string date = _s.Substring(Position + 1, close - Position - 1);
                    Position = close + 1;
                    return new Constant(FilterValues.ParseDate(date));
                }
                // A ? here always becomes null, because Parse in this stub takes no parameter
                // values; DevExpress criteria parsing replaces each ? with the next parameter
                // value passed to Parse.
                if (c == '?') { Position++; return new Constant(null); }
                if (char.IsDigit(c) || ((c == '-' || c == '+' || c == '.') && Position + 1 < _s.Length && char.IsDigit(_s[Position + 1])))
                {
                    int start = Position++;
                    while (!AtEnd && (char.IsDigit(_s[Position]) || _s[Position] == '.' || _s[Position] == 'e' || _s[Position] == 'E')) Position++;
                    string num = _s.Substring(start, Position - start);
                    if (!AtEnd && "mMdDfFlL".IndexOf(_s[Position]) >= 0) Position++;
                    if (num.IndexOfAny(new[] { '.', 'e', 'E' }) < 0 && long.TryParse(num, NumberStyles.Integer, CultureInfo.InvariantCulture, out long l))
                        return new Constant(l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : l);
                    return new Constant(decimal.Parse(num, NumberStyles.Float, CultureInfo.InvariantCulture));
                }
                if (char.IsLetter(c) || c == '_')
                {
                    int start = Position;
                    while (!AtEnd && (char.IsLetterOrDigit(_s[Position]) || _s[Position] == '_' || _s[Position] == '.')) Position++;
                    string word = _s.Substring(start, Position - start);
                    SkipSpaces();
                    if (!AtEnd && _s[Position] == '(')
                    {
                        Position++;
                        var args = new List<FilterExpression>();
                        if (!symbol(")")) { do args.Add(ParseOr()); while (symbol(",")); expect(")"); }
                        return new Function(word, args);
                    }
                    switch (word.ToUpperInvariant())
                    {
                        case "TRUE": return new Constant(true);
                        case "FALSE": return new Constant(false);
                        case "NULL": return new Constant(null);
                    }
                    return new Property(word);
                }
                throw new FormatException("Unexpected '" + c + "' in filter: " + _s);
            }

            private string readQuoted()
            {
                var sb = new StringBuilder();
                Position++;
                while (true)
                {
                    if (AtEnd) throw new FormatException("Missing ' in filter: " + _s);
                    char ch = _s[Position++];
                    if (ch == '\'')
                    {
                        if (!AtEnd && _s[Position] == '\'') { sb.Append('\''); Position++; continue; }
                        return sb.ToString();
                    }
                    sb.Append(ch);
                }
            }
        }
    }

    /// <summary>How the grid compares and matches cell values (numbers by value, enums by name, text without case).</summary>
    internal static class FilterValues
    {
        public static bool IsNull(object v) { return v == null || v == DBNull.Value; }

        public static bool IsTrue(object v) { return v is bool b && b; }

        public static string Text(object v) { return IsNull(v) ? null : Convert.ToString(v, CultureInfo.CurrentCulture); }

        public static DateTime ParseDate(string text)
        {
            DateTime d;
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            throw new FormatException("Bad date in filter: " + text);
        }

        private static bool isNumber(object v)
        {
            return v is byte || v is sbyte || v is short || v is ushort || v is int || v is uint || v is long || v is ulong
                || v is float || v is double || v is decimal;
        }

        public static bool AreEqual(object a, object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            return Compare(a, b) == 0;
        }

        /// <summary>Compares two non-null values of maybe different kinds.</summary>
        public static int Compare(object a, object b)
        {
            if (isNumber(a) && isNumber(b))
            {
                if (a is double || a is float || b is double || b is float)
                    return Convert.ToDouble(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(b, CultureInfo.InvariantCulture));
                return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture));
            }
            if (a is Enum && !(b is Enum)) return isNumber(b) ? Convert.ToInt64(a).CompareTo(Convert.ToInt64(b)) : string.Compare(a.ToString(), Text(b), StringComparison.OrdinalIgnoreCase);
            if (b is Enum && !(a is Enum)) return -Compare(b, a);
            if (a is DateTime && b is string sb) return ((DateTime)a).CompareTo(ParseDate(sb));
            if (b is DateTime && a is string sa) return ParseDate(sa).CompareTo((DateTime)b);
            if (a is bool && b is string) return ((bool)a).CompareTo(bool.Parse((string)b));
            if (a is string || b is string) return string.Compare(Text(a), Text(b), StringComparison.CurrentCultureIgnoreCase);
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            if (isNumber(a) || isNumber(b))
            {
                try { return Convert.ToDecimal(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(b, CultureInfo.InvariantCulture)); }
                catch (Exception ex) when (ex is InvalidCastException || ex is FormatException) { }
            }
            if (a is IComparable cmp)
            {
                try { return cmp.CompareTo(b); }
                catch (ArgumentException) { }
            }
            return string.Compare(Text(a), Text(b), StringComparison.CurrentCulture);
        }

        /// <summary>SQL-like match: % any text, _ one character.</summary>
        public static bool Like(object value, object pattern)
        {
            string v = Text(value), p = Text(pattern);
            if (v == null || p == null) return false;
            var regex = "^" + System.Text.RegularExpressions.Regex.Escape(p).Replace("%", ".*").Replace("_", ".") + "$";
            return System.Text.RegularExpressions.Regex.IsMatch(v, regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
        }
    }
}

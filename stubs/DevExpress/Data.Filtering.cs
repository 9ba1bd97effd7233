// Stand-in for DevExpress.Data.Filtering (criteria language of DevExpress XPO): CriteriaOperator.Parse reads the
// criteria forms the project's files write ("A = ?", "Code = 'CRT'", AND/OR/NOT, comparisons, IN, Is [Not] Null,
// IsNull(a, b), Ref.Prop paths, ? parameters) and the operators evaluate them against in-memory objects.
// Own code written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(criteria))
                return null;
            return new CriteriaParser(criteria, parameters ?? new object[0]).ParseAll();
        }

        public static CriteriaOperator And(params CriteriaOperator[] operands)
        {
            return GroupOperator.Combine(GroupOperatorType.And, operands);
        }

        public static CriteriaOperator Or(params CriteriaOperator[] operands)
        {
            return GroupOperator.Combine(GroupOperatorType.Or, operands);
        }

        public static string ToString(CriteriaOperator criteria)
        {
            return ReferenceEquals(criteria, null) ? string.Empty : criteria.ToString();
        }

        /// <summary>Value of this operand (or truth of this condition) for the given object.</summary>
        public abstract object Evaluate(object target);

        /// <summary>True when the condition holds for the object (a missing criteria holds for all).</summary>
        public static bool Fit(CriteriaOperator criteria, object target)
        {
            if (ReferenceEquals(criteria, null))
                return true;
            return CriteriaEvaluator.IsTrue(criteria.Evaluate(target));
        }
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty() { }
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }

        public override object Evaluate(object target)
        {
            return CriteriaEvaluator.GetPath(target, PropertyName);
        }

        public override string ToString() { return "[" + PropertyName + "]"; }

        public static BinaryOperator operator ==(OperandProperty left, object right)
        {
            return new BinaryOperator(left, right as CriteriaOperator ?? new OperandValue(right), BinaryOperatorType.Equal);
        }

        public static BinaryOperator operator !=(OperandProperty left, object right)
        {
            return new BinaryOperator(left, right as CriteriaOperator ?? new OperandValue(right), BinaryOperatorType.NotEqual);
        }

        /// <summary>
        /// Equality here is by reference, so two properties with the same name are never equal and
        /// never hash alike; DevExpress compares criteria operators by their content.
        /// </summary>
        public override bool Equals(object obj) { return ReferenceEquals(this, obj); }
        public override int GetHashCode() { return base.GetHashCode(); }
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue() { }
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }

        public override object Evaluate(object target) { return Value; }

        public override string ToString() { return CriteriaEvaluator.FormatValue(Value); }
    }

    public class ConstantValue : OperandValue
    {
        public ConstantValue() { }
        public ConstantValue(object value) : base(value) { }
    }

    public enum BinaryOperatorType
    {
        /// <summary>
        /// This enum has fewer members than the DevExpress one, which also has the bitwise
        /// operators and Modulo, so criteria that use them cannot be built or parsed here.
        /// </summary>
        Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like, Plus, Minus, Multiply, Divide
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator() { }
        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type)
        {
            LeftOperand = left; RightOperand = right; OperatorType = type;
        }
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
            : this(new OperandProperty(propertyName), value as CriteriaOperator ?? new OperandValue(value), type) { }
        public BinaryOperator(string propertyName, object value)
            : this(propertyName, value, BinaryOperatorType.Equal) { }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }

        public override object Evaluate(object target)
        {
            object l = LeftOperand.Evaluate(target), r = RightOperand.Evaluate(target);
            switch (OperatorType)
            {
                // A comparison with a null value reads as Is [Not] Null; otherwise a null side never fits (as in SQL).
                case BinaryOperatorType.Equal: return IsNullValue(r) ? IsNullValue(l) : CriteriaEvaluator.AreEqual(l, r);
                case BinaryOperatorType.NotEqual: return IsNullValue(r) ? !IsNullValue(l) : !IsNullValue(l) && !CriteriaEvaluator.AreEqual(l, r);
                case BinaryOperatorType.Like: return CriteriaEvaluator.Like(l, r);
                case BinaryOperatorType.Plus:
                case BinaryOperatorType.Minus:
                case BinaryOperatorType.Multiply:
                case BinaryOperatorType.Divide: return CriteriaEvaluator.Arithmetic(l, r, OperatorType);
            }
            if (l == null || r == null)
                return false;
            int c = CriteriaEvaluator.Compare(l, r);
            switch (OperatorType)
            {
                case BinaryOperatorType.Greater: return c > 0;
                case BinaryOperatorType.Less: return c < 0;
                case BinaryOperatorType.LessOrEqual: return c <= 0;
                default: return c >= 0;
            }
        }

        static bool IsNullValue(object v) { return v == null || v is DBNull; }

        public override string ToString()
        {
            string op;
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal: op = "="; break;
                case BinaryOperatorType.NotEqual: op = "<>"; break;
                case BinaryOperatorType.Greater: op = ">"; break;
                case BinaryOperatorType.Less: op = "<"; break;
                case BinaryOperatorType.LessOrEqual: op = "<="; break;
                case BinaryOperatorType.GreaterOrEqual: op = ">="; break;
                case BinaryOperatorType.Like: op = "Like"; break;
                case BinaryOperatorType.Plus: op = "+"; break;
                case BinaryOperatorType.Minus: op = "-"; break;
                case BinaryOperatorType.Multiply: op = "*"; break;
                default: op = "/"; break;
            }
            return LeftOperand + " " + op + " " + RightOperand;
        }
    }

    public class InOperator : CriteriaOperator
    {
        public InOperator() { Operands = new List<CriteriaOperator>(); }
        public InOperator(CriteriaOperator leftOperand, params CriteriaOperator[] operands)
        {
            LeftOperand = leftOperand;
            Operands = new List<CriteriaOperator>(operands);
        }
        public InOperator(string propertyName, IEnumerable values)
        {
            LeftOperand = new OperandProperty(propertyName);
            Operands = new List<CriteriaOperator>();
            foreach (object v in values)
                Operands.Add(v as CriteriaOperator ?? new OperandValue(v));
        }

        public CriteriaOperator LeftOperand { get; set; }
        public List<CriteriaOperator> Operands { get; private set; }

        public override object Evaluate(object target)
        {
            object l = LeftOperand.Evaluate(target);
            return Operands.Any(o => CriteriaEvaluator.AreEqual(l, o.Evaluate(target)));
        }

        public override string ToString()
        {
            return LeftOperand + " In (" + string.Join(", ", Operands.Select(o => o.ToString())) + ")";
        }
    }

    public enum GroupOperatorType { And, Or }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator() { Operands = new List<CriteriaOperator>(); }
        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands) { }
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
            : this(type, (IEnumerable<CriteriaOperator>)operands) { }
        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            OperatorType = type;
            Operands = new List<CriteriaOperator>(operands.Where(o => !ReferenceEquals(o, null)));
        }

        public GroupOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; private set; }

        public static CriteriaOperator Combine(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            var list = operands.Where(o => !ReferenceEquals(o, null)).ToList();
            if (list.Count == 0) return null;
            if (list.Count == 1) return list[0];
            return new GroupOperator(type, list);
        }

        public override object Evaluate(object target)
        {
            if (OperatorType == GroupOperatorType.And)
                return Operands.All(o => CriteriaEvaluator.IsTrue(o.Evaluate(target)));
            return Operands.Any(o => CriteriaEvaluator.IsTrue(o.Evaluate(target)));
        }

        public override string ToString()
        {
            string sep = OperatorType == GroupOperatorType.And ? " And " : " Or ";
            return "(" + string.Join(sep, Operands.Select(o => o.ToString())) + ")";
        }
    }

    /// <summary>
    /// This enum has no BitwiseNot, which the DevExpress enum has.
    /// </summary>
    public enum UnaryOperatorType { Not, IsNull, Minus, Plus }

    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator() { }
        public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand) { OperatorType = type; Operand = operand; }
        public UnaryOperator(UnaryOperatorType type, string propertyName) : this(type, new OperandProperty(propertyName)) { }

        public UnaryOperatorType OperatorType { get; set; }
        public CriteriaOperator Operand { get; set; }

        public override object Evaluate(object target)
        {
            object v = Operand.Evaluate(target);
            switch (OperatorType)
            {
                case UnaryOperatorType.Not: return !CriteriaEvaluator.IsTrue(v);
                case UnaryOperatorType.IsNull: return v == null || v is DBNull;
                case UnaryOperatorType.Minus: return v == null ? null : CriteriaEvaluator.Arithmetic(0, v, BinaryOperatorType.Minus);
                default: return v;
            }
        }

        public override string ToString()
        {
            switch (OperatorType)
            {
                case UnaryOperatorType.Not: return "Not (" + Operand + ")";
                case UnaryOperatorType.IsNull: return Operand + " Is Null";
                case UnaryOperatorType.Minus: return "-" + Operand;
                default: return Operand.ToString();
            }
        }
    }

    /// <summary>
    /// Only these ten functions exist here, while DevExpress defines many more (such as Substring
    /// and Concat); the parser turns any other function name into a CriteriaParserException.
    /// </summary>
    public enum FunctionOperatorType { IsNull, IsNullOrEmpty, Iif, Upper, Lower, Len, Trim, Contains, StartsWith, EndsWith }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator() { Operands = new List<CriteriaOperator>(); }
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            Operands = new List<CriteriaOperator>(operands);
        }

        public FunctionOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; private set; }

        public override object Evaluate(object target)
        {
            var v = Operands.Select(o => o.Evaluate(target)).ToArray();
            switch (OperatorType)
            {
                case FunctionOperatorType.IsNull:
                    if (v.Length == 1) return v[0] == null || v[0] is DBNull;
                    return v[0] == null || v[0] is DBNull ? v[1] : v[0];
                case FunctionOperatorType.IsNullOrEmpty: return v[0] == null || v[0] is DBNull || Convert.ToString(v[0]) == "";
                // Iif takes exactly three operands here, a condition and two values; DevExpress
                // also accepts longer chains of condition and value pairs that end in a default
                // value.
                case FunctionOperatorType.Iif: return CriteriaEvaluator.IsTrue(v[0]) ? v[1] : v[2];
                case FunctionOperatorType.Upper: return v[0] == null ? null : Convert.ToString(v[0]).ToUpperInvariant();
                case FunctionOperatorType.Lower: return v[0] == null ? null : Convert.ToString(v[0]).ToLowerInvariant();
                case FunctionOperatorType.Len: return v[0] == null ? (object)null : Convert.ToString(v[0]).Length;
                case FunctionOperatorType.Trim: return v[0] == null ? null : Convert.ToString(v[0]).Trim();
                case FunctionOperatorType.Contains:
                    return v[0] != null && v[1] != null && Convert.ToString(v[0]).IndexOf(Convert.ToString(v[1]), StringComparison.OrdinalIgnoreCase) >= 0;
                case FunctionOperatorType.StartsWith:
                    return v[0] != null && v[1] != null && Convert.ToString(v[0]).StartsWith(Convert.ToString(v[1]), StringComparison.OrdinalIgnoreCase);
                default:
                    return v[0] != null && v[1] != null && Convert.ToString(v[0]).EndsWith(Convert.ToString(v[1]), StringComparison.OrdinalIgnoreCase);
            }
        }

        public override string ToString()
        {
            return OperatorType + "(" + string.Join(", ", Operands.Select(o => o.ToString())) + ")";
        }
    }

    /// <summary>Comparison and property-path rules shared by the operators.</summary>
    internal static class CriteriaEvaluator
    {
        public static bool IsTrue(object v)
        {
            if (v == null || v is DBNull) return false;
            if (v is bool) return (bool)v;
            return Convert.ToBoolean(v, CultureInfo.InvariantCulture);
        }

        public static object GetPath(object target, string path)
        {
            object current = target;
            foreach (string part in path.Split('.'))
            {
                if (current == null || current is DBNull)
                    return null;
                if (part == "This" || part == "^")
                    continue;
                var rec = current as IPropertyValueSource;
                if (rec != null)
                {
                    current = rec.GetPropertyValue(part);
                    continue;
                }
                var prop = current.GetType().GetProperty(part);
                if (prop != null)
                {
                    current = prop.GetValue(current, null);
                    continue;
                }
                var field = current.GetType().GetField(part,
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
                if (field == null)
                    throw new InvalidOperationException("Property '" + part + "' not found in '" + current.GetType().Name + "'");
                current = field.GetValue(current);
            }
            return current is DBNull ? null : current;
        }

        /// <summary>A persistent object compared with a plain value stands for its key.</summary>
        static object Normalize(object v)
        {
            if (v is DBNull) return null;
            var keyed = v as IKeyedObject;
            if (keyed != null) return keyed.KeyValue;
            if (v is Enum) return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            return v;
        }

        public static bool AreEqual(object l, object r)
        {
            if (l is DBNull) l = null;
            if (r is DBNull) r = null;
            if (l == null || r == null) return false;
            if (ReferenceEquals(l, r)) return true;
            if (l is IKeyedObject && r is IKeyedObject)
                return l.Equals(r);
            return Compare(l, r) == 0;
        }

        public static int Compare(object l, object r)
        {
            l = Normalize(l); r = Normalize(r);
            if (l == null || r == null) return l == null ? (r == null ? 0 : -1) : 1;
            if (l is string || r is string || l is Guid || r is Guid || l is char || r is char)
                return string.Compare(Convert.ToString(l, CultureInfo.InvariantCulture), Convert.ToString(r, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
            if (l is DateTime || r is DateTime)
                return Convert.ToDateTime(l, CultureInfo.InvariantCulture).CompareTo(Convert.ToDateTime(r, CultureInfo.InvariantCulture));
            if (l is TimeSpan && r is TimeSpan)
                return ((TimeSpan)l).CompareTo((TimeSpan)r);
            if (l is bool || r is bool)
                return IsTrue(l).CompareTo(IsTrue(r));
            if (l is IConvertible && r is IConvertible)
                return Convert.ToDecimal(l, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(r, CultureInfo.InvariantCulture));
            return l.Equals(r) ? 0 : string.CompareOrdinal(l.ToString(), r.ToString());
        }

        public static object Arithmetic(object l, object r, BinaryOperatorType type)
        {
            l = Normalize(l); r = Normalize(r);
            if (l == null || r == null) return null;
            if (type == BinaryOperatorType.Plus && (l is string || r is string))
                return Convert.ToString(l, CultureInfo.InvariantCulture) + Convert.ToString(r, CultureInfo.InvariantCulture);
            decimal a = Convert.ToDecimal(l, CultureInfo.InvariantCulture), b = Convert.ToDecimal(r, CultureInfo.InvariantCulture);
            switch (type)
            {
                case BinaryOperatorType.Plus: return a + b;
                case BinaryOperatorType.Minus: return a - b;
                case BinaryOperatorType.Multiply: return a * b;
                default: return a / b;
            }
        }

        public static bool Like(object l, object r)
        {
            if (l == null || r == null) return false;
            string pattern = "^" + System.Text.RegularExpressions.Regex.Escape(Convert.ToString(r)).Replace("%", ".*").Replace("_", ".") + "$";
            return System.Text.RegularExpressions.Regex.IsMatch(Convert.ToString(l), pattern,
                System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
        }

        public static string FormatValue(object v)
        {
            v = v is DBNull ? null : v;
            if (v == null) return "null";
            if (v is string) return "'" + ((string)v).Replace("'", "''") + "'";
            if (v is bool) return (bool)v ? "True" : "False";
            if (v is DateTime) return "#" + ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            if (v is Guid) return "{" + v + "}";
            if (v is IKeyedObject) return FormatValue(((IKeyedObject)v).KeyValue);
            if (v is Enum) return Convert.ToInt64(v).ToString(CultureInfo.InvariantCulture);
            if (v is decimal) return ((decimal)v).ToString(CultureInfo.InvariantCulture) + "m";
            if (v is IFormattable) return ((IFormattable)v).ToString(null, CultureInfo.InvariantCulture);
            return v.ToString();
        }
    }

    /// <summary>An object that a criteria compares by its key (the persistent objects of the XPO stand-in).</summary>
    public interface IKeyedObject
    {
        object KeyValue { get; }
    }

    /// <summary>A record that answers property values by name (rows of the XPO stand-in's views).</summary>
    public interface IPropertyValueSource
    {
        object GetPropertyValue(string name);
    }

    internal class CriteriaParser
    {
        readonly string text;
        readonly object[] parameters;
        int pos, paramIndex;

        public CriteriaParser(string text, object[] parameters)
        {
            this.text = text;
            this.parameters = parameters;
        }

        public CriteriaOperator ParseAll()
        {
            var result = ParseOr();
            SkipSpaces();
            if (pos < text.Length)
                throw Error("unexpected '" + text.Substring(pos) + "'");
            return result;
        }

        Exception Error(string message)
        {
            return new CriteriaParserException("Criteria '" + text + "': " + message);
        }

        void SkipSpaces()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++;
        }

        bool PeekWord(string word)
        {
            SkipSpaces();
            if (string.Compare(text, pos, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) != 0)
                return false;
            int end = pos + word.Length;
            return end >= text.Length || !(char.IsLetterOrDigit(text[end]) || text[end] == '_');
        }

        bool TakeWord(string word)
        {
            if (!PeekWord(word)) return false;
            pos += word.Length;
            return true;
        }

        bool TakeSymbol(string symbol)
        {
            SkipSpaces();
            if (string.CompareOrdinal(text, pos, symbol, 0, symbol.Length) != 0) return false;
            pos += symbol.Length;
            return true;
        }

        CriteriaOperator ParseOr()
        {
            var left = ParseAnd();
            var list = new List<CriteriaOperator> { left };
            while (TakeWord("OR") || TakeSymbol("||"))
                list.Add(ParseAnd());
            return list.Count == 1 ? left : new GroupOperator(GroupOperatorType.Or, list);
        }

        CriteriaOperator ParseAnd()
        {
            var left = ParseNot();
            var list = new List<CriteriaOperator> { left };
            while (TakeWord("AND") || TakeSymbol("&&"))
                list.Add(ParseNot());
            return list.Count == 1 ? left : new GroupOperator(GroupOperatorType.And, list);
        }

        CriteriaOperator ParseNot()
        {
            if (TakeWord("NOT") || TakeSymbol("!"))
                return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            return ParseComparison();
        }

        CriteriaOperator ParseComparison()
        {
            var left = ParseAdditive();
            if (TakeWord("IS"))
            {
                bool not = TakeWord("NOT");
                if (!TakeWord("NULL")) throw Error("NULL expected after IS");
                CriteriaOperator isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
                return not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : isNull;
            }
            bool negated = false;
            int save = pos;
            if (TakeWord("NOT"))
            {
                if (PeekWord("IN") || PeekWord("LIKE") || PeekWord("BETWEEN")) negated = true;
                else pos = save;
            }
            CriteriaOperator result = null;
            if (TakeWord("IN"))
            {
                if (!TakeSymbol("(")) throw Error("( expected after IN");
                var items = new List<CriteriaOperator>();
                if (!TakeSymbol(")"))
                {
                    do items.Add(ParseAdditive()); while (TakeSymbol(","));
                    if (!TakeSymbol(")")) throw Error(") expected");
                }
                result = new InOperator(left, items.ToArray());
            }
            else if (TakeWord("LIKE"))
                result = new BinaryOperator(left, ParseAdditive(), BinaryOperatorType.Like);
            else if (TakeWord("BETWEEN"))
            {
                if (!TakeSymbol("(")) throw Error("( expected after BETWEEN");
                var from = ParseAdditive();
                if (!TakeSymbol(",")) throw Error(", expected");
                var to = ParseAdditive();
                if (!TakeSymbol(")")) throw Error(") expected");
                // BETWEEN becomes an And group of >= and <= here, whereas the DevExpress parser
                // gives a BetweenOperator, so code that looks for that type in a parsed tree finds
                // none.
                result = new GroupOperator(GroupOperatorType.And,
                    new BinaryOperator(left, from, BinaryOperatorType.GreaterOrEqual),
                    new BinaryOperator(left, to, BinaryOperatorType.LessOrEqual));
            }
            if (result != null)
                return negated ? new UnaryOperator(UnaryOperatorType.Not, result) : result;

            BinaryOperatorType? type = null;
            if (TakeSymbol("==") || TakeSymbol("=")) type = BinaryOperatorType.Equal;
            else if (TakeSymbol("<>") || TakeSymbol("!=")) type = BinaryOperatorType.NotEqual;
            else if (TakeSymbol("<=")) type = BinaryOperatorType.LessOrEqual;
            else if (TakeSymbol(">=")) type = BinaryOperatorType.GreaterOrEqual;
            else if (TakeSymbol("<")) type = BinaryOperatorType.Less;
            else if (TakeSymbol(">")) type = BinaryOperatorType.Greater;
            if (type == null)
                return left;
            return new BinaryOperator(left, ParseAdditive(), type.Value);
        }

        CriteriaOperator ParseAdditive()
        {
            var left = ParseMultiplicative();
            while (true)
            {
                if (TakeSymbol("+")) left = new BinaryOperator(left, ParseMultiplicative(), BinaryOperatorType.Plus);
                else if (TakeSymbol("-")) left = new BinaryOperator(left, ParseMultiplicative(), BinaryOperatorType.Minus);
                else return left;
            }
        }

        CriteriaOperator ParseMultiplicative()
        {
            var left = ParseUnary();
            while (true)
            {
                if (TakeSymbol("*")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Multiply);
                else if (TakeSymbol("/")) left = new BinaryOperator(left, ParseUnary(), BinaryOperatorType.Divide);
                else return left;
            }
        }

        CriteriaOperator ParseUnary()
        {
            SkipSpaces();
            if (pos < text.Length && text[pos] == '-' && !(pos + 1 < text.Length && char.IsDigit(text[pos + 1])))
            {
                pos++;
                return new UnaryOperator(UnaryOperatorType.Minus, ParseUnary());
            }
            return ParsePrimary();
        }

        CriteriaOperator ParsePrimary()
        {
            SkipSpaces();
            if (pos >= text.Length) throw Error("operand expected");
            char c = text[pos];
            if (c == '(')
            {
                pos++;
                var inner = ParseOr();
                if (!TakeSymbol(")")) throw Error(") expected");
                return inner;
            }
            if (c == '?')
            {
                pos++;
                if (paramIndex >= parameters.Length) throw Error("too few parameters");
                object p = parameters[paramIndex++];
                return p as CriteriaOperator ?? new OperandValue(p);
            }
            if (c == '\'')
                return new OperandValue(ReadQuoted('\''));
            if (c == '#')
            {
                pos++;
                int end = text.IndexOf('#', pos);
                if (end < 0) throw Error("# expected");
                string d = text.Substring(pos, end - pos);
                pos = end + 1;
                return new OperandValue(DateTime.Parse(d, CultureInfo.InvariantCulture));
            }
            if (c == '{')
            {
                int end = text.IndexOf('}', pos);
                if (end < 0) throw Error("} expected");
                string g = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return new OperandValue(new Guid(g));
            }
            // Only a bracketed name followed by dotted parts is read here; DevExpress aggregate
            // forms such as [Items][condition].Count() are not parsed, and a second '[' ends in an
            // "unexpected" error.
            if (c == '[')
            {
                int end = text.IndexOf(']', pos);
                if (end < 0) throw Error("] expected");
                string name = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                while (pos < text.Length && text[pos] == '.')
                {
                    pos++;
                    name += "." + ReadIdentifier();
                }
                return new OperandProperty(name);
            }
            if (char.IsDigit(c) || c == '-')
                return new OperandValue(ReadNumber());
            if (char.IsLetter(c) || c == '_' || c == '^')
            {
                string name = ReadIdentifier();
                if (string.Equals(name, "NULL", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
                if (string.Equals(name, "TRUE", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
                if (string.Equals(name, "FALSE", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
                if (TakeSymbol("("))
                {
                    FunctionOperatorType f;
                    if (!Enum.TryParse(name, true, out f)) throw Error("unknown function " + name);
                    var args = new List<CriteriaOperator>();
                    if (!TakeSymbol(")"))
                    {
                        do args.Add(ParseOr()); while (TakeSymbol(","));
                        if (!TakeSymbol(")")) throw Error(") expected");
                    }
                    return new FunctionOperator(f, args.ToArray());
                }
                return new OperandProperty(name);
            }
            throw Error("unexpected '" + c + "'");
        }

        string ReadIdentifier()
        {
            int start = pos;
            while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_' || text[pos] == '.' || text[pos] == '^'))
                pos++;
            if (start == pos) throw Error("name expected");
            return text.Substring(start, pos - start);
        }

        string ReadQuoted(char quote)
        {
            var sb = new StringBuilder();
            pos++;
            while (true)
            {
                if (pos >= text.Length) throw Error("unterminated string");
                if (text[pos] == quote)
                {
                    if (pos + 1 < text.Length && text[pos + 1] == quote) { sb.Append(quote); pos += 2; continue; }
                    pos++;
                    return sb.ToString();
                }
                sb.Append(text[pos++]);
            }
        }

        object ReadNumber()
        {
            int start = pos;
            if (text[pos] == '-') pos++;
            while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
            string n = text.Substring(start, pos - start);
            char suffix = pos < text.Length ? char.ToLowerInvariant(text[pos]) : '\0';
            if (suffix == 'm') { pos++; return decimal.Parse(n, CultureInfo.InvariantCulture); }
            // An 'f' suffix gives a double here, where DevExpress gives a Single.
            if (suffix == 'f' || suffix == 'd') { pos++; return double.Parse(n, CultureInfo.InvariantCulture); }
            // A number with a decimal point and no suffix gives a decimal here; DevExpress reads
            // it as a Double.
            if (n.Contains(".")) return decimal.Parse(n, CultureInfo.InvariantCulture);
            long l = long.Parse(n, CultureInfo.InvariantCulture);
            if (l >= int.MinValue && l <= int.MaxValue) return (int)l;
            return l;
        }
    }

    public class CriteriaParserException : Exception
    {
        public CriteriaParserException(string message) : base(message) { }
    }
}

// Stand-in for Telerik UI for WinForms: reading and writing the grid's values on bound items (property paths, computed columns).
using System;
using System.ComponentModel;
using System.Globalization;

namespace Telerik.WinControls.UI
{
    /// <summary>Reads and writes a property path such as "StockItem.Name" on an item (an object or a DataRowView).</summary>
    public static class GridDataAccess
    {
        public static PropertyDescriptor FindProperty(object item, string name)
        {
            if (item == null || string.IsNullOrEmpty(name))
                return null;
            return TypeDescriptor.GetProperties(item).Find(name, false);
        }

        /// <summary>True when every step of the path exists on the item.</summary>
        public static bool HasPath(object item, string path)
        {
            if (item == null || string.IsNullOrEmpty(path))
                return false;
            string[] parts = path.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                PropertyDescriptor p = FindProperty(item, parts[i]);
                if (p == null)
                    return false;
                if (i < parts.Length - 1)
                {
                    item = p.GetValue(item);
                    if (item == null)
                        return true;
                }
            }
            return true;
        }

        public static object GetValue(object item, string path)
        {
            if (string.IsNullOrEmpty(path))
                return item;
            foreach (string part in path.Split('.'))
            {
                PropertyDescriptor p = FindProperty(item, part);
                if (p == null)
                    return null;
                item = p.GetValue(item);
            }
            return item == DBNull.Value ? null : item;
        }

        public static Type GetPropertyType(object item, string path)
        {
            if (item == null || string.IsNullOrEmpty(path))
                return null;
            string[] parts = path.Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                PropertyDescriptor p = FindProperty(item, parts[i]);
                if (p == null)
                    return null;
                if (i == parts.Length - 1)
                    return p.PropertyType;
                item = p.GetValue(item);
                if (item == null)
                    return null;
            }
            return null;
        }

        /// <summary>Writes the value (converted to the property's type); false when the path can't be written or the
        /// property holds that value already.</summary>
        public static bool SetValue(object item, string path, object value)
        {
            if (item == null || string.IsNullOrEmpty(path))
                return false;
            string[] parts = path.Split('.');
            for (int i = 0; i < parts.Length - 1; i++)
            {
                item = GetValue(item, parts[i]);
                if (item == null)
                    return false;
            }
            PropertyDescriptor p = FindProperty(item, parts[parts.Length - 1]);
            if (p == null || p.IsReadOnly)
                return false;
            object converted = ConvertTo(value, p.PropertyType);
            if (Equals(p.GetValue(item), converted))
                return false;
            p.SetValue(item, converted);
            return true;
        }

        public static object ConvertTo(object value, Type type)
        {
            if (value == DBNull.Value)
                value = null;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || (value is string && ((string)value).Length == 0 && target != typeof(string)))
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (target.IsInstanceOfType(value))
                return value;
            if (target.IsEnum)
                return value is string ? Enum.Parse(target, (string)value) : Enum.ToObject(target, value);
            if (value is string)
                return TypeDescriptor.GetConverter(target).ConvertFromString(null, CultureInfo.CurrentCulture, (string)value);
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        /// <summary>Evaluates arithmetic (+ - * / and parentheses) such as "(DatePlan+DatePlanCorrection)/BatchQuantity";
        /// names are read by the resolver. Null when a value is missing or the result can't be computed (e.g. division by zero).</summary>
        public static object Evaluate(string expression, Func<string, object> resolve)
        {
            try
            {
                int pos = 0;
                decimal? result = Sum(expression, ref pos, resolve);
                return pos < expression.Length ? null : (object)result;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static decimal? Sum(string text, ref int pos, Func<string, object> resolve)
        {
            decimal? value = Product(text, ref pos, resolve);
            while (Peek(text, ref pos) == '+' || Peek(text, ref pos) == '-')
            {
                char op = text[pos++];
                decimal? right = Product(text, ref pos, resolve);
                value = op == '+' ? value + right : value - right;
            }
            return value;
        }

        private static decimal? Product(string text, ref int pos, Func<string, object> resolve)
        {
            decimal? value = Operand(text, ref pos, resolve);
            while (Peek(text, ref pos) == '*' || Peek(text, ref pos) == '/')
            {
                char op = text[pos++];
                decimal? right = Operand(text, ref pos, resolve);
                value = op == '*' ? value * right : value / right;
            }
            return value;
        }

        private static decimal? Operand(string text, ref int pos, Func<string, object> resolve)
        {
            char c = Peek(text, ref pos);
            if (c == '(')
            {
                pos++;
                decimal? inner = Sum(text, ref pos, resolve);
                if (Peek(text, ref pos) != ')')
                    throw new FormatException(text);
                pos++;
                return inner;
            }
            if (c == '-')
            {
                pos++;
                return -Operand(text, ref pos, resolve);
            }
            int start = pos;
            if (char.IsDigit(c))
            {
                while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.'))
                    pos++;
                return decimal.Parse(text.Substring(start, pos - start), CultureInfo.InvariantCulture);
            }
            while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_' || text[pos] == '.'))
                pos++;
            if (pos == start)
                throw new FormatException(text);
            object v = resolve(text.Substring(start, pos - start));
            return v == null ? (decimal?)null : Convert.ToDecimal(v, CultureInfo.InvariantCulture);
        }

        private static char Peek(string text, ref int pos)
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                pos++;
            return pos < text.Length ? text[pos] : '\0';
        }
    }
}

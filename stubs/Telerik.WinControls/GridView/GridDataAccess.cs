// Stand-in for Telerik UI for WinForms: reading and writing the grid's values on bound items (property paths, computed columns).
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;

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

        /// <summary>Writes the value (converted to the property's type); false when the path can't be written.</summary>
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
            if (!Equals(p.GetValue(item), converted))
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

        private static readonly Regex Identifier = new Regex(@"\b[A-Za-z_][A-Za-z0-9_\.]*\b");

        /// <summary>Evaluates arithmetic such as "(DatePlan+DatePlanCorrection)/BatchQuantity"; names are read by
        /// the resolver. Null when a value is missing or the result can't be computed (e.g. division by zero).</summary>
        public static object Evaluate(string expression, Func<string, object> resolve)
        {
            bool missing = false;
            string text = Identifier.Replace(expression, m =>
            {
                object v = resolve(m.Value);
                if (v == null)
                {
                    missing = true;
                    return "0";
                }
                return Convert.ToDecimal(v, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
            });
            if (missing)
                return null;
            try
            {
                using (DataTable table = new DataTable())
                {
                    table.Locale = CultureInfo.InvariantCulture;
                    object result = table.Compute(text, null);
                    return result == DBNull.Value ? null : (object)Convert.ToDecimal(result, CultureInfo.InvariantCulture);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}

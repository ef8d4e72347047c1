// Part of the DevExpress stand-in: reads rows, field paths ("Registro.Nome") and display text for the grid and tree list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraGrid
{
    internal static class GridData
    {
        public static IList ToList(object source)
        {
            if (source == null) return new object[0];
            var ls = source as IListSource;
            if (ls != null) source = ls.GetList();
            var list = source as IList;
            if (list != null) return list;
            var en = source as IEnumerable;
            return en != null ? en.Cast<object>().ToList() : (IList)new[] { source };
        }

        public static PropertyDescriptorCollection ItemProperties(object source)
        {
            var ls = source as IListSource;
            if (ls != null) source = ls.GetList();
            var typed = source as ITypedList;
            if (typed != null) return typed.GetItemProperties(null);
            return TypeDescriptor.GetProperties(ListBindingHelper.GetListItemType(source));
        }

        static PropertyDescriptor Find(object obj, string name)
        {
            return TypeDescriptor.GetProperties(obj).Find(name, true);
        }

        public static object GetValue(object row, string path)
        {
            if (row == null || string.IsNullOrEmpty(path)) return null;
            object cur = row;
            foreach (var part in path.Split('.'))
            {
                if (cur == null) return null;
                var pd = Find(cur, part);
                if (pd == null) return null;
                cur = pd.GetValue(cur);
            }
            return cur;
        }

        /// <summary>Type of a field path ("Registro.Nome") from the list's item properties, as a column's type; null when the list has no such field.</summary>
        public static Type FieldType(object source, string path)
        {
            if (source == null || string.IsNullOrEmpty(path)) return null;
            var props = ItemProperties(source); Type type = null;
            foreach (var part in path.Split('.'))
            {
                var pd = props.Find(part, true);
                if (pd == null) return null;
                type = pd.PropertyType;
                props = TypeDescriptor.GetProperties(type);
            }
            return type;
        }

        public static bool SetValue(object row, string path, object value)
        {
            if (row == null || string.IsNullOrEmpty(path)) return false;
            var parts = path.Split('.');
            object cur = row;
            for (int i = 0; i < parts.Length - 1 && cur != null; i++)
            {
                var p = Find(cur, parts[i]);
                cur = p == null ? null : p.GetValue(cur);
            }
            if (cur == null) return false;
            var pd = Find(cur, parts[parts.Length - 1]);
            if (pd == null || pd.IsReadOnly) return false;
            pd.SetValue(cur, ChangeType(value, pd.PropertyType));
            return true;
        }

        public static object ChangeType(object value, Type type)
        {
            if (type == null || type == typeof(object)) return value;
            var u = Nullable.GetUnderlyingType(type) ?? type;
            var s = value as string;
            if (value == null || value == DBNull.Value || (s != null && s.Trim().Length == 0 && u != typeof(string)))
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value)) return value;
            if (u.IsEnum) return s != null ? Enum.Parse(u, s, true) : Enum.ToObject(u, value);
            if (s != null)
            {
                if (u == typeof(decimal) || u == typeof(double) || u == typeof(float) || u == typeof(int) || u == typeof(long) || u == typeof(short))
                    return Convert.ChangeType(decimal.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture), u, CultureInfo.CurrentCulture);
                return TypeDescriptor.GetConverter(u).ConvertFromString(null, CultureInfo.CurrentCulture, s);
            }
            return Convert.ChangeType(value, u, CultureInfo.CurrentCulture);
        }

        /// <summary>Text of a value as a column shows it: DisplayFormat when its FormatType is set, dates as short dates.</summary>
        public static string Format(object value, FormatInfo format)
        {
            if (value == null || value == DBNull.Value) return "";
            string f = format == null ? null : format.FormatString;
            if (!string.IsNullOrEmpty(f) && format.FormatType != FormatType.None)
            {
                try
                {
                    if (f.Contains("{0")) return string.Format(f, value);
                    var fm = value as IFormattable;
                    if (fm != null) return fm.ToString(f, CultureInfo.CurrentCulture);
                }
                catch (FormatException) { }
            }
            if (value is DateTime) return ((DateTime)value).ToString("d");
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public static int Compare(object a, object b)
        {
            if (a == null || a == DBNull.Value) return b == null || b == DBNull.Value ? 0 : -1;
            if (b == null || b == DBNull.Value) return 1;
            try { return Comparer.Default.Compare(a, b); }
            catch (ArgumentException) { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture); }
        }

        /// <summary>Words of a field name, as a caption when the column has none ("ValorMeta" -> "Valor Meta").</summary>
        public static string CaptionOf(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName)) return "";
            var name = fieldName.Substring(fieldName.LastIndexOf('.') + 1);
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < name.Length; i++)
            {
                if (i > 0 && char.IsUpper(name[i]) && !char.IsUpper(name[i - 1])) sb.Append(' ');
                sb.Append(name[i]);
            }
            return sb.ToString();
        }
    }
}

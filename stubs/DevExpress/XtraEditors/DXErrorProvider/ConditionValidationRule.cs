// Part of the DevExpress stand-in: a rule comparing the value with Value1 (and Value2) by a ConditionOperator.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }

        public override bool Validate(Control control, object value)
        {
            string text = value == null || value is DBNull ? "" : Convert.ToString(value);
            StringComparison sc = StringComparison.CurrentCultureIgnoreCase;
            string v1 = Convert.ToString(Value1) ?? "";
            switch (ConditionOperator)
            {
                case ConditionOperator.IsBlank: return text.Trim().Length == 0;
                case ConditionOperator.IsNotBlank: return text.Trim().Length > 0;
                case ConditionOperator.Equals: return Compare(value, Value1) == 0;
                case ConditionOperator.NotEquals: return Compare(value, Value1) != 0;
                case ConditionOperator.Less: return Compare(value, Value1) < 0;
                case ConditionOperator.Greater: return Compare(value, Value1) > 0;
                case ConditionOperator.LessOrEqual: return Compare(value, Value1) <= 0;
                case ConditionOperator.GreaterOrEqual: return Compare(value, Value1) >= 0;
                case ConditionOperator.Between: return Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case ConditionOperator.NotBetween: return Compare(value, Value1) < 0 || Compare(value, Value2) > 0;
                case ConditionOperator.BeginsWith: return text.StartsWith(v1, sc);
                case ConditionOperator.EndsWith: return text.EndsWith(v1, sc);
                case ConditionOperator.Contains: return text.IndexOf(v1, sc) >= 0;
                case ConditionOperator.NotContains: return text.IndexOf(v1, sc) < 0;
                case ConditionOperator.AnyOf: return Values().Any(v => Compare(value, v) == 0);
                case ConditionOperator.NotAnyOf: return !Values().Any(v => Compare(value, v) == 0);
                default: return true;
            }
        }

        IEnumerable<object> Values() { return Value1 is string || !(Value1 is IEnumerable) ? new[] { Value1 } : ((IEnumerable)Value1).Cast<object>(); }

        /// <summary>Compares as numbers or dates when both sides are, else as text.</summary>
        int Compare(object a, object b)
        {
            if (a == null || a is DBNull || b == null) return a == null || a is DBNull ? (b == null ? 0 : -1) : 1;
            decimal da, db;
            if (decimal.TryParse(Convert.ToString(a), out da) && decimal.TryParse(Convert.ToString(b), out db)) return da.CompareTo(db);
            if (a is DateTime && b is DateTime) return ((DateTime)a).CompareTo((DateTime)b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
        }
    }
}

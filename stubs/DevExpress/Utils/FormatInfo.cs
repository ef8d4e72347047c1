// Part of the DevExpress stand-in: how a value is turned into display text.
using System;

namespace DevExpress.Utils
{
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            IFormattable f = value as IFormattable;
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString) || f == null) return value.ToString();
            string fs = FormatString.Contains("{") ? FormatString : "{0:" + FormatString + "}";
            return string.Format(fs, value);
        }
    }
}

// Part of the DevExpress stand-in: the Numeric mask (.NET standard formats c, d, f, n, p with precision, e.g. "c2").
using System;
using System.Globalization;
using System.Text;

namespace DevExpress.Data.Mask
{
    public class NumericMaskManager
    {
        public enum ValueAfterDelete { ZeroThenNull, Null, Zero }

        readonly string mask;
        readonly char kind;
        readonly int digits;
        readonly NumberFormatInfo nf;

        internal NumericMaskManager(string mask, CultureInfo culture)
        {
            this.mask = string.IsNullOrEmpty(mask) ? "n" : mask;
            nf = culture.NumberFormat;
            char k = char.ToLowerInvariant(this.mask[0]);
            int p;
            bool standard = "cdfnp".IndexOf(k) >= 0 && (this.mask.Length == 1 || int.TryParse(this.mask.Substring(1), out p));
            kind = standard ? k : '#';
            digits = kind == 'd' ? 0
                : this.mask.Length > 1 && standard ? int.Parse(this.mask.Substring(1))
                : kind == 'c' ? nf.CurrencyDecimalDigits
                : kind == 'p' ? nf.PercentDecimalDigits
                : kind == '#' ? (this.mask.Contains(".") ? this.mask.Length - this.mask.LastIndexOf('.') - 1 : 0)
                : nf.NumberDecimalDigits;
        }

        internal string DecimalSeparator { get { return nf.NumberDecimalSeparator; } }
        internal bool Integer { get { return digits == 0; } }

        /// <summary>The value as the mask shows it.</summary>
        internal string Format(decimal? value)
        {
            if (value == null) return "";
            decimal v = value.Value;
            switch (kind)
            {
                case 'd': return decimal.Truncate(v).ToString("0", nf);
                case '#': return v.ToString(mask, nf);
                default: return v.ToString(char.ToUpperInvariant(kind) + digits.ToString(), nf);
            }
        }

        /// <summary>The value as it is typed: digits, decimal separator, minus (percent as hundredths).</summary>
        internal string EditText(decimal? value)
        {
            if (value == null) return "";
            decimal v = kind == 'p' ? value.Value * 100 : value.Value;
            return Math.Round(v, digits).ToString(digits == 0 ? "0" : "0." + new string('#', digits), nf);
        }

        /// <summary>Whether text is a number as it may stand while being typed.</summary>
        internal bool IsEditText(string text)
        {
            int i = 0, sep = -1;
            if (text.StartsWith("-")) i = 1;
            for (; i < text.Length; i++)
            {
                if (char.IsDigit(text[i])) continue;
                if (sep < 0 && digits > 0 && string.CompareOrdinal(text, i, DecimalSeparator, 0, DecimalSeparator.Length) == 0) { sep = i; i += DecimalSeparator.Length - 1; continue; }
                return false;
            }
            return sep < 0 || text.Length - sep - DecimalSeparator.Length <= digits;
        }

        /// <summary>The number in a typed or shown text; null when it holds no digit.</summary>
        internal decimal? Parse(string text)
        {
            StringBuilder sb = new StringBuilder();
            bool negative = (text ?? "").Contains("-") || (text ?? "").Contains("(");
            string t = (text ?? "").Replace(nf.CurrencyGroupSeparator, "\u0001").Replace(nf.NumberGroupSeparator, "\u0001");
            bool sepSeen = false;
            for (int i = 0; i < t.Length; i++)
            {
                if (char.IsDigit(t[i])) sb.Append(t[i]);
                else if (!sepSeen && digits > 0 && (string.CompareOrdinal(t, i, nf.NumberDecimalSeparator, 0, nf.NumberDecimalSeparator.Length) == 0
                    || string.CompareOrdinal(t, i, nf.CurrencyDecimalSeparator, 0, nf.CurrencyDecimalSeparator.Length) == 0)) { sb.Append('.'); sepSeen = true; }
            }
            decimal v;
            if (!decimal.TryParse(sb.ToString(), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out v)) return null;
            if (negative) v = -v;
            return kind == 'p' ? v / 100 : v;
        }
    }
}

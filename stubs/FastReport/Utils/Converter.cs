// Stand-in for FastReport's value converter: turns a field or parameter value into printable text.
using System;
using System.Globalization;
using System.Text;

namespace FastReport.Utils
{
    internal static class Converter
    {
        // Nulls and binary data print as nothing, dates as yyyy-MM-dd (with the time when there is one),
        // control characters as spaces.
        internal static string ToString(object value)
        {
            if (value == null || value is DBNull || value is byte[])
            {
                return "";
            }
            string text;
            if (value is DateTime date)
            {
                text = date.TimeOfDay == TimeSpan.Zero ? date.ToString("yyyy-MM-dd") : date.ToString("yyyy-MM-dd HH:mm");
            }
            else
            {
                text = Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            StringBuilder printable = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                printable.Append(char.IsControl(c) ? ' ' : c);
            }
            return printable.ToString();
        }
    }
}

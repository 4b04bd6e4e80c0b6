/*
 * Converts dates and doubles to and from text. Dates go through the fixed pattern that DateFormat
 * selects, and numbers go through a fresh copy of the culture's number format that carries the two
 * configured separators.
 */
using Renraro.Model;
using System;
using System.Globalization;

namespace Renraro.Utils
{
    /// <summary>
    /// Converts dates and numbers to and from text in the given date format and number separators.
    /// </summary>
    public class DateNumberConversionHandler
    {
        // Indexed by ImportDateFormat; dfNone has no pattern.
        private static readonly string[] datePatterns = { null, "dd.MM.yyyy", "MM/dd/yyyy", "yyyy-MM-dd" };

        private readonly CultureInfo culture;

        public DateNumberConversionHandler(CultureInfo culture, ImportDateFormat dateFormat, NumberFormatParams numberFormat)
        {
            this.culture = culture ?? CultureInfo.InvariantCulture;
            DateFormat = dateFormat;
            NumberFormat = numberFormat;
        }

        public ImportDateFormat DateFormat { get; }

        public NumberFormatParams NumberFormat { get; }

        public DateTime ParseDate(string value)
        {
            // ParseExact accepts only the exact pattern. With dfDDMMYYYY, "13.12.2026" gives 13
            // December 2026, while "2026-12-13" throws FormatException.
            return DateTime.ParseExact(value, datePatterns[(int)DateFormat], culture);
        }

        public string DateToString(DateTime value)
        {
            return value.ToString(datePatterns[(int)DateFormat], culture);
        }

        public double ParseNumber(string value)
        {
            // NumberStyles.Number allows group separators, a sign and surrounding spaces. With ","
            // decimals and "." groups, "1.234,5" reads as 1234.5.
            return Double.Parse(value, NumberStyles.Number, numberFormatInfo());
        }

        public string NumberToString(double value)
        {
            return value.ToString(numberFormatInfo());
        }

        private NumberFormatInfo numberFormatInfo()
        {
            // Cloning gives a writable copy and leaves the culture's own format untouched.
            // NumberFormat and both of its separators must be non-null, or these assignments
            // throw.
            var info = (NumberFormatInfo)culture.NumberFormat.Clone();
            info.NumberDecimalSeparator = NumberFormat.DecimalSeparator;
            info.NumberGroupSeparator = NumberFormat.GroupSeparator;
            return info;
        }
    }
}

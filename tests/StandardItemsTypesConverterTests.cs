/*
 * Checks the converter against one day, 13 December 2026, using three instances: one with no
 * formats, one with day-first dates, and one with comma decimals and dot groups. Reading and
 * writing are both checked, and so are the errors: NoFormatChosenException when no format was
 * chosen, and FormatException when a date has another layout.
 */
using Renraro.CommonStandardItemsImportExport;
using Renraro.CommonStandardItemsImporterExporter;
using Renraro.Model;
using System;
using Xunit;

namespace Renraro.Tests
{
    /// <summary>
    /// The four conversions and the errors they throw.
    /// </summary>
    public class StandardItemsTypesConverterTests
    {
        readonly DateTime day = new(2026, 12, 13);
        /// <summary>
        /// With dfNone and null separators, the tests expect whole numbers to pass, while dates and
        /// fractions throw.
        /// </summary>
        readonly StandardItemsTypesConverter noFormat = new(ImportDateFormat.dfNone, null);
        readonly StandardItemsTypesConverter dayFirst = new(ImportDateFormat.dfDDMMYYYY, null);
        readonly StandardItemsTypesConverter commaDecimal = new(ImportDateFormat.dfNone, new NumberFormatParams { DecimalSeparator = ",", GroupSeparator = "." });

        [Fact]
        public void StringToDateReadsTheChosenFormat()
        {
            Assert.Equal(day, dayFirst.StringToDate("13.12.2026"));
        }

        [Fact]
        public void DateToToStringWritesTheChosenFormat()
        {
            Assert.Equal("13.12.2026", dayFirst.DateToToString(day));
        }

        [Fact]
        public void StringToDoubleReadsTheChosenSeparators()
        {
            // The "." is read as a group separator, so "1.234,5" is 1234.5.
            Assert.Equal(1234.5, commaDecimal.StringToDouble("1.234,5"));
        }

        [Fact]
        public void DoubleToStringWritesTheDecimalSeparator()
        {
            // No group separator is expected on output, only the comma decimal.
            Assert.Equal("1234,5", commaDecimal.DoubleToString(1234.5));
        }

        [Fact]
        public void NoDateFormatThrowsBothWays()
        {
            Assert.Throws<NoFormatChosenException>(() => noFormat.StringToDate("13.12.2026"));
            Assert.Throws<NoFormatChosenException>(() => noFormat.DateToToString(day));
        }

        [Fact]
        public void NoNumberFormatPassesOnlyWholeNumbers()
        {
            Assert.Equal(42, noFormat.StringToDouble("42"));
            Assert.Equal("3", noFormat.DoubleToString(3.0));
            Assert.Throws<NoFormatChosenException>(() => noFormat.StringToDouble("12.5"));
            Assert.Throws<NoFormatChosenException>(() => noFormat.DoubleToString(3.5));
        }

        [Fact]
        public void DateInAnotherFormThrows()
        {
            // The ISO-style text names the same day but is still rejected, because the day-first
            // pattern must match exactly.
            Assert.Throws<FormatException>(() => dayFirst.StringToDate("2026-12-13"));
        }
    }
}

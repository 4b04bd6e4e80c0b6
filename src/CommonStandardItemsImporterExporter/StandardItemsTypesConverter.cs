/*
 * Converts import and export values between strings and dates or doubles, passing the work to a
 * date and number conversion handler built once from the given formats. Date conversions need a
 * date format other than dfNone and otherwise throw NoFormatChosenException. Number conversions
 * use the handler when a number format is set. Without one, only whole numbers are converted, and
 * any other value throws the same exception.
 */
using Renraro.CommonImportExport;
using Renraro.CommonStandardItemsImportExport;
using Renraro.Model;
using Renraro.Utils;
using System;

namespace Renraro.CommonStandardItemsImporterExporter
{
    public class StandardItemsTypesConverter : CommonTypesConverter
    {
        /// <summary>
        /// Holds the chosen formats for the converter's whole lifetime, and every method below
        /// reads them back from it.
        /// </summary>
        DateNumberConversionHandler converter;

        public StandardItemsTypesConverter(ImportDateFormat dateFormat, NumberFormatParams numberFormat)
        {
            converter = new DateNumberConversionHandler(null, dateFormat, numberFormat);
        }

        public override DateTime StringToDate(string importValue)
        {
            if (converter.DateFormat == ImportDateFormat.dfNone)
            {
                throw new NoFormatChosenException("Please select a ImportDateFormat for converting a string to a date.");
            }
            return converter.ParseDate(importValue);
        }

        public override string DateToToString(DateTime importValue)
        {
            if (converter.DateFormat == ImportDateFormat.dfNone)
            {
                throw new NoFormatChosenException("Please select an ImportDateFormat for converting a date to a string.");
            }
            return converter.DateToString(importValue);
        }

        public override double StringToDouble(string importValue)
        {
            if (converter.NumberFormat != null)
            {
                return converter.ParseNumber(importValue);
            }
            else
            {
                // Without a number format, only integers parse, through Int64.TryParse with the
                // current culture: "42" gives 42.0, while "4.2" or "1,000" throw.
                long number;
                if (Int64.TryParse(importValue, out number))
                {
                    return number;
                }
                else
                {
                    throw new NoFormatChosenException("Please specify a decimal and group-separator for converting a string to a number.");
                }
            }
        }

        public override string DoubleToString(double importValue)
        {
            if (converter.NumberFormat != null)
            {
                return converter.NumberToString(importValue);
            }
            // 3.0 % 1 is 0, so 3.0 is written as "3"; 3.5 leaves a nonzero remainder and NaN or
            // infinity gives NaN, so each of these throws.
            if (isWholeNumber(importValue))
            {
                return importValue.ToString();
            }
            else
            {
                throw new NoFormatChosenException("Please specify a decimal and group-separator for converting a number to a string.");
            }
        }

        private bool isWholeNumber(double importValue)
        {
            return importValue % 1 == 0;
        }
    }
}

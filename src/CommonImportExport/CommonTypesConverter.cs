using System;

namespace Renraro.CommonImportExport
{
    /// <summary>
    /// Converts the dates and numbers of import and export text.
    /// </summary>
    public abstract class CommonTypesConverter
    {
        public abstract DateTime StringToDate(string importValue);

        public abstract string DateToToString(DateTime importValue);

        public abstract double StringToDouble(string importValue);

        public abstract string DoubleToString(double importValue);
    }
}

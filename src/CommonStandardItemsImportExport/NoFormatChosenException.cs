/*
 * Exception thrown when a conversion needs a date or number format that was never chosen.
 */
using System;

namespace Renraro.CommonStandardItemsImportExport
{
    public class NoFormatChosenException : Exception
    {
        public NoFormatChosenException(String message) : base(message)
        {

        }

    }
}

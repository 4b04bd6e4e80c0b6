namespace Renraro.Model
{
    /// <summary>
    /// The date format of import and export text; dfNone means none was chosen.
    /// </summary>
    public enum ImportDateFormat
    {
        dfNone,
        dfDDMMYYYY,
        dfMMDDYYYY,
        dfYYYYMMDD
    }
}

namespace Renraro.Model
{
    /// <summary>
    /// The decimal and group separators of numbers in import and export text.
    /// </summary>
    public class NumberFormatParams
    {
        public string DecimalSeparator { get; set; }

        public string GroupSeparator { get; set; }
    }
}

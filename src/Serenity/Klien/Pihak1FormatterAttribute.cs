using Serenity.ComponentModel;

namespace Serenity.Klien
{
    /// <summary>
    /// Pihak1Formatter 
    /// </summary>
    public class Pihak1FormatterAttribute : CustomFormatterAttribute
    {
        /// <summary>
        /// Key for Custom Formatter
        /// </summary>
        public const string Key = "Serenity.Klien.Pihak1Formatter";

        /// <summary>
        /// Creates a new instance of Pihak1Formatter attribute
        /// </summary>
        public Pihak1FormatterAttribute()
            : base(Key)
        {
        }
    }
}

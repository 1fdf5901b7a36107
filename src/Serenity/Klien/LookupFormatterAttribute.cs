using Serenity.ComponentModel;

namespace Serenity.Klien
{
    /// <summary>
    /// LookupFormatter 
    /// </summary>
    public class LookupFormatterAttribute : CustomFormatterAttribute
    {
        /// <summary>
        /// Key for Custom Formatter
        /// </summary>
        public const string Key = "Serenity.Klien.LookupFormatter";

        /// <summary>
        /// Creates a new instance of LookupFormatter attribute
        /// </summary>
        public LookupFormatterAttribute()
            : base(Key)
        {
        }
    }
}

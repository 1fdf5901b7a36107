using Serenity.ComponentModel;

namespace Serenity.Klien
{
    /// <summary>
    /// KlienListFormatter 
    /// </summary>
    public class KlienListFormatterAttribute : CustomFormatterAttribute
    {
        /// <summary>
        /// Key for Custom Formatter
        /// </summary>
        public const string Key = "Serenity.Klien.KlienListFormatter";

        /// <summary>
        /// Creates a new instance of KlienListFormatter attribute
        /// </summary>
        public KlienListFormatterAttribute()
            : base(Key)
        {
        }
    }
}

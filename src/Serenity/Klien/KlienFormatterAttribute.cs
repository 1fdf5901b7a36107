using Serenity.ComponentModel;

namespace Serenity.Klien
{
    /// <summary>
    /// KlienFormatter 
    /// </summary>
    public class KlienFormatterAttribute : CustomFormatterAttribute
    {
        /// <summary>
        /// Key for Custom Formatter
        /// </summary>
        public const string Key = "Serenity.Klien.KlienFormatter";

        /// <summary>
        /// Creates a new instance of KlienFormatter attribute
        /// </summary>
        public KlienFormatterAttribute()
            : base(Key)
        {
        }
    }
}

using Serenity.ComponentModel;

namespace Serenity.Klien
{
    /// <summary>
    /// BerkasFormatter 
    /// </summary>
    public class BerkasFormatterAttribute : CustomFormatterAttribute
    {
        /// <summary>
        /// Key for Custom Formatter
        /// </summary>
        public const string Key = "Serenity.Klien.BerkasFormatter";

        /// <summary>
        /// Creates a new instance of BerkasFormatter attribute
        /// </summary>
        public BerkasFormatterAttribute()
            : base(Key)
        {
        }
    }
}

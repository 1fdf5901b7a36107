using Serenity.ComponentModel;

namespace Serenity.Klien
{
    /// <summary>
    /// EmailFormatter 
    /// </summary>
    public class EmailFormatterAttribute : CustomFormatterAttribute
    {
        /// <summary>
        /// Key for Custom Formatter
        /// </summary>
        public const string Key = "Serenity.Klien.EmailFormatter";

        /// <summary>
        /// Creates a new instance of EmailFormatter attribute
        /// </summary>
        public EmailFormatterAttribute()
            : base(Key)
        {
        }
    }
}

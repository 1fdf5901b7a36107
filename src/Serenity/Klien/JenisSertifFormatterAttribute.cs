using Serenity.ComponentModel;

namespace Serenity.Klien
{
    /// <summary>
    /// JenisSertifFormatter 
    /// </summary>
    public class JenisSertifFormatterAttribute : CustomFormatterAttribute
    {
        /// <summary>
        /// Key for Custom Formatter
        /// </summary>
        public const string Key = "Serenity.Klien.JenisSertifFormatter";

        /// <summary>
        /// Creates a new instance of JenisSertifFormatter attribute
        /// </summary>
        public JenisSertifFormatterAttribute()
            : base(Key)
        {
        }
    }
}

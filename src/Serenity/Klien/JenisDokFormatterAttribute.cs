using Serenity.ComponentModel;

namespace Serenity.Klien
{
    /// <summary>
    /// JenisDokFormatter 
    /// </summary>
    public class JenisDokFormatterAttribute : CustomFormatterAttribute
    {
        /// <summary>
        /// Key for Custom Formatter
        /// </summary>
        public const string Key = "Serenity.Klien.JenisDokFormatter";

        /// <summary>
        /// Creates a new instance of JenisDokFormatter attribute
        /// </summary>
        public JenisDokFormatterAttribute()
            : base(Key)
        {
        }
    }
}

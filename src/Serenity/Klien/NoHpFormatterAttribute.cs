using Serenity.ComponentModel;

namespace Serenity.Klien
{
    /// <summary>
    /// NoHpFormatter 
    /// </summary>
    public class NoHpFormatterAttribute : CustomFormatterAttribute
    {
        /// <summary>
        /// Key for Custom Formatter
        /// </summary>
        public const string Key = "Serenity.Klien.NoHpFormatter";

        /// <summary>
        /// Creates a new instance of NoHpFormatter attribute
        /// </summary>
        public NoHpFormatterAttribute()
            : base(Key)
        {
        }
    }
}

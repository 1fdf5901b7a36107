using Serenity.ComponentModel;

namespace Serenity.Klien
{
    /// <summary>
    /// MenuNotarisFormatter 
    /// </summary>
    public class MenuNotarisFormatterAttribute : CustomFormatterAttribute
    {
        /// <summary>
        /// Key for Custom Formatter
        /// </summary>
        public const string Key = "Serenity.Klien.MenuNotarisFormatter";

        /// <summary>
        /// Creates a new instance of MenuNotarisFormatter attribute
        /// </summary>
        public MenuNotarisFormatterAttribute()
            : base(Key)
        {
        }
    }
}

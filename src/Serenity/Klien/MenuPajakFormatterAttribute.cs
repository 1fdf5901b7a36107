using Serenity.ComponentModel;

namespace Serenity.Klien
{
    /// <summary>
    /// MenuPajakFormatter 
    /// </summary>
    public class MenuPajakFormatterAttribute : CustomFormatterAttribute
    {
        /// <summary>
        /// Key for Custom Formatter
        /// </summary>
        public const string Key = "Serenity.Klien.MenuPajakFormatter";

        /// <summary>
        /// Creates a new instance of MenuPajakFormatter attribute
        /// </summary>
        public MenuPajakFormatterAttribute()
            : base(Key)
        {
        }
    }
}

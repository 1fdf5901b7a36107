using Serenity.ComponentModel;

namespace Serenity.Klien
{
    /// <summary>
    /// MenuPpatFormatter 
    /// </summary>
    public class MenuPpatFormatterAttribute : CustomFormatterAttribute
    {
        /// <summary>
        /// Key for Custom Formatter
        /// </summary>
        public const string Key = "Serenity.Klien.MenuPpatFormatter";

        /// <summary>
        /// Creates a new instance of MenuPpatFormatter attribute
        /// </summary>
        public MenuPpatFormatterAttribute()
            : base(Key)
        {
        }
    }
}

using Serenity.ComponentModel;

namespace Serenity.Klien
{
    /// <summary>
    /// MenuProsesFormatter 
    /// </summary>
    public class MenuProsesFormatterAttribute : CustomFormatterAttribute
    {
        /// <summary>
        /// Key for Custom Formatter
        /// </summary>
        public const string Key = "Serenity.Klien.MenuProsesFormatter";

        /// <summary>
        /// Creates a new instance of MenuProsesFormatter attribute
        /// </summary>
        public MenuProsesFormatterAttribute()
            : base(Key)
        {
        }
    }
}

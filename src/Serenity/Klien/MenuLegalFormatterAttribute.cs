using Serenity.ComponentModel;

namespace Serenity.Klien
{
    /// <summary>
    /// MenuLegalFormatter 
    /// </summary>
    public class MenuLegalFormatterAttribute : CustomFormatterAttribute
    {
        /// <summary>
        /// Key for Custom Formatter
        /// </summary>
        public const string Key = "Serenity.Klien.MenuLegalFormatter";

        /// <summary>
        /// Creates a new instance of MenuLegalFormatter attribute
        /// </summary>
        public MenuLegalFormatterAttribute()
            : base(Key)
        {
        }
    }
}

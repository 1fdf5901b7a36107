using Serenity.ComponentModel;

namespace Serenity.Klien
{
    /// <summary>
    /// MenuWaarmerkingFormatter 
    /// </summary>
    public class MenuWaarmerkingFormatterAttribute : CustomFormatterAttribute
    {
        /// <summary>
        /// Key for Custom Formatter
        /// </summary>
        public const string Key = "Serenity.Klien.MenuWaarmerkingFormatter";

        /// <summary>
        /// Creates a new instance of MenuWaarmerkingFormatter attribute
        /// </summary>
        public MenuWaarmerkingFormatterAttribute()
            : base(Key)
        {
        }
    }
}

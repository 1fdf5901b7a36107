using Serenity.ComponentModel;

namespace Serenity.Klien
{
    /// <summary>
    /// UserFormatter 
    /// </summary>
    public class UserFormatterAttribute : CustomFormatterAttribute
    {
        /// <summary>
        /// Key for Custom Formatter
        /// </summary>
        public const string Key = "Serenity.Klien.UserFormatter";

        /// <summary>
        /// Creates a new instance of UserFormatter attribute
        /// </summary>
        public UserFormatterAttribute()
            : base(Key)
        {
        }
    }
}

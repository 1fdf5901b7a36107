using Serenity.ComponentModel;

namespace Serenity.Klien
{
    /// <summary>
    /// RoleFormatter 
    /// </summary>
    public class RoleFormatterAttribute : CustomFormatterAttribute
    {
        /// <summary>
        /// Key for Custom Formatter
        /// </summary>
        public const string Key = "Serenity.Klien.RoleFormatter";

        /// <summary>
        /// Creates a new instance of RoleFormatter attribute
        /// </summary>
        public RoleFormatterAttribute()
            : base(Key)
        {
        }
    }
}

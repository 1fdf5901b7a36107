using Serenity.ComponentModel;

namespace Serenity.Klien
{
    /// <summary>
    /// PembayaranFormatter 
    /// </summary>
    public class PembayaranFormatterAttribute : CustomFormatterAttribute
    {
        /// <summary>
        /// Key for Custom Formatter
        /// </summary>
        public const string Key = "Serenity.Klien.PembayaranFormatter";

        /// <summary>
        /// Creates a new instance of PembayaranFormatter attribute
        /// </summary>
        public PembayaranFormatterAttribute()
            : base(Key)
        {
        }
    }
}

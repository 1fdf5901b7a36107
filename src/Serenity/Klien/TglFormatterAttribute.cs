using Serenity.ComponentModel;
using System;

namespace Serenity.Klien
{
    /// <summary>
    /// TglFormatter 
    /// </summary>
    public class TglFormatterAttribute : CustomFormatterAttribute
    {
        /// <summary>
        /// Key for Custom Formatter
        /// </summary>
        public const string Key = "Serenity.Klien.TglFormatter";

        /// <summary>
        /// Creates a new instance of TglFormatter attribute
        /// </summary>
        public TglFormatterAttribute()
            : base(Key)
        {
        }

        /// <summary>
        /// No Time Zone
        /// </summary>
        public Boolean NoTz
        {
            // The option names "noTz" and "withTime" are read by the client formatter; renaming
            // either one silently drops the setting.
            get { return GetOption<Boolean>("noTz"); }
            set { SetOption("noTz", value); }
        }

        /// <summary>
        /// With Time 
        /// </summary>
        public Boolean WithTime
        {
            get { return GetOption<Boolean>("withTime"); }
            set { SetOption("withTime", value); }
        }
    }
}

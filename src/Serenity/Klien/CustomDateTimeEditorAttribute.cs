using Serenity.ComponentModel;
using System;

namespace Serenity.Klien
{
    /// <summary>
    /// CustomDateTimeEditor 
    /// </summary>
    public class CustomDateTimeEditorAttribute : CustomEditorAttribute
    {
        /// <summary>
        /// Key for Custom Editor
        /// </summary>
        public const string Key = "Serenity.Klien.CustomDateTimeEditor";

        /// <summary>
        /// Creates a new instance of CustomDateTimeEditor attribute
        /// </summary>
        public CustomDateTimeEditorAttribute()
            : base(Key)
        {
        }

        /// <summary>
        /// Time Zone
        /// </summary>
        public String TimeZone
        {
            // Stored under the option name "timeZone", which must match what the client-side
            // editor reads.
            get { return GetOption<String>("timeZone"); }
            set { SetOption("timeZone", value); }
        }
    }
}

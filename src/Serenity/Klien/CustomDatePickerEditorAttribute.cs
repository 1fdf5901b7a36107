using Serenity.ComponentModel;
using System;

namespace Serenity.Klien
{
    /// <summary>
    /// CustomDatePickerEditor 
    /// </summary>
    public class CustomDatePickerEditorAttribute : CustomEditorAttribute
    {
        /// <summary>
        /// Key for Custom Editor
        /// </summary>
        public const string Key = "Serenity.Klien.CustomDatePickerEditor";

        /// <summary>
        /// Creates a new instance of CustomDatePickerEditor attribute
        /// </summary>
        public CustomDatePickerEditorAttribute()
            : base(Key)
        {
        }

        /// <summary>
        /// Time Zone
        /// </summary>
        public String TimeZone
        {
            // The option name "timeZone" is what the client-side editor reads, so it must match
            // that script exactly.
            get { return GetOption<String>("timeZone"); }
            set { SetOption("timeZone", value); }
        }
    }
}

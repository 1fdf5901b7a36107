using Serenity;
using Serenity.ComponentModel;
using Serenity.Data;

namespace Serenity.Reports
{
    /// <summary>
    /// The key string must match the client-side editor's registered name exactly.
    /// </summary>
    public class DataConnectionEditorAttribute : CustomEditorAttribute
    {
        /// <summary>
        /// Keep the Key constant equal to the literal passed to the base constructor.
        /// </summary>
        public const string Key = "Serenity.Reports.DataConnectionEditor";
        public DataConnectionEditorAttribute()
            : base("Serenity.Reports.DataConnectionEditor")
        {
        }
    }
}
